namespace Contabilis
{
    partial class frmCadCancelamentoContrato
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadCancelamentoContrato));
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn8 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn9 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn10 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn11 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn12 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn13 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn14 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn15 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn16 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn17 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter10 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter11 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter12 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter13 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter14 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabCancelamento = new System.Windows.Forms.TabPage();
            this.mskAnoCancelamento = new System.Windows.Forms.MaskedTextBox();
            this.mskDataValidade = new _ixvivex.Tauro.Components.MaskDate();
            this.mskDataTermo = new _ixvivex.Tauro.Components.MaskDate();
            this.mskValorIndenizacao = new _ixvivex.Tauro.Components.MaskMoney();
            this.mskValorMulta = new _ixvivex.Tauro.Components.MaskMoney();
            this.label10 = new System.Windows.Forms.Label();
            this.txtMotivo = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.mskDataCancelamento = new _ixvivex.Tauro.Components.MaskDate();
            this.lblValorIndenizacao = new System.Windows.Forms.Label();
            this.lblMulta = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblDataTermo = new System.Windows.Forms.Label();
            this.lblAnoCancelamento = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.tabPublicacoes = new System.Windows.Forms.TabPage();
            this.label19 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtPublicacao = new System.Windows.Forms.TextBox();
            this.dlVeiculacao = new _ixvivex.Tauro.Components.DataList();
            this.label2 = new System.Windows.Forms.Label();
            this.mskDataPublicacao = new _ixvivex.Tauro.Components.MaskDate();
            this.label12 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.btnCancelarPub = new System.Windows.Forms.Button();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblTotalRegistros = new System.Windows.Forms.Label();
            this.chkTodasPublicacoes = new System.Windows.Forms.CheckBox();
            this.txtPesquisarItemEmpenho = new _ixvivex.Tauro.Components.FindBox();
            this.gridPublicacoes = new System.Windows.Forms.DataGridView();
            this.chkItem = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dt_publicacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_tipoPublicacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_publicacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_publicacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnRemover = new System.Windows.Forms.Button();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.tabAnexo = new System.Windows.Forms.TabPage();
            this.docGrid = new _ixvivex.Tauro.Components.DocGrid();
            this.grpLicitacao = new System.Windows.Forms.GroupBox();
            this.mskValorTotal = new _ixvivex.Tauro.Components.MaskMoney();
            this.label28 = new System.Windows.Forms.Label();
            this.dlContrato = new _ixvivex.Tauro.Components.DataList();
            this.mskAno = new System.Windows.Forms.MaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtObjeto = new System.Windows.Forms.TextBox();
            this.txtTipo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.wbContratoCancelado = new DevComponents.DotNetBar.Controls.WarningBox();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_contrato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_contrato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_tipoContrato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_cancelamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_motivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabCancelamento.SuspendLayout();
            this.tabPublicacoes.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPublicacoes)).BeginInit();
            this.tabAnexo.SuspendLayout();
            this.grpLicitacao.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panel1.SuspendLayout();
            this.contextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(690, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(478, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(208, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Cancelamento de Contrato";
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
            this.toolStrip.Size = new System.Drawing.Size(690, 25);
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
            this.statusStrip.Location = new System.Drawing.Point(0, 424);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(690, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(608, 19);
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
            this.paginas.Size = new System.Drawing.Size(690, 369);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.tabControl);
            this.tabCadastro.Controls.Add(this.grpLicitacao);
            this.tabCadastro.Controls.Add(this.wbContratoCancelado);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(682, 340);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabCancelamento);
            this.tabControl.Controls.Add(this.tabPublicacoes);
            this.tabControl.Controls.Add(this.tabAnexo);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(3, 146);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(676, 191);
            this.tabControl.TabIndex = 2;
            // 
            // tabCancelamento
            // 
            this.tabCancelamento.BackColor = System.Drawing.SystemColors.Control;
            this.tabCancelamento.Controls.Add(this.mskAnoCancelamento);
            this.tabCancelamento.Controls.Add(this.mskDataValidade);
            this.tabCancelamento.Controls.Add(this.mskDataTermo);
            this.tabCancelamento.Controls.Add(this.mskValorIndenizacao);
            this.tabCancelamento.Controls.Add(this.mskValorMulta);
            this.tabCancelamento.Controls.Add(this.label10);
            this.tabCancelamento.Controls.Add(this.txtMotivo);
            this.tabCancelamento.Controls.Add(this.label5);
            this.tabCancelamento.Controls.Add(this.label8);
            this.tabCancelamento.Controls.Add(this.label3);
            this.tabCancelamento.Controls.Add(this.mskDataCancelamento);
            this.tabCancelamento.Controls.Add(this.lblValorIndenizacao);
            this.tabCancelamento.Controls.Add(this.lblMulta);
            this.tabCancelamento.Controls.Add(this.label9);
            this.tabCancelamento.Controls.Add(this.lblDataTermo);
            this.tabCancelamento.Controls.Add(this.lblAnoCancelamento);
            this.tabCancelamento.Controls.Add(this.label24);
            this.tabCancelamento.Location = new System.Drawing.Point(4, 22);
            this.tabCancelamento.Name = "tabCancelamento";
            this.tabCancelamento.Size = new System.Drawing.Size(668, 165);
            this.tabCancelamento.TabIndex = 2;
            this.tabCancelamento.Text = "Cancelamento";
            // 
            // mskAnoCancelamento
            // 
            this.mskAnoCancelamento.HidePromptOnLeave = true;
            this.mskAnoCancelamento.Location = new System.Drawing.Point(50, 8);
            this.mskAnoCancelamento.Mask = "9999";
            this.mskAnoCancelamento.Name = "mskAnoCancelamento";
            this.mskAnoCancelamento.PromptChar = ' ';
            this.mskAnoCancelamento.Size = new System.Drawing.Size(60, 20);
            this.mskAnoCancelamento.TabIndex = 0;
            this.mskAnoCancelamento.Tag = "Ano Cancelamento";
            // 
            // mskDataValidade
            // 
            this.mskDataValidade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDataValidade.BackColor = System.Drawing.Color.Transparent;
            this.mskDataValidade.Location = new System.Drawing.Point(554, 33);
            this.mskDataValidade.LockedDescription = null;
            this.mskDataValidade.Name = "mskDataValidade";
            this.mskDataValidade.NaoValidarExercicio = false;
            this.mskDataValidade.ReadOnly = false;
            this.mskDataValidade.Size = new System.Drawing.Size(93, 21);
            this.mskDataValidade.TabIndex = 5;
            this.mskDataValidade.Tag = "";
            this.mskDataValidade.ValidaFeriado = true;
            this.mskDataValidade.ValidaMesOuDiaFechado = false;
            this.mskDataValidade.VisibleCalendar = false;
            // 
            // mskDataTermo
            // 
            this.mskDataTermo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDataTermo.BackColor = System.Drawing.Color.Transparent;
            this.mskDataTermo.Location = new System.Drawing.Point(554, 7);
            this.mskDataTermo.LockedDescription = null;
            this.mskDataTermo.Name = "mskDataTermo";
            this.mskDataTermo.NaoValidarExercicio = false;
            this.mskDataTermo.ReadOnly = false;
            this.mskDataTermo.Size = new System.Drawing.Size(93, 21);
            this.mskDataTermo.TabIndex = 3;
            this.mskDataTermo.Tag = "";
            this.mskDataTermo.ValidaFeriado = true;
            this.mskDataTermo.ValidaMesOuDiaFechado = false;
            this.mskDataTermo.VisibleCalendar = false;
            // 
            // mskValorIndenizacao
            // 
            this.mskValorIndenizacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskValorIndenizacao.CasasDecimais = 2;
            this.mskValorIndenizacao.Location = new System.Drawing.Point(388, 8);
            this.mskValorIndenizacao.Name = "mskValorIndenizacao";
            this.mskValorIndenizacao.PermitirNegativo = false;
            this.mskValorIndenizacao.Size = new System.Drawing.Size(93, 20);
            this.mskValorIndenizacao.TabIndex = 2;
            this.mskValorIndenizacao.Tag = "";
            // 
            // mskValorMulta
            // 
            this.mskValorMulta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskValorMulta.CasasDecimais = 2;
            this.mskValorMulta.Location = new System.Drawing.Point(209, 8);
            this.mskValorMulta.Name = "mskValorMulta";
            this.mskValorMulta.PermitirNegativo = false;
            this.mskValorMulta.Size = new System.Drawing.Size(91, 20);
            this.mskValorMulta.TabIndex = 1;
            this.mskValorMulta.Tag = "";
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(649, 60);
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
            this.txtMotivo.Location = new System.Drawing.Point(50, 59);
            this.txtMotivo.MaxLength = 120;
            this.txtMotivo.Multiline = true;
            this.txtMotivo.Name = "txtMotivo";
            this.txtMotivo.Size = new System.Drawing.Size(597, 97);
            this.txtMotivo.TabIndex = 6;
            this.txtMotivo.Tag = "Motivo";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 61);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 13);
            this.label5.TabIndex = 118;
            this.label5.Text = "Motivo";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(114, 12);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(17, 13);
            this.label8.TabIndex = 63;
            this.label8.Text = "(*)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(144, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 13);
            this.label3.TabIndex = 63;
            this.label3.Text = "(*)";
            // 
            // mskDataCancelamento
            // 
            this.mskDataCancelamento.BackColor = System.Drawing.Color.Transparent;
            this.mskDataCancelamento.Location = new System.Drawing.Point(50, 33);
            this.mskDataCancelamento.LockedDescription = null;
            this.mskDataCancelamento.Name = "mskDataCancelamento";
            this.mskDataCancelamento.NaoValidarExercicio = false;
            this.mskDataCancelamento.ReadOnly = false;
            this.mskDataCancelamento.Size = new System.Drawing.Size(94, 21);
            this.mskDataCancelamento.TabIndex = 4;
            this.mskDataCancelamento.Tag = "Data do Cancelamento";
            this.mskDataCancelamento.ValidaFeriado = true;
            this.mskDataCancelamento.ValidaMesOuDiaFechado = false;
            this.mskDataCancelamento.VisibleCalendar = false;
            // 
            // lblValorIndenizacao
            // 
            this.lblValorIndenizacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblValorIndenizacao.AutoSize = true;
            this.lblValorIndenizacao.Location = new System.Drawing.Point(321, 12);
            this.lblValorIndenizacao.Name = "lblValorIndenizacao";
            this.lblValorIndenizacao.Size = new System.Drawing.Size(65, 13);
            this.lblValorIndenizacao.TabIndex = 32;
            this.lblValorIndenizacao.Text = "Indenização";
            this.lblValorIndenizacao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMulta
            // 
            this.lblMulta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMulta.AutoSize = true;
            this.lblMulta.Location = new System.Drawing.Point(174, 12);
            this.lblMulta.Name = "lblMulta";
            this.lblMulta.Size = new System.Drawing.Size(33, 13);
            this.lblMulta.TabIndex = 32;
            this.lblMulta.Text = "Multa";
            this.lblMulta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(504, 37);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(48, 13);
            this.label9.TabIndex = 32;
            this.label9.Text = "Validade";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDataTermo
            // 
            this.lblDataTermo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDataTermo.AutoSize = true;
            this.lblDataTermo.Location = new System.Drawing.Point(515, 11);
            this.lblDataTermo.Name = "lblDataTermo";
            this.lblDataTermo.Size = new System.Drawing.Size(37, 13);
            this.lblDataTermo.TabIndex = 32;
            this.lblDataTermo.Text = "Termo";
            this.lblDataTermo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAnoCancelamento
            // 
            this.lblAnoCancelamento.AutoSize = true;
            this.lblAnoCancelamento.Location = new System.Drawing.Point(22, 12);
            this.lblAnoCancelamento.Name = "lblAnoCancelamento";
            this.lblAnoCancelamento.Size = new System.Drawing.Size(26, 13);
            this.lblAnoCancelamento.TabIndex = 32;
            this.lblAnoCancelamento.Text = "Ano";
            this.lblAnoCancelamento.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(18, 37);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(30, 13);
            this.label24.TabIndex = 32;
            this.label24.Text = "Data";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPublicacoes
            // 
            this.tabPublicacoes.Controls.Add(this.label19);
            this.tabPublicacoes.Controls.Add(this.label11);
            this.tabPublicacoes.Controls.Add(this.txtPublicacao);
            this.tabPublicacoes.Controls.Add(this.dlVeiculacao);
            this.tabPublicacoes.Controls.Add(this.label2);
            this.tabPublicacoes.Controls.Add(this.mskDataPublicacao);
            this.tabPublicacoes.Controls.Add(this.label12);
            this.tabPublicacoes.Controls.Add(this.label34);
            this.tabPublicacoes.Controls.Add(this.btnCancelarPub);
            this.tabPublicacoes.Controls.Add(this.panelEx3);
            this.tabPublicacoes.Controls.Add(this.btnRemover);
            this.tabPublicacoes.Controls.Add(this.btnAdicionar);
            this.tabPublicacoes.Location = new System.Drawing.Point(4, 22);
            this.tabPublicacoes.Name = "tabPublicacoes";
            this.tabPublicacoes.Padding = new System.Windows.Forms.Padding(3);
            this.tabPublicacoes.Size = new System.Drawing.Size(668, 165);
            this.tabPublicacoes.TabIndex = 6;
            this.tabPublicacoes.Text = "Publicações";
            this.tabPublicacoes.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Navy;
            this.label19.Location = new System.Drawing.Point(157, 15);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(17, 13);
            this.label19.TabIndex = 818;
            this.label19.Text = "(*)";
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(578, 40);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(17, 13);
            this.label11.TabIndex = 817;
            this.label11.Text = "(*)";
            // 
            // txtPublicacao
            // 
            this.txtPublicacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPublicacao.Location = new System.Drawing.Point(63, 37);
            this.txtPublicacao.MaxLength = 120;
            this.txtPublicacao.Multiline = true;
            this.txtPublicacao.Name = "txtPublicacao";
            this.txtPublicacao.Size = new System.Drawing.Size(513, 20);
            this.txtPublicacao.TabIndex = 2;
            this.txtPublicacao.Tag = "Descrição";
            // 
            // dlVeiculacao
            // 
            this.dlVeiculacao.AutoCompleteSearch = false;
            this.dlVeiculacao.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Esquerda;
            this.dlVeiculacao.BackColor = System.Drawing.Color.Transparent;
            this.dlVeiculacao.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlVeiculacao.DataKeys")));
            this.dlVeiculacao.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "tp_publicacao";
            dataListColumn1.HeaderText = "Tipo";
            dataListColumn1.Name = "tp_publicacao";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.IgualA;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.TauroDataListToControl;
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 20;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "nm_tipopublicacao";
            dataListColumn2.HeaderText = "Descrição";
            dataListColumn2.Name = "nm_tipopublicacao";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.IgualA;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.TauroDataListToControl;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 20;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "dt_desativacao";
            dataListColumn3.HeaderText = "";
            dataListColumn3.Name = "dt_desativacao";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.IgualA;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = null;
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.TauroDataListToControl;
            dataListColumn3.Visible = false;
            dataListColumn3.Width = 20;
            this.dlVeiculacao.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2,
            dataListColumn3});
            this.dlVeiculacao.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlVeiculacao.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlVeiculacao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(480, 360);
            this.dlVeiculacao.DataListConfig.DataListFormSettings.Title = "Listagem Tipo Veiculação";
            this.dlVeiculacao.DataListConfig.DataSourceJSON = "";
            this.dlVeiculacao.DataListConfig.DataSourceOffline = false;
            this.dlVeiculacao.DataListConfig.DisplayMember = "nm_tipopublicacao";
            this.dlVeiculacao.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter1.DataType = "varchar";
            storedProcedureParameter1.Name = "@busca";
            storedProcedureParameter1.Value = null;
            storedProcedureParameter1.ValueByFrmPrincipal = null;
            storedProcedureParameter1.ValueByGlobalVariable = null;
            storedProcedureParameter1.ValueBySourceControl = null;
            storedProcedureParameter2.DataType = "varchar";
            storedProcedureParameter2.Name = "@tp_publicacao";
            storedProcedureParameter2.Value = null;
            storedProcedureParameter2.ValueByFrmPrincipal = null;
            storedProcedureParameter2.ValueByGlobalVariable = null;
            storedProcedureParameter2.ValueBySourceControl = null;
            storedProcedureParameter3.DataType = "varchar";
            storedProcedureParameter3.Name = "@dt_desativacao";
            storedProcedureParameter3.Value = "21/07/2017";
            storedProcedureParameter3.ValueByFrmPrincipal = null;
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            this.dlVeiculacao.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3});
            this.dlVeiculacao.DataListConfig.StoredProcedure = "pc_Tipo_publicacao";
            this.dlVeiculacao.DataListConfig.ValueMember = "tp_publicacao";
            this.dlVeiculacao.DataListConfig.Viewer = null;
            this.dlVeiculacao.DataSource = null;
            this.dlVeiculacao.DataType = _ixvivex.Tauro.Components.DataList.DataListType.DadosCompletos;
            this.dlVeiculacao.Location = new System.Drawing.Point(245, 12);
            this.dlVeiculacao.LockSize = true;
            this.dlVeiculacao.MaxLength = 6;
            this.dlVeiculacao.MinLengthSearch = 0;
            this.dlVeiculacao.Name = "dlVeiculacao";
            this.dlVeiculacao.Offline = false;
            this.dlVeiculacao.ReadOnlyAll = false;
            this.dlVeiculacao.ReadOnlyValue = false;
            this.dlVeiculacao.Required = true;
            this.dlVeiculacao.RequiredText = "Veiculação";
            this.dlVeiculacao.SelectedText = "";
            this.dlVeiculacao.SelectedValue = "";
            this.dlVeiculacao.Size = new System.Drawing.Size(331, 20);
            this.dlVeiculacao.TabIndex = 1;
            this.dlVeiculacao.Tag = "";
            this.dlVeiculacao.WidthValue = 53;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(181, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 813;
            this.label2.Text = "Veículação";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskDataPublicacao
            // 
            this.mskDataPublicacao.BackColor = System.Drawing.Color.Transparent;
            this.mskDataPublicacao.Location = new System.Drawing.Point(63, 12);
            this.mskDataPublicacao.LockedDescription = null;
            this.mskDataPublicacao.Name = "mskDataPublicacao";
            this.mskDataPublicacao.NaoValidarExercicio = false;
            this.mskDataPublicacao.ReadOnly = false;
            this.mskDataPublicacao.Size = new System.Drawing.Size(94, 21);
            this.mskDataPublicacao.TabIndex = 0;
            this.mskDataPublicacao.Tag = "Publicação";
            this.mskDataPublicacao.ValidaFeriado = true;
            this.mskDataPublicacao.ValidaMesOuDiaFechado = false;
            this.mskDataPublicacao.VisibleCalendar = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 39);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(55, 13);
            this.label12.TabIndex = 811;
            this.label12.Text = "Descrição";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(1, 15);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(60, 13);
            this.label34.TabIndex = 811;
            this.label34.Text = "Publicação";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCancelarPub
            // 
            this.btnCancelarPub.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelarPub.Location = new System.Drawing.Point(602, 9);
            this.btnCancelarPub.Name = "btnCancelarPub";
            this.btnCancelarPub.Size = new System.Drawing.Size(63, 23);
            this.btnCancelarPub.TabIndex = 807;
            this.btnCancelarPub.Text = "Cancelar";
            this.btnCancelarPub.UseVisualStyleBackColor = true;
            this.btnCancelarPub.Visible = false;
            this.btnCancelarPub.Click += new System.EventHandler(this.btnCancelarEdicao_Click);
            // 
            // panelEx3
            // 
            this.panelEx3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.panel5);
            this.panelEx3.Controls.Add(this.chkTodasPublicacoes);
            this.panelEx3.Controls.Add(this.txtPesquisarItemEmpenho);
            this.panelEx3.Controls.Add(this.gridPublicacoes);
            this.panelEx3.Location = new System.Drawing.Point(3, 60);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(662, 102);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 0;
            // 
            // panel5
            // 
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel5.BackgroundImage")));
            this.panel5.Controls.Add(this.lblTotalRegistros);
            this.panel5.Location = new System.Drawing.Point(1, 75);
            this.panel5.Margin = new System.Windows.Forms.Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(660, 25);
            this.panel5.TabIndex = 398;
            // 
            // lblTotalRegistros
            // 
            this.lblTotalRegistros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalRegistros.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalRegistros.Location = new System.Drawing.Point(354, 6);
            this.lblTotalRegistros.Name = "lblTotalRegistros";
            this.lblTotalRegistros.Size = new System.Drawing.Size(304, 16);
            this.lblTotalRegistros.TabIndex = 3;
            this.lblTotalRegistros.Text = "Registros: 0";
            this.lblTotalRegistros.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkTodasPublicacoes
            // 
            this.chkTodasPublicacoes.AutoSize = true;
            this.chkTodasPublicacoes.Location = new System.Drawing.Point(6, 31);
            this.chkTodasPublicacoes.Name = "chkTodasPublicacoes";
            this.chkTodasPublicacoes.Size = new System.Drawing.Size(15, 14);
            this.chkTodasPublicacoes.TabIndex = 798;
            this.chkTodasPublicacoes.UseVisualStyleBackColor = true;
            // 
            // txtPesquisarItemEmpenho
            // 
            this.txtPesquisarItemEmpenho.AdvTree = null;
            this.txtPesquisarItemEmpenho.AllowGridViewDoubleClickOnEnter = false;
            this.txtPesquisarItemEmpenho.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPesquisarItemEmpenho.BackColor = System.Drawing.Color.Transparent;
            this.txtPesquisarItemEmpenho.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.txtPesquisarItemEmpenho.ExceptionColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("txtPesquisarItemEmpenho.ExceptionColumns")));
            this.txtPesquisarItemEmpenho.FontTextBox = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPesquisarItemEmpenho.GridViewSource = this.gridPublicacoes;
            this.txtPesquisarItemEmpenho.HideTreeResultSearch = false;
            this.txtPesquisarItemEmpenho.InvisibleColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("txtPesquisarItemEmpenho.InvisibleColumns")));
            this.txtPesquisarItemEmpenho.Location = new System.Drawing.Point(392, 3);
            this.txtPesquisarItemEmpenho.Margin = new System.Windows.Forms.Padding(2);
            this.txtPesquisarItemEmpenho.Name = "txtPesquisarItemEmpenho";
            this.txtPesquisarItemEmpenho.Size = new System.Drawing.Size(268, 20);
            this.txtPesquisarItemEmpenho.SuperGridViewSource = null;
            this.txtPesquisarItemEmpenho.TabIndex = 1;
            this.txtPesquisarItemEmpenho.WorkFilterCellsGrid = false;
            // 
            // gridPublicacoes
            // 
            this.gridPublicacoes.AllowUserToAddRows = false;
            this.gridPublicacoes.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.gridPublicacoes.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridPublicacoes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridPublicacoes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridPublicacoes.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridPublicacoes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridPublicacoes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkItem,
            this.dt_publicacao,
            this.nm_tipoPublicacao,
            this.ds_publicacao,
            this.tp_publicacao});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridPublicacoes.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridPublicacoes.Location = new System.Drawing.Point(0, 25);
            this.gridPublicacoes.Name = "gridPublicacoes";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridPublicacoes.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridPublicacoes.RowHeadersVisible = false;
            this.gridPublicacoes.ShowCellErrors = false;
            this.gridPublicacoes.Size = new System.Drawing.Size(662, 75);
            this.gridPublicacoes.TabIndex = 2;
            this.gridPublicacoes.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridPublicacoes_CellMouseClick);
            this.gridPublicacoes.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridPublicacoes_CellMouseDown);
            this.gridPublicacoes.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gridPublicacoes_DataBindingComplete);
            // 
            // chkItem
            // 
            this.chkItem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.chkItem.FillWeight = 37.55769F;
            this.chkItem.HeaderText = " ";
            this.chkItem.Name = "chkItem";
            this.chkItem.Width = 25;
            // 
            // dt_publicacao
            // 
            this.dt_publicacao.DataPropertyName = "dt_publicacao";
            this.dt_publicacao.FillWeight = 4F;
            this.dt_publicacao.HeaderText = "Publicação";
            this.dt_publicacao.Name = "dt_publicacao";
            this.dt_publicacao.ReadOnly = true;
            this.dt_publicacao.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dt_publicacao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // nm_tipoPublicacao
            // 
            this.nm_tipoPublicacao.DataPropertyName = "nm_tipoPublicacao";
            this.nm_tipoPublicacao.FillWeight = 6F;
            this.nm_tipoPublicacao.HeaderText = "Veiculação";
            this.nm_tipoPublicacao.Name = "nm_tipoPublicacao";
            this.nm_tipoPublicacao.ReadOnly = true;
            // 
            // ds_publicacao
            // 
            this.ds_publicacao.DataPropertyName = "ds_publicacao";
            this.ds_publicacao.FillWeight = 11.34352F;
            this.ds_publicacao.HeaderText = "Descrição";
            this.ds_publicacao.Name = "ds_publicacao";
            this.ds_publicacao.ReadOnly = true;
            // 
            // tp_publicacao
            // 
            this.tp_publicacao.DataPropertyName = "tp_publicacao";
            this.tp_publicacao.HeaderText = "tp_publicacao";
            this.tp_publicacao.Name = "tp_publicacao";
            this.tp_publicacao.ReadOnly = true;
            this.tp_publicacao.Visible = false;
            // 
            // btnRemover
            // 
            this.btnRemover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemover.Image = global::Contabilis.Properties.Resources.btnRemoverPeq;
            this.btnRemover.Location = new System.Drawing.Point(635, 33);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(30, 25);
            this.btnRemover.TabIndex = 806;
            this.btnRemover.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRemover.UseVisualStyleBackColor = true;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click_1);
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdicionar.Image = global::Contabilis.Properties.Resources.btnAdicionarPeq;
            this.btnAdicionar.Location = new System.Drawing.Point(602, 33);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(30, 25);
            this.btnAdicionar.TabIndex = 805;
            this.btnAdicionar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdicionar.UseVisualStyleBackColor = true;
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // tabAnexo
            // 
            this.tabAnexo.Controls.Add(this.docGrid);
            this.tabAnexo.Location = new System.Drawing.Point(4, 22);
            this.tabAnexo.Name = "tabAnexo";
            this.tabAnexo.Padding = new System.Windows.Forms.Padding(3);
            this.tabAnexo.Size = new System.Drawing.Size(668, 165);
            this.tabAnexo.TabIndex = 4;
            this.tabAnexo.Text = "Anexo";
            this.tabAnexo.UseVisualStyleBackColor = true;
            // 
            // docGrid
            // 
            this.docGrid.BackColor = System.Drawing.Color.White;
            this.docGrid.Certificate = null;
            this.docGrid.clsAcessoDados = null;
            this.docGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.docGrid.FullPath = null;
            this.docGrid.Keys = null;
            this.docGrid.Location = new System.Drawing.Point(3, 3);
            this.docGrid.Mode = _ixvivex.Tauro.Components.DocGridMode.TrafegoUnico;
            this.docGrid.Name = "docGrid";
            this.docGrid.ParentFormName = null;
            this.docGrid.Permissions = null;
            this.docGrid.RequestAsync = true;
            this.docGrid.Required = false;
            this.docGrid.RequiredFiles = ((System.Collections.Generic.List<string>)(resources.GetObject("docGrid.RequiredFiles")));
            this.docGrid.Size = new System.Drawing.Size(662, 159);
            this.docGrid.SourceTrash = false;
            this.docGrid.SqSistema = 0;
            this.docGrid.TabIndex = 1;
            this.docGrid.ToolStripEnabled = false;
            this.docGrid.WorkRecentFiles = false;
            this.docGrid.WorkTrash = false;
            // 
            // grpLicitacao
            // 
            this.grpLicitacao.Controls.Add(this.mskValorTotal);
            this.grpLicitacao.Controls.Add(this.label28);
            this.grpLicitacao.Controls.Add(this.dlContrato);
            this.grpLicitacao.Controls.Add(this.mskAno);
            this.grpLicitacao.Controls.Add(this.label4);
            this.grpLicitacao.Controls.Add(this.txtObjeto);
            this.grpLicitacao.Controls.Add(this.txtTipo);
            this.grpLicitacao.Controls.Add(this.label1);
            this.grpLicitacao.Controls.Add(this.label13);
            this.grpLicitacao.Controls.Add(this.label97);
            this.grpLicitacao.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpLicitacao.Location = new System.Drawing.Point(3, 30);
            this.grpLicitacao.Name = "grpLicitacao";
            this.grpLicitacao.Size = new System.Drawing.Size(676, 116);
            this.grpLicitacao.TabIndex = 62;
            this.grpLicitacao.TabStop = false;
            this.grpLicitacao.Text = "Contrato";
            // 
            // mskValorTotal
            // 
            this.mskValorTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskValorTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskValorTotal.CasasDecimais = 2;
            this.mskValorTotal.Location = new System.Drawing.Point(602, 39);
            this.mskValorTotal.MaxLength = 100;
            this.mskValorTotal.Name = "mskValorTotal";
            this.mskValorTotal.PermitirNegativo = false;
            this.mskValorTotal.ReadOnly = true;
            this.mskValorTotal.Size = new System.Drawing.Size(69, 20);
            this.mskValorTotal.TabIndex = 3;
            this.mskValorTotal.Tag = "Valor";
            this.mskValorTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label28
            // 
            this.label28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(569, 42);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(31, 13);
            this.label28.TabIndex = 111;
            this.label28.Text = "Valor";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dlContrato
            // 
            this.dlContrato.AutoCompleteSearch = false;
            this.dlContrato.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Esquerda;
            this.dlContrato.BackColor = System.Drawing.Color.Transparent;
            this.dlContrato.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlContrato.DataKeys")));
            this.dlContrato.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "nu_contrato";
            dataListColumn4.HeaderText = "Número";
            dataListColumn4.Name = "nu_contrato";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.IgualA;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = null;
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.TauroDataListToControl;
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 50;
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = true;
            dataListColumn5.DataPropertyName = "dt_ano";
            dataListColumn5.HeaderText = "";
            dataListColumn5.Name = "dt_ano";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.IgualA;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = null;
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.TauroDataListToControl;
            dataListColumn5.Visible = false;
            dataListColumn5.Width = 30;
            dataListColumn6.BooleanImage.FalseImage = null;
            dataListColumn6.BooleanImage.TrueImage = null;
            dataListColumn6.DataKey = true;
            dataListColumn6.DataPropertyName = "dt_anoContrato";
            dataListColumn6.HeaderText = "Ano";
            dataListColumn6.Name = "dt_anoContrato";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.IgualA;
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = null;
            dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.TauroDataListToControl;
            dataListColumn6.Visible = true;
            dataListColumn6.Width = 30;
            dataListColumn7.BooleanImage.FalseImage = null;
            dataListColumn7.BooleanImage.TrueImage = null;
            dataListColumn7.DataKey = true;
            dataListColumn7.DataPropertyName = "nm_tipoContrato";
            dataListColumn7.HeaderText = "Tipo";
            dataListColumn7.Name = "nm_tipoContrato";
            dataListColumn7.ReturnIf.CellValue = null;
            dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.IgualA;
            dataListColumn7.ReturnIf.ExceptionMessage = null;
            dataListColumn7.TargetControl = null;
            dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.TauroDataListToControl;
            dataListColumn7.Visible = true;
            dataListColumn7.Width = 136;
            dataListColumn8.BooleanImage.FalseImage = null;
            dataListColumn8.BooleanImage.TrueImage = null;
            dataListColumn8.DataKey = true;
            dataListColumn8.DataPropertyName = "ds_objeto";
            dataListColumn8.HeaderText = "Objeto";
            dataListColumn8.Name = "ds_objeto";
            dataListColumn8.ReturnIf.CellValue = null;
            dataListColumn8.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.IgualA;
            dataListColumn8.ReturnIf.ExceptionMessage = null;
            dataListColumn8.TargetControl = null;
            dataListColumn8.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.TauroDataListToControl;
            dataListColumn8.Visible = true;
            dataListColumn8.Width = 136;
            dataListColumn9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataListColumn9.BooleanImage.FalseImage = null;
            dataListColumn9.BooleanImage.TrueImage = null;
            dataListColumn9.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Currency;
            dataListColumn9.DataKey = true;
            dataListColumn9.DataPropertyName = "vl_total";
            dataListColumn9.HeaderText = "Valor";
            dataListColumn9.Name = "vl_total";
            dataListColumn9.ReturnIf.CellValue = null;
            dataListColumn9.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.IgualA;
            dataListColumn9.ReturnIf.ExceptionMessage = null;
            dataListColumn9.TargetControl = null;
            dataListColumn9.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.TauroDataListToControl;
            dataListColumn9.Visible = true;
            dataListColumn9.Width = 136;
            dataListColumn10.BooleanImage.FalseImage = null;
            dataListColumn10.BooleanImage.TrueImage = null;
            dataListColumn10.DataKey = true;
            dataListColumn10.DataPropertyName = "sq_contrato";
            dataListColumn10.HeaderText = "";
            dataListColumn10.Name = "sq_contrato";
            dataListColumn10.ReturnIf.CellValue = null;
            dataListColumn10.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.IgualA;
            dataListColumn10.ReturnIf.ExceptionMessage = null;
            dataListColumn10.TargetControl = null;
            dataListColumn10.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.TauroDataListToControl;
            dataListColumn10.Visible = false;
            dataListColumn10.Width = 20;
            dataListColumn11.BooleanImage.FalseImage = null;
            dataListColumn11.BooleanImage.TrueImage = null;
            dataListColumn11.DataKey = true;
            dataListColumn11.DataPropertyName = "dt_anoMes";
            dataListColumn11.HeaderText = "";
            dataListColumn11.Name = "dt_anoMes";
            dataListColumn11.ReturnIf.CellValue = null;
            dataListColumn11.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.IgualA;
            dataListColumn11.ReturnIf.ExceptionMessage = null;
            dataListColumn11.TargetControl = null;
            dataListColumn11.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.TauroDataListToControl;
            dataListColumn11.Visible = false;
            dataListColumn11.Width = 20;
            dataListColumn12.BooleanImage.FalseImage = null;
            dataListColumn12.BooleanImage.TrueImage = null;
            dataListColumn12.DataKey = true;
            dataListColumn12.DataPropertyName = "dt_assinatura";
            dataListColumn12.HeaderText = "";
            dataListColumn12.Name = "dt_assinatura";
            dataListColumn12.ReturnIf.CellValue = null;
            dataListColumn12.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.IgualA;
            dataListColumn12.ReturnIf.ExceptionMessage = null;
            dataListColumn12.TargetControl = null;
            dataListColumn12.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.TauroDataListToControl;
            dataListColumn12.Visible = false;
            dataListColumn12.Width = 20;
            dataListColumn13.BooleanImage.FalseImage = null;
            dataListColumn13.BooleanImage.TrueImage = null;
            dataListColumn13.DataKey = true;
            dataListColumn13.DataPropertyName = "tp_contrato";
            dataListColumn13.HeaderText = "";
            dataListColumn13.Name = "tp_contrato";
            dataListColumn13.ReturnIf.CellValue = null;
            dataListColumn13.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.IgualA;
            dataListColumn13.ReturnIf.ExceptionMessage = null;
            dataListColumn13.TargetControl = null;
            dataListColumn13.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.TauroDataListToControl;
            dataListColumn13.Visible = false;
            dataListColumn13.Width = 20;
            dataListColumn14.BooleanImage.FalseImage = null;
            dataListColumn14.BooleanImage.TrueImage = null;
            dataListColumn14.DataKey = true;
            dataListColumn14.DataPropertyName = "cd_baseLegal";
            dataListColumn14.HeaderText = "";
            dataListColumn14.Name = "cd_baseLegal";
            dataListColumn14.ReturnIf.CellValue = null;
            dataListColumn14.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.IgualA;
            dataListColumn14.ReturnIf.ExceptionMessage = null;
            dataListColumn14.TargetControl = null;
            dataListColumn14.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.TauroDataListToControl;
            dataListColumn14.Visible = false;
            dataListColumn14.Width = 20;
            dataListColumn15.BooleanImage.FalseImage = null;
            dataListColumn15.BooleanImage.TrueImage = null;
            dataListColumn15.DataKey = true;
            dataListColumn15.DataPropertyName = "nm_baseLegal";
            dataListColumn15.HeaderText = "";
            dataListColumn15.Name = "nm_baseLegal";
            dataListColumn15.ReturnIf.CellValue = null;
            dataListColumn15.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.IgualA;
            dataListColumn15.ReturnIf.ExceptionMessage = null;
            dataListColumn15.TargetControl = null;
            dataListColumn15.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.TauroDataListToControl;
            dataListColumn15.Visible = false;
            dataListColumn15.Width = 20;
            dataListColumn16.BooleanImage.FalseImage = null;
            dataListColumn16.BooleanImage.TrueImage = null;
            dataListColumn16.DataKey = true;
            dataListColumn16.DataPropertyName = "dt_cancelamento";
            dataListColumn16.HeaderText = "";
            dataListColumn16.Name = "dt_cancelamento";
            dataListColumn16.ReturnIf.CellValue = null;
            dataListColumn16.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.IgualA;
            dataListColumn16.ReturnIf.ExceptionMessage = null;
            dataListColumn16.TargetControl = null;
            dataListColumn16.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.TauroDataListToControl;
            dataListColumn16.Visible = false;
            dataListColumn16.Width = 20;
            dataListColumn17.BooleanImage.FalseImage = null;
            dataListColumn17.BooleanImage.TrueImage = null;
            dataListColumn17.DataKey = true;
            dataListColumn17.DataPropertyName = "ds_motivo";
            dataListColumn17.HeaderText = "";
            dataListColumn17.Name = "ds_motivo";
            dataListColumn17.ReturnIf.CellValue = null;
            dataListColumn17.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.IgualA;
            dataListColumn17.ReturnIf.ExceptionMessage = null;
            dataListColumn17.TargetControl = null;
            dataListColumn17.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.TauroDataListToControl;
            dataListColumn17.Visible = false;
            dataListColumn17.Width = 20;
            this.dlContrato.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn4,
            dataListColumn5,
            dataListColumn6,
            dataListColumn7,
            dataListColumn8,
            dataListColumn9,
            dataListColumn10,
            dataListColumn11,
            dataListColumn12,
            dataListColumn13,
            dataListColumn14,
            dataListColumn15,
            dataListColumn16,
            dataListColumn17});
            this.dlContrato.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlContrato.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlContrato.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(660, 348);
            this.dlContrato.DataListConfig.DataListFormSettings.Title = "Listagem Contrato";
            this.dlContrato.DataListConfig.DataSourceJSON = "";
            this.dlContrato.DataListConfig.DataSourceOffline = false;
            this.dlContrato.DataListConfig.DisplayMember = "sq_contrato";
            this.dlContrato.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns1")));
            storedProcedureParameter4.DataType = "int";
            storedProcedureParameter4.Name = "@sq_contrato";
            storedProcedureParameter4.Value = null;
            storedProcedureParameter4.ValueByFrmPrincipal = null;
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = null;
            storedProcedureParameter5.DataType = "bit";
            storedProcedureParameter5.Name = "@fl_anosAnteriores";
            storedProcedureParameter5.Value = null;
            storedProcedureParameter5.ValueByFrmPrincipal = null;
            storedProcedureParameter5.ValueByGlobalVariable = null;
            storedProcedureParameter5.ValueBySourceControl = null;
            storedProcedureParameter6.DataType = "bit";
            storedProcedureParameter6.Name = "@fl_todosAnos";
            storedProcedureParameter6.Value = "1";
            storedProcedureParameter6.ValueByFrmPrincipal = null;
            storedProcedureParameter6.ValueByGlobalVariable = null;
            storedProcedureParameter6.ValueBySourceControl = null;
            storedProcedureParameter7.DataType = "varchar";
            storedProcedureParameter7.Name = "@busca";
            storedProcedureParameter7.Value = null;
            storedProcedureParameter7.ValueByFrmPrincipal = null;
            storedProcedureParameter7.ValueByGlobalVariable = null;
            storedProcedureParameter7.ValueBySourceControl = null;
            storedProcedureParameter8.DataType = "varchar";
            storedProcedureParameter8.Name = "@nu_cnpj";
            storedProcedureParameter8.Value = "12345678000195";
            storedProcedureParameter8.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter8.ValueByGlobalVariable = null;
            storedProcedureParameter8.ValueBySourceControl = null;
            storedProcedureParameter9.DataType = "varchar";
            storedProcedureParameter9.Name = "@dt_ano";
            storedProcedureParameter9.Value = "2016";
            storedProcedureParameter9.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter9.ValueByGlobalVariable = null;
            storedProcedureParameter9.ValueBySourceControl = null;
            storedProcedureParameter10.DataType = "varchar";
            storedProcedureParameter10.Name = "@dt_anomes";
            storedProcedureParameter10.Value = null;
            storedProcedureParameter10.ValueByFrmPrincipal = "anoMesReferencia";
            storedProcedureParameter10.ValueByGlobalVariable = null;
            storedProcedureParameter10.ValueBySourceControl = null;
            storedProcedureParameter11.DataType = "varchar";
            storedProcedureParameter11.Name = "@sg_uf";
            storedProcedureParameter11.Value = null;
            storedProcedureParameter11.ValueByFrmPrincipal = "sg_uf";
            storedProcedureParameter11.ValueByGlobalVariable = null;
            storedProcedureParameter11.ValueBySourceControl = null;
            storedProcedureParameter12.DataType = "varchar";
            storedProcedureParameter12.Name = "@nu_contrato";
            storedProcedureParameter12.Value = null;
            storedProcedureParameter12.ValueByFrmPrincipal = null;
            storedProcedureParameter12.ValueByGlobalVariable = null;
            storedProcedureParameter12.ValueBySourceControl = null;
            storedProcedureParameter13.DataType = "varchar";
            storedProcedureParameter13.Name = "@tp_contrato";
            storedProcedureParameter13.Value = null;
            storedProcedureParameter13.ValueByFrmPrincipal = null;
            storedProcedureParameter13.ValueByGlobalVariable = null;
            storedProcedureParameter13.ValueBySourceControl = null;
            storedProcedureParameter14.DataType = "varchar";
            storedProcedureParameter14.Name = "@dt_anoContrato";
            storedProcedureParameter14.Value = null;
            storedProcedureParameter14.ValueByFrmPrincipal = null;
            storedProcedureParameter14.ValueByGlobalVariable = null;
            storedProcedureParameter14.ValueBySourceControl = null;
            this.dlContrato.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter4,
            storedProcedureParameter5,
            storedProcedureParameter6,
            storedProcedureParameter7,
            storedProcedureParameter8,
            storedProcedureParameter9,
            storedProcedureParameter10,
            storedProcedureParameter11,
            storedProcedureParameter12,
            storedProcedureParameter13,
            storedProcedureParameter14});
            this.dlContrato.DataListConfig.StoredProcedure = "pd_ObterContrato";
            this.dlContrato.DataListConfig.ValueMember = "nu_contrato";
            this.dlContrato.DataListConfig.Viewer = null;
            this.dlContrato.DataSource = null;
            this.dlContrato.DataType = _ixvivex.Tauro.Components.DataList.DataListType.DadosLimitados;
            this.dlContrato.Location = new System.Drawing.Point(54, 15);
            this.dlContrato.LockSize = true;
            this.dlContrato.MaxLength = 6;
            this.dlContrato.MinLengthSearch = 0;
            this.dlContrato.Name = "dlContrato";
            this.dlContrato.Offline = false;
            this.dlContrato.ReadOnlyAll = false;
            this.dlContrato.ReadOnlyValue = false;
            this.dlContrato.Required = true;
            this.dlContrato.RequiredText = "Contrato";
            this.dlContrato.SelectedText = "";
            this.dlContrato.SelectedValue = "";
            this.dlContrato.Size = new System.Drawing.Size(97, 21);
            this.dlContrato.TabIndex = 0;
            this.dlContrato.WidthValue = 58;
            this.dlContrato.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlContrato_AfterLoadedValueMember);
            // 
            // mskAno
            // 
            this.mskAno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskAno.Location = new System.Drawing.Point(602, 15);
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
            this.label4.Location = new System.Drawing.Point(574, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 13);
            this.label4.TabIndex = 120;
            this.label4.Text = "Ano";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtObjeto
            // 
            this.txtObjeto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObjeto.Location = new System.Drawing.Point(54, 63);
            this.txtObjeto.MaxLength = 120;
            this.txtObjeto.Multiline = true;
            this.txtObjeto.Name = "txtObjeto";
            this.txtObjeto.ReadOnly = true;
            this.txtObjeto.Size = new System.Drawing.Size(617, 44);
            this.txtObjeto.TabIndex = 4;
            this.txtObjeto.Tag = "";
            // 
            // txtTipo
            // 
            this.txtTipo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTipo.Location = new System.Drawing.Point(54, 39);
            this.txtTipo.MaxLength = 120;
            this.txtTipo.Name = "txtTipo";
            this.txtTipo.ReadOnly = true;
            this.txtTipo.Size = new System.Drawing.Size(511, 20);
            this.txtTipo.TabIndex = 2;
            this.txtTipo.Tag = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 13);
            this.label1.TabIndex = 112;
            this.label1.Text = "Tipo";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(14, 65);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(38, 13);
            this.label13.TabIndex = 111;
            this.label13.Text = "Objeto";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(8, 18);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(44, 13);
            this.label97.TabIndex = 59;
            this.label97.Text = "Número";
            this.label97.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // wbContratoCancelado
            // 
            this.wbContratoCancelado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(159)))));
            this.wbContratoCancelado.CloseButtonVisible = false;
            this.wbContratoCancelado.ColorScheme = DevComponents.DotNetBar.Controls.eWarningBoxColorScheme.Yellow;
            this.wbContratoCancelado.Dock = System.Windows.Forms.DockStyle.Top;
            this.wbContratoCancelado.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wbContratoCancelado.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.wbContratoCancelado.Image = ((System.Drawing.Image)(resources.GetObject("wbContratoCancelado.Image")));
            this.wbContratoCancelado.Location = new System.Drawing.Point(3, 3);
            this.wbContratoCancelado.Name = "wbContratoCancelado";
            this.wbContratoCancelado.OptionsButtonVisible = false;
            this.wbContratoCancelado.OptionsText = "";
            this.wbContratoCancelado.Size = new System.Drawing.Size(676, 27);
            this.wbContratoCancelado.TabIndex = 127;
            this.wbContratoCancelado.Text = "<font color=\"#ED1C24\">Contrato Cancelado.</font>";
            this.wbContratoCancelado.Paint += new System.Windows.Forms.PaintEventHandler(this.wbContratoCancelado_Paint);
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(682, 340);
            this.tabConsulta.TabIndex = 1;
            this.tabConsulta.Text = "Consulta";
            // 
            // gridConsulta
            // 
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Lavender;
            this.gridConsulta.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.gridConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConsulta.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TargetException,
            this.nu_contrato,
            this.tp_contrato,
            this.nm_tipoContrato,
            this.dt_cancelamento,
            this.ds_motivo});
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.Size = new System.Drawing.Size(676, 291);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "nu_contrato";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.Visible = false;
            // 
            // nu_contrato
            // 
            this.nu_contrato.DataPropertyName = "nu_contrato";
            this.nu_contrato.FillWeight = 41.51475F;
            this.nu_contrato.HeaderText = "Número";
            this.nu_contrato.Name = "nu_contrato";
            this.nu_contrato.ReadOnly = true;
            // 
            // tp_contrato
            // 
            this.tp_contrato.DataPropertyName = "tp_contrato";
            this.tp_contrato.HeaderText = "tp_contrato";
            this.tp_contrato.Name = "tp_contrato";
            this.tp_contrato.ReadOnly = true;
            this.tp_contrato.Visible = false;
            // 
            // nm_tipoContrato
            // 
            this.nm_tipoContrato.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.nm_tipoContrato.DataPropertyName = "nm_tipoContrato";
            this.nm_tipoContrato.FillWeight = 218.8597F;
            this.nm_tipoContrato.HeaderText = "Tipo";
            this.nm_tipoContrato.Name = "nm_tipoContrato";
            this.nm_tipoContrato.ReadOnly = true;
            this.nm_tipoContrato.Width = 110;
            // 
            // dt_cancelamento
            // 
            this.dt_cancelamento.DataPropertyName = "dt_cancelamento";
            this.dt_cancelamento.FillWeight = 52.89275F;
            this.dt_cancelamento.HeaderText = "Cancelamento";
            this.dt_cancelamento.Name = "dt_cancelamento";
            this.dt_cancelamento.ReadOnly = true;
            // 
            // ds_motivo
            // 
            this.ds_motivo.DataPropertyName = "ds_motivo";
            this.ds_motivo.FillWeight = 165.7924F;
            this.ds_motivo.HeaderText = "Motivo";
            this.ds_motivo.Name = "ds_motivo";
            this.ds_motivo.ReadOnly = true;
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
            this.panel1.Size = new System.Drawing.Size(676, 43);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(62, 14);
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
            this.btnRetornar.Location = new System.Drawing.Point(533, 7);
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
            this.btnBuscar.Location = new System.Drawing.Point(454, 7);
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
            this.txtBuscar.Location = new System.Drawing.Point(186, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(254, 20);
            this.txtBuscar.TabIndex = 3;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Size = new System.Drawing.Size(105, 26);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(104, 22);
            this.toolStripMenuItem1.Text = "Editar";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // frmCadCancelamentoContrato
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(690, 448);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadCancelamentoContrato";
            this.ShowInTaskbar = false;
            this.Text = "Cancelamento de Contrato";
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
            this.tabControl.ResumeLayout(false);
            this.tabCancelamento.ResumeLayout(false);
            this.tabCancelamento.PerformLayout();
            this.tabPublicacoes.ResumeLayout(false);
            this.tabPublicacoes.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPublicacoes)).EndInit();
            this.tabAnexo.ResumeLayout(false);
            this.grpLicitacao.ResumeLayout(false);
            this.grpLicitacao.PerformLayout();
            this.tabConsulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.contextMenu.ResumeLayout(false);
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
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_contrato;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_contrato;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_tipoContrato;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_cancelamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_motivo;
        private System.Windows.Forms.GroupBox grpLicitacao;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtObjeto;
        private System.Windows.Forms.TextBox txtTipo;
        private _ixvivex.Tauro.Components.MaskMoney mskValorTotal;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.MaskedTextBox mskAno;
        private System.Windows.Forms.Label label4;
        private _ixvivex.Tauro.Components.DataList dlContrato;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabCancelamento;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtMotivo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private _ixvivex.Tauro.Components.MaskDate mskDataCancelamento;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TabPage tabPublicacoes;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtPublicacao;
        private _ixvivex.Tauro.Components.DataList dlVeiculacao;
        private System.Windows.Forms.Label label2;
        private _ixvivex.Tauro.Components.MaskDate mskDataPublicacao;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Button btnCancelarPub;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lblTotalRegistros;
        private System.Windows.Forms.CheckBox chkTodasPublicacoes;
        private _ixvivex.Tauro.Components.FindBox txtPesquisarItemEmpenho;
        private System.Windows.Forms.DataGridView gridPublicacoes;
        private System.Windows.Forms.Button btnRemover;
        private System.Windows.Forms.Button btnAdicionar;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_publicacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_tipoPublicacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_publicacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_publicacao;
        private System.Windows.Forms.TabPage tabAnexo;
        private _ixvivex.Tauro.Components.DocGrid docGrid;
        private _ixvivex.Tauro.Components.MaskMoney mskValorIndenizacao;
        private _ixvivex.Tauro.Components.MaskMoney mskValorMulta;
        private System.Windows.Forms.Label lblValorIndenizacao;
        private System.Windows.Forms.Label lblMulta;
        private _ixvivex.Tauro.Components.MaskDate mskDataValidade;
        private _ixvivex.Tauro.Components.MaskDate mskDataTermo;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblDataTermo;
        private System.Windows.Forms.MaskedTextBox mskAnoCancelamento;
        private System.Windows.Forms.Label lblAnoCancelamento;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.Label label8;
        private DevComponents.DotNetBar.Controls.WarningBox wbContratoCancelado;
    }
}
