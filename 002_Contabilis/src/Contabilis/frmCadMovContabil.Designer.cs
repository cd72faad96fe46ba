namespace Contabilis
{
    partial class frmCadMovContabil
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadMovContabil));
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter10 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter11 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter12 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter13 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter14 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter15 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter16 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter17 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter18 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter19 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter20 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn8 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn9 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn10 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn11 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn12 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter21 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter22 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter23 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter24 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter25 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter26 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter27 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter28 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl1 = new _ixvivex.Tauro.Components.RequiredControl();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn13 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn14 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter29 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter30 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter31 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter32 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter33 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter34 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn15 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn16 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn17 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn18 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn19 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter35 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter36 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter37 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter38 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter39 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter40 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter41 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter42 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl2 = new _ixvivex.Tauro.Components.RequiredControl();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnTopo = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnIncluir = new System.Windows.Forms.ToolStripButton();
            this.btnGravar = new System.Windows.Forms.ToolStripButton();
            this.btnCancelar = new System.Windows.Forms.ToolStripButton();
            this.btnExcluir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnConsultar = new System.Windows.Forms.ToolStripButton();
            this.btnImprimir = new System.Windows.Forms.ToolStripButton();
            this.btnAutoInsert = new System.Windows.Forms.ToolStripButton();
            this.btnAjuda = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.cbbCompetencia = new System.Windows.Forms.ToolStripComboBox();
            this.lblCompetencia = new System.Windows.Forms.ToolStripLabel();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.panel7 = new System.Windows.Forms.Panel();
            this.mskCentroCusto = new System.Windows.Forms.MaskedTextBox();
            this.btnCentroCusto = new System.Windows.Forms.Button();
            this.lblCentroCusto = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.txtDescricao = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.dlSubEventoPcasp = new _ixvivex.Tauro.Components.DataList();
            this.pnReceita = new System.Windows.Forms.Panel();
            this.dlElemento = new _ixvivex.Tauro.Components.DataList();
            this.label8 = new System.Windows.Forms.Label();
            this.pnFonteCredito = new System.Windows.Forms.Panel();
            this.dlFonteCredito = new _ixvivex.Tauro.Components.DataList();
            this.label12 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.dlContaCredito = new _ixvivex.Tauro.Components.DataList();
            this.label3 = new System.Windows.Forms.Label();
            this.pnFonteDebito = new System.Windows.Forms.Panel();
            this.dlFonteDebito = new _ixvivex.Tauro.Components.DataList();
            this.label5 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dlContaDebito = new _ixvivex.Tauro.Components.DataList();
            this.label10 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chkEncerramento = new System.Windows.Forms.CheckBox();
            this.mskValor = new _ixvivex.Tauro.Components.MaskMoney();
            this.label18 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.mskData = new _ixvivex.Tauro.Components.MaskDate();
            this.label17 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.mskSequencial = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.mskDocumento = new System.Windows.Forms.MaskedTextBox();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.sq_movimentacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_movimentacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_lancamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_contaContabilDebitada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_contaContabilCreditada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_movimentacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_movimentacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.panel7.SuspendLayout();
            this.pnReceita.SuspendLayout();
            this.pnFonteCredito.SuspendLayout();
            this.panel4.SuspendLayout();
            this.pnFonteDebito.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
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
            this.pnTopo.Size = new System.Drawing.Size(636, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(449, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(183, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Movimentação Contábil";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnIncluir,
            this.btnGravar,
            this.btnCancelar,
            this.btnExcluir,
            this.toolStripSeparator3,
            this.btnConsultar,
            this.btnImprimir,
            this.btnAutoInsert,
            this.btnAjuda,
            this.toolStripSeparator4,
            this.cbbCompetencia,
            this.lblCompetencia});
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(636, 25);
            this.toolStrip.TabIndex = 4;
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
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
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
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // cbbCompetencia
            // 
            this.cbbCompetencia.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.cbbCompetencia.DropDownWidth = 100;
            this.cbbCompetencia.Items.AddRange(new object[] {
            "MOV. 13",
            "MOV. 14"});
            this.cbbCompetencia.Name = "cbbCompetencia";
            this.cbbCompetencia.Size = new System.Drawing.Size(75, 25);
            this.cbbCompetencia.ToolTipText = "Competência";
            // 
            // lblCompetencia
            // 
            this.lblCompetencia.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblCompetencia.Name = "lblCompetencia";
            this.lblCompetencia.Size = new System.Drawing.Size(78, 22);
            this.lblCompetencia.Text = "Competência";
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "accept.png");
            this.imageList.Images.SetKeyName(1, "clock.png");
            this.imageList.Images.SetKeyName(2, "tag_blue.png");
            this.imageList.Images.SetKeyName(3, "accept_page.png");
            this.imageList.Images.SetKeyName(4, "attachment.png");
            this.imageList.Images.SetKeyName(5, "folder_accept.png");
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 408);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(636, 24);
            this.statusStrip.TabIndex = 8;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(554, 19);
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
            this.paginas.Size = new System.Drawing.Size(636, 353);
            this.paginas.TabIndex = 9;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.panel7);
            this.tabCadastro.Controls.Add(this.pnReceita);
            this.tabCadastro.Controls.Add(this.pnFonteCredito);
            this.tabCadastro.Controls.Add(this.panel4);
            this.tabCadastro.Controls.Add(this.pnFonteDebito);
            this.tabCadastro.Controls.Add(this.panel3);
            this.tabCadastro.Controls.Add(this.panel2);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(628, 324);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.mskCentroCusto);
            this.panel7.Controls.Add(this.btnCentroCusto);
            this.panel7.Controls.Add(this.lblCentroCusto);
            this.panel7.Controls.Add(this.label36);
            this.panel7.Controls.Add(this.label2);
            this.panel7.Controls.Add(this.label33);
            this.panel7.Controls.Add(this.txtDescricao);
            this.panel7.Controls.Add(this.label9);
            this.panel7.Controls.Add(this.dlSubEventoPcasp);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(3, 209);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(622, 112);
            this.panel7.TabIndex = 116;
            // 
            // mskCentroCusto
            // 
            this.mskCentroCusto.HidePromptOnLeave = true;
            this.mskCentroCusto.Location = new System.Drawing.Point(79, 4);
            this.mskCentroCusto.Mask = "999999";
            this.mskCentroCusto.Name = "mskCentroCusto";
            this.mskCentroCusto.PromptChar = ' ';
            this.mskCentroCusto.Size = new System.Drawing.Size(108, 20);
            this.mskCentroCusto.TabIndex = 6;
            this.mskCentroCusto.TextChanged += new System.EventHandler(this.mskCentroCusto_TextChanged);
            this.mskCentroCusto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskSequencial_KeyDown);
            // 
            // btnCentroCusto
            // 
            this.btnCentroCusto.AutoSize = true;
            this.btnCentroCusto.Image = global::Contabilis.Properties.Resources.btnList;
            this.btnCentroCusto.Location = new System.Drawing.Point(187, 3);
            this.btnCentroCusto.Name = "btnCentroCusto";
            this.btnCentroCusto.Size = new System.Drawing.Size(23, 22);
            this.btnCentroCusto.TabIndex = 110;
            this.btnCentroCusto.TabStop = false;
            this.btnCentroCusto.UseVisualStyleBackColor = true;
            this.btnCentroCusto.Click += new System.EventHandler(this.btnCentroCusto_Click);
            // 
            // lblCentroCusto
            // 
            this.lblCentroCusto.AutoSize = true;
            this.lblCentroCusto.Location = new System.Drawing.Point(224, 7);
            this.lblCentroCusto.Name = "lblCentroCusto";
            this.lblCentroCusto.Size = new System.Drawing.Size(86, 13);
            this.lblCentroCusto.TabIndex = 111;
            this.lblCentroCusto.Tag = "*";
            this.lblCentroCusto.Text = "Listagem Padrão";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(8, 7);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(68, 13);
            this.label36.TabIndex = 109;
            this.label36.Text = "Centro Custo";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(480, 97);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(139, 13);
            this.label2.TabIndex = 104;
            this.label2.Text = "(*) Para campos obrigatórios";
            // 
            // label33
            // 
            this.label33.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label33.AutoSize = true;
            this.label33.ForeColor = System.Drawing.Color.Navy;
            this.label33.Location = new System.Drawing.Point(604, 33);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(17, 13);
            this.label33.TabIndex = 11;
            this.label33.Text = "(*)";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricao.Location = new System.Drawing.Point(79, 30);
            this.txtDescricao.MaxLength = 250;
            this.txtDescricao.Multiline = true;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescricao.Size = new System.Drawing.Size(522, 64);
            this.txtDescricao.TabIndex = 7;
            this.txtDescricao.Tag = "Descrição";
            this.txtDescricao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskSequencial_KeyDown);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(23, 32);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(55, 13);
            this.label9.TabIndex = 42;
            this.label9.Text = "Descrição";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dlSubEventoPcasp
            // 
            this.dlSubEventoPcasp.AutoCompleteSearch = false;
            this.dlSubEventoPcasp.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlSubEventoPcasp.BackColor = System.Drawing.Color.Transparent;
            this.dlSubEventoPcasp.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlSubEventoPcasp.DataKeys")));
            this.dlSubEventoPcasp.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "cd_subeventopcasp";
            dataListColumn1.HeaderText = "Código";
            dataListColumn1.Name = "cd_subeventopcasp";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 20;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "nm_subeventopcasp";
            dataListColumn2.HeaderText = "Descrição";
            dataListColumn2.Name = "nm_subeventopcasp";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 80;
            this.dlSubEventoPcasp.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2});
            this.dlSubEventoPcasp.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlSubEventoPcasp.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlSubEventoPcasp.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlSubEventoPcasp.DataListConfig.DataListFormSettings.Title = "Listagem SubEvento PCASP";
            this.dlSubEventoPcasp.DataListConfig.DataSourceJSON = "";
            this.dlSubEventoPcasp.DataListConfig.DataSourceOffline = false;
            this.dlSubEventoPcasp.DataListConfig.DisplayMember = "nm_subeventopcasp";
            this.dlSubEventoPcasp.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter1.DataType = "int";
            storedProcedureParameter1.Name = "@cd_subeventopcasp";
            storedProcedureParameter1.Value = null;
            storedProcedureParameter1.ValueByFrmPrincipal = null;
            storedProcedureParameter1.ValueByGlobalVariable = null;
            storedProcedureParameter1.ValueBySourceControl = null;
            storedProcedureParameter2.DataType = "bit";
            storedProcedureParameter2.Name = "@fl_listagem";
            storedProcedureParameter2.Value = "1";
            storedProcedureParameter2.ValueByFrmPrincipal = null;
            storedProcedureParameter2.ValueByGlobalVariable = null;
            storedProcedureParameter2.ValueBySourceControl = null;
            storedProcedureParameter3.DataType = "varchar";
            storedProcedureParameter3.Name = "@nu_cnpj";
            storedProcedureParameter3.Value = "11111111000111";
            storedProcedureParameter3.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            storedProcedureParameter4.DataType = "varchar";
            storedProcedureParameter4.Name = "@dt_ano";
            storedProcedureParameter4.Value = "2017";
            storedProcedureParameter4.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = null;
            storedProcedureParameter5.DataType = "varchar";
            storedProcedureParameter5.Name = "@cd_eventopcasp";
            storedProcedureParameter5.Value = null;
            storedProcedureParameter5.ValueByFrmPrincipal = null;
            storedProcedureParameter5.ValueByGlobalVariable = null;
            storedProcedureParameter5.ValueBySourceControl = null;
            storedProcedureParameter6.DataType = "varchar";
            storedProcedureParameter6.Name = "@listSubEvento";
            storedProcedureParameter6.Value = null;
            storedProcedureParameter6.ValueByFrmPrincipal = null;
            storedProcedureParameter6.ValueByGlobalVariable = null;
            storedProcedureParameter6.ValueBySourceControl = null;
            storedProcedureParameter7.DataType = "varchar";
            storedProcedureParameter7.Name = "@nu_cpfcnpjForneCredor";
            storedProcedureParameter7.Value = null;
            storedProcedureParameter7.ValueByFrmPrincipal = null;
            storedProcedureParameter7.ValueByGlobalVariable = null;
            storedProcedureParameter7.ValueBySourceControl = null;
            storedProcedureParameter8.DataType = "varchar";
            storedProcedureParameter8.Name = "@cd_categoria";
            storedProcedureParameter8.Value = null;
            storedProcedureParameter8.ValueByFrmPrincipal = null;
            storedProcedureParameter8.ValueByGlobalVariable = null;
            storedProcedureParameter8.ValueBySourceControl = null;
            storedProcedureParameter9.DataType = "varchar";
            storedProcedureParameter9.Name = "@cd_natureza";
            storedProcedureParameter9.Value = null;
            storedProcedureParameter9.ValueByFrmPrincipal = null;
            storedProcedureParameter9.ValueByGlobalVariable = null;
            storedProcedureParameter9.ValueBySourceControl = null;
            this.dlSubEventoPcasp.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3,
            storedProcedureParameter4,
            storedProcedureParameter5,
            storedProcedureParameter6,
            storedProcedureParameter7,
            storedProcedureParameter8,
            storedProcedureParameter9});
            this.dlSubEventoPcasp.DataListConfig.StoredProcedure = "pd_Contabilidade_ConsSubEventoPcasp";
            this.dlSubEventoPcasp.DataListConfig.ValueMember = "cd_subeventopcasp";
            this.dlSubEventoPcasp.DataListConfig.Viewer = null;
            this.dlSubEventoPcasp.DataSource = null;
            this.dlSubEventoPcasp.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Normal;
            this.dlSubEventoPcasp.Location = new System.Drawing.Point(514, 3);
            this.dlSubEventoPcasp.LockSize = true;
            this.dlSubEventoPcasp.MaxLength = 6;
            this.dlSubEventoPcasp.MinLengthSearch = 0;
            this.dlSubEventoPcasp.Name = "dlSubEventoPcasp";
            this.dlSubEventoPcasp.Offline = false;
            this.dlSubEventoPcasp.ReadOnlyAll = false;
            this.dlSubEventoPcasp.ReadOnlyValue = false;
            this.dlSubEventoPcasp.Required = false;
            this.dlSubEventoPcasp.RequiredText = null;
            this.dlSubEventoPcasp.SelectedText = "";
            this.dlSubEventoPcasp.SelectedValue = "";
            this.dlSubEventoPcasp.Size = new System.Drawing.Size(88, 20);
            this.dlSubEventoPcasp.TabIndex = 112;
            this.dlSubEventoPcasp.Visible = false;
            this.dlSubEventoPcasp.WidthValue = 58;
            // 
            // pnReceita
            // 
            this.pnReceita.Controls.Add(this.dlElemento);
            this.pnReceita.Controls.Add(this.label8);
            this.pnReceita.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnReceita.Location = new System.Drawing.Point(3, 183);
            this.pnReceita.Name = "pnReceita";
            this.pnReceita.Size = new System.Drawing.Size(622, 26);
            this.pnReceita.TabIndex = 115;
            // 
            // dlElemento
            // 
            this.dlElemento.AutoCompleteSearch = false;
            this.dlElemento.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlElemento.BackColor = System.Drawing.Color.Transparent;
            this.dlElemento.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlElemento.DataKeys")));
            this.dlElemento.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "cd_itemreceita";
            dataListColumn3.HeaderText = "Código";
            dataListColumn3.Name = "cd_itemreceita";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = null;
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 20;
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = true;
            dataListColumn4.DataPropertyName = "nm_itemreceita";
            dataListColumn4.HeaderText = "Nome";
            dataListColumn4.Name = "nm_itemreceita";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = null;
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 60;
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = false;
            dataListColumn5.DataPropertyName = "fl_recebelanc";
            dataListColumn5.HeaderText = "Lanç.";
            dataListColumn5.Name = "fl_recebelanc";
            dataListColumn5.ReturnIf.CellValue = "S";
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn5.ReturnIf.ExceptionMessage = "O item selecionado não Recebe Lançamento.";
            dataListColumn5.TargetControl = null;
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn5.Visible = true;
            dataListColumn5.Width = 20;
            this.dlElemento.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn3,
            dataListColumn4,
            dataListColumn5});
            this.dlElemento.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlElemento.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlElemento.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlElemento.DataListConfig.DataListFormSettings.Title = "Listagem de Elemento Receita";
            this.dlElemento.DataListConfig.DataSourceJSON = "";
            this.dlElemento.DataListConfig.DataSourceOffline = false;
            this.dlElemento.DataListConfig.DisplayMember = "";
            this.dlElemento.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns1")));
            storedProcedureParameter10.DataType = "bit";
            storedProcedureParameter10.Name = "@fl_controleEventoPcasp";
            storedProcedureParameter10.Value = null;
            storedProcedureParameter10.ValueByFrmPrincipal = null;
            storedProcedureParameter10.ValueByGlobalVariable = null;
            storedProcedureParameter10.ValueBySourceControl = null;
            storedProcedureParameter11.DataType = "varchar";
            storedProcedureParameter11.Name = "@busca";
            storedProcedureParameter11.Value = null;
            storedProcedureParameter11.ValueByFrmPrincipal = null;
            storedProcedureParameter11.ValueByGlobalVariable = null;
            storedProcedureParameter11.ValueBySourceControl = null;
            storedProcedureParameter12.DataType = "varchar";
            storedProcedureParameter12.Name = "@nu_cnpj";
            storedProcedureParameter12.Value = "22222222000122";
            storedProcedureParameter12.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter12.ValueByGlobalVariable = null;
            storedProcedureParameter12.ValueBySourceControl = null;
            storedProcedureParameter13.DataType = "varchar";
            storedProcedureParameter13.Name = "@dt_ano";
            storedProcedureParameter13.Value = "2016";
            storedProcedureParameter13.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter13.ValueByGlobalVariable = null;
            storedProcedureParameter13.ValueBySourceControl = null;
            storedProcedureParameter14.DataType = "varchar";
            storedProcedureParameter14.Name = "@cd_itemreceita";
            storedProcedureParameter14.Value = null;
            storedProcedureParameter14.ValueByFrmPrincipal = null;
            storedProcedureParameter14.ValueByGlobalVariable = null;
            storedProcedureParameter14.ValueBySourceControl = null;
            this.dlElemento.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter10,
            storedProcedureParameter11,
            storedProcedureParameter12,
            storedProcedureParameter13,
            storedProcedureParameter14});
            this.dlElemento.DataListConfig.StoredProcedure = "pd_Contabilidade_ConsItemReceita";
            this.dlElemento.DataListConfig.ValueMember = "cd_itemreceita";
            this.dlElemento.DataListConfig.Viewer = null;
            this.dlElemento.DataSource = null;
            this.dlElemento.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Normal;
            this.dlElemento.Location = new System.Drawing.Point(79, 3);
            this.dlElemento.LockSize = true;
            this.dlElemento.MaxLength = 13;
            this.dlElemento.MinLengthSearch = 8;
            this.dlElemento.Name = "dlElemento";
            this.dlElemento.Offline = false;
            this.dlElemento.ReadOnlyAll = false;
            this.dlElemento.ReadOnlyValue = false;
            this.dlElemento.Required = false;
            this.dlElemento.RequiredText = "Receita";
            this.dlElemento.SelectedText = "";
            this.dlElemento.SelectedValue = "";
            this.dlElemento.Size = new System.Drawing.Size(540, 20);
            this.dlElemento.TabIndex = 92;
            this.dlElemento.WidthValue = 108;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(32, 5);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(44, 13);
            this.label8.TabIndex = 91;
            this.label8.Text = "Receita";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnFonteCredito
            // 
            this.pnFonteCredito.Controls.Add(this.dlFonteCredito);
            this.pnFonteCredito.Controls.Add(this.label12);
            this.pnFonteCredito.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnFonteCredito.Location = new System.Drawing.Point(3, 157);
            this.pnFonteCredito.Name = "pnFonteCredito";
            this.pnFonteCredito.Size = new System.Drawing.Size(622, 26);
            this.pnFonteCredito.TabIndex = 114;
            // 
            // dlFonteCredito
            // 
            this.dlFonteCredito.AutoCompleteSearch = false;
            this.dlFonteCredito.AutoCompleteWithZero.AutoComplete = true;
            this.dlFonteCredito.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Right;
            this.dlFonteCredito.BackColor = System.Drawing.Color.Transparent;
            this.dlFonteCredito.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlFonteCredito.DataKeys")));
            this.dlFonteCredito.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn6.BooleanImage.FalseImage = null;
            dataListColumn6.BooleanImage.TrueImage = null;
            dataListColumn6.DataKey = false;
            dataListColumn6.DataPropertyName = "cd_fonteRecurso";
            dataListColumn6.HeaderText = "Código";
            dataListColumn6.Name = "cd_fonteRecurso";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = null;
            dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn6.Visible = true;
            dataListColumn6.Width = 20;
            dataListColumn7.BooleanImage.FalseImage = null;
            dataListColumn7.BooleanImage.TrueImage = null;
            dataListColumn7.DataKey = false;
            dataListColumn7.DataPropertyName = "nm_fonteRecurso";
            dataListColumn7.HeaderText = "Nome";
            dataListColumn7.Name = "nm_fonteRecurso";
            dataListColumn7.ReturnIf.CellValue = null;
            dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn7.ReturnIf.ExceptionMessage = null;
            dataListColumn7.TargetControl = null;
            dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn7.Visible = true;
            dataListColumn7.Width = 80;
            this.dlFonteCredito.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn6,
            dataListColumn7});
            this.dlFonteCredito.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlFonteCredito.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlFonteCredito.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlFonteCredito.DataListConfig.DataListFormSettings.Title = "Listagem Fonte Recurso";
            this.dlFonteCredito.DataListConfig.DataSourceJSON = "";
            this.dlFonteCredito.DataListConfig.DataSourceOffline = false;
            this.dlFonteCredito.DataListConfig.DisplayMember = "nm_fonteRecurso";
            this.dlFonteCredito.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns2")));
            storedProcedureParameter15.DataType = "bit";
            storedProcedureParameter15.Name = "@fl_protegido";
            storedProcedureParameter15.Value = null;
            storedProcedureParameter15.ValueByFrmPrincipal = null;
            storedProcedureParameter15.ValueByGlobalVariable = null;
            storedProcedureParameter15.ValueBySourceControl = null;
            storedProcedureParameter16.DataType = "varchar";
            storedProcedureParameter16.Name = "@busca";
            storedProcedureParameter16.Value = null;
            storedProcedureParameter16.ValueByFrmPrincipal = null;
            storedProcedureParameter16.ValueByGlobalVariable = null;
            storedProcedureParameter16.ValueBySourceControl = null;
            storedProcedureParameter17.DataType = "varchar";
            storedProcedureParameter17.Name = "@sg_uf";
            storedProcedureParameter17.Value = "SE";
            storedProcedureParameter17.ValueByFrmPrincipal = "sg_uf";
            storedProcedureParameter17.ValueByGlobalVariable = null;
            storedProcedureParameter17.ValueBySourceControl = null;
            storedProcedureParameter18.DataType = "varchar";
            storedProcedureParameter18.Name = "@cd_fonteRecurso";
            storedProcedureParameter18.Value = null;
            storedProcedureParameter18.ValueByFrmPrincipal = null;
            storedProcedureParameter18.ValueByGlobalVariable = null;
            storedProcedureParameter18.ValueBySourceControl = null;
            storedProcedureParameter19.DataType = "varchar";
            storedProcedureParameter19.Name = "@grupo_fonte";
            storedProcedureParameter19.Value = null;
            storedProcedureParameter19.ValueByFrmPrincipal = null;
            storedProcedureParameter19.ValueByGlobalVariable = null;
            storedProcedureParameter19.ValueBySourceControl = null;
            storedProcedureParameter20.DataType = "varchar";
            storedProcedureParameter20.Name = "@dt_desativacao";
            storedProcedureParameter20.Value = null;
            storedProcedureParameter20.ValueByFrmPrincipal = null;
            storedProcedureParameter20.ValueByGlobalVariable = "dtDesativacao";
            storedProcedureParameter20.ValueBySourceControl = null;
            this.dlFonteCredito.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter15,
            storedProcedureParameter16,
            storedProcedureParameter17,
            storedProcedureParameter18,
            storedProcedureParameter19,
            storedProcedureParameter20});
            this.dlFonteCredito.DataListConfig.StoredProcedure = "pd_Contabilidade_ConsFonteRecurso";
            this.dlFonteCredito.DataListConfig.ValueMember = "cd_fonteRecurso";
            this.dlFonteCredito.DataListConfig.Viewer = null;
            this.dlFonteCredito.DataSource = null;
            this.dlFonteCredito.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Normal;
            this.dlFonteCredito.Location = new System.Drawing.Point(79, 3);
            this.dlFonteCredito.LockSize = true;
            this.dlFonteCredito.MaxLength = 7;
            this.dlFonteCredito.MinLengthSearch = 7;
            this.dlFonteCredito.Name = "dlFonteCredito";
            this.dlFonteCredito.Offline = false;
            this.dlFonteCredito.ReadOnlyAll = false;
            this.dlFonteCredito.ReadOnlyValue = false;
            this.dlFonteCredito.Required = false;
            this.dlFonteCredito.RequiredText = "Fonte Crédito";
            this.dlFonteCredito.SelectedText = "";
            this.dlFonteCredito.SelectedValue = "";
            this.dlFonteCredito.Size = new System.Drawing.Size(540, 20);
            this.dlFonteCredito.TabIndex = 92;
            this.dlFonteCredito.WidthValue = 108;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 7);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(70, 13);
            this.label12.TabIndex = 91;
            this.label12.Text = "Fonte Crédito";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.dlContaCredito);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(3, 131);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(622, 26);
            this.panel4.TabIndex = 113;
            // 
            // dlContaCredito
            // 
            this.dlContaCredito.AutoCompleteSearch = true;
            this.dlContaCredito.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlContaCredito.BackColor = System.Drawing.Color.Transparent;
            this.dlContaCredito.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlContaCredito.DataKeys")));
            this.dlContaCredito.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn8.BooleanImage.FalseImage = null;
            dataListColumn8.BooleanImage.TrueImage = null;
            dataListColumn8.DataKey = false;
            dataListColumn8.DataPropertyName = "cd_contaContabil";
            dataListColumn8.HeaderText = "Conta";
            dataListColumn8.Name = "cd_contaContabil";
            dataListColumn8.ReturnIf.CellValue = null;
            dataListColumn8.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn8.ReturnIf.ExceptionMessage = null;
            dataListColumn8.TargetControl = null;
            dataListColumn8.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn8.Visible = true;
            dataListColumn8.Width = 80;
            dataListColumn9.BooleanImage.FalseImage = null;
            dataListColumn9.BooleanImage.TrueImage = null;
            dataListColumn9.DataKey = false;
            dataListColumn9.DataPropertyName = "nm_contaContabil";
            dataListColumn9.HeaderText = "Nome da Conta";
            dataListColumn9.Name = "nm_contaContabil";
            dataListColumn9.ReturnIf.CellValue = null;
            dataListColumn9.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn9.ReturnIf.ExceptionMessage = null;
            dataListColumn9.TargetControl = null;
            dataListColumn9.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn9.Visible = true;
            dataListColumn9.Width = 166;
            dataListColumn10.BooleanImage.FalseImage = null;
            dataListColumn10.BooleanImage.TrueImage = null;
            dataListColumn10.DataKey = false;
            dataListColumn10.DataPropertyName = "fl_recebeLanc";
            dataListColumn10.HeaderText = "Lanç.";
            dataListColumn10.Name = "fl_recebeLanc";
            dataListColumn10.ReturnIf.CellValue = null;
            dataListColumn10.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn10.ReturnIf.ExceptionMessage = null;
            dataListColumn10.TargetControl = null;
            dataListColumn10.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn10.Visible = true;
            dataListColumn10.Width = 109;
            dataListColumn11.BooleanImage.FalseImage = null;
            dataListColumn11.BooleanImage.TrueImage = null;
            dataListColumn11.DataKey = false;
            dataListColumn11.DataPropertyName = "fl_natureza";
            dataListColumn11.HeaderText = "Natureza";
            dataListColumn11.Name = "fl_natureza";
            dataListColumn11.ReturnIf.CellValue = null;
            dataListColumn11.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn11.ReturnIf.ExceptionMessage = null;
            dataListColumn11.TargetControl = null;
            dataListColumn11.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn11.Visible = true;
            dataListColumn11.Width = 126;
            dataListColumn12.BooleanImage.FalseImage = null;
            dataListColumn12.BooleanImage.TrueImage = null;
            dataListColumn12.DataKey = true;
            dataListColumn12.DataPropertyName = "nu_sequencialtc";
            dataListColumn12.HeaderText = "";
            dataListColumn12.Name = "nu_sequencialtc";
            dataListColumn12.ReturnIf.CellValue = null;
            dataListColumn12.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn12.ReturnIf.ExceptionMessage = null;
            dataListColumn12.TargetControl = null;
            dataListColumn12.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn12.Visible = false;
            dataListColumn12.Width = 20;
            this.dlContaCredito.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn8,
            dataListColumn9,
            dataListColumn10,
            dataListColumn11,
            dataListColumn12});
            this.dlContaCredito.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlContaCredito.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlContaCredito.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(603, 413);
            this.dlContaCredito.DataListConfig.DataListFormSettings.Title = "Listagem de Conta Contábil";
            this.dlContaCredito.DataListConfig.DataSourceJSON = "";
            this.dlContaCredito.DataListConfig.DataSourceOffline = false;
            this.dlContaCredito.DataListConfig.DisplayMember = "nm_contaContabil";
            this.dlContaCredito.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns3")));
            storedProcedureParameter21.DataType = "varchar";
            storedProcedureParameter21.Name = "@busca";
            storedProcedureParameter21.Value = null;
            storedProcedureParameter21.ValueByFrmPrincipal = null;
            storedProcedureParameter21.ValueByGlobalVariable = null;
            storedProcedureParameter21.ValueBySourceControl = null;
            storedProcedureParameter22.DataType = "varchar";
            storedProcedureParameter22.Name = "@nu_cnpj";
            storedProcedureParameter22.Value = "33333333000133";
            storedProcedureParameter22.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter22.ValueByGlobalVariable = null;
            storedProcedureParameter22.ValueBySourceControl = null;
            storedProcedureParameter23.DataType = "varchar";
            storedProcedureParameter23.Name = "@dt_ano";
            storedProcedureParameter23.Value = "2015";
            storedProcedureParameter23.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter23.ValueByGlobalVariable = null;
            storedProcedureParameter23.ValueBySourceControl = null;
            storedProcedureParameter24.DataType = "varchar";
            storedProcedureParameter24.Name = "@sg_uf";
            storedProcedureParameter24.Value = "SE";
            storedProcedureParameter24.ValueByFrmPrincipal = "sg_uf";
            storedProcedureParameter24.ValueByGlobalVariable = null;
            storedProcedureParameter24.ValueBySourceControl = null;
            storedProcedureParameter25.DataType = "varchar";
            storedProcedureParameter25.Name = "@cd_contacontabil";
            storedProcedureParameter25.Value = null;
            storedProcedureParameter25.ValueByFrmPrincipal = null;
            storedProcedureParameter25.ValueByGlobalVariable = null;
            storedProcedureParameter25.ValueBySourceControl = null;
            storedProcedureParameter26.DataType = "varchar";
            storedProcedureParameter26.Name = "@cd_fonteRecurso";
            storedProcedureParameter26.Value = null;
            storedProcedureParameter26.ValueByFrmPrincipal = null;
            storedProcedureParameter26.ValueByGlobalVariable = null;
            storedProcedureParameter26.ValueBySourceControl = null;
            storedProcedureParameter27.DataType = "varchar";
            storedProcedureParameter27.Name = "@tipo";
            storedProcedureParameter27.Value = "";
            storedProcedureParameter27.ValueByFrmPrincipal = null;
            storedProcedureParameter27.ValueByGlobalVariable = null;
            storedProcedureParameter27.ValueBySourceControl = null;
            storedProcedureParameter28.DataType = "varchar";
            storedProcedureParameter28.Name = "@tipoIncorporacao";
            storedProcedureParameter28.Value = null;
            storedProcedureParameter28.ValueByFrmPrincipal = null;
            storedProcedureParameter28.ValueByGlobalVariable = null;
            storedProcedureParameter28.ValueBySourceControl = null;
            this.dlContaCredito.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter21,
            storedProcedureParameter22,
            storedProcedureParameter23,
            storedProcedureParameter24,
            storedProcedureParameter25,
            storedProcedureParameter26,
            storedProcedureParameter27,
            storedProcedureParameter28});
            this.dlContaCredito.DataListConfig.StoredProcedure = "pd_ListContaContabil";
            this.dlContaCredito.DataListConfig.ValueMember = "cd_contaContabil";
            this.dlContaCredito.DataListConfig.Viewer = null;
            this.dlContaCredito.DataSource = null;
            this.dlContaCredito.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Tree;
            this.dlContaCredito.Location = new System.Drawing.Point(79, 3);
            this.dlContaCredito.LockSize = true;
            this.dlContaCredito.MaxLength = 34;
            this.dlContaCredito.MinLengthSearch = 0;
            this.dlContaCredito.Name = "dlContaCredito";
            this.dlContaCredito.Offline = false;
            this.dlContaCredito.ReadOnlyAll = false;
            this.dlContaCredito.ReadOnlyValue = false;
            this.dlContaCredito.Required = true;
            requiredControl1.ControlName = "mskDataLiq";
            requiredControl1.Text = "Emissão";
            this.dlContaCredito.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl1});
            this.dlContaCredito.RequiredText = "Conta Crédito";
            this.dlContaCredito.SelectedText = "";
            this.dlContaCredito.SelectedValue = "";
            this.dlContaCredito.Size = new System.Drawing.Size(538, 20);
            this.dlContaCredito.TabIndex = 5;
            this.dlContaCredito.WidthValue = 108;
            this.dlContaCredito.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlContaCredito_AfterLoadedValueMember);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 13);
            this.label3.TabIndex = 101;
            this.label3.Text = "Conta Crédito";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnFonteDebito
            // 
            this.pnFonteDebito.Controls.Add(this.dlFonteDebito);
            this.pnFonteDebito.Controls.Add(this.label5);
            this.pnFonteDebito.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnFonteDebito.Location = new System.Drawing.Point(3, 105);
            this.pnFonteDebito.Name = "pnFonteDebito";
            this.pnFonteDebito.Size = new System.Drawing.Size(622, 26);
            this.pnFonteDebito.TabIndex = 3;
            // 
            // dlFonteDebito
            // 
            this.dlFonteDebito.AutoCompleteSearch = false;
            this.dlFonteDebito.AutoCompleteWithZero.AutoComplete = true;
            this.dlFonteDebito.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Right;
            this.dlFonteDebito.BackColor = System.Drawing.Color.Transparent;
            this.dlFonteDebito.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlFonteDebito.DataKeys")));
            this.dlFonteDebito.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn13.BooleanImage.FalseImage = null;
            dataListColumn13.BooleanImage.TrueImage = null;
            dataListColumn13.DataKey = false;
            dataListColumn13.DataPropertyName = "cd_fonteRecurso";
            dataListColumn13.HeaderText = "Código";
            dataListColumn13.Name = "cd_fonteRecurso";
            dataListColumn13.ReturnIf.CellValue = null;
            dataListColumn13.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn13.ReturnIf.ExceptionMessage = null;
            dataListColumn13.TargetControl = null;
            dataListColumn13.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn13.Visible = true;
            dataListColumn13.Width = 20;
            dataListColumn14.BooleanImage.FalseImage = null;
            dataListColumn14.BooleanImage.TrueImage = null;
            dataListColumn14.DataKey = false;
            dataListColumn14.DataPropertyName = "nm_fonteRecurso";
            dataListColumn14.HeaderText = "Nome";
            dataListColumn14.Name = "nm_fonteRecurso";
            dataListColumn14.ReturnIf.CellValue = null;
            dataListColumn14.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn14.ReturnIf.ExceptionMessage = null;
            dataListColumn14.TargetControl = null;
            dataListColumn14.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn14.Visible = true;
            dataListColumn14.Width = 80;
            this.dlFonteDebito.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn13,
            dataListColumn14});
            this.dlFonteDebito.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlFonteDebito.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlFonteDebito.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlFonteDebito.DataListConfig.DataListFormSettings.Title = "Listagem Fonte Recurso";
            this.dlFonteDebito.DataListConfig.DataSourceJSON = "";
            this.dlFonteDebito.DataListConfig.DataSourceOffline = false;
            this.dlFonteDebito.DataListConfig.DisplayMember = "nm_fonteRecurso";
            this.dlFonteDebito.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns4")));
            storedProcedureParameter29.DataType = "bit";
            storedProcedureParameter29.Name = "@fl_protegido";
            storedProcedureParameter29.Value = null;
            storedProcedureParameter29.ValueByFrmPrincipal = null;
            storedProcedureParameter29.ValueByGlobalVariable = null;
            storedProcedureParameter29.ValueBySourceControl = null;
            storedProcedureParameter30.DataType = "varchar";
            storedProcedureParameter30.Name = "@busca";
            storedProcedureParameter30.Value = null;
            storedProcedureParameter30.ValueByFrmPrincipal = null;
            storedProcedureParameter30.ValueByGlobalVariable = null;
            storedProcedureParameter30.ValueBySourceControl = null;
            storedProcedureParameter31.DataType = "varchar";
            storedProcedureParameter31.Name = "@sg_uf";
            storedProcedureParameter31.Value = "SE";
            storedProcedureParameter31.ValueByFrmPrincipal = "sg_uf";
            storedProcedureParameter31.ValueByGlobalVariable = null;
            storedProcedureParameter31.ValueBySourceControl = null;
            storedProcedureParameter32.DataType = "varchar";
            storedProcedureParameter32.Name = "@cd_fonteRecurso";
            storedProcedureParameter32.Value = null;
            storedProcedureParameter32.ValueByFrmPrincipal = null;
            storedProcedureParameter32.ValueByGlobalVariable = null;
            storedProcedureParameter32.ValueBySourceControl = null;
            storedProcedureParameter33.DataType = "varchar";
            storedProcedureParameter33.Name = "@grupo_fonte";
            storedProcedureParameter33.Value = null;
            storedProcedureParameter33.ValueByFrmPrincipal = null;
            storedProcedureParameter33.ValueByGlobalVariable = null;
            storedProcedureParameter33.ValueBySourceControl = null;
            storedProcedureParameter34.DataType = "varchar";
            storedProcedureParameter34.Name = "@dt_desativacao";
            storedProcedureParameter34.Value = null;
            storedProcedureParameter34.ValueByFrmPrincipal = null;
            storedProcedureParameter34.ValueByGlobalVariable = "dtDesativacao";
            storedProcedureParameter34.ValueBySourceControl = null;
            this.dlFonteDebito.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter29,
            storedProcedureParameter30,
            storedProcedureParameter31,
            storedProcedureParameter32,
            storedProcedureParameter33,
            storedProcedureParameter34});
            this.dlFonteDebito.DataListConfig.StoredProcedure = "pd_Contabilidade_ConsFonteRecurso";
            this.dlFonteDebito.DataListConfig.ValueMember = "cd_fonteRecurso";
            this.dlFonteDebito.DataListConfig.Viewer = null;
            this.dlFonteDebito.DataSource = null;
            this.dlFonteDebito.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Normal;
            this.dlFonteDebito.Location = new System.Drawing.Point(79, 3);
            this.dlFonteDebito.LockSize = true;
            this.dlFonteDebito.MaxLength = 7;
            this.dlFonteDebito.MinLengthSearch = 7;
            this.dlFonteDebito.Name = "dlFonteDebito";
            this.dlFonteDebito.Offline = false;
            this.dlFonteDebito.ReadOnlyAll = false;
            this.dlFonteDebito.ReadOnlyValue = false;
            this.dlFonteDebito.Required = false;
            this.dlFonteDebito.RequiredText = "Fonte Débito";
            this.dlFonteDebito.SelectedText = "";
            this.dlFonteDebito.SelectedValue = "";
            this.dlFonteDebito.Size = new System.Drawing.Size(476, 20);
            this.dlFonteDebito.TabIndex = 92;
            this.dlFonteDebito.WidthValue = 108;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 13);
            this.label5.TabIndex = 91;
            this.label5.Text = "Fonte Débito";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.dlContaDebito);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(3, 79);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(622, 26);
            this.panel3.TabIndex = 2;
            // 
            // dlContaDebito
            // 
            this.dlContaDebito.AutoCompleteSearch = true;
            this.dlContaDebito.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlContaDebito.BackColor = System.Drawing.Color.Transparent;
            this.dlContaDebito.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlContaDebito.DataKeys")));
            this.dlContaDebito.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn15.BooleanImage.FalseImage = null;
            dataListColumn15.BooleanImage.TrueImage = null;
            dataListColumn15.DataKey = false;
            dataListColumn15.DataPropertyName = "cd_contaContabil";
            dataListColumn15.HeaderText = "Conta";
            dataListColumn15.Name = "cd_contaContabil";
            dataListColumn15.ReturnIf.CellValue = null;
            dataListColumn15.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn15.ReturnIf.ExceptionMessage = null;
            dataListColumn15.TargetControl = null;
            dataListColumn15.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn15.Visible = true;
            dataListColumn15.Width = 80;
            dataListColumn16.BooleanImage.FalseImage = null;
            dataListColumn16.BooleanImage.TrueImage = null;
            dataListColumn16.DataKey = false;
            dataListColumn16.DataPropertyName = "nm_contaContabil";
            dataListColumn16.HeaderText = "Nome da Conta";
            dataListColumn16.Name = "nm_contaContabil";
            dataListColumn16.ReturnIf.CellValue = null;
            dataListColumn16.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn16.ReturnIf.ExceptionMessage = null;
            dataListColumn16.TargetControl = null;
            dataListColumn16.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn16.Visible = true;
            dataListColumn16.Width = 166;
            dataListColumn17.BooleanImage.FalseImage = null;
            dataListColumn17.BooleanImage.TrueImage = null;
            dataListColumn17.DataKey = false;
            dataListColumn17.DataPropertyName = "fl_recebeLanc";
            dataListColumn17.HeaderText = "Lanç.";
            dataListColumn17.Name = "fl_recebeLanc";
            dataListColumn17.ReturnIf.CellValue = null;
            dataListColumn17.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn17.ReturnIf.ExceptionMessage = null;
            dataListColumn17.TargetControl = null;
            dataListColumn17.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn17.Visible = true;
            dataListColumn17.Width = 109;
            dataListColumn18.BooleanImage.FalseImage = null;
            dataListColumn18.BooleanImage.TrueImage = null;
            dataListColumn18.DataKey = false;
            dataListColumn18.DataPropertyName = "fl_natureza";
            dataListColumn18.HeaderText = "Natureza";
            dataListColumn18.Name = "fl_natureza";
            dataListColumn18.ReturnIf.CellValue = null;
            dataListColumn18.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn18.ReturnIf.ExceptionMessage = null;
            dataListColumn18.TargetControl = null;
            dataListColumn18.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn18.Visible = true;
            dataListColumn18.Width = 126;
            dataListColumn19.BooleanImage.FalseImage = null;
            dataListColumn19.BooleanImage.TrueImage = null;
            dataListColumn19.DataKey = true;
            dataListColumn19.DataPropertyName = "nu_sequencialtc";
            dataListColumn19.HeaderText = "";
            dataListColumn19.Name = "nu_sequencialtc";
            dataListColumn19.ReturnIf.CellValue = null;
            dataListColumn19.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn19.ReturnIf.ExceptionMessage = null;
            dataListColumn19.TargetControl = null;
            dataListColumn19.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn19.Visible = false;
            dataListColumn19.Width = 20;
            this.dlContaDebito.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn15,
            dataListColumn16,
            dataListColumn17,
            dataListColumn18,
            dataListColumn19});
            this.dlContaDebito.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlContaDebito.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlContaDebito.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(603, 413);
            this.dlContaDebito.DataListConfig.DataListFormSettings.Title = "Listagem de Conta Contábil";
            this.dlContaDebito.DataListConfig.DataSourceJSON = "";
            this.dlContaDebito.DataListConfig.DataSourceOffline = false;
            this.dlContaDebito.DataListConfig.DisplayMember = "nm_contaContabil";
            this.dlContaDebito.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns5")));
            storedProcedureParameter35.DataType = "varchar";
            storedProcedureParameter35.Name = "@busca";
            storedProcedureParameter35.Value = null;
            storedProcedureParameter35.ValueByFrmPrincipal = null;
            storedProcedureParameter35.ValueByGlobalVariable = null;
            storedProcedureParameter35.ValueBySourceControl = null;
            storedProcedureParameter36.DataType = "varchar";
            storedProcedureParameter36.Name = "@nu_cnpj";
            storedProcedureParameter36.Value = "33333333000133";
            storedProcedureParameter36.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter36.ValueByGlobalVariable = null;
            storedProcedureParameter36.ValueBySourceControl = null;
            storedProcedureParameter37.DataType = "varchar";
            storedProcedureParameter37.Name = "@dt_ano";
            storedProcedureParameter37.Value = "2015";
            storedProcedureParameter37.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter37.ValueByGlobalVariable = null;
            storedProcedureParameter37.ValueBySourceControl = null;
            storedProcedureParameter38.DataType = "varchar";
            storedProcedureParameter38.Name = "@sg_uf";
            storedProcedureParameter38.Value = "SE";
            storedProcedureParameter38.ValueByFrmPrincipal = "sg_uf";
            storedProcedureParameter38.ValueByGlobalVariable = null;
            storedProcedureParameter38.ValueBySourceControl = null;
            storedProcedureParameter39.DataType = "varchar";
            storedProcedureParameter39.Name = "@cd_contacontabil";
            storedProcedureParameter39.Value = null;
            storedProcedureParameter39.ValueByFrmPrincipal = null;
            storedProcedureParameter39.ValueByGlobalVariable = null;
            storedProcedureParameter39.ValueBySourceControl = null;
            storedProcedureParameter40.DataType = "varchar";
            storedProcedureParameter40.Name = "@cd_fonteRecurso";
            storedProcedureParameter40.Value = null;
            storedProcedureParameter40.ValueByFrmPrincipal = null;
            storedProcedureParameter40.ValueByGlobalVariable = null;
            storedProcedureParameter40.ValueBySourceControl = null;
            storedProcedureParameter41.DataType = "varchar";
            storedProcedureParameter41.Name = "@tipo";
            storedProcedureParameter41.Value = "";
            storedProcedureParameter41.ValueByFrmPrincipal = null;
            storedProcedureParameter41.ValueByGlobalVariable = null;
            storedProcedureParameter41.ValueBySourceControl = null;
            storedProcedureParameter42.DataType = "varchar";
            storedProcedureParameter42.Name = "@tipoIncorporacao";
            storedProcedureParameter42.Value = null;
            storedProcedureParameter42.ValueByFrmPrincipal = null;
            storedProcedureParameter42.ValueByGlobalVariable = null;
            storedProcedureParameter42.ValueBySourceControl = null;
            this.dlContaDebito.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter35,
            storedProcedureParameter36,
            storedProcedureParameter37,
            storedProcedureParameter38,
            storedProcedureParameter39,
            storedProcedureParameter40,
            storedProcedureParameter41,
            storedProcedureParameter42});
            this.dlContaDebito.DataListConfig.StoredProcedure = "pd_ListContaContabil";
            this.dlContaDebito.DataListConfig.ValueMember = "cd_contaContabil";
            this.dlContaDebito.DataListConfig.Viewer = null;
            this.dlContaDebito.DataSource = null;
            this.dlContaDebito.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Tree;
            this.dlContaDebito.Location = new System.Drawing.Point(79, 2);
            this.dlContaDebito.LockSize = true;
            this.dlContaDebito.MaxLength = 34;
            this.dlContaDebito.MinLengthSearch = 0;
            this.dlContaDebito.Name = "dlContaDebito";
            this.dlContaDebito.Offline = false;
            this.dlContaDebito.ReadOnlyAll = false;
            this.dlContaDebito.ReadOnlyValue = false;
            this.dlContaDebito.Required = true;
            requiredControl2.ControlName = "mskDataLiq";
            requiredControl2.Text = "Emissão";
            this.dlContaDebito.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl2});
            this.dlContaDebito.RequiredText = "Conta Débito";
            this.dlContaDebito.SelectedText = "";
            this.dlContaDebito.SelectedValue = "";
            this.dlContaDebito.Size = new System.Drawing.Size(538, 20);
            this.dlContaDebito.TabIndex = 4;
            this.dlContaDebito.WidthValue = 108;
            this.dlContaDebito.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlContaDebito_AfterLoadedValueMember);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(9, 6);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(69, 13);
            this.label10.TabIndex = 91;
            this.label10.Text = "Conta Débito";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.chkEncerramento);
            this.panel2.Controls.Add(this.mskValor);
            this.panel2.Controls.Add(this.label18);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.label29);
            this.panel2.Controls.Add(this.mskData);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Controls.Add(this.mskSequencial);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.mskDocumento);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(622, 76);
            this.panel2.TabIndex = 1;
            // 
            // chkEncerramento
            // 
            this.chkEncerramento.AutoSize = true;
            this.chkEncerramento.ForeColor = System.Drawing.Color.Blue;
            this.chkEncerramento.Location = new System.Drawing.Point(227, 22);
            this.chkEncerramento.Name = "chkEncerramento";
            this.chkEncerramento.Size = new System.Drawing.Size(169, 17);
            this.chkEncerramento.TabIndex = 107;
            this.chkEncerramento.Text = "Lançamento de Encerramento";
            this.chkEncerramento.UseVisualStyleBackColor = true;
            this.chkEncerramento.CheckedChanged += new System.EventHandler(this.chkEncerramento_CheckedChanged);
            // 
            // mskValor
            // 
            this.mskValor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskValor.CasasDecimais = 2;
            this.mskValor.Location = new System.Drawing.Point(503, 51);
            this.mskValor.MaxLength = 18;
            this.mskValor.Name = "mskValor";
            this.mskValor.PermitirNegativo = true;
            this.mskValor.Size = new System.Drawing.Size(98, 20);
            this.mskValor.TabIndex = 3;
            this.mskValor.Tag = "Valor";
            this.mskValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskValor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskSequencial_KeyDown);
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(469, 54);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(31, 13);
            this.label18.TabIndex = 53;
            this.label18.Text = "Valor";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(172, 54);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "(*)";
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(603, 54);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(17, 13);
            this.label11.TabIndex = 90;
            this.label11.Text = "(*)";
            // 
            // label29
            // 
            this.label29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label29.AutoSize = true;
            this.label29.ForeColor = System.Drawing.Color.Navy;
            this.label29.Location = new System.Drawing.Point(603, 23);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(17, 13);
            this.label29.TabIndex = 90;
            this.label29.Text = "(*)";
            // 
            // mskData
            // 
            this.mskData.BackColor = System.Drawing.Color.Transparent;
            this.mskData.Error = null;
            this.mskData.LastDate = null;
            this.mskData.Location = new System.Drawing.Point(79, 51);
            this.mskData.LockedDescription = null;
            this.mskData.Name = "mskData";
            this.mskData.NaoValidarExercicio = false;
            this.mskData.ReadOnly = false;
            this.mskData.SetDateFromControl = false;
            this.mskData.Size = new System.Drawing.Size(94, 21);
            this.mskData.TabIndex = 2;
            this.mskData.Tag = "Data";
            this.mskData.ValidaFeriado = true;
            this.mskData.ValidaMesOuDiaFechado = true;
            this.mskData.VisibleCalendar = false;
            this.mskData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskSequencial_KeyDown);
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(423, 23);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(77, 13);
            this.label17.TabIndex = 1;
            this.label17.Text = "Nº Documento";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(48, 23);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(29, 13);
            this.label19.TabIndex = 1;
            this.label19.Text = "Seq.";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskSequencial
            // 
            this.mskSequencial.HidePromptOnLeave = true;
            this.mskSequencial.Location = new System.Drawing.Point(79, 20);
            this.mskSequencial.Name = "mskSequencial";
            this.mskSequencial.PromptChar = ' ';
            this.mskSequencial.ReadOnly = true;
            this.mskSequencial.Size = new System.Drawing.Size(58, 20);
            this.mskSequencial.TabIndex = 0;
            this.mskSequencial.TabStop = false;
            this.mskSequencial.Tag = "";
            this.mskSequencial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskSequencial_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(48, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 42;
            this.label1.Text = "Data";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskDocumento
            // 
            this.mskDocumento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDocumento.HidePromptOnLeave = true;
            this.mskDocumento.Location = new System.Drawing.Point(503, 20);
            this.mskDocumento.Mask = "9999999999";
            this.mskDocumento.Name = "mskDocumento";
            this.mskDocumento.PromptChar = ' ';
            this.mskDocumento.Size = new System.Drawing.Size(98, 20);
            this.mskDocumento.TabIndex = 1;
            this.mskDocumento.Tag = "Nº Documento";
            this.mskDocumento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskSequencial_KeyDown);
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(628, 324);
            this.tabConsulta.TabIndex = 1;
            this.tabConsulta.Text = "Consulta";
            // 
            // gridConsulta
            // 
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.gridConsulta.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConsulta.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sq_movimentacao,
            this.TargetException,
            this.dt_movimentacao,
            this.nu_documento,
            this.tp_lancamento,
            this.cd_contaContabilDebitada,
            this.cd_contaContabilCreditada,
            this.vl_movimentacao,
            this.ds_movimentacao});
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.Size = new System.Drawing.Size(622, 275);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // sq_movimentacao
            // 
            this.sq_movimentacao.DataPropertyName = "sq_movimentacao";
            this.sq_movimentacao.FillWeight = 37.45856F;
            this.sq_movimentacao.HeaderText = "Seq.";
            this.sq_movimentacao.Name = "sq_movimentacao";
            this.sq_movimentacao.ReadOnly = true;
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "nu_documento";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.Visible = false;
            // 
            // dt_movimentacao
            // 
            this.dt_movimentacao.DataPropertyName = "dt_movimentacao";
            this.dt_movimentacao.FillWeight = 96.0741F;
            this.dt_movimentacao.HeaderText = "Data";
            this.dt_movimentacao.Name = "dt_movimentacao";
            this.dt_movimentacao.ReadOnly = true;
            // 
            // nu_documento
            // 
            this.nu_documento.DataPropertyName = "nu_documento";
            this.nu_documento.FillWeight = 74.07568F;
            this.nu_documento.HeaderText = "Doc.";
            this.nu_documento.Name = "nu_documento";
            this.nu_documento.ReadOnly = true;
            // 
            // tp_lancamento
            // 
            this.tp_lancamento.DataPropertyName = "tp_lancamento";
            this.tp_lancamento.FillWeight = 32.58774F;
            this.tp_lancamento.HeaderText = "Tipo";
            this.tp_lancamento.Name = "tp_lancamento";
            this.tp_lancamento.ReadOnly = true;
            // 
            // cd_contaContabilDebitada
            // 
            this.cd_contaContabilDebitada.DataPropertyName = "cd_contaContabilDebitada";
            this.cd_contaContabilDebitada.FillWeight = 133.9275F;
            this.cd_contaContabilDebitada.HeaderText = "Debitada";
            this.cd_contaContabilDebitada.Name = "cd_contaContabilDebitada";
            this.cd_contaContabilDebitada.ReadOnly = true;
            // 
            // cd_contaContabilCreditada
            // 
            this.cd_contaContabilCreditada.DataPropertyName = "cd_contaContabilCreditada";
            this.cd_contaContabilCreditada.FillWeight = 133.9275F;
            this.cd_contaContabilCreditada.HeaderText = "Creditada";
            this.cd_contaContabilCreditada.Name = "cd_contaContabilCreditada";
            this.cd_contaContabilCreditada.ReadOnly = true;
            // 
            // vl_movimentacao
            // 
            this.vl_movimentacao.DataPropertyName = "vl_movimentacao";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "C2";
            dataGridViewCellStyle2.NullValue = null;
            this.vl_movimentacao.DefaultCellStyle = dataGridViewCellStyle2;
            this.vl_movimentacao.FillWeight = 133.9275F;
            this.vl_movimentacao.HeaderText = "Valor";
            this.vl_movimentacao.Name = "vl_movimentacao";
            this.vl_movimentacao.ReadOnly = true;
            // 
            // ds_movimentacao
            // 
            this.ds_movimentacao.DataPropertyName = "ds_movimentacao";
            this.ds_movimentacao.FillWeight = 262.5914F;
            this.ds_movimentacao.HeaderText = "Descrição";
            this.ds_movimentacao.Name = "ds_movimentacao";
            this.ds_movimentacao.ReadOnly = true;
            this.ds_movimentacao.Visible = false;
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
            this.panel1.Size = new System.Drawing.Size(622, 43);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(54, 14);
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
            this.btnRetornar.Location = new System.Drawing.Point(517, 7);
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
            this.btnBuscar.Location = new System.Drawing.Point(436, 7);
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
            this.txtBuscar.Location = new System.Drawing.Point(170, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(260, 20);
            this.txtBuscar.TabIndex = 3;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // frmCadMovContabil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(636, 432);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadMovContabil";
            this.ShowInTaskbar = false;
            this.Tag = "Close";
            this.Text = "Movimentação Contábil";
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
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.pnReceita.ResumeLayout(false);
            this.pnReceita.PerformLayout();
            this.pnFonteCredito.ResumeLayout(false);
            this.pnFonteCredito.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.pnFonteDebito.ResumeLayout(false);
            this.pnFonteDebito.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabConsulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnIncluir;
        private System.Windows.Forms.ToolStripButton btnGravar;
        private System.Windows.Forms.ToolStripButton btnCancelar;
        private System.Windows.Forms.ToolStripButton btnExcluir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnConsultar;
        private System.Windows.Forms.ToolStripButton btnImprimir;
        private System.Windows.Forms.ToolStripButton btnAutoInsert;
        private System.Windows.Forms.ToolStripButton btnAjuda;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.TabControl paginas;
        private System.Windows.Forms.TabPage tabCadastro;
        private _ixvivex.Tauro.Components.MaskDate mskData;
        private System.Windows.Forms.TextBox txtDescricao;
        private System.Windows.Forms.MaskedTextBox mskSequencial;
        private System.Windows.Forms.MaskedTextBox mskDocumento;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private _ixvivex.Tauro.Components.MaskMoney mskValor;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkEncerramento;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_movimentacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_movimentacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_documento;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_lancamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_contaContabilDebitada;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_contaContabilCreditada;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_movimentacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_movimentacao;
        private System.Windows.Forms.MaskedTextBox mskCentroCusto;
        private System.Windows.Forms.Button btnCentroCusto;
        private System.Windows.Forms.Label lblCentroCusto;
        private System.Windows.Forms.Label label36;
        private _ixvivex.Tauro.Components.DataList dlSubEventoPcasp;
        private _ixvivex.Tauro.Components.DataList dlContaDebito;
        private _ixvivex.Tauro.Components.DataList dlContaCredito;
        private System.Windows.Forms.Panel pnFonteDebito;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private _ixvivex.Tauro.Components.DataList dlFonteDebito;
        private System.Windows.Forms.Panel pnFonteCredito;
        private _ixvivex.Tauro.Components.DataList dlFonteCredito;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel pnReceita;
        private System.Windows.Forms.Label label8;
        private _ixvivex.Tauro.Components.DataList dlElemento;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.ToolStripLabel lblCompetencia;
        private System.Windows.Forms.ToolStripComboBox cbbCompetencia;
    }
}
