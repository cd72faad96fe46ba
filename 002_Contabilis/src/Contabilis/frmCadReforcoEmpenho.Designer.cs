namespace Contabilis
{
    partial class frmCadReforcoEmpenho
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadReforcoEmpenho));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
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
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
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
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter15 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl1 = new _ixvivex.Tauro.Components.RequiredControl();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.gpResumo = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.pnlSaldoCronograma = new System.Windows.Forms.Panel();
            this.mskSaldoCronograma = new _ixvivex.Tauro.Components.MaskMoney();
            this.label15 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.mskSaldoSD = new _ixvivex.Tauro.Components.MaskMoney();
            this.mskDisponivel = new _ixvivex.Tauro.Components.MaskMoney();
            this.label10 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.mskValorEmpenhado = new _ixvivex.Tauro.Components.MaskMoney();
            this.mskValorReforco = new _ixvivex.Tauro.Components.MaskMoney();
            this.label20 = new System.Windows.Forms.Label();
            this.mskValorAnulado = new _ixvivex.Tauro.Components.MaskMoney();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.mskValorSaldoEmp = new _ixvivex.Tauro.Components.MaskMoney();
            this.btnAlterarProcesso = new System.Windows.Forms.Button();
            this.mskProcesso = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.mskDataReforco = new _ixvivex.Tauro.Components.MaskDate();
            this.label12 = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabDadosReforco = new System.Windows.Forms.TabPage();
            this.label14 = new System.Windows.Forms.Label();
            this.mskValor = new _ixvivex.Tauro.Components.MaskMoney();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtMotivo = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tabReforco = new System.Windows.Forms.TabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblRegistros = new System.Windows.Forms.Label();
            this.gridReforco = new System.Windows.Forms.DataGridView();
            this.nu_processoEmp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_reforcoEmp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_reforcoEmp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.dlEmpenho = new _ixvivex.Tauro.Components.DataList();
            this.mskSD = new System.Windows.Forms.MaskedTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.mskDataEmp = new _ixvivex.Tauro.Components.MaskDate();
            this.txtTipoEmp = new System.Windows.Forms.TextBox();
            this.txtDotacao = new System.Windows.Forms.TextBox();
            this.txtFornecedor = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.nu_processo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_reforco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_reforco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_empenho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_empenho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dotacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_forneCredor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_motivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.taskManagerRefocoEmpenho = new _ixvivex.Tauro.Components.TaskManager(this.components);
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.gpResumo.SuspendLayout();
            this.pnlSaldoCronograma.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabDadosReforco.SuspendLayout();
            this.tabReforco.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridReforco)).BeginInit();
            this.groupBox10.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(689, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(520, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(166, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Reforço de Empenho";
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
            this.toolStrip.Size = new System.Drawing.Size(689, 25);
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
            this.statusStrip.Location = new System.Drawing.Point(0, 425);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(689, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(607, 19);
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
            this.paginas.Size = new System.Drawing.Size(689, 370);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.gpResumo);
            this.tabCadastro.Controls.Add(this.btnAlterarProcesso);
            this.tabCadastro.Controls.Add(this.mskProcesso);
            this.tabCadastro.Controls.Add(this.label2);
            this.tabCadastro.Controls.Add(this.label16);
            this.tabCadastro.Controls.Add(this.mskDataReforco);
            this.tabCadastro.Controls.Add(this.label12);
            this.tabCadastro.Controls.Add(this.tabControl);
            this.tabCadastro.Controls.Add(this.groupBox10);
            this.tabCadastro.Controls.Add(this.label3);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(681, 341);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // gpResumo
            // 
            this.gpResumo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gpResumo.BackColor = System.Drawing.SystemColors.Control;
            this.gpResumo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.gpResumo.Controls.Add(this.pnlSaldoCronograma);
            this.gpResumo.Controls.Add(this.panel3);
            this.gpResumo.Location = new System.Drawing.Point(500, 3);
            this.gpResumo.Name = "gpResumo";
            this.gpResumo.Size = new System.Drawing.Size(177, 182);
            this.gpResumo.Style.BackColor = System.Drawing.Color.White;
            this.gpResumo.Style.BackColor2 = System.Drawing.Color.White;
            this.gpResumo.Style.BackColorGradientAngle = 90;
            this.gpResumo.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpResumo.Style.BorderBottomWidth = 1;
            this.gpResumo.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpResumo.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpResumo.Style.BorderLeftWidth = 1;
            this.gpResumo.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpResumo.Style.BorderRightWidth = 1;
            this.gpResumo.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpResumo.Style.BorderTopWidth = 1;
            this.gpResumo.Style.CornerDiameter = 2;
            this.gpResumo.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpResumo.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpResumo.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpResumo.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpResumo.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpResumo.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpResumo.TabIndex = 1073;
            this.gpResumo.Text = "Resumo";
            // 
            // pnlSaldoCronograma
            // 
            this.pnlSaldoCronograma.BackColor = System.Drawing.Color.Transparent;
            this.pnlSaldoCronograma.Controls.Add(this.mskSaldoCronograma);
            this.pnlSaldoCronograma.Controls.Add(this.label15);
            this.pnlSaldoCronograma.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSaldoCronograma.Location = new System.Drawing.Point(0, 139);
            this.pnlSaldoCronograma.Name = "pnlSaldoCronograma";
            this.pnlSaldoCronograma.Size = new System.Drawing.Size(173, 24);
            this.pnlSaldoCronograma.TabIndex = 65;
            // 
            // mskSaldoCronograma
            // 
            this.mskSaldoCronograma.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskSaldoCronograma.CasasDecimais = 2;
            this.mskSaldoCronograma.Location = new System.Drawing.Point(75, 2);
            this.mskSaldoCronograma.MaxLength = 18;
            this.mskSaldoCronograma.Name = "mskSaldoCronograma";
            this.mskSaldoCronograma.PermitirNegativo = false;
            this.mskSaldoCronograma.ReadOnly = true;
            this.mskSaldoCronograma.Size = new System.Drawing.Size(93, 20);
            this.mskSaldoCronograma.TabIndex = 66;
            this.mskSaldoCronograma.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label15.Location = new System.Drawing.Point(7, 5);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(64, 13);
            this.label15.TabIndex = 65;
            this.label15.Text = "Cronograma";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.mskSaldoSD);
            this.panel3.Controls.Add(this.mskDisponivel);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.label23);
            this.panel3.Controls.Add(this.mskValorEmpenhado);
            this.panel3.Controls.Add(this.mskValorReforco);
            this.panel3.Controls.Add(this.label20);
            this.panel3.Controls.Add(this.mskValorAnulado);
            this.panel3.Controls.Add(this.label28);
            this.panel3.Controls.Add(this.label29);
            this.panel3.Controls.Add(this.mskValorSaldoEmp);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(173, 139);
            this.panel3.TabIndex = 66;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(7, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(64, 13);
            this.label5.TabIndex = 61;
            this.label5.Text = "Empenhado";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskSaldoSD
            // 
            this.mskSaldoSD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskSaldoSD.CasasDecimais = 2;
            this.mskSaldoSD.Location = new System.Drawing.Point(75, 117);
            this.mskSaldoSD.MaxLength = 18;
            this.mskSaldoSD.Name = "mskSaldoSD";
            this.mskSaldoSD.PermitirNegativo = false;
            this.mskSaldoSD.ReadOnly = true;
            this.mskSaldoSD.Size = new System.Drawing.Size(93, 20);
            this.mskSaldoSD.TabIndex = 64;
            this.mskSaldoSD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mskDisponivel
            // 
            this.mskDisponivel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskDisponivel.CasasDecimais = 2;
            this.mskDisponivel.Location = new System.Drawing.Point(75, 94);
            this.mskDisponivel.MaxLength = 18;
            this.mskDisponivel.Name = "mskDisponivel";
            this.mskDisponivel.PermitirNegativo = false;
            this.mskDisponivel.ReadOnly = true;
            this.mskDisponivel.Size = new System.Drawing.Size(93, 20);
            this.mskDisponivel.TabIndex = 54;
            this.mskDisponivel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label10.Location = new System.Drawing.Point(19, 122);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(52, 13);
            this.label10.TabIndex = 63;
            this.label10.Text = "Saldo SD";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label23.Location = new System.Drawing.Point(26, 30);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(45, 13);
            this.label23.TabIndex = 51;
            this.label23.Text = "Reforço";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskValorEmpenhado
            // 
            this.mskValorEmpenhado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskValorEmpenhado.CasasDecimais = 2;
            this.mskValorEmpenhado.Location = new System.Drawing.Point(75, 2);
            this.mskValorEmpenhado.MaxLength = 18;
            this.mskValorEmpenhado.Name = "mskValorEmpenhado";
            this.mskValorEmpenhado.PermitirNegativo = false;
            this.mskValorEmpenhado.ReadOnly = true;
            this.mskValorEmpenhado.Size = new System.Drawing.Size(92, 20);
            this.mskValorEmpenhado.TabIndex = 62;
            this.mskValorEmpenhado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mskValorReforco
            // 
            this.mskValorReforco.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskValorReforco.CasasDecimais = 2;
            this.mskValorReforco.Location = new System.Drawing.Point(75, 25);
            this.mskValorReforco.MaxLength = 18;
            this.mskValorReforco.Name = "mskValorReforco";
            this.mskValorReforco.PermitirNegativo = false;
            this.mskValorReforco.ReadOnly = true;
            this.mskValorReforco.Size = new System.Drawing.Size(92, 20);
            this.mskValorReforco.TabIndex = 56;
            this.mskValorReforco.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label20.Location = new System.Drawing.Point(13, 99);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(58, 13);
            this.label20.TabIndex = 52;
            this.label20.Text = "Disponível";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskValorAnulado
            // 
            this.mskValorAnulado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskValorAnulado.CasasDecimais = 2;
            this.mskValorAnulado.Location = new System.Drawing.Point(75, 48);
            this.mskValorAnulado.MaxLength = 18;
            this.mskValorAnulado.Name = "mskValorAnulado";
            this.mskValorAnulado.PermitirNegativo = false;
            this.mskValorAnulado.ReadOnly = true;
            this.mskValorAnulado.Size = new System.Drawing.Size(92, 20);
            this.mskValorAnulado.TabIndex = 60;
            this.mskValorAnulado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label28.Location = new System.Drawing.Point(10, 76);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(61, 13);
            this.label28.TabIndex = 57;
            this.label28.Text = "Saldo Emp.";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.ForeColor = System.Drawing.Color.Red;
            this.label29.Location = new System.Drawing.Point(25, 53);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(46, 13);
            this.label29.TabIndex = 59;
            this.label29.Text = "Anulado";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskValorSaldoEmp
            // 
            this.mskValorSaldoEmp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskValorSaldoEmp.CasasDecimais = 2;
            this.mskValorSaldoEmp.Location = new System.Drawing.Point(75, 71);
            this.mskValorSaldoEmp.MaxLength = 18;
            this.mskValorSaldoEmp.Name = "mskValorSaldoEmp";
            this.mskValorSaldoEmp.PermitirNegativo = false;
            this.mskValorSaldoEmp.ReadOnly = true;
            this.mskValorSaldoEmp.Size = new System.Drawing.Size(93, 20);
            this.mskValorSaldoEmp.TabIndex = 58;
            this.mskValorSaldoEmp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnAlterarProcesso
            // 
            this.btnAlterarProcesso.BackgroundImage = global::Contabilis.Properties.Resources.btnAtualizar;
            this.btnAlterarProcesso.Location = new System.Drawing.Point(124, 8);
            this.btnAlterarProcesso.Name = "btnAlterarProcesso";
            this.btnAlterarProcesso.Size = new System.Drawing.Size(24, 22);
            this.btnAlterarProcesso.TabIndex = 238;
            this.btnAlterarProcesso.UseVisualStyleBackColor = true;
            this.btnAlterarProcesso.Click += new System.EventHandler(this.btnAlterarProcesso_Click);
            // 
            // mskProcesso
            // 
            this.mskProcesso.HidePromptOnLeave = true;
            this.mskProcesso.Location = new System.Drawing.Point(69, 9);
            this.mskProcesso.Name = "mskProcesso";
            this.mskProcesso.PromptChar = ' ';
            this.mskProcesso.ReadOnly = true;
            this.mskProcesso.Size = new System.Drawing.Size(56, 20);
            this.mskProcesso.TabIndex = 233;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 235;
            this.label2.Text = "Processo";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(353, 13);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(30, 13);
            this.label16.TabIndex = 236;
            this.label16.Text = "Data";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskDataReforco
            // 
            this.mskDataReforco.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDataReforco.BackColor = System.Drawing.Color.Transparent;
            this.mskDataReforco.Location = new System.Drawing.Point(386, 9);
            this.mskDataReforco.LockedDescription = null;
            this.mskDataReforco.Name = "mskDataReforco";
            this.mskDataReforco.NaoValidarExercicio = false;
            this.mskDataReforco.ReadOnly = false;
            this.mskDataReforco.Size = new System.Drawing.Size(94, 21);
            this.mskDataReforco.TabIndex = 234;
            this.mskDataReforco.Tag = "Data Anulação";
            this.mskDataReforco.ValidaFeriado = true;
            this.mskDataReforco.ValidaMesOuDiaFechado = true;
            this.mskDataReforco.VisibleCalendar = false;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(481, 12);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 13);
            this.label12.TabIndex = 237;
            this.label12.Text = "(*)";
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.tabDadosReforco);
            this.tabControl.Controls.Add(this.tabReforco);
            this.tabControl.Location = new System.Drawing.Point(4, 173);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(678, 149);
            this.tabControl.TabIndex = 232;
            // 
            // tabDadosReforco
            // 
            this.tabDadosReforco.BackColor = System.Drawing.Color.White;
            this.tabDadosReforco.Controls.Add(this.label14);
            this.tabDadosReforco.Controls.Add(this.mskValor);
            this.tabDadosReforco.Controls.Add(this.label9);
            this.tabDadosReforco.Controls.Add(this.label8);
            this.tabDadosReforco.Controls.Add(this.label19);
            this.tabDadosReforco.Controls.Add(this.txtMotivo);
            this.tabDadosReforco.Controls.Add(this.label13);
            this.tabDadosReforco.Location = new System.Drawing.Point(4, 22);
            this.tabDadosReforco.Name = "tabDadosReforco";
            this.tabDadosReforco.Size = new System.Drawing.Size(670, 123);
            this.tabDadosReforco.TabIndex = 6;
            this.tabDadosReforco.Text = "Dados Reforço";
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Navy;
            this.label14.Location = new System.Drawing.Point(651, 50);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(17, 13);
            this.label14.TabIndex = 82;
            this.label14.Text = "(*)";
            // 
            // mskValor
            // 
            this.mskValor.CasasDecimais = 2;
            this.mskValor.Location = new System.Drawing.Point(61, 18);
            this.mskValor.Name = "mskValor";
            this.mskValor.PermitirNegativo = false;
            this.mskValor.Size = new System.Drawing.Size(100, 20);
            this.mskValor.TabIndex = 2;
            this.mskValor.Tag = "Valor";
            this.mskValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskValor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(161, 21);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = "(*)";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(20, 50);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(39, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "Motivo";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Navy;
            this.label19.Location = new System.Drawing.Point(683, 21);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(17, 13);
            this.label19.TabIndex = 81;
            this.label19.Text = "(*)";
            // 
            // txtMotivo
            // 
            this.txtMotivo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMotivo.Location = new System.Drawing.Point(61, 47);
            this.txtMotivo.MaxLength = 1000;
            this.txtMotivo.Multiline = true;
            this.txtMotivo.Name = "txtMotivo";
            this.txtMotivo.Size = new System.Drawing.Size(590, 65);
            this.txtMotivo.TabIndex = 3;
            this.txtMotivo.Tag = "Motivo";
            this.txtMotivo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(28, 21);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(31, 13);
            this.label13.TabIndex = 80;
            this.label13.Text = "Valor";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabReforco
            // 
            this.tabReforco.BackColor = System.Drawing.Color.White;
            this.tabReforco.Controls.Add(this.panel5);
            this.tabReforco.Controls.Add(this.gridReforco);
            this.tabReforco.Location = new System.Drawing.Point(4, 22);
            this.tabReforco.Name = "tabReforco";
            this.tabReforco.Padding = new System.Windows.Forms.Padding(3);
            this.tabReforco.Size = new System.Drawing.Size(670, 129);
            this.tabReforco.TabIndex = 11;
            this.tabReforco.Text = "Reforços do Empenho";
            // 
            // panel5
            // 
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel5.BackgroundImage")));
            this.panel5.Controls.Add(this.lblTotal);
            this.panel5.Controls.Add(this.lblRegistros);
            this.panel5.Location = new System.Drawing.Point(6, 99);
            this.panel5.Margin = new System.Windows.Forms.Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(658, 25);
            this.panel5.TabIndex = 401;
            // 
            // lblTotal
            // 
            this.lblTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblTotal.Location = new System.Drawing.Point(534, 6);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(117, 13);
            this.lblTotal.TabIndex = 1;
            this.lblTotal.Text = "Total: 0,00";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRegistros
            // 
            this.lblRegistros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRegistros.BackColor = System.Drawing.Color.Transparent;
            this.lblRegistros.Location = new System.Drawing.Point(449, 6);
            this.lblRegistros.Name = "lblRegistros";
            this.lblRegistros.Size = new System.Drawing.Size(79, 13);
            this.lblRegistros.TabIndex = 0;
            this.lblRegistros.Text = "Registros: 0";
            // 
            // gridReforco
            // 
            this.gridReforco.AllowUserToAddRows = false;
            this.gridReforco.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.gridReforco.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridReforco.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridReforco.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridReforco.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridReforco.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridReforco.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridReforco.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nu_processoEmp,
            this.dt_reforcoEmp,
            this.vl_reforcoEmp});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridReforco.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridReforco.Location = new System.Drawing.Point(5, 6);
            this.gridReforco.Name = "gridReforco";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridReforco.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridReforco.RowHeadersVisible = false;
            this.gridReforco.ShowCellErrors = false;
            this.gridReforco.Size = new System.Drawing.Size(660, 119);
            this.gridReforco.TabIndex = 233;
            // 
            // nu_processoEmp
            // 
            this.nu_processoEmp.DataPropertyName = "nu_processoEmp";
            this.nu_processoEmp.FillWeight = 48.90376F;
            this.nu_processoEmp.HeaderText = "Processo";
            this.nu_processoEmp.Name = "nu_processoEmp";
            this.nu_processoEmp.ReadOnly = true;
            this.nu_processoEmp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dt_reforcoEmp
            // 
            this.dt_reforcoEmp.DataPropertyName = "dt_reforcoEmp";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.Format = "d";
            dataGridViewCellStyle5.NullValue = null;
            this.dt_reforcoEmp.DefaultCellStyle = dataGridViewCellStyle5;
            this.dt_reforcoEmp.FillWeight = 83.89378F;
            this.dt_reforcoEmp.HeaderText = "Data";
            this.dt_reforcoEmp.Name = "dt_reforcoEmp";
            this.dt_reforcoEmp.ReadOnly = true;
            this.dt_reforcoEmp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // vl_reforcoEmp
            // 
            this.vl_reforcoEmp.DataPropertyName = "vl_reforcoEmp";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "C2";
            this.vl_reforcoEmp.DefaultCellStyle = dataGridViewCellStyle6;
            this.vl_reforcoEmp.FillWeight = 145.2283F;
            this.vl_reforcoEmp.HeaderText = "Valor";
            this.vl_reforcoEmp.Name = "vl_reforcoEmp";
            this.vl_reforcoEmp.ReadOnly = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox10.Controls.Add(this.dlEmpenho);
            this.groupBox10.Controls.Add(this.mskSD);
            this.groupBox10.Controls.Add(this.label11);
            this.groupBox10.Controls.Add(this.mskDataEmp);
            this.groupBox10.Controls.Add(this.txtTipoEmp);
            this.groupBox10.Controls.Add(this.txtDotacao);
            this.groupBox10.Controls.Add(this.txtFornecedor);
            this.groupBox10.Controls.Add(this.label1);
            this.groupBox10.Controls.Add(this.label4);
            this.groupBox10.Controls.Add(this.label17);
            this.groupBox10.Controls.Add(this.label79);
            this.groupBox10.Controls.Add(this.label97);
            this.groupBox10.Location = new System.Drawing.Point(3, 34);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(488, 110);
            this.groupBox10.TabIndex = 62;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Empenho";
            // 
            // dlEmpenho
            // 
            this.dlEmpenho.AutoCompleteSearch = true;
            this.dlEmpenho.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlEmpenho.BackColor = System.Drawing.Color.Transparent;
            this.dlEmpenho.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlEmpenho.DataKeys")));
            this.dlEmpenho.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = true;
            dataListColumn1.DataPropertyName = "sq_empenho";
            dataListColumn1.HeaderText = "Seq.";
            dataListColumn1.Name = "sq_empenho";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn1.Visible = false;
            dataListColumn1.Width = 10;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "nu_empenho";
            dataListColumn2.HeaderText = "Emp.";
            dataListColumn2.Name = "nu_empenho";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = "";
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 10;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Date;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "dt_emissao";
            dataListColumn3.HeaderText = "Emissão";
            dataListColumn3.Name = "dt_emissao";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = "mskDataEmp";
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 15;
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "dotacao";
            dataListColumn4.HeaderText = "Dotacao";
            dataListColumn4.Name = "dotacao";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = "txtDotacao";
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 20;
            dataListColumn5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Currency;
            dataListColumn5.DataKey = false;
            dataListColumn5.DataPropertyName = "vl_empenhado";
            dataListColumn5.HeaderText = "Vl. Emp.";
            dataListColumn5.Name = "vl_empenhado";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = null;
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn5.Visible = true;
            dataListColumn5.Width = 15;
            dataListColumn6.BooleanImage.FalseImage = null;
            dataListColumn6.BooleanImage.TrueImage = null;
            dataListColumn6.DataKey = false;
            dataListColumn6.DataPropertyName = "nm_forneCredor";
            dataListColumn6.HeaderText = "Fornecedor";
            dataListColumn6.Name = "nm_forneCredor";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = "txtFornecedor";
            dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn6.Visible = true;
            dataListColumn6.Width = 30;
            dataListColumn7.BooleanImage.FalseImage = null;
            dataListColumn7.BooleanImage.TrueImage = null;
            dataListColumn7.DataKey = false;
            dataListColumn7.DataPropertyName = "nu_cnpjcpffornecredor";
            dataListColumn7.HeaderText = "CNPJ/CPF";
            dataListColumn7.Name = "nu_cnpjcpffornecredor";
            dataListColumn7.ReturnIf.CellValue = null;
            dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn7.ReturnIf.ExceptionMessage = null;
            dataListColumn7.TargetControl = null;
            dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn7.Visible = false;
            dataListColumn7.Width = 20;
            dataListColumn8.BooleanImage.FalseImage = null;
            dataListColumn8.BooleanImage.TrueImage = null;
            dataListColumn8.DataKey = false;
            dataListColumn8.DataPropertyName = "nm_tipoEmpenho";
            dataListColumn8.HeaderText = "";
            dataListColumn8.Name = "nm_tipoEmpenho";
            dataListColumn8.ReturnIf.CellValue = null;
            dataListColumn8.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn8.ReturnIf.ExceptionMessage = null;
            dataListColumn8.TargetControl = "txtTipoEmp";
            dataListColumn8.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn8.Visible = false;
            dataListColumn8.Width = 20;
            dataListColumn9.BooleanImage.FalseImage = null;
            dataListColumn9.BooleanImage.TrueImage = null;
            dataListColumn9.DataKey = false;
            dataListColumn9.DataPropertyName = "cd_solicitacao";
            dataListColumn9.HeaderText = "";
            dataListColumn9.Name = "cd_solicitacao";
            dataListColumn9.ReturnIf.CellValue = null;
            dataListColumn9.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn9.ReturnIf.ExceptionMessage = null;
            dataListColumn9.TargetControl = "mskSD";
            dataListColumn9.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn9.Visible = false;
            dataListColumn9.Width = 20;
            dataListColumn10.BooleanImage.FalseImage = null;
            dataListColumn10.BooleanImage.TrueImage = null;
            dataListColumn10.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Currency;
            dataListColumn10.DataKey = true;
            dataListColumn10.DataPropertyName = "vl_anulado";
            dataListColumn10.HeaderText = "";
            dataListColumn10.Name = "vl_anulado";
            dataListColumn10.ReturnIf.CellValue = null;
            dataListColumn10.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn10.ReturnIf.ExceptionMessage = null;
            dataListColumn10.TargetControl = "mskValorAnulado";
            dataListColumn10.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn10.Visible = false;
            dataListColumn10.Width = 20;
            dataListColumn11.BooleanImage.FalseImage = null;
            dataListColumn11.BooleanImage.TrueImage = null;
            dataListColumn11.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Currency;
            dataListColumn11.DataKey = true;
            dataListColumn11.DataPropertyName = "vl_empenho";
            dataListColumn11.HeaderText = "";
            dataListColumn11.Name = "vl_empenho";
            dataListColumn11.ReturnIf.CellValue = null;
            dataListColumn11.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn11.ReturnIf.ExceptionMessage = null;
            dataListColumn11.TargetControl = "mskValorEmpenhado";
            dataListColumn11.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn11.Visible = false;
            dataListColumn11.Width = 20;
            dataListColumn12.BooleanImage.FalseImage = null;
            dataListColumn12.BooleanImage.TrueImage = null;
            dataListColumn12.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Currency;
            dataListColumn12.DataKey = true;
            dataListColumn12.DataPropertyName = "vl_reforcado";
            dataListColumn12.HeaderText = "";
            dataListColumn12.Name = "vl_reforcado";
            dataListColumn12.ReturnIf.CellValue = null;
            dataListColumn12.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn12.ReturnIf.ExceptionMessage = null;
            dataListColumn12.TargetControl = "mskValorReforco";
            dataListColumn12.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn12.Visible = false;
            dataListColumn12.Width = 20;
            dataListColumn13.BooleanImage.FalseImage = null;
            dataListColumn13.BooleanImage.TrueImage = null;
            dataListColumn13.DataKey = true;
            dataListColumn13.DataPropertyName = "cd_acao";
            dataListColumn13.HeaderText = "";
            dataListColumn13.Name = "cd_acao";
            dataListColumn13.ReturnIf.CellValue = null;
            dataListColumn13.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn13.ReturnIf.ExceptionMessage = null;
            dataListColumn13.TargetControl = null;
            dataListColumn13.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn13.Visible = false;
            dataListColumn13.Width = 20;
            this.dlEmpenho.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2,
            dataListColumn3,
            dataListColumn4,
            dataListColumn5,
            dataListColumn6,
            dataListColumn7,
            dataListColumn8,
            dataListColumn9,
            dataListColumn10,
            dataListColumn11,
            dataListColumn12,
            dataListColumn13});
            this.dlEmpenho.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlEmpenho.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlEmpenho.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(596, 413);
            this.dlEmpenho.DataListConfig.DataListFormSettings.Title = "Listagem Empenho";
            this.dlEmpenho.DataListConfig.DataSourceJSON = "";
            this.dlEmpenho.DataListConfig.DataSourceOffline = false;
            this.dlEmpenho.DataListConfig.DisplayMember = "";
            this.dlEmpenho.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter1.DataType = "int";
            storedProcedureParameter1.Name = "@nu_empenho";
            storedProcedureParameter1.Value = null;
            storedProcedureParameter1.ValueByFrmPrincipal = null;
            storedProcedureParameter1.ValueByGlobalVariable = null;
            storedProcedureParameter1.ValueBySourceControl = null;
            storedProcedureParameter2.DataType = "bit";
            storedProcedureParameter2.Name = "@fl_NaoincluirEmpMes";
            storedProcedureParameter2.Value = "1";
            storedProcedureParameter2.ValueByFrmPrincipal = null;
            storedProcedureParameter2.ValueByGlobalVariable = null;
            storedProcedureParameter2.ValueBySourceControl = null;
            storedProcedureParameter3.DataType = "bit";
            storedProcedureParameter3.Name = "@fl_RestosApagar";
            storedProcedureParameter3.Value = null;
            storedProcedureParameter3.ValueByFrmPrincipal = null;
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            storedProcedureParameter4.DataType = "varchar";
            storedProcedureParameter4.Name = "@nu_cnpj";
            storedProcedureParameter4.Value = "11222333000181";
            storedProcedureParameter4.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = null;
            storedProcedureParameter5.DataType = "varchar";
            storedProcedureParameter5.Name = "@dt_ano";
            storedProcedureParameter5.Value = "2017";
            storedProcedureParameter5.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter5.ValueByGlobalVariable = null;
            storedProcedureParameter5.ValueBySourceControl = null;
            storedProcedureParameter6.DataType = "varchar";
            storedProcedureParameter6.Name = "@dt_anomes";
            storedProcedureParameter6.Value = null;
            storedProcedureParameter6.ValueByFrmPrincipal = null;
            storedProcedureParameter6.ValueByGlobalVariable = null;
            storedProcedureParameter6.ValueBySourceControl = null;
            storedProcedureParameter7.DataType = "varchar";
            storedProcedureParameter7.Name = "@dt_anoEmpenho";
            storedProcedureParameter7.Value = null;
            storedProcedureParameter7.ValueByFrmPrincipal = null;
            storedProcedureParameter7.ValueByGlobalVariable = null;
            storedProcedureParameter7.ValueBySourceControl = null;
            storedProcedureParameter8.DataType = "varchar";
            storedProcedureParameter8.Name = "@elemento";
            storedProcedureParameter8.Value = null;
            storedProcedureParameter8.ValueByFrmPrincipal = null;
            storedProcedureParameter8.ValueByGlobalVariable = null;
            storedProcedureParameter8.ValueBySourceControl = null;
            storedProcedureParameter9.DataType = "varchar";
            storedProcedureParameter9.Name = "@listElemento";
            storedProcedureParameter9.Value = null;
            storedProcedureParameter9.ValueByFrmPrincipal = null;
            storedProcedureParameter9.ValueByGlobalVariable = null;
            storedProcedureParameter9.ValueBySourceControl = null;
            storedProcedureParameter10.DataType = "varchar";
            storedProcedureParameter10.Name = "@orgaos";
            storedProcedureParameter10.Value = null;
            storedProcedureParameter10.ValueByFrmPrincipal = "Orgaos";
            storedProcedureParameter10.ValueByGlobalVariable = null;
            storedProcedureParameter10.ValueBySourceControl = null;
            storedProcedureParameter11.DataType = "varchar";
            storedProcedureParameter11.Name = "@unidOrcs";
            storedProcedureParameter11.Value = null;
            storedProcedureParameter11.ValueByFrmPrincipal = "UnidOrcs";
            storedProcedureParameter11.ValueByGlobalVariable = null;
            storedProcedureParameter11.ValueBySourceControl = null;
            storedProcedureParameter12.DataType = "varchar";
            storedProcedureParameter12.Name = "@nu_cnpjcpffornecredor";
            storedProcedureParameter12.Value = null;
            storedProcedureParameter12.ValueByFrmPrincipal = null;
            storedProcedureParameter12.ValueByGlobalVariable = null;
            storedProcedureParameter12.ValueBySourceControl = null;
            storedProcedureParameter13.DataType = "varchar";
            storedProcedureParameter13.Name = "@dt_base";
            storedProcedureParameter13.Value = null;
            storedProcedureParameter13.ValueByFrmPrincipal = null;
            storedProcedureParameter13.ValueByGlobalVariable = null;
            storedProcedureParameter13.ValueBySourceControl = "mskDataReforco";
            storedProcedureParameter14.DataType = "char";
            storedProcedureParameter14.Name = "@dt_Emissao";
            storedProcedureParameter14.Value = null;
            storedProcedureParameter14.ValueByFrmPrincipal = null;
            storedProcedureParameter14.ValueByGlobalVariable = null;
            storedProcedureParameter14.ValueBySourceControl = null;
            storedProcedureParameter15.DataType = "char";
            storedProcedureParameter15.Name = "@tp_restosApagar";
            storedProcedureParameter15.Value = null;
            storedProcedureParameter15.ValueByFrmPrincipal = null;
            storedProcedureParameter15.ValueByGlobalVariable = null;
            storedProcedureParameter15.ValueBySourceControl = null;
            this.dlEmpenho.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3,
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
            storedProcedureParameter14,
            storedProcedureParameter15});
            this.dlEmpenho.DataListConfig.StoredProcedure = "pd_ListEmpenho";
            this.dlEmpenho.DataListConfig.ValueMember = "nu_empenho";
            this.dlEmpenho.DataListConfig.Viewer = null;
            this.dlEmpenho.DataSource = null;
            this.dlEmpenho.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlEmpenho.Location = new System.Drawing.Point(66, 22);
            this.dlEmpenho.LockSize = true;
            this.dlEmpenho.MaxLength = 10;
            this.dlEmpenho.MinLengthSearch = 0;
            this.dlEmpenho.Name = "dlEmpenho";
            this.dlEmpenho.Offline = false;
            this.dlEmpenho.ReadOnlyAll = false;
            this.dlEmpenho.ReadOnlyValue = true;
            this.dlEmpenho.Required = true;
            requiredControl1.ControlName = "mskDataReforco";
            requiredControl1.Text = "Data do Reforço";
            this.dlEmpenho.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl1});
            this.dlEmpenho.RequiredText = null;
            this.dlEmpenho.SelectedText = "";
            this.dlEmpenho.SelectedValue = "";
            this.dlEmpenho.Size = new System.Drawing.Size(100, 20);
            this.dlEmpenho.TabIndex = 103;
            this.dlEmpenho.Tag = "Nº Emp";
            this.dlEmpenho.WidthValue = 55;
            this.dlEmpenho.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlEmpenho_AfterLoadedValueMember);
            this.dlEmpenho.Leave += new System.EventHandler(this.dlEmpenho_Leave);
            // 
            // mskSD
            // 
            this.mskSD.Location = new System.Drawing.Point(195, 22);
            this.mskSD.Mask = "9999999999";
            this.mskSD.Name = "mskSD";
            this.mskSD.PromptChar = ' ';
            this.mskSD.ReadOnly = true;
            this.mskSD.Size = new System.Drawing.Size(47, 20);
            this.mskSD.TabIndex = 101;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(173, 25);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(22, 13);
            this.label11.TabIndex = 102;
            this.label11.Text = "SD";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskDataEmp
            // 
            this.mskDataEmp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDataEmp.BackColor = System.Drawing.Color.Transparent;
            this.mskDataEmp.Location = new System.Drawing.Point(383, 22);
            this.mskDataEmp.LockedDescription = null;
            this.mskDataEmp.Name = "mskDataEmp";
            this.mskDataEmp.NaoValidarExercicio = false;
            this.mskDataEmp.ReadOnly = true;
            this.mskDataEmp.Size = new System.Drawing.Size(94, 21);
            this.mskDataEmp.TabIndex = 65;
            this.mskDataEmp.TabStop = false;
            this.mskDataEmp.ValidaFeriado = true;
            this.mskDataEmp.ValidaMesOuDiaFechado = false;
            this.mskDataEmp.VisibleCalendar = false;
            // 
            // txtTipoEmp
            // 
            this.txtTipoEmp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTipoEmp.Location = new System.Drawing.Point(383, 52);
            this.txtTipoEmp.MaxLength = 255;
            this.txtTipoEmp.Name = "txtTipoEmp";
            this.txtTipoEmp.ReadOnly = true;
            this.txtTipoEmp.Size = new System.Drawing.Size(94, 20);
            this.txtTipoEmp.TabIndex = 6;
            this.txtTipoEmp.TabStop = false;
            // 
            // txtDotacao
            // 
            this.txtDotacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDotacao.Location = new System.Drawing.Point(66, 52);
            this.txtDotacao.MaxLength = 255;
            this.txtDotacao.Name = "txtDotacao";
            this.txtDotacao.ReadOnly = true;
            this.txtDotacao.Size = new System.Drawing.Size(283, 20);
            this.txtDotacao.TabIndex = 6;
            this.txtDotacao.TabStop = false;
            // 
            // txtFornecedor
            // 
            this.txtFornecedor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFornecedor.Location = new System.Drawing.Point(66, 82);
            this.txtFornecedor.MaxLength = 255;
            this.txtFornecedor.Name = "txtFornecedor";
            this.txtFornecedor.ReadOnly = true;
            this.txtFornecedor.Size = new System.Drawing.Size(411, 20);
            this.txtFornecedor.TabIndex = 6;
            this.txtFornecedor.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 59;
            this.label1.Text = "Dotação";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(354, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 13);
            this.label4.TabIndex = 59;
            this.label4.Text = "Data";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(355, 56);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(28, 13);
            this.label17.TabIndex = 59;
            this.label17.Text = "Tipo";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(2, 85);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(61, 13);
            this.label79.TabIndex = 59;
            this.label79.Text = "Fornecedor";
            this.label79.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(21, 25);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(44, 13);
            this.label97.TabIndex = 59;
            this.label97.Text = "Número";
            this.label97.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(536, 323);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(139, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "(*) Para campos obrigatórios";
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(681, 347);
            this.tabConsulta.TabIndex = 1;
            this.tabConsulta.Text = "Consulta";
            // 
            // gridConsulta
            // 
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.Lavender;
            this.gridConsulta.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.gridConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConsulta.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nu_processo,
            this.TargetException,
            this.dt_reforco,
            this.vl_reforco,
            this.sq_empenho,
            this.nu_empenho,
            this.dotacao,
            this.nm_forneCredor,
            this.ds_motivo});
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.Size = new System.Drawing.Size(675, 298);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // nu_processo
            // 
            this.nu_processo.DataPropertyName = "nu_processo";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.nu_processo.DefaultCellStyle = dataGridViewCellStyle8;
            this.nu_processo.FillWeight = 9F;
            this.nu_processo.HeaderText = "Processo";
            this.nu_processo.Name = "nu_processo";
            this.nu_processo.ReadOnly = true;
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "nu_empenho";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.Visible = false;
            // 
            // dt_reforco
            // 
            this.dt_reforco.DataPropertyName = "dt_reforco";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dt_reforco.DefaultCellStyle = dataGridViewCellStyle9;
            this.dt_reforco.FillWeight = 12F;
            this.dt_reforco.HeaderText = "Data";
            this.dt_reforco.Name = "dt_reforco";
            this.dt_reforco.ReadOnly = true;
            // 
            // vl_reforco
            // 
            this.vl_reforco.DataPropertyName = "vl_reforco";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "C2";
            dataGridViewCellStyle10.NullValue = null;
            this.vl_reforco.DefaultCellStyle = dataGridViewCellStyle10;
            this.vl_reforco.FillWeight = 15F;
            this.vl_reforco.HeaderText = "Valor";
            this.vl_reforco.Name = "vl_reforco";
            this.vl_reforco.ReadOnly = true;
            // 
            // sq_empenho
            // 
            this.sq_empenho.DataPropertyName = "sq_empenho";
            this.sq_empenho.FillWeight = 50.76143F;
            this.sq_empenho.HeaderText = "sq_Empenho";
            this.sq_empenho.Name = "sq_empenho";
            this.sq_empenho.ReadOnly = true;
            this.sq_empenho.Visible = false;
            // 
            // nu_empenho
            // 
            this.nu_empenho.DataPropertyName = "nu_empenho";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.nu_empenho.DefaultCellStyle = dataGridViewCellStyle11;
            this.nu_empenho.FillWeight = 9F;
            this.nu_empenho.HeaderText = "Empenho";
            this.nu_empenho.Name = "nu_empenho";
            this.nu_empenho.ReadOnly = true;
            // 
            // dotacao
            // 
            this.dotacao.DataPropertyName = "dotacao";
            this.dotacao.FillWeight = 20F;
            this.dotacao.HeaderText = "Dotação";
            this.dotacao.Name = "dotacao";
            this.dotacao.ReadOnly = true;
            // 
            // nm_forneCredor
            // 
            this.nm_forneCredor.DataPropertyName = "nm_forneCredor";
            this.nm_forneCredor.FillWeight = 30F;
            this.nm_forneCredor.HeaderText = "Fornecedor";
            this.nm_forneCredor.Name = "nm_forneCredor";
            this.nm_forneCredor.ReadOnly = true;
            // 
            // ds_motivo
            // 
            this.ds_motivo.DataPropertyName = "ds_motivo";
            this.ds_motivo.FillWeight = 234.9971F;
            this.ds_motivo.HeaderText = "Motivo";
            this.ds_motivo.Name = "ds_motivo";
            this.ds_motivo.ReadOnly = true;
            this.ds_motivo.Visible = false;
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
            this.panel1.Size = new System.Drawing.Size(675, 43);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(63, 14);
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
            this.btnRetornar.Location = new System.Drawing.Point(534, 7);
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
            this.btnBuscar.Location = new System.Drawing.Point(455, 7);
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
            this.txtBuscar.Location = new System.Drawing.Point(187, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(254, 20);
            this.txtBuscar.TabIndex = 3;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // taskManagerRefocoEmpenho
            // 
            this.taskManagerRefocoEmpenho.ShowProgressBox = false;
            this.taskManagerRefocoEmpenho.Tittle = null;
            // 
            // frmCadReforcoEmpenho
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(689, 449);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadReforcoEmpenho";
            this.ShowInTaskbar = false;
            this.Tag = "Close";
            this.Text = "Reforço de Empenho";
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
            this.gpResumo.ResumeLayout(false);
            this.pnlSaldoCronograma.ResumeLayout(false);
            this.pnlSaldoCronograma.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabDadosReforco.ResumeLayout(false);
            this.tabDadosReforco.PerformLayout();
            this.tabReforco.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridReforco)).EndInit();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.tabConsulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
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
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtMotivo;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.GroupBox groupBox10;
        private _ixvivex.Tauro.Components.MaskDate mskDataEmp;
        private System.Windows.Forms.TextBox txtTipoEmp;
        private System.Windows.Forms.TextBox txtDotacao;
        private System.Windows.Forms.TextBox txtFornecedor;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label97;
        private _ixvivex.Tauro.Components.MaskMoney mskValor;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label13;
        private _ixvivex.Tauro.Components.MaskMoney mskValorAnulado;
        private System.Windows.Forms.Label label29;
        private _ixvivex.Tauro.Components.MaskMoney mskValorSaldoEmp;
        private System.Windows.Forms.Label label28;
        private _ixvivex.Tauro.Components.MaskMoney mskDisponivel;
        private System.Windows.Forms.Label label20;
        private _ixvivex.Tauro.Components.MaskMoney mskValorReforco;
        private System.Windows.Forms.Label label23;
        private _ixvivex.Tauro.Components.MaskMoney mskValorEmpenhado;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabDadosReforco;
        private System.Windows.Forms.TabPage tabReforco;
        private System.Windows.Forms.DataGridView gridReforco;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_processoEmp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_reforcoEmp;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_reforcoEmp;
        private _ixvivex.Tauro.Components.MaskMoney mskSaldoSD;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.MaskedTextBox mskSD;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnAlterarProcesso;
        private System.Windows.Forms.MaskedTextBox mskProcesso;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label16;
        private _ixvivex.Tauro.Components.MaskDate mskDataReforco;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_processo;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_reforco;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_reforco;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_empenho;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_empenho;
        private System.Windows.Forms.DataGridViewTextBoxColumn dotacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_forneCredor;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_motivo;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblRegistros;
        private DevComponents.DotNetBar.Controls.GroupPanel gpResumo;
        private _ixvivex.Tauro.Components.TaskManager taskManagerRefocoEmpenho;
        private _ixvivex.Tauro.Components.DataList dlEmpenho;
        private System.Windows.Forms.Panel pnlSaldoCronograma;
        private System.Windows.Forms.Panel panel3;
        private _ixvivex.Tauro.Components.MaskMoney mskSaldoCronograma;
        private System.Windows.Forms.Label label15;
    }
}
