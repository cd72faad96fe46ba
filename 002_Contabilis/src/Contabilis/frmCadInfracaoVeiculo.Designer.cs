namespace Contabilis
{
    partial class frmCadInfracaoVeiculo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadInfracaoVeiculo));
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl1 = new _ixvivex.Tauro.Components.RequiredControl();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn8 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn9 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn10 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn11 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn12 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn13 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn14 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn15 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter10 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter11 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter12 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter13 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter14 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter15 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter16 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter17 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.gB_Localidade = new System.Windows.Forms.GroupBox();
            this.dlMunicipio = new _ixvivex.Tauro.Components.DataList();
            this.label29 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbbUf = new System.Windows.Forms.ComboBox();
            this.label89 = new System.Windows.Forms.Label();
            this.gB_Veiculo = new System.Windows.Forms.GroupBox();
            this.mskPlaca = new System.Windows.Forms.MaskedTextBox();
            this.lblPlaca = new System.Windows.Forms.Label();
            this.dlVeiculo = new _ixvivex.Tauro.Components.DataList();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.dlCondutor = new _ixvivex.Tauro.Components.DataList();
            this.lblCondutor = new System.Windows.Forms.Label();
            this.gB_Infracao = new System.Windows.Forms.GroupBox();
            this.mskValorPago = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblPago = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.mskDataPagamento = new _ixvivex.Tauro.Components.MaskDate();
            this.lblDtPagamento = new System.Windows.Forms.Label();
            this.lblNrRecurso = new System.Windows.Forms.Label();
            this.txtNrRecurso = new System.Windows.Forms.TextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.cbbTipoInfracao = new System.Windows.Forms.ComboBox();
            this.lblTipoInfracao = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.mskDataVencimento = new _ixvivex.Tauro.Components.MaskDate();
            this.lblDtRetorno = new System.Windows.Forms.Label();
            this.mskValorInfracao = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblValorInfracao = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.mskDataInfracao = new _ixvivex.Tauro.Components.MaskDate();
            this.lblDataSaida = new System.Windows.Forms.Label();
            this.txtDsObservacao = new System.Windows.Forms.TextBox();
            this.lblObservacao = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_veiculo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_placa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_modelo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_funcionario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_tipoinfracao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_infracao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_pagamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_infracao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.bgw = new System.ComponentModel.BackgroundWorker();
            this.tbItens = new System.Windows.Forms.TabPage();
            this.label19 = new System.Windows.Forms.Label();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.gB_Localidade.SuspendLayout();
            this.gB_Veiculo.SuspendLayout();
            this.gB_Infracao.SuspendLayout();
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
            this.pnTopo.Size = new System.Drawing.Size(745, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(592, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(148, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Multas de Trânsito";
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
            this.toolStrip.Size = new System.Drawing.Size(745, 25);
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
            this.statusStrip.Location = new System.Drawing.Point(0, 393);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(745, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(663, 19);
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Mensagem";
            // 
            // tsContador
            // 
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
            this.paginas.Size = new System.Drawing.Size(745, 338);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.gB_Localidade);
            this.tabCadastro.Controls.Add(this.gB_Veiculo);
            this.tabCadastro.Controls.Add(this.gB_Infracao);
            this.tabCadastro.Controls.Add(this.label3);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(737, 309);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // gB_Localidade
            // 
            this.gB_Localidade.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gB_Localidade.Controls.Add(this.dlMunicipio);
            this.gB_Localidade.Controls.Add(this.label29);
            this.gB_Localidade.Controls.Add(this.label5);
            this.gB_Localidade.Controls.Add(this.cbbUf);
            this.gB_Localidade.Controls.Add(this.label89);
            this.gB_Localidade.Location = new System.Drawing.Point(8, 105);
            this.gB_Localidade.Name = "gB_Localidade";
            this.gB_Localidade.Size = new System.Drawing.Size(721, 42);
            this.gB_Localidade.TabIndex = 8;
            this.gB_Localidade.TabStop = false;
            this.gB_Localidade.Text = "Localidade";
            // 
            // dlMunicipio
            // 
            this.dlMunicipio.AutoCompleteSearch = false;
            this.dlMunicipio.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlMunicipio.BackColor = System.Drawing.Color.Transparent;
            this.dlMunicipio.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlMunicipio.DataKeys")));
            this.dlMunicipio.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "cd_municipio";
            dataListColumn1.HeaderText = "Código";
            dataListColumn1.Name = "cd_municipio";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToTarget;
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 40;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "sg_uf";
            dataListColumn2.HeaderText = "UF";
            dataListColumn2.Name = "sg_uf";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToTarget;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 20;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "nm_municipio";
            dataListColumn3.HeaderText = "Nome";
            dataListColumn3.Name = "nm_municipio";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = null;
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToTarget;
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 174;
            this.dlMunicipio.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2,
            dataListColumn3});
            this.dlMunicipio.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlMunicipio.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlMunicipio.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlMunicipio.DataListConfig.DataListFormSettings.Title = "Listagem de Municípios";
            this.dlMunicipio.DataListConfig.DataSourceJSON = null;
            this.dlMunicipio.DataListConfig.DataSourceOffline = false;
            this.dlMunicipio.DataListConfig.DisplayMember = "nm_municipio";
            this.dlMunicipio.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter1.DataType = "varchar";
            storedProcedureParameter1.Name = "@busca";
            storedProcedureParameter1.Value = null;
            storedProcedureParameter1.ValueByFrmPrincipal = null;
            storedProcedureParameter1.ValueByGlobalVariable = null;
            storedProcedureParameter1.ValueBySourceControl = null;
            storedProcedureParameter2.DataType = "varchar";
            storedProcedureParameter2.Name = "@cd_municipio";
            storedProcedureParameter2.Value = null;
            storedProcedureParameter2.ValueByFrmPrincipal = null;
            storedProcedureParameter2.ValueByGlobalVariable = null;
            storedProcedureParameter2.ValueBySourceControl = null;
            storedProcedureParameter3.DataType = "char";
            storedProcedureParameter3.Name = "@sg_uf";
            storedProcedureParameter3.Value = null;
            storedProcedureParameter3.ValueByFrmPrincipal = null;
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = "cbbUf";
            this.dlMunicipio.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3});
            this.dlMunicipio.DataListConfig.StoredProcedure = "pd_ConsMunicipio";
            this.dlMunicipio.DataListConfig.ValueMember = "cd_municipio";
            this.dlMunicipio.DataListConfig.Viewer = null;
            this.dlMunicipio.DataSource = null;
            this.dlMunicipio.DataType = _ixvivex.Tauro.Components.DataList.DataListType.String;
            this.dlMunicipio.Location = new System.Drawing.Point(221, 14);
            this.dlMunicipio.LockSize = true;
            this.dlMunicipio.MaxLength = 6;
            this.dlMunicipio.MinLengthSearch = 0;
            this.dlMunicipio.Name = "dlMunicipio";
            this.dlMunicipio.Offline = false;
            this.dlMunicipio.ReadOnlyAll = false;
            this.dlMunicipio.ReadOnlyValue = false;
            this.dlMunicipio.Required = false;
            requiredControl1.ControlName = "cbbUf";
            requiredControl1.Text = "UF";
            this.dlMunicipio.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl1});
            this.dlMunicipio.RequiredText = null;
            this.dlMunicipio.SelectedText = "";
            this.dlMunicipio.SelectedValue = "";
            this.dlMunicipio.Size = new System.Drawing.Size(494, 20);
            this.dlMunicipio.TabIndex = 13;
            this.dlMunicipio.WidthValue = 72;
            // 
            // label29
            // 
            this.label29.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(165, 17);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(54, 13);
            this.label29.TabIndex = 12;
            this.label29.Text = "Município";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(43, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(21, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "UF";
            // 
            // cbbUf
            // 
            this.cbbUf.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbbUf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbUf.FormattingEnabled = true;
            this.cbbUf.ItemHeight = 13;
            this.cbbUf.Items.AddRange(new object[] {
            "",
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
            "RS",
            "SC",
            "SE",
            "SP",
            "TO"});
            this.cbbUf.Location = new System.Drawing.Point(67, 13);
            this.cbbUf.Name = "cbbUf";
            this.cbbUf.Size = new System.Drawing.Size(52, 21);
            this.cbbUf.TabIndex = 10;
            this.cbbUf.Tag = "UF";
            this.cbbUf.SelectedIndexChanged += new System.EventHandler(this.cbbUf_SelectedIndexChanged);
            this.cbbUf.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_To_ComboBox);
            // 
            // label89
            // 
            this.label89.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label89.AutoSize = true;
            this.label89.ForeColor = System.Drawing.Color.Navy;
            this.label89.Location = new System.Drawing.Point(120, 17);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(17, 13);
            this.label89.TabIndex = 11;
            this.label89.Text = "(*)";
            // 
            // gB_Veiculo
            // 
            this.gB_Veiculo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gB_Veiculo.Controls.Add(this.mskPlaca);
            this.gB_Veiculo.Controls.Add(this.lblPlaca);
            this.gB_Veiculo.Controls.Add(this.dlVeiculo);
            this.gB_Veiculo.Controls.Add(this.lblCodigo);
            this.gB_Veiculo.Controls.Add(this.dlCondutor);
            this.gB_Veiculo.Controls.Add(this.lblCondutor);
            this.gB_Veiculo.Location = new System.Drawing.Point(8, 7);
            this.gB_Veiculo.Name = "gB_Veiculo";
            this.gB_Veiculo.Size = new System.Drawing.Size(721, 94);
            this.gB_Veiculo.TabIndex = 1;
            this.gB_Veiculo.TabStop = false;
            this.gB_Veiculo.Text = "Veículo";
            // 
            // mskPlaca
            // 
            this.mskPlaca.HidePromptOnLeave = true;
            this.mskPlaca.Location = new System.Drawing.Point(67, 40);
            this.mskPlaca.Mask = ">LLL-0000";
            this.mskPlaca.Name = "mskPlaca";
            this.mskPlaca.PromptChar = ' ';
            this.mskPlaca.ReadOnly = true;
            this.mskPlaca.Size = new System.Drawing.Size(83, 20);
            this.mskPlaca.TabIndex = 5;
            this.mskPlaca.Tag = "";
            // 
            // lblPlaca
            // 
            this.lblPlaca.AutoSize = true;
            this.lblPlaca.Location = new System.Drawing.Point(30, 43);
            this.lblPlaca.Name = "lblPlaca";
            this.lblPlaca.Size = new System.Drawing.Size(34, 13);
            this.lblPlaca.TabIndex = 4;
            this.lblPlaca.Text = "Placa";
            this.lblPlaca.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dlVeiculo
            // 
            this.dlVeiculo.AutoCompleteSearch = false;
            this.dlVeiculo.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlVeiculo.BackColor = System.Drawing.Color.Transparent;
            this.dlVeiculo.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlVeiculo.DataKeys")));
            this.dlVeiculo.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "sq_veiculo";
            dataListColumn4.HeaderText = "Cód.";
            dataListColumn4.Name = "sq_veiculo";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = null;
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToTarget;
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 8;
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = false;
            dataListColumn5.DataPropertyName = "nu_placa";
            dataListColumn5.HeaderText = "Placa";
            dataListColumn5.Name = "nu_placa";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = "mskPlaca";
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToTarget;
            dataListColumn5.Visible = true;
            dataListColumn5.Width = 10;
            dataListColumn6.BooleanImage.FalseImage = null;
            dataListColumn6.BooleanImage.TrueImage = null;
            dataListColumn6.DataKey = false;
            dataListColumn6.DataPropertyName = "nm_modelo";
            dataListColumn6.HeaderText = "Modelo";
            dataListColumn6.Name = "nm_modelo";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = null;
            dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToTarget;
            dataListColumn6.Visible = true;
            dataListColumn6.Width = 25;
            dataListColumn7.BooleanImage.FalseImage = null;
            dataListColumn7.BooleanImage.TrueImage = null;
            dataListColumn7.DataKey = false;
            dataListColumn7.DataPropertyName = "nu_chassi";
            dataListColumn7.HeaderText = "Chassi";
            dataListColumn7.Name = "nu_chassi";
            dataListColumn7.ReturnIf.CellValue = null;
            dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn7.ReturnIf.ExceptionMessage = null;
            dataListColumn7.TargetControl = null;
            dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToTarget;
            dataListColumn7.Visible = true;
            dataListColumn7.Width = 15;
            dataListColumn8.BooleanImage.FalseImage = null;
            dataListColumn8.BooleanImage.TrueImage = null;
            dataListColumn8.DataKey = false;
            dataListColumn8.DataPropertyName = "nm_cor";
            dataListColumn8.HeaderText = "Cor";
            dataListColumn8.Name = "nm_cor";
            dataListColumn8.ReturnIf.CellValue = null;
            dataListColumn8.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn8.ReturnIf.ExceptionMessage = null;
            dataListColumn8.TargetControl = null;
            dataListColumn8.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToTarget;
            dataListColumn8.Visible = true;
            dataListColumn8.Width = 10;
            dataListColumn9.BooleanImage.FalseImage = null;
            dataListColumn9.BooleanImage.TrueImage = null;
            dataListColumn9.DataKey = false;
            dataListColumn9.DataPropertyName = "dt_anofabricacao";
            dataListColumn9.HeaderText = "Fabricação";
            dataListColumn9.Name = "dt_anofabricacao";
            dataListColumn9.ReturnIf.CellValue = null;
            dataListColumn9.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn9.ReturnIf.ExceptionMessage = null;
            dataListColumn9.TargetControl = null;
            dataListColumn9.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToTarget;
            dataListColumn9.Visible = true;
            dataListColumn9.Width = 10;
            dataListColumn10.BooleanImage.FalseImage = null;
            dataListColumn10.BooleanImage.TrueImage = null;
            dataListColumn10.DataKey = false;
            dataListColumn10.DataPropertyName = "dt_anomodelo";
            dataListColumn10.HeaderText = "Modelo";
            dataListColumn10.Name = "dt_anomodelo";
            dataListColumn10.ReturnIf.CellValue = null;
            dataListColumn10.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn10.ReturnIf.ExceptionMessage = null;
            dataListColumn10.TargetControl = null;
            dataListColumn10.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToTarget;
            dataListColumn10.Visible = true;
            dataListColumn10.Width = 10;
            dataListColumn11.BooleanImage.FalseImage = null;
            dataListColumn11.BooleanImage.TrueImage = null;
            dataListColumn11.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Date;
            dataListColumn11.DataKey = false;
            dataListColumn11.DataPropertyName = "dt_aquisicao";
            dataListColumn11.HeaderText = "Aquisição";
            dataListColumn11.Name = "dt_aquisicao";
            dataListColumn11.ReturnIf.CellValue = null;
            dataListColumn11.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn11.ReturnIf.ExceptionMessage = null;
            dataListColumn11.TargetControl = null;
            dataListColumn11.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToTarget;
            dataListColumn11.Visible = true;
            dataListColumn11.Width = 12;
            this.dlVeiculo.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn4,
            dataListColumn5,
            dataListColumn6,
            dataListColumn7,
            dataListColumn8,
            dataListColumn9,
            dataListColumn10,
            dataListColumn11});
            this.dlVeiculo.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlVeiculo.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlVeiculo.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlVeiculo.DataListConfig.DataListFormSettings.Title = "Listagem de Veículos";
            this.dlVeiculo.DataListConfig.DataSourceJSON = "";
            this.dlVeiculo.DataListConfig.DataSourceOffline = false;
            this.dlVeiculo.DataListConfig.DisplayMember = "nm_modelo";
            this.dlVeiculo.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns1")));
            storedProcedureParameter4.DataType = "int";
            storedProcedureParameter4.Name = "@sq_veiculo";
            storedProcedureParameter4.Value = null;
            storedProcedureParameter4.ValueByFrmPrincipal = null;
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = null;
            storedProcedureParameter5.DataType = "bit";
            storedProcedureParameter5.Name = "@fl_disponivel";
            storedProcedureParameter5.Value = null;
            storedProcedureParameter5.ValueByFrmPrincipal = null;
            storedProcedureParameter5.ValueByGlobalVariable = null;
            storedProcedureParameter5.ValueBySourceControl = null;
            storedProcedureParameter6.DataType = "varchar";
            storedProcedureParameter6.Name = "@busca";
            storedProcedureParameter6.Value = null;
            storedProcedureParameter6.ValueByFrmPrincipal = null;
            storedProcedureParameter6.ValueByGlobalVariable = null;
            storedProcedureParameter6.ValueBySourceControl = null;
            storedProcedureParameter7.DataType = "varchar";
            storedProcedureParameter7.Name = "@nu_cnpj";
            storedProcedureParameter7.Value = "00000000000000";
            storedProcedureParameter7.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter7.ValueByGlobalVariable = null;
            storedProcedureParameter7.ValueBySourceControl = null;
            storedProcedureParameter8.DataType = "varchar";
            storedProcedureParameter8.Name = "@nu_placa";
            storedProcedureParameter8.Value = null;
            storedProcedureParameter8.ValueByFrmPrincipal = null;
            storedProcedureParameter8.ValueByGlobalVariable = null;
            storedProcedureParameter8.ValueBySourceControl = null;
            storedProcedureParameter9.DataType = "varchar";
            storedProcedureParameter9.Name = "@dt_desativacao";
            storedProcedureParameter9.Value = null;
            storedProcedureParameter9.ValueByFrmPrincipal = null;
            storedProcedureParameter9.ValueByGlobalVariable = null;
            storedProcedureParameter9.ValueBySourceControl = null;
            this.dlVeiculo.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter4,
            storedProcedureParameter5,
            storedProcedureParameter6,
            storedProcedureParameter7,
            storedProcedureParameter8,
            storedProcedureParameter9});
            this.dlVeiculo.DataListConfig.StoredProcedure = "pd_Frota_ConsVeiculo";
            this.dlVeiculo.DataListConfig.ValueMember = "sq_veiculo";
            this.dlVeiculo.DataListConfig.Viewer = null;
            this.dlVeiculo.DataSource = null;
            this.dlVeiculo.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Integer;
            this.dlVeiculo.Location = new System.Drawing.Point(67, 15);
            this.dlVeiculo.LockSize = true;
            this.dlVeiculo.MaxLength = 6;
            this.dlVeiculo.MinLengthSearch = 0;
            this.dlVeiculo.Name = "dlVeiculo";
            this.dlVeiculo.Offline = false;
            this.dlVeiculo.ReadOnlyAll = false;
            this.dlVeiculo.ReadOnlyValue = false;
            this.dlVeiculo.Required = true;
            this.dlVeiculo.RequiredText = null;
            this.dlVeiculo.SelectedText = "";
            this.dlVeiculo.SelectedValue = "";
            this.dlVeiculo.Size = new System.Drawing.Size(635, 20);
            this.dlVeiculo.TabIndex = 3;
            this.dlVeiculo.WidthValue = 61;
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Location = new System.Drawing.Point(35, 18);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(29, 13);
            this.lblCodigo.TabIndex = 2;
            this.lblCodigo.Text = "Cód.";
            this.lblCodigo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dlCondutor
            // 
            this.dlCondutor.AutoCompleteSearch = false;
            this.dlCondutor.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlCondutor.BackColor = System.Drawing.Color.Transparent;
            this.dlCondutor.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlCondutor.DataKeys")));
            this.dlCondutor.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn12.BooleanImage.FalseImage = null;
            dataListColumn12.BooleanImage.TrueImage = null;
            dataListColumn12.DataKey = true;
            dataListColumn12.DataPropertyName = "nu_cpffunc";
            dataListColumn12.HeaderText = "CPF";
            dataListColumn12.Name = "nu_cpffunc";
            dataListColumn12.ReturnIf.CellValue = null;
            dataListColumn12.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn12.ReturnIf.ExceptionMessage = null;
            dataListColumn12.TargetControl = null;
            dataListColumn12.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToTarget;
            dataListColumn12.Visible = true;
            dataListColumn12.Width = 53;
            dataListColumn13.BooleanImage.FalseImage = null;
            dataListColumn13.BooleanImage.TrueImage = null;
            dataListColumn13.DataKey = true;
            dataListColumn13.DataPropertyName = "nu_matricula";
            dataListColumn13.HeaderText = "Matrícula";
            dataListColumn13.Name = "nu_matricula";
            dataListColumn13.ReturnIf.CellValue = null;
            dataListColumn13.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn13.ReturnIf.ExceptionMessage = null;
            dataListColumn13.TargetControl = null;
            dataListColumn13.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToTarget;
            dataListColumn13.Visible = true;
            dataListColumn13.Width = 53;
            dataListColumn14.BooleanImage.FalseImage = null;
            dataListColumn14.BooleanImage.TrueImage = null;
            dataListColumn14.DataKey = false;
            dataListColumn14.DataPropertyName = "nm_funcionario";
            dataListColumn14.HeaderText = "Nome";
            dataListColumn14.Name = "nm_funcionario";
            dataListColumn14.ReturnIf.CellValue = null;
            dataListColumn14.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn14.ReturnIf.ExceptionMessage = null;
            dataListColumn14.TargetControl = null;
            dataListColumn14.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToTarget;
            dataListColumn14.Visible = true;
            dataListColumn14.Width = 126;
            dataListColumn15.BooleanImage.FalseImage = null;
            dataListColumn15.BooleanImage.TrueImage = null;
            dataListColumn15.DataKey = false;
            dataListColumn15.DataPropertyName = "ds_apelido";
            dataListColumn15.HeaderText = "Apelido";
            dataListColumn15.Name = "ds_apelido";
            dataListColumn15.ReturnIf.CellValue = null;
            dataListColumn15.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn15.ReturnIf.ExceptionMessage = null;
            dataListColumn15.TargetControl = null;
            dataListColumn15.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToTarget;
            dataListColumn15.Visible = true;
            dataListColumn15.Width = 30;
            this.dlCondutor.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn12,
            dataListColumn13,
            dataListColumn14,
            dataListColumn15});
            this.dlCondutor.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlCondutor.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlCondutor.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(566, 413);
            this.dlCondutor.DataListConfig.DataListFormSettings.Title = "Listagem Funcionário";
            this.dlCondutor.DataListConfig.DataSourceJSON = null;
            this.dlCondutor.DataListConfig.DataSourceOffline = false;
            this.dlCondutor.DataListConfig.DisplayMember = "nm_funcionario";
            this.dlCondutor.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns2")));
            storedProcedureParameter10.DataType = "bit";
            storedProcedureParameter10.Name = "@fl_situacao";
            storedProcedureParameter10.Value = null;
            storedProcedureParameter10.ValueByFrmPrincipal = null;
            storedProcedureParameter10.ValueByGlobalVariable = null;
            storedProcedureParameter10.ValueBySourceControl = null;
            storedProcedureParameter11.DataType = "bit";
            storedProcedureParameter11.Name = "@fl_folha";
            storedProcedureParameter11.Value = null;
            storedProcedureParameter11.ValueByFrmPrincipal = null;
            storedProcedureParameter11.ValueByGlobalVariable = null;
            storedProcedureParameter11.ValueBySourceControl = null;
            storedProcedureParameter12.DataType = "varchar";
            storedProcedureParameter12.Name = "@busca";
            storedProcedureParameter12.Value = null;
            storedProcedureParameter12.ValueByFrmPrincipal = null;
            storedProcedureParameter12.ValueByGlobalVariable = null;
            storedProcedureParameter12.ValueBySourceControl = null;
            storedProcedureParameter13.DataType = "varchar";
            storedProcedureParameter13.Name = "@nu_cnpj";
            storedProcedureParameter13.Value = "00000000000000";
            storedProcedureParameter13.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter13.ValueByGlobalVariable = null;
            storedProcedureParameter13.ValueBySourceControl = null;
            storedProcedureParameter14.DataType = "varchar";
            storedProcedureParameter14.Name = "@nu_cpffunc";
            storedProcedureParameter14.Value = null;
            storedProcedureParameter14.ValueByFrmPrincipal = null;
            storedProcedureParameter14.ValueByGlobalVariable = null;
            storedProcedureParameter14.ValueBySourceControl = null;
            storedProcedureParameter15.DataType = "varchar";
            storedProcedureParameter15.Name = "@nu_matricula";
            storedProcedureParameter15.Value = null;
            storedProcedureParameter15.ValueByFrmPrincipal = null;
            storedProcedureParameter15.ValueByGlobalVariable = null;
            storedProcedureParameter15.ValueBySourceControl = null;
            storedProcedureParameter16.DataType = "varchar";
            storedProcedureParameter16.Name = "@dt_ano";
            storedProcedureParameter16.Value = "2016";
            storedProcedureParameter16.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter16.ValueByGlobalVariable = null;
            storedProcedureParameter16.ValueBySourceControl = null;
            storedProcedureParameter17.DataType = "char";
            storedProcedureParameter17.Name = "@tp_pessoa";
            storedProcedureParameter17.Value = null;
            storedProcedureParameter17.ValueByFrmPrincipal = null;
            storedProcedureParameter17.ValueByGlobalVariable = null;
            storedProcedureParameter17.ValueBySourceControl = null;
            this.dlCondutor.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter10,
            storedProcedureParameter11,
            storedProcedureParameter12,
            storedProcedureParameter13,
            storedProcedureParameter14,
            storedProcedureParameter15,
            storedProcedureParameter16,
            storedProcedureParameter17});
            this.dlCondutor.DataListConfig.StoredProcedure = "pd_RH_ConsFuncionarioBasico";
            this.dlCondutor.DataListConfig.ValueMember = "nu_cpffunc";
            this.dlCondutor.DataListConfig.Viewer = null;
            this.dlCondutor.DataSource = null;
            this.dlCondutor.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Cpf;
            this.dlCondutor.Location = new System.Drawing.Point(67, 65);
            this.dlCondutor.LockSize = true;
            this.dlCondutor.MaxLength = 14;
            this.dlCondutor.MinLengthSearch = 0;
            this.dlCondutor.Name = "dlCondutor";
            this.dlCondutor.Offline = false;
            this.dlCondutor.ReadOnlyAll = false;
            this.dlCondutor.ReadOnlyValue = false;
            this.dlCondutor.Required = true;
            this.dlCondutor.RequiredText = "Funcionário";
            this.dlCondutor.SelectedText = "";
            this.dlCondutor.SelectedValue = "";
            this.dlCondutor.Size = new System.Drawing.Size(635, 20);
            this.dlCondutor.TabIndex = 7;
            this.dlCondutor.WidthValue = 115;
            this.dlCondutor.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlCondutor_AfterLoadedValueMember);
            // 
            // lblCondutor
            // 
            this.lblCondutor.AutoSize = true;
            this.lblCondutor.Location = new System.Drawing.Point(15, 69);
            this.lblCondutor.Name = "lblCondutor";
            this.lblCondutor.Size = new System.Drawing.Size(50, 13);
            this.lblCondutor.TabIndex = 6;
            this.lblCondutor.Text = "Condutor";
            // 
            // gB_Infracao
            // 
            this.gB_Infracao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gB_Infracao.Controls.Add(this.mskValorPago);
            this.gB_Infracao.Controls.Add(this.lblPago);
            this.gB_Infracao.Controls.Add(this.label10);
            this.gB_Infracao.Controls.Add(this.mskDataPagamento);
            this.gB_Infracao.Controls.Add(this.lblDtPagamento);
            this.gB_Infracao.Controls.Add(this.lblNrRecurso);
            this.gB_Infracao.Controls.Add(this.txtNrRecurso);
            this.gB_Infracao.Controls.Add(this.label75);
            this.gB_Infracao.Controls.Add(this.cbbTipoInfracao);
            this.gB_Infracao.Controls.Add(this.lblTipoInfracao);
            this.gB_Infracao.Controls.Add(this.label2);
            this.gB_Infracao.Controls.Add(this.mskDataVencimento);
            this.gB_Infracao.Controls.Add(this.lblDtRetorno);
            this.gB_Infracao.Controls.Add(this.mskValorInfracao);
            this.gB_Infracao.Controls.Add(this.lblValorInfracao);
            this.gB_Infracao.Controls.Add(this.label73);
            this.gB_Infracao.Controls.Add(this.mskDataInfracao);
            this.gB_Infracao.Controls.Add(this.lblDataSaida);
            this.gB_Infracao.Controls.Add(this.txtDsObservacao);
            this.gB_Infracao.Controls.Add(this.lblObservacao);
            this.gB_Infracao.Location = new System.Drawing.Point(6, 151);
            this.gB_Infracao.Name = "gB_Infracao";
            this.gB_Infracao.Size = new System.Drawing.Size(725, 152);
            this.gB_Infracao.TabIndex = 14;
            this.gB_Infracao.TabStop = false;
            this.gB_Infracao.Text = "Infração";
            // 
            // mskValorPago
            // 
            this.mskValorPago.CasasDecimais = 2;
            this.mskValorPago.ForeColor = System.Drawing.Color.Black;
            this.mskValorPago.Location = new System.Drawing.Point(70, 77);
            this.mskValorPago.MaxLength = 20;
            this.mskValorPago.Name = "mskValorPago";
            this.mskValorPago.PermitirNegativo = false;
            this.mskValorPago.Size = new System.Drawing.Size(82, 20);
            this.mskValorPago.TabIndex = 28;
            this.mskValorPago.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskValorPago.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_Proximo);
            // 
            // lblPago
            // 
            this.lblPago.AutoSize = true;
            this.lblPago.Location = new System.Drawing.Point(35, 80);
            this.lblPago.Name = "lblPago";
            this.lblPago.Size = new System.Drawing.Size(32, 13);
            this.lblPago.TabIndex = 27;
            this.lblPago.Tag = "Pago";
            this.lblPago.Text = "Pago";
            this.lblPago.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(696, 51);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(17, 13);
            this.label10.TabIndex = 26;
            this.label10.Text = "(*)";
            // 
            // mskDataPagamento
            // 
            this.mskDataPagamento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDataPagamento.BackColor = System.Drawing.Color.Transparent;
            this.mskDataPagamento.Location = new System.Drawing.Point(601, 74);
            this.mskDataPagamento.LockedDescription = null;
            this.mskDataPagamento.Name = "mskDataPagamento";
            this.mskDataPagamento.NaoValidarExercicio = false;
            this.mskDataPagamento.ReadOnly = false;
            this.mskDataPagamento.Size = new System.Drawing.Size(105, 21);
            this.mskDataPagamento.TabIndex = 32;
            this.mskDataPagamento.ValidaFeriado = false;
            this.mskDataPagamento.ValidaMesOuDiaFechado = false;
            this.mskDataPagamento.VisibleCalendar = false;
            this.mskDataPagamento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_Proximo);
            // 
            // lblDtPagamento
            // 
            this.lblDtPagamento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDtPagamento.AutoSize = true;
            this.lblDtPagamento.Location = new System.Drawing.Point(537, 77);
            this.lblDtPagamento.Name = "lblDtPagamento";
            this.lblDtPagamento.Size = new System.Drawing.Size(61, 13);
            this.lblDtPagamento.TabIndex = 31;
            this.lblDtPagamento.Text = "Pagamento";
            this.lblDtPagamento.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNrRecurso
            // 
            this.lblNrRecurso.AutoSize = true;
            this.lblNrRecurso.Location = new System.Drawing.Point(174, 80);
            this.lblNrRecurso.Name = "lblNrRecurso";
            this.lblNrRecurso.Size = new System.Drawing.Size(47, 13);
            this.lblNrRecurso.TabIndex = 29;
            this.lblNrRecurso.Text = "Recurso";
            // 
            // txtNrRecurso
            // 
            this.txtNrRecurso.Location = new System.Drawing.Point(223, 77);
            this.txtNrRecurso.MaxLength = 20;
            this.txtNrRecurso.Name = "txtNrRecurso";
            this.txtNrRecurso.Size = new System.Drawing.Size(84, 20);
            this.txtNrRecurso.TabIndex = 30;
            this.txtNrRecurso.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNrRecurso.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_Proximo);
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.ForeColor = System.Drawing.Color.Navy;
            this.label75.Location = new System.Drawing.Point(153, 26);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(17, 13);
            this.label75.TabIndex = 17;
            this.label75.Text = "(*)";
            // 
            // cbbTipoInfracao
            // 
            this.cbbTipoInfracao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipoInfracao.FormattingEnabled = true;
            this.cbbTipoInfracao.ItemHeight = 13;
            this.cbbTipoInfracao.Location = new System.Drawing.Point(70, 22);
            this.cbbTipoInfracao.Name = "cbbTipoInfracao";
            this.cbbTipoInfracao.Size = new System.Drawing.Size(82, 21);
            this.cbbTipoInfracao.TabIndex = 16;
            this.cbbTipoInfracao.Tag = "Tipo";
            this.cbbTipoInfracao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_To_ComboBox);
            // 
            // lblTipoInfracao
            // 
            this.lblTipoInfracao.AutoSize = true;
            this.lblTipoInfracao.Location = new System.Drawing.Point(39, 26);
            this.lblTipoInfracao.Name = "lblTipoInfracao";
            this.lblTipoInfracao.Size = new System.Drawing.Size(28, 13);
            this.lblTipoInfracao.TabIndex = 15;
            this.lblTipoInfracao.Text = "Tipo";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(153, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 13);
            this.label2.TabIndex = 23;
            this.label2.Text = "(*)";
            // 
            // mskDataVencimento
            // 
            this.mskDataVencimento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDataVencimento.BackColor = System.Drawing.Color.Transparent;
            this.mskDataVencimento.Location = new System.Drawing.Point(601, 48);
            this.mskDataVencimento.LockedDescription = null;
            this.mskDataVencimento.Name = "mskDataVencimento";
            this.mskDataVencimento.NaoValidarExercicio = false;
            this.mskDataVencimento.ReadOnly = false;
            this.mskDataVencimento.Size = new System.Drawing.Size(93, 21);
            this.mskDataVencimento.TabIndex = 25;
            this.mskDataVencimento.Tag = "Data Venc.";
            this.mskDataVencimento.ValidaFeriado = false;
            this.mskDataVencimento.ValidaMesOuDiaFechado = false;
            this.mskDataVencimento.VisibleCalendar = false;
            this.mskDataVencimento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_Proximo);
            // 
            // lblDtRetorno
            // 
            this.lblDtRetorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDtRetorno.AutoSize = true;
            this.lblDtRetorno.Location = new System.Drawing.Point(535, 51);
            this.lblDtRetorno.Name = "lblDtRetorno";
            this.lblDtRetorno.Size = new System.Drawing.Size(63, 13);
            this.lblDtRetorno.TabIndex = 24;
            this.lblDtRetorno.Text = "Vencimento";
            this.lblDtRetorno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskValorInfracao
            // 
            this.mskValorInfracao.CasasDecimais = 2;
            this.mskValorInfracao.ForeColor = System.Drawing.Color.Black;
            this.mskValorInfracao.Location = new System.Drawing.Point(70, 50);
            this.mskValorInfracao.MaxLength = 20;
            this.mskValorInfracao.Name = "mskValorInfracao";
            this.mskValorInfracao.PermitirNegativo = false;
            this.mskValorInfracao.Size = new System.Drawing.Size(82, 20);
            this.mskValorInfracao.TabIndex = 22;
            this.mskValorInfracao.Tag = "Valor";
            this.mskValorInfracao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskValorInfracao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_Proximo);
            // 
            // lblValorInfracao
            // 
            this.lblValorInfracao.AutoSize = true;
            this.lblValorInfracao.Location = new System.Drawing.Point(36, 53);
            this.lblValorInfracao.Name = "lblValorInfracao";
            this.lblValorInfracao.Size = new System.Drawing.Size(31, 13);
            this.lblValorInfracao.TabIndex = 21;
            this.lblValorInfracao.Tag = "Modelo";
            this.lblValorInfracao.Text = "Valor";
            this.lblValorInfracao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label73
            // 
            this.label73.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label73.AutoSize = true;
            this.label73.ForeColor = System.Drawing.Color.Navy;
            this.label73.Location = new System.Drawing.Point(696, 25);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(17, 13);
            this.label73.TabIndex = 20;
            this.label73.Text = "(*)";
            // 
            // mskDataInfracao
            // 
            this.mskDataInfracao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDataInfracao.BackColor = System.Drawing.Color.Transparent;
            this.mskDataInfracao.Location = new System.Drawing.Point(601, 22);
            this.mskDataInfracao.LockedDescription = null;
            this.mskDataInfracao.Name = "mskDataInfracao";
            this.mskDataInfracao.NaoValidarExercicio = false;
            this.mskDataInfracao.ReadOnly = false;
            this.mskDataInfracao.Size = new System.Drawing.Size(93, 21);
            this.mskDataInfracao.TabIndex = 19;
            this.mskDataInfracao.Tag = "Data Infração";
            this.mskDataInfracao.ValidaFeriado = false;
            this.mskDataInfracao.ValidaMesOuDiaFechado = false;
            this.mskDataInfracao.VisibleCalendar = false;
            this.mskDataInfracao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_Proximo);
            // 
            // lblDataSaida
            // 
            this.lblDataSaida.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDataSaida.AutoSize = true;
            this.lblDataSaida.Location = new System.Drawing.Point(552, 25);
            this.lblDataSaida.Name = "lblDataSaida";
            this.lblDataSaida.Size = new System.Drawing.Size(46, 13);
            this.lblDataSaida.TabIndex = 18;
            this.lblDataSaida.Text = "Infração";
            this.lblDataSaida.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDsObservacao
            // 
            this.txtDsObservacao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDsObservacao.Location = new System.Drawing.Point(70, 104);
            this.txtDsObservacao.MaxLength = 250;
            this.txtDsObservacao.Multiline = true;
            this.txtDsObservacao.Name = "txtDsObservacao";
            this.txtDsObservacao.Size = new System.Drawing.Size(624, 42);
            this.txtDsObservacao.TabIndex = 34;
            this.txtDsObservacao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_Proximo);
            // 
            // lblObservacao
            // 
            this.lblObservacao.AutoSize = true;
            this.lblObservacao.Location = new System.Drawing.Point(4, 107);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Size = new System.Drawing.Size(65, 13);
            this.lblObservacao.TabIndex = 33;
            this.lblObservacao.Text = "Observação";
            this.lblObservacao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(597, 314);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(139, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "(*) Para campos obrigatórios";
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(737, 309);
            this.tabConsulta.TabIndex = 1;
            this.tabConsulta.Text = "Consulta";
            // 
            // gridConsulta
            // 
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.gridConsulta.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConsulta.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridConsulta.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TargetException,
            this.sq_veiculo,
            this.nu_placa,
            this.nm_modelo,
            this.nm_funcionario,
            this.nm_tipoinfracao,
            this.dt_infracao,
            this.dt_pagamento,
            this.vl_infracao});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridConsulta.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridConsulta.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridConsulta.RowHeadersVisible = false;
            this.gridConsulta.Size = new System.Drawing.Size(731, 260);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "nu_placa";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.ReadOnly = true;
            this.TargetException.Visible = false;
            // 
            // sq_veiculo
            // 
            this.sq_veiculo.DataPropertyName = "sq_veiculo";
            this.sq_veiculo.FillWeight = 8F;
            this.sq_veiculo.HeaderText = "Cód.";
            this.sq_veiculo.Name = "sq_veiculo";
            this.sq_veiculo.ReadOnly = true;
            // 
            // nu_placa
            // 
            this.nu_placa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.nu_placa.DataPropertyName = "nu_placa";
            dataGridViewCellStyle5.NullValue = null;
            this.nu_placa.DefaultCellStyle = dataGridViewCellStyle5;
            this.nu_placa.FillWeight = 12F;
            this.nu_placa.HeaderText = "Placa    ";
            this.nu_placa.Name = "nu_placa";
            this.nu_placa.ReadOnly = true;
            this.nu_placa.Width = 71;
            // 
            // nm_modelo
            // 
            this.nm_modelo.DataPropertyName = "nm_modelo";
            this.nm_modelo.FillWeight = 20F;
            this.nm_modelo.HeaderText = "Veículo";
            this.nm_modelo.Name = "nm_modelo";
            this.nm_modelo.ReadOnly = true;
            // 
            // nm_funcionario
            // 
            this.nm_funcionario.DataPropertyName = "nm_funcionario";
            this.nm_funcionario.FillWeight = 20F;
            this.nm_funcionario.HeaderText = "Condutor";
            this.nm_funcionario.Name = "nm_funcionario";
            this.nm_funcionario.ReadOnly = true;
            // 
            // nm_tipoinfracao
            // 
            this.nm_tipoinfracao.DataPropertyName = "nm_tipoinfracao";
            dataGridViewCellStyle6.NullValue = null;
            this.nm_tipoinfracao.DefaultCellStyle = dataGridViewCellStyle6;
            this.nm_tipoinfracao.FillWeight = 10F;
            this.nm_tipoinfracao.HeaderText = "Tipo";
            this.nm_tipoinfracao.Name = "nm_tipoinfracao";
            this.nm_tipoinfracao.ReadOnly = true;
            // 
            // dt_infracao
            // 
            this.dt_infracao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.dt_infracao.DataPropertyName = "dt_infracao";
            dataGridViewCellStyle7.Format = "d";
            dataGridViewCellStyle7.NullValue = null;
            this.dt_infracao.DefaultCellStyle = dataGridViewCellStyle7;
            this.dt_infracao.FillWeight = 10F;
            this.dt_infracao.HeaderText = "Infração";
            this.dt_infracao.Name = "dt_infracao";
            this.dt_infracao.ReadOnly = true;
            this.dt_infracao.ToolTipText = "Data Infração";
            this.dt_infracao.Width = 71;
            // 
            // dt_pagamento
            // 
            this.dt_pagamento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.dt_pagamento.DataPropertyName = "dt_pagamento";
            dataGridViewCellStyle8.Format = "d";
            this.dt_pagamento.DefaultCellStyle = dataGridViewCellStyle8;
            this.dt_pagamento.FillWeight = 10F;
            this.dt_pagamento.HeaderText = "Pagamento";
            this.dt_pagamento.Name = "dt_pagamento";
            this.dt_pagamento.ReadOnly = true;
            this.dt_pagamento.ToolTipText = "Data Pagamento";
            this.dt_pagamento.Width = 86;
            // 
            // vl_infracao
            // 
            this.vl_infracao.DataPropertyName = "vl_infracao";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "C2";
            dataGridViewCellStyle9.NullValue = null;
            this.vl_infracao.DefaultCellStyle = dataGridViewCellStyle9;
            this.vl_infracao.FillWeight = 10F;
            this.vl_infracao.HeaderText = "Valor";
            this.vl_infracao.Name = "vl_infracao";
            this.vl_infracao.ReadOnly = true;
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
            this.panel1.Size = new System.Drawing.Size(731, 43);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(32, 14);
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
            this.btnRetornar.Location = new System.Drawing.Point(623, 7);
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
            this.btnBuscar.Location = new System.Drawing.Point(544, 7);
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
            this.txtBuscar.Location = new System.Drawing.Point(153, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(385, 20);
            this.txtBuscar.TabIndex = 3;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // bgw
            // 
            this.bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_DoWork);
            // 
            // tbItens
            // 
            this.tbItens.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbItens.Location = new System.Drawing.Point(4, 25);
            this.tbItens.Name = "tbItens";
            this.tbItens.Size = new System.Drawing.Size(761, 163);
            this.tbItens.TabIndex = 3;
            this.tbItens.Text = "Ítens";
            this.tbItens.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Navy;
            this.label19.Location = new System.Drawing.Point(570, 37);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(0, 13);
            this.label19.TabIndex = 108;
            // 
            // frmCadInfracaoVeiculo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(745, 417);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadInfracaoVeiculo";
            this.ShowInTaskbar = false;
            this.Tag = "Close";
            this.Text = "Multas de Trânsito";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadInfracaoVeiculo_FormClosing);
            this.Load += new System.EventHandler(this.frmCadInfracaoVeiculo_Load);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.paginas.ResumeLayout(false);
            this.tabCadastro.ResumeLayout(false);
            this.tabCadastro.PerformLayout();
            this.gB_Localidade.ResumeLayout(false);
            this.gB_Localidade.PerformLayout();
            this.gB_Veiculo.ResumeLayout(false);
            this.gB_Veiculo.PerformLayout();
            this.gB_Infracao.ResumeLayout(false);
            this.gB_Infracao.PerformLayout();
            this.tabConsulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnGravar;
        private System.Windows.Forms.ToolStripButton btnCancelar;
        private System.Windows.Forms.ToolStripButton btnExcluir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnConsultar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.TabControl paginas;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.ToolStripButton btnIncluir;
        private System.Windows.Forms.ToolStripButton btnAutoInsert;
        private System.Windows.Forms.ToolStripButton btnAjuda;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.Label label3;
        private System.ComponentModel.BackgroundWorker bgw;
        private System.Windows.Forms.TabPage tbItens;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.GroupBox gB_Infracao;
        private System.Windows.Forms.TextBox txtDsObservacao;
        private System.Windows.Forms.Label lblObservacao;
        private System.Windows.Forms.Label lblValorInfracao;
        private System.Windows.Forms.Label label73;
        private _ixvivex.Tauro.Components.MaskDate mskDataInfracao;
        private System.Windows.Forms.Label lblDataSaida;
        private _ixvivex.Tauro.Components.MaskDate mskDataVencimento;
        private System.Windows.Forms.Label lblDtRetorno;
        private _ixvivex.Tauro.Components.MaskMoney mskValorInfracao;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.ComboBox cbbTipoInfracao;
        private System.Windows.Forms.Label lblTipoInfracao;
        private System.Windows.Forms.Label lblCondutor;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbbUf;
        private System.Windows.Forms.Label lblNrRecurso;
        private System.Windows.Forms.TextBox txtNrRecurso;
        private _ixvivex.Tauro.Components.MaskDate mskDataPagamento;
        private System.Windows.Forms.Label lblDtPagamento;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox gB_Localidade;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.GroupBox gB_Veiculo;
        private _ixvivex.Tauro.Components.MaskMoney mskValorPago;
        private System.Windows.Forms.Label lblPago;
        private System.Windows.Forms.ToolStripButton btnImprimir;
        private _ixvivex.Tauro.Components.DataList dlCondutor;
        private _ixvivex.Tauro.Components.DataList dlMunicipio;
        private System.Windows.Forms.MaskedTextBox mskPlaca;
        private System.Windows.Forms.Label lblPlaca;
        private _ixvivex.Tauro.Components.DataList dlVeiculo;
        private System.Windows.Forms.Label lblCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_veiculo;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_placa;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_modelo;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_funcionario;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_tipoinfracao;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_infracao;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_pagamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_infracao;
    }
}
