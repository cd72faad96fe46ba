namespace Contabilis
{
    /// <summary>
    /// Tela dos eventos da folha (rubricas): a disposição dos controles que as peças da tela declaram e usam.
    /// </summary>
    public partial class frmCadEvento
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuEvento = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mitEditarEvento = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuRetencao = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mitEditarRetencao = new System.Windows.Forms.ToolStripMenuItem();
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
            this.btnClonar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAjuda = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.mskCodigo = new System.Windows.Forms.MaskedTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cbbTipoEvento = new System.Windows.Forms.ComboBox();
            this.chkFixo = new System.Windows.Forms.CheckBox();
            this.chkProtegido = new System.Windows.Forms.CheckBox();
            this.chkRendimento = new System.Windows.Forms.CheckBox();
            this.chkSalario = new System.Windows.Forms.CheckBox();
            this.chkGeraDSR = new System.Windows.Forms.CheckBox();
            this.chkBase = new System.Windows.Forms.CheckBox();
            this.chkEConsignacao = new System.Windows.Forms.CheckBox();
            this.lblBanco = new System.Windows.Forms.Label();
            this.dlBanco = new _ixvivex.Tauro.Components.DataList();
            this.lblGrupoEvento = new System.Windows.Forms.Label();
            this.dlGrupoEvento = new _ixvivex.Tauro.Components.DataList();
            this.lblVinculoTC = new System.Windows.Forms.Label();
            this.dlVinculoTC = new _ixvivex.Tauro.Components.DataList();
            this.label92 = new System.Windows.Forms.Label();
            this.txtDataDesativacao = new _ixvivex.Tauro.Components.MaskDate();
            this.gbxIncidencia = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.btnInss = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.btnIrrf = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.btnFgts = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.btnRais = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.btn13 = new System.Windows.Forms.Button();
            this.lblBB = new System.Windows.Forms.Label();
            this.btnSalFamilia = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.btnFerias = new System.Windows.Forms.Button();
            this.lblRPPS = new System.Windows.Forms.Label();
            this.btnRpps = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.btnFalta = new System.Windows.Forms.Button();
            this.lblCaged = new System.Windows.Forms.Label();
            this.btnCaged = new System.Windows.Forms.Button();
            this.lblPis = new System.Windows.Forms.Label();
            this.btnPis = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.btnMedia13 = new System.Windows.Forms.Button();
            this.dlEventoMedia13 = new _ixvivex.Tauro.Components.DataList();
            this.label23 = new System.Windows.Forms.Label();
            this.btnMediaFerias = new System.Windows.Forms.Button();
            this.dlEventoMediaFerias = new _ixvivex.Tauro.Components.DataList();
            this.label15 = new System.Windows.Forms.Label();
            this.btnMargemConsig = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.dlEventoFeriasVinculado = new _ixvivex.Tauro.Components.DataList();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabCalculo = new System.Windows.Forms.TabPage();
            this.gbxCalculo = new System.Windows.Forms.GroupBox();
            this.rbtSemCalculo = new System.Windows.Forms.RadioButton();
            this.rbtValor = new System.Windows.Forms.RadioButton();
            this.lblValor = new System.Windows.Forms.Label();
            this.txtValor = new _ixvivex.Tauro.Components.MaskMoney();
            this.rbtPorcentagemSB = new System.Windows.Forms.RadioButton();
            this.lblPorcentagemSB = new System.Windows.Forms.Label();
            this.nudPorcentagemSB = new System.Windows.Forms.NumericUpDown();
            this.rbtPorcentagemREM = new System.Windows.Forms.RadioButton();
            this.lblPorcentagemREM = new System.Windows.Forms.Label();
            this.nudPorcentagemREM = new System.Windows.Forms.NumericUpDown();
            this.rbtPorcentagemLIQUIDO = new System.Windows.Forms.RadioButton();
            this.lblPorcentagemLIQUIDO = new System.Windows.Forms.Label();
            this.nudPorcentagemLIQUIDO = new System.Windows.Forms.NumericUpDown();
            this.rbtFormula = new System.Windows.Forms.RadioButton();
            this.gbxNatureza = new System.Windows.Forms.GroupBox();
            this.rbtNatValor = new System.Windows.Forms.RadioButton();
            this.rbtNatPorcentagem = new System.Windows.Forms.RadioButton();
            this.rbtNatQuantidade = new System.Windows.Forms.RadioButton();
            this.rbtNatDia = new System.Windows.Forms.RadioButton();
            this.rbtNatHora = new System.Windows.Forms.RadioButton();
            this.rbtNatReferencia = new System.Windows.Forms.RadioButton();
            this.gbxFormula = new System.Windows.Forms.GroupBox();
            this.pnlBarra = new System.Windows.Forms.Panel();
            this.btnOpMais = new System.Windows.Forms.Button();
            this.btnOpMenos = new System.Windows.Forms.Button();
            this.btnOpMultiplicacao = new System.Windows.Forms.Button();
            this.btnOpDivisao = new System.Windows.Forms.Button();
            this.btnOpAbreParenteses = new System.Windows.Forms.Button();
            this.btnOpFechaParenteses = new System.Windows.Forms.Button();
            this.btnOpPorcentagem = new System.Windows.Forms.Button();
            this.btnReferencia = new System.Windows.Forms.Button();
            this.btnDiaTrab = new System.Windows.Forms.Button();
            this.btnSalarioMinimo = new System.Windows.Forms.Button();
            this.btnValorHora = new System.Windows.Forms.Button();
            this.btnLiquido = new System.Windows.Forms.Button();
            this.btnCargaHoraria = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnValor = new System.Windows.Forms.Button();
            this.rtxtFormula = new System.Windows.Forms.RichTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.gridEventosIncidentes = new System.Windows.Forms.DataGridView();
            this.sq_eventoIncidente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabExcecao = new System.Windows.Forms.TabPage();
            this.label21 = new System.Windows.Forms.Label();
            this.dlEvento = new _ixvivex.Tauro.Components.DataList();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.btnRemover = new System.Windows.Forms.Button();
            this.btnCancelarEdicao = new System.Windows.Forms.Button();
            this.chkTodos = new System.Windows.Forms.CheckBox();
            this.gridEventos = new System.Windows.Forms.DataGridView();
            this.chkItem = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sq_eventoExcecao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_eventoExcecao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabContasContabeis = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.dlContaRetencao = new _ixvivex.Tauro.Components.DataList();
            this.btnAddRetencao = new System.Windows.Forms.Button();
            this.btnRemoveRetencao = new System.Windows.Forms.Button();
            this.btnCancelarEdicaoRetencao = new System.Windows.Forms.Button();
            this.gridContaRetencao = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cd_contaContabil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_contaContabil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabOrdem = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnOrdemUp = new System.Windows.Forms.Button();
            this.btnOrdemDown = new System.Windows.Forms.Button();
            this.gridOrdem = new System.Windows.Forms.DataGridView();
            this.sq_ordem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabMedia = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label24 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.tabAdministrador = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label25 = new System.Windows.Forms.Label();
            this.dlEventoInterno = new _ixvivex.Tauro.Components.DataList();
            this.label33 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.sq_evento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_evento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_evento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_protegido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imgINSS = new System.Windows.Forms.DataGridViewImageColumn();
            this.imgIRRF = new System.Windows.Forms.DataGridViewImageColumn();
            this.imgFGTS = new System.Windows.Forms.DataGridViewImageColumn();
            this.imgRais = new System.Windows.Forms.DataGridViewImageColumn();
            this.img13Salario = new System.Windows.Forms.DataGridViewImageColumn();
            this.imgSalarioFamilia = new System.Windows.Forms.DataGridViewImageColumn();
            this.imgFerias = new System.Windows.Forms.DataGridViewImageColumn();
            this.imgRPPS = new System.Windows.Forms.DataGridViewImageColumn();
            this.imgFalta = new System.Windows.Forms.DataGridViewImageColumn();
            this.imgMediaFerias = new System.Windows.Forms.DataGridViewImageColumn();
            this.imgMedia13 = new System.Windows.Forms.DataGridViewImageColumn();
            this.imgMargem = new System.Windows.Forms.DataGridViewImageColumn();
            this.tp_incInss = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_incIrrf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_incFgts = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_incRais = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_inc13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_incSalarioFamilia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_incFerias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_incRpps = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_incFalta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_incMediaFerias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_incMedia13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_incMargemConsignavel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuEvento.SuspendLayout();
            this.contextMenuRetencao.SuspendLayout();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gbxIncidencia.SuspendLayout();
            this.tabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPorcentagemSB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPorcentagemREM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPorcentagemLIQUIDO)).BeginInit();
            this.gbxCalculo.SuspendLayout();
            this.gbxNatureza.SuspendLayout();
            this.pnlBarra.SuspendLayout();
            this.gbxFormula.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEventosIncidentes)).BeginInit();
            this.tabCalculo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEventos)).BeginInit();
            this.tabExcecao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridContaRetencao)).BeginInit();
            this.tabContasContabeis.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrdem)).BeginInit();
            this.tabOrdem.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabMedia.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabAdministrador.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuEvento
            // 
            this.contextMenuEvento.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitEditarEvento});
            this.contextMenuEvento.Name = "contextMenuEvento";
            this.contextMenuEvento.Size = new System.Drawing.Size(160, 26);
            // 
            // mitEditarEvento
            // 
            this.mitEditarEvento.Name = "mitEditarEvento";
            this.mitEditarEvento.Size = new System.Drawing.Size(160, 22);
            this.mitEditarEvento.Text = "Editar";
            this.mitEditarEvento.Click += new System.EventHandler(this.mitEditarEvento_Click);
            // 
            // contextMenuRetencao
            // 
            this.contextMenuRetencao.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitEditarRetencao});
            this.contextMenuRetencao.Name = "contextMenuRetencao";
            this.contextMenuRetencao.Size = new System.Drawing.Size(160, 26);
            // 
            // mitEditarRetencao
            // 
            this.mitEditarRetencao.Name = "mitEditarRetencao";
            this.mitEditarRetencao.Size = new System.Drawing.Size(160, 22);
            this.mitEditarRetencao.Text = "Editar";
            this.mitEditarRetencao.Click += new System.EventHandler(this.mitEditarRetencao_Click);
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(1000, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(590, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(400, 22);
            this.label6.Text = "Eventos da Folha";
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
            this.btnClonar,
            this.toolStripSeparator2,
            this.btnAjuda});
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(1000, 25);
            this.toolStrip.TabIndex = 1;
            // 
            // btnIncluir
            // 
            this.btnIncluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnIncluir.Image = global::Contabilis.Properties.Resources.btnIncluir;
            this.btnIncluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnIncluir.Name = "btnIncluir";
            this.btnIncluir.Text = "&Incluir";
            this.btnIncluir.Click += new System.EventHandler(this.btnIncluir_Click);
            // 
            // btnGravar
            // 
            this.btnGravar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGravar.Image = global::Contabilis.Properties.Resources.btnGravar;
            this.btnGravar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Text = "Gravar";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCancelar.Image = global::Contabilis.Properties.Resources.btnCancelar;
            this.btnCancelar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExcluir.Image = global::Contabilis.Properties.Resources.btnExcluir;
            this.btnExcluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExcluir.Name = "btnExcluir";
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
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnImprimir.Image = global::Contabilis.Properties.Resources.btnImprimir;
            this.btnImprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnAutoInsert
            // 
            this.btnAutoInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAutoInsert.Image = global::Contabilis.Properties.Resources.btnAutoInsert;
            this.btnAutoInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAutoInsert.CheckOnClick = true;
            this.btnAutoInsert.Name = "btnAutoInsert";
            this.btnAutoInsert.Text = "Auto Inserção";
            // 
            // btnClonar
            // 
            this.btnClonar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnClonar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClonar.Name = "btnClonar";
            this.btnClonar.Text = "Duplicar";
            this.btnClonar.Click += new System.EventHandler(this.btnClonar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAjuda
            // 
            this.btnAjuda.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAjuda.Image = global::Contabilis.Properties.Resources.btnAjuda;
            this.btnAjuda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAjuda.Name = "btnAjuda";
            this.btnAjuda.Text = "Ajuda";
            this.btnAjuda.Click += new System.EventHandler(this.btnAjuda_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 636);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1000, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Mensagem";
            // 
            // tsContador
            // 
            this.tsContador.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsContador.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsContador.Name = "tsContador";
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
            this.paginas.Size = new System.Drawing.Size(1000, 581);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Text = "Código";
            this.label2.Location = new System.Drawing.Point(10, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(150, 13);
            this.label2.TabIndex = 1;
            // 
            // mskCodigo
            // 
            this.mskCodigo.Mask = "000000";
            this.mskCodigo.PromptChar = ' ';
            this.mskCodigo.Location = new System.Drawing.Point(172, 18);
            this.mskCodigo.Name = "mskCodigo";
            this.mskCodigo.Size = new System.Drawing.Size(60, 20);
            this.mskCodigo.TabIndex = 2;
            this.mskCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Text = "Nome (*)";
            this.label8.Location = new System.Drawing.Point(244, 18);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(150, 13);
            this.label8.TabIndex = 3;
            // 
            // txtNome
            // 
            this.txtNome.MaxLength = 100;
            this.txtNome.Tag = "Nome do Evento";
            this.txtNome.Location = new System.Drawing.Point(406, 18);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(380, 20);
            this.txtNome.TabIndex = 4;
            this.txtNome.Leave += new System.EventHandler(this.txtNome_Leave);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Text = "Tipo (*)";
            this.label9.Location = new System.Drawing.Point(798, 18);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(150, 13);
            this.label9.TabIndex = 5;
            // 
            // cbbTipoEvento
            // 
            this.cbbTipoEvento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipoEvento.FormattingEnabled = true;
            this.cbbTipoEvento.Items.AddRange(new object[] {
            "",
            "Provento",
            "Desconto",
            "Informativo"});
            this.cbbTipoEvento.Tag = "Tipo do Evento";
            this.cbbTipoEvento.Location = new System.Drawing.Point(10, 46);
            this.cbbTipoEvento.Name = "cbbTipoEvento";
            this.cbbTipoEvento.Size = new System.Drawing.Size(130, 21);
            this.cbbTipoEvento.TabIndex = 6;
            this.cbbTipoEvento.SelectedValueChanged += new System.EventHandler(this.cbbTipoEvento_SelectedValueChanged);
            // 
            // chkFixo
            // 
            this.chkFixo.AutoSize = true;
            this.chkFixo.Text = "Fixo";
            this.chkFixo.Location = new System.Drawing.Point(10, 75);
            this.chkFixo.Name = "chkFixo";
            this.chkFixo.Size = new System.Drawing.Size(56, 20);
            this.chkFixo.TabIndex = 7;
            // 
            // chkProtegido
            // 
            this.chkProtegido.AutoSize = true;
            this.chkProtegido.Text = "Protegido";
            this.chkProtegido.Location = new System.Drawing.Point(78, 75);
            this.chkProtegido.Name = "chkProtegido";
            this.chkProtegido.Size = new System.Drawing.Size(96, 20);
            this.chkProtegido.TabIndex = 8;
            // 
            // chkRendimento
            // 
            this.chkRendimento.AutoSize = true;
            this.chkRendimento.Text = "Rendimento";
            this.chkRendimento.Location = new System.Drawing.Point(186, 75);
            this.chkRendimento.Name = "chkRendimento";
            this.chkRendimento.Size = new System.Drawing.Size(104, 20);
            this.chkRendimento.TabIndex = 9;
            // 
            // chkSalario
            // 
            this.chkSalario.AutoSize = true;
            this.chkSalario.Text = "Substitui o salário";
            this.chkSalario.Location = new System.Drawing.Point(302, 75);
            this.chkSalario.Name = "chkSalario";
            this.chkSalario.Size = new System.Drawing.Size(176, 20);
            this.chkSalario.TabIndex = 10;
            // 
            // chkGeraDSR
            // 
            this.chkGeraDSR.AutoSize = true;
            this.chkGeraDSR.Text = "Gera DSR";
            this.chkGeraDSR.Location = new System.Drawing.Point(490, 75);
            this.chkGeraDSR.Name = "chkGeraDSR";
            this.chkGeraDSR.Size = new System.Drawing.Size(88, 20);
            this.chkGeraDSR.TabIndex = 11;
            // 
            // chkBase
            // 
            this.chkBase.AutoSize = true;
            this.chkBase.Text = "Base";
            this.chkBase.Location = new System.Drawing.Point(590, 75);
            this.chkBase.Name = "chkBase";
            this.chkBase.Size = new System.Drawing.Size(56, 20);
            this.chkBase.TabIndex = 12;
            // 
            // chkEConsignacao
            // 
            this.chkEConsignacao.AutoSize = true;
            this.chkEConsignacao.Text = "É consignação";
            this.chkEConsignacao.Location = new System.Drawing.Point(658, 75);
            this.chkEConsignacao.Name = "chkEConsignacao";
            this.chkEConsignacao.Size = new System.Drawing.Size(128, 20);
            this.chkEConsignacao.TabIndex = 13;
            this.chkEConsignacao.CheckedChanged += new System.EventHandler(this.chkEConsignacao_CheckedChanged);
            // 
            // lblBanco
            // 
            this.lblBanco.AutoSize = true;
            this.lblBanco.Text = "Banco";
            this.lblBanco.Visible = false;
            this.lblBanco.Location = new System.Drawing.Point(10, 103);
            this.lblBanco.Name = "lblBanco";
            this.lblBanco.Size = new System.Drawing.Size(150, 13);
            this.lblBanco.TabIndex = 14;
            // 
            // dlBanco
            // 
            this.dlBanco.AutoCompleteSearch = false;
            this.dlBanco.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlBanco.BackColor = System.Drawing.Color.Transparent;
            this.dlBanco.DataListConfig.DataBase = "alriRia_Contabilis";
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlBanco_0 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlBanco_0.DataPropertyName = "cd_banco";
            dataListColumn_dlBanco_0.HeaderText = "Código";
            dataListColumn_dlBanco_0.Name = "cd_banco";
            dataListColumn_dlBanco_0.Visible = true;
            dataListColumn_dlBanco_0.Width = 60;
            this.dlBanco.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlBanco_0);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlBanco_1 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlBanco_1.DataPropertyName = "nm_banco";
            dataListColumn_dlBanco_1.HeaderText = "Banco";
            dataListColumn_dlBanco_1.Name = "nm_banco";
            dataListColumn_dlBanco_1.Visible = true;
            dataListColumn_dlBanco_1.Width = 280;
            this.dlBanco.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlBanco_1);
            this.dlBanco.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlBanco.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlBanco.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(520, 420);
            this.dlBanco.DataListConfig.DataListFormSettings.Title = "Bancos";
            this.dlBanco.DataListConfig.DisplayMember = "nm_banco";
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlBanco_0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlBanco_0.DataType = "varchar";
            storedProcedureParameter_dlBanco_0.Name = "@busca";
            this.dlBanco.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlBanco_0);
            this.dlBanco.DataListConfig.StoredProcedure = "pc_Banco";
            this.dlBanco.DataListConfig.ValueMember = "cd_banco";
            this.dlBanco.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Normal;
            this.dlBanco.LockSize = true;
            this.dlBanco.MaxLength = 10;
            this.dlBanco.WidthValue = 60;
            this.dlBanco.Visible = false;
            this.dlBanco.Location = new System.Drawing.Point(172, 103);
            this.dlBanco.Name = "dlBanco";
            this.dlBanco.Size = new System.Drawing.Size(280, 20);
            this.dlBanco.TabIndex = 15;
            this.dlBanco.Leave += new System.EventHandler(this.mskBanco_Leave);
            this.dlBanco.ValueChanged += new System.EventHandler(this.dlBanco_ValueChanged);
            // 
            // lblGrupoEvento
            // 
            this.lblGrupoEvento.AutoSize = true;
            this.lblGrupoEvento.Text = "Grupo";
            this.lblGrupoEvento.Location = new System.Drawing.Point(464, 103);
            this.lblGrupoEvento.Name = "lblGrupoEvento";
            this.lblGrupoEvento.Size = new System.Drawing.Size(150, 13);
            this.lblGrupoEvento.TabIndex = 16;
            // 
            // dlGrupoEvento
            // 
            this.dlGrupoEvento.AutoCompleteSearch = false;
            this.dlGrupoEvento.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlGrupoEvento.BackColor = System.Drawing.Color.Transparent;
            this.dlGrupoEvento.DataListConfig.DataBase = "alriRia_Contabilis";
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlGrupoEvento_0 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlGrupoEvento_0.DataPropertyName = "sq_grupoevento";
            dataListColumn_dlGrupoEvento_0.HeaderText = "Código";
            dataListColumn_dlGrupoEvento_0.Name = "sq_grupoevento";
            dataListColumn_dlGrupoEvento_0.Visible = true;
            dataListColumn_dlGrupoEvento_0.Width = 60;
            this.dlGrupoEvento.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlGrupoEvento_0);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlGrupoEvento_1 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlGrupoEvento_1.DataPropertyName = "nm_grupoevento";
            dataListColumn_dlGrupoEvento_1.HeaderText = "Grupo";
            dataListColumn_dlGrupoEvento_1.Name = "nm_grupoevento";
            dataListColumn_dlGrupoEvento_1.Visible = true;
            dataListColumn_dlGrupoEvento_1.Width = 280;
            this.dlGrupoEvento.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlGrupoEvento_1);
            this.dlGrupoEvento.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlGrupoEvento.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlGrupoEvento.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(520, 420);
            this.dlGrupoEvento.DataListConfig.DataListFormSettings.Title = "Grupos de Eventos";
            this.dlGrupoEvento.DataListConfig.DisplayMember = "nm_grupoevento";
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlGrupoEvento_0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlGrupoEvento_0.DataType = "varchar";
            storedProcedureParameter_dlGrupoEvento_0.Name = "@busca";
            this.dlGrupoEvento.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlGrupoEvento_0);
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlGrupoEvento_1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlGrupoEvento_1.DataType = "varchar";
            storedProcedureParameter_dlGrupoEvento_1.Name = "@nu_cnpj";
            storedProcedureParameter_dlGrupoEvento_1.ValueByFrmPrincipal = "nu_cnpj";
            this.dlGrupoEvento.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlGrupoEvento_1);
            this.dlGrupoEvento.DataListConfig.StoredProcedure = "pc_Grupo_evento_financeiro";
            this.dlGrupoEvento.DataListConfig.ValueMember = "sq_grupoevento";
            this.dlGrupoEvento.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlGrupoEvento.LockSize = true;
            this.dlGrupoEvento.MaxLength = 10;
            this.dlGrupoEvento.WidthValue = 60;
            this.dlGrupoEvento.Location = new System.Drawing.Point(626, 103);
            this.dlGrupoEvento.Name = "dlGrupoEvento";
            this.dlGrupoEvento.Size = new System.Drawing.Size(260, 20);
            this.dlGrupoEvento.TabIndex = 17;
            this.dlGrupoEvento.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlGrupoEvento_AfterLoadedValueMember);
            // 
            // lblVinculoTC
            // 
            this.lblVinculoTC.AutoSize = true;
            this.lblVinculoTC.Text = "Vínculo TC";
            this.lblVinculoTC.Location = new System.Drawing.Point(10, 131);
            this.lblVinculoTC.Name = "lblVinculoTC";
            this.lblVinculoTC.Size = new System.Drawing.Size(150, 13);
            this.lblVinculoTC.TabIndex = 18;
            // 
            // dlVinculoTC
            // 
            this.dlVinculoTC.AutoCompleteSearch = false;
            this.dlVinculoTC.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlVinculoTC.BackColor = System.Drawing.Color.Transparent;
            this.dlVinculoTC.DataListConfig.DataBase = "alriRia_Contabilis";
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlVinculoTC_0 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlVinculoTC_0.DataPropertyName = "cd_vinculo";
            dataListColumn_dlVinculoTC_0.HeaderText = "Código";
            dataListColumn_dlVinculoTC_0.Name = "cd_vinculo";
            dataListColumn_dlVinculoTC_0.Visible = true;
            dataListColumn_dlVinculoTC_0.Width = 60;
            this.dlVinculoTC.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlVinculoTC_0);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlVinculoTC_1 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlVinculoTC_1.DataPropertyName = "nm_vinculo";
            dataListColumn_dlVinculoTC_1.HeaderText = "Vínculo";
            dataListColumn_dlVinculoTC_1.Name = "nm_vinculo";
            dataListColumn_dlVinculoTC_1.Visible = true;
            dataListColumn_dlVinculoTC_1.Width = 280;
            this.dlVinculoTC.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlVinculoTC_1);
            this.dlVinculoTC.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlVinculoTC.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlVinculoTC.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(520, 420);
            this.dlVinculoTC.DataListConfig.DataListFormSettings.Title = "Vínculos do Tribunal de Contas";
            this.dlVinculoTC.DataListConfig.DisplayMember = "nm_vinculo";
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlVinculoTC_0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlVinculoTC_0.DataType = "varchar";
            storedProcedureParameter_dlVinculoTC_0.Name = "@busca";
            this.dlVinculoTC.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlVinculoTC_0);
            this.dlVinculoTC.DataListConfig.StoredProcedure = "pd_RH_ConsVinculoEvento";
            this.dlVinculoTC.DataListConfig.ValueMember = "cd_vinculo";
            this.dlVinculoTC.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Normal;
            this.dlVinculoTC.LockSize = true;
            this.dlVinculoTC.MaxLength = 10;
            this.dlVinculoTC.WidthValue = 60;
            this.dlVinculoTC.Location = new System.Drawing.Point(172, 131);
            this.dlVinculoTC.Name = "dlVinculoTC";
            this.dlVinculoTC.Size = new System.Drawing.Size(260, 20);
            this.dlVinculoTC.TabIndex = 19;
            this.dlVinculoTC.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlVinculoTC_AfterLoadedValueMember);
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Text = "Desativação";
            this.label92.Location = new System.Drawing.Point(10, 159);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(150, 13);
            this.label92.TabIndex = 20;
            // 
            // txtDataDesativacao
            // 
            this.txtDataDesativacao.Location = new System.Drawing.Point(172, 159);
            this.txtDataDesativacao.Name = "txtDataDesativacao";
            this.txtDataDesativacao.Size = new System.Drawing.Size(90, 20);
            this.txtDataDesativacao.TabIndex = 21;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.mskCodigo);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtNome);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.cbbTipoEvento);
            this.groupBox1.Controls.Add(this.chkFixo);
            this.groupBox1.Controls.Add(this.chkProtegido);
            this.groupBox1.Controls.Add(this.chkRendimento);
            this.groupBox1.Controls.Add(this.chkSalario);
            this.groupBox1.Controls.Add(this.chkGeraDSR);
            this.groupBox1.Controls.Add(this.chkBase);
            this.groupBox1.Controls.Add(this.chkEConsignacao);
            this.groupBox1.Controls.Add(this.lblBanco);
            this.groupBox1.Controls.Add(this.dlBanco);
            this.groupBox1.Controls.Add(this.lblGrupoEvento);
            this.groupBox1.Controls.Add(this.dlGrupoEvento);
            this.groupBox1.Controls.Add(this.lblVinculoTC);
            this.groupBox1.Controls.Add(this.dlVinculoTC);
            this.groupBox1.Controls.Add(this.label92);
            this.groupBox1.Controls.Add(this.txtDataDesativacao);
            this.groupBox1.Location = new System.Drawing.Point(10, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(970, 191);
            this.groupBox1.Text = "Evento";
            this.groupBox1.TabIndex = 22;
            this.tabCadastro.Controls.Add(this.groupBox1);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Text = "INSS";
            this.label10.Location = new System.Drawing.Point(10, 18);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(150, 13);
            this.label10.TabIndex = 23;
            // 
            // btnInss
            // 
            this.btnInss.Text = "";
            this.btnInss.UseVisualStyleBackColor = true;
            this.btnInss.Tag = "S";
            this.btnInss.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnInss.Location = new System.Drawing.Point(172, 18);
            this.btnInss.Name = "btnInss";
            this.btnInss.Size = new System.Drawing.Size(24, 22);
            this.btnInss.TabIndex = 24;
            this.btnInss.Click += new System.EventHandler(this.btnIncidencia_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Text = "IRRF";
            this.label12.Location = new System.Drawing.Point(208, 18);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(150, 13);
            this.label12.TabIndex = 25;
            // 
            // btnIrrf
            // 
            this.btnIrrf.Text = "";
            this.btnIrrf.UseVisualStyleBackColor = true;
            this.btnIrrf.Tag = "S";
            this.btnIrrf.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnIrrf.Location = new System.Drawing.Point(370, 18);
            this.btnIrrf.Name = "btnIrrf";
            this.btnIrrf.Size = new System.Drawing.Size(24, 22);
            this.btnIrrf.TabIndex = 26;
            this.btnIrrf.Click += new System.EventHandler(this.btnIncidencia_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Text = "FGTS";
            this.label16.Location = new System.Drawing.Point(406, 18);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(150, 13);
            this.label16.TabIndex = 27;
            // 
            // btnFgts
            // 
            this.btnFgts.Text = "";
            this.btnFgts.UseVisualStyleBackColor = true;
            this.btnFgts.Tag = "S";
            this.btnFgts.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnFgts.Location = new System.Drawing.Point(568, 18);
            this.btnFgts.Name = "btnFgts";
            this.btnFgts.Size = new System.Drawing.Size(24, 22);
            this.btnFgts.TabIndex = 28;
            this.btnFgts.Click += new System.EventHandler(this.btnIncidencia_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Text = "RAIS";
            this.label14.Location = new System.Drawing.Point(604, 18);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(150, 13);
            this.label14.TabIndex = 29;
            // 
            // btnRais
            // 
            this.btnRais.Text = "";
            this.btnRais.UseVisualStyleBackColor = true;
            this.btnRais.Tag = "S";
            this.btnRais.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRais.Location = new System.Drawing.Point(766, 18);
            this.btnRais.Name = "btnRais";
            this.btnRais.Size = new System.Drawing.Size(24, 22);
            this.btnRais.TabIndex = 30;
            this.btnRais.Click += new System.EventHandler(this.btnIncidencia_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Text = "13º Salário";
            this.label4.Location = new System.Drawing.Point(802, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(150, 13);
            this.label4.TabIndex = 31;
            // 
            // btn13
            // 
            this.btn13.Text = "";
            this.btn13.UseVisualStyleBackColor = true;
            this.btn13.Tag = "S";
            this.btn13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn13.Location = new System.Drawing.Point(10, 48);
            this.btn13.Name = "btn13";
            this.btn13.Size = new System.Drawing.Size(24, 22);
            this.btn13.TabIndex = 32;
            this.btn13.Click += new System.EventHandler(this.btnIncidencia_Click);
            // 
            // lblBB
            // 
            this.lblBB.AutoSize = true;
            this.lblBB.Text = "Sal. Família";
            this.lblBB.Location = new System.Drawing.Point(46, 48);
            this.lblBB.Name = "lblBB";
            this.lblBB.Size = new System.Drawing.Size(150, 13);
            this.lblBB.TabIndex = 33;
            // 
            // btnSalFamilia
            // 
            this.btnSalFamilia.Text = "";
            this.btnSalFamilia.UseVisualStyleBackColor = true;
            this.btnSalFamilia.Tag = "S";
            this.btnSalFamilia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSalFamilia.Location = new System.Drawing.Point(208, 48);
            this.btnSalFamilia.Name = "btnSalFamilia";
            this.btnSalFamilia.Size = new System.Drawing.Size(24, 22);
            this.btnSalFamilia.TabIndex = 34;
            this.btnSalFamilia.Click += new System.EventHandler(this.btnIncidencia_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Text = "Férias";
            this.label13.Location = new System.Drawing.Point(244, 48);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(150, 13);
            this.label13.TabIndex = 35;
            // 
            // btnFerias
            // 
            this.btnFerias.Text = "";
            this.btnFerias.UseVisualStyleBackColor = true;
            this.btnFerias.Tag = "S";
            this.btnFerias.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnFerias.Location = new System.Drawing.Point(406, 48);
            this.btnFerias.Name = "btnFerias";
            this.btnFerias.Size = new System.Drawing.Size(24, 22);
            this.btnFerias.TabIndex = 36;
            this.btnFerias.Click += new System.EventHandler(this.btnIncidencia_Click);
            // 
            // lblRPPS
            // 
            this.lblRPPS.AutoSize = true;
            this.lblRPPS.Text = "RPPS";
            this.lblRPPS.Location = new System.Drawing.Point(442, 48);
            this.lblRPPS.Name = "lblRPPS";
            this.lblRPPS.Size = new System.Drawing.Size(150, 13);
            this.lblRPPS.TabIndex = 37;
            // 
            // btnRpps
            // 
            this.btnRpps.Text = "";
            this.btnRpps.UseVisualStyleBackColor = true;
            this.btnRpps.Tag = "S";
            this.btnRpps.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRpps.Location = new System.Drawing.Point(604, 48);
            this.btnRpps.Name = "btnRpps";
            this.btnRpps.Size = new System.Drawing.Size(24, 22);
            this.btnRpps.TabIndex = 38;
            this.btnRpps.Click += new System.EventHandler(this.btnIncidencia_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Text = "Falta";
            this.label19.Location = new System.Drawing.Point(640, 48);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(150, 13);
            this.label19.TabIndex = 39;
            // 
            // btnFalta
            // 
            this.btnFalta.Text = "";
            this.btnFalta.UseVisualStyleBackColor = true;
            this.btnFalta.Tag = "S";
            this.btnFalta.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnFalta.Location = new System.Drawing.Point(802, 48);
            this.btnFalta.Name = "btnFalta";
            this.btnFalta.Size = new System.Drawing.Size(24, 22);
            this.btnFalta.TabIndex = 40;
            this.btnFalta.Click += new System.EventHandler(this.btnIncidencia_Click);
            // 
            // lblCaged
            // 
            this.lblCaged.AutoSize = true;
            this.lblCaged.Text = "CAGED";
            this.lblCaged.Location = new System.Drawing.Point(10, 78);
            this.lblCaged.Name = "lblCaged";
            this.lblCaged.Size = new System.Drawing.Size(150, 13);
            this.lblCaged.TabIndex = 41;
            // 
            // btnCaged
            // 
            this.btnCaged.Text = "";
            this.btnCaged.UseVisualStyleBackColor = true;
            this.btnCaged.Tag = "S";
            this.btnCaged.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCaged.Location = new System.Drawing.Point(172, 78);
            this.btnCaged.Name = "btnCaged";
            this.btnCaged.Size = new System.Drawing.Size(24, 22);
            this.btnCaged.TabIndex = 42;
            this.btnCaged.Click += new System.EventHandler(this.btnIncidenciaSimples_Click);
            // 
            // lblPis
            // 
            this.lblPis.AutoSize = true;
            this.lblPis.Text = "PIS";
            this.lblPis.Location = new System.Drawing.Point(208, 78);
            this.lblPis.Name = "lblPis";
            this.lblPis.Size = new System.Drawing.Size(150, 13);
            this.lblPis.TabIndex = 43;
            // 
            // btnPis
            // 
            this.btnPis.Text = "";
            this.btnPis.UseVisualStyleBackColor = true;
            this.btnPis.Tag = "S";
            this.btnPis.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPis.Location = new System.Drawing.Point(370, 78);
            this.btnPis.Name = "btnPis";
            this.btnPis.Size = new System.Drawing.Size(24, 22);
            this.btnPis.TabIndex = 44;
            this.btnPis.Click += new System.EventHandler(this.btnIncidenciaSimples_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Text = "Média 13º";
            this.label20.Location = new System.Drawing.Point(10, 108);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(150, 13);
            this.label20.TabIndex = 45;
            // 
            // btnMedia13
            // 
            this.btnMedia13.Text = "";
            this.btnMedia13.UseVisualStyleBackColor = true;
            this.btnMedia13.Tag = "S";
            this.btnMedia13.Location = new System.Drawing.Point(172, 108);
            this.btnMedia13.Name = "btnMedia13";
            this.btnMedia13.Size = new System.Drawing.Size(24, 22);
            this.btnMedia13.TabIndex = 46;
            this.btnMedia13.Click += new System.EventHandler(this.btnIncidenciaCustom_Click);
            // 
            // dlEventoMedia13
            // 
            this.dlEventoMedia13.AutoCompleteSearch = false;
            this.dlEventoMedia13.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlEventoMedia13.BackColor = System.Drawing.Color.Transparent;
            this.dlEventoMedia13.DataListConfig.DataBase = "alriRia_Contabilis";
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlEventoMedia13_0 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlEventoMedia13_0.DataPropertyName = "sq_evento";
            dataListColumn_dlEventoMedia13_0.HeaderText = "Código";
            dataListColumn_dlEventoMedia13_0.Name = "sq_evento";
            dataListColumn_dlEventoMedia13_0.Visible = true;
            dataListColumn_dlEventoMedia13_0.Width = 60;
            this.dlEventoMedia13.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlEventoMedia13_0);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlEventoMedia13_1 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlEventoMedia13_1.DataPropertyName = "nm_evento";
            dataListColumn_dlEventoMedia13_1.HeaderText = "Evento";
            dataListColumn_dlEventoMedia13_1.Name = "nm_evento";
            dataListColumn_dlEventoMedia13_1.Visible = true;
            dataListColumn_dlEventoMedia13_1.Width = 280;
            this.dlEventoMedia13.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlEventoMedia13_1);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlEventoMedia13_2 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlEventoMedia13_2.DataPropertyName = "ds_tpEvento";
            dataListColumn_dlEventoMedia13_2.HeaderText = "Tipo";
            dataListColumn_dlEventoMedia13_2.Name = "ds_tpEvento";
            dataListColumn_dlEventoMedia13_2.Visible = true;
            dataListColumn_dlEventoMedia13_2.Width = 80;
            this.dlEventoMedia13.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlEventoMedia13_2);
            this.dlEventoMedia13.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlEventoMedia13.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlEventoMedia13.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(520, 420);
            this.dlEventoMedia13.DataListConfig.DataListFormSettings.Title = "Eventos";
            this.dlEventoMedia13.DataListConfig.DisplayMember = "nm_evento";
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlEventoMedia13_0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlEventoMedia13_0.DataType = "varchar";
            storedProcedureParameter_dlEventoMedia13_0.Name = "@busca";
            this.dlEventoMedia13.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlEventoMedia13_0);
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlEventoMedia13_1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlEventoMedia13_1.DataType = "varchar";
            storedProcedureParameter_dlEventoMedia13_1.Name = "@nu_cnpj";
            storedProcedureParameter_dlEventoMedia13_1.ValueByFrmPrincipal = "nu_cnpj";
            this.dlEventoMedia13.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlEventoMedia13_1);
            this.dlEventoMedia13.DataListConfig.StoredProcedure = "pd_RH_ConsEventoFinanceiro";
            this.dlEventoMedia13.DataListConfig.ValueMember = "sq_evento";
            this.dlEventoMedia13.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlEventoMedia13.LockSize = true;
            this.dlEventoMedia13.MaxLength = 6;
            this.dlEventoMedia13.WidthValue = 60;
            this.dlEventoMedia13.Location = new System.Drawing.Point(208, 108);
            this.dlEventoMedia13.Name = "dlEventoMedia13";
            this.dlEventoMedia13.Size = new System.Drawing.Size(250, 20);
            this.dlEventoMedia13.TabIndex = 47;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Text = "Média Férias";
            this.label23.Location = new System.Drawing.Point(470, 108);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(150, 13);
            this.label23.TabIndex = 48;
            // 
            // btnMediaFerias
            // 
            this.btnMediaFerias.Text = "";
            this.btnMediaFerias.UseVisualStyleBackColor = true;
            this.btnMediaFerias.Tag = "S";
            this.btnMediaFerias.Location = new System.Drawing.Point(632, 108);
            this.btnMediaFerias.Name = "btnMediaFerias";
            this.btnMediaFerias.Size = new System.Drawing.Size(24, 22);
            this.btnMediaFerias.TabIndex = 49;
            this.btnMediaFerias.Click += new System.EventHandler(this.btnIncidenciaCustom_Click);
            // 
            // dlEventoMediaFerias
            // 
            this.dlEventoMediaFerias.AutoCompleteSearch = false;
            this.dlEventoMediaFerias.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlEventoMediaFerias.BackColor = System.Drawing.Color.Transparent;
            this.dlEventoMediaFerias.DataListConfig.DataBase = "alriRia_Contabilis";
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlEventoMediaFerias_0 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlEventoMediaFerias_0.DataPropertyName = "sq_evento";
            dataListColumn_dlEventoMediaFerias_0.HeaderText = "Código";
            dataListColumn_dlEventoMediaFerias_0.Name = "sq_evento";
            dataListColumn_dlEventoMediaFerias_0.Visible = true;
            dataListColumn_dlEventoMediaFerias_0.Width = 60;
            this.dlEventoMediaFerias.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlEventoMediaFerias_0);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlEventoMediaFerias_1 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlEventoMediaFerias_1.DataPropertyName = "nm_evento";
            dataListColumn_dlEventoMediaFerias_1.HeaderText = "Evento";
            dataListColumn_dlEventoMediaFerias_1.Name = "nm_evento";
            dataListColumn_dlEventoMediaFerias_1.Visible = true;
            dataListColumn_dlEventoMediaFerias_1.Width = 280;
            this.dlEventoMediaFerias.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlEventoMediaFerias_1);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlEventoMediaFerias_2 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlEventoMediaFerias_2.DataPropertyName = "ds_tpEvento";
            dataListColumn_dlEventoMediaFerias_2.HeaderText = "Tipo";
            dataListColumn_dlEventoMediaFerias_2.Name = "ds_tpEvento";
            dataListColumn_dlEventoMediaFerias_2.Visible = true;
            dataListColumn_dlEventoMediaFerias_2.Width = 80;
            this.dlEventoMediaFerias.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlEventoMediaFerias_2);
            this.dlEventoMediaFerias.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlEventoMediaFerias.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlEventoMediaFerias.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(520, 420);
            this.dlEventoMediaFerias.DataListConfig.DataListFormSettings.Title = "Eventos";
            this.dlEventoMediaFerias.DataListConfig.DisplayMember = "nm_evento";
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlEventoMediaFerias_0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlEventoMediaFerias_0.DataType = "varchar";
            storedProcedureParameter_dlEventoMediaFerias_0.Name = "@busca";
            this.dlEventoMediaFerias.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlEventoMediaFerias_0);
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlEventoMediaFerias_1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlEventoMediaFerias_1.DataType = "varchar";
            storedProcedureParameter_dlEventoMediaFerias_1.Name = "@nu_cnpj";
            storedProcedureParameter_dlEventoMediaFerias_1.ValueByFrmPrincipal = "nu_cnpj";
            this.dlEventoMediaFerias.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlEventoMediaFerias_1);
            this.dlEventoMediaFerias.DataListConfig.StoredProcedure = "pd_RH_ConsEventoFinanceiro";
            this.dlEventoMediaFerias.DataListConfig.ValueMember = "sq_evento";
            this.dlEventoMediaFerias.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlEventoMediaFerias.LockSize = true;
            this.dlEventoMediaFerias.MaxLength = 6;
            this.dlEventoMediaFerias.WidthValue = 60;
            this.dlEventoMediaFerias.Location = new System.Drawing.Point(668, 108);
            this.dlEventoMediaFerias.Name = "dlEventoMediaFerias";
            this.dlEventoMediaFerias.Size = new System.Drawing.Size(250, 20);
            this.dlEventoMediaFerias.TabIndex = 50;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Text = "Margem consignável";
            this.label15.Location = new System.Drawing.Point(10, 138);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(150, 13);
            this.label15.TabIndex = 51;
            // 
            // btnMargemConsig
            // 
            this.btnMargemConsig.Text = "";
            this.btnMargemConsig.UseVisualStyleBackColor = true;
            this.btnMargemConsig.Tag = "S";
            this.btnMargemConsig.Location = new System.Drawing.Point(172, 138);
            this.btnMargemConsig.Name = "btnMargemConsig";
            this.btnMargemConsig.Size = new System.Drawing.Size(24, 22);
            this.btnMargemConsig.TabIndex = 52;
            this.btnMargemConsig.Click += new System.EventHandler(this.btnMargemConsig_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Text = "Evento de férias vinculado";
            this.label17.Location = new System.Drawing.Point(208, 138);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(150, 13);
            this.label17.TabIndex = 53;
            // 
            // dlEventoFeriasVinculado
            // 
            this.dlEventoFeriasVinculado.AutoCompleteSearch = false;
            this.dlEventoFeriasVinculado.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlEventoFeriasVinculado.BackColor = System.Drawing.Color.Transparent;
            this.dlEventoFeriasVinculado.DataListConfig.DataBase = "alriRia_Contabilis";
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlEventoFeriasVinculado_0 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlEventoFeriasVinculado_0.DataPropertyName = "sq_evento";
            dataListColumn_dlEventoFeriasVinculado_0.HeaderText = "Código";
            dataListColumn_dlEventoFeriasVinculado_0.Name = "sq_evento";
            dataListColumn_dlEventoFeriasVinculado_0.Visible = true;
            dataListColumn_dlEventoFeriasVinculado_0.Width = 60;
            this.dlEventoFeriasVinculado.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlEventoFeriasVinculado_0);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlEventoFeriasVinculado_1 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlEventoFeriasVinculado_1.DataPropertyName = "nm_evento";
            dataListColumn_dlEventoFeriasVinculado_1.HeaderText = "Evento";
            dataListColumn_dlEventoFeriasVinculado_1.Name = "nm_evento";
            dataListColumn_dlEventoFeriasVinculado_1.Visible = true;
            dataListColumn_dlEventoFeriasVinculado_1.Width = 280;
            this.dlEventoFeriasVinculado.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlEventoFeriasVinculado_1);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlEventoFeriasVinculado_2 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlEventoFeriasVinculado_2.DataPropertyName = "ds_tpEvento";
            dataListColumn_dlEventoFeriasVinculado_2.HeaderText = "Tipo";
            dataListColumn_dlEventoFeriasVinculado_2.Name = "ds_tpEvento";
            dataListColumn_dlEventoFeriasVinculado_2.Visible = true;
            dataListColumn_dlEventoFeriasVinculado_2.Width = 80;
            this.dlEventoFeriasVinculado.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlEventoFeriasVinculado_2);
            this.dlEventoFeriasVinculado.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlEventoFeriasVinculado.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlEventoFeriasVinculado.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(520, 420);
            this.dlEventoFeriasVinculado.DataListConfig.DataListFormSettings.Title = "Eventos";
            this.dlEventoFeriasVinculado.DataListConfig.DisplayMember = "nm_evento";
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlEventoFeriasVinculado_0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlEventoFeriasVinculado_0.DataType = "varchar";
            storedProcedureParameter_dlEventoFeriasVinculado_0.Name = "@busca";
            this.dlEventoFeriasVinculado.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlEventoFeriasVinculado_0);
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlEventoFeriasVinculado_1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlEventoFeriasVinculado_1.DataType = "varchar";
            storedProcedureParameter_dlEventoFeriasVinculado_1.Name = "@nu_cnpj";
            storedProcedureParameter_dlEventoFeriasVinculado_1.ValueByFrmPrincipal = "nu_cnpj";
            this.dlEventoFeriasVinculado.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlEventoFeriasVinculado_1);
            this.dlEventoFeriasVinculado.DataListConfig.StoredProcedure = "pd_RH_ConsEventoFinanceiro";
            this.dlEventoFeriasVinculado.DataListConfig.ValueMember = "sq_evento";
            this.dlEventoFeriasVinculado.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlEventoFeriasVinculado.LockSize = true;
            this.dlEventoFeriasVinculado.MaxLength = 6;
            this.dlEventoFeriasVinculado.WidthValue = 60;
            this.dlEventoFeriasVinculado.Location = new System.Drawing.Point(370, 138);
            this.dlEventoFeriasVinculado.Name = "dlEventoFeriasVinculado";
            this.dlEventoFeriasVinculado.Size = new System.Drawing.Size(300, 20);
            this.dlEventoFeriasVinculado.TabIndex = 54;
            // 
            // gbxIncidencia
            // 
            this.gbxIncidencia.Controls.Add(this.label10);
            this.gbxIncidencia.Controls.Add(this.btnInss);
            this.gbxIncidencia.Controls.Add(this.label12);
            this.gbxIncidencia.Controls.Add(this.btnIrrf);
            this.gbxIncidencia.Controls.Add(this.label16);
            this.gbxIncidencia.Controls.Add(this.btnFgts);
            this.gbxIncidencia.Controls.Add(this.label14);
            this.gbxIncidencia.Controls.Add(this.btnRais);
            this.gbxIncidencia.Controls.Add(this.label4);
            this.gbxIncidencia.Controls.Add(this.btn13);
            this.gbxIncidencia.Controls.Add(this.lblBB);
            this.gbxIncidencia.Controls.Add(this.btnSalFamilia);
            this.gbxIncidencia.Controls.Add(this.label13);
            this.gbxIncidencia.Controls.Add(this.btnFerias);
            this.gbxIncidencia.Controls.Add(this.lblRPPS);
            this.gbxIncidencia.Controls.Add(this.btnRpps);
            this.gbxIncidencia.Controls.Add(this.label19);
            this.gbxIncidencia.Controls.Add(this.btnFalta);
            this.gbxIncidencia.Controls.Add(this.lblCaged);
            this.gbxIncidencia.Controls.Add(this.btnCaged);
            this.gbxIncidencia.Controls.Add(this.lblPis);
            this.gbxIncidencia.Controls.Add(this.btnPis);
            this.gbxIncidencia.Controls.Add(this.label20);
            this.gbxIncidencia.Controls.Add(this.btnMedia13);
            this.gbxIncidencia.Controls.Add(this.dlEventoMedia13);
            this.gbxIncidencia.Controls.Add(this.label23);
            this.gbxIncidencia.Controls.Add(this.btnMediaFerias);
            this.gbxIncidencia.Controls.Add(this.dlEventoMediaFerias);
            this.gbxIncidencia.Controls.Add(this.label15);
            this.gbxIncidencia.Controls.Add(this.btnMargemConsig);
            this.gbxIncidencia.Controls.Add(this.label17);
            this.gbxIncidencia.Controls.Add(this.dlEventoFeriasVinculado);
            this.gbxIncidencia.Location = new System.Drawing.Point(10, 205);
            this.gbxIncidencia.Name = "gbxIncidencia";
            this.gbxIncidencia.Size = new System.Drawing.Size(970, 172);
            this.gbxIncidencia.Text = "Incidências (+ soma, - subtrai)";
            this.gbxIncidencia.TabIndex = 55;
            this.tabCadastro.Controls.Add(this.gbxIncidencia);
            // 
            // rbtSemCalculo
            // 
            this.rbtSemCalculo.AutoSize = true;
            this.rbtSemCalculo.Text = "Sem cálculo";
            this.rbtSemCalculo.Tag = "SC";
            this.rbtSemCalculo.Location = new System.Drawing.Point(10, 18);
            this.rbtSemCalculo.Name = "rbtSemCalculo";
            this.rbtSemCalculo.Size = new System.Drawing.Size(112, 20);
            this.rbtSemCalculo.TabIndex = 56;
            this.rbtSemCalculo.CheckedChanged += new System.EventHandler(this.rbtCalculo_CheckedChanged);
            // 
            // rbtValor
            // 
            this.rbtValor.AutoSize = true;
            this.rbtValor.Text = "Valor";
            this.rbtValor.Tag = "VL";
            this.rbtValor.Location = new System.Drawing.Point(10, 46);
            this.rbtValor.Name = "rbtValor";
            this.rbtValor.Size = new System.Drawing.Size(64, 20);
            this.rbtValor.TabIndex = 57;
            this.rbtValor.CheckedChanged += new System.EventHandler(this.rbtCalculo_CheckedChanged);
            // 
            // lblValor
            // 
            this.lblValor.AutoSize = true;
            this.lblValor.Text = "Valor";
            this.lblValor.Location = new System.Drawing.Point(86, 46);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(150, 13);
            this.lblValor.TabIndex = 58;
            // 
            // txtValor
            // 
            this.txtValor.Location = new System.Drawing.Point(10, 74);
            this.txtValor.Name = "txtValor";
            this.txtValor.Size = new System.Drawing.Size(80, 20);
            this.txtValor.TabIndex = 59;
            // 
            // rbtPorcentagemSB
            // 
            this.rbtPorcentagemSB.AutoSize = true;
            this.rbtPorcentagemSB.Text = "% Salário base";
            this.rbtPorcentagemSB.Tag = "PS";
            this.rbtPorcentagemSB.Location = new System.Drawing.Point(10, 102);
            this.rbtPorcentagemSB.Name = "rbtPorcentagemSB";
            this.rbtPorcentagemSB.Size = new System.Drawing.Size(136, 20);
            this.rbtPorcentagemSB.TabIndex = 60;
            this.rbtPorcentagemSB.CheckedChanged += new System.EventHandler(this.rbtCalculo_CheckedChanged);
            // 
            // lblPorcentagemSB
            // 
            this.lblPorcentagemSB.AutoSize = true;
            this.lblPorcentagemSB.Text = "%";
            this.lblPorcentagemSB.Location = new System.Drawing.Point(158, 102);
            this.lblPorcentagemSB.Name = "lblPorcentagemSB";
            this.lblPorcentagemSB.Size = new System.Drawing.Size(150, 13);
            this.lblPorcentagemSB.TabIndex = 61;
            // 
            // nudPorcentagemSB
            // 
            this.nudPorcentagemSB.Maximum = new decimal(new int[] { 1000, 0, 0, 0});
            this.nudPorcentagemSB.DecimalPlaces = 2;
            this.nudPorcentagemSB.Location = new System.Drawing.Point(10, 130);
            this.nudPorcentagemSB.Name = "nudPorcentagemSB";
            this.nudPorcentagemSB.Size = new System.Drawing.Size(60, 20);
            this.nudPorcentagemSB.TabIndex = 62;
            // 
            // rbtPorcentagemREM
            // 
            this.rbtPorcentagemREM.AutoSize = true;
            this.rbtPorcentagemREM.Text = "% Remuneração";
            this.rbtPorcentagemREM.Tag = "PR";
            this.rbtPorcentagemREM.Location = new System.Drawing.Point(10, 158);
            this.rbtPorcentagemREM.Name = "rbtPorcentagemREM";
            this.rbtPorcentagemREM.Size = new System.Drawing.Size(128, 20);
            this.rbtPorcentagemREM.TabIndex = 63;
            this.rbtPorcentagemREM.CheckedChanged += new System.EventHandler(this.rbtCalculo_CheckedChanged);
            // 
            // lblPorcentagemREM
            // 
            this.lblPorcentagemREM.AutoSize = true;
            this.lblPorcentagemREM.Text = "%";
            this.lblPorcentagemREM.Location = new System.Drawing.Point(150, 158);
            this.lblPorcentagemREM.Name = "lblPorcentagemREM";
            this.lblPorcentagemREM.Size = new System.Drawing.Size(150, 13);
            this.lblPorcentagemREM.TabIndex = 64;
            // 
            // nudPorcentagemREM
            // 
            this.nudPorcentagemREM.Maximum = new decimal(new int[] { 1000, 0, 0, 0});
            this.nudPorcentagemREM.DecimalPlaces = 2;
            this.nudPorcentagemREM.Location = new System.Drawing.Point(10, 186);
            this.nudPorcentagemREM.Name = "nudPorcentagemREM";
            this.nudPorcentagemREM.Size = new System.Drawing.Size(60, 20);
            this.nudPorcentagemREM.TabIndex = 65;
            // 
            // rbtPorcentagemLIQUIDO
            // 
            this.rbtPorcentagemLIQUIDO.AutoSize = true;
            this.rbtPorcentagemLIQUIDO.Text = "% Líquido";
            this.rbtPorcentagemLIQUIDO.Tag = "PL";
            this.rbtPorcentagemLIQUIDO.Location = new System.Drawing.Point(10, 214);
            this.rbtPorcentagemLIQUIDO.Name = "rbtPorcentagemLIQUIDO";
            this.rbtPorcentagemLIQUIDO.Size = new System.Drawing.Size(96, 20);
            this.rbtPorcentagemLIQUIDO.TabIndex = 66;
            this.rbtPorcentagemLIQUIDO.CheckedChanged += new System.EventHandler(this.rbtCalculo_CheckedChanged);
            // 
            // lblPorcentagemLIQUIDO
            // 
            this.lblPorcentagemLIQUIDO.AutoSize = true;
            this.lblPorcentagemLIQUIDO.Text = "%";
            this.lblPorcentagemLIQUIDO.Location = new System.Drawing.Point(118, 214);
            this.lblPorcentagemLIQUIDO.Name = "lblPorcentagemLIQUIDO";
            this.lblPorcentagemLIQUIDO.Size = new System.Drawing.Size(150, 13);
            this.lblPorcentagemLIQUIDO.TabIndex = 67;
            // 
            // nudPorcentagemLIQUIDO
            // 
            this.nudPorcentagemLIQUIDO.Maximum = new decimal(new int[] { 1000, 0, 0, 0});
            this.nudPorcentagemLIQUIDO.DecimalPlaces = 2;
            this.nudPorcentagemLIQUIDO.Location = new System.Drawing.Point(10, 242);
            this.nudPorcentagemLIQUIDO.Name = "nudPorcentagemLIQUIDO";
            this.nudPorcentagemLIQUIDO.Size = new System.Drawing.Size(60, 20);
            this.nudPorcentagemLIQUIDO.TabIndex = 68;
            // 
            // rbtFormula
            // 
            this.rbtFormula.AutoSize = true;
            this.rbtFormula.Text = "Fórmula";
            this.rbtFormula.Tag = "FO";
            this.rbtFormula.Location = new System.Drawing.Point(10, 270);
            this.rbtFormula.Name = "rbtFormula";
            this.rbtFormula.Size = new System.Drawing.Size(80, 20);
            this.rbtFormula.TabIndex = 69;
            this.rbtFormula.CheckedChanged += new System.EventHandler(this.rbtCalculo_CheckedChanged);
            // 
            // gbxCalculo
            // 
            this.gbxCalculo.Controls.Add(this.rbtSemCalculo);
            this.gbxCalculo.Controls.Add(this.rbtValor);
            this.gbxCalculo.Controls.Add(this.lblValor);
            this.gbxCalculo.Controls.Add(this.txtValor);
            this.gbxCalculo.Controls.Add(this.rbtPorcentagemSB);
            this.gbxCalculo.Controls.Add(this.lblPorcentagemSB);
            this.gbxCalculo.Controls.Add(this.nudPorcentagemSB);
            this.gbxCalculo.Controls.Add(this.rbtPorcentagemREM);
            this.gbxCalculo.Controls.Add(this.lblPorcentagemREM);
            this.gbxCalculo.Controls.Add(this.nudPorcentagemREM);
            this.gbxCalculo.Controls.Add(this.rbtPorcentagemLIQUIDO);
            this.gbxCalculo.Controls.Add(this.lblPorcentagemLIQUIDO);
            this.gbxCalculo.Controls.Add(this.nudPorcentagemLIQUIDO);
            this.gbxCalculo.Controls.Add(this.rbtFormula);
            this.gbxCalculo.Location = new System.Drawing.Point(10, 8);
            this.gbxCalculo.Name = "gbxCalculo";
            this.gbxCalculo.Size = new System.Drawing.Size(330, 200);
            this.gbxCalculo.Text = "Cálculo";
            this.gbxCalculo.TabIndex = 70;
            // 
            // rbtNatValor
            // 
            this.rbtNatValor.AutoSize = true;
            this.rbtNatValor.Text = "Valor";
            this.rbtNatValor.Tag = "V";
            this.rbtNatValor.Location = new System.Drawing.Point(10, 18);
            this.rbtNatValor.Name = "rbtNatValor";
            this.rbtNatValor.Size = new System.Drawing.Size(64, 20);
            this.rbtNatValor.TabIndex = 71;
            // 
            // rbtNatPorcentagem
            // 
            this.rbtNatPorcentagem.AutoSize = true;
            this.rbtNatPorcentagem.Text = "Porcentagem";
            this.rbtNatPorcentagem.Tag = "P";
            this.rbtNatPorcentagem.Location = new System.Drawing.Point(10, 46);
            this.rbtNatPorcentagem.Name = "rbtNatPorcentagem";
            this.rbtNatPorcentagem.Size = new System.Drawing.Size(112, 20);
            this.rbtNatPorcentagem.TabIndex = 72;
            // 
            // rbtNatQuantidade
            // 
            this.rbtNatQuantidade.AutoSize = true;
            this.rbtNatQuantidade.Text = "Quantidade";
            this.rbtNatQuantidade.Tag = "Q";
            this.rbtNatQuantidade.Location = new System.Drawing.Point(10, 74);
            this.rbtNatQuantidade.Name = "rbtNatQuantidade";
            this.rbtNatQuantidade.Size = new System.Drawing.Size(104, 20);
            this.rbtNatQuantidade.TabIndex = 73;
            // 
            // rbtNatDia
            // 
            this.rbtNatDia.AutoSize = true;
            this.rbtNatDia.Text = "Dia";
            this.rbtNatDia.Tag = "D";
            this.rbtNatDia.Location = new System.Drawing.Point(10, 102);
            this.rbtNatDia.Name = "rbtNatDia";
            this.rbtNatDia.Size = new System.Drawing.Size(48, 20);
            this.rbtNatDia.TabIndex = 74;
            // 
            // rbtNatHora
            // 
            this.rbtNatHora.AutoSize = true;
            this.rbtNatHora.Text = "Hora";
            this.rbtNatHora.Tag = "H";
            this.rbtNatHora.Location = new System.Drawing.Point(10, 130);
            this.rbtNatHora.Name = "rbtNatHora";
            this.rbtNatHora.Size = new System.Drawing.Size(56, 20);
            this.rbtNatHora.TabIndex = 75;
            // 
            // rbtNatReferencia
            // 
            this.rbtNatReferencia.AutoSize = true;
            this.rbtNatReferencia.Text = "Referência";
            this.rbtNatReferencia.Tag = "R";
            this.rbtNatReferencia.Location = new System.Drawing.Point(10, 158);
            this.rbtNatReferencia.Name = "rbtNatReferencia";
            this.rbtNatReferencia.Size = new System.Drawing.Size(104, 20);
            this.rbtNatReferencia.TabIndex = 76;
            // 
            // gbxNatureza
            // 
            this.gbxNatureza.Controls.Add(this.rbtNatValor);
            this.gbxNatureza.Controls.Add(this.rbtNatPorcentagem);
            this.gbxNatureza.Controls.Add(this.rbtNatQuantidade);
            this.gbxNatureza.Controls.Add(this.rbtNatDia);
            this.gbxNatureza.Controls.Add(this.rbtNatHora);
            this.gbxNatureza.Controls.Add(this.rbtNatReferencia);
            this.gbxNatureza.Location = new System.Drawing.Point(350, 8);
            this.gbxNatureza.Name = "gbxNatureza";
            this.gbxNatureza.Size = new System.Drawing.Size(180, 200);
            this.gbxNatureza.Text = "Natureza da referência";
            this.gbxNatureza.TabIndex = 77;
            // 
            // btnOpMais
            // 
            this.btnOpMais.Text = "+";
            this.btnOpMais.UseVisualStyleBackColor = true;
            this.btnOpMais.Location = new System.Drawing.Point(10, 8);
            this.btnOpMais.Name = "btnOpMais";
            this.btnOpMais.Size = new System.Drawing.Size(28, 23);
            this.btnOpMais.TabIndex = 78;
            this.btnOpMais.Click += new System.EventHandler(this.btnOperacao);
            // 
            // btnOpMenos
            // 
            this.btnOpMenos.Text = "-";
            this.btnOpMenos.UseVisualStyleBackColor = true;
            this.btnOpMenos.Location = new System.Drawing.Point(50, 8);
            this.btnOpMenos.Name = "btnOpMenos";
            this.btnOpMenos.Size = new System.Drawing.Size(28, 23);
            this.btnOpMenos.TabIndex = 79;
            this.btnOpMenos.Click += new System.EventHandler(this.btnOperacao);
            // 
            // btnOpMultiplicacao
            // 
            this.btnOpMultiplicacao.Text = "*";
            this.btnOpMultiplicacao.UseVisualStyleBackColor = true;
            this.btnOpMultiplicacao.Location = new System.Drawing.Point(90, 8);
            this.btnOpMultiplicacao.Name = "btnOpMultiplicacao";
            this.btnOpMultiplicacao.Size = new System.Drawing.Size(28, 23);
            this.btnOpMultiplicacao.TabIndex = 80;
            this.btnOpMultiplicacao.Click += new System.EventHandler(this.btnOperacao);
            // 
            // btnOpDivisao
            // 
            this.btnOpDivisao.Text = "/";
            this.btnOpDivisao.UseVisualStyleBackColor = true;
            this.btnOpDivisao.Location = new System.Drawing.Point(130, 8);
            this.btnOpDivisao.Name = "btnOpDivisao";
            this.btnOpDivisao.Size = new System.Drawing.Size(28, 23);
            this.btnOpDivisao.TabIndex = 81;
            this.btnOpDivisao.Click += new System.EventHandler(this.btnOperacao);
            // 
            // btnOpAbreParenteses
            // 
            this.btnOpAbreParenteses.Text = "(";
            this.btnOpAbreParenteses.UseVisualStyleBackColor = true;
            this.btnOpAbreParenteses.Location = new System.Drawing.Point(170, 8);
            this.btnOpAbreParenteses.Name = "btnOpAbreParenteses";
            this.btnOpAbreParenteses.Size = new System.Drawing.Size(28, 23);
            this.btnOpAbreParenteses.TabIndex = 82;
            this.btnOpAbreParenteses.Click += new System.EventHandler(this.btnOperacao);
            // 
            // btnOpFechaParenteses
            // 
            this.btnOpFechaParenteses.Text = ")";
            this.btnOpFechaParenteses.UseVisualStyleBackColor = true;
            this.btnOpFechaParenteses.Location = new System.Drawing.Point(210, 8);
            this.btnOpFechaParenteses.Name = "btnOpFechaParenteses";
            this.btnOpFechaParenteses.Size = new System.Drawing.Size(28, 23);
            this.btnOpFechaParenteses.TabIndex = 83;
            this.btnOpFechaParenteses.Click += new System.EventHandler(this.btnOperacao);
            // 
            // btnOpPorcentagem
            // 
            this.btnOpPorcentagem.Text = "%";
            this.btnOpPorcentagem.UseVisualStyleBackColor = true;
            this.btnOpPorcentagem.Location = new System.Drawing.Point(250, 8);
            this.btnOpPorcentagem.Name = "btnOpPorcentagem";
            this.btnOpPorcentagem.Size = new System.Drawing.Size(28, 23);
            this.btnOpPorcentagem.TabIndex = 84;
            this.btnOpPorcentagem.Click += new System.EventHandler(this.btnOperacao);
            // 
            // pnlBarra
            // 
            this.pnlBarra.Controls.Add(this.btnOpMais);
            this.pnlBarra.Controls.Add(this.btnOpMenos);
            this.pnlBarra.Controls.Add(this.btnOpMultiplicacao);
            this.pnlBarra.Controls.Add(this.btnOpDivisao);
            this.pnlBarra.Controls.Add(this.btnOpAbreParenteses);
            this.pnlBarra.Controls.Add(this.btnOpFechaParenteses);
            this.pnlBarra.Controls.Add(this.btnOpPorcentagem);
            this.pnlBarra.Location = new System.Drawing.Point(10, 18);
            this.pnlBarra.Name = "pnlBarra";
            this.pnlBarra.Size = new System.Drawing.Size(410, 30);
            this.pnlBarra.TabIndex = 85;
            // 
            // btnReferencia
            // 
            this.btnReferencia.Text = "{R}";
            this.btnReferencia.UseVisualStyleBackColor = true;
            this.btnReferencia.Location = new System.Drawing.Point(10, 56);
            this.btnReferencia.Name = "btnReferencia";
            this.btnReferencia.Size = new System.Drawing.Size(40, 23);
            this.btnReferencia.TabIndex = 86;
            this.btnReferencia.Click += new System.EventHandler(this.btnReferencia_Click);
            // 
            // btnDiaTrab
            // 
            this.btnDiaTrab.Text = "{D}";
            this.btnDiaTrab.UseVisualStyleBackColor = true;
            this.btnDiaTrab.Location = new System.Drawing.Point(62, 56);
            this.btnDiaTrab.Name = "btnDiaTrab";
            this.btnDiaTrab.Size = new System.Drawing.Size(40, 23);
            this.btnDiaTrab.TabIndex = 87;
            this.btnDiaTrab.Click += new System.EventHandler(this.btnDiaTrab_Click);
            // 
            // btnSalarioMinimo
            // 
            this.btnSalarioMinimo.Text = "{M}";
            this.btnSalarioMinimo.UseVisualStyleBackColor = true;
            this.btnSalarioMinimo.Location = new System.Drawing.Point(114, 56);
            this.btnSalarioMinimo.Name = "btnSalarioMinimo";
            this.btnSalarioMinimo.Size = new System.Drawing.Size(40, 23);
            this.btnSalarioMinimo.TabIndex = 88;
            this.btnSalarioMinimo.Click += new System.EventHandler(this.btnSalarioMinimo_Click);
            // 
            // btnValorHora
            // 
            this.btnValorHora.Text = "{VH}";
            this.btnValorHora.UseVisualStyleBackColor = true;
            this.btnValorHora.Location = new System.Drawing.Point(166, 56);
            this.btnValorHora.Name = "btnValorHora";
            this.btnValorHora.Size = new System.Drawing.Size(40, 23);
            this.btnValorHora.TabIndex = 89;
            this.btnValorHora.Click += new System.EventHandler(this.btnValorHora_Click);
            // 
            // btnLiquido
            // 
            this.btnLiquido.Text = "{-1}";
            this.btnLiquido.UseVisualStyleBackColor = true;
            this.btnLiquido.Location = new System.Drawing.Point(218, 56);
            this.btnLiquido.Name = "btnLiquido";
            this.btnLiquido.Size = new System.Drawing.Size(40, 23);
            this.btnLiquido.TabIndex = 90;
            this.btnLiquido.Click += new System.EventHandler(this.btnLiquido_Click);
            // 
            // btnCargaHoraria
            // 
            this.btnCargaHoraria.Text = "{CH}";
            this.btnCargaHoraria.UseVisualStyleBackColor = true;
            this.btnCargaHoraria.Location = new System.Drawing.Point(270, 56);
            this.btnCargaHoraria.Name = "btnCargaHoraria";
            this.btnCargaHoraria.Size = new System.Drawing.Size(40, 23);
            this.btnCargaHoraria.TabIndex = 91;
            this.btnCargaHoraria.Click += new System.EventHandler(this.btnCargaHoraria_Click);
            // 
            // button1
            // 
            this.button1.Text = "Verificar";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Location = new System.Drawing.Point(322, 56);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(70, 23);
            this.button1.TabIndex = 92;
            this.button1.Click += new System.EventHandler(this.btnParse_Click);
            // 
            // btnValor (o valor do evento na fórmula: {V})
            // 
            this.btnValor.Text = "{V}";
            this.btnValor.UseVisualStyleBackColor = true;
            this.btnValor.Location = new System.Drawing.Point(398, 56);
            this.btnValor.Name = "btnValor";
            this.btnValor.Size = new System.Drawing.Size(28, 23);
            this.btnValor.TabIndex = 93;
            this.btnValor.Click += new System.EventHandler(this.btnValor_Click);
            // 
            // rtxtFormula
            // 
            this.rtxtFormula.Location = new System.Drawing.Point(10, 87);
            this.rtxtFormula.Name = "rtxtFormula";
            this.rtxtFormula.Size = new System.Drawing.Size(410, 70);
            this.rtxtFormula.TabIndex = 93;
            this.rtxtFormula.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFormula_KeyPress);
            this.rtxtFormula.Leave += new System.EventHandler(this.txtFormula_Leave);
            this.rtxtFormula.TextChanged += new System.EventHandler(this.rtxtFormula_TextChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Text = "Duplo clique num evento abaixo o põe na fórmula";
            this.label18.Location = new System.Drawing.Point(10, 165);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(150, 13);
            this.label18.TabIndex = 94;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Text = "";
            this.label11.Location = new System.Drawing.Point(172, 165);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(150, 13);
            this.label11.TabIndex = 95;
            // 
            // gbxFormula
            // 
            this.gbxFormula.Controls.Add(this.pnlBarra);
            this.gbxFormula.Controls.Add(this.btnReferencia);
            this.gbxFormula.Controls.Add(this.btnDiaTrab);
            this.gbxFormula.Controls.Add(this.btnSalarioMinimo);
            this.gbxFormula.Controls.Add(this.btnValorHora);
            this.gbxFormula.Controls.Add(this.btnLiquido);
            this.gbxFormula.Controls.Add(this.btnCargaHoraria);
            this.gbxFormula.Controls.Add(this.button1);
            this.gbxFormula.Controls.Add(this.btnValor);
            this.gbxFormula.Controls.Add(this.rtxtFormula);
            this.gbxFormula.Controls.Add(this.label18);
            this.gbxFormula.Controls.Add(this.label11);
            this.gbxFormula.Location = new System.Drawing.Point(10, 216);
            this.gbxFormula.Name = "gbxFormula";
            this.gbxFormula.Size = new System.Drawing.Size(430, 200);
            this.gbxFormula.Text = "Fórmula";
            this.gbxFormula.TabIndex = 96;
            // 
            // gridEventosIncidentes
            // 
            this.gridEventosIncidentes.AllowUserToAddRows = false;
            this.gridEventosIncidentes.AllowUserToDeleteRows = false;
            this.gridEventosIncidentes.AllowUserToResizeRows = false;
            this.gridEventosIncidentes.AutoGenerateColumns = false;
            this.gridEventosIncidentes.BackgroundColor = System.Drawing.Color.White;
            this.gridEventosIncidentes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridEventosIncidentes.RowHeadersVisible = false;
            this.gridEventosIncidentes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridEventosIncidentes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sq_eventoIncidente,
            this.dataGridViewTextBoxColumn2});
            this.gridEventosIncidentes.Location = new System.Drawing.Point(10, 424);
            this.gridEventosIncidentes.Name = "gridEventosIncidentes";
            this.gridEventosIncidentes.Size = new System.Drawing.Size(950, 110);
            this.gridEventosIncidentes.TabIndex = 97;
            this.gridEventosIncidentes.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridEventosIncidentes_CellDoubleClick);
            // 
            // tabCalculo
            // 
            this.tabCalculo.Controls.Add(this.gbxCalculo);
            this.tabCalculo.Controls.Add(this.gbxNatureza);
            this.tabCalculo.Controls.Add(this.gbxFormula);
            this.tabCalculo.Controls.Add(this.gridEventosIncidentes);
            this.tabCalculo.Location = new System.Drawing.Point(4, 22);
            this.tabCalculo.Name = "tabCalculo";
            this.tabCalculo.Size = new System.Drawing.Size(860, 546);
            this.tabCalculo.Text = "Cálculo";
            this.tabCalculo.UseVisualStyleBackColor = true;
            this.tabCalculo.TabIndex = 98;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Text = "Evento";
            this.label21.Location = new System.Drawing.Point(10, 8);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(150, 13);
            this.label21.TabIndex = 99;
            // 
            // dlEvento
            // 
            this.dlEvento.AutoCompleteSearch = false;
            this.dlEvento.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlEvento.BackColor = System.Drawing.Color.Transparent;
            this.dlEvento.DataListConfig.DataBase = "alriRia_Contabilis";
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlEvento_0 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlEvento_0.DataPropertyName = "sq_evento";
            dataListColumn_dlEvento_0.HeaderText = "Código";
            dataListColumn_dlEvento_0.Name = "sq_evento";
            dataListColumn_dlEvento_0.Visible = true;
            dataListColumn_dlEvento_0.Width = 60;
            this.dlEvento.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlEvento_0);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlEvento_1 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlEvento_1.DataPropertyName = "nm_evento";
            dataListColumn_dlEvento_1.HeaderText = "Evento";
            dataListColumn_dlEvento_1.Name = "nm_evento";
            dataListColumn_dlEvento_1.Visible = true;
            dataListColumn_dlEvento_1.Width = 280;
            this.dlEvento.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlEvento_1);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlEvento_2 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlEvento_2.DataPropertyName = "ds_tpEvento";
            dataListColumn_dlEvento_2.HeaderText = "Tipo";
            dataListColumn_dlEvento_2.Name = "ds_tpEvento";
            dataListColumn_dlEvento_2.Visible = true;
            dataListColumn_dlEvento_2.Width = 80;
            this.dlEvento.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlEvento_2);
            this.dlEvento.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlEvento.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlEvento.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(520, 420);
            this.dlEvento.DataListConfig.DataListFormSettings.Title = "Eventos";
            this.dlEvento.DataListConfig.DisplayMember = "nm_evento";
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlEvento_0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlEvento_0.DataType = "varchar";
            storedProcedureParameter_dlEvento_0.Name = "@busca";
            this.dlEvento.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlEvento_0);
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlEvento_1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlEvento_1.DataType = "varchar";
            storedProcedureParameter_dlEvento_1.Name = "@nu_cnpj";
            storedProcedureParameter_dlEvento_1.ValueByFrmPrincipal = "nu_cnpj";
            this.dlEvento.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlEvento_1);
            this.dlEvento.DataListConfig.StoredProcedure = "pd_RH_ConsEventoFinanceiro";
            this.dlEvento.DataListConfig.ValueMember = "sq_evento";
            this.dlEvento.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlEvento.LockSize = true;
            this.dlEvento.MaxLength = 6;
            this.dlEvento.WidthValue = 60;
            this.dlEvento.Location = new System.Drawing.Point(172, 8);
            this.dlEvento.Name = "dlEvento";
            this.dlEvento.Size = new System.Drawing.Size(360, 20);
            this.dlEvento.TabIndex = 100;
            this.dlEvento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskEvento_KeyDown);
            this.dlEvento.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlEvento_AfterLoadedValueMember);
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Text = "Adicionar";
            this.btnAdicionar.UseVisualStyleBackColor = true;
            this.btnAdicionar.Location = new System.Drawing.Point(544, 8);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(80, 23);
            this.btnAdicionar.TabIndex = 101;
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // btnRemover
            // 
            this.btnRemover.Text = "Remover";
            this.btnRemover.UseVisualStyleBackColor = true;
            this.btnRemover.Location = new System.Drawing.Point(636, 8);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(80, 23);
            this.btnRemover.TabIndex = 102;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // btnCancelarEdicao
            // 
            this.btnCancelarEdicao.Text = "Cancelar Edição";
            this.btnCancelarEdicao.UseVisualStyleBackColor = true;
            this.btnCancelarEdicao.Visible = false;
            this.btnCancelarEdicao.Location = new System.Drawing.Point(728, 8);
            this.btnCancelarEdicao.Name = "btnCancelarEdicao";
            this.btnCancelarEdicao.Size = new System.Drawing.Size(100, 23);
            this.btnCancelarEdicao.TabIndex = 103;
            this.btnCancelarEdicao.Click += new System.EventHandler(this.btnCancelarEdicao_Click);
            // 
            // chkTodos
            // 
            this.chkTodos.AutoSize = true;
            this.chkTodos.Text = "Todos";
            this.chkTodos.Location = new System.Drawing.Point(10, 39);
            this.chkTodos.Name = "chkTodos";
            this.chkTodos.Size = new System.Drawing.Size(64, 20);
            this.chkTodos.TabIndex = 104;
            this.chkTodos.CheckedChanged += new System.EventHandler(this.chkTodos_CheckedChanged);
            // 
            // gridEventos
            // 
            this.gridEventos.AllowUserToAddRows = false;
            this.gridEventos.AllowUserToDeleteRows = false;
            this.gridEventos.AllowUserToResizeRows = false;
            this.gridEventos.AutoGenerateColumns = false;
            this.gridEventos.BackgroundColor = System.Drawing.Color.White;
            this.gridEventos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridEventos.RowHeadersVisible = false;
            this.gridEventos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridEventos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkItem,
            this.sq_eventoExcecao,
            this.nm_eventoExcecao});
            this.gridEventos.ContextMenuStrip = this.contextMenuEvento;
            this.gridEventos.Location = new System.Drawing.Point(10, 67);
            this.gridEventos.Name = "gridEventos";
            this.gridEventos.Size = new System.Drawing.Size(950, 250);
            this.gridEventos.TabIndex = 105;
            // 
            // tabExcecao
            // 
            this.tabExcecao.Controls.Add(this.label21);
            this.tabExcecao.Controls.Add(this.dlEvento);
            this.tabExcecao.Controls.Add(this.btnAdicionar);
            this.tabExcecao.Controls.Add(this.btnRemover);
            this.tabExcecao.Controls.Add(this.btnCancelarEdicao);
            this.tabExcecao.Controls.Add(this.chkTodos);
            this.tabExcecao.Controls.Add(this.gridEventos);
            this.tabExcecao.Location = new System.Drawing.Point(4, 22);
            this.tabExcecao.Name = "tabExcecao";
            this.tabExcecao.Size = new System.Drawing.Size(860, 329);
            this.tabExcecao.Text = "Exceções";
            this.tabExcecao.UseVisualStyleBackColor = true;
            this.tabExcecao.TabIndex = 106;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Text = "Conta";
            this.label3.Location = new System.Drawing.Point(10, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(150, 13);
            this.label3.TabIndex = 107;
            // 
            // dlContaRetencao
            // 
            this.dlContaRetencao.AutoCompleteSearch = false;
            this.dlContaRetencao.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlContaRetencao.BackColor = System.Drawing.Color.Transparent;
            this.dlContaRetencao.DataListConfig.DataBase = "alriRia_Contabilis";
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlContaRetencao_0 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlContaRetencao_0.DataPropertyName = "cd_contaContabil";
            dataListColumn_dlContaRetencao_0.HeaderText = "Conta";
            dataListColumn_dlContaRetencao_0.Name = "cd_contaContabil";
            dataListColumn_dlContaRetencao_0.Visible = true;
            dataListColumn_dlContaRetencao_0.Width = 120;
            this.dlContaRetencao.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlContaRetencao_0);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlContaRetencao_1 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlContaRetencao_1.DataPropertyName = "nm_contaContabil";
            dataListColumn_dlContaRetencao_1.HeaderText = "Descrição";
            dataListColumn_dlContaRetencao_1.Name = "nm_contaContabil";
            dataListColumn_dlContaRetencao_1.Visible = true;
            dataListColumn_dlContaRetencao_1.Width = 280;
            this.dlContaRetencao.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlContaRetencao_1);
            this.dlContaRetencao.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlContaRetencao.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlContaRetencao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(520, 420);
            this.dlContaRetencao.DataListConfig.DataListFormSettings.Title = "Contas Contábeis";
            this.dlContaRetencao.DataListConfig.DisplayMember = "nm_contaContabil";
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlContaRetencao_0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlContaRetencao_0.DataType = "varchar";
            storedProcedureParameter_dlContaRetencao_0.Name = "@busca";
            this.dlContaRetencao.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlContaRetencao_0);
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlContaRetencao_1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlContaRetencao_1.DataType = "varchar";
            storedProcedureParameter_dlContaRetencao_1.Name = "@nu_cnpj";
            storedProcedureParameter_dlContaRetencao_1.ValueByFrmPrincipal = "nu_cnpj";
            this.dlContaRetencao.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlContaRetencao_1);
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlContaRetencao_2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlContaRetencao_2.DataType = "varchar";
            storedProcedureParameter_dlContaRetencao_2.Name = "@dt_ano";
            storedProcedureParameter_dlContaRetencao_2.ValueByFrmPrincipal = "anoReferencia";
            this.dlContaRetencao.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlContaRetencao_2);
            this.dlContaRetencao.DataListConfig.StoredProcedure = "pd_ListContaContabil";
            this.dlContaRetencao.DataListConfig.ValueMember = "cd_contaContabil";
            this.dlContaRetencao.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Normal;
            this.dlContaRetencao.LockSize = true;
            this.dlContaRetencao.MaxLength = 10;
            this.dlContaRetencao.WidthValue = 60;
            this.dlContaRetencao.Location = new System.Drawing.Point(172, 8);
            this.dlContaRetencao.Name = "dlContaRetencao";
            this.dlContaRetencao.Size = new System.Drawing.Size(380, 20);
            this.dlContaRetencao.TabIndex = 108;
            this.dlContaRetencao.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlContaRetencao_AfterLoadedValueMember);
            // 
            // btnAddRetencao
            // 
            this.btnAddRetencao.Text = "Adicionar";
            this.btnAddRetencao.UseVisualStyleBackColor = true;
            this.btnAddRetencao.Location = new System.Drawing.Point(564, 8);
            this.btnAddRetencao.Name = "btnAddRetencao";
            this.btnAddRetencao.Size = new System.Drawing.Size(80, 23);
            this.btnAddRetencao.TabIndex = 109;
            this.btnAddRetencao.Click += new System.EventHandler(this.btnAddRetencao_Click);
            // 
            // btnRemoveRetencao
            // 
            this.btnRemoveRetencao.Text = "Remover";
            this.btnRemoveRetencao.UseVisualStyleBackColor = true;
            this.btnRemoveRetencao.Location = new System.Drawing.Point(656, 8);
            this.btnRemoveRetencao.Name = "btnRemoveRetencao";
            this.btnRemoveRetencao.Size = new System.Drawing.Size(80, 23);
            this.btnRemoveRetencao.TabIndex = 110;
            this.btnRemoveRetencao.Click += new System.EventHandler(this.btnRemoveRetencao_Click);
            // 
            // btnCancelarEdicaoRetencao
            // 
            this.btnCancelarEdicaoRetencao.Text = "Cancelar Edição";
            this.btnCancelarEdicaoRetencao.UseVisualStyleBackColor = true;
            this.btnCancelarEdicaoRetencao.Visible = false;
            this.btnCancelarEdicaoRetencao.Location = new System.Drawing.Point(748, 8);
            this.btnCancelarEdicaoRetencao.Name = "btnCancelarEdicaoRetencao";
            this.btnCancelarEdicaoRetencao.Size = new System.Drawing.Size(100, 23);
            this.btnCancelarEdicaoRetencao.TabIndex = 111;
            this.btnCancelarEdicaoRetencao.Click += new System.EventHandler(this.btnCancelarEdicaoRetencao_Click);
            // 
            // gridContaRetencao
            // 
            this.gridContaRetencao.AllowUserToAddRows = false;
            this.gridContaRetencao.AllowUserToDeleteRows = false;
            this.gridContaRetencao.AllowUserToResizeRows = false;
            this.gridContaRetencao.AutoGenerateColumns = false;
            this.gridContaRetencao.BackgroundColor = System.Drawing.Color.White;
            this.gridContaRetencao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridContaRetencao.RowHeadersVisible = false;
            this.gridContaRetencao.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridContaRetencao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.cd_contaContabil,
            this.nm_contaContabil});
            this.gridContaRetencao.ContextMenuStrip = this.contextMenuRetencao;
            this.gridContaRetencao.Location = new System.Drawing.Point(10, 39);
            this.gridContaRetencao.Name = "gridContaRetencao";
            this.gridContaRetencao.Size = new System.Drawing.Size(950, 250);
            this.gridContaRetencao.TabIndex = 112;
            // 
            // tabContasContabeis
            // 
            this.tabContasContabeis.Controls.Add(this.label3);
            this.tabContasContabeis.Controls.Add(this.dlContaRetencao);
            this.tabContasContabeis.Controls.Add(this.btnAddRetencao);
            this.tabContasContabeis.Controls.Add(this.btnRemoveRetencao);
            this.tabContasContabeis.Controls.Add(this.btnCancelarEdicaoRetencao);
            this.tabContasContabeis.Controls.Add(this.gridContaRetencao);
            this.tabContasContabeis.Location = new System.Drawing.Point(4, 22);
            this.tabContasContabeis.Name = "tabContasContabeis";
            this.tabContasContabeis.Size = new System.Drawing.Size(860, 301);
            this.tabContasContabeis.Text = "Contas de Retenção";
            this.tabContasContabeis.UseVisualStyleBackColor = true;
            this.tabContasContabeis.TabIndex = 113;
            // 
            // btnOrdemUp
            // 
            this.btnOrdemUp.Text = "";
            this.btnOrdemUp.UseVisualStyleBackColor = true;
            this.btnOrdemUp.Image = global::Contabilis.Properties.Resources.btnAcima;
            this.btnOrdemUp.Location = new System.Drawing.Point(10, 8);
            this.btnOrdemUp.Name = "btnOrdemUp";
            this.btnOrdemUp.Size = new System.Drawing.Size(30, 23);
            this.btnOrdemUp.TabIndex = 114;
            this.btnOrdemUp.Click += new System.EventHandler(this.btnOrdemUp_Click);
            // 
            // btnOrdemDown
            // 
            this.btnOrdemDown.Text = "";
            this.btnOrdemDown.UseVisualStyleBackColor = true;
            this.btnOrdemDown.Image = global::Contabilis.Properties.Resources.btnAbaixo;
            this.btnOrdemDown.Location = new System.Drawing.Point(10, 39);
            this.btnOrdemDown.Name = "btnOrdemDown";
            this.btnOrdemDown.Size = new System.Drawing.Size(30, 23);
            this.btnOrdemDown.TabIndex = 115;
            this.btnOrdemDown.Click += new System.EventHandler(this.btnOrdemDown_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnOrdemUp);
            this.panel2.Controls.Add(this.btnOrdemDown);
            this.panel2.Location = new System.Drawing.Point(10, 8);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(60, 80);
            this.panel2.TabIndex = 116;
            // 
            // gridOrdem
            // 
            this.gridOrdem.AllowUserToAddRows = false;
            this.gridOrdem.AllowUserToDeleteRows = false;
            this.gridOrdem.AllowUserToResizeRows = false;
            this.gridOrdem.AutoGenerateColumns = false;
            this.gridOrdem.BackgroundColor = System.Drawing.Color.White;
            this.gridOrdem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridOrdem.RowHeadersVisible = false;
            this.gridOrdem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridOrdem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sq_ordem,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn3});
            this.gridOrdem.Location = new System.Drawing.Point(10, 96);
            this.gridOrdem.Name = "gridOrdem";
            this.gridOrdem.Size = new System.Drawing.Size(880, 280);
            this.gridOrdem.TabIndex = 117;
            this.gridOrdem.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridOrdem_CellContentClick);
            this.gridOrdem.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridOrdem_CellMouseDown);
            this.gridOrdem.Resize += new System.EventHandler(this.gridOrdem_Resize);
            // 
            // tabOrdem
            // 
            this.tabOrdem.Controls.Add(this.panel2);
            this.tabOrdem.Controls.Add(this.gridOrdem);
            this.tabOrdem.Location = new System.Drawing.Point(4, 22);
            this.tabOrdem.Name = "tabOrdem";
            this.tabOrdem.Size = new System.Drawing.Size(860, 388);
            this.tabOrdem.Text = "Ordem de Cálculo";
            this.tabOrdem.UseVisualStyleBackColor = true;
            this.tabOrdem.TabIndex = 118;
            // 
            // pictureBox1
            // 
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Image = global::Contabilis.Properties.Resources.btnAdicionarPeq;
            this.pictureBox1.Location = new System.Drawing.Point(10, 18);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.TabIndex = 119;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Text = "Entra na média de férias ou de 13º do funcionário";
            this.label24.Location = new System.Drawing.Point(38, 18);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(150, 13);
            this.label24.TabIndex = 120;
            // 
            // pictureBox2
            // 
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Image = global::Contabilis.Properties.Resources.btnRemoverPeq;
            this.pictureBox2.Location = new System.Drawing.Point(10, 42);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(16, 16);
            this.pictureBox2.TabIndex = 121;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Text = "Sai da média";
            this.label27.Location = new System.Drawing.Point(38, 42);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(150, 13);
            this.label27.TabIndex = 122;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Text = "Sem marca: não se aplica";
            this.label28.Location = new System.Drawing.Point(10, 66);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(150, 13);
            this.label28.TabIndex = 123;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Text = "";
            this.label30.Location = new System.Drawing.Point(172, 66);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(150, 13);
            this.label30.TabIndex = 124;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.pictureBox1);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.pictureBox2);
            this.groupBox2.Controls.Add(this.label27);
            this.groupBox2.Controls.Add(this.label28);
            this.groupBox2.Controls.Add(this.label30);
            this.groupBox2.Location = new System.Drawing.Point(10, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(950, 120);
            this.groupBox2.Text = "Como as médias são calculadas";
            this.groupBox2.TabIndex = 125;
            // 
            // tabMedia
            // 
            this.tabMedia.Controls.Add(this.groupBox2);
            this.tabMedia.Location = new System.Drawing.Point(4, 22);
            this.tabMedia.Name = "tabMedia";
            this.tabMedia.Size = new System.Drawing.Size(860, 140);
            this.tabMedia.Text = "Médias";
            this.tabMedia.UseVisualStyleBackColor = true;
            this.tabMedia.TabIndex = 126;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Text = "Evento interno do sistema";
            this.label25.Location = new System.Drawing.Point(10, 18);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(150, 13);
            this.label25.TabIndex = 127;
            // 
            // dlEventoInterno
            // 
            this.dlEventoInterno.AutoCompleteSearch = false;
            this.dlEventoInterno.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlEventoInterno.BackColor = System.Drawing.Color.Transparent;
            this.dlEventoInterno.DataListConfig.DataBase = "alriRia_Contabilis";
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlEventoInterno_0 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlEventoInterno_0.DataPropertyName = "tp_interno";
            dataListColumn_dlEventoInterno_0.HeaderText = "Código";
            dataListColumn_dlEventoInterno_0.Name = "tp_interno";
            dataListColumn_dlEventoInterno_0.Visible = true;
            dataListColumn_dlEventoInterno_0.Width = 60;
            this.dlEventoInterno.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlEventoInterno_0);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlEventoInterno_1 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlEventoInterno_1.DataPropertyName = "nm_eventointerno";
            dataListColumn_dlEventoInterno_1.HeaderText = "Evento interno";
            dataListColumn_dlEventoInterno_1.Name = "nm_eventointerno";
            dataListColumn_dlEventoInterno_1.Visible = true;
            dataListColumn_dlEventoInterno_1.Width = 280;
            this.dlEventoInterno.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlEventoInterno_1);
            this.dlEventoInterno.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlEventoInterno.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlEventoInterno.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(520, 420);
            this.dlEventoInterno.DataListConfig.DataListFormSettings.Title = "Eventos Internos";
            this.dlEventoInterno.DataListConfig.DisplayMember = "nm_eventointerno";
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlEventoInterno_0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlEventoInterno_0.DataType = "varchar";
            storedProcedureParameter_dlEventoInterno_0.Name = "@busca";
            this.dlEventoInterno.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlEventoInterno_0);
            this.dlEventoInterno.DataListConfig.StoredProcedure = "pd_ConsEventoInterno";
            this.dlEventoInterno.DataListConfig.ValueMember = "tp_interno";
            this.dlEventoInterno.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Normal;
            this.dlEventoInterno.LockSize = true;
            this.dlEventoInterno.MaxLength = 10;
            this.dlEventoInterno.WidthValue = 60;
            this.dlEventoInterno.Location = new System.Drawing.Point(172, 18);
            this.dlEventoInterno.Name = "dlEventoInterno";
            this.dlEventoInterno.Size = new System.Drawing.Size(360, 20);
            this.dlEventoInterno.TabIndex = 128;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Text = "";
            this.label33.Location = new System.Drawing.Point(544, 18);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(150, 13);
            this.label33.TabIndex = 129;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Text = "";
            this.label48.Location = new System.Drawing.Point(706, 18);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(150, 13);
            this.label48.TabIndex = 130;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Text = "";
            this.label5.Location = new System.Drawing.Point(10, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(150, 13);
            this.label5.TabIndex = 131;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Text = "";
            this.label1.Location = new System.Drawing.Point(172, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(150, 13);
            this.label1.TabIndex = 132;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Text = "";
            this.label26.Location = new System.Drawing.Point(334, 46);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(150, 13);
            this.label26.TabIndex = 133;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label25);
            this.groupBox3.Controls.Add(this.dlEventoInterno);
            this.groupBox3.Controls.Add(this.label33);
            this.groupBox3.Controls.Add(this.label48);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Location = new System.Drawing.Point(10, 8);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(950, 71);
            this.groupBox3.Text = "Evento interno";
            this.groupBox3.TabIndex = 134;
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(10, 87);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(10, 10);
            this.groupBox4.Text = "";
            this.groupBox4.Visible = false;
            this.groupBox4.TabIndex = 135;
            // 
            // groupBox5
            // 
            this.groupBox5.Location = new System.Drawing.Point(30, 87);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(10, 10);
            this.groupBox5.Text = "";
            this.groupBox5.Visible = false;
            this.groupBox5.TabIndex = 136;
            // 
            // tabAdministrador
            // 
            this.tabAdministrador.Controls.Add(this.groupBox3);
            this.tabAdministrador.Controls.Add(this.groupBox4);
            this.tabAdministrador.Controls.Add(this.groupBox5);
            this.tabAdministrador.Location = new System.Drawing.Point(4, 22);
            this.tabAdministrador.Name = "tabAdministrador";
            this.tabAdministrador.Size = new System.Drawing.Size(860, 109);
            this.tabAdministrador.Text = "Administrador";
            this.tabAdministrador.UseVisualStyleBackColor = true;
            this.tabAdministrador.TabIndex = 137;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabCalculo);
            this.tabControl.Controls.Add(this.tabExcecao);
            this.tabControl.Controls.Add(this.tabContasContabeis);
            this.tabControl.Controls.Add(this.tabOrdem);
            this.tabControl.Controls.Add(this.tabMedia);
            this.tabControl.Controls.Add(this.tabAdministrador);
            this.tabControl.Location = new System.Drawing.Point(10, 383);
            this.tabControl.Name = "tabControl";
            this.tabControl.Size = new System.Drawing.Size(990, 390);
            this.tabControl.TabIndex = 138;
            this.tabCadastro.Controls.Add(this.tabControl);
            // 
            // tabCadastro
            // 
            this.tabCadastro.AutoScroll = true;
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(992, 552);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // gridConsulta
            // 
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            this.gridConsulta.AllowUserToResizeRows = false;
            this.gridConsulta.AutoGenerateColumns = false;
            this.gridConsulta.BackgroundColor = System.Drawing.Color.White;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.RowHeadersVisible = false;
            this.gridConsulta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sq_evento,
            this.nm_evento,
            this.tp_evento,
            this.fl_protegido,
            this.imgINSS,
            this.imgIRRF,
            this.imgFGTS,
            this.imgRais,
            this.img13Salario,
            this.imgSalarioFamilia,
            this.imgFerias,
            this.imgRPPS,
            this.imgFalta,
            this.imgMediaFerias,
            this.imgMedia13,
            this.imgMargem,
            this.tp_incInss,
            this.tp_incIrrf,
            this.tp_incFgts,
            this.tp_incRais,
            this.tp_inc13,
            this.tp_incSalarioFamilia,
            this.tp_incFerias,
            this.tp_incRpps,
            this.tp_incFalta,
            this.tp_incMediaFerias,
            this.tp_incMedia13,
            this.tp_incMargemConsignavel});
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(0, 30);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.Size = new System.Drawing.Size(992, 520);
            this.gridConsulta.TabIndex = 139;
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Size = new System.Drawing.Size(992, 552);
            this.tabConsulta.TabIndex = 1;
            this.tabConsulta.Text = "Consulta";
            this.tabConsulta.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.txtBuscar);
            this.panel1.Controls.Add(this.btnBuscar);
            this.panel1.Controls.Add(this.btnRetornar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(992, 30);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 13);
            this.label7.Text = "Buscar:";
            // 
            // txtBuscar
            // 
            this.txtBuscar.Location = new System.Drawing.Point(52, 5);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(750, 20);
            this.txtBuscar.TabIndex = 0;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(810, 4);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(85, 23);
            this.btnBuscar.TabIndex = 1;
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // btnRetornar
            // 
            this.btnRetornar.Location = new System.Drawing.Point(900, 4);
            this.btnRetornar.Name = "btnRetornar";
            this.btnRetornar.Size = new System.Drawing.Size(85, 23);
            this.btnRetornar.TabIndex = 2;
            this.btnRetornar.Text = "Retornar";
            this.btnRetornar.UseVisualStyleBackColor = true;
            this.btnRetornar.Click += new System.EventHandler(this.btnRetornar_Click);
            // 
            // sq_eventoIncidente
            // 
            this.sq_eventoIncidente.DataPropertyName = "sq_evento";
            this.sq_eventoIncidente.HeaderText = "Evento";
            this.sq_eventoIncidente.Name = "sq_eventoIncidente";
            this.sq_eventoIncidente.Width = 60;
            this.sq_eventoIncidente.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "nm_evento";
            this.dataGridViewTextBoxColumn2.HeaderText = "Descrição";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 400;
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // chkItem
            // 
            this.chkItem.DataPropertyName = "chkItem";
            this.chkItem.HeaderText = "";
            this.chkItem.Name = "chkItem";
            this.chkItem.Width = 30;
            this.chkItem.FalseValue = false;
            this.chkItem.TrueValue = true;
            // 
            // sq_eventoExcecao
            // 
            this.sq_eventoExcecao.DataPropertyName = "sq_eventoExcecao";
            this.sq_eventoExcecao.HeaderText = "Evento";
            this.sq_eventoExcecao.Name = "sq_eventoExcecao";
            this.sq_eventoExcecao.Width = 60;
            // 
            // nm_eventoExcecao
            // 
            this.nm_eventoExcecao.DataPropertyName = "nm_eventoExcecao";
            this.nm_eventoExcecao.HeaderText = "Descrição";
            this.nm_eventoExcecao.Name = "nm_eventoExcecao";
            this.nm_eventoExcecao.Width = 400;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "chkItem";
            this.dataGridViewCheckBoxColumn1.HeaderText = "";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.Width = 30;
            this.dataGridViewCheckBoxColumn1.FalseValue = false;
            this.dataGridViewCheckBoxColumn1.TrueValue = true;
            // 
            // cd_contaContabil
            // 
            this.cd_contaContabil.DataPropertyName = "cd_contaContabil";
            this.cd_contaContabil.HeaderText = "Conta";
            this.cd_contaContabil.Name = "cd_contaContabil";
            this.cd_contaContabil.Width = 120;
            // 
            // nm_contaContabil
            // 
            this.nm_contaContabil.DataPropertyName = "nm_contaContabil";
            this.nm_contaContabil.HeaderText = "Descrição";
            this.nm_contaContabil.Name = "nm_contaContabil";
            this.nm_contaContabil.Width = 400;
            // 
            // sq_ordem
            // 
            this.sq_ordem.DataPropertyName = "sq_ordem";
            this.sq_ordem.HeaderText = "Ordem";
            this.sq_ordem.Name = "sq_ordem";
            this.sq_ordem.Width = 60;
            this.sq_ordem.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "sq_evento";
            this.dataGridViewTextBoxColumn1.HeaderText = "Evento";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 60;
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "nm_evento";
            this.dataGridViewTextBoxColumn3.HeaderText = "Descrição";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 400;
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // sq_evento
            // 
            this.sq_evento.DataPropertyName = "sq_evento";
            this.sq_evento.HeaderText = "Código";
            this.sq_evento.Name = "sq_evento";
            this.sq_evento.Width = 50;
            this.sq_evento.ReadOnly = true;
            // 
            // nm_evento
            // 
            this.nm_evento.DataPropertyName = "nm_evento";
            this.nm_evento.HeaderText = "Evento";
            this.nm_evento.Name = "nm_evento";
            this.nm_evento.Width = 250;
            this.nm_evento.ReadOnly = true;
            // 
            // tp_evento
            // 
            this.tp_evento.DataPropertyName = "tp_evento";
            this.tp_evento.HeaderText = "Tipo";
            this.tp_evento.Name = "tp_evento";
            this.tp_evento.Width = 40;
            this.tp_evento.ReadOnly = true;
            // 
            // fl_protegido
            // 
            this.fl_protegido.DataPropertyName = "fl_protegido";
            this.fl_protegido.HeaderText = "Protegido";
            this.fl_protegido.Name = "fl_protegido";
            this.fl_protegido.Width = 10;
            this.fl_protegido.ReadOnly = true;
            this.fl_protegido.Visible = false;
            // 
            // imgINSS
            // 
            this.imgINSS.DataPropertyName = "imgINSS";
            this.imgINSS.HeaderText = "INSS";
            this.imgINSS.Name = "imgINSS";
            this.imgINSS.Width = 36;
            this.imgINSS.ReadOnly = true;
            this.imgINSS.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            // 
            // imgIRRF
            // 
            this.imgIRRF.DataPropertyName = "imgIRRF";
            this.imgIRRF.HeaderText = "IRRF";
            this.imgIRRF.Name = "imgIRRF";
            this.imgIRRF.Width = 36;
            this.imgIRRF.ReadOnly = true;
            this.imgIRRF.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            // 
            // imgFGTS
            // 
            this.imgFGTS.DataPropertyName = "imgFGTS";
            this.imgFGTS.HeaderText = "FGTS";
            this.imgFGTS.Name = "imgFGTS";
            this.imgFGTS.Width = 36;
            this.imgFGTS.ReadOnly = true;
            this.imgFGTS.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            // 
            // imgRais
            // 
            this.imgRais.DataPropertyName = "imgRais";
            this.imgRais.HeaderText = "RAIS";
            this.imgRais.Name = "imgRais";
            this.imgRais.Width = 36;
            this.imgRais.ReadOnly = true;
            this.imgRais.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            // 
            // img13Salario
            // 
            this.img13Salario.DataPropertyName = "img13Salario";
            this.img13Salario.HeaderText = "13º";
            this.img13Salario.Name = "img13Salario";
            this.img13Salario.Width = 36;
            this.img13Salario.ReadOnly = true;
            this.img13Salario.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            // 
            // imgSalarioFamilia
            // 
            this.imgSalarioFamilia.DataPropertyName = "imgSalarioFamilia";
            this.imgSalarioFamilia.HeaderText = "S.Fam.";
            this.imgSalarioFamilia.Name = "imgSalarioFamilia";
            this.imgSalarioFamilia.Width = 36;
            this.imgSalarioFamilia.ReadOnly = true;
            this.imgSalarioFamilia.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            // 
            // imgFerias
            // 
            this.imgFerias.DataPropertyName = "imgFerias";
            this.imgFerias.HeaderText = "Férias";
            this.imgFerias.Name = "imgFerias";
            this.imgFerias.Width = 36;
            this.imgFerias.ReadOnly = true;
            this.imgFerias.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            // 
            // imgRPPS
            // 
            this.imgRPPS.DataPropertyName = "imgRPPS";
            this.imgRPPS.HeaderText = "RPPS";
            this.imgRPPS.Name = "imgRPPS";
            this.imgRPPS.Width = 36;
            this.imgRPPS.ReadOnly = true;
            this.imgRPPS.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            // 
            // imgFalta
            // 
            this.imgFalta.DataPropertyName = "imgFalta";
            this.imgFalta.HeaderText = "Falta";
            this.imgFalta.Name = "imgFalta";
            this.imgFalta.Width = 36;
            this.imgFalta.ReadOnly = true;
            this.imgFalta.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            // 
            // imgMediaFerias
            // 
            this.imgMediaFerias.DataPropertyName = "imgMediaFerias";
            this.imgMediaFerias.HeaderText = "Méd.Fér.";
            this.imgMediaFerias.Name = "imgMediaFerias";
            this.imgMediaFerias.Width = 40;
            this.imgMediaFerias.ReadOnly = true;
            this.imgMediaFerias.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            // 
            // imgMedia13
            // 
            this.imgMedia13.DataPropertyName = "imgMedia13";
            this.imgMedia13.HeaderText = "Méd.13";
            this.imgMedia13.Name = "imgMedia13";
            this.imgMedia13.Width = 40;
            this.imgMedia13.ReadOnly = true;
            this.imgMedia13.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            // 
            // imgMargem
            // 
            this.imgMargem.DataPropertyName = "imgMargem";
            this.imgMargem.HeaderText = "Margem";
            this.imgMargem.Name = "imgMargem";
            this.imgMargem.Width = 40;
            this.imgMargem.ReadOnly = true;
            this.imgMargem.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            // 
            // tp_incInss
            // 
            this.tp_incInss.DataPropertyName = "tp_incInss";
            this.tp_incInss.HeaderText = "";
            this.tp_incInss.Name = "tp_incInss";
            this.tp_incInss.Width = 10;
            this.tp_incInss.ReadOnly = true;
            this.tp_incInss.Visible = false;
            // 
            // tp_incIrrf
            // 
            this.tp_incIrrf.DataPropertyName = "tp_incIrrf";
            this.tp_incIrrf.HeaderText = "";
            this.tp_incIrrf.Name = "tp_incIrrf";
            this.tp_incIrrf.Width = 10;
            this.tp_incIrrf.ReadOnly = true;
            this.tp_incIrrf.Visible = false;
            // 
            // tp_incFgts
            // 
            this.tp_incFgts.DataPropertyName = "tp_incFgts";
            this.tp_incFgts.HeaderText = "";
            this.tp_incFgts.Name = "tp_incFgts";
            this.tp_incFgts.Width = 10;
            this.tp_incFgts.ReadOnly = true;
            this.tp_incFgts.Visible = false;
            // 
            // tp_incRais
            // 
            this.tp_incRais.DataPropertyName = "tp_incRais";
            this.tp_incRais.HeaderText = "";
            this.tp_incRais.Name = "tp_incRais";
            this.tp_incRais.Width = 10;
            this.tp_incRais.ReadOnly = true;
            this.tp_incRais.Visible = false;
            // 
            // tp_inc13
            // 
            this.tp_inc13.DataPropertyName = "tp_inc13";
            this.tp_inc13.HeaderText = "";
            this.tp_inc13.Name = "tp_inc13";
            this.tp_inc13.Width = 10;
            this.tp_inc13.ReadOnly = true;
            this.tp_inc13.Visible = false;
            // 
            // tp_incSalarioFamilia
            // 
            this.tp_incSalarioFamilia.DataPropertyName = "tp_incSalarioFamilia";
            this.tp_incSalarioFamilia.HeaderText = "";
            this.tp_incSalarioFamilia.Name = "tp_incSalarioFamilia";
            this.tp_incSalarioFamilia.Width = 10;
            this.tp_incSalarioFamilia.ReadOnly = true;
            this.tp_incSalarioFamilia.Visible = false;
            // 
            // tp_incFerias
            // 
            this.tp_incFerias.DataPropertyName = "tp_incFerias";
            this.tp_incFerias.HeaderText = "";
            this.tp_incFerias.Name = "tp_incFerias";
            this.tp_incFerias.Width = 10;
            this.tp_incFerias.ReadOnly = true;
            this.tp_incFerias.Visible = false;
            // 
            // tp_incRpps
            // 
            this.tp_incRpps.DataPropertyName = "tp_incRpps";
            this.tp_incRpps.HeaderText = "";
            this.tp_incRpps.Name = "tp_incRpps";
            this.tp_incRpps.Width = 10;
            this.tp_incRpps.ReadOnly = true;
            this.tp_incRpps.Visible = false;
            // 
            // tp_incFalta
            // 
            this.tp_incFalta.DataPropertyName = "tp_incFalta";
            this.tp_incFalta.HeaderText = "";
            this.tp_incFalta.Name = "tp_incFalta";
            this.tp_incFalta.Width = 10;
            this.tp_incFalta.ReadOnly = true;
            this.tp_incFalta.Visible = false;
            // 
            // tp_incMediaFerias
            // 
            this.tp_incMediaFerias.DataPropertyName = "tp_incMediaFerias";
            this.tp_incMediaFerias.HeaderText = "";
            this.tp_incMediaFerias.Name = "tp_incMediaFerias";
            this.tp_incMediaFerias.Width = 10;
            this.tp_incMediaFerias.ReadOnly = true;
            this.tp_incMediaFerias.Visible = false;
            // 
            // tp_incMedia13
            // 
            this.tp_incMedia13.DataPropertyName = "tp_incMedia13";
            this.tp_incMedia13.HeaderText = "";
            this.tp_incMedia13.Name = "tp_incMedia13";
            this.tp_incMedia13.Width = 10;
            this.tp_incMedia13.ReadOnly = true;
            this.tp_incMedia13.Visible = false;
            // 
            // tp_incMargemConsignavel
            // 
            this.tp_incMargemConsignavel.DataPropertyName = "tp_incMargemConsignavel";
            this.tp_incMargemConsignavel.HeaderText = "";
            this.tp_incMargemConsignavel.Name = "tp_incMargemConsignavel";
            this.tp_incMargemConsignavel.Width = 10;
            this.tp_incMargemConsignavel.ReadOnly = true;
            this.tp_incMargemConsignavel.Visible = false;
            // 
            // frmCadEvento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 660);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.KeyPreview = true;
            this.Name = "frmCadEvento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Eventos da Folha";
            this.Shown += new System.EventHandler(this.frmCadEvento_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadastro_FormClosing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmCadastro_KeyUp);
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.pnTopo.ResumeLayout(false);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.paginas.ResumeLayout(false);
            this.tabCadastro.ResumeLayout(false);
            this.tabCadastro.PerformLayout();
            this.tabConsulta.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabAdministrador.ResumeLayout(false);
            this.tabAdministrador.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabMedia.ResumeLayout(false);
            this.tabMedia.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabOrdem.ResumeLayout(false);
            this.tabOrdem.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabContasContabeis.ResumeLayout(false);
            this.tabContasContabeis.PerformLayout();
            this.tabExcecao.ResumeLayout(false);
            this.tabExcecao.PerformLayout();
            this.tabCalculo.ResumeLayout(false);
            this.tabCalculo.PerformLayout();
            this.gbxFormula.ResumeLayout(false);
            this.gbxFormula.PerformLayout();
            this.pnlBarra.ResumeLayout(false);
            this.pnlBarra.PerformLayout();
            this.gbxNatureza.ResumeLayout(false);
            this.gbxNatureza.PerformLayout();
            this.gbxCalculo.ResumeLayout(false);
            this.gbxCalculo.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.gbxIncidencia.ResumeLayout(false);
            this.gbxIncidencia.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.contextMenuRetencao.ResumeLayout(false);
            this.contextMenuEvento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudPorcentagemSB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPorcentagemREM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPorcentagemLIQUIDO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEventosIncidentes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEventos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContaRetencao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrdem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnValor;
    }
}
