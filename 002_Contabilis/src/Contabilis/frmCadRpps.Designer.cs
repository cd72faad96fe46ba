namespace Contabilis
{
    partial class frmCadRpps
    {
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadRpps));
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter10 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl1 = new _ixvivex.Tauro.Components.RequiredControl();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnTopo = new System.Windows.Forms.Panel();
            this.lblRpps = new System.Windows.Forms.Label();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnIncluir = new System.Windows.Forms.ToolStripButton();
            this.btnGravar = new System.Windows.Forms.ToolStripButton();
            this.btnCancelar = new System.Windows.Forms.ToolStripButton();
            this.btnExcluir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnConsultar = new System.Windows.Forms.ToolStripButton();
            this.btnImprimir = new System.Windows.Forms.ToolStripButton();
            this.btnAutoInsert = new System.Windows.Forms.ToolStripButton();
            this.btnAjuda = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.tabControlItens = new System.Windows.Forms.TabControl();
            this.tabPageItens = new System.Windows.Forms.TabPage();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.chkTodosItens = new System.Windows.Forms.CheckBox();
            this.txtValorIsento = new _ixvivex.Tauro.Components.MaskMoney();
            this.gvFaixas = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.txtValorFaixaFinal = new _ixvivex.Tauro.Components.MaskMoney();
            this.btnCancelarEdicao = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.btnRemover = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.txtValorFaixaInicial = new _ixvivex.Tauro.Components.MaskMoney();
            this.label9 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtValorBase = new _ixvivex.Tauro.Components.MaskMoney();
            this.label8 = new System.Windows.Forms.Label();
            this.nudPercRpps = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dlEvento = new _ixvivex.Tauro.Components.DataList();
            this.gbContribuicao = new System.Windows.Forms.GroupBox();
            this.nudPercContribuicaoPatronal = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.nudPercContribuicaoAdmin = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.nudPercContribuicaoSuplementar = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.txtDescRegime = new System.Windows.Forms.TextBox();
            this.txtCodigoRegime = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSqRegime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDsRegime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNmEvento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.taskManagerRegimeProprio = new _ixvivex.Tauro.Components.TaskManager(this.components);
            this.chk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nu_percRpps = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_base = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_faixaInicial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_faixaFinal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_isento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.tabControlItens.SuspendLayout();
            this.tabPageItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvFaixas)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPercRpps)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.gbContribuicao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPercContribuicaoPatronal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPercContribuicaoAdmin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPercContribuicaoSuplementar)).BeginInit();
            this.tabConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.lblRpps);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(699, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // lblRpps
            // 
            this.lblRpps.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRpps.AutoSize = true;
            this.lblRpps.BackColor = System.Drawing.Color.Transparent;
            this.lblRpps.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRpps.Location = new System.Drawing.Point(643, 5);
            this.lblRpps.Name = "lblRpps";
            this.lblRpps.Size = new System.Drawing.Size(54, 20);
            this.lblRpps.TabIndex = 0;
            this.lblRpps.Text = "RPPS";
            this.lblRpps.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.btnAjuda,
            this.toolStripSeparator2});
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(699, 25);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "toolStrip1";
            // 
            // btnIncluir
            // 
            this.btnIncluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnIncluir.Image = global::Contabilis.Properties.Resources.btnIncluir;
            this.btnIncluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnIncluir.Name = "btnIncluir";
            this.btnIncluir.Size = new System.Drawing.Size(23, 22);
            this.btnIncluir.Text = "&Incluir";
            this.btnIncluir.Click += new System.EventHandler(this.btnIncluir_Click);
            // 
            // btnGravar
            // 
            this.btnGravar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGravar.Image = global::Contabilis.Properties.Resources.btnGravar;
            this.btnGravar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Size = new System.Drawing.Size(23, 22);
            this.btnGravar.Text = "Gravar";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCancelar.Image = global::Contabilis.Properties.Resources.btnCancelar;
            this.btnCancelar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(23, 22);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExcluir.Image = global::Contabilis.Properties.Resources.btnExcluir;
            this.btnExcluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(23, 22);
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
            this.btnConsultar.Size = new System.Drawing.Size(23, 22);
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnImprimir.Image = global::Contabilis.Properties.Resources.btnImprimir;
            this.btnImprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(23, 22);
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnAutoInsert
            // 
            this.btnAutoInsert.CheckOnClick = true;
            this.btnAutoInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAutoInsert.Image = global::Contabilis.Properties.Resources.btnAutoInsert;
            this.btnAutoInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAutoInsert.Name = "btnAutoInsert";
            this.btnAutoInsert.Size = new System.Drawing.Size(23, 22);
            this.btnAutoInsert.Text = "Auto Inserção";
            // 
            // btnAjuda
            // 
            this.btnAjuda.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAjuda.Image = global::Contabilis.Properties.Resources.btnAjuda;
            this.btnAjuda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAjuda.Name = "btnAjuda";
            this.btnAjuda.Size = new System.Drawing.Size(23, 22);
            this.btnAjuda.Text = "Ajuda";
            this.btnAjuda.Click += new System.EventHandler(this.btnAjuda_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 401);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(699, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(617, 19);
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Mensagem";
            // 
            // tsContador
            // 
            this.tsContador.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsContador.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsContador.Name = "tsContador";
            this.tsContador.Size = new System.Drawing.Size(67, 19);
            this.tsContador.Tag = "";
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
            this.paginas.Size = new System.Drawing.Size(699, 346);
            this.paginas.TabIndex = 2;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.tabControlItens);
            this.tabCadastro.Controls.Add(this.groupBox1);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(691, 317);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // tabControlItens
            // 
            this.tabControlItens.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlItens.Controls.Add(this.tabPageItens);
            this.tabControlItens.Location = new System.Drawing.Point(3, 109);
            this.tabControlItens.Name = "tabControlItens";
            this.tabControlItens.SelectedIndex = 0;
            this.tabControlItens.Size = new System.Drawing.Size(685, 205);
            this.tabControlItens.TabIndex = 144;
            // 
            // tabPageItens
            // 
            this.tabPageItens.BackColor = System.Drawing.SystemColors.Window;
            this.tabPageItens.Controls.Add(this.label6);
            this.tabPageItens.Controls.Add(this.label3);
            this.tabPageItens.Controls.Add(this.chkTodosItens);
            this.tabPageItens.Controls.Add(this.txtValorIsento);
            this.tabPageItens.Controls.Add(this.gvFaixas);
            this.tabPageItens.Controls.Add(this.txtValorFaixaFinal);
            this.tabPageItens.Controls.Add(this.btnCancelarEdicao);
            this.tabPageItens.Controls.Add(this.label13);
            this.tabPageItens.Controls.Add(this.btnRemover);
            this.tabPageItens.Controls.Add(this.label14);
            this.tabPageItens.Controls.Add(this.btnAdicionar);
            this.tabPageItens.Controls.Add(this.txtValorFaixaInicial);
            this.tabPageItens.Controls.Add(this.label9);
            this.tabPageItens.Controls.Add(this.label2);
            this.tabPageItens.Controls.Add(this.label4);
            this.tabPageItens.Controls.Add(this.label10);
            this.tabPageItens.Controls.Add(this.label1);
            this.tabPageItens.Controls.Add(this.txtValorBase);
            this.tabPageItens.Controls.Add(this.label8);
            this.tabPageItens.Controls.Add(this.nudPercRpps);
            this.tabPageItens.Location = new System.Drawing.Point(4, 22);
            this.tabPageItens.Name = "tabPageItens";
            this.tabPageItens.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageItens.Size = new System.Drawing.Size(677, 179);
            this.tabPageItens.TabIndex = 0;
            this.tabPageItens.Text = "Faixas";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(586, 43);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(17, 13);
            this.label6.TabIndex = 800;
            this.label6.Text = "(*)";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(435, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 13);
            this.label3.TabIndex = 260;
            this.label3.Text = "Valor Isento";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkTodosItens
            // 
            this.chkTodosItens.AutoSize = true;
            this.chkTodosItens.Location = new System.Drawing.Point(11, 71);
            this.chkTodosItens.Name = "chkTodosItens";
            this.chkTodosItens.Size = new System.Drawing.Size(15, 14);
            this.chkTodosItens.TabIndex = 799;
            this.chkTodosItens.UseVisualStyleBackColor = true;
            this.chkTodosItens.CheckedChanged += new System.EventHandler(this.chkTodosItens_CheckedChanged);
            // 
            // txtValorIsento
            // 
            this.txtValorIsento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValorIsento.CasasDecimais = 2;
            this.txtValorIsento.Location = new System.Drawing.Point(502, 39);
            this.txtValorIsento.MaxLength = 18;
            this.txtValorIsento.Name = "txtValorIsento";
            this.txtValorIsento.PermitirNegativo = false;
            this.txtValorIsento.Size = new System.Drawing.Size(80, 20);
            this.txtValorIsento.TabIndex = 4;
            this.txtValorIsento.Tag = "Valor Isento";
            this.txtValorIsento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // gvFaixas
            // 
            this.gvFaixas.AllowUserToAddRows = false;
            this.gvFaixas.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.gvFaixas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gvFaixas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gvFaixas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvFaixas.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gvFaixas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvFaixas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chk,
            this.nu_percRpps,
            this.dataGridViewTextBoxColumn2,
            this.vl_base,
            this.vl_faixaInicial,
            this.vl_faixaFinal,
            this.vl_isento});
            this.gvFaixas.ContextMenuStrip = this.contextMenuStrip;
            this.gvFaixas.Location = new System.Drawing.Point(3, 65);
            this.gvFaixas.Name = "gvFaixas";
            this.gvFaixas.ReadOnly = true;
            this.gvFaixas.RowHeadersVisible = false;
            this.gvFaixas.Size = new System.Drawing.Size(671, 111);
            this.gvFaixas.TabIndex = 7;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editarToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip1";
            this.contextMenuStrip.Size = new System.Drawing.Size(105, 26);
            // 
            // editarToolStripMenuItem
            // 
            this.editarToolStripMenuItem.Name = "editarToolStripMenuItem";
            this.editarToolStripMenuItem.Size = new System.Drawing.Size(104, 22);
            this.editarToolStripMenuItem.Text = "Editar";
            this.editarToolStripMenuItem.Click += new System.EventHandler(this.editarToolStripMenuItem_Click);
            // 
            // txtValorFaixaFinal
            // 
            this.txtValorFaixaFinal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValorFaixaFinal.CasasDecimais = 2;
            this.txtValorFaixaFinal.Location = new System.Drawing.Point(292, 39);
            this.txtValorFaixaFinal.MaxLength = 18;
            this.txtValorFaixaFinal.Name = "txtValorFaixaFinal";
            this.txtValorFaixaFinal.PermitirNegativo = false;
            this.txtValorFaixaFinal.Size = new System.Drawing.Size(80, 20);
            this.txtValorFaixaFinal.TabIndex = 3;
            this.txtValorFaixaFinal.Tag = "Valor Faixa Final";
            this.txtValorFaixaFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorFaixaFinal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            // 
            // btnCancelarEdicao
            // 
            this.btnCancelarEdicao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelarEdicao.Location = new System.Drawing.Point(611, 11);
            this.btnCancelarEdicao.Name = "btnCancelarEdicao";
            this.btnCancelarEdicao.Size = new System.Drawing.Size(63, 23);
            this.btnCancelarEdicao.TabIndex = 7;
            this.btnCancelarEdicao.Text = "Cancelar";
            this.btnCancelarEdicao.UseVisualStyleBackColor = true;
            this.btnCancelarEdicao.Visible = false;
            this.btnCancelarEdicao.Click += new System.EventHandler(this.btnCancelarEdicao_Click);
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Navy;
            this.label13.Location = new System.Drawing.Point(376, 43);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(17, 13);
            this.label13.TabIndex = 138;
            this.label13.Text = "(*)";
            // 
            // btnRemover
            // 
            this.btnRemover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemover.Image = global::Contabilis.Properties.Resources.btnRemoverPeq;
            this.btnRemover.Location = new System.Drawing.Point(644, 34);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(30, 25);
            this.btnRemover.TabIndex = 6;
            this.btnRemover.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRemover.UseVisualStyleBackColor = true;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(204, 43);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(84, 13);
            this.label14.TabIndex = 137;
            this.label14.Text = "Valor Faixa Final";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdicionar.Image = global::Contabilis.Properties.Resources.btnAdicionarPeq;
            this.btnAdicionar.Location = new System.Drawing.Point(611, 34);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(30, 25);
            this.btnAdicionar.TabIndex = 5;
            this.btnAdicionar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdicionar.UseVisualStyleBackColor = true;
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // txtValorFaixaInicial
            // 
            this.txtValorFaixaInicial.CasasDecimais = 2;
            this.txtValorFaixaInicial.Location = new System.Drawing.Point(97, 39);
            this.txtValorFaixaInicial.MaxLength = 18;
            this.txtValorFaixaInicial.Name = "txtValorFaixaInicial";
            this.txtValorFaixaInicial.PermitirNegativo = false;
            this.txtValorFaixaInicial.Size = new System.Drawing.Size(80, 20);
            this.txtValorFaixaInicial.TabIndex = 2;
            this.txtValorFaixaInicial.Tag = "Valor Faixa Inicial";
            this.txtValorFaixaInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorFaixaInicial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(18, 17);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(75, 13);
            this.label9.TabIndex = 132;
            this.label9.Text = "Percentual (%)";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(181, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 13);
            this.label2.TabIndex = 136;
            this.label2.Text = "(*)";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(409, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 13);
            this.label4.TabIndex = 127;
            this.label4.Text = "Valor Base (Teto)";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(4, 43);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(89, 13);
            this.label10.TabIndex = 135;
            this.label10.Text = "Valor Faixa Inicial";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(586, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 13);
            this.label1.TabIndex = 128;
            this.label1.Text = "(*)";
            // 
            // txtValorBase
            // 
            this.txtValorBase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValorBase.CasasDecimais = 2;
            this.txtValorBase.Location = new System.Drawing.Point(502, 12);
            this.txtValorBase.MaxLength = 18;
            this.txtValorBase.Name = "txtValorBase";
            this.txtValorBase.PermitirNegativo = false;
            this.txtValorBase.Size = new System.Drawing.Size(80, 20);
            this.txtValorBase.TabIndex = 1;
            this.txtValorBase.Tag = "Valor Base";
            this.txtValorBase.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorBase.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(181, 17);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(17, 13);
            this.label8.TabIndex = 131;
            this.label8.Text = "(*)";
            // 
            // nudPercRpps
            // 
            this.nudPercRpps.DecimalPlaces = 2;
            this.nudPercRpps.Location = new System.Drawing.Point(97, 13);
            this.nudPercRpps.Name = "nudPercRpps";
            this.nudPercRpps.Size = new System.Drawing.Size(80, 20);
            this.nudPercRpps.TabIndex = 0;
            this.nudPercRpps.Tag = "Percentual";
            this.nudPercRpps.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPercRpps.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.dlEvento);
            this.groupBox1.Controls.Add(this.gbContribuicao);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.txtDescRegime);
            this.groupBox1.Controls.Add(this.txtCodigoRegime);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(685, 102);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Regime";
            // 
            // dlEvento
            // 
            this.dlEvento.AutoCompleteSearch = false;
            this.dlEvento.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlEvento.BackColor = System.Drawing.Color.Transparent;
            this.dlEvento.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlEvento.DataKeys")));
            this.dlEvento.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "sq_evento";
            dataListColumn1.HeaderText = "Código";
            dataListColumn1.Name = "sq_evento";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Value;
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 25;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "nm_evento";
            dataListColumn2.HeaderText = "Nome";
            dataListColumn2.Name = "nm_evento";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Value;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 174;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "ds_tpEvento";
            dataListColumn3.HeaderText = "Tipo";
            dataListColumn3.Name = "ds_tpEvento";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = null;
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Value;
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 40;
            this.dlEvento.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2,
            dataListColumn3});
            this.dlEvento.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlEvento.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlEvento.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlEvento.DataListConfig.DataListFormSettings.Title = "Listagem de Eventos";
            this.dlEvento.DataListConfig.DataSourceJSON = null;
            this.dlEvento.DataListConfig.DataSourceOffline = false;
            this.dlEvento.DataListConfig.DisplayMember = "nm_evento";
            this.dlEvento.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter1.DataType = "int";
            storedProcedureParameter1.Name = "@sq_evento";
            storedProcedureParameter1.Value = null;
            storedProcedureParameter1.ValueByFrmPrincipal = null;
            storedProcedureParameter1.ValueByGlobalVariable = null;
            storedProcedureParameter1.ValueBySourceControl = null;
            storedProcedureParameter2.DataType = "bit";
            storedProcedureParameter2.Name = "@fl_protegido";
            storedProcedureParameter2.Value = "0";
            storedProcedureParameter2.ValueByFrmPrincipal = null;
            storedProcedureParameter2.ValueByGlobalVariable = null;
            storedProcedureParameter2.ValueBySourceControl = null;
            storedProcedureParameter3.DataType = "bit";
            storedProcedureParameter3.Name = "@fl_base";
            storedProcedureParameter3.Value = "0";
            storedProcedureParameter3.ValueByFrmPrincipal = null;
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            storedProcedureParameter4.DataType = "bit";
            storedProcedureParameter4.Name = "@fl_rendimento";
            storedProcedureParameter4.Value = null;
            storedProcedureParameter4.ValueByFrmPrincipal = null;
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = null;
            storedProcedureParameter5.DataType = "bit";
            storedProcedureParameter5.Name = "@fl_ativo";
            storedProcedureParameter5.Value = null;
            storedProcedureParameter5.ValueByFrmPrincipal = null;
            storedProcedureParameter5.ValueByGlobalVariable = null;
            storedProcedureParameter5.ValueBySourceControl = null;
            storedProcedureParameter6.DataType = "bit";
            storedProcedureParameter6.Name = "@fl_especial";
            storedProcedureParameter6.Value = null;
            storedProcedureParameter6.ValueByFrmPrincipal = null;
            storedProcedureParameter6.ValueByGlobalVariable = null;
            storedProcedureParameter6.ValueBySourceControl = null;
            storedProcedureParameter7.DataType = "varchar";
            storedProcedureParameter7.Name = "@busca";
            storedProcedureParameter7.Value = null;
            storedProcedureParameter7.ValueByFrmPrincipal = null;
            storedProcedureParameter7.ValueByGlobalVariable = null;
            storedProcedureParameter7.ValueBySourceControl = null;
            storedProcedureParameter8.DataType = "varchar";
            storedProcedureParameter8.Name = "@nu_cnpj";
            storedProcedureParameter8.Value = "12345678000190";
            storedProcedureParameter8.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter8.ValueByGlobalVariable = null;
            storedProcedureParameter8.ValueBySourceControl = null;
            storedProcedureParameter9.DataType = "char";
            storedProcedureParameter9.Name = "@tp_interno";
            storedProcedureParameter9.Value = null;
            storedProcedureParameter9.ValueByFrmPrincipal = null;
            storedProcedureParameter9.ValueByGlobalVariable = null;
            storedProcedureParameter9.ValueBySourceControl = null;
            storedProcedureParameter10.DataType = "char";
            storedProcedureParameter10.Name = "@tp_evento";
            storedProcedureParameter10.Value = "D";
            storedProcedureParameter10.ValueByFrmPrincipal = null;
            storedProcedureParameter10.ValueByGlobalVariable = null;
            storedProcedureParameter10.ValueBySourceControl = null;
            this.dlEvento.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3,
            storedProcedureParameter4,
            storedProcedureParameter5,
            storedProcedureParameter6,
            storedProcedureParameter7,
            storedProcedureParameter8,
            storedProcedureParameter9,
            storedProcedureParameter10});
            this.dlEvento.DataListConfig.StoredProcedure = "pd_RH_ConsEventoFinanceiro";
            this.dlEvento.DataListConfig.ValueMember = "sq_evento";
            this.dlEvento.DataListConfig.Viewer = null;
            this.dlEvento.DataSource = null;
            this.dlEvento.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlEvento.Location = new System.Drawing.Point(64, 67);
            this.dlEvento.LockSize = true;
            this.dlEvento.MaxLength = 6;
            this.dlEvento.MinLengthSearch = 0;
            this.dlEvento.Name = "dlEvento";
            this.dlEvento.Offline = false;
            this.dlEvento.ReadOnlyAll = false;
            this.dlEvento.ReadOnlyValue = false;
            this.dlEvento.Required = true;
            requiredControl1.ControlName = "cbbTipoLancamento";
            requiredControl1.Text = "Lançamento / Folha";
            this.dlEvento.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl1});
            this.dlEvento.RequiredText = "Evento";
            this.dlEvento.SelectedText = "";
            this.dlEvento.SelectedValue = "";
            this.dlEvento.Size = new System.Drawing.Size(331, 20);
            this.dlEvento.TabIndex = 258;
            this.dlEvento.WidthValue = 72;
            // 
            // gbContribuicao
            // 
            this.gbContribuicao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbContribuicao.Controls.Add(this.nudPercContribuicaoPatronal);
            this.gbContribuicao.Controls.Add(this.label17);
            this.gbContribuicao.Controls.Add(this.label12);
            this.gbContribuicao.Controls.Add(this.nudPercContribuicaoAdmin);
            this.gbContribuicao.Controls.Add(this.label11);
            this.gbContribuicao.Controls.Add(this.label5);
            this.gbContribuicao.Controls.Add(this.nudPercContribuicaoSuplementar);
            this.gbContribuicao.Location = new System.Drawing.Point(430, 8);
            this.gbContribuicao.Name = "gbContribuicao";
            this.gbContribuicao.Size = new System.Drawing.Size(251, 88);
            this.gbContribuicao.TabIndex = 216;
            this.gbContribuicao.TabStop = false;
            this.gbContribuicao.Text = "Contribuição";
            // 
            // nudPercContribuicaoPatronal
            // 
            this.nudPercContribuicaoPatronal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudPercContribuicaoPatronal.DecimalPlaces = 2;
            this.nudPercContribuicaoPatronal.Location = new System.Drawing.Point(138, 12);
            this.nudPercContribuicaoPatronal.Name = "nudPercContribuicaoPatronal";
            this.nudPercContribuicaoPatronal.Size = new System.Drawing.Size(80, 20);
            this.nudPercContribuicaoPatronal.TabIndex = 2;
            this.nudPercContribuicaoPatronal.Tag = "Contribuição Patronal";
            this.nudPercContribuicaoPatronal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(47, 67);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(89, 13);
            this.label17.TabIndex = 215;
            this.label17.Text = "Administrativa (%)";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(222, 16);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 13);
            this.label12.TabIndex = 140;
            this.label12.Text = "(*)";
            // 
            // nudPercContribuicaoAdmin
            // 
            this.nudPercContribuicaoAdmin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudPercContribuicaoAdmin.DecimalPlaces = 2;
            this.nudPercContribuicaoAdmin.Location = new System.Drawing.Point(138, 63);
            this.nudPercContribuicaoAdmin.Name = "nudPercContribuicaoAdmin";
            this.nudPercContribuicaoAdmin.Size = new System.Drawing.Size(80, 20);
            this.nudPercContribuicaoAdmin.TabIndex = 213;
            this.nudPercContribuicaoAdmin.Tag = "Contribuição Patronal";
            this.nudPercContribuicaoAdmin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(73, 16);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(63, 13);
            this.label11.TabIndex = 141;
            this.label11.Text = "Patronal (%)";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(53, 41);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(83, 13);
            this.label5.TabIndex = 212;
            this.label5.Text = "Suplementar (%)";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudPercContribuicaoSuplementar
            // 
            this.nudPercContribuicaoSuplementar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudPercContribuicaoSuplementar.DecimalPlaces = 2;
            this.nudPercContribuicaoSuplementar.Location = new System.Drawing.Point(138, 37);
            this.nudPercContribuicaoSuplementar.Name = "nudPercContribuicaoSuplementar";
            this.nudPercContribuicaoSuplementar.Size = new System.Drawing.Size(80, 20);
            this.nudPercContribuicaoSuplementar.TabIndex = 210;
            this.nudPercContribuicaoSuplementar.Tag = "Contribuição Patronal";
            this.nudPercContribuicaoSuplementar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(20, 68);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 13);
            this.label16.TabIndex = 207;
            this.label16.Text = "Evento";
            // 
            // txtDescRegime
            // 
            this.txtDescRegime.Location = new System.Drawing.Point(64, 41);
            this.txtDescRegime.Name = "txtDescRegime";
            this.txtDescRegime.Size = new System.Drawing.Size(193, 20);
            this.txtDescRegime.TabIndex = 1;
            this.txtDescRegime.Tag = "Descrição";
            // 
            // txtCodigoRegime
            // 
            this.txtCodigoRegime.Location = new System.Drawing.Point(64, 16);
            this.txtCodigoRegime.Name = "txtCodigoRegime";
            this.txtCodigoRegime.ReadOnly = true;
            this.txtCodigoRegime.Size = new System.Drawing.Size(80, 20);
            this.txtCodigoRegime.TabIndex = 0;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Navy;
            this.label18.Location = new System.Drawing.Point(261, 45);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(17, 13);
            this.label18.TabIndex = 150;
            this.label18.Text = "(*)";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 45);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(55, 13);
            this.label19.TabIndex = 149;
            this.label19.Text = "Descrição";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(21, 19);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(40, 13);
            this.label15.TabIndex = 143;
            this.label15.Text = "Código";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(691, 317);
            this.tabConsulta.TabIndex = 1;
            this.tabConsulta.Text = "Consulta";
            // 
            // gridConsulta
            // 
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Lavender;
            this.gridConsulta.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.gridConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConsulta.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TargetException,
            this.colSqRegime,
            this.colDsRegime,
            this.colNmEvento});
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.RowHeadersVisible = false;
            this.gridConsulta.Size = new System.Drawing.Size(685, 268);
            this.gridConsulta.TabIndex = 2;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown_1);
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "nu_percRpps";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.Visible = false;
            // 
            // colSqRegime
            // 
            this.colSqRegime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colSqRegime.DataPropertyName = "sq_regime";
            this.colSqRegime.FillWeight = 50F;
            this.colSqRegime.HeaderText = "Código";
            this.colSqRegime.Name = "colSqRegime";
            this.colSqRegime.ReadOnly = true;
            this.colSqRegime.Width = 50;
            // 
            // colDsRegime
            // 
            this.colDsRegime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colDsRegime.DataPropertyName = "ds_regime";
            this.colDsRegime.HeaderText = "Regime";
            this.colDsRegime.MinimumWidth = 100;
            this.colDsRegime.Name = "colDsRegime";
            this.colDsRegime.ReadOnly = true;
            // 
            // colNmEvento
            // 
            this.colNmEvento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colNmEvento.DataPropertyName = "nm_evento";
            this.colNmEvento.FillWeight = 40.81633F;
            this.colNmEvento.HeaderText = "Evento";
            this.colNmEvento.Name = "colNmEvento";
            this.colNmEvento.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.btnRetornar);
            this.panel1.Controls.Add(this.btnBuscar);
            this.panel1.Controls.Add(this.txtBuscar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(685, 43);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(89, 14);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(115, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "O que está buscando?";
            // 
            // btnRetornar
            // 
            this.btnRetornar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnRetornar.Image = global::Contabilis.Properties.Resources.btnRetornar;
            this.btnRetornar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRetornar.Location = new System.Drawing.Point(521, 7);
            this.btnRetornar.Name = "btnRetornar";
            this.btnRetornar.Size = new System.Drawing.Size(75, 26);
            this.btnRetornar.TabIndex = 5;
            this.btnRetornar.Text = "Retornar";
            this.btnRetornar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRetornar.UseVisualStyleBackColor = true;
            this.btnRetornar.Click += new System.EventHandler(this.btnRetornar_Click);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnBuscar.Image = global::Contabilis.Properties.Resources.btnBuscar;
            this.btnBuscar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBuscar.Location = new System.Drawing.Point(440, 7);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(75, 26);
            this.btnBuscar.TabIndex = 4;
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // txtBuscar
            // 
            this.txtBuscar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtBuscar.Location = new System.Drawing.Point(210, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(224, 20);
            this.txtBuscar.TabIndex = 3;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // taskManagerRegimeProprio
            // 
            this.taskManagerRegimeProprio.ShowProgressBox = false;
            this.taskManagerRegimeProprio.Tittle = null;
            // 
            // chk
            // 
            this.chk.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.chk.FillWeight = 25F;
            this.chk.HeaderText = "";
            this.chk.MinimumWidth = 25;
            this.chk.Name = "chk";
            this.chk.ReadOnly = true;
            this.chk.Width = 25;
            // 
            // nu_percRpps
            // 
            this.nu_percRpps.DataPropertyName = "nu_percRpps";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "N2";
            this.nu_percRpps.DefaultCellStyle = dataGridViewCellStyle3;
            this.nu_percRpps.FillWeight = 108.705F;
            this.nu_percRpps.HeaderText = "Percentual %";
            this.nu_percRpps.Name = "nu_percRpps";
            this.nu_percRpps.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "nu_percRpps";
            this.dataGridViewTextBoxColumn2.HeaderText = "TargetException";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Visible = false;
            // 
            // vl_base
            // 
            this.vl_base.DataPropertyName = "vl_base";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.vl_base.DefaultCellStyle = dataGridViewCellStyle4;
            this.vl_base.FillWeight = 108.705F;
            this.vl_base.HeaderText = "Valor Base";
            this.vl_base.Name = "vl_base";
            this.vl_base.ReadOnly = true;
            // 
            // vl_faixaInicial
            // 
            this.vl_faixaInicial.DataPropertyName = "vl_faixaInicial";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.vl_faixaInicial.DefaultCellStyle = dataGridViewCellStyle5;
            this.vl_faixaInicial.FillWeight = 108.705F;
            this.vl_faixaInicial.HeaderText = "Valor Faixa Inicial";
            this.vl_faixaInicial.Name = "vl_faixaInicial";
            this.vl_faixaInicial.ReadOnly = true;
            // 
            // vl_faixaFinal
            // 
            this.vl_faixaFinal.DataPropertyName = "vl_faixaFinal";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.vl_faixaFinal.DefaultCellStyle = dataGridViewCellStyle6;
            this.vl_faixaFinal.FillWeight = 108.705F;
            this.vl_faixaFinal.HeaderText = "Valor Faixa Final";
            this.vl_faixaFinal.Name = "vl_faixaFinal";
            this.vl_faixaFinal.ReadOnly = true;
            // 
            // vl_isento
            // 
            this.vl_isento.DataPropertyName = "vl_isento";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.vl_isento.DefaultCellStyle = dataGridViewCellStyle7;
            this.vl_isento.FillWeight = 108.705F;
            this.vl_isento.HeaderText = "Valor Isento";
            this.vl_isento.Name = "vl_isento";
            this.vl_isento.ReadOnly = true;
            // 
            // frmCadRpps
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(699, 425);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadRpps";
            this.ShowInTaskbar = false;
            this.Text = "Regime Próprio da Previdência Social (RPPS)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadastro_FormClosing);
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmCadastro_KeyUp);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.paginas.ResumeLayout(false);
            this.tabCadastro.ResumeLayout(false);
            this.tabControlItens.ResumeLayout(false);
            this.tabPageItens.ResumeLayout(false);
            this.tabPageItens.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvFaixas)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudPercRpps)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbContribuicao.ResumeLayout(false);
            this.gbContribuicao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPercContribuicaoPatronal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPercContribuicaoAdmin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPercContribuicaoSuplementar)).EndInit();
            this.tabConsulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnGravar;
        private System.Windows.Forms.ToolStripButton btnCancelar;
        private System.Windows.Forms.ToolStripButton btnExcluir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnConsultar;
        private System.Windows.Forms.ToolStripButton btnImprimir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.TabControl paginas;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.ToolStripButton btnIncluir;
        private System.Windows.Forms.ToolStripButton btnAutoInsert;
        private System.Windows.Forms.ToolStripButton btnAjuda;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.Label lblRpps;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown nudPercRpps;
        private _ixvivex.Tauro.Components.MaskMoney txtValorBase;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private _ixvivex.Tauro.Components.MaskMoney txtValorFaixaFinal;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private _ixvivex.Tauro.Components.MaskMoney txtValorFaixaInicial;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown nudPercContribuicaoPatronal;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtDescRegime;
        private System.Windows.Forms.TextBox txtCodigoRegime;
        private System.Windows.Forms.TabControl tabControlItens;
        private System.Windows.Forms.TabPage tabPageItens;
        private System.Windows.Forms.Button btnCancelarEdicao;
        private System.Windows.Forms.Button btnRemover;
        private System.Windows.Forms.Button btnAdicionar;
        private System.Windows.Forms.DataGridView gvFaixas;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSqRegime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDsRegime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNmEvento;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem editarToolStripMenuItem;
        private System.Windows.Forms.CheckBox chkTodosItens;
        private System.Windows.Forms.GroupBox gbContribuicao;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.NumericUpDown nudPercContribuicaoAdmin;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown nudPercContribuicaoSuplementar;
        private _ixvivex.Tauro.Components.DataList dlEvento;
        private _ixvivex.Tauro.Components.TaskManager taskManagerRegimeProprio;
        private System.Windows.Forms.Label label3;
        private _ixvivex.Tauro.Components.MaskMoney txtValorIsento;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chk;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_percRpps;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_base;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_faixaInicial;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_faixaFinal;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_isento;
    }
}
