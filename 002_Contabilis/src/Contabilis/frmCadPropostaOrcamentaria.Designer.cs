namespace Contabilis
{
    partial class frmCadPropostaOrcamentaria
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadPropostaOrcamentaria));
            _ixvivex.Tauro.Components.DataListColumn dataListColumn11 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn12 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter34 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter35 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter36 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter37 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter38 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter39 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn13 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn14 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn15 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter40 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter41 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter42 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter43 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter44 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn16 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn17 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter45 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter46 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter47 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter48 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter49 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn18 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn19 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter50 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter51 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter52 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn20 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn21 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter53 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter54 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter55 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn22 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn23 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter56 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter57 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter58 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter59 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter60 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter61 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn24 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn25 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter62 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter63 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter64 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter65 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter66 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter67 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.btnUpDown = new System.Windows.Forms.Button();
            this.paginasItem = new System.Windows.Forms.TabControl();
            this.tabItens = new System.Windows.Forms.TabPage();
            this.dlFonte = new _ixvivex.Tauro.Components.DataList();
            this.dlElemento = new _ixvivex.Tauro.Components.DataList();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.lblTotalRegistrosDotacao = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.findBox = new _ixvivex.Tauro.Components.FindBox();
            this.gvPropostaDotacao = new System.Windows.Forms.DataGridView();
            this.chkTodos = new System.Windows.Forms.CheckBox();
            this.mskValorDotacao = new _ixvivex.Tauro.Components.MaskMoney();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.btnCancelarEdicao = new System.Windows.Forms.Button();
            this.btnRemover = new System.Windows.Forms.Button();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.pnCadastro = new System.Windows.Forms.Panel();
            this.dlPrograma = new _ixvivex.Tauro.Components.DataList();
            this.dlSubFuncao = new _ixvivex.Tauro.Components.DataList();
            this.dlFuncao = new _ixvivex.Tauro.Components.DataList();
            this.dlUnidOrc = new _ixvivex.Tauro.Components.DataList();
            this.dlOrgao = new _ixvivex.Tauro.Components.DataList();
            this.txtObjetivo = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.mskCodigo = new System.Windows.Forms.MaskedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pnProposta = new System.Windows.Forms.Panel();
            this.lblProposta = new System.Windows.Forms.Label();
            this.pbSituacao = new System.Windows.Forms.PictureBox();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.cd_orgao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_unidOrcamentaria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_acao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_acao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_programa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_Funcao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_subFuncao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_totalAcao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.chkItem = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nu_cnpj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_ano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sg_uf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_itemDespesa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_itemDespesa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_fonteRecurso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_fonteRecurso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_saldoInicial = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pnTopo.SuspendLayout();
			this.toolStrip.SuspendLayout();
			this.statusStrip.SuspendLayout();
			this.paginas.SuspendLayout();
			this.tabCadastro.SuspendLayout();
			this.paginasItem.SuspendLayout();
			this.tabItens.SuspendLayout();
			this.panelEx1.SuspendLayout();
			this.panelEx2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gvPropostaDotacao)).BeginInit();
			this.pnCadastro.SuspendLayout();
			this.pnProposta.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbSituacao)).BeginInit();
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
            this.pnTopo.Size = new System.Drawing.Size(742, 30);
            this.pnTopo.TabIndex = 0;
            //
            // label6
            //
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label6.Location = new System.Drawing.Point(554, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(183, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Proposta Orçamentária";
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
            this.toolStrip.Size = new System.Drawing.Size(742, 25);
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
            this.statusStrip.Location = new System.Drawing.Point(0, 461);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(742, 24);
            this.statusStrip.TabIndex = 2;
            //
            // tsMensagem
            //
            this.tsMensagem.BackColor = System.Drawing.SystemColors.Control;
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(660, 19);
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Mensagem";
            //
            // tsContador
            //
            this.tsContador.BackColor = System.Drawing.SystemColors.Control;
            this.tsContador.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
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
            this.paginas.Size = new System.Drawing.Size(742, 406);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            //
            // tabCadastro
            //
            this.tabCadastro.Controls.Add(this.btnUpDown);
            this.tabCadastro.Controls.Add(this.paginasItem);
            this.tabCadastro.Controls.Add(this.pnCadastro);
            this.tabCadastro.Controls.Add(this.pnProposta);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(734, 377);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            //
            // btnUpDown
            //
            this.btnUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpDown.BackColor = System.Drawing.Color.Transparent;
            this.btnUpDown.Image = global::Contabilis.Properties.Resources.btnAcima;
            this.btnUpDown.Location = new System.Drawing.Point(705, 166);
            this.btnUpDown.Name = "btnUpDown";
            this.btnUpDown.Size = new System.Drawing.Size(23, 23);
            this.btnUpDown.TabIndex = 1004;
            this.btnUpDown.TabStop = false;
            this.btnUpDown.Tag = "Expandir";
            this.btnUpDown.UseVisualStyleBackColor = false;
            this.btnUpDown.Click += new System.EventHandler(this.btnUpDown_Click);
            //
            // paginasItem
            //
            this.paginasItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.paginasItem.Controls.Add(this.tabItens);
            this.paginasItem.Location = new System.Drawing.Point(3, 169);
            this.paginasItem.Name = "paginasItem";
            this.paginasItem.SelectedIndex = 0;
            this.paginasItem.Size = new System.Drawing.Size(728, 205);
            this.paginasItem.TabIndex = 10;
            //
            // tabItens
            //
            this.tabItens.BackColor = System.Drawing.SystemColors.Window;
            this.tabItens.Controls.Add(this.dlFonte);
            this.tabItens.Controls.Add(this.dlElemento);
            this.tabItens.Controls.Add(this.panelEx1);
            this.tabItens.Controls.Add(this.mskValorDotacao);
            this.tabItens.Controls.Add(this.label34);
            this.tabItens.Controls.Add(this.label35);
            this.tabItens.Controls.Add(this.label38);
            this.tabItens.Controls.Add(this.label39);
            this.tabItens.Controls.Add(this.btnCancelarEdicao);
            this.tabItens.Controls.Add(this.btnRemover);
            this.tabItens.Controls.Add(this.btnAdicionar);
            this.tabItens.Location = new System.Drawing.Point(4, 22);
            this.tabItens.Name = "tabItens";
            this.tabItens.Size = new System.Drawing.Size(720, 179);
            this.tabItens.TabIndex = 2;
            this.tabItens.Text = "Dotação";
            //
            // dlFonte
            //
            this.dlFonte.AutoCompleteSearch = false;
            this.dlFonte.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlFonte.BackColor = System.Drawing.Color.Transparent;
            this.dlFonte.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlFonte.DataKeys")));
            this.dlFonte.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn11.BooleanImage.FalseImage = null;
            dataListColumn11.BooleanImage.TrueImage = null;
            dataListColumn11.DataKey = false;
            dataListColumn11.DataPropertyName = "cd_fonteRecurso";
            dataListColumn11.HeaderText = "Código";
            dataListColumn11.Name = "cd_fonteRecurso";
            dataListColumn11.ReturnIf.CellValue = null;
            dataListColumn11.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn11.ReturnIf.ExceptionMessage = null;
            dataListColumn11.TargetControl = null;
            dataListColumn11.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn11.Visible = true;
            dataListColumn11.Width = 20;
            dataListColumn12.BooleanImage.FalseImage = null;
            dataListColumn12.BooleanImage.TrueImage = null;
            dataListColumn12.DataKey = false;
            dataListColumn12.DataPropertyName = "nm_fonteRecurso";
            dataListColumn12.HeaderText = "Nome";
            dataListColumn12.Name = "nm_fonteRecurso";
            dataListColumn12.ReturnIf.CellValue = null;
            dataListColumn12.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn12.ReturnIf.ExceptionMessage = null;
            dataListColumn12.TargetControl = null;
            dataListColumn12.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn12.Visible = true;
            dataListColumn12.Width = 80;
            this.dlFonte.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn11,
            dataListColumn12});
            this.dlFonte.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlFonte.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlFonte.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlFonte.DataListConfig.DataListFormSettings.Title = "Listagem Fonte Recurso";
            this.dlFonte.DataListConfig.DataSourceJSON = "";
            this.dlFonte.DataListConfig.DataSourceOffline = false;
            this.dlFonte.DataListConfig.DisplayMember = "nm_fonteRecurso";
            this.dlFonte.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter34.DataType = "bit";
            storedProcedureParameter34.Name = "@fl_protegido";
            storedProcedureParameter34.Value = null;
            storedProcedureParameter34.ValueByFrmPrincipal = null;
            storedProcedureParameter34.ValueByGlobalVariable = null;
            storedProcedureParameter34.ValueBySourceControl = null;
            storedProcedureParameter35.DataType = "varchar";
            storedProcedureParameter35.Name = "@busca";
            storedProcedureParameter35.Value = null;
            storedProcedureParameter35.ValueByFrmPrincipal = null;
            storedProcedureParameter35.ValueByGlobalVariable = null;
            storedProcedureParameter35.ValueBySourceControl = null;
            storedProcedureParameter36.DataType = "varchar";
            storedProcedureParameter36.Name = "@sg_uf";
            storedProcedureParameter36.Value = "SE";
            storedProcedureParameter36.ValueByFrmPrincipal = "sg_uf";
            storedProcedureParameter36.ValueByGlobalVariable = null;
            storedProcedureParameter36.ValueBySourceControl = null;
            storedProcedureParameter37.DataType = "varchar";
            storedProcedureParameter37.Name = "@cd_fonteRecurso";
            storedProcedureParameter37.Value = null;
            storedProcedureParameter37.ValueByFrmPrincipal = null;
            storedProcedureParameter37.ValueByGlobalVariable = null;
            storedProcedureParameter37.ValueBySourceControl = null;
            storedProcedureParameter38.DataType = "varchar";
            storedProcedureParameter38.Name = "@grupo_fonte";
            storedProcedureParameter38.Value = null;
            storedProcedureParameter38.ValueByFrmPrincipal = null;
            storedProcedureParameter38.ValueByGlobalVariable = null;
            storedProcedureParameter38.ValueBySourceControl = null;
            storedProcedureParameter39.DataType = "varchar";
            storedProcedureParameter39.Name = "@dt_desativacao";
            storedProcedureParameter39.Value = null;
            storedProcedureParameter39.ValueByFrmPrincipal = null;
            storedProcedureParameter39.ValueByGlobalVariable = "dtDesativacao";
            storedProcedureParameter39.ValueBySourceControl = null;
            this.dlFonte.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter34,
            storedProcedureParameter35,
            storedProcedureParameter36,
            storedProcedureParameter37,
            storedProcedureParameter38,
            storedProcedureParameter39});
            this.dlFonte.DataListConfig.StoredProcedure = "pd_Contabilidade_ConsFonteRecurso";
            this.dlFonte.DataListConfig.ValueMember = "cd_fonteRecurso";
            this.dlFonte.DataListConfig.Viewer = null;
            this.dlFonte.DataSource = null;
            this.dlFonte.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Normal;
            this.dlFonte.Location = new System.Drawing.Point(54, 27);
            this.dlFonte.LockSize = true;
            this.dlFonte.MaxLength = 7;
            this.dlFonte.MinLengthSearch = 0;
            this.dlFonte.Name = "dlFonte";
            this.dlFonte.Offline = false;
            this.dlFonte.ReadOnlyAll = false;
            this.dlFonte.ReadOnlyValue = false;
            this.dlFonte.Required = true;
            this.dlFonte.RequiredText = null;
            this.dlFonte.SelectedText = "";
            this.dlFonte.SelectedValue = "";
            this.dlFonte.Size = new System.Drawing.Size(423, 20);
            this.dlFonte.TabIndex = 151;
            this.dlFonte.WidthValue = 69;
            this.dlFonte.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlFonte_AfterLoadedValueMember);
            //
            // dlElemento
            //
            this.dlElemento.AutoCompleteSearch = false;
            this.dlElemento.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlElemento.BackColor = System.Drawing.Color.Transparent;
            this.dlElemento.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlElemento.DataKeys")));
            this.dlElemento.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn13.BooleanImage.FalseImage = null;
            dataListColumn13.BooleanImage.TrueImage = null;
            dataListColumn13.DataKey = false;
            dataListColumn13.DataPropertyName = "cd_itemdespesa";
            dataListColumn13.HeaderText = "Código";
            dataListColumn13.Name = "cd_itemdespesa";
            dataListColumn13.ReturnIf.CellValue = null;
            dataListColumn13.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn13.ReturnIf.ExceptionMessage = null;
            dataListColumn13.TargetControl = null;
            dataListColumn13.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn13.Visible = true;
            dataListColumn13.Width = 20;
            dataListColumn14.BooleanImage.FalseImage = null;
            dataListColumn14.BooleanImage.TrueImage = null;
            dataListColumn14.DataKey = false;
            dataListColumn14.DataPropertyName = "nm_itemdespesa";
            dataListColumn14.HeaderText = "Descrição";
            dataListColumn14.Name = "nm_itemdespesa";
            dataListColumn14.ReturnIf.CellValue = null;
            dataListColumn14.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn14.ReturnIf.ExceptionMessage = null;
            dataListColumn14.TargetControl = null;
            dataListColumn14.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn14.Visible = true;
            dataListColumn14.Width = 70;
            dataListColumn15.BooleanImage.FalseImage = null;
            dataListColumn15.BooleanImage.TrueImage = null;
            dataListColumn15.DataKey = false;
            dataListColumn15.DataPropertyName = "fl_recebelanc";
            dataListColumn15.HeaderText = "Lanç.";
            dataListColumn15.Name = "fl_recebelanc";
            dataListColumn15.ReturnIf.CellValue = "S";
            dataListColumn15.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Different;
            dataListColumn15.ReturnIf.ExceptionMessage = "O item selecionado não Recebe Lançamento.";
            dataListColumn15.TargetControl = null;
            dataListColumn15.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn15.Visible = true;
            dataListColumn15.Width = 10;
            this.dlElemento.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn13,
            dataListColumn14,
            dataListColumn15});
            this.dlElemento.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlElemento.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlElemento.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlElemento.DataListConfig.DataListFormSettings.Title = "Listagem de Elemento Despesa";
            this.dlElemento.DataListConfig.DataSourceJSON = "";
            this.dlElemento.DataListConfig.DataSourceOffline = false;
            this.dlElemento.DataListConfig.DisplayMember = "nm_itemdespesa";
            this.dlElemento.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns1")));
            storedProcedureParameter40.DataType = "bit";
            storedProcedureParameter40.Name = "@fl_controleEventoPcasp";
            storedProcedureParameter40.Value = null;
            storedProcedureParameter40.ValueByFrmPrincipal = null;
            storedProcedureParameter40.ValueByGlobalVariable = null;
            storedProcedureParameter40.ValueBySourceControl = null;
            storedProcedureParameter41.DataType = "varchar";
            storedProcedureParameter41.Name = "@busca";
            storedProcedureParameter41.Value = null;
            storedProcedureParameter41.ValueByFrmPrincipal = null;
            storedProcedureParameter41.ValueByGlobalVariable = null;
            storedProcedureParameter41.ValueBySourceControl = null;
            storedProcedureParameter42.DataType = "varchar";
            storedProcedureParameter42.Name = "@nu_cnpj";
            storedProcedureParameter42.Value = "12345678000195";
            storedProcedureParameter42.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter42.ValueByGlobalVariable = null;
            storedProcedureParameter42.ValueBySourceControl = null;
            storedProcedureParameter43.DataType = "varchar";
            storedProcedureParameter43.Name = "@dt_ano";
            storedProcedureParameter43.Value = "2017";
            storedProcedureParameter43.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter43.ValueByGlobalVariable = null;
            storedProcedureParameter43.ValueBySourceControl = null;
            storedProcedureParameter44.DataType = "varchar";
            storedProcedureParameter44.Name = "@cd_itemDespesa";
            storedProcedureParameter44.Value = null;
            storedProcedureParameter44.ValueByFrmPrincipal = null;
            storedProcedureParameter44.ValueByGlobalVariable = null;
            storedProcedureParameter44.ValueBySourceControl = null;
            this.dlElemento.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter40,
            storedProcedureParameter41,
            storedProcedureParameter42,
            storedProcedureParameter43,
            storedProcedureParameter44});
            this.dlElemento.DataListConfig.StoredProcedure = "pd_Contabilidade_ConsItemDespesa";
            this.dlElemento.DataListConfig.ValueMember = "cd_itemdespesa";
            this.dlElemento.DataListConfig.Viewer = null;
            this.dlElemento.DataSource = null;
            this.dlElemento.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Normal;
            this.dlElemento.Location = new System.Drawing.Point(54, 4);
            this.dlElemento.LockSize = true;
            this.dlElemento.MaxLength = 8;
            this.dlElemento.MinLengthSearch = 0;
            this.dlElemento.Name = "dlElemento";
            this.dlElemento.Offline = false;
            this.dlElemento.ReadOnlyAll = false;
            this.dlElemento.ReadOnlyValue = false;
            this.dlElemento.Required = true;
            this.dlElemento.RequiredText = null;
            this.dlElemento.SelectedText = "";
            this.dlElemento.SelectedValue = "";
            this.dlElemento.Size = new System.Drawing.Size(555, 20);
            this.dlElemento.TabIndex = 150;
            this.dlElemento.WidthValue = 69;
            this.dlElemento.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlElemento_AfterLoadedValueMember);
            //
            // panelEx1
            //
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.Controls.Add(this.findBox);
            this.panelEx1.Controls.Add(this.chkTodos);
            this.panelEx1.Controls.Add(this.gvPropostaDotacao);
            this.panelEx1.Location = new System.Drawing.Point(2, 51);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(717, 128);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 149;
            //
            // panelEx2
            //
            this.panelEx2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.panelEx2.Controls.Add(this.lblTotalRegistrosDotacao);
            this.panelEx2.Controls.Add(this.label3);
            this.panelEx2.Location = new System.Drawing.Point(1, 102);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(715, 25);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.panelEx2.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 356;
            //
            // lblTotalRegistrosDotacao
            //
            this.lblTotalRegistrosDotacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalRegistrosDotacao.Location = new System.Drawing.Point(350, 1);
            this.lblTotalRegistrosDotacao.Name = "lblTotalRegistrosDotacao";
            this.lblTotalRegistrosDotacao.Size = new System.Drawing.Size(364, 23);
            this.lblTotalRegistrosDotacao.TabIndex = 0;
            this.lblTotalRegistrosDotacao.Text = "Registro(s): 0                        Valor: 0";
            this.lblTotalRegistrosDotacao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label3
            //
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(14, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(139, 13);
            this.label3.TabIndex = 150;
            this.label3.Text = "(*) Para campos obrigatórios";
            //
            // findBox
            //
            this.findBox.AllowGridViewDoubleClickOnEnter = false;
            this.findBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.findBox.BackColor = System.Drawing.Color.Transparent;
            this.findBox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.findBox.ExceptionColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("findBox.ExceptionColumns")));
            this.findBox.FontTextBox = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.findBox.GridViewSource = this.gvPropostaDotacao;
            this.findBox.InvisibleColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("findBox.InvisibleColumns")));
            this.findBox.Location = new System.Drawing.Point(415, 3);
            this.findBox.Margin = new System.Windows.Forms.Padding(2);
            this.findBox.Name = "findBox";
            this.findBox.Size = new System.Drawing.Size(300, 20);
            this.findBox.SuperGridViewSource = null;
            this.findBox.TabIndex = 357;
            this.findBox.WorkFilterCellsGrid = false;
            //
            // gvPropostaDotacao
            //
            this.gvPropostaDotacao.AllowUserToAddRows = false;
            this.gvPropostaDotacao.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.gvPropostaDotacao.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gvPropostaDotacao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gvPropostaDotacao.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvPropostaDotacao.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gvPropostaDotacao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkItem,
            this.nu_cnpj,
            this.dt_ano,
            this.sg_uf,
            this.cd_itemDespesa,
            this.nm_itemDespesa,
            this.cd_fonteRecurso,
            this.nm_fonteRecurso,
            this.vl_saldoInicial});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gvPropostaDotacao.DefaultCellStyle = dataGridViewCellStyle2;
            this.gvPropostaDotacao.Location = new System.Drawing.Point(0, 25);
            this.gvPropostaDotacao.Name = "gvPropostaDotacao";
            this.gvPropostaDotacao.RowHeadersVisible = false;
            this.gvPropostaDotacao.ShowCellErrors = false;
            this.gvPropostaDotacao.Size = new System.Drawing.Size(717, 78);
            this.gvPropostaDotacao.TabIndex = 58;
            this.gvPropostaDotacao.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewItem_CellMouseClick);
            this.gvPropostaDotacao.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewItem_CellMouseDown);
            this.gvPropostaDotacao.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridViewItem_DataError);
            this.gvPropostaDotacao.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.gvPropostaDotacao_RowsAdded);
            this.gvPropostaDotacao.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.gvPropostaDotacao_RowsRemoved);
            //
            // chkTodos
            //
            this.chkTodos.BackColor = System.Drawing.Color.Maroon;
            this.chkTodos.Location = new System.Drawing.Point(9, 31);
            this.chkTodos.Name = "chkTodos";
            this.chkTodos.Size = new System.Drawing.Size(13, 13);
            this.chkTodos.TabIndex = 355;
            this.chkTodos.UseVisualStyleBackColor = false;
            this.chkTodos.CheckedChanged += new System.EventHandler(this.chkTodos_CheckedChanged);
            //
            // mskValorDotacao
            //
            this.mskValorDotacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskValorDotacao.CasasDecimais = 2;
            this.mskValorDotacao.Location = new System.Drawing.Point(517, 25);
            this.mskValorDotacao.MaxLength = 18;
            this.mskValorDotacao.Name = "mskValorDotacao";
            this.mskValorDotacao.PermitirNegativo = false;
            this.mskValorDotacao.Size = new System.Drawing.Size(92, 20);
            this.mskValorDotacao.TabIndex = 3;
            this.mskValorDotacao.Tag = "Valor";
            this.mskValorDotacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskValorDotacao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            //
            // label34
            //
            this.label34.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label34.AutoSize = true;
            this.label34.ForeColor = System.Drawing.Color.Navy;
            this.label34.Location = new System.Drawing.Point(612, 27);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(17, 13);
            this.label34.TabIndex = 99;
            this.label34.Text = "(*)";
            //
            // label35
            //
            this.label35.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(483, 28);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(31, 13);
            this.label35.TabIndex = 97;
            this.label35.Text = "Valor";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label38
            //
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(18, 30);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(34, 13);
            this.label38.TabIndex = 87;
            this.label38.Text = "Fonte";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label39
            //
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(3, 7);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(51, 13);
            this.label39.TabIndex = 88;
            this.label39.Text = "Elemento";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // btnCancelarEdicao
            //
            this.btnCancelarEdicao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelarEdicao.Location = new System.Drawing.Point(653, 1);
            this.btnCancelarEdicao.Name = "btnCancelarEdicao";
            this.btnCancelarEdicao.Size = new System.Drawing.Size(63, 23);
            this.btnCancelarEdicao.TabIndex = 81;
            this.btnCancelarEdicao.Text = "Cancelar";
            this.btnCancelarEdicao.UseVisualStyleBackColor = true;
            this.btnCancelarEdicao.Visible = false;
            this.btnCancelarEdicao.Click += new System.EventHandler(this.btnCancelarEdicao_Click);
            //
            // btnRemover
            //
            this.btnRemover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemover.Image = global::Contabilis.Properties.Resources.btnRemoverPeq;
            this.btnRemover.Location = new System.Drawing.Point(686, 23);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(30, 25);
            this.btnRemover.TabIndex = 80;
            this.btnRemover.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRemover.UseVisualStyleBackColor = true;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            //
            // btnAdicionar
            //
            this.btnAdicionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdicionar.Image = global::Contabilis.Properties.Resources.btnAdicionarPeq;
            this.btnAdicionar.Location = new System.Drawing.Point(653, 23);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(30, 25);
            this.btnAdicionar.TabIndex = 4;
            this.btnAdicionar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdicionar.UseVisualStyleBackColor = true;
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            //
            // pnCadastro
            //
            this.pnCadastro.Controls.Add(this.dlPrograma);
            this.pnCadastro.Controls.Add(this.dlSubFuncao);
            this.pnCadastro.Controls.Add(this.dlFuncao);
            this.pnCadastro.Controls.Add(this.dlUnidOrc);
            this.pnCadastro.Controls.Add(this.dlOrgao);
            this.pnCadastro.Controls.Add(this.txtObjetivo);
            this.pnCadastro.Controls.Add(this.label13);
            this.pnCadastro.Controls.Add(this.mskCodigo);
            this.pnCadastro.Controls.Add(this.label9);
            this.pnCadastro.Controls.Add(this.label10);
		    this.pnCadastro.Controls.Add(this.txtNome);
		    this.pnCadastro.Controls.Add(this.label21);
		    this.pnCadastro.Controls.Add(this.label8);
		    this.pnCadastro.Controls.Add(this.label18);
		    this.pnCadastro.Controls.Add(this.label2);
		    this.pnCadastro.Controls.Add(this.label15);
		    this.pnCadastro.Controls.Add(this.label17);
		    this.pnCadastro.Controls.Add(this.label1);
            this.pnCadastro.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCadastro.Location = new System.Drawing.Point(3, 23);
            this.pnCadastro.Name = "pnCadastro";
            this.pnCadastro.Size = new System.Drawing.Size(728, 146);
            this.pnCadastro.TabIndex = 1005;
            //
			// dlPrograma
			//
			this.dlPrograma.AutoCompleteSearch = false;
			this.dlPrograma.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
			this.dlPrograma.BackColor = System.Drawing.Color.Transparent;
			this.dlPrograma.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlPrograma.DataKeys")));
			this.dlPrograma.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn16.BooleanImage.FalseImage = null;
            dataListColumn16.BooleanImage.TrueImage = null;
            dataListColumn16.DataKey = false;
            dataListColumn16.DataPropertyName = "cd_programa";
            dataListColumn16.HeaderText = "Código";
            dataListColumn16.Name = "cd_programa";
            dataListColumn16.ReturnIf.CellValue = null;
            dataListColumn16.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn16.ReturnIf.ExceptionMessage = null;
            dataListColumn16.TargetControl = null;
            dataListColumn16.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn16.Visible = true;
            dataListColumn16.Width = 20;
            dataListColumn17.BooleanImage.FalseImage = null;
            dataListColumn17.BooleanImage.TrueImage = null;
            dataListColumn17.DataKey = false;
            dataListColumn17.DataPropertyName = "nm_programa";
            dataListColumn17.HeaderText = "Descrição";
            dataListColumn17.Name = "nm_programa";
            dataListColumn17.ReturnIf.CellValue = null;
            dataListColumn17.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn17.ReturnIf.ExceptionMessage = null;
            dataListColumn17.TargetControl = null;
            dataListColumn17.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn17.Visible = true;
            dataListColumn17.Width = 80;
            this.dlPrograma.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn16,
            dataListColumn17});
			this.dlPrograma.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
			this.dlPrograma.DataListConfig.DataListFormSettings.MultiSelect = false;
			this.dlPrograma.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
			this.dlPrograma.DataListConfig.DataListFormSettings.Title = "Listagem Programa";
			this.dlPrograma.DataListConfig.DataSourceJSON = "";
			this.dlPrograma.DataListConfig.DataSourceOffline = false;
			this.dlPrograma.DataListConfig.DisplayMember = "nm_programa";
			this.dlPrograma.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns2")));
            storedProcedureParameter45.DataType = "varchar";
            storedProcedureParameter45.Name = "@busca";
            storedProcedureParameter45.Value = null;
            storedProcedureParameter45.ValueByFrmPrincipal = null;
            storedProcedureParameter45.ValueByGlobalVariable = null;
            storedProcedureParameter45.ValueBySourceControl = null;
            storedProcedureParameter46.DataType = "varchar";
            storedProcedureParameter46.Name = "@dt_anomes";
            storedProcedureParameter46.Value = null;
            storedProcedureParameter46.ValueByFrmPrincipal = null;
            storedProcedureParameter46.ValueByGlobalVariable = null;
            storedProcedureParameter46.ValueBySourceControl = null;
            storedProcedureParameter47.DataType = "varchar";
            storedProcedureParameter47.Name = "@nu_cnpj";
            storedProcedureParameter47.Value = "12345678000195";
            storedProcedureParameter47.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter47.ValueByGlobalVariable = null;
            storedProcedureParameter47.ValueBySourceControl = null;
            storedProcedureParameter48.DataType = "varchar";
            storedProcedureParameter48.Name = "@dt_ano";
            storedProcedureParameter48.Value = "2017";
            storedProcedureParameter48.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter48.ValueByGlobalVariable = null;
            storedProcedureParameter48.ValueBySourceControl = null;
            storedProcedureParameter49.DataType = "varchar";
            storedProcedureParameter49.Name = "@cd_programa";
            storedProcedureParameter49.Value = null;
            storedProcedureParameter49.ValueByFrmPrincipal = null;
            storedProcedureParameter49.ValueByGlobalVariable = null;
            storedProcedureParameter49.ValueBySourceControl = null;
			this.dlPrograma.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter45,
            storedProcedureParameter46,
            storedProcedureParameter47,
            storedProcedureParameter48,
            storedProcedureParameter49});
			this.dlPrograma.DataListConfig.StoredProcedure = "pc_Programa";
			this.dlPrograma.DataListConfig.ValueMember = "cd_programa";
			this.dlPrograma.DataListConfig.Viewer = null;
			this.dlPrograma.DataSource = null;
			this.dlPrograma.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Normal;
			this.dlPrograma.Location = new System.Drawing.Point(67, 120);
			this.dlPrograma.LockSize = true;
			this.dlPrograma.MaxLength = 4;
			this.dlPrograma.MinLengthSearch = 0;
			this.dlPrograma.Name = "dlPrograma";
			this.dlPrograma.Offline = false;
			this.dlPrograma.ReadOnlyAll = false;
			this.dlPrograma.ReadOnlyValue = false;
			this.dlPrograma.Required = true;
			this.dlPrograma.RequiredText = "Programa";
			this.dlPrograma.SelectedText = "";
			this.dlPrograma.SelectedValue = "";
			this.dlPrograma.Size = new System.Drawing.Size(369, 20);
			this.dlPrograma.TabIndex = 27;
			this.dlPrograma.WidthValue = 59;
			this.dlPrograma.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlPrograma_AfterLoadedValueMember);
            //
            // dlSubFuncao
            //
			this.dlSubFuncao.AutoCompleteSearch = false;
			this.dlSubFuncao.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
			this.dlSubFuncao.BackColor = System.Drawing.Color.Transparent;
			this.dlSubFuncao.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlSubFuncao.DataKeys")));
			this.dlSubFuncao.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn18.BooleanImage.FalseImage = null;
            dataListColumn18.BooleanImage.TrueImage = null;
            dataListColumn18.DataKey = false;
            dataListColumn18.DataPropertyName = "cd_subfuncao";
            dataListColumn18.HeaderText = "Código";
            dataListColumn18.Name = "cd_subfuncao";
            dataListColumn18.ReturnIf.CellValue = null;
            dataListColumn18.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn18.ReturnIf.ExceptionMessage = null;
            dataListColumn18.TargetControl = null;
            dataListColumn18.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn18.Visible = true;
            dataListColumn18.Width = 20;
            dataListColumn19.BooleanImage.FalseImage = null;
            dataListColumn19.BooleanImage.TrueImage = null;
            dataListColumn19.DataKey = false;
            dataListColumn19.DataPropertyName = "nm_subfuncao";
            dataListColumn19.HeaderText = "Descrição";
            dataListColumn19.Name = "nm_subfuncao";
            dataListColumn19.ReturnIf.CellValue = null;
            dataListColumn19.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn19.ReturnIf.ExceptionMessage = null;
            dataListColumn19.TargetControl = null;
            dataListColumn19.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn19.Visible = true;
            dataListColumn19.Width = 80;
            this.dlSubFuncao.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn18,
            dataListColumn19});
			this.dlSubFuncao.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
			this.dlSubFuncao.DataListConfig.DataListFormSettings.MultiSelect = false;
			this.dlSubFuncao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
			this.dlSubFuncao.DataListConfig.DataListFormSettings.Title = "Listagem SubFunção";
			this.dlSubFuncao.DataListConfig.DataSourceJSON = "";
			this.dlSubFuncao.DataListConfig.DataSourceOffline = false;
			this.dlSubFuncao.DataListConfig.DisplayMember = "nm_subfuncao";
			this.dlSubFuncao.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns3")));
            storedProcedureParameter50.DataType = "varchar";
            storedProcedureParameter50.Name = "@busca";
            storedProcedureParameter50.Value = null;
            storedProcedureParameter50.ValueByFrmPrincipal = null;
            storedProcedureParameter50.ValueByGlobalVariable = null;
            storedProcedureParameter50.ValueBySourceControl = null;
            storedProcedureParameter51.DataType = "varchar";
            storedProcedureParameter51.Name = "@cd_subfuncao";
            storedProcedureParameter51.Value = null;
            storedProcedureParameter51.ValueByFrmPrincipal = null;
            storedProcedureParameter51.ValueByGlobalVariable = null;
            storedProcedureParameter51.ValueBySourceControl = null;
            storedProcedureParameter52.DataType = "varchar";
            storedProcedureParameter52.Name = "@dt_desativacao";
            storedProcedureParameter52.Value = null;
            storedProcedureParameter52.ValueByFrmPrincipal = null;
            storedProcedureParameter52.ValueByGlobalVariable = "dtDesativacao";
            storedProcedureParameter52.ValueBySourceControl = null;
			this.dlSubFuncao.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter50,
            storedProcedureParameter51,
            storedProcedureParameter52});
			this.dlSubFuncao.DataListConfig.StoredProcedure = "pc_Subfuncao";
			this.dlSubFuncao.DataListConfig.ValueMember = "cd_subfuncao";
			this.dlSubFuncao.DataListConfig.Viewer = null;
			this.dlSubFuncao.DataSource = null;
			this.dlSubFuncao.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Normal;
			this.dlSubFuncao.Location = new System.Drawing.Point(67, 97);
			this.dlSubFuncao.LockSize = true;
			this.dlSubFuncao.MaxLength = 3;
			this.dlSubFuncao.MinLengthSearch = 0;
			this.dlSubFuncao.Name = "dlSubFuncao";
			this.dlSubFuncao.Offline = false;
			this.dlSubFuncao.ReadOnlyAll = false;
			this.dlSubFuncao.ReadOnlyValue = false;
			this.dlSubFuncao.Required = true;
			this.dlSubFuncao.RequiredText = "SubFunção";
			this.dlSubFuncao.SelectedText = "";
			this.dlSubFuncao.SelectedValue = "";
			this.dlSubFuncao.Size = new System.Drawing.Size(369, 20);
			this.dlSubFuncao.TabIndex = 26;
			this.dlSubFuncao.WidthValue = 59;
			this.dlSubFuncao.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlSubFuncao_AfterLoadedValueMember);
            //
            // dlFuncao
            //
			this.dlFuncao.AutoCompleteSearch = false;
			this.dlFuncao.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
			this.dlFuncao.BackColor = System.Drawing.Color.Transparent;
			this.dlFuncao.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlFuncao.DataKeys")));
			this.dlFuncao.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn20.BooleanImage.FalseImage = null;
            dataListColumn20.BooleanImage.TrueImage = null;
            dataListColumn20.DataKey = false;
            dataListColumn20.DataPropertyName = "cd_funcao";
            dataListColumn20.HeaderText = "Código";
            dataListColumn20.Name = "cd_funcao";
            dataListColumn20.ReturnIf.CellValue = null;
            dataListColumn20.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn20.ReturnIf.ExceptionMessage = null;
            dataListColumn20.TargetControl = null;
            dataListColumn20.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn20.Visible = true;
            dataListColumn20.Width = 20;
            dataListColumn21.BooleanImage.FalseImage = null;
            dataListColumn21.BooleanImage.TrueImage = null;
            dataListColumn21.DataKey = false;
            dataListColumn21.DataPropertyName = "nm_funcao";
            dataListColumn21.HeaderText = "Descrição";
            dataListColumn21.Name = "nm_funcao";
            dataListColumn21.ReturnIf.CellValue = null;
            dataListColumn21.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn21.ReturnIf.ExceptionMessage = null;
            dataListColumn21.TargetControl = null;
            dataListColumn21.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn21.Visible = true;
            dataListColumn21.Width = 80;
            this.dlFuncao.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn20,
            dataListColumn21});
			this.dlFuncao.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
			this.dlFuncao.DataListConfig.DataListFormSettings.MultiSelect = false;
			this.dlFuncao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
			this.dlFuncao.DataListConfig.DataListFormSettings.Title = "Listagem Função";
			this.dlFuncao.DataListConfig.DataSourceJSON = "";
			this.dlFuncao.DataListConfig.DataSourceOffline = false;
			this.dlFuncao.DataListConfig.DisplayMember = "nm_funcao";
			this.dlFuncao.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns4")));
            storedProcedureParameter53.DataType = "varchar";
            storedProcedureParameter53.Name = "@busca";
            storedProcedureParameter53.Value = null;
            storedProcedureParameter53.ValueByFrmPrincipal = null;
            storedProcedureParameter53.ValueByGlobalVariable = null;
            storedProcedureParameter53.ValueBySourceControl = null;
            storedProcedureParameter54.DataType = "varchar";
            storedProcedureParameter54.Name = "@cd_funcao";
            storedProcedureParameter54.Value = null;
            storedProcedureParameter54.ValueByFrmPrincipal = null;
            storedProcedureParameter54.ValueByGlobalVariable = null;
            storedProcedureParameter54.ValueBySourceControl = null;
            storedProcedureParameter55.DataType = "varchar";
            storedProcedureParameter55.Name = "@dt_desativacao";
            storedProcedureParameter55.Value = null;
            storedProcedureParameter55.ValueByFrmPrincipal = null;
            storedProcedureParameter55.ValueByGlobalVariable = "dtDesativacao";
            storedProcedureParameter55.ValueBySourceControl = null;
			this.dlFuncao.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter53,
            storedProcedureParameter54,
            storedProcedureParameter55});
			this.dlFuncao.DataListConfig.StoredProcedure = "pc_Funcao";
			this.dlFuncao.DataListConfig.ValueMember = "cd_funcao";
			this.dlFuncao.DataListConfig.Viewer = null;
			this.dlFuncao.DataSource = null;
			this.dlFuncao.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Normal;
			this.dlFuncao.Location = new System.Drawing.Point(67, 75);
			this.dlFuncao.LockSize = true;
			this.dlFuncao.MaxLength = 2;
			this.dlFuncao.MinLengthSearch = 0;
			this.dlFuncao.Name = "dlFuncao";
			this.dlFuncao.Offline = false;
			this.dlFuncao.ReadOnlyAll = false;
			this.dlFuncao.ReadOnlyValue = false;
			this.dlFuncao.Required = true;
			this.dlFuncao.RequiredText = "Função";
			this.dlFuncao.SelectedText = "";
			this.dlFuncao.SelectedValue = "";
			this.dlFuncao.Size = new System.Drawing.Size(369, 20);
			this.dlFuncao.TabIndex = 25;
			this.dlFuncao.WidthValue = 59;
			this.dlFuncao.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlFuncao_AfterLoadedValueMember);
            //
            // dlUnidOrc
            //
			this.dlUnidOrc.AutoCompleteSearch = false;
			this.dlUnidOrc.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
			this.dlUnidOrc.BackColor = System.Drawing.Color.Transparent;
			this.dlUnidOrc.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlUnidOrc.DataKeys")));
			this.dlUnidOrc.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn22.BooleanImage.FalseImage = null;
            dataListColumn22.BooleanImage.TrueImage = null;
            dataListColumn22.DataKey = false;
            dataListColumn22.DataPropertyName = "cd_unidorcamentaria";
            dataListColumn22.HeaderText = "Código";
            dataListColumn22.Name = "cd_unidorcamentaria";
            dataListColumn22.ReturnIf.CellValue = null;
            dataListColumn22.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn22.ReturnIf.ExceptionMessage = null;
            dataListColumn22.TargetControl = null;
            dataListColumn22.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn22.Visible = true;
            dataListColumn22.Width = 20;
            dataListColumn23.BooleanImage.FalseImage = null;
            dataListColumn23.BooleanImage.TrueImage = null;
            dataListColumn23.DataKey = false;
            dataListColumn23.DataPropertyName = "nm_unidorcamentaria";
            dataListColumn23.HeaderText = "Descrição";
            dataListColumn23.Name = "nm_unidorcamentaria";
            dataListColumn23.ReturnIf.CellValue = null;
            dataListColumn23.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn23.ReturnIf.ExceptionMessage = null;
            dataListColumn23.TargetControl = null;
            dataListColumn23.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn23.Visible = true;
            dataListColumn23.Width = 80;
            this.dlUnidOrc.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn22,
            dataListColumn23});
			this.dlUnidOrc.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
			this.dlUnidOrc.DataListConfig.DataListFormSettings.MultiSelect = false;
			this.dlUnidOrc.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
			this.dlUnidOrc.DataListConfig.DataListFormSettings.Title = "Listagem Unidade Orçamentária";
			this.dlUnidOrc.DataListConfig.DataSourceJSON = "";
			this.dlUnidOrc.DataListConfig.DataSourceOffline = false;
			this.dlUnidOrc.DataListConfig.DisplayMember = "nm_unidorcamentaria";
			this.dlUnidOrc.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns5")));
            storedProcedureParameter56.DataType = "varchar";
            storedProcedureParameter56.Name = "@busca";
            storedProcedureParameter56.Value = null;
            storedProcedureParameter56.ValueByFrmPrincipal = null;
            storedProcedureParameter56.ValueByGlobalVariable = null;
            storedProcedureParameter56.ValueBySourceControl = null;
            storedProcedureParameter57.DataType = "varchar";
            storedProcedureParameter57.Name = "@dt_anomes";
            storedProcedureParameter57.Value = null;
            storedProcedureParameter57.ValueByFrmPrincipal = null;
            storedProcedureParameter57.ValueByGlobalVariable = null;
            storedProcedureParameter57.ValueBySourceControl = null;
            storedProcedureParameter58.DataType = "varchar";
            storedProcedureParameter58.Name = "@nu_cnpj";
            storedProcedureParameter58.Value = "12345678000195";
            storedProcedureParameter58.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter58.ValueByGlobalVariable = null;
            storedProcedureParameter58.ValueBySourceControl = null;
            storedProcedureParameter59.DataType = "varchar";
            storedProcedureParameter59.Name = "@dt_ano";
            storedProcedureParameter59.Value = "2017";
            storedProcedureParameter59.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter59.ValueByGlobalVariable = null;
            storedProcedureParameter59.ValueBySourceControl = null;
            storedProcedureParameter60.DataType = "varchar";
            storedProcedureParameter60.Name = "@cd_unidorcamentaria";
            storedProcedureParameter60.Value = null;
            storedProcedureParameter60.ValueByFrmPrincipal = null;
            storedProcedureParameter60.ValueByGlobalVariable = null;
            storedProcedureParameter60.ValueBySourceControl = null;
            storedProcedureParameter61.DataType = "varchar";
            storedProcedureParameter61.Name = "@unidOrcs";
            storedProcedureParameter61.Value = null;
            storedProcedureParameter61.ValueByFrmPrincipal = "UnidOrcs";
            storedProcedureParameter61.ValueByGlobalVariable = null;
            storedProcedureParameter61.ValueBySourceControl = null;
			this.dlUnidOrc.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter56,
            storedProcedureParameter57,
            storedProcedureParameter58,
            storedProcedureParameter59,
            storedProcedureParameter60,
            storedProcedureParameter61});
			this.dlUnidOrc.DataListConfig.StoredProcedure = "pd_Contabilidade_ConsUnidOrcamentaria";
			this.dlUnidOrc.DataListConfig.ValueMember = "cd_unidorcamentaria";
			this.dlUnidOrc.DataListConfig.Viewer = null;
			this.dlUnidOrc.DataSource = null;
			this.dlUnidOrc.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Normal;
			this.dlUnidOrc.Location = new System.Drawing.Point(67, 51);
			this.dlUnidOrc.LockSize = true;
			this.dlUnidOrc.MaxLength = 6;
			this.dlUnidOrc.MinLengthSearch = 0;
			this.dlUnidOrc.Name = "dlUnidOrc";
			this.dlUnidOrc.Offline = false;
			this.dlUnidOrc.ReadOnlyAll = false;
			this.dlUnidOrc.ReadOnlyValue = false;
			this.dlUnidOrc.Required = true;
			this.dlUnidOrc.RequiredText = "Unid. Orç";
			this.dlUnidOrc.SelectedText = "";
			this.dlUnidOrc.SelectedValue = "";
			this.dlUnidOrc.Size = new System.Drawing.Size(369, 20);
			this.dlUnidOrc.TabIndex = 24;
			this.dlUnidOrc.WidthValue = 59;
            //
            // dlOrgao
            //
			this.dlOrgao.AutoCompleteSearch = false;
			this.dlOrgao.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
			this.dlOrgao.BackColor = System.Drawing.Color.Transparent;
			this.dlOrgao.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlOrgao.DataKeys")));
			this.dlOrgao.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn24.BooleanImage.FalseImage = null;
            dataListColumn24.BooleanImage.TrueImage = null;
            dataListColumn24.DataKey = false;
            dataListColumn24.DataPropertyName = "cd_orgao";
            dataListColumn24.HeaderText = "Código";
            dataListColumn24.Name = "cd_orgao";
            dataListColumn24.ReturnIf.CellValue = null;
            dataListColumn24.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn24.ReturnIf.ExceptionMessage = null;
            dataListColumn24.TargetControl = null;
            dataListColumn24.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn24.Visible = true;
            dataListColumn24.Width = 48;
            dataListColumn25.BooleanImage.FalseImage = null;
            dataListColumn25.BooleanImage.TrueImage = null;
            dataListColumn25.DataKey = false;
            dataListColumn25.DataPropertyName = "nm_orgao";
            dataListColumn25.HeaderText = "Descrição";
            dataListColumn25.Name = "nm_orgao";
            dataListColumn25.ReturnIf.CellValue = null;
            dataListColumn25.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn25.ReturnIf.ExceptionMessage = null;
            dataListColumn25.TargetControl = null;
            dataListColumn25.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn25.Visible = true;
            dataListColumn25.Width = 197;
            this.dlOrgao.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn24,
            dataListColumn25});
			this.dlOrgao.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
			this.dlOrgao.DataListConfig.DataListFormSettings.MultiSelect = false;
			this.dlOrgao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
			this.dlOrgao.DataListConfig.DataListFormSettings.Title = "Listagem Órgão";
			this.dlOrgao.DataListConfig.DataSourceJSON = "";
			this.dlOrgao.DataListConfig.DataSourceOffline = false;
			this.dlOrgao.DataListConfig.DisplayMember = "nm_orgao";
			this.dlOrgao.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns6")));
            storedProcedureParameter62.DataType = "varchar";
            storedProcedureParameter62.Name = "@busca";
            storedProcedureParameter62.Value = null;
            storedProcedureParameter62.ValueByFrmPrincipal = null;
            storedProcedureParameter62.ValueByGlobalVariable = null;
            storedProcedureParameter62.ValueBySourceControl = null;
            storedProcedureParameter63.DataType = "varchar";
            storedProcedureParameter63.Name = "@dt_anomes";
            storedProcedureParameter63.Value = null;
            storedProcedureParameter63.ValueByFrmPrincipal = null;
            storedProcedureParameter63.ValueByGlobalVariable = null;
            storedProcedureParameter63.ValueBySourceControl = null;
            storedProcedureParameter64.DataType = "varchar";
            storedProcedureParameter64.Name = "@nu_cnpj";
            storedProcedureParameter64.Value = "12345678000195";
            storedProcedureParameter64.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter64.ValueByGlobalVariable = null;
            storedProcedureParameter64.ValueBySourceControl = null;
            storedProcedureParameter65.DataType = "varchar";
            storedProcedureParameter65.Name = "@dt_ano";
            storedProcedureParameter65.Value = "2017";
            storedProcedureParameter65.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter65.ValueByGlobalVariable = null;
            storedProcedureParameter65.ValueBySourceControl = null;
            storedProcedureParameter66.DataType = "varchar";
            storedProcedureParameter66.Name = "@cd_orgao";
            storedProcedureParameter66.Value = null;
            storedProcedureParameter66.ValueByFrmPrincipal = null;
            storedProcedureParameter66.ValueByGlobalVariable = null;
            storedProcedureParameter66.ValueBySourceControl = null;
            storedProcedureParameter67.DataType = "varchar";
            storedProcedureParameter67.Name = "@orgaos";
            storedProcedureParameter67.Value = null;
            storedProcedureParameter67.ValueByFrmPrincipal = "Orgaos";
            storedProcedureParameter67.ValueByGlobalVariable = null;
            storedProcedureParameter67.ValueBySourceControl = null;
			this.dlOrgao.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter62,
            storedProcedureParameter63,
            storedProcedureParameter64,
            storedProcedureParameter65,
            storedProcedureParameter66,
            storedProcedureParameter67});
			this.dlOrgao.DataListConfig.StoredProcedure = "pd_Contabilidade_ConsOrgao";
			this.dlOrgao.DataListConfig.ValueMember = "cd_orgao";
			this.dlOrgao.DataListConfig.Viewer = null;
			this.dlOrgao.DataSource = null;
			this.dlOrgao.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Normal;
			this.dlOrgao.Location = new System.Drawing.Point(67, 27);
			this.dlOrgao.LockSize = true;
			this.dlOrgao.MaxLength = 4;
			this.dlOrgao.MinLengthSearch = 0;
			this.dlOrgao.Name = "dlOrgao";
			this.dlOrgao.Offline = false;
			this.dlOrgao.ReadOnlyAll = false;
			this.dlOrgao.ReadOnlyValue = false;
			this.dlOrgao.Required = true;
			this.dlOrgao.RequiredText = "Órgão";
			this.dlOrgao.SelectedText = "";
			this.dlOrgao.SelectedValue = "";
			this.dlOrgao.Size = new System.Drawing.Size(369, 20);
			this.dlOrgao.TabIndex = 23;
			this.dlOrgao.WidthValue = 59;
			//
			// txtObjetivo
			//
			this.txtObjetivo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObjetivo.Location = new System.Drawing.Point(444, 47);
            this.txtObjetivo.MaxLength = 1000;
            this.txtObjetivo.Multiline = true;
            this.txtObjetivo.Name = "txtObjetivo";
            this.txtObjetivo.Size = new System.Drawing.Size(262, 93);
            this.txtObjetivo.TabIndex = 9;
            this.txtObjetivo.Tag = "";
            this.txtObjetivo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            //
            // label13
            //
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(442, 32);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(46, 13);
            this.label13.TabIndex = 1;
            this.label13.Text = "Objetivo";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // mskCodigo
            //
            this.mskCodigo.HidePromptOnLeave = true;
            this.mskCodigo.Location = new System.Drawing.Point(67, 4);
            this.mskCodigo.Mask = "9999";
            this.mskCodigo.Name = "mskCodigo";
            this.mskCodigo.PromptChar = ' ';
            this.mskCodigo.Size = new System.Drawing.Size(59, 20);
            this.mskCodigo.TabIndex = 1;
            this.mskCodigo.Tag = "Código";
            this.mskCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            this.mskCodigo.Leave += new System.EventHandler(this.mskCodigo_Leave);
            //
            // label9
            //
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(706, 8);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = "(*)";
            //
            // label10
            //
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(129, 7);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(17, 13);
            this.label10.TabIndex = 11;
            this.label10.Text = "(*)";
            //
            // txtNome
            //
            this.txtNome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNome.Location = new System.Drawing.Point(242, 5);
            this.txtNome.MaxLength = 160;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(464, 20);
            this.txtNome.TabIndex = 3;
            this.txtNome.Tag = "Descrição";
            this.txtNome.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            //
            // label21
            //
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(13, 124);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(52, 13);
            this.label21.TabIndex = 0;
            this.label21.Text = "Programa";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(185, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(55, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "Descrição";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label18
            //
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(3, 101);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(62, 13);
            this.label18.TabIndex = 0;
            this.label18.Text = "SubFunção";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(33, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Ação";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label15
            //
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(22, 78);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(43, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "Função";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label17
            //
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(28, 31);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(36, 13);
            this.label17.TabIndex = 0;
            this.label17.Text = "Órgao";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Unid. Orç.";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // pnProposta
            //
            this.pnProposta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(200)))));
            this.pnProposta.Controls.Add(this.lblProposta);
            this.pnProposta.Controls.Add(this.pbSituacao);
            this.pnProposta.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnProposta.Location = new System.Drawing.Point(3, 3);
            this.pnProposta.Name = "pnProposta";
            this.pnProposta.Size = new System.Drawing.Size(728, 20);
            this.pnProposta.TabIndex = 238;
            this.pnProposta.Paint += new System.Windows.Forms.PaintEventHandler(this.pnProposta_Paint);
            //
            // lblProposta
            //
            this.lblProposta.AutoSize = true;
            this.lblProposta.Location = new System.Drawing.Point(20, 4);
            this.lblProposta.Name = "lblProposta";
            this.lblProposta.Size = new System.Drawing.Size(251, 13);
            this.lblProposta.TabIndex = 108;
            this.lblProposta.Text = "Proposta Orçamentária referente a Orçamento 2016";
            this.lblProposta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // pbSituacao
            //
            this.pbSituacao.Image = global::Contabilis.Properties.Resources.icoCircleGreen;
            this.pbSituacao.Location = new System.Drawing.Point(2, 2);
            this.pbSituacao.Name = "pbSituacao";
            this.pbSituacao.Size = new System.Drawing.Size(16, 16);
            this.pbSituacao.TabIndex = 107;
            this.pbSituacao.TabStop = false;
			//
			// tabConsulta
			//
			this.tabConsulta.Controls.Add(this.gridConsulta);
			this.tabConsulta.Controls.Add(this.panel1);
			this.tabConsulta.Location = new System.Drawing.Point(4, 25);
			this.tabConsulta.Name = "tabConsulta";
			this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
			this.tabConsulta.Size = new System.Drawing.Size(734, 377);
			this.tabConsulta.TabIndex = 1;
			this.tabConsulta.Text = "Consulta";
			//
			// gridConsulta
			//
			this.gridConsulta.AllowUserToAddRows = false;
			this.gridConsulta.AllowUserToDeleteRows = false;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.Lavender;
			this.gridConsulta.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
			this.gridConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.gridConsulta.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cd_orgao,
            this.TargetException,
            this.cd_unidOrcamentaria,
            this.cd_acao,
            this.nm_acao,
            this.cd_programa,
            this.cd_Funcao,
            this.cd_subFuncao,
            this.vl_totalAcao});
			this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridConsulta.Location = new System.Drawing.Point(3, 46);
			this.gridConsulta.Name = "gridConsulta";
			this.gridConsulta.RowHeadersVisible = false;
			this.gridConsulta.Size = new System.Drawing.Size(728, 328);
			this.gridConsulta.TabIndex = 1;
			this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
			this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            //
            // cd_orgao
            //
            this.cd_orgao.DataPropertyName = "cd_orgao";
            this.cd_orgao.FillWeight = 61.17967F;
            this.cd_orgao.HeaderText = "Órgão";
            this.cd_orgao.Name = "cd_orgao";
            this.cd_orgao.ReadOnly = true;
            //
            // TargetException
            //
            this.TargetException.DataPropertyName = "nm_acao";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.Visible = false;
            //
            // cd_unidOrcamentaria
            //
            this.cd_unidOrcamentaria.DataPropertyName = "cd_unidOrcamentaria";
            this.cd_unidOrcamentaria.FillWeight = 60.9137F;
            this.cd_unidOrcamentaria.HeaderText = "Unid.";
            this.cd_unidOrcamentaria.Name = "cd_unidOrcamentaria";
            this.cd_unidOrcamentaria.ReadOnly = true;
            //
            // cd_acao
            //
            this.cd_acao.DataPropertyName = "cd_acao";
            this.cd_acao.FillWeight = 49.96074F;
            this.cd_acao.HeaderText = "Ação";
            this.cd_acao.Name = "cd_acao";
            this.cd_acao.ReadOnly = true;
            //
            // nm_acao
            //
            this.nm_acao.DataPropertyName = "nm_acao";
            this.nm_acao.FillWeight = 343.8488F;
            this.nm_acao.HeaderText = "Descrição";
            this.nm_acao.Name = "nm_acao";
            this.nm_acao.ReadOnly = true;
            //
            // cd_programa
            //
            this.cd_programa.DataPropertyName = "cd_programa";
            this.cd_programa.FillWeight = 46.01809F;
            this.cd_programa.HeaderText = "Prog.";
            this.cd_programa.Name = "cd_programa";
            this.cd_programa.ReadOnly = true;
            //
            // cd_Funcao
            //
            this.cd_Funcao.DataPropertyName = "cd_Funcao";
            this.cd_Funcao.FillWeight = 57.7323F;
            this.cd_Funcao.HeaderText = "Função";
            this.cd_Funcao.Name = "cd_Funcao";
            this.cd_Funcao.ReadOnly = true;
            //
            // cd_subFuncao
            //
            this.cd_subFuncao.DataPropertyName = "cd_subFuncao";
            this.cd_subFuncao.FillWeight = 61.73204F;
            this.cd_subFuncao.HeaderText = "SubFun.";
            this.cd_subFuncao.Name = "cd_subFuncao";
            this.cd_subFuncao.ReadOnly = true;
            //
            // vl_totalAcao
            //
            this.vl_totalAcao.DataPropertyName = "vl_totalAcao";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "C2";
            dataGridViewCellStyle4.NullValue = null;
            this.vl_totalAcao.DefaultCellStyle = dataGridViewCellStyle4;
            this.vl_totalAcao.FillWeight = 118.6147F;
            this.vl_totalAcao.HeaderText = "Valor";
            this.vl_totalAcao.Name = "vl_totalAcao";
            this.vl_totalAcao.ReadOnly = true;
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
			this.panel1.Size = new System.Drawing.Size(728, 43);
			this.panel1.TabIndex = 0;
			//
			// label7
			//
			this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(105, 14);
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
			this.btnRetornar.Location = new System.Drawing.Point(618, 7);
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
			this.btnBuscar.Location = new System.Drawing.Point(538, 7);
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
			this.txtBuscar.Location = new System.Drawing.Point(221, 11);
			this.txtBuscar.Name = "txtBuscar";
			this.txtBuscar.Size = new System.Drawing.Size(311, 20);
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
            // chkItem
            //
            this.chkItem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.chkItem.DataPropertyName = "chkItem";
            this.chkItem.FillWeight = 24.43486F;
            this.chkItem.HeaderText = "";
            this.chkItem.Name = "chkItem";
            this.chkItem.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.chkItem.Width = 29;
            //
            // nu_cnpj
            //
            this.nu_cnpj.DataPropertyName = "nu_cnpj";
            this.nu_cnpj.HeaderText = "nu_cnpj";
            this.nu_cnpj.Name = "nu_cnpj";
            this.nu_cnpj.ReadOnly = true;
            this.nu_cnpj.Visible = false;
            //
            // dt_ano
            //
            this.dt_ano.DataPropertyName = "dt_ano";
            this.dt_ano.HeaderText = "Ano";
            this.dt_ano.Name = "dt_ano";
            this.dt_ano.ReadOnly = true;
            this.dt_ano.Visible = false;
            //
            // sg_uf
            //
            this.sg_uf.DataPropertyName = "sg_uf";
            this.sg_uf.HeaderText = "UF";
            this.sg_uf.Name = "sg_uf";
            this.sg_uf.ReadOnly = true;
            this.sg_uf.Visible = false;
            //
            // cd_itemDespesa
            //
            this.cd_itemDespesa.DataPropertyName = "cd_itemDespesa";
            this.cd_itemDespesa.FillWeight = 64.25032F;
            this.cd_itemDespesa.HeaderText = "Elemento";
            this.cd_itemDespesa.Name = "cd_itemDespesa";
            this.cd_itemDespesa.ReadOnly = true;
            //
            // nm_itemDespesa
            //
            this.nm_itemDespesa.DataPropertyName = "nm_itemDespesa";
            this.nm_itemDespesa.FillWeight = 223.2922F;
            this.nm_itemDespesa.HeaderText = "Descrição";
            this.nm_itemDespesa.Name = "nm_itemDespesa";
            this.nm_itemDespesa.ReadOnly = true;
            //
            // cd_fonteRecurso
            //
            this.cd_fonteRecurso.DataPropertyName = "cd_fonteRecurso";
            this.cd_fonteRecurso.FillWeight = 39.51496F;
            this.cd_fonteRecurso.HeaderText = "Fonte";
            this.cd_fonteRecurso.MaxInputLength = 6;
            this.cd_fonteRecurso.Name = "cd_fonteRecurso";
            this.cd_fonteRecurso.ReadOnly = true;
            //
            // nm_fonteRecurso
            //
            this.nm_fonteRecurso.DataPropertyName = "nm_fonteRecurso";
            this.nm_fonteRecurso.HeaderText = "Nome";
            this.nm_fonteRecurso.Name = "nm_fonteRecurso";
            this.nm_fonteRecurso.ReadOnly = true;
            this.nm_fonteRecurso.Visible = false;
            //
            // vl_saldoInicial
            //
            this.vl_saldoInicial.DataPropertyName = "vl_saldoInicial";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "C2";
            dataGridViewCellStyle5.NullValue = null;
            this.vl_saldoInicial.DefaultCellStyle = dataGridViewCellStyle5;
            this.vl_saldoInicial.FillWeight = 80.97691F;
            this.vl_saldoInicial.HeaderText = "Valor";
            this.vl_saldoInicial.Name = "vl_saldoInicial";
            this.vl_saldoInicial.ReadOnly = true;
            //
            // frmCadPropostaOrcamentaria
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(742, 485);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadPropostaOrcamentaria";
            this.ShowInTaskbar = false;
            this.Text = "Proposta Orçamentária";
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
			this.paginasItem.ResumeLayout(false);
			this.tabItens.ResumeLayout(false);
			this.tabItens.PerformLayout();
			this.panelEx1.ResumeLayout(false);
			this.panelEx2.ResumeLayout(false);
			this.panelEx2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gvPropostaDotacao)).EndInit();
			this.pnCadastro.ResumeLayout(false);
			this.pnCadastro.PerformLayout();
			this.pnProposta.ResumeLayout(false);
			this.pnProposta.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbSituacao)).EndInit();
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
        private System.Windows.Forms.ToolStripButton btnAjuda;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.TabControl paginas;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ToolStripButton btnAutoInsert;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.MaskedTextBox mskCodigo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtObjetivo;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabControl paginasItem;
		private System.Windows.Forms.TabPage tabItens;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.Label label39;
		private _ixvivex.Tauro.Components.MaskMoney mskValorDotacao;
		private System.Windows.Forms.Button btnCancelarEdicao;
		private System.Windows.Forms.Button btnRemover;
		private System.Windows.Forms.Button btnAdicionar;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditar;
		private System.Windows.Forms.DataGridViewTextBoxColumn cd_orgao;
		private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
		private System.Windows.Forms.DataGridViewTextBoxColumn cd_unidOrcamentaria;
		private System.Windows.Forms.DataGridViewTextBoxColumn cd_acao;
		private System.Windows.Forms.DataGridViewTextBoxColumn nm_acao;
		private System.Windows.Forms.DataGridViewTextBoxColumn cd_programa;
		private System.Windows.Forms.DataGridViewTextBoxColumn cd_Funcao;
		private System.Windows.Forms.DataGridViewTextBoxColumn cd_subFuncao;
		private System.Windows.Forms.DataGridViewTextBoxColumn vl_totalAcao;
		private DevComponents.DotNetBar.PanelEx panelEx1;
		private _ixvivex.Tauro.Components.FindBox findBox;
		private System.Windows.Forms.CheckBox chkTodos;
		private System.Windows.Forms.DataGridView gvPropostaDotacao;
		private DevComponents.DotNetBar.PanelEx panelEx2;
		private System.Windows.Forms.Label lblTotalRegistrosDotacao;
		private System.Windows.Forms.Button btnUpDown;
		private System.Windows.Forms.Panel pnCadastro;
		private System.Windows.Forms.Panel pnProposta;
		private System.Windows.Forms.Label lblProposta;
		private System.Windows.Forms.PictureBox pbSituacao;
        private _ixvivex.Tauro.Components.DataList dlOrgao;
        private _ixvivex.Tauro.Components.DataList dlUnidOrc;
        private _ixvivex.Tauro.Components.DataList dlFuncao;
        private _ixvivex.Tauro.Components.DataList dlSubFuncao;
        private _ixvivex.Tauro.Components.DataList dlPrograma;
        private _ixvivex.Tauro.Components.DataList dlElemento;
        private _ixvivex.Tauro.Components.DataList dlFonte;
        private System.Windows.Forms.Label label3;
		private System.Windows.Forms.DataGridViewCheckBoxColumn chkItem;
		private System.Windows.Forms.DataGridViewTextBoxColumn nu_cnpj;
		private System.Windows.Forms.DataGridViewTextBoxColumn dt_ano;
		private System.Windows.Forms.DataGridViewTextBoxColumn sg_uf;
		private System.Windows.Forms.DataGridViewTextBoxColumn cd_itemDespesa;
		private System.Windows.Forms.DataGridViewTextBoxColumn nm_itemDespesa;
		private System.Windows.Forms.DataGridViewTextBoxColumn cd_fonteRecurso;
		private System.Windows.Forms.DataGridViewTextBoxColumn nm_fonteRecurso;
		private System.Windows.Forms.DataGridViewTextBoxColumn vl_saldoInicial;
    }
}
