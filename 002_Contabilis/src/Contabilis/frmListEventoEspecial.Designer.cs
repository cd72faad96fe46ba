namespace Contabilis
{
    partial class frmListEventoEspecial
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListEventoEspecial));
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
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
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gridEventos = new System.Windows.Forms.DataGridView();
            this.chkItem = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sq_eventoEspecial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_eventoEspecial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuEvento = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mitEditarDependente = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCancelarEdicao = new System.Windows.Forms.Button();
            this.btnOkFechar = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.btnRemover = new System.Windows.Forms.Button();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dlEvento = new _ixvivex.Tauro.Components.DataList();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEventos)).BeginInit();
            this.contextMenuEvento.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(168, 209);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(73, 28);
            this.btnOk.TabIndex = 95;
            this.btnOk.Text = "OK";
            this.btnOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(249, 209);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(73, 28);
            this.btnCancelar.TabIndex = 96;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancelar.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dlEvento);
            this.groupBox1.Controls.Add(this.gridEventos);
            this.groupBox1.Controls.Add(this.btnCancelar);
            this.groupBox1.Controls.Add(this.btnCancelarEdicao);
            this.groupBox1.Controls.Add(this.btnOk);
            this.groupBox1.Controls.Add(this.btnOkFechar);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.btnRemover);
            this.groupBox1.Controls.Add(this.btnAdicionar);
            this.groupBox1.Location = new System.Drawing.Point(3, -4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(504, 245);
            this.groupBox1.TabIndex = 102;
            this.groupBox1.TabStop = false;
            // 
            // gridEventos
            // 
            this.gridEventos.AllowUserToAddRows = false;
            this.gridEventos.AllowUserToDeleteRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.Lavender;
            this.gridEventos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.gridEventos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridEventos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridEventos.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridEventos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.gridEventos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkItem,
            this.sq_eventoEspecial,
            this.nm_eventoEspecial});
            this.gridEventos.ContextMenuStrip = this.contextMenuEvento;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridEventos.DefaultCellStyle = dataGridViewCellStyle9;
            this.gridEventos.Location = new System.Drawing.Point(4, 63);
            this.gridEventos.Name = "gridEventos";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridEventos.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.gridEventos.RowHeadersVisible = false;
            this.gridEventos.Size = new System.Drawing.Size(498, 138);
            this.gridEventos.TabIndex = 207;
            this.gridEventos.TabStop = false;
            // 
            // chkItem
            // 
            this.chkItem.DataPropertyName = "chkItem";
            this.chkItem.FillWeight = 33.86868F;
            this.chkItem.HeaderText = "";
            this.chkItem.Name = "chkItem";
            // 
            // sq_eventoEspecial
            // 
            this.sq_eventoEspecial.DataPropertyName = "sq_eventoEspecial";
            this.sq_eventoEspecial.FillWeight = 44.16006F;
            this.sq_eventoEspecial.HeaderText = "Código";
            this.sq_eventoEspecial.Name = "sq_eventoEspecial";
            this.sq_eventoEspecial.ReadOnly = true;
            this.sq_eventoEspecial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // nm_eventoEspecial
            // 
            this.nm_eventoEspecial.DataPropertyName = "nm_eventoEspecial";
            this.nm_eventoEspecial.FillWeight = 340.4348F;
            this.nm_eventoEspecial.HeaderText = "Evento";
            this.nm_eventoEspecial.Name = "nm_eventoEspecial";
            this.nm_eventoEspecial.ReadOnly = true;
            this.nm_eventoEspecial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // contextMenuEvento
            // 
            this.contextMenuEvento.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitEditarDependente});
            this.contextMenuEvento.Name = "contextMenuStrip";
            this.contextMenuEvento.Size = new System.Drawing.Size(105, 26);
            // 
            // mitEditarDependente
            // 
            this.mitEditarDependente.Name = "mitEditarDependente";
            this.mitEditarDependente.Size = new System.Drawing.Size(104, 22);
            this.mitEditarDependente.Text = "Editar";
            this.mitEditarDependente.Click += new System.EventHandler(this.mitEditarDependente_Click);
            // 
            // btnCancelarEdicao
            // 
            this.btnCancelarEdicao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelarEdicao.Location = new System.Drawing.Point(439, 11);
            this.btnCancelarEdicao.Name = "btnCancelarEdicao";
            this.btnCancelarEdicao.Size = new System.Drawing.Size(63, 23);
            this.btnCancelarEdicao.TabIndex = 208;
            this.btnCancelarEdicao.Tag = "";
            this.btnCancelarEdicao.Text = "Cancelar";
            this.btnCancelarEdicao.UseVisualStyleBackColor = true;
            this.btnCancelarEdicao.Visible = false;
            this.btnCancelarEdicao.Click += new System.EventHandler(this.btnCancelarEdicao_Click);
            // 
            // btnOkFechar
            // 
            this.btnOkFechar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOkFechar.Location = new System.Drawing.Point(168, 209);
            this.btnOkFechar.Name = "btnOkFechar";
            this.btnOkFechar.Size = new System.Drawing.Size(73, 28);
            this.btnOkFechar.TabIndex = 102;
            this.btnOkFechar.Text = "FECHAR";
            this.btnOkFechar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOkFechar.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 202;
            this.label3.Text = "Evento";
            // 
            // btnRemover
            // 
            this.btnRemover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemover.Image = global::Contabilis.Properties.Resources.btnRemoverPeq;
            this.btnRemover.Location = new System.Drawing.Point(472, 34);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(30, 25);
            this.btnRemover.TabIndex = 206;
            this.btnRemover.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRemover.UseVisualStyleBackColor = true;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdicionar.Image = global::Contabilis.Properties.Resources.btnAdicionarPeq;
            this.btnAdicionar.Location = new System.Drawing.Point(439, 34);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(30, 25);
            this.btnAdicionar.TabIndex = 205;
            this.btnAdicionar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdicionar.UseVisualStyleBackColor = true;
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(510, 244);
            this.panel1.TabIndex = 103;
            // 
            // dlEvento
            // 
            this.dlEvento.AutoCompleteSearch = false;
            this.dlEvento.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlEvento.BackColor = System.Drawing.Color.Transparent;
            this.dlEvento.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlEvento.DataKeys")));
            this.dlEvento.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "sq_evento";
            dataListColumn1.HeaderText = "Código";
            dataListColumn1.Name = "sq_evento";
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
            dataListColumn2.DataPropertyName = "nm_evento";
            dataListColumn2.HeaderText = "Nome";
            dataListColumn2.Name = "nm_evento";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 60;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "ds_tpEvento";
            dataListColumn3.HeaderText = "Tipo";
            dataListColumn3.Name = "ds_tpEvento";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = null;
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 20;
            this.dlEvento.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2,
            dataListColumn3});
            this.dlEvento.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlEvento.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlEvento.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlEvento.DataListConfig.DataListFormSettings.Title = "Listagem de Eventos";
            this.dlEvento.DataListConfig.DataSourceJSON = "";
            this.dlEvento.DataListConfig.DataSourceOffline = false;
            this.dlEvento.DataListConfig.DisplayMember = "nm_evento";
            this.dlEvento.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter1.DataType = "int";
            storedProcedureParameter1.Name = "@sq_evento";
            storedProcedureParameter1.Value = null;
            storedProcedureParameter1.ValueByFrmPrincipal = null;
            storedProcedureParameter1.ValueByGlobalVariable = null;
            storedProcedureParameter1.ValueBySourceControl = null;
            storedProcedureParameter2.DataType = "bit";
            storedProcedureParameter2.Name = "@fl_protegido";
            storedProcedureParameter2.Value = "1";
            storedProcedureParameter2.ValueByFrmPrincipal = null;
            storedProcedureParameter2.ValueByGlobalVariable = null;
            storedProcedureParameter2.ValueBySourceControl = null;
            storedProcedureParameter3.DataType = "bit";
            storedProcedureParameter3.Name = "@fl_base";
            storedProcedureParameter3.Value = "0";
            storedProcedureParameter3.ValueByFrmPrincipal = null;
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            storedProcedureParameter4.DataType = "bit";
            storedProcedureParameter4.Name = "@fl_rendimento";
            storedProcedureParameter4.Value = null;
            storedProcedureParameter4.ValueByFrmPrincipal = null;
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = null;
            storedProcedureParameter5.DataType = "bit";
            storedProcedureParameter5.Name = "@fl_ativo";
            storedProcedureParameter5.Value = null;
            storedProcedureParameter5.ValueByFrmPrincipal = null;
            storedProcedureParameter5.ValueByGlobalVariable = null;
            storedProcedureParameter5.ValueBySourceControl = null;
            storedProcedureParameter6.DataType = "bit";
            storedProcedureParameter6.Name = "@fl_especial";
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
            storedProcedureParameter9.DataType = "char";
            storedProcedureParameter9.Name = "@tp_interno";
            storedProcedureParameter9.Value = null;
            storedProcedureParameter9.ValueByFrmPrincipal = null;
            storedProcedureParameter9.ValueByGlobalVariable = null;
            storedProcedureParameter9.ValueBySourceControl = null;
            storedProcedureParameter10.DataType = "char";
            storedProcedureParameter10.Name = "@tp_evento";
            storedProcedureParameter10.Value = null;
            storedProcedureParameter10.ValueByFrmPrincipal = null;
            storedProcedureParameter10.ValueByGlobalVariable = null;
            storedProcedureParameter10.ValueBySourceControl = null;
            this.dlEvento.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3,
            storedProcedureParameter4,
            storedProcedureParameter5,
            storedProcedureParameter6,
            storedProcedureParameter7,
            storedProcedureParameter8,
            storedProcedureParameter9,
            storedProcedureParameter10});
            this.dlEvento.DataListConfig.StoredProcedure = "pd_ConsEvento_financeiro";
            this.dlEvento.DataListConfig.ValueMember = "sq_evento";
            this.dlEvento.DataListConfig.Viewer = null;
            this.dlEvento.DataSource = null;
            this.dlEvento.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Search;
            this.dlEvento.Location = new System.Drawing.Point(51, 14);
            this.dlEvento.LockSize = true;
            this.dlEvento.MaxLength = 8;
            this.dlEvento.MinLengthSearch = 0;
            this.dlEvento.Name = "dlEvento";
            this.dlEvento.Offline = false;
            this.dlEvento.ReadOnlyAll = false;
            this.dlEvento.ReadOnlyValue = false;
            this.dlEvento.Required = true;
            this.dlEvento.RequiredText = null;
            this.dlEvento.SelectedText = "";
            this.dlEvento.SelectedValue = "";
            this.dlEvento.Size = new System.Drawing.Size(369, 20);
            this.dlEvento.TabIndex = 209;
            this.dlEvento.WidthValue = 72;
            // 
            // frmListEventoEspecial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(510, 244);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmListEventoEspecial";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Eventos Especiais";
            this.Load += new System.EventHandler(this.frmDadosRescisao_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEventos)).EndInit();
            this.contextMenuEvento.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnOkFechar;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView gridEventos;
        private System.Windows.Forms.Button btnCancelarEdicao;
        private System.Windows.Forms.Button btnRemover;
        private System.Windows.Forms.Button btnAdicionar;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ContextMenuStrip contextMenuEvento;
        private System.Windows.Forms.ToolStripMenuItem mitEditarDependente;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_eventoEspecial;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_eventoEspecial;
        private _ixvivex.Tauro.Components.DataList dlEvento;
    }
}
