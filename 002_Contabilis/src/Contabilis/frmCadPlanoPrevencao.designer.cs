namespace Contabilis
{
    partial class frmCadPlanoPrevencao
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadPlanoPrevencao));
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter10 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter11 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.tabAnaliseRisco = new System.Windows.Forms.TabControl();
            this.tabAnalise = new System.Windows.Forms.TabPage();
            this.label10 = new System.Windows.Forms.Label();
            this.txtDescRisco = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dlSetorAnalise = new _ixvivex.Tauro.Components.DataList();
            this.label1 = new System.Windows.Forms.Label();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblTotalRegistros = new System.Windows.Forms.Label();
            this.chkTodosItens = new System.Windows.Forms.CheckBox();
            this.txtPesquisarItemEmpenho = new _ixvivex.Tauro.Components.FindBox();
            this.gridViewItem = new System.Windows.Forms.DataGridView();
            this.chkItem = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sq_analiseRisco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_setor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_setor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_analise = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnCancelarEdicao = new System.Windows.Forms.Button();
            this.btnRemover = new System.Windows.Forms.Button();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.tabAcao = new System.Windows.Forms.TabPage();
            this.label21 = new System.Windows.Forms.Label();
            this.dlCargo = new _ixvivex.Tauro.Components.DataList();
            this.label9 = new System.Windows.Forms.Label();
            this.dlSetor = new _ixvivex.Tauro.Components.DataList();
            this.label17 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtMaterial = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtAcao = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.mskDtPrevisao = new _ixvivex.Tauro.Components.MaskDate();
            this.label11 = new System.Windows.Forms.Label();
            this.mskDtRealizacao = new _ixvivex.Tauro.Components.MaskDate();
            this.label13 = new System.Windows.Forms.Label();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblTotalRegistrosAtividade = new System.Windows.Forms.Label();
            this.chkTodosItensAtividade = new System.Windows.Forms.CheckBox();
            this.findBox1 = new _ixvivex.Tauro.Components.FindBox();
            this.gridAtividades = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sq_acaoPlanoPrevencao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_seto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_cargo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_acao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_material = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_previsao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_realizacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_seto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_cargo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStripAtividade = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCancelarEdicaoAtividade = new System.Windows.Forms.Button();
            this.btnRemoverAtividade = new System.Windows.Forms.Button();
            this.btnAdicionarAtividade = new System.Windows.Forms.Button();
            this.tabAnotacao = new System.Windows.Forms.TabPage();
            this.txtPreliminar = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tabObjetivo = new System.Windows.Forms.TabPage();
            this.txtObjetivo = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.tabLaudo = new System.Windows.Forms.TabPage();
            this.txtLaudo = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.tabObservacao = new System.Windows.Forms.TabPage();
            this.txtObservacao = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.grbPlanoPrevencao = new System.Windows.Forms.GroupBox();
            this.txtNumPpra = new System.Windows.Forms.TextBox();
            this.lblNumComissao = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.mskInicio = new _ixvivex.Tauro.Components.MaskDate();
            this.label58 = new System.Windows.Forms.Label();
            this.mskTermino = new _ixvivex.Tauro.Components.MaskDate();
            this.label62 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_planoPrevencao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_inicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_termino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_objetivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_observacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_laudoTecnico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_preliminar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.bgwActivate = new System.ComponentModel.BackgroundWorker();
            this.toolTipAjuda = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipInfoUTC = new System.Windows.Forms.ToolTip(this.components);
            this.miniToolStrip = new System.Windows.Forms.ToolStrip();
            this.btnEmpenhoCopia = new System.Windows.Forms.ToolStripButton();
            this.tsMovimentacao = new System.Windows.Forms.ToolStrip();
            this.taskManagerPrograma = new _ixvivex.Tauro.Components.TaskManager(this.components);
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.tabAnaliseRisco.SuspendLayout();
            this.tabAnalise.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItem)).BeginInit();
            this.tabAcao.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAtividades)).BeginInit();
            this.contextMenuStripAtividade.SuspendLayout();
            this.tabAnotacao.SuspendLayout();
            this.tabObjetivo.SuspendLayout();
            this.tabLaudo.SuspendLayout();
            this.tabObservacao.SuspendLayout();
            this.grbPlanoPrevencao.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panel1.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.tsMovimentacao.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(704, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(364, 1);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(339, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Programa de Prevenção de Risco Ambiental";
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
            this.toolStrip.Size = new System.Drawing.Size(704, 25);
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
            this.statusStrip.BackColor = System.Drawing.SystemColors.Control;
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 433);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(704, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(622, 19);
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
            this.paginas.Size = new System.Drawing.Size(704, 378);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.tabAnaliseRisco);
            this.tabCadastro.Controls.Add(this.grbPlanoPrevencao);
            this.tabCadastro.Controls.Add(this.label12);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(696, 349);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // tabAnaliseRisco
            // 
            this.tabAnaliseRisco.Controls.Add(this.tabAnalise);
            this.tabAnaliseRisco.Controls.Add(this.tabAcao);
            this.tabAnaliseRisco.Controls.Add(this.tabAnotacao);
            this.tabAnaliseRisco.Controls.Add(this.tabObjetivo);
            this.tabAnaliseRisco.Controls.Add(this.tabLaudo);
            this.tabAnaliseRisco.Controls.Add(this.tabObservacao);
            this.tabAnaliseRisco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabAnaliseRisco.Location = new System.Drawing.Point(3, 82);
            this.tabAnaliseRisco.Name = "tabAnaliseRisco";
            this.tabAnaliseRisco.SelectedIndex = 0;
            this.tabAnaliseRisco.Size = new System.Drawing.Size(690, 264);
            this.tabAnaliseRisco.TabIndex = 3;
            // 
            // tabAnalise
            // 
            this.tabAnalise.BackColor = System.Drawing.Color.White;
            this.tabAnalise.Controls.Add(this.label10);
            this.tabAnalise.Controls.Add(this.txtDescRisco);
            this.tabAnalise.Controls.Add(this.label2);
            this.tabAnalise.Controls.Add(this.dlSetorAnalise);
            this.tabAnalise.Controls.Add(this.label1);
            this.tabAnalise.Controls.Add(this.panelEx3);
            this.tabAnalise.Controls.Add(this.btnCancelarEdicao);
            this.tabAnalise.Controls.Add(this.btnRemover);
            this.tabAnalise.Controls.Add(this.btnAdicionar);
            this.tabAnalise.Location = new System.Drawing.Point(4, 22);
            this.tabAnalise.Name = "tabAnalise";
            this.tabAnalise.Size = new System.Drawing.Size(682, 238);
            this.tabAnalise.TabIndex = 6;
            this.tabAnalise.Text = "Análise Risco";
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(576, 33);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(17, 13);
            this.label10.TabIndex = 1086;
            this.label10.Text = "(*)";
            // 
            // txtDescRisco
            // 
            this.txtDescRisco.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescRisco.Location = new System.Drawing.Point(66, 30);
            this.txtDescRisco.MaxLength = 1000;
            this.txtDescRisco.Name = "txtDescRisco";
            this.txtDescRisco.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescRisco.Size = new System.Drawing.Size(507, 20);
            this.txtDescRisco.TabIndex = 5;
            this.txtDescRisco.Tag = "Desc. Risco";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(31, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 13);
            this.label2.TabIndex = 1084;
            this.label2.Text = "Setor";
            // 
            // dlSetorAnalise
            // 
            this.dlSetorAnalise.AutoCompleteSearch = false;
            this.dlSetorAnalise.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Right;
            this.dlSetorAnalise.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlSetorAnalise.BackColor = System.Drawing.Color.Transparent;
            this.dlSetorAnalise.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlSetorAnalise.DataKeys")));
            this.dlSetorAnalise.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "sq_setor";
            dataListColumn1.HeaderText = "Código";
            dataListColumn1.Name = "sq_setor";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equals;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Two_Way;
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 15;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "nm_setor";
            dataListColumn2.HeaderText = "Setor";
            dataListColumn2.Name = "nm_setor";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equals;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Two_Way;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 95;
            this.dlSetorAnalise.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2});
            this.dlSetorAnalise.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlSetorAnalise.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlSetorAnalise.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlSetorAnalise.DataListConfig.DataListFormSettings.Title = "Listagem de Setor";
            this.dlSetorAnalise.DataListConfig.DataSourceJSON = null;
            this.dlSetorAnalise.DataListConfig.DataSourceOffline = false;
            this.dlSetorAnalise.DataListConfig.DisplayMember = "nm_setor";
            this.dlSetorAnalise.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter1.DataType = "int";
            storedProcedureParameter1.Name = "@sq_setor";
            storedProcedureParameter1.Value = null;
            storedProcedureParameter1.ValueByFrmPrincipal = null;
            storedProcedureParameter1.ValueByGlobalVariable = null;
            storedProcedureParameter1.ValueBySourceControl = null;
            storedProcedureParameter2.DataType = "varchar";
            storedProcedureParameter2.Name = "@busca";
            storedProcedureParameter2.Value = null;
            storedProcedureParameter2.ValueByFrmPrincipal = null;
            storedProcedureParameter2.ValueByGlobalVariable = null;
            storedProcedureParameter2.ValueBySourceControl = null;
            storedProcedureParameter3.DataType = "varchar";
            storedProcedureParameter3.Name = "@nu_cnpj";
            storedProcedureParameter3.Value = "11222333000181";
            storedProcedureParameter3.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            this.dlSetorAnalise.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3});
            this.dlSetorAnalise.DataListConfig.StoredProcedure = "pc_Setor";
            this.dlSetorAnalise.DataListConfig.ValueMember = "sq_setor";
            this.dlSetorAnalise.DataListConfig.Viewer = null;
            this.dlSetorAnalise.DataSource = null;
            this.dlSetorAnalise.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Text;
            this.dlSetorAnalise.Location = new System.Drawing.Point(66, 6);
            this.dlSetorAnalise.LockSize = true;
            this.dlSetorAnalise.MaxLength = 6;
            this.dlSetorAnalise.MinLengthSearch = 0;
            this.dlSetorAnalise.Name = "dlSetorAnalise";
            this.dlSetorAnalise.Offline = false;
            this.dlSetorAnalise.ReadOnlyAll = false;
            this.dlSetorAnalise.ReadOnlyValue = false;
            this.dlSetorAnalise.Required = false;
            this.dlSetorAnalise.RequiredText = "Setor";
            this.dlSetorAnalise.SelectedText = "";
            this.dlSetorAnalise.SelectedValue = "";
            this.dlSetorAnalise.Size = new System.Drawing.Size(529, 20);
            this.dlSetorAnalise.TabIndex = 4;
            this.dlSetorAnalise.WidthValue = 81;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(-1, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 404;
            this.label1.Text = "Desc. Risco";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelEx3
            // 
            this.panelEx3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.panel5);
            this.panelEx3.Controls.Add(this.chkTodosItens);
            this.panelEx3.Controls.Add(this.txtPesquisarItemEmpenho);
            this.panelEx3.Controls.Add(this.gridViewItem);
            this.panelEx3.Location = new System.Drawing.Point(0, 56);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(681, 182);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 397;
            // 
            // panel5
            // 
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel5.BackgroundImage")));
            this.panel5.Controls.Add(this.lblTotalRegistros);
            this.panel5.Location = new System.Drawing.Point(1, 156);
            this.panel5.Margin = new System.Windows.Forms.Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(679, 25);
            this.panel5.TabIndex = 398;
            // 
            // lblTotalRegistros
            // 
            this.lblTotalRegistros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalRegistros.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalRegistros.Location = new System.Drawing.Point(373, 6);
            this.lblTotalRegistros.Name = "lblTotalRegistros";
            this.lblTotalRegistros.Size = new System.Drawing.Size(304, 16);
            this.lblTotalRegistros.TabIndex = 3;
            this.lblTotalRegistros.Text = "Registros: 0";
            this.lblTotalRegistros.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkTodosItens
            // 
            this.chkTodosItens.AutoSize = true;
            this.chkTodosItens.Location = new System.Drawing.Point(6, 31);
            this.chkTodosItens.Name = "chkTodosItens";
            this.chkTodosItens.Size = new System.Drawing.Size(15, 14);
            this.chkTodosItens.TabIndex = 14;
            this.chkTodosItens.UseVisualStyleBackColor = true;
            this.chkTodosItens.CheckedChanged += new System.EventHandler(this.chkTodosItens_CheckedChanged);
            // 
            // txtPesquisarItemEmpenho
            // 
            this.txtPesquisarItemEmpenho.AllowGridViewDoubleClickOnEnter = false;
            this.txtPesquisarItemEmpenho.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPesquisarItemEmpenho.BackColor = System.Drawing.Color.Transparent;
            this.txtPesquisarItemEmpenho.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.txtPesquisarItemEmpenho.ExceptionColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("txtPesquisarItemEmpenho.ExceptionColumns")));
            this.txtPesquisarItemEmpenho.FontTextBox = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPesquisarItemEmpenho.GridViewSource = this.gridViewItem;
            this.txtPesquisarItemEmpenho.InvisibleColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("txtPesquisarItemEmpenho.InvisibleColumns")));
            this.txtPesquisarItemEmpenho.Location = new System.Drawing.Point(411, 3);
            this.txtPesquisarItemEmpenho.Margin = new System.Windows.Forms.Padding(2);
            this.txtPesquisarItemEmpenho.Name = "txtPesquisarItemEmpenho";
            this.txtPesquisarItemEmpenho.Size = new System.Drawing.Size(268, 20);
            this.txtPesquisarItemEmpenho.SuperGridViewSource = null;
            this.txtPesquisarItemEmpenho.TabIndex = 13;
            this.txtPesquisarItemEmpenho.WorkFilterCellsGrid = false;
            // 
            // gridViewItem
            // 
            this.gridViewItem.AllowUserToAddRows = false;
            this.gridViewItem.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Lavender;
            this.gridViewItem.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.gridViewItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridViewItem.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridViewItem.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridViewItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gridViewItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkItem,
            this.sq_analiseRisco,
            this.sq_setor,
            this.nm_setor,
            this.ds_analise});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridViewItem.DefaultCellStyle = dataGridViewCellStyle4;
            this.gridViewItem.Location = new System.Drawing.Point(0, 25);
            this.gridViewItem.Name = "gridViewItem";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridViewItem.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.gridViewItem.RowHeadersVisible = false;
            this.gridViewItem.ShowCellErrors = false;
            this.gridViewItem.Size = new System.Drawing.Size(681, 134);
            this.gridViewItem.TabIndex = 15;
            this.gridViewItem.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewItem_CellMouseClick);
            this.gridViewItem.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewItem_CellMouseDown);
            this.gridViewItem.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gridViewItem_DataBindingComplete);
            // 
            // chkItem
            // 
            this.chkItem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.chkItem.FillWeight = 37.55769F;
            this.chkItem.HeaderText = " ";
            this.chkItem.Name = "chkItem";
            this.chkItem.Width = 25;
            // 
            // sq_analiseRisco
            // 
            this.sq_analiseRisco.DataPropertyName = "sq_analiseRisco";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.NullValue = null;
            this.sq_analiseRisco.DefaultCellStyle = dataGridViewCellStyle6;
            this.sq_analiseRisco.FillWeight = 48.94713F;
            this.sq_analiseRisco.HeaderText = "Código";
            this.sq_analiseRisco.Name = "sq_analiseRisco";
            this.sq_analiseRisco.ReadOnly = true;
            this.sq_analiseRisco.Visible = false;
            // 
            // sq_setor
            // 
            this.sq_setor.DataPropertyName = "sq_setor";
            this.sq_setor.FillWeight = 73.80161F;
            this.sq_setor.HeaderText = "Cód. Setor";
            this.sq_setor.Name = "sq_setor";
            this.sq_setor.ReadOnly = true;
            this.sq_setor.Visible = false;
            // 
            // nm_setor
            // 
            this.nm_setor.DataPropertyName = "nm_setor";
            this.nm_setor.FillWeight = 130.899F;
            this.nm_setor.HeaderText = "Setor";
            this.nm_setor.Name = "nm_setor";
            this.nm_setor.ReadOnly = true;
            // 
            // ds_analise
            // 
            this.ds_analise.DataPropertyName = "ds_analise";
            this.ds_analise.FillWeight = 127.8899F;
            this.ds_analise.HeaderText = "Análise de Risco";
            this.ds_analise.Name = "ds_analise";
            this.ds_analise.ReadOnly = true;
            // 
            // btnCancelarEdicao
            // 
            this.btnCancelarEdicao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelarEdicao.Location = new System.Drawing.Point(614, 6);
            this.btnCancelarEdicao.Name = "btnCancelarEdicao";
            this.btnCancelarEdicao.Size = new System.Drawing.Size(63, 23);
            this.btnCancelarEdicao.TabIndex = 8;
            this.btnCancelarEdicao.Text = "Cancelar";
            this.btnCancelarEdicao.UseVisualStyleBackColor = true;
            this.btnCancelarEdicao.Visible = false;
            this.btnCancelarEdicao.Click += new System.EventHandler(this.btnCancelarEdicao_Click_1);
            // 
            // btnRemover
            // 
            this.btnRemover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemover.Image = global::Contabilis.Properties.Resources.btnRemoverPeq;
            this.btnRemover.Location = new System.Drawing.Point(647, 29);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(30, 25);
            this.btnRemover.TabIndex = 7;
            this.btnRemover.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRemover.UseVisualStyleBackColor = true;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdicionar.Image = global::Contabilis.Properties.Resources.btnAdicionarPeq;
            this.btnAdicionar.Location = new System.Drawing.Point(614, 29);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(30, 25);
            this.btnAdicionar.TabIndex = 6;
            this.btnAdicionar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdicionar.UseVisualStyleBackColor = true;
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click_1);
            // 
            // tabAcao
            // 
            this.tabAcao.Controls.Add(this.label21);
            this.tabAcao.Controls.Add(this.dlCargo);
            this.tabAcao.Controls.Add(this.label9);
            this.tabAcao.Controls.Add(this.dlSetor);
            this.tabAcao.Controls.Add(this.label17);
            this.tabAcao.Controls.Add(this.label15);
            this.tabAcao.Controls.Add(this.txtMaterial);
            this.tabAcao.Controls.Add(this.label16);
            this.tabAcao.Controls.Add(this.label5);
            this.tabAcao.Controls.Add(this.txtAcao);
            this.tabAcao.Controls.Add(this.label14);
            this.tabAcao.Controls.Add(this.mskDtPrevisao);
            this.tabAcao.Controls.Add(this.label11);
            this.tabAcao.Controls.Add(this.mskDtRealizacao);
            this.tabAcao.Controls.Add(this.label13);
            this.tabAcao.Controls.Add(this.panelEx1);
            this.tabAcao.Controls.Add(this.btnCancelarEdicaoAtividade);
            this.tabAcao.Controls.Add(this.btnRemoverAtividade);
            this.tabAcao.Controls.Add(this.btnAdicionarAtividade);
            this.tabAcao.Location = new System.Drawing.Point(4, 22);
            this.tabAcao.Name = "tabAcao";
            this.tabAcao.Padding = new System.Windows.Forms.Padding(3);
            this.tabAcao.Size = new System.Drawing.Size(682, 238);
            this.tabAcao.TabIndex = 7;
            this.tabAcao.Text = "Ações";
            this.tabAcao.UseVisualStyleBackColor = true;
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(361, 12);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(35, 13);
            this.label21.TabIndex = 1111;
            this.label21.Text = "Cargo";
            // 
            // dlCargo
            // 
            this.dlCargo.AutoCompleteSearch = false;
            this.dlCargo.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Right;
            this.dlCargo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dlCargo.BackColor = System.Drawing.Color.Transparent;
            this.dlCargo.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlCargo.DataKeys")));
            this.dlCargo.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "cd_cargo";
            dataListColumn3.HeaderText = "Código";
            dataListColumn3.Name = "cd_cargo";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equals;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = null;
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Two_Way;
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 15;
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "nm_cargo";
            dataListColumn4.HeaderText = "Nome";
            dataListColumn4.Name = "nm_cargo";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equals;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = null;
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Two_Way;
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 95;
            this.dlCargo.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn3,
            dataListColumn4});
            this.dlCargo.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlCargo.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlCargo.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlCargo.DataListConfig.DataListFormSettings.Title = "Listagem de Cargo";
            this.dlCargo.DataListConfig.DataSourceJSON = null;
            this.dlCargo.DataListConfig.DataSourceOffline = false;
            this.dlCargo.DataListConfig.DisplayMember = "nm_cargo";
            this.dlCargo.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns1")));
            storedProcedureParameter4.DataType = "varchar";
            storedProcedureParameter4.Name = "@busca";
            storedProcedureParameter4.Value = null;
            storedProcedureParameter4.ValueByFrmPrincipal = null;
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = null;
            storedProcedureParameter5.DataType = "varchar";
            storedProcedureParameter5.Name = "@sg_uf";
            storedProcedureParameter5.Value = null;
            storedProcedureParameter5.ValueByFrmPrincipal = null;
            storedProcedureParameter5.ValueByGlobalVariable = null;
            storedProcedureParameter5.ValueBySourceControl = null;
            storedProcedureParameter6.DataType = "varchar";
            storedProcedureParameter6.Name = "@nu_cnpj";
            storedProcedureParameter6.Value = "11222333000181";
            storedProcedureParameter6.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter6.ValueByGlobalVariable = null;
            storedProcedureParameter6.ValueBySourceControl = null;
            storedProcedureParameter7.DataType = "varchar";
            storedProcedureParameter7.Name = "@cd_cargo";
            storedProcedureParameter7.Value = null;
            storedProcedureParameter7.ValueByFrmPrincipal = null;
            storedProcedureParameter7.ValueByGlobalVariable = null;
            storedProcedureParameter7.ValueBySourceControl = null;
            storedProcedureParameter8.DataType = "varchar";
            storedProcedureParameter8.Name = "@dt_desativacao";
            storedProcedureParameter8.Value = null;
            storedProcedureParameter8.ValueByFrmPrincipal = null;
            storedProcedureParameter8.ValueByGlobalVariable = null;
            storedProcedureParameter8.ValueBySourceControl = null;
            this.dlCargo.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter4,
            storedProcedureParameter5,
            storedProcedureParameter6,
            storedProcedureParameter7,
            storedProcedureParameter8});
            this.dlCargo.DataListConfig.StoredProcedure = "pc_Cargo";
            this.dlCargo.DataListConfig.ValueMember = "cd_cargo";
            this.dlCargo.DataListConfig.Viewer = null;
            this.dlCargo.DataSource = null;
            this.dlCargo.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Text;
            this.dlCargo.Location = new System.Drawing.Point(398, 9);
            this.dlCargo.LockSize = true;
            this.dlCargo.MaxLength = 6;
            this.dlCargo.MinLengthSearch = 0;
            this.dlCargo.Name = "dlCargo";
            this.dlCargo.Offline = false;
            this.dlCargo.ReadOnlyAll = false;
            this.dlCargo.ReadOnlyValue = false;
            this.dlCargo.Required = false;
            this.dlCargo.RequiredText = "";
            this.dlCargo.SelectedText = "";
            this.dlCargo.SelectedValue = "";
            this.dlCargo.Size = new System.Drawing.Size(279, 20);
            this.dlCargo.TabIndex = 10;
            this.dlCargo.WidthValue = 81;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(30, 12);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(32, 13);
            this.label9.TabIndex = 1109;
            this.label9.Text = "Setor";
            // 
            // dlSetor
            // 
            this.dlSetor.AutoCompleteSearch = false;
            this.dlSetor.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Right;
            this.dlSetor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlSetor.BackColor = System.Drawing.Color.Transparent;
            this.dlSetor.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlSetor.DataKeys")));
            this.dlSetor.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = false;
            dataListColumn5.DataPropertyName = "sq_setor";
            dataListColumn5.HeaderText = "Código";
            dataListColumn5.Name = "sq_setor";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equals;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = null;
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Two_Way;
            dataListColumn5.Visible = true;
            dataListColumn5.Width = 15;
            dataListColumn6.BooleanImage.FalseImage = null;
            dataListColumn6.BooleanImage.TrueImage = null;
            dataListColumn6.DataKey = false;
            dataListColumn6.DataPropertyName = "nm_setor";
            dataListColumn6.HeaderText = "Nome";
            dataListColumn6.Name = "nm_setor";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equals;
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = null;
            dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Two_Way;
            dataListColumn6.Visible = true;
            dataListColumn6.Width = 95;
            this.dlSetor.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn5,
            dataListColumn6});
            this.dlSetor.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlSetor.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlSetor.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlSetor.DataListConfig.DataListFormSettings.Title = "Listagem de Setor";
            this.dlSetor.DataListConfig.DataSourceJSON = null;
            this.dlSetor.DataListConfig.DataSourceOffline = false;
            this.dlSetor.DataListConfig.DisplayMember = "nm_setor";
            this.dlSetor.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns2")));
            storedProcedureParameter9.DataType = "int";
            storedProcedureParameter9.Name = "@sq_setor";
            storedProcedureParameter9.Value = null;
            storedProcedureParameter9.ValueByFrmPrincipal = null;
            storedProcedureParameter9.ValueByGlobalVariable = null;
            storedProcedureParameter9.ValueBySourceControl = null;
            storedProcedureParameter10.DataType = "varchar";
            storedProcedureParameter10.Name = "@busca";
            storedProcedureParameter10.Value = null;
            storedProcedureParameter10.ValueByFrmPrincipal = null;
            storedProcedureParameter10.ValueByGlobalVariable = null;
            storedProcedureParameter10.ValueBySourceControl = null;
            storedProcedureParameter11.DataType = "varchar";
            storedProcedureParameter11.Name = "@nu_cnpj";
            storedProcedureParameter11.Value = "11222333000181";
            storedProcedureParameter11.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter11.ValueByGlobalVariable = null;
            storedProcedureParameter11.ValueBySourceControl = null;
            this.dlSetor.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter9,
            storedProcedureParameter10,
            storedProcedureParameter11});
            this.dlSetor.DataListConfig.StoredProcedure = "pc_Setor";
            this.dlSetor.DataListConfig.ValueMember = "sq_setor";
            this.dlSetor.DataListConfig.Viewer = null;
            this.dlSetor.DataSource = null;
            this.dlSetor.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Text;
            this.dlSetor.Location = new System.Drawing.Point(65, 9);
            this.dlSetor.LockSize = true;
            this.dlSetor.MaxLength = 6;
            this.dlSetor.MinLengthSearch = 0;
            this.dlSetor.Name = "dlSetor";
            this.dlSetor.Offline = false;
            this.dlSetor.ReadOnlyAll = false;
            this.dlSetor.ReadOnlyValue = false;
            this.dlSetor.Required = false;
            this.dlSetor.RequiredText = "";
            this.dlSetor.SelectedText = "";
            this.dlSetor.SelectedValue = "";
            this.dlSetor.Size = new System.Drawing.Size(279, 20);
            this.dlSetor.TabIndex = 9;
            this.dlSetor.WidthValue = 81;
            this.dlSetor.Load += new System.EventHandler(this.dlSetor_Load);
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Navy;
            this.label17.Location = new System.Drawing.Point(586, 37);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(17, 13);
            this.label17.TabIndex = 1107;
            this.label17.Text = "(*)";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(18, 60);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(44, 13);
            this.label15.TabIndex = 1106;
            this.label15.Text = "Material";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMaterial
            // 
            this.txtMaterial.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMaterial.Location = new System.Drawing.Point(65, 57);
            this.txtMaterial.MaxLength = 1000;
            this.txtMaterial.Name = "txtMaterial";
            this.txtMaterial.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMaterial.Size = new System.Drawing.Size(335, 20);
            this.txtMaterial.TabIndex = 13;
            this.txtMaterial.Tag = "Material";
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Navy;
            this.label16.Location = new System.Drawing.Point(403, 60);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(17, 13);
            this.label16.TabIndex = 1105;
            this.label16.Text = "(*)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(30, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 13);
            this.label5.TabIndex = 1103;
            this.label5.Text = "Ação";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAcao
            // 
            this.txtAcao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAcao.Location = new System.Drawing.Point(65, 33);
            this.txtAcao.MaxLength = 200;
            this.txtAcao.Name = "txtAcao";
            this.txtAcao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtAcao.Size = new System.Drawing.Size(335, 20);
            this.txtAcao.TabIndex = 11;
            this.txtAcao.Tag = "Ação";
            this.txtAcao.TextChanged += new System.EventHandler(this.txtAcao_TextChanged);
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Navy;
            this.label14.Location = new System.Drawing.Point(403, 36);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(17, 13);
            this.label14.TabIndex = 1102;
            this.label14.Text = "(*)";
            // 
            // mskDtPrevisao
            // 
            this.mskDtPrevisao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDtPrevisao.BackColor = System.Drawing.Color.Transparent;
            this.mskDtPrevisao.Location = new System.Drawing.Point(491, 33);
            this.mskDtPrevisao.LockedDescription = null;
            this.mskDtPrevisao.Name = "mskDtPrevisao";
            this.mskDtPrevisao.NaoValidarExercicio = false;
            this.mskDtPrevisao.ReadOnly = false;
            this.mskDtPrevisao.Size = new System.Drawing.Size(94, 21);
            this.mskDtPrevisao.TabIndex = 12;
            this.mskDtPrevisao.Tag = "Previsão";
            this.mskDtPrevisao.ValidaFeriado = false;
            this.mskDtPrevisao.ValidaMesOuDiaFechado = true;
            this.mskDtPrevisao.VisibleCalendar = true;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(440, 36);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(48, 13);
            this.label11.TabIndex = 1100;
            this.label11.Text = "Previsão";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskDtRealizacao
            // 
            this.mskDtRealizacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDtRealizacao.BackColor = System.Drawing.Color.Transparent;
            this.mskDtRealizacao.Location = new System.Drawing.Point(491, 57);
            this.mskDtRealizacao.LockedDescription = null;
            this.mskDtRealizacao.Name = "mskDtRealizacao";
            this.mskDtRealizacao.NaoValidarExercicio = false;
            this.mskDtRealizacao.ReadOnly = false;
            this.mskDtRealizacao.Size = new System.Drawing.Size(93, 21);
            this.mskDtRealizacao.TabIndex = 14;
            this.mskDtRealizacao.Tag = "";
            this.mskDtRealizacao.ValidaFeriado = false;
            this.mskDtRealizacao.ValidaMesOuDiaFechado = false;
            this.mskDtRealizacao.VisibleCalendar = true;
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(428, 60);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(60, 13);
            this.label13.TabIndex = 1099;
            this.label13.Text = "Realização";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelEx1
            // 
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.panel2);
            this.panelEx1.Controls.Add(this.chkTodosItensAtividade);
            this.panelEx1.Controls.Add(this.findBox1);
            this.panelEx1.Controls.Add(this.gridAtividades);
            this.panelEx1.Location = new System.Drawing.Point(0, 87);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(681, 151);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1094;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.Controls.Add(this.lblTotalRegistrosAtividade);
            this.panel2.Location = new System.Drawing.Point(1, 125);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(679, 25);
            this.panel2.TabIndex = 398;
            // 
            // lblTotalRegistrosAtividade
            // 
            this.lblTotalRegistrosAtividade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalRegistrosAtividade.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalRegistrosAtividade.Location = new System.Drawing.Point(373, 6);
            this.lblTotalRegistrosAtividade.Name = "lblTotalRegistrosAtividade";
            this.lblTotalRegistrosAtividade.Size = new System.Drawing.Size(304, 16);
            this.lblTotalRegistrosAtividade.TabIndex = 3;
            this.lblTotalRegistrosAtividade.Text = "Registros: 0";
            this.lblTotalRegistrosAtividade.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkTodosItensAtividade
            // 
            this.chkTodosItensAtividade.AutoSize = true;
            this.chkTodosItensAtividade.Location = new System.Drawing.Point(6, 31);
            this.chkTodosItensAtividade.Name = "chkTodosItensAtividade";
            this.chkTodosItensAtividade.Size = new System.Drawing.Size(15, 14);
            this.chkTodosItensAtividade.TabIndex = 14;
            this.chkTodosItensAtividade.UseVisualStyleBackColor = true;
            this.chkTodosItensAtividade.CheckedChanged += new System.EventHandler(this.chkTodosItensAtividade_CheckedChanged);
            // 
            // findBox1
            // 
            this.findBox1.AllowGridViewDoubleClickOnEnter = false;
            this.findBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.findBox1.BackColor = System.Drawing.Color.Transparent;
            this.findBox1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.findBox1.ExceptionColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("findBox1.ExceptionColumns")));
            this.findBox1.FontTextBox = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.findBox1.GridViewSource = this.gridAtividades;
            this.findBox1.InvisibleColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("findBox1.InvisibleColumns")));
            this.findBox1.Location = new System.Drawing.Point(411, 3);
            this.findBox1.Margin = new System.Windows.Forms.Padding(2);
            this.findBox1.Name = "findBox1";
            this.findBox1.Size = new System.Drawing.Size(268, 20);
            this.findBox1.SuperGridViewSource = null;
            this.findBox1.TabIndex = 13;
            this.findBox1.WorkFilterCellsGrid = false;
            // 
            // gridAtividades
            // 
            this.gridAtividades.AllowUserToAddRows = false;
            this.gridAtividades.AllowUserToDeleteRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.Lavender;
            this.gridAtividades.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.gridAtividades.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridAtividades.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridAtividades.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridAtividades.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.gridAtividades.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.sq_acaoPlanoPrevencao,
            this.nm_seto,
            this.nm_cargo,
            this.ds_acao,
            this.ds_material,
            this.dt_previsao,
            this.dt_realizacao,
            this.sq_seto,
            this.cd_cargo});
            this.gridAtividades.ContextMenuStrip = this.contextMenuStripAtividade;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridAtividades.DefaultCellStyle = dataGridViewCellStyle9;
            this.gridAtividades.Location = new System.Drawing.Point(0, 25);
            this.gridAtividades.Name = "gridAtividades";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridAtividades.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.gridAtividades.RowHeadersVisible = false;
            this.gridAtividades.ShowCellErrors = false;
            this.gridAtividades.Size = new System.Drawing.Size(681, 103);
            this.gridAtividades.TabIndex = 15;
            this.gridAtividades.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewItemAtividade_CellMouseClick);
            this.gridAtividades.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewItemAtividade_CellMouseDown);
            this.gridAtividades.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gridViewItemAtividade_DataBindingComplete);
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewCheckBoxColumn1.FillWeight = 37.55769F;
            this.dataGridViewCheckBoxColumn1.HeaderText = " ";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.Width = 25;
            // 
            // sq_acaoPlanoPrevencao
            // 
            this.sq_acaoPlanoPrevencao.DataPropertyName = "sq_acaoPlanoPrevencao";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.NullValue = null;
            this.sq_acaoPlanoPrevencao.DefaultCellStyle = dataGridViewCellStyle11;
            this.sq_acaoPlanoPrevencao.FillWeight = 26.41022F;
            this.sq_acaoPlanoPrevencao.HeaderText = "Código";
            this.sq_acaoPlanoPrevencao.Name = "sq_acaoPlanoPrevencao";
            this.sq_acaoPlanoPrevencao.ReadOnly = true;
            this.sq_acaoPlanoPrevencao.Visible = false;
            // 
            // nm_seto
            // 
            this.nm_seto.DataPropertyName = "nm_setor";
            this.nm_seto.FillWeight = 109.9716F;
            this.nm_seto.HeaderText = "Setor";
            this.nm_seto.Name = "nm_seto";
            this.nm_seto.ReadOnly = true;
            // 
            // nm_cargo
            // 
            this.nm_cargo.DataPropertyName = "nm_cargo";
            this.nm_cargo.FillWeight = 100.6796F;
            this.nm_cargo.HeaderText = "Cargo";
            this.nm_cargo.Name = "nm_cargo";
            this.nm_cargo.ReadOnly = true;
            // 
            // ds_acao
            // 
            this.ds_acao.DataPropertyName = "ds_acao";
            this.ds_acao.FillWeight = 98.02157F;
            this.ds_acao.HeaderText = "Ação";
            this.ds_acao.Name = "ds_acao";
            this.ds_acao.ReadOnly = true;
            // 
            // ds_material
            // 
            this.ds_material.DataPropertyName = "ds_material";
            this.ds_material.FillWeight = 94.22159F;
            this.ds_material.HeaderText = "Material";
            this.ds_material.Name = "ds_material";
            this.ds_material.ReadOnly = true;
            // 
            // dt_previsao
            // 
            this.dt_previsao.DataPropertyName = "dt_previsao";
            dataGridViewCellStyle12.Format = "d";
            this.dt_previsao.DefaultCellStyle = dataGridViewCellStyle12;
            this.dt_previsao.FillWeight = 54.52671F;
            this.dt_previsao.HeaderText = "Criação";
            this.dt_previsao.Name = "dt_previsao";
            this.dt_previsao.ReadOnly = true;
            // 
            // dt_realizacao
            // 
            this.dt_realizacao.DataPropertyName = "dt_realizacao";
            dataGridViewCellStyle13.Format = "d";
            this.dt_realizacao.DefaultCellStyle = dataGridViewCellStyle13;
            this.dt_realizacao.FillWeight = 50.16876F;
            this.dt_realizacao.HeaderText = "Realização";
            this.dt_realizacao.Name = "dt_realizacao";
            this.dt_realizacao.ReadOnly = true;
            // 
            // sq_seto
            // 
            this.sq_seto.DataPropertyName = "sq_setor";
            this.sq_seto.HeaderText = "sq_setor";
            this.sq_seto.Name = "sq_seto";
            this.sq_seto.ReadOnly = true;
            this.sq_seto.Visible = false;
            // 
            // cd_cargo
            // 
            this.cd_cargo.DataPropertyName = "cd_cargo";
            this.cd_cargo.HeaderText = "cd_cargo";
            this.cd_cargo.Name = "cd_cargo";
            this.cd_cargo.ReadOnly = true;
            this.cd_cargo.Visible = false;
            // 
            // contextMenuStripAtividade
            // 
            this.contextMenuStripAtividade.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.contextMenuStripAtividade.Name = "contextMenuStrip";
            this.contextMenuStripAtividade.Size = new System.Drawing.Size(105, 26);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(104, 22);
            this.toolStripMenuItem1.Text = "Editar";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItemEditarAtividade_Click);
            // 
            // btnCancelarEdicaoAtividade
            // 
            this.btnCancelarEdicaoAtividade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelarEdicaoAtividade.Location = new System.Drawing.Point(614, 31);
            this.btnCancelarEdicaoAtividade.Name = "btnCancelarEdicaoAtividade";
            this.btnCancelarEdicaoAtividade.Size = new System.Drawing.Size(63, 23);
            this.btnCancelarEdicaoAtividade.TabIndex = 17;
            this.btnCancelarEdicaoAtividade.Text = "Cancelar";
            this.btnCancelarEdicaoAtividade.UseVisualStyleBackColor = true;
            this.btnCancelarEdicaoAtividade.Visible = false;
            this.btnCancelarEdicaoAtividade.Click += new System.EventHandler(this.btnCancelarEdicaoAtividade_Click);
            // 
            // btnRemoverAtividade
            // 
            this.btnRemoverAtividade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoverAtividade.Image = global::Contabilis.Properties.Resources.btnRemoverPeq;
            this.btnRemoverAtividade.Location = new System.Drawing.Point(647, 54);
            this.btnRemoverAtividade.Name = "btnRemoverAtividade";
            this.btnRemoverAtividade.Size = new System.Drawing.Size(30, 25);
            this.btnRemoverAtividade.TabIndex = 16;
            this.btnRemoverAtividade.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRemoverAtividade.UseVisualStyleBackColor = true;
            this.btnRemoverAtividade.Click += new System.EventHandler(this.btnRemoverAtividade_Click);
            // 
            // btnAdicionarAtividade
            // 
            this.btnAdicionarAtividade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdicionarAtividade.Image = global::Contabilis.Properties.Resources.btnAdicionarPeq;
            this.btnAdicionarAtividade.Location = new System.Drawing.Point(614, 54);
            this.btnAdicionarAtividade.Name = "btnAdicionarAtividade";
            this.btnAdicionarAtividade.Size = new System.Drawing.Size(30, 25);
            this.btnAdicionarAtividade.TabIndex = 15;
            this.btnAdicionarAtividade.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdicionarAtividade.UseVisualStyleBackColor = true;
            this.btnAdicionarAtividade.Click += new System.EventHandler(this.btnAdicionarAtividade_Click);
            // 
            // tabAnotacao
            // 
            this.tabAnotacao.BackColor = System.Drawing.Color.White;
            this.tabAnotacao.Controls.Add(this.txtPreliminar);
            this.tabAnotacao.Controls.Add(this.label8);
            this.tabAnotacao.Location = new System.Drawing.Point(4, 22);
            this.tabAnotacao.Name = "tabAnotacao";
            this.tabAnotacao.Padding = new System.Windows.Forms.Padding(3);
            this.tabAnotacao.Size = new System.Drawing.Size(682, 238);
            this.tabAnotacao.TabIndex = 4;
            this.tabAnotacao.Text = "Preliminar";
            // 
            // txtPreliminar
            // 
            this.txtPreliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPreliminar.Location = new System.Drawing.Point(67, 11);
            this.txtPreliminar.MaxLength = 1000;
            this.txtPreliminar.Multiline = true;
            this.txtPreliminar.Name = "txtPreliminar";
            this.txtPreliminar.Size = new System.Drawing.Size(578, 216);
            this.txtPreliminar.TabIndex = 1075;
            this.txtPreliminar.Tag = "";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(13, 14);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(52, 13);
            this.label8.TabIndex = 1074;
            this.label8.Text = "Preliminar";
            // 
            // tabObjetivo
            // 
            this.tabObjetivo.Controls.Add(this.txtObjetivo);
            this.tabObjetivo.Controls.Add(this.label18);
            this.tabObjetivo.Location = new System.Drawing.Point(4, 22);
            this.tabObjetivo.Name = "tabObjetivo";
            this.tabObjetivo.Padding = new System.Windows.Forms.Padding(3);
            this.tabObjetivo.Size = new System.Drawing.Size(682, 238);
            this.tabObjetivo.TabIndex = 8;
            this.tabObjetivo.Text = "Objetivo";
            this.tabObjetivo.UseVisualStyleBackColor = true;
            // 
            // txtObjetivo
            // 
            this.txtObjetivo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObjetivo.Location = new System.Drawing.Point(67, 11);
            this.txtObjetivo.MaxLength = 1000;
            this.txtObjetivo.Multiline = true;
            this.txtObjetivo.Name = "txtObjetivo";
            this.txtObjetivo.Size = new System.Drawing.Size(578, 216);
            this.txtObjetivo.TabIndex = 1077;
            this.txtObjetivo.Tag = "";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(19, 14);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(46, 13);
            this.label18.TabIndex = 1076;
            this.label18.Text = "Objetivo";
            this.label18.Click += new System.EventHandler(this.label18_Click);
            // 
            // tabLaudo
            // 
            this.tabLaudo.Controls.Add(this.txtLaudo);
            this.tabLaudo.Controls.Add(this.label19);
            this.tabLaudo.Location = new System.Drawing.Point(4, 22);
            this.tabLaudo.Name = "tabLaudo";
            this.tabLaudo.Padding = new System.Windows.Forms.Padding(3);
            this.tabLaudo.Size = new System.Drawing.Size(682, 238);
            this.tabLaudo.TabIndex = 9;
            this.tabLaudo.Text = "Laudo Técnico";
            this.tabLaudo.UseVisualStyleBackColor = true;
            // 
            // txtLaudo
            // 
            this.txtLaudo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLaudo.Location = new System.Drawing.Point(67, 11);
            this.txtLaudo.MaxLength = 1000;
            this.txtLaudo.Multiline = true;
            this.txtLaudo.Name = "txtLaudo";
            this.txtLaudo.Size = new System.Drawing.Size(578, 216);
            this.txtLaudo.TabIndex = 1077;
            this.txtLaudo.Tag = "";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(28, 14);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(37, 13);
            this.label19.TabIndex = 1076;
            this.label19.Text = "Laudo";
            // 
            // tabObservacao
            // 
            this.tabObservacao.Controls.Add(this.txtObservacao);
            this.tabObservacao.Controls.Add(this.label20);
            this.tabObservacao.Location = new System.Drawing.Point(4, 22);
            this.tabObservacao.Name = "tabObservacao";
            this.tabObservacao.Padding = new System.Windows.Forms.Padding(3);
            this.tabObservacao.Size = new System.Drawing.Size(682, 238);
            this.tabObservacao.TabIndex = 10;
            this.tabObservacao.Text = "Observação";
            this.tabObservacao.UseVisualStyleBackColor = true;
            // 
            // txtObservacao
            // 
            this.txtObservacao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObservacao.Location = new System.Drawing.Point(67, 11);
            this.txtObservacao.MaxLength = 1000;
            this.txtObservacao.Multiline = true;
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.Size = new System.Drawing.Size(578, 216);
            this.txtObservacao.TabIndex = 1077;
            this.txtObservacao.Tag = "";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(0, 14);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 13);
            this.label20.TabIndex = 1076;
            this.label20.Text = "Observação";
            // 
            // grbPlanoPrevencao
            // 
            this.grbPlanoPrevencao.Controls.Add(this.txtNumPpra);
            this.grbPlanoPrevencao.Controls.Add(this.lblNumComissao);
            this.grbPlanoPrevencao.Controls.Add(this.label3);
            this.grbPlanoPrevencao.Controls.Add(this.label4);
            this.grbPlanoPrevencao.Controls.Add(this.mskInicio);
            this.grbPlanoPrevencao.Controls.Add(this.label58);
            this.grbPlanoPrevencao.Controls.Add(this.mskTermino);
            this.grbPlanoPrevencao.Controls.Add(this.label62);
            this.grbPlanoPrevencao.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbPlanoPrevencao.Location = new System.Drawing.Point(3, 3);
            this.grbPlanoPrevencao.Name = "grbPlanoPrevencao";
            this.grbPlanoPrevencao.Size = new System.Drawing.Size(690, 79);
            this.grbPlanoPrevencao.TabIndex = 1061;
            this.grbPlanoPrevencao.TabStop = false;
            // 
            // txtNumPpra
            // 
            this.txtNumPpra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumPpra.Location = new System.Drawing.Point(563, 19);
            this.txtNumPpra.MaxLength = 5;
            this.txtNumPpra.Name = "txtNumPpra";
            this.txtNumPpra.ReadOnly = true;
            this.txtNumPpra.Size = new System.Drawing.Size(94, 20);
            this.txtNumPpra.TabIndex = 1;
            this.txtNumPpra.Tag = "";
            this.txtNumPpra.Visible = false;
            // 
            // lblNumComissao
            // 
            this.lblNumComissao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNumComissao.AutoSize = true;
            this.lblNumComissao.Location = new System.Drawing.Point(509, 22);
            this.lblNumComissao.Name = "lblNumComissao";
            this.lblNumComissao.Size = new System.Drawing.Size(51, 13);
            this.lblNumComissao.TabIndex = 1138;
            this.lblNumComissao.Text = "PPRA Nº";
            this.lblNumComissao.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(167, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 13);
            this.label3.TabIndex = 1078;
            this.label3.Text = "(*)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(167, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 13);
            this.label4.TabIndex = 1077;
            this.label4.Text = "(*)";
            // 
            // mskInicio
            // 
            this.mskInicio.BackColor = System.Drawing.Color.Transparent;
            this.mskInicio.Location = new System.Drawing.Point(70, 19);
            this.mskInicio.LockedDescription = null;
            this.mskInicio.Name = "mskInicio";
            this.mskInicio.NaoValidarExercicio = false;
            this.mskInicio.ReadOnly = false;
            this.mskInicio.Size = new System.Drawing.Size(94, 21);
            this.mskInicio.TabIndex = 0;
            this.mskInicio.Tag = "Início";
            this.mskInicio.ValidaFeriado = false;
            this.mskInicio.ValidaMesOuDiaFechado = true;
            this.mskInicio.VisibleCalendar = true;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(34, 22);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(34, 13);
            this.label58.TabIndex = 1076;
            this.label58.Text = "Início";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskTermino
            // 
            this.mskTermino.BackColor = System.Drawing.Color.Transparent;
            this.mskTermino.Location = new System.Drawing.Point(70, 46);
            this.mskTermino.LockedDescription = null;
            this.mskTermino.Name = "mskTermino";
            this.mskTermino.NaoValidarExercicio = false;
            this.mskTermino.ReadOnly = false;
            this.mskTermino.Size = new System.Drawing.Size(93, 21);
            this.mskTermino.TabIndex = 2;
            this.mskTermino.Tag = "Término";
            this.mskTermino.ValidaFeriado = false;
            this.mskTermino.ValidaMesOuDiaFechado = false;
            this.mskTermino.VisibleCalendar = true;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(23, 49);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(45, 13);
            this.label62.TabIndex = 1075;
            this.label62.Text = "Término";
            this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(554, 333);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(139, 13);
            this.label12.TabIndex = 1005;
            this.label12.Text = "(*) Para campos obrigatórios";
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(696, 349);
            this.tabConsulta.TabIndex = 1;
            this.tabConsulta.Text = "Consulta";
            // 
            // gridConsulta
            // 
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.Lavender;
            this.gridConsulta.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle14;
            this.gridConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConsulta.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridConsulta.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TargetException,
            this.sq_planoPrevencao,
            this.dt_inicio,
            this.dt_termino,
            this.ds_objetivo,
            this.ds_observacao,
            this.ds_laudoTecnico,
            this.ds_preliminar});
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridConsulta.DefaultCellStyle = dataGridViewCellStyle16;
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridConsulta.RowHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.gridConsulta.Size = new System.Drawing.Size(690, 300);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "sq_planoPrevencao";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.Visible = false;
            // 
            // sq_planoPrevencao
            // 
            this.sq_planoPrevencao.DataPropertyName = "sq_planoPrevencao";
            this.sq_planoPrevencao.FillWeight = 191.1373F;
            this.sq_planoPrevencao.HeaderText = "Código";
            this.sq_planoPrevencao.Name = "sq_planoPrevencao";
            this.sq_planoPrevencao.ReadOnly = true;
            // 
            // dt_inicio
            // 
            this.dt_inicio.DataPropertyName = "dt_inicio";
            dataGridViewCellStyle18.Format = "d";
            this.dt_inicio.DefaultCellStyle = dataGridViewCellStyle18;
            this.dt_inicio.FillWeight = 55.56318F;
            this.dt_inicio.HeaderText = "Início";
            this.dt_inicio.Name = "dt_inicio";
            this.dt_inicio.ReadOnly = true;
            // 
            // dt_termino
            // 
            this.dt_termino.DataPropertyName = "dt_termino";
            dataGridViewCellStyle19.Format = "d";
            this.dt_termino.DefaultCellStyle = dataGridViewCellStyle19;
            this.dt_termino.FillWeight = 53.29949F;
            this.dt_termino.HeaderText = "Término";
            this.dt_termino.Name = "dt_termino";
            this.dt_termino.ReadOnly = true;
            // 
            // ds_objetivo
            // 
            this.ds_objetivo.DataPropertyName = "ds_objetivo";
            this.ds_objetivo.HeaderText = "ds_objetivo";
            this.ds_objetivo.Name = "ds_objetivo";
            this.ds_objetivo.ReadOnly = true;
            this.ds_objetivo.Visible = false;
            // 
            // ds_observacao
            // 
            this.ds_observacao.DataPropertyName = "ds_observacao";
            this.ds_observacao.HeaderText = "ds_observacao";
            this.ds_observacao.Name = "ds_observacao";
            this.ds_observacao.ReadOnly = true;
            this.ds_observacao.Visible = false;
            // 
            // ds_laudoTecnico
            // 
            this.ds_laudoTecnico.DataPropertyName = "ds_laudoTecnico";
            this.ds_laudoTecnico.HeaderText = "ds_laudoTecnico";
            this.ds_laudoTecnico.Name = "ds_laudoTecnico";
            this.ds_laudoTecnico.ReadOnly = true;
            this.ds_laudoTecnico.Visible = false;
            // 
            // ds_preliminar
            // 
            this.ds_preliminar.DataPropertyName = "ds_preliminar";
            this.ds_preliminar.HeaderText = "ds_preliminar";
            this.ds_preliminar.Name = "ds_preliminar";
            this.ds_preliminar.ReadOnly = true;
            this.ds_preliminar.Visible = false;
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
            this.panel1.Size = new System.Drawing.Size(690, 43);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(86, 14);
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
            this.btnRetornar.Location = new System.Drawing.Point(535, 7);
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
            this.btnBuscar.Location = new System.Drawing.Point(456, 7);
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
            this.txtBuscar.Location = new System.Drawing.Point(202, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(248, 20);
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
            // taskManagerPrograma
            // 
            this.taskManagerPrograma.ShowProgressBox = false;
            this.taskManagerPrograma.Tittle = null;
            // 
            // frmCadPlanoPrevencao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(704, 457);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadPlanoPrevencao";
            this.ShowInTaskbar = false;
            this.Tag = "Close";
            this.Text = "Programa de Prevenção de Risco Ambiental";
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
            this.tabAnaliseRisco.ResumeLayout(false);
            this.tabAnalise.ResumeLayout(false);
            this.tabAnalise.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItem)).EndInit();
            this.tabAcao.ResumeLayout(false);
            this.tabAcao.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAtividades)).EndInit();
            this.contextMenuStripAtividade.ResumeLayout(false);
            this.tabAnotacao.ResumeLayout(false);
            this.tabAnotacao.PerformLayout();
            this.tabObjetivo.ResumeLayout(false);
            this.tabObjetivo.PerformLayout();
            this.tabLaudo.ResumeLayout(false);
            this.tabLaudo.PerformLayout();
            this.tabObservacao.ResumeLayout(false);
            this.tabObservacao.PerformLayout();
            this.grbPlanoPrevencao.ResumeLayout(false);
            this.grbPlanoPrevencao.PerformLayout();
            this.tabConsulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            this.tsMovimentacao.ResumeLayout(false);
            this.tsMovimentacao.PerformLayout();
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
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.ToolStripButton btnIncluir;
        private System.Windows.Forms.ToolStripButton btnAutoInsert;
        private System.Windows.Forms.ToolStripButton btnAjuda;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditar;
        private System.ComponentModel.BackgroundWorker bgwActivate;
        private System.Windows.Forms.ToolTip toolTipAjuda;
        private System.Windows.Forms.ToolTip toolTipInfoUTC;
        private System.Windows.Forms.ToolStrip miniToolStrip;
        private System.Windows.Forms.ToolStrip tsMovimentacao;
        private System.Windows.Forms.ToolStripButton btnEmpenhoCopia;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox grbPlanoPrevencao;
        private System.Windows.Forms.TabControl tabAnaliseRisco;
        private System.Windows.Forms.TabPage tabAnotacao;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TabPage tabAnalise;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lblTotalRegistros;
        private System.Windows.Forms.CheckBox chkTodosItens;
        private _ixvivex.Tauro.Components.FindBox txtPesquisarItemEmpenho;
        private System.Windows.Forms.Button btnCancelarEdicao;
        private System.Windows.Forms.Button btnRemover;
        private System.Windows.Forms.Button btnAdicionar;
        private System.Windows.Forms.DataGridView gridViewItem;
        private System.Windows.Forms.TextBox txtPreliminar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private _ixvivex.Tauro.Components.MaskDate mskInicio;
        private System.Windows.Forms.Label label58;
        private _ixvivex.Tauro.Components.MaskDate mskTermino;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TextBox txtNumPpra;
        private System.Windows.Forms.Label lblNumComissao;
        private System.Windows.Forms.Label label2;
        private _ixvivex.Tauro.Components.DataList dlSetorAnalise;
        private System.Windows.Forms.TabPage tabAcao;
        private _ixvivex.Tauro.Components.MaskDate mskDtPrevisao;
        private System.Windows.Forms.Label label11;
        private _ixvivex.Tauro.Components.MaskDate mskDtRealizacao;
        private System.Windows.Forms.Label label13;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblTotalRegistrosAtividade;
        private System.Windows.Forms.CheckBox chkTodosItensAtividade;
        private _ixvivex.Tauro.Components.FindBox findBox1;
        private System.Windows.Forms.DataGridView gridAtividades;
        private System.Windows.Forms.Button btnCancelarEdicaoAtividade;
        private System.Windows.Forms.Button btnRemoverAtividade;
        private System.Windows.Forms.Button btnAdicionarAtividade;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtMaterial;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtAcao;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripAtividade;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.TabPage tabObjetivo;
        private System.Windows.Forms.TabPage tabLaudo;
        private System.Windows.Forms.TabPage tabObservacao;
        private System.Windows.Forms.TextBox txtObjetivo;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtLaudo;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtObservacao;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtDescRisco;
        private System.Windows.Forms.Label label9;
        private _ixvivex.Tauro.Components.DataList dlSetor;
        private System.Windows.Forms.Label label21;
        private _ixvivex.Tauro.Components.DataList dlCargo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_analiseRisco;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_setor;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_setor;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_analise;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_planoPrevencao;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_inicio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_termino;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_objetivo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_observacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_laudoTecnico;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_preliminar;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_acaoPlanoPrevencao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_seto;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_cargo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_acao;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_material;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_previsao;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_realizacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_seto;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_cargo;
        private _ixvivex.Tauro.Components.TaskManager taskManagerPrograma;
    }
}
