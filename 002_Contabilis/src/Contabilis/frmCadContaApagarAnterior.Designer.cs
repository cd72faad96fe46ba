namespace Contabilis
{
    partial class frmCadContaApagarAnterior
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadContaApagarAnterior));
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
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter10 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter11 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter12 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter13 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter14 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter15 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter16 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn8 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn9 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn10 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn11 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter17 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter18 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl1 = new _ixvivex.Tauro.Components.RequiredControl();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.dlContaContabil = new _ixvivex.Tauro.Components.DataList();
            this.dlCredor = new _ixvivex.Tauro.Components.DataList();
            this.label1 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabHistorico = new System.Windows.Forms.TabPage();
            this.txtHistorico = new System.Windows.Forms.TextBox();
            this.tabContaCorrente = new System.Windows.Forms.TabPage();
            this.dlContaCorrente = new _ixvivex.Tauro.Components.DataList();
            this.mskOperacao = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.mskBanco = new System.Windows.Forms.TextBox();
            this.mskAgencia = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtValorPago = new _ixvivex.Tauro.Components.MaskMoney();
            this.txtValorAPagar = new _ixvivex.Tauro.Components.MaskMoney();
            this.label13 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtProcesso = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtValor = new _ixvivex.Tauro.Components.MaskMoney();
            this.label57 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.mskEmissao = new _ixvivex.Tauro.Components.MaskDate();
            this.label5 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_contasapagar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_forneCredor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_contaContabil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_contaContabil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_contasApagar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_pago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_apagar = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.tabControl1.SuspendLayout();
            this.tabHistorico.SuspendLayout();
            this.tabContaCorrente.SuspendLayout();
            this.groupPanel1.SuspendLayout();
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
            this.pnTopo.Size = new System.Drawing.Size(561, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(370, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(189, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Contas a Pagar Anterior";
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
            this.toolStrip.Size = new System.Drawing.Size(561, 25);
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
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 362);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(561, 24);
            this.statusStrip.TabIndex = 5;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(479, 19);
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
            this.paginas.Size = new System.Drawing.Size(561, 307);
            this.paginas.TabIndex = 6;
            this.paginas.TabStop = false;
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.dlContaContabil);
            this.tabCadastro.Controls.Add(this.dlCredor);
            this.tabCadastro.Controls.Add(this.label1);
            this.tabCadastro.Controls.Add(this.tabControl1);
            this.tabCadastro.Controls.Add(this.groupPanel1);
            this.tabCadastro.Controls.Add(this.txtProcesso);
            this.tabCadastro.Controls.Add(this.label18);
            this.tabCadastro.Controls.Add(this.label8);
            this.tabCadastro.Controls.Add(this.txtValor);
            this.tabCadastro.Controls.Add(this.label57);
            this.tabCadastro.Controls.Add(this.label15);
            this.tabCadastro.Controls.Add(this.mskEmissao);
            this.tabCadastro.Controls.Add(this.label5);
            this.tabCadastro.Controls.Add(this.label17);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(553, 278);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // dlContaContabil
            // 
            this.dlContaContabil.AutoCompleteSearch = false;
            this.dlContaContabil.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlContaContabil.BackColor = System.Drawing.Color.Transparent;
            this.dlContaContabil.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlContaContabil.DataKeys")));
            this.dlContaContabil.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = true;
            dataListColumn1.DataPropertyName = "cd_contacontabil";
            dataListColumn1.HeaderText = "Código";
            dataListColumn1.Name = "cd_contacontabil";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Set;
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 20;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = true;
            dataListColumn2.DataPropertyName = "nm_contacontabil";
            dataListColumn2.HeaderText = "Conta Contabil";
            dataListColumn2.Name = "nm_contacontabil";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Set;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 20;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "fl_natureza";
            dataListColumn3.HeaderText = "Natureza";
            dataListColumn3.Name = "fl_natureza";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = null;
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Set;
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 20;
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = true;
            dataListColumn4.DataPropertyName = "fl_recebelanc";
            dataListColumn4.HeaderText = "Lanç.";
            dataListColumn4.Name = "fl_recebelanc";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = null;
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Set;
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 20;
            this.dlContaContabil.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2,
            dataListColumn3,
            dataListColumn4});
            this.dlContaContabil.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlContaContabil.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlContaContabil.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(592, 442);
            this.dlContaContabil.DataListConfig.DataListFormSettings.Title = "Listagem de Fornecedor/Credor";
            this.dlContaContabil.DataListConfig.DataSourceJSON = "";
            this.dlContaContabil.DataListConfig.DataSourceOffline = false;
            this.dlContaContabil.DataListConfig.DisplayMember = "nm_contacontabil";
            this.dlContaContabil.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter1.DataType = "varchar";
            storedProcedureParameter1.Name = "@busca";
            storedProcedureParameter1.Value = null;
            storedProcedureParameter1.ValueByFrmPrincipal = null;
            storedProcedureParameter1.ValueByGlobalVariable = null;
            storedProcedureParameter1.ValueBySourceControl = null;
            storedProcedureParameter2.DataType = "varchar";
            storedProcedureParameter2.Name = "@nu_cnpj";
            storedProcedureParameter2.Value = "11111111000111";
            storedProcedureParameter2.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter2.ValueByGlobalVariable = null;
            storedProcedureParameter2.ValueBySourceControl = null;
            storedProcedureParameter3.DataType = "varchar";
            storedProcedureParameter3.Name = "@dt_ano";
            storedProcedureParameter3.Value = "2017";
            storedProcedureParameter3.ValueByFrmPrincipal = "anoReferencia";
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
            storedProcedureParameter7.Value = "CTA";
            storedProcedureParameter7.ValueByFrmPrincipal = null;
            storedProcedureParameter7.ValueByGlobalVariable = null;
            storedProcedureParameter7.ValueBySourceControl = null;
            storedProcedureParameter8.DataType = "varchar";
            storedProcedureParameter8.Name = "@tipoIncorporacao";
            storedProcedureParameter8.Value = null;
            storedProcedureParameter8.ValueByFrmPrincipal = null;
            storedProcedureParameter8.ValueByGlobalVariable = null;
            storedProcedureParameter8.ValueBySourceControl = null;
            this.dlContaContabil.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3,
            storedProcedureParameter4,
            storedProcedureParameter5,
            storedProcedureParameter6,
            storedProcedureParameter7,
            storedProcedureParameter8});
            this.dlContaContabil.DataListConfig.StoredProcedure = "pd_ListContaContabil";
            this.dlContaContabil.DataListConfig.ValueMember = "cd_contacontabil";
            this.dlContaContabil.DataListConfig.Viewer = null;
            this.dlContaContabil.DataSource = null;
            this.dlContaContabil.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlContaContabil.Location = new System.Drawing.Point(87, 84);
            this.dlContaContabil.LockSize = true;
            this.dlContaContabil.MaxLength = 20;
            this.dlContaContabil.MinLengthSearch = 0;
            this.dlContaContabil.Name = "dlContaContabil";
            this.dlContaContabil.Offline = false;
            this.dlContaContabil.ReadOnlyAll = false;
            this.dlContaContabil.ReadOnlyValue = false;
            this.dlContaContabil.Required = true;
            this.dlContaContabil.RequiredText = "Credor";
            this.dlContaContabil.SelectedText = "";
            this.dlContaContabil.SelectedValue = "";
            this.dlContaContabil.Size = new System.Drawing.Size(458, 20);
            this.dlContaContabil.TabIndex = 2;
            this.dlContaContabil.WidthValue = 92;
            // 
            // dlCredor
            // 
            this.dlCredor.AutoCompleteSearch = false;
            this.dlCredor.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlCredor.BackColor = System.Drawing.Color.Transparent;
            this.dlCredor.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlCredor.DataKeys")));
            this.dlCredor.DataListConfig.DataBase = "alriRia_Contabilis";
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
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Set;
            dataListColumn5.Visible = true;
            dataListColumn5.Width = 20;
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
            dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Set;
            dataListColumn6.Visible = true;
            dataListColumn6.Width = 70;
            dataListColumn7.BooleanImage.FalseImage = null;
            dataListColumn7.BooleanImage.TrueImage = null;
            dataListColumn7.DataKey = false;
            dataListColumn7.DataPropertyName = "ds_porte";
            dataListColumn7.HeaderText = "EPP/ME";
            dataListColumn7.Name = "ds_porte";
            dataListColumn7.ReturnIf.CellValue = null;
            dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn7.ReturnIf.ExceptionMessage = null;
            dataListColumn7.TargetControl = null;
            dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Set;
            dataListColumn7.Visible = true;
            dataListColumn7.Width = 10;
            this.dlCredor.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn5,
            dataListColumn6,
            dataListColumn7});
            this.dlCredor.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlCredor.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlCredor.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(592, 442);
            this.dlCredor.DataListConfig.DataListFormSettings.Title = "Listagem de Fornecedor/Credor";
            this.dlCredor.DataListConfig.DataSourceJSON = "";
            this.dlCredor.DataListConfig.DataSourceOffline = false;
            this.dlCredor.DataListConfig.DisplayMember = "nm_fornecredor";
            this.dlCredor.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns1")));
            storedProcedureParameter9.DataType = "bit";
            storedProcedureParameter9.Name = "@fl_restosApagar";
            storedProcedureParameter9.Value = null;
            storedProcedureParameter9.ValueByFrmPrincipal = null;
            storedProcedureParameter9.ValueByGlobalVariable = null;
            storedProcedureParameter9.ValueBySourceControl = null;
            storedProcedureParameter10.DataType = "bit";
            storedProcedureParameter10.Name = "@fl_suprimento";
            storedProcedureParameter10.Value = null;
            storedProcedureParameter10.ValueByFrmPrincipal = null;
            storedProcedureParameter10.ValueByGlobalVariable = null;
            storedProcedureParameter10.ValueBySourceControl = null;
            storedProcedureParameter11.DataType = "bit";
            storedProcedureParameter11.Name = "@fl_usuarioFornecedor";
            storedProcedureParameter11.Value = null;
            storedProcedureParameter11.ValueByFrmPrincipal = null;
            storedProcedureParameter11.ValueByGlobalVariable = null;
            storedProcedureParameter11.ValueBySourceControl = null;
            storedProcedureParameter12.DataType = "varchar";
            storedProcedureParameter12.Name = "@nu_cnpj";
            storedProcedureParameter12.Value = "11111111000111";
            storedProcedureParameter12.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter12.ValueByGlobalVariable = null;
            storedProcedureParameter12.ValueBySourceControl = null;
            storedProcedureParameter13.DataType = "varchar";
            storedProcedureParameter13.Name = "@dt_ano";
            storedProcedureParameter13.Value = "2017";
            storedProcedureParameter13.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter13.ValueByGlobalVariable = null;
            storedProcedureParameter13.ValueBySourceControl = null;
            storedProcedureParameter14.DataType = "varchar";
            storedProcedureParameter14.Name = "@nu_cnpjcpffornecredor";
            storedProcedureParameter14.Value = null;
            storedProcedureParameter14.ValueByFrmPrincipal = null;
            storedProcedureParameter14.ValueByGlobalVariable = null;
            storedProcedureParameter14.ValueBySourceControl = null;
            storedProcedureParameter15.DataType = "varchar";
            storedProcedureParameter15.Name = "@ds_autoComplete";
            storedProcedureParameter15.Value = null;
            storedProcedureParameter15.ValueByFrmPrincipal = null;
            storedProcedureParameter15.ValueByGlobalVariable = null;
            storedProcedureParameter15.ValueBySourceControl = null;
            storedProcedureParameter16.DataType = "char";
            storedProcedureParameter16.Name = "@tp_pessoa";
            storedProcedureParameter16.Value = null;
            storedProcedureParameter16.ValueByFrmPrincipal = null;
            storedProcedureParameter16.ValueByGlobalVariable = null;
            storedProcedureParameter16.ValueBySourceControl = null;
            this.dlCredor.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter9,
            storedProcedureParameter10,
            storedProcedureParameter11,
            storedProcedureParameter12,
            storedProcedureParameter13,
            storedProcedureParameter14,
            storedProcedureParameter15,
            storedProcedureParameter16});
            this.dlCredor.DataListConfig.StoredProcedure = "pd_Fornecedor_credor";
            this.dlCredor.DataListConfig.ValueMember = "nu_cnpjcpffornecredor";
            this.dlCredor.DataListConfig.Viewer = null;
            this.dlCredor.DataSource = null;
            this.dlCredor.DataType = _ixvivex.Tauro.Components.DataList.DataListType.CnpjCpf;
            this.dlCredor.Location = new System.Drawing.Point(87, 111);
            this.dlCredor.LockSize = true;
            this.dlCredor.MaxLength = 18;
            this.dlCredor.MinLengthSearch = 0;
            this.dlCredor.Name = "dlCredor";
            this.dlCredor.Offline = false;
            this.dlCredor.ReadOnlyAll = false;
            this.dlCredor.ReadOnlyValue = false;
            this.dlCredor.Required = true;
            this.dlCredor.RequiredText = "Credor";
            this.dlCredor.SelectedText = "";
            this.dlCredor.SelectedValue = "";
            this.dlCredor.Size = new System.Drawing.Size(458, 20);
            this.dlCredor.TabIndex = 3;
            this.dlCredor.WidthValue = 145;
            this.dlCredor.AfterCleanValueMember += new _ixvivex.Tauro.Components.DataList.AfterCleanValueMemberHandler(this.dlCredor_AfterCleanValueMember);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(47, 114);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 119;
            this.label1.Text = "Credor";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabHistorico);
            this.tabControl1.Controls.Add(this.tabContaCorrente);
            this.tabControl1.Location = new System.Drawing.Point(6, 139);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(539, 135);
            this.tabControl1.TabIndex = 117;
            // 
            // tabHistorico
            // 
            this.tabHistorico.Controls.Add(this.txtHistorico);
            this.tabHistorico.Location = new System.Drawing.Point(4, 22);
            this.tabHistorico.Name = "tabHistorico";
            this.tabHistorico.Padding = new System.Windows.Forms.Padding(3);
            this.tabHistorico.Size = new System.Drawing.Size(531, 109);
            this.tabHistorico.TabIndex = 0;
            this.tabHistorico.Text = "Histórico";
            this.tabHistorico.UseVisualStyleBackColor = true;
            // 
            // txtHistorico
            // 
            this.txtHistorico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtHistorico.Location = new System.Drawing.Point(3, 3);
            this.txtHistorico.MaxLength = 255;
            this.txtHistorico.Multiline = true;
            this.txtHistorico.Name = "txtHistorico";
            this.txtHistorico.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHistorico.Size = new System.Drawing.Size(525, 103);
            this.txtHistorico.TabIndex = 5;
            // 
            // tabContaCorrente
            // 
            this.tabContaCorrente.Controls.Add(this.dlContaCorrente);
            this.tabContaCorrente.Controls.Add(this.mskOperacao);
            this.tabContaCorrente.Controls.Add(this.label70);
            this.tabContaCorrente.Controls.Add(this.mskBanco);
            this.tabContaCorrente.Controls.Add(this.mskAgencia);
            this.tabContaCorrente.Controls.Add(this.label71);
            this.tabContaCorrente.Controls.Add(this.label72);
            this.tabContaCorrente.Controls.Add(this.label73);
            this.tabContaCorrente.Location = new System.Drawing.Point(4, 22);
            this.tabContaCorrente.Name = "tabContaCorrente";
            this.tabContaCorrente.Padding = new System.Windows.Forms.Padding(3);
            this.tabContaCorrente.Size = new System.Drawing.Size(531, 109);
            this.tabContaCorrente.TabIndex = 1;
            this.tabContaCorrente.Text = "Dados Bancários ( Credor )";
            this.tabContaCorrente.UseVisualStyleBackColor = true;
            // 
            // dlContaCorrente
            // 
            this.dlContaCorrente.AutoCompleteSearch = false;
            this.dlContaCorrente.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlContaCorrente.BackColor = System.Drawing.Color.Transparent;
            this.dlContaCorrente.DataKeys = null;
            this.dlContaCorrente.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn8.BooleanImage.FalseImage = null;
            dataListColumn8.BooleanImage.TrueImage = null;
            dataListColumn8.DataKey = true;
            dataListColumn8.DataPropertyName = "cd_banco";
            dataListColumn8.HeaderText = "Banco";
            dataListColumn8.Name = "cd_banco";
            dataListColumn8.ReturnIf.CellValue = null;
            dataListColumn8.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn8.ReturnIf.ExceptionMessage = null;
            dataListColumn8.TargetControl = "mskBanco";
            dataListColumn8.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Set;
            dataListColumn8.Visible = true;
            dataListColumn8.Width = 39;
            dataListColumn9.BooleanImage.FalseImage = null;
            dataListColumn9.BooleanImage.TrueImage = null;
            dataListColumn9.DataKey = true;
            dataListColumn9.DataPropertyName = "cd_agencia";
            dataListColumn9.HeaderText = "Agência";
            dataListColumn9.Name = "cd_agencia";
            dataListColumn9.ReturnIf.CellValue = null;
            dataListColumn9.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn9.ReturnIf.ExceptionMessage = null;
            dataListColumn9.TargetControl = "mskAgencia";
            dataListColumn9.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Set;
            dataListColumn9.Visible = true;
            dataListColumn9.Width = 41;
            dataListColumn10.BooleanImage.FalseImage = null;
            dataListColumn10.BooleanImage.TrueImage = null;
            dataListColumn10.DataKey = true;
            dataListColumn10.DataPropertyName = "nu_tipooperacao";
            dataListColumn10.HeaderText = "Tipo Operação";
            dataListColumn10.Name = "nu_tipooperacao";
            dataListColumn10.ReturnIf.CellValue = null;
            dataListColumn10.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn10.ReturnIf.ExceptionMessage = null;
            dataListColumn10.TargetControl = "mskOperacao";
            dataListColumn10.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Set;
            dataListColumn10.Visible = true;
            dataListColumn10.Width = 90;
            dataListColumn11.BooleanImage.FalseImage = null;
            dataListColumn11.BooleanImage.TrueImage = null;
            dataListColumn11.DataKey = true;
            dataListColumn11.DataPropertyName = "nu_contaCorrente";
            dataListColumn11.HeaderText = "Conta";
            dataListColumn11.Name = "nu_contaCorrente";
            dataListColumn11.ReturnIf.CellValue = null;
            dataListColumn11.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn11.ReturnIf.ExceptionMessage = null;
            dataListColumn11.TargetControl = null;
            dataListColumn11.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Set;
            dataListColumn11.Visible = true;
            dataListColumn11.Width = 66;
            this.dlContaCorrente.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn8,
            dataListColumn9,
            dataListColumn10,
            dataListColumn11});
            this.dlContaCorrente.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlContaCorrente.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlContaCorrente.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(638, 413);
            this.dlContaCorrente.DataListConfig.DataListFormSettings.Title = "Listagem Conta Corrente";
            this.dlContaCorrente.DataListConfig.DataSourceJSON = "";
            this.dlContaCorrente.DataListConfig.DataSourceOffline = false;
            this.dlContaCorrente.DataListConfig.DisplayMember = "";
            this.dlContaCorrente.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns2")));
            storedProcedureParameter17.DataType = "varchar";
            storedProcedureParameter17.Name = "@nu_cnpj";
            storedProcedureParameter17.Value = "22222222000122";
            storedProcedureParameter17.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter17.ValueByGlobalVariable = null;
            storedProcedureParameter17.ValueBySourceControl = null;
            storedProcedureParameter18.DataType = "char";
            storedProcedureParameter18.Name = "@nu_cnpjcpffornecredor";
            storedProcedureParameter18.Value = null;
            storedProcedureParameter18.ValueByFrmPrincipal = null;
            storedProcedureParameter18.ValueByGlobalVariable = null;
            storedProcedureParameter18.ValueBySourceControl = "dlCredor";
            this.dlContaCorrente.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter17,
            storedProcedureParameter18});
            this.dlContaCorrente.DataListConfig.StoredProcedure = "pd_ListContaCorrenteFornecedor";
            this.dlContaCorrente.DataListConfig.ValueMember = "nu_contaCorrente";
            this.dlContaCorrente.DataListConfig.Viewer = null;
            this.dlContaCorrente.DataSource = null;
            this.dlContaCorrente.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlContaCorrente.Location = new System.Drawing.Point(65, 5);
            this.dlContaCorrente.LockSize = true;
            this.dlContaCorrente.MaxLength = 10;
            this.dlContaCorrente.MinLengthSearch = 0;
            this.dlContaCorrente.Name = "dlContaCorrente";
            this.dlContaCorrente.Offline = false;
            this.dlContaCorrente.ReadOnlyAll = false;
            this.dlContaCorrente.ReadOnlyValue = true;
            this.dlContaCorrente.Required = false;
            requiredControl1.ControlName = "dlCredor";
            requiredControl1.Text = "Credor";
            this.dlContaCorrente.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl1});
            this.dlContaCorrente.RequiredText = null;
            this.dlContaCorrente.SelectedText = "";
            this.dlContaCorrente.SelectedValue = "";
            this.dlContaCorrente.Size = new System.Drawing.Size(457, 20);
            this.dlContaCorrente.TabIndex = 278;
            this.dlContaCorrente.WidthValue = 70;
            // 
            // mskOperacao
            // 
            this.mskOperacao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mskOperacao.Location = new System.Drawing.Point(65, 31);
            this.mskOperacao.MaxLength = 3;
            this.mskOperacao.Name = "mskOperacao";
            this.mskOperacao.ReadOnly = true;
            this.mskOperacao.Size = new System.Drawing.Size(42, 20);
            this.mskOperacao.TabIndex = 272;
            this.mskOperacao.TabStop = false;
            this.mskOperacao.Tag = "";
            // 
            // label70
            // 
            this.label70.Location = new System.Drawing.Point(4, 34);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(56, 13);
            this.label70.TabIndex = 277;
            this.label70.Tag = "";
            this.label70.Text = "Operação";
            this.label70.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskBanco
            // 
            this.mskBanco.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mskBanco.Location = new System.Drawing.Point(65, 83);
            this.mskBanco.MaxLength = 10;
            this.mskBanco.Name = "mskBanco";
            this.mskBanco.ReadOnly = true;
            this.mskBanco.Size = new System.Drawing.Size(77, 20);
            this.mskBanco.TabIndex = 273;
            this.mskBanco.TabStop = false;
            this.mskBanco.Tag = "";
            // 
            // mskAgencia
            // 
            this.mskAgencia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mskAgencia.Location = new System.Drawing.Point(65, 57);
            this.mskAgencia.MaxLength = 7;
            this.mskAgencia.Name = "mskAgencia";
            this.mskAgencia.ReadOnly = true;
            this.mskAgencia.Size = new System.Drawing.Size(77, 20);
            this.mskAgencia.TabIndex = 271;
            this.mskAgencia.TabStop = false;
            this.mskAgencia.Tag = "";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(22, 86);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(38, 13);
            this.label71.TabIndex = 275;
            this.label71.Text = "Banco";
            this.label71.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(14, 60);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(46, 13);
            this.label72.TabIndex = 276;
            this.label72.Text = "Agência";
            this.label72.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(25, 8);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(35, 13);
            this.label73.TabIndex = 274;
            this.label73.Text = "Conta";
            this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupPanel1
            // 
            this.groupPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.txtValorPago);
            this.groupPanel1.Controls.Add(this.txtValorAPagar);
            this.groupPanel1.Controls.Add(this.label13);
            this.groupPanel1.Controls.Add(this.label19);
            this.groupPanel1.Location = new System.Drawing.Point(394, 3);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(151, 73);
            this.groupPanel1.Style.BackColor = System.Drawing.Color.White;
            this.groupPanel1.Style.BackColor2 = System.Drawing.Color.White;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 2;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColor = System.Drawing.SystemColors.ControlText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 116;
            this.groupPanel1.Text = "Resumo";
            // 
            // txtValorPago
            // 
            this.txtValorPago.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValorPago.CasasDecimais = 2;
            this.txtValorPago.Location = new System.Drawing.Point(57, 3);
            this.txtValorPago.MaxLength = 14;
            this.txtValorPago.Name = "txtValorPago";
            this.txtValorPago.PermitirNegativo = false;
            this.txtValorPago.ReadOnly = true;
            this.txtValorPago.Size = new System.Drawing.Size(71, 20);
            this.txtValorPago.TabIndex = 4;
            this.txtValorPago.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtValorAPagar
            // 
            this.txtValorAPagar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValorAPagar.CasasDecimais = 2;
            this.txtValorAPagar.Location = new System.Drawing.Point(57, 28);
            this.txtValorAPagar.MaxLength = 14;
            this.txtValorAPagar.Name = "txtValorAPagar";
            this.txtValorAPagar.PermitirNegativo = false;
            this.txtValorAPagar.ReadOnly = true;
            this.txtValorAPagar.Size = new System.Drawing.Size(71, 20);
            this.txtValorAPagar.TabIndex = 84;
            this.txtValorAPagar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(22, 6);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(32, 13);
            this.label13.TabIndex = 81;
            this.label13.Text = "Pago";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Location = new System.Drawing.Point(9, 31);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(45, 13);
            this.label19.TabIndex = 85;
            this.label19.Text = "A Pagar";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtProcesso
            // 
            this.txtProcesso.Location = new System.Drawing.Point(88, 7);
            this.txtProcesso.MaxLength = 120;
            this.txtProcesso.Name = "txtProcesso";
            this.txtProcesso.ReadOnly = true;
            this.txtProcesso.Size = new System.Drawing.Size(92, 20);
            this.txtProcesso.TabIndex = 114;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(35, 10);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(51, 13);
            this.label18.TabIndex = 115;
            this.label18.Text = "Processo";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(180, 62);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(17, 13);
            this.label8.TabIndex = 111;
            this.label8.Text = "(*)";
            // 
            // txtValor
            // 
            this.txtValor.CasasDecimais = 2;
            this.txtValor.Location = new System.Drawing.Point(88, 59);
            this.txtValor.MaxLength = 14;
            this.txtValor.Name = "txtValor";
            this.txtValor.PermitirNegativo = false;
            this.txtValor.Size = new System.Drawing.Size(92, 20);
            this.txtValor.TabIndex = 1;
            this.txtValor.Tag = "Valor";
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCCorrente_KeyDown);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(55, 62);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(31, 13);
            this.label57.TabIndex = 110;
            this.label57.Text = "Valor";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.Navy;
            this.label15.Location = new System.Drawing.Point(180, 36);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(17, 13);
            this.label15.TabIndex = 108;
            this.label15.Text = "(*)";
            // 
            // mskEmissao
            // 
            this.mskEmissao.BackColor = System.Drawing.Color.Transparent;
            this.mskEmissao.Location = new System.Drawing.Point(88, 33);
            this.mskEmissao.LockedDescription = null;
            this.mskEmissao.Name = "mskEmissao";
            this.mskEmissao.NaoValidarExercicio = false;
            this.mskEmissao.ReadOnly = false;
            this.mskEmissao.Size = new System.Drawing.Size(93, 21);
            this.mskEmissao.TabIndex = 0;
            this.mskEmissao.Tag = "Emissão";
            this.mskEmissao.ValidaFeriado = false;
            this.mskEmissao.ValidaMesOuDiaFechado = false;
            this.mskEmissao.VisibleCalendar = false;
            this.mskEmissao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCCorrente_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(40, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(46, 13);
            this.label5.TabIndex = 107;
            this.label5.Text = "Emissão";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(9, 87);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(76, 13);
            this.label17.TabIndex = 105;
            this.label17.Text = "Conta Contábil";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(553, 278);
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
            this.TargetException,
            this.sq_contasapagar,
            this.nm_forneCredor,
            this.cd_contaContabil,
            this.nm_contaContabil,
            this.vl_contasApagar,
            this.vl_pago,
            this.vl_apagar});
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.RowHeadersVisible = false;
            this.gridConsulta.Size = new System.Drawing.Size(547, 229);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "nm_forneCredor";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.Visible = false;
            // 
            // sq_contasapagar
            // 
            this.sq_contasapagar.DataPropertyName = "sq_contasapagar";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sq_contasapagar.DefaultCellStyle = dataGridViewCellStyle2;
            this.sq_contasapagar.FillWeight = 54.78331F;
            this.sq_contasapagar.HeaderText = "Proc.";
            this.sq_contasapagar.Name = "sq_contasapagar";
            this.sq_contasapagar.ReadOnly = true;
            // 
            // nm_forneCredor
            // 
            this.nm_forneCredor.DataPropertyName = "nm_forneCredor";
            this.nm_forneCredor.FillWeight = 93.36033F;
            this.nm_forneCredor.HeaderText = "Fornecedor";
            this.nm_forneCredor.Name = "nm_forneCredor";
            this.nm_forneCredor.ReadOnly = true;
            // 
            // cd_contaContabil
            // 
            this.cd_contaContabil.DataPropertyName = "cd_contaContabil";
            this.cd_contaContabil.FillWeight = 95.3164F;
            this.cd_contaContabil.HeaderText = "Conta";
            this.cd_contaContabil.Name = "cd_contaContabil";
            this.cd_contaContabil.ReadOnly = true;
            // 
            // nm_contaContabil
            // 
            this.nm_contaContabil.DataPropertyName = "nm_contaContabil";
            this.nm_contaContabil.FillWeight = 178.5152F;
            this.nm_contaContabil.HeaderText = "Nome Conta";
            this.nm_contaContabil.Name = "nm_contaContabil";
            this.nm_contaContabil.ReadOnly = true;
            // 
            // vl_contasApagar
            // 
            this.vl_contasApagar.DataPropertyName = "vl_contasApagar";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "C2";
            dataGridViewCellStyle3.NullValue = null;
            this.vl_contasApagar.DefaultCellStyle = dataGridViewCellStyle3;
            this.vl_contasApagar.FillWeight = 82.91412F;
            this.vl_contasApagar.HeaderText = "Valor";
            this.vl_contasApagar.Name = "vl_contasApagar";
            this.vl_contasApagar.ReadOnly = true;
            // 
            // vl_pago
            // 
            this.vl_pago.DataPropertyName = "vl_pago";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.vl_pago.DefaultCellStyle = dataGridViewCellStyle4;
            this.vl_pago.FillWeight = 107.299F;
            this.vl_pago.HeaderText = "Pago";
            this.vl_pago.Name = "vl_pago";
            this.vl_pago.ReadOnly = true;
            // 
            // vl_apagar
            // 
            this.vl_apagar.DataPropertyName = "vl_apagar";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.vl_apagar.DefaultCellStyle = dataGridViewCellStyle5;
            this.vl_apagar.FillWeight = 107.299F;
            this.vl_apagar.HeaderText = "A Pagar";
            this.vl_apagar.Name = "vl_apagar";
            this.vl_apagar.ReadOnly = true;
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
            this.panel1.Size = new System.Drawing.Size(547, 43);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(16, 14);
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
            this.btnRetornar.Location = new System.Drawing.Point(455, 7);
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
            this.btnBuscar.Location = new System.Drawing.Point(372, 7);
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
            this.txtBuscar.Location = new System.Drawing.Point(132, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(231, 20);
            this.txtBuscar.TabIndex = 3;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // frmCadContaApagarAnterior
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(561, 386);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadContaApagarAnterior";
            this.ShowInTaskbar = false;
            this.Tag = "Close";
            this.Text = "Contas a Pagar Anterior";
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
            this.tabControl1.ResumeLayout(false);
            this.tabHistorico.ResumeLayout(false);
            this.tabHistorico.PerformLayout();
            this.tabContaCorrente.ResumeLayout(false);
            this.tabContaCorrente.PerformLayout();
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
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
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.TabControl paginas;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label15;
        private _ixvivex.Tauro.Components.MaskDate mskEmissao;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private _ixvivex.Tauro.Components.MaskMoney txtValor;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox txtProcesso;
        private System.Windows.Forms.Label label18;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private _ixvivex.Tauro.Components.MaskMoney txtValorPago;
        private _ixvivex.Tauro.Components.MaskMoney txtValorAPagar;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_contasapagar;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_forneCredor;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_contaContabil;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_contaContabil;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_contasApagar;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_pago;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_apagar;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabHistorico;
        private System.Windows.Forms.TextBox txtHistorico;
        private System.Windows.Forms.TabPage tabContaCorrente;
        private _ixvivex.Tauro.Components.DataList dlContaCorrente;
        private System.Windows.Forms.TextBox mskOperacao;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.TextBox mskBanco;
        private System.Windows.Forms.TextBox mskAgencia;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label1;
        private _ixvivex.Tauro.Components.DataList dlCredor;
        private _ixvivex.Tauro.Components.DataList dlContaContabil;
    }
}
