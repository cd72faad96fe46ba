namespace Contabilis
{
    partial class frmCadCertidaoNarrativa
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter10 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter11 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter12 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadCertidaoNarrativa));
            _ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn8 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn9 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter13 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter14 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter15 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter16 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter17 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter18 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter19 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter20 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl1 = new _ixvivex.Tauro.Components.RequiredControl();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn10 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn11 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn12 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn13 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter21 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter22 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter23 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter24 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter25 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.grbCertidaoNarrativa = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dlImovel = new _ixvivex.Tauro.Components.DataList();
            this.label8 = new System.Windows.Forms.Label();
            this.mskValidade = new _ixvivex.Tauro.Components.MaskDate();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtObservacao = new System.Windows.Forms.TextBox();
            this.txtEnderecoImovel = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.mskEmissao = new _ixvivex.Tauro.Components.MaskDate();
            this.label2 = new System.Windows.Forms.Label();
            this.lblImovel = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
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
            this.dlEconomico = new _ixvivex.Tauro.Components.DataList();
            this.dlContribuinte = new _ixvivex.Tauro.Components.DataList();
            this.lblEconomico = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_certidaoNarrativa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_certidao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_imovel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cpfCnpjContribuinte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_contribuinte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_emissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_validade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_contribuinte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_economico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.grbCertidaoNarrativa.SuspendLayout();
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
            this.pnTopo.Size = new System.Drawing.Size(595, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(449, 1);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(145, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Certidão Narrativa";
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
            this.toolStrip.Size = new System.Drawing.Size(595, 25);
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
            this.statusStrip.Location = new System.Drawing.Point(0, 398);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(595, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(513, 19);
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
            this.paginas.Size = new System.Drawing.Size(595, 343);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.grbCertidaoNarrativa);
            this.tabCadastro.Controls.Add(this.label12);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(587, 314);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // grbCertidaoNarrativa
            // 
            this.grbCertidaoNarrativa.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbCertidaoNarrativa.Controls.Add(this.dlEconomico);
            this.grbCertidaoNarrativa.Controls.Add(this.dlContribuinte);
            this.grbCertidaoNarrativa.Controls.Add(this.lblEconomico);
            this.grbCertidaoNarrativa.Controls.Add(this.label9);
            this.grbCertidaoNarrativa.Controls.Add(this.label4);
            this.grbCertidaoNarrativa.Controls.Add(this.dlImovel);
            this.grbCertidaoNarrativa.Controls.Add(this.label8);
            this.grbCertidaoNarrativa.Controls.Add(this.mskValidade);
            this.grbCertidaoNarrativa.Controls.Add(this.label5);
            this.grbCertidaoNarrativa.Controls.Add(this.label3);
            this.grbCertidaoNarrativa.Controls.Add(this.txtObservacao);
            this.grbCertidaoNarrativa.Controls.Add(this.txtEnderecoImovel);
            this.grbCertidaoNarrativa.Controls.Add(this.label18);
            this.grbCertidaoNarrativa.Controls.Add(this.label1);
            this.grbCertidaoNarrativa.Controls.Add(this.mskEmissao);
            this.grbCertidaoNarrativa.Controls.Add(this.label2);
            this.grbCertidaoNarrativa.Controls.Add(this.lblImovel);
            this.grbCertidaoNarrativa.Location = new System.Drawing.Point(3, 3);
            this.grbCertidaoNarrativa.Name = "grbCertidaoNarrativa";
            this.grbCertidaoNarrativa.Size = new System.Drawing.Size(581, 292);
            this.grbCertidaoNarrativa.TabIndex = 1061;
            this.grbCertidaoNarrativa.TabStop = false;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(543, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 13);
            this.label4.TabIndex = 1172;
            this.label4.Text = "(*)";
            // 
            // dlImovel
            // 
            this.dlImovel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlImovel.AutoCompleteSearch = true;
            this.dlImovel.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlImovel.BackColor = System.Drawing.Color.Transparent;
            this.dlImovel.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlImovel.DataKeys")));
            this.dlImovel.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "sq_imovel";
            dataListColumn1.HeaderText = "Cód.";
            dataListColumn1.Name = "sq_imovel";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 24;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "nu_publico";
            dataListColumn2.HeaderText = "Nº Público";
            dataListColumn2.Name = "nu_publico";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 60;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = true;
            dataListColumn3.DataPropertyName = "sq_contribuinte";
            dataListColumn3.HeaderText = "";
            dataListColumn3.Name = "sq_contribuinte";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = "dlContribuinte";
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Value;
            dataListColumn3.Visible = false;
            dataListColumn3.Width = 20;
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "nm_contribuinte";
            dataListColumn4.HeaderText = "Contribuinte";
            dataListColumn4.Name = "nm_contribuinte";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = "dlContribuinte";
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Text;
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 100;
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = false;
            dataListColumn5.DataPropertyName = "enderecoImovel";
            dataListColumn5.HeaderText = "Endereço";
            dataListColumn5.Name = "enderecoImovel";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = "txtEnderecoImovel";
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn5.Visible = true;
            dataListColumn5.Width = 120;
            this.dlImovel.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2,
            dataListColumn3,
            dataListColumn4,
            dataListColumn5});
            this.dlImovel.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlImovel.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlImovel.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlImovel.DataListConfig.DataListFormSettings.Title = "Listagem de Imóvel";
            this.dlImovel.DataListConfig.DataSourceJSON = "";
            this.dlImovel.DataListConfig.DataSourceOffline = false;
            this.dlImovel.DataListConfig.DisplayMember = "nu_publico";
            this.dlImovel.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns2")));
            storedProcedureParameter1.DataType = "int";
            storedProcedureParameter1.Name = "@sq_imovel";
            storedProcedureParameter1.Value = null;
            storedProcedureParameter1.ValueByFrmPrincipal = null;
            storedProcedureParameter1.ValueByGlobalVariable = null;
            storedProcedureParameter1.ValueBySourceControl = null;
            storedProcedureParameter2.DataType = "int";
            storedProcedureParameter2.Name = "@sq_contribuinte";
            storedProcedureParameter2.Value = null;
            storedProcedureParameter2.ValueByFrmPrincipal = null;
            storedProcedureParameter2.ValueByGlobalVariable = null;
            storedProcedureParameter2.ValueBySourceControl = null;
            storedProcedureParameter3.DataType = "int";
            storedProcedureParameter3.Name = "@sq_logradouro";
            storedProcedureParameter3.Value = null;
            storedProcedureParameter3.ValueByFrmPrincipal = null;
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            storedProcedureParameter4.DataType = "int";
            storedProcedureParameter4.Name = "@sq_bairro";
            storedProcedureParameter4.Value = null;
            storedProcedureParameter4.ValueByFrmPrincipal = null;
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = null;
            storedProcedureParameter5.DataType = "int";
            storedProcedureParameter5.Name = "@sq_setor";
            storedProcedureParameter5.Value = null;
            storedProcedureParameter5.ValueByFrmPrincipal = null;
            storedProcedureParameter5.ValueByGlobalVariable = null;
            storedProcedureParameter5.ValueBySourceControl = null;
            storedProcedureParameter6.DataType = "int";
            storedProcedureParameter6.Name = "@sq_quadra";
            storedProcedureParameter6.Value = null;
            storedProcedureParameter6.ValueByFrmPrincipal = null;
            storedProcedureParameter6.ValueByGlobalVariable = null;
            storedProcedureParameter6.ValueBySourceControl = null;
            storedProcedureParameter7.DataType = "int";
            storedProcedureParameter7.Name = "@situacao";
            storedProcedureParameter7.Value = "1";
            storedProcedureParameter7.ValueByFrmPrincipal = null;
            storedProcedureParameter7.ValueByGlobalVariable = null;
            storedProcedureParameter7.ValueBySourceControl = null;
            storedProcedureParameter8.DataType = "int";
            storedProcedureParameter8.Name = "@imune";
            storedProcedureParameter8.Value = null;
            storedProcedureParameter8.ValueByFrmPrincipal = null;
            storedProcedureParameter8.ValueByGlobalVariable = null;
            storedProcedureParameter8.ValueBySourceControl = null;
            storedProcedureParameter9.DataType = "varchar";
            storedProcedureParameter9.Name = "@busca";
            storedProcedureParameter9.Value = null;
            storedProcedureParameter9.ValueByFrmPrincipal = null;
            storedProcedureParameter9.ValueByGlobalVariable = null;
            storedProcedureParameter9.ValueBySourceControl = null;
            storedProcedureParameter10.DataType = "varchar";
            storedProcedureParameter10.Name = "@nu_cnpj";
            storedProcedureParameter10.Value = "12345678000195";
            storedProcedureParameter10.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter10.ValueByGlobalVariable = null;
            storedProcedureParameter10.ValueBySourceControl = null;
            storedProcedureParameter11.DataType = "varchar";
            storedProcedureParameter11.Name = "@nu_publico";
            storedProcedureParameter11.Value = null;
            storedProcedureParameter11.ValueByFrmPrincipal = null;
            storedProcedureParameter11.ValueByGlobalVariable = null;
            storedProcedureParameter11.ValueBySourceControl = null;
            storedProcedureParameter12.DataType = "varchar";
            storedProcedureParameter12.Name = "@ds_autoComplete";
            storedProcedureParameter12.Value = null;
            storedProcedureParameter12.ValueByFrmPrincipal = null;
            storedProcedureParameter12.ValueByGlobalVariable = null;
            storedProcedureParameter12.ValueBySourceControl = null;
            this.dlImovel.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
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
            storedProcedureParameter12});
            this.dlImovel.DataListConfig.StoredProcedure = "pd_Tributos_ObterImovel";
            this.dlImovel.DataListConfig.ValueMember = "sq_imovel";
            this.dlImovel.DataListConfig.Viewer = null;
            this.dlImovel.DataSource = null;
            this.dlImovel.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlImovel.Location = new System.Drawing.Point(90, 73);
            this.dlImovel.LockSize = true;
            this.dlImovel.MaxLength = 7;
            this.dlImovel.MinLengthSearch = 0;
            this.dlImovel.Name = "dlImovel";
            this.dlImovel.Offline = false;
            this.dlImovel.ReadOnlyAll = false;
            this.dlImovel.ReadOnlyValue = false;
            this.dlImovel.Required = true;
            this.dlImovel.RequiredText = "Imóvel";
            this.dlImovel.SelectedText = "";
            this.dlImovel.SelectedValue = "";
            this.dlImovel.Size = new System.Drawing.Size(450, 20);
            this.dlImovel.TabIndex = 2;
            this.dlImovel.WidthValue = 72;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(543, 135);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(17, 13);
            this.label8.TabIndex = 1171;
            this.label8.Text = "(*)";
            // 
            // mskValidade
            // 
            this.mskValidade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskValidade.BackColor = System.Drawing.Color.Transparent;
            this.mskValidade.Enabled = false;
            this.mskValidade.Error = null;
            this.mskValidade.LastDate = null;
            this.mskValidade.Location = new System.Drawing.Point(448, 15);
            this.mskValidade.LockedDescription = null;
            this.mskValidade.Name = "mskValidade";
            this.mskValidade.NaoValidarExercicio = false;
            this.mskValidade.ReadOnly = false;
            this.mskValidade.SetDateFromControl = false;
            this.mskValidade.Size = new System.Drawing.Size(94, 21);
            this.mskValidade.TabIndex = 1;
            this.mskValidade.Tag = "Validade";
            this.mskValidade.ValidaFeriado = false;
            this.mskValidade.ValidaMesOuDiaFechado = false;
            this.mskValidade.VisibleCalendar = false;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(397, 18);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 13);
            this.label5.TabIndex = 1170;
            this.label5.Text = "Validade";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(22, 135);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 13);
            this.label3.TabIndex = 1168;
            this.label3.Text = "Observação";
            // 
            // txtObservacao
            // 
            this.txtObservacao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObservacao.Location = new System.Drawing.Point(90, 132);
            this.txtObservacao.MaxLength = 2000;
            this.txtObservacao.Multiline = true;
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.Size = new System.Drawing.Size(450, 155);
            this.txtObservacao.TabIndex = 5;
            this.txtObservacao.Tag = "Observação";
            // 
            // txtEnderecoImovel
            // 
            this.txtEnderecoImovel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEnderecoImovel.Location = new System.Drawing.Point(90, 102);
            this.txtEnderecoImovel.Name = "txtEnderecoImovel";
            this.txtEnderecoImovel.ReadOnly = true;
            this.txtEnderecoImovel.Size = new System.Drawing.Size(450, 20);
            this.txtEnderecoImovel.TabIndex = 4;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(34, 105);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 13);
            this.label18.TabIndex = 1144;
            this.label18.Text = "Endereço";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(187, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 13);
            this.label1.TabIndex = 1141;
            this.label1.Text = "(*)";
            // 
            // mskEmissao
            // 
            this.mskEmissao.BackColor = System.Drawing.Color.Transparent;
            this.mskEmissao.Enabled = false;
            this.mskEmissao.Error = null;
            this.mskEmissao.LastDate = null;
            this.mskEmissao.Location = new System.Drawing.Point(90, 15);
            this.mskEmissao.LockedDescription = null;
            this.mskEmissao.Name = "mskEmissao";
            this.mskEmissao.NaoValidarExercicio = false;
            this.mskEmissao.ReadOnly = true;
            this.mskEmissao.SetDateFromControl = false;
            this.mskEmissao.Size = new System.Drawing.Size(94, 21);
            this.mskEmissao.TabIndex = 0;
            this.mskEmissao.Tag = "Emissão";
            this.mskEmissao.ValidaFeriado = false;
            this.mskEmissao.ValidaMesOuDiaFechado = false;
            this.mskEmissao.VisibleCalendar = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(41, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 1140;
            this.label2.Text = "Emissão";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblImovel
            // 
            this.lblImovel.AutoSize = true;
            this.lblImovel.Location = new System.Drawing.Point(49, 76);
            this.lblImovel.Name = "lblImovel";
            this.lblImovel.Size = new System.Drawing.Size(38, 13);
            this.lblImovel.TabIndex = 1118;
            this.lblImovel.Text = "Imóvel";
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(445, 298);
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
            this.tabConsulta.Size = new System.Drawing.Size(587, 314);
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
            this.TargetException,
            this.sq_certidaoNarrativa,
            this.nu_certidao,
            this.sq_imovel,
            this.nu_cpfCnpjContribuinte,
            this.nm_contribuinte,
            this.dt_emissao,
            this.dt_validade,
            this.sq_contribuinte,
            this.sq_economico});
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
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridConsulta.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridConsulta.Size = new System.Drawing.Size(581, 265);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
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
            this.panel1.Size = new System.Drawing.Size(581, 43);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(31, 14);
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
            this.btnRetornar.Location = new System.Drawing.Point(480, 7);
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
            this.btnBuscar.Location = new System.Drawing.Point(401, 7);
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
            this.txtBuscar.Location = new System.Drawing.Point(147, 11);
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
            this.contextMenuStrip.Size = new System.Drawing.Size(68, 26);
            // 
            // toolStripMenuItemEditar
            // 
            this.toolStripMenuItemEditar.Name = "toolStripMenuItemEditar";
            this.toolStripMenuItemEditar.Size = new System.Drawing.Size(67, 22);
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
            // dlEconomico
            // 
            this.dlEconomico.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlEconomico.AutoCompleteSearch = false;
            this.dlEconomico.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlEconomico.BackColor = System.Drawing.Color.Transparent;
            this.dlEconomico.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlEconomico.DataKeys")));
            this.dlEconomico.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn6.BooleanImage.FalseImage = null;
            dataListColumn6.BooleanImage.TrueImage = null;
            dataListColumn6.DataKey = false;
            dataListColumn6.DataPropertyName = "sq_economico";
            dataListColumn6.HeaderText = "Código";
            dataListColumn6.Name = "sq_economico";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = null;
            dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn6.Visible = true;
            dataListColumn6.Width = 24;
            dataListColumn7.BooleanImage.FalseImage = null;
            dataListColumn7.BooleanImage.TrueImage = null;
            dataListColumn7.DataKey = false;
            dataListColumn7.DataPropertyName = "nm_ramoAtividade";
            dataListColumn7.HeaderText = "Ramo Atividade";
            dataListColumn7.Name = "nm_ramoAtividade";
            dataListColumn7.ReturnIf.CellValue = null;
            dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn7.ReturnIf.ExceptionMessage = null;
            dataListColumn7.TargetControl = null;
            dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn7.Visible = true;
            dataListColumn7.Width = 214;
            dataListColumn8.BooleanImage.FalseImage = null;
            dataListColumn8.BooleanImage.TrueImage = null;
            dataListColumn8.DataKey = true;
            dataListColumn8.DataPropertyName = "tp_regimetributacao";
            dataListColumn8.HeaderText = "";
            dataListColumn8.Name = "tp_regimetributacao";
            dataListColumn8.ReturnIf.CellValue = null;
            dataListColumn8.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn8.ReturnIf.ExceptionMessage = null;
            dataListColumn8.TargetControl = "";
            dataListColumn8.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn8.Visible = false;
            dataListColumn8.Width = 20;
            dataListColumn9.BooleanImage.FalseImage = null;
            dataListColumn9.BooleanImage.TrueImage = null;
            dataListColumn9.DataKey = false;
            dataListColumn9.DataPropertyName = "endereco";
            dataListColumn9.HeaderText = "";
            dataListColumn9.Name = "endereco";
            dataListColumn9.ReturnIf.CellValue = null;
            dataListColumn9.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn9.ReturnIf.ExceptionMessage = null;
            dataListColumn9.TargetControl = "txtEnderecoImovel";
            dataListColumn9.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn9.Visible = false;
            dataListColumn9.Width = 20;
            this.dlEconomico.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn6,
            dataListColumn7,
            dataListColumn8,
            dataListColumn9});
            this.dlEconomico.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlEconomico.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlEconomico.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlEconomico.DataListConfig.DataListFormSettings.Title = "Listagem de Atividades Econômicas";
            this.dlEconomico.DataListConfig.DataSourceJSON = "";
            this.dlEconomico.DataListConfig.DataSourceOffline = false;
            this.dlEconomico.DataListConfig.DisplayMember = "nm_ramoAtividade";
            this.dlEconomico.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter13.DataType = "int";
            storedProcedureParameter13.Name = "@sq_economico";
            storedProcedureParameter13.Value = null;
            storedProcedureParameter13.ValueByFrmPrincipal = null;
            storedProcedureParameter13.ValueByGlobalVariable = null;
            storedProcedureParameter13.ValueBySourceControl = null;
            storedProcedureParameter14.DataType = "int";
            storedProcedureParameter14.Name = "@sq_contribuinte";
            storedProcedureParameter14.Value = null;
            storedProcedureParameter14.ValueByFrmPrincipal = null;
            storedProcedureParameter14.ValueByGlobalVariable = null;
            storedProcedureParameter14.ValueBySourceControl = "dlContribuinte";
            storedProcedureParameter15.DataType = "int";
            storedProcedureParameter15.Name = "@sq_ramoAtividade";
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
            storedProcedureParameter17.Name = "@nu_cnpj";
            storedProcedureParameter17.Value = "12345678000195";
            storedProcedureParameter17.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter17.ValueByGlobalVariable = null;
            storedProcedureParameter17.ValueBySourceControl = null;
            storedProcedureParameter18.DataType = "varchar";
            storedProcedureParameter18.Name = "@ds_autoComplete";
            storedProcedureParameter18.Value = null;
            storedProcedureParameter18.ValueByFrmPrincipal = null;
            storedProcedureParameter18.ValueByGlobalVariable = null;
            storedProcedureParameter18.ValueBySourceControl = null;
            storedProcedureParameter19.DataType = "char";
            storedProcedureParameter19.Name = "@tlf";
            storedProcedureParameter19.Value = null;
            storedProcedureParameter19.ValueByFrmPrincipal = null;
            storedProcedureParameter19.ValueByGlobalVariable = null;
            storedProcedureParameter19.ValueBySourceControl = null;
            storedProcedureParameter20.DataType = "char";
            storedProcedureParameter20.Name = "@tff";
            storedProcedureParameter20.Value = null;
            storedProcedureParameter20.ValueByFrmPrincipal = null;
            storedProcedureParameter20.ValueByGlobalVariable = null;
            storedProcedureParameter20.ValueBySourceControl = null;
            this.dlEconomico.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter13,
            storedProcedureParameter14,
            storedProcedureParameter15,
            storedProcedureParameter16,
            storedProcedureParameter17,
            storedProcedureParameter18,
            storedProcedureParameter19,
            storedProcedureParameter20});
            this.dlEconomico.DataListConfig.StoredProcedure = "pd_Tributos_ObterEconomico";
            this.dlEconomico.DataListConfig.ValueMember = "sq_economico";
            this.dlEconomico.DataListConfig.Viewer = null;
            this.dlEconomico.DataSource = null;
            this.dlEconomico.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlEconomico.Location = new System.Drawing.Point(90, 73);
            this.dlEconomico.LockSize = true;
            this.dlEconomico.MaxLength = 10;
            this.dlEconomico.MinLengthSearch = 0;
            this.dlEconomico.Name = "dlEconomico";
            this.dlEconomico.Offline = false;
            this.dlEconomico.ReadOnlyAll = false;
            this.dlEconomico.ReadOnlyValue = false;
            this.dlEconomico.Required = false;
            requiredControl1.ControlName = "dlContribuinte";
            requiredControl1.Text = "Contribuinte";
            this.dlEconomico.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl1});
            this.dlEconomico.RequiredText = "Econômico";
            this.dlEconomico.SelectedText = "";
            this.dlEconomico.SelectedValue = "";
            this.dlEconomico.Size = new System.Drawing.Size(450, 20);
            this.dlEconomico.TabIndex = 3;
            this.dlEconomico.Visible = false;
            this.dlEconomico.WidthValue = 72;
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
            dataListColumn10.BooleanImage.FalseImage = null;
            dataListColumn10.BooleanImage.TrueImage = null;
            dataListColumn10.DataKey = false;
            dataListColumn10.DataPropertyName = "sq_contribuinte";
            dataListColumn10.HeaderText = "Código";
            dataListColumn10.Name = "sq_contribuinte";
            dataListColumn10.ReturnIf.CellValue = null;
            dataListColumn10.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn10.ReturnIf.ExceptionMessage = null;
            dataListColumn10.TargetControl = null;
            dataListColumn10.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn10.Visible = true;
            dataListColumn10.Width = 24;
            dataListColumn11.BooleanImage.FalseImage = null;
            dataListColumn11.BooleanImage.TrueImage = null;
            dataListColumn11.DataKey = false;
            dataListColumn11.DataPropertyName = "nm_contribuinte";
            dataListColumn11.HeaderText = "Nome";
            dataListColumn11.Name = "nm_contribuinte";
            dataListColumn11.ReturnIf.CellValue = null;
            dataListColumn11.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn11.ReturnIf.ExceptionMessage = null;
            dataListColumn11.TargetControl = null;
            dataListColumn11.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn11.Visible = true;
            dataListColumn11.Width = 214;
            dataListColumn12.BooleanImage.FalseImage = null;
            dataListColumn12.BooleanImage.TrueImage = null;
            dataListColumn12.DataKey = false;
            dataListColumn12.DataPropertyName = "nu_cpfcnpjcontribuinte";
            dataListColumn12.HeaderText = "CPF/CNPJ";
            dataListColumn12.Name = "nu_cpfcnpjcontribuinte";
            dataListColumn12.ReturnIf.CellValue = null;
            dataListColumn12.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn12.ReturnIf.ExceptionMessage = null;
            dataListColumn12.TargetControl = null;
            dataListColumn12.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn12.Visible = true;
            dataListColumn12.Width = 60;
            dataListColumn13.BooleanImage.FalseImage = null;
            dataListColumn13.BooleanImage.TrueImage = null;
            dataListColumn13.DataKey = false;
            dataListColumn13.DataPropertyName = "cpfcnpjnome";
            dataListColumn13.HeaderText = "";
            dataListColumn13.Name = "cpfcnpjnome";
            dataListColumn13.ReturnIf.CellValue = null;
            dataListColumn13.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn13.ReturnIf.ExceptionMessage = null;
            dataListColumn13.TargetControl = null;
            dataListColumn13.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn13.Visible = false;
            dataListColumn13.Width = 20;
            this.dlContribuinte.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn10,
            dataListColumn11,
            dataListColumn12,
            dataListColumn13});
            this.dlContribuinte.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlContribuinte.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlContribuinte.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlContribuinte.DataListConfig.DataListFormSettings.Title = "Listagem de Contribuinte";
            this.dlContribuinte.DataListConfig.DataSourceJSON = "";
            this.dlContribuinte.DataListConfig.DataSourceOffline = false;
            this.dlContribuinte.DataListConfig.DisplayMember = "cpfcnpjnome";
            this.dlContribuinte.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns1")));
            storedProcedureParameter21.DataType = "int";
            storedProcedureParameter21.Name = "@sq_contribuinte";
            storedProcedureParameter21.Value = null;
            storedProcedureParameter21.ValueByFrmPrincipal = null;
            storedProcedureParameter21.ValueByGlobalVariable = null;
            storedProcedureParameter21.ValueBySourceControl = null;
            storedProcedureParameter22.DataType = "varchar";
            storedProcedureParameter22.Name = "@busca";
            storedProcedureParameter22.Value = null;
            storedProcedureParameter22.ValueByFrmPrincipal = null;
            storedProcedureParameter22.ValueByGlobalVariable = null;
            storedProcedureParameter22.ValueBySourceControl = null;
            storedProcedureParameter23.DataType = "varchar";
            storedProcedureParameter23.Name = "@nu_cnpj";
            storedProcedureParameter23.Value = "12345678000195";
            storedProcedureParameter23.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter23.ValueByGlobalVariable = null;
            storedProcedureParameter23.ValueBySourceControl = null;
            storedProcedureParameter24.DataType = "varchar";
            storedProcedureParameter24.Name = "@nu_cpfCnpjContribuinte";
            storedProcedureParameter24.Value = null;
            storedProcedureParameter24.ValueByFrmPrincipal = null;
            storedProcedureParameter24.ValueByGlobalVariable = null;
            storedProcedureParameter24.ValueBySourceControl = null;
            storedProcedureParameter25.DataType = "varchar";
            storedProcedureParameter25.Name = "@ds_autoComplete";
            storedProcedureParameter25.Value = null;
            storedProcedureParameter25.ValueByFrmPrincipal = null;
            storedProcedureParameter25.ValueByGlobalVariable = null;
            storedProcedureParameter25.ValueBySourceControl = null;
            this.dlContribuinte.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter21,
            storedProcedureParameter22,
            storedProcedureParameter23,
            storedProcedureParameter24,
            storedProcedureParameter25});
            this.dlContribuinte.DataListConfig.StoredProcedure = "pd_Tributos_ObterContribuinte";
            this.dlContribuinte.DataListConfig.ValueMember = "sq_contribuinte";
            this.dlContribuinte.DataListConfig.Viewer = null;
            this.dlContribuinte.DataSource = null;
            this.dlContribuinte.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlContribuinte.Enabled = false;
            this.dlContribuinte.Location = new System.Drawing.Point(90, 44);
            this.dlContribuinte.LockSize = true;
            this.dlContribuinte.MaxLength = 10;
            this.dlContribuinte.MinLengthSearch = 0;
            this.dlContribuinte.Name = "dlContribuinte";
            this.dlContribuinte.Offline = false;
            this.dlContribuinte.ReadOnlyAll = true;
            this.dlContribuinte.ReadOnlyValue = true;
            this.dlContribuinte.Required = true;
            this.dlContribuinte.RequiredText = "Contribuinte";
            this.dlContribuinte.SelectedText = "";
            this.dlContribuinte.SelectedValue = "";
            this.dlContribuinte.Size = new System.Drawing.Size(450, 20);
            this.dlContribuinte.TabIndex = 2;
            this.dlContribuinte.WidthValue = 72;
            // 
            // lblEconomico
            // 
            this.lblEconomico.AutoSize = true;
            this.lblEconomico.Location = new System.Drawing.Point(27, 76);
            this.lblEconomico.Name = "lblEconomico";
            this.lblEconomico.Size = new System.Drawing.Size(60, 13);
            this.lblEconomico.TabIndex = 1176;
            this.lblEconomico.Text = "Econômico";
            this.lblEconomico.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblEconomico.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(24, 47);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(63, 13);
            this.label9.TabIndex = 1175;
            this.label9.Text = "Contribuinte";
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "nu_empenho";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.Visible = false;
            // 
            // sq_certidaoNarrativa
            // 
            this.sq_certidaoNarrativa.DataPropertyName = "sq_certidaoNarrativa";
            this.sq_certidaoNarrativa.FillWeight = 47.32689F;
            this.sq_certidaoNarrativa.HeaderText = "Código";
            this.sq_certidaoNarrativa.Name = "sq_certidaoNarrativa";
            this.sq_certidaoNarrativa.ReadOnly = true;
            this.sq_certidaoNarrativa.Visible = false;
            // 
            // nu_certidao
            // 
            this.nu_certidao.DataPropertyName = "nu_certidao";
            this.nu_certidao.FillWeight = 47F;
            this.nu_certidao.HeaderText = "Número";
            this.nu_certidao.Name = "nu_certidao";
            this.nu_certidao.ReadOnly = true;
            // 
            // sq_imovel
            // 
            this.sq_imovel.DataPropertyName = "sq_imovel";
            this.sq_imovel.FillWeight = 98.5681F;
            this.sq_imovel.HeaderText = "Imóvel";
            this.sq_imovel.Name = "sq_imovel";
            this.sq_imovel.ReadOnly = true;
            this.sq_imovel.Visible = false;
            // 
            // nu_cpfCnpjContribuinte
            // 
            this.nu_cpfCnpjContribuinte.DataPropertyName = "nu_cpfCnpjContribuinte";
            this.nu_cpfCnpjContribuinte.FillWeight = 35.2723F;
            this.nu_cpfCnpjContribuinte.HeaderText = "CPF/CNPJ";
            this.nu_cpfCnpjContribuinte.Name = "nu_cpfCnpjContribuinte";
            this.nu_cpfCnpjContribuinte.ReadOnly = true;
            this.nu_cpfCnpjContribuinte.Visible = false;
            // 
            // nm_contribuinte
            // 
            this.nm_contribuinte.DataPropertyName = "nm_contribuinte";
            this.nm_contribuinte.FillWeight = 144.6239F;
            this.nm_contribuinte.HeaderText = "Contribuinte";
            this.nm_contribuinte.Name = "nm_contribuinte";
            this.nm_contribuinte.ReadOnly = true;
            // 
            // dt_emissao
            // 
            this.dt_emissao.DataPropertyName = "dt_emissao";
            dataGridViewCellStyle5.Format = "d";
            dataGridViewCellStyle5.NullValue = null;
            this.dt_emissao.DefaultCellStyle = dataGridViewCellStyle5;
            this.dt_emissao.FillWeight = 67.27501F;
            this.dt_emissao.HeaderText = "Emissão";
            this.dt_emissao.Name = "dt_emissao";
            this.dt_emissao.ReadOnly = true;
            // 
            // dt_validade
            // 
            this.dt_validade.DataPropertyName = "dt_validade";
            dataGridViewCellStyle6.Format = "d";
            dataGridViewCellStyle6.NullValue = null;
            this.dt_validade.DefaultCellStyle = dataGridViewCellStyle6;
            this.dt_validade.FillWeight = 64.27435F;
            this.dt_validade.HeaderText = "Validade";
            this.dt_validade.Name = "dt_validade";
            this.dt_validade.ReadOnly = true;
            // 
            // sq_contribuinte
            // 
            this.sq_contribuinte.DataPropertyName = "sq_contribuinte";
            this.sq_contribuinte.HeaderText = "sq_contribuinte";
            this.sq_contribuinte.Name = "sq_contribuinte";
            this.sq_contribuinte.ReadOnly = true;
            this.sq_contribuinte.Visible = false;
            // 
            // sq_economico
            // 
            this.sq_economico.DataPropertyName = "sq_economico";
            this.sq_economico.HeaderText = "sq_economico";
            this.sq_economico.Name = "sq_economico";
            this.sq_economico.ReadOnly = true;
            this.sq_economico.Visible = false;
            // 
            // frmCadCertidaoNarrativa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(595, 422);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadCertidaoNarrativa";
            this.ShowInTaskbar = false;
            this.Tag = "Close";
            this.Text = "Certidão Narrativa";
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
            this.grbCertidaoNarrativa.ResumeLayout(false);
            this.grbCertidaoNarrativa.PerformLayout();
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
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox grbCertidaoNarrativa;
        private System.Windows.Forms.Label lblImovel;
        private System.Windows.Forms.Label label1;
        private _ixvivex.Tauro.Components.MaskDate mskEmissao;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label18;
        private _ixvivex.Tauro.Components.MaskDate mskValidade;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtObservacao;
        private System.Windows.Forms.Label label8;
        private _ixvivex.Tauro.Components.DataList dlImovel;
        private System.Windows.Forms.TextBox txtEnderecoImovel;
        private System.Windows.Forms.Label label4;
        private _ixvivex.Tauro.Components.DataList dlEconomico;
        private _ixvivex.Tauro.Components.DataList dlContribuinte;
        private System.Windows.Forms.Label lblEconomico;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_certidaoNarrativa;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_certidao;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_imovel;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cpfCnpjContribuinte;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_contribuinte;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_emissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_validade;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_contribuinte;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_economico;
    }
}
