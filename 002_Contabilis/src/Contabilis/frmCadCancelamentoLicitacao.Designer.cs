namespace Contabilis
{
    partial class frmCadCancelamentoLicitacao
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadCancelamentoLicitacao));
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
            this.tabItens = new System.Windows.Forms.TabControl();
            this.tabCancelamento = new System.Windows.Forms.TabPage();
            this.label10 = new System.Windows.Forms.Label();
            this.txtMotivo = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.mskDataCancelamento = new _ixvivex.Tauro.Components.MaskDate();
            this.label24 = new System.Windows.Forms.Label();
            this.tabPublicacao = new System.Windows.Forms.TabPage();
            this.lblPublicacao = new System.Windows.Forms.Label();
            this.btnPublicacao = new System.Windows.Forms.Button();
            this.mskPublicacao = new System.Windows.Forms.MaskedTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.mskDataPublicacao = new _ixvivex.Tauro.Components.MaskDate();
            this.label9 = new System.Windows.Forms.Label();
            this.grpLicitacao = new System.Windows.Forms.GroupBox();
            this.mskAno = new System.Windows.Forms.MaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.mskValorTotal = new _ixvivex.Tauro.Components.MaskMoney();
            this.label28 = new System.Windows.Forms.Label();
            this.txtObjeto = new System.Windows.Forms.TextBox();
            this.txtModalidade = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnLicitacao = new System.Windows.Forms.Button();
            this.mskLicitacao = new System.Windows.Forms.MaskedTextBox();
            this.label97 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.nu_licitacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_modalidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_modalidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_cancelamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_motivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.tabItens.SuspendLayout();
            this.tabCancelamento.SuspendLayout();
            this.tabPublicacao.SuspendLayout();
            this.grpLicitacao.SuspendLayout();
            this.groupBox4.SuspendLayout();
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
            this.pnTopo.Size = new System.Drawing.Size(587, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(369, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(215, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Cancelamento de Licitação";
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
            this.toolStrip.Size = new System.Drawing.Size(587, 25);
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
            this.statusStrip.Location = new System.Drawing.Point(0, 345);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(587, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(505, 19);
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
            this.paginas.Size = new System.Drawing.Size(587, 290);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.tabItens);
            this.tabCadastro.Controls.Add(this.grpLicitacao);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(579, 261);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // tabItens
            // 
            this.tabItens.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabItens.Controls.Add(this.tabCancelamento);
            this.tabItens.Controls.Add(this.tabPublicacao);
            this.tabItens.Location = new System.Drawing.Point(3, 124);
            this.tabItens.Name = "tabItens";
            this.tabItens.SelectedIndex = 0;
            this.tabItens.Size = new System.Drawing.Size(573, 134);
            this.tabItens.TabIndex = 2;
            // 
            // tabCancelamento
            // 
            this.tabCancelamento.BackColor = System.Drawing.SystemColors.Control;
            this.tabCancelamento.Controls.Add(this.label10);
            this.tabCancelamento.Controls.Add(this.txtMotivo);
            this.tabCancelamento.Controls.Add(this.label5);
            this.tabCancelamento.Controls.Add(this.label3);
            this.tabCancelamento.Controls.Add(this.mskDataCancelamento);
            this.tabCancelamento.Controls.Add(this.label24);
            this.tabCancelamento.Location = new System.Drawing.Point(4, 22);
            this.tabCancelamento.Name = "tabCancelamento";
            this.tabCancelamento.Size = new System.Drawing.Size(565, 108);
            this.tabCancelamento.TabIndex = 2;
            this.tabCancelamento.Text = "Cancelamento";
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(543, 37);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(17, 13);
            this.label10.TabIndex = 120;
            this.label10.Text = "(*)";
            // 
            // txtMotivo
            // 
            this.txtMotivo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMotivo.Location = new System.Drawing.Point(50, 30);
            this.txtMotivo.MaxLength = 120;
            this.txtMotivo.Multiline = true;
            this.txtMotivo.Name = "txtMotivo";
            this.txtMotivo.Size = new System.Drawing.Size(490, 74);
            this.txtMotivo.TabIndex = 4;
            this.txtMotivo.Tag = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 37);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 13);
            this.label5.TabIndex = 118;
            this.label5.Text = "Motivo";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(146, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 13);
            this.label3.TabIndex = 63;
            this.label3.Text = "(*)";
            // 
            // mskDataCancelamento
            // 
            this.mskDataCancelamento.BackColor = System.Drawing.Color.Transparent;
            this.mskDataCancelamento.Location = new System.Drawing.Point(50, 4);
            this.mskDataCancelamento.Name = "mskDataCancelamento";
            this.mskDataCancelamento.ReadOnly = false;
            this.mskDataCancelamento.Size = new System.Drawing.Size(94, 21);
            this.mskDataCancelamento.TabIndex = 3;
            this.mskDataCancelamento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            this.mskDataCancelamento.Tag = "Data do Cancelamento";
            this.mskDataCancelamento.ValidaFeriado = true;
            this.mskDataCancelamento.VisibleCalendar = false;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(14, 7);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(30, 13);
            this.label24.TabIndex = 32;
            this.label24.Text = "Data";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPublicacao
            // 
            this.tabPublicacao.BackColor = System.Drawing.SystemColors.Control;
            this.tabPublicacao.Controls.Add(this.lblPublicacao);
            this.tabPublicacao.Controls.Add(this.btnPublicacao);
            this.tabPublicacao.Controls.Add(this.mskPublicacao);
            this.tabPublicacao.Controls.Add(this.label8);
            this.tabPublicacao.Controls.Add(this.mskDataPublicacao);
            this.tabPublicacao.Controls.Add(this.label9);
            this.tabPublicacao.Location = new System.Drawing.Point(4, 22);
            this.tabPublicacao.Name = "tabPublicacao";
            this.tabPublicacao.Padding = new System.Windows.Forms.Padding(3);
            this.tabPublicacao.Size = new System.Drawing.Size(565, 108);
            this.tabPublicacao.TabIndex = 3;
            this.tabPublicacao.Text = "Publicação";
            // 
            // lblPublicacao
            // 
            this.lblPublicacao.AutoSize = true;
            this.lblPublicacao.Location = new System.Drawing.Point(133, 32);
            this.lblPublicacao.Name = "lblPublicacao";
            this.lblPublicacao.Size = new System.Drawing.Size(86, 13);
            this.lblPublicacao.TabIndex = 125;
            this.lblPublicacao.Tag = "*";
            this.lblPublicacao.Text = "Listagem Padrão";
            // 
            // btnPublicacao
            // 
            this.btnPublicacao.AutoSize = true;
            this.btnPublicacao.Image = global::Contabilis.Properties.Resources.btnList;
            this.btnPublicacao.Location = new System.Drawing.Point(105, 28);
            this.btnPublicacao.Name = "btnPublicacao";
            this.btnPublicacao.Size = new System.Drawing.Size(23, 23);
            this.btnPublicacao.TabIndex = 124;
            this.btnPublicacao.TabStop = false;
            this.btnPublicacao.UseVisualStyleBackColor = true;
            this.btnPublicacao.Click += new System.EventHandler(this.btnPublicacao_Click);
            // 
            // mskPublicacao
            // 
            this.mskPublicacao.Location = new System.Drawing.Point(51, 30);
            this.mskPublicacao.Mask = "99";
            this.mskPublicacao.Name = "mskPublicacao";
            this.mskPublicacao.PromptChar = ' ';
            this.mskPublicacao.Size = new System.Drawing.Size(54, 20);
            this.mskPublicacao.TabIndex = 6;
            this.mskPublicacao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            this.mskPublicacao.Tag = "";
            this.mskPublicacao.TextChanged += new System.EventHandler(this.mskPublicacao_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 33);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(44, 13);
            this.label8.TabIndex = 122;
            this.label8.Text = "Veículo";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskDataPublicacao
            // 
            this.mskDataPublicacao.BackColor = System.Drawing.Color.Transparent;
            this.mskDataPublicacao.Location = new System.Drawing.Point(50, 4);
            this.mskDataPublicacao.Name = "mskDataPublicacao";
            this.mskDataPublicacao.ReadOnly = false;
            this.mskDataPublicacao.Size = new System.Drawing.Size(94, 21);
            this.mskDataPublicacao.TabIndex = 5;
            this.mskDataPublicacao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            this.mskDataPublicacao.Tag = "";
            this.mskDataPublicacao.ValidaFeriado = true;
            this.mskDataPublicacao.VisibleCalendar = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(14, 7);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(30, 13);
            this.label9.TabIndex = 121;
            this.label9.Text = "Data";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpLicitacao
            // 
            this.grpLicitacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpLicitacao.Controls.Add(this.mskAno);
            this.grpLicitacao.Controls.Add(this.label4);
            this.grpLicitacao.Controls.Add(this.groupBox4);
            this.grpLicitacao.Controls.Add(this.txtObjeto);
            this.grpLicitacao.Controls.Add(this.txtModalidade);
            this.grpLicitacao.Controls.Add(this.label13);
            this.grpLicitacao.Controls.Add(this.label2);
            this.grpLicitacao.Controls.Add(this.btnLicitacao);
            this.grpLicitacao.Controls.Add(this.mskLicitacao);
            this.grpLicitacao.Controls.Add(this.label97);
            this.grpLicitacao.Controls.Add(this.label98);
            this.grpLicitacao.Location = new System.Drawing.Point(3, 6);
            this.grpLicitacao.Name = "grpLicitacao";
            this.grpLicitacao.Size = new System.Drawing.Size(565, 112);
            this.grpLicitacao.TabIndex = 62;
            this.grpLicitacao.TabStop = false;
            this.grpLicitacao.Text = "Licitação";
            // 
            // mskAno
            // 
            this.mskAno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskAno.Location = new System.Drawing.Point(307, 14);
            this.mskAno.Mask = "9999";
            this.mskAno.Name = "mskAno";
            this.mskAno.PromptChar = ' ';
            this.mskAno.ReadOnly = true;
            this.mskAno.Size = new System.Drawing.Size(69, 20);
            this.mskAno.TabIndex = 1;
            this.mskAno.Tag = "";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(280, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 13);
            this.label4.TabIndex = 120;
            this.label4.Text = "Ano";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.BackColor = System.Drawing.Color.White;
            this.groupBox4.Controls.Add(this.mskValorTotal);
            this.groupBox4.Controls.Add(this.label28);
            this.groupBox4.Location = new System.Drawing.Point(382, 15);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(177, 42);
            this.groupBox4.TabIndex = 118;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Resumo";
            // 
            // mskValorTotal
            // 
            this.mskValorTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskValorTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskValorTotal.CasasDecimais = 2;
            this.mskValorTotal.Location = new System.Drawing.Point(51, 14);
            this.mskValorTotal.MaxLength = 100;
            this.mskValorTotal.Name = "mskValorTotal";
            this.mskValorTotal.PermitirNegativo = false;
            this.mskValorTotal.ReadOnly = true;
            this.mskValorTotal.Size = new System.Drawing.Size(118, 20);
            this.mskValorTotal.TabIndex = 4;
            this.mskValorTotal.Tag = "Valor";
            this.mskValorTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label28
            // 
            this.label28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(14, 18);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(31, 13);
            this.label28.TabIndex = 111;
            this.label28.Text = "Valor";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtObjeto
            // 
            this.txtObjeto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObjeto.Location = new System.Drawing.Point(84, 61);
            this.txtObjeto.MaxLength = 120;
            this.txtObjeto.Multiline = true;
            this.txtObjeto.Name = "txtObjeto";
            this.txtObjeto.ReadOnly = true;
            this.txtObjeto.Size = new System.Drawing.Size(475, 44);
            this.txtObjeto.TabIndex = 5;
            this.txtObjeto.Tag = "";
            // 
            // txtModalidade
            // 
            this.txtModalidade.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtModalidade.Location = new System.Drawing.Point(84, 37);
            this.txtModalidade.MaxLength = 120;
            this.txtModalidade.Name = "txtModalidade";
            this.txtModalidade.ReadOnly = true;
            this.txtModalidade.Size = new System.Drawing.Size(292, 20);
            this.txtModalidade.TabIndex = 2;
            this.txtModalidade.Tag = "";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(40, 68);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(38, 13);
            this.label13.TabIndex = 111;
            this.label13.Text = "Objeto";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 110;
            this.label2.Text = "Modalidade";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnLicitacao
            // 
            this.btnLicitacao.AutoSize = true;
            this.btnLicitacao.Image = global::Contabilis.Properties.Resources.btnList;
            this.btnLicitacao.Location = new System.Drawing.Point(131, 12);
            this.btnLicitacao.Name = "btnLicitacao";
            this.btnLicitacao.Size = new System.Drawing.Size(23, 23);
            this.btnLicitacao.TabIndex = 63;
            this.btnLicitacao.TabStop = false;
            this.btnLicitacao.UseVisualStyleBackColor = true;
            this.btnLicitacao.Click += new System.EventHandler(this.btnLicitacao_Click);
            // 
            // mskLicitacao
            // 
            this.mskLicitacao.HidePromptOnLeave = true;
            this.mskLicitacao.Location = new System.Drawing.Point(84, 14);
            this.mskLicitacao.Mask = "99999";
            this.mskLicitacao.Name = "mskLicitacao";
            this.mskLicitacao.PromptChar = ' ';
            this.mskLicitacao.ReadOnly = true;
            this.mskLicitacao.Size = new System.Drawing.Size(48, 20);
            this.mskLicitacao.TabIndex = 1;
            this.mskLicitacao.Tag = "Nº Licitação";
            this.mskLicitacao.TextChanged += new System.EventHandler(this.mskLicitacao_TextChanged);
            this.mskLicitacao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            this.mskLicitacao.Leave += new System.EventHandler(this.mskLicitacao_Leave);
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(34, 17);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(44, 13);
            this.label97.TabIndex = 59;
            this.label97.Text = "Número";
            this.label97.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.ForeColor = System.Drawing.Color.Navy;
            this.label98.Location = new System.Drawing.Point(155, 17);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(17, 13);
            this.label98.TabIndex = 62;
            this.label98.Text = "(*)";
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(579, 261);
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
            this.nu_licitacao,
            this.TargetException,
            this.cd_modalidade,
            this.nm_modalidade,
            this.dt_cancelamento,
            this.ds_motivo});
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.Size = new System.Drawing.Size(573, 212);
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
            this.panel1.Size = new System.Drawing.Size(573, 43);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 14);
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
            this.btnRetornar.Location = new System.Drawing.Point(481, 7);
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
            this.btnBuscar.Location = new System.Drawing.Point(402, 7);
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
            this.txtBuscar.Location = new System.Drawing.Point(134, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(254, 20);
            this.txtBuscar.TabIndex = 3;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // nu_licitacao
            // 
            this.nu_licitacao.DataPropertyName = "nu_licitacao";
            this.nu_licitacao.FillWeight = 67.54739F;
            this.nu_licitacao.HeaderText = "Licitação";
            this.nu_licitacao.Name = "nu_licitacao";
            this.nu_licitacao.ReadOnly = true;
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "nu_licitacao";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.Visible = false;
            // 
            // cd_modalidade
            // 
            this.cd_modalidade.DataPropertyName = "cd_modalidade";
            this.cd_modalidade.HeaderText = "cd_modalidade";
            this.cd_modalidade.Name = "cd_modalidade";
            this.cd_modalidade.ReadOnly = true;
            this.cd_modalidade.Visible = false;
            // 
            // nm_modalidade
            // 
            this.nm_modalidade.DataPropertyName = "nm_modalidade";
            this.nm_modalidade.FillWeight = 86.069F;
            this.nm_modalidade.HeaderText = "Modalidade";
            this.nm_modalidade.Name = "nm_modalidade";
            this.nm_modalidade.ReadOnly = true;
            // 
            // dt_cancelamento
            // 
            this.dt_cancelamento.DataPropertyName = "dt_cancelamento";
            this.dt_cancelamento.FillWeight = 86.0602F;
            this.dt_cancelamento.HeaderText = "Cancelamento";
            this.dt_cancelamento.Name = "dt_cancelamento";
            this.dt_cancelamento.ReadOnly = true;
            // 
            // ds_motivo
            // 
            this.ds_motivo.DataPropertyName = "ds_motivo";
            this.ds_motivo.FillWeight = 269.7558F;
            this.ds_motivo.HeaderText = "Motivo";
            this.ds_motivo.Name = "ds_motivo";
            this.ds_motivo.ReadOnly = true;
            // 
            // frmCadCancelamentoLicitacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(587, 369);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadCancelamentoLicitacao";
            this.ShowInTaskbar = false;
            this.Text = "Cancelamento de Licitação";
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
            this.tabItens.ResumeLayout(false);
            this.tabCancelamento.ResumeLayout(false);
            this.tabCancelamento.PerformLayout();
            this.tabPublicacao.ResumeLayout(false);
            this.tabPublicacao.PerformLayout();
            this.grpLicitacao.ResumeLayout(false);
            this.grpLicitacao.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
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
        private System.Windows.Forms.GroupBox grpLicitacao;
        private System.Windows.Forms.Button btnLicitacao;
        private System.Windows.Forms.MaskedTextBox mskLicitacao;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtModalidade;
        private System.Windows.Forms.TextBox txtObjeto;
        private System.Windows.Forms.GroupBox groupBox4;
        private _ixvivex.Tauro.Components.MaskMoney mskValorTotal;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.MaskedTextBox mskAno;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TabControl tabItens;
        private System.Windows.Forms.TabPage tabCancelamento;
        private System.Windows.Forms.TabPage tabPublicacao;
        private _ixvivex.Tauro.Components.MaskDate mskDataCancelamento;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtMotivo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private _ixvivex.Tauro.Components.MaskDate mskDataPublicacao;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblPublicacao;
        private System.Windows.Forms.Button btnPublicacao;
        private System.Windows.Forms.MaskedTextBox mskPublicacao;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_licitacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_modalidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_modalidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_cancelamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_motivo;
    }
}
