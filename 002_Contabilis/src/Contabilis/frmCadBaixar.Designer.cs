namespace Contabilis
{
    partial class frmCadBaixar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadBaixar));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.lblAlmoxarifado = new System.Windows.Forms.Label();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.pic = new System.Windows.Forms.PictureBox();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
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
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.bgwActivate = new System.ComponentModel.BackgroundWorker();
            this.toolTipAjuda = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipInfoUTC = new System.Windows.Forms.ToolTip(this.components);
            this.miniToolStrip = new System.Windows.Forms.ToolStrip();
            this.btnEmpenhoCopia = new System.Windows.Forms.ToolStripButton();
            this.tsMovimentacao = new System.Windows.Forms.ToolStrip();
            this.pnCadastro = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtVlDesconto = new _ixvivex.Tauro.Components.MaskMoney();
            this.label1 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.txtVlPago = new _ixvivex.Tauro.Components.MaskMoney();
            this.label29 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txtVlCorrecaoMonetaria = new _ixvivex.Tauro.Components.MaskMoney();
            this.label24 = new System.Windows.Forms.Label();
            this.txtVlCorrigido = new _ixvivex.Tauro.Components.MaskMoney();
            this.label20 = new System.Windows.Forms.Label();
            this.txtVlExpediente = new _ixvivex.Tauro.Components.MaskMoney();
            this.label22 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtVlMulta = new _ixvivex.Tauro.Components.MaskMoney();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtVlJuros = new _ixvivex.Tauro.Components.MaskMoney();
            this.label18 = new System.Windows.Forms.Label();
            this.mskDtBaixa = new _ixvivex.Tauro.Components.MaskDate();
            this.label14 = new System.Windows.Forms.Label();
            this.mskDtPagamento = new _ixvivex.Tauro.Components.MaskDate();
            this.label2 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.gpbPrincipal = new System.Windows.Forms.GroupBox();
            this.lblTributo = new System.Windows.Forms.TextBox();
            this.lblContribuinte = new System.Windows.Forms.TextBox();
            this.txtValor = new _ixvivex.Tauro.Components.MaskMoney();
            this.label40 = new System.Windows.Forms.Label();
            this.mskCodigo = new _ixvivex.Tauro.Components.MaskMoney();
            this.label28 = new System.Windows.Forms.Label();
            this.mskEmissao = new _ixvivex.Tauro.Components.MaskDate();
            this.label62 = new System.Windows.Forms.Label();
            this.txtAliquota = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblAliquota = new System.Windows.Forms.Label();
            this.txtBaseCalculo = new _ixvivex.Tauro.Components.MaskMoney();
            this.label4 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.mskVencimento = new _ixvivex.Tauro.Components.MaskDate();
            this.label27 = new System.Windows.Forms.Label();
            this.btnConfirmar = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtObservacaoBaixa = new System.Windows.Forms.TextBox();
            this.pnTopo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
            this.toolStrip.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.tsMovimentacao.SuspendLayout();
            this.pnCadastro.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gpbPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.lblAlmoxarifado);
            this.pnTopo.Controls.Add(this.lblTitulo);
            this.pnTopo.Controls.Add(this.pic);
            this.pnTopo.Controls.Add(this.line1);
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(582, 55);
            this.pnTopo.TabIndex = 0;
            // 
            // lblAlmoxarifado
            // 
            this.lblAlmoxarifado.AutoSize = true;
            this.lblAlmoxarifado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlmoxarifado.Location = new System.Drawing.Point(59, 29);
            this.lblAlmoxarifado.Name = "lblAlmoxarifado";
            this.lblAlmoxarifado.Size = new System.Drawing.Size(125, 13);
            this.lblAlmoxarifado.TabIndex = 364;
            this.lblAlmoxarifado.Text = "Efetua a Baixa do Débito";
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(56, 12);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(132, 17);
            this.lblTitulo.TabIndex = 363;
            this.lblTitulo.Text = "Baixar Arrecadação";
            // 
            // pic
            // 
            this.pic.BackColor = System.Drawing.Color.White;
            this.pic.Image = global::Contabilis.Properties.Resources.btnPagamento;
            this.pic.Location = new System.Drawing.Point(1, 1);
            this.pic.Name = "pic";
            this.pic.Size = new System.Drawing.Size(52, 52);
            this.pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic.TabIndex = 362;
            this.pic.TabStop = false;
            // 
            // line1
            // 
            this.line1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.line1.Location = new System.Drawing.Point(1, 49);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(580, 10);
            this.line1.TabIndex = 361;
            this.line1.Text = "line1";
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
            this.toolStrip.Size = new System.Drawing.Size(593, 25);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "toolStrip1";
            this.toolStrip.Visible = false;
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
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemEditar});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(68, 26);
            // 
            // toolStripMenuItemEditar
            // 
            this.toolStripMenuItemEditar.Name = "toolStripMenuItemEditar";
            this.toolStripMenuItemEditar.Size = new System.Drawing.Size(67, 22);
            // 
            // toolTipInfoUTC
            // 
            this.toolTipInfoUTC.IsBalloon = true;
            // 
            // miniToolStrip
            // 
            this.miniToolStrip.AutoSize = false;
            this.miniToolStrip.BackColor = System.Drawing.Color.Transparent;
            this.miniToolStrip.CanOverflow = false;
            this.miniToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.miniToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.miniToolStrip.Location = new System.Drawing.Point(159, 3);
            this.miniToolStrip.Name = "miniToolStrip";
            this.miniToolStrip.Size = new System.Drawing.Size(162, 25);
            this.miniToolStrip.TabIndex = 10;
            // 
            // btnEmpenhoCopia
            // 
            this.btnEmpenhoCopia.Image = global::Contabilis.Properties.Resources.icoCopy;
            this.btnEmpenhoCopia.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnEmpenhoCopia.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEmpenhoCopia.Name = "btnEmpenhoCopia";
            this.btnEmpenhoCopia.Size = new System.Drawing.Size(159, 22);
            this.btnEmpenhoCopia.Text = "Copiar itens de Empenho";
            // 
            // tsMovimentacao
            // 
            this.tsMovimentacao.BackColor = System.Drawing.Color.Transparent;
            this.tsMovimentacao.Dock = System.Windows.Forms.DockStyle.None;
            this.tsMovimentacao.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMovimentacao.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnEmpenhoCopia});
            this.tsMovimentacao.Location = new System.Drawing.Point(2, 0);
            this.tsMovimentacao.Name = "tsMovimentacao";
            this.tsMovimentacao.Size = new System.Drawing.Size(162, 25);
            this.tsMovimentacao.TabIndex = 10;
            this.tsMovimentacao.Text = "toolStrip1";
            // 
            // pnCadastro
            // 
            this.pnCadastro.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnCadastro.BackColor = System.Drawing.SystemColors.Control;
            this.pnCadastro.Controls.Add(this.groupBox1);
            this.pnCadastro.Controls.Add(this.gpbPrincipal);
            this.pnCadastro.Controls.Add(this.btnConfirmar);
            this.pnCadastro.Controls.Add(this.button1);
            this.pnCadastro.Location = new System.Drawing.Point(0, 55);
            this.pnCadastro.Margin = new System.Windows.Forms.Padding(0);
            this.pnCadastro.Name = "pnCadastro";
            this.pnCadastro.Size = new System.Drawing.Size(582, 312);
            this.pnCadastro.TabIndex = 1117;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.txtObservacaoBaixa);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtVlDesconto);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.txtVlPago);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.txtVlCorrecaoMonetaria);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.txtVlCorrigido);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.txtVlExpediente);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.txtVlMulta);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.txtVlJuros);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.mskDtBaixa);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.mskDtPagamento);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Location = new System.Drawing.Point(6, 133);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(570, 139);
            this.groupBox1.TabIndex = 1166;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Pagamento";
            // 
            // txtVlDesconto
            // 
            this.txtVlDesconto.CasasDecimais = 2;
            this.txtVlDesconto.Location = new System.Drawing.Point(448, 17);
            this.txtVlDesconto.MaxLength = 12;
            this.txtVlDesconto.Name = "txtVlDesconto";
            this.txtVlDesconto.PermitirNegativo = false;
            this.txtVlDesconto.Size = new System.Drawing.Size(94, 20);
            this.txtVlDesconto.TabIndex = 11;
            this.txtVlDesconto.Tag = "Desconto";
            this.txtVlDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVlDesconto.Leave += new System.EventHandler(this.txtVlDesconto_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(393, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 1188;
            this.label1.Text = "Desconto";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ForeColor = System.Drawing.Color.Navy;
            this.label25.Location = new System.Drawing.Point(545, 75);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(17, 13);
            this.label25.TabIndex = 1186;
            this.label25.Text = "(*)";
            // 
            // txtVlPago
            // 
            this.txtVlPago.CasasDecimais = 2;
            this.txtVlPago.Location = new System.Drawing.Point(448, 71);
            this.txtVlPago.MaxLength = 12;
            this.txtVlPago.Name = "txtVlPago";
            this.txtVlPago.PermitirNegativo = false;
            this.txtVlPago.Size = new System.Drawing.Size(94, 20);
            this.txtVlPago.TabIndex = 17;
            this.txtVlPago.Tag = "Valor Pago";
            this.txtVlPago.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(387, 74);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(59, 13);
            this.label29.TabIndex = 1185;
            this.label29.Text = "Valor Pago";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.Navy;
            this.label23.Location = new System.Drawing.Point(545, 48);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(17, 13);
            this.label23.TabIndex = 1183;
            this.label23.Text = "(*)";
            // 
            // txtVlCorrecaoMonetaria
            // 
            this.txtVlCorrecaoMonetaria.CasasDecimais = 2;
            this.txtVlCorrecaoMonetaria.Location = new System.Drawing.Point(448, 44);
            this.txtVlCorrecaoMonetaria.MaxLength = 12;
            this.txtVlCorrecaoMonetaria.Name = "txtVlCorrecaoMonetaria";
            this.txtVlCorrecaoMonetaria.PermitirNegativo = false;
            this.txtVlCorrecaoMonetaria.Size = new System.Drawing.Size(94, 20);
            this.txtVlCorrecaoMonetaria.TabIndex = 14;
            this.txtVlCorrecaoMonetaria.Tag = "C. Monetária";
            this.txtVlCorrecaoMonetaria.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVlCorrecaoMonetaria.Leave += new System.EventHandler(this.txtVlCorrecaoMonetaria_Leave);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(379, 47);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(67, 13);
            this.label24.TabIndex = 1182;
            this.label24.Text = "C. Monetária";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVlCorrigido
            // 
            this.txtVlCorrigido.CasasDecimais = 2;
            this.txtVlCorrigido.Location = new System.Drawing.Point(268, 71);
            this.txtVlCorrigido.MaxLength = 12;
            this.txtVlCorrigido.Name = "txtVlCorrigido";
            this.txtVlCorrigido.PermitirNegativo = false;
            this.txtVlCorrigido.ReadOnly = true;
            this.txtVlCorrigido.Size = new System.Drawing.Size(94, 20);
            this.txtVlCorrigido.TabIndex = 16;
            this.txtVlCorrigido.Tag = "";
            this.txtVlCorrigido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(206, 74);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(60, 13);
            this.label20.TabIndex = 1179;
            this.label20.Text = "Vl Corrigido";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVlExpediente
            // 
            this.txtVlExpediente.CasasDecimais = 2;
            this.txtVlExpediente.Location = new System.Drawing.Point(96, 71);
            this.txtVlExpediente.MaxLength = 12;
            this.txtVlExpediente.Name = "txtVlExpediente";
            this.txtVlExpediente.PermitirNegativo = false;
            this.txtVlExpediente.ReadOnly = true;
            this.txtVlExpediente.Size = new System.Drawing.Size(94, 20);
            this.txtVlExpediente.TabIndex = 15;
            this.txtVlExpediente.Tag = "";
            this.txtVlExpediente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(17, 74);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(78, 13);
            this.label22.TabIndex = 1177;
            this.label22.Text = "Tx. Expediente";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.Navy;
            this.label15.Location = new System.Drawing.Point(365, 48);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(17, 13);
            this.label15.TabIndex = 1174;
            this.label15.Text = "(*)";
            // 
            // txtVlMulta
            // 
            this.txtVlMulta.CasasDecimais = 2;
            this.txtVlMulta.Location = new System.Drawing.Point(268, 44);
            this.txtVlMulta.MaxLength = 12;
            this.txtVlMulta.Name = "txtVlMulta";
            this.txtVlMulta.PermitirNegativo = false;
            this.txtVlMulta.Size = new System.Drawing.Size(94, 20);
            this.txtVlMulta.TabIndex = 13;
            this.txtVlMulta.Tag = "Multa";
            this.txtVlMulta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVlMulta.Leave += new System.EventHandler(this.txtVlMulta_Leave);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(233, 47);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(33, 13);
            this.label16.TabIndex = 1173;
            this.label16.Text = "Multa";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Navy;
            this.label17.Location = new System.Drawing.Point(193, 48);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(17, 13);
            this.label17.TabIndex = 1172;
            this.label17.Text = "(*)";
            // 
            // txtVlJuros
            // 
            this.txtVlJuros.CasasDecimais = 2;
            this.txtVlJuros.Location = new System.Drawing.Point(96, 44);
            this.txtVlJuros.MaxLength = 12;
            this.txtVlJuros.Name = "txtVlJuros";
            this.txtVlJuros.PermitirNegativo = false;
            this.txtVlJuros.Size = new System.Drawing.Size(94, 20);
            this.txtVlJuros.TabIndex = 12;
            this.txtVlJuros.Tag = "Juros";
            this.txtVlJuros.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVlJuros.Leave += new System.EventHandler(this.txtVlJuros_Leave);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(63, 47);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(32, 13);
            this.label18.TabIndex = 1171;
            this.label18.Text = "Juros";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskDtBaixa
            // 
            this.mskDtBaixa.BackColor = System.Drawing.Color.Transparent;
            this.mskDtBaixa.Location = new System.Drawing.Point(268, 17);
            this.mskDtBaixa.LockedDescription = null;
            this.mskDtBaixa.Name = "mskDtBaixa";
            this.mskDtBaixa.NaoValidarExercicio = false;
            this.mskDtBaixa.ReadOnly = true;
            this.mskDtBaixa.Size = new System.Drawing.Size(94, 21);
            this.mskDtBaixa.TabIndex = 10;
            this.mskDtBaixa.Tag = "Baixa";
            this.mskDtBaixa.ValidaFeriado = false;
            this.mskDtBaixa.ValidaMesOuDiaFechado = false;
            this.mskDtBaixa.VisibleCalendar = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(233, 20);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(33, 13);
            this.label14.TabIndex = 1167;
            this.label14.Text = "Baixa";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskDtPagamento
            // 
            this.mskDtPagamento.BackColor = System.Drawing.Color.Transparent;
            this.mskDtPagamento.Location = new System.Drawing.Point(96, 17);
            this.mskDtPagamento.LockedDescription = null;
            this.mskDtPagamento.Name = "mskDtPagamento";
            this.mskDtPagamento.NaoValidarExercicio = false;
            this.mskDtPagamento.ReadOnly = false;
            this.mskDtPagamento.Size = new System.Drawing.Size(94, 21);
            this.mskDtPagamento.TabIndex = 9;
            this.mskDtPagamento.Tag = "Pagamento";
            this.mskDtPagamento.ValidaFeriado = false;
            this.mskDtPagamento.ValidaMesOuDiaFechado = false;
            this.mskDtPagamento.VisibleCalendar = false;
            this.mskDtPagamento.Leave += new System.EventHandler(this.mskDtPagamento_Leave);
            this.mskDtPagamento.Enter += new System.EventHandler(this.mskDtPagamento_Enter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(193, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 13);
            this.label2.TabIndex = 1165;
            this.label2.Text = "(*)";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(34, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(61, 13);
            this.label9.TabIndex = 1164;
            this.label9.Text = "Pagamento";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gpbPrincipal
            // 
            this.gpbPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpbPrincipal.Controls.Add(this.lblTributo);
            this.gpbPrincipal.Controls.Add(this.lblContribuinte);
            this.gpbPrincipal.Controls.Add(this.txtValor);
            this.gpbPrincipal.Controls.Add(this.label40);
            this.gpbPrincipal.Controls.Add(this.mskCodigo);
            this.gpbPrincipal.Controls.Add(this.label28);
            this.gpbPrincipal.Controls.Add(this.mskEmissao);
            this.gpbPrincipal.Controls.Add(this.label62);
            this.gpbPrincipal.Controls.Add(this.txtAliquota);
            this.gpbPrincipal.Controls.Add(this.lblAliquota);
            this.gpbPrincipal.Controls.Add(this.txtBaseCalculo);
            this.gpbPrincipal.Controls.Add(this.label4);
            this.gpbPrincipal.Controls.Add(this.label56);
            this.gpbPrincipal.Controls.Add(this.label11);
            this.gpbPrincipal.Controls.Add(this.mskVencimento);
            this.gpbPrincipal.Controls.Add(this.label27);
            this.gpbPrincipal.Location = new System.Drawing.Point(6, 6);
            this.gpbPrincipal.Name = "gpbPrincipal";
            this.gpbPrincipal.Size = new System.Drawing.Size(570, 123);
            this.gpbPrincipal.TabIndex = 1165;
            this.gpbPrincipal.TabStop = false;
            this.gpbPrincipal.Text = "Arrecadação";
            // 
            // lblTributo
            // 
            this.lblTributo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTributo.Location = new System.Drawing.Point(96, 70);
            this.lblTributo.MaxLength = 200;
            this.lblTributo.Name = "lblTributo";
            this.lblTributo.ReadOnly = true;
            this.lblTributo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.lblTributo.Size = new System.Drawing.Size(446, 20);
            this.lblTributo.TabIndex = 5;
            this.lblTributo.Tag = "";
            // 
            // lblContribuinte
            // 
            this.lblContribuinte.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblContribuinte.Location = new System.Drawing.Point(96, 42);
            this.lblContribuinte.MaxLength = 200;
            this.lblContribuinte.Name = "lblContribuinte";
            this.lblContribuinte.ReadOnly = true;
            this.lblContribuinte.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.lblContribuinte.Size = new System.Drawing.Size(446, 20);
            this.lblContribuinte.TabIndex = 4;
            this.lblContribuinte.Tag = "";
            // 
            // txtValor
            // 
            this.txtValor.CasasDecimais = 2;
            this.txtValor.Location = new System.Drawing.Point(448, 98);
            this.txtValor.MaxLength = 12;
            this.txtValor.Name = "txtValor";
            this.txtValor.PermitirNegativo = false;
            this.txtValor.ReadOnly = true;
            this.txtValor.Size = new System.Drawing.Size(94, 20);
            this.txtValor.TabIndex = 8;
            this.txtValor.Tag = "";
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.BackColor = System.Drawing.Color.Transparent;
            this.label40.Location = new System.Drawing.Point(415, 101);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(31, 13);
            this.label40.TabIndex = 1154;
            this.label40.Text = "Valor";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskCodigo
            // 
            this.mskCodigo.CasasDecimais = 2;
            this.mskCodigo.Location = new System.Drawing.Point(96, 15);
            this.mskCodigo.MaxLength = 18;
            this.mskCodigo.Name = "mskCodigo";
            this.mskCodigo.PermitirNegativo = false;
            this.mskCodigo.ReadOnly = true;
            this.mskCodigo.Size = new System.Drawing.Size(93, 20);
            this.mskCodigo.TabIndex = 1;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label28.Location = new System.Drawing.Point(54, 18);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(40, 13);
            this.label28.TabIndex = 1147;
            this.label28.Text = "Código";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskEmissao
            // 
            this.mskEmissao.BackColor = System.Drawing.Color.Transparent;
            this.mskEmissao.Location = new System.Drawing.Point(268, 14);
            this.mskEmissao.LockedDescription = null;
            this.mskEmissao.Name = "mskEmissao";
            this.mskEmissao.NaoValidarExercicio = false;
            this.mskEmissao.ReadOnly = true;
            this.mskEmissao.Size = new System.Drawing.Size(94, 21);
            this.mskEmissao.TabIndex = 2;
            this.mskEmissao.Tag = "";
            this.mskEmissao.ValidaFeriado = false;
            this.mskEmissao.ValidaMesOuDiaFechado = false;
            this.mskEmissao.VisibleCalendar = false;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(220, 17);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(46, 13);
            this.label62.TabIndex = 1157;
            this.label62.Text = "Emissão";
            this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAliquota
            // 
            this.txtAliquota.CasasDecimais = 2;
            this.txtAliquota.Location = new System.Drawing.Point(268, 97);
            this.txtAliquota.MaxLength = 12;
            this.txtAliquota.Name = "txtAliquota";
            this.txtAliquota.PermitirNegativo = false;
            this.txtAliquota.ReadOnly = true;
            this.txtAliquota.Size = new System.Drawing.Size(94, 20);
            this.txtAliquota.TabIndex = 7;
            this.txtAliquota.Tag = "";
            this.txtAliquota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblAliquota
            // 
            this.lblAliquota.AutoSize = true;
            this.lblAliquota.Location = new System.Drawing.Point(219, 100);
            this.lblAliquota.Name = "lblAliquota";
            this.lblAliquota.Size = new System.Drawing.Size(47, 13);
            this.lblAliquota.TabIndex = 1156;
            this.lblAliquota.Text = "Alíquota";
            this.lblAliquota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBaseCalculo
            // 
            this.txtBaseCalculo.CasasDecimais = 2;
            this.txtBaseCalculo.Location = new System.Drawing.Point(96, 97);
            this.txtBaseCalculo.MaxLength = 12;
            this.txtBaseCalculo.Name = "txtBaseCalculo";
            this.txtBaseCalculo.PermitirNegativo = false;
            this.txtBaseCalculo.ReadOnly = true;
            this.txtBaseCalculo.Size = new System.Drawing.Size(94, 20);
            this.txtBaseCalculo.TabIndex = 6;
            this.txtBaseCalculo.Tag = "";
            this.txtBaseCalculo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(36, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 13);
            this.label4.TabIndex = 1155;
            this.label4.Text = "Base Cálc.";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(54, 73);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(40, 13);
            this.label56.TabIndex = 1151;
            this.label56.Text = "Tributo";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(31, 45);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(63, 13);
            this.label11.TabIndex = 1149;
            this.label11.Text = "Contribuinte";
            // 
            // mskVencimento
            // 
            this.mskVencimento.BackColor = System.Drawing.Color.Transparent;
            this.mskVencimento.Location = new System.Drawing.Point(448, 13);
            this.mskVencimento.LockedDescription = null;
            this.mskVencimento.Name = "mskVencimento";
            this.mskVencimento.NaoValidarExercicio = false;
            this.mskVencimento.ReadOnly = true;
            this.mskVencimento.Size = new System.Drawing.Size(94, 21);
            this.mskVencimento.TabIndex = 3;
            this.mskVencimento.Tag = "";
            this.mskVencimento.ValidaFeriado = false;
            this.mskVencimento.ValidaMesOuDiaFechado = false;
            this.mskVencimento.VisibleCalendar = false;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(383, 16);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(63, 13);
            this.label27.TabIndex = 1146;
            this.label27.Text = "Vencimento";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfirmar.Location = new System.Drawing.Point(417, 280);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(75, 23);
            this.btnConfirmar.TabIndex = 1163;
            this.btnConfirmar.Text = "Ok";
            this.btnConfirmar.UseVisualStyleBackColor = true;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(500, 280);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1164;
            this.button1.Text = "Cancelar";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(1, 101);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 13);
            this.label3.TabIndex = 1189;
            this.label3.Text = "Observação Baixa";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtObservacaoBaixa
            // 
            this.txtObservacaoBaixa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObservacaoBaixa.Location = new System.Drawing.Point(96, 98);
            this.txtObservacaoBaixa.MaxLength = 1000;
            this.txtObservacaoBaixa.Multiline = true;
            this.txtObservacaoBaixa.Name = "txtObservacaoBaixa";
            this.txtObservacaoBaixa.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObservacaoBaixa.Size = new System.Drawing.Size(446, 35);
            this.txtObservacaoBaixa.TabIndex = 18;
            this.txtObservacaoBaixa.Tag = "";
            // 
            // frmCadBaixar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(582, 366);
            this.Controls.Add(this.pnCadastro);
            this.Controls.Add(this.pnTopo);
            this.Controls.Add(this.toolStrip);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCadBaixar";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "Close";
            this.Text = "Baixar Arrecadação";
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.Shown += new System.EventHandler(this.frmCadBaixar_Shown);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            this.tsMovimentacao.ResumeLayout(false);
            this.tsMovimentacao.PerformLayout();
            this.pnCadastro.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gpbPrincipal.ResumeLayout(false);
            this.gpbPrincipal.PerformLayout();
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
        private System.Windows.Forms.ToolStripButton btnIncluir;
        private System.Windows.Forms.ToolStripButton btnAutoInsert;
        private System.Windows.Forms.ToolStripButton btnAjuda;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditar;
        private System.ComponentModel.BackgroundWorker bgwActivate;
        private System.Windows.Forms.ToolTip toolTipAjuda;
        private System.Windows.Forms.ToolTip toolTipInfoUTC;
        private System.Windows.Forms.ToolStrip miniToolStrip;
        private System.Windows.Forms.ToolStrip tsMovimentacao;
        private System.Windows.Forms.ToolStripButton btnEmpenhoCopia;
        private System.Windows.Forms.Label lblAlmoxarifado;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.PictureBox pic;
        private DevComponents.DotNetBar.Controls.Line line1;
        private System.Windows.Forms.Panel pnCadastro;
        private System.Windows.Forms.Button btnConfirmar;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label25;
        private _ixvivex.Tauro.Components.MaskMoney txtVlPago;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label23;
        private _ixvivex.Tauro.Components.MaskMoney txtVlCorrecaoMonetaria;
        private System.Windows.Forms.Label label24;
        private _ixvivex.Tauro.Components.MaskMoney txtVlCorrigido;
        private System.Windows.Forms.Label label20;
        private _ixvivex.Tauro.Components.MaskMoney txtVlExpediente;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label15;
        private _ixvivex.Tauro.Components.MaskMoney txtVlMulta;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private _ixvivex.Tauro.Components.MaskMoney txtVlJuros;
        private System.Windows.Forms.Label label18;
        private _ixvivex.Tauro.Components.MaskDate mskDtBaixa;
        private System.Windows.Forms.Label label14;
        private _ixvivex.Tauro.Components.MaskDate mskDtPagamento;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox gpbPrincipal;
        private _ixvivex.Tauro.Components.MaskMoney txtValor;
        private System.Windows.Forms.Label label40;
        private _ixvivex.Tauro.Components.MaskMoney mskCodigo;
        private System.Windows.Forms.Label label28;
        private _ixvivex.Tauro.Components.MaskDate mskEmissao;
        private System.Windows.Forms.Label label62;
        private _ixvivex.Tauro.Components.MaskMoney txtAliquota;
        private System.Windows.Forms.Label lblAliquota;
        private _ixvivex.Tauro.Components.MaskMoney txtBaseCalculo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label11;
        private _ixvivex.Tauro.Components.MaskDate mskVencimento;
        private System.Windows.Forms.Label label27;
        private _ixvivex.Tauro.Components.MaskMoney txtVlDesconto;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox lblTributo;
        private System.Windows.Forms.TextBox lblContribuinte;
        private System.Windows.Forms.TextBox txtObservacaoBaixa;
        private System.Windows.Forms.Label label3;
    }
}
