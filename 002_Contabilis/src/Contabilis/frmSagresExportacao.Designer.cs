namespace Contabilis
{
    partial class frmSagresExportacao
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSagresExportacao));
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
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter13 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter14 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter15 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter16 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter17 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl1 = new _ixvivex.Tauro.Components.RequiredControl();
            _ixvivex.Tauro.Components.RequiredControl requiredControl2 = new _ixvivex.Tauro.Components.RequiredControl();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn10 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn11 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn12 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn13 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn14 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn15 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn16 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn17 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn18 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn19 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn20 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn21 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn22 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn23 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter18 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter19 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter20 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter21 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter22 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter23 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter24 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter25 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter26 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter27 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter28 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.tabInicial = new System.Windows.Forms.TabPage();
            this.lblAnoMes = new System.Windows.Forms.Label();
            this.dlLicitacao = new _ixvivex.Tauro.Components.DataList();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.cbbTipoEntrega = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem27 = new DevComponents.Editors.ComboItem();
            this.comboItem28 = new DevComponents.Editors.ComboItem();
            this.comboItem29 = new DevComponents.Editors.ComboItem();
            this.comboItem30 = new DevComponents.Editors.ComboItem();
            this.comboItem31 = new DevComponents.Editors.ComboItem();
            this.comboItem32 = new DevComponents.Editors.ComboItem();
            this.comboItem33 = new DevComponents.Editors.ComboItem();
            this.comboItem34 = new DevComponents.Editors.ComboItem();
            this.comboItem35 = new DevComponents.Editors.ComboItem();
            this.comboItem36 = new DevComponents.Editors.ComboItem();
            this.comboItem37 = new DevComponents.Editors.ComboItem();
            this.comboItem38 = new DevComponents.Editors.ComboItem();
            this.comboItem39 = new DevComponents.Editors.ComboItem();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.cbbPrestacaoConta = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtDiretorio = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cbbMes = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            this.comboItem9 = new DevComponents.Editors.ComboItem();
            this.comboItem10 = new DevComponents.Editors.ComboItem();
            this.comboItem11 = new DevComponents.Editors.ComboItem();
            this.comboItem12 = new DevComponents.Editors.ComboItem();
            this.comboItem13 = new DevComponents.Editors.ComboItem();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.btnDiretorio = new DevComponents.DotNetBar.ButtonX();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblSubTitulo = new System.Windows.Forms.Label();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.tabWizard = new System.Windows.Forms.TabControl();
            this.tabValidacao = new System.Windows.Forms.TabPage();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.lblProgressCheckList = new DevComponents.DotNetBar.LabelX();
            this.circularProgressCheckList = new DevComponents.DotNetBar.Controls.CircularProgress();
            this.gridCheckList = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.img = new System.Windows.Forms.DataGridViewImageColumn();
            this.acao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detalhe = new System.Windows.Forms.DataGridViewLinkColumn();
            this.mensagem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.registro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabExportacao = new System.Windows.Forms.TabPage();
            this.progressDownloadFile = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.lblProgresso = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.gvExportacao = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.icoProgress = new System.Windows.Forms.DataGridViewImageColumn();
            this.fileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.progressBar = new DevComponents.DotNetBar.Controls.DataGridViewProgressBarXColumn();
            this.btnVoltar = new DevComponents.DotNetBar.ButtonX();
            this.btnProximo = new DevComponents.DotNetBar.ButtonX();
            this.btnFinalizar = new DevComponents.DotNetBar.ButtonX();
            this.btnCancelar = new DevComponents.DotNetBar.ButtonX();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.timerGif = new System.Windows.Forms.Timer(this.components);
            this.imageListGif = new System.Windows.Forms.ImageList(this.components);
            this.timerCheckList = new System.Windows.Forms.Timer(this.components);
            this.balloonTip1 = new DevComponents.DotNetBar.BalloonTip();
            this.buttonToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.inputDialog = new _ixvivex.Tauro.Components.InputDialog(this.components);
            this.dlContrato = new _ixvivex.Tauro.Components.DataList();
            this.tabInicial.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.tabWizard.SuspendLayout();
            this.tabValidacao.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCheckList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.tabExportacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvExportacao)).BeginInit();
            this.SuspendLayout();
            // 
            // tabInicial
            // 
            this.tabInicial.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabInicial.BackgroundImage")));
            this.tabInicial.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabInicial.Controls.Add(this.dlContrato);
            this.tabInicial.Controls.Add(this.lblAnoMes);
            this.tabInicial.Controls.Add(this.dlLicitacao);
            this.tabInicial.Controls.Add(this.groupBox1);
            this.tabInicial.Controls.Add(this.pictureBox5);
            this.tabInicial.Controls.Add(this.label3);
            this.tabInicial.Controls.Add(this.lblSubTitulo);
            this.tabInicial.Controls.Add(this.lblTitulo);
            this.tabInicial.Location = new System.Drawing.Point(4, 22);
            this.tabInicial.Name = "tabInicial";
            this.tabInicial.Padding = new System.Windows.Forms.Padding(3);
            this.tabInicial.Size = new System.Drawing.Size(464, 392);
            this.tabInicial.TabIndex = 0;
            this.tabInicial.UseVisualStyleBackColor = true;
            // 
            // lblAnoMes
            // 
            this.lblAnoMes.AutoSize = true;
            this.lblAnoMes.Location = new System.Drawing.Point(331, 370);
            this.lblAnoMes.Name = "lblAnoMes";
            this.lblAnoMes.Size = new System.Drawing.Size(0, 13);
            this.lblAnoMes.TabIndex = 147;
            this.lblAnoMes.Visible = false;
            // 
            // dlLicitacao
            // 
            this.dlLicitacao.AutoCompleteSearch = false;
            this.dlLicitacao.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlLicitacao.BackColor = System.Drawing.Color.Transparent;
            this.dlLicitacao.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlLicitacao.DataKeys")));
            this.dlLicitacao.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = true;
            dataListColumn1.DataPropertyName = "sq_licitacao";
            dataListColumn1.HeaderText = "";
            dataListColumn1.Name = "sq_licitacao";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn1.Visible = false;
            dataListColumn1.Width = 20;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = true;
            dataListColumn2.DataPropertyName = "nu_licitacao";
            dataListColumn2.HeaderText = "Nº";
            dataListColumn2.Name = "nu_licitacao";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 8;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "dt_ano";
            dataListColumn3.HeaderText = "Ano";
            dataListColumn3.Name = "dt_ano";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = null;
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 8;
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = true;
            dataListColumn4.DataPropertyName = "nm_modalidade";
            dataListColumn4.HeaderText = "Modalidade";
            dataListColumn4.Name = "nm_modalidade";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = null;
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 18;
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = true;
            dataListColumn5.DataPropertyName = "ds_tipoLicitacao";
            dataListColumn5.HeaderText = "Tipo";
            dataListColumn5.Name = "ds_tipoLicitacao";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = null;
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn5.Visible = true;
            dataListColumn5.Width = 15;
            dataListColumn6.BooleanImage.FalseImage = null;
            dataListColumn6.BooleanImage.TrueImage = null;
            dataListColumn6.DataKey = false;
            dataListColumn6.DataPropertyName = "ds_classificacao";
            dataListColumn6.HeaderText = "Classificação";
            dataListColumn6.Name = "ds_classificacao";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = null;
            dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn6.Visible = true;
            dataListColumn6.Width = 20;
            dataListColumn7.BooleanImage.FalseImage = null;
            dataListColumn7.BooleanImage.TrueImage = null;
            dataListColumn7.DataKey = false;
            dataListColumn7.DataPropertyName = "ds_objeto";
            dataListColumn7.HeaderText = "Objeto";
            dataListColumn7.Name = "ds_objeto";
            dataListColumn7.ReturnIf.CellValue = null;
            dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn7.ReturnIf.ExceptionMessage = null;
            dataListColumn7.TargetControl = null;
            dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn7.Visible = true;
            dataListColumn7.Width = 20;
            dataListColumn8.BooleanImage.FalseImage = null;
            dataListColumn8.BooleanImage.TrueImage = null;
            dataListColumn8.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Date;
            dataListColumn8.DataKey = true;
            dataListColumn8.DataPropertyName = "dt_abertura";
            dataListColumn8.HeaderText = "Abertura";
            dataListColumn8.Name = "dt_abertura";
            dataListColumn8.ReturnIf.CellValue = null;
            dataListColumn8.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn8.ReturnIf.ExceptionMessage = null;
            dataListColumn8.TargetControl = null;
            dataListColumn8.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn8.Visible = true;
            dataListColumn8.Width = 12;
            dataListColumn9.BooleanImage.FalseImage = null;
            dataListColumn9.BooleanImage.TrueImage = null;
            dataListColumn9.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Date;
            dataListColumn9.DataKey = true;
            dataListColumn9.DataPropertyName = "dt_homologacao";
            dataListColumn9.HeaderText = "Homologação";
            dataListColumn9.Name = "dt_homologacao";
            dataListColumn9.ReturnIf.CellValue = null;
            dataListColumn9.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn9.ReturnIf.ExceptionMessage = null;
            dataListColumn9.TargetControl = null;
            dataListColumn9.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn9.Visible = true;
            dataListColumn9.Width = 12;
            this.dlLicitacao.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2,
            dataListColumn3,
            dataListColumn4,
            dataListColumn5,
            dataListColumn6,
            dataListColumn7,
            dataListColumn8,
            dataListColumn9});
            this.dlLicitacao.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = true;
            this.dlLicitacao.DataListConfig.DataListFormSettings.MultiSelect = true;
            this.dlLicitacao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(650, 500);
            this.dlLicitacao.DataListConfig.DataListFormSettings.Title = "Listagem Licitação";
            this.dlLicitacao.DataListConfig.DataSourceJSON = "";
            this.dlLicitacao.DataListConfig.DataSourceOffline = false;
            this.dlLicitacao.DataListConfig.DisplayMember = "";
            this.dlLicitacao.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns1")));
            storedProcedureParameter1.DataType = "int";
            storedProcedureParameter1.Name = "@cd_baselegal";
            storedProcedureParameter1.Value = null;
            storedProcedureParameter1.ValueByFrmPrincipal = null;
            storedProcedureParameter1.ValueByGlobalVariable = null;
            storedProcedureParameter1.ValueBySourceControl = null;
            storedProcedureParameter2.DataType = "bit";
            storedProcedureParameter2.Name = "@fl_noAnoMes";
            storedProcedureParameter2.Value = null;
            storedProcedureParameter2.ValueByFrmPrincipal = null;
            storedProcedureParameter2.ValueByGlobalVariable = null;
            storedProcedureParameter2.ValueBySourceControl = null;
            storedProcedureParameter3.DataType = "bit";
            storedProcedureParameter3.Name = "@fl_entregaParcelada";
            storedProcedureParameter3.Value = null;
            storedProcedureParameter3.ValueByFrmPrincipal = null;
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            storedProcedureParameter4.DataType = "bit";
            storedProcedureParameter4.Name = "@fl_possuiPendenciaEntrega";
            storedProcedureParameter4.Value = null;
            storedProcedureParameter4.ValueByFrmPrincipal = null;
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = null;
            storedProcedureParameter5.DataType = "bit";
            storedProcedureParameter5.Name = "@fl_dispensaInexigibilidade";
            storedProcedureParameter5.Value = null;
            storedProcedureParameter5.ValueByFrmPrincipal = null;
            storedProcedureParameter5.ValueByGlobalVariable = null;
            storedProcedureParameter5.ValueBySourceControl = null;
            storedProcedureParameter6.DataType = "bit";
            storedProcedureParameter6.Name = "@fl_outraEntidade";
            storedProcedureParameter6.Value = null;
            storedProcedureParameter6.ValueByFrmPrincipal = null;
            storedProcedureParameter6.ValueByGlobalVariable = null;
            storedProcedureParameter6.ValueBySourceControl = null;
            storedProcedureParameter7.DataType = "bit";
            storedProcedureParameter7.Name = "@fl_possuiProposta";
            storedProcedureParameter7.Value = null;
            storedProcedureParameter7.ValueByFrmPrincipal = null;
            storedProcedureParameter7.ValueByGlobalVariable = null;
            storedProcedureParameter7.ValueBySourceControl = null;
            storedProcedureParameter8.DataType = "bit";
            storedProcedureParameter8.Name = "@fl_possuiItemEppMe";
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
            storedProcedureParameter10.Name = "@dt_anomes";
            storedProcedureParameter10.Value = null;
            storedProcedureParameter10.ValueByFrmPrincipal = null;
            storedProcedureParameter10.ValueByGlobalVariable = null;
            storedProcedureParameter10.ValueBySourceControl = "lblAnoMes";
            storedProcedureParameter11.DataType = "varchar";
            storedProcedureParameter11.Name = "@nu_cnpj";
            storedProcedureParameter11.Value = "12345678000190";
            storedProcedureParameter11.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter11.ValueByGlobalVariable = null;
            storedProcedureParameter11.ValueBySourceControl = null;
            storedProcedureParameter12.DataType = "varchar";
            storedProcedureParameter12.Name = "@dt_ano";
            storedProcedureParameter12.Value = "2017";
            storedProcedureParameter12.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter12.ValueByGlobalVariable = null;
            storedProcedureParameter12.ValueBySourceControl = "";
            storedProcedureParameter13.DataType = "varchar";
            storedProcedureParameter13.Name = "@sg_uf";
            storedProcedureParameter13.Value = null;
            storedProcedureParameter13.ValueByFrmPrincipal = "sg_uf";
            storedProcedureParameter13.ValueByGlobalVariable = null;
            storedProcedureParameter13.ValueBySourceControl = null;
            storedProcedureParameter14.DataType = "varchar";
            storedProcedureParameter14.Name = "@nu_licitacao";
            storedProcedureParameter14.Value = null;
            storedProcedureParameter14.ValueByFrmPrincipal = null;
            storedProcedureParameter14.ValueByGlobalVariable = null;
            storedProcedureParameter14.ValueBySourceControl = null;
            storedProcedureParameter15.DataType = "varchar";
            storedProcedureParameter15.Name = "@cd_grupo";
            storedProcedureParameter15.Value = null;
            storedProcedureParameter15.ValueByFrmPrincipal = null;
            storedProcedureParameter15.ValueByGlobalVariable = null;
            storedProcedureParameter15.ValueBySourceControl = null;
            storedProcedureParameter16.DataType = "char";
            storedProcedureParameter16.Name = "@tp_modalidade";
            storedProcedureParameter16.Value = null;
            storedProcedureParameter16.ValueByFrmPrincipal = null;
            storedProcedureParameter16.ValueByGlobalVariable = null;
            storedProcedureParameter16.ValueBySourceControl = null;
            storedProcedureParameter17.DataType = "char";
            storedProcedureParameter17.Name = "@cd_modalidade";
            storedProcedureParameter17.Value = null;
            storedProcedureParameter17.ValueByFrmPrincipal = null;
            storedProcedureParameter17.ValueByGlobalVariable = null;
            storedProcedureParameter17.ValueBySourceControl = null;
            this.dlLicitacao.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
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
            storedProcedureParameter12,
            storedProcedureParameter13,
            storedProcedureParameter14,
            storedProcedureParameter15,
            storedProcedureParameter16,
            storedProcedureParameter17});
            this.dlLicitacao.DataListConfig.StoredProcedure = "pd_Exportacao_ObterLicitacaoComHomologacao";
            this.dlLicitacao.DataListConfig.ValueMember = "sq_licitacao";
            this.dlLicitacao.DataListConfig.Viewer = null;
            this.dlLicitacao.DataSource = null;
            this.dlLicitacao.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlLicitacao.Location = new System.Drawing.Point(414, 366);
            this.dlLicitacao.LockSize = false;
            this.dlLicitacao.MaxLength = 6;
            this.dlLicitacao.MinLengthSearch = 0;
            this.dlLicitacao.Name = "dlLicitacao";
            this.dlLicitacao.Offline = false;
            this.dlLicitacao.ReadOnlyAll = false;
            this.dlLicitacao.ReadOnlyValue = false;
            this.dlLicitacao.Required = true;
            requiredControl1.ControlName = "cbbAno";
            requiredControl1.Text = "Selecione o Ano";
            requiredControl2.ControlName = "cbbMes";
            requiredControl2.Text = "Selecione o Mês";
            this.dlLicitacao.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl1,
            requiredControl2});
            this.dlLicitacao.RequiredText = "Nº da Licitação";
            this.dlLicitacao.SelectedText = "";
            this.dlLicitacao.SelectedValue = "";
            this.dlLicitacao.Size = new System.Drawing.Size(39, 20);
            this.dlLicitacao.TabIndex = 146;
            this.dlLicitacao.Visible = false;
            this.dlLicitacao.WidthValue = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelX6);
            this.groupBox1.Controls.Add(this.cbbTipoEntrega);
            this.groupBox1.Controls.Add(this.labelX7);
            this.groupBox1.Controls.Add(this.labelX4);
            this.groupBox1.Controls.Add(this.cbbPrestacaoConta);
            this.groupBox1.Controls.Add(this.labelX5);
            this.groupBox1.Controls.Add(this.labelX3);
            this.groupBox1.Controls.Add(this.txtDiretorio);
            this.groupBox1.Controls.Add(this.cbbMes);
            this.groupBox1.Controls.Add(this.labelX1);
            this.groupBox1.Controls.Add(this.labelX2);
            this.groupBox1.Controls.Add(this.btnDiretorio);
            this.groupBox1.Location = new System.Drawing.Point(18, 103);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(435, 235);
            this.groupBox1.TabIndex = 145;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Informe os dados abaixo";
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(396, 174);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(20, 23);
            this.labelX6.TabIndex = 151;
            this.labelX6.Text = "(*)";
            // 
            // cbbTipoEntrega
            // 
            this.cbbTipoEntrega.DisplayMember = "DisplayMember";
            this.cbbTipoEntrega.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbTipoEntrega.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipoEntrega.FormattingEnabled = true;
            this.cbbTipoEntrega.ItemHeight = 14;
            this.cbbTipoEntrega.Items.AddRange(new object[] {
            this.comboItem27,
            this.comboItem28,
            this.comboItem29,
            this.comboItem30,
            this.comboItem31,
            this.comboItem32,
            this.comboItem33,
            this.comboItem34,
            this.comboItem35,
            this.comboItem36,
            this.comboItem37,
            this.comboItem38,
            this.comboItem39});
            this.cbbTipoEntrega.Location = new System.Drawing.Point(14, 177);
            this.cbbTipoEntrega.Name = "cbbTipoEntrega";
            this.cbbTipoEntrega.Size = new System.Drawing.Size(376, 20);
            this.cbbTipoEntrega.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbbTipoEntrega.TabIndex = 150;
            this.cbbTipoEntrega.Tag = "4";
            this.cbbTipoEntrega.ValueMember = "ValueMember";
            // 
            // comboItem27
            // 
            this.comboItem27.Text = "Selecione o mês";
            // 
            // comboItem28
            // 
            this.comboItem28.Text = "Janeiro";
            // 
            // comboItem29
            // 
            this.comboItem29.Text = "Fevereiro";
            // 
            // comboItem30
            // 
            this.comboItem30.Text = "Março";
            // 
            // comboItem31
            // 
            this.comboItem31.Text = "Abril";
            // 
            // comboItem32
            // 
            this.comboItem32.Text = "Maio";
            // 
            // comboItem33
            // 
            this.comboItem33.Text = "Junho";
            // 
            // comboItem34
            // 
            this.comboItem34.Text = "Julho";
            // 
            // comboItem35
            // 
            this.comboItem35.Text = "Agosto";
            // 
            // comboItem36
            // 
            this.comboItem36.Text = "Setembro";
            // 
            // comboItem37
            // 
            this.comboItem37.Text = "Outubro";
            // 
            // comboItem38
            // 
            this.comboItem38.Text = "Novembro";
            // 
            // comboItem39
            // 
            this.comboItem39.Text = "Dezembro";
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(14, 156);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(160, 23);
            this.labelX7.TabIndex = 149;
            this.labelX7.Text = "Tipo de Entrega";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(396, 131);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(20, 23);
            this.labelX4.TabIndex = 148;
            this.labelX4.Text = "(*)";
            // 
            // cbbPrestacaoConta
            // 
            this.cbbPrestacaoConta.DisplayMember = "DisplayMember";
            this.cbbPrestacaoConta.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbPrestacaoConta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbPrestacaoConta.FormattingEnabled = true;
            this.cbbPrestacaoConta.ItemHeight = 14;
            this.cbbPrestacaoConta.Location = new System.Drawing.Point(14, 134);
            this.cbbPrestacaoConta.Name = "cbbPrestacaoConta";
            this.cbbPrestacaoConta.Size = new System.Drawing.Size(376, 20);
            this.cbbPrestacaoConta.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbbPrestacaoConta.TabIndex = 147;
            this.cbbPrestacaoConta.Tag = "3";
            this.cbbPrestacaoConta.ValueMember = "ValueMember";
            this.cbbPrestacaoConta.SelectedIndexChanged += new System.EventHandler(this.cbbPrestacaoConta_SelectedIndexChanged);
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(14, 113);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(160, 23);
            this.labelX5.TabIndex = 146;
            this.labelX5.Text = "Tipo de Prestação de Contas";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(396, 87);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(20, 23);
            this.labelX3.TabIndex = 145;
            this.labelX3.Text = "(*)";
            // 
            // txtDiretorio
            // 
            this.txtDiretorio.Border.Class = "TextBoxBorder";
            this.txtDiretorio.Border.CornerDiameter = 3;
            this.txtDiretorio.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtDiretorio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiretorio.Location = new System.Drawing.Point(14, 41);
            this.txtDiretorio.Name = "txtDiretorio";
            this.txtDiretorio.ReadOnly = true;
            this.txtDiretorio.Size = new System.Drawing.Size(376, 22);
            this.txtDiretorio.TabIndex = 0;
            // 
            // cbbMes
            // 
            this.cbbMes.DisplayMember = "Text";
            this.cbbMes.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbMes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMes.FormattingEnabled = true;
            this.cbbMes.ItemHeight = 14;
            this.cbbMes.Items.AddRange(new object[] {
            this.comboItem7,
            this.comboItem1,
            this.comboItem2,
            this.comboItem3,
            this.comboItem4,
            this.comboItem5,
            this.comboItem6,
            this.comboItem8,
            this.comboItem9,
            this.comboItem10,
            this.comboItem11,
            this.comboItem12,
            this.comboItem13});
            this.cbbMes.Location = new System.Drawing.Point(14, 90);
            this.cbbMes.Name = "cbbMes";
            this.cbbMes.Size = new System.Drawing.Size(376, 20);
            this.cbbMes.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbbMes.TabIndex = 144;
            this.cbbMes.Tag = "2";
            this.cbbMes.SelectedIndexChanged += new System.EventHandler(this.cbbMes_SelectedIndexChanged);
            // 
            // comboItem7
            // 
            this.comboItem7.Text = "Selecione o mês";
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "Janeiro";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "Fevereiro";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "Março";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "Abril";
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "Maio";
            // 
            // comboItem6
            // 
            this.comboItem6.Text = "Junho";
            // 
            // comboItem8
            // 
            this.comboItem8.Text = "Julho";
            // 
            // comboItem9
            // 
            this.comboItem9.Text = "Agosto";
            // 
            // comboItem10
            // 
            this.comboItem10.Text = "Setembro";
            // 
            // comboItem11
            // 
            this.comboItem11.Text = "Outubro";
            // 
            // comboItem12
            // 
            this.comboItem12.Text = "Novembro";
            // 
            // comboItem13
            // 
            this.comboItem13.Text = "Dezembro";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(14, 19);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(134, 23);
            this.labelX1.TabIndex = 142;
            this.labelX1.Text = "Diretório";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(14, 69);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(99, 23);
            this.labelX2.TabIndex = 143;
            this.labelX2.Text = "Mês de Referência";
            // 
            // btnDiretorio
            // 
            this.btnDiretorio.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDiretorio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDiretorio.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDiretorio.Location = new System.Drawing.Point(396, 41);
            this.btnDiretorio.Name = "btnDiretorio";
            this.btnDiretorio.Size = new System.Drawing.Size(24, 22);
            this.btnDiretorio.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDiretorio.TabIndex = 1;
            this.btnDiretorio.Text = "...";
            this.btnDiretorio.Click += new System.EventHandler(this.btnDiretorio_Click);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(4, 368);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(16, 16);
            this.pictureBox5.TabIndex = 139;
            this.pictureBox5.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 370);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(245, 13);
            this.label3.TabIndex = 138;
            this.label3.Text = "Para iniciar, informe os dados e clique em Próximo.";
            // 
            // lblSubTitulo
            // 
            this.lblSubTitulo.Location = new System.Drawing.Point(13, 44);
            this.lblSubTitulo.Name = "lblSubTitulo";
            this.lblSubTitulo.Size = new System.Drawing.Size(431, 38);
            this.lblSubTitulo.TabIndex = 1;
            this.lblSubTitulo.Text = "Para iniciar o processo de exportação dos arquivos para o Sagres, selecione o diretório no qual serão salvos os arquivos.";
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Font = new System.Drawing.Font("Arial Narrow", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(12, 14);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(206, 23);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "Exportação para o Sagres";
            // 
            // tabWizard
            // 
            this.tabWizard.Controls.Add(this.tabInicial);
            this.tabWizard.Controls.Add(this.tabValidacao);
            this.tabWizard.Controls.Add(this.tabExportacao);
            this.tabWizard.Location = new System.Drawing.Point(180, -21);
            this.tabWizard.Name = "tabWizard";
            this.tabWizard.SelectedIndex = 0;
            this.tabWizard.Size = new System.Drawing.Size(472, 418);
            this.tabWizard.TabIndex = 8;
            this.tabWizard.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tabWizard_KeyDown);
            // 
            // tabValidacao
            // 
            this.tabValidacao.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabValidacao.BackgroundImage")));
            this.tabValidacao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabValidacao.Controls.Add(this.panelEx1);
            this.tabValidacao.Controls.Add(this.pictureBox2);
            this.tabValidacao.Controls.Add(this.label1);
            this.tabValidacao.Location = new System.Drawing.Point(4, 22);
            this.tabValidacao.Name = "tabValidacao";
            this.tabValidacao.Padding = new System.Windows.Forms.Padding(3);
            this.tabValidacao.Size = new System.Drawing.Size(464, 392);
            this.tabValidacao.TabIndex = 1;
            this.tabValidacao.Text = "tabPage1";
            this.tabValidacao.UseVisualStyleBackColor = true;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.lblProgressCheckList);
            this.panelEx1.Controls.Add(this.circularProgressCheckList);
            this.panelEx1.Controls.Add(this.gridCheckList);
            this.panelEx1.Location = new System.Drawing.Point(16, 103);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(433, 264);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.panelEx1.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 208;
            // 
            // lblProgressCheckList
            // 
            this.lblProgressCheckList.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblProgressCheckList.ForeColor = System.Drawing.Color.SlateGray;
            this.lblProgressCheckList.Location = new System.Drawing.Point(3, 167);
            this.lblProgressCheckList.Name = "lblProgressCheckList";
            this.lblProgressCheckList.Size = new System.Drawing.Size(426, 23);
            this.lblProgressCheckList.TabIndex = 7;
            this.lblProgressCheckList.Text = "Aguarde o processamento da validação..";
            this.lblProgressCheckList.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // circularProgressCheckList
            // 
            this.circularProgressCheckList.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.circularProgressCheckList.Location = new System.Drawing.Point(169, 88);
            this.circularProgressCheckList.Name = "circularProgressCheckList";
            this.circularProgressCheckList.ProgressBarType = DevComponents.DotNetBar.eCircularProgressType.Dot;
            this.circularProgressCheckList.ProgressTextVisible = true;
            this.circularProgressCheckList.Size = new System.Drawing.Size(86, 73);
            this.circularProgressCheckList.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.circularProgressCheckList.TabIndex = 6;
            // 
            // gridCheckList
            // 
            this.gridCheckList.AllowUserToAddRows = false;
            this.gridCheckList.AllowUserToDeleteRows = false;
            this.gridCheckList.AllowUserToResizeColumns = false;
            this.gridCheckList.AllowUserToResizeRows = false;
            this.gridCheckList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCheckList.BackgroundColor = System.Drawing.Color.White;
            this.gridCheckList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridCheckList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridCheckList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridCheckList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridCheckList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.img,
            this.acao,
            this.status,
            this.detalhe,
            this.mensagem,
            this.registro});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridCheckList.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridCheckList.EnableHeadersVisualStyles = false;
            this.gridCheckList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.gridCheckList.Location = new System.Drawing.Point(3, 3);
            this.gridCheckList.MultiSelect = false;
            this.gridCheckList.Name = "gridCheckList";
            this.gridCheckList.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridCheckList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gridCheckList.RowHeadersVisible = false;
            this.gridCheckList.RowTemplate.Height = 23;
            this.gridCheckList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridCheckList.Size = new System.Drawing.Size(426, 257);
            this.gridCheckList.TabIndex = 3;
            this.gridCheckList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridCheckList_CellContentClick);
            this.gridCheckList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridCheckList_CellFormatting);
            // 
            // img
            // 
            this.img.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.img.DataPropertyName = "img";
            this.img.HeaderText = "";
            this.img.Name = "img";
            this.img.ReadOnly = true;
            this.img.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.img.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.img.Width = 25;
            // 
            // acao
            // 
            this.acao.DataPropertyName = "acao";
            this.acao.HeaderText = "Ação";
            this.acao.Name = "acao";
            this.acao.ReadOnly = true;
            this.acao.Width = 200;
            // 
            // status
            // 
            this.status.DataPropertyName = "status";
            this.status.HeaderText = "Status";
            this.status.Name = "status";
            this.status.ReadOnly = true;
            // 
            // detalhe
            // 
            this.detalhe.DataPropertyName = "detalhe";
            this.detalhe.HeaderText = "Mensagem";
            this.detalhe.Name = "detalhe";
            this.detalhe.ReadOnly = true;
            this.detalhe.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.detalhe.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.detalhe.Text = "Detalhes...";
            this.detalhe.ToolTipText = "Inconsistências";
            // 
            // mensagem
            // 
            this.mensagem.DataPropertyName = "mensagem";
            this.mensagem.HeaderText = "ConteudoErro";
            this.mensagem.Name = "mensagem";
            this.mensagem.ReadOnly = true;
            this.mensagem.Visible = false;
            // 
            // registro
            // 
            this.registro.DataPropertyName = "registro";
            this.registro.HeaderText = "registro";
            this.registro.Name = "registro";
            this.registro.ReadOnly = true;
            this.registro.Visible = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(43, 40);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(32, 34);
            this.pictureBox2.TabIndex = 207;
            this.pictureBox2.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(102)))), ((int)(((byte)(142)))));
            this.label1.Location = new System.Drawing.Point(79, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 17);
            this.label1.TabIndex = 206;
            this.label1.Text = "Validando os dados";
            // 
            // tabExportacao
            // 
            this.tabExportacao.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabExportacao.BackgroundImage")));
            this.tabExportacao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabExportacao.Controls.Add(this.progressDownloadFile);
            this.tabExportacao.Controls.Add(this.lblProgresso);
            this.tabExportacao.Controls.Add(this.label6);
            this.tabExportacao.Controls.Add(this.pictureBox1);
            this.tabExportacao.Controls.Add(this.panelEx2);
            this.tabExportacao.Location = new System.Drawing.Point(4, 22);
            this.tabExportacao.Name = "tabExportacao";
            this.tabExportacao.Padding = new System.Windows.Forms.Padding(3);
            this.tabExportacao.Size = new System.Drawing.Size(464, 392);
            this.tabExportacao.TabIndex = 2;
            this.tabExportacao.Text = "tabPage1";
            this.tabExportacao.UseVisualStyleBackColor = true;
            // 
            // progressDownloadFile
            // 
            this.progressDownloadFile.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressDownloadFile.ChunkColor = System.Drawing.Color.LightGreen;
            this.progressDownloadFile.ChunkColor2 = System.Drawing.Color.MediumSeaGreen;
            this.progressDownloadFile.ChunkGradientAngle = 90;
            this.progressDownloadFile.Location = new System.Drawing.Point(16, 365);
            this.progressDownloadFile.Name = "progressDownloadFile";
            this.progressDownloadFile.Size = new System.Drawing.Size(433, 19);
            this.progressDownloadFile.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2000;
            this.progressDownloadFile.TabIndex = 210;
            this.progressDownloadFile.Text = "0%";
            this.progressDownloadFile.TextVisible = true;
            this.progressDownloadFile.Visible = false;
            // 
            // lblProgresso
            // 
            this.lblProgresso.AutoSize = true;
            this.lblProgresso.Location = new System.Drawing.Point(14, 350);
            this.lblProgresso.Name = "lblProgresso";
            this.lblProgresso.Size = new System.Drawing.Size(70, 13);
            this.lblProgresso.TabIndex = 208;
            this.lblProgresso.Text = "[lblProgresso]";
            this.lblProgresso.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(102)))), ((int)(((byte)(142)))));
            this.label6.Location = new System.Drawing.Point(87, 51);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(134, 17);
            this.label6.TabIndex = 204;
            this.label6.Text = "Gerando os arquivos";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(49, 42);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 34);
            this.pictureBox1.TabIndex = 205;
            this.pictureBox1.TabStop = false;
            // 
            // panelEx2
            // 
            this.panelEx2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.gvExportacao);
            this.panelEx2.Location = new System.Drawing.Point(16, 103);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(433, 242);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.panelEx2.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 206;
            // 
            // gvExportacao
            // 
            this.gvExportacao.AllowUserToAddRows = false;
            this.gvExportacao.AllowUserToDeleteRows = false;
            this.gvExportacao.AllowUserToResizeColumns = false;
            this.gvExportacao.AllowUserToResizeRows = false;
            this.gvExportacao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gvExportacao.BackgroundColor = System.Drawing.Color.White;
            this.gvExportacao.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gvExportacao.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvExportacao.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gvExportacao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvExportacao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.icoProgress,
            this.fileName,
            this.tableName,
            this.progressBar});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gvExportacao.DefaultCellStyle = dataGridViewCellStyle5;
            this.gvExportacao.EnableHeadersVisualStyles = false;
            this.gvExportacao.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.gvExportacao.Location = new System.Drawing.Point(3, 3);
            this.gvExportacao.MultiSelect = false;
            this.gvExportacao.Name = "gvExportacao";
            this.gvExportacao.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvExportacao.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.gvExportacao.RowHeadersVisible = false;
            this.gvExportacao.RowTemplate.Height = 23;
            this.gvExportacao.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvExportacao.Size = new System.Drawing.Size(426, 238);
            this.gvExportacao.TabIndex = 3;
            // 
            // icoProgress
            // 
            this.icoProgress.HeaderText = " ";
            this.icoProgress.Name = "icoProgress";
            this.icoProgress.ReadOnly = true;
            this.icoProgress.Width = 29;
            // 
            // fileName
            // 
            this.fileName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.fileName.HeaderText = "Arquivo";
            this.fileName.Name = "fileName";
            this.fileName.ReadOnly = true;
            this.fileName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.fileName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tableName
            // 
            this.tableName.HeaderText = "Tabela";
            this.tableName.Name = "tableName";
            this.tableName.ReadOnly = true;
            this.tableName.Width = 150;
            // 
            // progressBar
            // 
            this.progressBar.ChunkColor = System.Drawing.Color.LightGreen;
            this.progressBar.ChunkColor2 = System.Drawing.Color.MediumSeaGreen;
            this.progressBar.ChunkGradientAngle = 90;
            this.progressBar.DataPropertyName = "progressBar";
            this.progressBar.HeaderText = "Progresso";
            this.progressBar.Name = "progressBar";
            this.progressBar.ReadOnly = true;
            this.progressBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2000;
            this.progressBar.Text = null;
            this.progressBar.TextVisible = true;
            // 
            // btnVoltar
            // 
            this.btnVoltar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnVoltar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVoltar.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnVoltar.Enabled = false;
            this.btnVoltar.Location = new System.Drawing.Point(322, 412);
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.Size = new System.Drawing.Size(75, 23);
            this.btnVoltar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnVoltar.TabIndex = 5;
            this.btnVoltar.Text = "< &Voltar";
            this.btnVoltar.Click += new System.EventHandler(this.btnVoltar_Click);
            // 
            // btnProximo
            // 
            this.btnProximo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnProximo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnProximo.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnProximo.Location = new System.Drawing.Point(403, 412);
            this.btnProximo.Name = "btnProximo";
            this.btnProximo.Size = new System.Drawing.Size(75, 23);
            this.btnProximo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnProximo.TabIndex = 6;
            this.btnProximo.Text = "&Próximo >";
            this.btnProximo.Click += new System.EventHandler(this.btnProximo_Click);
            // 
            // btnFinalizar
            // 
            this.btnFinalizar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFinalizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFinalizar.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFinalizar.Enabled = false;
            this.btnFinalizar.Location = new System.Drawing.Point(484, 412);
            this.btnFinalizar.Name = "btnFinalizar";
            this.btnFinalizar.Size = new System.Drawing.Size(75, 23);
            this.btnFinalizar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnFinalizar.TabIndex = 7;
            this.btnFinalizar.Text = "&Finalizar";
            this.btnFinalizar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancelar.Location = new System.Drawing.Point(565, 412);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 23);
            this.btnCancelar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancelar.TabIndex = 8;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // timerGif
            // 
            this.timerGif.Tick += new System.EventHandler(this.timerGif_Tick);
            // 
            // imageListGif
            // 
            this.imageListGif.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListGif.ImageStream")));
            this.imageListGif.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListGif.Images.SetKeyName(0, "frame_0_delay-0.05s.gif");
            this.imageListGif.Images.SetKeyName(1, "frame_1_delay-0.05s.gif");
            this.imageListGif.Images.SetKeyName(2, "frame_2_delay-0.05s.gif");
            this.imageListGif.Images.SetKeyName(3, "frame_3_delay-0.05s.gif");
            this.imageListGif.Images.SetKeyName(4, "frame_4_delay-0.05s.gif");
            this.imageListGif.Images.SetKeyName(5, "frame_5_delay-0.05s.gif");
            this.imageListGif.Images.SetKeyName(6, "frame_6_delay-0.05s.gif");
            this.imageListGif.Images.SetKeyName(7, "frame_7_delay-0.05s.gif");
            // 
            // timerCheckList
            // 
            this.timerCheckList.Interval = 30;
            this.timerCheckList.Tick += new System.EventHandler(this.timerCheckList_Tick);
            // 
            // buttonToolTip
            // 
            this.buttonToolTip.IsBalloon = true;
            this.buttonToolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Warning;
            this.buttonToolTip.ToolTipTitle = "Inconsistências";
            // 
            // inputDialog
            // 
            this.inputDialog.AllowEmpty = true;
            this.inputDialog.BodyMessage = true;
            this.inputDialog.FieldType = _ixvivex.Tauro.Components.InputDialog.ListFieldType.MultiLine;
            this.inputDialog.LabelDescription = "";
            this.inputDialog.MaxLength = 9999;
            this.inputDialog.ReadOnly = true;
            this.inputDialog.Resize = false;
            this.inputDialog.ScrollBar = System.Windows.Forms.ScrollBars.Vertical;
            this.inputDialog.ShowFooterButton = false;
            this.inputDialog.Size = new System.Drawing.Size(400, 215);
            this.inputDialog.ThemeColor = _ixvivex.Tauro.Components.InputDialog.ThemeBox.Warning;
            this.inputDialog.Title = "";
            this.inputDialog.Text = null;
            this.inputDialog.ValidatedDate = false;
            this.inputDialog.Viewer = null;
            this.inputDialog.WarningMessage = "";
            // 
            // dlContrato
            // 
            this.dlContrato.AutoCompleteSearch = false;
            this.dlContrato.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlContrato.BackColor = System.Drawing.Color.Transparent;
            this.dlContrato.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlContrato.DataKeys")));
            this.dlContrato.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn10.BooleanImage.FalseImage = null;
            dataListColumn10.BooleanImage.TrueImage = null;
            dataListColumn10.DataKey = false;
            dataListColumn10.DataPropertyName = "nu_contrato";
            dataListColumn10.HeaderText = "Número";
            dataListColumn10.Name = "nu_contrato";
            dataListColumn10.ReturnIf.CellValue = null;
            dataListColumn10.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn10.ReturnIf.ExceptionMessage = null;
            dataListColumn10.TargetControl = null;
            dataListColumn10.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn10.Visible = true;
            dataListColumn10.Width = 50;
            dataListColumn11.BooleanImage.FalseImage = null;
            dataListColumn11.BooleanImage.TrueImage = null;
            dataListColumn11.DataKey = true;
            dataListColumn11.DataPropertyName = "dt_ano";
            dataListColumn11.HeaderText = "";
            dataListColumn11.Name = "dt_ano";
            dataListColumn11.ReturnIf.CellValue = null;
            dataListColumn11.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn11.ReturnIf.ExceptionMessage = null;
            dataListColumn11.TargetControl = null;
            dataListColumn11.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn11.Visible = false;
            dataListColumn11.Width = 30;
            dataListColumn12.BooleanImage.FalseImage = null;
            dataListColumn12.BooleanImage.TrueImage = null;
            dataListColumn12.DataKey = true;
            dataListColumn12.DataPropertyName = "dt_anoContrato";
            dataListColumn12.HeaderText = "Ano";
            dataListColumn12.Name = "dt_anoContrato";
            dataListColumn12.ReturnIf.CellValue = null;
            dataListColumn12.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn12.ReturnIf.ExceptionMessage = null;
            dataListColumn12.TargetControl = null;
            dataListColumn12.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn12.Visible = true;
            dataListColumn12.Width = 30;
            dataListColumn13.BooleanImage.FalseImage = null;
            dataListColumn13.BooleanImage.TrueImage = null;
            dataListColumn13.DataKey = true;
            dataListColumn13.DataPropertyName = "nm_tipoContrato";
            dataListColumn13.HeaderText = "Tipo";
            dataListColumn13.Name = "nm_tipoContrato";
            dataListColumn13.ReturnIf.CellValue = null;
            dataListColumn13.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn13.ReturnIf.ExceptionMessage = null;
            dataListColumn13.TargetControl = null;
            dataListColumn13.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn13.Visible = true;
            dataListColumn13.Width = 136;
            dataListColumn14.BooleanImage.FalseImage = null;
            dataListColumn14.BooleanImage.TrueImage = null;
            dataListColumn14.DataKey = true;
            dataListColumn14.DataPropertyName = "ds_objeto";
            dataListColumn14.HeaderText = "Objeto";
            dataListColumn14.Name = "ds_objeto";
            dataListColumn14.ReturnIf.CellValue = null;
            dataListColumn14.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn14.ReturnIf.ExceptionMessage = null;
            dataListColumn14.TargetControl = null;
            dataListColumn14.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn14.Visible = true;
            dataListColumn14.Width = 136;
            dataListColumn15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataListColumn15.BooleanImage.FalseImage = null;
            dataListColumn15.BooleanImage.TrueImage = null;
            dataListColumn15.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Currency;
            dataListColumn15.DataKey = true;
            dataListColumn15.DataPropertyName = "vl_total";
            dataListColumn15.HeaderText = "Valor";
            dataListColumn15.Name = "vl_total";
            dataListColumn15.ReturnIf.CellValue = null;
            dataListColumn15.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn15.ReturnIf.ExceptionMessage = null;
            dataListColumn15.TargetControl = null;
            dataListColumn15.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn15.Visible = true;
            dataListColumn15.Width = 136;
            dataListColumn16.BooleanImage.FalseImage = null;
            dataListColumn16.BooleanImage.TrueImage = null;
            dataListColumn16.DataKey = true;
            dataListColumn16.DataPropertyName = "sq_contrato";
            dataListColumn16.HeaderText = "";
            dataListColumn16.Name = "sq_contrato";
            dataListColumn16.ReturnIf.CellValue = null;
            dataListColumn16.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn16.ReturnIf.ExceptionMessage = null;
            dataListColumn16.TargetControl = null;
            dataListColumn16.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn16.Visible = false;
            dataListColumn16.Width = 20;
            dataListColumn17.BooleanImage.FalseImage = null;
            dataListColumn17.BooleanImage.TrueImage = null;
            dataListColumn17.DataKey = true;
            dataListColumn17.DataPropertyName = "dt_anoMes";
            dataListColumn17.HeaderText = "";
            dataListColumn17.Name = "dt_anoMes";
            dataListColumn17.ReturnIf.CellValue = null;
            dataListColumn17.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn17.ReturnIf.ExceptionMessage = null;
            dataListColumn17.TargetControl = null;
            dataListColumn17.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn17.Visible = false;
            dataListColumn17.Width = 20;
            dataListColumn18.BooleanImage.FalseImage = null;
            dataListColumn18.BooleanImage.TrueImage = null;
            dataListColumn18.DataKey = true;
            dataListColumn18.DataPropertyName = "dt_assinatura";
            dataListColumn18.HeaderText = "";
            dataListColumn18.Name = "dt_assinatura";
            dataListColumn18.ReturnIf.CellValue = null;
            dataListColumn18.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn18.ReturnIf.ExceptionMessage = null;
            dataListColumn18.TargetControl = null;
            dataListColumn18.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn18.Visible = false;
            dataListColumn18.Width = 20;
            dataListColumn19.BooleanImage.FalseImage = null;
            dataListColumn19.BooleanImage.TrueImage = null;
            dataListColumn19.DataKey = true;
            dataListColumn19.DataPropertyName = "tp_contrato";
            dataListColumn19.HeaderText = "";
            dataListColumn19.Name = "tp_contrato";
            dataListColumn19.ReturnIf.CellValue = null;
            dataListColumn19.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn19.ReturnIf.ExceptionMessage = null;
            dataListColumn19.TargetControl = null;
            dataListColumn19.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn19.Visible = false;
            dataListColumn19.Width = 20;
            dataListColumn20.BooleanImage.FalseImage = null;
            dataListColumn20.BooleanImage.TrueImage = null;
            dataListColumn20.DataKey = true;
            dataListColumn20.DataPropertyName = "cd_baseLegal";
            dataListColumn20.HeaderText = "";
            dataListColumn20.Name = "cd_baseLegal";
            dataListColumn20.ReturnIf.CellValue = null;
            dataListColumn20.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn20.ReturnIf.ExceptionMessage = null;
            dataListColumn20.TargetControl = null;
            dataListColumn20.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn20.Visible = false;
            dataListColumn20.Width = 20;
            dataListColumn21.BooleanImage.FalseImage = null;
            dataListColumn21.BooleanImage.TrueImage = null;
            dataListColumn21.DataKey = true;
            dataListColumn21.DataPropertyName = "nm_baseLegal";
            dataListColumn21.HeaderText = "";
            dataListColumn21.Name = "nm_baseLegal";
            dataListColumn21.ReturnIf.CellValue = null;
            dataListColumn21.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn21.ReturnIf.ExceptionMessage = null;
            dataListColumn21.TargetControl = null;
            dataListColumn21.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn21.Visible = false;
            dataListColumn21.Width = 20;
            dataListColumn22.BooleanImage.FalseImage = null;
            dataListColumn22.BooleanImage.TrueImage = null;
            dataListColumn22.DataKey = true;
            dataListColumn22.DataPropertyName = "dt_cancelamento";
            dataListColumn22.HeaderText = "";
            dataListColumn22.Name = "dt_cancelamento";
            dataListColumn22.ReturnIf.CellValue = null;
            dataListColumn22.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn22.ReturnIf.ExceptionMessage = null;
            dataListColumn22.TargetControl = null;
            dataListColumn22.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn22.Visible = false;
            dataListColumn22.Width = 20;
            dataListColumn23.BooleanImage.FalseImage = null;
            dataListColumn23.BooleanImage.TrueImage = null;
            dataListColumn23.DataKey = true;
            dataListColumn23.DataPropertyName = "ds_motivo";
            dataListColumn23.HeaderText = "";
            dataListColumn23.Name = "ds_motivo";
            dataListColumn23.ReturnIf.CellValue = null;
            dataListColumn23.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn23.ReturnIf.ExceptionMessage = null;
            dataListColumn23.TargetControl = null;
            dataListColumn23.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn23.Visible = false;
            dataListColumn23.Width = 20;
            this.dlContrato.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn10,
            dataListColumn11,
            dataListColumn12,
            dataListColumn13,
            dataListColumn14,
            dataListColumn15,
            dataListColumn16,
            dataListColumn17,
            dataListColumn18,
            dataListColumn19,
            dataListColumn20,
            dataListColumn21,
            dataListColumn22,
            dataListColumn23});
            this.dlContrato.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlContrato.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlContrato.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(660, 348);
            this.dlContrato.DataListConfig.DataListFormSettings.Title = "Listagem Contrato";
            this.dlContrato.DataListConfig.DataSourceJSON = "";
            this.dlContrato.DataListConfig.DataSourceOffline = false;
            this.dlContrato.DataListConfig.DisplayMember = "sq_contrato";
            this.dlContrato.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter18.DataType = "int";
            storedProcedureParameter18.Name = "@sq_contrato";
            storedProcedureParameter18.Value = null;
            storedProcedureParameter18.ValueByFrmPrincipal = null;
            storedProcedureParameter18.ValueByGlobalVariable = null;
            storedProcedureParameter18.ValueBySourceControl = null;
            storedProcedureParameter19.DataType = "bit";
            storedProcedureParameter19.Name = "@fl_anosAnteriores";
            storedProcedureParameter19.Value = null;
            storedProcedureParameter19.ValueByFrmPrincipal = null;
            storedProcedureParameter19.ValueByGlobalVariable = null;
            storedProcedureParameter19.ValueBySourceControl = null;
            storedProcedureParameter20.DataType = "bit";
            storedProcedureParameter20.Name = "@fl_todosAnos";
            storedProcedureParameter20.Value = "1";
            storedProcedureParameter20.ValueByFrmPrincipal = null;
            storedProcedureParameter20.ValueByGlobalVariable = null;
            storedProcedureParameter20.ValueBySourceControl = null;
            storedProcedureParameter21.DataType = "varchar";
            storedProcedureParameter21.Name = "@busca";
            storedProcedureParameter21.Value = null;
            storedProcedureParameter21.ValueByFrmPrincipal = null;
            storedProcedureParameter21.ValueByGlobalVariable = null;
            storedProcedureParameter21.ValueBySourceControl = null;
            storedProcedureParameter22.DataType = "varchar";
            storedProcedureParameter22.Name = "@nu_cnpj";
            storedProcedureParameter22.Value = "12345678000190";
            storedProcedureParameter22.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter22.ValueByGlobalVariable = null;
            storedProcedureParameter22.ValueBySourceControl = null;
            storedProcedureParameter23.DataType = "varchar";
            storedProcedureParameter23.Name = "@dt_ano";
            storedProcedureParameter23.Value = "2016";
            storedProcedureParameter23.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter23.ValueByGlobalVariable = null;
            storedProcedureParameter23.ValueBySourceControl = null;
            storedProcedureParameter24.DataType = "varchar";
            storedProcedureParameter24.Name = "@dt_anomes";
            storedProcedureParameter24.Value = null;
            storedProcedureParameter24.ValueByFrmPrincipal = "anoMesReferencia";
            storedProcedureParameter24.ValueByGlobalVariable = null;
            storedProcedureParameter24.ValueBySourceControl = null;
            storedProcedureParameter25.DataType = "varchar";
            storedProcedureParameter25.Name = "@sg_uf";
            storedProcedureParameter25.Value = null;
            storedProcedureParameter25.ValueByFrmPrincipal = "sg_uf";
            storedProcedureParameter25.ValueByGlobalVariable = null;
            storedProcedureParameter25.ValueBySourceControl = null;
            storedProcedureParameter26.DataType = "varchar";
            storedProcedureParameter26.Name = "@nu_contrato";
            storedProcedureParameter26.Value = null;
            storedProcedureParameter26.ValueByFrmPrincipal = null;
            storedProcedureParameter26.ValueByGlobalVariable = null;
            storedProcedureParameter26.ValueBySourceControl = null;
            storedProcedureParameter27.DataType = "varchar";
            storedProcedureParameter27.Name = "@tp_contrato";
            storedProcedureParameter27.Value = null;
            storedProcedureParameter27.ValueByFrmPrincipal = null;
            storedProcedureParameter27.ValueByGlobalVariable = null;
            storedProcedureParameter27.ValueBySourceControl = null;
            storedProcedureParameter28.DataType = "varchar";
            storedProcedureParameter28.Name = "@dt_anoContrato";
            storedProcedureParameter28.Value = null;
            storedProcedureParameter28.ValueByFrmPrincipal = null;
            storedProcedureParameter28.ValueByGlobalVariable = null;
            storedProcedureParameter28.ValueBySourceControl = null;
            this.dlContrato.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter18,
            storedProcedureParameter19,
            storedProcedureParameter20,
            storedProcedureParameter21,
            storedProcedureParameter22,
            storedProcedureParameter23,
            storedProcedureParameter24,
            storedProcedureParameter25,
            storedProcedureParameter26,
            storedProcedureParameter27,
            storedProcedureParameter28});
            this.dlContrato.DataListConfig.StoredProcedure = "pd_ObterContrato";
            this.dlContrato.DataListConfig.ValueMember = "nu_contrato";
            this.dlContrato.DataListConfig.Viewer = null;
            this.dlContrato.DataSource = null;
            this.dlContrato.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlContrato.Location = new System.Drawing.Point(414, 344);
            this.dlContrato.LockSize = false;
            this.dlContrato.MaxLength = 6;
            this.dlContrato.MinLengthSearch = 0;
            this.dlContrato.Name = "dlContrato";
            this.dlContrato.Offline = false;
            this.dlContrato.ReadOnlyAll = false;
            this.dlContrato.ReadOnlyValue = false;
            this.dlContrato.Required = true;
            this.dlContrato.RequiredText = "Contrato";
            this.dlContrato.SelectedText = "";
            this.dlContrato.SelectedValue = "";
            this.dlContrato.Size = new System.Drawing.Size(39, 21);
            this.dlContrato.TabIndex = 148;
            this.dlContrato.Visible = false;
            this.dlContrato.WidthValue = 0;
            // 
            // frmSagresExportacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(649, 447);
            this.Controls.Add(this.btnVoltar);
            this.Controls.Add(this.btnProximo);
            this.Controls.Add(this.btnFinalizar);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.tabWizard);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSagresExportacao";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Assistente de Exportação para Sagres";
            this.Load += new System.EventHandler(this.frmSagresExportacao_Load);
            this.tabInicial.ResumeLayout(false);
            this.tabInicial.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.tabWizard.ResumeLayout(false);
            this.tabValidacao.ResumeLayout(false);
            this.tabValidacao.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCheckList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.tabExportacao.ResumeLayout(false);
            this.tabExportacao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvExportacao)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.TabPage tabInicial;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblSubTitulo;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.TabControl tabWizard;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDiretorio;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btnDiretorio;
        private System.Windows.Forms.TabPage tabValidacao;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbMes;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem8;
        private DevComponents.Editors.ComboItem comboItem9;
        private DevComponents.Editors.ComboItem comboItem10;
        private DevComponents.Editors.ComboItem comboItem11;
        private DevComponents.Editors.ComboItem comboItem12;
        private DevComponents.Editors.ComboItem comboItem13;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbPrestacaoConta;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbTipoEntrega;
        private DevComponents.Editors.ComboItem comboItem27;
        private DevComponents.Editors.ComboItem comboItem28;
        private DevComponents.Editors.ComboItem comboItem29;
        private DevComponents.Editors.ComboItem comboItem30;
        private DevComponents.Editors.ComboItem comboItem31;
        private DevComponents.Editors.ComboItem comboItem32;
        private DevComponents.Editors.ComboItem comboItem33;
        private DevComponents.Editors.ComboItem comboItem34;
        private DevComponents.Editors.ComboItem comboItem35;
        private DevComponents.Editors.ComboItem comboItem36;
        private DevComponents.Editors.ComboItem comboItem37;
        private DevComponents.Editors.ComboItem comboItem38;
        private DevComponents.Editors.ComboItem comboItem39;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.ButtonX btnVoltar;
        private DevComponents.DotNetBar.ButtonX btnProximo;
        private DevComponents.DotNetBar.ButtonX btnFinalizar;
        private DevComponents.DotNetBar.ButtonX btnCancelar;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.Timer timerGif;
        private System.Windows.Forms.ImageList imageListGif;
        private System.Windows.Forms.TabPage tabExportacao;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label6;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.DataGridViewX gridCheckList;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Timer timerCheckList;
        private DevComponents.DotNetBar.LabelX lblProgressCheckList;
        private DevComponents.DotNetBar.Controls.CircularProgress circularProgressCheckList;
        private _ixvivex.Tauro.Components.DataList dlLicitacao;
        private System.Windows.Forms.Label lblAnoMes;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.Controls.DataGridViewX gvExportacao;
        private System.Windows.Forms.Label lblProgresso;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressDownloadFile;
        private DevComponents.DotNetBar.BalloonTip balloonTip1;
        private System.Windows.Forms.ToolTip buttonToolTip;
        private System.Windows.Forms.DataGridViewImageColumn icoProgress;
        private System.Windows.Forms.DataGridViewTextBoxColumn fileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn tableName;
        private DevComponents.DotNetBar.Controls.DataGridViewProgressBarXColumn progressBar;
        private System.Windows.Forms.DataGridViewImageColumn img;
        private System.Windows.Forms.DataGridViewTextBoxColumn acao;
        private System.Windows.Forms.DataGridViewTextBoxColumn status;
        private System.Windows.Forms.DataGridViewLinkColumn detalhe;
        private System.Windows.Forms.DataGridViewTextBoxColumn mensagem;
        private System.Windows.Forms.DataGridViewTextBoxColumn registro;
        private _ixvivex.Tauro.Components.InputDialog inputDialog;
        private _ixvivex.Tauro.Components.DataList dlContrato;
    }
}
