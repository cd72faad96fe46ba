namespace Contabilis
{
    partial class frmGerarOrcamentoPPA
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGerarOrcamentoPPA));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnTopo = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.rbLOA = new System.Windows.Forms.RadioButton();
            this.rbLDO = new System.Windows.Forms.RadioButton();
            this.dlPPA = new _ixvivex.Tauro.Components.DataList();
            this.label1 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.btnDetalhar = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gridCheckList = new System.Windows.Forms.DataGridView();
            this.acao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnCheckList = new System.Windows.Forms.Button();
            this.btnGerar = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.gbTipoExportacao = new System.Windows.Forms.GroupBox();
            this.rbDespesa = new System.Windows.Forms.RadioButton();
            this.rbReceita = new System.Windows.Forms.RadioButton();
            this.rbReceitaDespesa = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.pnTopo.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCheckList)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.gbTipoExportacao.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(588, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(254, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(331, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "CheckList Geração Orçamento/LDO - PPA";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 353);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(588, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(506, 19);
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
            this.paginas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paginas.Location = new System.Drawing.Point(0, 30);
            this.paginas.Name = "paginas";
            this.paginas.SelectedIndex = 0;
            this.paginas.Size = new System.Drawing.Size(588, 323);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.gbTipoExportacao);
            this.tabCadastro.Controls.Add(this.label2);
            this.tabCadastro.Controls.Add(this.groupBox2);
            this.tabCadastro.Controls.Add(this.dlPPA);
            this.tabCadastro.Controls.Add(this.label1);
            this.tabCadastro.Controls.Add(this.label14);
            this.tabCadastro.Controls.Add(this.btnDetalhar);
            this.tabCadastro.Controls.Add(this.groupBox1);
            this.tabCadastro.Controls.Add(this.btnCheckList);
            this.tabCadastro.Controls.Add(this.btnGerar);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(580, 294);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "CheckList";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // rbLOA
            // 
            this.rbLOA.AutoSize = true;
            this.rbLOA.Checked = true;
            this.rbLOA.Location = new System.Drawing.Point(58, 9);
            this.rbLOA.Name = "rbLOA";
            this.rbLOA.Size = new System.Drawing.Size(46, 17);
            this.rbLOA.TabIndex = 3;
            this.rbLOA.TabStop = true;
            this.rbLOA.Text = "LOA";
            this.rbLOA.UseVisualStyleBackColor = true;
            // 
            // rbLDO
            // 
            this.rbLDO.AutoSize = true;
            this.rbLDO.Location = new System.Drawing.Point(5, 9);
            this.rbLDO.Name = "rbLDO";
            this.rbLDO.Size = new System.Drawing.Size(47, 17);
            this.rbLDO.TabIndex = 2;
            this.rbLDO.Text = "LDO";
            this.rbLDO.UseVisualStyleBackColor = true;
            // 
            // dlPPA
            // 
            this.dlPPA.AutoCompleteSearch = false;
            this.dlPPA.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlPPA.BackColor = System.Drawing.Color.Transparent;
            this.dlPPA.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlPPA.DataKeys")));
            // 
            // dlPPA.DataListConfig
            // 
            this.dlPPA.DataListConfig.DataBase = "alriRia_Contabilis";
            // 
            // dlPPA.DataListConfig.DataListColumnCollection
            // 
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "dt_anoppa";
            dataListColumn1.HeaderText = "Ano PPA";
            dataListColumn1.Name = "dt_anoppa";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToSource;
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 30;
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "nm_ppa";
            dataListColumn2.HeaderText = "Nome";
            dataListColumn2.Name = "nm_ppa";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToSource;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 70;
            this.dlPPA.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2});
            // 
            // dlPPA.DataListConfig.DataListFormSettings
            // 
            this.dlPPA.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlPPA.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlPPA.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlPPA.DataListConfig.DataListFormSettings.Title = "Listagem de PPA";
            this.dlPPA.DataListConfig.DataSourceJSON = "";
            this.dlPPA.DataListConfig.DataSourceOffline = false;
            this.dlPPA.DataListConfig.DisplayMember = "nm_ppa";
            this.dlPPA.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            // 
            // dlPPA.DataListConfig.ParameterCollection
            // 
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter1.DataType = "varchar";
            storedProcedureParameter1.Name = "@busca";
            storedProcedureParameter1.Value = null;
            storedProcedureParameter1.ValueByFrmPrincipal = null;
            storedProcedureParameter1.ValueByGlobalVariable = null;
            storedProcedureParameter1.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter2.DataType = "varchar";
            storedProcedureParameter2.Name = "@nu_cnpj";
            storedProcedureParameter2.Value = "12345678000195";
            storedProcedureParameter2.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter2.ValueByGlobalVariable = null;
            storedProcedureParameter2.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter3.DataType = "varchar";
            storedProcedureParameter3.Name = "@dt_anoppa";
            storedProcedureParameter3.Value = null;
            storedProcedureParameter3.ValueByFrmPrincipal = null;
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            this.dlPPA.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3});
            this.dlPPA.DataListConfig.StoredProcedure = "pc_Ppa";
            this.dlPPA.DataListConfig.ValueMember = "dt_anoppa";
            this.dlPPA.DataListConfig.Viewer = null;
            this.dlPPA.DataSource = null;
            this.dlPPA.DataType = _ixvivex.Tauro.Components.DataList.DataListType.None;
            this.dlPPA.Location = new System.Drawing.Point(67, 16);
            this.dlPPA.LockSize = true;
            this.dlPPA.MaxLength = 4;
            this.dlPPA.MinLengthSearch = 0;
            this.dlPPA.Name = "dlPPA";
            this.dlPPA.Offline = false;
            this.dlPPA.ReadOnlyAll = false;
            this.dlPPA.ReadOnlyValue = false;
            this.dlPPA.Required = false;
            this.dlPPA.RequiredText = null;
            this.dlPPA.SelectedText = "";
            this.dlPPA.SelectedValue = "";
            this.dlPPA.Size = new System.Drawing.Size(482, 20);
            this.dlPPA.TabIndex = 1;
            this.dlPPA.WidthValue = 49;
            this.dlPPA.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlPPA_AfterLoadedValueMember);
            this.dlPPA.AfterCleanValueMember += new _ixvivex.Tauro.Components.DataList.AfterCleanValueMemberHandler(this.dlPPA_AfterCleanValueMember);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 109;
            this.label1.Text = "Destino";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(35, 19);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(28, 13);
            this.label14.TabIndex = 109;
            this.label14.Text = "PPA";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnDetalhar
            // 
            this.btnDetalhar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDetalhar.Image = global::Contabilis.Properties.Resources.btnDetalhar;
            this.btnDetalhar.Location = new System.Drawing.Point(487, 106);
            this.btnDetalhar.Name = "btnDetalhar";
            this.btnDetalhar.Size = new System.Drawing.Size(87, 53);
            this.btnDetalhar.TabIndex = 4;
            this.btnDetalhar.TabStop = false;
            this.btnDetalhar.Text = "Detalhar";
            this.btnDetalhar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDetalhar.UseVisualStyleBackColor = true;
            this.btnDetalhar.Visible = false;
            this.btnDetalhar.Click += new System.EventHandler(this.btnDetalhar_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.gridCheckList);
            this.groupBox1.Location = new System.Drawing.Point(4, 101);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(477, 177);
            this.groupBox1.TabIndex = 32;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Detalhes";
            // 
            // gridCheckList
            // 
            this.gridCheckList.AllowUserToAddRows = false;
            this.gridCheckList.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.gridCheckList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridCheckList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCheckList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridCheckList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridCheckList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridCheckList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.acao,
            this.status});
            this.gridCheckList.Location = new System.Drawing.Point(3, 16);
            this.gridCheckList.Name = "gridCheckList";
            this.gridCheckList.Size = new System.Drawing.Size(471, 152);
            this.gridCheckList.TabIndex = 32;
            this.gridCheckList.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridCheckList_CellEnter);
            this.gridCheckList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridCheckList_CellFormatting);
            // 
            // acao
            // 
            this.acao.DataPropertyName = "acao";
            this.acao.FillWeight = 169.5431F;
            this.acao.HeaderText = "Descrição da Ação";
            this.acao.Name = "acao";
            this.acao.ReadOnly = true;
            // 
            // status
            // 
            this.status.DataPropertyName = "Status";
            this.status.FillWeight = 30.45685F;
            this.status.HeaderText = "Status";
            this.status.Name = "status";
            this.status.ReadOnly = true;
            this.status.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // btnCheckList
            // 
            this.btnCheckList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCheckList.Image = global::Contabilis.Properties.Resources.btnCheckList;
            this.btnCheckList.Location = new System.Drawing.Point(487, 163);
            this.btnCheckList.Name = "btnCheckList";
            this.btnCheckList.Size = new System.Drawing.Size(87, 53);
            this.btnCheckList.TabIndex = 5;
            this.btnCheckList.TabStop = false;
            this.btnCheckList.Text = "CheckList";
            this.btnCheckList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCheckList.UseVisualStyleBackColor = true;
            this.btnCheckList.Click += new System.EventHandler(this.btnCheckList_Click);
            // 
            // btnGerar
            // 
            this.btnGerar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGerar.Image = global::Contabilis.Properties.Resources.btnGerar;
            this.btnGerar.Location = new System.Drawing.Point(487, 221);
            this.btnGerar.Name = "btnGerar";
            this.btnGerar.Size = new System.Drawing.Size(87, 53);
            this.btnGerar.TabIndex = 6;
            this.btnGerar.TabStop = false;
            this.btnGerar.Text = "Gerar";
            this.btnGerar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnGerar.UseVisualStyleBackColor = true;
            this.btnGerar.Click += new System.EventHandler(this.btnGerar_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbLOA);
            this.groupBox2.Controls.Add(this.rbLDO);
            this.groupBox2.Location = new System.Drawing.Point(63, 36);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(131, 30);
            this.groupBox2.TabIndex = 110;
            this.groupBox2.TabStop = false;
            // 
            // gbTipoExportacao
            // 
            this.gbTipoExportacao.Controls.Add(this.rbDespesa);
            this.gbTipoExportacao.Controls.Add(this.rbReceita);
            this.gbTipoExportacao.Controls.Add(this.rbReceitaDespesa);
            this.gbTipoExportacao.Location = new System.Drawing.Point(63, 65);
            this.gbTipoExportacao.Name = "gbTipoExportacao";
            this.gbTipoExportacao.Size = new System.Drawing.Size(265, 30);
            this.gbTipoExportacao.TabIndex = 112;
            this.gbTipoExportacao.TabStop = false;
            // 
            // rbDespesa
            // 
            this.rbDespesa.AutoSize = true;
            this.rbDespesa.Location = new System.Drawing.Point(195, 9);
            this.rbDespesa.Name = "rbDespesa";
            this.rbDespesa.Size = new System.Drawing.Size(67, 17);
            this.rbDespesa.TabIndex = 3;
            this.rbDespesa.Tag = "3";
            this.rbDespesa.Text = "Despesa";
            this.rbDespesa.UseVisualStyleBackColor = true;
            // 
            // rbReceita
            // 
            this.rbReceita.AutoSize = true;
            this.rbReceita.Location = new System.Drawing.Point(127, 9);
            this.rbReceita.Name = "rbReceita";
            this.rbReceita.Size = new System.Drawing.Size(62, 17);
            this.rbReceita.TabIndex = 2;
            this.rbReceita.Tag = "2";
            this.rbReceita.Text = "Receita";
            this.rbReceita.UseVisualStyleBackColor = true;
            // 
            // rbReceitaDespesa
            // 
            this.rbReceitaDespesa.AutoSize = true;
            this.rbReceitaDespesa.Checked = true;
            this.rbReceitaDespesa.Location = new System.Drawing.Point(5, 9);
            this.rbReceitaDespesa.Name = "rbReceitaDespesa";
            this.rbReceitaDespesa.Size = new System.Drawing.Size(116, 17);
            this.rbReceitaDespesa.TabIndex = 1;
            this.rbReceitaDespesa.TabStop = true;
            this.rbReceitaDespesa.Tag = "1";
            this.rbReceitaDespesa.Text = "Receita e Despesa";
            this.rbReceitaDespesa.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 111;
            this.label2.Text = "Exportar";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmGerarOrcamentoPPA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(588, 377);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmGerarOrcamentoPPA";
            this.ShowInTaskbar = false;
            this.Text = "Gerar Orçamento/LDO a partir do PPA";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadastro_FormClosing);
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.paginas.ResumeLayout(false);
            this.tabCadastro.ResumeLayout(false);
            this.tabCadastro.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCheckList)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.gbTipoExportacao.ResumeLayout(false);
            this.gbTipoExportacao.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Data.DataTable DtConsulta = new System.Data.DataTable();
        private System.Windows.Forms.TabControl paginas;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Data.DataTable dtCheckList = new System.Data.DataTable();
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.Button btnGerar;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView gridCheckList;
        private System.Windows.Forms.Button btnCheckList;
        private System.Windows.Forms.DataGridViewTextBoxColumn acao;
        private System.Windows.Forms.DataGridViewTextBoxColumn status;
        private System.Windows.Forms.Button btnDetalhar;
        private System.Windows.Forms.Label label14;
        private _ixvivex.Tauro.Components.DataList dlPPA;
        private System.Windows.Forms.RadioButton rbLOA;
        private System.Windows.Forms.RadioButton rbLDO;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox gbTipoExportacao;
        private System.Windows.Forms.RadioButton rbReceita;
        private System.Windows.Forms.RadioButton rbReceitaDespesa;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rbDespesa;
    }
}
