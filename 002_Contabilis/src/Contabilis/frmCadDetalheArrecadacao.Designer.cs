namespace Contabilis
{
    partial class frmCadDetalheArrecadacao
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadDetalheArrecadacao));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.lblSubTitulo = new System.Windows.Forms.Label();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.pic = new System.Windows.Forms.PictureBox();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnIncluir = new System.Windows.Forms.ToolStripButton();
            this.btnGravar = new System.Windows.Forms.ToolStripButton();
            this.btnDetalheArrecadacao = new System.Windows.Forms.ToolStripButton();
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
            this.Detalhe = new System.Windows.Forms.TabControl();
            this.tabOutrosValores = new System.Windows.Forms.TabPage();
            this.txtValorCorrigido = new _ixvivex.Tauro.Components.MaskMoney();
            this.label26 = new System.Windows.Forms.Label();
            this.txtValorJuros = new _ixvivex.Tauro.Components.MaskMoney();
            this.label25 = new System.Windows.Forms.Label();
            this.txtValorCorrecaoMonetaria = new _ixvivex.Tauro.Components.MaskMoney();
            this.label24 = new System.Windows.Forms.Label();
            this.txtValorExpediente = new _ixvivex.Tauro.Components.MaskMoney();
            this.label23 = new System.Windows.Forms.Label();
            this.txtValorMulta = new _ixvivex.Tauro.Components.MaskMoney();
            this.label22 = new System.Windows.Forms.Label();
            this.txtValorDesconto = new _ixvivex.Tauro.Components.MaskMoney();
            this.label21 = new System.Windows.Forms.Label();
            this.txtValorHonorario = new _ixvivex.Tauro.Components.MaskMoney();
            this.label19 = new System.Windows.Forms.Label();
            this.txtValorAdicional = new _ixvivex.Tauro.Components.MaskMoney();
            this.label17 = new System.Windows.Forms.Label();
            this.tabObservacao = new System.Windows.Forms.TabPage();
            this.txtObservacao = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tabOrigem = new System.Windows.Forms.TabPage();
            this.txtOrigem = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tabPagamento = new System.Windows.Forms.TabPage();
            this.txtTipoBaixa = new _ixvivex.Tauro.Components.MaskMoney();
            this.label5 = new System.Windows.Forms.Label();
            this.txtValorPago = new _ixvivex.Tauro.Components.MaskMoney();
            this.label3 = new System.Windows.Forms.Label();
            this.mskDataPagamento = new _ixvivex.Tauro.Components.MaskDate();
            this.label4 = new System.Windows.Forms.Label();
            this.tabCancelamento = new System.Windows.Forms.TabPage();
            this.mskDataCancelamento = new _ixvivex.Tauro.Components.MaskDate();
            this.label7 = new System.Windows.Forms.Label();
            this.txtMotivoCancelamento = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tabEstorno = new System.Windows.Forms.TabPage();
            this.mskDataEstorno = new _ixvivex.Tauro.Components.MaskDate();
            this.label8 = new System.Windows.Forms.Label();
            this.tabInscricao = new System.Windows.Forms.TabPage();
            this.txtInscricao = new System.Windows.Forms.TextBox();
            this.txtPagina = new System.Windows.Forms.TextBox();
            this.txtLivro = new System.Windows.Forms.TextBox();
            this.mskDataInscDividaAtiva = new _ixvivex.Tauro.Components.MaskDate();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tabPrescricao = new System.Windows.Forms.TabPage();
            this.txtProcessoPrescricao = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.mskDtProcessoPrescricao = new _ixvivex.Tauro.Components.MaskDate();
            this.label54 = new System.Windows.Forms.Label();
            this.tabSuspensao = new System.Windows.Forms.TabPage();
            this.txtProcessoSuspensao = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.mskDtProcessoSuspensao = new _ixvivex.Tauro.Components.MaskDate();
            this.label16 = new System.Windows.Forms.Label();
            this.gpbRegistro = new System.Windows.Forms.GroupBox();
            this.lblEconomico = new System.Windows.Forms.Label();
            this.mskEconomico = new System.Windows.Forms.MaskedTextBox();
            this.btnEconomico = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.lblImovel = new System.Windows.Forms.Label();
            this.mskImovel = new System.Windows.Forms.MaskedTextBox();
            this.btnImovel = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.txtValor = new _ixvivex.Tauro.Components.MaskMoney();
            this.label40 = new System.Windows.Forms.Label();
            this.mskCodigo = new _ixvivex.Tauro.Components.MaskMoney();
            this.label28 = new System.Windows.Forms.Label();
            this.mskEmissao = new _ixvivex.Tauro.Components.MaskDate();
            this.label62 = new System.Windows.Forms.Label();
            this.txtAliquota = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblAliquota = new System.Windows.Forms.Label();
            this.txtBaseCalculo = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblBaseCalc = new System.Windows.Forms.Label();
            this.lblTributo = new System.Windows.Forms.Label();
            this.mskTributo = new System.Windows.Forms.MaskedTextBox();
            this.btnTributo = new System.Windows.Forms.Button();
            this.lblTitTributo = new System.Windows.Forms.Label();
            this.lblContribuinte = new System.Windows.Forms.Label();
            this.mskContribuinte = new System.Windows.Forms.MaskedTextBox();
            this.btnContribuinte = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.mskVencimento = new _ixvivex.Tauro.Components.MaskDate();
            this.label27 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.mskPedidoSPC = new _ixvivex.Tauro.Components.MaskDate();
            this.label29 = new System.Windows.Forms.Label();
            this.txtProcoloSPC = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.mskIncluidoSPC = new _ixvivex.Tauro.Components.MaskDate();
            this.label30 = new System.Windows.Forms.Label();
            this.mskRetiradoSPC = new _ixvivex.Tauro.Components.MaskDate();
            this.label31 = new System.Windows.Forms.Label();
            this.pnTopo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
            this.toolStrip.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.tsMovimentacao.SuspendLayout();
            this.pnCadastro.SuspendLayout();
            this.Detalhe.SuspendLayout();
            this.tabOutrosValores.SuspendLayout();
            this.tabObservacao.SuspendLayout();
            this.tabOrigem.SuspendLayout();
            this.tabPagamento.SuspendLayout();
            this.tabCancelamento.SuspendLayout();
            this.tabEstorno.SuspendLayout();
            this.tabInscricao.SuspendLayout();
            this.tabPrescricao.SuspendLayout();
            this.tabSuspensao.SuspendLayout();
            this.gpbRegistro.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.lblSubTitulo);
            this.pnTopo.Controls.Add(this.lblTitulo);
            this.pnTopo.Controls.Add(this.pic);
            this.pnTopo.Controls.Add(this.line1);
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(698, 55);
            this.pnTopo.TabIndex = 0;
            // 
            // lblSubTitulo
            // 
            this.lblSubTitulo.AutoSize = true;
            this.lblSubTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubTitulo.Location = new System.Drawing.Point(56, 29);
            this.lblSubTitulo.Name = "lblSubTitulo";
            this.lblSubTitulo.Size = new System.Drawing.Size(236, 13);
            this.lblSubTitulo.TabIndex = 364;
            this.lblSubTitulo.Text = "Apresenta todas as informações da arrecadação";
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(56, 12);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(201, 17);
            this.lblTitulo.TabIndex = 363;
            this.lblTitulo.Text = "Detalhamento de Arrecadação";
            // 
            // pic
            // 
            this.pic.BackColor = System.Drawing.Color.White;
            this.pic.Image = global::Contabilis.Properties.Resources.btnDistribuir;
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
            this.line1.Size = new System.Drawing.Size(696, 10);
            this.line1.TabIndex = 361;
            this.line1.Text = "line1";
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnIncluir,
            this.btnGravar,
            this.btnDetalheArrecadacao,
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
            // 
            // btnGravar
            // 
            this.btnGravar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGravar.Image = global::Contabilis.Properties.Resources.btnGravar;
            this.btnGravar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Size = new System.Drawing.Size(23, 22);
            this.btnGravar.Text = "Gravar";
            // 
            // btnDetalheArrecadacao
            // 
            this.btnDetalheArrecadacao.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDetalheArrecadacao.Image = global::Contabilis.Properties.Resources.btnCancelar;
            this.btnDetalheArrecadacao.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDetalheArrecadacao.Name = "btnDetalheArrecadacao";
            this.btnDetalheArrecadacao.Size = new System.Drawing.Size(23, 22);
            this.btnDetalheArrecadacao.Text = "DetalheArrecadacao";
            // 
            // btnExcluir
            // 
            this.btnExcluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExcluir.Image = global::Contabilis.Properties.Resources.btnExcluir;
            this.btnExcluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(23, 22);
            this.btnExcluir.Text = "Excluir";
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
            this.pnCadastro.Controls.Add(this.Detalhe);
            this.pnCadastro.Controls.Add(this.gpbRegistro);
            this.pnCadastro.Controls.Add(this.button1);
            this.pnCadastro.Location = new System.Drawing.Point(0, 55);
            this.pnCadastro.Margin = new System.Windows.Forms.Padding(0);
            this.pnCadastro.Name = "pnCadastro";
            this.pnCadastro.Size = new System.Drawing.Size(698, 382);
            this.pnCadastro.TabIndex = 1117;
            // 
            // Detalhe
            // 
            this.Detalhe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Detalhe.Controls.Add(this.tabOutrosValores);
            this.Detalhe.Controls.Add(this.tabObservacao);
            this.Detalhe.Controls.Add(this.tabOrigem);
            this.Detalhe.Controls.Add(this.tabPagamento);
            this.Detalhe.Controls.Add(this.tabCancelamento);
            this.Detalhe.Controls.Add(this.tabEstorno);
            this.Detalhe.Controls.Add(this.tabInscricao);
            this.Detalhe.Controls.Add(this.tabPrescricao);
            this.Detalhe.Controls.Add(this.tabSuspensao);
            this.Detalhe.Controls.Add(this.tabPage1);
            this.Detalhe.Location = new System.Drawing.Point(6, 169);
            this.Detalhe.Name = "Detalhe";
            this.Detalhe.SelectedIndex = 0;
            this.Detalhe.Size = new System.Drawing.Size(685, 175);
            this.Detalhe.TabIndex = 1166;
            // 
            // tabOutrosValores
            // 
            this.tabOutrosValores.Controls.Add(this.txtValorCorrigido);
            this.tabOutrosValores.Controls.Add(this.label26);
            this.tabOutrosValores.Controls.Add(this.txtValorJuros);
            this.tabOutrosValores.Controls.Add(this.label25);
            this.tabOutrosValores.Controls.Add(this.txtValorCorrecaoMonetaria);
            this.tabOutrosValores.Controls.Add(this.label24);
            this.tabOutrosValores.Controls.Add(this.txtValorExpediente);
            this.tabOutrosValores.Controls.Add(this.label23);
            this.tabOutrosValores.Controls.Add(this.txtValorMulta);
            this.tabOutrosValores.Controls.Add(this.label22);
            this.tabOutrosValores.Controls.Add(this.txtValorDesconto);
            this.tabOutrosValores.Controls.Add(this.label21);
            this.tabOutrosValores.Controls.Add(this.txtValorHonorario);
            this.tabOutrosValores.Controls.Add(this.label19);
            this.tabOutrosValores.Controls.Add(this.txtValorAdicional);
            this.tabOutrosValores.Controls.Add(this.label17);
            this.tabOutrosValores.Location = new System.Drawing.Point(4, 22);
            this.tabOutrosValores.Name = "tabOutrosValores";
            this.tabOutrosValores.Padding = new System.Windows.Forms.Padding(3);
            this.tabOutrosValores.Size = new System.Drawing.Size(677, 149);
            this.tabOutrosValores.TabIndex = 14;
            this.tabOutrosValores.Text = "Outros Valores";
            this.tabOutrosValores.UseVisualStyleBackColor = true;
            // 
            // txtValorCorrigido
            // 
            this.txtValorCorrigido.CasasDecimais = 2;
            this.txtValorCorrigido.Location = new System.Drawing.Point(286, 69);
            this.txtValorCorrigido.MaxLength = 12;
            this.txtValorCorrigido.Name = "txtValorCorrigido";
            this.txtValorCorrigido.PermitirNegativo = false;
            this.txtValorCorrigido.ReadOnly = true;
            this.txtValorCorrigido.Size = new System.Drawing.Size(93, 20);
            this.txtValorCorrigido.TabIndex = 1169;
            this.txtValorCorrigido.Tag = "";
            this.txtValorCorrigido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Location = new System.Drawing.Point(208, 72);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(75, 13);
            this.label26.TabIndex = 1170;
            this.label26.Text = "Valor Corrigido";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtValorJuros
            // 
            this.txtValorJuros.CasasDecimais = 2;
            this.txtValorJuros.Location = new System.Drawing.Point(77, 69);
            this.txtValorJuros.MaxLength = 12;
            this.txtValorJuros.Name = "txtValorJuros";
            this.txtValorJuros.PermitirNegativo = false;
            this.txtValorJuros.ReadOnly = true;
            this.txtValorJuros.Size = new System.Drawing.Size(93, 20);
            this.txtValorJuros.TabIndex = 1167;
            this.txtValorJuros.Tag = "";
            this.txtValorJuros.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Location = new System.Drawing.Point(42, 72);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(32, 13);
            this.label25.TabIndex = 1168;
            this.label25.Text = "Juros";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtValorCorrecaoMonetaria
            // 
            this.txtValorCorrecaoMonetaria.CasasDecimais = 2;
            this.txtValorCorrecaoMonetaria.Location = new System.Drawing.Point(491, 43);
            this.txtValorCorrecaoMonetaria.MaxLength = 12;
            this.txtValorCorrecaoMonetaria.Name = "txtValorCorrecaoMonetaria";
            this.txtValorCorrecaoMonetaria.PermitirNegativo = false;
            this.txtValorCorrecaoMonetaria.ReadOnly = true;
            this.txtValorCorrecaoMonetaria.Size = new System.Drawing.Size(93, 20);
            this.txtValorCorrecaoMonetaria.TabIndex = 1165;
            this.txtValorCorrecaoMonetaria.Tag = "";
            this.txtValorCorrecaoMonetaria.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Location = new System.Drawing.Point(388, 46);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(100, 13);
            this.label24.TabIndex = 1166;
            this.label24.Text = "Correção Monetária";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtValorExpediente
            // 
            this.txtValorExpediente.CasasDecimais = 2;
            this.txtValorExpediente.Location = new System.Drawing.Point(286, 17);
            this.txtValorExpediente.MaxLength = 12;
            this.txtValorExpediente.Name = "txtValorExpediente";
            this.txtValorExpediente.PermitirNegativo = false;
            this.txtValorExpediente.ReadOnly = true;
            this.txtValorExpediente.Size = new System.Drawing.Size(93, 20);
            this.txtValorExpediente.TabIndex = 1163;
            this.txtValorExpediente.Tag = "";
            this.txtValorExpediente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Location = new System.Drawing.Point(205, 20);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(78, 13);
            this.label23.TabIndex = 1164;
            this.label23.Text = "Tx. Expediente";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtValorMulta
            // 
            this.txtValorMulta.CasasDecimais = 2;
            this.txtValorMulta.Location = new System.Drawing.Point(286, 43);
            this.txtValorMulta.MaxLength = 12;
            this.txtValorMulta.Name = "txtValorMulta";
            this.txtValorMulta.PermitirNegativo = false;
            this.txtValorMulta.ReadOnly = true;
            this.txtValorMulta.Size = new System.Drawing.Size(93, 20);
            this.txtValorMulta.TabIndex = 1161;
            this.txtValorMulta.Tag = "";
            this.txtValorMulta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Location = new System.Drawing.Point(250, 46);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(33, 13);
            this.label22.TabIndex = 1162;
            this.label22.Text = "Multa";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtValorDesconto
            // 
            this.txtValorDesconto.CasasDecimais = 2;
            this.txtValorDesconto.Location = new System.Drawing.Point(77, 43);
            this.txtValorDesconto.MaxLength = 12;
            this.txtValorDesconto.Name = "txtValorDesconto";
            this.txtValorDesconto.PermitirNegativo = false;
            this.txtValorDesconto.ReadOnly = true;
            this.txtValorDesconto.Size = new System.Drawing.Size(93, 20);
            this.txtValorDesconto.TabIndex = 1159;
            this.txtValorDesconto.Tag = "";
            this.txtValorDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Location = new System.Drawing.Point(21, 46);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(53, 13);
            this.label21.TabIndex = 1160;
            this.label21.Text = "Desconto";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtValorHonorario
            // 
            this.txtValorHonorario.CasasDecimais = 2;
            this.txtValorHonorario.Location = new System.Drawing.Point(491, 17);
            this.txtValorHonorario.MaxLength = 12;
            this.txtValorHonorario.Name = "txtValorHonorario";
            this.txtValorHonorario.PermitirNegativo = false;
            this.txtValorHonorario.ReadOnly = true;
            this.txtValorHonorario.Size = new System.Drawing.Size(93, 20);
            this.txtValorHonorario.TabIndex = 1157;
            this.txtValorHonorario.Tag = "";
            this.txtValorHonorario.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Location = new System.Drawing.Point(435, 20);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 13);
            this.label19.TabIndex = 1158;
            this.label19.Text = "Honorário";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtValorAdicional
            // 
            this.txtValorAdicional.CasasDecimais = 2;
            this.txtValorAdicional.Location = new System.Drawing.Point(77, 17);
            this.txtValorAdicional.MaxLength = 12;
            this.txtValorAdicional.Name = "txtValorAdicional";
            this.txtValorAdicional.PermitirNegativo = false;
            this.txtValorAdicional.ReadOnly = true;
            this.txtValorAdicional.Size = new System.Drawing.Size(93, 20);
            this.txtValorAdicional.TabIndex = 1155;
            this.txtValorAdicional.Tag = "";
            this.txtValorAdicional.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Location = new System.Drawing.Point(6, 20);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(68, 13);
            this.label17.TabIndex = 1156;
            this.label17.Text = "Tx. Adicional";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabObservacao
            // 
            this.tabObservacao.Controls.Add(this.txtObservacao);
            this.tabObservacao.Controls.Add(this.label13);
            this.tabObservacao.Location = new System.Drawing.Point(4, 22);
            this.tabObservacao.Name = "tabObservacao";
            this.tabObservacao.Padding = new System.Windows.Forms.Padding(3);
            this.tabObservacao.Size = new System.Drawing.Size(677, 149);
            this.tabObservacao.TabIndex = 3;
            this.tabObservacao.Text = "Observação";
            this.tabObservacao.UseVisualStyleBackColor = true;
            // 
            // txtObservacao
            // 
            this.txtObservacao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObservacao.Location = new System.Drawing.Point(77, 17);
            this.txtObservacao.MaxLength = 8000;
            this.txtObservacao.Multiline = true;
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.ReadOnly = true;
            this.txtObservacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObservacao.Size = new System.Drawing.Size(574, 118);
            this.txtObservacao.TabIndex = 8;
            this.txtObservacao.Tag = "";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(9, 20);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 13);
            this.label13.TabIndex = 7;
            this.label13.Text = "Observação";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabOrigem
            // 
            this.tabOrigem.Controls.Add(this.txtOrigem);
            this.tabOrigem.Controls.Add(this.label2);
            this.tabOrigem.Location = new System.Drawing.Point(4, 22);
            this.tabOrigem.Name = "tabOrigem";
            this.tabOrigem.Size = new System.Drawing.Size(677, 149);
            this.tabOrigem.TabIndex = 12;
            this.tabOrigem.Text = "Origem";
            this.tabOrigem.UseVisualStyleBackColor = true;
            // 
            // txtOrigem
            // 
            this.txtOrigem.Location = new System.Drawing.Point(77, 17);
            this.txtOrigem.MaxLength = 8000;
            this.txtOrigem.Multiline = true;
            this.txtOrigem.Name = "txtOrigem";
            this.txtOrigem.ReadOnly = true;
            this.txtOrigem.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtOrigem.Size = new System.Drawing.Size(547, 97);
            this.txtOrigem.TabIndex = 10;
            this.txtOrigem.Tag = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(34, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Origem";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPagamento
            // 
            this.tabPagamento.BackColor = System.Drawing.Color.White;
            this.tabPagamento.Controls.Add(this.txtTipoBaixa);
            this.tabPagamento.Controls.Add(this.label5);
            this.tabPagamento.Controls.Add(this.txtValorPago);
            this.tabPagamento.Controls.Add(this.label3);
            this.tabPagamento.Controls.Add(this.mskDataPagamento);
            this.tabPagamento.Controls.Add(this.label4);
            this.tabPagamento.Location = new System.Drawing.Point(4, 22);
            this.tabPagamento.Name = "tabPagamento";
            this.tabPagamento.Size = new System.Drawing.Size(677, 149);
            this.tabPagamento.TabIndex = 7;
            this.tabPagamento.Text = "Pagamento";
            // 
            // txtTipoBaixa
            // 
            this.txtTipoBaixa.CasasDecimais = 2;
            this.txtTipoBaixa.Location = new System.Drawing.Point(78, 72);
            this.txtTipoBaixa.MaxLength = 12;
            this.txtTipoBaixa.Name = "txtTipoBaixa";
            this.txtTipoBaixa.PermitirNegativo = false;
            this.txtTipoBaixa.ReadOnly = true;
            this.txtTipoBaixa.Size = new System.Drawing.Size(275, 20);
            this.txtTipoBaixa.TabIndex = 1159;
            this.txtTipoBaixa.Tag = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(3, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 13);
            this.label5.TabIndex = 1160;
            this.label5.Text = "Tipo de Baixa";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtValorPago
            // 
            this.txtValorPago.CasasDecimais = 2;
            this.txtValorPago.Location = new System.Drawing.Point(77, 44);
            this.txtValorPago.MaxLength = 15;
            this.txtValorPago.Name = "txtValorPago";
            this.txtValorPago.PermitirNegativo = false;
            this.txtValorPago.ReadOnly = true;
            this.txtValorPago.Size = new System.Drawing.Size(93, 20);
            this.txtValorPago.TabIndex = 1157;
            this.txtValorPago.Tag = "";
            this.txtValorPago.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(43, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 13);
            this.label3.TabIndex = 1158;
            this.label3.Text = "Valor";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskDataPagamento
            // 
            this.mskDataPagamento.BackColor = System.Drawing.Color.Transparent;
            this.mskDataPagamento.Location = new System.Drawing.Point(77, 16);
            this.mskDataPagamento.LockedDescription = null;
            this.mskDataPagamento.Name = "mskDataPagamento";
            this.mskDataPagamento.NaoValidarExercicio = false;
            this.mskDataPagamento.ReadOnly = true;
            this.mskDataPagamento.Size = new System.Drawing.Size(94, 21);
            this.mskDataPagamento.TabIndex = 1155;
            this.mskDataPagamento.Tag = "";
            this.mskDataPagamento.ValidaFeriado = false;
            this.mskDataPagamento.ValidaMesOuDiaFechado = false;
            this.mskDataPagamento.VisibleCalendar = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 13);
            this.label4.TabIndex = 1156;
            this.label4.Text = "Pagamento";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabCancelamento
            // 
            this.tabCancelamento.Controls.Add(this.mskDataCancelamento);
            this.tabCancelamento.Controls.Add(this.label7);
            this.tabCancelamento.Controls.Add(this.txtMotivoCancelamento);
            this.tabCancelamento.Controls.Add(this.label6);
            this.tabCancelamento.Location = new System.Drawing.Point(4, 22);
            this.tabCancelamento.Name = "tabCancelamento";
            this.tabCancelamento.Padding = new System.Windows.Forms.Padding(3);
            this.tabCancelamento.Size = new System.Drawing.Size(677, 149);
            this.tabCancelamento.TabIndex = 8;
            this.tabCancelamento.Text = "Cancelamento";
            this.tabCancelamento.UseVisualStyleBackColor = true;
            // 
            // mskDataCancelamento
            // 
            this.mskDataCancelamento.BackColor = System.Drawing.Color.Transparent;
            this.mskDataCancelamento.Location = new System.Drawing.Point(77, 16);
            this.mskDataCancelamento.LockedDescription = null;
            this.mskDataCancelamento.Name = "mskDataCancelamento";
            this.mskDataCancelamento.NaoValidarExercicio = false;
            this.mskDataCancelamento.ReadOnly = true;
            this.mskDataCancelamento.Size = new System.Drawing.Size(94, 21);
            this.mskDataCancelamento.TabIndex = 1157;
            this.mskDataCancelamento.Tag = "";
            this.mskDataCancelamento.ValidaFeriado = false;
            this.mskDataCancelamento.ValidaMesOuDiaFechado = false;
            this.mskDataCancelamento.VisibleCalendar = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(-1, 19);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(75, 13);
            this.label7.TabIndex = 1158;
            this.label7.Text = "Cancelamento";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMotivoCancelamento
            // 
            this.txtMotivoCancelamento.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMotivoCancelamento.Location = new System.Drawing.Point(77, 45);
            this.txtMotivoCancelamento.MaxLength = 8000;
            this.txtMotivoCancelamento.Multiline = true;
            this.txtMotivoCancelamento.Name = "txtMotivoCancelamento";
            this.txtMotivoCancelamento.ReadOnly = true;
            this.txtMotivoCancelamento.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMotivoCancelamento.Size = new System.Drawing.Size(573, 86);
            this.txtMotivoCancelamento.TabIndex = 10;
            this.txtMotivoCancelamento.Tag = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(35, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(39, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "Motivo";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabEstorno
            // 
            this.tabEstorno.Controls.Add(this.mskDataEstorno);
            this.tabEstorno.Controls.Add(this.label8);
            this.tabEstorno.Location = new System.Drawing.Point(4, 22);
            this.tabEstorno.Name = "tabEstorno";
            this.tabEstorno.Padding = new System.Windows.Forms.Padding(3);
            this.tabEstorno.Size = new System.Drawing.Size(677, 149);
            this.tabEstorno.TabIndex = 9;
            this.tabEstorno.Text = "Estorno";
            this.tabEstorno.UseVisualStyleBackColor = true;
            // 
            // mskDataEstorno
            // 
            this.mskDataEstorno.BackColor = System.Drawing.Color.Transparent;
            this.mskDataEstorno.Location = new System.Drawing.Point(77, 16);
            this.mskDataEstorno.LockedDescription = null;
            this.mskDataEstorno.Name = "mskDataEstorno";
            this.mskDataEstorno.NaoValidarExercicio = false;
            this.mskDataEstorno.ReadOnly = true;
            this.mskDataEstorno.Size = new System.Drawing.Size(94, 21);
            this.mskDataEstorno.TabIndex = 1159;
            this.mskDataEstorno.Tag = "";
            this.mskDataEstorno.ValidaFeriado = false;
            this.mskDataEstorno.ValidaMesOuDiaFechado = false;
            this.mskDataEstorno.VisibleCalendar = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(31, 19);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(43, 13);
            this.label8.TabIndex = 1160;
            this.label8.Text = "Estorno";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabInscricao
            // 
            this.tabInscricao.Controls.Add(this.txtInscricao);
            this.tabInscricao.Controls.Add(this.txtPagina);
            this.tabInscricao.Controls.Add(this.txtLivro);
            this.tabInscricao.Controls.Add(this.mskDataInscDividaAtiva);
            this.tabInscricao.Controls.Add(this.label14);
            this.tabInscricao.Controls.Add(this.label12);
            this.tabInscricao.Controls.Add(this.label10);
            this.tabInscricao.Controls.Add(this.label9);
            this.tabInscricao.Location = new System.Drawing.Point(4, 22);
            this.tabInscricao.Name = "tabInscricao";
            this.tabInscricao.Padding = new System.Windows.Forms.Padding(3);
            this.tabInscricao.Size = new System.Drawing.Size(677, 149);
            this.tabInscricao.TabIndex = 10;
            this.tabInscricao.Text = "Inscrição DA";
            this.tabInscricao.UseVisualStyleBackColor = true;
            // 
            // txtInscricao
            // 
            this.txtInscricao.Location = new System.Drawing.Point(77, 94);
            this.txtInscricao.MaxLength = 20;
            this.txtInscricao.Name = "txtInscricao";
            this.txtInscricao.ReadOnly = true;
            this.txtInscricao.Size = new System.Drawing.Size(276, 20);
            this.txtInscricao.TabIndex = 1170;
            this.txtInscricao.Tag = "";
            // 
            // txtPagina
            // 
            this.txtPagina.Location = new System.Drawing.Point(77, 68);
            this.txtPagina.MaxLength = 20;
            this.txtPagina.Name = "txtPagina";
            this.txtPagina.ReadOnly = true;
            this.txtPagina.Size = new System.Drawing.Size(276, 20);
            this.txtPagina.TabIndex = 1169;
            this.txtPagina.Tag = "";
            // 
            // txtLivro
            // 
            this.txtLivro.Location = new System.Drawing.Point(77, 42);
            this.txtLivro.MaxLength = 20;
            this.txtLivro.Name = "txtLivro";
            this.txtLivro.ReadOnly = true;
            this.txtLivro.Size = new System.Drawing.Size(276, 20);
            this.txtLivro.TabIndex = 1168;
            this.txtLivro.Tag = "";
            // 
            // mskDataInscDividaAtiva
            // 
            this.mskDataInscDividaAtiva.BackColor = System.Drawing.Color.Transparent;
            this.mskDataInscDividaAtiva.Location = new System.Drawing.Point(77, 16);
            this.mskDataInscDividaAtiva.LockedDescription = null;
            this.mskDataInscDividaAtiva.Name = "mskDataInscDividaAtiva";
            this.mskDataInscDividaAtiva.NaoValidarExercicio = false;
            this.mskDataInscDividaAtiva.ReadOnly = true;
            this.mskDataInscDividaAtiva.Size = new System.Drawing.Size(94, 21);
            this.mskDataInscDividaAtiva.TabIndex = 1167;
            this.mskDataInscDividaAtiva.Tag = "";
            this.mskDataInscDividaAtiva.ValidaFeriado = false;
            this.mskDataInscDividaAtiva.ValidaMesOuDiaFechado = false;
            this.mskDataInscDividaAtiva.VisibleCalendar = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(18, 19);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(56, 13);
            this.label14.TabIndex = 1166;
            this.label14.Text = "Data Insc.";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(24, 97);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(50, 13);
            this.label12.TabIndex = 1164;
            this.label12.Text = "Inscrição";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(34, 71);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(40, 13);
            this.label10.TabIndex = 1162;
            this.label10.Text = "Página";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(29, 45);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(45, 13);
            this.label9.TabIndex = 1160;
            this.label9.Text = "Livro Nº";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPrescricao
            // 
            this.tabPrescricao.Controls.Add(this.txtProcessoPrescricao);
            this.tabPrescricao.Controls.Add(this.label42);
            this.tabPrescricao.Controls.Add(this.mskDtProcessoPrescricao);
            this.tabPrescricao.Controls.Add(this.label54);
            this.tabPrescricao.Location = new System.Drawing.Point(4, 22);
            this.tabPrescricao.Name = "tabPrescricao";
            this.tabPrescricao.Size = new System.Drawing.Size(677, 149);
            this.tabPrescricao.TabIndex = 11;
            this.tabPrescricao.Text = "Prescrição";
            this.tabPrescricao.UseVisualStyleBackColor = true;
            // 
            // txtProcessoPrescricao
            // 
            this.txtProcessoPrescricao.Location = new System.Drawing.Point(77, 46);
            this.txtProcessoPrescricao.MaxLength = 20;
            this.txtProcessoPrescricao.Name = "txtProcessoPrescricao";
            this.txtProcessoPrescricao.ReadOnly = true;
            this.txtProcessoPrescricao.Size = new System.Drawing.Size(276, 20);
            this.txtProcessoPrescricao.TabIndex = 1135;
            this.txtProcessoPrescricao.Tag = "";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(8, 49);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(66, 13);
            this.label42.TabIndex = 1138;
            this.label42.Text = "Processo Nº";
            // 
            // mskDtProcessoPrescricao
            // 
            this.mskDtProcessoPrescricao.BackColor = System.Drawing.Color.Transparent;
            this.mskDtProcessoPrescricao.Location = new System.Drawing.Point(77, 16);
            this.mskDtProcessoPrescricao.LockedDescription = null;
            this.mskDtProcessoPrescricao.Name = "mskDtProcessoPrescricao";
            this.mskDtProcessoPrescricao.NaoValidarExercicio = false;
            this.mskDtProcessoPrescricao.ReadOnly = true;
            this.mskDtProcessoPrescricao.Size = new System.Drawing.Size(94, 21);
            this.mskDtProcessoPrescricao.TabIndex = 1136;
            this.mskDtProcessoPrescricao.Tag = "";
            this.mskDtProcessoPrescricao.ValidaFeriado = false;
            this.mskDtProcessoPrescricao.ValidaMesOuDiaFechado = false;
            this.mskDtProcessoPrescricao.VisibleCalendar = false;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(16, 19);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(58, 13);
            this.label54.TabIndex = 1137;
            this.label54.Text = "Data Proc.";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabSuspensao
            // 
            this.tabSuspensao.Controls.Add(this.txtProcessoSuspensao);
            this.tabSuspensao.Controls.Add(this.label15);
            this.tabSuspensao.Controls.Add(this.mskDtProcessoSuspensao);
            this.tabSuspensao.Controls.Add(this.label16);
            this.tabSuspensao.Location = new System.Drawing.Point(4, 22);
            this.tabSuspensao.Name = "tabSuspensao";
            this.tabSuspensao.Padding = new System.Windows.Forms.Padding(3);
            this.tabSuspensao.Size = new System.Drawing.Size(677, 149);
            this.tabSuspensao.TabIndex = 13;
            this.tabSuspensao.Text = "Suspensão";
            this.tabSuspensao.UseVisualStyleBackColor = true;
            // 
            // txtProcessoSuspensao
            // 
            this.txtProcessoSuspensao.Location = new System.Drawing.Point(77, 46);
            this.txtProcessoSuspensao.MaxLength = 20;
            this.txtProcessoSuspensao.Name = "txtProcessoSuspensao";
            this.txtProcessoSuspensao.ReadOnly = true;
            this.txtProcessoSuspensao.Size = new System.Drawing.Size(276, 20);
            this.txtProcessoSuspensao.TabIndex = 2;
            this.txtProcessoSuspensao.Tag = "";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(8, 49);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(66, 13);
            this.label15.TabIndex = 1142;
            this.label15.Text = "Processo Nº";
            // 
            // mskDtProcessoSuspensao
            // 
            this.mskDtProcessoSuspensao.BackColor = System.Drawing.Color.Transparent;
            this.mskDtProcessoSuspensao.Location = new System.Drawing.Point(77, 16);
            this.mskDtProcessoSuspensao.LockedDescription = null;
            this.mskDtProcessoSuspensao.Name = "mskDtProcessoSuspensao";
            this.mskDtProcessoSuspensao.NaoValidarExercicio = false;
            this.mskDtProcessoSuspensao.ReadOnly = true;
            this.mskDtProcessoSuspensao.Size = new System.Drawing.Size(94, 21);
            this.mskDtProcessoSuspensao.TabIndex = 1;
            this.mskDtProcessoSuspensao.Tag = "";
            this.mskDtProcessoSuspensao.ValidaFeriado = false;
            this.mskDtProcessoSuspensao.ValidaMesOuDiaFechado = false;
            this.mskDtProcessoSuspensao.VisibleCalendar = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(16, 19);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(58, 13);
            this.label16.TabIndex = 1141;
            this.label16.Text = "Data Proc.";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gpbRegistro
            // 
            this.gpbRegistro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpbRegistro.Controls.Add(this.lblEconomico);
            this.gpbRegistro.Controls.Add(this.mskEconomico);
            this.gpbRegistro.Controls.Add(this.btnEconomico);
            this.gpbRegistro.Controls.Add(this.label20);
            this.gpbRegistro.Controls.Add(this.lblImovel);
            this.gpbRegistro.Controls.Add(this.mskImovel);
            this.gpbRegistro.Controls.Add(this.btnImovel);
            this.gpbRegistro.Controls.Add(this.label18);
            this.gpbRegistro.Controls.Add(this.txtValor);
            this.gpbRegistro.Controls.Add(this.label40);
            this.gpbRegistro.Controls.Add(this.mskCodigo);
            this.gpbRegistro.Controls.Add(this.label28);
            this.gpbRegistro.Controls.Add(this.mskEmissao);
            this.gpbRegistro.Controls.Add(this.label62);
            this.gpbRegistro.Controls.Add(this.txtAliquota);
            this.gpbRegistro.Controls.Add(this.lblAliquota);
            this.gpbRegistro.Controls.Add(this.txtBaseCalculo);
            this.gpbRegistro.Controls.Add(this.lblBaseCalc);
            this.gpbRegistro.Controls.Add(this.lblTributo);
            this.gpbRegistro.Controls.Add(this.mskTributo);
            this.gpbRegistro.Controls.Add(this.btnTributo);
            this.gpbRegistro.Controls.Add(this.lblTitTributo);
            this.gpbRegistro.Controls.Add(this.lblContribuinte);
            this.gpbRegistro.Controls.Add(this.mskContribuinte);
            this.gpbRegistro.Controls.Add(this.btnContribuinte);
            this.gpbRegistro.Controls.Add(this.label11);
            this.gpbRegistro.Controls.Add(this.mskVencimento);
            this.gpbRegistro.Controls.Add(this.label27);
            this.gpbRegistro.Location = new System.Drawing.Point(6, 6);
            this.gpbRegistro.Name = "gpbRegistro";
            this.gpbRegistro.Size = new System.Drawing.Size(685, 158);
            this.gpbRegistro.TabIndex = 1165;
            this.gpbRegistro.TabStop = false;
            this.gpbRegistro.Text = "Arrecadação";
            // 
            // lblEconomico
            // 
            this.lblEconomico.AutoSize = true;
            this.lblEconomico.Location = new System.Drawing.Point(192, 110);
            this.lblEconomico.Name = "lblEconomico";
            this.lblEconomico.Size = new System.Drawing.Size(86, 13);
            this.lblEconomico.TabIndex = 1165;
            this.lblEconomico.Tag = "*";
            this.lblEconomico.Text = "Listagem Padrão";
            // 
            // mskEconomico
            // 
            this.mskEconomico.HidePromptOnLeave = true;
            this.mskEconomico.Location = new System.Drawing.Point(81, 107);
            this.mskEconomico.Mask = "9999999";
            this.mskEconomico.Name = "mskEconomico";
            this.mskEconomico.PromptChar = ' ';
            this.mskEconomico.ReadOnly = true;
            this.mskEconomico.Size = new System.Drawing.Size(72, 20);
            this.mskEconomico.TabIndex = 1162;
            this.mskEconomico.Tag = "Tributo";
            // 
            // btnEconomico
            // 
            this.btnEconomico.AutoSize = true;
            this.btnEconomico.Enabled = false;
            this.btnEconomico.Image = global::Contabilis.Properties.Resources.btnList;
            this.btnEconomico.Location = new System.Drawing.Point(152, 106);
            this.btnEconomico.Name = "btnEconomico";
            this.btnEconomico.Size = new System.Drawing.Size(23, 22);
            this.btnEconomico.TabIndex = 1163;
            this.btnEconomico.TabStop = false;
            this.btnEconomico.UseVisualStyleBackColor = true;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(18, 110);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(60, 13);
            this.label20.TabIndex = 1164;
            this.label20.Text = "Econômico";
            // 
            // lblImovel
            // 
            this.lblImovel.AutoSize = true;
            this.lblImovel.Location = new System.Drawing.Point(192, 87);
            this.lblImovel.Name = "lblImovel";
            this.lblImovel.Size = new System.Drawing.Size(86, 13);
            this.lblImovel.TabIndex = 1161;
            this.lblImovel.Tag = "*";
            this.lblImovel.Text = "Listagem Padrão";
            // 
            // mskImovel
            // 
            this.mskImovel.HidePromptOnLeave = true;
            this.mskImovel.Location = new System.Drawing.Point(81, 84);
            this.mskImovel.Mask = "9999999";
            this.mskImovel.Name = "mskImovel";
            this.mskImovel.PromptChar = ' ';
            this.mskImovel.ReadOnly = true;
            this.mskImovel.Size = new System.Drawing.Size(72, 20);
            this.mskImovel.TabIndex = 1158;
            this.mskImovel.Tag = "Tributo";
            // 
            // btnImovel
            // 
            this.btnImovel.AutoSize = true;
            this.btnImovel.Enabled = false;
            this.btnImovel.Image = global::Contabilis.Properties.Resources.btnList;
            this.btnImovel.Location = new System.Drawing.Point(152, 83);
            this.btnImovel.Name = "btnImovel";
            this.btnImovel.Size = new System.Drawing.Size(23, 22);
            this.btnImovel.TabIndex = 1159;
            this.btnImovel.TabStop = false;
            this.btnImovel.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(40, 87);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(38, 13);
            this.label18.TabIndex = 1160;
            this.label18.Text = "Imóvel";
            // 
            // txtValor
            // 
            this.txtValor.CasasDecimais = 2;
            this.txtValor.Location = new System.Drawing.Point(495, 131);
            this.txtValor.MaxLength = 12;
            this.txtValor.Name = "txtValor";
            this.txtValor.PermitirNegativo = false;
            this.txtValor.ReadOnly = true;
            this.txtValor.Size = new System.Drawing.Size(93, 20);
            this.txtValor.TabIndex = 1153;
            this.txtValor.Tag = "Valor";
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.BackColor = System.Drawing.Color.Transparent;
            this.label40.Location = new System.Drawing.Point(461, 135);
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
            this.mskCodigo.TabIndex = 1148;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label28.Location = new System.Drawing.Point(38, 18);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(40, 13);
            this.label28.TabIndex = 1147;
            this.label28.Text = "Código";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskEmissao
            // 
            this.mskEmissao.BackColor = System.Drawing.Color.Transparent;
            this.mskEmissao.Location = new System.Drawing.Point(290, 14);
            this.mskEmissao.LockedDescription = null;
            this.mskEmissao.Name = "mskEmissao";
            this.mskEmissao.NaoValidarExercicio = false;
            this.mskEmissao.ReadOnly = true;
            this.mskEmissao.Size = new System.Drawing.Size(94, 21);
            this.mskEmissao.TabIndex = 1138;
            this.mskEmissao.Tag = "Emissão";
            this.mskEmissao.ValidaFeriado = false;
            this.mskEmissao.ValidaMesOuDiaFechado = false;
            this.mskEmissao.VisibleCalendar = false;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(241, 17);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(46, 13);
            this.label62.TabIndex = 1157;
            this.label62.Text = "Emissão";
            this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAliquota
            // 
            this.txtAliquota.CasasDecimais = 2;
            this.txtAliquota.Location = new System.Drawing.Point(290, 130);
            this.txtAliquota.MaxLength = 12;
            this.txtAliquota.Name = "txtAliquota";
            this.txtAliquota.PermitirNegativo = false;
            this.txtAliquota.ReadOnly = true;
            this.txtAliquota.Size = new System.Drawing.Size(94, 20);
            this.txtAliquota.TabIndex = 1145;
            this.txtAliquota.Tag = "Alíquota";
            this.txtAliquota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblAliquota
            // 
            this.lblAliquota.AutoSize = true;
            this.lblAliquota.Location = new System.Drawing.Point(240, 134);
            this.lblAliquota.Name = "lblAliquota";
            this.lblAliquota.Size = new System.Drawing.Size(47, 13);
            this.lblAliquota.TabIndex = 1156;
            this.lblAliquota.Text = "Alíquota";
            this.lblAliquota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBaseCalculo
            // 
            this.txtBaseCalculo.CasasDecimais = 2;
            this.txtBaseCalculo.Location = new System.Drawing.Point(81, 130);
            this.txtBaseCalculo.MaxLength = 12;
            this.txtBaseCalculo.Name = "txtBaseCalculo";
            this.txtBaseCalculo.PermitirNegativo = false;
            this.txtBaseCalculo.ReadOnly = true;
            this.txtBaseCalculo.Size = new System.Drawing.Size(94, 20);
            this.txtBaseCalculo.TabIndex = 1144;
            this.txtBaseCalculo.Tag = "Base de Cálculo";
            this.txtBaseCalculo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblBaseCalc
            // 
            this.lblBaseCalc.AutoSize = true;
            this.lblBaseCalc.Location = new System.Drawing.Point(20, 134);
            this.lblBaseCalc.Name = "lblBaseCalc";
            this.lblBaseCalc.Size = new System.Drawing.Size(58, 13);
            this.lblBaseCalc.TabIndex = 1155;
            this.lblBaseCalc.Text = "Base Cálc.";
            this.lblBaseCalc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTributo
            // 
            this.lblTributo.AutoSize = true;
            this.lblTributo.Location = new System.Drawing.Point(192, 41);
            this.lblTributo.Name = "lblTributo";
            this.lblTributo.Size = new System.Drawing.Size(86, 13);
            this.lblTributo.TabIndex = 1152;
            this.lblTributo.Tag = "*";
            this.lblTributo.Text = "Listagem Padrão";
            // 
            // mskTributo
            // 
            this.mskTributo.HidePromptOnLeave = true;
            this.mskTributo.Location = new System.Drawing.Point(81, 38);
            this.mskTributo.Mask = "9999999";
            this.mskTributo.Name = "mskTributo";
            this.mskTributo.PromptChar = ' ';
            this.mskTributo.ReadOnly = true;
            this.mskTributo.Size = new System.Drawing.Size(72, 20);
            this.mskTributo.TabIndex = 1142;
            this.mskTributo.Tag = "Tributo";
            // 
            // btnTributo
            // 
            this.btnTributo.AutoSize = true;
            this.btnTributo.Enabled = false;
            this.btnTributo.Image = global::Contabilis.Properties.Resources.btnList;
            this.btnTributo.Location = new System.Drawing.Point(152, 37);
            this.btnTributo.Name = "btnTributo";
            this.btnTributo.Size = new System.Drawing.Size(23, 22);
            this.btnTributo.TabIndex = 1143;
            this.btnTributo.TabStop = false;
            this.btnTributo.UseVisualStyleBackColor = true;
            // 
            // lblTitTributo
            // 
            this.lblTitTributo.AutoSize = true;
            this.lblTitTributo.Location = new System.Drawing.Point(38, 41);
            this.lblTitTributo.Name = "lblTitTributo";
            this.lblTitTributo.Size = new System.Drawing.Size(40, 13);
            this.lblTitTributo.TabIndex = 1151;
            this.lblTitTributo.Text = "Tributo";
            // 
            // lblContribuinte
            // 
            this.lblContribuinte.AutoSize = true;
            this.lblContribuinte.Location = new System.Drawing.Point(192, 64);
            this.lblContribuinte.Name = "lblContribuinte";
            this.lblContribuinte.Size = new System.Drawing.Size(86, 13);
            this.lblContribuinte.TabIndex = 1150;
            this.lblContribuinte.Tag = "*";
            this.lblContribuinte.Text = "Listagem Padrão";
            // 
            // mskContribuinte
            // 
            this.mskContribuinte.HidePromptOnLeave = true;
            this.mskContribuinte.Location = new System.Drawing.Point(81, 61);
            this.mskContribuinte.Mask = "999999999";
            this.mskContribuinte.Name = "mskContribuinte";
            this.mskContribuinte.PromptChar = ' ';
            this.mskContribuinte.ReadOnly = true;
            this.mskContribuinte.Size = new System.Drawing.Size(72, 20);
            this.mskContribuinte.TabIndex = 1140;
            this.mskContribuinte.Tag = "Contribuinte";
            // 
            // btnContribuinte
            // 
            this.btnContribuinte.AutoSize = true;
            this.btnContribuinte.Enabled = false;
            this.btnContribuinte.Image = global::Contabilis.Properties.Resources.btnList;
            this.btnContribuinte.Location = new System.Drawing.Point(152, 60);
            this.btnContribuinte.Name = "btnContribuinte";
            this.btnContribuinte.Size = new System.Drawing.Size(23, 22);
            this.btnContribuinte.TabIndex = 1141;
            this.btnContribuinte.TabStop = false;
            this.btnContribuinte.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(15, 64);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(63, 13);
            this.label11.TabIndex = 1149;
            this.label11.Text = "Contribuinte";
            // 
            // mskVencimento
            // 
            this.mskVencimento.BackColor = System.Drawing.Color.Transparent;
            this.mskVencimento.Location = new System.Drawing.Point(495, 13);
            this.mskVencimento.LockedDescription = null;
            this.mskVencimento.Name = "mskVencimento";
            this.mskVencimento.NaoValidarExercicio = false;
            this.mskVencimento.ReadOnly = true;
            this.mskVencimento.Size = new System.Drawing.Size(94, 21);
            this.mskVencimento.TabIndex = 1139;
            this.mskVencimento.Tag = "Vencimento";
            this.mskVencimento.ValidaFeriado = false;
            this.mskVencimento.ValidaMesOuDiaFechado = false;
            this.mskVencimento.VisibleCalendar = false;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(429, 16);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(63, 13);
            this.label27.TabIndex = 1146;
            this.label27.Text = "Vencimento";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(616, 350);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1164;
            this.button1.Text = "Fechar";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.mskRetiradoSPC);
            this.tabPage1.Controls.Add(this.label31);
            this.tabPage1.Controls.Add(this.txtProcoloSPC);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.mskIncluidoSPC);
            this.tabPage1.Controls.Add(this.label30);
            this.tabPage1.Controls.Add(this.mskPedidoSPC);
            this.tabPage1.Controls.Add(this.label29);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(677, 149);
            this.tabPage1.TabIndex = 15;
            this.tabPage1.Text = "Proteção Crédito";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // mskPedidoSPC
            // 
            this.mskPedidoSPC.BackColor = System.Drawing.Color.Transparent;
            this.mskPedidoSPC.Location = new System.Drawing.Point(77, 16);
            this.mskPedidoSPC.LockedDescription = null;
            this.mskPedidoSPC.Name = "mskPedidoSPC";
            this.mskPedidoSPC.NaoValidarExercicio = false;
            this.mskPedidoSPC.ReadOnly = true;
            this.mskPedidoSPC.Size = new System.Drawing.Size(94, 21);
            this.mskPedidoSPC.TabIndex = 1143;
            this.mskPedidoSPC.Tag = "";
            this.mskPedidoSPC.ValidaFeriado = false;
            this.mskPedidoSPC.ValidaMesOuDiaFechado = false;
            this.mskPedidoSPC.VisibleCalendar = false;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(34, 19);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(40, 13);
            this.label29.TabIndex = 1145;
            this.label29.Text = "Pedido";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtProcoloSPC
            // 
            this.txtProcoloSPC.Location = new System.Drawing.Point(77, 76);
            this.txtProcoloSPC.MaxLength = 20;
            this.txtProcoloSPC.Name = "txtProcoloSPC";
            this.txtProcoloSPC.ReadOnly = true;
            this.txtProcoloSPC.Size = new System.Drawing.Size(276, 20);
            this.txtProcoloSPC.TabIndex = 1147;
            this.txtProcoloSPC.Tag = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 79);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 1149;
            this.label1.Text = "Protocolo";
            // 
            // mskIncluidoSPC
            // 
            this.mskIncluidoSPC.BackColor = System.Drawing.Color.Transparent;
            this.mskIncluidoSPC.Location = new System.Drawing.Point(77, 46);
            this.mskIncluidoSPC.LockedDescription = null;
            this.mskIncluidoSPC.Name = "mskIncluidoSPC";
            this.mskIncluidoSPC.NaoValidarExercicio = false;
            this.mskIncluidoSPC.ReadOnly = true;
            this.mskIncluidoSPC.Size = new System.Drawing.Size(94, 21);
            this.mskIncluidoSPC.TabIndex = 1146;
            this.mskIncluidoSPC.Tag = "";
            this.mskIncluidoSPC.ValidaFeriado = false;
            this.mskIncluidoSPC.ValidaMesOuDiaFechado = false;
            this.mskIncluidoSPC.VisibleCalendar = false;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(28, 49);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(46, 13);
            this.label30.TabIndex = 1148;
            this.label30.Text = "Incluído";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskRetiradoSPC
            // 
            this.mskRetiradoSPC.BackColor = System.Drawing.Color.Transparent;
            this.mskRetiradoSPC.Location = new System.Drawing.Point(77, 106);
            this.mskRetiradoSPC.LockedDescription = null;
            this.mskRetiradoSPC.Name = "mskRetiradoSPC";
            this.mskRetiradoSPC.NaoValidarExercicio = false;
            this.mskRetiradoSPC.ReadOnly = true;
            this.mskRetiradoSPC.Size = new System.Drawing.Size(94, 21);
            this.mskRetiradoSPC.TabIndex = 1150;
            this.mskRetiradoSPC.Tag = "";
            this.mskRetiradoSPC.ValidaFeriado = false;
            this.mskRetiradoSPC.ValidaMesOuDiaFechado = false;
            this.mskRetiradoSPC.VisibleCalendar = false;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(27, 109);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(47, 13);
            this.label31.TabIndex = 1151;
            this.label31.Text = "Retirado";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmCadDetalheArrecadacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(698, 436);
            this.Controls.Add(this.pnCadastro);
            this.Controls.Add(this.pnTopo);
            this.Controls.Add(this.toolStrip);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCadDetalheArrecadacao";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "Close";
            this.Text = "Detalhamento da Arrecadação";
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            this.tsMovimentacao.ResumeLayout(false);
            this.tsMovimentacao.PerformLayout();
            this.pnCadastro.ResumeLayout(false);
            this.Detalhe.ResumeLayout(false);
            this.tabOutrosValores.ResumeLayout(false);
            this.tabOutrosValores.PerformLayout();
            this.tabObservacao.ResumeLayout(false);
            this.tabObservacao.PerformLayout();
            this.tabOrigem.ResumeLayout(false);
            this.tabOrigem.PerformLayout();
            this.tabPagamento.ResumeLayout(false);
            this.tabPagamento.PerformLayout();
            this.tabCancelamento.ResumeLayout(false);
            this.tabCancelamento.PerformLayout();
            this.tabEstorno.ResumeLayout(false);
            this.tabEstorno.PerformLayout();
            this.tabInscricao.ResumeLayout(false);
            this.tabInscricao.PerformLayout();
            this.tabPrescricao.ResumeLayout(false);
            this.tabPrescricao.PerformLayout();
            this.tabSuspensao.ResumeLayout(false);
            this.tabSuspensao.PerformLayout();
            this.gpbRegistro.ResumeLayout(false);
            this.gpbRegistro.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnGravar;
        private System.Windows.Forms.ToolStripButton btnDetalheArrecadacao;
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
        private System.Windows.Forms.Label lblSubTitulo;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.PictureBox pic;
        private DevComponents.DotNetBar.Controls.Line line1;
        private System.Windows.Forms.Panel pnCadastro;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox gpbRegistro;
        private _ixvivex.Tauro.Components.MaskMoney txtValor;
        private System.Windows.Forms.Label label40;
        private _ixvivex.Tauro.Components.MaskMoney mskCodigo;
        private System.Windows.Forms.Label label28;
        private _ixvivex.Tauro.Components.MaskDate mskEmissao;
        private System.Windows.Forms.Label label62;
        private _ixvivex.Tauro.Components.MaskMoney txtAliquota;
        private System.Windows.Forms.Label lblAliquota;
        private _ixvivex.Tauro.Components.MaskMoney txtBaseCalculo;
        private System.Windows.Forms.Label lblBaseCalc;
        private System.Windows.Forms.Label lblTributo;
        private System.Windows.Forms.MaskedTextBox mskTributo;
        private System.Windows.Forms.Button btnTributo;
        private System.Windows.Forms.Label lblTitTributo;
        private System.Windows.Forms.Label lblContribuinte;
        private System.Windows.Forms.MaskedTextBox mskContribuinte;
        private System.Windows.Forms.Button btnContribuinte;
        private System.Windows.Forms.Label label11;
        private _ixvivex.Tauro.Components.MaskDate mskVencimento;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TabControl Detalhe;
        private System.Windows.Forms.TabPage tabObservacao;
        private System.Windows.Forms.TextBox txtObservacao;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TabPage tabOrigem;
        private System.Windows.Forms.TextBox txtOrigem;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabPage tabPagamento;
        private _ixvivex.Tauro.Components.MaskMoney txtTipoBaixa;
        private System.Windows.Forms.Label label5;
        private _ixvivex.Tauro.Components.MaskMoney txtValorPago;
        private System.Windows.Forms.Label label3;
        private _ixvivex.Tauro.Components.MaskDate mskDataPagamento;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TabPage tabCancelamento;
        private _ixvivex.Tauro.Components.MaskDate mskDataCancelamento;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtMotivoCancelamento;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabPage tabEstorno;
        private _ixvivex.Tauro.Components.MaskDate mskDataEstorno;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TabPage tabInscricao;
        private _ixvivex.Tauro.Components.MaskDate mskDataInscDividaAtiva;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TabPage tabPrescricao;
        private System.Windows.Forms.TextBox txtProcessoPrescricao;
        private System.Windows.Forms.Label label42;
        private _ixvivex.Tauro.Components.MaskDate mskDtProcessoPrescricao;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TabPage tabSuspensao;
        private System.Windows.Forms.TextBox txtProcessoSuspensao;
        private System.Windows.Forms.Label label15;
        private _ixvivex.Tauro.Components.MaskDate mskDtProcessoSuspensao;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtInscricao;
        private System.Windows.Forms.TextBox txtPagina;
        private System.Windows.Forms.TextBox txtLivro;
        private System.Windows.Forms.TabPage tabOutrosValores;
        private _ixvivex.Tauro.Components.MaskMoney txtValorCorrigido;
        private System.Windows.Forms.Label label26;
        private _ixvivex.Tauro.Components.MaskMoney txtValorJuros;
        private System.Windows.Forms.Label label25;
        private _ixvivex.Tauro.Components.MaskMoney txtValorCorrecaoMonetaria;
        private System.Windows.Forms.Label label24;
        private _ixvivex.Tauro.Components.MaskMoney txtValorExpediente;
        private System.Windows.Forms.Label label23;
        private _ixvivex.Tauro.Components.MaskMoney txtValorMulta;
        private System.Windows.Forms.Label label22;
        private _ixvivex.Tauro.Components.MaskMoney txtValorDesconto;
        private System.Windows.Forms.Label label21;
        private _ixvivex.Tauro.Components.MaskMoney txtValorHonorario;
        private System.Windows.Forms.Label label19;
        private _ixvivex.Tauro.Components.MaskMoney txtValorAdicional;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lblEconomico;
        private System.Windows.Forms.MaskedTextBox mskEconomico;
        private System.Windows.Forms.Button btnEconomico;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lblImovel;
        private System.Windows.Forms.MaskedTextBox mskImovel;
        private System.Windows.Forms.Button btnImovel;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TabPage tabPage1;
        private _ixvivex.Tauro.Components.MaskDate mskRetiradoSPC;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtProcoloSPC;
        private System.Windows.Forms.Label label1;
        private _ixvivex.Tauro.Components.MaskDate mskIncluidoSPC;
        private System.Windows.Forms.Label label30;
        private _ixvivex.Tauro.Components.MaskDate mskPedidoSPC;
        private System.Windows.Forms.Label label29;
    }
}
