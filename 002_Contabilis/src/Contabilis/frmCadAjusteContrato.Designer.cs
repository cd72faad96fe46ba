namespace Contabilis
{
    partial class frmCadAjusteContrato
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadAjusteContrato));
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.RequiredControl requiredControl1 = new _ixvivex.Tauro.Components.RequiredControl();
            _ixvivex.Tauro.Components.RequiredControl requiredControl2 = new _ixvivex.Tauro.Components.RequiredControl();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn8 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn9 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn10 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn11 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn12 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn13 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn14 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn15 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn16 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn17 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn18 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn19 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn20 = new _ixvivex.Tauro.Components.DataListColumn();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.panel2 = new System.Windows.Forms.Panel();
            this.dlTipo = new _ixvivex.Tauro.Components.DataList();
            this.label10 = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabDadosGerais = new System.Windows.Forms.TabPage();
            this.dlNatureza = new _ixvivex.Tauro.Components.DataList();
            this.mskValorTotalAjuste = new _ixvivex.Tauro.Components.MaskMoney();
            this.txtObjetoAjuste = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.mskDataInicio = new _ixvivex.Tauro.Components.MaskDate();
            this.label16 = new System.Windows.Forms.Label();
            this.mskDataFim = new _ixvivex.Tauro.Components.MaskDate();
            this.label17 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.tabPublicacoes = new System.Windows.Forms.TabPage();
            this.label19 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtPublicacao = new System.Windows.Forms.TextBox();
            this.dlVeiculacao = new _ixvivex.Tauro.Components.DataList();
            this.label4 = new System.Windows.Forms.Label();
            this.mskPublicacao = new _ixvivex.Tauro.Components.MaskDate();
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
            this.tp_publicacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_tipoPublicacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_publicacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnRemover = new System.Windows.Forms.Button();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.tbAnexo = new System.Windows.Forms.TabPage();
            this.docGrid = new _ixvivex.Tauro.Components.DocGrid();
            this.mskDataAssinatura = new _ixvivex.Tauro.Components.MaskDate();
            this.label30 = new System.Windows.Forms.Label();
            this.lblAnoAjuste = new System.Windows.Forms.Label();
            this.mskNumeroAjuste = new System.Windows.Forms.MaskedTextBox();
            this.mskAnoAjuste = new System.Windows.Forms.MaskedTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lblTipoAjuste = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.grpLicitacao = new System.Windows.Forms.GroupBox();
            this.dlContrato = new _ixvivex.Tauro.Components.DataList();
            this.mskValorTotal = new _ixvivex.Tauro.Components.MaskMoney();
            this.txtDataContratoAssinatura = new _ixvivex.Tauro.Components.MaskDate();
            this.label2 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.txtObjeto = new System.Windows.Forms.TextBox();
            this.txtTipo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.wbContratoCancelado = new DevComponents.DotNetBar.Controls.WarningBox();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.nu_ajuste = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_ajuste = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_tipoAjuste = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_ajuste = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_objeto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_contrato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_tipoContrato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.editarMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabDadosGerais.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPublicacoes.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPublicacoes)).BeginInit();
            this.tbAnexo.SuspendLayout();
            this.grpLicitacao.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panel1.SuspendLayout();
            this.editarMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(731, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(578, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(148, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Ajuste de Contrato";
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
            this.toolStrip.Size = new System.Drawing.Size(731, 25);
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
            this.statusStrip.Location = new System.Drawing.Point(0, 486);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(731, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(649, 19);
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Mensagem";
            // 
            // tsContador
            // 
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
            this.paginas.Size = new System.Drawing.Size(731, 431);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.panel2);
            this.tabCadastro.Controls.Add(this.wbContratoCancelado);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(723, 402);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dlTipo);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.tabControl);
            this.panel2.Controls.Add(this.mskDataAssinatura);
            this.panel2.Controls.Add(this.label30);
            this.panel2.Controls.Add(this.lblAnoAjuste);
            this.panel2.Controls.Add(this.mskNumeroAjuste);
            this.panel2.Controls.Add(this.mskAnoAjuste);
            this.panel2.Controls.Add(this.label27);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.lblTipoAjuste);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.grpLicitacao);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 30);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(717, 369);
            this.panel2.TabIndex = 126;
            // 
            // dlTipo
            // 
            this.dlTipo.AutoCompleteSearch = false;
            this.dlTipo.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlTipo.BackColor = System.Drawing.Color.Transparent;
            this.dlTipo.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlTipo.DataKeys")));
            this.dlTipo.DataListConfig.DataBase = "";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "tp_ajuste";
            dataListColumn1.HeaderText = "Tipo";
            dataListColumn1.Name = "tp_ajuste";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ColumnToControl;
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 5;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "nm_tipoAjuste";
            dataListColumn2.HeaderText = "Nome";
            dataListColumn2.Name = "nm_tipoAjuste";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ColumnToControl;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 20;
            this.dlTipo.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2});
            this.dlTipo.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlTipo.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlTipo.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(480, 360);
            this.dlTipo.DataListConfig.DataListFormSettings.Title = "Listagem Tipo Ajuste";
            this.dlTipo.DataListConfig.DataSourceJSON = "[{\"tp_ajuste\":\"1\",\"nm_tipoAjuste\":\"Aditivo\"},{\"tp_ajuste\":\"2\",\"nm_tipoAjuste\":\"Rerratificação\"},{\"tp_ajuste\":\"3\",\"nm_tipoAjuste\":\"Apostiliamento\"}]";
            this.dlTipo.DataListConfig.DataSourceOffline = true;
            this.dlTipo.DataListConfig.DisplayMember = "nm_tipoAjuste";
            this.dlTipo.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            this.dlTipo.DataListConfig.StoredProcedure = "";
            this.dlTipo.DataListConfig.ValueMember = "tp_ajuste";
            this.dlTipo.DataListConfig.Viewer = null;
            this.dlTipo.DataSource = null;
            this.dlTipo.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Default;
            this.dlTipo.Location = new System.Drawing.Point(238, 118);
            this.dlTipo.LockSize = true;
            this.dlTipo.MaxLength = 14;
            this.dlTipo.MinLengthSearch = 0;
            this.dlTipo.Name = "dlTipo";
            this.dlTipo.Offline = false;
            this.dlTipo.ReadOnlyAll = false;
            this.dlTipo.ReadOnlyValue = false;
            this.dlTipo.Required = true;
            requiredControl1.ControlName = "dlContrato";
            requiredControl1.Text = "Contrato";
            requiredControl2.ControlName = "mskAnoAjuste";
            requiredControl2.Text = "Ano do ajuste";
            this.dlTipo.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl1,
            requiredControl2});
            this.dlTipo.RequiredText = "Tipo de Ajuste";
            this.dlTipo.SelectedText = "";
            this.dlTipo.SelectedValue = "";
            this.dlTipo.Size = new System.Drawing.Size(282, 20);
            this.dlTipo.TabIndex = 0;
            this.dlTipo.Tag = "Tipo de Ajuste";
            this.dlTipo.WidthValue = 57;
            this.dlTipo.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlTipo_AfterLoadedValueMember);
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(692, 124);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(17, 13);
            this.label10.TabIndex = 125;
            this.label10.Text = "(*)";
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.tabDadosGerais);
            this.tabControl.Controls.Add(this.tabPublicacoes);
            this.tabControl.Controls.Add(this.tbAnexo);
            this.tabControl.Location = new System.Drawing.Point(0, 168);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(717, 204);
            this.tabControl.TabIndex = 6;
            // 
            // tabDadosGerais
            // 
            this.tabDadosGerais.BackColor = System.Drawing.Color.White;
            this.tabDadosGerais.Controls.Add(this.dlNatureza);
            this.tabDadosGerais.Controls.Add(this.mskValorTotalAjuste);
            this.tabDadosGerais.Controls.Add(this.txtObjetoAjuste);
            this.tabDadosGerais.Controls.Add(this.label5);
            this.tabDadosGerais.Controls.Add(this.label32);
            this.tabDadosGerais.Controls.Add(this.label21);
            this.tabDadosGerais.Controls.Add(this.groupBox1);
            this.tabDadosGerais.Controls.Add(this.label9);
            this.tabDadosGerais.Controls.Add(this.label18);
            this.tabDadosGerais.Location = new System.Drawing.Point(4, 22);
            this.tabDadosGerais.Name = "tabDadosGerais";
            this.tabDadosGerais.Size = new System.Drawing.Size(709, 178);
            this.tabDadosGerais.TabIndex = 2;
            this.tabDadosGerais.Text = "Dados Gerais";
            // 
            // dlNatureza
            // 
            this.dlNatureza.AutoCompleteSearch = false;
            this.dlNatureza.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlNatureza.BackColor = System.Drawing.Color.Transparent;
            this.dlNatureza.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlNatureza.DataKeys")));
            this.dlNatureza.DataListConfig.DataBase = "";
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "tp_natureza";
            dataListColumn3.HeaderText = "Tipo";
            dataListColumn3.Name = "tp_natureza";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = null;
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ColumnToControl;
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 5;
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "nm_tipoNatureza";
            dataListColumn4.HeaderText = "Descrição";
            dataListColumn4.Name = "nm_tipoNatureza";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = null;
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ColumnToControl;
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 20;
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = false;
            dataListColumn5.DataPropertyName = "sg_uf";
            dataListColumn5.HeaderText = "UF";
            dataListColumn5.Name = "sg_uf";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = null;
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ColumnToControl;
            dataListColumn5.Visible = false;
            dataListColumn5.Width = 20;
            this.dlNatureza.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn3,
            dataListColumn4,
            dataListColumn5});
            this.dlNatureza.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlNatureza.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlNatureza.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(480, 360);
            this.dlNatureza.DataListConfig.DataListFormSettings.Title = "Listagem  Tipo Natureza";
            this.dlNatureza.DataListConfig.DataSourceJSON = resources.GetString("resource.DataSourceJSON");
            this.dlNatureza.DataListConfig.DataSourceOffline = true;
            this.dlNatureza.DataListConfig.DisplayMember = "nm_tipoNatureza";
            this.dlNatureza.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns1")));
            this.dlNatureza.DataListConfig.StoredProcedure = "";
            this.dlNatureza.DataListConfig.ValueMember = "tp_natureza";
            this.dlNatureza.DataListConfig.Viewer = null;
            this.dlNatureza.DataSource = null;
            this.dlNatureza.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Default;
            this.dlNatureza.Location = new System.Drawing.Point(60, 8);
            this.dlNatureza.LockSize = true;
            this.dlNatureza.MaxLength = 6;
            this.dlNatureza.MinLengthSearch = 0;
            this.dlNatureza.Name = "dlNatureza";
            this.dlNatureza.Offline = false;
            this.dlNatureza.ReadOnlyAll = false;
            this.dlNatureza.ReadOnlyValue = false;
            this.dlNatureza.Required = true;
            this.dlNatureza.RequiredText = "Tipo de Natureza";
            this.dlNatureza.SelectedText = "";
            this.dlNatureza.SelectedValue = "";
            this.dlNatureza.Size = new System.Drawing.Size(303, 20);
            this.dlNatureza.TabIndex = 0;
            this.dlNatureza.Tag = "";
            this.dlNatureza.WidthValue = 46;
            // 
            // mskValorTotalAjuste
            // 
            this.mskValorTotalAjuste.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskValorTotalAjuste.CasasDecimais = 2;
            this.mskValorTotalAjuste.Location = new System.Drawing.Point(60, 33);
            this.mskValorTotalAjuste.MaxLength = 100;
            this.mskValorTotalAjuste.Name = "mskValorTotalAjuste";
            this.mskValorTotalAjuste.PermitirNegativo = false;
            this.mskValorTotalAjuste.Size = new System.Drawing.Size(83, 20);
            this.mskValorTotalAjuste.TabIndex = 3;
            this.mskValorTotalAjuste.Tag = "Valor";
            this.mskValorTotalAjuste.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtObjetoAjuste
            // 
            this.txtObjetoAjuste.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObjetoAjuste.Location = new System.Drawing.Point(60, 59);
            this.txtObjetoAjuste.MaxLength = 1000;
            this.txtObjetoAjuste.Multiline = true;
            this.txtObjetoAjuste.Name = "txtObjetoAjuste";
            this.txtObjetoAjuste.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObjetoAjuste.Size = new System.Drawing.Size(623, 105);
            this.txtObjetoAjuste.TabIndex = 4;
            this.txtObjetoAjuste.Tag = "Objeto";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(27, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 111;
            this.label5.Text = "Valor";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.ForeColor = System.Drawing.Color.Navy;
            this.label32.Location = new System.Drawing.Point(145, 37);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(17, 13);
            this.label32.TabIndex = 119;
            this.label32.Text = "(*)";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(8, 11);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(50, 13);
            this.label21.TabIndex = 122;
            this.label21.Text = "Natureza";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.mskDataInicio);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.mskDataFim);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Location = new System.Drawing.Point(369, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(314, 53);
            this.groupBox1.TabIndex = 119;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Vigência";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(288, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 13);
            this.label3.TabIndex = 117;
            this.label3.Text = "(*)";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(139, 24);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(17, 13);
            this.label8.TabIndex = 116;
            this.label8.Text = "(*)";
            // 
            // mskDataInicio
            // 
            this.mskDataInicio.BackColor = System.Drawing.Color.Transparent;
            this.mskDataInicio.Location = new System.Drawing.Point(45, 20);
            this.mskDataInicio.LockedDescription = null;
            this.mskDataInicio.Name = "mskDataInicio";
            this.mskDataInicio.NaoValidarExercicio = false;
            this.mskDataInicio.ReadOnly = false;
            this.mskDataInicio.Size = new System.Drawing.Size(94, 21);
            this.mskDataInicio.TabIndex = 1;
            this.mskDataInicio.Tag = "Inicio";
            this.mskDataInicio.ValidaFeriado = true;
            this.mskDataInicio.ValidaMesOuDiaFechado = false;
            this.mskDataInicio.VisibleCalendar = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(9, 23);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(34, 13);
            this.label16.TabIndex = 32;
            this.label16.Text = "Início";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskDataFim
            // 
            this.mskDataFim.BackColor = System.Drawing.Color.Transparent;
            this.mskDataFim.Location = new System.Drawing.Point(194, 20);
            this.mskDataFim.LockedDescription = null;
            this.mskDataFim.Name = "mskDataFim";
            this.mskDataFim.NaoValidarExercicio = false;
            this.mskDataFim.ReadOnly = false;
            this.mskDataFim.Size = new System.Drawing.Size(94, 21);
            this.mskDataFim.TabIndex = 2;
            this.mskDataFim.Tag = "Fim";
            this.mskDataFim.ValidaFeriado = false;
            this.mskDataFim.ValidaMesOuDiaFechado = false;
            this.mskDataFim.VisibleCalendar = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(169, 23);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(23, 13);
            this.label17.TabIndex = 34;
            this.label17.Text = "Fim";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(685, 62);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 13);
            this.label9.TabIndex = 118;
            this.label9.Text = "(*)";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(20, 62);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(38, 13);
            this.label18.TabIndex = 113;
            this.label18.Text = "Objeto";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPublicacoes
            // 
            this.tabPublicacoes.Controls.Add(this.label19);
            this.tabPublicacoes.Controls.Add(this.label11);
            this.tabPublicacoes.Controls.Add(this.txtPublicacao);
            this.tabPublicacoes.Controls.Add(this.dlVeiculacao);
            this.tabPublicacoes.Controls.Add(this.label4);
            this.tabPublicacoes.Controls.Add(this.mskPublicacao);
            this.tabPublicacoes.Controls.Add(this.label12);
            this.tabPublicacoes.Controls.Add(this.label34);
            this.tabPublicacoes.Controls.Add(this.btnCancelarPub);
            this.tabPublicacoes.Controls.Add(this.panelEx3);
            this.tabPublicacoes.Controls.Add(this.btnRemover);
            this.tabPublicacoes.Controls.Add(this.btnAdicionar);
            this.tabPublicacoes.Location = new System.Drawing.Point(4, 22);
            this.tabPublicacoes.Name = "tabPublicacoes";
            this.tabPublicacoes.Padding = new System.Windows.Forms.Padding(3);
            this.tabPublicacoes.Size = new System.Drawing.Size(709, 178);
            this.tabPublicacoes.TabIndex = 5;
            this.tabPublicacoes.Text = "Publicações";
            this.tabPublicacoes.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Navy;
            this.label19.Location = new System.Drawing.Point(157, 19);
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
            this.label11.Location = new System.Drawing.Point(619, 44);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(17, 13);
            this.label11.TabIndex = 817;
            this.label11.Text = "(*)";
            // 
            // txtPublicacao
            // 
            this.txtPublicacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPublicacao.Location = new System.Drawing.Point(63, 40);
            this.txtPublicacao.MaxLength = 120;
            this.txtPublicacao.Multiline = true;
            this.txtPublicacao.Name = "txtPublicacao";
            this.txtPublicacao.Size = new System.Drawing.Size(552, 20);
            this.txtPublicacao.TabIndex = 2;
            this.txtPublicacao.Tag = "Descrição";
            // 
            // dlVeiculacao
            // 
            this.dlVeiculacao.AutoCompleteSearch = false;
            this.dlVeiculacao.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlVeiculacao.BackColor = System.Drawing.Color.Transparent;
            this.dlVeiculacao.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlVeiculacao.DataKeys")));
            this.dlVeiculacao.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn6.BooleanImage.FalseImage = null;
            dataListColumn6.BooleanImage.TrueImage = null;
            dataListColumn6.DataKey = false;
            dataListColumn6.DataPropertyName = "tp_publicacao";
            dataListColumn6.HeaderText = "Tipo";
            dataListColumn6.Name = "tp_publicacao";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = null;
            dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ColumnToControl;
            dataListColumn6.Visible = true;
            dataListColumn6.Width = 5;
            dataListColumn7.BooleanImage.FalseImage = null;
            dataListColumn7.BooleanImage.TrueImage = null;
            dataListColumn7.DataKey = false;
            dataListColumn7.DataPropertyName = "nm_tipopublicacao";
            dataListColumn7.HeaderText = "Descrição";
            dataListColumn7.Name = "nm_tipopublicacao";
            dataListColumn7.ReturnIf.CellValue = null;
            dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn7.ReturnIf.ExceptionMessage = null;
            dataListColumn7.TargetControl = null;
            dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ColumnToControl;
            dataListColumn7.Visible = true;
            dataListColumn7.Width = 20;
            dataListColumn8.BooleanImage.FalseImage = null;
            dataListColumn8.BooleanImage.TrueImage = null;
            dataListColumn8.DataKey = false;
            dataListColumn8.DataPropertyName = "dt_desativacao";
            dataListColumn8.HeaderText = "";
            dataListColumn8.Name = "dt_desativacao";
            dataListColumn8.ReturnIf.CellValue = null;
            dataListColumn8.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn8.ReturnIf.ExceptionMessage = null;
            dataListColumn8.TargetControl = null;
            dataListColumn8.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ColumnToControl;
            dataListColumn8.Visible = false;
            dataListColumn8.Width = 20;
            this.dlVeiculacao.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn6,
            dataListColumn7,
            dataListColumn8});
            this.dlVeiculacao.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlVeiculacao.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlVeiculacao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(480, 360);
            this.dlVeiculacao.DataListConfig.DataListFormSettings.Title = "Listagem Tipo Veiculação";
            this.dlVeiculacao.DataListConfig.DataSourceJSON = "";
            this.dlVeiculacao.DataListConfig.DataSourceOffline = false;
            this.dlVeiculacao.DataListConfig.DisplayMember = "nm_tipopublicacao";
            this.dlVeiculacao.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns2")));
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
            this.dlVeiculacao.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Default;
            this.dlVeiculacao.Location = new System.Drawing.Point(245, 15);
            this.dlVeiculacao.LockSize = true;
            this.dlVeiculacao.MaxLength = 6;
            this.dlVeiculacao.MinLengthSearch = 0;
            this.dlVeiculacao.Name = "dlVeiculacao";
            this.dlVeiculacao.Offline = false;
            this.dlVeiculacao.ReadOnlyAll = false;
            this.dlVeiculacao.ReadOnlyValue = false;
            this.dlVeiculacao.Required = true;
            this.dlVeiculacao.RequiredText = "Tipo de Veiculação";
            this.dlVeiculacao.SelectedText = "";
            this.dlVeiculacao.SelectedValue = "";
            this.dlVeiculacao.Size = new System.Drawing.Size(251, 20);
            this.dlVeiculacao.TabIndex = 1;
            this.dlVeiculacao.Tag = "";
            this.dlVeiculacao.WidthValue = 53;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(183, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 813;
            this.label4.Text = "Veiculação";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskPublicacao
            // 
            this.mskPublicacao.BackColor = System.Drawing.Color.Transparent;
            this.mskPublicacao.Location = new System.Drawing.Point(63, 15);
            this.mskPublicacao.LockedDescription = null;
            this.mskPublicacao.Name = "mskPublicacao";
            this.mskPublicacao.NaoValidarExercicio = false;
            this.mskPublicacao.ReadOnly = false;
            this.mskPublicacao.Size = new System.Drawing.Size(94, 21);
            this.mskPublicacao.TabIndex = 0;
            this.mskPublicacao.Tag = "Publicação";
            this.mskPublicacao.ValidaFeriado = true;
            this.mskPublicacao.ValidaMesOuDiaFechado = false;
            this.mskPublicacao.VisibleCalendar = false;
            this.mskPublicacao.Load += new System.EventHandler(this.mskPublicacao_TextChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 43);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(55, 13);
            this.label12.TabIndex = 811;
            this.label12.Text = "Descrição";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(1, 18);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(60, 13);
            this.label34.TabIndex = 811;
            this.label34.Text = "Publicação";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCancelarPub
            // 
            this.btnCancelarPub.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelarPub.Location = new System.Drawing.Point(643, 12);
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
            this.panelEx3.Location = new System.Drawing.Point(3, 63);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(703, 113);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 398;
            // 
            // panel5
            // 
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel5.BackgroundImage")));
            this.panel5.Controls.Add(this.lblTotalRegistros);
            this.panel5.Location = new System.Drawing.Point(1, 84);
            this.panel5.Margin = new System.Windows.Forms.Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(701, 25);
            this.panel5.TabIndex = 398;
            // 
            // lblTotalRegistros
            // 
            this.lblTotalRegistros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalRegistros.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalRegistros.Location = new System.Drawing.Point(395, 6);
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
            this.chkTodasPublicacoes.CheckedChanged += new System.EventHandler(this.chkTodasPublicacoes_CheckedChanged);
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
            this.txtPesquisarItemEmpenho.Location = new System.Drawing.Point(433, 3);
            this.txtPesquisarItemEmpenho.Margin = new System.Windows.Forms.Padding(2);
            this.txtPesquisarItemEmpenho.Name = "txtPesquisarItemEmpenho";
            this.txtPesquisarItemEmpenho.Size = new System.Drawing.Size(268, 20);
            this.txtPesquisarItemEmpenho.SuperGridViewSource = null;
            this.txtPesquisarItemEmpenho.TabIndex = 72;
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
            this.tp_publicacao,
            this.nm_tipoPublicacao,
            this.ds_publicacao});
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
            this.gridPublicacoes.Size = new System.Drawing.Size(703, 62);
            this.gridPublicacoes.TabIndex = 58;
            this.gridPublicacoes.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridPublicacoes_CellMouseClick);
            this.gridPublicacoes.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewItem_CellMouseDown);
            this.gridPublicacoes.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gridViewItem_DataBindingComplete);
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
            // tp_publicacao
            // 
            this.tp_publicacao.DataPropertyName = "tp_publicacao";
            this.tp_publicacao.HeaderText = "tp_publicacao";
            this.tp_publicacao.Name = "tp_publicacao";
            this.tp_publicacao.ReadOnly = true;
            this.tp_publicacao.Visible = false;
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
            // btnRemover
            // 
            this.btnRemover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemover.Image = global::Contabilis.Properties.Resources.btnRemoverPeq;
            this.btnRemover.Location = new System.Drawing.Point(676, 35);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(30, 25);
            this.btnRemover.TabIndex = 806;
            this.btnRemover.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRemover.UseVisualStyleBackColor = true;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdicionar.Image = global::Contabilis.Properties.Resources.btnAdicionarPeq;
            this.btnAdicionar.Location = new System.Drawing.Point(643, 35);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(30, 25);
            this.btnAdicionar.TabIndex = 805;
            this.btnAdicionar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdicionar.UseVisualStyleBackColor = true;
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // tbAnexo
            // 
            this.tbAnexo.Controls.Add(this.docGrid);
            this.tbAnexo.Location = new System.Drawing.Point(4, 22);
            this.tbAnexo.Name = "tbAnexo";
            this.tbAnexo.Padding = new System.Windows.Forms.Padding(3);
            this.tbAnexo.Size = new System.Drawing.Size(709, 178);
            this.tbAnexo.TabIndex = 4;
            this.tbAnexo.Text = "Anexo";
            this.tbAnexo.UseVisualStyleBackColor = true;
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
            this.docGrid.Mode = _ixvivex.Tauro.Components.DocGridMode.Edit;
            this.docGrid.Name = "docGrid";
            this.docGrid.ParentFormName = null;
            this.docGrid.Permissions = null;
            this.docGrid.RequestAsync = true;
            this.docGrid.Required = false;
            this.docGrid.RequiredFiles = ((System.Collections.Generic.List<string>)(resources.GetObject("docGrid.RequiredFiles")));
            this.docGrid.Size = new System.Drawing.Size(703, 172);
            this.docGrid.SourceTrash = false;
            this.docGrid.SqSistema = 0;
            this.docGrid.TabIndex = 0;
            this.docGrid.ToolStripEnabled = false;
            this.docGrid.WorkRecentFiles = false;
            this.docGrid.WorkTrash = false;
            // 
            // mskDataAssinatura
            // 
            this.mskDataAssinatura.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDataAssinatura.BackColor = System.Drawing.Color.Transparent;
            this.mskDataAssinatura.Location = new System.Drawing.Point(598, 117);
            this.mskDataAssinatura.LockedDescription = null;
            this.mskDataAssinatura.Name = "mskDataAssinatura";
            this.mskDataAssinatura.NaoValidarExercicio = false;
            this.mskDataAssinatura.ReadOnly = false;
            this.mskDataAssinatura.Size = new System.Drawing.Size(94, 21);
            this.mskDataAssinatura.TabIndex = 3;
            this.mskDataAssinatura.Tag = "Assinatura";
            this.mskDataAssinatura.ValidaFeriado = true;
            this.mskDataAssinatura.ValidaMesOuDiaFechado = false;
            this.mskDataAssinatura.VisibleCalendar = false;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(17, 142);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(44, 13);
            this.label30.TabIndex = 61;
            this.label30.Text = "Número";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAnoAjuste
            // 
            this.lblAnoAjuste.AutoSize = true;
            this.lblAnoAjuste.Location = new System.Drawing.Point(35, 117);
            this.lblAnoAjuste.Name = "lblAnoAjuste";
            this.lblAnoAjuste.Size = new System.Drawing.Size(26, 13);
            this.lblAnoAjuste.TabIndex = 61;
            this.lblAnoAjuste.Text = "Ano";
            this.lblAnoAjuste.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskNumeroAjuste
            // 
            this.mskNumeroAjuste.HidePromptOnLeave = true;
            this.mskNumeroAjuste.Location = new System.Drawing.Point(63, 139);
            this.mskNumeroAjuste.Mask = "999999";
            this.mskNumeroAjuste.Name = "mskNumeroAjuste";
            this.mskNumeroAjuste.PromptChar = ' ';
            this.mskNumeroAjuste.Size = new System.Drawing.Size(60, 20);
            this.mskNumeroAjuste.TabIndex = 2;
            this.mskNumeroAjuste.Tag = "Nº Ajuste";
            this.mskNumeroAjuste.KeyUp += new System.Windows.Forms.KeyEventHandler(this.mskNumeroAjuste_KeyUp);
            this.mskNumeroAjuste.Leave += new System.EventHandler(this.mskNumeroAjuste_Leave);
            // 
            // mskAnoAjuste
            // 
            this.mskAnoAjuste.HidePromptOnLeave = true;
            this.mskAnoAjuste.Location = new System.Drawing.Point(63, 114);
            this.mskAnoAjuste.Mask = "9999";
            this.mskAnoAjuste.Name = "mskAnoAjuste";
            this.mskAnoAjuste.PromptChar = ' ';
            this.mskAnoAjuste.Size = new System.Drawing.Size(60, 20);
            this.mskAnoAjuste.TabIndex = 1;
            this.mskAnoAjuste.Tag = "Ano Ajuste";
            // 
            // label27
            // 
            this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(540, 121);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(56, 13);
            this.label27.TabIndex = 124;
            this.label27.Text = "Assinatura";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Navy;
            this.label14.Location = new System.Drawing.Point(126, 142);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(17, 13);
            this.label14.TabIndex = 104;
            this.label14.Text = "(*)";
            // 
            // lblTipoAjuste
            // 
            this.lblTipoAjuste.AutoSize = true;
            this.lblTipoAjuste.Location = new System.Drawing.Point(208, 121);
            this.lblTipoAjuste.Name = "lblTipoAjuste";
            this.lblTipoAjuste.Size = new System.Drawing.Size(28, 13);
            this.lblTipoAjuste.TabIndex = 102;
            this.lblTipoAjuste.Text = "Tipo";
            this.lblTipoAjuste.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.Navy;
            this.label15.Location = new System.Drawing.Point(125, 117);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(17, 13);
            this.label15.TabIndex = 104;
            this.label15.Text = "(*)";
            // 
            // grpLicitacao
            // 
            this.grpLicitacao.Controls.Add(this.dlContrato);
            this.grpLicitacao.Controls.Add(this.mskValorTotal);
            this.grpLicitacao.Controls.Add(this.txtDataContratoAssinatura);
            this.grpLicitacao.Controls.Add(this.label2);
            this.grpLicitacao.Controls.Add(this.label28);
            this.grpLicitacao.Controls.Add(this.txtObjeto);
            this.grpLicitacao.Controls.Add(this.txtTipo);
            this.grpLicitacao.Controls.Add(this.label1);
            this.grpLicitacao.Controls.Add(this.label13);
            this.grpLicitacao.Controls.Add(this.label97);
            this.grpLicitacao.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpLicitacao.Location = new System.Drawing.Point(0, 0);
            this.grpLicitacao.Name = "grpLicitacao";
            this.grpLicitacao.Size = new System.Drawing.Size(717, 111);
            this.grpLicitacao.TabIndex = 0;
            this.grpLicitacao.TabStop = false;
            this.grpLicitacao.Text = "Contrato";
            // 
            // dlContrato
            // 
            this.dlContrato.AutoCompleteSearch = false;
            this.dlContrato.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlContrato.BackColor = System.Drawing.Color.Transparent;
            this.dlContrato.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlContrato.DataKeys")));
            this.dlContrato.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn9.BooleanImage.FalseImage = null;
            dataListColumn9.BooleanImage.TrueImage = null;
            dataListColumn9.DataKey = true;
            dataListColumn9.DataPropertyName = "sq_contrato";
            dataListColumn9.HeaderText = "sq_contrato";
            dataListColumn9.Name = "sq_contrato";
            dataListColumn9.ReturnIf.CellValue = null;
            dataListColumn9.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn9.ReturnIf.ExceptionMessage = null;
            dataListColumn9.TargetControl = null;
            dataListColumn9.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ColumnToControl;
            dataListColumn9.Visible = false;
            dataListColumn9.Width = 20;
            dataListColumn10.BooleanImage.FalseImage = null;
            dataListColumn10.BooleanImage.TrueImage = null;
            dataListColumn10.DataKey = false;
            dataListColumn10.DataPropertyName = "nu_contrato";
            dataListColumn10.HeaderText = "Número";
            dataListColumn10.Name = "nu_contrato";
            dataListColumn10.ReturnIf.CellValue = null;
            dataListColumn10.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn10.ReturnIf.ExceptionMessage = null;
            dataListColumn10.TargetControl = null;
            dataListColumn10.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ColumnToControl;
            dataListColumn10.Visible = true;
            dataListColumn10.Width = 50;
            dataListColumn11.BooleanImage.FalseImage = null;
            dataListColumn11.BooleanImage.TrueImage = null;
            dataListColumn11.DataKey = true;
            dataListColumn11.DataPropertyName = "dt_ano";
            dataListColumn11.HeaderText = "";
            dataListColumn11.Name = "dt_ano";
            dataListColumn11.ReturnIf.CellValue = null;
            dataListColumn11.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn11.ReturnIf.ExceptionMessage = null;
            dataListColumn11.TargetControl = null;
            dataListColumn11.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ColumnToControl;
            dataListColumn11.Visible = false;
            dataListColumn11.Width = 30;
            dataListColumn12.BooleanImage.FalseImage = null;
            dataListColumn12.BooleanImage.TrueImage = null;
            dataListColumn12.DataKey = true;
            dataListColumn12.DataPropertyName = "dt_anoContrato";
            dataListColumn12.HeaderText = "Ano";
            dataListColumn12.Name = "dt_anoContrato";
            dataListColumn12.ReturnIf.CellValue = null;
            dataListColumn12.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn12.ReturnIf.ExceptionMessage = null;
            dataListColumn12.TargetControl = "";
            dataListColumn12.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ColumnToControl;
            dataListColumn12.Visible = true;
            dataListColumn12.Width = 30;
            dataListColumn13.BooleanImage.FalseImage = null;
            dataListColumn13.BooleanImage.TrueImage = null;
            dataListColumn13.DataKey = true;
            dataListColumn13.DataPropertyName = "tp_contrato";
            dataListColumn13.HeaderText = "tp_contrato";
            dataListColumn13.Name = "tp_contrato";
            dataListColumn13.ReturnIf.CellValue = null;
            dataListColumn13.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn13.ReturnIf.ExceptionMessage = null;
            dataListColumn13.TargetControl = null;
            dataListColumn13.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ColumnToControl;
            dataListColumn13.Visible = false;
            dataListColumn13.Width = 20;
            dataListColumn14.BooleanImage.FalseImage = null;
            dataListColumn14.BooleanImage.TrueImage = null;
            dataListColumn14.DataKey = false;
            dataListColumn14.DataPropertyName = "nm_tipoContrato";
            dataListColumn14.HeaderText = "Tipo";
            dataListColumn14.Name = "nm_tipoContrato";
            dataListColumn14.ReturnIf.CellValue = null;
            dataListColumn14.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn14.ReturnIf.ExceptionMessage = null;
            dataListColumn14.TargetControl = "txtTipo";
            dataListColumn14.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ColumnToControl;
            dataListColumn14.Visible = true;
            dataListColumn14.Width = 136;
            dataListColumn15.BooleanImage.FalseImage = null;
            dataListColumn15.BooleanImage.TrueImage = null;
            dataListColumn15.DataKey = false;
            dataListColumn15.DataPropertyName = "ds_objeto";
            dataListColumn15.HeaderText = "Objeto";
            dataListColumn15.Name = "ds_objeto";
            dataListColumn15.ReturnIf.CellValue = null;
            dataListColumn15.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn15.ReturnIf.ExceptionMessage = null;
            dataListColumn15.TargetControl = "txtObjeto";
            dataListColumn15.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ColumnToControl;
            dataListColumn15.Visible = true;
            dataListColumn15.Width = 136;
            dataListColumn16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataListColumn16.BooleanImage.FalseImage = null;
            dataListColumn16.BooleanImage.TrueImage = null;
            dataListColumn16.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Money;
            dataListColumn16.DataKey = false;
            dataListColumn16.DataPropertyName = "vl_total";
            dataListColumn16.HeaderText = "Valor";
            dataListColumn16.Name = "vl_total";
            dataListColumn16.ReturnIf.CellValue = null;
            dataListColumn16.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn16.ReturnIf.ExceptionMessage = null;
            dataListColumn16.TargetControl = "mskValorTotal";
            dataListColumn16.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ColumnToControl;
            dataListColumn16.Visible = true;
            dataListColumn16.Width = 136;
            dataListColumn17.BooleanImage.FalseImage = null;
            dataListColumn17.BooleanImage.TrueImage = null;
            dataListColumn17.DataKey = false;
            dataListColumn17.DataPropertyName = "dt_anoMes";
            dataListColumn17.HeaderText = "";
            dataListColumn17.Name = "dt_anoMes";
            dataListColumn17.ReturnIf.CellValue = null;
            dataListColumn17.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn17.ReturnIf.ExceptionMessage = null;
            dataListColumn17.TargetControl = null;
            dataListColumn17.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ColumnToControl;
            dataListColumn17.Visible = false;
            dataListColumn17.Width = 20;
            dataListColumn18.BooleanImage.FalseImage = null;
            dataListColumn18.BooleanImage.TrueImage = null;
            dataListColumn18.DataKey = true;
            dataListColumn18.DataPropertyName = "dt_cancelamento";
            dataListColumn18.HeaderText = "";
            dataListColumn18.Name = "dt_cancelamento";
            dataListColumn18.ReturnIf.CellValue = null;
            dataListColumn18.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn18.ReturnIf.ExceptionMessage = null;
            dataListColumn18.TargetControl = "txtDataContratoAssinatura";
            dataListColumn18.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ColumnToControl;
            dataListColumn18.Visible = true;
            dataListColumn18.Width = 20;
            dataListColumn19.BooleanImage.FalseImage = null;
            dataListColumn19.BooleanImage.TrueImage = null;
            dataListColumn19.DataKey = true;
            dataListColumn19.DataPropertyName = "dt_assinatura";
            dataListColumn19.HeaderText = "";
            dataListColumn19.Name = "dt_assinatura";
            dataListColumn19.ReturnIf.CellValue = null;
            dataListColumn19.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn19.ReturnIf.ExceptionMessage = null;
            dataListColumn19.TargetControl = "txtDataContratoAssinatura";
            dataListColumn19.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ColumnToControl;
            dataListColumn19.Visible = false;
            dataListColumn19.Width = 20;
            dataListColumn20.BooleanImage.FalseImage = null;
            dataListColumn20.BooleanImage.TrueImage = null;
            dataListColumn20.DataKey = false;
            dataListColumn20.DataPropertyName = "ds_motivo";
            dataListColumn20.HeaderText = "";
            dataListColumn20.Name = "ds_motivo";
            dataListColumn20.ReturnIf.CellValue = null;
            dataListColumn20.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn20.ReturnIf.ExceptionMessage = null;
            dataListColumn20.TargetControl = null;
            dataListColumn20.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ColumnToControl;
            dataListColumn20.Visible = true;
            dataListColumn20.Width = 20;
            this.dlContrato.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn9,
            dataListColumn10,
            dataListColumn11,
            dataListColumn12,
            dataListColumn13,
            dataListColumn14,
            dataListColumn15,
            dataListColumn16,
            dataListColumn17,
            dataListColumn18,
            dataListColumn19,
            dataListColumn20});
            this.dlContrato.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlContrato.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlContrato.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(660, 348);
            this.dlContrato.DataListConfig.DataListFormSettings.Title = "Listagem Contrato";
            this.dlContrato.DataListConfig.DataSourceJSON = "";
            this.dlContrato.DataListConfig.DataSourceOffline = false;
            this.dlContrato.DataListConfig.DisplayMember = "sq_contrato";
            this.dlContrato.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns3")));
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
            storedProcedureParameter8.Value = "00000000000000";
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
            storedProcedureParameter11.Value = "SE";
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
            this.dlContrato.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlContrato.Location = new System.Drawing.Point(63, 13);
            this.dlContrato.LockSize = true;
            this.dlContrato.MaxLength = 12;
            this.dlContrato.MinLengthSearch = 0;
            this.dlContrato.Name = "dlContrato";
            this.dlContrato.Offline = false;
            this.dlContrato.ReadOnlyAll = false;
            this.dlContrato.ReadOnlyValue = false;
            this.dlContrato.Required = true;
            this.dlContrato.RequiredText = "Contrato";
            this.dlContrato.SelectedText = "";
            this.dlContrato.SelectedValue = "";
            this.dlContrato.Size = new System.Drawing.Size(108, 20);
            this.dlContrato.TabIndex = 1;
            this.dlContrato.WidthValue = 60;
            this.dlContrato.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlContrato_AfterLoadedValueMember);
            // 
            // mskValorTotal
            // 
            this.mskValorTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskValorTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskValorTotal.CasasDecimais = 2;
            this.mskValorTotal.Location = new System.Drawing.Point(616, 37);
            this.mskValorTotal.MaxLength = 100;
            this.mskValorTotal.Name = "mskValorTotal";
            this.mskValorTotal.PermitirNegativo = false;
            this.mskValorTotal.ReadOnly = true;
            this.mskValorTotal.Size = new System.Drawing.Size(92, 20);
            this.mskValorTotal.TabIndex = 4;
            this.mskValorTotal.Tag = "Valor";
            this.mskValorTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDataContratoAssinatura
            // 
            this.txtDataContratoAssinatura.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDataContratoAssinatura.BackColor = System.Drawing.Color.Transparent;
            this.txtDataContratoAssinatura.Location = new System.Drawing.Point(616, 12);
            this.txtDataContratoAssinatura.LockedDescription = null;
            this.txtDataContratoAssinatura.Name = "txtDataContratoAssinatura";
            this.txtDataContratoAssinatura.NaoValidarExercicio = false;
            this.txtDataContratoAssinatura.ReadOnly = true;
            this.txtDataContratoAssinatura.Size = new System.Drawing.Size(94, 21);
            this.txtDataContratoAssinatura.TabIndex = 2;
            this.txtDataContratoAssinatura.Tag = "Data do Cancelamento";
            this.txtDataContratoAssinatura.ValidaFeriado = true;
            this.txtDataContratoAssinatura.ValidaMesOuDiaFechado = false;
            this.txtDataContratoAssinatura.VisibleCalendar = false;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(558, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 13);
            this.label2.TabIndex = 122;
            this.label2.Text = "Assinatura";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label28
            // 
            this.label28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(583, 40);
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
            this.txtObjeto.Location = new System.Drawing.Point(63, 61);
            this.txtObjeto.MaxLength = 120;
            this.txtObjeto.Multiline = true;
            this.txtObjeto.Name = "txtObjeto";
            this.txtObjeto.ReadOnly = true;
            this.txtObjeto.Size = new System.Drawing.Size(645, 44);
            this.txtObjeto.TabIndex = 5;
            // 
            // txtTipo
            // 
            this.txtTipo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTipo.Location = new System.Drawing.Point(63, 37);
            this.txtTipo.MaxLength = 120;
            this.txtTipo.Name = "txtTipo";
            this.txtTipo.ReadOnly = true;
            this.txtTipo.Size = new System.Drawing.Size(388, 20);
            this.txtTipo.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(33, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 13);
            this.label1.TabIndex = 112;
            this.label1.Text = "Tipo";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(23, 64);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(38, 13);
            this.label13.TabIndex = 111;
            this.label13.Text = "Objeto";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(17, 16);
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
            this.wbContratoCancelado.ForeColor = System.Drawing.Color.Black;
            this.wbContratoCancelado.Image = ((System.Drawing.Image)(resources.GetObject("wbContratoCancelado.Image")));
            this.wbContratoCancelado.Location = new System.Drawing.Point(3, 3);
            this.wbContratoCancelado.Name = "wbContratoCancelado";
            this.wbContratoCancelado.OptionsButtonVisible = false;
            this.wbContratoCancelado.Size = new System.Drawing.Size(717, 27);
            this.wbContratoCancelado.TabIndex = 125;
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
            this.tabConsulta.Size = new System.Drawing.Size(723, 402);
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
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridConsulta.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nu_ajuste,
            this.TargetException,
            this.tp_ajuste,
            this.nm_tipoAjuste,
            this.dt_ajuste,
            this.ds_objeto,
            this.nu_contrato,
            this.nm_tipoContrato});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridConsulta.DefaultCellStyle = dataGridViewCellStyle7;
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.ReadOnly = true;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridConsulta.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.gridConsulta.Size = new System.Drawing.Size(717, 353);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // nu_ajuste
            // 
            this.nu_ajuste.DataPropertyName = "nu_ajuste";
            this.nu_ajuste.FillWeight = 10F;
            this.nu_ajuste.HeaderText = "Número";
            this.nu_ajuste.MinimumWidth = 50;
            this.nu_ajuste.Name = "nu_ajuste";
            this.nu_ajuste.ReadOnly = true;
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "nu_contrato";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.ReadOnly = true;
            this.TargetException.Visible = false;
            // 
            // tp_ajuste
            // 
            this.tp_ajuste.DataPropertyName = "tp_ajuste";
            this.tp_ajuste.HeaderText = "tp_ajuste";
            this.tp_ajuste.Name = "tp_ajuste";
            this.tp_ajuste.ReadOnly = true;
            this.tp_ajuste.Visible = false;
            // 
            // nm_tipoAjuste
            // 
            this.nm_tipoAjuste.DataPropertyName = "nm_tipoAjuste";
            this.nm_tipoAjuste.FillWeight = 15F;
            this.nm_tipoAjuste.HeaderText = "Tipo Ajuste";
            this.nm_tipoAjuste.MinimumWidth = 70;
            this.nm_tipoAjuste.Name = "nm_tipoAjuste";
            this.nm_tipoAjuste.ReadOnly = true;
            // 
            // dt_ajuste
            // 
            this.dt_ajuste.DataPropertyName = "dt_ajuste";
            this.dt_ajuste.FillWeight = 10F;
            this.dt_ajuste.HeaderText = "Celebração";
            this.dt_ajuste.MinimumWidth = 60;
            this.dt_ajuste.Name = "dt_ajuste";
            this.dt_ajuste.ReadOnly = true;
            // 
            // ds_objeto
            // 
            this.ds_objeto.DataPropertyName = "ds_objeto";
            this.ds_objeto.FillWeight = 25F;
            this.ds_objeto.HeaderText = "Objeto";
            this.ds_objeto.Name = "ds_objeto";
            this.ds_objeto.ReadOnly = true;
            // 
            // nu_contrato
            // 
            this.nu_contrato.DataPropertyName = "nu_contrato";
            this.nu_contrato.FillWeight = 10F;
            this.nu_contrato.HeaderText = "Contrato";
            this.nu_contrato.MinimumWidth = 50;
            this.nu_contrato.Name = "nu_contrato";
            this.nu_contrato.ReadOnly = true;
            // 
            // nm_tipoContrato
            // 
            this.nm_tipoContrato.DataPropertyName = "nm_tipoContrato";
            this.nm_tipoContrato.FillWeight = 15F;
            this.nm_tipoContrato.HeaderText = "Tipo Contrato";
            this.nm_tipoContrato.Name = "nm_tipoContrato";
            this.nm_tipoContrato.ReadOnly = true;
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
            this.panel1.Size = new System.Drawing.Size(717, 43);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(82, 14);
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
            this.btnRetornar.Location = new System.Drawing.Point(553, 7);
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
            this.btnBuscar.Location = new System.Drawing.Point(474, 7);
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
            this.txtBuscar.Location = new System.Drawing.Point(206, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(254, 20);
            this.txtBuscar.TabIndex = 3;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // editarMenuStrip
            // 
            this.editarMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editarToolStripMenuItem});
            this.editarMenuStrip.Name = "editarMenuStrip";
            this.editarMenuStrip.Size = new System.Drawing.Size(105, 26);
            this.editarMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.editarMenuStrip_ItemClicked);
            this.editarMenuStrip.Click += new System.EventHandler(this.editarMenuStrip_Click);
            // 
            // editarToolStripMenuItem
            // 
            this.editarToolStripMenuItem.Name = "editarToolStripMenuItem";
            this.editarToolStripMenuItem.Size = new System.Drawing.Size(104, 22);
            this.editarToolStripMenuItem.Text = "Editar";
            // 
            // frmCadAjusteContrato
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(731, 510);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadAjusteContrato";
            this.ShowInTaskbar = false;
            this.Text = "Ajuste de Contrato";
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
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabDadosGerais.ResumeLayout(false);
            this.tabDadosGerais.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPublicacoes.ResumeLayout(false);
            this.tabPublicacoes.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPublicacoes)).EndInit();
            this.tbAnexo.ResumeLayout(false);
            this.grpLicitacao.ResumeLayout(false);
            this.grpLicitacao.PerformLayout();
            this.tabConsulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.editarMenuStrip.ResumeLayout(false);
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
        private System.Windows.Forms.ContextMenuStrip editarMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem editarToolStripMenuItem;
        private _ixvivex.Tauro.Components.DataList dlTipo;
        private System.Windows.Forms.GroupBox grpLicitacao;
        private _ixvivex.Tauro.Components.DataList dlContrato;
        private _ixvivex.Tauro.Components.MaskMoney mskValorTotal;
        private _ixvivex.Tauro.Components.MaskDate txtDataContratoAssinatura;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtObjeto;
        private System.Windows.Forms.TextBox txtTipo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabDadosGerais;
        private _ixvivex.Tauro.Components.DataList dlNatureza;
        private _ixvivex.Tauro.Components.MaskMoney mskValorTotalAjuste;
        private System.Windows.Forms.TextBox txtObjetoAjuste;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label8;
        private _ixvivex.Tauro.Components.MaskDate mskDataInicio;
        private System.Windows.Forms.Label label16;
        private _ixvivex.Tauro.Components.MaskDate mskDataFim;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TabPage tabPublicacoes;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtPublicacao;
        private _ixvivex.Tauro.Components.DataList dlVeiculacao;
        private System.Windows.Forms.Label label4;
        private _ixvivex.Tauro.Components.MaskDate mskPublicacao;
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
        private System.Windows.Forms.TabPage tbAnexo;
        private _ixvivex.Tauro.Components.DocGrid docGrid;
        private _ixvivex.Tauro.Components.MaskDate mskDataAssinatura;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label lblAnoAjuste;
        private System.Windows.Forms.MaskedTextBox mskNumeroAjuste;
        private System.Windows.Forms.MaskedTextBox mskAnoAjuste;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lblTipoAjuste;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.Controls.WarningBox wbContratoCancelado;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_publicacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_publicacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_tipoPublicacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_publicacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_ajuste;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_ajuste;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_tipoAjuste;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_ajuste;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_objeto;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_contrato;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_tipoContrato;
    }
}
