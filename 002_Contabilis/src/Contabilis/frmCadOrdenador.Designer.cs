namespace Contabilis
{
    partial class frmCadOrdenador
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadOrdenador));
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
            this.paginasResponsavelSd = new System.Windows.Forms.TabControl();
            this.tabItensUnidOrcamentaria = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkTodasUnidades = new System.Windows.Forms.CheckBox();
            this.chkUnidadesOrcamentarias = new System.Windows.Forms.CheckedListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkTodosOrgaos = new System.Windows.Forms.CheckBox();
            this.chkOrgaos = new System.Windows.Forms.CheckedListBox();
            this.panelCampos = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnImagem = new System.Windows.Forms.ToolStripButton();
            this.btnExcluirFoto = new System.Windows.Forms.ToolStripButton();
            this.picAssinatura = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.mskMatricula = new System.Windows.Forms.MaskedTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.chkResponsavelSd = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.mskFimGestao = new _ixvivex.Tauro.Components.MaskDate();
            this.label34 = new System.Windows.Forms.Label();
            this.cbbTipo = new System.Windows.Forms.ComboBox();
            this.btnOrdenador = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.lblOrdenador = new System.Windows.Forms.Label();
            this.mskInicioGestao = new _ixvivex.Tauro.Components.MaskDate();
            this.mskOrdenador = new System.Windows.Forms.MaskedTextBox();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.nu_cpfFunc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_matricula = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_funcionario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_tipoResponsavel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.paginasResponsavelSd.SuspendLayout();
            this.tabItensUnidOrcamentaria.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panelCampos.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAssinatura)).BeginInit();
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
            this.pnTopo.Size = new System.Drawing.Size(654, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(365, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(284, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Ordenador de Despesa/Responsável";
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
            this.toolStrip.Size = new System.Drawing.Size(654, 25);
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
            this.statusStrip.Location = new System.Drawing.Point(0, 458);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(654, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(572, 19);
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
            this.paginas.Size = new System.Drawing.Size(654, 403);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.paginasResponsavelSd);
            this.tabCadastro.Controls.Add(this.panelCampos);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(646, 374);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // paginasResponsavelSd
            // 
            this.paginasResponsavelSd.Controls.Add(this.tabItensUnidOrcamentaria);
            this.paginasResponsavelSd.Dock = System.Windows.Forms.DockStyle.Top;
            this.paginasResponsavelSd.Location = new System.Drawing.Point(3, 147);
            this.paginasResponsavelSd.Name = "paginasResponsavelSd";
            this.paginasResponsavelSd.SelectedIndex = 0;
            this.paginasResponsavelSd.Size = new System.Drawing.Size(640, 234);
            this.paginasResponsavelSd.TabIndex = 97;
            // 
            // tabItensUnidOrcamentaria
            // 
            this.tabItensUnidOrcamentaria.BackColor = System.Drawing.SystemColors.Control;
            this.tabItensUnidOrcamentaria.Controls.Add(this.groupBox2);
            this.tabItensUnidOrcamentaria.Controls.Add(this.groupBox1);
            this.tabItensUnidOrcamentaria.Location = new System.Drawing.Point(4, 22);
            this.tabItensUnidOrcamentaria.Name = "tabItensUnidOrcamentaria";
            this.tabItensUnidOrcamentaria.Padding = new System.Windows.Forms.Padding(3);
            this.tabItensUnidOrcamentaria.Size = new System.Drawing.Size(632, 208);
            this.tabItensUnidOrcamentaria.TabIndex = 0;
            this.tabItensUnidOrcamentaria.Text = "Responsável SD";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.chkTodasUnidades);
            this.groupBox2.Controls.Add(this.chkUnidadesOrcamentarias);
            this.groupBox2.Location = new System.Drawing.Point(312, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(315, 200);
            this.groupBox2.TabIndex = 99;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Unidade Orçamentária";
            // 
            // chkTodasUnidades
            // 
            this.chkTodasUnidades.AutoSize = true;
            this.chkTodasUnidades.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkTodasUnidades.Location = new System.Drawing.Point(207, 170);
            this.chkTodasUnidades.Name = "chkTodasUnidades";
            this.chkTodasUnidades.Size = new System.Drawing.Size(105, 27);
            this.chkTodasUnidades.TabIndex = 97;
            this.chkTodasUnidades.Text = "Selecionar todas";
            this.chkTodasUnidades.UseVisualStyleBackColor = true;
            this.chkTodasUnidades.CheckedChanged += new System.EventHandler(this.chkTodasUnidades_CheckedChanged);
            // 
            // chkUnidadesOrcamentarias
            // 
            this.chkUnidadesOrcamentarias.CheckOnClick = true;
            this.chkUnidadesOrcamentarias.ColumnWidth = 300;
            this.chkUnidadesOrcamentarias.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkUnidadesOrcamentarias.FormattingEnabled = true;
            this.chkUnidadesOrcamentarias.Location = new System.Drawing.Point(3, 16);
            this.chkUnidadesOrcamentarias.Name = "chkUnidadesOrcamentarias";
            this.chkUnidadesOrcamentarias.Size = new System.Drawing.Size(309, 154);
            this.chkUnidadesOrcamentarias.TabIndex = 96;
            this.chkUnidadesOrcamentarias.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chkUnidadesOrcamentarias_ItemCheck);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.Controls.Add(this.chkTodosOrgaos);
            this.groupBox1.Controls.Add(this.chkOrgaos);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(304, 199);
            this.groupBox1.TabIndex = 98;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Órgão";
            // 
            // chkTodosOrgaos
            // 
            this.chkTodosOrgaos.AutoSize = true;
            this.chkTodosOrgaos.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkTodosOrgaos.Location = new System.Drawing.Point(196, 170);
            this.chkTodosOrgaos.Name = "chkTodosOrgaos";
            this.chkTodosOrgaos.Size = new System.Drawing.Size(105, 26);
            this.chkTodosOrgaos.TabIndex = 97;
            this.chkTodosOrgaos.Text = "Selecionar todos";
            this.chkTodosOrgaos.UseVisualStyleBackColor = true;
            this.chkTodosOrgaos.CheckedChanged += new System.EventHandler(this.chkTodosOrgaos_CheckedChanged);
            // 
            // chkOrgaos
            // 
            this.chkOrgaos.CheckOnClick = true;
            this.chkOrgaos.ColumnWidth = 300;
            this.chkOrgaos.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkOrgaos.FormattingEnabled = true;
            this.chkOrgaos.Location = new System.Drawing.Point(3, 16);
            this.chkOrgaos.Name = "chkOrgaos";
            this.chkOrgaos.Size = new System.Drawing.Size(298, 154);
            this.chkOrgaos.TabIndex = 96;
            this.chkOrgaos.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chkOrgaos_ItemCheck);
            this.chkOrgaos.Click += new System.EventHandler(this.chkOrgaos_Click);
            this.chkOrgaos.SelectedIndexChanged += new System.EventHandler(this.chkOrgaos_SelectedIndexChanged);
            // 
            // panelCampos
            // 
            this.panelCampos.Controls.Add(this.toolStrip1);
            this.panelCampos.Controls.Add(this.picAssinatura);
            this.panelCampos.Controls.Add(this.label9);
            this.panelCampos.Controls.Add(this.mskMatricula);
            this.panelCampos.Controls.Add(this.label11);
            this.panelCampos.Controls.Add(this.label3);
            this.panelCampos.Controls.Add(this.label8);
            this.panelCampos.Controls.Add(this.chkResponsavelSd);
            this.panelCampos.Controls.Add(this.label4);
            this.panelCampos.Controls.Add(this.label10);
            this.panelCampos.Controls.Add(this.label1);
            this.panelCampos.Controls.Add(this.mskFimGestao);
            this.panelCampos.Controls.Add(this.label34);
            this.panelCampos.Controls.Add(this.cbbTipo);
            this.panelCampos.Controls.Add(this.btnOrdenador);
            this.panelCampos.Controls.Add(this.label2);
            this.panelCampos.Controls.Add(this.lblOrdenador);
            this.panelCampos.Controls.Add(this.mskInicioGestao);
            this.panelCampos.Controls.Add(this.mskOrdenador);
            this.panelCampos.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCampos.Location = new System.Drawing.Point(3, 3);
            this.panelCampos.Name = "panelCampos";
            this.panelCampos.Size = new System.Drawing.Size(640, 144);
            this.panelCampos.TabIndex = 96;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnImagem,
            this.btnExcluirFoto});
            this.toolStrip1.Location = new System.Drawing.Point(206, 110);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(49, 25);
            this.toolStrip1.TabIndex = 110;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnImagem
            // 
            this.btnImagem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnImagem.Image = global::Contabilis.Properties.Resources.icoAnexo;
            this.btnImagem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImagem.Name = "btnImagem";
            this.btnImagem.Size = new System.Drawing.Size(23, 22);
            this.btnImagem.Text = "Incluir";
            this.btnImagem.Click += new System.EventHandler(this.btnImagem_Click);
            // 
            // btnExcluirFoto
            // 
            this.btnExcluirFoto.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExcluirFoto.Image = global::Contabilis.Properties.Resources.IcoExcluirFt;
            this.btnExcluirFoto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExcluirFoto.Name = "btnExcluirFoto";
            this.btnExcluirFoto.Size = new System.Drawing.Size(23, 22);
            this.btnExcluirFoto.Text = "Excluir";
            this.btnExcluirFoto.Click += new System.EventHandler(this.btnExcluirFoto_Click);
            // 
            // picAssinatura
            // 
            this.picAssinatura.BackColor = System.Drawing.Color.White;
            this.picAssinatura.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picAssinatura.Location = new System.Drawing.Point(42, 62);
            this.picAssinatura.Name = "picAssinatura";
            this.picAssinatura.Size = new System.Drawing.Size(162, 76);
            this.picAssinatura.TabIndex = 109;
            this.picAssinatura.TabStop = false;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(469, 11);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(52, 13);
            this.label9.TabIndex = 89;
            this.label9.Text = "Matrícula";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskMatricula
            // 
            this.mskMatricula.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskMatricula.HidePromptOnLeave = true;
            this.mskMatricula.Location = new System.Drawing.Point(523, 8);
            this.mskMatricula.Name = "mskMatricula";
            this.mskMatricula.PromptChar = ' ';
            this.mskMatricula.ReadOnly = true;
            this.mskMatricula.Size = new System.Drawing.Size(94, 20);
            this.mskMatricula.TabIndex = 88;
            this.mskMatricula.TabStop = false;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(460, 71);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(60, 13);
            this.label11.TabIndex = 86;
            this.label11.Text = "Fim Gestão";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(496, 122);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(139, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "(*) Para campos obrigatórios";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(449, 40);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(71, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "Início Gestão";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkResponsavelSd
            // 
            this.chkResponsavelSd.AutoSize = true;
            this.chkResponsavelSd.Location = new System.Drawing.Point(292, 38);
            this.chkResponsavelSd.Name = "chkResponsavelSd";
            this.chkResponsavelSd.Size = new System.Drawing.Size(124, 17);
            this.chkResponsavelSd.TabIndex = 2;
            this.chkResponsavelSd.Text = "Responsável por SD";
            this.chkResponsavelSd.UseVisualStyleBackColor = true;
            this.chkResponsavelSd.Visible = false;
            this.chkResponsavelSd.CheckedChanged += new System.EventHandler(this.chkResponsavelSd_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(28, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Tipo";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(617, 40);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(17, 13);
            this.label10.TabIndex = 87;
            this.label10.Text = "(*)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(27, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "CPF";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskFimGestao
            // 
            this.mskFimGestao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskFimGestao.BackColor = System.Drawing.Color.Transparent;
            this.mskFimGestao.Location = new System.Drawing.Point(523, 68);
            this.mskFimGestao.Name = "mskFimGestao";
            this.mskFimGestao.ReadOnly = false;
            this.mskFimGestao.Size = new System.Drawing.Size(94, 21);
            this.mskFimGestao.TabIndex = 4;
            this.mskFimGestao.ValidaFeriado = false;
            this.mskFimGestao.VisibleCalendar = false;
            this.mskFimGestao.Load += new System.EventHandler(this.mskFimGestao_Load);
            this.mskFimGestao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskOrdenador_KeyDown);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.ForeColor = System.Drawing.Color.Navy;
            this.label34.Location = new System.Drawing.Point(154, 12);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(17, 13);
            this.label34.TabIndex = 81;
            this.label34.Text = "(*)";
            // 
            // cbbTipo
            // 
            this.cbbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipo.FormattingEnabled = true;
            this.cbbTipo.Location = new System.Drawing.Point(41, 36);
            this.cbbTipo.Name = "cbbTipo";
            this.cbbTipo.Size = new System.Drawing.Size(211, 21);
            this.cbbTipo.TabIndex = 1;
            this.cbbTipo.Tag = "Tipo";
            this.cbbTipo.SelectedIndexChanged += new System.EventHandler(this.cbbTipo_SelectedIndexChanged);
            this.cbbTipo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskOrdenador_KeyDown);
            // 
            // btnOrdenador
            // 
            this.btnOrdenador.AutoSize = true;
            this.btnOrdenador.Image = global::Contabilis.Properties.Resources.btnList;
            this.btnOrdenador.Location = new System.Drawing.Point(130, 7);
            this.btnOrdenador.Name = "btnOrdenador";
            this.btnOrdenador.Size = new System.Drawing.Size(23, 23);
            this.btnOrdenador.TabIndex = 82;
            this.btnOrdenador.TabStop = false;
            this.btnOrdenador.UseVisualStyleBackColor = true;
            this.btnOrdenador.Click += new System.EventHandler(this.btnFornecedor_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(255, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 13);
            this.label2.TabIndex = 85;
            this.label2.Text = "(*)";
            // 
            // lblOrdenador
            // 
            this.lblOrdenador.AutoSize = true;
            this.lblOrdenador.Location = new System.Drawing.Point(173, 12);
            this.lblOrdenador.Name = "lblOrdenador";
            this.lblOrdenador.Size = new System.Drawing.Size(86, 13);
            this.lblOrdenador.TabIndex = 83;
            this.lblOrdenador.Tag = "*";
            this.lblOrdenador.Text = "Listagem Padrão";
            // 
            // mskInicioGestao
            // 
            this.mskInicioGestao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskInicioGestao.BackColor = System.Drawing.Color.Transparent;
            this.mskInicioGestao.Location = new System.Drawing.Point(523, 36);
            this.mskInicioGestao.Name = "mskInicioGestao";
            this.mskInicioGestao.ReadOnly = false;
            this.mskInicioGestao.Size = new System.Drawing.Size(94, 21);
            this.mskInicioGestao.TabIndex = 3;
            this.mskInicioGestao.Tag = "Início Gestão";
            this.mskInicioGestao.ValidaFeriado = false;
            this.mskInicioGestao.VisibleCalendar = false;
            this.mskInicioGestao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskOrdenador_KeyDown);
            // 
            // mskOrdenador
            // 
            this.mskOrdenador.HidePromptOnLeave = true;
            this.mskOrdenador.Location = new System.Drawing.Point(41, 8);
            this.mskOrdenador.Mask = "999,999,999-99";
            this.mskOrdenador.Name = "mskOrdenador";
            this.mskOrdenador.PromptChar = ' ';
            this.mskOrdenador.Size = new System.Drawing.Size(90, 20);
            this.mskOrdenador.TabIndex = 0;
            this.mskOrdenador.Tag = "CPF";
            this.mskOrdenador.TextChanged += new System.EventHandler(this.mskOrdenador_TextChanged);
            this.mskOrdenador.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskOrdenador_KeyDown);
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(646, 374);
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
            this.nu_cpfFunc,
            this.TargetException,
            this.nu_matricula,
            this.nm_funcionario,
            this.nm_tipoResponsavel});
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.Size = new System.Drawing.Size(640, 325);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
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
            this.panel1.Size = new System.Drawing.Size(640, 43);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(44, 14);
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
            this.btnRetornar.Location = new System.Drawing.Point(496, 7);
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
            this.btnBuscar.Location = new System.Drawing.Point(417, 7);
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
            this.txtBuscar.Location = new System.Drawing.Point(168, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(245, 20);
            this.txtBuscar.TabIndex = 3;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Arquivos *.jpg|*.jpg|Arquivos *.gif|*.gif|Arquivos *.png|*.png";
            // 
            // nu_cpfFunc
            // 
            this.nu_cpfFunc.DataPropertyName = "nu_cpfFunc";
            this.nu_cpfFunc.FillWeight = 39.1404F;
            this.nu_cpfFunc.HeaderText = "CPF";
            this.nu_cpfFunc.Name = "nu_cpfFunc";
            this.nu_cpfFunc.ReadOnly = true;
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "nu_matricula";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.Visible = false;
            // 
            // nu_matricula
            // 
            this.nu_matricula.DataPropertyName = "nu_matricula";
            this.nu_matricula.FillWeight = 30F;
            this.nu_matricula.HeaderText = "Matrícula";
            this.nu_matricula.Name = "nu_matricula";
            this.nu_matricula.ReadOnly = true;
            // 
            // nm_funcionario
            // 
            this.nm_funcionario.DataPropertyName = "nm_funcionario";
            this.nm_funcionario.FillWeight = 100.2964F;
            this.nm_funcionario.HeaderText = "Nome";
            this.nm_funcionario.Name = "nm_funcionario";
            this.nm_funcionario.ReadOnly = true;
            // 
            // nm_tipoResponsavel
            // 
            this.nm_tipoResponsavel.DataPropertyName = "nm_tipoResponsavel";
            this.nm_tipoResponsavel.FillWeight = 80.86771F;
            this.nm_tipoResponsavel.HeaderText = "Tipo";
            this.nm_tipoResponsavel.Name = "nm_tipoResponsavel";
            this.nm_tipoResponsavel.ReadOnly = true;
            // 
            // frmCadOrdenador
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(654, 482);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(670, 290);
            this.Name = "frmCadOrdenador";
            this.ShowInTaskbar = false;
            this.Tag = "Close";
            this.Text = "Ordenador/Responsável";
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
            this.paginasResponsavelSd.ResumeLayout(false);
            this.tabItensUnidOrcamentaria.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panelCampos.ResumeLayout(false);
            this.panelCampos.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAssinatura)).EndInit();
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
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.MaskedTextBox mskOrdenador;
        private System.Windows.Forms.Label lblOrdenador;
        private System.Windows.Forms.Button btnOrdenador;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label1;
        private _ixvivex.Tauro.Components.MaskDate mskInicioGestao;
        private System.Windows.Forms.ComboBox cbbTipo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private _ixvivex.Tauro.Components.MaskDate mskFimGestao;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox chkResponsavelSd;
        private System.Windows.Forms.Panel panelCampos;
        private System.Windows.Forms.TabControl paginasResponsavelSd;
        private System.Windows.Forms.TabPage tabItensUnidOrcamentaria;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.MaskedTextBox mskMatricula;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkTodosOrgaos;
        private System.Windows.Forms.CheckedListBox chkOrgaos;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chkTodasUnidades;
        private System.Windows.Forms.CheckedListBox chkUnidadesOrcamentarias;
        private System.Windows.Forms.PictureBox picAssinatura;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnImagem;
        private System.Windows.Forms.ToolStripButton btnExcluirFoto;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cpfFunc;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_matricula;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_funcionario;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_tipoResponsavel;
    }
}
