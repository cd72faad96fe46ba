namespace Contabilis
{
    partial class frmCadRetencao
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadRetencao));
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
            this.mskContaSuperior = new System.Windows.Forms.MaskedTextBox();
            this.btnContaSuperior = new System.Windows.Forms.Button();
            this.gpbReceita = new System.Windows.Forms.GroupBox();
            this.lblObrReceita = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.mskReceita = new System.Windows.Forms.MaskedTextBox();
            this.lblReceita = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.cbxPerguntaIRRF_ISS = new System.Windows.Forms.ComboBox();
            this.btnReceita = new System.Windows.Forms.Button();
            this.gpbInfoBancarias = new System.Windows.Forms.GroupBox();
            this.mskCnpjRetencao = new System.Windows.Forms.MaskedTextBox();
            this.lblCnpjRetencao = new System.Windows.Forms.Label();
            this.btnCnpjRetencao = new System.Windows.Forms.Button();
            this.label34 = new System.Windows.Forms.Label();
            this.lblAgencia = new System.Windows.Forms.Label();
            this.mskConta = new System.Windows.Forms.MaskedTextBox();
            this.lbConta = new System.Windows.Forms.Label();
            this.btnConta = new System.Windows.Forms.Button();
            this.mskBanco = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.mskAgencia = new System.Windows.Forms.MaskedTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnListBanco = new System.Windows.Forms.Button();
            this.lblBanco = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblContaSuperior = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.mskCodigoTC = new System.Windows.Forms.MaskedTextBox();
            this.lbCodigoTC = new System.Windows.Forms.Label();
            this.btnListCodigoTC = new System.Windows.Forms.Button();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.mskCodigo = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.cd_ContaContabil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_ContaContabil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_contaSuperior = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_sequencialTC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_contaSupeior = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_contaTC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.gpbReceita.SuspendLayout();
            this.gpbInfoBancarias.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(707, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(623, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Retenção";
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
            this.toolStrip.Size = new System.Drawing.Size(707, 25);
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
            this.statusStrip.BackColor = System.Drawing.SystemColors.Control;
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 377);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(707, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(625, 19);
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Mensagem";
            // 
            // tsContador
            // 
            this.tsContador.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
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
            this.paginas.Size = new System.Drawing.Size(707, 322);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.mskContaSuperior);
            this.tabCadastro.Controls.Add(this.btnContaSuperior);
            this.tabCadastro.Controls.Add(this.gpbReceita);
            this.tabCadastro.Controls.Add(this.gpbInfoBancarias);
            this.tabCadastro.Controls.Add(this.label3);
            this.tabCadastro.Controls.Add(this.lblContaSuperior);
            this.tabCadastro.Controls.Add(this.label1);
            this.tabCadastro.Controls.Add(this.label26);
            this.tabCadastro.Controls.Add(this.label33);
            this.tabCadastro.Controls.Add(this.label31);
            this.tabCadastro.Controls.Add(this.mskCodigoTC);
            this.tabCadastro.Controls.Add(this.lbCodigoTC);
            this.tabCadastro.Controls.Add(this.btnListCodigoTC);
            this.tabCadastro.Controls.Add(this.txtNome);
            this.tabCadastro.Controls.Add(this.label8);
            this.tabCadastro.Controls.Add(this.label9);
            this.tabCadastro.Controls.Add(this.mskCodigo);
            this.tabCadastro.Controls.Add(this.label2);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(699, 293);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // mskContaSuperior
            // 
            this.mskContaSuperior.HidePromptOnLeave = true;
            this.mskContaSuperior.Location = new System.Drawing.Point(72, 60);
            this.mskContaSuperior.Mask = "00000000000000000000";
            this.mskContaSuperior.Name = "mskContaSuperior";
            this.mskContaSuperior.PromptChar = ' ';
            this.mskContaSuperior.Size = new System.Drawing.Size(107, 20);
            this.mskContaSuperior.TabIndex = 2;
            this.mskContaSuperior.Tag = "Conta Superior";
            this.mskContaSuperior.TextChanged += new System.EventHandler(this.mskContaSuperior_TextChanged);
            this.mskContaSuperior.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNome_KeyDown);
            // 
            // btnContaSuperior
            // 
            this.btnContaSuperior.AutoSize = true;
            this.btnContaSuperior.Image = global::Contabilis.Properties.Resources.btnList;
            this.btnContaSuperior.Location = new System.Drawing.Point(178, 59);
            this.btnContaSuperior.Name = "btnContaSuperior";
            this.btnContaSuperior.Size = new System.Drawing.Size(23, 22);
            this.btnContaSuperior.TabIndex = 3;
            this.btnContaSuperior.TabStop = false;
            this.btnContaSuperior.UseVisualStyleBackColor = true;
            this.btnContaSuperior.Click += new System.EventHandler(this.btnContaSuperior_Click);
            // 
            // gpbReceita
            // 
            this.gpbReceita.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpbReceita.Controls.Add(this.lblObrReceita);
            this.gpbReceita.Controls.Add(this.label12);
            this.gpbReceita.Controls.Add(this.mskReceita);
            this.gpbReceita.Controls.Add(this.lblReceita);
            this.gpbReceita.Controls.Add(this.label13);
            this.gpbReceita.Controls.Add(this.cbxPerguntaIRRF_ISS);
            this.gpbReceita.Controls.Add(this.btnReceita);
            this.gpbReceita.Location = new System.Drawing.Point(10, 123);
            this.gpbReceita.Name = "gpbReceita";
            this.gpbReceita.Size = new System.Drawing.Size(300, 125);
            this.gpbReceita.TabIndex = 6;
            this.gpbReceita.TabStop = false;
            this.gpbReceita.Text = "Essa retenção gera?";
            // 
            // lblObrReceita
            // 
            this.lblObrReceita.AutoSize = true;
            this.lblObrReceita.ForeColor = System.Drawing.Color.Navy;
            this.lblObrReceita.Location = new System.Drawing.Point(165, 68);
            this.lblObrReceita.Name = "lblObrReceita";
            this.lblObrReceita.Size = new System.Drawing.Size(17, 13);
            this.lblObrReceita.TabIndex = 125;
            this.lblObrReceita.Text = "(*)";
            this.lblObrReceita.Visible = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(5, 30);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(110, 13);
            this.label12.TabIndex = 58;
            this.label12.Text = "Receita Orçamentária";
            // 
            // mskReceita
            // 
            this.mskReceita.HidePromptOnLeave = true;
            this.mskReceita.Location = new System.Drawing.Point(51, 64);
            this.mskReceita.Mask = "9999999999";
            this.mskReceita.Name = "mskReceita";
            this.mskReceita.PromptChar = ' ';
            this.mskReceita.Size = new System.Drawing.Size(89, 20);
            this.mskReceita.TabIndex = 0;
            this.mskReceita.Tag = "";
            this.mskReceita.TextChanged += new System.EventHandler(this.mskReceita_TextChanged);
            this.mskReceita.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNome_KeyDown);
            // 
            // lblReceita
            // 
            this.lblReceita.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblReceita.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReceita.Location = new System.Drawing.Point(8, 91);
            this.lblReceita.Name = "lblReceita";
            this.lblReceita.Size = new System.Drawing.Size(286, 31);
            this.lblReceita.TabIndex = 57;
            this.lblReceita.Tag = "*";
            this.lblReceita.Text = "Listagem Padrão";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(5, 68);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(44, 13);
            this.label13.TabIndex = 55;
            this.label13.Text = "Receita";
            // 
            // cbxPerguntaIRRF_ISS
            // 
            this.cbxPerguntaIRRF_ISS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPerguntaIRRF_ISS.FormattingEnabled = true;
            this.cbxPerguntaIRRF_ISS.Items.AddRange(new object[] {
            "Não",
            "Sim"});
            this.cbxPerguntaIRRF_ISS.Location = new System.Drawing.Point(120, 26);
            this.cbxPerguntaIRRF_ISS.Name = "cbxPerguntaIRRF_ISS";
            this.cbxPerguntaIRRF_ISS.Size = new System.Drawing.Size(88, 21);
            this.cbxPerguntaIRRF_ISS.TabIndex = 5;
            this.cbxPerguntaIRRF_ISS.SelectedIndexChanged += new System.EventHandler(this.cbxPerguntaIRRF_ISS_SelectedIndexChanged);
            this.cbxPerguntaIRRF_ISS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNome_KeyDown);
            // 
            // btnReceita
            // 
            this.btnReceita.AutoSize = true;
            this.btnReceita.Image = global::Contabilis.Properties.Resources.btnList;
            this.btnReceita.Location = new System.Drawing.Point(139, 63);
            this.btnReceita.Name = "btnReceita";
            this.btnReceita.Size = new System.Drawing.Size(23, 22);
            this.btnReceita.TabIndex = 56;
            this.btnReceita.TabStop = false;
            this.btnReceita.UseVisualStyleBackColor = true;
            this.btnReceita.Click += new System.EventHandler(this.btnReceita_Click);
            // 
            // gpbInfoBancarias
            // 
            this.gpbInfoBancarias.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gpbInfoBancarias.Controls.Add(this.mskCnpjRetencao);
            this.gpbInfoBancarias.Controls.Add(this.lblCnpjRetencao);
            this.gpbInfoBancarias.Controls.Add(this.btnCnpjRetencao);
            this.gpbInfoBancarias.Controls.Add(this.label34);
            this.gpbInfoBancarias.Controls.Add(this.lblAgencia);
            this.gpbInfoBancarias.Controls.Add(this.mskConta);
            this.gpbInfoBancarias.Controls.Add(this.lbConta);
            this.gpbInfoBancarias.Controls.Add(this.btnConta);
            this.gpbInfoBancarias.Controls.Add(this.mskBanco);
            this.gpbInfoBancarias.Controls.Add(this.label5);
            this.gpbInfoBancarias.Controls.Add(this.label11);
            this.gpbInfoBancarias.Controls.Add(this.mskAgencia);
            this.gpbInfoBancarias.Controls.Add(this.label10);
            this.gpbInfoBancarias.Controls.Add(this.label4);
            this.gpbInfoBancarias.Controls.Add(this.btnListBanco);
            this.gpbInfoBancarias.Controls.Add(this.lblBanco);
            this.gpbInfoBancarias.Enabled = false;
            this.gpbInfoBancarias.Location = new System.Drawing.Point(316, 123);
            this.gpbInfoBancarias.Name = "gpbInfoBancarias";
            this.gpbInfoBancarias.Size = new System.Drawing.Size(370, 125);
            this.gpbInfoBancarias.TabIndex = 4;
            this.gpbInfoBancarias.TabStop = false;
            this.gpbInfoBancarias.Text = "Informações Bancárias";
            // 
            // mskCnpjRetencao
            // 
            this.mskCnpjRetencao.HidePromptOnLeave = true;
            this.mskCnpjRetencao.Location = new System.Drawing.Point(54, 22);
            this.mskCnpjRetencao.Mask = "99,999,999/9999-99";
            this.mskCnpjRetencao.Name = "mskCnpjRetencao";
            this.mskCnpjRetencao.PromptChar = ' ';
            this.mskCnpjRetencao.Size = new System.Drawing.Size(107, 20);
            this.mskCnpjRetencao.TabIndex = 0;
            this.mskCnpjRetencao.Tag = "";
            this.mskCnpjRetencao.TextChanged += new System.EventHandler(this.mskCnpjRetencao_TextChanged);
            this.mskCnpjRetencao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNome_KeyDown);
            // 
            // lblCnpjRetencao
            // 
            this.lblCnpjRetencao.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCnpjRetencao.Location = new System.Drawing.Point(203, 24);
            this.lblCnpjRetencao.Name = "lblCnpjRetencao";
            this.lblCnpjRetencao.Size = new System.Drawing.Size(161, 27);
            this.lblCnpjRetencao.TabIndex = 129;
            this.lblCnpjRetencao.Tag = "*";
            this.lblCnpjRetencao.Text = "Listagem Padrão";
            // 
            // btnCnpjRetencao
            // 
            this.btnCnpjRetencao.AutoSize = true;
            this.btnCnpjRetencao.Image = global::Contabilis.Properties.Resources.btnList;
            this.btnCnpjRetencao.Location = new System.Drawing.Point(160, 21);
            this.btnCnpjRetencao.Name = "btnCnpjRetencao";
            this.btnCnpjRetencao.Size = new System.Drawing.Size(23, 22);
            this.btnCnpjRetencao.TabIndex = 128;
            this.btnCnpjRetencao.TabStop = false;
            this.btnCnpjRetencao.UseVisualStyleBackColor = true;
            this.btnCnpjRetencao.Click += new System.EventHandler(this.btnCnpjRetencao_Click);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.ForeColor = System.Drawing.Color.Navy;
            this.label34.Location = new System.Drawing.Point(186, 25);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(17, 13);
            this.label34.TabIndex = 127;
            this.label34.Text = "(*)";
            // 
            // lblAgencia
            // 
            this.lblAgencia.AutoSize = true;
            this.lblAgencia.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAgencia.Location = new System.Drawing.Point(172, 78);
            this.lblAgencia.Name = "lblAgencia";
            this.lblAgencia.Size = new System.Drawing.Size(74, 12);
            this.lblAgencia.TabIndex = 126;
            this.lblAgencia.Tag = "*";
            this.lblAgencia.Text = "Listagem Padrão";
            // 
            // mskConta
            // 
            this.mskConta.HidePromptOnLeave = true;
            this.mskConta.Location = new System.Drawing.Point(54, 100);
            this.mskConta.Name = "mskConta";
            this.mskConta.PromptChar = ' ';
            this.mskConta.Size = new System.Drawing.Size(81, 20);
            this.mskConta.TabIndex = 3;
            this.mskConta.Tag = "";
            this.mskConta.TextChanged += new System.EventHandler(this.mskConta_TextChanged);
            this.mskConta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNome_KeyDown);
            // 
            // lbConta
            // 
            this.lbConta.AutoSize = true;
            this.lbConta.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbConta.Location = new System.Drawing.Point(172, 104);
            this.lbConta.Name = "lbConta";
            this.lbConta.Size = new System.Drawing.Size(74, 12);
            this.lbConta.TabIndex = 125;
            this.lbConta.Tag = "*";
            this.lbConta.Text = "Listagem Padrão";
            // 
            // btnConta
            // 
            this.btnConta.AutoSize = true;
            this.btnConta.Image = global::Contabilis.Properties.Resources.btnList;
            this.btnConta.Location = new System.Drawing.Point(134, 99);
            this.btnConta.Name = "btnConta";
            this.btnConta.Size = new System.Drawing.Size(23, 22);
            this.btnConta.TabIndex = 56;
            this.btnConta.TabStop = false;
            this.btnConta.UseVisualStyleBackColor = true;
            this.btnConta.Visible = false;
            this.btnConta.Click += new System.EventHandler(this.btnConta_Click);
            // 
            // mskBanco
            // 
            this.mskBanco.HidePromptOnLeave = true;
            this.mskBanco.Location = new System.Drawing.Point(54, 48);
            this.mskBanco.Mask = "999";
            this.mskBanco.Name = "mskBanco";
            this.mskBanco.PromptChar = ' ';
            this.mskBanco.Size = new System.Drawing.Size(81, 20);
            this.mskBanco.TabIndex = 1;
            this.mskBanco.Tag = "";
            this.mskBanco.TextChanged += new System.EventHandler(this.mskBanco_TextChanged);
            this.mskBanco.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNome_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(19, 26);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(34, 13);
            this.label5.TabIndex = 55;
            this.label5.Text = "CNPJ";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(7, 77);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(46, 13);
            this.label11.TabIndex = 53;
            this.label11.Text = "Agência";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskAgencia
            // 
            this.mskAgencia.HidePromptOnLeave = true;
            this.mskAgencia.Location = new System.Drawing.Point(54, 74);
            this.mskAgencia.Mask = "999999";
            this.mskAgencia.Name = "mskAgencia";
            this.mskAgencia.PromptChar = ' ';
            this.mskAgencia.Size = new System.Drawing.Size(81, 20);
            this.mskAgencia.TabIndex = 2;
            this.mskAgencia.Tag = "";
            this.mskAgencia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNome_KeyDown);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 104);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(50, 13);
            this.label10.TabIndex = 49;
            this.label10.Text = "Nº Conta";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 51);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 13);
            this.label4.TabIndex = 23;
            this.label4.Text = "Banco";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnListBanco
            // 
            this.btnListBanco.AutoSize = true;
            this.btnListBanco.Image = global::Contabilis.Properties.Resources.btnList;
            this.btnListBanco.Location = new System.Drawing.Point(134, 47);
            this.btnListBanco.Name = "btnListBanco";
            this.btnListBanco.Size = new System.Drawing.Size(23, 22);
            this.btnListBanco.TabIndex = 1;
            this.btnListBanco.TabStop = false;
            this.btnListBanco.UseVisualStyleBackColor = true;
            this.btnListBanco.Click += new System.EventHandler(this.btnListBanco_Click);
            // 
            // lblBanco
            // 
            this.lblBanco.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBanco.Location = new System.Drawing.Point(172, 51);
            this.lblBanco.Name = "lblBanco";
            this.lblBanco.Size = new System.Drawing.Size(178, 30);
            this.lblBanco.TabIndex = 27;
            this.lblBanco.Tag = "*";
            this.lblBanco.Text = "Listagem Padrão";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(542, 277);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(139, 13);
            this.label3.TabIndex = 124;
            this.label3.Text = "(*) Para campos obrigatórios";
            // 
            // lblContaSuperior
            // 
            this.lblContaSuperior.AutoSize = true;
            this.lblContaSuperior.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContaSuperior.Location = new System.Drawing.Point(217, 64);
            this.lblContaSuperior.Name = "lblContaSuperior";
            this.lblContaSuperior.Size = new System.Drawing.Size(74, 12);
            this.lblContaSuperior.TabIndex = 122;
            this.lblContaSuperior.Tag = "*";
            this.lblContaSuperior.Text = "Listagem Padrão";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 121;
            this.label1.Text = "C. Superior";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ForeColor = System.Drawing.Color.Navy;
            this.label26.Location = new System.Drawing.Point(201, 64);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(17, 13);
            this.label26.TabIndex = 120;
            this.label26.Text = "(*)";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(12, 91);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(57, 13);
            this.label33.TabIndex = 116;
            this.label33.Text = "Código TC";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ForeColor = System.Drawing.Color.Navy;
            this.label31.Location = new System.Drawing.Point(201, 91);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(17, 13);
            this.label31.TabIndex = 117;
            this.label31.Text = "(*)";
            // 
            // mskCodigoTC
            // 
            this.mskCodigoTC.HidePromptOnLeave = true;
            this.mskCodigoTC.Location = new System.Drawing.Point(72, 87);
            this.mskCodigoTC.Mask = "00000000000000000000";
            this.mskCodigoTC.Name = "mskCodigoTC";
            this.mskCodigoTC.PromptChar = ' ';
            this.mskCodigoTC.Size = new System.Drawing.Size(107, 20);
            this.mskCodigoTC.TabIndex = 3;
            this.mskCodigoTC.Tag = "Código TC";
            this.mskCodigoTC.TextChanged += new System.EventHandler(this.mskCodigoTC_TextChanged);
            this.mskCodigoTC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNome_KeyDown);
            this.mskCodigoTC.Leave += new System.EventHandler(this.mskCodigoTC_Leave);
            // 
            // lbCodigoTC
            // 
            this.lbCodigoTC.AutoSize = true;
            this.lbCodigoTC.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCodigoTC.Location = new System.Drawing.Point(217, 90);
            this.lbCodigoTC.Name = "lbCodigoTC";
            this.lbCodigoTC.Size = new System.Drawing.Size(74, 12);
            this.lbCodigoTC.TabIndex = 119;
            this.lbCodigoTC.Tag = "*";
            this.lbCodigoTC.Text = "Listagem Padrão";
            // 
            // btnListCodigoTC
            // 
            this.btnListCodigoTC.AutoSize = true;
            this.btnListCodigoTC.Image = global::Contabilis.Properties.Resources.btnList;
            this.btnListCodigoTC.Location = new System.Drawing.Point(178, 86);
            this.btnListCodigoTC.Name = "btnListCodigoTC";
            this.btnListCodigoTC.Size = new System.Drawing.Size(23, 22);
            this.btnListCodigoTC.TabIndex = 5;
            this.btnListCodigoTC.TabStop = false;
            this.btnListCodigoTC.UseVisualStyleBackColor = true;
            this.btnListCodigoTC.Click += new System.EventHandler(this.btnListCodigoTC_Click);
            // 
            // txtNome
            // 
            this.txtNome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNome.Location = new System.Drawing.Point(72, 34);
            this.txtNome.MaxLength = 180;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(586, 20);
            this.txtNome.TabIndex = 1;
            this.txtNome.Tag = "Nome";
            this.txtNome.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNome_KeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(34, 37);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 13);
            this.label8.TabIndex = 110;
            this.label8.Text = "Nome";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(664, 37);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 13);
            this.label9.TabIndex = 115;
            this.label9.Text = "(*)";
            // 
            // mskCodigo
            // 
            this.mskCodigo.HidePromptOnLeave = true;
            this.mskCodigo.Location = new System.Drawing.Point(72, 9);
            this.mskCodigo.Mask = "99999999999999999999";
            this.mskCodigo.Name = "mskCodigo";
            this.mskCodigo.PromptChar = ' ';
            this.mskCodigo.ReadOnly = true;
            this.mskCodigo.Size = new System.Drawing.Size(107, 20);
            this.mskCodigo.TabIndex = 0;
            this.mskCodigo.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(29, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 111;
            this.label2.Text = "Código";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(699, 293);
            this.tabConsulta.TabIndex = 1;
            this.tabConsulta.Text = "Consulta";
            // 
            // gridConsulta
            // 
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.gridConsulta.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConsulta.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cd_ContaContabil,
            this.TargetException,
            this.nm_ContaContabil,
            this.cd_contaSuperior,
            this.nu_sequencialTC,
            this.nm_contaSupeior,
            this.nm_contaTC});
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.Size = new System.Drawing.Size(693, 244);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // cd_ContaContabil
            // 
            this.cd_ContaContabil.DataPropertyName = "cd_ContaContabil";
            this.cd_ContaContabil.FillWeight = 87.60854F;
            this.cd_ContaContabil.HeaderText = "Conta Contábil";
            this.cd_ContaContabil.Name = "cd_ContaContabil";
            this.cd_ContaContabil.ReadOnly = true;
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "nm_ContaContabil";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.Visible = false;
            // 
            // nm_ContaContabil
            // 
            this.nm_ContaContabil.DataPropertyName = "nm_ContaContabil";
            this.nm_ContaContabil.FillWeight = 252.6096F;
            this.nm_ContaContabil.HeaderText = "Retenção";
            this.nm_ContaContabil.Name = "nm_ContaContabil";
            this.nm_ContaContabil.ReadOnly = true;
            // 
            // cd_contaSuperior
            // 
            this.cd_contaSuperior.DataPropertyName = "cd_contaSuperior";
            this.cd_contaSuperior.FillWeight = 92.16585F;
            this.cd_contaSuperior.HeaderText = "Conta Superior";
            this.cd_contaSuperior.Name = "cd_contaSuperior";
            this.cd_contaSuperior.ReadOnly = true;
            // 
            // nu_sequencialTC
            // 
            this.nu_sequencialTC.DataPropertyName = "nu_sequencialTC";
            this.nu_sequencialTC.FillWeight = 71.96801F;
            this.nu_sequencialTC.HeaderText = "Codigo TC";
            this.nu_sequencialTC.Name = "nu_sequencialTC";
            this.nu_sequencialTC.ReadOnly = true;
            // 
            // nm_contaSupeior
            // 
            this.nm_contaSupeior.DataPropertyName = "nm_contaSupeior";
            this.nm_contaSupeior.HeaderText = "nm_contaSupeior";
            this.nm_contaSupeior.Name = "nm_contaSupeior";
            this.nm_contaSupeior.Visible = false;
            // 
            // nm_contaTC
            // 
            this.nm_contaTC.DataPropertyName = "nm_contaTC";
            this.nm_contaTC.HeaderText = "nm_contaTC";
            this.nm_contaTC.Name = "nm_contaTC";
            this.nm_contaTC.Visible = false;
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
            this.panel1.Size = new System.Drawing.Size(693, 43);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(91, 14);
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
            this.btnRetornar.Location = new System.Drawing.Point(529, 7);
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
            this.btnBuscar.Location = new System.Drawing.Point(450, 7);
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
            this.txtBuscar.Location = new System.Drawing.Point(218, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(222, 20);
            this.txtBuscar.TabIndex = 3;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // frmCadRetencao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(707, 401);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadRetencao";
            this.ShowInTaskbar = false;
            this.Tag = "Close";
            this.Text = "Retenção";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadastro_FormClosing);
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.paginas.ResumeLayout(false);
            this.tabCadastro.ResumeLayout(false);
            this.tabCadastro.PerformLayout();
            this.gpbReceita.ResumeLayout(false);
            this.gpbReceita.PerformLayout();
            this.gpbInfoBancarias.ResumeLayout(false);
            this.gpbInfoBancarias.PerformLayout();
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
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.Button btnContaSuperior;
        private System.Windows.Forms.Label lblContaSuperior;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.MaskedTextBox mskContaSuperior;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.MaskedTextBox mskCodigoTC;
        private System.Windows.Forms.Label lbCodigoTC;
        private System.Windows.Forms.Button btnListCodigoTC;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.MaskedTextBox mskCodigo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox gpbInfoBancarias;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnListBanco;
        private System.Windows.Forms.Label lblBanco;
        private System.Windows.Forms.MaskedTextBox mskBanco;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.MaskedTextBox mskAgencia;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.MaskedTextBox mskConta;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.MaskedTextBox mskCnpjRetencao;
        private System.Windows.Forms.ComboBox cbxPerguntaIRRF_ISS;
        private System.Windows.Forms.GroupBox gpbReceita;
        private System.Windows.Forms.MaskedTextBox mskReceita;
        private System.Windows.Forms.Label lblReceita;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button btnReceita;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btnConta;
        private System.Windows.Forms.Label lblAgencia;
        private System.Windows.Forms.Label lbConta;
        private System.Windows.Forms.Label lblObrReceita;
        private System.Windows.Forms.Label lblCnpjRetencao;
        private System.Windows.Forms.Button btnCnpjRetencao;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_ContaContabil;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_ContaContabil;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_contaSuperior;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_sequencialTC;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_contaSupeior;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_contaTC;
    }
}
