namespace Contabilis
{
    public partial class frmPlanoCargos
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

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPlanoCargos));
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
            this.btnAjuda = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.cd_cargo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_nivel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_cargopara = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_nivelpara = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_sexo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_idade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_escolaridade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.lblObrigatorio = new System.Windows.Forms.Label();
            this.lblCargo = new System.Windows.Forms.Label();
            this.cbbCargo = new System.Windows.Forms.ComboBox();
            this.lblNivel = new System.Windows.Forms.Label();
            this.nudNivel = new System.Windows.Forms.NumericUpDown();
            this.lblSexo = new System.Windows.Forms.Label();
            this.cbbSexo = new System.Windows.Forms.ComboBox();
            this.lblIdade = new System.Windows.Forms.Label();
            this.nudIdade = new System.Windows.Forms.NumericUpDown();
            this.lblAnosMasculino = new System.Windows.Forms.Label();
            this.nudAnosMasculino = new System.Windows.Forms.NumericUpDown();
            this.lblAnosFeminino = new System.Windows.Forms.Label();
            this.nudAnosFeminino = new System.Windows.Forms.NumericUpDown();
            this.lblEscolaridade = new System.Windows.Forms.Label();
            this.cbbEscolaridade = new System.Windows.Forms.ComboBox();
            this.lblCargoPara = new System.Windows.Forms.Label();
            this.cbbCargoPara = new System.Windows.Forms.ComboBox();
            this.lblNivelPara = new System.Windows.Forms.Label();
            this.nudNivelPara = new System.Windows.Forms.NumericUpDown();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNivel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIdade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnosMasculino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnosFeminino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNivelPara)).BeginInit();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(600, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(455, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(135, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Plano de Cargos";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.toolStrip.Size = new System.Drawing.Size(600, 25);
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
            this.btnImprimir.Visible = false;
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
            this.btnAjuda.Visible = false;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // statusStrip
            // 
            this.statusStrip.BackColor = System.Drawing.SystemColors.Control;
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 384);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(600, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(510, 19);
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Mensagem";
            // 
            // tsContador
            // 
            this.tsContador.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tsContador.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsContador.Name = "tsContador";
            this.tsContador.Size = new System.Drawing.Size(67, 19);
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
            this.paginas.Size = new System.Drawing.Size(600, 329);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.lblCargo);
            this.tabCadastro.Controls.Add(this.cbbCargo);
            this.tabCadastro.Controls.Add(this.lblNivel);
            this.tabCadastro.Controls.Add(this.nudNivel);
            this.tabCadastro.Controls.Add(this.lblSexo);
            this.tabCadastro.Controls.Add(this.cbbSexo);
            this.tabCadastro.Controls.Add(this.lblIdade);
            this.tabCadastro.Controls.Add(this.nudIdade);
            this.tabCadastro.Controls.Add(this.lblAnosMasculino);
            this.tabCadastro.Controls.Add(this.nudAnosMasculino);
            this.tabCadastro.Controls.Add(this.lblAnosFeminino);
            this.tabCadastro.Controls.Add(this.nudAnosFeminino);
            this.tabCadastro.Controls.Add(this.lblEscolaridade);
            this.tabCadastro.Controls.Add(this.cbbEscolaridade);
            this.tabCadastro.Controls.Add(this.lblCargoPara);
            this.tabCadastro.Controls.Add(this.cbbCargoPara);
            this.tabCadastro.Controls.Add(this.lblNivelPara);
            this.tabCadastro.Controls.Add(this.nudNivelPara);
            this.tabCadastro.Controls.Add(this.lblObrigatorio);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(592, 300);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // lblCargo
            // 
            this.lblCargo.AutoSize = true;
            this.lblCargo.Location = new System.Drawing.Point(12, 21);
            this.lblCargo.Name = "lblCargo";
            this.lblCargo.Size = new System.Drawing.Size(63, 13);
            this.lblCargo.TabIndex = 100;
            this.lblCargo.Text = "Cargo (*)";
            // 
            // cbbCargo
            // 
            this.cbbCargo.Location = new System.Drawing.Point(230, 18);
            this.cbbCargo.Name = "cbbCargo";
            this.cbbCargo.Size = new System.Drawing.Size(400, 21);
            this.cbbCargo.TabIndex = 0;
            this.cbbCargo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbCargo.FormattingEnabled = true;
            this.cbbCargo.Tag = "Cargo";
            // 
            // lblNivel
            // 
            this.lblNivel.AutoSize = true;
            this.lblNivel.Location = new System.Drawing.Point(12, 49);
            this.lblNivel.Name = "lblNivel";
            this.lblNivel.Size = new System.Drawing.Size(35, 13);
            this.lblNivel.TabIndex = 101;
            this.lblNivel.Text = "Nível";
            // 
            // nudNivel
            // 
            this.nudNivel.Location = new System.Drawing.Point(230, 46);
            this.nudNivel.Name = "nudNivel";
            this.nudNivel.Size = new System.Drawing.Size(80, 20);
            this.nudNivel.TabIndex = 1;
            this.nudNivel.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            // 
            // lblSexo
            // 
            this.lblSexo.AutoSize = true;
            this.lblSexo.Location = new System.Drawing.Point(12, 77);
            this.lblSexo.Name = "lblSexo";
            this.lblSexo.Size = new System.Drawing.Size(28, 13);
            this.lblSexo.TabIndex = 102;
            this.lblSexo.Text = "Sexo";
            // 
            // cbbSexo
            // 
            this.cbbSexo.Location = new System.Drawing.Point(230, 74);
            this.cbbSexo.Name = "cbbSexo";
            this.cbbSexo.Size = new System.Drawing.Size(120, 21);
            this.cbbSexo.TabIndex = 2;
            this.cbbSexo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbSexo.FormattingEnabled = true;
            this.cbbSexo.Tag = "";
            // 
            // lblIdade
            // 
            this.lblIdade.AutoSize = true;
            this.lblIdade.Location = new System.Drawing.Point(12, 105);
            this.lblIdade.Name = "lblIdade";
            this.lblIdade.Size = new System.Drawing.Size(84, 13);
            this.lblIdade.TabIndex = 103;
            this.lblIdade.Text = "Idade mínima";
            // 
            // nudIdade
            // 
            this.nudIdade.Location = new System.Drawing.Point(230, 102);
            this.nudIdade.Name = "nudIdade";
            this.nudIdade.Size = new System.Drawing.Size(80, 20);
            this.nudIdade.TabIndex = 3;
            this.nudIdade.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            // 
            // lblAnosMasculino
            // 
            this.lblAnosMasculino.AutoSize = true;
            this.lblAnosMasculino.Location = new System.Drawing.Point(12, 133);
            this.lblAnosMasculino.Name = "lblAnosMasculino";
            this.lblAnosMasculino.Size = new System.Drawing.Size(245, 13);
            this.lblAnosMasculino.TabIndex = 104;
            this.lblAnosMasculino.Text = "Tempo de Serviço - Masculino (anos)";
            // 
            // nudAnosMasculino
            // 
            this.nudAnosMasculino.Location = new System.Drawing.Point(230, 130);
            this.nudAnosMasculino.Name = "nudAnosMasculino";
            this.nudAnosMasculino.Size = new System.Drawing.Size(80, 20);
            this.nudAnosMasculino.TabIndex = 4;
            this.nudAnosMasculino.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // lblAnosFeminino
            // 
            this.lblAnosFeminino.AutoSize = true;
            this.lblAnosFeminino.Location = new System.Drawing.Point(12, 161);
            this.lblAnosFeminino.Name = "lblAnosFeminino";
            this.lblAnosFeminino.Size = new System.Drawing.Size(238, 13);
            this.lblAnosFeminino.TabIndex = 105;
            this.lblAnosFeminino.Text = "Tempo de Serviço - Feminino (anos)";
            // 
            // nudAnosFeminino
            // 
            this.nudAnosFeminino.Location = new System.Drawing.Point(230, 158);
            this.nudAnosFeminino.Name = "nudAnosFeminino";
            this.nudAnosFeminino.Size = new System.Drawing.Size(80, 20);
            this.nudAnosFeminino.TabIndex = 5;
            this.nudAnosFeminino.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // lblEscolaridade
            // 
            this.lblEscolaridade.AutoSize = true;
            this.lblEscolaridade.Location = new System.Drawing.Point(12, 189);
            this.lblEscolaridade.Name = "lblEscolaridade";
            this.lblEscolaridade.Size = new System.Drawing.Size(84, 13);
            this.lblEscolaridade.TabIndex = 106;
            this.lblEscolaridade.Text = "Escolaridade";
            // 
            // cbbEscolaridade
            // 
            this.cbbEscolaridade.Location = new System.Drawing.Point(230, 186);
            this.cbbEscolaridade.Name = "cbbEscolaridade";
            this.cbbEscolaridade.Size = new System.Drawing.Size(300, 21);
            this.cbbEscolaridade.TabIndex = 6;
            this.cbbEscolaridade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbEscolaridade.FormattingEnabled = true;
            this.cbbEscolaridade.Tag = "";
            // 
            // lblCargoPara
            // 
            this.lblCargoPara.AutoSize = true;
            this.lblCargoPara.Location = new System.Drawing.Point(12, 217);
            this.lblCargoPara.Name = "lblCargoPara";
            this.lblCargoPara.Size = new System.Drawing.Size(119, 13);
            this.lblCargoPara.TabIndex = 107;
            this.lblCargoPara.Text = "Próximo Cargo (*)";
            // 
            // cbbCargoPara
            // 
            this.cbbCargoPara.Location = new System.Drawing.Point(230, 214);
            this.cbbCargoPara.Name = "cbbCargoPara";
            this.cbbCargoPara.Size = new System.Drawing.Size(400, 21);
            this.cbbCargoPara.TabIndex = 7;
            this.cbbCargoPara.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbCargoPara.FormattingEnabled = true;
            this.cbbCargoPara.Tag = "Próximo Cargo";
            // 
            // lblNivelPara
            // 
            this.lblNivelPara.AutoSize = true;
            this.lblNivelPara.Location = new System.Drawing.Point(12, 245);
            this.lblNivelPara.Name = "lblNivelPara";
            this.lblNivelPara.Size = new System.Drawing.Size(91, 13);
            this.lblNivelPara.TabIndex = 108;
            this.lblNivelPara.Text = "Próximo Nível";
            // 
            // nudNivelPara
            // 
            this.nudNivelPara.Location = new System.Drawing.Point(230, 242);
            this.nudNivelPara.Name = "nudNivelPara";
            this.nudNivelPara.Size = new System.Drawing.Size(80, 20);
            this.nudNivelPara.TabIndex = 8;
            this.nudNivelPara.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            // 
            // lblObrigatorio
            // 
            this.lblObrigatorio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblObrigatorio.AutoSize = true;
            this.lblObrigatorio.ForeColor = System.Drawing.Color.Navy;
            this.lblObrigatorio.Location = new System.Drawing.Point(450, 282);
            this.lblObrigatorio.Name = "lblObrigatorio";
            this.lblObrigatorio.Size = new System.Drawing.Size(139, 13);
            this.lblObrigatorio.TabIndex = 1005;
            this.lblObrigatorio.Text = "(*) Para campos obrigatórios";
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(592, 300);
            this.tabConsulta.TabIndex = 1;
            this.tabConsulta.Text = "Consulta";
            this.tabConsulta.UseVisualStyleBackColor = true;
            // 
            // gridConsulta
            // 
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.gridConsulta.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConsulta.BackgroundColor = System.Drawing.Color.White;
            this.gridConsulta.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cd_cargo,
            this.sq_nivel,
            this.cd_cargopara,
            this.sq_nivelpara,
            this.tp_sexo,
            this.nu_idade,
            this.cd_escolaridade});
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.MultiSelect = false;
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.ReadOnly = true;
            this.gridConsulta.RowHeadersVisible = false;
            this.gridConsulta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridConsulta.Size = new System.Drawing.Size(586, 251);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // cd_cargo
            // 
            this.cd_cargo.DataPropertyName = "cd_cargo";
            this.cd_cargo.FillWeight = 15F;
            this.cd_cargo.HeaderText = "Cargo";
            this.cd_cargo.Name = "cd_cargo";
            this.cd_cargo.ReadOnly = true;
            // 
            // sq_nivel
            // 
            this.sq_nivel.DataPropertyName = "sq_nivel";
            this.sq_nivel.FillWeight = 10F;
            this.sq_nivel.HeaderText = "Nível";
            this.sq_nivel.Name = "sq_nivel";
            this.sq_nivel.ReadOnly = true;
            // 
            // cd_cargopara
            // 
            this.cd_cargopara.DataPropertyName = "cd_cargopara";
            this.cd_cargopara.FillWeight = 15F;
            this.cd_cargopara.HeaderText = "Próximo Cargo";
            this.cd_cargopara.Name = "cd_cargopara";
            this.cd_cargopara.ReadOnly = true;
            // 
            // sq_nivelpara
            // 
            this.sq_nivelpara.DataPropertyName = "sq_nivelpara";
            this.sq_nivelpara.FillWeight = 10F;
            this.sq_nivelpara.HeaderText = "Próximo Nível";
            this.sq_nivelpara.Name = "sq_nivelpara";
            this.sq_nivelpara.ReadOnly = true;
            // 
            // tp_sexo
            // 
            this.tp_sexo.DataPropertyName = "tp_sexo";
            this.tp_sexo.FillWeight = 10F;
            this.tp_sexo.HeaderText = "Sexo";
            this.tp_sexo.Name = "tp_sexo";
            this.tp_sexo.ReadOnly = true;
            // 
            // nu_idade
            // 
            this.nu_idade.DataPropertyName = "nu_idade";
            this.nu_idade.FillWeight = 10F;
            this.nu_idade.HeaderText = "Idade";
            this.nu_idade.Name = "nu_idade";
            this.nu_idade.ReadOnly = true;
            // 
            // cd_escolaridade
            // 
            this.cd_escolaridade.DataPropertyName = "cd_escolaridade";
            this.cd_escolaridade.FillWeight = 15F;
            this.cd_escolaridade.HeaderText = "Escolaridade";
            this.cd_escolaridade.Name = "cd_escolaridade";
            this.cd_escolaridade.ReadOnly = true;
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
            this.panel1.Size = new System.Drawing.Size(586, 43);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 14);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(115, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "O que está buscando?";
            // 
            // btnRetornar
            // 
            this.btnRetornar.Image = global::Contabilis.Properties.Resources.btnRetornar;
            this.btnRetornar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRetornar.Location = new System.Drawing.Point(505, 7);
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
            this.btnBuscar.Image = global::Contabilis.Properties.Resources.btnBuscar;
            this.btnBuscar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBuscar.Location = new System.Drawing.Point(426, 7);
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
            this.txtBuscar.Location = new System.Drawing.Point(128, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(290, 20);
            this.txtBuscar.TabIndex = 3;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // frmPlanoCargos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(600, 408);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmPlanoCargos";
            this.ShowInTaskbar = false;
            this.Text = "Plano de Cargos";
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
            this.tabCadastro.PerformLayout();
            this.tabConsulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNivel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIdade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnosMasculino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnosFeminino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNivelPara)).EndInit();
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
        private System.Windows.Forms.ToolStripButton btnAjuda;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.TabControl paginas;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_cargo;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_nivel;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_cargopara;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_nivelpara;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_sexo;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_idade;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_escolaridade;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Label lblObrigatorio;
        private System.Windows.Forms.Label lblCargo;
        private System.Windows.Forms.ComboBox cbbCargo;
        private System.Windows.Forms.Label lblNivel;
        private System.Windows.Forms.NumericUpDown nudNivel;
        private System.Windows.Forms.Label lblSexo;
        private System.Windows.Forms.ComboBox cbbSexo;
        private System.Windows.Forms.Label lblIdade;
        private System.Windows.Forms.NumericUpDown nudIdade;
        private System.Windows.Forms.Label lblAnosMasculino;
        private System.Windows.Forms.NumericUpDown nudAnosMasculino;
        private System.Windows.Forms.Label lblAnosFeminino;
        private System.Windows.Forms.NumericUpDown nudAnosFeminino;
        private System.Windows.Forms.Label lblEscolaridade;
        private System.Windows.Forms.ComboBox cbbEscolaridade;
        private System.Windows.Forms.Label lblCargoPara;
        private System.Windows.Forms.ComboBox cbbCargoPara;
        private System.Windows.Forms.Label lblNivelPara;
        private System.Windows.Forms.NumericUpDown nudNivelPara;
    }
}
