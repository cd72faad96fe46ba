namespace Contabilis
{
    partial class frmCadRespContabil
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadRespContabil));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.lblTituloTela = new System.Windows.Forms.Label();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnIncluir = new System.Windows.Forms.ToolStripButton();
            this.btnGravar = new System.Windows.Forms.ToolStripButton();
            this.btnCancelar = new System.Windows.Forms.ToolStripButton();
            this.btnExcluir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnConsultar = new System.Windows.Forms.ToolStripButton();
            this.btnImprimir = new System.Windows.Forms.ToolStripButton();
            this.btnAutoInsert = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.lblCampo1 = new System.Windows.Forms.Label();
            this.txtCnpjCpf = new System.Windows.Forms.TextBox();
            this.lblCampo2 = new System.Windows.Forms.Label();
            this.lblCampo3 = new System.Windows.Forms.Label();
            this.txtCpfResponsavel = new System.Windows.Forms.TextBox();
            this.lblCampo4 = new System.Windows.Forms.Label();
            this.lblCampo5 = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.lblCampo6 = new System.Windows.Forms.Label();
            this.lblCampo7 = new System.Windows.Forms.Label();
            this.txtCrc = new System.Windows.Forms.TextBox();
            this.lblCampo8 = new System.Windows.Forms.Label();
            this.txtUfCrc = new System.Windows.Forms.TextBox();
            this.lblCampo9 = new System.Windows.Forms.Label();
            this.cboTipo = new System.Windows.Forms.ComboBox();
            this.lblCampo10 = new System.Windows.Forms.Label();
            this.mskInicio = new _ixvivex.Tauro.Components.MaskDate();
            this.lblCampo11 = new System.Windows.Forms.Label();
            this.lblCampo12 = new System.Windows.Forms.Label();
            this.mskFim = new _ixvivex.Tauro.Components.MaskDate();
            this.lblObrigatorio = new System.Windows.Forms.Label();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.nu_cpfresponsavel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_responsavel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_crc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnBuscar = new System.Windows.Forms.Panel();
            this.lblBuscar = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            this.pnBuscar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.lblTituloTela);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(620, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // lblTituloTela
            // 
            this.lblTituloTela.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTituloTela.BackColor = System.Drawing.Color.Transparent;
            this.lblTituloTela.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloTela.Location = new System.Drawing.Point(276, 5);
            this.lblTituloTela.Name = "lblTituloTela";
            this.lblTituloTela.Size = new System.Drawing.Size(340, 20);
            this.lblTituloTela.TabIndex = 1;
            this.lblTituloTela.Text = "Responsável Contábil";
            this.lblTituloTela.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(620, 25);
            this.toolStrip.TabIndex = 1;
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
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 356);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(620, 24);
            this.statusStrip.TabIndex = 2;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Mensagem";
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
            this.paginas.Size = new System.Drawing.Size(620, 301);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.lblCampo1);
            this.tabCadastro.Controls.Add(this.txtCnpjCpf);
            this.tabCadastro.Controls.Add(this.lblCampo2);
            this.tabCadastro.Controls.Add(this.lblCampo3);
            this.tabCadastro.Controls.Add(this.txtCpfResponsavel);
            this.tabCadastro.Controls.Add(this.lblCampo4);
            this.tabCadastro.Controls.Add(this.lblCampo5);
            this.tabCadastro.Controls.Add(this.txtNome);
            this.tabCadastro.Controls.Add(this.lblCampo6);
            this.tabCadastro.Controls.Add(this.lblCampo7);
            this.tabCadastro.Controls.Add(this.txtCrc);
            this.tabCadastro.Controls.Add(this.lblCampo8);
            this.tabCadastro.Controls.Add(this.txtUfCrc);
            this.tabCadastro.Controls.Add(this.lblCampo9);
            this.tabCadastro.Controls.Add(this.cboTipo);
            this.tabCadastro.Controls.Add(this.lblCampo10);
            this.tabCadastro.Controls.Add(this.mskInicio);
            this.tabCadastro.Controls.Add(this.lblCampo11);
            this.tabCadastro.Controls.Add(this.lblCampo12);
            this.tabCadastro.Controls.Add(this.mskFim);
            this.tabCadastro.Controls.Add(this.lblObrigatorio);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(612, 272);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // lblCampo1
            // 
            this.lblCampo1.AutoSize = true;
            this.lblCampo1.Location = new System.Drawing.Point(20, 23);
            this.lblCampo1.Name = "lblCampo1";
            this.lblCampo1.Text = "CNPJ/CPF";
            // 
            // txtCnpjCpf
            // 
            this.txtCnpjCpf.MaxLength = 20;
            this.txtCnpjCpf.KeyDown += new System.Windows.Forms.KeyEventHandler(this.campo_KeyDown);
            this.txtCnpjCpf.Location = new System.Drawing.Point(120, 20);
            this.txtCnpjCpf.Name = "txtCnpjCpf";
            this.txtCnpjCpf.Size = new System.Drawing.Size(130, 20);
            this.txtCnpjCpf.TabIndex = 1;
            this.txtCnpjCpf.Tag = "CNPJ/CPF";
            // 
            // lblCampo2
            // 
            this.lblCampo2.AutoSize = true;
            this.lblCampo2.ForeColor = System.Drawing.Color.Navy;
            this.lblCampo2.Location = new System.Drawing.Point(255, 23);
            this.lblCampo2.Name = "lblCampo2";
            this.lblCampo2.Text = "(*)";
            // 
            // lblCampo3
            // 
            this.lblCampo3.AutoSize = true;
            this.lblCampo3.Location = new System.Drawing.Point(20, 51);
            this.lblCampo3.Name = "lblCampo3";
            this.lblCampo3.Text = "CPF Responsável";
            // 
            // txtCpfResponsavel
            // 
            this.txtCpfResponsavel.MaxLength = 20;
            this.txtCpfResponsavel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.campo_KeyDown);
            this.txtCpfResponsavel.Location = new System.Drawing.Point(120, 48);
            this.txtCpfResponsavel.Name = "txtCpfResponsavel";
            this.txtCpfResponsavel.Size = new System.Drawing.Size(130, 20);
            this.txtCpfResponsavel.TabIndex = 2;
            this.txtCpfResponsavel.Tag = "CPF Responsável";
            // 
            // lblCampo4
            // 
            this.lblCampo4.AutoSize = true;
            this.lblCampo4.ForeColor = System.Drawing.Color.Navy;
            this.lblCampo4.Location = new System.Drawing.Point(255, 51);
            this.lblCampo4.Name = "lblCampo4";
            this.lblCampo4.Text = "(*)";
            // 
            // lblCampo5
            // 
            this.lblCampo5.AutoSize = true;
            this.lblCampo5.Location = new System.Drawing.Point(20, 79);
            this.lblCampo5.Name = "lblCampo5";
            this.lblCampo5.Text = "Nome";
            // 
            // txtNome
            // 
            this.txtNome.MaxLength = 255;
            this.txtNome.KeyDown += new System.Windows.Forms.KeyEventHandler(this.campo_KeyDown);
            this.txtNome.Location = new System.Drawing.Point(120, 76);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(430, 20);
            this.txtNome.TabIndex = 3;
            this.txtNome.Tag = "Nome";
            // 
            // lblCampo6
            // 
            this.lblCampo6.AutoSize = true;
            this.lblCampo6.ForeColor = System.Drawing.Color.Navy;
            this.lblCampo6.Location = new System.Drawing.Point(555, 79);
            this.lblCampo6.Name = "lblCampo6";
            this.lblCampo6.Text = "(*)";
            // 
            // lblCampo7
            // 
            this.lblCampo7.AutoSize = true;
            this.lblCampo7.Location = new System.Drawing.Point(20, 107);
            this.lblCampo7.Name = "lblCampo7";
            this.lblCampo7.Text = "CRC";
            // 
            // txtCrc
            // 
            this.txtCrc.MaxLength = 30;
            this.txtCrc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.campo_KeyDown);
            this.txtCrc.Location = new System.Drawing.Point(120, 104);
            this.txtCrc.Name = "txtCrc";
            this.txtCrc.Size = new System.Drawing.Size(100, 20);
            this.txtCrc.TabIndex = 4;
            this.txtCrc.Tag = "CRC";
            // 
            // lblCampo8
            // 
            this.lblCampo8.AutoSize = true;
            this.lblCampo8.Location = new System.Drawing.Point(240, 107);
            this.lblCampo8.Name = "lblCampo8";
            this.lblCampo8.Text = "UF do CRC";
            // 
            // txtUfCrc
            // 
            this.txtUfCrc.MaxLength = 2;
            this.txtUfCrc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.campo_KeyDown);
            this.txtUfCrc.Location = new System.Drawing.Point(310, 104);
            this.txtUfCrc.Name = "txtUfCrc";
            this.txtUfCrc.Size = new System.Drawing.Size(40, 20);
            this.txtUfCrc.TabIndex = 5;
            this.txtUfCrc.Tag = "UF do CRC";
            // 
            // lblCampo9
            // 
            this.lblCampo9.AutoSize = true;
            this.lblCampo9.Location = new System.Drawing.Point(20, 135);
            this.lblCampo9.Name = "lblCampo9";
            this.lblCampo9.Text = "Tipo";
            // 
            // cboTipo
            // 
            this.cboTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipo.Items.AddRange(new object[] {"C - Contador", "T - Técnico em Contabilidade"});
            this.cboTipo.Location = new System.Drawing.Point(120, 132);
            this.cboTipo.Name = "cboTipo";
            this.cboTipo.Size = new System.Drawing.Size(230, 21);
            this.cboTipo.TabIndex = 6;
            this.cboTipo.Tag = "Tipo";
            // 
            // lblCampo10
            // 
            this.lblCampo10.AutoSize = true;
            this.lblCampo10.Location = new System.Drawing.Point(20, 163);
            this.lblCampo10.Name = "lblCampo10";
            this.lblCampo10.Text = "Início da Gestão";
            // 
            // mskInicio
            // 
            this.mskInicio.NaoValidarExercicio = true;
            this.mskInicio.ValidaFeriado = false;
            this.mskInicio.Location = new System.Drawing.Point(120, 160);
            this.mskInicio.Name = "mskInicio";
            this.mskInicio.Size = new System.Drawing.Size(94, 20);
            this.mskInicio.TabIndex = 7;
            this.mskInicio.Tag = "Início da Gestão";
            // 
            // lblCampo11
            // 
            this.lblCampo11.AutoSize = true;
            this.lblCampo11.ForeColor = System.Drawing.Color.Navy;
            this.lblCampo11.Location = new System.Drawing.Point(219, 163);
            this.lblCampo11.Name = "lblCampo11";
            this.lblCampo11.Text = "(*)";
            // 
            // lblCampo12
            // 
            this.lblCampo12.AutoSize = true;
            this.lblCampo12.Location = new System.Drawing.Point(240, 163);
            this.lblCampo12.Name = "lblCampo12";
            this.lblCampo12.Text = "Fim da Gestão";
            // 
            // mskFim
            // 
            this.mskFim.NaoValidarExercicio = true;
            this.mskFim.ValidaFeriado = false;
            this.mskFim.Location = new System.Drawing.Point(330, 160);
            this.mskFim.Name = "mskFim";
            this.mskFim.Size = new System.Drawing.Size(94, 20);
            this.mskFim.TabIndex = 8;
            this.mskFim.Tag = "Fim da Gestão";
            // 
            // lblObrigatorio
            // 
            this.lblObrigatorio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblObrigatorio.AutoSize = true;
            this.lblObrigatorio.ForeColor = System.Drawing.Color.Navy;
            this.lblObrigatorio.Location = new System.Drawing.Point(440, 245);
            this.lblObrigatorio.Name = "lblObrigatorio";
            this.lblObrigatorio.Text = "(*) Para campos obrigatórios";
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.pnBuscar);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(612, 272);
            this.tabConsulta.TabIndex = 1;
            this.tabConsulta.Text = "Consulta";
            this.tabConsulta.UseVisualStyleBackColor = true;
            // 
            // gridConsulta
            // 
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            this.gridConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nu_cpfresponsavel,
            this.nm_responsavel,
            this.nu_crc});
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.MultiSelect = false;
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.ReadOnly = true;
            this.gridConsulta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridConsulta.Size = new System.Drawing.Size(606, 223);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // nu_cpfresponsavel
            // 
            this.nu_cpfresponsavel.DataPropertyName = "nu_cpfresponsavel";
            this.nu_cpfresponsavel.FillWeight = 25F;
            this.nu_cpfresponsavel.HeaderText = "CPF";
            this.nu_cpfresponsavel.Name = "nu_cpfresponsavel";
            this.nu_cpfresponsavel.ReadOnly = true;
            // 
            // nm_responsavel
            // 
            this.nm_responsavel.DataPropertyName = "nm_responsavel";
            this.nm_responsavel.FillWeight = 70F;
            this.nm_responsavel.HeaderText = "Nome";
            this.nm_responsavel.Name = "nm_responsavel";
            this.nm_responsavel.ReadOnly = true;
            // 
            // nu_crc
            // 
            this.nu_crc.DataPropertyName = "nu_crc";
            this.nu_crc.FillWeight = 20F;
            this.nu_crc.HeaderText = "CRC";
            this.nu_crc.Name = "nu_crc";
            this.nu_crc.ReadOnly = true;
            // 
            // pnBuscar
            // 
            this.pnBuscar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnBuscar.Controls.Add(this.lblBuscar);
            this.pnBuscar.Controls.Add(this.btnRetornar);
            this.pnBuscar.Controls.Add(this.btnBuscar);
            this.pnBuscar.Controls.Add(this.txtBuscar);
            this.pnBuscar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnBuscar.Location = new System.Drawing.Point(3, 3);
            this.pnBuscar.Name = "pnBuscar";
            this.pnBuscar.Size = new System.Drawing.Size(606, 43);
            this.pnBuscar.TabIndex = 0;
            this.lblBuscar.AutoSize = true;
            this.lblBuscar.Location = new System.Drawing.Point(40, 14);
            this.lblBuscar.Name = "lblBuscar";
            this.lblBuscar.Text = "Buscar";
            this.btnRetornar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnRetornar.Image = global::Contabilis.Properties.Resources.btnRetornar;
            this.btnRetornar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRetornar.Location = new System.Drawing.Point(514, 7);
            this.btnRetornar.Name = "btnRetornar";
            this.btnRetornar.Size = new System.Drawing.Size(75, 26);
            this.btnRetornar.TabIndex = 5;
            this.btnRetornar.Text = "Retornar";
            this.btnRetornar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRetornar.UseVisualStyleBackColor = true;
            this.btnRetornar.Click += new System.EventHandler(this.btnRetornar_Click);
            this.btnBuscar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnBuscar.Image = global::Contabilis.Properties.Resources.btnBuscar;
            this.btnBuscar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBuscar.Location = new System.Drawing.Point(434, 7);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(75, 26);
            this.btnBuscar.TabIndex = 4;
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            this.txtBuscar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtBuscar.Location = new System.Drawing.Point(88, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(340, 20);
            this.txtBuscar.TabIndex = 3;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // frmCadRespContabil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 380);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmCadRespContabil";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Responsável Contábil";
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
            this.tabConsulta.ResumeLayout(false);
            this.tabConsulta.PerformLayout();
            this.pnBuscar.ResumeLayout(false);
            this.pnBuscar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label lblTituloTela;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnIncluir;
        private System.Windows.Forms.ToolStripButton btnGravar;
        private System.Windows.Forms.ToolStripButton btnCancelar;
        private System.Windows.Forms.ToolStripButton btnExcluir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnConsultar;
        private System.Windows.Forms.ToolStripButton btnImprimir;
        private System.Windows.Forms.ToolStripButton btnAutoInsert;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.TabControl paginas;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.Label lblCampo1;
        private System.Windows.Forms.TextBox txtCnpjCpf;
        private System.Windows.Forms.Label lblCampo2;
        private System.Windows.Forms.Label lblCampo3;
        private System.Windows.Forms.TextBox txtCpfResponsavel;
        private System.Windows.Forms.Label lblCampo4;
        private System.Windows.Forms.Label lblCampo5;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Label lblCampo6;
        private System.Windows.Forms.Label lblCampo7;
        private System.Windows.Forms.TextBox txtCrc;
        private System.Windows.Forms.Label lblCampo8;
        private System.Windows.Forms.TextBox txtUfCrc;
        private System.Windows.Forms.Label lblCampo9;
        private System.Windows.Forms.ComboBox cboTipo;
        private System.Windows.Forms.Label lblCampo10;
        private _ixvivex.Tauro.Components.MaskDate mskInicio;
        private System.Windows.Forms.Label lblCampo11;
        private System.Windows.Forms.Label lblCampo12;
        private _ixvivex.Tauro.Components.MaskDate mskFim;
        private System.Windows.Forms.Label lblObrigatorio;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cpfresponsavel;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_responsavel;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_crc;
        private System.Windows.Forms.Panel pnBuscar;
        private System.Windows.Forms.Label lblBuscar;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
    }
}
