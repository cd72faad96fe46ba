namespace ContabilisComponents.Processo.Forms
{
    partial class frmCadCompromisso
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Windows Forms

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadCompromisso));
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            this.pnAudiencia = new System.Windows.Forms.Panel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblProgresso = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dlProcesso = new _ixvivex.Tauro.Components.DataList();
            this.btnConfirmar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkSMS = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.boxHoras = new System.Windows.Forms.DomainUpDown();
            this.chkEmail = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.mskHorario = new _ixvivex.Tauro.Components.HourBox();
            this.lblDataHorario = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.mskData = new _ixvivex.Tauro.Components.MaskDate();
            this.label4 = new System.Windows.Forms.Label();
            this.lblLocal = new System.Windows.Forms.Label();
            this.txtLocal = new System.Windows.Forms.TextBox();
            this.txtDescricao = new System.Windows.Forms.TextBox();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pic = new System.Windows.Forms.PictureBox();
            this.lblAudiencia = new System.Windows.Forms.Label();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.pnAudiencia.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
            this.SuspendLayout();
            // 
            // pnAudiencia
            // 
            this.pnAudiencia.BackColor = System.Drawing.Color.White;
            this.pnAudiencia.Controls.Add(this.statusStrip1);
            this.pnAudiencia.Controls.Add(this.panel1);
            this.pnAudiencia.Controls.Add(this.pic);
            this.pnAudiencia.Controls.Add(this.lblAudiencia);
            this.pnAudiencia.Controls.Add(this.line1);
            this.pnAudiencia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnAudiencia.Location = new System.Drawing.Point(0, 0);
            this.pnAudiencia.Name = "pnAudiencia";
            this.pnAudiencia.Size = new System.Drawing.Size(506, 327);
            this.pnAudiencia.TabIndex = 4;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Enabled = false;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblProgresso});
            this.statusStrip1.Location = new System.Drawing.Point(0, 305);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(506, 22);
            this.statusStrip1.TabIndex = 382;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblProgresso
            // 
            this.lblProgresso.Name = "lblProgresso";
            this.lblProgresso.Size = new System.Drawing.Size(0, 17);
            this.lblProgresso.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.dlProcesso);
            this.panel1.Controls.Add(this.btnConfirmar);
            this.panel1.Controls.Add(this.btnCancelar);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.lblLocal);
            this.panel1.Controls.Add(this.txtLocal);
            this.panel1.Controls.Add(this.txtDescricao);
            this.panel1.Controls.Add(this.lblDescricao);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(0, 55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(506, 272);
            this.panel1.TabIndex = 352;
            // 
            // dlProcesso
            // 
            this.dlProcesso.AutoCompleteSearch = true;
            this.dlProcesso.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlProcesso.BackColor = System.Drawing.Color.Transparent;
            this.dlProcesso.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlProcesso.DataKeys")));
            this.dlProcesso.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "nu_processoAno";
            dataListColumn1.HeaderText = "Processo";
            dataListColumn1.Name = "nu_processoAno";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NotSpecified;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.FromColumn;
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 50;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "nm_assunto";
            dataListColumn2.HeaderText = "Assunto";
            dataListColumn2.Name = "nm_assunto";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NotSpecified;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.FromColumn;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 100;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "ds_assunto";
            dataListColumn3.HeaderText = "Descrição";
            dataListColumn3.Name = "ds_assunto";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NotSpecified;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = null;
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.FromColumn;
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 100;
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "nm_acao";
            dataListColumn4.HeaderText = "Situação";
            dataListColumn4.Name = "nm_acao";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NotSpecified;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = null;
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.FromColumn;
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 50;
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = false;
            dataListColumn5.DataPropertyName = "dt_tramitacao";
            dataListColumn5.HeaderText = "Data";
            dataListColumn5.Name = "dt_tramitacao";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NotSpecified;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = null;
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.FromColumn;
            dataListColumn5.Visible = true;
            dataListColumn5.Width = 50;
            dataListColumn6.BooleanImage.FalseImage = null;
            dataListColumn6.BooleanImage.TrueImage = null;
            dataListColumn6.DataKey = false;
            dataListColumn6.DataPropertyName = "nu_processo";
            dataListColumn6.HeaderText = "";
            dataListColumn6.Name = "nu_processo";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NotSpecified;
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = null;
            dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.FromColumn;
            dataListColumn6.Visible = false;
            dataListColumn6.Width = 20;
            dataListColumn7.BooleanImage.FalseImage = null;
            dataListColumn7.BooleanImage.TrueImage = null;
            dataListColumn7.DataKey = true;
            dataListColumn7.DataPropertyName = "sq_processo";
            dataListColumn7.HeaderText = "";
            dataListColumn7.Name = "sq_processo";
            dataListColumn7.ReturnIf.CellValue = null;
            dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NotSpecified;
            dataListColumn7.ReturnIf.ExceptionMessage = null;
            dataListColumn7.TargetControl = null;
            dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.FromColumn;
            dataListColumn7.Visible = false;
            dataListColumn7.Width = 20;
            this.dlProcesso.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2,
            dataListColumn3,
            dataListColumn4,
            dataListColumn5,
            dataListColumn6,
            dataListColumn7});
            this.dlProcesso.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlProcesso.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlProcesso.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(800, 500);
            this.dlProcesso.DataListConfig.DataListFormSettings.Title = "Listagem Processo";
            this.dlProcesso.DataListConfig.DataSourceJSON = "";
            this.dlProcesso.DataListConfig.DataSourceOffline = false;
            this.dlProcesso.DataListConfig.DisplayMember = "";
            this.dlProcesso.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter1.DataType = "varchar";
            storedProcedureParameter1.Name = "@nu_cnpj";
            storedProcedureParameter1.Value = "123";
            storedProcedureParameter1.ValueByFrmPrincipal = "nu_cnpjReferencia";
            storedProcedureParameter1.ValueByGlobalVariable = null;
            storedProcedureParameter1.ValueBySourceControl = null;
            storedProcedureParameter2.DataType = "varchar";
            storedProcedureParameter2.Name = "@ds_autoComplete";
            storedProcedureParameter2.Value = null;
            storedProcedureParameter2.ValueByFrmPrincipal = null;
            storedProcedureParameter2.ValueByGlobalVariable = null;
            storedProcedureParameter2.ValueBySourceControl = null;
            storedProcedureParameter3.DataType = "char";
            storedProcedureParameter3.Name = "@dt_ano";
            storedProcedureParameter3.Value = "2018";
            storedProcedureParameter3.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            storedProcedureParameter4.DataType = "char";
            storedProcedureParameter4.Name = "@nu_cpfFunc";
            storedProcedureParameter4.Value = "123";
            storedProcedureParameter4.ValueByFrmPrincipal = null;
            storedProcedureParameter4.ValueByGlobalVariable = "nuCpfFunc";
            storedProcedureParameter4.ValueBySourceControl = null;
            storedProcedureParameter5.DataType = "char";
            storedProcedureParameter5.Name = "@filtro";
            storedProcedureParameter5.Value = "99";
            storedProcedureParameter5.ValueByFrmPrincipal = null;
            storedProcedureParameter5.ValueByGlobalVariable = null;
            storedProcedureParameter5.ValueBySourceControl = null;
            this.dlProcesso.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3,
            storedProcedureParameter4,
            storedProcedureParameter5});
            this.dlProcesso.DataListConfig.StoredProcedure = "pd_Processo_PesquisaAvancada";
            this.dlProcesso.DataListConfig.ValueMember = "nu_processo";
            this.dlProcesso.DataListConfig.Viewer = null;
            this.dlProcesso.DataSource = null;
            this.dlProcesso.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlProcesso.Location = new System.Drawing.Point(58, 110);
            this.dlProcesso.LockSize = true;
            this.dlProcesso.MaxLength = 6;
            this.dlProcesso.MinLengthSearch = 0;
            this.dlProcesso.Name = "dlProcesso";
            this.dlProcesso.Offline = false;
            this.dlProcesso.ReadOnlyAll = false;
            this.dlProcesso.ReadOnlyValue = false;
            this.dlProcesso.Required = false;
            this.dlProcesso.RequiredText = "Processo";
            this.dlProcesso.SelectedText = "";
            this.dlProcesso.SelectedValue = "";
            this.dlProcesso.Size = new System.Drawing.Size(111, 20);
            this.dlProcesso.TabIndex = 381;
            this.dlProcesso.WidthValue = 72;
            this.dlProcesso.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlProcesso_AfterLoadedValueMember);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfirmar.Location = new System.Drawing.Point(323, 225);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(75, 23);
            this.btnConfirmar.TabIndex = 6;
            this.btnConfirmar.Text = "OK";
            this.btnConfirmar.UseVisualStyleBackColor = true;
            this.btnConfirmar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.Location = new System.Drawing.Point(407, 225);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 23);
            this.btnCancelar.TabIndex = 7;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chkSMS);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.boxHoras);
            this.groupBox3.Controls.Add(this.chkEmail);
            this.groupBox3.Location = new System.Drawing.Point(277, 133);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(205, 82);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Alertar";
            // 
            // chkSMS
            // 
            this.chkSMS.AutoSize = true;
            this.chkSMS.Location = new System.Drawing.Point(12, 54);
            this.chkSMS.Name = "chkSMS";
            this.chkSMS.Size = new System.Drawing.Size(49, 17);
            this.chkSMS.TabIndex = 2;
            this.chkSMS.Text = "SMS";
            this.chkSMS.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 25);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(73, 13);
            this.label8.TabIndex = 372;
            this.label8.Text = "Antecedência";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // boxHoras
            // 
            this.boxHoras.BackColor = System.Drawing.Color.White;
            this.boxHoras.Items.Add("48 horas");
            this.boxHoras.Items.Add("47 horas");
            this.boxHoras.Items.Add("46 horas");
            this.boxHoras.Items.Add("45 horas");
            this.boxHoras.Items.Add("44 horas");
            this.boxHoras.Items.Add("43 horas");
            this.boxHoras.Items.Add("42 horas");
            this.boxHoras.Items.Add("41 horas");
            this.boxHoras.Items.Add("40 horas");
            this.boxHoras.Items.Add("39 horas");
            this.boxHoras.Items.Add("38 horas");
            this.boxHoras.Items.Add("37 horas");
            this.boxHoras.Items.Add("36 horas");
            this.boxHoras.Items.Add("35 horas");
            this.boxHoras.Items.Add("34 horas");
            this.boxHoras.Items.Add("33 horas");
            this.boxHoras.Items.Add("32 horas");
            this.boxHoras.Items.Add("31 horas");
            this.boxHoras.Items.Add("30 horas");
            this.boxHoras.Items.Add("29 horas");
            this.boxHoras.Items.Add("28 horas");
            this.boxHoras.Items.Add("27 horas");
            this.boxHoras.Items.Add("26 horas");
            this.boxHoras.Items.Add("25 horas");
            this.boxHoras.Items.Add("24 horas");
            this.boxHoras.Items.Add("23 horas");
            this.boxHoras.Items.Add("22 horas");
            this.boxHoras.Items.Add("21 horas");
            this.boxHoras.Items.Add("20 horas");
            this.boxHoras.Items.Add("19 horas");
            this.boxHoras.Items.Add("18 horas");
            this.boxHoras.Items.Add("17 horas");
            this.boxHoras.Items.Add("16 horas");
            this.boxHoras.Items.Add("15 horas");
            this.boxHoras.Items.Add("14 horas");
            this.boxHoras.Items.Add("13 horas");
            this.boxHoras.Items.Add("12 horas");
            this.boxHoras.Items.Add("11 horas");
            this.boxHoras.Items.Add("10 horas");
            this.boxHoras.Items.Add("9 horas");
            this.boxHoras.Items.Add("8 horas");
            this.boxHoras.Items.Add("7 horas");
            this.boxHoras.Items.Add("6 horas");
            this.boxHoras.Items.Add("5 horas");
            this.boxHoras.Items.Add("4 horas");
            this.boxHoras.Items.Add("3 horas");
            this.boxHoras.Items.Add("2 horas");
            this.boxHoras.Items.Add("1 hora");
            this.boxHoras.Location = new System.Drawing.Point(83, 22);
            this.boxHoras.Name = "boxHoras";
            this.boxHoras.ReadOnly = true;
            this.boxHoras.Size = new System.Drawing.Size(75, 20);
            this.boxHoras.TabIndex = 1;
            this.boxHoras.Text = "1 hora";
            // 
            // chkEmail
            // 
            this.chkEmail.AutoSize = true;
            this.chkEmail.Location = new System.Drawing.Point(107, 54);
            this.chkEmail.Name = "chkEmail";
            this.chkEmail.Size = new System.Drawing.Size(57, 17);
            this.chkEmail.TabIndex = 3;
            this.chkEmail.Text = "E- mail";
            this.chkEmail.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.mskHorario);
            this.groupBox2.Controls.Add(this.lblDataHorario);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.mskData);
            this.groupBox2.Location = new System.Drawing.Point(58, 133);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(205, 82);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Período";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 58);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 13);
            this.label7.TabIndex = 372;
            this.label7.Text = "Horário";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskHorario
            // 
            this.mskHorario.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.mskHorario.ExtendHour = false;
            this.mskHorario.Hora = 0;
            this.mskHorario.HoraMaxima = "23:59";
            this.mskHorario.IncludeLiterals = false;
            this.mskHorario.Location = new System.Drawing.Point(54, 54);
            this.mskHorario.MaximumSize = new System.Drawing.Size(57, 21);
            this.mskHorario.MinimumSize = new System.Drawing.Size(57, 21);
            this.mskHorario.Minuto = 0;
            this.mskHorario.Name = "mskHorario";
            this.mskHorario.Readonly = false;
            this.mskHorario.Size = new System.Drawing.Size(57, 21);
            this.mskHorario.TabIndex = 2;
            this.mskHorario.Tag = "Horário";
            this.mskHorario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Proximo_KeyDown);
            // 
            // lblDataHorario
            // 
            this.lblDataHorario.AutoSize = true;
            this.lblDataHorario.Location = new System.Drawing.Point(21, 28);
            this.lblDataHorario.Name = "lblDataHorario";
            this.lblDataHorario.Size = new System.Drawing.Size(30, 13);
            this.lblDataHorario.TabIndex = 351;
            this.lblDataHorario.Text = "Data";
            this.lblDataHorario.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(146, 29);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(17, 13);
            this.label6.TabIndex = 370;
            this.label6.Text = "(*)";
            // 
            // mskData
            // 
            this.mskData.BackColor = System.Drawing.Color.Transparent;
            this.mskData.Error = null;
            this.mskData.LastDate = null;
            this.mskData.Location = new System.Drawing.Point(54, 25);
            this.mskData.LockedDescription = null;
            this.mskData.Name = "mskData";
            this.mskData.NaoValidarExercicio = false;
            this.mskData.ReadOnly = false;
            this.mskData.SetDateFromControl = false;
            this.mskData.Size = new System.Drawing.Size(93, 21);
            this.mskData.TabIndex = 1;
            this.mskData.Tag = "Data Aquisição";
            this.mskData.ValidaFeriado = false;
            this.mskData.ValidaMesOuDiaFechado = false;
            this.mskData.VisibleCalendar = false;
            this.mskData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Proximo_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 112);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 13);
            this.label4.TabIndex = 380;
            this.label4.Text = "Processo";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLocal
            // 
            this.lblLocal.AutoSize = true;
            this.lblLocal.Location = new System.Drawing.Point(22, 14);
            this.lblLocal.Name = "lblLocal";
            this.lblLocal.Size = new System.Drawing.Size(33, 13);
            this.lblLocal.TabIndex = 371;
            this.lblLocal.Text = "Local";
            this.lblLocal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLocal
            // 
            this.txtLocal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLocal.BackColor = System.Drawing.Color.White;
            this.txtLocal.Location = new System.Drawing.Point(58, 11);
            this.txtLocal.MaxLength = 120;
            this.txtLocal.Name = "txtLocal";
            this.txtLocal.Size = new System.Drawing.Size(424, 20);
            this.txtLocal.TabIndex = 1;
            this.txtLocal.Tag = "Local";
            this.txtLocal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Proximo_KeyDown);
            // 
            // txtDescricao
            // 
            this.txtDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricao.BackColor = System.Drawing.Color.White;
            this.txtDescricao.Location = new System.Drawing.Point(58, 38);
            this.txtDescricao.MaxLength = 500;
            this.txtDescricao.Multiline = true;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescricao.Size = new System.Drawing.Size(424, 66);
            this.txtDescricao.TabIndex = 2;
            this.txtDescricao.Tag = "Descrição";
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(3, 40);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(55, 13);
            this.lblDescricao.TabIndex = 373;
            this.lblDescricao.Text = "Descrição";
            this.lblDescricao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(484, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 13);
            this.label3.TabIndex = 379;
            this.label3.Text = "(*)";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(484, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 13);
            this.label1.TabIndex = 378;
            this.label1.Text = "(*)";
            // 
            // pic
            // 
            this.pic.BackColor = System.Drawing.Color.White;
            this.pic.Image = global::ContabilisComponents.Properties.Resources.icoAudiencia;
            this.pic.Location = new System.Drawing.Point(0, 0);
            this.pic.Name = "pic";
            this.pic.Size = new System.Drawing.Size(52, 52);
            this.pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic.TabIndex = 384;
            this.pic.TabStop = false;
            // 
            // lblAudiencia
            // 
            this.lblAudiencia.AutoSize = true;
            this.lblAudiencia.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.lblAudiencia.Location = new System.Drawing.Point(56, 18);
            this.lblAudiencia.Name = "lblAudiencia";
            this.lblAudiencia.Size = new System.Drawing.Size(130, 17);
            this.lblAudiencia.TabIndex = 383;
            this.lblAudiencia.Text = "Novo Compromisso";
            // 
            // line1
            // 
            this.line1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.line1.Location = new System.Drawing.Point(0, 49);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(506, 10);
            this.line1.TabIndex = 385;
            this.line1.Text = "line1";
            // 
            // frmCadCompromisso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(506, 327);
            this.Controls.Add(this.pnAudiencia);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCadCompromisso";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Compromisso";
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.pnAudiencia.ResumeLayout(false);
            this.pnAudiencia.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
            this.ResumeLayout(false);
        }
 
        enum Modo
        {
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3
        }

        #endregion
        private int Estado;
        private int sqProcessoAntigo;
        private System.DateTime dataProcesso;
        private string nuCpfFunc;
        private System.Windows.Forms.Panel pnAudiencia;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Button btnConfirmar;
        private _ixvivex.Tauro.Components.MaskDate mskData;
        private _ixvivex.Tauro.Components.HourBox mskHorario;
        private System.Windows.Forms.Label lblDataHorario;
        private System.Windows.Forms.DomainUpDown boxHoras;
        private System.Windows.Forms.CheckBox chkSMS;
        private System.Windows.Forms.CheckBox chkEmail;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblLocal;
        private System.Windows.Forms.TextBox txtLocal;
        private System.Windows.Forms.TextBox txtDescricao;
        private System.Windows.Forms.Label lblDescricao;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblProgresso;
        private System.Windows.Forms.Label lblAudiencia;
        private System.Windows.Forms.PictureBox pic;
        private DevComponents.DotNetBar.Controls.Line line1;
        private _ixvivex.Tauro.Components.DataList dlProcesso;
    }
}
