namespace Contabilis
{
    public partial class frmCadAfastamento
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadAfastamento));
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
            this.nm_funcionario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_matricula = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_tipoafastamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_inicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_fim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.lblObrigatorio = new System.Windows.Forms.Label();
            this.lblFuncionario = new System.Windows.Forms.Label();
            this.cbbFuncionario = new System.Windows.Forms.ComboBox();
            this.lblTipoAfastamento = new System.Windows.Forms.Label();
            this.cbbTipoAfastamento = new System.Windows.Forms.ComboBox();
            this.lblDataInicio = new System.Windows.Forms.Label();
            this.mskDataInicio = new _ixvivex.Tauro.Components.MaskDate();
            this.lblDataFim = new System.Windows.Forms.Label();
            this.mskDataFim = new _ixvivex.Tauro.Components.MaskDate();
            this.chkRetornoAutomatico = new System.Windows.Forms.CheckBox();
            this.chkCalcular = new System.Windows.Forms.CheckBox();
            this.lblCodigoRais = new System.Windows.Forms.Label();
            this.txtCodigoRais = new System.Windows.Forms.TextBox();
            this.lblMedicoAtendimento = new System.Windows.Forms.Label();
            this.txtMedicoAtendimento = new System.Windows.Forms.TextBox();
            this.lblCidAtendimento = new System.Windows.Forms.Label();
            this.txtCidAtendimento = new System.Windows.Forms.TextBox();
            this.lblMedicoPericia = new System.Windows.Forms.Label();
            this.txtMedicoPericia = new System.Windows.Forms.TextBox();
            this.lblCidPericia = new System.Windows.Forms.Label();
            this.txtCidPericia = new System.Windows.Forms.TextBox();
            this.lblObservacao = new System.Windows.Forms.Label();
            this.txtObservacao = new System.Windows.Forms.TextBox();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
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
            this.pnTopo.Size = new System.Drawing.Size(600, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(491, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(99, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Afastamento";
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
            this.statusStrip.Location = new System.Drawing.Point(0, 508);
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
            this.paginas.Size = new System.Drawing.Size(600, 453);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.lblFuncionario);
            this.tabCadastro.Controls.Add(this.cbbFuncionario);
            this.tabCadastro.Controls.Add(this.lblTipoAfastamento);
            this.tabCadastro.Controls.Add(this.cbbTipoAfastamento);
            this.tabCadastro.Controls.Add(this.lblDataInicio);
            this.tabCadastro.Controls.Add(this.mskDataInicio);
            this.tabCadastro.Controls.Add(this.lblDataFim);
            this.tabCadastro.Controls.Add(this.mskDataFim);
            this.tabCadastro.Controls.Add(this.chkRetornoAutomatico);
            this.tabCadastro.Controls.Add(this.chkCalcular);
            this.tabCadastro.Controls.Add(this.lblCodigoRais);
            this.tabCadastro.Controls.Add(this.txtCodigoRais);
            this.tabCadastro.Controls.Add(this.lblMedicoAtendimento);
            this.tabCadastro.Controls.Add(this.txtMedicoAtendimento);
            this.tabCadastro.Controls.Add(this.lblCidAtendimento);
            this.tabCadastro.Controls.Add(this.txtCidAtendimento);
            this.tabCadastro.Controls.Add(this.lblMedicoPericia);
            this.tabCadastro.Controls.Add(this.txtMedicoPericia);
            this.tabCadastro.Controls.Add(this.lblCidPericia);
            this.tabCadastro.Controls.Add(this.txtCidPericia);
            this.tabCadastro.Controls.Add(this.lblObservacao);
            this.tabCadastro.Controls.Add(this.txtObservacao);
            this.tabCadastro.Controls.Add(this.lblObrigatorio);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(592, 424);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // lblFuncionario
            // 
            this.lblFuncionario.AutoSize = true;
            this.lblFuncionario.Location = new System.Drawing.Point(12, 21);
            this.lblFuncionario.Name = "lblFuncionario";
            this.lblFuncionario.Size = new System.Drawing.Size(105, 13);
            this.lblFuncionario.TabIndex = 100;
            this.lblFuncionario.Text = "Funcionário (*)";
            // 
            // cbbFuncionario
            // 
            this.cbbFuncionario.Location = new System.Drawing.Point(150, 18);
            this.cbbFuncionario.Name = "cbbFuncionario";
            this.cbbFuncionario.Size = new System.Drawing.Size(400, 21);
            this.cbbFuncionario.TabIndex = 0;
            this.cbbFuncionario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbFuncionario.FormattingEnabled = true;
            this.cbbFuncionario.Tag = "Funcionário";
            // 
            // lblTipoAfastamento
            // 
            this.lblTipoAfastamento.AutoSize = true;
            this.lblTipoAfastamento.Location = new System.Drawing.Point(12, 49);
            this.lblTipoAfastamento.Name = "lblTipoAfastamento";
            this.lblTipoAfastamento.Size = new System.Drawing.Size(161, 13);
            this.lblTipoAfastamento.TabIndex = 101;
            this.lblTipoAfastamento.Text = "Tipo de Afastamento (*)";
            // 
            // cbbTipoAfastamento
            // 
            this.cbbTipoAfastamento.Location = new System.Drawing.Point(150, 46);
            this.cbbTipoAfastamento.Name = "cbbTipoAfastamento";
            this.cbbTipoAfastamento.Size = new System.Drawing.Size(400, 21);
            this.cbbTipoAfastamento.TabIndex = 1;
            this.cbbTipoAfastamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipoAfastamento.FormattingEnabled = true;
            this.cbbTipoAfastamento.Tag = "Tipo de Afastamento";
            // 
            // lblDataInicio
            // 
            this.lblDataInicio.AutoSize = true;
            this.lblDataInicio.Location = new System.Drawing.Point(12, 77);
            this.lblDataInicio.Name = "lblDataInicio";
            this.lblDataInicio.Size = new System.Drawing.Size(70, 13);
            this.lblDataInicio.TabIndex = 102;
            this.lblDataInicio.Text = "Início (*)";
            // 
            // mskDataInicio
            // 
            this.mskDataInicio.Location = new System.Drawing.Point(150, 74);
            this.mskDataInicio.Name = "mskDataInicio";
            this.mskDataInicio.Size = new System.Drawing.Size(100, 20);
            this.mskDataInicio.TabIndex = 2;
            this.mskDataInicio.Required = true;
            this.mskDataInicio.RequiredText = "Início";
            // 
            // lblDataFim
            // 
            this.lblDataFim.AutoSize = true;
            this.lblDataFim.Location = new System.Drawing.Point(12, 105);
            this.lblDataFim.Name = "lblDataFim";
            this.lblDataFim.Size = new System.Drawing.Size(21, 13);
            this.lblDataFim.TabIndex = 103;
            this.lblDataFim.Text = "Fim";
            // 
            // mskDataFim
            // 
            this.mskDataFim.Location = new System.Drawing.Point(150, 102);
            this.mskDataFim.Name = "mskDataFim";
            this.mskDataFim.Size = new System.Drawing.Size(100, 20);
            this.mskDataFim.TabIndex = 3;
            // 
            // chkRetornoAutomatico
            // 
            this.chkRetornoAutomatico.Location = new System.Drawing.Point(12, 130);
            this.chkRetornoAutomatico.Name = "chkRetornoAutomatico";
            this.chkRetornoAutomatico.Size = new System.Drawing.Size(300, 20);
            this.chkRetornoAutomatico.TabIndex = 4;
            this.chkRetornoAutomatico.Text = "Retorno automático ao fim do período";
            this.chkRetornoAutomatico.UseVisualStyleBackColor = true;
            // 
            // chkCalcular
            // 
            this.chkCalcular.Location = new System.Drawing.Point(12, 158);
            this.chkCalcular.Name = "chkCalcular";
            this.chkCalcular.Size = new System.Drawing.Size(300, 20);
            this.chkCalcular.TabIndex = 5;
            this.chkCalcular.Text = "Calcular na folha";
            this.chkCalcular.UseVisualStyleBackColor = true;
            // 
            // lblCodigoRais
            // 
            this.lblCodigoRais.AutoSize = true;
            this.lblCodigoRais.Location = new System.Drawing.Point(12, 189);
            this.lblCodigoRais.Name = "lblCodigoRais";
            this.lblCodigoRais.Size = new System.Drawing.Size(77, 13);
            this.lblCodigoRais.TabIndex = 106;
            this.lblCodigoRais.Text = "Código RAIS";
            // 
            // txtCodigoRais
            // 
            this.txtCodigoRais.Location = new System.Drawing.Point(150, 186);
            this.txtCodigoRais.Name = "txtCodigoRais";
            this.txtCodigoRais.Size = new System.Drawing.Size(40, 20);
            this.txtCodigoRais.TabIndex = 6;
            this.txtCodigoRais.MaxLength = 2;
            this.txtCodigoRais.Tag = "";
            this.txtCodigoRais.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCampo_KeyDown);
            // 
            // lblMedicoAtendimento
            // 
            this.lblMedicoAtendimento.AutoSize = true;
            this.lblMedicoAtendimento.Location = new System.Drawing.Point(12, 217);
            this.lblMedicoAtendimento.Name = "lblMedicoAtendimento";
            this.lblMedicoAtendimento.Size = new System.Drawing.Size(140, 13);
            this.lblMedicoAtendimento.TabIndex = 107;
            this.lblMedicoAtendimento.Text = "Médico (atendimento)";
            // 
            // txtMedicoAtendimento
            // 
            this.txtMedicoAtendimento.Location = new System.Drawing.Point(150, 214);
            this.txtMedicoAtendimento.Name = "txtMedicoAtendimento";
            this.txtMedicoAtendimento.Size = new System.Drawing.Size(300, 20);
            this.txtMedicoAtendimento.TabIndex = 7;
            this.txtMedicoAtendimento.MaxLength = 100;
            this.txtMedicoAtendimento.Tag = "";
            this.txtMedicoAtendimento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCampo_KeyDown);
            // 
            // lblCidAtendimento
            // 
            this.lblCidAtendimento.AutoSize = true;
            this.lblCidAtendimento.Location = new System.Drawing.Point(12, 245);
            this.lblCidAtendimento.Name = "lblCidAtendimento";
            this.lblCidAtendimento.Size = new System.Drawing.Size(119, 13);
            this.lblCidAtendimento.TabIndex = 108;
            this.lblCidAtendimento.Text = "CID (atendimento)";
            // 
            // txtCidAtendimento
            // 
            this.txtCidAtendimento.Location = new System.Drawing.Point(150, 242);
            this.txtCidAtendimento.Name = "txtCidAtendimento";
            this.txtCidAtendimento.Size = new System.Drawing.Size(80, 20);
            this.txtCidAtendimento.TabIndex = 8;
            this.txtCidAtendimento.MaxLength = 10;
            this.txtCidAtendimento.Tag = "";
            this.txtCidAtendimento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCampo_KeyDown);
            // 
            // lblMedicoPericia
            // 
            this.lblMedicoPericia.AutoSize = true;
            this.lblMedicoPericia.Location = new System.Drawing.Point(12, 273);
            this.lblMedicoPericia.Name = "lblMedicoPericia";
            this.lblMedicoPericia.Size = new System.Drawing.Size(112, 13);
            this.lblMedicoPericia.TabIndex = 109;
            this.lblMedicoPericia.Text = "Médico (perícia)";
            // 
            // txtMedicoPericia
            // 
            this.txtMedicoPericia.Location = new System.Drawing.Point(150, 270);
            this.txtMedicoPericia.Name = "txtMedicoPericia";
            this.txtMedicoPericia.Size = new System.Drawing.Size(300, 20);
            this.txtMedicoPericia.TabIndex = 9;
            this.txtMedicoPericia.MaxLength = 100;
            this.txtMedicoPericia.Tag = "";
            this.txtMedicoPericia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCampo_KeyDown);
            // 
            // lblCidPericia
            // 
            this.lblCidPericia.AutoSize = true;
            this.lblCidPericia.Location = new System.Drawing.Point(12, 301);
            this.lblCidPericia.Name = "lblCidPericia";
            this.lblCidPericia.Size = new System.Drawing.Size(91, 13);
            this.lblCidPericia.TabIndex = 110;
            this.lblCidPericia.Text = "CID (perícia)";
            // 
            // txtCidPericia
            // 
            this.txtCidPericia.Location = new System.Drawing.Point(150, 298);
            this.txtCidPericia.Name = "txtCidPericia";
            this.txtCidPericia.Size = new System.Drawing.Size(80, 20);
            this.txtCidPericia.TabIndex = 10;
            this.txtCidPericia.MaxLength = 10;
            this.txtCidPericia.Tag = "";
            this.txtCidPericia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCampo_KeyDown);
            // 
            // lblObservacao
            // 
            this.lblObservacao.AutoSize = true;
            this.lblObservacao.Location = new System.Drawing.Point(12, 329);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Size = new System.Drawing.Size(70, 13);
            this.lblObservacao.TabIndex = 111;
            this.lblObservacao.Text = "Observação";
            // 
            // txtObservacao
            // 
            this.txtObservacao.Location = new System.Drawing.Point(150, 326);
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.Size = new System.Drawing.Size(420, 60);
            this.txtObservacao.TabIndex = 11;
            this.txtObservacao.MaxLength = 500;
            this.txtObservacao.Multiline = true;
            this.txtObservacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObservacao.Tag = "";
            this.txtObservacao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCampo_KeyDown);
            // 
            // lblObrigatorio
            // 
            this.lblObrigatorio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblObrigatorio.AutoSize = true;
            this.lblObrigatorio.ForeColor = System.Drawing.Color.Navy;
            this.lblObrigatorio.Location = new System.Drawing.Point(450, 406);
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
            this.tabConsulta.Size = new System.Drawing.Size(592, 424);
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
            this.nm_funcionario,
            this.nu_matricula,
            this.ds_tipoafastamento,
            this.dt_inicio,
            this.dt_fim});
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.MultiSelect = false;
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.ReadOnly = true;
            this.gridConsulta.RowHeadersVisible = false;
            this.gridConsulta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridConsulta.Size = new System.Drawing.Size(586, 375);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // nm_funcionario
            // 
            this.nm_funcionario.DataPropertyName = "nm_funcionario";
            this.nm_funcionario.FillWeight = 35F;
            this.nm_funcionario.HeaderText = "Funcionário";
            this.nm_funcionario.Name = "nm_funcionario";
            this.nm_funcionario.ReadOnly = true;
            // 
            // nu_matricula
            // 
            this.nu_matricula.DataPropertyName = "nu_matricula";
            this.nu_matricula.FillWeight = 10F;
            this.nu_matricula.HeaderText = "Matrícula";
            this.nu_matricula.Name = "nu_matricula";
            this.nu_matricula.ReadOnly = true;
            // 
            // ds_tipoafastamento
            // 
            this.ds_tipoafastamento.DataPropertyName = "ds_tipoafastamento";
            this.ds_tipoafastamento.FillWeight = 25F;
            this.ds_tipoafastamento.HeaderText = "Afastamento";
            this.ds_tipoafastamento.Name = "ds_tipoafastamento";
            this.ds_tipoafastamento.ReadOnly = true;
            // 
            // dt_inicio
            // 
            this.dt_inicio.DataPropertyName = "dt_inicio";
            this.dt_inicio.FillWeight = 15F;
            this.dt_inicio.HeaderText = "Início";
            this.dt_inicio.Name = "dt_inicio";
            this.dt_inicio.ReadOnly = true;
            // 
            // dt_fim
            // 
            this.dt_fim.DataPropertyName = "dt_fim";
            this.dt_fim.FillWeight = 15F;
            this.dt_fim.HeaderText = "Fim";
            this.dt_fim.Name = "dt_fim";
            this.dt_fim.ReadOnly = true;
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
            // frmCadAfastamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(600, 532);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadAfastamento";
            this.ShowInTaskbar = false;
            this.Text = "Afastamento";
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
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_funcionario;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_matricula;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_tipoafastamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_inicio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_fim;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Label lblObrigatorio;
        private System.Windows.Forms.Label lblFuncionario;
        private System.Windows.Forms.ComboBox cbbFuncionario;
        private System.Windows.Forms.Label lblTipoAfastamento;
        private System.Windows.Forms.ComboBox cbbTipoAfastamento;
        private System.Windows.Forms.Label lblDataInicio;
        private _ixvivex.Tauro.Components.MaskDate mskDataInicio;
        private System.Windows.Forms.Label lblDataFim;
        private _ixvivex.Tauro.Components.MaskDate mskDataFim;
        private System.Windows.Forms.CheckBox chkRetornoAutomatico;
        private System.Windows.Forms.CheckBox chkCalcular;
        private System.Windows.Forms.Label lblCodigoRais;
        private System.Windows.Forms.TextBox txtCodigoRais;
        private System.Windows.Forms.Label lblMedicoAtendimento;
        private System.Windows.Forms.TextBox txtMedicoAtendimento;
        private System.Windows.Forms.Label lblCidAtendimento;
        private System.Windows.Forms.TextBox txtCidAtendimento;
        private System.Windows.Forms.Label lblMedicoPericia;
        private System.Windows.Forms.TextBox txtMedicoPericia;
        private System.Windows.Forms.Label lblCidPericia;
        private System.Windows.Forms.TextBox txtCidPericia;
        private System.Windows.Forms.Label lblObservacao;
        private System.Windows.Forms.TextBox txtObservacao;
    }
}
