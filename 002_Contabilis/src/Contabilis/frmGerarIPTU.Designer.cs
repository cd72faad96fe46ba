namespace Contabilis
{
    partial class frmGerarIPTU
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGerarIPTU));
            this.panel11 = new System.Windows.Forms.Panel();
            this.tbWizard = new DevComponents.DotNetBar.TabControl();
            this.tbControlOperacao = new DevComponents.DotNetBar.TabControlPanel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.grbModulo = new System.Windows.Forms.GroupBox();
            this.rdbSimulacao = new System.Windows.Forms.RadioButton();
            this.rdbGeracao = new System.Windows.Forms.RadioButton();
            this.lbExercicio = new System.Windows.Forms.Label();
            this.cbbAno = new System.Windows.Forms.ComboBox();
            this.btnImprimirIptuExistente = new DevComponents.DotNetBar.ButtonX();
            this.tbControlForma = new DevComponents.DotNetBar.TabControlPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbtSetor = new System.Windows.Forms.RadioButton();
            this.rbtBairro = new System.Windows.Forms.RadioButton();
            this.rbtContribuinte = new System.Windows.Forms.RadioButton();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.chkListSetor = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sq_setor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_setor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.chkTodosSetores = new System.Windows.Forms.CheckBox();
            this.findBox3 = new _ixvivex.Tauro.Components.FindBox();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.chkListQuadra = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sq_quadra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_quadra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_seto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_seto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkTodasQuadras = new System.Windows.Forms.CheckBox();
            this.findBox4 = new _ixvivex.Tauro.Components.FindBox();
            this.tbControlBairro = new DevComponents.DotNetBar.TabControlPanel();
            this.chkListBairro = new System.Windows.Forms.DataGridView();
            this.chkItem = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sq_bairro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_bairro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel7 = new System.Windows.Forms.Panel();
            this.chkTodos = new System.Windows.Forms.CheckBox();
            this.txtPesquisarItemEmpenho = new _ixvivex.Tauro.Components.FindBox();
            this.tbControlLogradouro = new DevComponents.DotNetBar.TabControlPanel();
            this.chkListLogradouro = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sq_logradouro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_logradouro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_bairr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_bairr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel6 = new System.Windows.Forms.Panel();
            this.chkTodosLogradouro = new System.Windows.Forms.CheckBox();
            this.findBox1 = new _ixvivex.Tauro.Components.FindBox();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.label13 = new System.Windows.Forms.Label();
            this.dlContribuinte = new _ixvivex.Tauro.Components.DataList();
            this.tbControlImovel = new DevComponents.DotNetBar.TabControlPanel();
            this.chkListImovel = new System.Windows.Forms.DataGridView();
            this.checkImovel = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sq_imove = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_publico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_contribuinte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.chkTodosImoveis = new System.Windows.Forms.CheckBox();
            this.findBox5 = new _ixvivex.Tauro.Components.FindBox();
            this.tbControlPassoFinal = new DevComponents.DotNetBar.TabControlPanel();
            this.label8 = new System.Windows.Forms.Label();
            this.cbbParcela = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.mskVencimento = new _ixvivex.Tauro.Components.MaskDate();
            this.label26 = new System.Windows.Forms.Label();
            this.txtValorMinimo = new _ixvivex.Tauro.Components.MaskMoney();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPercDeconto = new _ixvivex.Tauro.Components.MaskMoney();
            this.label14 = new System.Windows.Forms.Label();
            this.txtPercDecontoAdiplente = new _ixvivex.Tauro.Components.MaskMoney();
            this.label10 = new System.Windows.Forms.Label();
            this.txtValorDesconto = new _ixvivex.Tauro.Components.MaskMoney();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel6 = new DevComponents.DotNetBar.TabControlPanel();
            this.label28 = new System.Windows.Forms.Label();
            this.cbbRegraParcela = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.txtRegraValor = new _ixvivex.Tauro.Components.MaskMoney();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.btnRemover = new System.Windows.Forms.Button();
            this.gridViewParcelamento = new System.Windows.Forms.DataGridView();
            this.checkItem = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.qt_parcela = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_ate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControlPanel5 = new DevComponents.DotNetBar.TabControlPanel();
            this.label12 = new System.Windows.Forms.Label();
            this.txtValorDescontoPercentual = new _ixvivex.Tauro.Components.MaskMoney();
            this.btnAdicionarDesconto = new System.Windows.Forms.Button();
            this.btnRemoverDesconto = new System.Windows.Forms.Button();
            this.gridViewDesconto = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.vl_descAte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.percDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.txtMensagem = new System.Windows.Forms.TextBox();
            this.pnProgresso = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.lblTotal = new System.Windows.Forms.Label();
            this.tbControlCheckList = new DevComponents.DotNetBar.TabControlPanel();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.sq_imovel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_publico1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_contribuint = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.situacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_baseCalculo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_desconto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.formula_indice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.formula = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStripCheklist = new System.Windows.Forms.ToolStrip();
            this.btnImp = new System.Windows.Forms.ToolStripButton();
            this.pnBotes1 = new System.Windows.Forms.Panel();
            this.lblTipo = new DevComponents.DotNetBar.LabelX();
            this.btnVoltar = new DevComponents.DotNetBar.ButtonX();
            this.btnNext = new DevComponents.DotNetBar.ButtonX();
            this.btnCancelar = new DevComponents.DotNetBar.ButtonX();
            this.tbOperacao = new DevComponents.DotNetBar.TabItem(this.components);
            this.tbForma = new DevComponents.DotNetBar.TabItem(this.components);
            this.tbSetor = new DevComponents.DotNetBar.TabItem(this.components);
            this.tbQuadra = new DevComponents.DotNetBar.TabItem(this.components);
            this.tbBairro = new DevComponents.DotNetBar.TabItem(this.components);
            this.tbLogradouro = new DevComponents.DotNetBar.TabItem(this.components);
            this.tbContribuinte = new DevComponents.DotNetBar.TabItem(this.components);
            this.tbImovel = new DevComponents.DotNetBar.TabItem(this.components);
            this.tbPassoFinal = new DevComponents.DotNetBar.TabItem(this.components);
            this.tbCheckList = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem3 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabDesconto = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem6 = new DevComponents.DotNetBar.TabItem(this.components);
            this.bgw = new System.ComponentModel.BackgroundWorker();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.fbdDestino = new System.Windows.Forms.FolderBrowserDialog();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbWizard)).BeginInit();
            this.grbModulo.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkListSetor)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkListQuadra)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkListBairro)).BeginInit();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkListLogradouro)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkListImovel)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewParcelamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDesconto)).BeginInit();
            this.pnProgresso.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.toolStripCheklist.SuspendLayout();
            this.pnBotes1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.tbWizard);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel11.Location = new System.Drawing.Point(0, 0);
            this.panel11.Size = new System.Drawing.Size(800, 524);
            this.panel11.Name = "panel11";
            // 
            // tbWizard
            // 
            this.tbWizard.Tabs.Add(this.tbOperacao);
            this.tbWizard.Tabs.Add(this.tbForma);
            this.tbWizard.Tabs.Add(this.tbSetor);
            this.tbWizard.Tabs.Add(this.tbQuadra);
            this.tbWizard.Tabs.Add(this.tbBairro);
            this.tbWizard.Tabs.Add(this.tbLogradouro);
            this.tbWizard.Tabs.Add(this.tbContribuinte);
            this.tbWizard.Tabs.Add(this.tbImovel);
            this.tbWizard.Tabs.Add(this.tbPassoFinal);
            this.tbWizard.Tabs.Add(this.tbCheckList);
            this.tbWizard.Controls.Add(this.tbControlOperacao);
            this.tbWizard.Controls.Add(this.tbControlForma);
            this.tbWizard.Controls.Add(this.tabControlPanel1);
            this.tbWizard.Controls.Add(this.tabControlPanel2);
            this.tbWizard.Controls.Add(this.tbControlBairro);
            this.tbWizard.Controls.Add(this.tbControlLogradouro);
            this.tbWizard.Controls.Add(this.tabControlPanel3);
            this.tbWizard.Controls.Add(this.tbControlImovel);
            this.tbWizard.Controls.Add(this.tbControlPassoFinal);
            this.tbWizard.Controls.Add(this.tbControlCheckList);
            this.tbWizard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbWizard.Location = new System.Drawing.Point(0, 0);
            this.tbWizard.SelectedTabIndex = 0;
            this.tbWizard.Size = new System.Drawing.Size(800, 524);
            this.tbWizard.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.tbWizard.Name = "tbWizard";
            this.tbWizard.Click += new System.EventHandler(this.tbWizard_Click);
            // 
            // tbControlOperacao
            // 
            this.tbControlOperacao.Controls.Add(this.labelX1);
            this.tbControlOperacao.Controls.Add(this.grbModulo);
            this.tbControlOperacao.Controls.Add(this.lbExercicio);
            this.tbControlOperacao.Controls.Add(this.cbbAno);
            this.tbControlOperacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbControlOperacao.Location = new System.Drawing.Point(0, 26);
            this.tbControlOperacao.Padding = new System.Windows.Forms.Padding(1);
            this.tbControlOperacao.Size = new System.Drawing.Size(600, 420);
            this.tbControlOperacao.TabItem = this.tbOperacao;
            this.tbControlOperacao.Name = "tbControlOperacao";
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(16, 12);
            this.labelX1.Size = new System.Drawing.Size(400, 20);
            this.labelX1.Text = "Informe o tipo de operação desejada.";
            this.labelX1.Name = "labelX1";
            // 
            // grbModulo
            // 
            this.grbModulo.Controls.Add(this.rdbSimulacao);
            this.grbModulo.Controls.Add(this.rdbGeracao);
            this.grbModulo.Location = new System.Drawing.Point(16, 40);
            this.grbModulo.Size = new System.Drawing.Size(520, 56);
            this.grbModulo.Text = "Operação";
            this.grbModulo.Name = "grbModulo";
            // 
            // rdbSimulacao
            // 
            this.rdbSimulacao.AutoSize = true;
            this.rdbSimulacao.Location = new System.Drawing.Point(60, 24);
            this.rdbSimulacao.Text = "Simulação";
            this.rdbSimulacao.UseVisualStyleBackColor = true;
            this.rdbSimulacao.Checked = true;
            this.rdbSimulacao.Name = "rdbSimulacao";
            // 
            // rdbGeracao
            // 
            this.rdbGeracao.AutoSize = true;
            this.rdbGeracao.Location = new System.Drawing.Point(260, 24);
            this.rdbGeracao.Text = "Geração";
            this.rdbGeracao.UseVisualStyleBackColor = true;
            this.rdbGeracao.Name = "rdbGeracao";
            // 
            // lbExercicio
            // 
            this.lbExercicio.AutoSize = true;
            this.lbExercicio.Location = new System.Drawing.Point(16, 112);
            this.lbExercicio.Text = "Exercício";
            this.lbExercicio.Name = "lbExercicio";
            // 
            // cbbAno
            // 
            this.cbbAno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbAno.FormattingEnabled = true;
            this.cbbAno.Location = new System.Drawing.Point(80, 109);
            this.cbbAno.Size = new System.Drawing.Size(80, 21);
            this.cbbAno.Name = "cbbAno";
            // 
            // btnImprimirIptuExistente
            // 
            this.btnImprimirIptuExistente.Location = new System.Drawing.Point(380, 3);
            this.btnImprimirIptuExistente.Size = new System.Drawing.Size(160, 23);
            this.btnImprimirIptuExistente.Text = "Imprimir IPTU existente";
            this.btnImprimirIptuExistente.Name = "btnImprimirIptuExistente";
            this.btnImprimirIptuExistente.Click += new System.EventHandler(this.btnImprimirIptuExistente_Click);
            // 
            // tbControlForma
            // 
            this.tbControlForma.Controls.Add(this.groupBox1);
            this.tbControlForma.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbControlForma.Location = new System.Drawing.Point(0, 26);
            this.tbControlForma.Padding = new System.Windows.Forms.Padding(1);
            this.tbControlForma.Size = new System.Drawing.Size(600, 420);
            this.tbControlForma.TabItem = this.tbForma;
            this.tbControlForma.Name = "tbControlForma";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbtSetor);
            this.groupBox1.Controls.Add(this.rbtBairro);
            this.groupBox1.Controls.Add(this.rbtContribuinte);
            this.groupBox1.Location = new System.Drawing.Point(16, 16);
            this.groupBox1.Size = new System.Drawing.Size(520, 56);
            this.groupBox1.Text = "Gerar por";
            this.groupBox1.Name = "groupBox1";
            // 
            // rbtSetor
            // 
            this.rbtSetor.AutoSize = true;
            this.rbtSetor.Location = new System.Drawing.Point(20, 24);
            this.rbtSetor.Text = "Setor / Quadra";
            this.rbtSetor.UseVisualStyleBackColor = true;
            this.rbtSetor.Checked = true;
            this.rbtSetor.Name = "rbtSetor";
            // 
            // rbtBairro
            // 
            this.rbtBairro.AutoSize = true;
            this.rbtBairro.Location = new System.Drawing.Point(180, 24);
            this.rbtBairro.Text = "Bairro / Logradouro";
            this.rbtBairro.UseVisualStyleBackColor = true;
            this.rbtBairro.Name = "rbtBairro";
            // 
            // rbtContribuinte
            // 
            this.rbtContribuinte.AutoSize = true;
            this.rbtContribuinte.Location = new System.Drawing.Point(360, 24);
            this.rbtContribuinte.Text = "Contribuinte";
            this.rbtContribuinte.UseVisualStyleBackColor = true;
            this.rbtContribuinte.Name = "rbtContribuinte";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.chkListSetor);
            this.tabControlPanel1.Controls.Add(this.panel4);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(600, 420);
            this.tabControlPanel1.TabItem = this.tbSetor;
            this.tabControlPanel1.Name = "tabControlPanel1";
            // 
            // chkListSetor
            // 
            this.chkListSetor.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn2,
            this.sq_setor,
            this.nm_setor});
            this.chkListSetor.AllowUserToAddRows = false;
            this.chkListSetor.AllowUserToDeleteRows = false;
            this.chkListSetor.BackgroundColor = System.Drawing.SystemColors.Window;
            this.chkListSetor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.chkListSetor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkListSetor.MultiSelect = false;
            this.chkListSetor.ReadOnly = false;
            this.chkListSetor.RowHeadersVisible = false;
            this.chkListSetor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.chkListSetor.AutoGenerateColumns = false;
            this.chkListSetor.Name = "chkListSetor";
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.HeaderText = "";
            this.dataGridViewCheckBoxColumn2.Width = 30;
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            this.dataGridViewCheckBoxColumn2.DataPropertyName = "dataGridViewCheckBoxColumn2";
            // 
            // sq_setor
            // 
            this.sq_setor.HeaderText = "Código";
            this.sq_setor.Width = 70;
            this.sq_setor.ReadOnly = true;
            this.sq_setor.Name = "sq_setor";
            this.sq_setor.DataPropertyName = "sq_setor";
            // 
            // nm_setor
            // 
            this.nm_setor.HeaderText = "Setor";
            this.nm_setor.Width = 300;
            this.nm_setor.ReadOnly = true;
            this.nm_setor.Name = "nm_setor";
            this.nm_setor.DataPropertyName = "nm_setor";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.chkTodosSetores);
            this.panel4.Controls.Add(this.findBox3);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Size = new System.Drawing.Size(600, 28);
            this.panel4.Name = "panel4";
            // 
            // chkTodosSetores
            // 
            this.chkTodosSetores.AutoSize = true;
            this.chkTodosSetores.Location = new System.Drawing.Point(6, 6);
            this.chkTodosSetores.Text = "Marcar todos";
            this.chkTodosSetores.UseVisualStyleBackColor = true;
            this.chkTodosSetores.Name = "chkTodosSetores";
            this.chkTodosSetores.CheckedChanged += new System.EventHandler(this.chkTodosSetores_CheckedChanged);
            // 
            // findBox3
            // 
            this.findBox3.Location = new System.Drawing.Point(120, 3);
            this.findBox3.Size = new System.Drawing.Size(250, 22);
            this.findBox3.Name = "findBox3";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.chkListQuadra);
            this.tabControlPanel2.Controls.Add(this.panel1);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(600, 420);
            this.tabControlPanel2.TabItem = this.tbQuadra;
            this.tabControlPanel2.Name = "tabControlPanel2";
            // 
            // chkListQuadra
            // 
            this.chkListQuadra.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn3,
            this.sq_quadra,
            this.nm_quadra,
            this.sq_seto,
            this.nm_seto});
            this.chkListQuadra.AllowUserToAddRows = false;
            this.chkListQuadra.AllowUserToDeleteRows = false;
            this.chkListQuadra.BackgroundColor = System.Drawing.SystemColors.Window;
            this.chkListQuadra.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.chkListQuadra.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkListQuadra.MultiSelect = false;
            this.chkListQuadra.ReadOnly = false;
            this.chkListQuadra.RowHeadersVisible = false;
            this.chkListQuadra.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.chkListQuadra.AutoGenerateColumns = false;
            this.chkListQuadra.Name = "chkListQuadra";
            // 
            // dataGridViewCheckBoxColumn3
            // 
            this.dataGridViewCheckBoxColumn3.HeaderText = "";
            this.dataGridViewCheckBoxColumn3.Width = 30;
            this.dataGridViewCheckBoxColumn3.Name = "dataGridViewCheckBoxColumn3";
            this.dataGridViewCheckBoxColumn3.DataPropertyName = "dataGridViewCheckBoxColumn3";
            // 
            // sq_quadra
            // 
            this.sq_quadra.HeaderText = "Código";
            this.sq_quadra.Width = 70;
            this.sq_quadra.ReadOnly = true;
            this.sq_quadra.Name = "sq_quadra";
            this.sq_quadra.DataPropertyName = "sq_quadra";
            // 
            // nm_quadra
            // 
            this.nm_quadra.HeaderText = "Quadra";
            this.nm_quadra.Width = 200;
            this.nm_quadra.ReadOnly = true;
            this.nm_quadra.Name = "nm_quadra";
            this.nm_quadra.DataPropertyName = "nm_quadra";
            // 
            // sq_seto
            // 
            this.sq_seto.HeaderText = "Cód. Setor";
            this.sq_seto.Width = 70;
            this.sq_seto.ReadOnly = true;
            this.sq_seto.DataPropertyName = "sq_setor";
            this.sq_seto.Name = "sq_seto";
            // 
            // nm_seto
            // 
            this.nm_seto.HeaderText = "Setor";
            this.nm_seto.Width = 200;
            this.nm_seto.ReadOnly = true;
            this.nm_seto.DataPropertyName = "nm_setor";
            this.nm_seto.Name = "nm_seto";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkTodasQuadras);
            this.panel1.Controls.Add(this.findBox4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Size = new System.Drawing.Size(600, 28);
            this.panel1.Name = "panel1";
            // 
            // chkTodasQuadras
            // 
            this.chkTodasQuadras.AutoSize = true;
            this.chkTodasQuadras.Location = new System.Drawing.Point(6, 6);
            this.chkTodasQuadras.Text = "Marcar todos";
            this.chkTodasQuadras.UseVisualStyleBackColor = true;
            this.chkTodasQuadras.Name = "chkTodasQuadras";
            this.chkTodasQuadras.CheckedChanged += new System.EventHandler(this.chkTodasQuadras_CheckedChanged);
            // 
            // findBox4
            // 
            this.findBox4.Location = new System.Drawing.Point(120, 3);
            this.findBox4.Size = new System.Drawing.Size(250, 22);
            this.findBox4.Name = "findBox4";
            // 
            // tbControlBairro
            // 
            this.tbControlBairro.Controls.Add(this.chkListBairro);
            this.tbControlBairro.Controls.Add(this.panel7);
            this.tbControlBairro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbControlBairro.Location = new System.Drawing.Point(0, 26);
            this.tbControlBairro.Padding = new System.Windows.Forms.Padding(1);
            this.tbControlBairro.Size = new System.Drawing.Size(600, 420);
            this.tbControlBairro.TabItem = this.tbBairro;
            this.tbControlBairro.Name = "tbControlBairro";
            // 
            // chkListBairro
            // 
            this.chkListBairro.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkItem,
            this.sq_bairro,
            this.nm_bairro});
            this.chkListBairro.AllowUserToAddRows = false;
            this.chkListBairro.AllowUserToDeleteRows = false;
            this.chkListBairro.BackgroundColor = System.Drawing.SystemColors.Window;
            this.chkListBairro.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.chkListBairro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkListBairro.MultiSelect = false;
            this.chkListBairro.ReadOnly = false;
            this.chkListBairro.RowHeadersVisible = false;
            this.chkListBairro.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.chkListBairro.AutoGenerateColumns = false;
            this.chkListBairro.Name = "chkListBairro";
            // 
            // chkItem
            // 
            this.chkItem.HeaderText = "";
            this.chkItem.Width = 30;
            this.chkItem.Name = "chkItem";
            this.chkItem.DataPropertyName = "chkItem";
            // 
            // sq_bairro
            // 
            this.sq_bairro.HeaderText = "Código";
            this.sq_bairro.Width = 70;
            this.sq_bairro.ReadOnly = true;
            this.sq_bairro.Name = "sq_bairro";
            this.sq_bairro.DataPropertyName = "sq_bairro";
            // 
            // nm_bairro
            // 
            this.nm_bairro.HeaderText = "Bairro";
            this.nm_bairro.Width = 300;
            this.nm_bairro.ReadOnly = true;
            this.nm_bairro.Name = "nm_bairro";
            this.nm_bairro.DataPropertyName = "nm_bairro";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.chkTodos);
            this.panel7.Controls.Add(this.txtPesquisarItemEmpenho);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Size = new System.Drawing.Size(600, 28);
            this.panel7.Name = "panel7";
            // 
            // chkTodos
            // 
            this.chkTodos.AutoSize = true;
            this.chkTodos.Location = new System.Drawing.Point(6, 6);
            this.chkTodos.Text = "Marcar todos";
            this.chkTodos.UseVisualStyleBackColor = true;
            this.chkTodos.Name = "chkTodos";
            this.chkTodos.CheckedChanged += new System.EventHandler(this.chkTodos_CheckedChanged);
            // 
            // txtPesquisarItemEmpenho
            // 
            this.txtPesquisarItemEmpenho.Location = new System.Drawing.Point(120, 3);
            this.txtPesquisarItemEmpenho.Size = new System.Drawing.Size(250, 22);
            this.txtPesquisarItemEmpenho.Name = "txtPesquisarItemEmpenho";
            // 
            // tbControlLogradouro
            // 
            this.tbControlLogradouro.Controls.Add(this.chkListLogradouro);
            this.tbControlLogradouro.Controls.Add(this.panel6);
            this.tbControlLogradouro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbControlLogradouro.Location = new System.Drawing.Point(0, 26);
            this.tbControlLogradouro.Padding = new System.Windows.Forms.Padding(1);
            this.tbControlLogradouro.Size = new System.Drawing.Size(600, 420);
            this.tbControlLogradouro.TabItem = this.tbLogradouro;
            this.tbControlLogradouro.Name = "tbControlLogradouro";
            // 
            // chkListLogradouro
            // 
            this.chkListLogradouro.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.sq_logradouro,
            this.nm_logradouro,
            this.sq_bairr,
            this.nm_bairr});
            this.chkListLogradouro.AllowUserToAddRows = false;
            this.chkListLogradouro.AllowUserToDeleteRows = false;
            this.chkListLogradouro.BackgroundColor = System.Drawing.SystemColors.Window;
            this.chkListLogradouro.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.chkListLogradouro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkListLogradouro.MultiSelect = false;
            this.chkListLogradouro.ReadOnly = false;
            this.chkListLogradouro.RowHeadersVisible = false;
            this.chkListLogradouro.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.chkListLogradouro.AutoGenerateColumns = false;
            this.chkListLogradouro.Name = "chkListLogradouro";
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.HeaderText = "";
            this.dataGridViewCheckBoxColumn1.Width = 30;
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "dataGridViewCheckBoxColumn1";
            // 
            // sq_logradouro
            // 
            this.sq_logradouro.HeaderText = "Código";
            this.sq_logradouro.Width = 70;
            this.sq_logradouro.ReadOnly = true;
            this.sq_logradouro.Name = "sq_logradouro";
            this.sq_logradouro.DataPropertyName = "sq_logradouro";
            // 
            // nm_logradouro
            // 
            this.nm_logradouro.HeaderText = "Logradouro";
            this.nm_logradouro.Width = 250;
            this.nm_logradouro.ReadOnly = true;
            this.nm_logradouro.Name = "nm_logradouro";
            this.nm_logradouro.DataPropertyName = "nm_logradouro";
            // 
            // sq_bairr
            // 
            this.sq_bairr.HeaderText = "Cód. Bairro";
            this.sq_bairr.Width = 70;
            this.sq_bairr.ReadOnly = true;
            this.sq_bairr.DataPropertyName = "sq_bairro";
            this.sq_bairr.Name = "sq_bairr";
            // 
            // nm_bairr
            // 
            this.nm_bairr.HeaderText = "Bairro";
            this.nm_bairr.Width = 200;
            this.nm_bairr.ReadOnly = true;
            this.nm_bairr.DataPropertyName = "nm_bairro";
            this.nm_bairr.Name = "nm_bairr";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.chkTodosLogradouro);
            this.panel6.Controls.Add(this.findBox1);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Size = new System.Drawing.Size(600, 28);
            this.panel6.Name = "panel6";
            // 
            // chkTodosLogradouro
            // 
            this.chkTodosLogradouro.AutoSize = true;
            this.chkTodosLogradouro.Location = new System.Drawing.Point(6, 6);
            this.chkTodosLogradouro.Text = "Marcar todos";
            this.chkTodosLogradouro.UseVisualStyleBackColor = true;
            this.chkTodosLogradouro.Name = "chkTodosLogradouro";
            this.chkTodosLogradouro.CheckedChanged += new System.EventHandler(this.chkTodosSiprev_CheckedChanged);
            // 
            // findBox1
            // 
            this.findBox1.Location = new System.Drawing.Point(120, 3);
            this.findBox1.Size = new System.Drawing.Size(250, 22);
            this.findBox1.Name = "findBox1";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.label13);
            this.tabControlPanel3.Controls.Add(this.dlContribuinte);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(600, 420);
            this.tabControlPanel3.TabItem = this.tbContribuinte;
            this.tabControlPanel3.Name = "tabControlPanel3";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(16, 19);
            this.label13.Text = "Contribuinte";
            this.label13.Name = "label13";
            // 
            // dlContribuinte
            // 
            this.dlContribuinte.BackColor = System.Drawing.Color.Transparent;
            this.dlContribuinte.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlContribuinte.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlContribuinteColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContribuinteColumn1.DataPropertyName = "sq_contribuinte";
            dlContribuinteColumn1.HeaderText = "Código";
            dlContribuinteColumn1.Name = "sq_contribuinte";
            dlContribuinteColumn1.Visible = true;
            dlContribuinteColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlContribuinteColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContribuinteColumn2.DataPropertyName = "nm_contribuinte";
            dlContribuinteColumn2.HeaderText = "Nome";
            dlContribuinteColumn2.Name = "nm_contribuinte";
            dlContribuinteColumn2.Visible = true;
            dlContribuinteColumn2.Width = 300;
            _ixvivex.Tauro.Components.DataListColumn dlContribuinteColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContribuinteColumn3.DataPropertyName = "nu_cpfcnpjcontribuinte";
            dlContribuinteColumn3.HeaderText = "CPF/CNPJ";
            dlContribuinteColumn3.Name = "nu_cpfcnpjcontribuinte";
            dlContribuinteColumn3.Visible = true;
            dlContribuinteColumn3.Width = 120;
            this.dlContribuinte.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlContribuinteColumn1,
            dlContribuinteColumn2,
            dlContribuinteColumn3});
            this.dlContribuinte.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlContribuinte.DataListConfig.DataListFormSettings.Title = "Listagem de Contribuinte";
            this.dlContribuinte.DataListConfig.DisplayMember = "nm_contribuinte";
            this.dlContribuinte.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContribuinteParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContribuinteParameter1.DataType = "varchar";
            dlContribuinteParameter1.Name = "@nu_cnpj";
            dlContribuinteParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContribuinteParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContribuinteParameter2.DataType = "varchar";
            dlContribuinteParameter2.Name = "@busca";
            this.dlContribuinte.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlContribuinteParameter1,
            dlContribuinteParameter2});
            this.dlContribuinte.DataListConfig.StoredProcedure = "pd_Tributos_ObterContribuinte";
            this.dlContribuinte.DataListConfig.ValueMember = "sq_contribuinte";
            this.dlContribuinte.Location = new System.Drawing.Point(100, 16);
            this.dlContribuinte.Size = new System.Drawing.Size(440, 20);
            this.dlContribuinte.SelectedText = "";
            this.dlContribuinte.SelectedValue = "";
            this.dlContribuinte.WidthValue = 71;
            this.dlContribuinte.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlContribuinte.Name = "dlContribuinte";
            // 
            // tbControlImovel
            // 
            this.tbControlImovel.Controls.Add(this.chkListImovel);
            this.tbControlImovel.Controls.Add(this.panel3);
            this.tbControlImovel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbControlImovel.Location = new System.Drawing.Point(0, 26);
            this.tbControlImovel.Padding = new System.Windows.Forms.Padding(1);
            this.tbControlImovel.Size = new System.Drawing.Size(600, 420);
            this.tbControlImovel.TabItem = this.tbImovel;
            this.tbControlImovel.Name = "tbControlImovel";
            // 
            // chkListImovel
            // 
            this.chkListImovel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.checkImovel,
            this.sq_imove,
            this.nu_publico,
            this.nm_contribuinte});
            this.chkListImovel.AllowUserToAddRows = false;
            this.chkListImovel.AllowUserToDeleteRows = false;
            this.chkListImovel.BackgroundColor = System.Drawing.SystemColors.Window;
            this.chkListImovel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.chkListImovel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkListImovel.MultiSelect = false;
            this.chkListImovel.ReadOnly = false;
            this.chkListImovel.RowHeadersVisible = false;
            this.chkListImovel.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.chkListImovel.AutoGenerateColumns = false;
            this.chkListImovel.Name = "chkListImovel";
            // 
            // checkImovel
            // 
            this.checkImovel.HeaderText = "";
            this.checkImovel.Width = 30;
            this.checkImovel.Name = "checkImovel";
            this.checkImovel.DataPropertyName = "checkImovel";
            // 
            // sq_imove
            // 
            this.sq_imove.HeaderText = "Código";
            this.sq_imove.Width = 70;
            this.sq_imove.ReadOnly = true;
            this.sq_imove.DataPropertyName = "sq_imovel";
            this.sq_imove.Name = "sq_imove";
            // 
            // nu_publico
            // 
            this.nu_publico.HeaderText = "Nº Público";
            this.nu_publico.Width = 100;
            this.nu_publico.ReadOnly = true;
            this.nu_publico.Name = "nu_publico";
            this.nu_publico.DataPropertyName = "nu_publico";
            // 
            // nm_contribuinte
            // 
            this.nm_contribuinte.HeaderText = "Contribuinte";
            this.nm_contribuinte.Width = 300;
            this.nm_contribuinte.ReadOnly = true;
            this.nm_contribuinte.Name = "nm_contribuinte";
            this.nm_contribuinte.DataPropertyName = "nm_contribuinte";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.chkTodosImoveis);
            this.panel3.Controls.Add(this.findBox5);
            this.panel3.Controls.Add(this.btnImprimirIptuExistente);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Size = new System.Drawing.Size(600, 28);
            this.panel3.Name = "panel3";
            // 
            // chkTodosImoveis
            // 
            this.chkTodosImoveis.AutoSize = true;
            this.chkTodosImoveis.Location = new System.Drawing.Point(6, 6);
            this.chkTodosImoveis.Text = "Marcar todos";
            this.chkTodosImoveis.UseVisualStyleBackColor = true;
            this.chkTodosImoveis.Name = "chkTodosImoveis";
            this.chkTodosImoveis.CheckStateChanged += new System.EventHandler(this.chkTodosImoveis_CheckStateChanged);
            // 
            // findBox5
            // 
            this.findBox5.Location = new System.Drawing.Point(120, 3);
            this.findBox5.Size = new System.Drawing.Size(250, 22);
            this.findBox5.Name = "findBox5";
            // 
            // tbControlPassoFinal
            // 
            this.tbControlPassoFinal.Controls.Add(this.label8);
            this.tbControlPassoFinal.Controls.Add(this.cbbParcela);
            this.tbControlPassoFinal.Controls.Add(this.label3);
            this.tbControlPassoFinal.Controls.Add(this.mskVencimento);
            this.tbControlPassoFinal.Controls.Add(this.label26);
            this.tbControlPassoFinal.Controls.Add(this.txtValorMinimo);
            this.tbControlPassoFinal.Controls.Add(this.label6);
            this.tbControlPassoFinal.Controls.Add(this.txtPercDeconto);
            this.tbControlPassoFinal.Controls.Add(this.label14);
            this.tbControlPassoFinal.Controls.Add(this.txtPercDecontoAdiplente);
            this.tbControlPassoFinal.Controls.Add(this.label10);
            this.tbControlPassoFinal.Controls.Add(this.txtValorDesconto);
            this.tbControlPassoFinal.Controls.Add(this.tabControl1);
            this.tbControlPassoFinal.Controls.Add(this.pnProgresso);
            this.tbControlPassoFinal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbControlPassoFinal.Location = new System.Drawing.Point(0, 26);
            this.tbControlPassoFinal.Padding = new System.Windows.Forms.Padding(1);
            this.tbControlPassoFinal.Size = new System.Drawing.Size(600, 420);
            this.tbControlPassoFinal.TabItem = this.tbPassoFinal;
            this.tbControlPassoFinal.Name = "tbControlPassoFinal";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 12);
            this.label8.Text = "Parcelas";
            this.label8.Name = "label8";
            // 
            // cbbParcela
            // 
            this.cbbParcela.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbParcela.FormattingEnabled = true;
            this.cbbParcela.Location = new System.Drawing.Point(110, 9);
            this.cbbParcela.Size = new System.Drawing.Size(60, 21);
            this.cbbParcela.Name = "cbbParcela";
            this.cbbParcela.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12" });
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(190, 12);
            this.label3.Text = "1º Vencimento";
            this.label3.Name = "label3";
            // 
            // mskVencimento
            // 
            this.mskVencimento.Location = new System.Drawing.Point(280, 9);
            this.mskVencimento.Size = new System.Drawing.Size(80, 20);
            this.mskVencimento.Name = "mskVencimento";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(380, 12);
            this.label26.Text = "Valor mínimo";
            this.label26.Name = "label26";
            // 
            // txtValorMinimo
            // 
            this.txtValorMinimo.Location = new System.Drawing.Point(460, 9);
            this.txtValorMinimo.Size = new System.Drawing.Size(100, 20);
            this.txtValorMinimo.Name = "txtValorMinimo";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 38);
            this.label6.Text = "% Desconto à vista";
            this.label6.Name = "label6";
            // 
            // txtPercDeconto
            // 
            this.txtPercDeconto.Location = new System.Drawing.Point(130, 35);
            this.txtPercDeconto.Size = new System.Drawing.Size(70, 20);
            this.txtPercDeconto.Name = "txtPercDeconto";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(210, 38);
            this.label14.Text = "% Desconto adimplente";
            this.label14.Name = "label14";
            // 
            // txtPercDecontoAdiplente
            // 
            this.txtPercDecontoAdiplente.Location = new System.Drawing.Point(350, 35);
            this.txtPercDecontoAdiplente.Size = new System.Drawing.Size(70, 20);
            this.txtPercDecontoAdiplente.Name = "txtPercDecontoAdiplente";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(430, 38);
            this.label10.Text = "Desconto (R$)";
            this.label10.Name = "label10";
            // 
            // txtValorDesconto
            // 
            this.txtValorDesconto.Location = new System.Drawing.Point(520, 35);
            this.txtValorDesconto.Size = new System.Drawing.Size(100, 20);
            this.txtValorDesconto.Name = "txtValorDesconto";
            // 
            // tabControl1
            // 
            this.tabControl1.Tabs.Add(this.tabItem3);
            this.tabControl1.Tabs.Add(this.tabDesconto);
            this.tabControl1.Tabs.Add(this.tabItem6);
            this.tabControl1.Controls.Add(this.tabControlPanel6);
            this.tabControl1.Controls.Add(this.tabControlPanel5);
            this.tabControl1.Controls.Add(this.tabControlPanel4);
            this.tabControl1.Location = new System.Drawing.Point(12, 64);
            this.tabControl1.Size = new System.Drawing.Size(700, 220);
            this.tabControl1.Name = "tabControl1";
            // 
            // tabControlPanel6
            // 
            this.tabControlPanel6.Controls.Add(this.label28);
            this.tabControlPanel6.Controls.Add(this.cbbRegraParcela);
            this.tabControlPanel6.Controls.Add(this.label40);
            this.tabControlPanel6.Controls.Add(this.txtRegraValor);
            this.tabControlPanel6.Controls.Add(this.btnAdicionar);
            this.tabControlPanel6.Controls.Add(this.btnRemover);
            this.tabControlPanel6.Controls.Add(this.gridViewParcelamento);
            this.tabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel6.TabItem = this.tabItem3;
            this.tabControlPanel6.Name = "tabControlPanel6";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(8, 10);
            this.label28.Text = "Parcelas";
            this.label28.Name = "label28";
            // 
            // cbbRegraParcela
            // 
            this.cbbRegraParcela.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbbRegraParcela.FormattingEnabled = true;
            this.cbbRegraParcela.Location = new System.Drawing.Point(60, 7);
            this.cbbRegraParcela.Size = new System.Drawing.Size(60, 21);
            this.cbbRegraParcela.Name = "cbbRegraParcela";
            this.cbbRegraParcela.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12" });
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(130, 10);
            this.label40.Text = "Valor até";
            this.label40.Name = "label40";
            // 
            // txtRegraValor
            // 
            this.txtRegraValor.Location = new System.Drawing.Point(190, 7);
            this.txtRegraValor.Size = new System.Drawing.Size(100, 20);
            this.txtRegraValor.Name = "txtRegraValor";
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Location = new System.Drawing.Point(300, 6);
            this.btnAdicionar.Size = new System.Drawing.Size(75, 23);
            this.btnAdicionar.Text = "Adicionar";
            this.btnAdicionar.UseVisualStyleBackColor = true;
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // btnRemover
            // 
            this.btnRemover.Location = new System.Drawing.Point(380, 6);
            this.btnRemover.Size = new System.Drawing.Size(75, 23);
            this.btnRemover.Text = "Remover";
            this.btnRemover.UseVisualStyleBackColor = true;
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // gridViewParcelamento
            // 
            this.gridViewParcelamento.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.checkItem,
            this.qt_parcela,
            this.vl_ate});
            this.gridViewParcelamento.AllowUserToAddRows = false;
            this.gridViewParcelamento.AllowUserToDeleteRows = false;
            this.gridViewParcelamento.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridViewParcelamento.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewParcelamento.Dock = System.Windows.Forms.DockStyle.None;
            this.gridViewParcelamento.MultiSelect = false;
            this.gridViewParcelamento.ReadOnly = false;
            this.gridViewParcelamento.RowHeadersVisible = false;
            this.gridViewParcelamento.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridViewParcelamento.AutoGenerateColumns = false;
            this.gridViewParcelamento.Location = new System.Drawing.Point(8, 34);
            this.gridViewParcelamento.Size = new System.Drawing.Size(450, 150);
            this.gridViewParcelamento.Name = "gridViewParcelamento";
            // 
            // checkItem
            // 
            this.checkItem.HeaderText = "";
            this.checkItem.Width = 30;
            this.checkItem.Name = "checkItem";
            this.checkItem.DataPropertyName = "checkItem";
            // 
            // qt_parcela
            // 
            this.qt_parcela.HeaderText = "Parcelas";
            this.qt_parcela.Width = 80;
            this.qt_parcela.ReadOnly = true;
            this.qt_parcela.Name = "qt_parcela";
            this.qt_parcela.DataPropertyName = "qt_parcela";
            // 
            // vl_ate
            // 
            this.vl_ate.HeaderText = "Valor até";
            this.vl_ate.Width = 100;
            this.vl_ate.ReadOnly = true;
            this.vl_ate.Name = "vl_ate";
            this.vl_ate.DataPropertyName = "vl_ate";
            // 
            // tabControlPanel5
            // 
            this.tabControlPanel5.Controls.Add(this.label12);
            this.tabControlPanel5.Controls.Add(this.txtValorDescontoPercentual);
            this.tabControlPanel5.Controls.Add(this.btnAdicionarDesconto);
            this.tabControlPanel5.Controls.Add(this.btnRemoverDesconto);
            this.tabControlPanel5.Controls.Add(this.gridViewDesconto);
            this.tabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel5.TabItem = this.tabDesconto;
            this.tabControlPanel5.Name = "tabControlPanel5";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 10);
            this.label12.Text = "Desconto (%) até";
            this.label12.Name = "label12";
            // 
            // txtValorDescontoPercentual
            // 
            this.txtValorDescontoPercentual.Location = new System.Drawing.Point(110, 7);
            this.txtValorDescontoPercentual.Size = new System.Drawing.Size(100, 20);
            this.txtValorDescontoPercentual.Name = "txtValorDescontoPercentual";
            // 
            // btnAdicionarDesconto
            // 
            this.btnAdicionarDesconto.Location = new System.Drawing.Point(220, 6);
            this.btnAdicionarDesconto.Size = new System.Drawing.Size(75, 23);
            this.btnAdicionarDesconto.Text = "Adicionar";
            this.btnAdicionarDesconto.UseVisualStyleBackColor = true;
            this.btnAdicionarDesconto.Name = "btnAdicionarDesconto";
            this.btnAdicionarDesconto.Click += new System.EventHandler(this.btnAdicionarDesconto_Click);
            // 
            // btnRemoverDesconto
            // 
            this.btnRemoverDesconto.Location = new System.Drawing.Point(300, 6);
            this.btnRemoverDesconto.Size = new System.Drawing.Size(75, 23);
            this.btnRemoverDesconto.Text = "Remover";
            this.btnRemoverDesconto.UseVisualStyleBackColor = true;
            this.btnRemoverDesconto.Name = "btnRemoverDesconto";
            this.btnRemoverDesconto.Click += new System.EventHandler(this.btnRemoverDesconto_Click);
            // 
            // gridViewDesconto
            // 
            this.gridViewDesconto.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn4,
            this.vl_descAte,
            this.percDesc});
            this.gridViewDesconto.AllowUserToAddRows = false;
            this.gridViewDesconto.AllowUserToDeleteRows = false;
            this.gridViewDesconto.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridViewDesconto.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewDesconto.Dock = System.Windows.Forms.DockStyle.None;
            this.gridViewDesconto.MultiSelect = false;
            this.gridViewDesconto.ReadOnly = false;
            this.gridViewDesconto.RowHeadersVisible = false;
            this.gridViewDesconto.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridViewDesconto.AutoGenerateColumns = false;
            this.gridViewDesconto.Location = new System.Drawing.Point(8, 34);
            this.gridViewDesconto.Size = new System.Drawing.Size(450, 150);
            this.gridViewDesconto.Name = "gridViewDesconto";
            // 
            // dataGridViewCheckBoxColumn4
            // 
            this.dataGridViewCheckBoxColumn4.HeaderText = "";
            this.dataGridViewCheckBoxColumn4.Width = 30;
            this.dataGridViewCheckBoxColumn4.Name = "dataGridViewCheckBoxColumn4";
            this.dataGridViewCheckBoxColumn4.DataPropertyName = "dataGridViewCheckBoxColumn4";
            // 
            // vl_descAte
            // 
            this.vl_descAte.HeaderText = "Valor até";
            this.vl_descAte.Width = 100;
            this.vl_descAte.ReadOnly = true;
            this.vl_descAte.Name = "vl_descAte";
            this.vl_descAte.DataPropertyName = "vl_descAte";
            // 
            // percDesc
            // 
            this.percDesc.HeaderText = "Desconto (%)";
            this.percDesc.Width = 100;
            this.percDesc.ReadOnly = true;
            this.percDesc.Name = "percDesc";
            this.percDesc.DataPropertyName = "percDesc";
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Controls.Add(this.txtMensagem);
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.TabItem = this.tabItem6;
            this.tabControlPanel4.Name = "tabControlPanel4";
            // 
            // txtMensagem
            // 
            this.txtMensagem.Location = new System.Drawing.Point(0, 0);
            this.txtMensagem.Size = new System.Drawing.Size(600, 150);
            this.txtMensagem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMensagem.Multiline = true;
            this.txtMensagem.MaxLength = 2000;
            this.txtMensagem.Name = "txtMensagem";
            // 
            // pnProgresso
            // 
            this.pnProgresso.Controls.Add(this.lblTitulo);
            this.pnProgresso.Controls.Add(this.progressBar);
            this.pnProgresso.Controls.Add(this.lblTotal);
            this.pnProgresso.Location = new System.Drawing.Point(12, 292);
            this.pnProgresso.Size = new System.Drawing.Size(700, 50);
            this.pnProgresso.Name = "pnProgresso";
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Location = new System.Drawing.Point(0, 2);
            this.lblTitulo.Text = "";
            this.lblTitulo.Name = "lblTitulo";
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(0, 20);
            this.progressBar.Size = new System.Drawing.Size(600, 18);
            this.progressBar.Name = "progressBar";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(610, 22);
            this.lblTotal.Text = "";
            this.lblTotal.Name = "lblTotal";
            // 
            // tbControlCheckList
            // 
            this.tbControlCheckList.Controls.Add(this.gridConsulta);
            this.tbControlCheckList.Controls.Add(this.toolStripCheklist);
            this.tbControlCheckList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbControlCheckList.Location = new System.Drawing.Point(0, 26);
            this.tbControlCheckList.Padding = new System.Windows.Forms.Padding(1);
            this.tbControlCheckList.Size = new System.Drawing.Size(600, 420);
            this.tbControlCheckList.TabItem = this.tbCheckList;
            this.tbControlCheckList.Name = "tbControlCheckList";
            // 
            // gridConsulta
            // 
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sq_imovel,
            this.nu_publico1,
            this.nm_contribuint,
            this.situacao,
            this.vl_baseCalculo,
            this.vl_desconto,
            this.vl_total,
            this.formula_indice,
            this.formula});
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
            this.gridConsulta.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridCheckList_CellFormatting);
            // 
            // sq_imovel
            // 
            this.sq_imovel.HeaderText = "Código";
            this.sq_imovel.Width = 60;
            this.sq_imovel.ReadOnly = true;
            this.sq_imovel.Name = "sq_imovel";
            this.sq_imovel.DataPropertyName = "sq_imovel";
            // 
            // nu_publico1
            // 
            this.nu_publico1.HeaderText = "Nº Público";
            this.nu_publico1.Width = 90;
            this.nu_publico1.ReadOnly = true;
            this.nu_publico1.DataPropertyName = "nu_publico";
            this.nu_publico1.Name = "nu_publico1";
            // 
            // nm_contribuint
            // 
            this.nm_contribuint.HeaderText = "Contribuinte";
            this.nm_contribuint.Width = 200;
            this.nm_contribuint.ReadOnly = true;
            this.nm_contribuint.DataPropertyName = "nm_contribuinte";
            this.nm_contribuint.Name = "nm_contribuint";
            // 
            // situacao
            // 
            this.situacao.HeaderText = "Situação";
            this.situacao.Width = 120;
            this.situacao.ReadOnly = true;
            this.situacao.Name = "situacao";
            this.situacao.DataPropertyName = "situacao";
            // 
            // vl_baseCalculo
            // 
            this.vl_baseCalculo.HeaderText = "Base de Cálculo";
            this.vl_baseCalculo.Width = 90;
            this.vl_baseCalculo.ReadOnly = true;
            this.vl_baseCalculo.Name = "vl_baseCalculo";
            this.vl_baseCalculo.DataPropertyName = "vl_baseCalculo";
            // 
            // vl_desconto
            // 
            this.vl_desconto.HeaderText = "Desconto";
            this.vl_desconto.Width = 80;
            this.vl_desconto.ReadOnly = true;
            this.vl_desconto.Name = "vl_desconto";
            this.vl_desconto.DataPropertyName = "vl_desconto";
            // 
            // vl_total
            // 
            this.vl_total.HeaderText = "Total";
            this.vl_total.Width = 90;
            this.vl_total.ReadOnly = true;
            this.vl_total.Name = "vl_total";
            this.vl_total.DataPropertyName = "vl_total";
            // 
            // formula_indice
            // 
            this.formula_indice.HeaderText = "Índices";
            this.formula_indice.Width = 150;
            this.formula_indice.ReadOnly = true;
            this.formula_indice.Name = "formula_indice";
            this.formula_indice.DataPropertyName = "formula_indice";
            // 
            // formula
            // 
            this.formula.HeaderText = "Fórmula";
            this.formula.Width = 150;
            this.formula.ReadOnly = true;
            this.formula.Name = "formula";
            this.formula.DataPropertyName = "formula";
            // 
            // toolStripCheklist
            // 
            this.toolStripCheklist.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnImp});
            this.toolStripCheklist.Location = new System.Drawing.Point(0, 0);
            this.toolStripCheklist.Size = new System.Drawing.Size(600, 25);
            this.toolStripCheklist.Name = "toolStripCheklist";
            // 
            // btnImp
            // 
            this.btnImp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnImp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImp.Text = "Imprimir";
            this.btnImp.Name = "btnImp";
            this.btnImp.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // pnBotes1
            // 
            this.pnBotes1.Controls.Add(this.lblTipo);
            this.pnBotes1.Controls.Add(this.btnVoltar);
            this.pnBotes1.Controls.Add(this.btnNext);
            this.pnBotes1.Controls.Add(this.btnCancelar);
            this.pnBotes1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBotes1.Location = new System.Drawing.Point(0, 524);
            this.pnBotes1.Size = new System.Drawing.Size(800, 36);
            this.pnBotes1.Name = "pnBotes1";
            // 
            // lblTipo
            // 
            this.lblTipo.Location = new System.Drawing.Point(8, 8);
            this.lblTipo.Size = new System.Drawing.Size(300, 20);
            this.lblTipo.Text = "";
            this.lblTipo.Name = "lblTipo";
            // 
            // btnVoltar
            // 
            this.btnVoltar.Location = new System.Drawing.Point(550, 6);
            this.btnVoltar.Size = new System.Drawing.Size(75, 23);
            this.btnVoltar.Text = "< Voltar";
            this.btnVoltar.Visible = false;
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.Click += new System.EventHandler(this.btnVoltar_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(630, 6);
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.Text = "Próximo >";
            this.btnNext.Name = "btnNext";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(710, 6);
            this.btnCancelar.Size = new System.Drawing.Size(75, 23);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // tbOperacao
            // 
            this.tbOperacao.AttachedControl = this.tbControlOperacao;
            this.tbOperacao.Name = "tbOperacao";
            this.tbOperacao.Text = "Operação";
            // 
            // tbForma
            // 
            this.tbForma.AttachedControl = this.tbControlForma;
            this.tbForma.Name = "tbForma";
            this.tbForma.Text = "Forma";
            // 
            // tbSetor
            // 
            this.tbSetor.AttachedControl = this.tabControlPanel1;
            this.tbSetor.Name = "tbSetor";
            this.tbSetor.Text = "Setores";
            // 
            // tbQuadra
            // 
            this.tbQuadra.AttachedControl = this.tabControlPanel2;
            this.tbQuadra.Name = "tbQuadra";
            this.tbQuadra.Text = "Quadras";
            // 
            // tbBairro
            // 
            this.tbBairro.AttachedControl = this.tbControlBairro;
            this.tbBairro.Name = "tbBairro";
            this.tbBairro.Text = "Bairros";
            // 
            // tbLogradouro
            // 
            this.tbLogradouro.AttachedControl = this.tbControlLogradouro;
            this.tbLogradouro.Name = "tbLogradouro";
            this.tbLogradouro.Text = "Logradouros";
            // 
            // tbContribuinte
            // 
            this.tbContribuinte.AttachedControl = this.tabControlPanel3;
            this.tbContribuinte.Name = "tbContribuinte";
            this.tbContribuinte.Text = "Contribuinte";
            // 
            // tbImovel
            // 
            this.tbImovel.AttachedControl = this.tbControlImovel;
            this.tbImovel.Name = "tbImovel";
            this.tbImovel.Text = "Imóveis";
            // 
            // tbPassoFinal
            // 
            this.tbPassoFinal.AttachedControl = this.tbControlPassoFinal;
            this.tbPassoFinal.Name = "tbPassoFinal";
            this.tbPassoFinal.Text = "Passo Final";
            // 
            // tbCheckList
            // 
            this.tbCheckList.AttachedControl = this.tbControlCheckList;
            this.tbCheckList.Name = "tbCheckList";
            this.tbCheckList.Text = "Resultado";
            // 
            // tabItem3
            // 
            this.tabItem3.AttachedControl = this.tabControlPanel6;
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.Text = "Parcelas";
            // 
            // tabDesconto
            // 
            this.tabDesconto.AttachedControl = this.tabControlPanel5;
            this.tabDesconto.Name = "tabDesconto";
            this.tabDesconto.Text = "Descontos";
            // 
            // tabItem6
            // 
            this.tabItem6.AttachedControl = this.tabControlPanel4;
            this.tabItem6.Name = "tabItem6";
            this.tabItem6.Text = "Mensagem";
            // 
            // bgw
            // 
            this.bgw.WorkerReportsProgress = true;
            this.bgw.WorkerSupportsCancellation = true;
            this.bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_DoWork);
            this.bgw.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgw_ProgressChanged);
            this.bgw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw_RunWorkerCompleted);
            // 
            // timer
            // 
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // fbdDestino
            // 
            // 
            // frmGerarIPTU
            // 
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 451);
            this.Controls.Add(this.panel11);
            this.Controls.Add(this.pnBotes1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmGerarIPTU";
            this.Text = "Simulação e Geração de IPTU";
            this.Load += new System.EventHandler(this.frmGerarIPTU_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmExportaTC_KeyUp);
            this.pnBotes1.ResumeLayout(false);
            this.pnBotes1.PerformLayout();
            this.toolStripCheklist.ResumeLayout(false);
            this.toolStripCheklist.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.pnProgresso.ResumeLayout(false);
            this.pnProgresso.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDesconto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewParcelamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkListImovel)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkListLogradouro)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkListBairro)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkListQuadra)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkListSetor)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grbModulo.ResumeLayout(false);
            this.grbModulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbWizard)).EndInit();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
