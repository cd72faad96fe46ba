namespace Contabilis
{
    partial class frmCadLancamentoCascata
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadLancamentoCascata));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnTopo = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.gbxFuncionario = new System.Windows.Forms.GroupBox();
            this.dlFuncionario = new _ixvivex.Tauro.Components.DataList();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.txtPesquisarEmAnalise = new _ixvivex.Tauro.Components.FindBox();
            this.gridFuncionario = new System.Windows.Forms.DataGridView();
            this.chkItem = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nu_cpfFunc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_matricula = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_funcionario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imgStatus = new System.Windows.Forms.DataGridViewImageColumn();
            this.Recalcular = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblSumario = new System.Windows.Forms.Label();
            this.pnProcesso = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.mskMatricula = new System.Windows.Forms.MaskedTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.btnCancEdicaoFuncioanrios = new System.Windows.Forms.Button();
            this.btnRmvFuncioanarios = new System.Windows.Forms.Button();
            this.btnAddFuncionario = new System.Windows.Forms.Button();
            this.contextMenuEvento = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editarEvento = new System.Windows.Forms.ToolStripMenuItem();
            this.gbxLancamento = new System.Windows.Forms.GroupBox();
            this.txtHoraExtra = new _ixvivex.Tauro.Components.HourBox();
            this.dlEvento = new _ixvivex.Tauro.Components.DataList();
            this.nudRef = new System.Windows.Forms.NumericUpDown();
            this.chkFixo = new System.Windows.Forms.CheckBox();
            this.lblFormula = new System.Windows.Forms.Label();
            this.txtFormula = new System.Windows.Forms.TextBox();
            this.txtNumParcelaAtual = new System.Windows.Forms.TextBox();
            this.lbParcela = new System.Windows.Forms.Label();
            this.nudQtdeParcelas = new System.Windows.Forms.NumericUpDown();
            this.lbQtParcela = new System.Windows.Forms.Label();
            this.txtTipoEvento = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.mskRefItem = new System.Windows.Forms.MaskedTextBox();
            this.lblReferencia = new System.Windows.Forms.Label();
            this.txtDataVigencia = new _ixvivex.Tauro.Components.MaskDate();
            this.lbVirgencia = new System.Windows.Forms.Label();
            this.btnCancelarEdicao = new System.Windows.Forms.Button();
            this.btnRemover = new System.Windows.Forms.Button();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.txtValor = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblValor = new System.Windows.Forms.Label();
            this.gridEventos = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sq_evento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_evento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_parcela = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_parcelaAtual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qt_parcela = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_evento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imgTipo = new System.Windows.Forms.DataGridViewImageColumn();
            this.dt_vigencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_referencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_itemLancamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_fixo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.fl_protegido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_formula = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cbbTipoAcao = new System.Windows.Forms.ComboBox();
            this.gbxParamentros = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.chkExcluirLancamento = new System.Windows.Forms.CheckBox();
            this.mskAnoMes = new System.Windows.Forms.TextBox();
            this.lblCompetencia = new System.Windows.Forms.Label();
            this.gbxRotina = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cbbTipoLancamento = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControlItens = new System.Windows.Forms.TabControl();
            this.tabPageItens = new System.Windows.Forms.TabPage();
            this.tabOutros = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtObservacaoCC = new System.Windows.Forms.TextBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLancamento = new System.Windows.Forms.ToolStrip();
            this.btnGravarLancamento = new System.Windows.Forms.ToolStripButton();
            this.btnAjuda = new System.Windows.Forms.ToolStripButton();
            this.btnFiltrar = new System.Windows.Forms.ToolStripButton();
            this.bgw = new System.ComponentModel.BackgroundWorker();
            this.pnTopo.SuspendLayout();
            this.gbxFuncionario.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFuncionario)).BeginInit();
            this.panel2.SuspendLayout();
            this.pnProcesso.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.contextMenuEvento.SuspendLayout();
            this.gbxLancamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudQtdeParcelas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEventos)).BeginInit();
            this.gbxParamentros.SuspendLayout();
            this.gbxRotina.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControlItens.SuspendLayout();
            this.tabPageItens.SuspendLayout();
            this.tabOutros.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.toolStripLancamento.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(784, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(600, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(180, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Lançamento em Grupo";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gbxFuncionario
            // 
            this.gbxFuncionario.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxFuncionario.Controls.Add(this.dlFuncionario);
            this.gbxFuncionario.Controls.Add(this.panelEx1);
            this.gbxFuncionario.Controls.Add(this.pnProcesso);
            this.gbxFuncionario.Controls.Add(this.mskMatricula);
            this.gbxFuncionario.Controls.Add(this.label12);
            this.gbxFuncionario.Controls.Add(this.label61);
            this.gbxFuncionario.Controls.Add(this.btnCancEdicaoFuncioanrios);
            this.gbxFuncionario.Controls.Add(this.btnRmvFuncioanarios);
            this.gbxFuncionario.Controls.Add(this.btnAddFuncionario);
            this.gbxFuncionario.Location = new System.Drawing.Point(9, 51);
            this.gbxFuncionario.Name = "gbxFuncionario";
            this.gbxFuncionario.Size = new System.Drawing.Size(768, 208);
            this.gbxFuncionario.TabIndex = 2;
            this.gbxFuncionario.TabStop = false;
            this.gbxFuncionario.Text = "Funcionários ";
            // 
            // dlFuncionario
            // 
            this.dlFuncionario.AutoCompleteSearch = false;
            this.dlFuncionario.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.ESQUERDA;
            this.dlFuncionario.BackColor = System.Drawing.Color.Transparent;
            this.dlFuncionario.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlFuncionario.DataKeys")));
            this.dlFuncionario.DataListConfig.DataBase = "alriRia_Contabilis";
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "nu_cpffunc";
            dataListColumn1.HeaderText = "CPF";
            dataListColumn1.Name = "nu_cpffunc";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ValueToControl;
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 20;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "chave";
            dataListColumn2.HeaderText = "chave";
            dataListColumn2.Name = "chave";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ValueToControl;
            dataListColumn2.Visible = false;
            dataListColumn2.Width = 20;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = true;
            dataListColumn3.DataPropertyName = "nu_matricula";
            dataListColumn3.HeaderText = "Matrícula";
            dataListColumn3.Name = "nu_matricula";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = "mskMatricula";
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ValueToControl;
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 15;
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "nu_crc";
            dataListColumn4.HeaderText = "nu_crc";
            dataListColumn4.Name = "nu_crc";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = null;
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ValueToControl;
            dataListColumn4.Visible = false;
            dataListColumn4.Width = 20;
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = false;
            dataListColumn5.DataPropertyName = "nm_funcionario";
            dataListColumn5.HeaderText = "Nome";
            dataListColumn5.Name = "nm_funcionario";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = null;
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ValueToControl;
            dataListColumn5.Visible = true;
            dataListColumn5.Width = 45;
            dataListColumn6.BooleanImage.FalseImage = null;
            dataListColumn6.BooleanImage.TrueImage = null;
            dataListColumn6.DataKey = false;
            dataListColumn6.DataPropertyName = "ds_apelido";
            dataListColumn6.HeaderText = "Apelido";
            dataListColumn6.Name = "ds_apelido";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = null;
            dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ValueToControl;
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
            this.dlFuncionario.DataListConfig.DataListFormSettings.MultiSelect = true;
            this.dlFuncionario.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(606, 413);
            this.dlFuncionario.DataListConfig.DataListFormSettings.Title = "Listagem Funcionário";
            this.dlFuncionario.DataListConfig.DataSourceJSON = "";
            this.dlFuncionario.DataListConfig.DataSourceOffline = false;
            this.dlFuncionario.DataListConfig.DisplayMember = "nm_funcionario";
            this.dlFuncionario.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter11 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter12 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter13 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter14 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter15 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter16 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter17 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter18 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter19 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter11.DataType = "bit";
            storedProcedureParameter11.Name = "@fl_situacao";
            storedProcedureParameter11.Value = null;
            storedProcedureParameter11.ValueByFrmPrincipal = null;
            storedProcedureParameter11.ValueByGlobalVariable = null;
            storedProcedureParameter11.ValueBySourceControl = null;
            storedProcedureParameter12.DataType = "bit";
            storedProcedureParameter12.Name = "@fl_folha";
            storedProcedureParameter12.Value = "1";
            storedProcedureParameter12.ValueByFrmPrincipal = null;
            storedProcedureParameter12.ValueByGlobalVariable = null;
            storedProcedureParameter12.ValueBySourceControl = null;
            storedProcedureParameter13.DataType = "varchar";
            storedProcedureParameter13.Name = "@busca";
            storedProcedureParameter13.Value = null;
            storedProcedureParameter13.ValueByFrmPrincipal = null;
            storedProcedureParameter13.ValueByGlobalVariable = null;
            storedProcedureParameter13.ValueBySourceControl = null;
            storedProcedureParameter14.DataType = "varchar";
            storedProcedureParameter14.Name = "@nu_cnpj";
            storedProcedureParameter14.Value = "11222333000181";
            storedProcedureParameter14.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter14.ValueByGlobalVariable = null;
            storedProcedureParameter14.ValueBySourceControl = null;
            storedProcedureParameter15.DataType = "varchar";
            storedProcedureParameter15.Name = "@nu_cpffunc";
            storedProcedureParameter15.Value = null;
            storedProcedureParameter15.ValueByFrmPrincipal = null;
            storedProcedureParameter15.ValueByGlobalVariable = null;
            storedProcedureParameter15.ValueBySourceControl = null;
            storedProcedureParameter16.DataType = "varchar";
            storedProcedureParameter16.Name = "@nu_matricula";
            storedProcedureParameter16.Value = null;
            storedProcedureParameter16.ValueByFrmPrincipal = null;
            storedProcedureParameter16.ValueByGlobalVariable = null;
            storedProcedureParameter16.ValueBySourceControl = null;
            storedProcedureParameter17.DataType = "varchar";
            storedProcedureParameter17.Name = "@dt_ano";
            storedProcedureParameter17.Value = "2016";
            storedProcedureParameter17.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter17.ValueByGlobalVariable = null;
            storedProcedureParameter17.ValueBySourceControl = null;
            storedProcedureParameter18.DataType = "varchar";
            storedProcedureParameter18.Name = "@ds_autoComplete";
            storedProcedureParameter18.Value = null;
            storedProcedureParameter18.ValueByFrmPrincipal = null;
            storedProcedureParameter18.ValueByGlobalVariable = null;
            storedProcedureParameter18.ValueBySourceControl = null;
            storedProcedureParameter19.DataType = "char";
            storedProcedureParameter19.Name = "@tp_pessoa";
            storedProcedureParameter19.Value = null;
            storedProcedureParameter19.ValueByFrmPrincipal = null;
            storedProcedureParameter19.ValueByGlobalVariable = null;
            storedProcedureParameter19.ValueBySourceControl = null;
            this.dlFuncionario.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter11,
            storedProcedureParameter12,
            storedProcedureParameter13,
            storedProcedureParameter14,
            storedProcedureParameter15,
            storedProcedureParameter16,
            storedProcedureParameter17,
            storedProcedureParameter18,
            storedProcedureParameter19});
            this.dlFuncionario.DataListConfig.StoredProcedure = "pd_RH_ConsFuncionarioBasico";
            this.dlFuncionario.DataListConfig.ValueMember = "nu_cpffunc";
            this.dlFuncionario.DataListConfig.Viewer = null;
            this.dlFuncionario.DataSource = null;
            this.dlFuncionario.DataType = _ixvivex.Tauro.Components.DataList.DataListType.ALL;
            this.dlFuncionario.Location = new System.Drawing.Point(60, 12);
            this.dlFuncionario.LockSize = true;
            this.dlFuncionario.MaxLength = 14;
            this.dlFuncionario.MinLengthSearch = 0;
            this.dlFuncionario.Name = "dlFuncionario";
            this.dlFuncionario.Offline = false;
            this.dlFuncionario.ReadOnlyAll = false;
            this.dlFuncionario.ReadOnlyValue = false;
            this.dlFuncionario.Required = true;
            this.dlFuncionario.RequiredText = null;
            this.dlFuncionario.SelectedText = "";
            this.dlFuncionario.SelectedValue = "";
            this.dlFuncionario.Size = new System.Drawing.Size(637, 20);
            this.dlFuncionario.TabIndex = 268;
            this.dlFuncionario.WidthValue = 115;
            this.dlFuncionario.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlFuncionario_AfterLoadedValueMember);
            // 
            // panelEx1
            // 
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.txtPesquisarEmAnalise);
            this.panelEx1.Controls.Add(this.chkAll);
            this.panelEx1.Controls.Add(this.panel2);
            this.panelEx1.Controls.Add(this.gridFuncionario);
            this.panelEx1.Location = new System.Drawing.Point(0, 61);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(768, 145);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 267;
            // 
            // txtPesquisarEmAnalise
            // 
            this.txtPesquisarEmAnalise.AllowGridViewDoubleClickOnEnter = false;
            this.txtPesquisarEmAnalise.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPesquisarEmAnalise.BackColor = System.Drawing.Color.Transparent;
            this.txtPesquisarEmAnalise.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.txtPesquisarEmAnalise.ExceptionColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("txtPesquisarEmAnalise.ExceptionColumns")));
            this.txtPesquisarEmAnalise.FontTextBox = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPesquisarEmAnalise.GridViewSource = this.gridFuncionario;
            this.txtPesquisarEmAnalise.InvisibleColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("txtPesquisarEmAnalise.InvisibleColumns")));
            this.txtPesquisarEmAnalise.Location = new System.Drawing.Point(446, 3);
            this.txtPesquisarEmAnalise.Margin = new System.Windows.Forms.Padding(2);
            this.txtPesquisarEmAnalise.Name = "txtPesquisarEmAnalise";
            this.txtPesquisarEmAnalise.Size = new System.Drawing.Size(319, 20);
            this.txtPesquisarEmAnalise.SuperGridViewSource = null;
            this.txtPesquisarEmAnalise.TabIndex = 85;
            this.txtPesquisarEmAnalise.WorkFilterCellsGrid = false;
            this.txtPesquisarEmAnalise.RowFiltered += new _ixvivex.Tauro.RowFilteredEventHandler(this.txtPesquisarEmAnalise_RowFiltered);
            // 
            // gridFuncionario
            // 
            this.gridFuncionario.AllowUserToAddRows = false;
            this.gridFuncionario.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.gridFuncionario.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridFuncionario.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridFuncionario.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridFuncionario.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridFuncionario.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridFuncionario.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridFuncionario.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkItem,
            this.nu_cpfFunc,
            this.nu_matricula,
            this.nm_funcionario,
            this.imgStatus,
            this.Recalcular});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridFuncionario.DefaultCellStyle = dataGridViewCellStyle10;
            this.gridFuncionario.Location = new System.Drawing.Point(0, 25);
            this.gridFuncionario.Name = "gridFuncionario";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridFuncionario.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.gridFuncionario.RowHeadersVisible = false;
            this.gridFuncionario.ShowCellErrors = false;
            this.gridFuncionario.Size = new System.Drawing.Size(768, 90);
            this.gridFuncionario.TabIndex = 175;
            this.gridFuncionario.Resize += new System.EventHandler(this.gridFuncionario_Resize);
            // 
            // chkItem
            // 
            this.chkItem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.chkItem.FillWeight = 25F;
            this.chkItem.HeaderText = " ";
            this.chkItem.Name = "chkItem";
            this.chkItem.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.chkItem.Width = 25;
            // 
            // nu_cpfFunc
            // 
            this.nu_cpfFunc.DataPropertyName = "nu_cpfFunc";
            dataGridViewCellStyle12.NullValue = null;
            this.nu_cpfFunc.DefaultCellStyle = dataGridViewCellStyle12;
            this.nu_cpfFunc.FillWeight = 60.66902F;
            this.nu_cpfFunc.HeaderText = "CPF";
            this.nu_cpfFunc.Name = "nu_cpfFunc";
            this.nu_cpfFunc.ReadOnly = true;
            // 
            // nu_matricula
            // 
            this.nu_matricula.DataPropertyName = "nu_matricula";
            this.nu_matricula.FillWeight = 46.66847F;
            this.nu_matricula.HeaderText = "Matrícula";
            this.nu_matricula.Name = "nu_matricula";
            this.nu_matricula.ReadOnly = true;
            // 
            // nm_funcionario
            // 
            this.nm_funcionario.DataPropertyName = "nm_funcionario";
            dataGridViewCellStyle13.Format = "N2";
            dataGridViewCellStyle13.NullValue = null;
            this.nm_funcionario.DefaultCellStyle = dataGridViewCellStyle13;
            this.nm_funcionario.FillWeight = 280.0108F;
            this.nm_funcionario.HeaderText = "Nome";
            this.nm_funcionario.Name = "nm_funcionario";
            this.nm_funcionario.ReadOnly = true;
            // 
            // imgStatus
            // 
            this.imgStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.imgStatus.DataPropertyName = "imgStatus";
            this.imgStatus.FillWeight = 93.33694F;
            this.imgStatus.HeaderText = " ";
            this.imgStatus.Name = "imgStatus";
            this.imgStatus.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.imgStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.imgStatus.Width = 30;
            // 
            // Recalcular
            // 
            this.Recalcular.DataPropertyName = "Recalcular";
            this.Recalcular.HeaderText = "Recalcular";
            this.Recalcular.Name = "Recalcular";
            this.Recalcular.Visible = false;
            // 
            // chkAll
            // 
            this.chkAll.Location = new System.Drawing.Point(8, 31);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(13, 13);
            this.chkAll.TabIndex = 246;
            this.chkAll.UseVisualStyleBackColor = false;
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.Controls.Add(this.lblSumario);
            this.panel2.Location = new System.Drawing.Point(1, 114);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(766, 30);
            this.panel2.TabIndex = 244;
            // 
            // lblSumario
            // 
            this.lblSumario.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSumario.BackColor = System.Drawing.Color.Transparent;
            this.lblSumario.Location = new System.Drawing.Point(530, 4);
            this.lblSumario.Name = "lblSumario";
            this.lblSumario.Size = new System.Drawing.Size(231, 22);
            this.lblSumario.TabIndex = 75;
            this.lblSumario.Text = "Registro(s): 0 ";
            this.lblSumario.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnProcesso
            // 
            this.pnProcesso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnProcesso.BackColor = System.Drawing.SystemColors.Control;
            this.pnProcesso.Controls.Add(this.pictureBox2);
            this.pnProcesso.Controls.Add(this.label4);
            this.pnProcesso.Location = new System.Drawing.Point(520, 32);
            this.pnProcesso.Name = "pnProcesso";
            this.pnProcesso.Size = new System.Drawing.Size(177, 25);
            this.pnProcesso.TabIndex = 266;
            this.pnProcesso.Visible = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.InitialImage = null;
            this.pictureBox2.Location = new System.Drawing.Point(4, 2);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(19, 19);
            this.pictureBox2.TabIndex = 261;
            this.pictureBox2.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(24, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(149, 13);
            this.label4.TabIndex = 75;
            this.label4.Text = "Recalculando Lançamentos...";
            // 
            // mskMatricula
            // 
            this.mskMatricula.HidePromptOnLeave = true;
            this.mskMatricula.Location = new System.Drawing.Point(60, 37);
            this.mskMatricula.Mask = "9999999999";
            this.mskMatricula.Name = "mskMatricula";
            this.mskMatricula.PromptChar = ' ';
            this.mskMatricula.ReadOnly = true;
            this.mskMatricula.Size = new System.Drawing.Size(82, 20);
            this.mskMatricula.TabIndex = 1;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 41);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(52, 13);
            this.label12.TabIndex = 203;
            this.label12.Text = "Matrícula";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(30, 16);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(27, 13);
            this.label61.TabIndex = 200;
            this.label61.Text = "CPF";
            // 
            // btnCancEdicaoFuncioanrios
            // 
            this.btnCancEdicaoFuncioanrios.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancEdicaoFuncioanrios.Location = new System.Drawing.Point(703, 8);
            this.btnCancEdicaoFuncioanrios.Name = "btnCancEdicaoFuncioanrios";
            this.btnCancEdicaoFuncioanrios.Size = new System.Drawing.Size(63, 23);
            this.btnCancEdicaoFuncioanrios.TabIndex = 5;
            this.btnCancEdicaoFuncioanrios.Text = "Cancelar";
            this.btnCancEdicaoFuncioanrios.UseVisualStyleBackColor = true;
            this.btnCancEdicaoFuncioanrios.Visible = false;
            this.btnCancEdicaoFuncioanrios.Click += new System.EventHandler(this.btnCancEdicaoFuncioanrios_Click);
            // 
            // btnRmvFuncioanarios
            // 
            this.btnRmvFuncioanarios.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRmvFuncioanarios.Image = global::Contabilis.Properties.Resources.btnRemoverPeq;
            this.btnRmvFuncioanarios.Location = new System.Drawing.Point(736, 32);
            this.btnRmvFuncioanarios.Name = "btnRmvFuncioanarios";
            this.btnRmvFuncioanarios.Size = new System.Drawing.Size(30, 25);
            this.btnRmvFuncioanarios.TabIndex = 4;
            this.btnRmvFuncioanarios.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRmvFuncioanarios.UseVisualStyleBackColor = true;
            this.btnRmvFuncioanarios.Click += new System.EventHandler(this.btnRmvFuncioanarios_Click);
            // 
            // btnAddFuncionario
            // 
            this.btnAddFuncionario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddFuncionario.Image = global::Contabilis.Properties.Resources.btnAdicionarPeq;
            this.btnAddFuncionario.Location = new System.Drawing.Point(703, 32);
            this.btnAddFuncionario.Name = "btnAddFuncionario";
            this.btnAddFuncionario.Size = new System.Drawing.Size(30, 25);
            this.btnAddFuncionario.TabIndex = 3;
            this.btnAddFuncionario.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAddFuncionario.UseVisualStyleBackColor = true;
            this.btnAddFuncionario.Click += new System.EventHandler(this.btnAddFuncionario_Click);
            // 
            // contextMenuEvento
            // 
            this.contextMenuEvento.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editarEvento});
            this.contextMenuEvento.Name = "contextMenuStrip1";
            this.contextMenuEvento.Size = new System.Drawing.Size(105, 26);
            // 
            // editarEvento
            // 
            this.editarEvento.Name = "editarEvento";
            this.editarEvento.Size = new System.Drawing.Size(104, 22);
            this.editarEvento.Text = "Editar";
            this.editarEvento.Click += new System.EventHandler(this.editarToolStripMenuItem_Click);
            // 
            // gbxLancamento
            // 
            this.gbxLancamento.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxLancamento.Controls.Add(this.txtHoraExtra);
            this.gbxLancamento.Controls.Add(this.dlEvento);
            this.gbxLancamento.Controls.Add(this.nudRef);
            this.gbxLancamento.Controls.Add(this.chkFixo);
            this.gbxLancamento.Controls.Add(this.lblFormula);
            this.gbxLancamento.Controls.Add(this.txtFormula);
            this.gbxLancamento.Controls.Add(this.txtNumParcelaAtual);
            this.gbxLancamento.Controls.Add(this.lbParcela);
            this.gbxLancamento.Controls.Add(this.nudQtdeParcelas);
            this.gbxLancamento.Controls.Add(this.lbQtParcela);
            this.gbxLancamento.Controls.Add(this.txtTipoEvento);
            this.gbxLancamento.Controls.Add(this.label10);
            this.gbxLancamento.Controls.Add(this.mskRefItem);
            this.gbxLancamento.Controls.Add(this.lblReferencia);
            this.gbxLancamento.Controls.Add(this.txtDataVigencia);
            this.gbxLancamento.Controls.Add(this.lbVirgencia);
            this.gbxLancamento.Controls.Add(this.btnCancelarEdicao);
            this.gbxLancamento.Controls.Add(this.btnRemover);
            this.gbxLancamento.Controls.Add(this.btnAdicionar);
            this.gbxLancamento.Controls.Add(this.label8);
            this.gbxLancamento.Controls.Add(this.label44);
            this.gbxLancamento.Controls.Add(this.txtValor);
            this.gbxLancamento.Controls.Add(this.lblValor);
            this.gbxLancamento.Controls.Add(this.gridEventos);
            this.gbxLancamento.Location = new System.Drawing.Point(4, 3);
            this.gbxLancamento.Name = "gbxLancamento";
            this.gbxLancamento.Size = new System.Drawing.Size(755, 161);
            this.gbxLancamento.TabIndex = 3;
            this.gbxLancamento.TabStop = false;
            this.gbxLancamento.Text = "Itens do Lançamento ";
            // 
            // txtHoraExtra
            // 
            this.txtHoraExtra.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.txtHoraExtra.ExtendHour = true;
            this.txtHoraExtra.Hora = 0;
            this.txtHoraExtra.HoraMaxima = "744:00";
            this.txtHoraExtra.IncludeLiterals = false;
            this.txtHoraExtra.Location = new System.Drawing.Point(49, 42);
            this.txtHoraExtra.MaximumSize = new System.Drawing.Size(62, 21);
            this.txtHoraExtra.MinimumSize = new System.Drawing.Size(62, 21);
            this.txtHoraExtra.Minuto = 0;
            this.txtHoraExtra.Name = "txtHoraExtra";
            this.txtHoraExtra.Readonly = false;
            this.txtHoraExtra.Size = new System.Drawing.Size(62, 21);
            this.txtHoraExtra.TabIndex = 6;
            // 
            // dlEvento
            // 
            this.dlEvento.AutoCompleteSearch = false;
            this.dlEvento.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.ESQUERDA;
            this.dlEvento.BackColor = System.Drawing.Color.Transparent;
            this.dlEvento.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlEvento.DataKeys")));
            this.dlEvento.DataListConfig.DataBase = "alriRia_Contabilis";
            _ixvivex.Tauro.Components.DataListColumn dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn8 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn9 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn7.BooleanImage.FalseImage = null;
            dataListColumn7.BooleanImage.TrueImage = null;
            dataListColumn7.DataKey = false;
            dataListColumn7.DataPropertyName = "sq_evento";
            dataListColumn7.HeaderText = "Código";
            dataListColumn7.Name = "sq_evento";
            dataListColumn7.ReturnIf.CellValue = null;
            dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn7.ReturnIf.ExceptionMessage = null;
            dataListColumn7.TargetControl = null;
            dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ValueToControl;
            dataListColumn7.Visible = true;
            dataListColumn7.Width = 25;
            dataListColumn8.BooleanImage.FalseImage = null;
            dataListColumn8.BooleanImage.TrueImage = null;
            dataListColumn8.DataKey = false;
            dataListColumn8.DataPropertyName = "nm_evento";
            dataListColumn8.HeaderText = "Nome";
            dataListColumn8.Name = "nm_evento";
            dataListColumn8.ReturnIf.CellValue = null;
            dataListColumn8.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn8.ReturnIf.ExceptionMessage = null;
            dataListColumn8.TargetControl = null;
            dataListColumn8.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ValueToControl;
            dataListColumn8.Visible = true;
            dataListColumn8.Width = 174;
            dataListColumn9.BooleanImage.FalseImage = null;
            dataListColumn9.BooleanImage.TrueImage = null;
            dataListColumn9.DataKey = false;
            dataListColumn9.DataPropertyName = "ds_tpEvento";
            dataListColumn9.HeaderText = "Tipo";
            dataListColumn9.Name = "ds_tpEvento";
            dataListColumn9.ReturnIf.CellValue = null;
            dataListColumn9.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn9.ReturnIf.ExceptionMessage = null;
            dataListColumn9.TargetControl = null;
            dataListColumn9.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ValueToControl;
            dataListColumn9.Visible = true;
            dataListColumn9.Width = 40;
            this.dlEvento.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn7,
            dataListColumn8,
            dataListColumn9});
            this.dlEvento.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlEvento.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlEvento.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlEvento.DataListConfig.DataListFormSettings.Title = "Listagem de Eventos";
            this.dlEvento.DataListConfig.DataSourceJSON = "";
            this.dlEvento.DataListConfig.DataSourceOffline = false;
            this.dlEvento.DataListConfig.DisplayMember = "nm_evento";
            this.dlEvento.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns1")));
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
            storedProcedureParameter1.DataType = "int";
            storedProcedureParameter1.Name = "@sq_evento";
            storedProcedureParameter1.Value = null;
            storedProcedureParameter1.ValueByFrmPrincipal = null;
            storedProcedureParameter1.ValueByGlobalVariable = null;
            storedProcedureParameter1.ValueBySourceControl = null;
            storedProcedureParameter2.DataType = "bit";
            storedProcedureParameter2.Name = "@fl_protegido";
            storedProcedureParameter2.Value = "0";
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
            storedProcedureParameter5.Value = "1";
            storedProcedureParameter5.ValueByFrmPrincipal = null;
            storedProcedureParameter5.ValueByGlobalVariable = null;
            storedProcedureParameter5.ValueBySourceControl = null;
            storedProcedureParameter6.DataType = "bit";
            storedProcedureParameter6.Name = "@fl_especial";
            storedProcedureParameter6.Value = null;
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
            storedProcedureParameter8.Value = "11222333000181";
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
            this.dlEvento.DataListConfig.StoredProcedure = "pd_RH_ConsEventoFinanceiro";
            this.dlEvento.DataListConfig.ValueMember = "sq_evento";
            this.dlEvento.DataListConfig.Viewer = null;
            this.dlEvento.DataSource = null;
            this.dlEvento.DataType = _ixvivex.Tauro.Components.DataList.DataListType.CODIGO;
            this.dlEvento.Location = new System.Drawing.Point(49, 16);
            this.dlEvento.LockSize = true;
            this.dlEvento.MaxLength = 6;
            this.dlEvento.MinLengthSearch = 0;
            this.dlEvento.Name = "dlEvento";
            this.dlEvento.Offline = false;
            this.dlEvento.ReadOnlyAll = false;
            this.dlEvento.ReadOnlyValue = false;
            this.dlEvento.Required = true;
            _ixvivex.Tauro.Components.RequiredControl requiredControl1 = new _ixvivex.Tauro.Components.RequiredControl();
            requiredControl1.ControlName = "cbbTipoLancamento";
            requiredControl1.Text = "Lançamento / Folha";
            this.dlEvento.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl1});
            this.dlEvento.RequiredText = "Evento";
            this.dlEvento.SelectedText = "";
            this.dlEvento.SelectedValue = "";
            this.dlEvento.Size = new System.Drawing.Size(331, 20);
            this.dlEvento.TabIndex = 257;
            this.dlEvento.WidthValue = 72;
            this.dlEvento.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlEvento_AfterLoadedValueMember);
            this.dlEvento.ValueChanged += new System.EventHandler(this.mskEvento_TextChanged);
            // 
            // nudRef
            // 
            this.nudRef.DecimalPlaces = 1;
            this.nudRef.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nudRef.Location = new System.Drawing.Point(49, 42);
            this.nudRef.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudRef.Name = "nudRef";
            this.nudRef.Size = new System.Drawing.Size(52, 20);
            this.nudRef.TabIndex = 256;
            this.nudRef.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudRef.Visible = false;
            this.nudRef.ValueChanged += new System.EventHandler(this.nudRef_ValueChanged);
            // 
            // chkFixo
            // 
            this.chkFixo.AutoSize = true;
            this.chkFixo.Location = new System.Drawing.Point(221, 44);
            this.chkFixo.Name = "chkFixo";
            this.chkFixo.Size = new System.Drawing.Size(45, 17);
            this.chkFixo.TabIndex = 255;
            this.chkFixo.Text = "Fixo";
            this.chkFixo.UseVisualStyleBackColor = true;
            // 
            // lblFormula
            // 
            this.lblFormula.AutoSize = true;
            this.lblFormula.Location = new System.Drawing.Point(108, 45);
            this.lblFormula.Name = "lblFormula";
            this.lblFormula.Size = new System.Drawing.Size(44, 13);
            this.lblFormula.TabIndex = 254;
            this.lblFormula.Text = "Fórmula";
            this.lblFormula.Visible = false;
            // 
            // txtFormula
            // 
            this.txtFormula.Location = new System.Drawing.Point(153, 42);
            this.txtFormula.Name = "txtFormula";
            this.txtFormula.ReadOnly = true;
            this.txtFormula.Size = new System.Drawing.Size(59, 20);
            this.txtFormula.TabIndex = 253;
            this.txtFormula.Visible = false;
            // 
            // txtNumParcelaAtual
            // 
            this.txtNumParcelaAtual.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumParcelaAtual.Location = new System.Drawing.Point(461, 20);
            this.txtNumParcelaAtual.Name = "txtNumParcelaAtual";
            this.txtNumParcelaAtual.ReadOnly = true;
            this.txtNumParcelaAtual.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNumParcelaAtual.Size = new System.Drawing.Size(53, 20);
            this.txtNumParcelaAtual.TabIndex = 252;
            this.txtNumParcelaAtual.Text = "1";
            // 
            // lbParcela
            // 
            this.lbParcela.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbParcela.AutoSize = true;
            this.lbParcela.Location = new System.Drawing.Point(386, 23);
            this.lbParcela.Name = "lbParcela";
            this.lbParcela.Size = new System.Drawing.Size(69, 13);
            this.lbParcela.TabIndex = 251;
            this.lbParcela.Text = "Parcela atual";
            // 
            // nudQtdeParcelas
            // 
            this.nudQtdeParcelas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudQtdeParcelas.Location = new System.Drawing.Point(461, 43);
            this.nudQtdeParcelas.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudQtdeParcelas.Name = "nudQtdeParcelas";
            this.nudQtdeParcelas.Size = new System.Drawing.Size(53, 20);
            this.nudQtdeParcelas.TabIndex = 5;
            this.nudQtdeParcelas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudQtdeParcelas.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lbQtParcela
            // 
            this.lbQtParcela.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbQtParcela.AutoSize = true;
            this.lbQtParcela.Location = new System.Drawing.Point(388, 46);
            this.lbQtParcela.Name = "lbQtParcela";
            this.lbQtParcela.Size = new System.Drawing.Size(71, 13);
            this.lbQtParcela.TabIndex = 250;
            this.lbQtParcela.Text = "Qtd. Parcelas";
            // 
            // txtTipoEvento
            // 
            this.txtTipoEvento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTipoEvento.Enabled = false;
            this.txtTipoEvento.Location = new System.Drawing.Point(565, 19);
            this.txtTipoEvento.Name = "txtTipoEvento";
            this.txtTipoEvento.ReadOnly = true;
            this.txtTipoEvento.Size = new System.Drawing.Size(91, 20);
            this.txtTipoEvento.TabIndex = 249;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(533, 23);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(28, 13);
            this.label10.TabIndex = 248;
            this.label10.Text = "Tipo";
            // 
            // mskRefItem
            // 
            this.mskRefItem.HidePromptOnLeave = true;
            this.mskRefItem.Location = new System.Drawing.Point(49, 42);
            this.mskRefItem.Name = "mskRefItem";
            this.mskRefItem.PromptChar = ' ';
            this.mskRefItem.Size = new System.Drawing.Size(50, 20);
            this.mskRefItem.TabIndex = 3;
            // 
            // lblReferencia
            // 
            this.lblReferencia.AutoSize = true;
            this.lblReferencia.Location = new System.Drawing.Point(19, 46);
            this.lblReferencia.Name = "lblReferencia";
            this.lblReferencia.Size = new System.Drawing.Size(27, 13);
            this.lblReferencia.TabIndex = 245;
            this.lblReferencia.Text = "Ref.";
            // 
            // txtDataVigencia
            // 
            this.txtDataVigencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDataVigencia.BackColor = System.Drawing.Color.Transparent;
            this.txtDataVigencia.Location = new System.Drawing.Point(565, 42);
            this.txtDataVigencia.LockedDescription = null;
            this.txtDataVigencia.Name = "txtDataVigencia";
            this.txtDataVigencia.NaoValidarExercicio = false;
            this.txtDataVigencia.ReadOnly = false;
            this.txtDataVigencia.Size = new System.Drawing.Size(100, 21);
            this.txtDataVigencia.TabIndex = 6;
            this.txtDataVigencia.ValidaFeriado = false;
            this.txtDataVigencia.ValidaMesOuDiaFechado = false;
            this.txtDataVigencia.VisibleCalendar = false;
            // 
            // lbVirgencia
            // 
            this.lbVirgencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbVirgencia.AutoSize = true;
            this.lbVirgencia.Location = new System.Drawing.Point(513, 46);
            this.lbVirgencia.Name = "lbVirgencia";
            this.lbVirgencia.Size = new System.Drawing.Size(48, 13);
            this.lbVirgencia.TabIndex = 244;
            this.lbVirgencia.Text = "Vigência";
            this.lbVirgencia.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCancelarEdicao
            // 
            this.btnCancelarEdicao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelarEdicao.Location = new System.Drawing.Point(685, 13);
            this.btnCancelarEdicao.Name = "btnCancelarEdicao";
            this.btnCancelarEdicao.Size = new System.Drawing.Size(63, 23);
            this.btnCancelarEdicao.TabIndex = 9;
            this.btnCancelarEdicao.Text = "Cancelar";
            this.btnCancelarEdicao.UseVisualStyleBackColor = true;
            this.btnCancelarEdicao.Visible = false;
            this.btnCancelarEdicao.Click += new System.EventHandler(this.btnCancelarEdicao_Click);
            // 
            // btnRemover
            // 
            this.btnRemover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemover.Image = global::Contabilis.Properties.Resources.btnRemoverPeq;
            this.btnRemover.Location = new System.Drawing.Point(718, 36);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(30, 25);
            this.btnRemover.TabIndex = 8;
            this.btnRemover.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRemover.UseVisualStyleBackColor = true;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdicionar.Image = global::Contabilis.Properties.Resources.btnAdicionarPeq;
            this.btnAdicionar.Location = new System.Drawing.Point(685, 36);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(30, 25);
            this.btnAdicionar.TabIndex = 7;
            this.btnAdicionar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdicionar.UseVisualStyleBackColor = true;
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(5, 20);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 13);
            this.label8.TabIndex = 243;
            this.label8.Text = "Evento";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.ForeColor = System.Drawing.Color.Navy;
            this.label44.Location = new System.Drawing.Point(367, 46);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(17, 13);
            this.label44.TabIndex = 242;
            this.label44.Text = "(*)";
            // 
            // txtValor
            //             
            this.txtValor.CasasDecimais = ((byte)(2));
            this.txtValor.Location = new System.Drawing.Point(296, 42);
            this.txtValor.MaxLength = 14;
            this.txtValor.Name = "txtValor";
            this.txtValor.PermitirNegativo = false;
            this.txtValor.Size = new System.Drawing.Size(70, 20);
            this.txtValor.TabIndex = 4;
            this.txtValor.Tag = "Valor";
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblValor
            // 
            this.lblValor.AutoSize = true;
            this.lblValor.Location = new System.Drawing.Point(267, 45);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(31, 13);
            this.lblValor.TabIndex = 241;
            this.lblValor.Text = "Valor";
            // 
            // gridEventos
            // 
            this.gridEventos.AllowUserToAddRows = false;
            this.gridEventos.AllowUserToDeleteRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Lavender;
            this.gridEventos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.gridEventos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridEventos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridEventos.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridEventos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.gridEventos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.sq_evento,
            this.nm_evento,
            this.ds_parcela,
            this.nu_parcelaAtual,
            this.qt_parcela,
            this.tp_evento,
            this.imgTipo,
            this.dt_vigencia,
            this.vl_referencia,
            this.vl_itemLancamento,
            this.fl_fixo,
            this.fl_protegido,
            this.ds_formula});
            this.gridEventos.ContextMenuStrip = this.contextMenuEvento;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridEventos.DefaultCellStyle = dataGridViewCellStyle6;
            this.gridEventos.Location = new System.Drawing.Point(7, 65);
            this.gridEventos.Name = "gridEventos";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridEventos.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.gridEventos.RowHeadersVisible = false;
            this.gridEventos.Size = new System.Drawing.Size(742, 92);
            this.gridEventos.TabIndex = 231;
            this.gridEventos.TabStop = false;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "chkItem";
            this.dataGridViewCheckBoxColumn1.FillWeight = 25F;
            this.dataGridViewCheckBoxColumn1.HeaderText = " ";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumn1.Width = 25;
            // 
            // sq_evento
            // 
            this.sq_evento.DataPropertyName = "sq_evento";
            this.sq_evento.FillWeight = 50.52686F;
            this.sq_evento.HeaderText = "Código";
            this.sq_evento.Name = "sq_evento";
            this.sq_evento.ReadOnly = true;
            this.sq_evento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // nm_evento
            // 
            this.nm_evento.DataPropertyName = "nm_evento";
            this.nm_evento.FillWeight = 389.5171F;
            this.nm_evento.HeaderText = "Evento";
            this.nm_evento.Name = "nm_evento";
            this.nm_evento.ReadOnly = true;
            this.nm_evento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ds_parcela
            // 
            this.ds_parcela.DataPropertyName = "ds_parcela";
            this.ds_parcela.HeaderText = "Parcela";
            this.ds_parcela.Name = "ds_parcela";
            this.ds_parcela.ReadOnly = true;
            this.ds_parcela.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // nu_parcelaAtual
            // 
            this.nu_parcelaAtual.DataPropertyName = "nu_parcelaAtual";
            this.nu_parcelaAtual.HeaderText = "Parc. Atual";
            this.nu_parcelaAtual.Name = "nu_parcelaAtual";
            this.nu_parcelaAtual.ReadOnly = true;
            this.nu_parcelaAtual.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.nu_parcelaAtual.Visible = false;
            // 
            // qt_parcela
            // 
            this.qt_parcela.DataPropertyName = "qt_parcela";
            this.qt_parcela.HeaderText = "Qtd. Parcela";
            this.qt_parcela.Name = "qt_parcela";
            this.qt_parcela.ReadOnly = true;
            this.qt_parcela.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.qt_parcela.Visible = false;
            // 
            // tp_evento
            // 
            this.tp_evento.DataPropertyName = "tp_evento";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.tp_evento.DefaultCellStyle = dataGridViewCellStyle8;
            this.tp_evento.FillWeight = 41.0411F;
            this.tp_evento.HeaderText = "Tipo";
            this.tp_evento.Name = "tp_evento";
            this.tp_evento.ReadOnly = true;
            this.tp_evento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.tp_evento.Visible = false;
            // 
            // imgTipo
            // 
            this.imgTipo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.imgTipo.DataPropertyName = "imgTipo";
            this.imgTipo.FillWeight = 41F;
            this.imgTipo.HeaderText = "Tipo";
            this.imgTipo.Name = "imgTipo";
            this.imgTipo.Width = 36;
            // 
            // dt_vigencia
            // 
            this.dt_vigencia.DataPropertyName = "dt_vigencia";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Format = "d";
            dataGridViewCellStyle9.NullValue = null;
            this.dt_vigencia.DefaultCellStyle = dataGridViewCellStyle9;
            this.dt_vigencia.FillWeight = 91.30892F;
            this.dt_vigencia.HeaderText = "Vigência";
            this.dt_vigencia.Name = "dt_vigencia";
            this.dt_vigencia.ReadOnly = true;
            this.dt_vigencia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // vl_referencia
            // 
            this.vl_referencia.DataPropertyName = "vl_referencia";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.vl_referencia.DefaultCellStyle = dataGridViewCellStyle3;
            this.vl_referencia.FillWeight = 51.33131F;
            this.vl_referencia.HeaderText = "Ref.";
            this.vl_referencia.Name = "vl_referencia";
            this.vl_referencia.ReadOnly = true;
            this.vl_referencia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // vl_itemLancamento
            // 
            this.vl_itemLancamento.DataPropertyName = "vl_itemLancamento";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = null;
            this.vl_itemLancamento.DefaultCellStyle = dataGridViewCellStyle15;
            this.vl_itemLancamento.FillWeight = 100.9316F;
            this.vl_itemLancamento.HeaderText = "Valor";
            this.vl_itemLancamento.Name = "vl_itemLancamento";
            this.vl_itemLancamento.ReadOnly = true;
            this.vl_itemLancamento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // fl_fixo
            // 
            this.fl_fixo.DataPropertyName = "fl_fixo";
            this.fl_fixo.HeaderText = "fl_fixo";
            this.fl_fixo.Name = "fl_fixo";
            this.fl_fixo.ReadOnly = true;
            this.fl_fixo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.fl_fixo.Visible = false;
            // 
            // fl_protegido
            // 
            this.fl_protegido.DataPropertyName = "fl_protegido";
            this.fl_protegido.HeaderText = "fl_protegido";
            this.fl_protegido.Name = "fl_protegido";
            this.fl_protegido.ReadOnly = true;
            this.fl_protegido.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.fl_protegido.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.fl_protegido.Visible = false;
            // 
            // ds_formula
            // 
            this.ds_formula.DataPropertyName = "ds_formula";
            this.ds_formula.HeaderText = "ds_formula";
            this.ds_formula.Name = "ds_formula";
            this.ds_formula.ReadOnly = true;
            this.ds_formula.Visible = false;
            // 
            // cbbTipoAcao
            // 
            this.cbbTipoAcao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipoAcao.FormattingEnabled = true;
            this.cbbTipoAcao.Items.AddRange(new object[] {
            "",
            "Inclusão",
            "Exclusão",
            "Transferir Lançamento"});
            this.cbbTipoAcao.Location = new System.Drawing.Point(17, 15);
            this.cbbTipoAcao.Name = "cbbTipoAcao";
            this.cbbTipoAcao.Size = new System.Drawing.Size(152, 21);
            this.cbbTipoAcao.TabIndex = 242;
            this.cbbTipoAcao.Tag = "Ação";
            this.cbbTipoAcao.SelectedIndexChanged += new System.EventHandler(this.cbbTipoAcao_SelectedIndexChanged);
            // 
            // gbxParamentros
            // 
            this.gbxParamentros.Controls.Add(this.label3);
            this.gbxParamentros.Controls.Add(this.cbbTipoAcao);
            this.gbxParamentros.Location = new System.Drawing.Point(238, 3);
            this.gbxParamentros.Name = "gbxParamentros";
            this.gbxParamentros.Size = new System.Drawing.Size(206, 46);
            this.gbxParamentros.TabIndex = 1;
            this.gbxParamentros.TabStop = false;
            this.gbxParamentros.Text = "Ação";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(171, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 13);
            this.label3.TabIndex = 244;
            this.label3.Text = "(*)";
            // 
            // chkExcluirLancamento
            // 
            this.chkExcluirLancamento.AutoSize = true;
            this.chkExcluirLancamento.Location = new System.Drawing.Point(453, 23);
            this.chkExcluirLancamento.Name = "chkExcluirLancamento";
            this.chkExcluirLancamento.Size = new System.Drawing.Size(132, 17);
            this.chkExcluirLancamento.TabIndex = 245;
            this.chkExcluirLancamento.Text = "Lançamento Completo";
            this.chkExcluirLancamento.UseVisualStyleBackColor = true;
            this.chkExcluirLancamento.Visible = false;
            this.chkExcluirLancamento.CheckedChanged += new System.EventHandler(this.chkExcluirLancamento_CheckedChanged);
            // 
            // mskAnoMes
            // 
            this.mskAnoMes.Location = new System.Drawing.Point(591, 22);
            this.mskAnoMes.MaxLength = 7;
            this.mskAnoMes.Name = "mskAnoMes";
            this.mskAnoMes.ReadOnly = true;
            this.mskAnoMes.Size = new System.Drawing.Size(69, 20);
            this.mskAnoMes.TabIndex = 247;
            this.mskAnoMes.Visible = false;
            // 
            // lblCompetencia
            // 
            this.lblCompetencia.AutoSize = true;
            this.lblCompetencia.Location = new System.Drawing.Point(450, 25);
            this.lblCompetencia.Name = "lblCompetencia";
            this.lblCompetencia.Size = new System.Drawing.Size(137, 13);
            this.lblCompetencia.TabIndex = 248;
            this.lblCompetencia.Text = "Ano e Mês de competência";
            this.lblCompetencia.Visible = false;
            // 
            // gbxRotina
            // 
            this.gbxRotina.Controls.Add(this.label15);
            this.gbxRotina.Controls.Add(this.cbbTipoLancamento);
            this.gbxRotina.Location = new System.Drawing.Point(9, 3);
            this.gbxRotina.Name = "gbxRotina";
            this.gbxRotina.Size = new System.Drawing.Size(206, 46);
            this.gbxRotina.TabIndex = 0;
            this.gbxRotina.TabStop = false;
            this.gbxRotina.Text = "Lançamento / Folha";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.Navy;
            this.label15.Location = new System.Drawing.Point(169, 20);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(17, 13);
            this.label15.TabIndex = 193;
            this.label15.Text = "(*)";
            // 
            // cbbTipoLancamento
            // 
            this.cbbTipoLancamento.BackColor = System.Drawing.Color.White;
            this.cbbTipoLancamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipoLancamento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbbTipoLancamento.ForeColor = System.Drawing.Color.Black;
            this.cbbTipoLancamento.FormattingEnabled = true;
            this.cbbTipoLancamento.Location = new System.Drawing.Point(15, 16);
            this.cbbTipoLancamento.Name = "cbbTipoLancamento";
            this.cbbTipoLancamento.Size = new System.Drawing.Size(152, 21);
            this.cbbTipoLancamento.TabIndex = 192;
            this.cbbTipoLancamento.SelectedIndexChanged += new System.EventHandler(this.cbbTipoLancamento_SelectedIndexChanged);
            this.cbbTipoLancamento.SelectedValueChanged += new System.EventHandler(this.cbbTipoLancamento_SelectedValueChanged);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.mskAnoMes);
            this.panel1.Controls.Add(this.tabControlItens);
            this.panel1.Controls.Add(this.lblCompetencia);
            this.panel1.Controls.Add(this.gbxParamentros);
            this.panel1.Controls.Add(this.gbxRotina);
            this.panel1.Controls.Add(this.gbxFuncionario);
            this.panel1.Controls.Add(this.chkExcluirLancamento);
            this.panel1.Location = new System.Drawing.Point(0, 55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(784, 463);
            this.panel1.TabIndex = 207;
            // 
            // tabControlItens
            // 
            this.tabControlItens.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlItens.Controls.Add(this.tabPageItens);
            this.tabControlItens.Controls.Add(this.tabOutros);
            this.tabControlItens.Location = new System.Drawing.Point(9, 262);
            this.tabControlItens.Name = "tabControlItens";
            this.tabControlItens.SelectedIndex = 0;
            this.tabControlItens.Size = new System.Drawing.Size(770, 192);
            this.tabControlItens.TabIndex = 3;
            // 
            // tabPageItens
            // 
            this.tabPageItens.BackColor = System.Drawing.SystemColors.Window;
            this.tabPageItens.Controls.Add(this.gbxLancamento);
            this.tabPageItens.Location = new System.Drawing.Point(4, 22);
            this.tabPageItens.Name = "tabPageItens";
            this.tabPageItens.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageItens.Size = new System.Drawing.Size(762, 166);
            this.tabPageItens.TabIndex = 0;
            this.tabPageItens.Text = "Itens";
            // 
            // tabOutros
            // 
            this.tabOutros.BackColor = System.Drawing.SystemColors.Window;
            this.tabOutros.Controls.Add(this.groupBox2);
            this.tabOutros.Location = new System.Drawing.Point(4, 22);
            this.tabOutros.Name = "tabOutros";
            this.tabOutros.Padding = new System.Windows.Forms.Padding(3);
            this.tabOutros.Size = new System.Drawing.Size(762, 166);
            this.tabOutros.TabIndex = 5;
            this.tabOutros.Text = "Outros Dados";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.txtObservacaoCC);
            this.groupBox2.Location = new System.Drawing.Point(9, 17);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(757, 132);
            this.groupBox2.TabIndex = 245;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Observação ContraCheque";
            // 
            // txtObservacaoCC
            // 
            this.txtObservacaoCC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObservacaoCC.Location = new System.Drawing.Point(18, 19);
            this.txtObservacaoCC.MaxLength = 255;
            this.txtObservacaoCC.Multiline = true;
            this.txtObservacaoCC.Name = "txtObservacaoCC";
            this.txtObservacaoCC.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObservacaoCC.Size = new System.Drawing.Size(724, 98);
            this.txtObservacaoCC.TabIndex = 245;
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
            // toolStripLancamento
            // 
            this.toolStripLancamento.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnGravarLancamento,
            this.toolStripSeparator1,
            this.btnAjuda,
            this.toolStripSeparator2,
            this.btnFiltrar});
            this.toolStripLancamento.Location = new System.Drawing.Point(0, 30);
            this.toolStripLancamento.Name = "toolStripLancamento";
            this.toolStripLancamento.Size = new System.Drawing.Size(784, 25);
            this.toolStripLancamento.TabIndex = 1;
            this.toolStripLancamento.Text = "toolStrip1";
            // 
            // btnGravarLancamento
            // 
            this.btnGravarLancamento.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGravarLancamento.Image = global::Contabilis.Properties.Resources.btnGravar;
            this.btnGravarLancamento.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGravarLancamento.Name = "btnGravarLancamento";
            this.btnGravarLancamento.Size = new System.Drawing.Size(23, 22);
            this.btnGravarLancamento.Text = "Gravar";
            this.btnGravarLancamento.Click += new System.EventHandler(this.btnGravar_Click);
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
            // btnFiltrar
            // 
            this.btnFiltrar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFiltrar.Image = global::Contabilis.Properties.Resources.btnFiltroPeq;
            this.btnFiltrar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFiltrar.Name = "btnFiltrar";
            this.btnFiltrar.Size = new System.Drawing.Size(23, 22);
            this.btnFiltrar.Text = "Filtrar";
            this.btnFiltrar.Click += new System.EventHandler(this.btnFiltrar_Click);
            // 
            // bgw
            // 
            this.bgw.WorkerReportsProgress = true;
            this.bgw.WorkerSupportsCancellation = true;
            this.bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_DoWork);
            this.bgw.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgw_ProgressChanged);
            this.bgw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw_RunWorkerCompleted);
            // 
            // frmCadLancamentoCascata
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(784, 512);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStripLancamento);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadLancamentoCascata";
            this.Text = "Lançamento em Grupo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadastro_FormClosing);
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmCadastro_KeyUp);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.gbxFuncionario.ResumeLayout(false);
            this.gbxFuncionario.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFuncionario)).EndInit();
            this.panel2.ResumeLayout(false);
            this.pnProcesso.ResumeLayout(false);
            this.pnProcesso.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.contextMenuEvento.ResumeLayout(false);
            this.gbxLancamento.ResumeLayout(false);
            this.gbxLancamento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudQtdeParcelas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEventos)).EndInit();
            this.gbxParamentros.ResumeLayout(false);
            this.gbxParamentros.PerformLayout();
            this.gbxRotina.ResumeLayout(false);
            this.gbxRotina.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControlItens.ResumeLayout(false);
            this.tabPageItens.ResumeLayout(false);
            this.tabOutros.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.toolStripLancamento.ResumeLayout(false);
            this.toolStripLancamento.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
