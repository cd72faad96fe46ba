namespace Contabilis
{
    partial class frmCadProcurador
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadProcurador));
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter10 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnTopo = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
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
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.dlFuncionario = new _ixvivex.Tauro.Components.DataList();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cIAssinatura = new _ixvivex.Tauro.Components.CutImage();
            this.label3 = new System.Windows.Forms.Label();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.mskMatricula = new System.Windows.Forms.MaskedTextBox();
            this.lblMatricula = new System.Windows.Forms.Label();
            this.lblFuncionario = new System.Windows.Forms.Label();
            this.gbGestao = new System.Windows.Forms.GroupBox();
            this.mskFimGestao = new _ixvivex.Tauro.Components.MaskDate();
            this.label17 = new System.Windows.Forms.Label();
            this.mskInicioGestao = new _ixvivex.Tauro.Components.MaskDate();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.gbOAB = new System.Windows.Forms.GroupBox();
            this.mskOAB = new System.Windows.Forms.TextBox();
            this.mskExpedicaoOAB = new _ixvivex.Tauro.Components.MaskDate();
            this.label11 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbbUf = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tabProcurador = new System.Windows.Forms.TabControl();
            this.tabEspecialidade = new System.Windows.Forms.TabPage();
            this.dlTipoDireito = new _ixvivex.Tauro.Components.DataList();
            this.btnRemover = new System.Windows.Forms.Button();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.lblDireito = new System.Windows.Forms.Label();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.findBox = new _ixvivex.Tauro.Components.FindBox();
            this.gridTipoDireito = new System.Windows.Forms.DataGridView();
            this.chkItem = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tp_direito = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_tipoDireito = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.lblTotalRegistroTipoDireito = new System.Windows.Forms.Label();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.nu_cpfFunc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_matricula = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_Funcionario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_oab = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sg_oab = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.taskManagerProcurador = new _ixvivex.Tauro.Components.TaskManager(this.components);
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.gbGestao.SuspendLayout();
            this.gbOAB.SuspendLayout();
            this.tabProcurador.SuspendLayout();
            this.tabEspecialidade.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTipoDireito)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(646, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(548, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(92, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Procurador";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.toolStrip.Size = new System.Drawing.Size(646, 25);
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
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 428);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(646, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BackColor = System.Drawing.SystemColors.Control;
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(564, 19);
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Mensagem";
            // 
            // tsContador
            // 
            this.tsContador.BackColor = System.Drawing.SystemColors.Control;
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
            this.paginas.Size = new System.Drawing.Size(646, 373);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.dlFuncionario);
            this.tabCadastro.Controls.Add(this.groupBox3);
            this.tabCadastro.Controls.Add(this.label3);
            this.tabCadastro.Controls.Add(this.lblEmail);
            this.tabCadastro.Controls.Add(this.txtEmail);
            this.tabCadastro.Controls.Add(this.mskMatricula);
            this.tabCadastro.Controls.Add(this.lblMatricula);
            this.tabCadastro.Controls.Add(this.lblFuncionario);
            this.tabCadastro.Controls.Add(this.gbGestao);
            this.tabCadastro.Controls.Add(this.gbOAB);
            this.tabCadastro.Controls.Add(this.tabProcurador);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(638, 344);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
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
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "nu_cpffunc";
            dataListColumn1.HeaderText = "CPF";
            dataListColumn1.Name = "nu_cpffunc";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Empty;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DownDown;
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 53;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "nm_funcionario";
            dataListColumn2.HeaderText = "Nome";
            dataListColumn2.Name = "nm_funcionario";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Empty;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DownDown;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 126;
            dataListColumn3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "nu_matricula";
            dataListColumn3.HeaderText = "Matrícula";
            dataListColumn3.Name = "nu_matricula";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Empty;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = "mskMatricula";
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DownDown;
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 53;
            dataListColumn4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = global::Contabilis.Properties.Resources.btnAplicarPeq;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "fl_situacao";
            dataListColumn4.HeaderText = "Ativo";
            dataListColumn4.Name = "fl_situacao";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Empty;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = null;
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DownDown;
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 20;
            this.dlFuncionario.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2,
            dataListColumn3,
            dataListColumn4});
            this.dlFuncionario.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlFuncionario.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlFuncionario.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlFuncionario.DataListConfig.DataListFormSettings.Title = "Listagem Funcionário";
            this.dlFuncionario.DataListConfig.DataSourceJSON = "";
            this.dlFuncionario.DataListConfig.DataSourceOffline = false;
            this.dlFuncionario.DataListConfig.DisplayMember = "nm_funcionario";
            this.dlFuncionario.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter1.DataType = "bit";
            storedProcedureParameter1.Name = "@fl_situacao";
            storedProcedureParameter1.Value = "1";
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
            storedProcedureParameter4.Value = "00000000000000";
            storedProcedureParameter4.ValueByFrmPrincipal = "nu_cnpjReferencia";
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
            storedProcedureParameter7.DataType = "char";
            storedProcedureParameter7.Name = "@tp_pessoa";
            storedProcedureParameter7.Value = null;
            storedProcedureParameter7.ValueByFrmPrincipal = null;
            storedProcedureParameter7.ValueByGlobalVariable = null;
            storedProcedureParameter7.ValueBySourceControl = null;
            this.dlFuncionario.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3,
            storedProcedureParameter4,
            storedProcedureParameter5,
            storedProcedureParameter6,
            storedProcedureParameter7});
            this.dlFuncionario.DataListConfig.StoredProcedure = "pd_RH_ConsFuncionarioBasico";
            this.dlFuncionario.DataListConfig.ValueMember = "nu_cpffunc";
            this.dlFuncionario.DataListConfig.Viewer = null;
            this.dlFuncionario.DataSource = null;
            this.dlFuncionario.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Funcionario;
            this.dlFuncionario.Location = new System.Drawing.Point(70, 13);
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
            this.dlFuncionario.Size = new System.Drawing.Size(360, 20);
            this.dlFuncionario.TabIndex = 0;
            this.dlFuncionario.TimerToSearch = 500;
            this.dlFuncionario.WidthValue = 115;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.cIAssinatura);
            this.groupBox3.Location = new System.Drawing.Point(451, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(183, 135);
            this.groupBox3.TabIndex = 10;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Assinatura";
            // 
            // cIAssinatura
            // 
            this.cIAssinatura.AreaCropImage = new System.Drawing.Size(162, 76);
            this.cIAssinatura.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(251)))));
            this.cIAssinatura.ImageCrop = null;
            this.cIAssinatura.Location = new System.Drawing.Point(4, 17);
            this.cIAssinatura.ModePreview = false;
            this.cIAssinatura.Name = "cIAssinatura";
            this.cIAssinatura.ResizedImage = new System.Drawing.Size(162, 76);
            this.cIAssinatura.Size = new System.Drawing.Size(176, 116);
            this.cIAssinatura.TabIndex = 0;
            this.cIAssinatura.TakePhoto = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(432, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 13);
            this.label3.TabIndex = 272;
            this.label3.Text = "(*)";
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(186, 44);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(32, 13);
            this.lblEmail.TabIndex = 272;
            this.lblEmail.Text = "Email";
            this.lblEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(224, 40);
            this.txtEmail.MaxLength = 120;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(206, 20);
            this.txtEmail.TabIndex = 2;
            this.txtEmail.Tag = "Email";
            // 
            // mskMatricula
            // 
            this.mskMatricula.HidePromptOnLeave = true;
            this.mskMatricula.Location = new System.Drawing.Point(70, 40);
            this.mskMatricula.Mask = "9999999999";
            this.mskMatricula.Name = "mskMatricula";
            this.mskMatricula.PromptChar = ' ';
            this.mskMatricula.ReadOnly = true;
            this.mskMatricula.Size = new System.Drawing.Size(82, 20);
            this.mskMatricula.TabIndex = 1;
            this.mskMatricula.KeyDown += new System.Windows.Forms.KeyEventHandler(this.supressKeyDown);
            // 
            // lblMatricula
            // 
            this.lblMatricula.AutoSize = true;
            this.lblMatricula.Location = new System.Drawing.Point(15, 44);
            this.lblMatricula.Name = "lblMatricula";
            this.lblMatricula.Size = new System.Drawing.Size(52, 13);
            this.lblMatricula.TabIndex = 198;
            this.lblMatricula.Text = "Matrícula";
            this.lblMatricula.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFuncionario
            // 
            this.lblFuncionario.AutoSize = true;
            this.lblFuncionario.Location = new System.Drawing.Point(5, 17);
            this.lblFuncionario.Name = "lblFuncionario";
            this.lblFuncionario.Size = new System.Drawing.Size(62, 13);
            this.lblFuncionario.TabIndex = 88;
            this.lblFuncionario.Text = "Funcionário";
            this.lblFuncionario.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // gbGestao
            // 
            this.gbGestao.Controls.Add(this.mskFimGestao);
            this.gbGestao.Controls.Add(this.label17);
            this.gbGestao.Controls.Add(this.mskInicioGestao);
            this.gbGestao.Controls.Add(this.label9);
            this.gbGestao.Controls.Add(this.label8);
            this.gbGestao.Location = new System.Drawing.Point(278, 65);
            this.gbGestao.Name = "gbGestao";
            this.gbGestao.Size = new System.Drawing.Size(152, 69);
            this.gbGestao.TabIndex = 9;
            this.gbGestao.TabStop = false;
            this.gbGestao.Text = "Gestão";
            // 
            // mskFimGestao
            // 
            this.mskFimGestao.BackColor = System.Drawing.Color.Transparent;
            this.mskFimGestao.Error = null;
            this.mskFimGestao.LastDate = null;
            this.mskFimGestao.Location = new System.Drawing.Point(41, 41);
            this.mskFimGestao.LockedDescription = null;
            this.mskFimGestao.Name = "mskFimGestao";
            this.mskFimGestao.NaoValidarExercicio = false;
            this.mskFimGestao.ReadOnly = false;
            this.mskFimGestao.SetDateFromControl = false;
            this.mskFimGestao.Size = new System.Drawing.Size(94, 21);
            this.mskFimGestao.TabIndex = 11;
            this.mskFimGestao.ValidaFeriado = false;
            this.mskFimGestao.ValidaMesOuDiaFechado = false;
            this.mskFimGestao.VisibleCalendar = false;
            this.mskFimGestao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.supressKeyDown);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(12, 44);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(23, 13);
            this.label17.TabIndex = 92;
            this.label17.Text = "Fim";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskInicioGestao
            // 
            this.mskInicioGestao.BackColor = System.Drawing.Color.Transparent;
            this.mskInicioGestao.Error = null;
            this.mskInicioGestao.LastDate = null;
            this.mskInicioGestao.Location = new System.Drawing.Point(41, 14);
            this.mskInicioGestao.LockedDescription = null;
            this.mskInicioGestao.Name = "mskInicioGestao";
            this.mskInicioGestao.NaoValidarExercicio = false;
            this.mskInicioGestao.ReadOnly = false;
            this.mskInicioGestao.SetDateFromControl = false;
            this.mskInicioGestao.Size = new System.Drawing.Size(94, 21);
            this.mskInicioGestao.TabIndex = 10;
            this.mskInicioGestao.Tag = "Início Gestão";
            this.mskInicioGestao.ValidaFeriado = false;
            this.mskInicioGestao.ValidaMesOuDiaFechado = false;
            this.mskInicioGestao.VisibleCalendar = false;
            this.mskInicioGestao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.supressKeyDown);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(133, 18);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 13);
            this.label9.TabIndex = 91;
            this.label9.Text = "(*)";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(4, 18);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(34, 13);
            this.label8.TabIndex = 88;
            this.label8.Text = "Início";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gbOAB
            // 
            this.gbOAB.Controls.Add(this.mskOAB);
            this.gbOAB.Controls.Add(this.mskExpedicaoOAB);
            this.gbOAB.Controls.Add(this.label11);
            this.gbOAB.Controls.Add(this.label15);
            this.gbOAB.Controls.Add(this.label1);
            this.gbOAB.Controls.Add(this.cbbUf);
            this.gbOAB.Controls.Add(this.label10);
            this.gbOAB.Controls.Add(this.label2);
            this.gbOAB.Location = new System.Drawing.Point(8, 65);
            this.gbOAB.Name = "gbOAB";
            this.gbOAB.Size = new System.Drawing.Size(264, 69);
            this.gbOAB.TabIndex = 3;
            this.gbOAB.TabStop = false;
            this.gbOAB.Text = "OAB";
            // 
            // mskOAB
            // 
            this.mskOAB.Location = new System.Drawing.Point(62, 14);
            this.mskOAB.MaxLength = 10;
            this.mskOAB.Name = "mskOAB";
            this.mskOAB.Size = new System.Drawing.Size(94, 20);
            this.mskOAB.TabIndex = 0;
            this.mskOAB.Tag = "Nº OAB";
            this.mskOAB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.supressKeyDown);
            // 
            // mskExpedicaoOAB
            // 
            this.mskExpedicaoOAB.BackColor = System.Drawing.Color.Transparent;
            this.mskExpedicaoOAB.Error = null;
            this.mskExpedicaoOAB.LastDate = null;
            this.mskExpedicaoOAB.Location = new System.Drawing.Point(62, 41);
            this.mskExpedicaoOAB.LockedDescription = null;
            this.mskExpedicaoOAB.Name = "mskExpedicaoOAB";
            this.mskExpedicaoOAB.NaoValidarExercicio = false;
            this.mskExpedicaoOAB.ReadOnly = false;
            this.mskExpedicaoOAB.SetDateFromControl = false;
            this.mskExpedicaoOAB.Size = new System.Drawing.Size(94, 21);
            this.mskExpedicaoOAB.TabIndex = 8;
            this.mskExpedicaoOAB.ValidaFeriado = false;
            this.mskExpedicaoOAB.ValidaMesOuDiaFechado = false;
            this.mskExpedicaoOAB.VisibleCalendar = false;
            this.mskExpedicaoOAB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.supressKeyDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(30, 45);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(28, 13);
            this.label11.TabIndex = 90;
            this.label11.Tag = "Expedição";
            this.label11.Text = "Exp.";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.Navy;
            this.label15.Location = new System.Drawing.Point(241, 20);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(17, 13);
            this.label15.TabIndex = 86;
            this.label15.Text = "(*)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Número";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbbUf
            // 
            this.cbbUf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbUf.FormattingEnabled = true;
            this.cbbUf.ItemHeight = 13;
            this.cbbUf.Items.AddRange(new object[] {
            "AC",
            "AL",
            "AM",
            "AP",
            "BA",
            "CE",
            "DF",
            "ES",
            "GO",
            "MA",
            "MG",
            "MS",
            "MT",
            "PA",
            "PB",
            "PE",
            "PI",
            "PR",
            "RJ",
            "RN",
            "RO",
            "RR",
            "RS",
            "SC",
            "SE",
            "SP",
            "TO"});
            this.cbbUf.Location = new System.Drawing.Point(198, 15);
            this.cbbUf.Name = "cbbUf";
            this.cbbUf.Size = new System.Drawing.Size(41, 21);
            this.cbbUf.TabIndex = 7;
            this.cbbUf.Tag = "UF OAB";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(158, 18);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(17, 13);
            this.label10.TabIndex = 77;
            this.label10.Text = "(*)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(174, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(21, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "UF";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabProcurador
            // 
            this.tabProcurador.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabProcurador.Controls.Add(this.tabEspecialidade);
            this.tabProcurador.Location = new System.Drawing.Point(0, 142);
            this.tabProcurador.Name = "tabProcurador";
            this.tabProcurador.SelectedIndex = 0;
            this.tabProcurador.Size = new System.Drawing.Size(636, 203);
            this.tabProcurador.TabIndex = 12;
            this.tabProcurador.TabStop = false;
            // 
            // tabEspecialidade
            // 
            this.tabEspecialidade.BackColor = System.Drawing.Color.White;
            this.tabEspecialidade.Controls.Add(this.dlTipoDireito);
            this.tabEspecialidade.Controls.Add(this.btnRemover);
            this.tabEspecialidade.Controls.Add(this.btnAdicionar);
            this.tabEspecialidade.Controls.Add(this.lblDireito);
            this.tabEspecialidade.Controls.Add(this.panelEx1);
            this.tabEspecialidade.Location = new System.Drawing.Point(4, 22);
            this.tabEspecialidade.Name = "tabEspecialidade";
            this.tabEspecialidade.Padding = new System.Windows.Forms.Padding(3);
            this.tabEspecialidade.Size = new System.Drawing.Size(628, 177);
            this.tabEspecialidade.TabIndex = 1;
            this.tabEspecialidade.Text = "Especialidades";
            // 
            // dlTipoDireito
            // 
            this.dlTipoDireito.AutoCompleteSearch = false;
            this.dlTipoDireito.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlTipoDireito.BackColor = System.Drawing.Color.Transparent;
            this.dlTipoDireito.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlTipoDireito.DataKeys")));
            this.dlTipoDireito.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = false;
            dataListColumn5.DataPropertyName = "tp_direito";
            dataListColumn5.HeaderText = "Código";
            dataListColumn5.Name = "tp_direito";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Empty;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = null;
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DownDown;
            dataListColumn5.Visible = true;
            dataListColumn5.Width = 27;
            dataListColumn6.BooleanImage.FalseImage = null;
            dataListColumn6.BooleanImage.TrueImage = null;
            dataListColumn6.DataKey = false;
            dataListColumn6.DataPropertyName = "nm_tipodireito";
            dataListColumn6.HeaderText = "Especialidade";
            dataListColumn6.Name = "nm_tipodireito";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Empty;
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = null;
            dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DownDown;
            dataListColumn6.Visible = true;
            dataListColumn6.Width = 152;
            this.dlTipoDireito.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn5,
            dataListColumn6});
            this.dlTipoDireito.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlTipoDireito.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlTipoDireito.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlTipoDireito.DataListConfig.DataListFormSettings.Title = "Listagem Especialidade";
            this.dlTipoDireito.DataListConfig.DataSourceJSON = "";
            this.dlTipoDireito.DataListConfig.DataSourceOffline = false;
            this.dlTipoDireito.DataListConfig.DisplayMember = "nm_tipodireito";
            this.dlTipoDireito.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns1")));
            storedProcedureParameter8.DataType = "varchar";
            storedProcedureParameter8.Name = "@busca";
            storedProcedureParameter8.Value = null;
            storedProcedureParameter8.ValueByFrmPrincipal = null;
            storedProcedureParameter8.ValueByGlobalVariable = null;
            storedProcedureParameter8.ValueBySourceControl = null;
            storedProcedureParameter9.DataType = "varchar";
            storedProcedureParameter9.Name = "@tp_direito";
            storedProcedureParameter9.Value = null;
            storedProcedureParameter9.ValueByFrmPrincipal = null;
            storedProcedureParameter9.ValueByGlobalVariable = null;
            storedProcedureParameter9.ValueBySourceControl = null;
            storedProcedureParameter10.DataType = "varchar";
            storedProcedureParameter10.Name = "@dt_desativacao";
            storedProcedureParameter10.Value = null;
            storedProcedureParameter10.ValueByFrmPrincipal = null;
            storedProcedureParameter10.ValueByGlobalVariable = null;
            storedProcedureParameter10.ValueBySourceControl = null;
            this.dlTipoDireito.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter8,
            storedProcedureParameter9,
            storedProcedureParameter10});
            this.dlTipoDireito.DataListConfig.StoredProcedure = "pc_Tipo_direito";
            this.dlTipoDireito.DataListConfig.ValueMember = "tp_direito";
            this.dlTipoDireito.DataListConfig.Viewer = null;
            this.dlTipoDireito.DataSource = null;
            this.dlTipoDireito.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Follow;
            this.dlTipoDireito.Location = new System.Drawing.Point(62, 6);
            this.dlTipoDireito.LockSize = true;
            this.dlTipoDireito.MaxLength = 6;
            this.dlTipoDireito.MinLengthSearch = 0;
            this.dlTipoDireito.Name = "dlTipoDireito";
            this.dlTipoDireito.Offline = false;
            this.dlTipoDireito.ReadOnlyAll = false;
            this.dlTipoDireito.ReadOnlyValue = false;
            this.dlTipoDireito.Required = false;
            this.dlTipoDireito.RequiredText = "Especialidade";
            this.dlTipoDireito.SelectedText = "";
            this.dlTipoDireito.SelectedValue = "";
            this.dlTipoDireito.Size = new System.Drawing.Size(495, 20);
            this.dlTipoDireito.TabIndex = 422;
            this.dlTipoDireito.TimerToSearch = 500;
            this.dlTipoDireito.WidthValue = 84;
            // 
            // btnRemover
            // 
            this.btnRemover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemover.Image = global::Contabilis.Properties.Resources.btnRemoverPeq;
            this.btnRemover.Location = new System.Drawing.Point(596, 6);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(30, 25);
            this.btnRemover.TabIndex = 16;
            this.btnRemover.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRemover.UseVisualStyleBackColor = true;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdicionar.Image = global::Contabilis.Properties.Resources.btnAdicionarPeq;
            this.btnAdicionar.Location = new System.Drawing.Point(563, 6);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(30, 25);
            this.btnAdicionar.TabIndex = 15;
            this.btnAdicionar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdicionar.UseVisualStyleBackColor = true;
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // lblDireito
            // 
            this.lblDireito.AutoSize = true;
            this.lblDireito.Location = new System.Drawing.Point(24, 10);
            this.lblDireito.Name = "lblDireito";
            this.lblDireito.Size = new System.Drawing.Size(37, 13);
            this.lblDireito.TabIndex = 139;
            this.lblDireito.Text = "Direito";
            this.lblDireito.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // panelEx1
            // 
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.chkAll);
            this.panelEx1.Controls.Add(this.findBox);
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.Controls.Add(this.gridTipoDireito);
            this.panelEx1.Location = new System.Drawing.Point(2, 32);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(626, 145);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 4;
            // 
            // chkAll
            // 
            this.chkAll.BackColor = System.Drawing.Color.Maroon;
            this.chkAll.Location = new System.Drawing.Point(7, 31);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(13, 13);
            this.chkAll.TabIndex = 355;
            this.chkAll.UseVisualStyleBackColor = false;
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // findBox
            // 
            this.findBox.AdvTree = null;
            this.findBox.AllowGridViewDoubleClickOnEnter = false;
            this.findBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.findBox.BackColor = System.Drawing.Color.Transparent;
            this.findBox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.findBox.ExceptionColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("findBox.ExceptionColumns")));
            this.findBox.FontTextBox = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.findBox.GridViewSource = this.gridTipoDireito;
            this.findBox.HideTreeResultSearch = false;
            this.findBox.InvisibleColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("findBox.InvisibleColumns")));
            this.findBox.Location = new System.Drawing.Point(324, 3);
            this.findBox.Margin = new System.Windows.Forms.Padding(2);
            this.findBox.Name = "findBox";
            this.findBox.Size = new System.Drawing.Size(300, 20);
            this.findBox.SuperGridViewSource = null;
            this.findBox.TabIndex = 17;
            this.findBox.WorkFilterCellsGrid = false;
            // 
            // gridTipoDireito
            // 
            this.gridTipoDireito.AllowUserToAddRows = false;
            this.gridTipoDireito.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.gridTipoDireito.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridTipoDireito.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridTipoDireito.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridTipoDireito.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridTipoDireito.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkItem,
            this.tp_direito,
            this.nm_tipoDireito});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridTipoDireito.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridTipoDireito.Location = new System.Drawing.Point(0, 25);
            this.gridTipoDireito.Name = "gridTipoDireito";
            this.gridTipoDireito.RowHeadersVisible = false;
            this.gridTipoDireito.ShowCellErrors = false;
            this.gridTipoDireito.Size = new System.Drawing.Size(626, 99);
            this.gridTipoDireito.TabIndex = 58;
            this.gridTipoDireito.TabStop = false;
            this.gridTipoDireito.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.gridTipoDireito_RowsAdded);
            this.gridTipoDireito.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.gridTipoDireito_RowsRemoved);
            // 
            // chkItem
            // 
            this.chkItem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.chkItem.DataPropertyName = "chkItem";
            this.chkItem.FillWeight = 25F;
            this.chkItem.HeaderText = " ";
            this.chkItem.Name = "chkItem";
            this.chkItem.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.chkItem.ToolTipText = "Selecionar Todos";
            this.chkItem.Width = 25;
            // 
            // tp_direito
            // 
            this.tp_direito.DataPropertyName = "tp_direito";
            this.tp_direito.FillWeight = 40.50975F;
            this.tp_direito.HeaderText = "Código";
            this.tp_direito.Name = "tp_direito";
            this.tp_direito.ReadOnly = true;
            // 
            // nm_tipoDireito
            // 
            this.nm_tipoDireito.DataPropertyName = "nm_tipoDireito";
            this.nm_tipoDireito.FillWeight = 191.7462F;
            this.nm_tipoDireito.HeaderText = "Nome";
            this.nm_tipoDireito.Name = "nm_tipoDireito";
            this.nm_tipoDireito.ReadOnly = true;
            // 
            // panelEx2
            // 
            this.panelEx2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.lblTotalRegistroTipoDireito);
            this.panelEx2.Location = new System.Drawing.Point(1, 117);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(624, 27);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.panelEx2.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 356;
            // 
            // lblTotalRegistroTipoDireito
            // 
            this.lblTotalRegistroTipoDireito.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalRegistroTipoDireito.Location = new System.Drawing.Point(386, 1);
            this.lblTotalRegistroTipoDireito.Name = "lblTotalRegistroTipoDireito";
            this.lblTotalRegistroTipoDireito.Size = new System.Drawing.Size(235, 23);
            this.lblTotalRegistroTipoDireito.TabIndex = 0;
            this.lblTotalRegistroTipoDireito.Text = "Registro(s): 0";
            this.lblTotalRegistroTipoDireito.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(638, 344);
            this.tabConsulta.TabIndex = 1;
            this.tabConsulta.Text = "Consulta";
            // 
            // gridConsulta
            // 
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Lavender;
            this.gridConsulta.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.gridConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConsulta.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nu_cpfFunc,
            this.TargetException,
            this.nu_matricula,
            this.nm_Funcionario,
            this.nu_oab,
            this.sg_oab});
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.RowHeadersVisible = false;
            this.gridConsulta.Size = new System.Drawing.Size(632, 295);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // nu_cpfFunc
            // 
            this.nu_cpfFunc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.nu_cpfFunc.DataPropertyName = "nu_cpfFunc";
            this.nu_cpfFunc.FillWeight = 95.46436F;
            this.nu_cpfFunc.HeaderText = "CPF";
            this.nu_cpfFunc.Name = "nu_cpfFunc";
            this.nu_cpfFunc.ReadOnly = true;
            this.nu_cpfFunc.Width = 85;
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "nu_cpfFunc";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.ReadOnly = true;
            this.TargetException.Visible = false;
            // 
            // nu_matricula
            // 
            this.nu_matricula.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.nu_matricula.DataPropertyName = "nu_matricula";
            this.nu_matricula.FillWeight = 79.00229F;
            this.nu_matricula.HeaderText = "Matrícula";
            this.nu_matricula.Name = "nu_matricula";
            this.nu_matricula.ReadOnly = true;
            this.nu_matricula.Width = 77;
            // 
            // nm_Funcionario
            // 
            this.nm_Funcionario.DataPropertyName = "nm_Funcionario";
            this.nm_Funcionario.FillWeight = 158.1363F;
            this.nm_Funcionario.HeaderText = "Nome";
            this.nm_Funcionario.Name = "nm_Funcionario";
            this.nm_Funcionario.ReadOnly = true;
            // 
            // nu_oab
            // 
            this.nu_oab.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.nu_oab.DataPropertyName = "nu_oab";
            this.nu_oab.FillWeight = 128.6816F;
            this.nu_oab.HeaderText = "OAB";
            this.nu_oab.Name = "nu_oab";
            this.nu_oab.ReadOnly = true;
            this.nu_oab.Width = 60;
            // 
            // sg_oab
            // 
            this.sg_oab.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.sg_oab.DataPropertyName = "sg_oab";
            this.sg_oab.FillWeight = 57.49718F;
            this.sg_oab.HeaderText = "UF";
            this.sg_oab.Name = "sg_oab";
            this.sg_oab.ReadOnly = true;
            this.sg_oab.Width = 46;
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
            this.panel1.Size = new System.Drawing.Size(632, 43);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(31, 14);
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
            this.btnRetornar.Location = new System.Drawing.Point(496, 7);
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
            this.btnBuscar.Location = new System.Drawing.Point(417, 7);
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
            this.txtBuscar.Location = new System.Drawing.Point(149, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(254, 20);
            this.txtBuscar.TabIndex = 3;
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Arquivos *.jpg|*.jpg|Arquivos *.gif|*.gif|Arquivos *.png|*.png";
            // 
            // taskManagerProcurador
            // 
            this.taskManagerProcurador.ShowProgressBox = false;
            this.taskManagerProcurador.Tittle = null;
            // 
            // frmCadProcurador
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(646, 452);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCadProcurador";
            this.ShowInTaskbar = false;
            this.Text = "Procurador";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadastro_FormClosing);
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.paginas.ResumeLayout(false);
            this.tabCadastro.ResumeLayout(false);
            this.tabCadastro.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.gbGestao.ResumeLayout(false);
            this.gbGestao.PerformLayout();
            this.gbOAB.ResumeLayout(false);
            this.gbOAB.PerformLayout();
            this.tabProcurador.ResumeLayout(false);
            this.tabEspecialidade.ResumeLayout(false);
            this.tabEspecialidade.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTipoDireito)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.tabConsulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
