namespace Contabilis
{
    partial class frmCadTipoAfastamento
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadTipoAfastamento));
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
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter11 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter12 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter13 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.dlEvento = new _ixvivex.Tauro.Components.DataList();
            this.dlAtoPessoal = new _ixvivex.Tauro.Components.DataList();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabConfig = new System.Windows.Forms.TabPage();
            this.chkIncPlanoCarreira = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.maskedTextBox1 = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.gbSefip = new System.Windows.Forms.GroupBox();
            this.mskSefipRetorno = new System.Windows.Forms.MaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.mskSefipRescisao = new System.Windows.Forms.MaskedTextBox();
            this.label92 = new System.Windows.Forms.Label();
            this.chkIncCalculoEnio = new System.Windows.Forms.CheckBox();
            this.reflectionImage1 = new DevComponents.DotNetBar.Controls.ReflectionImage();
            this.chkEventosExcluidos = new System.Windows.Forms.CheckBox();
            this.btnEventosEspeciais = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.mskRaisAfastamento = new System.Windows.Forms.MaskedTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tabIncidencias = new System.Windows.Forms.TabPage();
            this.chkIncEvento = new System.Windows.Forms.CheckBox();
            this.gbxIncidencia = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label24 = new System.Windows.Forms.Label();
            this.lblRPPS = new System.Windows.Forms.Label();
            this.btnRpps = new System.Windows.Forms.Button();
            this.btnIrrf = new System.Windows.Forms.Button();
            this.btnInss = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.chkDefinitivo = new System.Windows.Forms.CheckBox();
            this.chkRegimeProprio = new System.Windows.Forms.CheckBox();
            this.chkRemuneracaoDia = new System.Windows.Forms.CheckBox();
            this.label154 = new System.Windows.Forms.Label();
            this.chkRemunerado = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.mskTipoAfastamento = new System.Windows.Forms.MaskedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtAfastamento = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.tp_afastamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_tipoAfastamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imgRemunerado = new System.Windows.Forms.DataGridViewImageColumn();
            this.imgRegime = new System.Windows.Forms.DataGridViewImageColumn();
            this.imgRemuneracao = new System.Windows.Forms.DataGridViewImageColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.toolTipInfo = new System.Windows.Forms.ToolTip(this.components);
            this.chkIncValeTransporte = new System.Windows.Forms.CheckBox();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabConfig.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.gbSefip.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabIncidencias.SuspendLayout();
            this.gbxIncidencia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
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
            this.pnTopo.Size = new System.Drawing.Size(693, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(549, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(140, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Tipo Afastamento";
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
            this.toolStrip.Size = new System.Drawing.Size(693, 25);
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
            this.statusStrip.Location = new System.Drawing.Point(0, 405);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(693, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(611, 19);
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Mensagem";
            // 
            // tsContador
            // 
            this.tsContador.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsContador.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsContador.Name = "tsContador";
            this.tsContador.Size = new System.Drawing.Size(67, 19);
            this.tsContador.Tag = "";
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
            this.paginas.Size = new System.Drawing.Size(693, 350);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.dlEvento);
            this.tabCadastro.Controls.Add(this.dlAtoPessoal);
            this.tabCadastro.Controls.Add(this.tabControl);
            this.tabCadastro.Controls.Add(this.chkDefinitivo);
            this.tabCadastro.Controls.Add(this.chkRegimeProprio);
            this.tabCadastro.Controls.Add(this.chkRemuneracaoDia);
            this.tabCadastro.Controls.Add(this.label154);
            this.tabCadastro.Controls.Add(this.chkRemunerado);
            this.tabCadastro.Controls.Add(this.label1);
            this.tabCadastro.Controls.Add(this.mskTipoAfastamento);
            this.tabCadastro.Controls.Add(this.label9);
            this.tabCadastro.Controls.Add(this.label10);
            this.tabCadastro.Controls.Add(this.label3);
            this.tabCadastro.Controls.Add(this.txtAfastamento);
            this.tabCadastro.Controls.Add(this.label8);
            this.tabCadastro.Controls.Add(this.label2);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(685, 321);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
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
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToControl;
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 25;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "nm_evento";
            dataListColumn2.HeaderText = "Nome";
            dataListColumn2.Name = "nm_evento";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToControl;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 174;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "ds_tpEvento";
            dataListColumn3.HeaderText = "Tipo";
            dataListColumn3.Name = "ds_tpEvento";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = null;
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToControl;
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 40;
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
            storedProcedureParameter2.Value = "";
            storedProcedureParameter2.ValueByFrmPrincipal = null;
            storedProcedureParameter2.ValueByGlobalVariable = null;
            storedProcedureParameter2.ValueBySourceControl = null;
            storedProcedureParameter3.DataType = "bit";
            storedProcedureParameter3.Name = "@fl_base";
            storedProcedureParameter3.Value = "";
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
            this.dlEvento.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Normal;
            this.dlEvento.Location = new System.Drawing.Point(64, 120);
            this.dlEvento.LockSize = true;
            this.dlEvento.MaxLength = 6;
            this.dlEvento.MinLengthSearch = 0;
            this.dlEvento.Name = "dlEvento";
            this.dlEvento.Offline = false;
            this.dlEvento.ReadOnlyAll = false;
            this.dlEvento.ReadOnlyValue = false;
            this.dlEvento.Required = false;
            this.dlEvento.RequiredText = "";
            this.dlEvento.SelectedText = "";
            this.dlEvento.SelectedValue = "";
            this.dlEvento.Size = new System.Drawing.Size(591, 20);
            this.dlEvento.TabIndex = 801;
            this.dlEvento.TimerToSearch = 500;
            this.dlEvento.WidthValue = 58;
            // 
            // dlAtoPessoal
            // 
            this.dlAtoPessoal.AutoCompleteSearch = false;
            this.dlAtoPessoal.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlAtoPessoal.BackColor = System.Drawing.Color.Transparent;
            this.dlAtoPessoal.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlAtoPessoal.DataKeys")));
            this.dlAtoPessoal.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "tp_atopessoal";
            dataListColumn4.HeaderText = "Código";
            dataListColumn4.Name = "tp_atopessoal";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = null;
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToControl;
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 20;
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = false;
            dataListColumn5.DataPropertyName = "nm_atopessoal";
            dataListColumn5.HeaderText = "Descrição";
            dataListColumn5.Name = "nm_atopessoal";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = null;
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToControl;
            dataListColumn5.Visible = true;
            dataListColumn5.Width = 179;
            this.dlAtoPessoal.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn4,
            dataListColumn5});
            this.dlAtoPessoal.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlAtoPessoal.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlAtoPessoal.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlAtoPessoal.DataListConfig.DataListFormSettings.Title = "Listagem de Atos de Pessoal";
            this.dlAtoPessoal.DataListConfig.DataSourceJSON = "";
            this.dlAtoPessoal.DataListConfig.DataSourceOffline = false;
            this.dlAtoPessoal.DataListConfig.DisplayMember = "nm_atopessoal";
            this.dlAtoPessoal.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns1")));
            storedProcedureParameter11.DataType = "varchar";
            storedProcedureParameter11.Name = "@busca";
            storedProcedureParameter11.Value = null;
            storedProcedureParameter11.ValueByFrmPrincipal = null;
            storedProcedureParameter11.ValueByGlobalVariable = null;
            storedProcedureParameter11.ValueBySourceControl = null;
            storedProcedureParameter12.DataType = "varchar";
            storedProcedureParameter12.Name = "@tp_atopessoal";
            storedProcedureParameter12.Value = null;
            storedProcedureParameter12.ValueByFrmPrincipal = null;
            storedProcedureParameter12.ValueByGlobalVariable = null;
            storedProcedureParameter12.ValueBySourceControl = null;
            storedProcedureParameter13.DataType = "char";
            storedProcedureParameter13.Name = "@sg_uf";
            storedProcedureParameter13.Value = "SE";
            storedProcedureParameter13.ValueByFrmPrincipal = "sg_uf";
            storedProcedureParameter13.ValueByGlobalVariable = null;
            storedProcedureParameter13.ValueBySourceControl = null;
            this.dlAtoPessoal.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter11,
            storedProcedureParameter12,
            storedProcedureParameter13});
            this.dlAtoPessoal.DataListConfig.StoredProcedure = "pd_ConsTipo_ato_pessoal";
            this.dlAtoPessoal.DataListConfig.ValueMember = "tp_atopessoal";
            this.dlAtoPessoal.DataListConfig.Viewer = null;
            this.dlAtoPessoal.DataSource = null;
            this.dlAtoPessoal.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Normal;
            this.dlAtoPessoal.Location = new System.Drawing.Point(64, 90);
            this.dlAtoPessoal.LockSize = true;
            this.dlAtoPessoal.MaxLength = 6;
            this.dlAtoPessoal.MinLengthSearch = 0;
            this.dlAtoPessoal.Name = "dlAtoPessoal";
            this.dlAtoPessoal.Offline = false;
            this.dlAtoPessoal.ReadOnlyAll = false;
            this.dlAtoPessoal.ReadOnlyValue = false;
            this.dlAtoPessoal.Required = true;
            this.dlAtoPessoal.RequiredText = "Tipo Ato";
            this.dlAtoPessoal.SelectedText = "";
            this.dlAtoPessoal.SelectedValue = "";
            this.dlAtoPessoal.Size = new System.Drawing.Size(586, 20);
            this.dlAtoPessoal.TabIndex = 800;
            this.dlAtoPessoal.TimerToSearch = 500;
            this.dlAtoPessoal.WidthValue = 59;
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.tabConfig);
            this.tabControl.Controls.Add(this.tabIncidencias);
            this.tabControl.Location = new System.Drawing.Point(4, 159);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(676, 141);
            this.tabControl.TabIndex = 799;
            // 
            // tabConfig
            // 
            this.tabConfig.BackColor = System.Drawing.SystemColors.Control;
            this.tabConfig.Controls.Add(this.chkIncValeTransporte);
            this.tabConfig.Controls.Add(this.chkIncPlanoCarreira);
            this.tabConfig.Controls.Add(this.groupBox2);
            this.tabConfig.Controls.Add(this.gbSefip);
            this.tabConfig.Controls.Add(this.chkIncCalculoEnio);
            this.tabConfig.Controls.Add(this.reflectionImage1);
            this.tabConfig.Controls.Add(this.chkEventosExcluidos);
            this.tabConfig.Controls.Add(this.btnEventosEspeciais);
            this.tabConfig.Controls.Add(this.groupBox1);
            this.tabConfig.Location = new System.Drawing.Point(4, 22);
            this.tabConfig.Name = "tabConfig";
            this.tabConfig.Size = new System.Drawing.Size(668, 115);
            this.tabConfig.TabIndex = 5;
            this.tabConfig.Text = "Configurações";
            // 
            // chkIncPlanoCarreira
            // 
            this.chkIncPlanoCarreira.AutoSize = true;
            this.chkIncPlanoCarreira.Location = new System.Drawing.Point(362, 81);
            this.chkIncPlanoCarreira.Name = "chkIncPlanoCarreira";
            this.chkIncPlanoCarreira.Size = new System.Drawing.Size(132, 17);
            this.chkIncPlanoCarreira.TabIndex = 119;
            this.chkIncPlanoCarreira.Text = "Subtrai Tempo S. PCC";
            this.chkIncPlanoCarreira.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.maskedTextBox1);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Location = new System.Drawing.Point(308, 10);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(171, 50);
            this.groupBox2.TabIndex = 281;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "CAGED";
            // 
            // maskedTextBox1
            // 
            this.maskedTextBox1.HidePromptOnLeave = true;
            this.maskedTextBox1.Location = new System.Drawing.Point(111, 21);
            this.maskedTextBox1.Name = "maskedTextBox1";
            this.maskedTextBox1.PromptChar = ' ';
            this.maskedTextBox1.Size = new System.Drawing.Size(47, 20);
            this.maskedTextBox1.TabIndex = 11;
            this.maskedTextBox1.Tag = "";
            this.maskedTextBox1.ValidatingType = typeof(int);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(102, 13);
            this.label5.TabIndex = 222;
            this.label5.Text = "Código Afastamento";
            // 
            // gbSefip
            // 
            this.gbSefip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbSefip.Controls.Add(this.mskSefipRetorno);
            this.gbSefip.Controls.Add(this.label4);
            this.gbSefip.Controls.Add(this.mskSefipRescisao);
            this.gbSefip.Controls.Add(this.label92);
            this.gbSefip.Location = new System.Drawing.Point(7, 10);
            this.gbSefip.Name = "gbSefip";
            this.gbSefip.Size = new System.Drawing.Size(292, 50);
            this.gbSefip.TabIndex = 7;
            this.gbSefip.TabStop = false;
            this.gbSefip.Text = "SEFIP";
            // 
            // mskSefipRetorno
            // 
            this.mskSefipRetorno.HidePromptOnLeave = true;
            this.mskSefipRetorno.Location = new System.Drawing.Point(236, 20);
            this.mskSefipRetorno.Name = "mskSefipRetorno";
            this.mskSefipRetorno.PromptChar = ' ';
            this.mskSefipRetorno.Size = new System.Drawing.Size(45, 20);
            this.mskSefipRetorno.TabIndex = 9;
            this.mskSefipRetorno.Tag = "";
            this.mskSefipRetorno.ValidatingType = typeof(int);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(155, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 13);
            this.label4.TabIndex = 224;
            this.label4.Text = "Código Retorno";
            // 
            // mskSefipRescisao
            // 
            this.mskSefipRescisao.HidePromptOnLeave = true;
            this.mskSefipRescisao.Location = new System.Drawing.Point(99, 20);
            this.mskSefipRescisao.Name = "mskSefipRescisao";
            this.mskSefipRescisao.PromptChar = ' ';
            this.mskSefipRescisao.Size = new System.Drawing.Size(45, 20);
            this.mskSefipRescisao.TabIndex = 8;
            this.mskSefipRescisao.Tag = "";
            this.mskSefipRescisao.ValidatingType = typeof(int);
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(8, 24);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(87, 13);
            this.label92.TabIndex = 222;
            this.label92.Text = "Código Rescisão";
            // 
            // chkIncCalculoEnio
            // 
            this.chkIncCalculoEnio.AutoSize = true;
            this.chkIncCalculoEnio.Location = new System.Drawing.Point(191, 81);
            this.chkIncCalculoEnio.Name = "chkIncCalculoEnio";
            this.chkIncCalculoEnio.Size = new System.Drawing.Size(166, 17);
            this.chkIncCalculoEnio.TabIndex = 118;
            this.chkIncCalculoEnio.Text = "Subtrai Cálculo Ênio/Especial";
            this.chkIncCalculoEnio.UseVisualStyleBackColor = true;
            // 
            // reflectionImage1
            // 
            this.reflectionImage1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.reflectionImage1.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.reflectionImage1.Image = global::Contabilis.Properties.Resources.btnInfo;
            this.reflectionImage1.Location = new System.Drawing.Point(155, 79);
            this.reflectionImage1.Name = "reflectionImage1";
            this.reflectionImage1.Size = new System.Drawing.Size(20, 21);
            this.reflectionImage1.TabIndex = 280;
            this.toolTipInfo.SetToolTip(this.reflectionImage1, "Selecione os eventos que serão removidos do lançamento no periodo de afastamento. ");
            // 
            // chkEventosExcluidos
            // 
            this.chkEventosExcluidos.AutoSize = true;
            this.chkEventosExcluidos.Location = new System.Drawing.Point(7, 81);
            this.chkEventosExcluidos.Name = "chkEventosExcluidos";
            this.chkEventosExcluidos.Size = new System.Drawing.Size(115, 17);
            this.chkEventosExcluidos.TabIndex = 278;
            this.chkEventosExcluidos.Text = "Eventos Excluídos";
            this.chkEventosExcluidos.UseVisualStyleBackColor = true;
            // 
            // btnEventosEspeciais
            // 
            this.btnEventosEspeciais.AutoSize = true;
            this.btnEventosEspeciais.Image = global::Contabilis.Properties.Resources.btnList;
            this.btnEventosEspeciais.Location = new System.Drawing.Point(128, 78);
            this.btnEventosEspeciais.Name = "btnEventosEspeciais";
            this.btnEventosEspeciais.Size = new System.Drawing.Size(23, 23);
            this.btnEventosEspeciais.TabIndex = 279;
            this.btnEventosEspeciais.TabStop = false;
            this.btnEventosEspeciais.UseVisualStyleBackColor = true;
            this.btnEventosEspeciais.Click += new System.EventHandler(this.btnEventosEspeciais_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.mskRaisAfastamento);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Location = new System.Drawing.Point(489, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(171, 50);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "RAIS";
            // 
            // mskRaisAfastamento
            // 
            this.mskRaisAfastamento.HidePromptOnLeave = true;
            this.mskRaisAfastamento.Location = new System.Drawing.Point(111, 21);
            this.mskRaisAfastamento.Name = "mskRaisAfastamento";
            this.mskRaisAfastamento.PromptChar = ' ';
            this.mskRaisAfastamento.Size = new System.Drawing.Size(47, 20);
            this.mskRaisAfastamento.TabIndex = 11;
            this.mskRaisAfastamento.Tag = "";
            this.mskRaisAfastamento.ValidatingType = typeof(int);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 24);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(102, 13);
            this.label11.TabIndex = 222;
            this.label11.Text = "Código Afastamento";
            // 
            // tabIncidencias
            // 
            this.tabIncidencias.BackColor = System.Drawing.SystemColors.Control;
            this.tabIncidencias.Controls.Add(this.chkIncEvento);
            this.tabIncidencias.Controls.Add(this.gbxIncidencia);
            this.tabIncidencias.Location = new System.Drawing.Point(4, 22);
            this.tabIncidencias.Name = "tabIncidencias";
            this.tabIncidencias.Padding = new System.Windows.Forms.Padding(3);
            this.tabIncidencias.Size = new System.Drawing.Size(668, 115);
            this.tabIncidencias.TabIndex = 4;
            this.tabIncidencias.Text = "Incidências";
            // 
            // chkIncEvento
            // 
            this.chkIncEvento.AutoSize = true;
            this.chkIncEvento.Location = new System.Drawing.Point(10, 82);
            this.chkIncEvento.Name = "chkIncEvento";
            this.chkIncEvento.Size = new System.Drawing.Size(197, 17);
            this.chkIncEvento.TabIndex = 117;
            this.chkIncEvento.Text = "Incidir somente no evento informado";
            this.chkIncEvento.UseVisualStyleBackColor = true;
            // 
            // gbxIncidencia
            // 
            this.gbxIncidencia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxIncidencia.Controls.Add(this.pictureBox1);
            this.gbxIncidencia.Controls.Add(this.label24);
            this.gbxIncidencia.Controls.Add(this.lblRPPS);
            this.gbxIncidencia.Controls.Add(this.btnRpps);
            this.gbxIncidencia.Controls.Add(this.btnIrrf);
            this.gbxIncidencia.Controls.Add(this.btnInss);
            this.gbxIncidencia.Controls.Add(this.label17);
            this.gbxIncidencia.Controls.Add(this.label18);
            this.gbxIncidencia.Location = new System.Drawing.Point(8, 11);
            this.gbxIncidencia.Name = "gbxIncidencia";
            this.gbxIncidencia.Size = new System.Drawing.Size(653, 65);
            this.gbxIncidencia.TabIndex = 116;
            this.gbxIncidencia.TabStop = false;
            this.gbxIncidencia.Text = "Incidências";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Contabilis.Properties.Resources.btnAdicionarPeq;
            this.pictureBox1.Location = new System.Drawing.Point(3, 44);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(18, 18);
            this.pictureBox1.TabIndex = 146;
            this.pictureBox1.TabStop = false;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.Blue;
            this.label24.Location = new System.Drawing.Point(25, 47);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(47, 12);
            this.label24.TabIndex = 147;
            this.label24.Tag = "Tipo Ato";
            this.label24.Text = "Incidência";
            // 
            // lblRPPS
            // 
            this.lblRPPS.AutoSize = true;
            this.lblRPPS.Location = new System.Drawing.Point(183, 25);
            this.lblRPPS.Name = "lblRPPS";
            this.lblRPPS.Size = new System.Drawing.Size(36, 13);
            this.lblRPPS.TabIndex = 137;
            this.lblRPPS.Tag = "Tipo Ato";
            this.lblRPPS.Text = "RPPS";
            // 
            // btnRpps
            // 
            this.btnRpps.BackColor = System.Drawing.Color.White;
            this.btnRpps.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRpps.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRpps.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnRpps.FlatAppearance.BorderSize = 0;
            this.btnRpps.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.btnRpps.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.btnRpps.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.btnRpps.Location = new System.Drawing.Point(155, 21);
            this.btnRpps.Name = "btnRpps";
            this.btnRpps.Size = new System.Drawing.Size(23, 20);
            this.btnRpps.TabIndex = 136;
            this.btnRpps.Tag = "S";
            this.btnRpps.UseVisualStyleBackColor = false;
            this.btnRpps.Click += new System.EventHandler(this.btnIncidencia_Click);
            // 
            // btnIrrf
            // 
            this.btnIrrf.BackColor = System.Drawing.Color.White;
            this.btnIrrf.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnIrrf.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnIrrf.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnIrrf.FlatAppearance.BorderSize = 0;
            this.btnIrrf.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.btnIrrf.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.btnIrrf.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.btnIrrf.Location = new System.Drawing.Point(82, 21);
            this.btnIrrf.Name = "btnIrrf";
            this.btnIrrf.Size = new System.Drawing.Size(23, 20);
            this.btnIrrf.TabIndex = 122;
            this.btnIrrf.Tag = "S";
            this.btnIrrf.UseVisualStyleBackColor = false;
            this.btnIrrf.Click += new System.EventHandler(this.btnIncidencia_Click);
            // 
            // btnInss
            // 
            this.btnInss.BackColor = System.Drawing.Color.White;
            this.btnInss.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnInss.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInss.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnInss.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.btnInss.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.btnInss.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.btnInss.Location = new System.Drawing.Point(10, 21);
            this.btnInss.Name = "btnInss";
            this.btnInss.Size = new System.Drawing.Size(23, 20);
            this.btnInss.TabIndex = 121;
            this.btnInss.Tag = "S";
            this.btnInss.UseVisualStyleBackColor = false;
            this.btnInss.Click += new System.EventHandler(this.btnIncidencia_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(110, 25);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(32, 13);
            this.label17.TabIndex = 119;
            this.label17.Tag = "Tipo Ato";
            this.label17.Text = "IRRF";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(38, 25);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(32, 13);
            this.label18.TabIndex = 118;
            this.label18.Tag = "Tipo Ato";
            this.label18.Text = "INSS";
            // 
            // chkDefinitivo
            // 
            this.chkDefinitivo.AutoSize = true;
            this.chkDefinitivo.Location = new System.Drawing.Point(502, 24);
            this.chkDefinitivo.Name = "chkDefinitivo";
            this.chkDefinitivo.Size = new System.Drawing.Size(70, 17);
            this.chkDefinitivo.TabIndex = 277;
            this.chkDefinitivo.Text = "Definitivo";
            this.chkDefinitivo.UseVisualStyleBackColor = true;
            // 
            // chkRegimeProprio
            // 
            this.chkRegimeProprio.AutoSize = true;
            this.chkRegimeProprio.Location = new System.Drawing.Point(399, 24);
            this.chkRegimeProprio.Name = "chkRegimeProprio";
            this.chkRegimeProprio.Size = new System.Drawing.Size(98, 17);
            this.chkRegimeProprio.TabIndex = 276;
            this.chkRegimeProprio.Text = "Regime Próprio";
            this.chkRegimeProprio.UseVisualStyleBackColor = true;
            // 
            // chkRemuneracaoDia
            // 
            this.chkRemuneracaoDia.AutoSize = true;
            this.chkRemuneracaoDia.Location = new System.Drawing.Point(263, 24);
            this.chkRemuneracaoDia.Name = "chkRemuneracaoDia";
            this.chkRemuneracaoDia.Size = new System.Drawing.Size(127, 17);
            this.chkRemuneracaoDia.TabIndex = 3;
            this.chkRemuneracaoDia.Text = "Remuneração no Dia";
            this.chkRemuneracaoDia.UseVisualStyleBackColor = true;
            // 
            // label154
            // 
            this.label154.AutoSize = true;
            this.label154.Location = new System.Drawing.Point(11, 94);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(47, 13);
            this.label154.TabIndex = 272;
            this.label154.Tag = "Tipo Ato";
            this.label154.Text = "Tipo Ato";
            // 
            // chkRemunerado
            // 
            this.chkRemunerado.AutoSize = true;
            this.chkRemunerado.Location = new System.Drawing.Point(172, 24);
            this.chkRemunerado.Name = "chkRemunerado";
            this.chkRemunerado.Size = new System.Drawing.Size(87, 17);
            this.chkRemunerado.TabIndex = 2;
            this.chkRemunerado.Text = "Remunerado";
            this.chkRemunerado.UseVisualStyleBackColor = true;
            this.chkRemunerado.CheckedChanged += new System.EventHandler(this.chkRemunerado_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 124);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 202;
            this.label1.Text = "Evento";
            // 
            // mskTipoAfastamento
            // 
            this.mskTipoAfastamento.Enabled = false;
            this.mskTipoAfastamento.HidePromptOnLeave = true;
            this.mskTipoAfastamento.Location = new System.Drawing.Point(64, 22);
            this.mskTipoAfastamento.Mask = "000";
            this.mskTipoAfastamento.Name = "mskTipoAfastamento";
            this.mskTipoAfastamento.PromptChar = ' ';
            this.mskTipoAfastamento.ReadOnly = true;
            this.mskTipoAfastamento.Size = new System.Drawing.Size(76, 20);
            this.mskTipoAfastamento.TabIndex = 1;
            this.mskTipoAfastamento.Tag = "";
            this.mskTipoAfastamento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(655, 62);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = "(*)";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(143, 26);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(17, 13);
            this.label10.TabIndex = 11;
            this.label10.Text = "(*)";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(541, 303);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(139, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "(*) Para campos obrigatórios";
            // 
            // txtAfastamento
            // 
            this.txtAfastamento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAfastamento.Location = new System.Drawing.Point(64, 58);
            this.txtAfastamento.MaxLength = 120;
            this.txtAfastamento.Name = "txtAfastamento";
            this.txtAfastamento.Size = new System.Drawing.Size(585, 20);
            this.txtAfastamento.TabIndex = 4;
            this.txtAfastamento.Tag = "Nome Lançamento";
            this.txtAfastamento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(23, 62);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "Nome";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Tipo";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(685, 321);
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
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tp_afastamento,
            this.TargetException,
            this.ds_tipoAfastamento,
            this.imgRemunerado,
            this.imgRegime,
            this.imgRemuneracao});
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.Size = new System.Drawing.Size(679, 272);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // tp_afastamento
            // 
            this.tp_afastamento.DataPropertyName = "tp_afastamento";
            this.tp_afastamento.FillWeight = 64.34396F;
            this.tp_afastamento.HeaderText = "Tipo";
            this.tp_afastamento.Name = "tp_afastamento";
            this.tp_afastamento.ReadOnly = true;
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "tp_afastamento";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.Visible = false;
            // 
            // ds_tipoAfastamento
            // 
            this.ds_tipoAfastamento.DataPropertyName = "ds_tipoAfastamento";
            this.ds_tipoAfastamento.FillWeight = 118.4259F;
            this.ds_tipoAfastamento.HeaderText = "Nome";
            this.ds_tipoAfastamento.Name = "ds_tipoAfastamento";
            this.ds_tipoAfastamento.ReadOnly = true;
            // 
            // imgRemunerado
            // 
            this.imgRemunerado.DataPropertyName = "imgRemunerado";
            this.imgRemunerado.FillWeight = 87.00533F;
            this.imgRemunerado.HeaderText = "Remunerado";
            this.imgRemunerado.Name = "imgRemunerado";
            this.imgRemunerado.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // imgRegime
            // 
            this.imgRegime.DataPropertyName = "imgRegime";
            this.imgRegime.FillWeight = 103.3212F;
            this.imgRegime.HeaderText = "Regime Próprio";
            this.imgRegime.Name = "imgRegime";
            this.imgRegime.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // imgRemuneracao
            // 
            this.imgRemuneracao.DataPropertyName = "imgRemuneracao";
            this.imgRemuneracao.FillWeight = 126.9035F;
            this.imgRemuneracao.HeaderText = "Remuneração no dia";
            this.imgRemuneracao.Name = "imgRemuneracao";
            this.imgRemuneracao.Resizable = System.Windows.Forms.DataGridViewTriState.True;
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
            this.panel1.Size = new System.Drawing.Size(679, 43);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(76, 14);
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
            this.btnRetornar.Location = new System.Drawing.Point(532, 7);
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
            this.btnBuscar.Location = new System.Drawing.Point(453, 7);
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
            this.txtBuscar.Location = new System.Drawing.Point(197, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(250, 20);
            this.txtBuscar.TabIndex = 3;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // toolTipInfo
            // 
            this.toolTipInfo.IsBalloon = true;
            // 
            // chkIncValeTransporte
            // 
            this.chkIncValeTransporte.AutoSize = true;
            this.chkIncValeTransporte.Location = new System.Drawing.Point(500, 81);
            this.chkIncValeTransporte.Name = "chkIncValeTransporte";
            this.chkIncValeTransporte.Size = new System.Drawing.Size(142, 17);
            this.chkIncValeTransporte.TabIndex = 282;
            this.chkIncValeTransporte.Text = "Recebe Vale Transporte";
            this.chkIncValeTransporte.UseVisualStyleBackColor = true;
            // 
            // frmCadTipoAfastamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(693, 429);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadTipoAfastamento";
            this.ShowInTaskbar = false;
            this.Text = "Tipo Afastamento";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadastro_FormClosing);
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmCadastro_KeyUp);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.paginas.ResumeLayout(false);
            this.tabCadastro.ResumeLayout(false);
            this.tabCadastro.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabConfig.ResumeLayout(false);
            this.tabConfig.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.gbSefip.ResumeLayout(false);
            this.gbSefip.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabIncidencias.ResumeLayout(false);
            this.tabIncidencias.PerformLayout();
            this.gbxIncidencia.ResumeLayout(false);
            this.gbxIncidencia.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabConsulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnGravar;
        private System.Windows.Forms.ToolStripButton btnCancelar;
        private System.Windows.Forms.ToolStripButton btnExcluir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnConsultar;
        private System.Windows.Forms.ToolStripButton btnImprimir;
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
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtAfastamento;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox mskTipoAfastamento;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkRemunerado;
        private System.Windows.Forms.GroupBox gbSefip;
        private System.Windows.Forms.MaskedTextBox mskSefipRetorno;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MaskedTextBox mskSefipRescisao;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label label154;
        private System.Windows.Forms.CheckBox chkRemuneracaoDia;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.MaskedTextBox mskRaisAfastamento;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox chkRegimeProprio;
        private System.Windows.Forms.CheckBox chkDefinitivo;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_afastamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_tipoAfastamento;
        private System.Windows.Forms.DataGridViewImageColumn imgRemunerado;
        private System.Windows.Forms.DataGridViewImageColumn imgRegime;
        private System.Windows.Forms.DataGridViewImageColumn imgRemuneracao;
        private System.Windows.Forms.Button btnEventosEspeciais;
        private System.Windows.Forms.CheckBox chkEventosExcluidos;
        private DevComponents.DotNetBar.Controls.ReflectionImage reflectionImage1;
        private System.Windows.Forms.ToolTip toolTipInfo;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabIncidencias;
        private System.Windows.Forms.TabPage tabConfig;
        private System.Windows.Forms.GroupBox gbxIncidencia;
        private System.Windows.Forms.Label lblRPPS;
        private System.Windows.Forms.Button btnRpps;
        private System.Windows.Forms.Button btnIrrf;
        private System.Windows.Forms.Button btnInss;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.CheckBox chkIncEvento;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.MaskedTextBox maskedTextBox1;
        private System.Windows.Forms.Label label5;
        private _ixvivex.Tauro.Components.DataList dlAtoPessoal;
        private _ixvivex.Tauro.Components.DataList dlEvento;
        private System.Windows.Forms.CheckBox chkIncPlanoCarreira;
        private System.Windows.Forms.CheckBox chkIncCalculoEnio;
        private System.Windows.Forms.CheckBox chkIncValeTransporte;
    }
}
