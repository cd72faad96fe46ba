namespace Contabilis
{
    partial class frmCadTipoRefis
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadTipoRefis));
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
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.pnCadastro = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.txtTipoRefis = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.mskDataInicial = new _ixvivex.Tauro.Components.MaskDate();
            this.label11 = new System.Windows.Forms.Label();
            this.mskDataFinal = new _ixvivex.Tauro.Components.MaskDate();
            this.label15 = new System.Windows.Forms.Label();
            this.mskArrecadacaoAte = new _ixvivex.Tauro.Components.MaskDate();
            this.label5 = new System.Windows.Forms.Label();
            this.txtValorEntrada = new _ixvivex.Tauro.Components.MaskMoney();
            this.label8 = new System.Windows.Forms.Label();
            this.txtPercEntrada = new _ixvivex.Tauro.Components.MaskMoney();
            this.label9 = new System.Windows.Forms.Label();
            this.txtQuantParcela = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.txtVlMinimoPF = new _ixvivex.Tauro.Components.MaskMoney();
            this.label17 = new System.Windows.Forms.Label();
            this.txtVlMinimoPJ = new _ixvivex.Tauro.Components.MaskMoney();
            this.label1 = new System.Windows.Forms.Label();
            this.txtVlMinimoMEI = new _ixvivex.Tauro.Components.MaskMoney();
            this.label3 = new System.Windows.Forms.Label();
            this.txtVlMinimoMEEPP = new _ixvivex.Tauro.Components.MaskMoney();
            this.label12 = new System.Windows.Forms.Label();
            this.txtPercJurosParcela = new _ixvivex.Tauro.Components.MaskMoney();
            this.label20 = new System.Windows.Forms.Label();
            this.mskQuantDiasVencimentoParcela = new System.Windows.Forms.NumericUpDown();
            this.chbCorrecaoMensal = new System.Windows.Forms.CheckBox();
            this.Detalhe = new System.Windows.Forms.TabControl();
            this.tabItens = new System.Windows.Forms.TabPage();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.gridViewItem = new System.Windows.Forms.DataGridView();
            this.chkItem = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.qt_parcela = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_valor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel5 = new System.Windows.Forms.Panel();
            this.chkTodosItens = new System.Windows.Forms.CheckBox();
            this.txtPesquisarItemEmpenho = new _ixvivex.Tauro.Components.FindBox();
            this.lblTotalRegistros = new System.Windows.Forms.Label();
            this.pntabItens = new System.Windows.Forms.Panel();
            this.label28 = new System.Windows.Forms.Label();
            this.cbbRegraParcela = new System.Windows.Forms.NumericUpDown();
            this.label40 = new System.Windows.Forms.Label();
            this.txtValorAte = new _ixvivex.Tauro.Components.MaskMoney();
            this.btnAdicionarParcela = new System.Windows.Forms.Button();
            this.btnRemoverParcela = new System.Windows.Forms.Button();
            this.tabItensDesconto = new System.Windows.Forms.TabPage();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.gridViewDesconto = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.qt_parcel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_percentual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chkTodosItensDesconto = new System.Windows.Forms.CheckBox();
            this.findBox1 = new _ixvivex.Tauro.Components.FindBox();
            this.lblTotalRegistrosDesconto = new System.Windows.Forms.Label();
            this.pntabItensDesconto = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.cbbDescontoRegra = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.txtValorDescontoRegra = new _ixvivex.Tauro.Components.MaskMoney();
            this.btnAdicionarDesconto = new System.Windows.Forms.Button();
            this.btnRemoverDesconto = new System.Windows.Forms.Button();
            this.tabItensFixo = new System.Windows.Forms.TabPage();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.gridViewVencimentoFixo = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dt_parcelaFixa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.chkTodosItensVencimentoFixo = new System.Windows.Forms.CheckBox();
            this.findBox2 = new _ixvivex.Tauro.Components.FindBox();
            this.lblTotalRegistrosVencimentoFixo = new System.Windows.Forms.Label();
            this.pntabItensFixo = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.mskDtVencimentoFixo = new _ixvivex.Tauro.Components.MaskDate();
            this.btnAdicionarFixo = new System.Windows.Forms.Button();
            this.btnRemoverFixo = new System.Windows.Forms.Button();
            this.tabJurosParcela = new System.Windows.Forms.TabPage();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.gridViewJurosParcela = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.qt_parcelaJuros = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_percentualJuros = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.chkTodosItensJurosParcela = new System.Windows.Forms.CheckBox();
            this.findBox3 = new _ixvivex.Tauro.Components.FindBox();
            this.lblTotalRegistrosJurosParcela = new System.Windows.Forms.Label();
            this.pntabJurosParcela = new System.Windows.Forms.Panel();
            this.label21 = new System.Windows.Forms.Label();
            this.cbbQuantidadeJurosParcela = new System.Windows.Forms.NumericUpDown();
            this.label22 = new System.Windows.Forms.Label();
            this.txtVlJurosParcela = new _ixvivex.Tauro.Components.MaskMoney();
            this.btnAdicionarJurosParcela = new System.Windows.Forms.Button();
            this.btnRemoverJurosParcela = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.txtObservacao = new System.Windows.Forms.TextBox();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.sq_tipoRefis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_tipoRefis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_inicial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_final = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_maximoParcela = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripDesconto = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripVencFixo = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripJurosParcela = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.taskManagerTipoRefis = new _ixvivex.Tauro.Components.TaskManager(this.components);
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.pnCadastro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantParcela)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mskQuantDiasVencimentoParcela)).BeginInit();
            this.Detalhe.SuspendLayout();
            this.tabItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItem)).BeginInit();
            this.panel5.SuspendLayout();
            this.pntabItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbRegraParcela)).BeginInit();
            this.tabItensDesconto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDesconto)).BeginInit();
            this.panel2.SuspendLayout();
            this.pntabItensDesconto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbDescontoRegra)).BeginInit();
            this.tabItensFixo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVencimentoFixo)).BeginInit();
            this.panel3.SuspendLayout();
            this.pntabItensFixo.SuspendLayout();
            this.tabJurosParcela.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewJurosParcela)).BeginInit();
            this.panel4.SuspendLayout();
            this.pntabJurosParcela.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbQuantidadeJurosParcela)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panel1.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.contextMenuStripDesconto.SuspendLayout();
            this.contextMenuStripVencFixo.SuspendLayout();
            this.contextMenuStripJurosParcela.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Size = new System.Drawing.Size(760, 30);
            this.pnTopo.Name = "pnTopo";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(635, 3);
            this.label6.Text = "Tipo de Refis";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label6.Name = "label6";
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
            this.btnAjuda});
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Size = new System.Drawing.Size(760, 25);
            this.toolStrip.Text = "toolStrip1";
            this.toolStrip.Name = "toolStrip";
            // 
            // btnIncluir
            // 
            this.btnIncluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnIncluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnIncluir.Text = "&Incluir";
            this.btnIncluir.Image = global::Contabilis.Properties.Resources.btnIncluir;
            this.btnIncluir.Name = "btnIncluir";
            this.btnIncluir.Click += new System.EventHandler(this.btnIncluir_Click);
            // 
            // btnGravar
            // 
            this.btnGravar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGravar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGravar.Text = "Gravar";
            this.btnGravar.Image = global::Contabilis.Properties.Resources.btnGravar;
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCancelar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Image = global::Contabilis.Properties.Resources.btnCancelar;
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExcluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExcluir.Text = "Excluir";
            this.btnExcluir.Image = global::Contabilis.Properties.Resources.btnExcluir;
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // btnConsultar
            // 
            this.btnConsultar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnConsultar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.Image = global::Contabilis.Properties.Resources.btnConsultar;
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnImprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Image = global::Contabilis.Properties.Resources.btnImprimir;
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnAutoInsert
            // 
            this.btnAutoInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAutoInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAutoInsert.Text = "Auto Inserção";
            this.btnAutoInsert.Image = global::Contabilis.Properties.Resources.btnAutoInsert;
            this.btnAutoInsert.CheckOnClick = true;
            this.btnAutoInsert.Name = "btnAutoInsert";
            // 
            // btnAjuda
            // 
            this.btnAjuda.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAjuda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAjuda.Text = "Ajuda";
            this.btnAjuda.Image = global::Contabilis.Properties.Resources.btnAjuda;
            this.btnAjuda.Name = "btnAjuda";
            this.btnAjuda.Click += new System.EventHandler(this.btnAjuda_Click);
            // 
            // paginas
            // 
            this.paginas.Controls.Add(this.tabCadastro);
            this.paginas.Controls.Add(this.tabConsulta);
            this.paginas.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.paginas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paginas.Location = new System.Drawing.Point(0, 55);
            this.paginas.SelectedIndex = 0;
            this.paginas.Size = new System.Drawing.Size(760, 521);
            this.paginas.TabStop = false;
            this.paginas.Name = "paginas";
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.Detalhe);
            this.tabCadastro.Controls.Add(this.pnCadastro);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            this.tabCadastro.Name = "tabCadastro";
            // 
            // pnCadastro
            // 
            this.pnCadastro.Controls.Add(this.label14);
            this.pnCadastro.Controls.Add(this.txtTipoRefis);
            this.pnCadastro.Controls.Add(this.label13);
            this.pnCadastro.Controls.Add(this.label10);
            this.pnCadastro.Controls.Add(this.mskDataInicial);
            this.pnCadastro.Controls.Add(this.label11);
            this.pnCadastro.Controls.Add(this.mskDataFinal);
            this.pnCadastro.Controls.Add(this.label15);
            this.pnCadastro.Controls.Add(this.mskArrecadacaoAte);
            this.pnCadastro.Controls.Add(this.label5);
            this.pnCadastro.Controls.Add(this.txtValorEntrada);
            this.pnCadastro.Controls.Add(this.label8);
            this.pnCadastro.Controls.Add(this.txtPercEntrada);
            this.pnCadastro.Controls.Add(this.label9);
            this.pnCadastro.Controls.Add(this.txtQuantParcela);
            this.pnCadastro.Controls.Add(this.label16);
            this.pnCadastro.Controls.Add(this.txtVlMinimoPF);
            this.pnCadastro.Controls.Add(this.label17);
            this.pnCadastro.Controls.Add(this.txtVlMinimoPJ);
            this.pnCadastro.Controls.Add(this.label1);
            this.pnCadastro.Controls.Add(this.txtVlMinimoMEI);
            this.pnCadastro.Controls.Add(this.label3);
            this.pnCadastro.Controls.Add(this.txtVlMinimoMEEPP);
            this.pnCadastro.Controls.Add(this.label12);
            this.pnCadastro.Controls.Add(this.txtPercJurosParcela);
            this.pnCadastro.Controls.Add(this.label20);
            this.pnCadastro.Controls.Add(this.mskQuantDiasVencimentoParcela);
            this.pnCadastro.Controls.Add(this.chbCorrecaoMensal);
            this.pnCadastro.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCadastro.Size = new System.Drawing.Size(752, 190);
            this.pnCadastro.Name = "pnCadastro";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 12);
            this.label14.Text = "Nome";
            this.label14.Name = "label14";
            // 
            // txtTipoRefis
            // 
            this.txtTipoRefis.Location = new System.Drawing.Point(150, 9);
            this.txtTipoRefis.Size = new System.Drawing.Size(450, 20);
            this.txtTipoRefis.MaxLength = 150;
            this.txtTipoRefis.Name = "txtTipoRefis";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Navy;
            this.label13.Location = new System.Drawing.Point(606, 12);
            this.label13.Text = "(*)";
            this.label13.Name = "label13";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 38);
            this.label10.Text = "Vigência";
            this.label10.Name = "label10";
            // 
            // mskDataInicial
            // 
            this.mskDataInicial.Location = new System.Drawing.Point(150, 35);
            this.mskDataInicial.Size = new System.Drawing.Size(80, 20);
            this.mskDataInicial.Name = "mskDataInicial";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(236, 38);
            this.label11.Text = "até";
            this.label11.Name = "label11";
            // 
            // mskDataFinal
            // 
            this.mskDataFinal.Location = new System.Drawing.Point(260, 35);
            this.mskDataFinal.Size = new System.Drawing.Size(80, 20);
            this.mskDataFinal.Name = "mskDataFinal";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(360, 38);
            this.label15.Text = "Arrecadações até";
            this.label15.Name = "label15";
            // 
            // mskArrecadacaoAte
            // 
            this.mskArrecadacaoAte.Location = new System.Drawing.Point(460, 35);
            this.mskArrecadacaoAte.Size = new System.Drawing.Size(80, 20);
            this.mskArrecadacaoAte.Name = "mskArrecadacaoAte";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 64);
            this.label5.Text = "Entrada mínima (R$)";
            this.label5.Name = "label5";
            // 
            // txtValorEntrada
            // 
            this.txtValorEntrada.Location = new System.Drawing.Point(150, 61);
            this.txtValorEntrada.Size = new System.Drawing.Size(100, 20);
            this.txtValorEntrada.Name = "txtValorEntrada";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(270, 64);
            this.label8.Text = "Entrada mínima (%)";
            this.label8.Name = "label8";
            // 
            // txtPercEntrada
            // 
            this.txtPercEntrada.Location = new System.Drawing.Point(380, 61);
            this.txtPercEntrada.Size = new System.Drawing.Size(70, 20);
            this.txtPercEntrada.Name = "txtPercEntrada";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(460, 64);
            this.label9.Text = "Máximo de parcelas";
            this.label9.Name = "label9";
            // 
            // txtQuantParcela
            // 
            this.txtQuantParcela.Location = new System.Drawing.Point(570, 61);
            this.txtQuantParcela.Size = new System.Drawing.Size(60, 20);
            this.txtQuantParcela.Maximum = 1000;
            this.txtQuantParcela.Name = "txtQuantParcela";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 90);
            this.label16.Text = "Parcela mínima PF";
            this.label16.Name = "label16";
            // 
            // txtVlMinimoPF
            // 
            this.txtVlMinimoPF.Location = new System.Drawing.Point(150, 87);
            this.txtVlMinimoPF.Size = new System.Drawing.Size(100, 20);
            this.txtVlMinimoPF.Name = "txtVlMinimoPF";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(270, 90);
            this.label17.Text = "Parcela mínima PJ";
            this.label17.Name = "label17";
            // 
            // txtVlMinimoPJ
            // 
            this.txtVlMinimoPJ.Location = new System.Drawing.Point(380, 87);
            this.txtVlMinimoPJ.Size = new System.Drawing.Size(70, 20);
            this.txtVlMinimoPJ.Name = "txtVlMinimoPJ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 116);
            this.label1.Text = "Parcela mínima MEI";
            this.label1.Name = "label1";
            // 
            // txtVlMinimoMEI
            // 
            this.txtVlMinimoMEI.Location = new System.Drawing.Point(150, 113);
            this.txtVlMinimoMEI.Size = new System.Drawing.Size(100, 20);
            this.txtVlMinimoMEI.Name = "txtVlMinimoMEI";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(270, 116);
            this.label3.Text = "Parcela mínima ME/EPP";
            this.label3.Name = "label3";
            // 
            // txtVlMinimoMEEPP
            // 
            this.txtVlMinimoMEEPP.Location = new System.Drawing.Point(380, 113);
            this.txtVlMinimoMEEPP.Size = new System.Drawing.Size(70, 20);
            this.txtVlMinimoMEEPP.Name = "txtVlMinimoMEEPP";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 142);
            this.label12.Text = "Juros por parcela (%)";
            this.label12.Name = "label12";
            // 
            // txtPercJurosParcela
            // 
            this.txtPercJurosParcela.Location = new System.Drawing.Point(150, 139);
            this.txtPercJurosParcela.Size = new System.Drawing.Size(100, 20);
            this.txtPercJurosParcela.Name = "txtPercJurosParcela";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(270, 142);
            this.label20.Text = "Dias p/ vencimento";
            this.label20.Name = "label20";
            // 
            // mskQuantDiasVencimentoParcela
            // 
            this.mskQuantDiasVencimentoParcela.Location = new System.Drawing.Point(380, 139);
            this.mskQuantDiasVencimentoParcela.Size = new System.Drawing.Size(70, 20);
            this.mskQuantDiasVencimentoParcela.Maximum = 1000;
            this.mskQuantDiasVencimentoParcela.Name = "mskQuantDiasVencimentoParcela";
            // 
            // chbCorrecaoMensal
            // 
            this.chbCorrecaoMensal.AutoSize = true;
            this.chbCorrecaoMensal.Location = new System.Drawing.Point(150, 165);
            this.chbCorrecaoMensal.Text = "Correção mensal";
            this.chbCorrecaoMensal.UseVisualStyleBackColor = true;
            this.chbCorrecaoMensal.Name = "chbCorrecaoMensal";
            // 
            // Detalhe
            // 
            this.Detalhe.Controls.Add(this.tabItens);
            this.Detalhe.Controls.Add(this.tabItensDesconto);
            this.Detalhe.Controls.Add(this.tabItensFixo);
            this.Detalhe.Controls.Add(this.tabJurosParcela);
            this.Detalhe.Controls.Add(this.tabPage2);
            this.Detalhe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Detalhe.SelectedIndex = 0;
            this.Detalhe.Name = "Detalhe";
            this.Detalhe.SelectedIndexChanged += new System.EventHandler(this.Detalhe_SelectedIndexChanged);
            // 
            // tabItens
            // 
            this.tabItens.Controls.Add(this.panelEx3);
            this.tabItens.Controls.Add(this.pntabItens);
            this.tabItens.Location = new System.Drawing.Point(4, 22);
            this.tabItens.Padding = new System.Windows.Forms.Padding(3);
            this.tabItens.Text = "Parcelamento";
            this.tabItens.UseVisualStyleBackColor = true;
            this.tabItens.Name = "tabItens";
            // 
            // panelEx3
            // 
            this.panelEx3.Controls.Add(this.gridViewItem);
            this.panelEx3.Controls.Add(this.panel5);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx3.Name = "panelEx3";
            // 
            // gridViewItem
            // 
            this.gridViewItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkItem,
            this.qt_parcela,
            this.nu_valor});
            this.gridViewItem.AllowUserToAddRows = false;
            this.gridViewItem.AllowUserToDeleteRows = false;
            this.gridViewItem.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridViewItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridViewItem.MultiSelect = false;
            this.gridViewItem.ReadOnly = false;
            this.gridViewItem.RowHeadersVisible = false;
            this.gridViewItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridViewItem.AutoGenerateColumns = false;
            this.gridViewItem.ContextMenuStrip = this.contextMenuStrip;
            this.gridViewItem.Name = "gridViewItem";
            this.gridViewItem.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewItem_CellMouseDown);
            this.gridViewItem.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewItem_CellMouseClick);
            this.gridViewItem.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gridViewItem_DataBindingComplete);
            // 
            // chkItem
            // 
            this.chkItem.HeaderText = "";
            this.chkItem.Width = 30;
            this.chkItem.Name = "chkItem";
            this.chkItem.DataPropertyName = "chkItem";
            // 
            // qt_parcela
            // 
            this.qt_parcela.HeaderText = "Parcelas";
            this.qt_parcela.Width = 80;
            this.qt_parcela.Visible = true;
            this.qt_parcela.ReadOnly = true;
            this.qt_parcela.Name = "qt_parcela";
            this.qt_parcela.DataPropertyName = "qt_parcela";
            // 
            // nu_valor
            // 
            this.nu_valor.HeaderText = "Valor até";
            this.nu_valor.Width = 100;
            this.nu_valor.Visible = true;
            this.nu_valor.ReadOnly = true;
            this.nu_valor.Name = "nu_valor";
            this.nu_valor.DataPropertyName = "nu_valor";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.chkTodosItens);
            this.panel5.Controls.Add(this.txtPesquisarItemEmpenho);
            this.panel5.Controls.Add(this.lblTotalRegistros);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Size = new System.Drawing.Size(600, 26);
            this.panel5.Name = "panel5";
            // 
            // chkTodosItens
            // 
            this.chkTodosItens.AutoSize = true;
            this.chkTodosItens.Location = new System.Drawing.Point(6, 5);
            this.chkTodosItens.Text = "Todos";
            this.chkTodosItens.UseVisualStyleBackColor = true;
            this.chkTodosItens.Name = "chkTodosItens";
            this.chkTodosItens.CheckedChanged += new System.EventHandler(this.chkTodosItens_CheckedChanged);
            // 
            // txtPesquisarItemEmpenho
            // 
            this.txtPesquisarItemEmpenho.Location = new System.Drawing.Point(80, 2);
            this.txtPesquisarItemEmpenho.Size = new System.Drawing.Size(250, 22);
            this.txtPesquisarItemEmpenho.Name = "txtPesquisarItemEmpenho";
            // 
            // lblTotalRegistros
            // 
            this.lblTotalRegistros.AutoSize = true;
            this.lblTotalRegistros.Location = new System.Drawing.Point(340, 6);
            this.lblTotalRegistros.Text = "0 Registro(s)";
            this.lblTotalRegistros.Name = "lblTotalRegistros";
            // 
            // pntabItens
            // 
            this.pntabItens.Controls.Add(this.label28);
            this.pntabItens.Controls.Add(this.cbbRegraParcela);
            this.pntabItens.Controls.Add(this.label40);
            this.pntabItens.Controls.Add(this.txtValorAte);
            this.pntabItens.Controls.Add(this.btnAdicionarParcela);
            this.pntabItens.Controls.Add(this.btnRemoverParcela);
            this.pntabItens.Dock = System.Windows.Forms.DockStyle.Top;
            this.pntabItens.Size = new System.Drawing.Size(600, 34);
            this.pntabItens.Name = "pntabItens";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(6, 10);
            this.label28.Text = "Parcelas";
            this.label28.Name = "label28";
            // 
            // cbbRegraParcela
            // 
            this.cbbRegraParcela.Location = new System.Drawing.Point(60, 7);
            this.cbbRegraParcela.Size = new System.Drawing.Size(60, 20);
            this.cbbRegraParcela.Maximum = 1000;
            this.cbbRegraParcela.Name = "cbbRegraParcela";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(130, 10);
            this.label40.Text = "Valor até";
            this.label40.Name = "label40";
            // 
            // txtValorAte
            // 
            this.txtValorAte.Location = new System.Drawing.Point(190, 7);
            this.txtValorAte.Size = new System.Drawing.Size(100, 20);
            this.txtValorAte.Name = "txtValorAte";
            // 
            // btnAdicionarParcela
            // 
            this.btnAdicionarParcela.Location = new System.Drawing.Point(300, 6);
            this.btnAdicionarParcela.Size = new System.Drawing.Size(75, 23);
            this.btnAdicionarParcela.Text = "Adicionar";
            this.btnAdicionarParcela.UseVisualStyleBackColor = true;
            this.btnAdicionarParcela.Name = "btnAdicionarParcela";
            this.btnAdicionarParcela.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // btnRemoverParcela
            // 
            this.btnRemoverParcela.Location = new System.Drawing.Point(380, 6);
            this.btnRemoverParcela.Size = new System.Drawing.Size(75, 23);
            this.btnRemoverParcela.Text = "Remover";
            this.btnRemoverParcela.UseVisualStyleBackColor = true;
            this.btnRemoverParcela.Name = "btnRemoverParcela";
            this.btnRemoverParcela.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // tabItensDesconto
            // 
            this.tabItensDesconto.Controls.Add(this.panelEx1);
            this.tabItensDesconto.Controls.Add(this.pntabItensDesconto);
            this.tabItensDesconto.Location = new System.Drawing.Point(4, 22);
            this.tabItensDesconto.Padding = new System.Windows.Forms.Padding(3);
            this.tabItensDesconto.Text = "Descontos";
            this.tabItensDesconto.UseVisualStyleBackColor = true;
            this.tabItensDesconto.Name = "tabItensDesconto";
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.gridViewDesconto);
            this.panelEx1.Controls.Add(this.panel2);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Name = "panelEx1";
            // 
            // gridViewDesconto
            // 
            this.gridViewDesconto.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn3,
            this.qt_parcel,
            this.nu_percentual});
            this.gridViewDesconto.AllowUserToAddRows = false;
            this.gridViewDesconto.AllowUserToDeleteRows = false;
            this.gridViewDesconto.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridViewDesconto.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewDesconto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridViewDesconto.MultiSelect = false;
            this.gridViewDesconto.ReadOnly = false;
            this.gridViewDesconto.RowHeadersVisible = false;
            this.gridViewDesconto.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridViewDesconto.AutoGenerateColumns = false;
            this.gridViewDesconto.ContextMenuStrip = this.contextMenuStripDesconto;
            this.gridViewDesconto.Name = "gridViewDesconto";
            this.gridViewDesconto.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewDesconto_CellMouseDown);
            this.gridViewDesconto.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewDesconto_CellMouseClick);
            this.gridViewDesconto.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gridViewDesconto_DataBindingComplete);
            // 
            // dataGridViewCheckBoxColumn3
            // 
            this.dataGridViewCheckBoxColumn3.HeaderText = "";
            this.dataGridViewCheckBoxColumn3.Width = 30;
            this.dataGridViewCheckBoxColumn3.Name = "dataGridViewCheckBoxColumn3";
            this.dataGridViewCheckBoxColumn3.DataPropertyName = "dataGridViewCheckBoxColumn3";
            // 
            // qt_parcel
            // 
            this.qt_parcel.HeaderText = "Parcelas";
            this.qt_parcel.Width = 80;
            this.qt_parcel.Visible = true;
            this.qt_parcel.ReadOnly = true;
            this.qt_parcel.DataPropertyName = "qt_parcela";
            this.qt_parcel.Name = "qt_parcel";
            // 
            // nu_percentual
            // 
            this.nu_percentual.HeaderText = "Desconto (%)";
            this.nu_percentual.Width = 100;
            this.nu_percentual.Visible = true;
            this.nu_percentual.ReadOnly = true;
            this.nu_percentual.Name = "nu_percentual";
            this.nu_percentual.DataPropertyName = "nu_percentual";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.chkTodosItensDesconto);
            this.panel2.Controls.Add(this.findBox1);
            this.panel2.Controls.Add(this.lblTotalRegistrosDesconto);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Size = new System.Drawing.Size(600, 26);
            this.panel2.Name = "panel2";
            // 
            // chkTodosItensDesconto
            // 
            this.chkTodosItensDesconto.AutoSize = true;
            this.chkTodosItensDesconto.Location = new System.Drawing.Point(6, 5);
            this.chkTodosItensDesconto.Text = "Todos";
            this.chkTodosItensDesconto.UseVisualStyleBackColor = true;
            this.chkTodosItensDesconto.Name = "chkTodosItensDesconto";
            this.chkTodosItensDesconto.CheckedChanged += new System.EventHandler(this.chkTodosItensDesconto_CheckedChanged);
            // 
            // findBox1
            // 
            this.findBox1.Location = new System.Drawing.Point(80, 2);
            this.findBox1.Size = new System.Drawing.Size(250, 22);
            this.findBox1.Name = "findBox1";
            // 
            // lblTotalRegistrosDesconto
            // 
            this.lblTotalRegistrosDesconto.AutoSize = true;
            this.lblTotalRegistrosDesconto.Location = new System.Drawing.Point(340, 6);
            this.lblTotalRegistrosDesconto.Text = "0 Registro(s)";
            this.lblTotalRegistrosDesconto.Name = "lblTotalRegistrosDesconto";
            // 
            // pntabItensDesconto
            // 
            this.pntabItensDesconto.Controls.Add(this.label2);
            this.pntabItensDesconto.Controls.Add(this.cbbDescontoRegra);
            this.pntabItensDesconto.Controls.Add(this.label4);
            this.pntabItensDesconto.Controls.Add(this.txtValorDescontoRegra);
            this.pntabItensDesconto.Controls.Add(this.btnAdicionarDesconto);
            this.pntabItensDesconto.Controls.Add(this.btnRemoverDesconto);
            this.pntabItensDesconto.Dock = System.Windows.Forms.DockStyle.Top;
            this.pntabItensDesconto.Size = new System.Drawing.Size(600, 34);
            this.pntabItensDesconto.Name = "pntabItensDesconto";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 10);
            this.label2.Text = "Parcelas";
            this.label2.Name = "label2";
            // 
            // cbbDescontoRegra
            // 
            this.cbbDescontoRegra.Location = new System.Drawing.Point(60, 7);
            this.cbbDescontoRegra.Size = new System.Drawing.Size(60, 20);
            this.cbbDescontoRegra.Maximum = 1000;
            this.cbbDescontoRegra.Name = "cbbDescontoRegra";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(130, 10);
            this.label4.Text = "Desconto (%)";
            this.label4.Name = "label4";
            // 
            // txtValorDescontoRegra
            // 
            this.txtValorDescontoRegra.Location = new System.Drawing.Point(210, 7);
            this.txtValorDescontoRegra.Size = new System.Drawing.Size(100, 20);
            this.txtValorDescontoRegra.Name = "txtValorDescontoRegra";
            // 
            // btnAdicionarDesconto
            // 
            this.btnAdicionarDesconto.Location = new System.Drawing.Point(320, 6);
            this.btnAdicionarDesconto.Size = new System.Drawing.Size(75, 23);
            this.btnAdicionarDesconto.Text = "Adicionar";
            this.btnAdicionarDesconto.UseVisualStyleBackColor = true;
            this.btnAdicionarDesconto.Name = "btnAdicionarDesconto";
            this.btnAdicionarDesconto.Click += new System.EventHandler(this.btnAdicionarDesconto_Click);
            // 
            // btnRemoverDesconto
            // 
            this.btnRemoverDesconto.Location = new System.Drawing.Point(400, 6);
            this.btnRemoverDesconto.Size = new System.Drawing.Size(75, 23);
            this.btnRemoverDesconto.Text = "Remover";
            this.btnRemoverDesconto.UseVisualStyleBackColor = true;
            this.btnRemoverDesconto.Name = "btnRemoverDesconto";
            this.btnRemoverDesconto.Click += new System.EventHandler(this.btnRemoverDesconto_Click);
            // 
            // tabItensFixo
            // 
            this.tabItensFixo.Controls.Add(this.panelEx2);
            this.tabItensFixo.Controls.Add(this.pntabItensFixo);
            this.tabItensFixo.Location = new System.Drawing.Point(4, 22);
            this.tabItensFixo.Padding = new System.Windows.Forms.Padding(3);
            this.tabItensFixo.Text = "Vencimentos Fixos";
            this.tabItensFixo.UseVisualStyleBackColor = true;
            this.tabItensFixo.Name = "tabItensFixo";
            // 
            // panelEx2
            // 
            this.panelEx2.Controls.Add(this.gridViewVencimentoFixo);
            this.panelEx2.Controls.Add(this.panel3);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Name = "panelEx2";
            // 
            // gridViewVencimentoFixo
            // 
            this.gridViewVencimentoFixo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.dt_parcelaFixa});
            this.gridViewVencimentoFixo.AllowUserToAddRows = false;
            this.gridViewVencimentoFixo.AllowUserToDeleteRows = false;
            this.gridViewVencimentoFixo.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridViewVencimentoFixo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewVencimentoFixo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridViewVencimentoFixo.MultiSelect = false;
            this.gridViewVencimentoFixo.ReadOnly = false;
            this.gridViewVencimentoFixo.RowHeadersVisible = false;
            this.gridViewVencimentoFixo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridViewVencimentoFixo.AutoGenerateColumns = false;
            this.gridViewVencimentoFixo.ContextMenuStrip = this.contextMenuStripVencFixo;
            this.gridViewVencimentoFixo.Name = "gridViewVencimentoFixo";
            this.gridViewVencimentoFixo.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewVencimentoFixo_CellMouseDown);
            this.gridViewVencimentoFixo.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewVencimentoFixo_CellMouseClick);
            this.gridViewVencimentoFixo.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gridViewVencimentoFixo_DataBindingComplete);
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.HeaderText = "";
            this.dataGridViewCheckBoxColumn1.Width = 30;
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "dataGridViewCheckBoxColumn1";
            // 
            // dt_parcelaFixa
            // 
            this.dt_parcelaFixa.HeaderText = "Vencimento";
            this.dt_parcelaFixa.Width = 100;
            this.dt_parcelaFixa.Visible = true;
            this.dt_parcelaFixa.ReadOnly = true;
            this.dt_parcelaFixa.Name = "dt_parcelaFixa";
            this.dt_parcelaFixa.DataPropertyName = "dt_parcelaFixa";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.chkTodosItensVencimentoFixo);
            this.panel3.Controls.Add(this.findBox2);
            this.panel3.Controls.Add(this.lblTotalRegistrosVencimentoFixo);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Size = new System.Drawing.Size(600, 26);
            this.panel3.Name = "panel3";
            // 
            // chkTodosItensVencimentoFixo
            // 
            this.chkTodosItensVencimentoFixo.AutoSize = true;
            this.chkTodosItensVencimentoFixo.Location = new System.Drawing.Point(6, 5);
            this.chkTodosItensVencimentoFixo.Text = "Todos";
            this.chkTodosItensVencimentoFixo.UseVisualStyleBackColor = true;
            this.chkTodosItensVencimentoFixo.Name = "chkTodosItensVencimentoFixo";
            this.chkTodosItensVencimentoFixo.CheckedChanged += new System.EventHandler(this.chkTodosItensVencimentoFixo_CheckedChanged);
            // 
            // findBox2
            // 
            this.findBox2.Location = new System.Drawing.Point(80, 2);
            this.findBox2.Size = new System.Drawing.Size(250, 22);
            this.findBox2.Name = "findBox2";
            // 
            // lblTotalRegistrosVencimentoFixo
            // 
            this.lblTotalRegistrosVencimentoFixo.AutoSize = true;
            this.lblTotalRegistrosVencimentoFixo.Location = new System.Drawing.Point(340, 6);
            this.lblTotalRegistrosVencimentoFixo.Text = "0 Registro(s)";
            this.lblTotalRegistrosVencimentoFixo.Name = "lblTotalRegistrosVencimentoFixo";
            // 
            // pntabItensFixo
            // 
            this.pntabItensFixo.Controls.Add(this.label19);
            this.pntabItensFixo.Controls.Add(this.mskDtVencimentoFixo);
            this.pntabItensFixo.Controls.Add(this.btnAdicionarFixo);
            this.pntabItensFixo.Controls.Add(this.btnRemoverFixo);
            this.pntabItensFixo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pntabItensFixo.Size = new System.Drawing.Size(600, 34);
            this.pntabItensFixo.Name = "pntabItensFixo";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 10);
            this.label19.Text = "Vencimento";
            this.label19.Name = "label19";
            // 
            // mskDtVencimentoFixo
            // 
            this.mskDtVencimentoFixo.Location = new System.Drawing.Point(80, 7);
            this.mskDtVencimentoFixo.Size = new System.Drawing.Size(80, 20);
            this.mskDtVencimentoFixo.Name = "mskDtVencimentoFixo";
            // 
            // btnAdicionarFixo
            // 
            this.btnAdicionarFixo.Location = new System.Drawing.Point(180, 6);
            this.btnAdicionarFixo.Size = new System.Drawing.Size(75, 23);
            this.btnAdicionarFixo.Text = "Adicionar";
            this.btnAdicionarFixo.UseVisualStyleBackColor = true;
            this.btnAdicionarFixo.Name = "btnAdicionarFixo";
            this.btnAdicionarFixo.Click += new System.EventHandler(this.btnAdicionarVencimentoFixo_Click);
            // 
            // btnRemoverFixo
            // 
            this.btnRemoverFixo.Location = new System.Drawing.Point(260, 6);
            this.btnRemoverFixo.Size = new System.Drawing.Size(75, 23);
            this.btnRemoverFixo.Text = "Remover";
            this.btnRemoverFixo.UseVisualStyleBackColor = true;
            this.btnRemoverFixo.Name = "btnRemoverFixo";
            this.btnRemoverFixo.Click += new System.EventHandler(this.btnRemoverVencimentoFixo_Click);
            // 
            // tabJurosParcela
            // 
            this.tabJurosParcela.Controls.Add(this.panelEx4);
            this.tabJurosParcela.Controls.Add(this.pntabJurosParcela);
            this.tabJurosParcela.Location = new System.Drawing.Point(4, 22);
            this.tabJurosParcela.Padding = new System.Windows.Forms.Padding(3);
            this.tabJurosParcela.Text = "Juros por Parcela";
            this.tabJurosParcela.UseVisualStyleBackColor = true;
            this.tabJurosParcela.Name = "tabJurosParcela";
            // 
            // panelEx4
            // 
            this.panelEx4.Controls.Add(this.gridViewJurosParcela);
            this.panelEx4.Controls.Add(this.panel4);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx4.Name = "panelEx4";
            // 
            // gridViewJurosParcela
            // 
            this.gridViewJurosParcela.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn2,
            this.qt_parcelaJuros,
            this.nu_percentualJuros});
            this.gridViewJurosParcela.AllowUserToAddRows = false;
            this.gridViewJurosParcela.AllowUserToDeleteRows = false;
            this.gridViewJurosParcela.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridViewJurosParcela.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewJurosParcela.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridViewJurosParcela.MultiSelect = false;
            this.gridViewJurosParcela.ReadOnly = false;
            this.gridViewJurosParcela.RowHeadersVisible = false;
            this.gridViewJurosParcela.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridViewJurosParcela.AutoGenerateColumns = false;
            this.gridViewJurosParcela.ContextMenuStrip = this.contextMenuStripJurosParcela;
            this.gridViewJurosParcela.Name = "gridViewJurosParcela";
            this.gridViewJurosParcela.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewJurosParcelamento_CellMouseDown);
            this.gridViewJurosParcela.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewJurosParcelamento_CellMouseClick);
            this.gridViewJurosParcela.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gridViewJurosParcelamento_DataBindingComplete);
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.HeaderText = "";
            this.dataGridViewCheckBoxColumn2.Width = 30;
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            this.dataGridViewCheckBoxColumn2.DataPropertyName = "dataGridViewCheckBoxColumn2";
            // 
            // qt_parcelaJuros
            // 
            this.qt_parcelaJuros.HeaderText = "Parcelas";
            this.qt_parcelaJuros.Width = 80;
            this.qt_parcelaJuros.Visible = true;
            this.qt_parcelaJuros.ReadOnly = true;
            this.qt_parcelaJuros.DataPropertyName = "qt_parcela";
            this.qt_parcelaJuros.Name = "qt_parcelaJuros";
            // 
            // nu_percentualJuros
            // 
            this.nu_percentualJuros.HeaderText = "Juros (%)";
            this.nu_percentualJuros.Width = 100;
            this.nu_percentualJuros.Visible = true;
            this.nu_percentualJuros.ReadOnly = true;
            this.nu_percentualJuros.Name = "nu_percentualJuros";
            this.nu_percentualJuros.DataPropertyName = "nu_percentualJuros";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.chkTodosItensJurosParcela);
            this.panel4.Controls.Add(this.findBox3);
            this.panel4.Controls.Add(this.lblTotalRegistrosJurosParcela);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Size = new System.Drawing.Size(600, 26);
            this.panel4.Name = "panel4";
            // 
            // chkTodosItensJurosParcela
            // 
            this.chkTodosItensJurosParcela.AutoSize = true;
            this.chkTodosItensJurosParcela.Location = new System.Drawing.Point(6, 5);
            this.chkTodosItensJurosParcela.Text = "Todos";
            this.chkTodosItensJurosParcela.UseVisualStyleBackColor = true;
            this.chkTodosItensJurosParcela.Name = "chkTodosItensJurosParcela";
            this.chkTodosItensJurosParcela.CheckedChanged += new System.EventHandler(this.chkTodosItensJurosParcelamento_CheckedChanged);
            // 
            // findBox3
            // 
            this.findBox3.Location = new System.Drawing.Point(80, 2);
            this.findBox3.Size = new System.Drawing.Size(250, 22);
            this.findBox3.Name = "findBox3";
            // 
            // lblTotalRegistrosJurosParcela
            // 
            this.lblTotalRegistrosJurosParcela.AutoSize = true;
            this.lblTotalRegistrosJurosParcela.Location = new System.Drawing.Point(340, 6);
            this.lblTotalRegistrosJurosParcela.Text = "0 Registro(s)";
            this.lblTotalRegistrosJurosParcela.Name = "lblTotalRegistrosJurosParcela";
            // 
            // pntabJurosParcela
            // 
            this.pntabJurosParcela.Controls.Add(this.label21);
            this.pntabJurosParcela.Controls.Add(this.cbbQuantidadeJurosParcela);
            this.pntabJurosParcela.Controls.Add(this.label22);
            this.pntabJurosParcela.Controls.Add(this.txtVlJurosParcela);
            this.pntabJurosParcela.Controls.Add(this.btnAdicionarJurosParcela);
            this.pntabJurosParcela.Controls.Add(this.btnRemoverJurosParcela);
            this.pntabJurosParcela.Dock = System.Windows.Forms.DockStyle.Top;
            this.pntabJurosParcela.Size = new System.Drawing.Size(600, 34);
            this.pntabJurosParcela.Name = "pntabJurosParcela";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 10);
            this.label21.Text = "Parcelas";
            this.label21.Name = "label21";
            // 
            // cbbQuantidadeJurosParcela
            // 
            this.cbbQuantidadeJurosParcela.Location = new System.Drawing.Point(60, 7);
            this.cbbQuantidadeJurosParcela.Size = new System.Drawing.Size(60, 20);
            this.cbbQuantidadeJurosParcela.Maximum = 1000;
            this.cbbQuantidadeJurosParcela.Name = "cbbQuantidadeJurosParcela";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(130, 10);
            this.label22.Text = "Juros (%)";
            this.label22.Name = "label22";
            // 
            // txtVlJurosParcela
            // 
            this.txtVlJurosParcela.Location = new System.Drawing.Point(190, 7);
            this.txtVlJurosParcela.Size = new System.Drawing.Size(100, 20);
            this.txtVlJurosParcela.Name = "txtVlJurosParcela";
            // 
            // btnAdicionarJurosParcela
            // 
            this.btnAdicionarJurosParcela.Location = new System.Drawing.Point(300, 6);
            this.btnAdicionarJurosParcela.Size = new System.Drawing.Size(75, 23);
            this.btnAdicionarJurosParcela.Text = "Adicionar";
            this.btnAdicionarJurosParcela.UseVisualStyleBackColor = true;
            this.btnAdicionarJurosParcela.Name = "btnAdicionarJurosParcela";
            this.btnAdicionarJurosParcela.Click += new System.EventHandler(this.btnAdicionarJurosParcelamento_Click);
            // 
            // btnRemoverJurosParcela
            // 
            this.btnRemoverJurosParcela.Location = new System.Drawing.Point(380, 6);
            this.btnRemoverJurosParcela.Size = new System.Drawing.Size(75, 23);
            this.btnRemoverJurosParcela.Text = "Remover";
            this.btnRemoverJurosParcela.UseVisualStyleBackColor = true;
            this.btnRemoverJurosParcela.Name = "btnRemoverJurosParcela";
            this.btnRemoverJurosParcela.Click += new System.EventHandler(this.btnRemoverJurosParcelamento_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.txtObservacao);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Text = "Mensagem";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Name = "tabPage2";
            // 
            // txtObservacao
            // 
            this.txtObservacao.Location = new System.Drawing.Point(3, 3);
            this.txtObservacao.Size = new System.Drawing.Size(600, 100);
            this.txtObservacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtObservacao.Multiline = true;
            this.txtObservacao.MaxLength = 2000;
            this.txtObservacao.Name = "txtObservacao";
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Text = "Consulta";
            this.tabConsulta.UseVisualStyleBackColor = true;
            this.tabConsulta.Name = "tabConsulta";
            // 
            // gridConsulta
            // 
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sq_tipoRefis,
            this.nm_tipoRefis,
            this.dt_inicial,
            this.dt_final,
            this.nu_maximoParcela});
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            this.gridConsulta.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.MultiSelect = false;
            this.gridConsulta.ReadOnly = true;
            this.gridConsulta.RowHeadersVisible = false;
            this.gridConsulta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridConsulta.AutoGenerateColumns = false;
            this.gridConsulta.Name = "gridConsulta";
            // 
            // sq_tipoRefis
            // 
            this.sq_tipoRefis.HeaderText = "Código";
            this.sq_tipoRefis.Width = 60;
            this.sq_tipoRefis.Visible = true;
            this.sq_tipoRefis.ReadOnly = true;
            this.sq_tipoRefis.Name = "sq_tipoRefis";
            this.sq_tipoRefis.DataPropertyName = "sq_tipoRefis";
            // 
            // nm_tipoRefis
            // 
            this.nm_tipoRefis.HeaderText = "Nome";
            this.nm_tipoRefis.Width = 300;
            this.nm_tipoRefis.Visible = true;
            this.nm_tipoRefis.ReadOnly = true;
            this.nm_tipoRefis.Name = "nm_tipoRefis";
            this.nm_tipoRefis.DataPropertyName = "nm_tipoRefis";
            // 
            // dt_inicial
            // 
            this.dt_inicial.HeaderText = "Início";
            this.dt_inicial.Width = 80;
            this.dt_inicial.Visible = true;
            this.dt_inicial.ReadOnly = true;
            this.dt_inicial.Name = "dt_inicial";
            this.dt_inicial.DataPropertyName = "dt_inicial";
            // 
            // dt_final
            // 
            this.dt_final.HeaderText = "Fim";
            this.dt_final.Width = 80;
            this.dt_final.Visible = true;
            this.dt_final.ReadOnly = true;
            this.dt_final.Name = "dt_final";
            this.dt_final.DataPropertyName = "dt_final";
            // 
            // nu_maximoParcela
            // 
            this.nu_maximoParcela.HeaderText = "Parcelas";
            this.nu_maximoParcela.Width = 70;
            this.nu_maximoParcela.Visible = true;
            this.nu_maximoParcela.ReadOnly = true;
            this.nu_maximoParcela.Name = "nu_maximoParcela";
            this.nu_maximoParcela.DataPropertyName = "nu_maximoParcela";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.txtBuscar);
            this.panel1.Controls.Add(this.btnBuscar);
            this.panel1.Controls.Add(this.btnRetornar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Size = new System.Drawing.Size(746, 30);
            this.panel1.Name = "panel1";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 8);
            this.label7.Text = "Buscar";
            this.label7.Name = "label7";
            // 
            // txtBuscar
            // 
            this.txtBuscar.Location = new System.Drawing.Point(47, 5);
            this.txtBuscar.Size = new System.Drawing.Size(530, 20);
            this.txtBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(582, 4);
            this.btnBuscar.Size = new System.Drawing.Size(75, 23);
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // btnRetornar
            // 
            this.btnRetornar.Location = new System.Drawing.Point(662, 4);
            this.btnRetornar.Size = new System.Drawing.Size(75, 23);
            this.btnRetornar.Text = "Retornar";
            this.btnRetornar.UseVisualStyleBackColor = true;
            this.btnRetornar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRetornar.Name = "btnRetornar";
            this.btnRetornar.Click += new System.EventHandler(this.btnRetornar_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.BackColor = System.Drawing.SystemColors.Control;
            this.statusStrip.Location = new System.Drawing.Point(0, 576);
            this.statusStrip.Size = new System.Drawing.Size(760, 24);
            this.statusStrip.Name = "statusStrip";
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Mensagem";
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.Name = "tsMensagem";
            // 
            // tsContador
            // 
            this.tsContador.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsContador.Text = "Registro(s)";
            this.tsContador.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsContador.Name = "tsContador";
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemEditar});
            this.contextMenuStrip.Size = new System.Drawing.Size(120, 26);
            // 
            // toolStripMenuItemEditar
            // 
            this.toolStripMenuItemEditar.Text = "Editar";
            this.toolStripMenuItemEditar.Name = "toolStripMenuItemEditar";
            this.toolStripMenuItemEditar.Click += new System.EventHandler(this.toolStripMenuItemEditar_Click);
            // 
            // contextMenuStripDesconto
            // 
            this.contextMenuStripDesconto.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.contextMenuStripDesconto.Size = new System.Drawing.Size(120, 26);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Text = "Editar";
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuDescontoEditar_Click);
            // 
            // contextMenuStripVencFixo
            // 
            this.contextMenuStripVencFixo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2});
            this.contextMenuStripVencFixo.Size = new System.Drawing.Size(120, 26);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Text = "Editar";
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuVencimentoFixoEditar_Click);
            // 
            // contextMenuStripJurosParcela
            // 
            this.contextMenuStripJurosParcela.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem3});
            this.contextMenuStripJurosParcela.Size = new System.Drawing.Size(120, 26);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Text = "Editar";
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuJurosParcelamentoEditar_Click);
            // 
            // taskManagerTipoRefis
            // 
            // 
            // frmCadTipoRefis
            // 
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.KeyPreview = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 600);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCadTipoRefis";
            this.Text = "Tipo de Refis";
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.contextMenuStripJurosParcela.ResumeLayout(false);
            this.contextMenuStripVencFixo.ResumeLayout(false);
            this.contextMenuStripDesconto.ResumeLayout(false);
            this.contextMenuStrip.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.tabConsulta.ResumeLayout(false);
            this.tabConsulta.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbQuantidadeJurosParcela)).EndInit();
            this.pntabJurosParcela.ResumeLayout(false);
            this.pntabJurosParcela.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewJurosParcela)).EndInit();
            this.tabJurosParcela.ResumeLayout(false);
            this.tabJurosParcela.PerformLayout();
            this.pntabItensFixo.ResumeLayout(false);
            this.pntabItensFixo.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVencimentoFixo)).EndInit();
            this.tabItensFixo.ResumeLayout(false);
            this.tabItensFixo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbDescontoRegra)).EndInit();
            this.pntabItensDesconto.ResumeLayout(false);
            this.pntabItensDesconto.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDesconto)).EndInit();
            this.tabItensDesconto.ResumeLayout(false);
            this.tabItensDesconto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbRegraParcela)).EndInit();
            this.pntabItens.ResumeLayout(false);
            this.pntabItens.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItem)).EndInit();
            this.tabItens.ResumeLayout(false);
            this.tabItens.PerformLayout();
            this.Detalhe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mskQuantDiasVencimentoParcela)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantParcela)).EndInit();
            this.pnCadastro.ResumeLayout(false);
            this.pnCadastro.PerformLayout();
            this.tabCadastro.ResumeLayout(false);
            this.tabCadastro.PerformLayout();
            this.paginas.ResumeLayout(false);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pntabItens;
        private System.Windows.Forms.Panel pntabItensDesconto;
        private System.Windows.Forms.Panel pntabItensFixo;
        private System.Windows.Forms.Panel pntabJurosParcela;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripJurosParcela;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
    }
}
