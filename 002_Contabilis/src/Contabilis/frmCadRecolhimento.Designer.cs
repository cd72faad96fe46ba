namespace Contabilis
{
    partial class frmCadRecolhimento
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadRecolhimento));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl1 = new _ixvivex.Tauro.Components.RequiredControl();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter10 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn8 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn9 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn10 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn11 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn12 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn13 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter11 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter12 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter13 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter14 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter15 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter16 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter17 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter18 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter19 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter20 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter21 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter22 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl2 = new _ixvivex.Tauro.Components.RequiredControl();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.btnUpDown = new System.Windows.Forms.Button();
            this.paginasItem = new System.Windows.Forms.TabControl();
            this.tabItens = new System.Windows.Forms.TabPage();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.txtPesquisarProdutos = new _ixvivex.Tauro.Components.FindBox();
            this.gvItensReceita = new System.Windows.Forms.DataGridView();
            this.chkItem = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.imgItem = new System.Windows.Forms.DataGridViewImageColumn();
            this.sq_guiaRecolhimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_movimentacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_processo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_itemReceita = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_itemReceita = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_observacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_guia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_deducao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sqcreditoareceber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sqitemcreditoareceber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_parcela = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_operacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_aplicacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_arrecadacaoTributo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkTodosItens = new System.Windows.Forms.CheckBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblTotalRegistros = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pnTipoAplicacao = new System.Windows.Forms.Panel();
            this.rbOutras = new System.Windows.Forms.RadioButton();
            this.rbCdb = new System.Windows.Forms.RadioButton();
            this.rbInvestimento = new System.Windows.Forms.RadioButton();
            this.rbPoupanca = new System.Windows.Forms.RadioButton();
            this.rbTitulo = new System.Windows.Forms.RadioButton();
            this.dlItemReceita = new _ixvivex.Tauro.Components.DataList();
            this.mskParcela = new System.Windows.Forms.MaskedTextBox();
            this.mskProcesso = new System.Windows.Forms.MaskedTextBox();
            this.lblParcela = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.btnParcela = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.chkManterDescricao = new System.Windows.Forms.CheckBox();
            this.lblObrigDeducao = new System.Windows.Forms.Label();
            this.mskValorDeducao = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblDeducao = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtComplemento = new System.Windows.Forms.TextBox();
            this.mskValorReceita = new _ixvivex.Tauro.Components.MaskMoney();
            this.btnAlterarProcesso = new System.Windows.Forms.Button();
            this.btnCancelarEdicao = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.btnRemover = new System.Windows.Forms.Button();
            this.pnlInformacao = new System.Windows.Forms.Panel();
            this.lblInformacao = new System.Windows.Forms.Label();
            this.pbSituacao = new System.Windows.Forms.PictureBox();
            this.pnCadastro = new System.Windows.Forms.Panel();
            this.dlContribuinte = new _ixvivex.Tauro.Components.DataList();
            this.mskCredito = new System.Windows.Forms.MaskedTextBox();
            this.lblCredito = new System.Windows.Forms.Label();
            this.btnCredito = new System.Windows.Forms.Button();
            this.lblTituloCredito = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.mskDataRecolhimento = new _ixvivex.Tauro.Components.MaskDate();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dlContaCorrente = new _ixvivex.Tauro.Components.DataList();
            this.mskAgencia = new System.Windows.Forms.MaskedTextBox();
            this.mskBanco = new System.Windows.Forms.MaskedTextBox();
            this.lblAgencia = new System.Windows.Forms.Label();
            this.lblBanco = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.dt_emissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_forneCredor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cnpjCpfForneCredor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_contacorrente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_conta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_creditoAReceberDsp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_creditoAReceber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_anocredito = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_guiaTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_deducaoTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.taskManagerRecolhimento = new _ixvivex.Tauro.Components.TaskManager(this.components);
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.paginasItem.SuspendLayout();
            this.tabItens.SuspendLayout();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvItensReceita)).BeginInit();
            this.panel5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnTipoAplicacao.SuspendLayout();
            this.pnlInformacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSituacao)).BeginInit();
            this.pnCadastro.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panel1.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(806, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(691, 4);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(111, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Recolhimento";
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
            this.toolStrip.Size = new System.Drawing.Size(806, 25);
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
            this.statusStrip.Location = new System.Drawing.Point(0, 465);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(806, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(724, 19);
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
            this.paginas.Size = new System.Drawing.Size(806, 410);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.btnUpDown);
            this.tabCadastro.Controls.Add(this.paginasItem);
            this.tabCadastro.Controls.Add(this.pnCadastro);
            this.tabCadastro.Controls.Add(this.label3);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(798, 381);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // btnUpDown
            // 
            this.btnUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpDown.BackColor = System.Drawing.Color.Transparent;
            this.btnUpDown.Image = global::Contabilis.Properties.Resources.btnAcima;
            this.btnUpDown.Location = new System.Drawing.Point(769, 98);
            this.btnUpDown.Name = "btnUpDown";
            this.btnUpDown.Size = new System.Drawing.Size(25, 24);
            this.btnUpDown.TabIndex = 1002;
            this.btnUpDown.Tag = "Expandir";
            this.btnUpDown.UseVisualStyleBackColor = false;
            this.btnUpDown.Click += new System.EventHandler(this.btnUpDown_Click);
            // 
            // paginasItem
            // 
            this.paginasItem.Controls.Add(this.tabItens);
            this.paginasItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paginasItem.Location = new System.Drawing.Point(3, 100);
            this.paginasItem.Name = "paginasItem";
            this.paginasItem.SelectedIndex = 0;
            this.paginasItem.Size = new System.Drawing.Size(792, 278);
            this.paginasItem.TabIndex = 234;
            // 
            // tabItens
            // 
            this.tabItens.BackColor = System.Drawing.Color.White;
            this.tabItens.Controls.Add(this.panelEx3);
            this.tabItens.Controls.Add(this.panel3);
            this.tabItens.Controls.Add(this.pnlInformacao);
            this.tabItens.ImageIndex = 3;
            this.tabItens.Location = new System.Drawing.Point(4, 22);
            this.tabItens.Name = "tabItens";
            this.tabItens.Size = new System.Drawing.Size(784, 252);
            this.tabItens.TabIndex = 0;
            this.tabItens.Text = "Receita/Dedução";
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.txtPesquisarProdutos);
            this.panelEx3.Controls.Add(this.chkTodosItens);
            this.panelEx3.Controls.Add(this.panel5);
            this.panelEx3.Controls.Add(this.gvItensReceita);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx3.Location = new System.Drawing.Point(0, 102);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(784, 150);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 399;
            // 
            // txtPesquisarProdutos
            // 
            this.txtPesquisarProdutos.AdvTree = null;
            this.txtPesquisarProdutos.AllowGridViewDoubleClickOnEnter = false;
            this.txtPesquisarProdutos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPesquisarProdutos.BackColor = System.Drawing.Color.Transparent;
            this.txtPesquisarProdutos.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.txtPesquisarProdutos.ExceptionColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("txtPesquisarProdutos.ExceptionColumns")));
            this.txtPesquisarProdutos.FontTextBox = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPesquisarProdutos.GridViewSource = this.gvItensReceita;
            this.txtPesquisarProdutos.HideTreeResultSearch = false;
            this.txtPesquisarProdutos.InvisibleColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("txtPesquisarProdutos.InvisibleColumns")));
            this.txtPesquisarProdutos.Location = new System.Drawing.Point(514, 3);
            this.txtPesquisarProdutos.Margin = new System.Windows.Forms.Padding(2);
            this.txtPesquisarProdutos.Name = "txtPesquisarProdutos";
            this.txtPesquisarProdutos.Size = new System.Drawing.Size(268, 20);
            this.txtPesquisarProdutos.SuperGridViewSource = null;
            this.txtPesquisarProdutos.TabIndex = 72;
            this.txtPesquisarProdutos.WorkFilterCellsGrid = false;
            // 
            // gvItensReceita
            // 
            this.gvItensReceita.AllowUserToAddRows = false;
            this.gvItensReceita.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.gvItensReceita.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gvItensReceita.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gvItensReceita.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvItensReceita.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvItensReceita.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gvItensReceita.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkItem,
            this.imgItem,
            this.sq_guiaRecolhimento,
            this.sq_movimentacao,
            this.nu_processo,
            this.cd_itemReceita,
            this.nm_itemReceita,
            this.ds_observacao,
            this.vl_guia,
            this.vl_deducao,
            this.vl_total,
            this.sqcreditoareceber,
            this.sqitemcreditoareceber,
            this.nu_parcela,
            this.tp_operacao,
            this.tp_aplicacao,
            this.tp_arrecadacaoTributo});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gvItensReceita.DefaultCellStyle = dataGridViewCellStyle3;
            this.gvItensReceita.Location = new System.Drawing.Point(0, 24);
            this.gvItensReceita.Name = "gvItensReceita";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvItensReceita.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gvItensReceita.RowHeadersVisible = false;
            this.gvItensReceita.Size = new System.Drawing.Size(784, 100);
            this.gvItensReceita.TabIndex = 800;
            this.gvItensReceita.TabStop = false;
            this.gvItensReceita.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gvItensReceita_CellMouseClick);
            this.gvItensReceita.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gvItensReceita_CellMouseDown);
            this.gvItensReceita.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gvItensReceita_DataBindingComplete);
            this.gvItensReceita.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gvItensReceita_DataError);
            // 
            // chkItem
            // 
            this.chkItem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.chkItem.FillWeight = 19.9172F;
            this.chkItem.HeaderText = "";
            this.chkItem.Name = "chkItem";
            this.chkItem.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.chkItem.Width = 20;
            // 
            // imgItem
            // 
            this.imgItem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.imgItem.DataPropertyName = "imgItem";
            this.imgItem.HeaderText = " ";
            this.imgItem.Name = "imgItem";
            this.imgItem.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.imgItem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.imgItem.Width = 16;
            // 
            // sq_guiaRecolhimento
            // 
            this.sq_guiaRecolhimento.DataPropertyName = "sq_guiaRecolhimento";
            this.sq_guiaRecolhimento.HeaderText = "sq_guiaRecolhimento";
            this.sq_guiaRecolhimento.Name = "sq_guiaRecolhimento";
            this.sq_guiaRecolhimento.ReadOnly = true;
            this.sq_guiaRecolhimento.Visible = false;
            // 
            // sq_movimentacao
            // 
            this.sq_movimentacao.DataPropertyName = "sq_movimentacao";
            this.sq_movimentacao.HeaderText = "SqMovimentacao";
            this.sq_movimentacao.Name = "sq_movimentacao";
            this.sq_movimentacao.Visible = false;
            // 
            // nu_processo
            // 
            this.nu_processo.DataPropertyName = "nu_processo";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.nu_processo.DefaultCellStyle = dataGridViewCellStyle5;
            this.nu_processo.FillWeight = 8F;
            this.nu_processo.HeaderText = "Processo";
            this.nu_processo.Name = "nu_processo";
            this.nu_processo.ReadOnly = true;
            // 
            // cd_itemReceita
            // 
            this.cd_itemReceita.DataPropertyName = "cd_itemReceita";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.cd_itemReceita.DefaultCellStyle = dataGridViewCellStyle6;
            this.cd_itemReceita.FillWeight = 15F;
            this.cd_itemReceita.HeaderText = "Receita";
            this.cd_itemReceita.Name = "cd_itemReceita";
            this.cd_itemReceita.ReadOnly = true;
            // 
            // nm_itemReceita
            // 
            this.nm_itemReceita.DataPropertyName = "nm_itemReceita";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.nm_itemReceita.DefaultCellStyle = dataGridViewCellStyle7;
            this.nm_itemReceita.FillWeight = 20F;
            this.nm_itemReceita.HeaderText = "Descrição";
            this.nm_itemReceita.Name = "nm_itemReceita";
            this.nm_itemReceita.ReadOnly = true;
            // 
            // ds_observacao
            // 
            this.ds_observacao.DataPropertyName = "ds_observacao";
            this.ds_observacao.FillWeight = 12F;
            this.ds_observacao.HeaderText = "Histórico";
            this.ds_observacao.Name = "ds_observacao";
            this.ds_observacao.ReadOnly = true;
            // 
            // vl_guia
            // 
            this.vl_guia.DataPropertyName = "vl_guia";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "C2";
            this.vl_guia.DefaultCellStyle = dataGridViewCellStyle8;
            this.vl_guia.FillWeight = 15F;
            this.vl_guia.HeaderText = "Valor";
            this.vl_guia.Name = "vl_guia";
            this.vl_guia.ReadOnly = true;
            // 
            // vl_deducao
            // 
            this.vl_deducao.DataPropertyName = "vl_deducao";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "C2";
            dataGridViewCellStyle9.NullValue = null;
            this.vl_deducao.DefaultCellStyle = dataGridViewCellStyle9;
            this.vl_deducao.FillWeight = 15F;
            this.vl_deducao.HeaderText = "Dedução";
            this.vl_deducao.Name = "vl_deducao";
            this.vl_deducao.ReadOnly = true;
            // 
            // vl_total
            // 
            this.vl_total.DataPropertyName = "vl_total";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "C2";
            this.vl_total.DefaultCellStyle = dataGridViewCellStyle10;
            this.vl_total.FillWeight = 15F;
            this.vl_total.HeaderText = "Total";
            this.vl_total.Name = "vl_total";
            this.vl_total.ReadOnly = true;
            // 
            // sqcreditoareceber
            // 
            this.sqcreditoareceber.DataPropertyName = "sq_creditoareceber";
            this.sqcreditoareceber.HeaderText = "sq_creditoareceber";
            this.sqcreditoareceber.Name = "sqcreditoareceber";
            this.sqcreditoareceber.Visible = false;
            // 
            // sqitemcreditoareceber
            // 
            this.sqitemcreditoareceber.DataPropertyName = "sq_itemcreditoareceber";
            this.sqitemcreditoareceber.HeaderText = "sq_itemcreditoareceber";
            this.sqitemcreditoareceber.Name = "sqitemcreditoareceber";
            this.sqitemcreditoareceber.Visible = false;
            // 
            // nu_parcela
            // 
            this.nu_parcela.DataPropertyName = "nu_parcela";
            this.nu_parcela.HeaderText = "nu_parcela";
            this.nu_parcela.Name = "nu_parcela";
            this.nu_parcela.Visible = false;
            // 
            // tp_operacao
            // 
            this.tp_operacao.HeaderText = "tp_operacao";
            this.tp_operacao.Name = "tp_operacao";
            this.tp_operacao.Visible = false;
            // 
            // tp_aplicacao
            // 
            this.tp_aplicacao.DataPropertyName = "tp_aplicacao";
            this.tp_aplicacao.HeaderText = "tp_aplicacao";
            this.tp_aplicacao.Name = "tp_aplicacao";
            this.tp_aplicacao.ReadOnly = true;
            this.tp_aplicacao.Visible = false;
            // 
            // tp_arrecadacaoTributo
            // 
            this.tp_arrecadacaoTributo.DataPropertyName = "tp_arrecadacaoTributo";
            this.tp_arrecadacaoTributo.HeaderText = "tp_arrecadacaoTributo";
            this.tp_arrecadacaoTributo.Name = "tp_arrecadacaoTributo";
            this.tp_arrecadacaoTributo.ReadOnly = true;
            this.tp_arrecadacaoTributo.Visible = false;
            // 
            // chkTodosItens
            // 
            this.chkTodosItens.BackColor = System.Drawing.Color.Gainsboro;
            this.chkTodosItens.Location = new System.Drawing.Point(4, 30);
            this.chkTodosItens.Name = "chkTodosItens";
            this.chkTodosItens.Size = new System.Drawing.Size(13, 13);
            this.chkTodosItens.TabIndex = 798;
            this.chkTodosItens.UseVisualStyleBackColor = false;
            this.chkTodosItens.CheckedChanged += new System.EventHandler(this.chkTodosItens_CheckedChanged);
            // 
            // panel5
            // 
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel5.BackgroundImage")));
            this.panel5.Controls.Add(this.lblTotalRegistros);
            this.panel5.Location = new System.Drawing.Point(1, 124);
            this.panel5.Margin = new System.Windows.Forms.Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(782, 25);
            this.panel5.TabIndex = 799;
            // 
            // lblTotalRegistros
            // 
            this.lblTotalRegistros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalRegistros.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalRegistros.Location = new System.Drawing.Point(203, 6);
            this.lblTotalRegistros.Name = "lblTotalRegistros";
            this.lblTotalRegistros.Size = new System.Drawing.Size(577, 16);
            this.lblTotalRegistros.TabIndex = 3;
            this.lblTotalRegistros.Text = "Registros: 0          Recolhimento: 0,00          Dedução: 0,00          Líquido:" +
    "0,00\r\n";
            this.lblTotalRegistros.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pnTipoAplicacao);
            this.panel3.Controls.Add(this.dlItemReceita);
            this.panel3.Controls.Add(this.mskParcela);
            this.panel3.Controls.Add(this.mskProcesso);
            this.panel3.Controls.Add(this.lblParcela);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.btnParcela);
            this.panel3.Controls.Add(this.label22);
            this.panel3.Controls.Add(this.chkManterDescricao);
            this.panel3.Controls.Add(this.lblObrigDeducao);
            this.panel3.Controls.Add(this.mskValorDeducao);
            this.panel3.Controls.Add(this.lblDeducao);
            this.panel3.Controls.Add(this.label19);
            this.panel3.Controls.Add(this.label18);
            this.panel3.Controls.Add(this.label17);
            this.panel3.Controls.Add(this.txtComplemento);
            this.panel3.Controls.Add(this.mskValorReceita);
            this.panel3.Controls.Add(this.btnAlterarProcesso);
            this.panel3.Controls.Add(this.btnCancelarEdicao);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.btnAdicionar);
            this.panel3.Controls.Add(this.label13);
            this.panel3.Controls.Add(this.btnRemover);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 21);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(784, 81);
            this.panel3.TabIndex = 67;
            // 
            // pnTipoAplicacao
            // 
            this.pnTipoAplicacao.Controls.Add(this.rbOutras);
            this.pnTipoAplicacao.Controls.Add(this.rbCdb);
            this.pnTipoAplicacao.Controls.Add(this.rbInvestimento);
            this.pnTipoAplicacao.Controls.Add(this.rbPoupanca);
            this.pnTipoAplicacao.Controls.Add(this.rbTitulo);
            this.pnTipoAplicacao.Location = new System.Drawing.Point(185, 52);
            this.pnTipoAplicacao.Name = "pnTipoAplicacao";
            this.pnTipoAplicacao.Size = new System.Drawing.Size(332, 24);
            this.pnTipoAplicacao.TabIndex = 244;
            this.pnTipoAplicacao.Visible = false;
            // 
            // rbOutras
            // 
            this.rbOutras.AutoSize = true;
            this.rbOutras.Location = new System.Drawing.Point(275, 4);
            this.rbOutras.Name = "rbOutras";
            this.rbOutras.Size = new System.Drawing.Size(56, 17);
            this.rbOutras.TabIndex = 0;
            this.rbOutras.TabStop = true;
            this.rbOutras.Text = "Outras";
            this.rbOutras.UseVisualStyleBackColor = true;
            // 
            // rbCdb
            // 
            this.rbCdb.AutoSize = true;
            this.rbCdb.Location = new System.Drawing.Point(222, 4);
            this.rbCdb.Name = "rbCdb";
            this.rbCdb.Size = new System.Drawing.Size(47, 17);
            this.rbCdb.TabIndex = 0;
            this.rbCdb.TabStop = true;
            this.rbCdb.Text = "CDB";
            this.rbCdb.UseVisualStyleBackColor = true;
            // 
            // rbInvestimento
            // 
            this.rbInvestimento.AutoSize = true;
            this.rbInvestimento.Location = new System.Drawing.Point(137, 4);
            this.rbInvestimento.Name = "rbInvestimento";
            this.rbInvestimento.Size = new System.Drawing.Size(85, 17);
            this.rbInvestimento.TabIndex = 0;
            this.rbInvestimento.TabStop = true;
            this.rbInvestimento.Text = "Investimento";
            this.rbInvestimento.UseVisualStyleBackColor = true;
            // 
            // rbPoupanca
            // 
            this.rbPoupanca.AutoSize = true;
            this.rbPoupanca.Location = new System.Drawing.Point(63, 4);
            this.rbPoupanca.Name = "rbPoupanca";
            this.rbPoupanca.Size = new System.Drawing.Size(74, 17);
            this.rbPoupanca.TabIndex = 0;
            this.rbPoupanca.TabStop = true;
            this.rbPoupanca.Text = "Poupança";
            this.rbPoupanca.UseVisualStyleBackColor = true;
            // 
            // rbTitulo
            // 
            this.rbTitulo.AutoSize = true;
            this.rbTitulo.Location = new System.Drawing.Point(4, 4);
            this.rbTitulo.Name = "rbTitulo";
            this.rbTitulo.Size = new System.Drawing.Size(53, 17);
            this.rbTitulo.TabIndex = 0;
            this.rbTitulo.TabStop = true;
            this.rbTitulo.Text = "Título";
            this.rbTitulo.UseVisualStyleBackColor = true;
            // 
            // dlItemReceita
            // 
            this.dlItemReceita.AutoCompleteSearch = false;
            this.dlItemReceita.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlItemReceita.BackColor = System.Drawing.Color.Transparent;
            this.dlItemReceita.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlItemReceita.DataKeys")));
            this.dlItemReceita.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "cd_itemreceita";
            dataListColumn1.HeaderText = "Código";
            dataListColumn1.Name = "cd_itemreceita";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.NoAction;
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 45;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "nm_itemreceita";
            dataListColumn2.HeaderText = "Nome";
            dataListColumn2.Name = "nm_itemreceita";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.NoAction;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 221;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = true;
            dataListColumn3.DataPropertyName = "fl_recebelanc";
            dataListColumn3.HeaderText = "Lanç.";
            dataListColumn3.Name = "fl_recebelanc";
            dataListColumn3.ReturnIf.CellValue = "S";
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.If_equal;
            dataListColumn3.ReturnIf.ExceptionMessage = "O item selecionado não Recebe Lançamento.";
            dataListColumn3.TargetControl = null;
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.NoAction;
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 32;
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = true;
            dataListColumn4.DataPropertyName = "fl_receitaTributos";
            dataListColumn4.HeaderText = "";
            dataListColumn4.Name = "fl_receitaTributos";
            dataListColumn4.ReturnIf.CellValue = "1";
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.If_not_equal;
            dataListColumn4.ReturnIf.ExceptionMessage = "Recolhimento para este Item de Receita deve ser originado no Módulo de Tributos";
            dataListColumn4.TargetControl = null;
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.NoAction;
            dataListColumn4.Visible = false;
            dataListColumn4.Width = 20;
            this.dlItemReceita.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2,
            dataListColumn3,
            dataListColumn4});
            this.dlItemReceita.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlItemReceita.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlItemReceita.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlItemReceita.DataListConfig.DataListFormSettings.Title = "Listagem de Receita";
            this.dlItemReceita.DataListConfig.DataSourceJSON = "";
            this.dlItemReceita.DataListConfig.DataSourceOffline = false;
            this.dlItemReceita.DataListConfig.DisplayMember = "nm_itemreceita";
            this.dlItemReceita.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter1.DataType = "bit";
            storedProcedureParameter1.Name = "@fl_restituicao";
            storedProcedureParameter1.Value = "";
            storedProcedureParameter1.ValueByFrmPrincipal = null;
            storedProcedureParameter1.ValueByGlobalVariable = null;
            storedProcedureParameter1.ValueBySourceControl = null;
            storedProcedureParameter2.DataType = "bit";
            storedProcedureParameter2.Name = "@fl_ISSouIRRF";
            storedProcedureParameter2.Value = "";
            storedProcedureParameter2.ValueByFrmPrincipal = null;
            storedProcedureParameter2.ValueByGlobalVariable = null;
            storedProcedureParameter2.ValueBySourceControl = null;
            storedProcedureParameter3.DataType = "varchar";
            storedProcedureParameter3.Name = "@nu_cnpj";
            storedProcedureParameter3.Value = "11222333000181";
            storedProcedureParameter3.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            storedProcedureParameter4.DataType = "varchar";
            storedProcedureParameter4.Name = "@dt_ano";
            storedProcedureParameter4.Value = "2016";
            storedProcedureParameter4.ValueByFrmPrincipal = "anoCompetencia";
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = null;
            storedProcedureParameter5.DataType = "varchar";
            storedProcedureParameter5.Name = "@sg_uf";
            storedProcedureParameter5.Value = "";
            storedProcedureParameter5.ValueByFrmPrincipal = "";
            storedProcedureParameter5.ValueByGlobalVariable = null;
            storedProcedureParameter5.ValueBySourceControl = null;
            storedProcedureParameter6.DataType = "varchar";
            storedProcedureParameter6.Name = "@cd_itemreceita";
            storedProcedureParameter6.Value = null;
            storedProcedureParameter6.ValueByFrmPrincipal = null;
            storedProcedureParameter6.ValueByGlobalVariable = null;
            storedProcedureParameter6.ValueBySourceControl = null;
            storedProcedureParameter7.DataType = "varchar";
            storedProcedureParameter7.Name = "@cd_fonteRecurso";
            storedProcedureParameter7.Value = null;
            storedProcedureParameter7.ValueByFrmPrincipal = null;
            storedProcedureParameter7.ValueByGlobalVariable = null;
            storedProcedureParameter7.ValueBySourceControl = null;
            this.dlItemReceita.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3,
            storedProcedureParameter4,
            storedProcedureParameter5,
            storedProcedureParameter6,
            storedProcedureParameter7});
            this.dlItemReceita.DataListConfig.StoredProcedure = "pd_Contabilidade_ObterItemReceitaRecolhimento";
            this.dlItemReceita.DataListConfig.ValueMember = "cd_itemreceita";
            this.dlItemReceita.DataListConfig.Viewer = null;
            this.dlItemReceita.DataSource = null;
            this.dlItemReceita.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Default;
            this.dlItemReceita.Location = new System.Drawing.Point(55, 30);
            this.dlItemReceita.LockSize = true;
            this.dlItemReceita.MaxLength = 12;
            this.dlItemReceita.MinLengthSearch = 8;
            this.dlItemReceita.Name = "dlItemReceita";
            this.dlItemReceita.Offline = false;
            this.dlItemReceita.ReadOnlyAll = false;
            this.dlItemReceita.ReadOnlyValue = false;
            this.dlItemReceita.Required = true;
            requiredControl1.ControlName = "dlContaCorrente";
            requiredControl1.Text = "Conta Corrente";
            this.dlItemReceita.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl1});
            this.dlItemReceita.RequiredText = "Receita";
            this.dlItemReceita.SelectedText = "";
            this.dlItemReceita.SelectedValue = "";
            this.dlItemReceita.Size = new System.Drawing.Size(486, 20);
            this.dlItemReceita.TabIndex = 243;
            this.dlItemReceita.WidthValue = 89;
            this.dlItemReceita.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlItemReceita_AfterLoadedValueMember);
            // 
            // mskParcela
            // 
            this.mskParcela.HidePromptOnLeave = true;
            this.mskParcela.Location = new System.Drawing.Point(248, 6);
            this.mskParcela.Mask = "9999999999";
            this.mskParcela.Name = "mskParcela";
            this.mskParcela.PromptChar = ' ';
            this.mskParcela.Size = new System.Drawing.Size(68, 20);
            this.mskParcela.TabIndex = 235;
            this.mskParcela.Tag = "";
            this.mskParcela.Visible = false;
            this.mskParcela.TextChanged += new System.EventHandler(this.mskParcela_TextChanged);
            this.mskParcela.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mskParcela_KeyPress);
            // 
            // mskProcesso
            // 
            this.mskProcesso.Enabled = false;
            this.mskProcesso.Location = new System.Drawing.Point(55, 6);
            this.mskProcesso.Name = "mskProcesso";
            this.mskProcesso.ReadOnly = true;
            this.mskProcesso.Size = new System.Drawing.Size(89, 20);
            this.mskProcesso.TabIndex = 0;
            this.mskProcesso.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown);
            // 
            // lblParcela
            // 
            this.lblParcela.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParcela.Location = new System.Drawing.Point(358, 10);
            this.lblParcela.Name = "lblParcela";
            this.lblParcela.Size = new System.Drawing.Size(135, 14);
            this.lblParcela.TabIndex = 242;
            this.lblParcela.Tag = "*";
            this.lblParcela.Text = "Listagem Padrão";
            this.lblParcela.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(340, 10);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(17, 13);
            this.label11.TabIndex = 237;
            this.label11.Text = "(*)";
            // 
            // btnParcela
            // 
            this.btnParcela.AutoSize = true;
            this.btnParcela.Image = global::Contabilis.Properties.Resources.btnList;
            this.btnParcela.Location = new System.Drawing.Point(315, 5);
            this.btnParcela.Name = "btnParcela";
            this.btnParcela.Size = new System.Drawing.Size(23, 22);
            this.btnParcela.TabIndex = 236;
            this.btnParcela.TabStop = false;
            this.btnParcela.UseVisualStyleBackColor = true;
            this.btnParcela.Visible = false;
            this.btnParcela.Click += new System.EventHandler(this.btnListaCredito_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(202, 9);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(43, 13);
            this.label22.TabIndex = 234;
            this.label22.Text = "Parcela";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label22.Visible = false;
            // 
            // chkManterDescricao
            // 
            this.chkManterDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkManterDescricao.AutoSize = true;
            this.chkManterDescricao.Location = new System.Drawing.Point(716, 56);
            this.chkManterDescricao.Name = "chkManterDescricao";
            this.chkManterDescricao.Size = new System.Drawing.Size(59, 17);
            this.chkManterDescricao.TabIndex = 233;
            this.chkManterDescricao.Text = "Manter";
            this.toolTip.SetToolTip(this.chkManterDescricao, "Mantém a Descrição da Receita.");
            this.chkManterDescricao.UseVisualStyleBackColor = true;
            // 
            // lblObrigDeducao
            // 
            this.lblObrigDeducao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblObrigDeducao.AutoSize = true;
            this.lblObrigDeducao.ForeColor = System.Drawing.Color.Navy;
            this.lblObrigDeducao.Location = new System.Drawing.Point(341, 60);
            this.lblObrigDeducao.Name = "lblObrigDeducao";
            this.lblObrigDeducao.Size = new System.Drawing.Size(17, 13);
            this.lblObrigDeducao.TabIndex = 54;
            this.lblObrigDeducao.Text = "(*)";
            this.lblObrigDeducao.Visible = false;
            // 
            // mskValorDeducao
            // 
            this.mskValorDeducao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskValorDeducao.CasasDecimais = 2;
            this.mskValorDeducao.Location = new System.Drawing.Point(248, 56);
            this.mskValorDeducao.MaxLength = 18;
            this.mskValorDeducao.Name = "mskValorDeducao";
            this.mskValorDeducao.PermitirNegativo = false;
            this.mskValorDeducao.Size = new System.Drawing.Size(90, 20);
            this.mskValorDeducao.TabIndex = 4;
            this.mskValorDeducao.Tag = "";
            this.mskValorDeducao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskValorDeducao.Visible = false;
            this.mskValorDeducao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown);
            // 
            // lblDeducao
            // 
            this.lblDeducao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDeducao.AutoSize = true;
            this.lblDeducao.Location = new System.Drawing.Point(194, 59);
            this.lblDeducao.Name = "lblDeducao";
            this.lblDeducao.Size = new System.Drawing.Size(51, 13);
            this.lblDeducao.TabIndex = 53;
            this.lblDeducao.Text = "Dedução";
            this.lblDeducao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDeducao.Visible = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Navy;
            this.label19.Location = new System.Drawing.Point(148, 57);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(17, 13);
            this.label19.TabIndex = 11;
            this.label19.Text = "(*)";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(494, 8);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(48, 13);
            this.label18.TabIndex = 50;
            this.label18.Text = "Histórico";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(21, 57);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(31, 13);
            this.label17.TabIndex = 0;
            this.label17.Text = "Valor";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtComplemento
            // 
            this.txtComplemento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtComplemento.Location = new System.Drawing.Point(546, 5);
            this.txtComplemento.MaxLength = 255;
            this.txtComplemento.Multiline = true;
            this.txtComplemento.Name = "txtComplemento";
            this.txtComplemento.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtComplemento.Size = new System.Drawing.Size(163, 70);
            this.txtComplemento.TabIndex = 5;
            this.txtComplemento.Tag = "";
            // 
            // mskValorReceita
            // 
            this.mskValorReceita.CasasDecimais = 2;
            this.mskValorReceita.Location = new System.Drawing.Point(55, 54);
            this.mskValorReceita.MaxLength = 18;
            this.mskValorReceita.Name = "mskValorReceita";
            this.mskValorReceita.PermitirNegativo = false;
            this.mskValorReceita.Size = new System.Drawing.Size(90, 20);
            this.mskValorReceita.TabIndex = 2;
            this.mskValorReceita.Tag = "Valor";
            this.mskValorReceita.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskValorReceita.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown);
            // 
            // btnAlterarProcesso
            // 
            this.btnAlterarProcesso.BackgroundImage = global::Contabilis.Properties.Resources.btnAtualizar;
            this.btnAlterarProcesso.Location = new System.Drawing.Point(143, 5);
            this.btnAlterarProcesso.Name = "btnAlterarProcesso";
            this.btnAlterarProcesso.Size = new System.Drawing.Size(23, 22);
            this.btnAlterarProcesso.TabIndex = 232;
            this.btnAlterarProcesso.UseVisualStyleBackColor = true;
            this.btnAlterarProcesso.Click += new System.EventHandler(this.btnAlterarProcesso_Click);
            // 
            // btnCancelarEdicao
            // 
            this.btnCancelarEdicao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelarEdicao.Location = new System.Drawing.Point(715, 5);
            this.btnCancelarEdicao.Name = "btnCancelarEdicao";
            this.btnCancelarEdicao.Size = new System.Drawing.Size(63, 23);
            this.btnCancelarEdicao.TabIndex = 8;
            this.btnCancelarEdicao.Text = "Cancelar";
            this.btnCancelarEdicao.UseVisualStyleBackColor = true;
            this.btnCancelarEdicao.Visible = false;
            this.btnCancelarEdicao.Click += new System.EventHandler(this.btnCancelarEdicao_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Processo";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdicionar.Image = global::Contabilis.Properties.Resources.btnAdicionarPeq;
            this.btnAdicionar.Location = new System.Drawing.Point(715, 29);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(30, 25);
            this.btnAdicionar.TabIndex = 6;
            this.btnAdicionar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdicionar.UseVisualStyleBackColor = true;
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(9, 33);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(44, 13);
            this.label13.TabIndex = 50;
            this.label13.Text = "Receita";
            // 
            // btnRemover
            // 
            this.btnRemover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemover.Image = global::Contabilis.Properties.Resources.btnRemoverPeq;
            this.btnRemover.Location = new System.Drawing.Point(748, 29);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(30, 25);
            this.btnRemover.TabIndex = 7;
            this.btnRemover.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRemover.UseVisualStyleBackColor = true;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // pnlInformacao
            // 
            this.pnlInformacao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(200)))));
            this.pnlInformacao.Controls.Add(this.lblInformacao);
            this.pnlInformacao.Controls.Add(this.pbSituacao);
            this.pnlInformacao.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInformacao.Location = new System.Drawing.Point(0, 0);
            this.pnlInformacao.Name = "pnlInformacao";
            this.pnlInformacao.Size = new System.Drawing.Size(784, 21);
            this.pnlInformacao.TabIndex = 247;
            this.pnlInformacao.TabStop = true;
            this.pnlInformacao.Visible = false;
            this.pnlInformacao.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlInformacao_Paint);
            // 
            // lblInformacao
            // 
            this.lblInformacao.AutoSize = true;
            this.lblInformacao.Location = new System.Drawing.Point(23, 4);
            this.lblInformacao.Name = "lblInformacao";
            this.lblInformacao.Size = new System.Drawing.Size(345, 13);
            this.lblInformacao.TabIndex = 109;
            this.lblInformacao.Text = "Alteração não permitida. Recolhimento gerado pelo Módulo de Tributos.";
            this.lblInformacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbSituacao
            // 
            this.pbSituacao.Image = global::Contabilis.Properties.Resources.icoCircleGreen;
            this.pbSituacao.Location = new System.Drawing.Point(4, 2);
            this.pbSituacao.Name = "pbSituacao";
            this.pbSituacao.Size = new System.Drawing.Size(18, 16);
            this.pbSituacao.TabIndex = 108;
            this.pbSituacao.TabStop = false;
            // 
            // pnCadastro
            // 
            this.pnCadastro.Controls.Add(this.dlContribuinte);
            this.pnCadastro.Controls.Add(this.mskCredito);
            this.pnCadastro.Controls.Add(this.lblCredito);
            this.pnCadastro.Controls.Add(this.btnCredito);
            this.pnCadastro.Controls.Add(this.lblTituloCredito);
            this.pnCadastro.Controls.Add(this.label14);
            this.pnCadastro.Controls.Add(this.mskDataRecolhimento);
            this.pnCadastro.Controls.Add(this.groupBox1);
            this.pnCadastro.Controls.Add(this.label15);
            this.pnCadastro.Controls.Add(this.label16);
            this.pnCadastro.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCadastro.Location = new System.Drawing.Point(3, 3);
            this.pnCadastro.Name = "pnCadastro";
            this.pnCadastro.Size = new System.Drawing.Size(792, 97);
            this.pnCadastro.TabIndex = 233;
            // 
            // dlContribuinte
            // 
            this.dlContribuinte.AutoCompleteSearch = false;
            this.dlContribuinte.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Right;
            this.dlContribuinte.BackColor = System.Drawing.Color.Transparent;
            this.dlContribuinte.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlContribuinte.DataKeys")));
            this.dlContribuinte.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = false;
            dataListColumn5.DataPropertyName = "nu_cnpjcpffornecredor";
            dataListColumn5.HeaderText = "CNPJ/CPF";
            dataListColumn5.Name = "nu_cnpjcpffornecredor";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = null;
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.NoAction;
            dataListColumn5.Visible = true;
            dataListColumn5.Width = 53;
            dataListColumn6.BooleanImage.FalseImage = null;
            dataListColumn6.BooleanImage.TrueImage = null;
            dataListColumn6.DataKey = false;
            dataListColumn6.DataPropertyName = "nm_fornecredor";
            dataListColumn6.HeaderText = "Razão/Nome";
            dataListColumn6.Name = "nm_fornecredor";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = null;
            dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.NoAction;
            dataListColumn6.Visible = true;
            dataListColumn6.Width = 159;
            this.dlContribuinte.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn5,
            dataListColumn6});
            this.dlContribuinte.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlContribuinte.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlContribuinte.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(592, 442);
            this.dlContribuinte.DataListConfig.DataListFormSettings.Title = "Listagem de Fornecedor/Credor";
            this.dlContribuinte.DataListConfig.DataSourceJSON = "";
            this.dlContribuinte.DataListConfig.DataSourceOffline = false;
            this.dlContribuinte.DataListConfig.DisplayMember = "nm_fornecredor";
            this.dlContribuinte.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns1")));
            storedProcedureParameter8.DataType = "varchar";
            storedProcedureParameter8.Name = "@nu_cnpj";
            storedProcedureParameter8.Value = "22333444000192";
            storedProcedureParameter8.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter8.ValueByGlobalVariable = null;
            storedProcedureParameter8.ValueBySourceControl = null;
            storedProcedureParameter9.DataType = "varchar";
            storedProcedureParameter9.Name = "@nu_cnpjcpffornecredor";
            storedProcedureParameter9.Value = null;
            storedProcedureParameter9.ValueByFrmPrincipal = null;
            storedProcedureParameter9.ValueByGlobalVariable = null;
            storedProcedureParameter9.ValueBySourceControl = null;
            storedProcedureParameter10.DataType = "char";
            storedProcedureParameter10.Name = "@tp_pessoa";
            storedProcedureParameter10.Value = null;
            storedProcedureParameter10.ValueByFrmPrincipal = null;
            storedProcedureParameter10.ValueByGlobalVariable = null;
            storedProcedureParameter10.ValueBySourceControl = null;
            this.dlContribuinte.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter8,
            storedProcedureParameter9,
            storedProcedureParameter10});
            this.dlContribuinte.DataListConfig.StoredProcedure = "pd_Fornecedor_credor";
            this.dlContribuinte.DataListConfig.ValueMember = "nu_cnpjcpffornecredor";
            this.dlContribuinte.DataListConfig.Viewer = null;
            this.dlContribuinte.DataSource = null;
            this.dlContribuinte.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Grid;
            this.dlContribuinte.Location = new System.Drawing.Point(427, 6);
            this.dlContribuinte.LockSize = true;
            this.dlContribuinte.MaxLength = 18;
            this.dlContribuinte.MinLengthSearch = 0;
            this.dlContribuinte.Name = "dlContribuinte";
            this.dlContribuinte.Offline = false;
            this.dlContribuinte.ReadOnlyAll = false;
            this.dlContribuinte.ReadOnlyValue = false;
            this.dlContribuinte.Required = false;
            this.dlContribuinte.RequiredText = "";
            this.dlContribuinte.SelectedText = "";
            this.dlContribuinte.SelectedValue = "";
            this.dlContribuinte.Size = new System.Drawing.Size(360, 20);
            this.dlContribuinte.TabIndex = 242;
            this.dlContribuinte.WidthValue = 145;
            // 
            // mskCredito
            // 
            this.mskCredito.HidePromptOnLeave = true;
            this.mskCredito.Location = new System.Drawing.Point(212, 6);
            this.mskCredito.Name = "mskCredito";
            this.mskCredito.PromptChar = ' ';
            this.mskCredito.ReadOnly = true;
            this.mskCredito.Size = new System.Drawing.Size(59, 20);
            this.mskCredito.TabIndex = 1;
            this.mskCredito.Tag = "";
            this.mskCredito.TextChanged += new System.EventHandler(this.mskCredito_TextChanged);
            this.mskCredito.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCredito_KeyDown);
            this.mskCredito.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mskCredito_KeyPress);
            // 
            // lblCredito
            // 
            this.lblCredito.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCredito.Location = new System.Drawing.Point(294, 9);
            this.lblCredito.Name = "lblCredito";
            this.lblCredito.Size = new System.Drawing.Size(53, 15);
            this.lblCredito.TabIndex = 241;
            this.lblCredito.Tag = "*";
            this.lblCredito.Text = "Listagem Padrão";
            this.lblCredito.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCredito
            // 
            this.btnCredito.AutoSize = true;
            this.btnCredito.Image = global::Contabilis.Properties.Resources.btnList;
            this.btnCredito.Location = new System.Drawing.Point(270, 5);
            this.btnCredito.Name = "btnCredito";
            this.btnCredito.Size = new System.Drawing.Size(23, 22);
            this.btnCredito.TabIndex = 240;
            this.btnCredito.TabStop = false;
            this.btnCredito.UseVisualStyleBackColor = true;
            this.btnCredito.Click += new System.EventHandler(this.btnCredito_Click);
            // 
            // lblTituloCredito
            // 
            this.lblTituloCredito.AutoSize = true;
            this.lblTituloCredito.Location = new System.Drawing.Point(170, 10);
            this.lblTituloCredito.Name = "lblTituloCredito";
            this.lblTituloCredito.Size = new System.Drawing.Size(40, 13);
            this.lblTituloCredito.TabIndex = 238;
            this.lblTituloCredito.Text = "Crédito";
            this.lblTituloCredito.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(364, 10);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(63, 13);
            this.label14.TabIndex = 238;
            this.label14.Text = "Contribuinte";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskDataRecolhimento
            // 
            this.mskDataRecolhimento.BackColor = System.Drawing.Color.Transparent;
            this.mskDataRecolhimento.Error = null;
            this.mskDataRecolhimento.LastDate = null;
            this.mskDataRecolhimento.Location = new System.Drawing.Point(58, 6);
            this.mskDataRecolhimento.LockedDescription = null;
            this.mskDataRecolhimento.Name = "mskDataRecolhimento";
            this.mskDataRecolhimento.NaoValidarExercicio = false;
            this.mskDataRecolhimento.ReadOnly = false;
            this.mskDataRecolhimento.SetDateFromControl = false;
            this.mskDataRecolhimento.Size = new System.Drawing.Size(94, 21);
            this.mskDataRecolhimento.TabIndex = 0;
            this.mskDataRecolhimento.Tag = "Data Recolhimento";
            this.mskDataRecolhimento.ValidaFeriado = true;
            this.mskDataRecolhimento.ValidaMesOuDiaFechado = true;
            this.mskDataRecolhimento.VisibleCalendar = false;
            this.mskDataRecolhimento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.dlContaCorrente);
            this.groupBox1.Controls.Add(this.mskAgencia);
            this.groupBox1.Controls.Add(this.mskBanco);
            this.groupBox1.Controls.Add(this.lblAgencia);
            this.groupBox1.Controls.Add(this.lblBanco);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Location = new System.Drawing.Point(4, 33);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(785, 62);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Conta Recebedora";
            // 
            // dlContaCorrente
            // 
            this.dlContaCorrente.AutoCompleteSearch = false;
            this.dlContaCorrente.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Right;
            this.dlContaCorrente.BackColor = System.Drawing.Color.Transparent;
            this.dlContaCorrente.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlContaCorrente.DataKeys")));
            this.dlContaCorrente.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn7.BooleanImage.FalseImage = null;
            dataListColumn7.BooleanImage.TrueImage = null;
            dataListColumn7.DataKey = false;
            dataListColumn7.DataPropertyName = "cd_banco";
            dataListColumn7.HeaderText = "Banco";
            dataListColumn7.Name = "cd_banco";
            dataListColumn7.ReturnIf.CellValue = null;
            dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn7.ReturnIf.ExceptionMessage = null;
            dataListColumn7.TargetControl = "mskBanco";
            dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.NoAction;
            dataListColumn7.Visible = true;
            dataListColumn7.Width = 10;
            dataListColumn8.BooleanImage.FalseImage = null;
            dataListColumn8.BooleanImage.TrueImage = null;
            dataListColumn8.DataKey = false;
            dataListColumn8.DataPropertyName = "cd_agencia";
            dataListColumn8.HeaderText = "Agência";
            dataListColumn8.Name = "cd_agencia";
            dataListColumn8.ReturnIf.CellValue = null;
            dataListColumn8.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn8.ReturnIf.ExceptionMessage = null;
            dataListColumn8.TargetControl = "mskAgencia";
            dataListColumn8.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.NoAction;
            dataListColumn8.Visible = true;
            dataListColumn8.Width = 15;
            dataListColumn9.BooleanImage.FalseImage = null;
            dataListColumn9.BooleanImage.TrueImage = null;
            dataListColumn9.DataKey = false;
            dataListColumn9.DataPropertyName = "nu_contaCorrente";
            dataListColumn9.HeaderText = "Conta";
            dataListColumn9.Name = "nu_contaCorrente";
            dataListColumn9.ReturnIf.CellValue = null;
            dataListColumn9.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn9.ReturnIf.ExceptionMessage = null;
            dataListColumn9.TargetControl = null;
            dataListColumn9.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.NoAction;
            dataListColumn9.Visible = true;
            dataListColumn9.Width = 15;
            dataListColumn10.BooleanImage.FalseImage = null;
            dataListColumn10.BooleanImage.TrueImage = null;
            dataListColumn10.DataKey = false;
            dataListColumn10.DataPropertyName = "nm_conta";
            dataListColumn10.HeaderText = "Nome Conta";
            dataListColumn10.Name = "nm_conta";
            dataListColumn10.ReturnIf.CellValue = null;
            dataListColumn10.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn10.ReturnIf.ExceptionMessage = null;
            dataListColumn10.TargetControl = null;
            dataListColumn10.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.NoAction;
            dataListColumn10.Visible = true;
            dataListColumn10.Width = 60;
            dataListColumn11.BooleanImage.FalseImage = null;
            dataListColumn11.BooleanImage.TrueImage = null;
            dataListColumn11.DataKey = false;
            dataListColumn11.DataPropertyName = "nm_banco";
            dataListColumn11.HeaderText = "";
            dataListColumn11.Name = "nm_banco";
            dataListColumn11.ReturnIf.CellValue = null;
            dataListColumn11.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn11.ReturnIf.ExceptionMessage = null;
            dataListColumn11.TargetControl = "lblBanco";
            dataListColumn11.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.NoAction;
            dataListColumn11.Visible = false;
            dataListColumn11.Width = 20;
            dataListColumn12.BooleanImage.FalseImage = null;
            dataListColumn12.BooleanImage.TrueImage = null;
            dataListColumn12.DataKey = false;
            dataListColumn12.DataPropertyName = "nm_agencia";
            dataListColumn12.HeaderText = "";
            dataListColumn12.Name = "nm_agencia";
            dataListColumn12.ReturnIf.CellValue = null;
            dataListColumn12.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn12.ReturnIf.ExceptionMessage = null;
            dataListColumn12.TargetControl = "dlAgencia";
            dataListColumn12.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.NoAction;
            dataListColumn12.Visible = false;
            dataListColumn12.Width = 20;
            dataListColumn13.BooleanImage.FalseImage = null;
            dataListColumn13.BooleanImage.TrueImage = null;
            dataListColumn13.DataKey = true;
            dataListColumn13.DataPropertyName = "tp_aplicacao";
            dataListColumn13.HeaderText = "";
            dataListColumn13.Name = "tp_aplicacao";
            dataListColumn13.ReturnIf.CellValue = null;
            dataListColumn13.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn13.ReturnIf.ExceptionMessage = null;
            dataListColumn13.TargetControl = null;
            dataListColumn13.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.NoAction;
            dataListColumn13.Visible = false;
            dataListColumn13.Width = 20;
            this.dlContaCorrente.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn7,
            dataListColumn8,
            dataListColumn9,
            dataListColumn10,
            dataListColumn11,
            dataListColumn12,
            dataListColumn13});
            this.dlContaCorrente.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlContaCorrente.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlContaCorrente.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlContaCorrente.DataListConfig.DataListFormSettings.Title = "Listagem de Conta Corrente";
            this.dlContaCorrente.DataListConfig.DataSourceJSON = "";
            this.dlContaCorrente.DataListConfig.DataSourceOffline = false;
            this.dlContaCorrente.DataListConfig.DisplayMember = "nm_conta";
            this.dlContaCorrente.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns2")));
            storedProcedureParameter11.DataType = "bit";
            storedProcedureParameter11.Name = "@todasContas";
            storedProcedureParameter11.Value = "0";
            storedProcedureParameter11.ValueByFrmPrincipal = null;
            storedProcedureParameter11.ValueByGlobalVariable = null;
            storedProcedureParameter11.ValueBySourceControl = null;
            storedProcedureParameter12.DataType = "bit";
            storedProcedureParameter12.Name = "@conveniada";
            storedProcedureParameter12.Value = "0";
            storedProcedureParameter12.ValueByFrmPrincipal = null;
            storedProcedureParameter12.ValueByGlobalVariable = null;
            storedProcedureParameter12.ValueBySourceControl = null;
            storedProcedureParameter13.DataType = "bit";
            storedProcedureParameter13.Name = "@fl_comFonteRecurso";
            storedProcedureParameter13.Value = "0";
            storedProcedureParameter13.ValueByFrmPrincipal = null;
            storedProcedureParameter13.ValueByGlobalVariable = null;
            storedProcedureParameter13.ValueBySourceControl = null;
            storedProcedureParameter14.DataType = "bit";
            storedProcedureParameter14.Name = "@fl_consultaSaldo";
            storedProcedureParameter14.Value = null;
            storedProcedureParameter14.ValueByFrmPrincipal = null;
            storedProcedureParameter14.ValueByGlobalVariable = null;
            storedProcedureParameter14.ValueBySourceControl = null;
            storedProcedureParameter15.DataType = "varchar";
            storedProcedureParameter15.Name = "@nu_cnpj";
            storedProcedureParameter15.Value = "33444555000103";
            storedProcedureParameter15.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter15.ValueByGlobalVariable = null;
            storedProcedureParameter15.ValueBySourceControl = null;
            storedProcedureParameter16.DataType = "varchar";
            storedProcedureParameter16.Name = "@dt_ano";
            storedProcedureParameter16.Value = "2017";
            storedProcedureParameter16.ValueByFrmPrincipal = "anoCompetencia";
            storedProcedureParameter16.ValueByGlobalVariable = null;
            storedProcedureParameter16.ValueBySourceControl = null;
            storedProcedureParameter17.DataType = "varchar";
            storedProcedureParameter17.Name = "@nu_contacorrente";
            storedProcedureParameter17.Value = null;
            storedProcedureParameter17.ValueByFrmPrincipal = null;
            storedProcedureParameter17.ValueByGlobalVariable = null;
            storedProcedureParameter17.ValueBySourceControl = null;
            storedProcedureParameter18.DataType = "varchar";
            storedProcedureParameter18.Name = "@cd_agencia";
            storedProcedureParameter18.Value = null;
            storedProcedureParameter18.ValueByFrmPrincipal = null;
            storedProcedureParameter18.ValueByGlobalVariable = null;
            storedProcedureParameter18.ValueBySourceControl = null;
            storedProcedureParameter19.DataType = "varchar";
            storedProcedureParameter19.Name = "@cd_banco";
            storedProcedureParameter19.Value = "";
            storedProcedureParameter19.ValueByFrmPrincipal = "";
            storedProcedureParameter19.ValueByGlobalVariable = null;
            storedProcedureParameter19.ValueBySourceControl = "dlBanco";
            storedProcedureParameter20.DataType = "varchar";
            storedProcedureParameter20.Name = "@cd_fonteRecurso";
            storedProcedureParameter20.Value = null;
            storedProcedureParameter20.ValueByFrmPrincipal = null;
            storedProcedureParameter20.ValueByGlobalVariable = null;
            storedProcedureParameter20.ValueBySourceControl = null;
            storedProcedureParameter21.DataType = "varchar";
            storedProcedureParameter21.Name = "@dt_desativacao";
            storedProcedureParameter21.Value = null;
            storedProcedureParameter21.ValueByFrmPrincipal = null;
            storedProcedureParameter21.ValueByGlobalVariable = null;
            storedProcedureParameter21.ValueBySourceControl = null;
            storedProcedureParameter22.DataType = "varchar";
            storedProcedureParameter22.Name = "@dt_anomes";
            storedProcedureParameter22.Value = null;
            storedProcedureParameter22.ValueByFrmPrincipal = null;
            storedProcedureParameter22.ValueByGlobalVariable = null;
            storedProcedureParameter22.ValueBySourceControl = null;
            this.dlContaCorrente.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter11,
            storedProcedureParameter12,
            storedProcedureParameter13,
            storedProcedureParameter14,
            storedProcedureParameter15,
            storedProcedureParameter16,
            storedProcedureParameter17,
            storedProcedureParameter18,
            storedProcedureParameter19,
            storedProcedureParameter20,
            storedProcedureParameter21,
            storedProcedureParameter22});
            this.dlContaCorrente.DataListConfig.StoredProcedure = "pd_ListContaCorrente";
            this.dlContaCorrente.DataListConfig.ValueMember = "nu_contaCorrente";
            this.dlContaCorrente.DataListConfig.Viewer = null;
            this.dlContaCorrente.DataSource = null;
            this.dlContaCorrente.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Query;
            this.dlContaCorrente.Location = new System.Drawing.Point(54, 13);
            this.dlContaCorrente.LockSize = true;
            this.dlContaCorrente.MaxLength = 10;
            this.dlContaCorrente.MinLengthSearch = 0;
            this.dlContaCorrente.Name = "dlContaCorrente";
            this.dlContaCorrente.Offline = false;
            this.dlContaCorrente.ReadOnlyAll = false;
            this.dlContaCorrente.ReadOnlyValue = false;
            this.dlContaCorrente.Required = true;
            requiredControl2.ControlName = "mskDataRecolhimento";
            requiredControl2.Text = "Data";
            this.dlContaCorrente.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl2});
            this.dlContaCorrente.RequiredText = "Conta Corrente";
            this.dlContaCorrente.SelectedText = "";
            this.dlContaCorrente.SelectedValue = "";
            this.dlContaCorrente.Size = new System.Drawing.Size(695, 20);
            this.dlContaCorrente.TabIndex = 236;
            this.dlContaCorrente.WidthValue = 77;
            this.dlContaCorrente.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlContaCorrente_AfterLoadedValueMember);
            // 
            // mskAgencia
            // 
            this.mskAgencia.HidePromptOnLeave = true;
            this.mskAgencia.Location = new System.Drawing.Point(500, 36);
            this.mskAgencia.Name = "mskAgencia";
            this.mskAgencia.PromptChar = ' ';
            this.mskAgencia.ReadOnly = true;
            this.mskAgencia.Size = new System.Drawing.Size(77, 20);
            this.mskAgencia.TabIndex = 3;
            this.mskAgencia.TabStop = false;
            this.mskAgencia.Tag = "Agência";
            this.mskAgencia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown);
            // 
            // mskBanco
            // 
            this.mskBanco.HidePromptOnLeave = true;
            this.mskBanco.Location = new System.Drawing.Point(54, 36);
            this.mskBanco.Mask = "999";
            this.mskBanco.Name = "mskBanco";
            this.mskBanco.PromptChar = ' ';
            this.mskBanco.ReadOnly = true;
            this.mskBanco.Size = new System.Drawing.Size(77, 20);
            this.mskBanco.TabIndex = 2;
            this.mskBanco.TabStop = false;
            this.mskBanco.Tag = "Banco";
            this.mskBanco.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown);
            // 
            // lblAgencia
            // 
            this.lblAgencia.AutoSize = true;
            this.lblAgencia.Location = new System.Drawing.Point(581, 40);
            this.lblAgencia.Name = "lblAgencia";
            this.lblAgencia.Size = new System.Drawing.Size(86, 13);
            this.lblAgencia.TabIndex = 57;
            this.lblAgencia.Tag = "*";
            this.lblAgencia.Text = "Listagem Padrão";
            // 
            // lblBanco
            // 
            this.lblBanco.AutoSize = true;
            this.lblBanco.Location = new System.Drawing.Point(135, 40);
            this.lblBanco.Name = "lblBanco";
            this.lblBanco.Size = new System.Drawing.Size(86, 13);
            this.lblBanco.TabIndex = 57;
            this.lblBanco.Tag = "*";
            this.lblBanco.Text = "Listagem Padrão";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(452, 40);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(46, 13);
            this.label10.TabIndex = 52;
            this.label10.Text = "Agência";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 52;
            this.label2.Text = "Banco";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(17, 18);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 13);
            this.label8.TabIndex = 50;
            this.label8.Text = "Conta";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.Navy;
            this.label15.Location = new System.Drawing.Point(150, 10);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(17, 13);
            this.label15.TabIndex = 11;
            this.label15.Text = "(*)";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(25, 10);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(30, 13);
            this.label16.TabIndex = 0;
            this.label16.Text = "Data";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(652, 363);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(139, 13);
            this.label3.TabIndex = 60;
            this.label3.Text = "(*) Para campos obrigatórios";
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(798, 381);
            this.tabConsulta.TabIndex = 1;
            this.tabConsulta.Text = "Consulta";
            // 
            // gridConsulta
            // 
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.Lavender;
            this.gridConsulta.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.gridConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConsulta.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridConsulta.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dt_emissao,
            this.TargetException,
            this.nm_forneCredor,
            this.nu_cnpjCpfForneCredor,
            this.nu_contacorrente,
            this.nm_conta,
            this.sq_creditoAReceberDsp,
            this.sq_creditoAReceber,
            this.dt_anocredito,
            this.vl_guiaTotal,
            this.vl_deducaoTotal});
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridConsulta.DefaultCellStyle = dataGridViewCellStyle13;
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridConsulta.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.gridConsulta.RowHeadersVisible = false;
            this.gridConsulta.Size = new System.Drawing.Size(792, 332);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // dt_emissao
            // 
            this.dt_emissao.DataPropertyName = "dt_emissao";
            this.dt_emissao.FillWeight = 15F;
            this.dt_emissao.HeaderText = "Data";
            this.dt_emissao.Name = "dt_emissao";
            this.dt_emissao.ReadOnly = true;
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "nm_forneCredor";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.Visible = false;
            // 
            // nm_forneCredor
            // 
            this.nm_forneCredor.DataPropertyName = "nm_forneCredor";
            this.nm_forneCredor.FillWeight = 30F;
            this.nm_forneCredor.HeaderText = "Contribuinte";
            this.nm_forneCredor.Name = "nm_forneCredor";
            this.nm_forneCredor.ReadOnly = true;
            // 
            // nu_cnpjCpfForneCredor
            // 
            this.nu_cnpjCpfForneCredor.DataPropertyName = "nu_cnpjCpfForneCredor";
            this.nu_cnpjCpfForneCredor.HeaderText = "nu_cnpjCpfForneCredor";
            this.nu_cnpjCpfForneCredor.Name = "nu_cnpjCpfForneCredor";
            this.nu_cnpjCpfForneCredor.ReadOnly = true;
            this.nu_cnpjCpfForneCredor.Visible = false;
            // 
            // nu_contacorrente
            // 
            this.nu_contacorrente.DataPropertyName = "nu_contacorrente";
            this.nu_contacorrente.FillWeight = 15F;
            this.nu_contacorrente.HeaderText = "Nº Conta";
            this.nu_contacorrente.Name = "nu_contacorrente";
            this.nu_contacorrente.ReadOnly = true;
            // 
            // nm_conta
            // 
            this.nm_conta.DataPropertyName = "nm_conta";
            this.nm_conta.FillWeight = 20F;
            this.nm_conta.HeaderText = "Conta";
            this.nm_conta.Name = "nm_conta";
            this.nm_conta.ReadOnly = true;
            // 
            // sq_creditoAReceberDsp
            // 
            this.sq_creditoAReceberDsp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.sq_creditoAReceberDsp.DataPropertyName = "sq_creditoAReceberDsp";
            this.sq_creditoAReceberDsp.FillWeight = 80F;
            this.sq_creditoAReceberDsp.HeaderText = "Crédito";
            this.sq_creditoAReceberDsp.Name = "sq_creditoAReceberDsp";
            this.sq_creditoAReceberDsp.ReadOnly = true;
            this.sq_creditoAReceberDsp.Width = 80;
            // 
            // sq_creditoAReceber
            // 
            this.sq_creditoAReceber.DataPropertyName = "sq_creditoAReceber";
            this.sq_creditoAReceber.HeaderText = "sq_creditoAReceber";
            this.sq_creditoAReceber.Name = "sq_creditoAReceber";
            this.sq_creditoAReceber.Visible = false;
            // 
            // dt_anocredito
            // 
            this.dt_anocredito.DataPropertyName = "dt_anocredito";
            this.dt_anocredito.HeaderText = "dt_anocredito";
            this.dt_anocredito.Name = "dt_anocredito";
            this.dt_anocredito.Visible = false;
            // 
            // vl_guiaTotal
            // 
            this.vl_guiaTotal.DataPropertyName = "vl_guiaTotal";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "C2";
            dataGridViewCellStyle15.NullValue = null;
            this.vl_guiaTotal.DefaultCellStyle = dataGridViewCellStyle15;
            this.vl_guiaTotal.FillWeight = 15F;
            this.vl_guiaTotal.HeaderText = "Valor";
            this.vl_guiaTotal.Name = "vl_guiaTotal";
            this.vl_guiaTotal.ReadOnly = true;
            // 
            // vl_deducaoTotal
            // 
            this.vl_deducaoTotal.DataPropertyName = "vl_deducaoTotal";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "C2";
            dataGridViewCellStyle16.NullValue = null;
            this.vl_deducaoTotal.DefaultCellStyle = dataGridViewCellStyle16;
            this.vl_deducaoTotal.FillWeight = 15F;
            this.vl_deducaoTotal.HeaderText = "Dedução";
            this.vl_deducaoTotal.Name = "vl_deducaoTotal";
            this.vl_deducaoTotal.ReadOnly = true;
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
            this.panel1.Size = new System.Drawing.Size(792, 43);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(110, 13);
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
            this.btnRetornar.Location = new System.Drawing.Point(629, 7);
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
            this.btnBuscar.Location = new System.Drawing.Point(549, 7);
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
            this.txtBuscar.Location = new System.Drawing.Point(233, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(298, 20);
            this.txtBuscar.TabIndex = 3;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemEditar});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(105, 26);
            // 
            // toolStripMenuItemEditar
            // 
            this.toolStripMenuItemEditar.Name = "toolStripMenuItemEditar";
            this.toolStripMenuItemEditar.Size = new System.Drawing.Size(104, 22);
            this.toolStripMenuItemEditar.Text = "Editar";
            this.toolStripMenuItemEditar.Click += new System.EventHandler(this.toolStripMenuItemEditar_Click);
            // 
            // taskManagerRecolhimento
            // 
            this.taskManagerRecolhimento.ShowProgressBox = false;
            this.taskManagerRecolhimento.Tittle = null;
            // 
            // frmCadRecolhimento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(806, 489);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadRecolhimento";
            this.ShowInTaskbar = false;
            this.Tag = "Close";
            this.Text = "Recolhimento";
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
            this.paginasItem.ResumeLayout(false);
            this.tabItens.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvItensReceita)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnTipoAplicacao.ResumeLayout(false);
            this.pnTipoAplicacao.PerformLayout();
            this.pnlInformacao.ResumeLayout(false);
            this.pnlInformacao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSituacao)).EndInit();
            this.pnCadastro.ResumeLayout(false);
            this.pnCadastro.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabConsulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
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
        private System.Windows.Forms.Panel pnCadastro;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.MaskedTextBox mskAgencia;
        private System.Windows.Forms.MaskedTextBox mskBanco;
        private System.Windows.Forms.Label lblAgencia;
        private System.Windows.Forms.Label lblBanco;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblTituloCredito;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label16;
        private _ixvivex.Tauro.Components.MaskDate mskDataRecolhimento;
        private _ixvivex.Tauro.Components.DataList dlContaCorrente;
        private System.Windows.Forms.MaskedTextBox mskCredito;
        private System.Windows.Forms.Label lblCredito;
        private System.Windows.Forms.Button btnCredito;
        private System.Windows.Forms.Panel pnlInformacao;
        private System.Windows.Forms.PictureBox pbSituacao;
        private System.Windows.Forms.Label lblInformacao;
        private System.Windows.Forms.TabControl paginasItem;
        private System.Windows.Forms.TabPage tabItens;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnCancelarEdicao;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnAdicionar;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button btnRemover;
        private _ixvivex.Tauro.Components.MaskMoney mskValorReceita;
        private System.Windows.Forms.Button btnAlterarProcesso;
        private System.Windows.Forms.TextBox txtComplemento;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private _ixvivex.Tauro.Components.MaskMoney mskValorDeducao;
        private System.Windows.Forms.Label lblDeducao;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private System.Windows.Forms.CheckBox chkTodosItens;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lblTotalRegistros;
        private System.Windows.Forms.DataGridView gvItensReceita;
        public System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_emissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_forneCredor;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cnpjCpfForneCredor;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_contacorrente;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_conta;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_creditoAReceberDsp;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_creditoAReceber;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_anocredito;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_guiaTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_deducaoTotal;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private _ixvivex.Tauro.Components.DataList dlContribuinte;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lblObrigDeducao;
        private System.Windows.Forms.CheckBox chkManterDescricao;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Button btnParcela;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblParcela;
        private System.Windows.Forms.MaskedTextBox mskProcesso;
        private System.Windows.Forms.MaskedTextBox mskParcela;
        private _ixvivex.Tauro.Components.DataList dlItemReceita;
        private System.Windows.Forms.Panel pnTipoAplicacao;
        private System.Windows.Forms.RadioButton rbOutras;
        private System.Windows.Forms.RadioButton rbCdb;
        private System.Windows.Forms.RadioButton rbInvestimento;
        private System.Windows.Forms.RadioButton rbPoupanca;
        private System.Windows.Forms.RadioButton rbTitulo;
        private System.Windows.Forms.Button btnUpDown;
        private _ixvivex.Tauro.Components.FindBox txtPesquisarProdutos;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkItem;
        private System.Windows.Forms.DataGridViewImageColumn imgItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_guiaRecolhimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_movimentacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_processo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_itemReceita;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_itemReceita;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_observacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_guia;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_deducao;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_total;
        private System.Windows.Forms.DataGridViewTextBoxColumn sqcreditoareceber;
        private System.Windows.Forms.DataGridViewTextBoxColumn sqitemcreditoareceber;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_parcela;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_operacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_aplicacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_arrecadacaoTributo;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditar;
        private System.Windows.Forms.ToolTip toolTip;
        private _ixvivex.Tauro.Components.TaskManager taskManagerRecolhimento;
    }
}
