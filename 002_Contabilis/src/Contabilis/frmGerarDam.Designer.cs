namespace Contabilis
{
    partial class frmGerarDam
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGerarDam));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.lblAlmoxarifado = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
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
            this.icoAlertaDataDam = new System.Windows.Forms.PictureBox();
            this.toolTipInfoUTC = new System.Windows.Forms.ToolTip(this.components);
            this.miniToolStrip = new System.Windows.Forms.ToolStrip();
            this.btnEmpenhoCopia = new System.Windows.Forms.ToolStripButton();
            this.tsMovimentacao = new System.Windows.Forms.ToolStrip();
            this.pnCadastro = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtVlTaxaAdicional = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblTxAdicional = new System.Windows.Forms.Label();
            this.txtVlDesconto = new _ixvivex.Tauro.Components.MaskMoney();
            this.label1 = new System.Windows.Forms.Label();
            this.txtVlCorrecaoMonetaria = new _ixvivex.Tauro.Components.MaskMoney();
            this.label24 = new System.Windows.Forms.Label();
            this.txtVlCorrigido = new _ixvivex.Tauro.Components.MaskMoney();
            this.label20 = new System.Windows.Forms.Label();
            this.txtVlExpediente = new _ixvivex.Tauro.Components.MaskMoney();
            this.label22 = new System.Windows.Forms.Label();
            this.txtVlMulta = new _ixvivex.Tauro.Components.MaskMoney();
            this.label16 = new System.Windows.Forms.Label();
            this.txtVlJuros = new _ixvivex.Tauro.Components.MaskMoney();
            this.label18 = new System.Windows.Forms.Label();
            this.mskDtVencimentoDAM = new _ixvivex.Tauro.Components.MaskDate();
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
            this.pnTopo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
            this.toolStrip.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.icoAlertaDataDam)).BeginInit();
            this.tsMovimentacao.SuspendLayout();
            this.pnCadastro.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gpbPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.lblAlmoxarifado);
            this.pnTopo.Controls.Add(this.label3);
            this.pnTopo.Controls.Add(this.pic);
            this.pnTopo.Controls.Add(this.line1);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(582, 55);
            this.pnTopo.TabIndex = 0;
            // 
            // lblAlmoxarifado
            // 
            this.lblAlmoxarifado.AutoSize = true;
            this.lblAlmoxarifado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlmoxarifado.Location = new System.Drawing.Point(57, 29);
            this.lblAlmoxarifado.Name = "lblAlmoxarifado";
            this.lblAlmoxarifado.Size = new System.Drawing.Size(233, 13);
            this.lblAlmoxarifado.TabIndex = 364;
            this.lblAlmoxarifado.Text = "Geração de Documento Arrecadação Municipal";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(56, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 17);
            this.label3.TabIndex = 363;
            this.label3.Text = "Gerar DAM";
            // 
            // pic
            // 
            this.pic.BackColor = System.Drawing.Color.White;
            this.pic.Image = global::Contabilis.Properties.Resources.icoPayment;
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
            // icoAlertaDataDam
            // 
            this.icoAlertaDataDam.BackColor = System.Drawing.Color.Transparent;
            this.icoAlertaDataDam.Image = global::Contabilis.Properties.Resources.btnAvaria;
            this.icoAlertaDataDam.InitialImage = null;
            this.icoAlertaDataDam.Location = new System.Drawing.Point(188, 17);
            this.icoAlertaDataDam.Name = "icoAlertaDataDam";
            this.icoAlertaDataDam.Size = new System.Drawing.Size(20, 18);
            this.icoAlertaDataDam.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.icoAlertaDataDam.TabIndex = 1191;
            this.icoAlertaDataDam.TabStop = false;
            this.toolTipAjuda.SetToolTip(this.icoAlertaDataDam, "Esse DAM não será enviado no arquivo remessa, por favor verifique a data de vencimento pois ela deve ser maior que a data de hoje!");
            this.icoAlertaDataDam.Visible = false;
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
            this.pnCadastro.BackColor = System.Drawing.SystemColors.Control;
            this.pnCadastro.Controls.Add(this.groupBox1);
            this.pnCadastro.Controls.Add(this.gpbPrincipal);
            this.pnCadastro.Controls.Add(this.btnConfirmar);
            this.pnCadastro.Controls.Add(this.button1);
            this.pnCadastro.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCadastro.Location = new System.Drawing.Point(0, 55);
            this.pnCadastro.Margin = new System.Windows.Forms.Padding(0);
            this.pnCadastro.Name = "pnCadastro";
            this.pnCadastro.Size = new System.Drawing.Size(582, 275);
            this.pnCadastro.TabIndex = 1117;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.icoAlertaDataDam);
            this.groupBox1.Controls.Add(this.txtVlTaxaAdicional);
            this.groupBox1.Controls.Add(this.lblTxAdicional);
            this.groupBox1.Controls.Add(this.txtVlDesconto);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtVlCorrecaoMonetaria);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.txtVlCorrigido);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.txtVlExpediente);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.txtVlMulta);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.txtVlJuros);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.mskDtVencimentoDAM);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Location = new System.Drawing.Point(6, 133);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(570, 102);
            this.groupBox1.TabIndex = 1166;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "DAM";
            // 
            // txtVlTaxaAdicional
            // 
            this.txtVlTaxaAdicional.CasasDecimais = 2;
            this.txtVlTaxaAdicional.Location = new System.Drawing.Point(81, 75);
            this.txtVlTaxaAdicional.MaxLength = 12;
            this.txtVlTaxaAdicional.Name = "txtVlTaxaAdicional";
            this.txtVlTaxaAdicional.PermitirNegativo = false;
            this.txtVlTaxaAdicional.ReadOnly = true;
            this.txtVlTaxaAdicional.Size = new System.Drawing.Size(94, 20);
            this.txtVlTaxaAdicional.TabIndex = 1189;
            this.txtVlTaxaAdicional.Tag = "";
            this.txtVlTaxaAdicional.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTxAdicional
            // 
            this.lblTxAdicional.AutoSize = true;
            this.lblTxAdicional.Location = new System.Drawing.Point(10, 79);
            this.lblTxAdicional.Name = "lblTxAdicional";
            this.lblTxAdicional.Size = new System.Drawing.Size(68, 13);
            this.lblTxAdicional.TabIndex = 1190;
            this.lblTxAdicional.Text = "Tx. Adicional";
            this.lblTxAdicional.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVlDesconto
            // 
            this.txtVlDesconto.CasasDecimais = 2;
            this.txtVlDesconto.Location = new System.Drawing.Point(261, 17);
            this.txtVlDesconto.MaxLength = 12;
            this.txtVlDesconto.Name = "txtVlDesconto";
            this.txtVlDesconto.PermitirNegativo = false;
            this.txtVlDesconto.ReadOnly = true;
            this.txtVlDesconto.Size = new System.Drawing.Size(94, 20);
            this.txtVlDesconto.TabIndex = 9;
            this.txtVlDesconto.Tag = "Desconto";
            this.txtVlDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVlDesconto.Leave += new System.EventHandler(this.txtVlDesconto_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(206, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 1188;
            this.label1.Text = "Desconto";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVlCorrecaoMonetaria
            // 
            this.txtVlCorrecaoMonetaria.CasasDecimais = 2;
            this.txtVlCorrecaoMonetaria.Location = new System.Drawing.Point(448, 46);
            this.txtVlCorrecaoMonetaria.MaxLength = 12;
            this.txtVlCorrecaoMonetaria.Name = "txtVlCorrecaoMonetaria";
            this.txtVlCorrecaoMonetaria.PermitirNegativo = false;
            this.txtVlCorrecaoMonetaria.ReadOnly = true;
            this.txtVlCorrecaoMonetaria.Size = new System.Drawing.Size(94, 20);
            this.txtVlCorrecaoMonetaria.TabIndex = 13;
            this.txtVlCorrecaoMonetaria.Tag = "C. Monetária";
            this.txtVlCorrecaoMonetaria.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVlCorrecaoMonetaria.Leave += new System.EventHandler(this.txtVlCorrecaoMonetaria_Leave);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(379, 50);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(67, 13);
            this.label24.TabIndex = 1182;
            this.label24.Text = "C. Monetária";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVlCorrigido
            // 
            this.txtVlCorrigido.CasasDecimais = 2;
            this.txtVlCorrigido.Location = new System.Drawing.Point(261, 75);
            this.txtVlCorrigido.MaxLength = 12;
            this.txtVlCorrigido.Name = "txtVlCorrigido";
            this.txtVlCorrigido.PermitirNegativo = false;
            this.txtVlCorrigido.ReadOnly = true;
            this.txtVlCorrigido.Size = new System.Drawing.Size(94, 20);
            this.txtVlCorrigido.TabIndex = 14;
            this.txtVlCorrigido.Tag = "";
            this.txtVlCorrigido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(199, 79);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(60, 13);
            this.label20.TabIndex = 1179;
            this.label20.Text = "Vl Corrigido";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVlExpediente
            // 
            this.txtVlExpediente.CasasDecimais = 2;
            this.txtVlExpediente.Location = new System.Drawing.Point(448, 17);
            this.txtVlExpediente.MaxLength = 12;
            this.txtVlExpediente.Name = "txtVlExpediente";
            this.txtVlExpediente.PermitirNegativo = false;
            this.txtVlExpediente.ReadOnly = true;
            this.txtVlExpediente.Size = new System.Drawing.Size(94, 20);
            this.txtVlExpediente.TabIndex = 10;
            this.txtVlExpediente.Tag = "";
            this.txtVlExpediente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(368, 21);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(78, 13);
            this.label22.TabIndex = 1177;
            this.label22.Text = "Tx. Expediente";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVlMulta
            // 
            this.txtVlMulta.CasasDecimais = 2;
            this.txtVlMulta.Location = new System.Drawing.Point(261, 46);
            this.txtVlMulta.MaxLength = 12;
            this.txtVlMulta.Name = "txtVlMulta";
            this.txtVlMulta.PermitirNegativo = false;
            this.txtVlMulta.ReadOnly = true;
            this.txtVlMulta.Size = new System.Drawing.Size(94, 20);
            this.txtVlMulta.TabIndex = 12;
            this.txtVlMulta.Tag = "Multa";
            this.txtVlMulta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVlMulta.Leave += new System.EventHandler(this.txtVlMulta_Leave);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(226, 50);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(33, 13);
            this.label16.TabIndex = 1173;
            this.label16.Text = "Multa";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVlJuros
            // 
            this.txtVlJuros.CasasDecimais = 2;
            this.txtVlJuros.Location = new System.Drawing.Point(81, 46);
            this.txtVlJuros.MaxLength = 12;
            this.txtVlJuros.Name = "txtVlJuros";
            this.txtVlJuros.PermitirNegativo = false;
            this.txtVlJuros.ReadOnly = true;
            this.txtVlJuros.Size = new System.Drawing.Size(94, 20);
            this.txtVlJuros.TabIndex = 11;
            this.txtVlJuros.Tag = "Juros";
            this.txtVlJuros.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVlJuros.Leave += new System.EventHandler(this.txtVlJuros_Leave);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(47, 50);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(32, 13);
            this.label18.TabIndex = 1171;
            this.label18.Text = "Juros";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskDtVencimentoDAM
            // 
            this.mskDtVencimentoDAM.BackColor = System.Drawing.Color.Transparent;
            this.mskDtVencimentoDAM.Error = null;
            this.mskDtVencimentoDAM.LastDate = null;
            this.mskDtVencimentoDAM.Location = new System.Drawing.Point(81, 17);
            this.mskDtVencimentoDAM.LockedDescription = null;
            this.mskDtVencimentoDAM.Name = "mskDtVencimentoDAM";
            this.mskDtVencimentoDAM.NaoValidarExercicio = false;
            this.mskDtVencimentoDAM.ReadOnly = false;
            this.mskDtVencimentoDAM.SetDateFromControl = false;
            this.mskDtVencimentoDAM.Size = new System.Drawing.Size(94, 21);
            this.mskDtVencimentoDAM.TabIndex = 8;
            this.mskDtVencimentoDAM.Tag = "Vencimento DAM";
            this.mskDtVencimentoDAM.ValidaFeriado = true;
            this.mskDtVencimentoDAM.ValidaMesOuDiaFechado = false;
            this.mskDtVencimentoDAM.VisibleCalendar = false;
            this.mskDtVencimentoDAM.Leave += new System.EventHandler(this.mskDtPagamento_Leave);
            ((System.Windows.Forms.Control)this.mskDtVencimentoDAM).PaddingChanged += new System.EventHandler(this.mskDtPagamento_PaddingChanged);
            ((System.Windows.Forms.Control)this.mskDtVencimentoDAM).Enter += new System.EventHandler(this.mskDtVencimentoDAM_Enter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(175, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 13);
            this.label2.TabIndex = 1165;
            this.label2.Text = "(*)";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(16, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(63, 13);
            this.label9.TabIndex = 1164;
            this.label9.Text = "Vencimento";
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
            this.lblTributo.Location = new System.Drawing.Point(81, 70);
            this.lblTributo.MaxLength = 200;
            this.lblTributo.Name = "lblTributo";
            this.lblTributo.ReadOnly = true;
            this.lblTributo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.lblTributo.Size = new System.Drawing.Size(461, 20);
            this.lblTributo.TabIndex = 4;
            this.lblTributo.Tag = "";
            // 
            // lblContribuinte
            // 
            this.lblContribuinte.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblContribuinte.Location = new System.Drawing.Point(81, 42);
            this.lblContribuinte.MaxLength = 200;
            this.lblContribuinte.Name = "lblContribuinte";
            this.lblContribuinte.ReadOnly = true;
            this.lblContribuinte.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.lblContribuinte.Size = new System.Drawing.Size(461, 20);
            this.lblContribuinte.TabIndex = 3;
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
            this.txtValor.TabIndex = 7;
            this.txtValor.Tag = "";
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.BackColor = System.Drawing.Color.Transparent;
            this.label40.Location = new System.Drawing.Point(415, 102);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(31, 13);
            this.label40.TabIndex = 1154;
            this.label40.Text = "Valor";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskCodigo
            // 
            this.mskCodigo.CasasDecimais = 2;
            this.mskCodigo.Location = new System.Drawing.Point(81, 15);
            this.mskCodigo.MaxLength = 18;
            this.mskCodigo.Name = "mskCodigo";
            this.mskCodigo.PermitirNegativo = false;
            this.mskCodigo.ReadOnly = true;
            this.mskCodigo.Size = new System.Drawing.Size(93, 20);
            this.mskCodigo.TabIndex = 0;
            this.mskCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label28.Location = new System.Drawing.Point(39, 18);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(40, 13);
            this.label28.TabIndex = 1147;
            this.label28.Text = "Código";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskEmissao
            // 
            this.mskEmissao.BackColor = System.Drawing.Color.Transparent;
            this.mskEmissao.Error = null;
            this.mskEmissao.LastDate = null;
            this.mskEmissao.Location = new System.Drawing.Point(261, 14);
            this.mskEmissao.LockedDescription = null;
            this.mskEmissao.Name = "mskEmissao";
            this.mskEmissao.NaoValidarExercicio = false;
            this.mskEmissao.ReadOnly = true;
            this.mskEmissao.SetDateFromControl = false;
            this.mskEmissao.Size = new System.Drawing.Size(94, 21);
            this.mskEmissao.TabIndex = 1;
            this.mskEmissao.Tag = "";
            this.mskEmissao.ValidaFeriado = false;
            this.mskEmissao.ValidaMesOuDiaFechado = false;
            this.mskEmissao.VisibleCalendar = false;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(213, 17);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(46, 13);
            this.label62.TabIndex = 1157;
            this.label62.Text = "Emissão";
            this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAliquota
            // 
            this.txtAliquota.CasasDecimais = 2;
            this.txtAliquota.Location = new System.Drawing.Point(261, 97);
            this.txtAliquota.MaxLength = 12;
            this.txtAliquota.Name = "txtAliquota";
            this.txtAliquota.PermitirNegativo = false;
            this.txtAliquota.ReadOnly = true;
            this.txtAliquota.Size = new System.Drawing.Size(94, 20);
            this.txtAliquota.TabIndex = 6;
            this.txtAliquota.Tag = "";
            this.txtAliquota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblAliquota
            // 
            this.lblAliquota.AutoSize = true;
            this.lblAliquota.Location = new System.Drawing.Point(212, 101);
            this.lblAliquota.Name = "lblAliquota";
            this.lblAliquota.Size = new System.Drawing.Size(47, 13);
            this.lblAliquota.TabIndex = 1156;
            this.lblAliquota.Text = "Alíquota";
            this.lblAliquota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBaseCalculo
            // 
            this.txtBaseCalculo.CasasDecimais = 2;
            this.txtBaseCalculo.Location = new System.Drawing.Point(81, 97);
            this.txtBaseCalculo.MaxLength = 12;
            this.txtBaseCalculo.Name = "txtBaseCalculo";
            this.txtBaseCalculo.PermitirNegativo = false;
            this.txtBaseCalculo.ReadOnly = true;
            this.txtBaseCalculo.Size = new System.Drawing.Size(94, 20);
            this.txtBaseCalculo.TabIndex = 5;
            this.txtBaseCalculo.Tag = "";
            this.txtBaseCalculo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(21, 101);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 13);
            this.label4.TabIndex = 1155;
            this.label4.Text = "Base Cálc.";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(39, 73);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(40, 13);
            this.label56.TabIndex = 1151;
            this.label56.Text = "Tributo";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(16, 45);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(63, 13);
            this.label11.TabIndex = 1149;
            this.label11.Text = "Contribuinte";
            // 
            // mskVencimento
            // 
            this.mskVencimento.BackColor = System.Drawing.Color.Transparent;
            this.mskVencimento.Error = null;
            this.mskVencimento.LastDate = null;
            this.mskVencimento.Location = new System.Drawing.Point(448, 13);
            this.mskVencimento.LockedDescription = null;
            this.mskVencimento.Name = "mskVencimento";
            this.mskVencimento.NaoValidarExercicio = false;
            this.mskVencimento.ReadOnly = true;
            this.mskVencimento.SetDateFromControl = false;
            this.mskVencimento.Size = new System.Drawing.Size(94, 21);
            this.mskVencimento.TabIndex = 2;
            this.mskVencimento.Tag = "";
            this.mskVencimento.ValidaFeriado = false;
            this.mskVencimento.ValidaMesOuDiaFechado = false;
            this.mskVencimento.VisibleCalendar = false;
            this.mskVencimento.Leave += new System.EventHandler(this.mskDtPagamento_Leave);
            ((System.Windows.Forms.Control)this.mskVencimento).PaddingChanged += new System.EventHandler(this.mskDtPagamento_PaddingChanged);
            ((System.Windows.Forms.Control)this.mskVencimento).Enter += new System.EventHandler(this.mskDtVencimentoDAM_Enter);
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
            this.btnConfirmar.Location = new System.Drawing.Point(417, 243);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(75, 23);
            this.btnConfirmar.TabIndex = 1;
            this.btnConfirmar.Text = "Ok";
            this.btnConfirmar.UseVisualStyleBackColor = true;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(500, 243);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "Cancelar";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // frmGerarDam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(582, 329);
            this.Controls.Add(this.pnCadastro);
            this.Controls.Add(this.pnTopo);
            this.Controls.Add(this.toolStrip);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGerarDam";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "Close";
            this.Text = "Gerar DAM";
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.icoAlertaDataDam)).EndInit();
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
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pic;
        private DevComponents.DotNetBar.Controls.Line line1;
        private System.Windows.Forms.Panel pnCadastro;
        private System.Windows.Forms.Button btnConfirmar;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox groupBox1;
        private _ixvivex.Tauro.Components.MaskMoney txtVlCorrecaoMonetaria;
        private System.Windows.Forms.Label label24;
        private _ixvivex.Tauro.Components.MaskMoney txtVlCorrigido;
        private System.Windows.Forms.Label label20;
        private _ixvivex.Tauro.Components.MaskMoney txtVlExpediente;
        private System.Windows.Forms.Label label22;
        private _ixvivex.Tauro.Components.MaskMoney txtVlMulta;
        private System.Windows.Forms.Label label16;
        private _ixvivex.Tauro.Components.MaskMoney txtVlJuros;
        private System.Windows.Forms.Label label18;
        private _ixvivex.Tauro.Components.MaskDate mskDtVencimentoDAM;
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
        private _ixvivex.Tauro.Components.MaskMoney txtVlTaxaAdicional;
        private System.Windows.Forms.Label lblTxAdicional;
        private System.Windows.Forms.PictureBox icoAlertaDataDam;
    }
}
