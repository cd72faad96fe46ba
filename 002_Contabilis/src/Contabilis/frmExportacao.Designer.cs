namespace Contabilis
{
    partial class frmExportacao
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExportacao));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl1 = new _ixvivex.Tauro.Components.RequiredControl();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.fbdDestino = new System.Windows.Forms.FolderBrowserDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnInformesMensais = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.rbSICONFI = new System.Windows.Forms.RadioButton();
            this.rbSEFIP = new System.Windows.Forms.RadioButton();
            this.rdbSIOPS = new System.Windows.Forms.RadioButton();
            this.rdbDirf = new System.Windows.Forms.RadioButton();
            this.rdbManad = new System.Windows.Forms.RadioButton();
            this.rdbTribunal = new System.Windows.Forms.RadioButton();
            this.btnDetalhar = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.gridCheckList = new System.Windows.Forms.DataGridView();
            this.acao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnExportar = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.dlUnidExportSiga = new _ixvivex.Tauro.Components.DataList();
            this.chkTodos = new System.Windows.Forms.CheckBox();
            this.chkListEstagio = new System.Windows.Forms.CheckedListBox();
            this.grbMes = new System.Windows.Forms.GroupBox();
            this.lblFonteRecurso = new System.Windows.Forms.Label();
            this.dlFonteRecurso = new _ixvivex.Tauro.Components.DataList();
            this.cbbAno = new System.Windows.Forms.ComboBox();
            this.lbMes = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbbMes = new System.Windows.Forms.ComboBox();
            this.grbModulo = new System.Windows.Forms.GroupBox();
            this.rbPrestContas = new System.Windows.Forms.RadioButton();
            this.rbExigibilidades = new System.Windows.Forms.RadioButton();
            this.rdbInformeMensal = new System.Windows.Forms.RadioButton();
            this.rdbOrcamento = new System.Windows.Forms.RadioButton();
            this.btnDestino = new System.Windows.Forms.Button();
            this.txtDestino = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.statusStrip.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCheckList)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.grbMes.SuspendLayout();
            this.grbModulo.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem});
            this.statusStrip.Location = new System.Drawing.Point(0, 463);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(655, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BackColor = System.Drawing.SystemColors.Control;
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(640, 19);
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Para iniciar a exportação clique em \"Exportar\"";
            // 
            // fbdDestino
            // 
            this.fbdDestino.RootFolder = System.Environment.SpecialFolder.MyComputer;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.btnInformesMensais);
            this.panel1.Controls.Add(this.groupBox5);
            this.panel1.Controls.Add(this.btnDetalhar);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.btnExportar);
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.grbMes);
            this.panel1.Controls.Add(this.grbModulo);
            this.panel1.Controls.Add(this.btnDestino);
            this.panel1.Controls.Add(this.txtDestino);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(655, 463);
            this.panel1.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(129)))), ((int)(((byte)(190)))));
            this.panel2.Location = new System.Drawing.Point(248, 10);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(200, 40);
            this.panel2.TabIndex = 42;
            // 
            // btnInformesMensais
            // 
            this.btnInformesMensais.Enabled = false;
            this.btnInformesMensais.Image = global::Contabilis.Properties.Resources.btnAtoAdm;
            this.btnInformesMensais.Location = new System.Drawing.Point(560, 88);
            this.btnInformesMensais.Name = "btnInformesMensais";
            this.btnInformesMensais.Size = new System.Drawing.Size(87, 66);
            this.btnInformesMensais.TabIndex = 41;
            this.btnInformesMensais.TabStop = false;
            this.btnInformesMensais.Text = "Informes Mensais";
            this.btnInformesMensais.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnInformesMensais.UseVisualStyleBackColor = true;
            this.btnInformesMensais.Click += new System.EventHandler(this.btnInformesMensais_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.Color.Transparent;
            this.groupBox5.Controls.Add(this.rbSICONFI);
            this.groupBox5.Controls.Add(this.rbSEFIP);
            this.groupBox5.Controls.Add(this.rdbSIOPS);
            this.groupBox5.Controls.Add(this.rdbDirf);
            this.groupBox5.Controls.Add(this.rdbManad);
            this.groupBox5.Controls.Add(this.rdbTribunal);
            this.groupBox5.Location = new System.Drawing.Point(6, 83);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(179, 91);
            this.groupBox5.TabIndex = 40;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Tipo Exportação";
            // 
            // rbSICONFI
            // 
            this.rbSICONFI.AutoSize = true;
            this.rbSICONFI.Location = new System.Drawing.Point(88, 49);
            this.rbSICONFI.Name = "rbSICONFI";
            this.rbSICONFI.Size = new System.Drawing.Size(67, 17);
            this.rbSICONFI.TabIndex = 5;
            this.rbSICONFI.Text = "SICONFI";
            this.rbSICONFI.UseVisualStyleBackColor = true;
            this.rbSICONFI.CheckedChanged += new System.EventHandler(this.rbSICONFI_CheckedChanged);
            // 
            // rbSEFIP
            // 
            this.rbSEFIP.AutoSize = true;
            this.rbSEFIP.Location = new System.Drawing.Point(88, 32);
            this.rbSEFIP.Name = "rbSEFIP";
            this.rbSEFIP.Size = new System.Drawing.Size(55, 17);
            this.rbSEFIP.TabIndex = 4;
            this.rbSEFIP.Text = "SEFIP";
            this.rbSEFIP.UseVisualStyleBackColor = true;
            this.rbSEFIP.CheckedChanged += new System.EventHandler(this.rbSEFIP_CheckedChanged);
            // 
            // rdbSIOPS
            // 
            this.rdbSIOPS.AutoSize = true;
            this.rdbSIOPS.Location = new System.Drawing.Point(12, 66);
            this.rdbSIOPS.Name = "rdbSIOPS";
            this.rdbSIOPS.Size = new System.Drawing.Size(57, 17);
            this.rdbSIOPS.TabIndex = 3;
            this.rdbSIOPS.Text = "SIOPS";
            this.rdbSIOPS.UseVisualStyleBackColor = true;
            this.rdbSIOPS.CheckedChanged += new System.EventHandler(this.rdbSIOPS_CheckedChanged);
            // 
            // rdbDirf
            // 
            this.rdbDirf.AutoSize = true;
            this.rdbDirf.Location = new System.Drawing.Point(12, 32);
            this.rdbDirf.Name = "rdbDirf";
            this.rdbDirf.Size = new System.Drawing.Size(50, 17);
            this.rdbDirf.TabIndex = 1;
            this.rdbDirf.Text = "DIRF";
            this.rdbDirf.UseVisualStyleBackColor = true;
            this.rdbDirf.CheckedChanged += new System.EventHandler(this.rdbDirf_CheckedChanged);
            // 
            // rdbManad
            // 
            this.rdbManad.AutoSize = true;
            this.rdbManad.Location = new System.Drawing.Point(12, 49);
            this.rdbManad.Name = "rdbManad";
            this.rdbManad.Size = new System.Drawing.Size(64, 17);
            this.rdbManad.TabIndex = 2;
            this.rdbManad.Text = "MANAD";
            this.rdbManad.UseVisualStyleBackColor = true;
            this.rdbManad.CheckedChanged += new System.EventHandler(this.rdbManad_CheckedChanged);
            // 
            // rdbTribunal
            // 
            this.rdbTribunal.AutoSize = true;
            this.rdbTribunal.Checked = true;
            this.rdbTribunal.Location = new System.Drawing.Point(12, 15);
            this.rdbTribunal.Name = "rdbTribunal";
            this.rdbTribunal.Size = new System.Drawing.Size(114, 17);
            this.rdbTribunal.TabIndex = 0;
            this.rdbTribunal.TabStop = true;
            this.rdbTribunal.Text = "Tribunal de Contas";
            this.rdbTribunal.UseVisualStyleBackColor = true;
            this.rdbTribunal.CheckedChanged += new System.EventHandler(this.rdbTribunal_CheckedChanged);
            // 
            // btnDetalhar
            // 
            this.btnDetalhar.Image = global::Contabilis.Properties.Resources.btnDetalhar;
            this.btnDetalhar.Location = new System.Drawing.Point(560, 353);
            this.btnDetalhar.Name = "btnDetalhar";
            this.btnDetalhar.Size = new System.Drawing.Size(87, 53);
            this.btnDetalhar.TabIndex = 39;
            this.btnDetalhar.TabStop = false;
            this.btnDetalhar.Text = "Detalhar";
            this.btnDetalhar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDetalhar.UseVisualStyleBackColor = true;
            this.btnDetalhar.Visible = false;
            this.btnDetalhar.Click += new System.EventHandler(this.btnDetalhar_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.gridCheckList);
            this.groupBox3.Location = new System.Drawing.Point(6, 292);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(548, 169);
            this.groupBox3.TabIndex = 37;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "CheckList";
            // 
            // gridCheckList
            // 
            this.gridCheckList.AllowUserToAddRows = false;
            this.gridCheckList.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.gridCheckList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridCheckList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridCheckList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridCheckList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridCheckList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridCheckList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.acao,
            this.status});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridCheckList.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridCheckList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCheckList.Location = new System.Drawing.Point(3, 16);
            this.gridCheckList.Name = "gridCheckList";
            this.gridCheckList.Size = new System.Drawing.Size(542, 150);
            this.gridCheckList.TabIndex = 32;
            this.gridCheckList.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridCheckList_CellEnter);
            this.gridCheckList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridCheckList_CellFormatting);
            // 
            // acao
            // 
            this.acao.DataPropertyName = "acao";
            this.acao.FillWeight = 167.5126F;
            this.acao.HeaderText = "Descrição da Ação";
            this.acao.Name = "acao";
            this.acao.ReadOnly = true;
            // 
            // status
            // 
            this.status.DataPropertyName = "Status";
            this.status.FillWeight = 32.4873F;
            this.status.HeaderText = "Status";
            this.status.Name = "status";
            this.status.ReadOnly = true;
            this.status.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // btnExportar
            // 
            this.btnExportar.Image = global::Contabilis.Properties.Resources.btnGerar;
            this.btnExportar.Location = new System.Drawing.Point(560, 406);
            this.btnExportar.Name = "btnExportar";
            this.btnExportar.Size = new System.Drawing.Size(87, 53);
            this.btnExportar.TabIndex = 34;
            this.btnExportar.TabStop = false;
            this.btnExportar.Text = "Exportar";
            this.btnExportar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnExportar.UseVisualStyleBackColor = true;
            this.btnExportar.Click += new System.EventHandler(this.btnExportar_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.dlUnidExportSiga);
            this.groupBox4.Controls.Add(this.chkTodos);
            this.groupBox4.Controls.Add(this.chkListEstagio);
            this.groupBox4.Location = new System.Drawing.Point(6, 174);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(641, 116);
            this.groupBox4.TabIndex = 22;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Informes";
            // 
            // dlUnidExportSiga
            // 
            this.dlUnidExportSiga.AutoCompleteSearch = false;
            this.dlUnidExportSiga.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlUnidExportSiga.BackColor = System.Drawing.Color.Transparent;
            this.dlUnidExportSiga.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlUnidExportSiga.DataKeys")));
            this.dlUnidExportSiga.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "nu_cnpj";
            dataListColumn1.HeaderText = "CNPJ";
            dataListColumn1.Name = "nu_cnpj";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 20;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "nm_unidgestora";
            dataListColumn2.HeaderText = "Unidade Gestora";
            dataListColumn2.Name = "nm_unidgestora";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 20;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "tp_unidGestora";
            dataListColumn3.HeaderText = "Tipo Unidade";
            dataListColumn3.Name = "tp_unidGestora";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = null;
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn3.Visible = false;
            dataListColumn3.Width = 20;
            this.dlUnidExportSiga.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2,
            dataListColumn3});
            this.dlUnidExportSiga.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlUnidExportSiga.DataListConfig.DataListFormSettings.MultiSelect = true;
            this.dlUnidExportSiga.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(480, 360);
            this.dlUnidExportSiga.DataListConfig.DataListFormSettings.Title = "Selecione a Unidade Gestora!";
            this.dlUnidExportSiga.DataListConfig.DataSourceJSON = "";
            this.dlUnidExportSiga.DataListConfig.DataSourceOffline = false;
            this.dlUnidExportSiga.DataListConfig.DisplayMember = "nu_cnpj";
            this.dlUnidExportSiga.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter1.DataType = "char";
            storedProcedureParameter1.Name = "@nu_cnpj";
            storedProcedureParameter1.Value = "00000000000000";
            storedProcedureParameter1.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter1.ValueByGlobalVariable = null;
            storedProcedureParameter1.ValueBySourceControl = null;
            storedProcedureParameter2.DataType = "char";
            storedProcedureParameter2.Name = "@dt_ano";
            storedProcedureParameter2.Value = "2016";
            storedProcedureParameter2.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter2.ValueByGlobalVariable = null;
            storedProcedureParameter2.ValueBySourceControl = null;
            this.dlUnidExportSiga.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2});
            this.dlUnidExportSiga.DataListConfig.StoredProcedure = "pd_Contabilidade_ConsultarUnidadesExportacaoSiga";
            this.dlUnidExportSiga.DataListConfig.ValueMember = "nm_unidgestora";
            this.dlUnidExportSiga.DataListConfig.Viewer = null;
            this.dlUnidExportSiga.DataSource = null;
            this.dlUnidExportSiga.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Normal;
            this.dlUnidExportSiga.Location = new System.Drawing.Point(466, 96);
            this.dlUnidExportSiga.LockSize = false;
            this.dlUnidExportSiga.MaxLength = 6;
            this.dlUnidExportSiga.MinLengthSearch = 0;
            this.dlUnidExportSiga.Name = "dlUnidExportSiga";
            this.dlUnidExportSiga.Offline = false;
            this.dlUnidExportSiga.ReadOnlyAll = false;
            this.dlUnidExportSiga.ReadOnlyValue = false;
            this.dlUnidExportSiga.Required = false;
            this.dlUnidExportSiga.RequiredText = null;
            this.dlUnidExportSiga.SelectedText = "";
            this.dlUnidExportSiga.SelectedValue = "";
            this.dlUnidExportSiga.Size = new System.Drawing.Size(206, 20);
            this.dlUnidExportSiga.TabIndex = 43;
            this.dlUnidExportSiga.TimerToSearch = 500;
            this.dlUnidExportSiga.Visible = false;
            this.dlUnidExportSiga.WidthValue = 55;
            // 
            // chkTodos
            // 
            this.chkTodos.AutoSize = true;
            this.chkTodos.Location = new System.Drawing.Point(5, 97);
            this.chkTodos.Name = "chkTodos";
            this.chkTodos.Size = new System.Drawing.Size(109, 17);
            this.chkTodos.TabIndex = 16;
            this.chkTodos.Text = "Selecionar Todos";
            this.chkTodos.UseVisualStyleBackColor = true;
            this.chkTodos.CheckedChanged += new System.EventHandler(this.chkTodos_CheckedChanged);
            // 
            // chkListEstagio
            // 
            this.chkListEstagio.BackColor = System.Drawing.SystemColors.Window;
            this.chkListEstagio.CheckOnClick = true;
            this.chkListEstagio.ColumnWidth = 210;
            this.chkListEstagio.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkListEstagio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkListEstagio.Location = new System.Drawing.Point(3, 16);
            this.chkListEstagio.MultiColumn = true;
            this.chkListEstagio.Name = "chkListEstagio";
            this.chkListEstagio.Size = new System.Drawing.Size(635, 79);
            this.chkListEstagio.TabIndex = 5;
            // 
            // grbMes
            // 
            this.grbMes.BackColor = System.Drawing.Color.Transparent;
            this.grbMes.Controls.Add(this.lblFonteRecurso);
            this.grbMes.Controls.Add(this.dlFonteRecurso);
            this.grbMes.Controls.Add(this.cbbAno);
            this.grbMes.Controls.Add(this.lbMes);
            this.grbMes.Controls.Add(this.label1);
            this.grbMes.Controls.Add(this.cbbMes);
            this.grbMes.Location = new System.Drawing.Point(194, 83);
            this.grbMes.Name = "grbMes";
            this.grbMes.Size = new System.Drawing.Size(212, 91);
            this.grbMes.TabIndex = 17;
            this.grbMes.TabStop = false;
            this.grbMes.Text = "Ano/Mês";
            // 
            // lblFonteRecurso
            // 
            this.lblFonteRecurso.AutoSize = true;
            this.lblFonteRecurso.Location = new System.Drawing.Point(5, 72);
            this.lblFonteRecurso.Name = "lblFonteRecurso";
            this.lblFonteRecurso.Size = new System.Drawing.Size(60, 13);
            this.lblFonteRecurso.TabIndex = 108;
            this.lblFonteRecurso.Text = "Fonte Rec.";
            this.lblFonteRecurso.Visible = false;
            // 
            // dlFonteRecurso
            // 
            this.dlFonteRecurso.AutoCompleteSearch = false;
            this.dlFonteRecurso.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Right;
            this.dlFonteRecurso.BackColor = System.Drawing.Color.Transparent;
            this.dlFonteRecurso.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlFonteRecurso.DataKeys")));
            this.dlFonteRecurso.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "cd_fonterecurso";
            dataListColumn4.HeaderText = "Código";
            dataListColumn4.Name = "cd_fonterecurso";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = null;
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 30;
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = false;
            dataListColumn5.DataPropertyName = "nm_fonterecurso";
            dataListColumn5.HeaderText = "Nome";
            dataListColumn5.Name = "nm_fonterecurso";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = null;
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn5.Visible = true;
            dataListColumn5.Width = 169;
            this.dlFonteRecurso.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn4,
            dataListColumn5});
            this.dlFonteRecurso.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = true;
            this.dlFonteRecurso.DataListConfig.DataListFormSettings.MultiSelect = true;
            this.dlFonteRecurso.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlFonteRecurso.DataListConfig.DataListFormSettings.Title = "Listagem Fonte Recurso";
            this.dlFonteRecurso.DataListConfig.DataSourceJSON = "";
            this.dlFonteRecurso.DataListConfig.DataSourceOffline = false;
            this.dlFonteRecurso.DataListConfig.DisplayMember = "nm_fonterecurso";
            this.dlFonteRecurso.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns1")));
            storedProcedureParameter3.DataType = "bit";
            storedProcedureParameter3.Name = "@fl_protegido";
            storedProcedureParameter3.Value = null;
            storedProcedureParameter3.ValueByFrmPrincipal = null;
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            storedProcedureParameter4.DataType = "varchar";
            storedProcedureParameter4.Name = "@busca";
            storedProcedureParameter4.Value = null;
            storedProcedureParameter4.ValueByFrmPrincipal = null;
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = null;
            storedProcedureParameter5.DataType = "varchar";
            storedProcedureParameter5.Name = "@sg_uf";
            storedProcedureParameter5.Value = "SE";
            storedProcedureParameter5.ValueByFrmPrincipal = "sg_uf";
            storedProcedureParameter5.ValueByGlobalVariable = null;
            storedProcedureParameter5.ValueBySourceControl = null;
            storedProcedureParameter6.DataType = "varchar";
            storedProcedureParameter6.Name = "@cd_fonteRecurso";
            storedProcedureParameter6.Value = null;
            storedProcedureParameter6.ValueByFrmPrincipal = null;
            storedProcedureParameter6.ValueByGlobalVariable = null;
            storedProcedureParameter6.ValueBySourceControl = null;
            storedProcedureParameter7.DataType = "varchar";
            storedProcedureParameter7.Name = "@grupo_fonte";
            storedProcedureParameter7.Value = null;
            storedProcedureParameter7.ValueByFrmPrincipal = null;
            storedProcedureParameter7.ValueByGlobalVariable = null;
            storedProcedureParameter7.ValueBySourceControl = null;
            storedProcedureParameter8.DataType = "varchar";
            storedProcedureParameter8.Name = "@dt_desativacao";
            storedProcedureParameter8.Value = null;
            storedProcedureParameter8.ValueByFrmPrincipal = null;
            storedProcedureParameter8.ValueByGlobalVariable = "dtDesativacao";
            storedProcedureParameter8.ValueBySourceControl = null;
            storedProcedureParameter9.DataType = "varchar";
            storedProcedureParameter9.Name = "@ds_autoComplete";
            storedProcedureParameter9.Value = null;
            storedProcedureParameter9.ValueByFrmPrincipal = null;
            storedProcedureParameter9.ValueByGlobalVariable = null;
            storedProcedureParameter9.ValueBySourceControl = null;
            this.dlFonteRecurso.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter3,
            storedProcedureParameter4,
            storedProcedureParameter5,
            storedProcedureParameter6,
            storedProcedureParameter7,
            storedProcedureParameter8,
            storedProcedureParameter9});
            this.dlFonteRecurso.DataListConfig.StoredProcedure = "pd_Contabilidade_ConsFonteRecurso";
            this.dlFonteRecurso.DataListConfig.ValueMember = "cd_fonterecurso";
            this.dlFonteRecurso.DataListConfig.Viewer = null;
            this.dlFonteRecurso.DataSource = null;
            this.dlFonteRecurso.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Normal;
            this.dlFonteRecurso.Location = new System.Drawing.Point(67, 67);
            this.dlFonteRecurso.LockSize = true;
            this.dlFonteRecurso.MaxLength = 7;
            this.dlFonteRecurso.MinLengthSearch = 7;
            this.dlFonteRecurso.Name = "dlFonteRecurso";
            this.dlFonteRecurso.Offline = false;
            this.dlFonteRecurso.ReadOnlyAll = false;
            this.dlFonteRecurso.ReadOnlyValue = true;
            this.dlFonteRecurso.Required = false;
            requiredControl1.ControlName = "mskDataEmissao";
            requiredControl1.Text = "Data Emissão";
            this.dlFonteRecurso.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl1});
            this.dlFonteRecurso.RequiredText = "Fonte";
            this.dlFonteRecurso.SelectedText = "";
            this.dlFonteRecurso.SelectedValue = "";
            this.dlFonteRecurso.Size = new System.Drawing.Size(136, 20);
            this.dlFonteRecurso.TabIndex = 43;
            this.dlFonteRecurso.TimerToSearch = 500;
            this.dlFonteRecurso.Visible = false;
            this.dlFonteRecurso.WidthValue = 114;
            // 
            // cbbAno
            // 
            this.cbbAno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbAno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbAno.Enabled = false;
            this.cbbAno.FormattingEnabled = true;
            this.cbbAno.Location = new System.Drawing.Point(67, 15);
            this.cbbAno.Name = "cbbAno";
            this.cbbAno.Size = new System.Drawing.Size(66, 21);
            this.cbbAno.TabIndex = 107;
            this.cbbAno.SelectedIndexChanged += new System.EventHandler(this.cbbAno_SelectedIndexChanged);
            // 
            // lbMes
            // 
            this.lbMes.AutoSize = true;
            this.lbMes.Location = new System.Drawing.Point(5, 47);
            this.lbMes.Name = "lbMes";
            this.lbMes.Size = new System.Drawing.Size(27, 13);
            this.lbMes.TabIndex = 2;
            this.lbMes.Text = "Mês";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Ano";
            // 
            // cbbMes
            // 
            this.cbbMes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMes.Enabled = false;
            this.cbbMes.FormattingEnabled = true;
            this.cbbMes.Location = new System.Drawing.Point(67, 41);
            this.cbbMes.Name = "cbbMes";
            this.cbbMes.Size = new System.Drawing.Size(136, 21);
            this.cbbMes.TabIndex = 1;
            this.cbbMes.SelectedIndexChanged += new System.EventHandler(this.cbbMes_SelectedIndexChanged);
            // 
            // grbModulo
            // 
            this.grbModulo.BackColor = System.Drawing.Color.Transparent;
            this.grbModulo.Controls.Add(this.rbPrestContas);
            this.grbModulo.Controls.Add(this.rbExigibilidades);
            this.grbModulo.Controls.Add(this.rdbInformeMensal);
            this.grbModulo.Controls.Add(this.rdbOrcamento);
            this.grbModulo.Location = new System.Drawing.Point(415, 83);
            this.grbModulo.Name = "grbModulo";
            this.grbModulo.Size = new System.Drawing.Size(138, 91);
            this.grbModulo.TabIndex = 16;
            this.grbModulo.TabStop = false;
            this.grbModulo.Text = "Módulo";
            // 
            // rbPrestContas
            // 
            this.rbPrestContas.AutoSize = true;
            this.rbPrestContas.Location = new System.Drawing.Point(11, 66);
            this.rbPrestContas.Name = "rbPrestContas";
            this.rbPrestContas.Size = new System.Drawing.Size(124, 17);
            this.rbPrestContas.TabIndex = 2;
            this.rbPrestContas.Text = "Prestação de Contas";
            this.rbPrestContas.UseVisualStyleBackColor = true;
            this.rbPrestContas.CheckedChanged += new System.EventHandler(this.rbPrestContas_CheckedChanged);
            // 
            // rbExigibilidades
            // 
            this.rbExigibilidades.AutoSize = true;
            this.rbExigibilidades.Location = new System.Drawing.Point(11, 48);
            this.rbExigibilidades.Name = "rbExigibilidades";
            this.rbExigibilidades.Size = new System.Drawing.Size(88, 17);
            this.rbExigibilidades.TabIndex = 1;
            this.rbExigibilidades.Text = "Exigibilidades";
            this.rbExigibilidades.UseVisualStyleBackColor = true;
            this.rbExigibilidades.CheckedChanged += new System.EventHandler(this.rbPrestacaoContas_CheckedChanged);
            // 
            // rdbInformeMensal
            // 
            this.rdbInformeMensal.AutoSize = true;
            this.rdbInformeMensal.Location = new System.Drawing.Point(11, 30);
            this.rdbInformeMensal.Name = "rdbInformeMensal";
            this.rdbInformeMensal.Size = new System.Drawing.Size(97, 17);
            this.rdbInformeMensal.TabIndex = 0;
            this.rdbInformeMensal.Text = "Informe Mensal";
            this.rdbInformeMensal.UseVisualStyleBackColor = true;
            this.rdbInformeMensal.CheckedChanged += new System.EventHandler(this.rdbInformeMensal_CheckedChanged);
            // 
            // rdbOrcamento
            // 
            this.rdbOrcamento.AutoSize = true;
            this.rdbOrcamento.Checked = true;
            this.rdbOrcamento.Location = new System.Drawing.Point(11, 13);
            this.rdbOrcamento.Name = "rdbOrcamento";
            this.rdbOrcamento.Size = new System.Drawing.Size(77, 17);
            this.rdbOrcamento.TabIndex = 0;
            this.rdbOrcamento.TabStop = true;
            this.rdbOrcamento.Text = "Orçamento";
            this.rdbOrcamento.UseVisualStyleBackColor = true;
            this.rdbOrcamento.CheckedChanged += new System.EventHandler(this.rdbOrcamento_CheckedChanged);
            // 
            // btnDestino
            // 
            this.btnDestino.Location = new System.Drawing.Point(472, 57);
            this.btnDestino.Name = "btnDestino";
            this.btnDestino.Size = new System.Drawing.Size(28, 23);
            this.btnDestino.TabIndex = 15;
            this.btnDestino.Text = "...";
            this.btnDestino.UseVisualStyleBackColor = true;
            this.btnDestino.Click += new System.EventHandler(this.btnDestino_Click);
            // 
            // txtDestino
            // 
            this.txtDestino.Location = new System.Drawing.Point(158, 59);
            this.txtDestino.Name = "txtDestino";
            this.txtDestino.ReadOnly = true;
            this.txtDestino.Size = new System.Drawing.Size(313, 20);
            this.txtDestino.TabIndex = 14;
            this.txtDestino.Tag = "Destino";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(116, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "Destino";
            // 
            // frmExportacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(655, 487);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmExportacao";
            this.ShowInTaskbar = false;
            this.Text = "Exportação - Contabilidade";
            this.Load += new System.EventHandler(this.frmExportacao_load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmExportaTC_KeyUp);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCheckList)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.grbMes.ResumeLayout(false);
            this.grbMes.PerformLayout();
            this.grbModulo.ResumeLayout(false);
            this.grbModulo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox grbMes;
        private System.Windows.Forms.Label lbMes;
        private System.Windows.Forms.ComboBox cbbMes;
        private System.Windows.Forms.GroupBox grbModulo;
        private System.Windows.Forms.RadioButton rdbInformeMensal;
        private System.Windows.Forms.RadioButton rdbOrcamento;
        private System.Windows.Forms.Button btnDestino;
        private System.Windows.Forms.TextBox txtDestino;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.FolderBrowserDialog fbdDestino;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckedListBox chkListEstagio;
        private System.Windows.Forms.Button btnExportar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.DataGridView gridCheckList;
        private System.Windows.Forms.DataGridViewTextBoxColumn acao;
        private System.Windows.Forms.DataGridViewTextBoxColumn status;
        private System.Windows.Forms.Button btnDetalhar;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton rdbManad;
        private System.Windows.Forms.RadioButton rdbTribunal;
        private System.Windows.Forms.ComboBox cbbAno;
        private System.Windows.Forms.RadioButton rdbDirf;
        private System.Windows.Forms.CheckBox chkTodos;
        private System.Windows.Forms.Button btnInformesMensais;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rbExigibilidades;
        private System.Windows.Forms.RadioButton rdbSIOPS;
        private System.Windows.Forms.RadioButton rbSEFIP;
        private _ixvivex.Tauro.Components.DataList dlUnidExportSiga;
        private System.Windows.Forms.RadioButton rbSICONFI;
        private System.Windows.Forms.RadioButton rbPrestContas;
        private System.Windows.Forms.Label lblFonteRecurso;
        private _ixvivex.Tauro.Components.DataList dlFonteRecurso;
    }
}
