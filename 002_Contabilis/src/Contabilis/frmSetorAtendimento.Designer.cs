namespace Contabilis
{
    partial class frmSetorAtendimento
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetorAtendimento));
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn8 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn9 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn10 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn11 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn12 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn13 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn14 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn15 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn16 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn17 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn18 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn19 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn20 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter10 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl1 = new _ixvivex.Tauro.Components.RequiredControl();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn21 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn22 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter11 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter12 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter13 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter14 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter15 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter16 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn23 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn24 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter17 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter18 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter19 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter20 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter21 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter22 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl2 = new _ixvivex.Tauro.Components.RequiredControl();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn25 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn26 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter23 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter24 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter25 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter26 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter27 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter28 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.lblMsg = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnOk = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.dlSetorFornecedor = new _ixvivex.Tauro.Components.DataList();
            this.dlSetorCidadao = new _ixvivex.Tauro.Components.DataList();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dlUnidOrcForn = new _ixvivex.Tauro.Components.DataList();
            this.dlOrgaoForn = new _ixvivex.Tauro.Components.DataList();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dlUnidOrcEsic = new _ixvivex.Tauro.Components.DataList();
            this.dlOrgaoEsic = new _ixvivex.Tauro.Components.DataList();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Location = new System.Drawing.Point(0, 322);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(543, 22);
            this.statusStrip.TabIndex = 2;
            // 
            // lblMsg
            // 
            this.lblMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMsg.Location = new System.Drawing.Point(67, 15);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(304, 33);
            this.lblMsg.TabIndex = 1;
            this.lblMsg.Text = "Informe o Setor de Atendimento para Solicitações do Portal";
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.lblMsg);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(543, 60);
            this.panel2.TabIndex = 3;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Contabilis.Properties.Resources.iconInfo;
            this.pictureBox1.Location = new System.Drawing.Point(26, 15);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(33, 33);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(29, 72);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Setor";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(29, 73);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Setor";
            // 
            // btnOk
            // 
            this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOk.Location = new System.Drawing.Point(378, 291);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOk.TabIndex = 10;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.Location = new System.Drawing.Point(459, 291);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dlSetorFornecedor
            // 
            this.dlSetorFornecedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dlSetorFornecedor.AutoCompleteSearch = false;
            this.dlSetorFornecedor.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlSetorFornecedor.BackColor = System.Drawing.Color.Transparent;
            this.dlSetorFornecedor.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlSetorFornecedor.DataKeys")));
            this.dlSetorFornecedor.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "cd_orgao";
            dataListColumn1.HeaderText = "Código";
            dataListColumn1.Name = "cd_orgao";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = "dlOrgaoForn";
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Value;
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 9;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "nm_orgao";
            dataListColumn2.HeaderText = "Órgão";
            dataListColumn2.Name = "nm_orgao";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = "dlOrgaoForn";
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Text;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 30;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "cd_unidOrcamentaria";
            dataListColumn3.HeaderText = "Código";
            dataListColumn3.Name = "cd_unidOrcamentaria";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = "dlUnidOrcForn";
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Value;
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 9;
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "nm_unidOrcamentaria";
            dataListColumn4.HeaderText = "Unid. Orçamentária";
            dataListColumn4.Name = "nm_unidOrcamentaria";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = "dlUnidOrcForn";
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Text;
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 30;
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = false;
            dataListColumn5.DataPropertyName = "nu_setor";
            dataListColumn5.HeaderText = "Código";
            dataListColumn5.Name = "nu_setor";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = null;
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn5.Visible = true;
            dataListColumn5.Width = 9;
            dataListColumn6.BooleanImage.FalseImage = null;
            dataListColumn6.BooleanImage.TrueImage = null;
            dataListColumn6.DataKey = true;
            dataListColumn6.DataPropertyName = "sq_setor";
            dataListColumn6.HeaderText = "";
            dataListColumn6.Name = "sq_setor";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = null;
            dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn6.Visible = false;
            dataListColumn6.Width = 20;
            dataListColumn7.BooleanImage.FalseImage = null;
            dataListColumn7.BooleanImage.TrueImage = null;
            dataListColumn7.DataKey = true;
            dataListColumn7.DataPropertyName = "nm_setor";
            dataListColumn7.HeaderText = "Setor";
            dataListColumn7.Name = "nm_setor";
            dataListColumn7.ReturnIf.CellValue = null;
            dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn7.ReturnIf.ExceptionMessage = null;
            dataListColumn7.TargetControl = null;
            dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn7.Visible = true;
            dataListColumn7.Width = 30;
            dataListColumn8.BooleanImage.FalseImage = null;
            dataListColumn8.BooleanImage.TrueImage = null;
            dataListColumn8.DataKey = true;
            dataListColumn8.DataPropertyName = "fl_responsavelSetor";
            dataListColumn8.HeaderText = "";
            dataListColumn8.Name = "fl_responsavelSetor";
            dataListColumn8.ReturnIf.CellValue = "";
            dataListColumn8.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn8.ReturnIf.ExceptionMessage = "";
            dataListColumn8.TargetControl = null;
            dataListColumn8.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn8.Visible = false;
            dataListColumn8.Width = 20;
            dataListColumn9.BooleanImage.FalseImage = null;
            dataListColumn9.BooleanImage.TrueImage = null;
            dataListColumn9.DataKey = false;
            dataListColumn9.DataPropertyName = "nm_funcionario";
            dataListColumn9.HeaderText = "Responsável";
            dataListColumn9.Name = "nm_funcionario";
            dataListColumn9.ReturnIf.CellValue = null;
            dataListColumn9.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn9.ReturnIf.ExceptionMessage = null;
            dataListColumn9.TargetControl = null;
            dataListColumn9.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn9.Visible = true;
            dataListColumn9.Width = 30;
            this.dlSetorFornecedor.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2,
            dataListColumn3,
            dataListColumn4,
            dataListColumn5,
            dataListColumn6,
            dataListColumn7,
            dataListColumn8,
            dataListColumn9});
            this.dlSetorFornecedor.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlSetorFornecedor.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlSetorFornecedor.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(800, 500);
            this.dlSetorFornecedor.DataListConfig.DataListFormSettings.Title = "Setor";
            this.dlSetorFornecedor.DataListConfig.DataSourceJSON = "";
            this.dlSetorFornecedor.DataListConfig.DataSourceOffline = false;
            this.dlSetorFornecedor.DataListConfig.DisplayMember = "nm_setor";
            this.dlSetorFornecedor.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter1.DataType = "int";
            storedProcedureParameter1.Name = "@nu_setor";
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
            this.dlSetorFornecedor.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2});
            this.dlSetorFornecedor.DataListConfig.StoredProcedure = "pd_Global_ObterSetor";
            this.dlSetorFornecedor.DataListConfig.ValueMember = "nu_setor";
            this.dlSetorFornecedor.DataListConfig.Viewer = null;
            this.dlSetorFornecedor.DataSource = null;
            this.dlSetorFornecedor.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlSetorFornecedor.Location = new System.Drawing.Point(61, 70);
            this.dlSetorFornecedor.LockSize = true;
            this.dlSetorFornecedor.MaxLength = 6;
            this.dlSetorFornecedor.MinLengthSearch = 0;
            this.dlSetorFornecedor.Name = "dlSetorFornecedor";
            this.dlSetorFornecedor.Offline = false;
            this.dlSetorFornecedor.ReadOnlyAll = false;
            this.dlSetorFornecedor.ReadOnlyValue = false;
            this.dlSetorFornecedor.Required = false;
            this.dlSetorFornecedor.RequiredText = null;
            this.dlSetorFornecedor.SelectedText = "";
            this.dlSetorFornecedor.SelectedValue = "";
            this.dlSetorFornecedor.Size = new System.Drawing.Size(444, 20);
            this.dlSetorFornecedor.TabIndex = 7;
            this.dlSetorFornecedor.Tag = "2";
            this.dlSetorFornecedor.WidthValue = 48;
            // 
            // dlSetorCidadao
            // 
            this.dlSetorCidadao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dlSetorCidadao.AutoCompleteSearch = false;
            this.dlSetorCidadao.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlSetorCidadao.BackColor = System.Drawing.Color.Transparent;
            this.dlSetorCidadao.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlSetorCidadao.DataKeys")));
            this.dlSetorCidadao.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn10.BooleanImage.FalseImage = null;
            dataListColumn10.BooleanImage.TrueImage = null;
            dataListColumn10.DataKey = false;
            dataListColumn10.DataPropertyName = "cd_orgao";
            dataListColumn10.HeaderText = "Código";
            dataListColumn10.Name = "cd_orgao";
            dataListColumn10.ReturnIf.CellValue = null;
            dataListColumn10.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn10.ReturnIf.ExceptionMessage = null;
            dataListColumn10.TargetControl = "dlOrgaoEsic";
            dataListColumn10.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Value;
            dataListColumn10.Visible = true;
            dataListColumn10.Width = 9;
            dataListColumn11.BooleanImage.FalseImage = null;
            dataListColumn11.BooleanImage.TrueImage = null;
            dataListColumn11.DataKey = false;
            dataListColumn11.DataPropertyName = "nm_orgao";
            dataListColumn11.HeaderText = "Órgão";
            dataListColumn11.Name = "nm_orgao";
            dataListColumn11.ReturnIf.CellValue = null;
            dataListColumn11.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn11.ReturnIf.ExceptionMessage = null;
            dataListColumn11.TargetControl = "dlOrgaoEsic";
            dataListColumn11.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Text;
            dataListColumn11.Visible = true;
            dataListColumn11.Width = 30;
            dataListColumn12.BooleanImage.FalseImage = null;
            dataListColumn12.BooleanImage.TrueImage = null;
            dataListColumn12.DataKey = false;
            dataListColumn12.DataPropertyName = "cd_unidOrcamentaria";
            dataListColumn12.HeaderText = "Código";
            dataListColumn12.Name = "cd_unidOrcamentaria";
            dataListColumn12.ReturnIf.CellValue = null;
            dataListColumn12.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn12.ReturnIf.ExceptionMessage = null;
            dataListColumn12.TargetControl = "dlUnidOrcEsic";
            dataListColumn12.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Value;
            dataListColumn12.Visible = true;
            dataListColumn12.Width = 9;
            dataListColumn13.BooleanImage.FalseImage = null;
            dataListColumn13.BooleanImage.TrueImage = null;
            dataListColumn13.DataKey = false;
            dataListColumn13.DataPropertyName = "nm_unidOrcamentaria";
            dataListColumn13.HeaderText = "Unid. Orçamentária";
            dataListColumn13.Name = "nm_unidOrcamentaria";
            dataListColumn13.ReturnIf.CellValue = null;
            dataListColumn13.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn13.ReturnIf.ExceptionMessage = null;
            dataListColumn13.TargetControl = "dlUnidOrcEsic";
            dataListColumn13.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Text;
            dataListColumn13.Visible = true;
            dataListColumn13.Width = 30;
            dataListColumn14.BooleanImage.FalseImage = null;
            dataListColumn14.BooleanImage.TrueImage = null;
            dataListColumn14.DataKey = false;
            dataListColumn14.DataPropertyName = "nu_setor";
            dataListColumn14.HeaderText = "Código";
            dataListColumn14.Name = "nu_setor";
            dataListColumn14.ReturnIf.CellValue = "";
            dataListColumn14.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn14.ReturnIf.ExceptionMessage = "";
            dataListColumn14.TargetControl = null;
            dataListColumn14.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn14.Visible = true;
            dataListColumn14.Width = 9;
            dataListColumn15.BooleanImage.FalseImage = null;
            dataListColumn15.BooleanImage.TrueImage = null;
            dataListColumn15.DataKey = true;
            dataListColumn15.DataPropertyName = "sq_setor";
            dataListColumn15.HeaderText = "";
            dataListColumn15.Name = "sq_setor";
            dataListColumn15.ReturnIf.CellValue = null;
            dataListColumn15.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn15.ReturnIf.ExceptionMessage = null;
            dataListColumn15.TargetControl = null;
            dataListColumn15.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn15.Visible = false;
            dataListColumn15.Width = 20;
            dataListColumn16.BooleanImage.FalseImage = null;
            dataListColumn16.BooleanImage.TrueImage = null;
            dataListColumn16.DataKey = true;
            dataListColumn16.DataPropertyName = "nm_setor";
            dataListColumn16.HeaderText = "Setor";
            dataListColumn16.Name = "nm_setor";
            dataListColumn16.ReturnIf.CellValue = null;
            dataListColumn16.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn16.ReturnIf.ExceptionMessage = null;
            dataListColumn16.TargetControl = null;
            dataListColumn16.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn16.Visible = true;
            dataListColumn16.Width = 30;
            dataListColumn17.BooleanImage.FalseImage = null;
            dataListColumn17.BooleanImage.TrueImage = null;
            dataListColumn17.DataKey = true;
            dataListColumn17.DataPropertyName = "fl_responsavelSetor";
            dataListColumn17.HeaderText = "";
            dataListColumn17.Name = "fl_responsavelSetor";
            dataListColumn17.ReturnIf.CellValue = "";
            dataListColumn17.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn17.ReturnIf.ExceptionMessage = "";
            dataListColumn17.TargetControl = null;
            dataListColumn17.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn17.Visible = false;
            dataListColumn17.Width = 20;
            dataListColumn18.BooleanImage.FalseImage = null;
            dataListColumn18.BooleanImage.TrueImage = null;
            dataListColumn18.DataKey = false;
            dataListColumn18.DataPropertyName = "nm_funcionario";
            dataListColumn18.HeaderText = "Responsável";
            dataListColumn18.Name = "nm_funcionario";
            dataListColumn18.ReturnIf.CellValue = null;
            dataListColumn18.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn18.ReturnIf.ExceptionMessage = null;
            dataListColumn18.TargetControl = null;
            dataListColumn18.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn18.Visible = true;
            dataListColumn18.Width = 30;
            this.dlSetorCidadao.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn10,
            dataListColumn11,
            dataListColumn12,
            dataListColumn13,
            dataListColumn14,
            dataListColumn15,
            dataListColumn16,
            dataListColumn17,
            dataListColumn18});
            this.dlSetorCidadao.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlSetorCidadao.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlSetorCidadao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(800, 500);
            this.dlSetorCidadao.DataListConfig.DataListFormSettings.Title = "Setor";
            this.dlSetorCidadao.DataListConfig.DataSourceJSON = "";
            this.dlSetorCidadao.DataListConfig.DataSourceOffline = false;
            this.dlSetorCidadao.DataListConfig.DisplayMember = "nm_setor";
            this.dlSetorCidadao.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns1")));
            storedProcedureParameter3.DataType = "int";
            storedProcedureParameter3.Name = "@nu_setor";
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
            this.dlSetorCidadao.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter3,
            storedProcedureParameter4});
            this.dlSetorCidadao.DataListConfig.StoredProcedure = "pd_Global_ObterSetor";
            this.dlSetorCidadao.DataListConfig.ValueMember = "nu_setor";
            this.dlSetorCidadao.DataListConfig.Viewer = null;
            this.dlSetorCidadao.DataSource = null;
            this.dlSetorCidadao.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlSetorCidadao.Location = new System.Drawing.Point(61, 69);
            this.dlSetorCidadao.LockSize = true;
            this.dlSetorCidadao.MaxLength = 6;
            this.dlSetorCidadao.MinLengthSearch = 0;
            this.dlSetorCidadao.Name = "dlSetorCidadao";
            this.dlSetorCidadao.Offline = false;
            this.dlSetorCidadao.ReadOnlyAll = false;
            this.dlSetorCidadao.ReadOnlyValue = false;
            this.dlSetorCidadao.Required = false;
            this.dlSetorCidadao.RequiredText = null;
            this.dlSetorCidadao.SelectedText = "";
            this.dlSetorCidadao.SelectedValue = "";
            this.dlSetorCidadao.Size = new System.Drawing.Size(445, 20);
            this.dlSetorCidadao.TabIndex = 6;
            this.dlSetorCidadao.Tag = "1";
            this.dlSetorCidadao.WidthValue = 48;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.dlUnidOrcForn);
            this.groupBox1.Controls.Add(this.dlOrgaoForn);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.dlSetorFornecedor);
            this.groupBox1.Location = new System.Drawing.Point(10, 181);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(521, 101);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Portal do Fornecedor";
            // 
            // dlUnidOrcForn
            // 
            this.dlUnidOrcForn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dlUnidOrcForn.AutoCompleteSearch = false;
            this.dlUnidOrcForn.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlUnidOrcForn.BackColor = System.Drawing.Color.Transparent;
            this.dlUnidOrcForn.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlUnidOrcForn.DataKeys")));
            this.dlUnidOrcForn.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn19.BooleanImage.FalseImage = null;
            dataListColumn19.BooleanImage.TrueImage = null;
            dataListColumn19.DataKey = false;
            dataListColumn19.DataPropertyName = "cd_unidorcamentaria";
            dataListColumn19.HeaderText = "Código";
            dataListColumn19.Name = "cd_unidorcamentaria";
            dataListColumn19.ReturnIf.CellValue = null;
            dataListColumn19.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn19.ReturnIf.ExceptionMessage = null;
            dataListColumn19.TargetControl = null;
            dataListColumn19.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn19.Visible = true;
            dataListColumn19.Width = 48;
            dataListColumn20.BooleanImage.FalseImage = null;
            dataListColumn20.BooleanImage.TrueImage = null;
            dataListColumn20.DataKey = false;
            dataListColumn20.DataPropertyName = "nm_unidorcamentaria";
            dataListColumn20.HeaderText = "Descrição";
            dataListColumn20.Name = "nm_unidorcamentaria";
            dataListColumn20.ReturnIf.CellValue = null;
            dataListColumn20.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn20.ReturnIf.ExceptionMessage = null;
            dataListColumn20.TargetControl = null;
            dataListColumn20.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn20.Visible = true;
            dataListColumn20.Width = 197;
            this.dlUnidOrcForn.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn19,
            dataListColumn20});
            this.dlUnidOrcForn.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlUnidOrcForn.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlUnidOrcForn.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlUnidOrcForn.DataListConfig.DataListFormSettings.Title = "Listagem Unidade Orçamentária";
            this.dlUnidOrcForn.DataListConfig.DataSourceJSON = "";
            this.dlUnidOrcForn.DataListConfig.DataSourceOffline = false;
            this.dlUnidOrcForn.DataListConfig.DisplayMember = "nm_unidorcamentaria";
            this.dlUnidOrcForn.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns2")));
            storedProcedureParameter5.DataType = "varchar";
            storedProcedureParameter5.Name = "@nu_cnpj";
            storedProcedureParameter5.Value = "11222333000181";
            storedProcedureParameter5.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter5.ValueByGlobalVariable = null;
            storedProcedureParameter5.ValueBySourceControl = null;
            storedProcedureParameter6.DataType = "varchar";
            storedProcedureParameter6.Name = "@dt_ano";
            storedProcedureParameter6.Value = "2015";
            storedProcedureParameter6.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter6.ValueByGlobalVariable = null;
            storedProcedureParameter6.ValueBySourceControl = null;
            storedProcedureParameter7.DataType = "varchar";
            storedProcedureParameter7.Name = "@cd_unidorcamentaria";
            storedProcedureParameter7.Value = null;
            storedProcedureParameter7.ValueByFrmPrincipal = null;
            storedProcedureParameter7.ValueByGlobalVariable = null;
            storedProcedureParameter7.ValueBySourceControl = null;
            storedProcedureParameter8.DataType = "varchar";
            storedProcedureParameter8.Name = "@cd_orgao";
            storedProcedureParameter8.Value = "01";
            storedProcedureParameter8.ValueByFrmPrincipal = null;
            storedProcedureParameter8.ValueByGlobalVariable = null;
            storedProcedureParameter8.ValueBySourceControl = "dlOrgao";
            storedProcedureParameter9.DataType = "varchar";
            storedProcedureParameter9.Name = "@orgaos";
            storedProcedureParameter9.Value = null;
            storedProcedureParameter9.ValueByFrmPrincipal = null;
            storedProcedureParameter9.ValueByGlobalVariable = null;
            storedProcedureParameter9.ValueBySourceControl = null;
            storedProcedureParameter10.DataType = "varchar";
            storedProcedureParameter10.Name = "@unidOrcs";
            storedProcedureParameter10.Value = null;
            storedProcedureParameter10.ValueByFrmPrincipal = null;
            storedProcedureParameter10.ValueByGlobalVariable = null;
            storedProcedureParameter10.ValueBySourceControl = null;
            this.dlUnidOrcForn.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter5,
            storedProcedureParameter6,
            storedProcedureParameter7,
            storedProcedureParameter8,
            storedProcedureParameter9,
            storedProcedureParameter10});
            this.dlUnidOrcForn.DataListConfig.StoredProcedure = "pd_Contabilidade_ObterUnidOrcamentariaPorOrgao";
            this.dlUnidOrcForn.DataListConfig.ValueMember = "cd_unidorcamentaria";
            this.dlUnidOrcForn.DataListConfig.Viewer = null;
            this.dlUnidOrcForn.DataSource = null;
            this.dlUnidOrcForn.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlUnidOrcForn.Location = new System.Drawing.Point(61, 44);
            this.dlUnidOrcForn.LockSize = true;
            this.dlUnidOrcForn.MaxLength = 6;
            this.dlUnidOrcForn.MinLengthSearch = 0;
            this.dlUnidOrcForn.Name = "dlUnidOrcForn";
            this.dlUnidOrcForn.Offline = false;
            this.dlUnidOrcForn.ReadOnlyAll = true;
            this.dlUnidOrcForn.ReadOnlyValue = true;
            this.dlUnidOrcForn.Required = false;
            requiredControl1.ControlName = "dlOrgao";
            requiredControl1.Text = "Órgão";
            this.dlUnidOrcForn.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl1});
            this.dlUnidOrcForn.RequiredText = "Unidade Orçamentária";
            this.dlUnidOrcForn.SelectedText = "";
            this.dlUnidOrcForn.SelectedValue = "";
            this.dlUnidOrcForn.Size = new System.Drawing.Size(445, 20);
            this.dlUnidOrcForn.TabIndex = 78;
            this.dlUnidOrcForn.WidthValue = 49;
            // 
            // dlOrgaoForn
            // 
            this.dlOrgaoForn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dlOrgaoForn.AutoCompleteSearch = false;
            this.dlOrgaoForn.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlOrgaoForn.BackColor = System.Drawing.Color.Transparent;
            this.dlOrgaoForn.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlOrgaoForn.DataKeys")));
            this.dlOrgaoForn.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn21.BooleanImage.FalseImage = null;
            dataListColumn21.BooleanImage.TrueImage = null;
            dataListColumn21.DataKey = false;
            dataListColumn21.DataPropertyName = "cd_orgao";
            dataListColumn21.HeaderText = "Código";
            dataListColumn21.Name = "cd_orgao";
            dataListColumn21.ReturnIf.CellValue = null;
            dataListColumn21.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn21.ReturnIf.ExceptionMessage = null;
            dataListColumn21.TargetControl = null;
            dataListColumn21.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn21.Visible = true;
            dataListColumn21.Width = 48;
            dataListColumn22.BooleanImage.FalseImage = null;
            dataListColumn22.BooleanImage.TrueImage = null;
            dataListColumn22.DataKey = false;
            dataListColumn22.DataPropertyName = "nm_orgao";
            dataListColumn22.HeaderText = "Descrição";
            dataListColumn22.Name = "nm_orgao";
            dataListColumn22.ReturnIf.CellValue = null;
            dataListColumn22.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn22.ReturnIf.ExceptionMessage = null;
            dataListColumn22.TargetControl = null;
            dataListColumn22.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn22.Visible = true;
            dataListColumn22.Width = 197;
            this.dlOrgaoForn.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn21,
            dataListColumn22});
            this.dlOrgaoForn.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlOrgaoForn.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlOrgaoForn.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlOrgaoForn.DataListConfig.DataListFormSettings.Title = "Listagem Órgão";
            this.dlOrgaoForn.DataListConfig.DataSourceJSON = null;
            this.dlOrgaoForn.DataListConfig.DataSourceOffline = false;
            this.dlOrgaoForn.DataListConfig.DisplayMember = "nm_orgao";
            this.dlOrgaoForn.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns3")));
            storedProcedureParameter11.DataType = "varchar";
            storedProcedureParameter11.Name = "@busca";
            storedProcedureParameter11.Value = null;
            storedProcedureParameter11.ValueByFrmPrincipal = null;
            storedProcedureParameter11.ValueByGlobalVariable = null;
            storedProcedureParameter11.ValueBySourceControl = null;
            storedProcedureParameter12.DataType = "varchar";
            storedProcedureParameter12.Name = "@dt_anomes";
            storedProcedureParameter12.Value = null;
            storedProcedureParameter12.ValueByFrmPrincipal = null;
            storedProcedureParameter12.ValueByGlobalVariable = null;
            storedProcedureParameter12.ValueBySourceControl = null;
            storedProcedureParameter13.DataType = "varchar";
            storedProcedureParameter13.Name = "@nu_cnpj";
            storedProcedureParameter13.Value = "11222333000181";
            storedProcedureParameter13.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter13.ValueByGlobalVariable = null;
            storedProcedureParameter13.ValueBySourceControl = null;
            storedProcedureParameter14.DataType = "varchar";
            storedProcedureParameter14.Name = "@dt_ano";
            storedProcedureParameter14.Value = "2015";
            storedProcedureParameter14.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter14.ValueByGlobalVariable = null;
            storedProcedureParameter14.ValueBySourceControl = null;
            storedProcedureParameter15.DataType = "varchar";
            storedProcedureParameter15.Name = "@cd_orgao";
            storedProcedureParameter15.Value = null;
            storedProcedureParameter15.ValueByFrmPrincipal = null;
            storedProcedureParameter15.ValueByGlobalVariable = null;
            storedProcedureParameter15.ValueBySourceControl = null;
            storedProcedureParameter16.DataType = "varchar";
            storedProcedureParameter16.Name = "@orgaos";
            storedProcedureParameter16.Value = null;
            storedProcedureParameter16.ValueByFrmPrincipal = null;
            storedProcedureParameter16.ValueByGlobalVariable = null;
            storedProcedureParameter16.ValueBySourceControl = null;
            this.dlOrgaoForn.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter11,
            storedProcedureParameter12,
            storedProcedureParameter13,
            storedProcedureParameter14,
            storedProcedureParameter15,
            storedProcedureParameter16});
            this.dlOrgaoForn.DataListConfig.StoredProcedure = "pd_Contabilidade_ConsOrgao";
            this.dlOrgaoForn.DataListConfig.ValueMember = "cd_orgao";
            this.dlOrgaoForn.DataListConfig.Viewer = null;
            this.dlOrgaoForn.DataSource = null;
            this.dlOrgaoForn.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlOrgaoForn.Location = new System.Drawing.Point(61, 18);
            this.dlOrgaoForn.LockSize = true;
            this.dlOrgaoForn.MaxLength = 6;
            this.dlOrgaoForn.MinLengthSearch = 0;
            this.dlOrgaoForn.Name = "dlOrgaoForn";
            this.dlOrgaoForn.Offline = false;
            this.dlOrgaoForn.ReadOnlyAll = true;
            this.dlOrgaoForn.ReadOnlyValue = true;
            this.dlOrgaoForn.Required = false;
            this.dlOrgaoForn.RequiredText = "Órgão";
            this.dlOrgaoForn.SelectedText = "";
            this.dlOrgaoForn.SelectedValue = "";
            this.dlOrgaoForn.Size = new System.Drawing.Size(445, 20);
            this.dlOrgaoForn.TabIndex = 76;
            this.dlOrgaoForn.WidthValue = 49;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(25, 22);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(36, 13);
            this.label32.TabIndex = 75;
            this.label32.Text = "Órgão";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(6, 48);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(55, 13);
            this.label33.TabIndex = 77;
            this.label33.Text = "Unid. Orç.";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.dlUnidOrcEsic);
            this.groupBox2.Controls.Add(this.dlOrgaoEsic);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.dlSetorCidadao);
            this.groupBox2.Location = new System.Drawing.Point(10, 78);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(521, 97);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Portal do cidadão (e-SIC)";
            // 
            // dlUnidOrcEsic
            // 
            this.dlUnidOrcEsic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dlUnidOrcEsic.AutoCompleteSearch = false;
            this.dlUnidOrcEsic.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlUnidOrcEsic.BackColor = System.Drawing.Color.Transparent;
            this.dlUnidOrcEsic.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlUnidOrcEsic.DataKeys")));
            this.dlUnidOrcEsic.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn23.BooleanImage.FalseImage = null;
            dataListColumn23.BooleanImage.TrueImage = null;
            dataListColumn23.DataKey = false;
            dataListColumn23.DataPropertyName = "cd_unidorcamentaria";
            dataListColumn23.HeaderText = "Código";
            dataListColumn23.Name = "cd_unidorcamentaria";
            dataListColumn23.ReturnIf.CellValue = null;
            dataListColumn23.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn23.ReturnIf.ExceptionMessage = null;
            dataListColumn23.TargetControl = null;
            dataListColumn23.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn23.Visible = true;
            dataListColumn23.Width = 48;
            dataListColumn24.BooleanImage.FalseImage = null;
            dataListColumn24.BooleanImage.TrueImage = null;
            dataListColumn24.DataKey = false;
            dataListColumn24.DataPropertyName = "nm_unidorcamentaria";
            dataListColumn24.HeaderText = "Descrição";
            dataListColumn24.Name = "nm_unidorcamentaria";
            dataListColumn24.ReturnIf.CellValue = null;
            dataListColumn24.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn24.ReturnIf.ExceptionMessage = null;
            dataListColumn24.TargetControl = null;
            dataListColumn24.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn24.Visible = true;
            dataListColumn24.Width = 197;
            this.dlUnidOrcEsic.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn23,
            dataListColumn24});
            this.dlUnidOrcEsic.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlUnidOrcEsic.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlUnidOrcEsic.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlUnidOrcEsic.DataListConfig.DataListFormSettings.Title = "Listagem Unidade Orçamentária";
            this.dlUnidOrcEsic.DataListConfig.DataSourceJSON = "";
            this.dlUnidOrcEsic.DataListConfig.DataSourceOffline = false;
            this.dlUnidOrcEsic.DataListConfig.DisplayMember = "nm_unidorcamentaria";
            this.dlUnidOrcEsic.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns4")));
            storedProcedureParameter17.DataType = "varchar";
            storedProcedureParameter17.Name = "@nu_cnpj";
            storedProcedureParameter17.Value = "11222333000181";
            storedProcedureParameter17.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter17.ValueByGlobalVariable = null;
            storedProcedureParameter17.ValueBySourceControl = null;
            storedProcedureParameter18.DataType = "varchar";
            storedProcedureParameter18.Name = "@dt_ano";
            storedProcedureParameter18.Value = "2015";
            storedProcedureParameter18.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter18.ValueByGlobalVariable = null;
            storedProcedureParameter18.ValueBySourceControl = null;
            storedProcedureParameter19.DataType = "varchar";
            storedProcedureParameter19.Name = "@cd_unidorcamentaria";
            storedProcedureParameter19.Value = null;
            storedProcedureParameter19.ValueByFrmPrincipal = null;
            storedProcedureParameter19.ValueByGlobalVariable = null;
            storedProcedureParameter19.ValueBySourceControl = null;
            storedProcedureParameter20.DataType = "varchar";
            storedProcedureParameter20.Name = "@cd_orgao";
            storedProcedureParameter20.Value = "01";
            storedProcedureParameter20.ValueByFrmPrincipal = null;
            storedProcedureParameter20.ValueByGlobalVariable = null;
            storedProcedureParameter20.ValueBySourceControl = "dlOrgao";
            storedProcedureParameter21.DataType = "varchar";
            storedProcedureParameter21.Name = "@orgaos";
            storedProcedureParameter21.Value = null;
            storedProcedureParameter21.ValueByFrmPrincipal = null;
            storedProcedureParameter21.ValueByGlobalVariable = null;
            storedProcedureParameter21.ValueBySourceControl = null;
            storedProcedureParameter22.DataType = "varchar";
            storedProcedureParameter22.Name = "@unidOrcs";
            storedProcedureParameter22.Value = null;
            storedProcedureParameter22.ValueByFrmPrincipal = null;
            storedProcedureParameter22.ValueByGlobalVariable = null;
            storedProcedureParameter22.ValueBySourceControl = null;
            this.dlUnidOrcEsic.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter17,
            storedProcedureParameter18,
            storedProcedureParameter19,
            storedProcedureParameter20,
            storedProcedureParameter21,
            storedProcedureParameter22});
            this.dlUnidOrcEsic.DataListConfig.StoredProcedure = "pd_Contabilidade_ObterUnidOrcamentariaPorOrgao";
            this.dlUnidOrcEsic.DataListConfig.ValueMember = "cd_unidorcamentaria";
            this.dlUnidOrcEsic.DataListConfig.Viewer = null;
            this.dlUnidOrcEsic.DataSource = null;
            this.dlUnidOrcEsic.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlUnidOrcEsic.Location = new System.Drawing.Point(61, 43);
            this.dlUnidOrcEsic.LockSize = true;
            this.dlUnidOrcEsic.MaxLength = 6;
            this.dlUnidOrcEsic.MinLengthSearch = 0;
            this.dlUnidOrcEsic.Name = "dlUnidOrcEsic";
            this.dlUnidOrcEsic.Offline = false;
            this.dlUnidOrcEsic.ReadOnlyAll = true;
            this.dlUnidOrcEsic.ReadOnlyValue = true;
            this.dlUnidOrcEsic.Required = false;
            requiredControl2.ControlName = "dlOrgao";
            requiredControl2.Text = "Órgão";
            this.dlUnidOrcEsic.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl2});
            this.dlUnidOrcEsic.RequiredText = "Unidade Orçamentária";
            this.dlUnidOrcEsic.SelectedText = "";
            this.dlUnidOrcEsic.SelectedValue = "";
            this.dlUnidOrcEsic.Size = new System.Drawing.Size(445, 20);
            this.dlUnidOrcEsic.TabIndex = 82;
            this.dlUnidOrcEsic.WidthValue = 49;
            // 
            // dlOrgaoEsic
            // 
            this.dlOrgaoEsic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dlOrgaoEsic.AutoCompleteSearch = false;
            this.dlOrgaoEsic.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlOrgaoEsic.BackColor = System.Drawing.Color.Transparent;
            this.dlOrgaoEsic.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlOrgaoEsic.DataKeys")));
            this.dlOrgaoEsic.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn25.BooleanImage.FalseImage = null;
            dataListColumn25.BooleanImage.TrueImage = null;
            dataListColumn25.DataKey = false;
            dataListColumn25.DataPropertyName = "cd_orgao";
            dataListColumn25.HeaderText = "Código";
            dataListColumn25.Name = "cd_orgao";
            dataListColumn25.ReturnIf.CellValue = null;
            dataListColumn25.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn25.ReturnIf.ExceptionMessage = null;
            dataListColumn25.TargetControl = null;
            dataListColumn25.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn25.Visible = true;
            dataListColumn25.Width = 48;
            dataListColumn26.BooleanImage.FalseImage = null;
            dataListColumn26.BooleanImage.TrueImage = null;
            dataListColumn26.DataKey = false;
            dataListColumn26.DataPropertyName = "nm_orgao";
            dataListColumn26.HeaderText = "Descrição";
            dataListColumn26.Name = "nm_orgao";
            dataListColumn26.ReturnIf.CellValue = null;
            dataListColumn26.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn26.ReturnIf.ExceptionMessage = null;
            dataListColumn26.TargetControl = null;
            dataListColumn26.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn26.Visible = true;
            dataListColumn26.Width = 197;
            this.dlOrgaoEsic.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn25,
            dataListColumn26});
            this.dlOrgaoEsic.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlOrgaoEsic.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlOrgaoEsic.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlOrgaoEsic.DataListConfig.DataListFormSettings.Title = "Listagem Órgão";
            this.dlOrgaoEsic.DataListConfig.DataSourceJSON = null;
            this.dlOrgaoEsic.DataListConfig.DataSourceOffline = false;
            this.dlOrgaoEsic.DataListConfig.DisplayMember = "nm_orgao";
            this.dlOrgaoEsic.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns5")));
            storedProcedureParameter23.DataType = "varchar";
            storedProcedureParameter23.Name = "@busca";
            storedProcedureParameter23.Value = null;
            storedProcedureParameter23.ValueByFrmPrincipal = null;
            storedProcedureParameter23.ValueByGlobalVariable = null;
            storedProcedureParameter23.ValueBySourceControl = null;
            storedProcedureParameter24.DataType = "varchar";
            storedProcedureParameter24.Name = "@dt_anomes";
            storedProcedureParameter24.Value = null;
            storedProcedureParameter24.ValueByFrmPrincipal = null;
            storedProcedureParameter24.ValueByGlobalVariable = null;
            storedProcedureParameter24.ValueBySourceControl = null;
            storedProcedureParameter25.DataType = "varchar";
            storedProcedureParameter25.Name = "@nu_cnpj";
            storedProcedureParameter25.Value = "11222333000181";
            storedProcedureParameter25.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter25.ValueByGlobalVariable = null;
            storedProcedureParameter25.ValueBySourceControl = null;
            storedProcedureParameter26.DataType = "varchar";
            storedProcedureParameter26.Name = "@dt_ano";
            storedProcedureParameter26.Value = "2015";
            storedProcedureParameter26.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter26.ValueByGlobalVariable = null;
            storedProcedureParameter26.ValueBySourceControl = null;
            storedProcedureParameter27.DataType = "varchar";
            storedProcedureParameter27.Name = "@cd_orgao";
            storedProcedureParameter27.Value = null;
            storedProcedureParameter27.ValueByFrmPrincipal = null;
            storedProcedureParameter27.ValueByGlobalVariable = null;
            storedProcedureParameter27.ValueBySourceControl = null;
            storedProcedureParameter28.DataType = "varchar";
            storedProcedureParameter28.Name = "@orgaos";
            storedProcedureParameter28.Value = null;
            storedProcedureParameter28.ValueByFrmPrincipal = null;
            storedProcedureParameter28.ValueByGlobalVariable = null;
            storedProcedureParameter28.ValueBySourceControl = null;
            this.dlOrgaoEsic.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter23,
            storedProcedureParameter24,
            storedProcedureParameter25,
            storedProcedureParameter26,
            storedProcedureParameter27,
            storedProcedureParameter28});
            this.dlOrgaoEsic.DataListConfig.StoredProcedure = "pd_Contabilidade_ConsOrgao";
            this.dlOrgaoEsic.DataListConfig.ValueMember = "cd_orgao";
            this.dlOrgaoEsic.DataListConfig.Viewer = null;
            this.dlOrgaoEsic.DataSource = null;
            this.dlOrgaoEsic.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlOrgaoEsic.Location = new System.Drawing.Point(61, 17);
            this.dlOrgaoEsic.LockSize = true;
            this.dlOrgaoEsic.MaxLength = 6;
            this.dlOrgaoEsic.MinLengthSearch = 0;
            this.dlOrgaoEsic.Name = "dlOrgaoEsic";
            this.dlOrgaoEsic.Offline = false;
            this.dlOrgaoEsic.ReadOnlyAll = true;
            this.dlOrgaoEsic.ReadOnlyValue = true;
            this.dlOrgaoEsic.Required = false;
            this.dlOrgaoEsic.RequiredText = "Órgão";
            this.dlOrgaoEsic.SelectedText = "";
            this.dlOrgaoEsic.SelectedValue = "";
            this.dlOrgaoEsic.Size = new System.Drawing.Size(445, 20);
            this.dlOrgaoEsic.TabIndex = 80;
            this.dlOrgaoEsic.WidthValue = 49;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 13);
            this.label3.TabIndex = 79;
            this.label3.Text = "Órgão";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 47);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 81;
            this.label4.Text = "Unid. Orç.";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmSetorAtendimento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(543, 344);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.statusStrip);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetorAtendimento";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "Close";
            this.Text = "Setor Atendimento";
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private _ixvivex.Tauro.Components.DataList dlSetorFornecedor;
        private _ixvivex.Tauro.Components.DataList dlSetorCidadao;
        private DevComponents.DotNetBar.ButtonX btnOk;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private System.Windows.Forms.GroupBox groupBox1;
        private _ixvivex.Tauro.Components.DataList dlUnidOrcForn;
        private _ixvivex.Tauro.Components.DataList dlOrgaoForn;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.GroupBox groupBox2;
        private _ixvivex.Tauro.Components.DataList dlUnidOrcEsic;
        private _ixvivex.Tauro.Components.DataList dlOrgaoEsic;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
    }
}
