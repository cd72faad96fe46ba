namespace Contabilis
{
    partial class frmCadCertidaoDividaAtiva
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadCertidaoDividaAtiva));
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
            _ixvivex.Tauro.Components.DataListColumn dataListColumn14 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn15 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn16 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn17 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn18 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn19 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn20 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn21 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn22 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn23 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn24 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn25 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn26 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn27 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn28 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn29 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn30 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn31 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn32 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn33 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn34 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn35 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn36 = new _ixvivex.Tauro.Components.DataListColumn();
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
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter16 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl1 = new _ixvivex.Tauro.Components.RequiredControl();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn37 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn38 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter17 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter18 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter19 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn39 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn40 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn41 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn42 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter20 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter21 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter22 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter23 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter24 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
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
            this.btnPeticao = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.Detalhe = new System.Windows.Forms.TabControl();
            this.tabItens = new System.Windows.Forms.TabPage();
            this.dlArrecadacao = new _ixvivex.Tauro.Components.DataList();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblTotalRegistros = new System.Windows.Forms.Label();
            this.chkTodosItens = new System.Windows.Forms.CheckBox();
            this.txtPesquisarItemEmpenho = new _ixvivex.Tauro.Components.FindBox();
            this.gridViewItem = new System.Windows.Forms.DataGridView();
            this.chkItem = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sq_arrecadacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_anoArrecadacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_emissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_tributo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_imovel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_corrigido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_honorario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnRemover = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.txtObservacao = new System.Windows.Forms.TextBox();
            this.pnCadastro = new System.Windows.Forms.Panel();
            this.mskDtExecutada = new _ixvivex.Tauro.Components.MaskDate();
            this.label3 = new System.Windows.Forms.Label();
            this.dlImovel = new _ixvivex.Tauro.Components.DataList();
            this.label21 = new System.Windows.Forms.Label();
            this.dlFundamento = new _ixvivex.Tauro.Components.DataList();
            this.label9 = new System.Windows.Forms.Label();
            this.dlContribuinte = new _ixvivex.Tauro.Components.DataList();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.mskEmissao = new _ixvivex.Tauro.Components.MaskDate();
            this.label20 = new System.Windows.Forms.Label();
            this.txtAnoProcesso = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtProcesso = new System.Windows.Forms.TextBox();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_CertidaoDividaAtiva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_ano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_certidao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cpfcnpjcontribuinte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_contribuinte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_observacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_processo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_anoProcesso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_fundamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_fundamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_contribuinte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_imovelCertidao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_publico = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.taskManagerCertidaoDividaAtiva = new _ixvivex.Tauro.Components.TaskManager(this.components);
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.Detalhe.SuspendLayout();
            this.tabItens.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItem)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.pnCadastro.SuspendLayout();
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
            this.pnTopo.Size = new System.Drawing.Size(679, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(489, 1);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(189, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Certidão de Dívida Ativa";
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
            this.toolStripSeparator2,
            this.btnPeticao});
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(679, 25);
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
            // btnPeticao
            // 
            this.btnPeticao.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnPeticao.DoubleClickEnabled = true;
            this.btnPeticao.Image = global::Contabilis.Properties.Resources.btnImprimir;
            this.btnPeticao.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnPeticao.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPeticao.Name = "btnPeticao";
            this.btnPeticao.Size = new System.Drawing.Size(66, 22);
            this.btnPeticao.Text = "Petição";
            this.btnPeticao.Visible = false;
            this.btnPeticao.Click += new System.EventHandler(this.btnPeticao_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.BackColor = System.Drawing.SystemColors.Control;
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 432);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(679, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(597, 19);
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
            this.paginas.Size = new System.Drawing.Size(679, 377);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.Detalhe);
            this.tabCadastro.Controls.Add(this.pnCadastro);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(671, 348);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // Detalhe
            // 
            this.Detalhe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Detalhe.Controls.Add(this.tabItens);
            this.Detalhe.Controls.Add(this.tabPage1);
            this.Detalhe.Location = new System.Drawing.Point(3, 99);
            this.Detalhe.Name = "Detalhe";
            this.Detalhe.SelectedIndex = 0;
            this.Detalhe.Size = new System.Drawing.Size(665, 246);
            this.Detalhe.TabIndex = 5;
            // 
            // tabItens
            // 
            this.tabItens.BackColor = System.Drawing.Color.White;
            this.tabItens.Controls.Add(this.dlArrecadacao);
            this.tabItens.Controls.Add(this.panelEx3);
            this.tabItens.Controls.Add(this.btnRemover);
            this.tabItens.Controls.Add(this.label18);
            this.tabItens.Location = new System.Drawing.Point(4, 22);
            this.tabItens.Name = "tabItens";
            this.tabItens.Size = new System.Drawing.Size(657, 220);
            this.tabItens.TabIndex = 2;
            this.tabItens.Text = "Arrecadações";
            // 
            // dlArrecadacao
            // 
            this.dlArrecadacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlArrecadacao.AutoCompleteSearch = false;
            this.dlArrecadacao.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlArrecadacao.BackColor = System.Drawing.Color.Transparent;
            this.dlArrecadacao.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlArrecadacao.DataKeys")));
            this.dlArrecadacao.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "sq_arrecadacao";
            dataListColumn1.HeaderText = "Código";
            dataListColumn1.Name = "sq_arrecadacao";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 20;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "dt_ano";
            dataListColumn2.HeaderText = "Ano";
            dataListColumn2.Name = "dt_ano";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 20;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "dt_emissao";
            dataListColumn3.HeaderText = "Emissão";
            dataListColumn3.Name = "dt_emissao";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = null;
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 40;
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "nm_tributo";
            dataListColumn4.HeaderText = "Tributo";
            dataListColumn4.Name = "nm_tributo";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = null;
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 90;
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = false;
            dataListColumn5.DataPropertyName = "sq_imovel";
            dataListColumn5.HeaderText = "Imóvel";
            dataListColumn5.Name = "sq_imovel";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = null;
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn5.Visible = true;
            dataListColumn5.Width = 20;
            dataListColumn6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataListColumn6.BooleanImage.FalseImage = null;
            dataListColumn6.BooleanImage.TrueImage = null;
            dataListColumn6.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Currency;
            dataListColumn6.DataKey = false;
            dataListColumn6.DataPropertyName = "vl_total";
            dataListColumn6.HeaderText = "Total";
            dataListColumn6.Name = "vl_total";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = null;
            dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn6.Visible = true;
            dataListColumn6.Width = 40;
            dataListColumn7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataListColumn7.BooleanImage.FalseImage = null;
            dataListColumn7.BooleanImage.TrueImage = null;
            dataListColumn7.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Currency;
            dataListColumn7.DataKey = false;
            dataListColumn7.DataPropertyName = "vl_corrigido";
            dataListColumn7.HeaderText = "Corrigido";
            dataListColumn7.Name = "vl_corrigido";
            dataListColumn7.ReturnIf.CellValue = null;
            dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn7.ReturnIf.ExceptionMessage = null;
            dataListColumn7.TargetControl = null;
            dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn7.Visible = true;
            dataListColumn7.Width = 40;
            dataListColumn8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataListColumn8.BooleanImage.FalseImage = null;
            dataListColumn8.BooleanImage.TrueImage = null;
            dataListColumn8.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Currency;
            dataListColumn8.DataKey = false;
            dataListColumn8.DataPropertyName = "vl_honorario";
            dataListColumn8.HeaderText = "Honorário";
            dataListColumn8.Name = "vl_honorario";
            dataListColumn8.ReturnIf.CellValue = null;
            dataListColumn8.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn8.ReturnIf.ExceptionMessage = null;
            dataListColumn8.TargetControl = null;
            dataListColumn8.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn8.Visible = true;
            dataListColumn8.Width = 20;
            dataListColumn9.BooleanImage.FalseImage = null;
            dataListColumn9.BooleanImage.TrueImage = null;
            dataListColumn9.DataKey = false;
            dataListColumn9.DataPropertyName = "sq_economico";
            dataListColumn9.HeaderText = "";
            dataListColumn9.Name = "sq_economico";
            dataListColumn9.ReturnIf.CellValue = null;
            dataListColumn9.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn9.ReturnIf.ExceptionMessage = null;
            dataListColumn9.TargetControl = null;
            dataListColumn9.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn9.Visible = false;
            dataListColumn9.Width = 20;
            dataListColumn10.BooleanImage.FalseImage = null;
            dataListColumn10.BooleanImage.TrueImage = null;
            dataListColumn10.DataKey = false;
            dataListColumn10.DataPropertyName = "sq_tributo";
            dataListColumn10.HeaderText = "";
            dataListColumn10.Name = "sq_tributo";
            dataListColumn10.ReturnIf.CellValue = null;
            dataListColumn10.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn10.ReturnIf.ExceptionMessage = null;
            dataListColumn10.TargetControl = null;
            dataListColumn10.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn10.Visible = false;
            dataListColumn10.Width = 20;
            dataListColumn11.BooleanImage.FalseImage = null;
            dataListColumn11.BooleanImage.TrueImage = null;
            dataListColumn11.DataKey = false;
            dataListColumn11.DataPropertyName = "dt_vencimento";
            dataListColumn11.HeaderText = "";
            dataListColumn11.Name = "dt_vencimento";
            dataListColumn11.ReturnIf.CellValue = null;
            dataListColumn11.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn11.ReturnIf.ExceptionMessage = null;
            dataListColumn11.TargetControl = null;
            dataListColumn11.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn11.Visible = false;
            dataListColumn11.Width = 20;
            dataListColumn12.BooleanImage.FalseImage = null;
            dataListColumn12.BooleanImage.TrueImage = null;
            dataListColumn12.DataKey = false;
            dataListColumn12.DataPropertyName = "nu_aliquota";
            dataListColumn12.HeaderText = "";
            dataListColumn12.Name = "nu_aliquota";
            dataListColumn12.ReturnIf.CellValue = null;
            dataListColumn12.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn12.ReturnIf.ExceptionMessage = null;
            dataListColumn12.TargetControl = null;
            dataListColumn12.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn12.Visible = false;
            dataListColumn12.Width = 20;
            dataListColumn13.BooleanImage.FalseImage = null;
            dataListColumn13.BooleanImage.TrueImage = null;
            dataListColumn13.DataKey = false;
            dataListColumn13.DataPropertyName = "ds_referencia";
            dataListColumn13.HeaderText = "";
            dataListColumn13.Name = "ds_referencia";
            dataListColumn13.ReturnIf.CellValue = null;
            dataListColumn13.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn13.ReturnIf.ExceptionMessage = null;
            dataListColumn13.TargetControl = null;
            dataListColumn13.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn13.Visible = false;
            dataListColumn13.Width = 20;
            dataListColumn14.BooleanImage.FalseImage = null;
            dataListColumn14.BooleanImage.TrueImage = null;
            dataListColumn14.DataKey = false;
            dataListColumn14.DataPropertyName = "ds_observacao";
            dataListColumn14.HeaderText = "";
            dataListColumn14.Name = "ds_observacao";
            dataListColumn14.ReturnIf.CellValue = null;
            dataListColumn14.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn14.ReturnIf.ExceptionMessage = null;
            dataListColumn14.TargetControl = null;
            dataListColumn14.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn14.Visible = false;
            dataListColumn14.Width = 20;
            dataListColumn15.BooleanImage.FalseImage = null;
            dataListColumn15.BooleanImage.TrueImage = null;
            dataListColumn15.DataKey = false;
            dataListColumn15.DataPropertyName = "sq_autoinfracao";
            dataListColumn15.HeaderText = "";
            dataListColumn15.Name = "sq_autoinfracao";
            dataListColumn15.ReturnIf.CellValue = null;
            dataListColumn15.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn15.ReturnIf.ExceptionMessage = null;
            dataListColumn15.TargetControl = null;
            dataListColumn15.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn15.Visible = false;
            dataListColumn15.Width = 20;
            dataListColumn16.BooleanImage.FalseImage = null;
            dataListColumn16.BooleanImage.TrueImage = null;
            dataListColumn16.DataKey = false;
            dataListColumn16.DataPropertyName = "sq_desif";
            dataListColumn16.HeaderText = "";
            dataListColumn16.Name = "sq_desif";
            dataListColumn16.ReturnIf.CellValue = null;
            dataListColumn16.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn16.ReturnIf.ExceptionMessage = null;
            dataListColumn16.TargetControl = null;
            dataListColumn16.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn16.Visible = false;
            dataListColumn16.Width = 20;
            dataListColumn17.BooleanImage.FalseImage = null;
            dataListColumn17.BooleanImage.TrueImage = null;
            dataListColumn17.DataKey = false;
            dataListColumn17.DataPropertyName = "sq_concessao";
            dataListColumn17.HeaderText = "";
            dataListColumn17.Name = "sq_concessao";
            dataListColumn17.ReturnIf.CellValue = null;
            dataListColumn17.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn17.ReturnIf.ExceptionMessage = null;
            dataListColumn17.TargetControl = null;
            dataListColumn17.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn17.Visible = false;
            dataListColumn17.Width = 20;
            dataListColumn18.BooleanImage.FalseImage = null;
            dataListColumn18.BooleanImage.TrueImage = null;
            dataListColumn18.DataKey = false;
            dataListColumn18.DataPropertyName = "sq_contribuinte";
            dataListColumn18.HeaderText = "";
            dataListColumn18.Name = "sq_contribuinte";
            dataListColumn18.ReturnIf.CellValue = null;
            dataListColumn18.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn18.ReturnIf.ExceptionMessage = null;
            dataListColumn18.TargetControl = null;
            dataListColumn18.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn18.Visible = false;
            dataListColumn18.Width = 20;
            dataListColumn19.BooleanImage.FalseImage = null;
            dataListColumn19.BooleanImage.TrueImage = null;
            dataListColumn19.DataKey = false;
            dataListColumn19.DataPropertyName = "nm_contribuinte";
            dataListColumn19.HeaderText = "";
            dataListColumn19.Name = "nm_contribuinte";
            dataListColumn19.ReturnIf.CellValue = null;
            dataListColumn19.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn19.ReturnIf.ExceptionMessage = null;
            dataListColumn19.TargetControl = null;
            dataListColumn19.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn19.Visible = false;
            dataListColumn19.Width = 20;
            dataListColumn20.BooleanImage.FalseImage = null;
            dataListColumn20.BooleanImage.TrueImage = null;
            dataListColumn20.DataKey = false;
            dataListColumn20.DataPropertyName = "ds_sigla";
            dataListColumn20.HeaderText = "";
            dataListColumn20.Name = "ds_sigla";
            dataListColumn20.ReturnIf.CellValue = null;
            dataListColumn20.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn20.ReturnIf.ExceptionMessage = null;
            dataListColumn20.TargetControl = null;
            dataListColumn20.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn20.Visible = false;
            dataListColumn20.Width = 20;
            dataListColumn21.BooleanImage.FalseImage = null;
            dataListColumn21.BooleanImage.TrueImage = null;
            dataListColumn21.DataKey = false;
            dataListColumn21.DataPropertyName = "tp_situacao";
            dataListColumn21.HeaderText = "";
            dataListColumn21.Name = "tp_situacao";
            dataListColumn21.ReturnIf.CellValue = null;
            dataListColumn21.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn21.ReturnIf.ExceptionMessage = null;
            dataListColumn21.TargetControl = null;
            dataListColumn21.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn21.Visible = false;
            dataListColumn21.Width = 20;
            dataListColumn22.BooleanImage.FalseImage = null;
            dataListColumn22.BooleanImage.TrueImage = null;
            dataListColumn22.DataKey = false;
            dataListColumn22.DataPropertyName = "nu_publico";
            dataListColumn22.HeaderText = "";
            dataListColumn22.Name = "nu_publico";
            dataListColumn22.ReturnIf.CellValue = null;
            dataListColumn22.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn22.ReturnIf.ExceptionMessage = null;
            dataListColumn22.TargetControl = null;
            dataListColumn22.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn22.Visible = false;
            dataListColumn22.Width = 20;
            dataListColumn23.BooleanImage.FalseImage = null;
            dataListColumn23.BooleanImage.TrueImage = null;
            dataListColumn23.DataKey = false;
            dataListColumn23.DataPropertyName = "vl_taxaAdicional";
            dataListColumn23.HeaderText = "";
            dataListColumn23.Name = "vl_taxaAdicional";
            dataListColumn23.ReturnIf.CellValue = null;
            dataListColumn23.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn23.ReturnIf.ExceptionMessage = null;
            dataListColumn23.TargetControl = null;
            dataListColumn23.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn23.Visible = false;
            dataListColumn23.Width = 20;
            dataListColumn24.BooleanImage.FalseImage = null;
            dataListColumn24.BooleanImage.TrueImage = null;
            dataListColumn24.DataKey = false;
            dataListColumn24.DataPropertyName = "vl_taxaExpediente";
            dataListColumn24.HeaderText = "";
            dataListColumn24.Name = "vl_taxaExpediente";
            dataListColumn24.ReturnIf.CellValue = null;
            dataListColumn24.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn24.ReturnIf.ExceptionMessage = null;
            dataListColumn24.TargetControl = null;
            dataListColumn24.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn24.Visible = false;
            dataListColumn24.Width = 20;
            dataListColumn25.BooleanImage.FalseImage = null;
            dataListColumn25.BooleanImage.TrueImage = null;
            dataListColumn25.DataKey = false;
            dataListColumn25.DataPropertyName = "vl_correcaoMonetaria";
            dataListColumn25.HeaderText = "";
            dataListColumn25.Name = "vl_correcaoMonetaria";
            dataListColumn25.ReturnIf.CellValue = null;
            dataListColumn25.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn25.ReturnIf.ExceptionMessage = null;
            dataListColumn25.TargetControl = null;
            dataListColumn25.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn25.Visible = false;
            dataListColumn25.Width = 20;
            dataListColumn26.BooleanImage.FalseImage = null;
            dataListColumn26.BooleanImage.TrueImage = null;
            dataListColumn26.DataKey = false;
            dataListColumn26.DataPropertyName = "vl_multa";
            dataListColumn26.HeaderText = "";
            dataListColumn26.Name = "vl_multa";
            dataListColumn26.ReturnIf.CellValue = null;
            dataListColumn26.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn26.ReturnIf.ExceptionMessage = null;
            dataListColumn26.TargetControl = null;
            dataListColumn26.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn26.Visible = false;
            dataListColumn26.Width = 20;
            dataListColumn27.BooleanImage.FalseImage = null;
            dataListColumn27.BooleanImage.TrueImage = null;
            dataListColumn27.DataKey = false;
            dataListColumn27.DataPropertyName = "vl_juros";
            dataListColumn27.HeaderText = "";
            dataListColumn27.Name = "vl_juros";
            dataListColumn27.ReturnIf.CellValue = null;
            dataListColumn27.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn27.ReturnIf.ExceptionMessage = null;
            dataListColumn27.TargetControl = null;
            dataListColumn27.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn27.Visible = false;
            dataListColumn27.Width = 20;
            dataListColumn28.BooleanImage.FalseImage = null;
            dataListColumn28.BooleanImage.TrueImage = null;
            dataListColumn28.DataKey = false;
            dataListColumn28.DataPropertyName = "sq_alvara";
            dataListColumn28.HeaderText = "";
            dataListColumn28.Name = "sq_alvara";
            dataListColumn28.ReturnIf.CellValue = null;
            dataListColumn28.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn28.ReturnIf.ExceptionMessage = null;
            dataListColumn28.TargetControl = null;
            dataListColumn28.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn28.Visible = false;
            dataListColumn28.Width = 20;
            dataListColumn29.BooleanImage.FalseImage = null;
            dataListColumn29.BooleanImage.TrueImage = null;
            dataListColumn29.DataKey = false;
            dataListColumn29.DataPropertyName = "sq_transferencia";
            dataListColumn29.HeaderText = "";
            dataListColumn29.Name = "sq_transferencia";
            dataListColumn29.ReturnIf.CellValue = null;
            dataListColumn29.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn29.ReturnIf.ExceptionMessage = null;
            dataListColumn29.TargetControl = null;
            dataListColumn29.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn29.Visible = false;
            dataListColumn29.Width = 20;
            dataListColumn30.BooleanImage.FalseImage = null;
            dataListColumn30.BooleanImage.TrueImage = null;
            dataListColumn30.DataKey = false;
            dataListColumn30.DataPropertyName = "sq_notafiscal";
            dataListColumn30.HeaderText = "";
            dataListColumn30.Name = "sq_notafiscal";
            dataListColumn30.ReturnIf.CellValue = null;
            dataListColumn30.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn30.ReturnIf.ExceptionMessage = null;
            dataListColumn30.TargetControl = null;
            dataListColumn30.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn30.Visible = false;
            dataListColumn30.Width = 20;
            dataListColumn31.BooleanImage.FalseImage = null;
            dataListColumn31.BooleanImage.TrueImage = null;
            dataListColumn31.DataKey = false;
            dataListColumn31.DataPropertyName = "sq_certidao";
            dataListColumn31.HeaderText = "";
            dataListColumn31.Name = "sq_certidao";
            dataListColumn31.ReturnIf.CellValue = null;
            dataListColumn31.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn31.ReturnIf.ExceptionMessage = null;
            dataListColumn31.TargetControl = null;
            dataListColumn31.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn31.Visible = false;
            dataListColumn31.Width = 20;
            this.dlArrecadacao.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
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
            dataListColumn13,
            dataListColumn14,
            dataListColumn15,
            dataListColumn16,
            dataListColumn17,
            dataListColumn18,
            dataListColumn19,
            dataListColumn20,
            dataListColumn21,
            dataListColumn22,
            dataListColumn23,
            dataListColumn24,
            dataListColumn25,
            dataListColumn26,
            dataListColumn27,
            dataListColumn28,
            dataListColumn29,
            dataListColumn30,
            dataListColumn31});
            this.dlArrecadacao.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlArrecadacao.DataListConfig.DataListFormSettings.MultiSelect = true;
            this.dlArrecadacao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(706, 473);
            this.dlArrecadacao.DataListConfig.DataListFormSettings.Title = "Listagem de Arrecadação";
            this.dlArrecadacao.DataListConfig.DataSourceJSON = "";
            this.dlArrecadacao.DataListConfig.DataSourceOffline = false;
            this.dlArrecadacao.DataListConfig.DisplayMember = "sq_arrecadacao";
            this.dlArrecadacao.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter1.DataType = "int";
            storedProcedureParameter1.Name = "@sq_contribuinte";
            storedProcedureParameter1.Value = null;
            storedProcedureParameter1.ValueByFrmPrincipal = null;
            storedProcedureParameter1.ValueByGlobalVariable = null;
            storedProcedureParameter1.ValueBySourceControl = "dlContribuinte";
            storedProcedureParameter2.DataType = "int";
            storedProcedureParameter2.Name = "@sq_imovel";
            storedProcedureParameter2.Value = null;
            storedProcedureParameter2.ValueByFrmPrincipal = null;
            storedProcedureParameter2.ValueByGlobalVariable = null;
            storedProcedureParameter2.ValueBySourceControl = "dlImovel";
            storedProcedureParameter3.DataType = "varchar";
            storedProcedureParameter3.Name = "@busca";
            storedProcedureParameter3.Value = null;
            storedProcedureParameter3.ValueByFrmPrincipal = null;
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            storedProcedureParameter4.DataType = "varchar";
            storedProcedureParameter4.Name = "@nu_cnpj";
            storedProcedureParameter4.Value = "12345678000190";
            storedProcedureParameter4.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = null;
            this.dlArrecadacao.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3,
            storedProcedureParameter4});
            this.dlArrecadacao.DataListConfig.StoredProcedure = "pd_Tributos_ObterArrecadacaoCertidaoDividaAtiva";
            this.dlArrecadacao.DataListConfig.ValueMember = "sq_arrecadacao";
            this.dlArrecadacao.DataListConfig.Viewer = null;
            this.dlArrecadacao.DataSource = null;
            this.dlArrecadacao.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlArrecadacao.Location = new System.Drawing.Point(78, 8);
            this.dlArrecadacao.LockSize = true;
            this.dlArrecadacao.MaxLength = 10;
            this.dlArrecadacao.MinLengthSearch = 0;
            this.dlArrecadacao.Name = "dlArrecadacao";
            this.dlArrecadacao.Offline = false;
            this.dlArrecadacao.ReadOnlyAll = false;
            this.dlArrecadacao.ReadOnlyValue = true;
            this.dlArrecadacao.Required = true;
            this.dlArrecadacao.RequiredText = "Arrecadação";
            this.dlArrecadacao.SelectedText = "";
            this.dlArrecadacao.SelectedValue = "";
            this.dlArrecadacao.Size = new System.Drawing.Size(523, 20);
            this.dlArrecadacao.TabIndex = 5;
            this.dlArrecadacao.WidthValue = 72;
            this.dlArrecadacao.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlArrecadacao_AfterLoadedValueMember);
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
            this.panelEx3.Location = new System.Drawing.Point(0, 36);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(656, 184);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 397;
            // 
            // panel5
            // 
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel5.BackgroundImage")));
            this.panel5.Controls.Add(this.lblTotalRegistros);
            this.panel5.Location = new System.Drawing.Point(1, 158);
            this.panel5.Margin = new System.Windows.Forms.Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(654, 25);
            this.panel5.TabIndex = 398;
            // 
            // lblTotalRegistros
            // 
            this.lblTotalRegistros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalRegistros.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalRegistros.Location = new System.Drawing.Point(348, 6);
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
            this.chkTodosItens.TabIndex = 798;
            this.chkTodosItens.UseVisualStyleBackColor = true;
            this.chkTodosItens.CheckedChanged += new System.EventHandler(this.chkTodosItens_CheckedChanged);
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
            this.txtPesquisarItemEmpenho.GridViewSource = this.gridViewItem;
            this.txtPesquisarItemEmpenho.HideTreeResultSearch = false;
            this.txtPesquisarItemEmpenho.InvisibleColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("txtPesquisarItemEmpenho.InvisibleColumns")));
            this.txtPesquisarItemEmpenho.Location = new System.Drawing.Point(386, 3);
            this.txtPesquisarItemEmpenho.Margin = new System.Windows.Forms.Padding(2);
            this.txtPesquisarItemEmpenho.Name = "txtPesquisarItemEmpenho";
            this.txtPesquisarItemEmpenho.Size = new System.Drawing.Size(268, 20);
            this.txtPesquisarItemEmpenho.SuperGridViewSource = null;
            this.txtPesquisarItemEmpenho.TabIndex = 7;
            this.txtPesquisarItemEmpenho.WorkFilterCellsGrid = false;
            // 
            // gridViewItem
            // 
            this.gridViewItem.AllowUserToAddRows = false;
            this.gridViewItem.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.gridViewItem.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridViewItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridViewItem.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridViewItem.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridViewItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridViewItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkItem,
            this.sq_arrecadacao,
            this.dt_anoArrecadacao,
            this.dt_emissao,
            this.nm_tributo,
            this.sq_imovel,
            this.vl_total,
            this.vl_corrigido,
            this.vl_honorario});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridViewItem.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridViewItem.Location = new System.Drawing.Point(0, 25);
            this.gridViewItem.Name = "gridViewItem";
            this.gridViewItem.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridViewItem.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridViewItem.RowHeadersVisible = false;
            this.gridViewItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridViewItem.ShowCellErrors = false;
            this.gridViewItem.Size = new System.Drawing.Size(656, 136);
            this.gridViewItem.TabIndex = 7;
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
            this.chkItem.ReadOnly = true;
            this.chkItem.Width = 25;
            // 
            // sq_arrecadacao
            // 
            this.sq_arrecadacao.DataPropertyName = "sq_arrecadacao";
            this.sq_arrecadacao.FillWeight = 33.93248F;
            this.sq_arrecadacao.HeaderText = "Código";
            this.sq_arrecadacao.Name = "sq_arrecadacao";
            this.sq_arrecadacao.ReadOnly = true;
            // 
            // dt_anoArrecadacao
            // 
            this.dt_anoArrecadacao.DataPropertyName = "dt_anoArrecadacao";
            this.dt_anoArrecadacao.FillWeight = 37.88435F;
            this.dt_anoArrecadacao.HeaderText = "Ano";
            this.dt_anoArrecadacao.Name = "dt_anoArrecadacao";
            this.dt_anoArrecadacao.ReadOnly = true;
            // 
            // dt_emissao
            // 
            this.dt_emissao.DataPropertyName = "dt_emissao";
            this.dt_emissao.FillWeight = 47.28305F;
            this.dt_emissao.HeaderText = "Emissão";
            this.dt_emissao.Name = "dt_emissao";
            this.dt_emissao.ReadOnly = true;
            // 
            // nm_tributo
            // 
            this.nm_tributo.DataPropertyName = "nm_tributo";
            this.nm_tributo.FillWeight = 146.4137F;
            this.nm_tributo.HeaderText = "Tributo";
            this.nm_tributo.Name = "nm_tributo";
            this.nm_tributo.ReadOnly = true;
            // 
            // sq_imovel
            // 
            this.sq_imovel.DataPropertyName = "sq_imovel";
            this.sq_imovel.FillWeight = 33.64634F;
            this.sq_imovel.HeaderText = "Imóvel";
            this.sq_imovel.Name = "sq_imovel";
            this.sq_imovel.ReadOnly = true;
            // 
            // vl_total
            // 
            this.vl_total.DataPropertyName = "vl_total";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.vl_total.DefaultCellStyle = dataGridViewCellStyle5;
            this.vl_total.FillWeight = 63.30951F;
            this.vl_total.HeaderText = "Total";
            this.vl_total.Name = "vl_total";
            this.vl_total.ReadOnly = true;
            // 
            // vl_corrigido
            // 
            this.vl_corrigido.DataPropertyName = "vl_corrigido";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.vl_corrigido.DefaultCellStyle = dataGridViewCellStyle6;
            this.vl_corrigido.FillWeight = 56.12799F;
            this.vl_corrigido.HeaderText = "Corrigido";
            this.vl_corrigido.Name = "vl_corrigido";
            this.vl_corrigido.ReadOnly = true;
            // 
            // vl_honorario
            // 
            this.vl_honorario.DataPropertyName = "vl_honorario";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.vl_honorario.DefaultCellStyle = dataGridViewCellStyle7;
            this.vl_honorario.FillWeight = 46.47226F;
            this.vl_honorario.HeaderText = "Honorário";
            this.vl_honorario.Name = "vl_honorario";
            this.vl_honorario.ReadOnly = true;
            // 
            // btnRemover
            // 
            this.btnRemover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemover.Image = global::Contabilis.Properties.Resources.btnRemoverPeq;
            this.btnRemover.Location = new System.Drawing.Point(622, 7);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(30, 25);
            this.btnRemover.TabIndex = 6;
            this.btnRemover.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRemover.UseVisualStyleBackColor = true;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(7, 11);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(68, 13);
            this.label18.TabIndex = 1116;
            this.label18.Text = "Arrecadação";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.txtObservacao);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(657, 220);
            this.tabPage1.TabIndex = 3;
            this.tabPage1.Text = "Observação";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // txtObservacao
            // 
            this.txtObservacao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObservacao.Location = new System.Drawing.Point(8, 12);
            this.txtObservacao.MaxLength = 8000;
            this.txtObservacao.Multiline = true;
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.Size = new System.Drawing.Size(641, 197);
            this.txtObservacao.TabIndex = 8;
            this.txtObservacao.Tag = "";
            // 
            // pnCadastro
            // 
            this.pnCadastro.Controls.Add(this.mskDtExecutada);
            this.pnCadastro.Controls.Add(this.label3);
            this.pnCadastro.Controls.Add(this.dlImovel);
            this.pnCadastro.Controls.Add(this.label21);
            this.pnCadastro.Controls.Add(this.dlFundamento);
            this.pnCadastro.Controls.Add(this.label9);
            this.pnCadastro.Controls.Add(this.dlContribuinte);
            this.pnCadastro.Controls.Add(this.label2);
            this.pnCadastro.Controls.Add(this.label8);
            this.pnCadastro.Controls.Add(this.mskEmissao);
            this.pnCadastro.Controls.Add(this.label20);
            this.pnCadastro.Controls.Add(this.txtAnoProcesso);
            this.pnCadastro.Controls.Add(this.label1);
            this.pnCadastro.Controls.Add(this.label4);
            this.pnCadastro.Controls.Add(this.txtProcesso);
            this.pnCadastro.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCadastro.Location = new System.Drawing.Point(3, 3);
            this.pnCadastro.Margin = new System.Windows.Forms.Padding(0);
            this.pnCadastro.Name = "pnCadastro";
            this.pnCadastro.Size = new System.Drawing.Size(665, 94);
            this.pnCadastro.TabIndex = 1007;
            // 
            // mskDtExecutada
            // 
            this.mskDtExecutada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDtExecutada.BackColor = System.Drawing.Color.Transparent;
            this.mskDtExecutada.Enabled = false;
            this.mskDtExecutada.Error = null;
            this.mskDtExecutada.LastDate = null;
            this.mskDtExecutada.Location = new System.Drawing.Point(543, 26);
            this.mskDtExecutada.LockedDescription = null;
            this.mskDtExecutada.Name = "mskDtExecutada";
            this.mskDtExecutada.NaoValidarExercicio = false;
            this.mskDtExecutada.ReadOnly = false;
            this.mskDtExecutada.SetDateFromControl = false;
            this.mskDtExecutada.Size = new System.Drawing.Size(94, 21);
            this.mskDtExecutada.TabIndex = 2;
            this.mskDtExecutada.Tag = "";
            this.mskDtExecutada.ValidaFeriado = false;
            this.mskDtExecutada.ValidaMesOuDiaFechado = false;
            this.mskDtExecutada.VisibleCalendar = false;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(482, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 13);
            this.label3.TabIndex = 1187;
            this.label3.Text = "Executada";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dlImovel
            // 
            this.dlImovel.ActiveOnly = true;
            this.dlImovel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlImovel.AutoCompleteSearch = true;
            this.dlImovel.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlImovel.BackColor = System.Drawing.Color.Transparent;
            this.dlImovel.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlImovel.DataKeys")));
            this.dlImovel.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn32.BooleanImage.FalseImage = null;
            dataListColumn32.BooleanImage.TrueImage = null;
            dataListColumn32.DataKey = false;
            dataListColumn32.DataPropertyName = "sq_imovel";
            dataListColumn32.HeaderText = "Cód.";
            dataListColumn32.Name = "sq_imovel";
            dataListColumn32.ReturnIf.CellValue = null;
            dataListColumn32.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn32.ReturnIf.ExceptionMessage = null;
            dataListColumn32.TargetControl = null;
            dataListColumn32.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn32.Visible = true;
            dataListColumn32.Width = 24;
            dataListColumn33.BooleanImage.FalseImage = null;
            dataListColumn33.BooleanImage.TrueImage = null;
            dataListColumn33.DataKey = false;
            dataListColumn33.DataPropertyName = "nu_publico";
            dataListColumn33.HeaderText = "Nº Público";
            dataListColumn33.Name = "nu_publico";
            dataListColumn33.ReturnIf.CellValue = null;
            dataListColumn33.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn33.ReturnIf.ExceptionMessage = null;
            dataListColumn33.TargetControl = null;
            dataListColumn33.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn33.Visible = true;
            dataListColumn33.Width = 60;
            dataListColumn34.BooleanImage.FalseImage = null;
            dataListColumn34.BooleanImage.TrueImage = null;
            dataListColumn34.DataKey = true;
            dataListColumn34.DataPropertyName = "sq_contribuinte";
            dataListColumn34.HeaderText = "";
            dataListColumn34.Name = "sq_contribuinte";
            dataListColumn34.ReturnIf.CellValue = null;
            dataListColumn34.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn34.ReturnIf.ExceptionMessage = null;
            dataListColumn34.TargetControl = "";
            dataListColumn34.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.SelectedValue;
            dataListColumn34.Visible = false;
            dataListColumn34.Width = 20;
            dataListColumn35.BooleanImage.FalseImage = null;
            dataListColumn35.BooleanImage.TrueImage = null;
            dataListColumn35.DataKey = true;
            dataListColumn35.DataPropertyName = "nm_contribuinte";
            dataListColumn35.HeaderText = "Contribuinte";
            dataListColumn35.Name = "nm_contribuinte";
            dataListColumn35.ReturnIf.CellValue = null;
            dataListColumn35.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn35.ReturnIf.ExceptionMessage = null;
            dataListColumn35.TargetControl = "dlContribuinte";
            dataListColumn35.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.SelectedText;
            dataListColumn35.Visible = false;
            dataListColumn35.Width = 100;
            dataListColumn36.BooleanImage.FalseImage = null;
            dataListColumn36.BooleanImage.TrueImage = null;
            dataListColumn36.DataKey = false;
            dataListColumn36.DataPropertyName = "enderecoImovel";
            dataListColumn36.HeaderText = "Endereço";
            dataListColumn36.Name = "enderecoImovel";
            dataListColumn36.ReturnIf.CellValue = null;
            dataListColumn36.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn36.ReturnIf.ExceptionMessage = null;
            dataListColumn36.TargetControl = "txtEnderecoImovel";
            dataListColumn36.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn36.Visible = true;
            dataListColumn36.Width = 120;
            this.dlImovel.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn32,
            dataListColumn33,
            dataListColumn34,
            dataListColumn35,
            dataListColumn36});
            this.dlImovel.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlImovel.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlImovel.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlImovel.DataListConfig.DataListFormSettings.Title = "Listagem de Imóvel";
            this.dlImovel.DataListConfig.DataSourceJSON = "";
            this.dlImovel.DataListConfig.DataSourceOffline = false;
            this.dlImovel.DataListConfig.DisplayMember = "nu_publico";
            this.dlImovel.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns1")));
            storedProcedureParameter5.DataType = "int";
            storedProcedureParameter5.Name = "@sq_imovel";
            storedProcedureParameter5.Value = null;
            storedProcedureParameter5.ValueByFrmPrincipal = null;
            storedProcedureParameter5.ValueByGlobalVariable = null;
            storedProcedureParameter5.ValueBySourceControl = null;
            storedProcedureParameter6.DataType = "int";
            storedProcedureParameter6.Name = "@sq_contribuinte";
            storedProcedureParameter6.Value = null;
            storedProcedureParameter6.ValueByFrmPrincipal = null;
            storedProcedureParameter6.ValueByGlobalVariable = null;
            storedProcedureParameter6.ValueBySourceControl = "dlContribuinte";
            storedProcedureParameter7.DataType = "int";
            storedProcedureParameter7.Name = "@sq_logradouro";
            storedProcedureParameter7.Value = null;
            storedProcedureParameter7.ValueByFrmPrincipal = null;
            storedProcedureParameter7.ValueByGlobalVariable = null;
            storedProcedureParameter7.ValueBySourceControl = null;
            storedProcedureParameter8.DataType = "int";
            storedProcedureParameter8.Name = "@sq_bairro";
            storedProcedureParameter8.Value = null;
            storedProcedureParameter8.ValueByFrmPrincipal = null;
            storedProcedureParameter8.ValueByGlobalVariable = null;
            storedProcedureParameter8.ValueBySourceControl = null;
            storedProcedureParameter9.DataType = "int";
            storedProcedureParameter9.Name = "@sq_setor";
            storedProcedureParameter9.Value = null;
            storedProcedureParameter9.ValueByFrmPrincipal = null;
            storedProcedureParameter9.ValueByGlobalVariable = null;
            storedProcedureParameter9.ValueBySourceControl = null;
            storedProcedureParameter10.DataType = "int";
            storedProcedureParameter10.Name = "@sq_quadra";
            storedProcedureParameter10.Value = null;
            storedProcedureParameter10.ValueByFrmPrincipal = null;
            storedProcedureParameter10.ValueByGlobalVariable = null;
            storedProcedureParameter10.ValueBySourceControl = null;
            storedProcedureParameter11.DataType = "int";
            storedProcedureParameter11.Name = "@situacao";
            storedProcedureParameter11.Value = "1";
            storedProcedureParameter11.ValueByFrmPrincipal = null;
            storedProcedureParameter11.ValueByGlobalVariable = null;
            storedProcedureParameter11.ValueBySourceControl = null;
            storedProcedureParameter12.DataType = "int";
            storedProcedureParameter12.Name = "@imune";
            storedProcedureParameter12.Value = null;
            storedProcedureParameter12.ValueByFrmPrincipal = null;
            storedProcedureParameter12.ValueByGlobalVariable = null;
            storedProcedureParameter12.ValueBySourceControl = null;
            storedProcedureParameter13.DataType = "varchar";
            storedProcedureParameter13.Name = "@busca";
            storedProcedureParameter13.Value = null;
            storedProcedureParameter13.ValueByFrmPrincipal = null;
            storedProcedureParameter13.ValueByGlobalVariable = null;
            storedProcedureParameter13.ValueBySourceControl = null;
            storedProcedureParameter14.DataType = "varchar";
            storedProcedureParameter14.Name = "@nu_cnpj";
            storedProcedureParameter14.Value = "12345678000190";
            storedProcedureParameter14.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter14.ValueByGlobalVariable = null;
            storedProcedureParameter14.ValueBySourceControl = null;
            storedProcedureParameter15.DataType = "varchar";
            storedProcedureParameter15.Name = "@nu_publico";
            storedProcedureParameter15.Value = null;
            storedProcedureParameter15.ValueByFrmPrincipal = null;
            storedProcedureParameter15.ValueByGlobalVariable = null;
            storedProcedureParameter15.ValueBySourceControl = null;
            storedProcedureParameter16.DataType = "varchar";
            storedProcedureParameter16.Name = "@ds_autoComplete";
            storedProcedureParameter16.Value = null;
            storedProcedureParameter16.ValueByFrmPrincipal = null;
            storedProcedureParameter16.ValueByGlobalVariable = null;
            storedProcedureParameter16.ValueBySourceControl = null;
            this.dlImovel.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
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
            storedProcedureParameter15,
            storedProcedureParameter16});
            this.dlImovel.DataListConfig.StoredProcedure = "pd_Tributos_ObterImovel";
            this.dlImovel.DataListConfig.ValueMember = "sq_imovel";
            this.dlImovel.DataListConfig.Viewer = null;
            this.dlImovel.DataSource = null;
            this.dlImovel.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlImovel.Location = new System.Drawing.Point(82, 26);
            this.dlImovel.LockSize = true;
            this.dlImovel.MaxLength = 10;
            this.dlImovel.MinLengthSearch = 0;
            this.dlImovel.Name = "dlImovel";
            this.dlImovel.Offline = false;
            this.dlImovel.ReadOnlyAll = false;
            this.dlImovel.ReadOnlyValue = false;
            this.dlImovel.Required = false;
            requiredControl1.ControlName = "dlContribuinte";
            requiredControl1.Text = "Contribuinte";
            this.dlImovel.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl1});
            this.dlImovel.RequiredText = "";
            this.dlImovel.SelectedText = "";
            this.dlImovel.SelectedValue = "";
            this.dlImovel.Size = new System.Drawing.Size(406, 20);
            this.dlImovel.TabIndex = 1;
            this.dlImovel.WidthValue = 72;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(41, 29);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(38, 13);
            this.label21.TabIndex = 1185;
            this.label21.Text = "Imóvel";
            // 
            // dlFundamento
            // 
            this.dlFundamento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlFundamento.AutoCompleteSearch = false;
            this.dlFundamento.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlFundamento.BackColor = System.Drawing.Color.Transparent;
            this.dlFundamento.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlFundamento.DataKeys")));
            this.dlFundamento.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn37.BooleanImage.FalseImage = null;
            dataListColumn37.BooleanImage.TrueImage = null;
            dataListColumn37.DataKey = false;
            dataListColumn37.DataPropertyName = "sq_fundamento";
            dataListColumn37.HeaderText = "Código";
            dataListColumn37.Name = "sq_fundamento";
            dataListColumn37.ReturnIf.CellValue = null;
            dataListColumn37.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn37.ReturnIf.ExceptionMessage = null;
            dataListColumn37.TargetControl = null;
            dataListColumn37.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn37.Visible = true;
            dataListColumn37.Width = 20;
            dataListColumn38.BooleanImage.FalseImage = null;
            dataListColumn38.BooleanImage.TrueImage = null;
            dataListColumn38.DataKey = false;
            dataListColumn38.DataPropertyName = "ds_fundamento";
            dataListColumn38.HeaderText = "Nome";
            dataListColumn38.Name = "ds_fundamento";
            dataListColumn38.ReturnIf.CellValue = null;
            dataListColumn38.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn38.ReturnIf.ExceptionMessage = null;
            dataListColumn38.TargetControl = null;
            dataListColumn38.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn38.Visible = true;
            dataListColumn38.Width = 179;
            this.dlFundamento.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn37,
            dataListColumn38});
            this.dlFundamento.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlFundamento.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlFundamento.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlFundamento.DataListConfig.DataListFormSettings.Title = "Listagem de Fundamento Legal";
            this.dlFundamento.DataListConfig.DataSourceJSON = "";
            this.dlFundamento.DataListConfig.DataSourceOffline = false;
            this.dlFundamento.DataListConfig.DisplayMember = "ds_fundamento";
            this.dlFundamento.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns2")));
            storedProcedureParameter17.DataType = "int";
            storedProcedureParameter17.Name = "@sq_fundamento";
            storedProcedureParameter17.Value = null;
            storedProcedureParameter17.ValueByFrmPrincipal = null;
            storedProcedureParameter17.ValueByGlobalVariable = null;
            storedProcedureParameter17.ValueBySourceControl = null;
            storedProcedureParameter18.DataType = "varchar";
            storedProcedureParameter18.Name = "@busca";
            storedProcedureParameter18.Value = null;
            storedProcedureParameter18.ValueByFrmPrincipal = null;
            storedProcedureParameter18.ValueByGlobalVariable = null;
            storedProcedureParameter18.ValueBySourceControl = null;
            storedProcedureParameter19.DataType = "varchar";
            storedProcedureParameter19.Name = "@nu_cnpj";
            storedProcedureParameter19.Value = "12345678000190";
            storedProcedureParameter19.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter19.ValueByGlobalVariable = null;
            storedProcedureParameter19.ValueBySourceControl = null;
            this.dlFundamento.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter17,
            storedProcedureParameter18,
            storedProcedureParameter19});
            this.dlFundamento.DataListConfig.StoredProcedure = "pc_Fundamento_certidao_divida_ativa";
            this.dlFundamento.DataListConfig.ValueMember = "sq_fundamento";
            this.dlFundamento.DataListConfig.Viewer = null;
            this.dlFundamento.DataSource = null;
            this.dlFundamento.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlFundamento.Location = new System.Drawing.Point(82, 48);
            this.dlFundamento.LockSize = true;
            this.dlFundamento.MaxLength = 10;
            this.dlFundamento.MinLengthSearch = 0;
            this.dlFundamento.Name = "dlFundamento";
            this.dlFundamento.Offline = false;
            this.dlFundamento.ReadOnlyAll = false;
            this.dlFundamento.ReadOnlyValue = false;
            this.dlFundamento.Required = true;
            this.dlFundamento.RequiredText = "Fundamento";
            this.dlFundamento.SelectedText = "";
            this.dlFundamento.SelectedValue = "";
            this.dlFundamento.Size = new System.Drawing.Size(555, 20);
            this.dlFundamento.TabIndex = 3;
            this.dlFundamento.WidthValue = 72;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(13, 51);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(66, 13);
            this.label9.TabIndex = 1100;
            this.label9.Text = "Fundamento";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dlContribuinte
            // 
            this.dlContribuinte.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlContribuinte.AutoCompleteSearch = true;
            this.dlContribuinte.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlContribuinte.BackColor = System.Drawing.Color.Transparent;
            this.dlContribuinte.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlContribuinte.DataKeys")));
            this.dlContribuinte.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn39.BooleanImage.FalseImage = null;
            dataListColumn39.BooleanImage.TrueImage = null;
            dataListColumn39.DataKey = false;
            dataListColumn39.DataPropertyName = "sq_contribuinte";
            dataListColumn39.HeaderText = "Código";
            dataListColumn39.Name = "sq_contribuinte";
            dataListColumn39.ReturnIf.CellValue = null;
            dataListColumn39.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn39.ReturnIf.ExceptionMessage = null;
            dataListColumn39.TargetControl = null;
            dataListColumn39.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn39.Visible = true;
            dataListColumn39.Width = 24;
            dataListColumn40.BooleanImage.FalseImage = null;
            dataListColumn40.BooleanImage.TrueImage = null;
            dataListColumn40.DataKey = false;
            dataListColumn40.DataPropertyName = "nm_contribuinte";
            dataListColumn40.HeaderText = "Nome";
            dataListColumn40.Name = "nm_contribuinte";
            dataListColumn40.ReturnIf.CellValue = null;
            dataListColumn40.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn40.ReturnIf.ExceptionMessage = null;
            dataListColumn40.TargetControl = null;
            dataListColumn40.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn40.Visible = true;
            dataListColumn40.Width = 214;
            dataListColumn41.BooleanImage.FalseImage = null;
            dataListColumn41.BooleanImage.TrueImage = null;
            dataListColumn41.DataKey = false;
            dataListColumn41.DataPropertyName = "nu_cpfcnpjcontribuinte";
            dataListColumn41.HeaderText = "CPF/CNPJ";
            dataListColumn41.Name = "nu_cpfcnpjcontribuinte";
            dataListColumn41.ReturnIf.CellValue = null;
            dataListColumn41.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn41.ReturnIf.ExceptionMessage = null;
            dataListColumn41.TargetControl = null;
            dataListColumn41.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn41.Visible = true;
            dataListColumn41.Width = 60;
            dataListColumn42.BooleanImage.FalseImage = null;
            dataListColumn42.BooleanImage.TrueImage = null;
            dataListColumn42.DataKey = false;
            dataListColumn42.DataPropertyName = "cpfcnpjnome";
            dataListColumn42.HeaderText = "";
            dataListColumn42.Name = "cpfcnpjnome";
            dataListColumn42.ReturnIf.CellValue = null;
            dataListColumn42.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn42.ReturnIf.ExceptionMessage = null;
            dataListColumn42.TargetControl = null;
            dataListColumn42.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn42.Visible = false;
            dataListColumn42.Width = 20;
            this.dlContribuinte.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn39,
            dataListColumn40,
            dataListColumn41,
            dataListColumn42});
            this.dlContribuinte.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlContribuinte.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlContribuinte.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlContribuinte.DataListConfig.DataListFormSettings.Title = "Listagem de Contribuinte";
            this.dlContribuinte.DataListConfig.DataSourceJSON = "";
            this.dlContribuinte.DataListConfig.DataSourceOffline = false;
            this.dlContribuinte.DataListConfig.DisplayMember = "cpfcnpjnome";
            this.dlContribuinte.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns3")));
            storedProcedureParameter20.DataType = "int";
            storedProcedureParameter20.Name = "@sq_contribuinte";
            storedProcedureParameter20.Value = null;
            storedProcedureParameter20.ValueByFrmPrincipal = null;
            storedProcedureParameter20.ValueByGlobalVariable = null;
            storedProcedureParameter20.ValueBySourceControl = null;
            storedProcedureParameter21.DataType = "varchar";
            storedProcedureParameter21.Name = "@busca";
            storedProcedureParameter21.Value = null;
            storedProcedureParameter21.ValueByFrmPrincipal = null;
            storedProcedureParameter21.ValueByGlobalVariable = null;
            storedProcedureParameter21.ValueBySourceControl = null;
            storedProcedureParameter22.DataType = "varchar";
            storedProcedureParameter22.Name = "@nu_cnpj";
            storedProcedureParameter22.Value = "12345678000190";
            storedProcedureParameter22.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter22.ValueByGlobalVariable = null;
            storedProcedureParameter22.ValueBySourceControl = null;
            storedProcedureParameter23.DataType = "varchar";
            storedProcedureParameter23.Name = "@nu_cpfCnpjContribuinte";
            storedProcedureParameter23.Value = null;
            storedProcedureParameter23.ValueByFrmPrincipal = null;
            storedProcedureParameter23.ValueByGlobalVariable = null;
            storedProcedureParameter23.ValueBySourceControl = null;
            storedProcedureParameter24.DataType = "varchar";
            storedProcedureParameter24.Name = "@ds_autoComplete";
            storedProcedureParameter24.Value = null;
            storedProcedureParameter24.ValueByFrmPrincipal = null;
            storedProcedureParameter24.ValueByGlobalVariable = null;
            storedProcedureParameter24.ValueBySourceControl = null;
            this.dlContribuinte.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter20,
            storedProcedureParameter21,
            storedProcedureParameter22,
            storedProcedureParameter23,
            storedProcedureParameter24});
            this.dlContribuinte.DataListConfig.StoredProcedure = "pd_Tributos_ObterContribuinte";
            this.dlContribuinte.DataListConfig.ValueMember = "sq_contribuinte";
            this.dlContribuinte.DataListConfig.Viewer = null;
            this.dlContribuinte.DataSource = null;
            this.dlContribuinte.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlContribuinte.Location = new System.Drawing.Point(82, 4);
            this.dlContribuinte.LockSize = true;
            this.dlContribuinte.MaxLength = 10;
            this.dlContribuinte.MinLengthSearch = 0;
            this.dlContribuinte.Name = "dlContribuinte";
            this.dlContribuinte.Offline = false;
            this.dlContribuinte.ReadOnlyAll = false;
            this.dlContribuinte.ReadOnlyValue = false;
            this.dlContribuinte.Required = true;
            this.dlContribuinte.RequiredText = "Contribuinte";
            this.dlContribuinte.SelectedText = "";
            this.dlContribuinte.SelectedValue = "";
            this.dlContribuinte.Size = new System.Drawing.Size(406, 20);
            this.dlContribuinte.TabIndex = 0;
            this.dlContribuinte.Tag = "Contribuinte";
            this.dlContribuinte.WidthValue = 72;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 1098;
            this.label2.Text = "Contribuinte";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(640, 7);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(17, 13);
            this.label8.TabIndex = 1085;
            this.label8.Text = "(*)";
            // 
            // mskEmissao
            // 
            this.mskEmissao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskEmissao.BackColor = System.Drawing.Color.Transparent;
            this.mskEmissao.Enabled = false;
            this.mskEmissao.Error = null;
            this.mskEmissao.LastDate = null;
            this.mskEmissao.Location = new System.Drawing.Point(543, 4);
            this.mskEmissao.LockedDescription = null;
            this.mskEmissao.Name = "mskEmissao";
            this.mskEmissao.NaoValidarExercicio = false;
            this.mskEmissao.ReadOnly = true;
            this.mskEmissao.SetDateFromControl = false;
            this.mskEmissao.Size = new System.Drawing.Size(94, 21);
            this.mskEmissao.TabIndex = 1;
            this.mskEmissao.Tag = "Emissão";
            this.mskEmissao.ValidaFeriado = false;
            this.mskEmissao.ValidaMesOuDiaFechado = false;
            this.mskEmissao.VisibleCalendar = false;
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(494, 7);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(46, 13);
            this.label20.TabIndex = 1084;
            this.label20.Text = "Emissão";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAnoProcesso
            // 
            this.txtAnoProcesso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAnoProcesso.HidePromptOnLeave = true;
            this.txtAnoProcesso.Location = new System.Drawing.Point(543, 70);
            this.txtAnoProcesso.Mask = "9999";
            this.txtAnoProcesso.Name = "txtAnoProcesso";
            this.txtAnoProcesso.PromptChar = ' ';
            this.txtAnoProcesso.Size = new System.Drawing.Size(92, 20);
            this.txtAnoProcesso.TabIndex = 5;
            this.txtAnoProcesso.Tag = "";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(514, 73);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 13);
            this.label1.TabIndex = 1011;
            this.label1.Text = "Ano";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(28, 73);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 13);
            this.label4.TabIndex = 1009;
            this.label4.Text = "Processo";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtProcesso
            // 
            this.txtProcesso.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtProcesso.Location = new System.Drawing.Point(82, 70);
            this.txtProcesso.MaxLength = 25;
            this.txtProcesso.Name = "txtProcesso";
            this.txtProcesso.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtProcesso.Size = new System.Drawing.Size(406, 20);
            this.txtProcesso.TabIndex = 4;
            this.txtProcesso.Tag = "";
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(671, 348);
            this.tabConsulta.TabIndex = 1;
            this.tabConsulta.Text = "Consulta";
            // 
            // gridConsulta
            // 
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.Lavender;
            this.gridConsulta.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.gridConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConsulta.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridConsulta.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TargetException,
            this.sq_CertidaoDividaAtiva,
            this.dt_ano,
            this.dt_certidao,
            this.nu_cpfcnpjcontribuinte,
            this.nm_contribuinte,
            this.ds_observacao,
            this.nu_processo,
            this.dt_anoProcesso,
            this.sq_fundamento,
            this.ds_fundamento,
            this.sq_contribuinte,
            this.sq_imovelCertidao,
            this.nu_publico});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridConsulta.DefaultCellStyle = dataGridViewCellStyle10;
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridConsulta.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.gridConsulta.Size = new System.Drawing.Size(665, 299);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "sq_certidaoDividaAtiva";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.Visible = false;
            // 
            // sq_CertidaoDividaAtiva
            // 
            this.sq_CertidaoDividaAtiva.DataPropertyName = "sq_CertidaoDividaAtiva";
            this.sq_CertidaoDividaAtiva.FillWeight = 40F;
            this.sq_CertidaoDividaAtiva.HeaderText = "Código";
            this.sq_CertidaoDividaAtiva.Name = "sq_CertidaoDividaAtiva";
            this.sq_CertidaoDividaAtiva.ReadOnly = true;
            // 
            // dt_ano
            // 
            this.dt_ano.DataPropertyName = "dt_ano";
            this.dt_ano.FillWeight = 40F;
            this.dt_ano.HeaderText = "Ano";
            this.dt_ano.Name = "dt_ano";
            this.dt_ano.ReadOnly = true;
            // 
            // dt_certidao
            // 
            this.dt_certidao.DataPropertyName = "dt_certidao";
            this.dt_certidao.FillWeight = 60F;
            this.dt_certidao.HeaderText = "Data";
            this.dt_certidao.Name = "dt_certidao";
            this.dt_certidao.ReadOnly = true;
            // 
            // nu_cpfcnpjcontribuinte
            // 
            this.nu_cpfcnpjcontribuinte.DataPropertyName = "nu_cpfcnpjcontribuinte";
            this.nu_cpfcnpjcontribuinte.HeaderText = "CPF/CNPJ";
            this.nu_cpfcnpjcontribuinte.Name = "nu_cpfcnpjcontribuinte";
            this.nu_cpfcnpjcontribuinte.ReadOnly = true;
            // 
            // nm_contribuinte
            // 
            this.nm_contribuinte.DataPropertyName = "nm_contribuinte";
            this.nm_contribuinte.FillWeight = 330F;
            this.nm_contribuinte.HeaderText = "Contribuinte";
            this.nm_contribuinte.Name = "nm_contribuinte";
            this.nm_contribuinte.ReadOnly = true;
            // 
            // ds_observacao
            // 
            this.ds_observacao.DataPropertyName = "ds_observacao";
            this.ds_observacao.HeaderText = "ds_observacao";
            this.ds_observacao.Name = "ds_observacao";
            this.ds_observacao.ReadOnly = true;
            this.ds_observacao.Visible = false;
            // 
            // nu_processo
            // 
            this.nu_processo.DataPropertyName = "nu_processo";
            this.nu_processo.HeaderText = "nu_processo";
            this.nu_processo.Name = "nu_processo";
            this.nu_processo.ReadOnly = true;
            this.nu_processo.Visible = false;
            // 
            // dt_anoProcesso
            // 
            this.dt_anoProcesso.DataPropertyName = "dt_anoProcesso";
            this.dt_anoProcesso.HeaderText = "dt_anoProcesso";
            this.dt_anoProcesso.Name = "dt_anoProcesso";
            this.dt_anoProcesso.ReadOnly = true;
            this.dt_anoProcesso.Visible = false;
            // 
            // sq_fundamento
            // 
            this.sq_fundamento.DataPropertyName = "sq_fundamento";
            this.sq_fundamento.HeaderText = "sq_fundamento";
            this.sq_fundamento.Name = "sq_fundamento";
            this.sq_fundamento.ReadOnly = true;
            this.sq_fundamento.Visible = false;
            // 
            // ds_fundamento
            // 
            this.ds_fundamento.DataPropertyName = "ds_fundamento";
            this.ds_fundamento.HeaderText = "ds_fundamento";
            this.ds_fundamento.Name = "ds_fundamento";
            this.ds_fundamento.ReadOnly = true;
            this.ds_fundamento.Visible = false;
            // 
            // sq_contribuinte
            // 
            this.sq_contribuinte.DataPropertyName = "sq_contribuinte";
            this.sq_contribuinte.HeaderText = "sq_contribuinte";
            this.sq_contribuinte.Name = "sq_contribuinte";
            this.sq_contribuinte.ReadOnly = true;
            this.sq_contribuinte.Visible = false;
            // 
            // sq_imovelCertidao
            // 
            this.sq_imovelCertidao.DataPropertyName = "sq_imovelCertidao";
            this.sq_imovelCertidao.HeaderText = "sq_imovelCertidao";
            this.sq_imovelCertidao.Name = "sq_imovelCertidao";
            this.sq_imovelCertidao.ReadOnly = true;
            this.sq_imovelCertidao.Visible = false;
            // 
            // nu_publico
            // 
            this.nu_publico.DataPropertyName = "nu_publico";
            this.nu_publico.HeaderText = "nu_publico";
            this.nu_publico.Name = "nu_publico";
            this.nu_publico.ReadOnly = true;
            this.nu_publico.Visible = false;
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
            this.panel1.Size = new System.Drawing.Size(665, 43);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(73, 14);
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
            this.btnRetornar.Location = new System.Drawing.Point(522, 7);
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
            this.btnBuscar.Location = new System.Drawing.Point(443, 7);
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
            this.txtBuscar.Location = new System.Drawing.Point(189, 11);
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
            // taskManagerCertidaoDividaAtiva
            // 
            this.taskManagerCertidaoDividaAtiva.ShowProgressBox = false;
            this.taskManagerCertidaoDividaAtiva.Tittle = null;
            // 
            // frmCadCertidaoDividaAtiva
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(679, 456);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadCertidaoDividaAtiva";
            this.ShowInTaskbar = false;
            this.Tag = "Close";
            this.Text = "Certidão de Dívida Ativa";
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.paginas.ResumeLayout(false);
            this.tabCadastro.ResumeLayout(false);
            this.Detalhe.ResumeLayout(false);
            this.tabItens.ResumeLayout(false);
            this.tabItens.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItem)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.pnCadastro.ResumeLayout(false);
            this.pnCadastro.PerformLayout();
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
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditar;
        private System.ComponentModel.BackgroundWorker bgwActivate;
        private System.Windows.Forms.ToolTip toolTipAjuda;
        private System.Windows.Forms.ToolTip toolTipInfoUTC;
        private System.Windows.Forms.ToolStrip miniToolStrip;
        private System.Windows.Forms.ToolStrip tsMovimentacao;
        private System.Windows.Forms.ToolStripButton btnEmpenhoCopia;
        private System.Windows.Forms.Panel pnCadastro;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtProcesso;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TabControl Detalhe;
        private System.Windows.Forms.TabPage tabItens;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lblTotalRegistros;
        private System.Windows.Forms.CheckBox chkTodosItens;
        private _ixvivex.Tauro.Components.FindBox txtPesquisarItemEmpenho;
        private System.Windows.Forms.DataGridView gridViewItem;
        private System.Windows.Forms.Button btnRemover;
        private _ixvivex.Tauro.Components.DataList dlArrecadacao;
        private _ixvivex.Tauro.Components.TaskManager taskManagerCertidaoDividaAtiva;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MaskedTextBox txtAnoProcesso;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label8;
        private _ixvivex.Tauro.Components.MaskDate mskEmissao;
        private System.Windows.Forms.Label label20;
        private _ixvivex.Tauro.Components.DataList dlContribuinte;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtObservacao;
        private _ixvivex.Tauro.Components.DataList dlFundamento;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_arrecadacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_anoArrecadacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_emissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_tributo;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_imovel;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_total;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_corrigido;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_honorario;
        private _ixvivex.Tauro.Components.DataList dlImovel;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_CertidaoDividaAtiva;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_ano;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_certidao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cpfcnpjcontribuinte;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_contribuinte;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_observacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_processo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_anoProcesso;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_fundamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_fundamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_contribuinte;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_imovelCertidao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_publico;
        private System.Windows.Forms.ToolStripButton btnPeticao;
        private _ixvivex.Tauro.Components.MaskDate mskDtExecutada;
        private System.Windows.Forms.Label label3;
    }
}
