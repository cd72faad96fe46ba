namespace Contabilis
{
    partial class frmRelatorioAssinaturaFuncionario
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelatorioAssinaturaFuncionario));
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.bgw = new System.ComponentModel.BackgroundWorker();
            this.txtDataInicio = new _ixvivex.Tauro.Components.MaskDate();
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDataFim = new _ixvivex.Tauro.Components.MaskDate();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gbFuncionario = new System.Windows.Forms.GroupBox();
            this.dlFuncionario = new _ixvivex.Tauro.Components.DataList();
            this.txtFuncao = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCargo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.mskMatricula = new System.Windows.Forms.MaskedTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ciAssinatura = new _ixvivex.Tauro.Components.CutImage();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.gbFuncionario.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(670, 54);
            this.panel1.TabIndex = 1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Contabilis.Properties.Resources.icoLotacao;
            this.pictureBox1.Location = new System.Drawing.Point(10, 9);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(34, 35);
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(47, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 20);
            this.label2.TabIndex = 7;
            this.label2.Text = "Funcionário";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gray;
            this.panel2.Location = new System.Drawing.Point(0, 263);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(670, 1);
            this.panel2.TabIndex = 3;
            // 
            // btnCancelar
            // 
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(588, 273);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 23);
            this.btnCancelar.TabIndex = 1;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(507, 273);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Gray;
            this.panel3.Location = new System.Drawing.Point(0, 52);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(669, 1);
            this.panel3.TabIndex = 4;
            // 
            // txtDataInicio
            // 
            this.txtDataInicio.BackColor = System.Drawing.Color.Transparent;
            this.txtDataInicio.Error = null;
            this.txtDataInicio.LastDate = null;
            this.txtDataInicio.Location = new System.Drawing.Point(83, 22);
            this.txtDataInicio.LockedDescription = null;
            this.txtDataInicio.Name = "txtDataInicio";
            this.txtDataInicio.NaoValidarExercicio = false;
            this.txtDataInicio.ReadOnly = false;
            this.txtDataInicio.SetDateFromControl = false;
            this.txtDataInicio.Size = new System.Drawing.Size(100, 21);
            this.txtDataInicio.TabIndex = 2;
            this.txtDataInicio.Tag = "Início";
            this.txtDataInicio.ValidaFeriado = false;
            this.txtDataInicio.ValidaMesOuDiaFechado = false;
            this.txtDataInicio.VisibleCalendar = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(49, 26);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(34, 13);
            this.label9.TabIndex = 133;
            this.label9.Text = "Início";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(332, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 13);
            this.label1.TabIndex = 134;
            this.label1.Text = "Fim";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDataFim
            // 
            this.txtDataFim.BackColor = System.Drawing.Color.Transparent;
            this.txtDataFim.Error = null;
            this.txtDataFim.LastDate = null;
            this.txtDataFim.Location = new System.Drawing.Point(361, 22);
            this.txtDataFim.LockedDescription = null;
            this.txtDataFim.Name = "txtDataFim";
            this.txtDataFim.NaoValidarExercicio = false;
            this.txtDataFim.ReadOnly = false;
            this.txtDataFim.SetDateFromControl = false;
            this.txtDataFim.Size = new System.Drawing.Size(100, 21);
            this.txtDataFim.TabIndex = 1;
            this.txtDataFim.Tag = "";
            this.txtDataFim.ValidaFeriado = false;
            this.txtDataFim.ValidaMesOuDiaFechado = false;
            this.txtDataFim.VisibleCalendar = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(186, 26);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(17, 13);
            this.label8.TabIndex = 137;
            this.label8.Text = "(*)";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtDataInicio);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtDataFim);
            this.groupBox1.Location = new System.Drawing.Point(9, 206);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(652, 53);
            this.groupBox1.TabIndex = 138;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Período";
            // 
            // gbFuncionario
            // 
            this.gbFuncionario.Controls.Add(this.dlFuncionario);
            this.gbFuncionario.Controls.Add(this.txtFuncao);
            this.gbFuncionario.Controls.Add(this.label4);
            this.gbFuncionario.Controls.Add(this.txtCargo);
            this.gbFuncionario.Controls.Add(this.label3);
            this.gbFuncionario.Controls.Add(this.mskMatricula);
            this.gbFuncionario.Controls.Add(this.label12);
            this.gbFuncionario.Controls.Add(this.label61);
            this.gbFuncionario.Location = new System.Drawing.Point(9, 60);
            this.gbFuncionario.Name = "gbFuncionario";
            this.gbFuncionario.Size = new System.Drawing.Size(459, 137);
            this.gbFuncionario.TabIndex = 0;
            this.gbFuncionario.TabStop = false;
            this.gbFuncionario.Text = "Selecione o Funcionário";
            // 
            // dlFuncionario
            // 
            this.dlFuncionario.AutoCompleteSearch = true;
            this.dlFuncionario.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlFuncionario.BackColor = System.Drawing.Color.Transparent;
            this.dlFuncionario.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlFuncionario.DataKeys")));
            this.dlFuncionario.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = true;
            dataListColumn1.DataPropertyName = "nu_cpffunc";
            dataListColumn1.HeaderText = "CPF";
            dataListColumn1.Name = "nu_cpffunc";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Get;
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 53;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = true;
            dataListColumn2.DataPropertyName = "nu_matricula";
            dataListColumn2.HeaderText = "Matrícula";
            dataListColumn2.Name = "nu_matricula";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Get;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 53;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = true;
            dataListColumn3.DataPropertyName = "nm_funcionario";
            dataListColumn3.HeaderText = "Nome";
            dataListColumn3.Name = "nm_funcionario";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = null;
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Get;
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 126;
            dataListColumn4.BooleanImage.FalseImage = global::Contabilis.Properties.Resources.icoUserDisabled;
            dataListColumn4.BooleanImage.TrueImage = global::Contabilis.Properties.Resources.icoUserEnable;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "fl_situacao";
            dataListColumn4.HeaderText = "Ativo";
            dataListColumn4.Name = "fl_situacao";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = null;
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Get;
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 20;
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = true;
            dataListColumn5.DataPropertyName = "dt_admissao";
            dataListColumn5.HeaderText = "";
            dataListColumn5.Name = "dt_admissao";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = null;
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Get;
            dataListColumn5.Visible = false;
            dataListColumn5.Width = 20;
            dataListColumn6.BooleanImage.FalseImage = null;
            dataListColumn6.BooleanImage.TrueImage = null;
            dataListColumn6.DataKey = true;
            dataListColumn6.DataPropertyName = "nu_crc";
            dataListColumn6.HeaderText = "";
            dataListColumn6.Name = "nu_crc";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = null;
            dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Get;
            dataListColumn6.Visible = true;
            dataListColumn6.Width = 20;
            this.dlFuncionario.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2,
            dataListColumn3,
            dataListColumn4,
            dataListColumn5,
            dataListColumn6});
            this.dlFuncionario.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlFuncionario.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlFuncionario.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(566, 413);
            this.dlFuncionario.DataListConfig.DataListFormSettings.Title = "Listagem Funcionário";
            this.dlFuncionario.DataListConfig.DataSourceJSON = "";
            this.dlFuncionario.DataListConfig.DataSourceOffline = false;
            this.dlFuncionario.DataListConfig.DisplayMember = "nm_funcionario";
            this.dlFuncionario.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter1.DataType = "bit";
            storedProcedureParameter1.Name = "@fl_situacao";
            storedProcedureParameter1.Value = null;
            storedProcedureParameter1.ValueByFrmPrincipal = null;
            storedProcedureParameter1.ValueByGlobalVariable = null;
            storedProcedureParameter1.ValueBySourceControl = null;
            storedProcedureParameter2.DataType = "bit";
            storedProcedureParameter2.Name = "@fl_folha";
            storedProcedureParameter2.Value = null;
            storedProcedureParameter2.ValueByFrmPrincipal = null;
            storedProcedureParameter2.ValueByGlobalVariable = null;
            storedProcedureParameter2.ValueBySourceControl = null;
            storedProcedureParameter3.DataType = "varchar";
            storedProcedureParameter3.Name = "@busca";
            storedProcedureParameter3.Value = null;
            storedProcedureParameter3.ValueByFrmPrincipal = null;
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            storedProcedureParameter4.DataType = "varchar";
            storedProcedureParameter4.Name = "@nu_cnpj";
            storedProcedureParameter4.Value = "11222333000181";
            storedProcedureParameter4.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = null;
            storedProcedureParameter5.DataType = "varchar";
            storedProcedureParameter5.Name = "@nu_cpffunc";
            storedProcedureParameter5.Value = null;
            storedProcedureParameter5.ValueByFrmPrincipal = null;
            storedProcedureParameter5.ValueByGlobalVariable = null;
            storedProcedureParameter5.ValueBySourceControl = null;
            storedProcedureParameter6.DataType = "varchar";
            storedProcedureParameter6.Name = "@nu_matricula";
            storedProcedureParameter6.Value = null;
            storedProcedureParameter6.ValueByFrmPrincipal = null;
            storedProcedureParameter6.ValueByGlobalVariable = null;
            storedProcedureParameter6.ValueBySourceControl = null;
            storedProcedureParameter7.DataType = "varchar";
            storedProcedureParameter7.Name = "@dt_ano";
            storedProcedureParameter7.Value = "2016";
            storedProcedureParameter7.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter7.ValueByGlobalVariable = null;
            storedProcedureParameter7.ValueBySourceControl = null;
            storedProcedureParameter8.DataType = "varchar";
            storedProcedureParameter8.Name = "@ds_autoComplete";
            storedProcedureParameter8.Value = null;
            storedProcedureParameter8.ValueByFrmPrincipal = null;
            storedProcedureParameter8.ValueByGlobalVariable = null;
            storedProcedureParameter8.ValueBySourceControl = null;
            storedProcedureParameter9.DataType = "char";
            storedProcedureParameter9.Name = "@tp_pessoa";
            storedProcedureParameter9.Value = null;
            storedProcedureParameter9.ValueByFrmPrincipal = null;
            storedProcedureParameter9.ValueByGlobalVariable = null;
            storedProcedureParameter9.ValueBySourceControl = null;
            this.dlFuncionario.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3,
            storedProcedureParameter4,
            storedProcedureParameter5,
            storedProcedureParameter6,
            storedProcedureParameter7,
            storedProcedureParameter8,
            storedProcedureParameter9});
            this.dlFuncionario.DataListConfig.StoredProcedure = "pd_RH_ConsFuncionarioBasico";
            this.dlFuncionario.DataListConfig.ValueMember = "nu_cpffunc";
            this.dlFuncionario.DataListConfig.Viewer = null;
            this.dlFuncionario.DataSource = null;
            this.dlFuncionario.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlFuncionario.Location = new System.Drawing.Point(83, 28);
            this.dlFuncionario.LockSize = true;
            this.dlFuncionario.MaxLength = 14;
            this.dlFuncionario.MinLengthSearch = 0;
            this.dlFuncionario.Name = "dlFuncionario";
            this.dlFuncionario.Offline = false;
            this.dlFuncionario.ReadOnlyAll = false;
            this.dlFuncionario.ReadOnlyValue = false;
            this.dlFuncionario.Required = true;
            this.dlFuncionario.RequiredText = "Funcionário";
            this.dlFuncionario.SelectedText = "";
            this.dlFuncionario.SelectedValue = "";
            this.dlFuncionario.Size = new System.Drawing.Size(370, 20);
            this.dlFuncionario.TabIndex = 0;
            this.dlFuncionario.WidthValue = 115;
            this.dlFuncionario.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlFuncionario_AfterLoadedValueMember);
            // 
            // txtFuncao
            // 
            this.txtFuncao.Location = new System.Drawing.Point(83, 111);
            this.txtFuncao.Name = "txtFuncao";
            this.txtFuncao.Size = new System.Drawing.Size(370, 20);
            this.txtFuncao.TabIndex = 1;
            this.txtFuncao.Tag = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 115);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 13);
            this.label4.TabIndex = 215;
            this.label4.Text = "Cargo Relatório";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCargo
            // 
            this.txtCargo.Location = new System.Drawing.Point(83, 83);
            this.txtCargo.Name = "txtCargo";
            this.txtCargo.ReadOnly = true;
            this.txtCargo.Size = new System.Drawing.Size(370, 20);
            this.txtCargo.TabIndex = 3;
            this.txtCargo.TabStop = false;
            this.txtCargo.Tag = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(44, 87);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 13);
            this.label3.TabIndex = 212;
            this.label3.Text = "Cargo";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskMatricula
            // 
            this.mskMatricula.HidePromptOnLeave = true;
            this.mskMatricula.Location = new System.Drawing.Point(83, 55);
            this.mskMatricula.Mask = "9999999999";
            this.mskMatricula.Name = "mskMatricula";
            this.mskMatricula.PromptChar = ' ';
            this.mskMatricula.ReadOnly = true;
            this.mskMatricula.Size = new System.Drawing.Size(82, 20);
            this.mskMatricula.TabIndex = 2;
            this.mskMatricula.TabStop = false;
            this.mskMatricula.Tag = "";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(28, 59);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(52, 13);
            this.label12.TabIndex = 210;
            this.label12.Text = "Matrícula";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(53, 31);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(27, 13);
            this.label61.TabIndex = 207;
            this.label61.Text = "CPF";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ciAssinatura);
            this.groupBox2.Location = new System.Drawing.Point(474, 60);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(187, 137);
            this.groupBox2.TabIndex = 218;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Assinatura";
            // 
            // ciAssinatura
            // 
            this.ciAssinatura.AreaCropImage = new System.Drawing.Size(162, 76);
            this.ciAssinatura.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(251)))));
            this.ciAssinatura.ImageCrop = null;
            this.ciAssinatura.Location = new System.Drawing.Point(6, 15);
            this.ciAssinatura.ModePreview = false;
            this.ciAssinatura.Name = "ciAssinatura";
            this.ciAssinatura.ResizedImage = new System.Drawing.Size(162, 76);
            this.ciAssinatura.Size = new System.Drawing.Size(176, 116);
            this.ciAssinatura.TabIndex = 0;
            this.ciAssinatura.TakePhoto = false;
            // 
            // frmRelatorioAssinaturaFuncionario
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(670, 304);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.gbFuncionario);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRelatorioAssinaturaFuncionario";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Funcionário";
            this.Load += new System.EventHandler(this.frmRelatorioAssinaturaFuncionario_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbFuncionario.ResumeLayout(false);
            this.gbFuncionario.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel3;
        private System.ComponentModel.BackgroundWorker bgw;
        private _ixvivex.Tauro.Components.MaskDate txtDataInicio;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label1;
        private _ixvivex.Tauro.Components.MaskDate txtDataFim;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox gbFuncionario;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MaskedTextBox mskMatricula;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.TextBox txtCargo;
        private System.Windows.Forms.TextBox txtFuncao;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox2;
        private _ixvivex.Tauro.Components.CutImage ciAssinatura;
        private _ixvivex.Tauro.Components.DataList dlFuncionario;
    }
}
