namespace Contabilis
{
    partial class frmNetBankingDespesaExtra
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNetBankingDespesaExtra));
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
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter17 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter18 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.bgw = new System.ComponentModel.BackgroundWorker();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblTituloFonteDespesa = new System.Windows.Forms.Label();
            this.lbTituloContaDespesa = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtValor = new _ixvivex.Tauro.Components.MaskMoney();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dlContaContabil = new _ixvivex.Tauro.Components.DataList();
            this.dlFonteRecurso = new _ixvivex.Tauro.Components.DataList();
            this.label4 = new System.Windows.Forms.Label();
            this.rbOrigemLiquidacao = new System.Windows.Forms.RadioButton();
            this.rbOrigemOutras = new System.Windows.Forms.RadioButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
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
            this.panel1.Size = new System.Drawing.Size(515, 54);
            this.panel1.TabIndex = 1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Contabilis.Properties.Resources.btnComparativo;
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
            this.label2.Size = new System.Drawing.Size(114, 20);
            this.label2.TabIndex = 7;
            this.label2.Text = "Despesa Extra";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gray;
            this.panel2.Location = new System.Drawing.Point(0, 241);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(521, 1);
            this.panel2.TabIndex = 3;
            // 
            // btnCancelar
            // 
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(431, 248);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 23);
            this.btnCancelar.TabIndex = 1;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(353, 248);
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
            this.panel3.Size = new System.Drawing.Size(506, 1);
            this.panel3.TabIndex = 4;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dlFonteRecurso);
            this.groupBox1.Controls.Add(this.dlContaContabil);
            this.groupBox1.Controls.Add(this.lblTituloFonteDespesa);
            this.groupBox1.Controls.Add(this.lbTituloContaDespesa);
            this.groupBox1.Location = new System.Drawing.Point(10, 60);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(486, 84);
            this.groupBox1.TabIndex = 138;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Informações Contábeis";
            // 
            // lblTituloFonteDespesa
            // 
            this.lblTituloFonteDespesa.AutoSize = true;
            this.lblTituloFonteDespesa.Location = new System.Drawing.Point(4, 57);
            this.lblTituloFonteDespesa.Name = "lblTituloFonteDespesa";
            this.lblTituloFonteDespesa.Size = new System.Drawing.Size(92, 13);
            this.lblTituloFonteDespesa.TabIndex = 151;
            this.lblTituloFonteDespesa.Text = "Fonte de Recurso";
            this.lblTituloFonteDespesa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbTituloContaDespesa
            // 
            this.lbTituloContaDespesa.AutoSize = true;
            this.lbTituloContaDespesa.Location = new System.Drawing.Point(20, 29);
            this.lbTituloContaDespesa.Name = "lbTituloContaDespesa";
            this.lbTituloContaDespesa.Size = new System.Drawing.Size(76, 13);
            this.lbTituloContaDespesa.TabIndex = 146;
            this.lbTituloContaDespesa.Text = "Conta Contábil";
            this.lbTituloContaDespesa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(212, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "(*)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(62, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 275;
            this.label1.Text = "Valor";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtValor
            // 
            this.txtValor.CasasDecimais = 2;
            this.txtValor.Location = new System.Drawing.Point(96, 23);
            this.txtValor.MaxLength = 18;
            this.txtValor.Name = "txtValor";
            this.txtValor.PermitirNegativo = false;
            this.txtValor.Size = new System.Drawing.Size(110, 20);
            this.txtValor.TabIndex = 0;
            this.txtValor.Tag = "Valor";
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbOrigemOutras);
            this.groupBox2.Controls.Add(this.rbOrigemLiquidacao);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.txtValor);
            this.groupBox2.Location = new System.Drawing.Point(10, 150);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(486, 80);
            this.groupBox2.TabIndex = 139;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Informações Financeiras";
            // 
            // dlContaContabil
            // 
            this.dlContaContabil.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlContaContabil.AutoCompleteSearch = false;
            this.dlContaContabil.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlContaContabil.BackColor = System.Drawing.Color.Transparent;
            this.dlContaContabil.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlContaContabil.DataKeys")));
            this.dlContaContabil.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "cd_contacontabil";
            dataListColumn1.HeaderText = "Conta";
            dataListColumn1.Name = "cd_contacontabil";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Input;
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 50;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "nm_contacontabil";
            dataListColumn2.HeaderText = "Nome da Conta";
            dataListColumn2.Name = "nm_contacontabil";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Input;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 200;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "fl_recebelanc";
            dataListColumn3.HeaderText = "Lanç.";
            dataListColumn3.Name = "fl_recebelanc";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = null;
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Input;
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 20;
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "fl_natureza";
            dataListColumn4.HeaderText = "Natureza";
            dataListColumn4.Name = "fl_natureza";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = null;
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Input;
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 20;
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = false;
            dataListColumn5.DataPropertyName = "tp_superavit";
            dataListColumn5.HeaderText = "Superávit";
            dataListColumn5.Name = "tp_superavit";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = null;
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Input;
            dataListColumn5.Visible = true;
            dataListColumn5.Width = 20;
            this.dlContaContabil.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2,
            dataListColumn3,
            dataListColumn4,
            dataListColumn5});
            this.dlContaContabil.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlContaContabil.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlContaContabil.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(750, 360);
            this.dlContaContabil.DataListConfig.DataListFormSettings.Title = "Listagem de Conta Contábil";
            this.dlContaContabil.DataListConfig.DataSourceJSON = "";
            this.dlContaContabil.DataListConfig.DataSourceOffline = false;
            this.dlContaContabil.DataListConfig.DisplayMember = "nm_contacontabil";
            this.dlContaContabil.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns1")));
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
            storedProcedureParameter7.Value = "D";
            storedProcedureParameter7.ValueByFrmPrincipal = null;
            storedProcedureParameter7.ValueByGlobalVariable = "";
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
            this.dlContaContabil.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlContaContabil.Location = new System.Drawing.Point(96, 27);
            this.dlContaContabil.LockSize = true;
            this.dlContaContabil.MaxLength = 34;
            this.dlContaContabil.MinLengthSearch = 0;
            this.dlContaContabil.Name = "dlContaContabil";
            this.dlContaContabil.Offline = false;
            this.dlContaContabil.ReadOnlyAll = false;
            this.dlContaContabil.ReadOnlyValue = false;
            this.dlContaContabil.Required = true;
            this.dlContaContabil.RequiredText = "Conta Contábil";
            this.dlContaContabil.SelectedText = "";
            this.dlContaContabil.SelectedValue = "";
            this.dlContaContabil.Size = new System.Drawing.Size(384, 20);
            this.dlContaContabil.TabIndex = 1;
            this.dlContaContabil.Tag = "";
            this.dlContaContabil.WidthValue = 110;
            // 
            // dlFonteRecurso
            // 
            this.dlFonteRecurso.AutoCompleteSearch = false;
            this.dlFonteRecurso.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Right;
            this.dlFonteRecurso.BackColor = System.Drawing.Color.Transparent;
            this.dlFonteRecurso.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlFonteRecurso.DataKeys")));
            this.dlFonteRecurso.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn6.BooleanImage.FalseImage = null;
            dataListColumn6.BooleanImage.TrueImage = null;
            dataListColumn6.DataKey = false;
            dataListColumn6.DataPropertyName = "cd_fonterecurso";
            dataListColumn6.HeaderText = "Código";
            dataListColumn6.Name = "cd_fonterecurso";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = null;
            dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Input;
            dataListColumn6.Visible = true;
            dataListColumn6.Width = 30;
            dataListColumn7.BooleanImage.FalseImage = null;
            dataListColumn7.BooleanImage.TrueImage = null;
            dataListColumn7.DataKey = false;
            dataListColumn7.DataPropertyName = "nm_fonterecurso";
            dataListColumn7.HeaderText = "Nome";
            dataListColumn7.Name = "nm_fonterecurso";
            dataListColumn7.ReturnIf.CellValue = null;
            dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn7.ReturnIf.ExceptionMessage = null;
            dataListColumn7.TargetControl = null;
            dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Input;
            dataListColumn7.Visible = true;
            dataListColumn7.Width = 169;
            this.dlFonteRecurso.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn6,
            dataListColumn7});
            this.dlFonteRecurso.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlFonteRecurso.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlFonteRecurso.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlFonteRecurso.DataListConfig.DataListFormSettings.Title = "Listagem Fonte Recurso";
            this.dlFonteRecurso.DataListConfig.DataSourceJSON = "";
            this.dlFonteRecurso.DataListConfig.DataSourceOffline = false;
            this.dlFonteRecurso.DataListConfig.DisplayMember = "nm_fonterecurso";
            this.dlFonteRecurso.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter9.DataType = "int";
            storedProcedureParameter9.Name = "@sq_credito";
            storedProcedureParameter9.Value = null;
            storedProcedureParameter9.ValueByFrmPrincipal = null;
            storedProcedureParameter9.ValueByGlobalVariable = null;
            storedProcedureParameter9.ValueBySourceControl = null;
            storedProcedureParameter10.DataType = "bit";
            storedProcedureParameter10.Name = "@fl_restosApagar";
            storedProcedureParameter10.Value = "True";
            storedProcedureParameter10.ValueByFrmPrincipal = null;
            storedProcedureParameter10.ValueByGlobalVariable = null;
            storedProcedureParameter10.ValueBySourceControl = null;
            storedProcedureParameter11.DataType = "varchar";
            storedProcedureParameter11.Name = "@busca";
            storedProcedureParameter11.Value = null;
            storedProcedureParameter11.ValueByFrmPrincipal = null;
            storedProcedureParameter11.ValueByGlobalVariable = null;
            storedProcedureParameter11.ValueBySourceControl = null;
            storedProcedureParameter12.DataType = "varchar";
            storedProcedureParameter12.Name = "@nu_cnpj";
            storedProcedureParameter12.Value = "123456";
            storedProcedureParameter12.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter12.ValueByGlobalVariable = null;
            storedProcedureParameter12.ValueBySourceControl = null;
            storedProcedureParameter13.DataType = "varchar";
            storedProcedureParameter13.Name = "@dt_ano";
            storedProcedureParameter13.Value = "2016";
            storedProcedureParameter13.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter13.ValueByGlobalVariable = null;
            storedProcedureParameter13.ValueBySourceControl = null;
            storedProcedureParameter14.DataType = "varchar";
            storedProcedureParameter14.Name = "@cd_acao";
            storedProcedureParameter14.Value = null;
            storedProcedureParameter14.ValueByFrmPrincipal = null;
            storedProcedureParameter14.ValueByGlobalVariable = null;
            storedProcedureParameter14.ValueBySourceControl = null;
            storedProcedureParameter15.DataType = "varchar";
            storedProcedureParameter15.Name = "@sg_uf";
            storedProcedureParameter15.Value = "SE";
            storedProcedureParameter15.ValueByFrmPrincipal = "sg_uf";
            storedProcedureParameter15.ValueByGlobalVariable = null;
            storedProcedureParameter15.ValueBySourceControl = null;
            storedProcedureParameter16.DataType = "varchar";
            storedProcedureParameter16.Name = "@cd_ItemDespesa";
            storedProcedureParameter16.Value = null;
            storedProcedureParameter16.ValueByFrmPrincipal = null;
            storedProcedureParameter16.ValueByGlobalVariable = null;
            storedProcedureParameter16.ValueBySourceControl = null;
            storedProcedureParameter17.DataType = "varchar";
            storedProcedureParameter17.Name = "@cd_fonterecurso";
            storedProcedureParameter17.Value = null;
            storedProcedureParameter17.ValueByFrmPrincipal = null;
            storedProcedureParameter17.ValueByGlobalVariable = null;
            storedProcedureParameter17.ValueBySourceControl = null;
            storedProcedureParameter18.DataType = "varchar";
            storedProcedureParameter18.Name = "@fontesRecurso";
            storedProcedureParameter18.Value = null;
            storedProcedureParameter18.ValueByFrmPrincipal = null;
            storedProcedureParameter18.ValueByGlobalVariable = "fontesRecurso";
            storedProcedureParameter18.ValueBySourceControl = null;
            this.dlFonteRecurso.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter9,
            storedProcedureParameter10,
            storedProcedureParameter11,
            storedProcedureParameter12,
            storedProcedureParameter13,
            storedProcedureParameter14,
            storedProcedureParameter15,
            storedProcedureParameter16,
            storedProcedureParameter17,
            storedProcedureParameter18});
            this.dlFonteRecurso.DataListConfig.StoredProcedure = "pd_Contabilidade_ConsFonteNoOrcamento";
            this.dlFonteRecurso.DataListConfig.ValueMember = "cd_fonterecurso";
            this.dlFonteRecurso.DataListConfig.Viewer = null;
            this.dlFonteRecurso.DataSource = null;
            this.dlFonteRecurso.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlFonteRecurso.Location = new System.Drawing.Point(96, 53);
            this.dlFonteRecurso.LockSize = true;
            this.dlFonteRecurso.MaxLength = 7;
            this.dlFonteRecurso.MinLengthSearch = 7;
            this.dlFonteRecurso.Name = "dlFonteRecurso";
            this.dlFonteRecurso.Offline = false;
            this.dlFonteRecurso.ReadOnlyAll = false;
            this.dlFonteRecurso.ReadOnlyValue = false;
            this.dlFonteRecurso.Required = true;
            this.dlFonteRecurso.RequiredText = "Fonte";
            this.dlFonteRecurso.SelectedText = "";
            this.dlFonteRecurso.SelectedValue = "";
            this.dlFonteRecurso.Size = new System.Drawing.Size(384, 20);
            this.dlFonteRecurso.TabIndex = 2;
            this.dlFonteRecurso.WidthValue = 110;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(53, 53);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 275;
            this.label4.Text = "Origem";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rbOrigemLiquidacao
            // 
            this.rbOrigemLiquidacao.AutoSize = true;
            this.rbOrigemLiquidacao.Checked = true;
            this.rbOrigemLiquidacao.Location = new System.Drawing.Point(99, 51);
            this.rbOrigemLiquidacao.Name = "rbOrigemLiquidacao";
            this.rbOrigemLiquidacao.Size = new System.Drawing.Size(77, 17);
            this.rbOrigemLiquidacao.TabIndex = 276;
            this.rbOrigemLiquidacao.TabStop = true;
            this.rbOrigemLiquidacao.Text = "Liquidação";
            this.rbOrigemLiquidacao.UseVisualStyleBackColor = true;
            // 
            // rbOrigemOutras
            // 
            this.rbOrigemOutras.AutoSize = true;
            this.rbOrigemOutras.Location = new System.Drawing.Point(191, 51);
            this.rbOrigemOutras.Name = "rbOrigemOutras";
            this.rbOrigemOutras.Size = new System.Drawing.Size(56, 17);
            this.rbOrigemOutras.TabIndex = 276;
            this.rbOrigemOutras.Text = "Outras";
            this.rbOrigemOutras.UseVisualStyleBackColor = true;
            // 
            // frmNetBankingDespesaExtra
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(515, 283);
            this.Controls.Add(this.groupBox2);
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
            this.Name = "frmNetBankingDespesaExtra";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Despesa Extra";
            this.Load += new System.EventHandler(this.frmNetBankingDespesaExtra_Load);
            this.Shown += new System.EventHandler(this.frmNetBankingDespesaExtra_Shown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel3;
        private System.ComponentModel.BackgroundWorker bgw;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblTituloFonteDespesa;
        private System.Windows.Forms.Label lbTituloContaDespesa;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private _ixvivex.Tauro.Components.MaskMoney txtValor;
        private System.Windows.Forms.GroupBox groupBox2;
        private _ixvivex.Tauro.Components.DataList dlContaContabil;
        private _ixvivex.Tauro.Components.DataList dlFonteRecurso;
        private System.Windows.Forms.RadioButton rbOrigemOutras;
        private System.Windows.Forms.RadioButton rbOrigemLiquidacao;
        private System.Windows.Forms.Label label4;
    }
}
