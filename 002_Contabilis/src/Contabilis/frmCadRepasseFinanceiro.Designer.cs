namespace Contabilis
{
    partial class frmCadRepasseFinanceiro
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadRepasseFinanceiro));
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn8 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn9 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn10 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn11 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter10 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter11 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter12 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter13 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter14 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter15 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter16 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn12 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn13 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn14 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn15 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn16 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter17 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter18 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter19 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter20 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter21 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter22 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter23 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter24 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn17 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn18 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn19 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn20 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn21 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn22 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter25 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter26 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter27 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter28 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter29 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter30 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter31 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter32 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn23 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn24 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn25 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter33 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter34 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter35 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter36 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter37 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter38 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter39 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter40 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl1 = new _ixvivex.Tauro.Components.RequiredControl();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.pnDocumentos = new System.Windows.Forms.Panel();
            this.groupDestino = new System.Windows.Forms.GroupBox();
            this.dlContaControleDestino = new _ixvivex.Tauro.Components.DataList();
            this.dlContaBancoDestino = new _ixvivex.Tauro.Components.DataList();
            this.lblContaRecebimento = new System.Windows.Forms.Label();
            this.lblRecebimento = new System.Windows.Forms.Label();
            this.groupOrigem = new System.Windows.Forms.GroupBox();
            this.label58 = new System.Windows.Forms.Label();
            this.dlContaControleOrigem = new _ixvivex.Tauro.Components.DataList();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.dlContaBancoOrigem = new _ixvivex.Tauro.Components.DataList();
            this.label3 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.mskValorBanco = new _ixvivex.Tauro.Components.MaskMoney();
            this.cbbTipoDocBanco = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.mskDocBanco = new System.Windows.Forms.MaskedTextBox();
            this.groupDadosRepasse = new System.Windows.Forms.GroupBox();
            this.lblTipoCredor = new System.Windows.Forms.Label();
            this.dlCredor = new _ixvivex.Tauro.Components.DataList();
            this.rbRecebido = new System.Windows.Forms.RadioButton();
            this.txtDescricao = new System.Windows.Forms.TextBox();
            this.rbConcedido = new System.Windows.Forms.RadioButton();
            this.label9 = new System.Windows.Forms.Label();
            this.lblCentroCusto = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.btnCentroCusto = new System.Windows.Forms.Button();
            this.mskCentroCusto = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnAlterarProcesso = new System.Windows.Forms.Button();
            this.mskData = new _ixvivex.Tauro.Components.MaskDate();
            this.mskProcesso = new System.Windows.Forms.MaskedTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.pnlOrgaoGerador = new DevComponents.DotNetBar.Controls.WarningBox();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.sq_movimentacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_autorizacaorepasse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cnpjAutorizadorRepasse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_movimentacaoSuperior = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cnpjInf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_ugInferior = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_movimentacaoInferior = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_processoInferior = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_processoSuperior = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_processo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_movimentacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_operacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_tipoOperacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Valor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_movimentacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlConsulta = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTipAjuda = new System.Windows.Forms.ToolTip(this.components);
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.pnDocumentos.SuspendLayout();
            this.groupDestino.SuspendLayout();
            this.groupOrigem.SuspendLayout();
            this.groupDadosRepasse.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.pnlConsulta.SuspendLayout();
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
            this.pnTopo.Size = new System.Drawing.Size(702, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(540, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(158, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Repasse Financeiro";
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
            this.toolStripSeparator4});
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(702, 25);
            this.toolStrip.TabIndex = 0;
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
            this.statusStrip.Location = new System.Drawing.Point(0, 441);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(702, 24);
            this.statusStrip.TabIndex = 8;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(620, 19);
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
            this.paginas.Size = new System.Drawing.Size(702, 386);
            this.paginas.TabIndex = 9;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.pnDocumentos);
            this.tabCadastro.Controls.Add(this.pnlOrgaoGerador);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(694, 357);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // pnDocumentos
            // 
            this.pnDocumentos.Controls.Add(this.groupDestino);
            this.pnDocumentos.Controls.Add(this.groupOrigem);
            this.pnDocumentos.Controls.Add(this.groupDadosRepasse);
            this.pnDocumentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnDocumentos.Location = new System.Drawing.Point(3, 36);
            this.pnDocumentos.Name = "pnDocumentos";
            this.pnDocumentos.Size = new System.Drawing.Size(688, 318);
            this.pnDocumentos.TabIndex = 242;
            // 
            // groupDestino
            // 
            this.groupDestino.Controls.Add(this.dlContaControleDestino);
            this.groupDestino.Controls.Add(this.dlContaBancoDestino);
            this.groupDestino.Controls.Add(this.lblContaRecebimento);
            this.groupDestino.Controls.Add(this.lblRecebimento);
            this.groupDestino.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupDestino.Location = new System.Drawing.Point(0, 248);
            this.groupDestino.Name = "groupDestino";
            this.groupDestino.Size = new System.Drawing.Size(688, 70);
            this.groupDestino.TabIndex = 7;
            this.groupDestino.TabStop = false;
            this.groupDestino.Text = "Destino";
            // 
            // dlContaControleDestino
            // 
            this.dlContaControleDestino.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlContaControleDestino.AutoCompleteSearch = false;
            this.dlContaControleDestino.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlContaControleDestino.BackColor = System.Drawing.Color.Transparent;
            this.dlContaControleDestino.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlContaControleDestino.DataKeys")));
            this.dlContaControleDestino.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "cd_contacontabil";
            dataListColumn1.HeaderText = "Conta";
            dataListColumn1.Name = "cd_contacontabil";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Nothing;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGrid;
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 50;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "nm_contacontabil";
            dataListColumn2.HeaderText = "Nome da Conta";
            dataListColumn2.Name = "nm_contacontabil";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Nothing;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGrid;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 200;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "fl_recebelanc";
            dataListColumn3.HeaderText = "Lanç.";
            dataListColumn3.Name = "fl_recebelanc";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Nothing;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = null;
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGrid;
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 20;
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "fl_natureza";
            dataListColumn4.HeaderText = "Natureza";
            dataListColumn4.Name = "fl_natureza";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Nothing;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = null;
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGrid;
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 20;
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = false;
            dataListColumn5.DataPropertyName = "tp_superavit";
            dataListColumn5.HeaderText = "Superávit";
            dataListColumn5.Name = "tp_superavit";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Nothing;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = null;
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGrid;
            dataListColumn5.Visible = true;
            dataListColumn5.Width = 20;
            this.dlContaControleDestino.DataListConfig.DataListColumnCollection.Add(dataListColumn1);
            this.dlContaControleDestino.DataListConfig.DataListColumnCollection.Add(dataListColumn2);
            this.dlContaControleDestino.DataListConfig.DataListColumnCollection.Add(dataListColumn3);
            this.dlContaControleDestino.DataListConfig.DataListColumnCollection.Add(dataListColumn4);
            this.dlContaControleDestino.DataListConfig.DataListColumnCollection.Add(dataListColumn5);
            this.dlContaControleDestino.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlContaControleDestino.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlContaControleDestino.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(750, 360);
            this.dlContaControleDestino.DataListConfig.DataListFormSettings.Title = "Listagem de Conta Contábil";
            this.dlContaControleDestino.DataListConfig.DataSourceJSON = "";
            this.dlContaControleDestino.DataListConfig.DataSourceOffline = false;
            this.dlContaControleDestino.DataListConfig.DisplayMember = "nm_contacontabil";
            this.dlContaControleDestino.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter1.DataType = "varchar";
            storedProcedureParameter1.Name = "@busca";
            storedProcedureParameter1.Value = null;
            storedProcedureParameter1.ValueByFrmPrincipal = null;
            storedProcedureParameter1.ValueByGlobalVariable = null;
            storedProcedureParameter1.ValueBySourceControl = null;
            storedProcedureParameter2.DataType = "varchar";
            storedProcedureParameter2.Name = "@nu_cnpj";
            storedProcedureParameter2.Value = "11222333000181";
            storedProcedureParameter2.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter2.ValueByGlobalVariable = null;
            storedProcedureParameter2.ValueBySourceControl = null;
            storedProcedureParameter3.DataType = "varchar";
            storedProcedureParameter3.Name = "@dt_ano";
            storedProcedureParameter3.Value = "2016";
            storedProcedureParameter3.ValueByFrmPrincipal = "anoCompetencia";
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            storedProcedureParameter4.DataType = "varchar";
            storedProcedureParameter4.Name = "@sg_uf";
            storedProcedureParameter4.Value = "SE";
            storedProcedureParameter4.ValueByFrmPrincipal = "sg_uf";
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = null;
            storedProcedureParameter5.DataType = "varchar";
            storedProcedureParameter5.Name = "@cd_contacontabil";
            storedProcedureParameter5.Value = null;
            storedProcedureParameter5.ValueByFrmPrincipal = null;
            storedProcedureParameter5.ValueByGlobalVariable = null;
            storedProcedureParameter5.ValueBySourceControl = null;
            storedProcedureParameter6.DataType = "varchar";
            storedProcedureParameter6.Name = "@cd_fonteRecurso";
            storedProcedureParameter6.Value = null;
            storedProcedureParameter6.ValueByFrmPrincipal = null;
            storedProcedureParameter6.ValueByGlobalVariable = null;
            storedProcedureParameter6.ValueBySourceControl = null;
            storedProcedureParameter7.DataType = "varchar";
            storedProcedureParameter7.Name = "@tipo";
            storedProcedureParameter7.Value = "RR";
            storedProcedureParameter7.ValueByFrmPrincipal = null;
            storedProcedureParameter7.ValueByGlobalVariable = null;
            storedProcedureParameter7.ValueBySourceControl = null;
            storedProcedureParameter8.DataType = "varchar";
            storedProcedureParameter8.Name = "@tipoIncorporacao";
            storedProcedureParameter8.Value = null;
            storedProcedureParameter8.ValueByFrmPrincipal = null;
            storedProcedureParameter8.ValueByGlobalVariable = null;
            storedProcedureParameter8.ValueBySourceControl = null;
            this.dlContaControleDestino.DataListConfig.ParameterCollection.Add(storedProcedureParameter1);
            this.dlContaControleDestino.DataListConfig.ParameterCollection.Add(storedProcedureParameter2);
            this.dlContaControleDestino.DataListConfig.ParameterCollection.Add(storedProcedureParameter3);
            this.dlContaControleDestino.DataListConfig.ParameterCollection.Add(storedProcedureParameter4);
            this.dlContaControleDestino.DataListConfig.ParameterCollection.Add(storedProcedureParameter5);
            this.dlContaControleDestino.DataListConfig.ParameterCollection.Add(storedProcedureParameter6);
            this.dlContaControleDestino.DataListConfig.ParameterCollection.Add(storedProcedureParameter7);
            this.dlContaControleDestino.DataListConfig.ParameterCollection.Add(storedProcedureParameter8);
            this.dlContaControleDestino.DataListConfig.StoredProcedure = "pd_ListContaContabil";
            this.dlContaControleDestino.DataListConfig.ValueMember = "cd_contacontabil";
            this.dlContaControleDestino.DataListConfig.Viewer = null;
            this.dlContaControleDestino.DataSource = null;
            this.dlContaControleDestino.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Grid;
            this.dlContaControleDestino.Location = new System.Drawing.Point(76, 37);
            this.dlContaControleDestino.LockSize = true;
            this.dlContaControleDestino.MaxLength = 34;
            this.dlContaControleDestino.MinLengthSearch = 0;
            this.dlContaControleDestino.Name = "dlContaControleDestino";
            this.dlContaControleDestino.Offline = false;
            this.dlContaControleDestino.ReadOnlyAll = false;
            this.dlContaControleDestino.ReadOnlyValue = false;
            this.dlContaControleDestino.Required = true;
            this.dlContaControleDestino.RequiredText = "Recebido";
            this.dlContaControleDestino.SelectedText = "";
            this.dlContaControleDestino.SelectedValue = "";
            this.dlContaControleDestino.Size = new System.Drawing.Size(604, 20);
            this.dlContaControleDestino.TabIndex = 2;
            this.dlContaControleDestino.Tag = "";
            this.dlContaControleDestino.WidthValue = 137;
            // 
            // dlContaBancoDestino
            // 
            this.dlContaBancoDestino.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlContaBancoDestino.AutoCompleteSearch = false;
            this.dlContaBancoDestino.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlContaBancoDestino.BackColor = System.Drawing.Color.Transparent;
            this.dlContaBancoDestino.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlContaBancoDestino.DataKeys")));
            this.dlContaBancoDestino.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn6.BooleanImage.FalseImage = null;
            dataListColumn6.BooleanImage.TrueImage = null;
            dataListColumn6.DataKey = false;
            dataListColumn6.DataPropertyName = "cd_contacontabil";
            dataListColumn6.HeaderText = "Conta";
            dataListColumn6.Name = "cd_contacontabil";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Nothing;
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = null;
            dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGrid;
            dataListColumn6.Visible = true;
            dataListColumn6.Width = 50;
            dataListColumn7.BooleanImage.FalseImage = null;
            dataListColumn7.BooleanImage.TrueImage = null;
            dataListColumn7.DataKey = false;
            dataListColumn7.DataPropertyName = "nm_contacontabil";
            dataListColumn7.HeaderText = "Nome da Conta";
            dataListColumn7.Name = "nm_contacontabil";
            dataListColumn7.ReturnIf.CellValue = null;
            dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Nothing;
            dataListColumn7.ReturnIf.ExceptionMessage = null;
            dataListColumn7.TargetControl = null;
            dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGrid;
            dataListColumn7.Visible = true;
            dataListColumn7.Width = 200;
            dataListColumn8.BooleanImage.FalseImage = null;
            dataListColumn8.BooleanImage.TrueImage = null;
            dataListColumn8.DataKey = false;
            dataListColumn8.DataPropertyName = "fl_recebelanc";
            dataListColumn8.HeaderText = "Lanç.";
            dataListColumn8.Name = "fl_recebelanc";
            dataListColumn8.ReturnIf.CellValue = null;
            dataListColumn8.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Nothing;
            dataListColumn8.ReturnIf.ExceptionMessage = null;
            dataListColumn8.TargetControl = null;
            dataListColumn8.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGrid;
            dataListColumn8.Visible = true;
            dataListColumn8.Width = 20;
            dataListColumn9.BooleanImage.FalseImage = null;
            dataListColumn9.BooleanImage.TrueImage = null;
            dataListColumn9.DataKey = false;
            dataListColumn9.DataPropertyName = "fl_natureza";
            dataListColumn9.HeaderText = "Natureza";
            dataListColumn9.Name = "fl_natureza";
            dataListColumn9.ReturnIf.CellValue = null;
            dataListColumn9.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Nothing;
            dataListColumn9.ReturnIf.ExceptionMessage = null;
            dataListColumn9.TargetControl = null;
            dataListColumn9.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGrid;
            dataListColumn9.Visible = true;
            dataListColumn9.Width = 20;
            dataListColumn10.BooleanImage.FalseImage = null;
            dataListColumn10.BooleanImage.TrueImage = null;
            dataListColumn10.DataKey = false;
            dataListColumn10.DataPropertyName = "tp_superavit";
            dataListColumn10.HeaderText = "Superávit";
            dataListColumn10.Name = "tp_superavit";
            dataListColumn10.ReturnIf.CellValue = null;
            dataListColumn10.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Nothing;
            dataListColumn10.ReturnIf.ExceptionMessage = null;
            dataListColumn10.TargetControl = null;
            dataListColumn10.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGrid;
            dataListColumn10.Visible = true;
            dataListColumn10.Width = 20;
            dataListColumn11.BooleanImage.FalseImage = null;
            dataListColumn11.BooleanImage.TrueImage = null;
            dataListColumn11.DataKey = true;
            dataListColumn11.DataPropertyName = "cd_fonteRecurso";
            dataListColumn11.HeaderText = "";
            dataListColumn11.Name = "cd_fonteRecurso";
            dataListColumn11.ReturnIf.CellValue = null;
            dataListColumn11.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Nothing;
            dataListColumn11.ReturnIf.ExceptionMessage = null;
            dataListColumn11.TargetControl = null;
            dataListColumn11.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGrid;
            dataListColumn11.Visible = false;
            dataListColumn11.Width = 20;
            this.dlContaBancoDestino.DataListConfig.DataListColumnCollection.Add(dataListColumn6);
            this.dlContaBancoDestino.DataListConfig.DataListColumnCollection.Add(dataListColumn7);
            this.dlContaBancoDestino.DataListConfig.DataListColumnCollection.Add(dataListColumn8);
            this.dlContaBancoDestino.DataListConfig.DataListColumnCollection.Add(dataListColumn9);
            this.dlContaBancoDestino.DataListConfig.DataListColumnCollection.Add(dataListColumn10);
            this.dlContaBancoDestino.DataListConfig.DataListColumnCollection.Add(dataListColumn11);
            this.dlContaBancoDestino.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlContaBancoDestino.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlContaBancoDestino.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(750, 360);
            this.dlContaBancoDestino.DataListConfig.DataListFormSettings.Title = "Listagem de Conta Contábil";
            this.dlContaBancoDestino.DataListConfig.DataSourceJSON = "";
            this.dlContaBancoDestino.DataListConfig.DataSourceOffline = false;
            this.dlContaBancoDestino.DataListConfig.DisplayMember = "nm_contacontabil";
            this.dlContaBancoDestino.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns1")));
            storedProcedureParameter9.DataType = "varchar";
            storedProcedureParameter9.Name = "@busca";
            storedProcedureParameter9.Value = null;
            storedProcedureParameter9.ValueByFrmPrincipal = null;
            storedProcedureParameter9.ValueByGlobalVariable = null;
            storedProcedureParameter9.ValueBySourceControl = null;
            storedProcedureParameter10.DataType = "varchar";
            storedProcedureParameter10.Name = "@nu_cnpj";
            storedProcedureParameter10.Value = "11222333000181";
            storedProcedureParameter10.ValueByFrmPrincipal = "";
            storedProcedureParameter10.ValueByGlobalVariable = null;
            storedProcedureParameter10.ValueBySourceControl = "dlCredor";
            storedProcedureParameter11.DataType = "varchar";
            storedProcedureParameter11.Name = "@dt_ano";
            storedProcedureParameter11.Value = "2016";
            storedProcedureParameter11.ValueByFrmPrincipal = "anoCompetencia";
            storedProcedureParameter11.ValueByGlobalVariable = null;
            storedProcedureParameter11.ValueBySourceControl = null;
            storedProcedureParameter12.DataType = "varchar";
            storedProcedureParameter12.Name = "@sg_uf";
            storedProcedureParameter12.Value = "SE";
            storedProcedureParameter12.ValueByFrmPrincipal = "sg_uf";
            storedProcedureParameter12.ValueByGlobalVariable = null;
            storedProcedureParameter12.ValueBySourceControl = null;
            storedProcedureParameter13.DataType = "varchar";
            storedProcedureParameter13.Name = "@cd_contacontabil";
            storedProcedureParameter13.Value = null;
            storedProcedureParameter13.ValueByFrmPrincipal = null;
            storedProcedureParameter13.ValueByGlobalVariable = null;
            storedProcedureParameter13.ValueBySourceControl = null;
            storedProcedureParameter14.DataType = "varchar";
            storedProcedureParameter14.Name = "@cd_fonteRecurso";
            storedProcedureParameter14.Value = null;
            storedProcedureParameter14.ValueByFrmPrincipal = null;
            storedProcedureParameter14.ValueByGlobalVariable = null;
            storedProcedureParameter14.ValueBySourceControl = null;
            storedProcedureParameter15.DataType = "varchar";
            storedProcedureParameter15.Name = "@tipo";
            storedProcedureParameter15.Value = "B";
            storedProcedureParameter15.ValueByFrmPrincipal = null;
            storedProcedureParameter15.ValueByGlobalVariable = null;
            storedProcedureParameter15.ValueBySourceControl = null;
            storedProcedureParameter16.DataType = "varchar";
            storedProcedureParameter16.Name = "@tipoIncorporacao";
            storedProcedureParameter16.Value = null;
            storedProcedureParameter16.ValueByFrmPrincipal = null;
            storedProcedureParameter16.ValueByGlobalVariable = null;
            storedProcedureParameter16.ValueBySourceControl = null;
            this.dlContaBancoDestino.DataListConfig.ParameterCollection.Add(storedProcedureParameter9);
            this.dlContaBancoDestino.DataListConfig.ParameterCollection.Add(storedProcedureParameter10);
            this.dlContaBancoDestino.DataListConfig.ParameterCollection.Add(storedProcedureParameter11);
            this.dlContaBancoDestino.DataListConfig.ParameterCollection.Add(storedProcedureParameter12);
            this.dlContaBancoDestino.DataListConfig.ParameterCollection.Add(storedProcedureParameter13);
            this.dlContaBancoDestino.DataListConfig.ParameterCollection.Add(storedProcedureParameter14);
            this.dlContaBancoDestino.DataListConfig.ParameterCollection.Add(storedProcedureParameter15);
            this.dlContaBancoDestino.DataListConfig.ParameterCollection.Add(storedProcedureParameter16);
            this.dlContaBancoDestino.DataListConfig.StoredProcedure = "pd_ListContaContabil";
            this.dlContaBancoDestino.DataListConfig.ValueMember = "cd_contacontabil";
            this.dlContaBancoDestino.DataListConfig.Viewer = null;
            this.dlContaBancoDestino.DataSource = null;
            this.dlContaBancoDestino.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Grid;
            this.dlContaBancoDestino.Location = new System.Drawing.Point(76, 12);
            this.dlContaBancoDestino.LockSize = true;
            this.dlContaBancoDestino.MaxLength = 34;
            this.dlContaBancoDestino.MinLengthSearch = 0;
            this.dlContaBancoDestino.Name = "dlContaBancoDestino";
            this.dlContaBancoDestino.Offline = false;
            this.dlContaBancoDestino.ReadOnlyAll = false;
            this.dlContaBancoDestino.ReadOnlyValue = false;
            this.dlContaBancoDestino.Required = true;
            this.dlContaBancoDestino.RequiredText = "Recebimento";
            this.dlContaBancoDestino.SelectedText = "";
            this.dlContaBancoDestino.SelectedValue = "";
            this.dlContaBancoDestino.Size = new System.Drawing.Size(604, 20);
            this.dlContaBancoDestino.TabIndex = 1;
            this.dlContaBancoDestino.Tag = "";
            this.dlContaBancoDestino.WidthValue = 137;
            this.dlContaBancoDestino.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlContaBancoDestino_AfterLoadedValueMember);
            // 
            // lblContaRecebimento
            // 
            this.lblContaRecebimento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblContaRecebimento.AutoSize = true;
            this.lblContaRecebimento.Location = new System.Drawing.Point(29, 41);
            this.lblContaRecebimento.Name = "lblContaRecebimento";
            this.lblContaRecebimento.Size = new System.Drawing.Size(46, 13);
            this.lblContaRecebimento.TabIndex = 120;
            this.lblContaRecebimento.Text = "Controle";
            this.lblContaRecebimento.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRecebimento
            // 
            this.lblRecebimento.AutoSize = true;
            this.lblRecebimento.Location = new System.Drawing.Point(38, 16);
            this.lblRecebimento.Name = "lblRecebimento";
            this.lblRecebimento.Size = new System.Drawing.Size(38, 13);
            this.lblRecebimento.TabIndex = 114;
            this.lblRecebimento.Text = "Banco";
            this.lblRecebimento.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupOrigem
            // 
            this.groupOrigem.Controls.Add(this.label58);
            this.groupOrigem.Controls.Add(this.dlContaControleOrigem);
            this.groupOrigem.Controls.Add(this.label13);
            this.groupOrigem.Controls.Add(this.label12);
            this.groupOrigem.Controls.Add(this.label11);
            this.groupOrigem.Controls.Add(this.dlContaBancoOrigem);
            this.groupOrigem.Controls.Add(this.label3);
            this.groupOrigem.Controls.Add(this.label18);
            this.groupOrigem.Controls.Add(this.label22);
            this.groupOrigem.Controls.Add(this.mskValorBanco);
            this.groupOrigem.Controls.Add(this.cbbTipoDocBanco);
            this.groupOrigem.Controls.Add(this.label10);
            this.groupOrigem.Controls.Add(this.mskDocBanco);
            this.groupOrigem.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupOrigem.Location = new System.Drawing.Point(0, 159);
            this.groupOrigem.Name = "groupOrigem";
            this.groupOrigem.Size = new System.Drawing.Size(688, 89);
            this.groupOrigem.TabIndex = 6;
            this.groupOrigem.TabStop = false;
            this.groupOrigem.Text = "Origem";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(30, 40);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(46, 13);
            this.label58.TabIndex = 108;
            this.label58.Text = "Controle";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dlContaControleOrigem
            // 
            this.dlContaControleOrigem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlContaControleOrigem.AutoCompleteSearch = false;
            this.dlContaControleOrigem.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlContaControleOrigem.BackColor = System.Drawing.Color.Transparent;
            this.dlContaControleOrigem.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlContaControleOrigem.DataKeys")));
            this.dlContaControleOrigem.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn12.BooleanImage.FalseImage = null;
            dataListColumn12.BooleanImage.TrueImage = null;
            dataListColumn12.DataKey = false;
            dataListColumn12.DataPropertyName = "cd_contacontabil";
            dataListColumn12.HeaderText = "Conta";
            dataListColumn12.Name = "cd_contacontabil";
            dataListColumn12.ReturnIf.CellValue = null;
            dataListColumn12.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Nothing;
            dataListColumn12.ReturnIf.ExceptionMessage = null;
            dataListColumn12.TargetControl = null;
            dataListColumn12.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGrid;
            dataListColumn12.Visible = true;
            dataListColumn12.Width = 50;
            dataListColumn13.BooleanImage.FalseImage = null;
            dataListColumn13.BooleanImage.TrueImage = null;
            dataListColumn13.DataKey = false;
            dataListColumn13.DataPropertyName = "nm_contacontabil";
            dataListColumn13.HeaderText = "Nome da Conta";
            dataListColumn13.Name = "nm_contacontabil";
            dataListColumn13.ReturnIf.CellValue = null;
            dataListColumn13.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Nothing;
            dataListColumn13.ReturnIf.ExceptionMessage = null;
            dataListColumn13.TargetControl = null;
            dataListColumn13.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGrid;
            dataListColumn13.Visible = true;
            dataListColumn13.Width = 200;
            dataListColumn14.BooleanImage.FalseImage = null;
            dataListColumn14.BooleanImage.TrueImage = null;
            dataListColumn14.DataKey = false;
            dataListColumn14.DataPropertyName = "fl_recebelanc";
            dataListColumn14.HeaderText = "Lanç.";
            dataListColumn14.Name = "fl_recebelanc";
            dataListColumn14.ReturnIf.CellValue = null;
            dataListColumn14.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Nothing;
            dataListColumn14.ReturnIf.ExceptionMessage = null;
            dataListColumn14.TargetControl = null;
            dataListColumn14.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGrid;
            dataListColumn14.Visible = true;
            dataListColumn14.Width = 20;
            dataListColumn15.BooleanImage.FalseImage = null;
            dataListColumn15.BooleanImage.TrueImage = null;
            dataListColumn15.DataKey = false;
            dataListColumn15.DataPropertyName = "fl_natureza";
            dataListColumn15.HeaderText = "Natureza";
            dataListColumn15.Name = "fl_natureza";
            dataListColumn15.ReturnIf.CellValue = null;
            dataListColumn15.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Nothing;
            dataListColumn15.ReturnIf.ExceptionMessage = null;
            dataListColumn15.TargetControl = null;
            dataListColumn15.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGrid;
            dataListColumn15.Visible = true;
            dataListColumn15.Width = 20;
            dataListColumn16.BooleanImage.FalseImage = null;
            dataListColumn16.BooleanImage.TrueImage = null;
            dataListColumn16.DataKey = false;
            dataListColumn16.DataPropertyName = "tp_superavit";
            dataListColumn16.HeaderText = "Superávit";
            dataListColumn16.Name = "tp_superavit";
            dataListColumn16.ReturnIf.CellValue = null;
            dataListColumn16.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Nothing;
            dataListColumn16.ReturnIf.ExceptionMessage = null;
            dataListColumn16.TargetControl = null;
            dataListColumn16.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGrid;
            dataListColumn16.Visible = true;
            dataListColumn16.Width = 20;
            this.dlContaControleOrigem.DataListConfig.DataListColumnCollection.Add(dataListColumn12);
            this.dlContaControleOrigem.DataListConfig.DataListColumnCollection.Add(dataListColumn13);
            this.dlContaControleOrigem.DataListConfig.DataListColumnCollection.Add(dataListColumn14);
            this.dlContaControleOrigem.DataListConfig.DataListColumnCollection.Add(dataListColumn15);
            this.dlContaControleOrigem.DataListConfig.DataListColumnCollection.Add(dataListColumn16);
            this.dlContaControleOrigem.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlContaControleOrigem.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlContaControleOrigem.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(750, 360);
            this.dlContaControleOrigem.DataListConfig.DataListFormSettings.Title = "Listagem de Conta Contábil";
            this.dlContaControleOrigem.DataListConfig.DataSourceJSON = "";
            this.dlContaControleOrigem.DataListConfig.DataSourceOffline = false;
            this.dlContaControleOrigem.DataListConfig.DisplayMember = "nm_contacontabil";
            this.dlContaControleOrigem.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns2")));
            storedProcedureParameter17.DataType = "varchar";
            storedProcedureParameter17.Name = "@busca";
            storedProcedureParameter17.Value = null;
            storedProcedureParameter17.ValueByFrmPrincipal = null;
            storedProcedureParameter17.ValueByGlobalVariable = null;
            storedProcedureParameter17.ValueBySourceControl = null;
            storedProcedureParameter18.DataType = "varchar";
            storedProcedureParameter18.Name = "@nu_cnpj";
            storedProcedureParameter18.Value = "11222333000181";
            storedProcedureParameter18.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter18.ValueByGlobalVariable = null;
            storedProcedureParameter18.ValueBySourceControl = null;
            storedProcedureParameter19.DataType = "varchar";
            storedProcedureParameter19.Name = "@dt_ano";
            storedProcedureParameter19.Value = "2016";
            storedProcedureParameter19.ValueByFrmPrincipal = "anoCompetencia";
            storedProcedureParameter19.ValueByGlobalVariable = null;
            storedProcedureParameter19.ValueBySourceControl = null;
            storedProcedureParameter20.DataType = "varchar";
            storedProcedureParameter20.Name = "@sg_uf";
            storedProcedureParameter20.Value = "SE";
            storedProcedureParameter20.ValueByFrmPrincipal = "sg_uf";
            storedProcedureParameter20.ValueByGlobalVariable = null;
            storedProcedureParameter20.ValueBySourceControl = null;
            storedProcedureParameter21.DataType = "varchar";
            storedProcedureParameter21.Name = "@cd_contacontabil";
            storedProcedureParameter21.Value = null;
            storedProcedureParameter21.ValueByFrmPrincipal = null;
            storedProcedureParameter21.ValueByGlobalVariable = null;
            storedProcedureParameter21.ValueBySourceControl = null;
            storedProcedureParameter22.DataType = "varchar";
            storedProcedureParameter22.Name = "@cd_fonteRecurso";
            storedProcedureParameter22.Value = null;
            storedProcedureParameter22.ValueByFrmPrincipal = null;
            storedProcedureParameter22.ValueByGlobalVariable = null;
            storedProcedureParameter22.ValueBySourceControl = null;
            storedProcedureParameter23.DataType = "varchar";
            storedProcedureParameter23.Name = "@tipo";
            storedProcedureParameter23.Value = "RC";
            storedProcedureParameter23.ValueByFrmPrincipal = null;
            storedProcedureParameter23.ValueByGlobalVariable = "tipoConta";
            storedProcedureParameter23.ValueBySourceControl = null;
            storedProcedureParameter24.DataType = "varchar";
            storedProcedureParameter24.Name = "@tipoIncorporacao";
            storedProcedureParameter24.Value = null;
            storedProcedureParameter24.ValueByFrmPrincipal = null;
            storedProcedureParameter24.ValueByGlobalVariable = null;
            storedProcedureParameter24.ValueBySourceControl = null;
            this.dlContaControleOrigem.DataListConfig.ParameterCollection.Add(storedProcedureParameter17);
            this.dlContaControleOrigem.DataListConfig.ParameterCollection.Add(storedProcedureParameter18);
            this.dlContaControleOrigem.DataListConfig.ParameterCollection.Add(storedProcedureParameter19);
            this.dlContaControleOrigem.DataListConfig.ParameterCollection.Add(storedProcedureParameter20);
            this.dlContaControleOrigem.DataListConfig.ParameterCollection.Add(storedProcedureParameter21);
            this.dlContaControleOrigem.DataListConfig.ParameterCollection.Add(storedProcedureParameter22);
            this.dlContaControleOrigem.DataListConfig.ParameterCollection.Add(storedProcedureParameter23);
            this.dlContaControleOrigem.DataListConfig.ParameterCollection.Add(storedProcedureParameter24);
            this.dlContaControleOrigem.DataListConfig.StoredProcedure = "pd_ListContaContabil";
            this.dlContaControleOrigem.DataListConfig.ValueMember = "cd_contacontabil";
            this.dlContaControleOrigem.DataListConfig.Viewer = null;
            this.dlContaControleOrigem.DataSource = null;
            this.dlContaControleOrigem.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Grid;
            this.dlContaControleOrigem.Location = new System.Drawing.Point(76, 37);
            this.dlContaControleOrigem.LockSize = true;
            this.dlContaControleOrigem.MaxLength = 34;
            this.dlContaControleOrigem.MinLengthSearch = 0;
            this.dlContaControleOrigem.Name = "dlContaControleOrigem";
            this.dlContaControleOrigem.Offline = false;
            this.dlContaControleOrigem.ReadOnlyAll = false;
            this.dlContaControleOrigem.ReadOnlyValue = false;
            this.dlContaControleOrigem.Required = true;
            this.dlContaControleOrigem.RequiredText = "Concedido";
            this.dlContaControleOrigem.SelectedText = "";
            this.dlContaControleOrigem.SelectedValue = "";
            this.dlContaControleOrigem.Size = new System.Drawing.Size(604, 20);
            this.dlContaControleOrigem.TabIndex = 2;
            this.dlContaControleOrigem.Tag = "";
            this.dlContaControleOrigem.WidthValue = 137;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Navy;
            this.label13.Location = new System.Drawing.Point(238, 65);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(17, 13);
            this.label13.TabIndex = 244;
            this.label13.Text = "(*)";
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(670, 66);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 13);
            this.label12.TabIndex = 243;
            this.label12.Text = "(*)";
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(446, 66);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(17, 13);
            this.label11.TabIndex = 242;
            this.label11.Text = "(*)";
            // 
            // dlContaBancoOrigem
            // 
            this.dlContaBancoOrigem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlContaBancoOrigem.AutoCompleteSearch = false;
            this.dlContaBancoOrigem.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlContaBancoOrigem.BackColor = System.Drawing.Color.Transparent;
            this.dlContaBancoOrigem.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlContaBancoOrigem.DataKeys")));
            this.dlContaBancoOrigem.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn17.BooleanImage.FalseImage = null;
            dataListColumn17.BooleanImage.TrueImage = null;
            dataListColumn17.DataKey = false;
            dataListColumn17.DataPropertyName = "cd_contacontabil";
            dataListColumn17.HeaderText = "Conta";
            dataListColumn17.Name = "cd_contacontabil";
            dataListColumn17.ReturnIf.CellValue = null;
            dataListColumn17.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Nothing;
            dataListColumn17.ReturnIf.ExceptionMessage = null;
            dataListColumn17.TargetControl = null;
            dataListColumn17.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGrid;
            dataListColumn17.Visible = true;
            dataListColumn17.Width = 50;
            dataListColumn18.BooleanImage.FalseImage = null;
            dataListColumn18.BooleanImage.TrueImage = null;
            dataListColumn18.DataKey = false;
            dataListColumn18.DataPropertyName = "nm_contacontabil";
            dataListColumn18.HeaderText = "Nome da Conta";
            dataListColumn18.Name = "nm_contacontabil";
            dataListColumn18.ReturnIf.CellValue = null;
            dataListColumn18.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Nothing;
            dataListColumn18.ReturnIf.ExceptionMessage = null;
            dataListColumn18.TargetControl = null;
            dataListColumn18.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGrid;
            dataListColumn18.Visible = true;
            dataListColumn18.Width = 200;
            dataListColumn19.BooleanImage.FalseImage = null;
            dataListColumn19.BooleanImage.TrueImage = null;
            dataListColumn19.DataKey = false;
            dataListColumn19.DataPropertyName = "fl_recebelanc";
            dataListColumn19.HeaderText = "Lanç.";
            dataListColumn19.Name = "fl_recebelanc";
            dataListColumn19.ReturnIf.CellValue = null;
            dataListColumn19.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Nothing;
            dataListColumn19.ReturnIf.ExceptionMessage = null;
            dataListColumn19.TargetControl = null;
            dataListColumn19.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGrid;
            dataListColumn19.Visible = true;
            dataListColumn19.Width = 20;
            dataListColumn20.BooleanImage.FalseImage = null;
            dataListColumn20.BooleanImage.TrueImage = null;
            dataListColumn20.DataKey = false;
            dataListColumn20.DataPropertyName = "fl_natureza";
            dataListColumn20.HeaderText = "Natureza";
            dataListColumn20.Name = "fl_natureza";
            dataListColumn20.ReturnIf.CellValue = null;
            dataListColumn20.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Nothing;
            dataListColumn20.ReturnIf.ExceptionMessage = null;
            dataListColumn20.TargetControl = null;
            dataListColumn20.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGrid;
            dataListColumn20.Visible = true;
            dataListColumn20.Width = 20;
            dataListColumn21.BooleanImage.FalseImage = null;
            dataListColumn21.BooleanImage.TrueImage = null;
            dataListColumn21.DataKey = false;
            dataListColumn21.DataPropertyName = "tp_superavit";
            dataListColumn21.HeaderText = "Superávit";
            dataListColumn21.Name = "tp_superavit";
            dataListColumn21.ReturnIf.CellValue = null;
            dataListColumn21.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Nothing;
            dataListColumn21.ReturnIf.ExceptionMessage = null;
            dataListColumn21.TargetControl = null;
            dataListColumn21.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGrid;
            dataListColumn21.Visible = true;
            dataListColumn21.Width = 20;
            dataListColumn22.BooleanImage.FalseImage = null;
            dataListColumn22.BooleanImage.TrueImage = null;
            dataListColumn22.DataKey = true;
            dataListColumn22.DataPropertyName = "cd_fonteRecurso";
            dataListColumn22.HeaderText = "";
            dataListColumn22.Name = "cd_fonteRecurso";
            dataListColumn22.ReturnIf.CellValue = null;
            dataListColumn22.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Nothing;
            dataListColumn22.ReturnIf.ExceptionMessage = null;
            dataListColumn22.TargetControl = null;
            dataListColumn22.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGrid;
            dataListColumn22.Visible = false;
            dataListColumn22.Width = 20;
            this.dlContaBancoOrigem.DataListConfig.DataListColumnCollection.Add(dataListColumn17);
            this.dlContaBancoOrigem.DataListConfig.DataListColumnCollection.Add(dataListColumn18);
            this.dlContaBancoOrigem.DataListConfig.DataListColumnCollection.Add(dataListColumn19);
            this.dlContaBancoOrigem.DataListConfig.DataListColumnCollection.Add(dataListColumn20);
            this.dlContaBancoOrigem.DataListConfig.DataListColumnCollection.Add(dataListColumn21);
            this.dlContaBancoOrigem.DataListConfig.DataListColumnCollection.Add(dataListColumn22);
            this.dlContaBancoOrigem.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlContaBancoOrigem.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlContaBancoOrigem.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(750, 360);
            this.dlContaBancoOrigem.DataListConfig.DataListFormSettings.Title = "Listagem de Conta Contábil";
            this.dlContaBancoOrigem.DataListConfig.DataSourceJSON = "";
            this.dlContaBancoOrigem.DataListConfig.DataSourceOffline = false;
            this.dlContaBancoOrigem.DataListConfig.DisplayMember = "nm_contacontabil";
            this.dlContaBancoOrigem.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns3")));
            storedProcedureParameter25.DataType = "varchar";
            storedProcedureParameter25.Name = "@busca";
            storedProcedureParameter25.Value = null;
            storedProcedureParameter25.ValueByFrmPrincipal = null;
            storedProcedureParameter25.ValueByGlobalVariable = null;
            storedProcedureParameter25.ValueBySourceControl = null;
            storedProcedureParameter26.DataType = "varchar";
            storedProcedureParameter26.Name = "@nu_cnpj";
            storedProcedureParameter26.Value = "11222333000181";
            storedProcedureParameter26.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter26.ValueByGlobalVariable = null;
            storedProcedureParameter26.ValueBySourceControl = null;
            storedProcedureParameter27.DataType = "varchar";
            storedProcedureParameter27.Name = "@dt_ano";
            storedProcedureParameter27.Value = "2016";
            storedProcedureParameter27.ValueByFrmPrincipal = "anoCompetencia";
            storedProcedureParameter27.ValueByGlobalVariable = null;
            storedProcedureParameter27.ValueBySourceControl = null;
            storedProcedureParameter28.DataType = "varchar";
            storedProcedureParameter28.Name = "@sg_uf";
            storedProcedureParameter28.Value = "SE";
            storedProcedureParameter28.ValueByFrmPrincipal = "sg_uf";
            storedProcedureParameter28.ValueByGlobalVariable = null;
            storedProcedureParameter28.ValueBySourceControl = null;
            storedProcedureParameter29.DataType = "varchar";
            storedProcedureParameter29.Name = "@cd_contacontabil";
            storedProcedureParameter29.Value = null;
            storedProcedureParameter29.ValueByFrmPrincipal = null;
            storedProcedureParameter29.ValueByGlobalVariable = null;
            storedProcedureParameter29.ValueBySourceControl = null;
            storedProcedureParameter30.DataType = "varchar";
            storedProcedureParameter30.Name = "@cd_fonteRecurso";
            storedProcedureParameter30.Value = null;
            storedProcedureParameter30.ValueByFrmPrincipal = null;
            storedProcedureParameter30.ValueByGlobalVariable = null;
            storedProcedureParameter30.ValueBySourceControl = null;
            storedProcedureParameter31.DataType = "varchar";
            storedProcedureParameter31.Name = "@tipo";
            storedProcedureParameter31.Value = "B";
            storedProcedureParameter31.ValueByFrmPrincipal = null;
            storedProcedureParameter31.ValueByGlobalVariable = null;
            storedProcedureParameter31.ValueBySourceControl = null;
            storedProcedureParameter32.DataType = "varchar";
            storedProcedureParameter32.Name = "@tipoIncorporacao";
            storedProcedureParameter32.Value = null;
            storedProcedureParameter32.ValueByFrmPrincipal = null;
            storedProcedureParameter32.ValueByGlobalVariable = null;
            storedProcedureParameter32.ValueBySourceControl = null;
            this.dlContaBancoOrigem.DataListConfig.ParameterCollection.Add(storedProcedureParameter25);
            this.dlContaBancoOrigem.DataListConfig.ParameterCollection.Add(storedProcedureParameter26);
            this.dlContaBancoOrigem.DataListConfig.ParameterCollection.Add(storedProcedureParameter27);
            this.dlContaBancoOrigem.DataListConfig.ParameterCollection.Add(storedProcedureParameter28);
            this.dlContaBancoOrigem.DataListConfig.ParameterCollection.Add(storedProcedureParameter29);
            this.dlContaBancoOrigem.DataListConfig.ParameterCollection.Add(storedProcedureParameter30);
            this.dlContaBancoOrigem.DataListConfig.ParameterCollection.Add(storedProcedureParameter31);
            this.dlContaBancoOrigem.DataListConfig.ParameterCollection.Add(storedProcedureParameter32);
            this.dlContaBancoOrigem.DataListConfig.StoredProcedure = "pd_ListContaContabil";
            this.dlContaBancoOrigem.DataListConfig.ValueMember = "cd_contacontabil";
            this.dlContaBancoOrigem.DataListConfig.Viewer = null;
            this.dlContaBancoOrigem.DataSource = null;
            this.dlContaBancoOrigem.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Grid;
            this.dlContaBancoOrigem.Location = new System.Drawing.Point(76, 12);
            this.dlContaBancoOrigem.LockSize = true;
            this.dlContaBancoOrigem.MaxLength = 34;
            this.dlContaBancoOrigem.MinLengthSearch = 0;
            this.dlContaBancoOrigem.Name = "dlContaBancoOrigem";
            this.dlContaBancoOrigem.Offline = false;
            this.dlContaBancoOrigem.ReadOnlyAll = false;
            this.dlContaBancoOrigem.ReadOnlyValue = false;
            this.dlContaBancoOrigem.Required = true;
            this.dlContaBancoOrigem.RequiredText = "Conta";
            this.dlContaBancoOrigem.SelectedText = "";
            this.dlContaBancoOrigem.SelectedValue = "";
            this.dlContaBancoOrigem.Size = new System.Drawing.Size(604, 20);
            this.dlContaBancoOrigem.TabIndex = 1;
            this.dlContaBancoOrigem.Tag = "";
            this.dlContaBancoOrigem.WidthValue = 137;
            this.dlContaBancoOrigem.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlContaBancoOrigem_AfterLoadedValueMember);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(48, 66);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(28, 13);
            this.label3.TabIndex = 118;
            this.label3.Text = "Tipo";
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(544, 67);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(31, 13);
            this.label18.TabIndex = 88;
            this.label18.Text = "Valor";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(307, 67);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(42, 13);
            this.label22.TabIndex = 89;
            this.label22.Text = "Nº Doc";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskValorBanco
            // 
            this.mskValorBanco.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskValorBanco.CasasDecimais = 2;
            this.mskValorBanco.Location = new System.Drawing.Point(575, 63);
            this.mskValorBanco.MaxLength = 18;
            this.mskValorBanco.Name = "mskValorBanco";
            this.mskValorBanco.PermitirNegativo = false;
            this.mskValorBanco.Size = new System.Drawing.Size(92, 20);
            this.mskValorBanco.TabIndex = 5;
            this.mskValorBanco.Tag = "Valor";
            this.mskValorBanco.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbbTipoDocBanco
            // 
            this.cbbTipoDocBanco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipoDocBanco.FormattingEnabled = true;
            this.cbbTipoDocBanco.ItemHeight = 13;
            this.cbbTipoDocBanco.Location = new System.Drawing.Point(76, 62);
            this.cbbTipoDocBanco.Name = "cbbTipoDocBanco";
            this.cbbTipoDocBanco.Size = new System.Drawing.Size(159, 21);
            this.cbbTipoDocBanco.TabIndex = 3;
            this.cbbTipoDocBanco.Tag = "Tipo Documento";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(38, 15);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(38, 13);
            this.label10.TabIndex = 109;
            this.label10.Text = "Banco";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskDocBanco
            // 
            this.mskDocBanco.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDocBanco.HidePromptOnLeave = true;
            this.mskDocBanco.Location = new System.Drawing.Point(349, 63);
            this.mskDocBanco.Mask = "AAAAAAAAAA";
            this.mskDocBanco.Name = "mskDocBanco";
            this.mskDocBanco.PromptChar = ' ';
            this.mskDocBanco.Size = new System.Drawing.Size(94, 20);
            this.mskDocBanco.TabIndex = 4;
            this.mskDocBanco.Tag = "Nº Documento";
            // 
            // groupDadosRepasse
            // 
            this.groupDadosRepasse.Controls.Add(this.lblTipoCredor);
            this.groupDadosRepasse.Controls.Add(this.dlCredor);
            this.groupDadosRepasse.Controls.Add(this.rbRecebido);
            this.groupDadosRepasse.Controls.Add(this.txtDescricao);
            this.groupDadosRepasse.Controls.Add(this.rbConcedido);
            this.groupDadosRepasse.Controls.Add(this.label9);
            this.groupDadosRepasse.Controls.Add(this.lblCentroCusto);
            this.groupDadosRepasse.Controls.Add(this.label33);
            this.groupDadosRepasse.Controls.Add(this.btnCentroCusto);
            this.groupDadosRepasse.Controls.Add(this.mskCentroCusto);
            this.groupDadosRepasse.Controls.Add(this.label5);
            this.groupDadosRepasse.Controls.Add(this.btnAlterarProcesso);
            this.groupDadosRepasse.Controls.Add(this.mskData);
            this.groupDadosRepasse.Controls.Add(this.mskProcesso);
            this.groupDadosRepasse.Controls.Add(this.label8);
            this.groupDadosRepasse.Controls.Add(this.label1);
            this.groupDadosRepasse.Controls.Add(this.label19);
            this.groupDadosRepasse.Controls.Add(this.label4);
            this.groupDadosRepasse.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupDadosRepasse.Location = new System.Drawing.Point(0, 0);
            this.groupDadosRepasse.Name = "groupDadosRepasse";
            this.groupDadosRepasse.Size = new System.Drawing.Size(688, 159);
            this.groupDadosRepasse.TabIndex = 1;
            this.groupDadosRepasse.TabStop = false;
            this.groupDadosRepasse.Enter += new System.EventHandler(this.groupDadosRepasse_Enter);
            // 
            // lblTipoCredor
            // 
            this.lblTipoCredor.Location = new System.Drawing.Point(9, 90);
            this.lblTipoCredor.Name = "lblTipoCredor";
            this.lblTipoCredor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblTipoCredor.Size = new System.Drawing.Size(67, 14);
            this.lblTipoCredor.TabIndex = 243;
            this.lblTipoCredor.Text = "Credor";
            this.lblTipoCredor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dlCredor
            // 
            this.dlCredor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlCredor.AutoCompleteSearch = true;
            this.dlCredor.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlCredor.BackColor = System.Drawing.Color.Transparent;
            this.dlCredor.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlCredor.DataKeys")));
            this.dlCredor.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn23.BooleanImage.FalseImage = null;
            dataListColumn23.BooleanImage.TrueImage = null;
            dataListColumn23.DataKey = false;
            dataListColumn23.DataPropertyName = "nu_cnpjcpffornecredor";
            dataListColumn23.HeaderText = "CNPJ/CPF";
            dataListColumn23.Name = "nu_cnpjcpffornecredor";
            dataListColumn23.ReturnIf.CellValue = null;
            dataListColumn23.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Nothing;
            dataListColumn23.ReturnIf.ExceptionMessage = null;
            dataListColumn23.TargetControl = null;
            dataListColumn23.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGrid;
            dataListColumn23.Visible = true;
            dataListColumn23.Width = 53;
            dataListColumn24.BooleanImage.FalseImage = null;
            dataListColumn24.BooleanImage.TrueImage = null;
            dataListColumn24.DataKey = false;
            dataListColumn24.DataPropertyName = "nm_fornecredor";
            dataListColumn24.HeaderText = "Razão/Nome";
            dataListColumn24.Name = "nm_fornecredor";
            dataListColumn24.ReturnIf.CellValue = null;
            dataListColumn24.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Nothing;
            dataListColumn24.ReturnIf.ExceptionMessage = null;
            dataListColumn24.TargetControl = null;
            dataListColumn24.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGrid;
            dataListColumn24.Visible = true;
            dataListColumn24.Width = 159;
            dataListColumn25.BooleanImage.FalseImage = null;
            dataListColumn25.BooleanImage.TrueImage = null;
            dataListColumn25.DataKey = true;
            dataListColumn25.DataPropertyName = "fl_entidadeVinculada";
            dataListColumn25.HeaderText = "";
            dataListColumn25.Name = "fl_entidadeVinculada";
            dataListColumn25.ReturnIf.CellValue = null;
            dataListColumn25.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Nothing;
            dataListColumn25.ReturnIf.ExceptionMessage = null;
            dataListColumn25.TargetControl = null;
            dataListColumn25.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGrid;
            dataListColumn25.Visible = false;
            dataListColumn25.Width = 20;
            this.dlCredor.DataListConfig.DataListColumnCollection.Add(dataListColumn23);
            this.dlCredor.DataListConfig.DataListColumnCollection.Add(dataListColumn24);
            this.dlCredor.DataListConfig.DataListColumnCollection.Add(dataListColumn25);
            this.dlCredor.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlCredor.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlCredor.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(592, 442);
            this.dlCredor.DataListConfig.DataListFormSettings.Title = "Listagem de Fornecedor/Credor";
            this.dlCredor.DataListConfig.DataSourceJSON = "";
            this.dlCredor.DataListConfig.DataSourceOffline = false;
            this.dlCredor.DataListConfig.DisplayMember = "nm_fornecredor";
            this.dlCredor.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns4")));
            storedProcedureParameter33.DataType = "bit";
            storedProcedureParameter33.Name = "@fl_restosApagar";
            storedProcedureParameter33.Value = null;
            storedProcedureParameter33.ValueByFrmPrincipal = null;
            storedProcedureParameter33.ValueByGlobalVariable = null;
            storedProcedureParameter33.ValueBySourceControl = null;
            storedProcedureParameter34.DataType = "bit";
            storedProcedureParameter34.Name = "@fl_suprimento";
            storedProcedureParameter34.Value = null;
            storedProcedureParameter34.ValueByFrmPrincipal = null;
            storedProcedureParameter34.ValueByGlobalVariable = null;
            storedProcedureParameter34.ValueBySourceControl = null;
            storedProcedureParameter35.DataType = "bit";
            storedProcedureParameter35.Name = "@fl_usuarioFornecedor";
            storedProcedureParameter35.Value = null;
            storedProcedureParameter35.ValueByFrmPrincipal = null;
            storedProcedureParameter35.ValueByGlobalVariable = null;
            storedProcedureParameter35.ValueBySourceControl = null;
            storedProcedureParameter36.DataType = "varchar";
            storedProcedureParameter36.Name = "@nu_cnpj";
            storedProcedureParameter36.Value = "44555666000172";
            storedProcedureParameter36.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter36.ValueByGlobalVariable = null;
            storedProcedureParameter36.ValueBySourceControl = null;
            storedProcedureParameter37.DataType = "varchar";
            storedProcedureParameter37.Name = "@dt_ano";
            storedProcedureParameter37.Value = "2016";
            storedProcedureParameter37.ValueByFrmPrincipal = "anoCompetencia";
            storedProcedureParameter37.ValueByGlobalVariable = null;
            storedProcedureParameter37.ValueBySourceControl = null;
            storedProcedureParameter38.DataType = "varchar";
            storedProcedureParameter38.Name = "@nu_cnpjcpffornecredor";
            storedProcedureParameter38.Value = null;
            storedProcedureParameter38.ValueByFrmPrincipal = null;
            storedProcedureParameter38.ValueByGlobalVariable = null;
            storedProcedureParameter38.ValueBySourceControl = null;
            storedProcedureParameter39.DataType = "varchar";
            storedProcedureParameter39.Name = "@ds_autoComplete";
            storedProcedureParameter39.Value = null;
            storedProcedureParameter39.ValueByFrmPrincipal = null;
            storedProcedureParameter39.ValueByGlobalVariable = null;
            storedProcedureParameter39.ValueBySourceControl = null;
            storedProcedureParameter40.DataType = "char";
            storedProcedureParameter40.Name = "@tp_pessoa";
            storedProcedureParameter40.Value = null;
            storedProcedureParameter40.ValueByFrmPrincipal = null;
            storedProcedureParameter40.ValueByGlobalVariable = null;
            storedProcedureParameter40.ValueBySourceControl = null;
            this.dlCredor.DataListConfig.ParameterCollection.Add(storedProcedureParameter33);
            this.dlCredor.DataListConfig.ParameterCollection.Add(storedProcedureParameter34);
            this.dlCredor.DataListConfig.ParameterCollection.Add(storedProcedureParameter35);
            this.dlCredor.DataListConfig.ParameterCollection.Add(storedProcedureParameter36);
            this.dlCredor.DataListConfig.ParameterCollection.Add(storedProcedureParameter37);
            this.dlCredor.DataListConfig.ParameterCollection.Add(storedProcedureParameter38);
            this.dlCredor.DataListConfig.ParameterCollection.Add(storedProcedureParameter39);
            this.dlCredor.DataListConfig.ParameterCollection.Add(storedProcedureParameter40);
            this.dlCredor.DataListConfig.StoredProcedure = "pd_Fornecedor_credor";
            this.dlCredor.DataListConfig.ValueMember = "nu_cnpjcpffornecredor";
            this.dlCredor.DataListConfig.Viewer = null;
            this.dlCredor.DataSource = null;
            this.dlCredor.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Text;
            this.dlCredor.Location = new System.Drawing.Point(76, 86);
            this.dlCredor.LockSize = true;
            this.dlCredor.MaxLength = 18;
            this.dlCredor.MinLengthSearch = 0;
            this.dlCredor.Name = "dlCredor";
            this.dlCredor.Offline = false;
            this.dlCredor.ReadOnlyAll = false;
            this.dlCredor.ReadOnlyValue = false;
            this.dlCredor.Required = true;
            requiredControl1.ControlName = "mskData";
            requiredControl1.Text = "Data";
            this.dlCredor.RequiredControlsOnBeforeShow.Add(requiredControl1);
            this.dlCredor.RequiredText = "Credor";
            this.dlCredor.SelectedText = "";
            this.dlCredor.SelectedValue = "";
            this.dlCredor.Size = new System.Drawing.Size(603, 20);
            this.dlCredor.TabIndex = 4;
            this.dlCredor.Tag = "";
            this.dlCredor.WidthValue = 145;
            this.dlCredor.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlCredor_AfterLoadedValueMember);
            // 
            // rbRecebido
            // 
            this.rbRecebido.AutoSize = true;
            this.rbRecebido.Location = new System.Drawing.Point(161, 13);
            this.rbRecebido.Name = "rbRecebido";
            this.rbRecebido.Size = new System.Drawing.Size(71, 17);
            this.rbRecebido.TabIndex = 0;
            this.rbRecebido.Text = "Recebido";
            this.rbRecebido.UseVisualStyleBackColor = true;
            this.rbRecebido.CheckedChanged += new System.EventHandler(this.rbRecebido_CheckedChanged);
            // 
            // txtDescricao
            // 
            this.txtDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricao.Location = new System.Drawing.Point(76, 111);
            this.txtDescricao.MaxLength = 1000;
            this.txtDescricao.Multiline = true;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtDescricao.Size = new System.Drawing.Size(591, 41);
            this.txtDescricao.TabIndex = 5;
            this.txtDescricao.Tag = "Descrição";
            this.txtDescricao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskEmpenho_KeyDown);
            // 
            // rbConcedido
            // 
            this.rbConcedido.AutoSize = true;
            this.rbConcedido.Checked = true;
            this.rbConcedido.Location = new System.Drawing.Point(77, 13);
            this.rbConcedido.Name = "rbConcedido";
            this.rbConcedido.Size = new System.Drawing.Size(76, 17);
            this.rbConcedido.TabIndex = 0;
            this.rbConcedido.TabStop = true;
            this.rbConcedido.Text = "Concedido";
            this.rbConcedido.UseVisualStyleBackColor = true;
            this.rbConcedido.CheckedChanged += new System.EventHandler(this.rbRepasseConcedido_CheckedChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(21, 114);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(55, 13);
            this.label9.TabIndex = 42;
            this.label9.Text = "Descrição";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCentroCusto
            // 
            this.lblCentroCusto.AutoSize = true;
            this.lblCentroCusto.Location = new System.Drawing.Point(159, 65);
            this.lblCentroCusto.Name = "lblCentroCusto";
            this.lblCentroCusto.Size = new System.Drawing.Size(86, 13);
            this.lblCentroCusto.TabIndex = 241;
            this.lblCentroCusto.Tag = "*";
            this.lblCentroCusto.Text = "Listagem Padrão";
            // 
            // label33
            // 
            this.label33.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label33.AutoSize = true;
            this.label33.ForeColor = System.Drawing.Color.Navy;
            this.label33.Location = new System.Drawing.Point(670, 114);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(17, 13);
            this.label33.TabIndex = 11;
            this.label33.Text = "(*)";
            // 
            // btnCentroCusto
            // 
            this.btnCentroCusto.AutoSize = true;
            this.btnCentroCusto.Image = global::Contabilis.Properties.Resources.btnList;
            this.btnCentroCusto.Location = new System.Drawing.Point(134, 60);
            this.btnCentroCusto.Name = "btnCentroCusto";
            this.btnCentroCusto.Size = new System.Drawing.Size(23, 22);
            this.btnCentroCusto.TabIndex = 7;
            this.btnCentroCusto.TabStop = false;
            this.btnCentroCusto.UseVisualStyleBackColor = true;
            this.btnCentroCusto.Click += new System.EventHandler(this.btnCentroCusto_Click);
            // 
            // mskCentroCusto
            // 
            this.mskCentroCusto.HidePromptOnLeave = true;
            this.mskCentroCusto.Location = new System.Drawing.Point(76, 61);
            this.mskCentroCusto.Mask = "9999";
            this.mskCentroCusto.Name = "mskCentroCusto";
            this.mskCentroCusto.PromptChar = ' ';
            this.mskCentroCusto.Size = new System.Drawing.Size(59, 20);
            this.mskCentroCusto.TabIndex = 3;
            this.mskCentroCusto.TextChanged += new System.EventHandler(this.mskCentroCusto_TextChanged);
            this.mskCentroCusto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskEmpenho_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(29, 65);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 13);
            this.label5.TabIndex = 239;
            this.label5.Text = "C. Custo";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnAlterarProcesso
            // 
            this.btnAlterarProcesso.BackgroundImage = global::Contabilis.Properties.Resources.btnAtualizar;
            this.btnAlterarProcesso.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAlterarProcesso.Location = new System.Drawing.Point(146, 34);
            this.btnAlterarProcesso.Name = "btnAlterarProcesso";
            this.btnAlterarProcesso.Size = new System.Drawing.Size(24, 23);
            this.btnAlterarProcesso.TabIndex = 1;
            this.toolTipAjuda.SetToolTip(this.btnAlterarProcesso, "Alterar Número Processo");
            this.btnAlterarProcesso.UseVisualStyleBackColor = true;
            this.btnAlterarProcesso.Click += new System.EventHandler(this.btnAlterarProcesso_Click);
            // 
            // mskData
            // 
            this.mskData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskData.BackColor = System.Drawing.Color.Transparent;
            this.mskData.Error = null;
            this.mskData.LastDate = null;
            this.mskData.Location = new System.Drawing.Point(575, 36);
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
            this.mskData.Leave += new System.EventHandler(this.mskData_Leave);
            this.mskData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskEmpenho_KeyDown);
            // 
            // mskProcesso
            // 
            this.mskProcesso.HidePromptOnLeave = true;
            this.mskProcesso.Location = new System.Drawing.Point(76, 36);
            this.mskProcesso.Name = "mskProcesso";
            this.mskProcesso.PromptChar = ' ';
            this.mskProcesso.ReadOnly = true;
            this.mskProcesso.Size = new System.Drawing.Size(70, 20);
            this.mskProcesso.TabIndex = 2;
            this.mskProcesso.TabStop = false;
            this.mskProcesso.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskEmpenho_KeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(27, 14);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 13);
            this.label8.TabIndex = 42;
            this.label8.Text = "Repasse";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(545, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 42;
            this.label1.Text = "Data";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(25, 39);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(51, 13);
            this.label19.TabIndex = 1;
            this.label19.Text = "Processo";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(670, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "(*)";
            // 
            // pnlOrgaoGerador
            // 
            this.pnlOrgaoGerador.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(159)))));
            this.pnlOrgaoGerador.CloseButtonVisible = false;
            this.pnlOrgaoGerador.ColorScheme = DevComponents.DotNetBar.Controls.eWarningBoxColorScheme.Yellow;
            this.pnlOrgaoGerador.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOrgaoGerador.Image = ((System.Drawing.Image)(resources.GetObject("pnlOrgaoGerador.Image")));
            this.pnlOrgaoGerador.Location = new System.Drawing.Point(3, 3);
            this.pnlOrgaoGerador.Name = "pnlOrgaoGerador";
            this.pnlOrgaoGerador.OptionsButtonVisible = false;
            this.pnlOrgaoGerador.Size = new System.Drawing.Size(688, 33);
            this.pnlOrgaoGerador.TabIndex = 1072;
            this.pnlOrgaoGerador.Text = "  Mensagem de notificação do repasse";
            this.pnlOrgaoGerador.Visible = false;
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.pnlConsulta);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(694, 357);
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
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridConsulta.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sq_movimentacao,
            this.TargetException,
            this.nu_autorizacaorepasse,
            this.nu_cnpjAutorizadorRepasse,
            this.sq_movimentacaoSuperior,
            this.nu_cnpjInf,
            this.nm_ugInferior,
            this.sq_movimentacaoInferior,
            this.nu_processoInferior,
            this.nu_processoSuperior,
            this.nu_processo,
            this.dt_movimentacao,
            this.tp_operacao,
            this.nm_tipoOperacao,
            this.Valor,
            this.ds_movimentacao});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridConsulta.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.Size = new System.Drawing.Size(688, 308);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // sq_movimentacao
            // 
            this.sq_movimentacao.DataPropertyName = "sq_movimentacao";
            this.sq_movimentacao.FillWeight = 27.96928F;
            this.sq_movimentacao.HeaderText = "Seq.";
            this.sq_movimentacao.Name = "sq_movimentacao";
            this.sq_movimentacao.ReadOnly = true;
            this.sq_movimentacao.Visible = false;
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "nu_processo";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.Visible = false;
            // 
            // nu_autorizacaorepasse
            // 
            this.nu_autorizacaorepasse.DataPropertyName = "nu_autorizacaorepasse";
            this.nu_autorizacaorepasse.HeaderText = "nu_autorizacaorepasse";
            this.nu_autorizacaorepasse.Name = "nu_autorizacaorepasse";
            this.nu_autorizacaorepasse.Visible = false;
            // 
            // nu_cnpjAutorizadorRepasse
            // 
            this.nu_cnpjAutorizadorRepasse.DataPropertyName = "nu_cnpjAutorizadorRepasse";
            this.nu_cnpjAutorizadorRepasse.HeaderText = "nu_cnpjAutorizadorRepasse";
            this.nu_cnpjAutorizadorRepasse.Name = "nu_cnpjAutorizadorRepasse";
            this.nu_cnpjAutorizadorRepasse.Visible = false;
            // 
            // sq_movimentacaoSuperior
            // 
            this.sq_movimentacaoSuperior.DataPropertyName = "sq_movimentacaoSuperior";
            this.sq_movimentacaoSuperior.HeaderText = "sq_movimentacaoSuperior";
            this.sq_movimentacaoSuperior.Name = "sq_movimentacaoSuperior";
            this.sq_movimentacaoSuperior.Visible = false;
            // 
            // nu_cnpjInf
            // 
            this.nu_cnpjInf.DataPropertyName = "nu_cnpjInferior";
            this.nu_cnpjInf.HeaderText = "CNPJ Inferior";
            this.nu_cnpjInf.Name = "nu_cnpjInf";
            this.nu_cnpjInf.Visible = false;
            // 
            // nm_ugInferior
            // 
            this.nm_ugInferior.DataPropertyName = "nm_unidGestoraInferior";
            this.nm_ugInferior.HeaderText = "UG Inferior";
            this.nm_ugInferior.Name = "nm_ugInferior";
            this.nm_ugInferior.Visible = false;
            // 
            // sq_movimentacaoInferior
            // 
            this.sq_movimentacaoInferior.DataPropertyName = "sq_movimentacaoInferior";
            this.sq_movimentacaoInferior.HeaderText = "Movimentacao Inferior";
            this.sq_movimentacaoInferior.Name = "sq_movimentacaoInferior";
            this.sq_movimentacaoInferior.Visible = false;
            // 
            // nu_processoInferior
            // 
            this.nu_processoInferior.DataPropertyName = "nu_processoInferior";
            this.nu_processoInferior.HeaderText = "Processo Inferior";
            this.nu_processoInferior.Name = "nu_processoInferior";
            this.nu_processoInferior.ReadOnly = true;
            this.nu_processoInferior.Visible = false;
            // 
            // nu_processoSuperior
            // 
            this.nu_processoSuperior.DataPropertyName = "nu_processoSuperior";
            this.nu_processoSuperior.HeaderText = "Processo Superior";
            this.nu_processoSuperior.Name = "nu_processoSuperior";
            this.nu_processoSuperior.ReadOnly = true;
            this.nu_processoSuperior.Visible = false;
            // 
            // nu_processo
            // 
            this.nu_processo.DataPropertyName = "nu_processo";
            this.nu_processo.FillWeight = 75.28352F;
            this.nu_processo.HeaderText = "Proc.";
            this.nu_processo.Name = "nu_processo";
            this.nu_processo.ReadOnly = true;
            // 
            // dt_movimentacao
            // 
            this.dt_movimentacao.DataPropertyName = "dt_movimentacao";
            this.dt_movimentacao.FillWeight = 84.56222F;
            this.dt_movimentacao.HeaderText = "Data";
            this.dt_movimentacao.Name = "dt_movimentacao";
            this.dt_movimentacao.ReadOnly = true;
            // 
            // tp_operacao
            // 
            this.tp_operacao.DataPropertyName = "tp_operacao";
            this.tp_operacao.FillWeight = 50.76142F;
            this.tp_operacao.HeaderText = "Operação";
            this.tp_operacao.Name = "tp_operacao";
            this.tp_operacao.ReadOnly = true;
            this.tp_operacao.Visible = false;
            // 
            // nm_tipoOperacao
            // 
            this.nm_tipoOperacao.DataPropertyName = "nm_tipoOperacao";
            this.nm_tipoOperacao.FillWeight = 134.2248F;
            this.nm_tipoOperacao.HeaderText = "Tipo Operação";
            this.nm_tipoOperacao.Name = "nm_tipoOperacao";
            this.nm_tipoOperacao.ReadOnly = true;
            // 
            // Valor
            // 
            this.Valor.DataPropertyName = "vl_movimentacao";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "C2";
            dataGridViewCellStyle4.NullValue = null;
            this.Valor.DefaultCellStyle = dataGridViewCellStyle4;
            this.Valor.FillWeight = 124.1652F;
            this.Valor.HeaderText = "Valor";
            this.Valor.Name = "Valor";
            this.Valor.ReadOnly = true;
            // 
            // ds_movimentacao
            // 
            this.ds_movimentacao.DataPropertyName = "ds_movimentacao";
            this.ds_movimentacao.FillWeight = 242.1146F;
            this.ds_movimentacao.HeaderText = "Descrição";
            this.ds_movimentacao.Name = "ds_movimentacao";
            this.ds_movimentacao.ReadOnly = true;
            // 
            // pnlConsulta
            // 
            this.pnlConsulta.Controls.Add(this.label7);
            this.pnlConsulta.Controls.Add(this.btnRetornar);
            this.pnlConsulta.Controls.Add(this.btnBuscar);
            this.pnlConsulta.Controls.Add(this.txtBuscar);
            this.pnlConsulta.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlConsulta.Location = new System.Drawing.Point(3, 3);
            this.pnlConsulta.Name = "pnlConsulta";
            this.pnlConsulta.Size = new System.Drawing.Size(688, 43);
            this.pnlConsulta.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(88, 14);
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
            this.btnRetornar.Location = new System.Drawing.Point(551, 7);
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
            this.btnBuscar.Location = new System.Drawing.Point(470, 7);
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
            this.txtBuscar.Location = new System.Drawing.Point(204, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(260, 20);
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
            // frmCadRepasseFinanceiro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(702, 465);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadRepasseFinanceiro";
            this.ShowInTaskbar = false;
            this.Tag = "Close";
            this.Text = "Repasse Financeiro";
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
            this.pnDocumentos.ResumeLayout(false);
            this.groupDestino.ResumeLayout(false);
            this.groupDestino.PerformLayout();
            this.groupOrigem.ResumeLayout(false);
            this.groupOrigem.PerformLayout();
            this.groupDadosRepasse.ResumeLayout(false);
            this.groupDadosRepasse.PerformLayout();
            this.tabConsulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.pnlConsulta.ResumeLayout(false);
            this.pnlConsulta.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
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
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.Panel pnlConsulta;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Panel pnDocumentos;
        private System.Windows.Forms.GroupBox groupDestino;
        private _ixvivex.Tauro.Components.DataList dlContaBancoDestino;
        private System.Windows.Forms.Label lblContaRecebimento;
        private System.Windows.Forms.Label lblRecebimento;
        private System.Windows.Forms.GroupBox groupOrigem;
        private System.Windows.Forms.Label label58;
        private _ixvivex.Tauro.Components.DataList dlContaControleOrigem;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private _ixvivex.Tauro.Components.DataList dlContaBancoOrigem;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label22;
        private _ixvivex.Tauro.Components.MaskMoney mskValorBanco;
        private System.Windows.Forms.ComboBox cbbTipoDocBanco;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.MaskedTextBox mskDocBanco;
        private System.Windows.Forms.GroupBox groupDadosRepasse;
        private System.Windows.Forms.RadioButton rbRecebido;
        private System.Windows.Forms.TextBox txtDescricao;
        private System.Windows.Forms.RadioButton rbConcedido;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblCentroCusto;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Button btnCentroCusto;
        private System.Windows.Forms.MaskedTextBox mskCentroCusto;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnAlterarProcesso;
        private _ixvivex.Tauro.Components.MaskDate mskData;
        private System.Windows.Forms.MaskedTextBox mskProcesso;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.Controls.WarningBox pnlOrgaoGerador;
        private System.Windows.Forms.Label lblTipoCredor;
        private _ixvivex.Tauro.Components.DataList dlCredor;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_movimentacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_autorizacaorepasse;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cnpjAutorizadorRepasse;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_movimentacaoSuperior;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cnpjInf;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_ugInferior;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_movimentacaoInferior;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_processoInferior;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_processoSuperior;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_processo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_movimentacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_operacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_tipoOperacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn Valor;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_movimentacao;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditar;
        private _ixvivex.Tauro.Components.DataList dlContaControleDestino;
        private System.Windows.Forms.ToolTip toolTipAjuda;
    }
}
