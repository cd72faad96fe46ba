#pragma warning disable 1591

namespace Contabilis
{
    /// <summary>
    /// Tela de Interessado/Órgão Externo.
    /// </summary>
    partial class frmCadInteressado
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.TabControl paginas;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.Label lblOrgaoExterno;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadInteressado));
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter10 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn8 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter11 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn9 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn10 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn11 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn12 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn13 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter12 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter13 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter14 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter15 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter16 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter17 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn14 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn15 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter18 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter19 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter20 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter21 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter22 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter23 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl1 = new _ixvivex.Tauro.Components.RequiredControl();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnTopo = new System.Windows.Forms.Panel();
            this.lblOrgaoExterno = new System.Windows.Forms.Label();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.pnFornecedor = new System.Windows.Forms.Panel();
            this.dlContribuinte = new _ixvivex.Tauro.Components.DataList();
            this.dlFuncionario = new _ixvivex.Tauro.Components.DataList();
            this.dlFornecedor = new _ixvivex.Tauro.Components.DataList();
            this.lblFornecedorFunc = new System.Windows.Forms.Label();
            this.pnOrgao = new System.Windows.Forms.Panel();
            this.dlOrgao = new _ixvivex.Tauro.Components.DataList();
            this.dlUnidOrcamentaria = new _ixvivex.Tauro.Components.DataList();
            this.label33 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.grbFornecedor = new System.Windows.Forms.GroupBox();
            this.rdContibuinte = new System.Windows.Forms.RadioButton();
            this.rdFuncionario = new System.Windows.Forms.RadioButton();
            this.rdFornecedor = new System.Windows.Forms.RadioButton();
            this.rdOrgao = new System.Windows.Forms.RadioButton();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.nu_cnpjcpffornecredor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_forneCredor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_orgao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_unidOrcamentaria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_matricula = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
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
            this.pnTopo.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.pnFornecedor.SuspendLayout();
            this.pnOrgao.SuspendLayout();
            this.grbFornecedor.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panel1.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.lblOrgaoExterno);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(585, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // lblOrgaoExterno
            // 
            this.lblOrgaoExterno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOrgaoExterno.AutoSize = true;
            this.lblOrgaoExterno.BackColor = System.Drawing.Color.Transparent;
            this.lblOrgaoExterno.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrgaoExterno.Location = new System.Drawing.Point(437, 5);
            this.lblOrgaoExterno.Name = "lblOrgaoExterno";
            this.lblOrgaoExterno.Size = new System.Drawing.Size(143, 20);
            this.lblOrgaoExterno.TabIndex = 1;
            this.lblOrgaoExterno.Text = "Partes Envolvidas";
            this.lblOrgaoExterno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 305);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(585, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(503, 19);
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
            this.paginas.Size = new System.Drawing.Size(585, 250);
            this.paginas.TabIndex = 2;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.pnFornecedor);
            this.tabCadastro.Controls.Add(this.pnOrgao);
            this.tabCadastro.Controls.Add(this.grbFornecedor);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(577, 221);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // pnFornecedor
            // 
            this.pnFornecedor.Controls.Add(this.dlContribuinte);
            this.pnFornecedor.Controls.Add(this.dlFuncionario);
            this.pnFornecedor.Controls.Add(this.dlFornecedor);
            this.pnFornecedor.Controls.Add(this.lblFornecedorFunc);
            this.pnFornecedor.Location = new System.Drawing.Point(13, 66);
            this.pnFornecedor.Name = "pnFornecedor";
            this.pnFornecedor.Size = new System.Drawing.Size(552, 70);
            this.pnFornecedor.TabIndex = 415;
            // 
            // dlContribuinte
            // 
            this.dlContribuinte.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlContribuinte.AutoCompleteSearch = false;
            this.dlContribuinte.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Right;
            this.dlContribuinte.BackColor = System.Drawing.Color.Transparent;
            this.dlContribuinte.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlContribuinte.DataKeys")));
            this.dlContribuinte.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "sq_contribuinte";
            dataListColumn1.HeaderText = "Código";
            dataListColumn1.Name = "sq_contribuinte";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Null;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.BothWay;
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 24;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "nm_contribuinte";
            dataListColumn2.HeaderText = "Nome";
            dataListColumn2.Name = "nm_contribuinte";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Null;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.BothWay;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 214;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "nu_cpfcnpjcontribuinte";
            dataListColumn3.HeaderText = "CPF/CNPJ";
            dataListColumn3.Name = "nu_cpfcnpjcontribuinte";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Null;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = null;
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.BothWay;
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 60;
            this.dlContribuinte.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2,
            dataListColumn3});
            this.dlContribuinte.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlContribuinte.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlContribuinte.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlContribuinte.DataListConfig.DataListFormSettings.Title = "Listagem de Contribuinte";
            this.dlContribuinte.DataListConfig.DataSourceJSON = null;
            this.dlContribuinte.DataListConfig.DataSourceOffline = false;
            this.dlContribuinte.DataListConfig.DisplayMember = "nm_contribuinte";
            this.dlContribuinte.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter1.DataType = "int";
            storedProcedureParameter1.Name = "@sq_contribuinte";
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
            storedProcedureParameter3.Value = "11111111000111";
            storedProcedureParameter3.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            this.dlContribuinte.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3});
            this.dlContribuinte.DataListConfig.StoredProcedure = "pc_Contribuinte";
            this.dlContribuinte.DataListConfig.ValueMember = "sq_contribuinte";
            this.dlContribuinte.DataListConfig.Viewer = null;
            this.dlContribuinte.DataSource = null;
            this.dlContribuinte.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Standard;
            this.dlContribuinte.Location = new System.Drawing.Point(75, 46);
            this.dlContribuinte.LockSize = true;
            this.dlContribuinte.MaxLength = 10;
            this.dlContribuinte.MinLengthSearch = 0;
            this.dlContribuinte.Name = "dlContribuinte";
            this.dlContribuinte.Offline = false;
            this.dlContribuinte.ReadOnlyAll = false;
            this.dlContribuinte.ReadOnlyValue = false;
            this.dlContribuinte.Required = false;
            this.dlContribuinte.RequiredText = "Contribuinte";
            this.dlContribuinte.SelectedText = "";
            this.dlContribuinte.SelectedValue = "";
            this.dlContribuinte.Size = new System.Drawing.Size(474, 20);
            this.dlContribuinte.TabIndex = 416;
            this.dlContribuinte.Visible = false;
            this.dlContribuinte.WidthValue = 72;
            // 
            // dlFuncionario
            // 
            this.dlFuncionario.AutoCompleteSearch = false;
            this.dlFuncionario.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Right;
            this.dlFuncionario.BackColor = System.Drawing.Color.Transparent;
            this.dlFuncionario.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlFuncionario.DataKeys")));
            this.dlFuncionario.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "nu_cpffunc";
            dataListColumn4.HeaderText = "CPF";
            dataListColumn4.Name = "nu_cpffunc";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Null;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = null;
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.BothWay;
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 53;
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = true;
            dataListColumn5.DataPropertyName = "nu_matricula";
            dataListColumn5.HeaderText = "Matrícula";
            dataListColumn5.Name = "nu_matricula";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Null;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = null;
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.BothWay;
            dataListColumn5.Visible = true;
            dataListColumn5.Width = 53;
            dataListColumn6.BooleanImage.FalseImage = null;
            dataListColumn6.BooleanImage.TrueImage = null;
            dataListColumn6.DataKey = false;
            dataListColumn6.DataPropertyName = "nm_funcionario";
            dataListColumn6.HeaderText = "Nome";
            dataListColumn6.Name = "nm_funcionario";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Null;
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = null;
            dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.BothWay;
            dataListColumn6.Visible = true;
            dataListColumn6.Width = 126;
            this.dlFuncionario.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn4,
            dataListColumn5,
            dataListColumn6});
            this.dlFuncionario.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlFuncionario.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlFuncionario.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlFuncionario.DataListConfig.DataListFormSettings.Title = "Listagem Funcionário";
            this.dlFuncionario.DataListConfig.DataSourceJSON = "";
            this.dlFuncionario.DataListConfig.DataSourceOffline = false;
            this.dlFuncionario.DataListConfig.DisplayMember = "nm_funcionario";
            this.dlFuncionario.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns1")));
            storedProcedureParameter4.DataType = "bit";
            storedProcedureParameter4.Name = "@fl_situacao";
            storedProcedureParameter4.Value = null;
            storedProcedureParameter4.ValueByFrmPrincipal = null;
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = null;
            storedProcedureParameter5.DataType = "bit";
            storedProcedureParameter5.Name = "@fl_folha";
            storedProcedureParameter5.Value = null;
            storedProcedureParameter5.ValueByFrmPrincipal = null;
            storedProcedureParameter5.ValueByGlobalVariable = null;
            storedProcedureParameter5.ValueBySourceControl = null;
            storedProcedureParameter6.DataType = "varchar";
            storedProcedureParameter6.Name = "@busca";
            storedProcedureParameter6.Value = null;
            storedProcedureParameter6.ValueByFrmPrincipal = null;
            storedProcedureParameter6.ValueByGlobalVariable = null;
            storedProcedureParameter6.ValueBySourceControl = null;
            storedProcedureParameter7.DataType = "varchar";
            storedProcedureParameter7.Name = "@nu_cnpj";
            storedProcedureParameter7.Value = "22222222000122";
            storedProcedureParameter7.ValueByFrmPrincipal = "nu_cnpjReferencia";
            storedProcedureParameter7.ValueByGlobalVariable = null;
            storedProcedureParameter7.ValueBySourceControl = null;
            storedProcedureParameter8.DataType = "varchar";
            storedProcedureParameter8.Name = "@nu_cpffunc";
            storedProcedureParameter8.Value = null;
            storedProcedureParameter8.ValueByFrmPrincipal = null;
            storedProcedureParameter8.ValueByGlobalVariable = null;
            storedProcedureParameter8.ValueBySourceControl = null;
            storedProcedureParameter9.DataType = "varchar";
            storedProcedureParameter9.Name = "@nu_matricula";
            storedProcedureParameter9.Value = null;
            storedProcedureParameter9.ValueByFrmPrincipal = null;
            storedProcedureParameter9.ValueByGlobalVariable = null;
            storedProcedureParameter9.ValueBySourceControl = null;
            storedProcedureParameter10.DataType = "char";
            storedProcedureParameter10.Name = "@tp_pessoa";
            storedProcedureParameter10.Value = null;
            storedProcedureParameter10.ValueByFrmPrincipal = null;
            storedProcedureParameter10.ValueByGlobalVariable = null;
            storedProcedureParameter10.ValueBySourceControl = null;
            this.dlFuncionario.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter4,
            storedProcedureParameter5,
            storedProcedureParameter6,
            storedProcedureParameter7,
            storedProcedureParameter8,
            storedProcedureParameter9,
            storedProcedureParameter10});
            this.dlFuncionario.DataListConfig.StoredProcedure = "pd_RH_ConsFuncionarioBasico";
            this.dlFuncionario.DataListConfig.ValueMember = "nu_cpffunc";
            this.dlFuncionario.DataListConfig.Viewer = null;
            this.dlFuncionario.DataSource = null;
            this.dlFuncionario.DataType = _ixvivex.Tauro.Components.DataList.DataListType.RHServidor;
            this.dlFuncionario.Location = new System.Drawing.Point(75, 24);
            this.dlFuncionario.LockSize = true;
            this.dlFuncionario.MaxLength = 14;
            this.dlFuncionario.MinLengthSearch = 0;
            this.dlFuncionario.Name = "dlFuncionario";
            this.dlFuncionario.Offline = false;
            this.dlFuncionario.ReadOnlyAll = false;
            this.dlFuncionario.ReadOnlyValue = false;
            this.dlFuncionario.Required = false;
            this.dlFuncionario.RequiredText = "Funcionário";
            this.dlFuncionario.SelectedText = "";
            this.dlFuncionario.SelectedValue = "";
            this.dlFuncionario.Size = new System.Drawing.Size(474, 20);
            this.dlFuncionario.TabIndex = 418;
            this.dlFuncionario.WidthValue = 125;
            this.dlFuncionario.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlFuncionario_AfterLoadedValueMember);
            // 
            // dlFornecedor
            // 
            this.dlFornecedor.AutoCompleteSearch = false;
            this.dlFornecedor.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Right;
            this.dlFornecedor.BackColor = System.Drawing.Color.Transparent;
            this.dlFornecedor.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlFornecedor.DataKeys")));
            this.dlFornecedor.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn7.BooleanImage.FalseImage = null;
            dataListColumn7.BooleanImage.TrueImage = null;
            dataListColumn7.DataKey = true;
            dataListColumn7.DataPropertyName = "nu_cnpjcpffornecredor";
            dataListColumn7.HeaderText = "CNPJ";
            dataListColumn7.Name = "nu_cnpjcpffornecredor";
            dataListColumn7.ReturnIf.CellValue = null;
            dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Null;
            dataListColumn7.ReturnIf.ExceptionMessage = null;
            dataListColumn7.TargetControl = null;
            dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.BothWay;
            dataListColumn7.Visible = true;
            dataListColumn7.Width = 20;
            dataListColumn8.BooleanImage.FalseImage = null;
            dataListColumn8.BooleanImage.TrueImage = null;
            dataListColumn8.DataKey = false;
            dataListColumn8.DataPropertyName = "nm_fornecredor";
            dataListColumn8.HeaderText = "Forncedor";
            dataListColumn8.Name = "nm_fornecredor";
            dataListColumn8.ReturnIf.CellValue = null;
            dataListColumn8.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Null;
            dataListColumn8.ReturnIf.ExceptionMessage = null;
            dataListColumn8.TargetControl = null;
            dataListColumn8.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.BothWay;
            dataListColumn8.Visible = true;
            dataListColumn8.Width = 20;
            this.dlFornecedor.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn7,
            dataListColumn8});
            this.dlFornecedor.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlFornecedor.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlFornecedor.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(480, 360);
            this.dlFornecedor.DataListConfig.DataListFormSettings.Title = "Lista de Fornecedor/Credor";
            this.dlFornecedor.DataListConfig.DataSourceJSON = "";
            this.dlFornecedor.DataListConfig.DataSourceOffline = false;
            this.dlFornecedor.DataListConfig.DisplayMember = "nm_fornecredor";
            this.dlFornecedor.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns2")));
            storedProcedureParameter11.DataType = "varchar";
            storedProcedureParameter11.Name = "@nu_cnpj";
            storedProcedureParameter11.Value = "33333333000133";
            storedProcedureParameter11.ValueByFrmPrincipal = "nu_cnpjReferencia";
            storedProcedureParameter11.ValueByGlobalVariable = null;
            storedProcedureParameter11.ValueBySourceControl = null;
            this.dlFornecedor.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter11});
            this.dlFornecedor.DataListConfig.StoredProcedure = "pd_processo_obterParteEnvolvida";
            this.dlFornecedor.DataListConfig.ValueMember = "nu_cnpjcpffornecredor";
            this.dlFornecedor.DataListConfig.Viewer = null;
            this.dlFornecedor.DataSource = null;
            this.dlFornecedor.DataType = _ixvivex.Tauro.Components.DataList.DataListType.InformacoesFornecedorCredor;
            this.dlFornecedor.Location = new System.Drawing.Point(75, 2);
            this.dlFornecedor.LockSize = true;
            this.dlFornecedor.MaxLength = 14;
            this.dlFornecedor.MinLengthSearch = 0;
            this.dlFornecedor.Name = "dlFornecedor";
            this.dlFornecedor.Offline = false;
            this.dlFornecedor.ReadOnlyAll = false;
            this.dlFornecedor.ReadOnlyValue = true;
            this.dlFornecedor.Required = false;
            this.dlFornecedor.RequiredText = "Fornecedor";
            this.dlFornecedor.SelectedText = "";
            this.dlFornecedor.SelectedValue = "";
            this.dlFornecedor.Size = new System.Drawing.Size(474, 20);
            this.dlFornecedor.TabIndex = 417;
            this.dlFornecedor.WidthValue = 125;
            // 
            // lblFornecedorFunc
            // 
            this.lblFornecedorFunc.AutoSize = true;
            this.lblFornecedorFunc.BackColor = System.Drawing.Color.Transparent;
            this.lblFornecedorFunc.Location = new System.Drawing.Point(12, 5);
            this.lblFornecedorFunc.Name = "lblFornecedorFunc";
            this.lblFornecedorFunc.Size = new System.Drawing.Size(61, 13);
            this.lblFornecedorFunc.TabIndex = 416;
            this.lblFornecedorFunc.Text = "Fornecedor";
            this.lblFornecedorFunc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnOrgao
            // 
            this.pnOrgao.Controls.Add(this.dlOrgao);
            this.pnOrgao.Controls.Add(this.dlUnidOrcamentaria);
            this.pnOrgao.Controls.Add(this.label33);
            this.pnOrgao.Controls.Add(this.label11);
            this.pnOrgao.Location = new System.Drawing.Point(13, 145);
            this.pnOrgao.Name = "pnOrgao";
            this.pnOrgao.Size = new System.Drawing.Size(552, 48);
            this.pnOrgao.TabIndex = 414;
            // 
            // dlOrgao
            // 
            this.dlOrgao.AutoCompleteSearch = false;
            this.dlOrgao.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Right;
            this.dlOrgao.BackColor = System.Drawing.Color.Transparent;
            this.dlOrgao.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlOrgao.DataKeys")));
            this.dlOrgao.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn9.BooleanImage.FalseImage = null;
            dataListColumn9.BooleanImage.TrueImage = null;
            dataListColumn9.DataKey = false;
            dataListColumn9.DataPropertyName = "cd_orgao";
            dataListColumn9.HeaderText = "Código";
            dataListColumn9.Name = "cd_orgao";
            dataListColumn9.ReturnIf.CellValue = null;
            dataListColumn9.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Null;
            dataListColumn9.ReturnIf.ExceptionMessage = null;
            dataListColumn9.TargetControl = null;
            dataListColumn9.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.BothWay;
            dataListColumn9.Visible = true;
            dataListColumn9.Width = 48;
            dataListColumn10.BooleanImage.FalseImage = null;
            dataListColumn10.BooleanImage.TrueImage = null;
            dataListColumn10.DataKey = false;
            dataListColumn10.DataPropertyName = "nm_orgao";
            dataListColumn10.HeaderText = "Descrição";
            dataListColumn10.Name = "nm_orgao";
            dataListColumn10.ReturnIf.CellValue = null;
            dataListColumn10.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Null;
            dataListColumn10.ReturnIf.ExceptionMessage = null;
            dataListColumn10.TargetControl = null;
            dataListColumn10.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.BothWay;
            dataListColumn10.Visible = true;
            dataListColumn10.Width = 197;
            dataListColumn11.BooleanImage.FalseImage = null;
            dataListColumn11.BooleanImage.TrueImage = null;
            dataListColumn11.DataKey = true;
            dataListColumn11.DataPropertyName = "nu_cnpjCpfForneCredor";
            dataListColumn11.HeaderText = "";
            dataListColumn11.Name = "nu_cnpjCpfForneCredor";
            dataListColumn11.ReturnIf.CellValue = null;
            dataListColumn11.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Null;
            dataListColumn11.ReturnIf.ExceptionMessage = null;
            dataListColumn11.TargetControl = null;
            dataListColumn11.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.BothWay;
            dataListColumn11.Visible = false;
            dataListColumn11.Width = 20;
            dataListColumn12.BooleanImage.FalseImage = null;
            dataListColumn12.BooleanImage.TrueImage = null;
            dataListColumn12.DataKey = true;
            dataListColumn12.DataPropertyName = "nm_forneCredor";
            dataListColumn12.HeaderText = "";
            dataListColumn12.Name = "nm_forneCredor";
            dataListColumn12.ReturnIf.CellValue = null;
            dataListColumn12.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Null;
            dataListColumn12.ReturnIf.ExceptionMessage = null;
            dataListColumn12.TargetControl = null;
            dataListColumn12.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.BothWay;
            dataListColumn12.Visible = false;
            dataListColumn12.Width = 20;
            dataListColumn13.BooleanImage.FalseImage = null;
            dataListColumn13.BooleanImage.TrueImage = null;
            dataListColumn13.DataKey = true;
            dataListColumn13.DataPropertyName = "dt_ano";
            dataListColumn13.HeaderText = "";
            dataListColumn13.Name = "dt_ano";
            dataListColumn13.ReturnIf.CellValue = null;
            dataListColumn13.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Null;
            dataListColumn13.ReturnIf.ExceptionMessage = null;
            dataListColumn13.TargetControl = null;
            dataListColumn13.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.BothWay;
            dataListColumn13.Visible = false;
            dataListColumn13.Width = 20;
            this.dlOrgao.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn9,
            dataListColumn10,
            dataListColumn11,
            dataListColumn12,
            dataListColumn13});
            this.dlOrgao.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlOrgao.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlOrgao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlOrgao.DataListConfig.DataListFormSettings.Title = "Listagem Órgão";
            this.dlOrgao.DataListConfig.DataSourceJSON = "";
            this.dlOrgao.DataListConfig.DataSourceOffline = false;
            this.dlOrgao.DataListConfig.DisplayMember = "nm_orgao";
            this.dlOrgao.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns3")));
            storedProcedureParameter12.DataType = "varchar";
            storedProcedureParameter12.Name = "@busca";
            storedProcedureParameter12.Value = null;
            storedProcedureParameter12.ValueByFrmPrincipal = null;
            storedProcedureParameter12.ValueByGlobalVariable = null;
            storedProcedureParameter12.ValueBySourceControl = null;
            storedProcedureParameter13.DataType = "varchar";
            storedProcedureParameter13.Name = "@dt_anomes";
            storedProcedureParameter13.Value = null;
            storedProcedureParameter13.ValueByFrmPrincipal = null;
            storedProcedureParameter13.ValueByGlobalVariable = null;
            storedProcedureParameter13.ValueBySourceControl = null;
            storedProcedureParameter14.DataType = "varchar";
            storedProcedureParameter14.Name = "@nu_cnpj";
            storedProcedureParameter14.Value = "22222222000122";
            storedProcedureParameter14.ValueByFrmPrincipal = "nu_cnpjReferencia";
            storedProcedureParameter14.ValueByGlobalVariable = null;
            storedProcedureParameter14.ValueBySourceControl = null;
            storedProcedureParameter15.DataType = "varchar";
            storedProcedureParameter15.Name = "@dt_ano";
            storedProcedureParameter15.Value = "2015";
            storedProcedureParameter15.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter15.ValueByGlobalVariable = null;
            storedProcedureParameter15.ValueBySourceControl = null;
            storedProcedureParameter16.DataType = "varchar";
            storedProcedureParameter16.Name = "@cd_orgao";
            storedProcedureParameter16.Value = null;
            storedProcedureParameter16.ValueByFrmPrincipal = null;
            storedProcedureParameter16.ValueByGlobalVariable = null;
            storedProcedureParameter16.ValueBySourceControl = null;
            storedProcedureParameter17.DataType = "varchar";
            storedProcedureParameter17.Name = "@orgaos";
            storedProcedureParameter17.Value = null;
            storedProcedureParameter17.ValueByFrmPrincipal = null;
            storedProcedureParameter17.ValueByGlobalVariable = null;
            storedProcedureParameter17.ValueBySourceControl = null;
            this.dlOrgao.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter12,
            storedProcedureParameter13,
            storedProcedureParameter14,
            storedProcedureParameter15,
            storedProcedureParameter16,
            storedProcedureParameter17});
            this.dlOrgao.DataListConfig.StoredProcedure = "pd_Contabilidade_ConsOrgao";
            this.dlOrgao.DataListConfig.ValueMember = "cd_orgao";
            this.dlOrgao.DataListConfig.Viewer = null;
            this.dlOrgao.DataSource = null;
            this.dlOrgao.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Standard;
            this.dlOrgao.Location = new System.Drawing.Point(75, 1);
            this.dlOrgao.LockSize = true;
            this.dlOrgao.MaxLength = 6;
            this.dlOrgao.MinLengthSearch = 0;
            this.dlOrgao.Name = "dlOrgao";
            this.dlOrgao.Offline = false;
            this.dlOrgao.ReadOnlyAll = false;
            this.dlOrgao.ReadOnlyValue = false;
            this.dlOrgao.Required = false;
            this.dlOrgao.RequiredText = "Orgão";
            this.dlOrgao.SelectedText = "";
            this.dlOrgao.SelectedValue = "";
            this.dlOrgao.Size = new System.Drawing.Size(474, 20);
            this.dlOrgao.TabIndex = 416;
            this.dlOrgao.WidthValue = 72;
            this.dlOrgao.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlOrgao_AfterLoadedValueMember);
            // 
            // dlUnidOrcamentaria
            // 
            this.dlUnidOrcamentaria.AutoCompleteSearch = false;
            this.dlUnidOrcamentaria.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Right;
            this.dlUnidOrcamentaria.BackColor = System.Drawing.Color.Transparent;
            this.dlUnidOrcamentaria.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlUnidOrcamentaria.DataKeys")));
            this.dlUnidOrcamentaria.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn14.BooleanImage.FalseImage = null;
            dataListColumn14.BooleanImage.TrueImage = null;
            dataListColumn14.DataKey = false;
            dataListColumn14.DataPropertyName = "cd_unidorcamentaria";
            dataListColumn14.HeaderText = "Código";
            dataListColumn14.Name = "cd_unidorcamentaria";
            dataListColumn14.ReturnIf.CellValue = null;
            dataListColumn14.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Null;
            dataListColumn14.ReturnIf.ExceptionMessage = null;
            dataListColumn14.TargetControl = null;
            dataListColumn14.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.BothWay;
            dataListColumn14.Visible = true;
            dataListColumn14.Width = 48;
            dataListColumn15.BooleanImage.FalseImage = null;
            dataListColumn15.BooleanImage.TrueImage = null;
            dataListColumn15.DataKey = false;
            dataListColumn15.DataPropertyName = "nm_unidorcamentaria";
            dataListColumn15.HeaderText = "Descrição";
            dataListColumn15.Name = "nm_unidorcamentaria";
            dataListColumn15.ReturnIf.CellValue = null;
            dataListColumn15.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Null;
            dataListColumn15.ReturnIf.ExceptionMessage = null;
            dataListColumn15.TargetControl = null;
            dataListColumn15.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.BothWay;
            dataListColumn15.Visible = true;
            dataListColumn15.Width = 197;
            this.dlUnidOrcamentaria.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn14,
            dataListColumn15});
            this.dlUnidOrcamentaria.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlUnidOrcamentaria.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlUnidOrcamentaria.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlUnidOrcamentaria.DataListConfig.DataListFormSettings.Title = "Listagem Unidade Orçamentária";
            this.dlUnidOrcamentaria.DataListConfig.DataSourceJSON = "";
            this.dlUnidOrcamentaria.DataListConfig.DataSourceOffline = false;
            this.dlUnidOrcamentaria.DataListConfig.DisplayMember = "nm_unidorcamentaria";
            this.dlUnidOrcamentaria.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns4")));
            storedProcedureParameter18.DataType = "varchar";
            storedProcedureParameter18.Name = "@nu_cnpj";
            storedProcedureParameter18.Value = "22222222000122";
            storedProcedureParameter18.ValueByFrmPrincipal = "nu_cnpjReferencia";
            storedProcedureParameter18.ValueByGlobalVariable = null;
            storedProcedureParameter18.ValueBySourceControl = null;
            storedProcedureParameter19.DataType = "varchar";
            storedProcedureParameter19.Name = "@dt_ano";
            storedProcedureParameter19.Value = "2015";
            storedProcedureParameter19.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter19.ValueByGlobalVariable = null;
            storedProcedureParameter19.ValueBySourceControl = null;
            storedProcedureParameter20.DataType = "varchar";
            storedProcedureParameter20.Name = "@cd_unidorcamentaria";
            storedProcedureParameter20.Value = null;
            storedProcedureParameter20.ValueByFrmPrincipal = null;
            storedProcedureParameter20.ValueByGlobalVariable = null;
            storedProcedureParameter20.ValueBySourceControl = null;
            storedProcedureParameter21.DataType = "varchar";
            storedProcedureParameter21.Name = "@cd_orgao";
            storedProcedureParameter21.Value = null;
            storedProcedureParameter21.ValueByFrmPrincipal = null;
            storedProcedureParameter21.ValueByGlobalVariable = null;
            storedProcedureParameter21.ValueBySourceControl = "dlOrgao";
            storedProcedureParameter22.DataType = "varchar";
            storedProcedureParameter22.Name = "@orgaos";
            storedProcedureParameter22.Value = null;
            storedProcedureParameter22.ValueByFrmPrincipal = null;
            storedProcedureParameter22.ValueByGlobalVariable = null;
            storedProcedureParameter22.ValueBySourceControl = null;
            storedProcedureParameter23.DataType = "varchar";
            storedProcedureParameter23.Name = "@unidOrcs";
            storedProcedureParameter23.Value = null;
            storedProcedureParameter23.ValueByFrmPrincipal = null;
            storedProcedureParameter23.ValueByGlobalVariable = null;
            storedProcedureParameter23.ValueBySourceControl = null;
            this.dlUnidOrcamentaria.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter18,
            storedProcedureParameter19,
            storedProcedureParameter20,
            storedProcedureParameter21,
            storedProcedureParameter22,
            storedProcedureParameter23});
            this.dlUnidOrcamentaria.DataListConfig.StoredProcedure = "pd_Contabilidade_ObterUnidOrcamentariaPorOrgao";
            this.dlUnidOrcamentaria.DataListConfig.ValueMember = "cd_unidorcamentaria";
            this.dlUnidOrcamentaria.DataListConfig.Viewer = null;
            this.dlUnidOrcamentaria.DataSource = null;
            this.dlUnidOrcamentaria.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Standard;
            this.dlUnidOrcamentaria.Location = new System.Drawing.Point(75, 26);
            this.dlUnidOrcamentaria.LockSize = true;
            this.dlUnidOrcamentaria.MaxLength = 6;
            this.dlUnidOrcamentaria.MinLengthSearch = 0;
            this.dlUnidOrcamentaria.Name = "dlUnidOrcamentaria";
            this.dlUnidOrcamentaria.Offline = false;
            this.dlUnidOrcamentaria.ReadOnlyAll = false;
            this.dlUnidOrcamentaria.ReadOnlyValue = false;
            this.dlUnidOrcamentaria.Required = false;
            requiredControl1.ControlName = "dlOrgao";
            requiredControl1.Text = "Orgão";
            this.dlUnidOrcamentaria.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl1});
            this.dlUnidOrcamentaria.RequiredText = "Unidade Orçamentária";
            this.dlUnidOrcamentaria.SelectedText = "";
            this.dlUnidOrcamentaria.SelectedValue = "";
            this.dlUnidOrcamentaria.Size = new System.Drawing.Size(474, 20);
            this.dlUnidOrcamentaria.TabIndex = 405;
            this.dlUnidOrcamentaria.WidthValue = 72;
            this.dlUnidOrcamentaria.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlUnidOrcamentaria_AfterLoadedValueMember);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Location = new System.Drawing.Point(3, 30);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(70, 13);
            this.label33.TabIndex = 401;
            this.label33.Text = "Unidade Orç.";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(37, 5);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(36, 13);
            this.label11.TabIndex = 403;
            this.label11.Text = "Órgão";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grbFornecedor
            // 
            this.grbFornecedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbFornecedor.Controls.Add(this.rdContibuinte);
            this.grbFornecedor.Controls.Add(this.rdFuncionario);
            this.grbFornecedor.Controls.Add(this.rdFornecedor);
            this.grbFornecedor.Controls.Add(this.rdOrgao);
            this.grbFornecedor.Location = new System.Drawing.Point(14, 13);
            this.grbFornecedor.Name = "grbFornecedor";
            this.grbFornecedor.Size = new System.Drawing.Size(551, 40);
            this.grbFornecedor.TabIndex = 0;
            this.grbFornecedor.TabStop = false;
            this.grbFornecedor.Text = "Tipo";
            // 
            // rdContibuinte
            // 
            this.rdContibuinte.AutoSize = true;
            this.rdContibuinte.Location = new System.Drawing.Point(263, 15);
            this.rdContibuinte.Name = "rdContibuinte";
            this.rdContibuinte.Size = new System.Drawing.Size(81, 17);
            this.rdContibuinte.TabIndex = 2;
            this.rdContibuinte.Tag = "Contribuinte";
            this.rdContibuinte.Text = "Contribuinte";
            this.rdContibuinte.UseVisualStyleBackColor = true;
            this.rdContibuinte.CheckedChanged += new System.EventHandler(this.rdFuncionario_CheckedChanged);
            // 
            // rdFuncionario
            // 
            this.rdFuncionario.AutoSize = true;
            this.rdFuncionario.Location = new System.Drawing.Point(169, 15);
            this.rdFuncionario.Name = "rdFuncionario";
            this.rdFuncionario.Size = new System.Drawing.Size(80, 17);
            this.rdFuncionario.TabIndex = 2;
            this.rdFuncionario.Tag = "Funcionário";
            this.rdFuncionario.Text = "Funcionário";
            this.rdFuncionario.UseVisualStyleBackColor = true;
            this.rdFuncionario.CheckedChanged += new System.EventHandler(this.rdFuncionario_CheckedChanged);
            // 
            // rdFornecedor
            // 
            this.rdFornecedor.AutoSize = true;
            this.rdFornecedor.Location = new System.Drawing.Point(79, 15);
            this.rdFornecedor.Name = "rdFornecedor";
            this.rdFornecedor.Size = new System.Drawing.Size(79, 17);
            this.rdFornecedor.TabIndex = 1;
            this.rdFornecedor.Tag = "Fornecedor";
            this.rdFornecedor.Text = "Fornecedor";
            this.rdFornecedor.UseVisualStyleBackColor = true;
            this.rdFornecedor.CheckedChanged += new System.EventHandler(this.rdFornecedor_CheckedChanged);
            // 
            // rdOrgao
            // 
            this.rdOrgao.AutoSize = true;
            this.rdOrgao.Checked = true;
            this.rdOrgao.Location = new System.Drawing.Point(14, 15);
            this.rdOrgao.Name = "rdOrgao";
            this.rdOrgao.Size = new System.Drawing.Size(54, 17);
            this.rdOrgao.TabIndex = 0;
            this.rdOrgao.TabStop = true;
            this.rdOrgao.Tag = "Orgão";
            this.rdOrgao.Text = "Orgão";
            this.rdOrgao.UseVisualStyleBackColor = true;
            this.rdOrgao.CheckedChanged += new System.EventHandler(this.rdOrgao_CheckedChanged);
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(577, 221);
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
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nu_cnpjcpffornecredor,
            this.nm_forneCredor,
            this.nm_orgao,
            this.nm_unidOrcamentaria,
            this.nu_matricula});
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.RowHeadersVisible = false;
            this.gridConsulta.Size = new System.Drawing.Size(571, 172);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // nu_cnpjcpffornecredor
            // 
            this.nu_cnpjcpffornecredor.DataPropertyName = "nu_cnpjcpffornecredor";
            this.nu_cnpjcpffornecredor.HeaderText = "CNPJ/CPF";
            this.nu_cnpjcpffornecredor.MaxInputLength = 14;
            this.nu_cnpjcpffornecredor.Name = "nu_cnpjcpffornecredor";
            this.nu_cnpjcpffornecredor.ReadOnly = true;
            // 
            // nm_forneCredor
            // 
            this.nm_forneCredor.DataPropertyName = "nm_forneCredor";
            this.nm_forneCredor.HeaderText = "Parte Envolvida";
            this.nm_forneCredor.Name = "nm_forneCredor";
            this.nm_forneCredor.ReadOnly = true;
            // 
            // nm_orgao
            // 
            this.nm_orgao.DataPropertyName = "nm_orgao";
            this.nm_orgao.HeaderText = "Orgão";
            this.nm_orgao.Name = "nm_orgao";
            this.nm_orgao.ReadOnly = true;
            // 
            // nm_unidOrcamentaria
            // 
            this.nm_unidOrcamentaria.DataPropertyName = "nm_unidOrcamentaria";
            this.nm_unidOrcamentaria.HeaderText = "Unid. Orçamentária";
            this.nm_unidOrcamentaria.MaxInputLength = 15;
            this.nm_unidOrcamentaria.Name = "nm_unidOrcamentaria";
            this.nm_unidOrcamentaria.ReadOnly = true;
            // 
            // nu_matricula
            // 
            this.nu_matricula.DataPropertyName = "nu_matricula";
            this.nu_matricula.HeaderText = "Matrícula";
            this.nu_matricula.Name = "nu_matricula";
            this.nu_matricula.ReadOnly = true;
            this.nu_matricula.Visible = false;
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
            this.panel1.Size = new System.Drawing.Size(571, 43);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(27, 14);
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
            this.txtBuscar.Location = new System.Drawing.Point(152, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(237, 20);
            this.txtBuscar.TabIndex = 3;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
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
            this.toolStrip.Size = new System.Drawing.Size(585, 25);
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
            // frmCadInteressado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(585, 329);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCadInteressado";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "Close";
            this.Text = "Partes Envolvidas";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadastro_FormClosing);
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.paginas.ResumeLayout(false);
            this.tabCadastro.ResumeLayout(false);
            this.pnFornecedor.ResumeLayout(false);
            this.pnFornecedor.PerformLayout();
            this.pnOrgao.ResumeLayout(false);
            this.pnOrgao.PerformLayout();
            this.grbFornecedor.ResumeLayout(false);
            this.grbFornecedor.PerformLayout();
            this.tabConsulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabPage tabCadastro;
        private _ixvivex.Tauro.Components.DataList dlOrgao;
        private _ixvivex.Tauro.Components.DataList dlFornecedor;
        private _ixvivex.Tauro.Components.DataList dlUnidOrcamentaria;
        private _ixvivex.Tauro.Components.DataList dlFuncionario;
        private _ixvivex.Tauro.Components.DataList dlContribuinte;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnIncluir;
        private System.Windows.Forms.ToolStripButton btnGravar;
        private System.Windows.Forms.ToolStripButton btnCancelar;
        private System.Windows.Forms.ToolStripButton btnExcluir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnConsultar;
        private System.Windows.Forms.ToolStripButton btnImprimir;
        private System.Windows.Forms.ToolStripButton btnAutoInsert;
        private System.Windows.Forms.ToolStripButton btnAjuda;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.GroupBox grbFornecedor;
        private System.Windows.Forms.RadioButton rdFornecedor;
        private System.Windows.Forms.RadioButton rdOrgao;
        private System.Windows.Forms.Panel pnFornecedor;
        private System.Windows.Forms.Label lblFornecedorFunc;
        private System.Windows.Forms.Panel pnOrgao;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.RadioButton rdFuncionario;
        private System.Windows.Forms.RadioButton rdContibuinte;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cnpjcpffornecredor;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_forneCredor;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_orgao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_unidOrcamentaria;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_matricula;

        #region Estados
        private int Estado;
        /// <summary>
        /// Usado para manter os estados do sistema entre
        /// incluir, confirmar, alterar, excluir e novo.
        /// </summary>
        private enum Modo
        {
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6,
        }
        #endregion
    }
}
