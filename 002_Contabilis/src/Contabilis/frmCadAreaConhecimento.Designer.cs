namespace Contabilis
{
    partial class frmCadAreaConhecimento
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
            _ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn8 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn9 = new _ixvivex.Tauro.Components.DataListColumn();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadAreaConhecimento));
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl1 = new _ixvivex.Tauro.Components.RequiredControl();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn10 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn11 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn12 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn13 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn14 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn15 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn16 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn17 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn18 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl2 = new _ixvivex.Tauro.Components.RequiredControl();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn19 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn20 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn21 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn22 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn23 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn24 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn25 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn26 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn27 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl3 = new _ixvivex.Tauro.Components.RequiredControl();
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
            this.txtCodigo = new System.Windows.Forms.TextBox();
            this.pnAreas = new System.Windows.Forms.Panel();
            this.pnGrandeArea = new System.Windows.Forms.Panel();
            this.dlGrandeArea = new _ixvivex.Tauro.Components.DataList();
            this.label11 = new System.Windows.Forms.Label();
            this.pnArea = new System.Windows.Forms.Panel();
            this.dlArea = new _ixvivex.Tauro.Components.DataList();
            this.label10 = new System.Windows.Forms.Label();
            this.pnSubArea = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.dlSubArea = new _ixvivex.Tauro.Components.DataList();
            this.label8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.cbbTipoAreaConhecimento = new System.Windows.Forms.ComboBox();
            this.label76 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.cd_areaconhecimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_areaconhecimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_areaConhecimentoSubArea = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_areaConhecimentoArea = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_areaConhecimentoGrandeArea = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_subarea = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_area = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_grandeArea = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.pnAreas.SuspendLayout();
            this.pnGrandeArea.SuspendLayout();
            this.pnArea.SuspendLayout();
            this.pnSubArea.SuspendLayout();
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
            this.pnTopo.Size = new System.Drawing.Size(699, 35);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(515, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(179, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Área de Conhecimento";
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
            this.toolStrip.Location = new System.Drawing.Point(0, 35);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(699, 25);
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
            this.statusStrip.Location = new System.Drawing.Point(0, 293);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(699, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BackColor = System.Drawing.SystemColors.Control;
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(586, 19);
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
            this.tsContador.Tag = "";
            this.tsContador.Text = "Registro(s)";
            // 
            // paginas
            // 
            this.paginas.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.paginas.Controls.Add(this.tabCadastro);
            this.paginas.Controls.Add(this.tabConsulta);
            this.paginas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paginas.Location = new System.Drawing.Point(0, 60);
            this.paginas.Name = "paginas";
            this.paginas.SelectedIndex = 0;
            this.paginas.Size = new System.Drawing.Size(699, 233);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.txtCodigo);
            this.tabCadastro.Controls.Add(this.pnAreas);
            this.tabCadastro.Controls.Add(this.label8);
            this.tabCadastro.Controls.Add(this.label2);
            this.tabCadastro.Controls.Add(this.txtNome);
            this.tabCadastro.Controls.Add(this.label80);
            this.tabCadastro.Controls.Add(this.cbbTipoAreaConhecimento);
            this.tabCadastro.Controls.Add(this.label76);
            this.tabCadastro.Controls.Add(this.label1);
            this.tabCadastro.Controls.Add(this.label4);
            this.tabCadastro.Controls.Add(this.label3);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(691, 204);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // txtCodigo
            // 
            this.txtCodigo.Location = new System.Drawing.Point(96, 16);
            this.txtCodigo.MaxLength = 8;
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(77, 20);
            this.txtCodigo.TabIndex = 1;
            this.txtCodigo.Tag = "Código ";
            // 
            // pnAreas
            // 
            this.pnAreas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnAreas.Controls.Add(this.pnGrandeArea);
            this.pnAreas.Controls.Add(this.pnArea);
            this.pnAreas.Controls.Add(this.pnSubArea);
            this.pnAreas.Location = new System.Drawing.Point(7, 77);
            this.pnAreas.Name = "pnAreas";
            this.pnAreas.Size = new System.Drawing.Size(678, 106);
            this.pnAreas.TabIndex = 204;
            // 
            // pnGrandeArea
            // 
            this.pnGrandeArea.Controls.Add(this.dlGrandeArea);
            this.pnGrandeArea.Controls.Add(this.label11);
            this.pnGrandeArea.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnGrandeArea.Location = new System.Drawing.Point(0, 60);
            this.pnGrandeArea.Name = "pnGrandeArea";
            this.pnGrandeArea.Size = new System.Drawing.Size(678, 30);
            this.pnGrandeArea.TabIndex = 2;
            this.pnGrandeArea.Visible = false;
            // 
            // dlGrandeArea
            // 
            this.dlGrandeArea.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlGrandeArea.AutoCompleteSearch = false;
            this.dlGrandeArea.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlGrandeArea.BackColor = System.Drawing.Color.Transparent;
            this.dlGrandeArea.DataKeys = null;
            this.dlGrandeArea.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "cd_areaconhecimento";
            dataListColumn1.HeaderText = "Código";
            dataListColumn1.Name = "cd_areaconhecimento";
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
            dataListColumn2.DataPropertyName = "nm_areaconhecimento";
            dataListColumn2.HeaderText = "Nome";
            dataListColumn2.Name = "nm_areaconhecimento";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 20;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "cd_subarea";
            dataListColumn3.HeaderText = "Cód. Subárea";
            dataListColumn3.Name = "cd_subarea";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = null;
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn3.Visible = false;
            dataListColumn3.Width = 20;
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "nm_areaConhecimentoSubArea";
            dataListColumn4.HeaderText = "SubÁrea";
            dataListColumn4.Name = "nm_areaConhecimentoSubArea";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = null;
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 20;
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = false;
            dataListColumn5.DataPropertyName = "cd_area";
            dataListColumn5.HeaderText = "Cód. Área";
            dataListColumn5.Name = "cd_area";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = null;
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn5.Visible = false;
            dataListColumn5.Width = 20;
            dataListColumn6.BooleanImage.FalseImage = null;
            dataListColumn6.BooleanImage.TrueImage = null;
            dataListColumn6.DataKey = false;
            dataListColumn6.DataPropertyName = "nm_areaConhecimentoArea";
            dataListColumn6.HeaderText = "Área";
            dataListColumn6.Name = "nm_areaConhecimentoArea";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = null;
            dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn6.Visible = true;
            dataListColumn6.Width = 20;
            dataListColumn7.BooleanImage.FalseImage = null;
            dataListColumn7.BooleanImage.TrueImage = null;
            dataListColumn7.DataKey = false;
            dataListColumn7.DataPropertyName = "cd_grandearea";
            dataListColumn7.HeaderText = "Cód. Grande Área";
            dataListColumn7.Name = "cd_grandearea";
            dataListColumn7.ReturnIf.CellValue = null;
            dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn7.ReturnIf.ExceptionMessage = null;
            dataListColumn7.TargetControl = null;
            dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn7.Visible = false;
            dataListColumn7.Width = 20;
            dataListColumn8.BooleanImage.FalseImage = null;
            dataListColumn8.BooleanImage.TrueImage = null;
            dataListColumn8.DataKey = false;
            dataListColumn8.DataPropertyName = "nm_areaConhecimentoGrandeArea";
            dataListColumn8.HeaderText = "Grande Área";
            dataListColumn8.Name = "nm_areaConhecimentoGrandeArea";
            dataListColumn8.ReturnIf.CellValue = null;
            dataListColumn8.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn8.ReturnIf.ExceptionMessage = null;
            dataListColumn8.TargetControl = null;
            dataListColumn8.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn8.Visible = true;
            dataListColumn8.Width = 20;
            dataListColumn9.BooleanImage.FalseImage = null;
            dataListColumn9.BooleanImage.TrueImage = null;
            dataListColumn9.DataKey = false;
            dataListColumn9.DataPropertyName = "tp_area";
            dataListColumn9.HeaderText = "";
            dataListColumn9.Name = "tp_area";
            dataListColumn9.ReturnIf.CellValue = null;
            dataListColumn9.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn9.ReturnIf.ExceptionMessage = null;
            dataListColumn9.TargetControl = null;
            dataListColumn9.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn9.Visible = false;
            dataListColumn9.Width = 20;
            this.dlGrandeArea.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2,
            dataListColumn3,
            dataListColumn4,
            dataListColumn5,
            dataListColumn6,
            dataListColumn7,
            dataListColumn8,
            dataListColumn9});
            this.dlGrandeArea.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlGrandeArea.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlGrandeArea.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 413);
            this.dlGrandeArea.DataListConfig.DataListFormSettings.Title = "Listagem de Municípios";
            this.dlGrandeArea.DataListConfig.DataSourceJSON = "";
            this.dlGrandeArea.DataListConfig.DataSourceOffline = false;
            this.dlGrandeArea.DataListConfig.DisplayMember = "nm_areaconhecimento";
            this.dlGrandeArea.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter1.DataType = "tinyint";
            storedProcedureParameter1.Name = "@tp_area";
            storedProcedureParameter1.Value = "1";
            storedProcedureParameter1.ValueByFrmPrincipal = null;
            storedProcedureParameter1.ValueByGlobalVariable = null;
            storedProcedureParameter1.ValueBySourceControl = null;
            storedProcedureParameter2.DataType = "int";
            storedProcedureParameter2.Name = "@cd_areaconhecimento";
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
            this.dlGrandeArea.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3});
            this.dlGrandeArea.DataListConfig.StoredProcedure = "pd_RH_AreaConhecimento";
            this.dlGrandeArea.DataListConfig.ValueMember = "cd_areaconhecimento";
            this.dlGrandeArea.DataListConfig.Viewer = null;
            this.dlGrandeArea.DataSource = null;
            this.dlGrandeArea.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlGrandeArea.Location = new System.Drawing.Point(89, 3);
            this.dlGrandeArea.LockSize = true;
            this.dlGrandeArea.MaxLength = 8;
            this.dlGrandeArea.MinLengthSearch = 0;
            this.dlGrandeArea.Name = "dlGrandeArea";
            this.dlGrandeArea.Offline = false;
            this.dlGrandeArea.ReadOnlyAll = false;
            this.dlGrandeArea.ReadOnlyValue = false;
            this.dlGrandeArea.Required = false;
            requiredControl1.ControlName = "cbbUfNascimento";
            requiredControl1.Text = "UF";
            this.dlGrandeArea.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            });
            this.dlGrandeArea.RequiredText = "Grande área";
            this.dlGrandeArea.SelectedText = "";
            this.dlGrandeArea.SelectedValue = "";
            this.dlGrandeArea.Size = new System.Drawing.Size(564, 20);
            this.dlGrandeArea.TabIndex = 203;
            this.dlGrandeArea.WidthValue = 70;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(19, 7);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(66, 13);
            this.label11.TabIndex = 202;
            this.label11.Text = "Grande área";
            // 
            // pnArea
            // 
            this.pnArea.Controls.Add(this.dlArea);
            this.pnArea.Controls.Add(this.label10);
            this.pnArea.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnArea.Location = new System.Drawing.Point(0, 30);
            this.pnArea.Name = "pnArea";
            this.pnArea.Size = new System.Drawing.Size(678, 30);
            this.pnArea.TabIndex = 1;
            this.pnArea.Visible = false;
            // 
            // dlArea
            // 
            this.dlArea.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlArea.AutoCompleteSearch = false;
            this.dlArea.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlArea.BackColor = System.Drawing.Color.Transparent;
            this.dlArea.DataKeys = null;
            this.dlArea.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn10.BooleanImage.FalseImage = null;
            dataListColumn10.BooleanImage.TrueImage = null;
            dataListColumn10.DataKey = false;
            dataListColumn10.DataPropertyName = "cd_areaconhecimento";
            dataListColumn10.HeaderText = "Código";
            dataListColumn10.Name = "cd_areaconhecimento";
            dataListColumn10.ReturnIf.CellValue = null;
            dataListColumn10.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn10.ReturnIf.ExceptionMessage = null;
            dataListColumn10.TargetControl = null;
            dataListColumn10.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn10.Visible = true;
            dataListColumn10.Width = 20;
            dataListColumn11.BooleanImage.FalseImage = null;
            dataListColumn11.BooleanImage.TrueImage = null;
            dataListColumn11.DataKey = false;
            dataListColumn11.DataPropertyName = "nm_areaconhecimento";
            dataListColumn11.HeaderText = "Nome";
            dataListColumn11.Name = "nm_areaconhecimento";
            dataListColumn11.ReturnIf.CellValue = null;
            dataListColumn11.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn11.ReturnIf.ExceptionMessage = null;
            dataListColumn11.TargetControl = null;
            dataListColumn11.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn11.Visible = true;
            dataListColumn11.Width = 20;
            dataListColumn12.BooleanImage.FalseImage = null;
            dataListColumn12.BooleanImage.TrueImage = null;
            dataListColumn12.DataKey = false;
            dataListColumn12.DataPropertyName = "cd_subarea";
            dataListColumn12.HeaderText = "Cód. Subárea";
            dataListColumn12.Name = "cd_subarea";
            dataListColumn12.ReturnIf.CellValue = null;
            dataListColumn12.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn12.ReturnIf.ExceptionMessage = null;
            dataListColumn12.TargetControl = null;
            dataListColumn12.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn12.Visible = false;
            dataListColumn12.Width = 20;
            dataListColumn13.BooleanImage.FalseImage = null;
            dataListColumn13.BooleanImage.TrueImage = null;
            dataListColumn13.DataKey = false;
            dataListColumn13.DataPropertyName = "nm_areaConhecimentoSubArea";
            dataListColumn13.HeaderText = "SubÁrea";
            dataListColumn13.Name = "nm_areaConhecimentoSubArea";
            dataListColumn13.ReturnIf.CellValue = null;
            dataListColumn13.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn13.ReturnIf.ExceptionMessage = null;
            dataListColumn13.TargetControl = null;
            dataListColumn13.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn13.Visible = true;
            dataListColumn13.Width = 20;
            dataListColumn14.BooleanImage.FalseImage = null;
            dataListColumn14.BooleanImage.TrueImage = null;
            dataListColumn14.DataKey = false;
            dataListColumn14.DataPropertyName = "cd_area";
            dataListColumn14.HeaderText = "Cód. Área";
            dataListColumn14.Name = "cd_area";
            dataListColumn14.ReturnIf.CellValue = null;
            dataListColumn14.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn14.ReturnIf.ExceptionMessage = null;
            dataListColumn14.TargetControl = null;
            dataListColumn14.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn14.Visible = false;
            dataListColumn14.Width = 20;
            dataListColumn15.BooleanImage.FalseImage = null;
            dataListColumn15.BooleanImage.TrueImage = null;
            dataListColumn15.DataKey = false;
            dataListColumn15.DataPropertyName = "nm_areaConhecimentoArea";
            dataListColumn15.HeaderText = "Área";
            dataListColumn15.Name = "nm_areaConhecimentoArea";
            dataListColumn15.ReturnIf.CellValue = null;
            dataListColumn15.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn15.ReturnIf.ExceptionMessage = null;
            dataListColumn15.TargetControl = null;
            dataListColumn15.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn15.Visible = true;
            dataListColumn15.Width = 20;
            dataListColumn16.BooleanImage.FalseImage = null;
            dataListColumn16.BooleanImage.TrueImage = null;
            dataListColumn16.DataKey = false;
            dataListColumn16.DataPropertyName = "cd_grandearea";
            dataListColumn16.HeaderText = "Cód. Grande Área";
            dataListColumn16.Name = "cd_grandearea";
            dataListColumn16.ReturnIf.CellValue = null;
            dataListColumn16.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn16.ReturnIf.ExceptionMessage = null;
            dataListColumn16.TargetControl = "dlGrandeArea";
            dataListColumn16.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Value;
            dataListColumn16.Visible = false;
            dataListColumn16.Width = 20;
            dataListColumn17.BooleanImage.FalseImage = null;
            dataListColumn17.BooleanImage.TrueImage = null;
            dataListColumn17.DataKey = false;
            dataListColumn17.DataPropertyName = "nm_areaConhecimentoGrandeArea";
            dataListColumn17.HeaderText = "Grande Área";
            dataListColumn17.Name = "nm_areaConhecimentoGrandeArea";
            dataListColumn17.ReturnIf.CellValue = null;
            dataListColumn17.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn17.ReturnIf.ExceptionMessage = null;
            dataListColumn17.TargetControl = "dlGrandeArea";
            dataListColumn17.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Text;
            dataListColumn17.Visible = true;
            dataListColumn17.Width = 20;
            dataListColumn18.BooleanImage.FalseImage = null;
            dataListColumn18.BooleanImage.TrueImage = null;
            dataListColumn18.DataKey = false;
            dataListColumn18.DataPropertyName = "tp_area";
            dataListColumn18.HeaderText = "";
            dataListColumn18.Name = "tp_area";
            dataListColumn18.ReturnIf.CellValue = null;
            dataListColumn18.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn18.ReturnIf.ExceptionMessage = null;
            dataListColumn18.TargetControl = null;
            dataListColumn18.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn18.Visible = false;
            dataListColumn18.Width = 20;
            this.dlArea.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn10,
            dataListColumn11,
            dataListColumn12,
            dataListColumn13,
            dataListColumn14,
            dataListColumn15,
            dataListColumn16,
            dataListColumn17,
            dataListColumn18});
            this.dlArea.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlArea.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlArea.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 413);
            this.dlArea.DataListConfig.DataListFormSettings.Title = "Listagem de Municípios";
            this.dlArea.DataListConfig.DataSourceJSON = "";
            this.dlArea.DataListConfig.DataSourceOffline = false;
            this.dlArea.DataListConfig.DisplayMember = "nm_areaconhecimento";
            this.dlArea.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns1")));
            storedProcedureParameter4.DataType = "tinyint";
            storedProcedureParameter4.Name = "@tp_area";
            storedProcedureParameter4.Value = "2";
            storedProcedureParameter4.ValueByFrmPrincipal = null;
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = null;
            storedProcedureParameter5.DataType = "int";
            storedProcedureParameter5.Name = "@cd_areaconhecimento";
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
            this.dlArea.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter4,
            storedProcedureParameter5,
            storedProcedureParameter6});
            this.dlArea.DataListConfig.StoredProcedure = "pd_RH_AreaConhecimento";
            this.dlArea.DataListConfig.ValueMember = "cd_areaconhecimento";
            this.dlArea.DataListConfig.Viewer = null;
            this.dlArea.DataSource = null;
            this.dlArea.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlArea.Location = new System.Drawing.Point(89, 4);
            this.dlArea.LockSize = true;
            this.dlArea.MaxLength = 8;
            this.dlArea.MinLengthSearch = 0;
            this.dlArea.Name = "dlArea";
            this.dlArea.Offline = false;
            this.dlArea.ReadOnlyAll = false;
            this.dlArea.ReadOnlyValue = false;
            this.dlArea.Required = false;
            requiredControl2.ControlName = "cbbUfNascimento";
            requiredControl2.Text = "UF";
            this.dlArea.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            });
            this.dlArea.RequiredText = "Área";
            this.dlArea.SelectedText = "";
            this.dlArea.SelectedValue = "";
            this.dlArea.Size = new System.Drawing.Size(564, 20);
            this.dlArea.TabIndex = 202;
            this.dlArea.WidthValue = 70;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(57, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 13);
            this.label10.TabIndex = 201;
            this.label10.Text = "Área";
            // 
            // pnSubArea
            // 
            this.pnSubArea.Controls.Add(this.label9);
            this.pnSubArea.Controls.Add(this.dlSubArea);
            this.pnSubArea.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnSubArea.Location = new System.Drawing.Point(0, 0);
            this.pnSubArea.Name = "pnSubArea";
            this.pnSubArea.Size = new System.Drawing.Size(678, 30);
            this.pnSubArea.TabIndex = 0;
            this.pnSubArea.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(39, 8);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(47, 13);
            this.label9.TabIndex = 200;
            this.label9.Text = "Subárea";
            // 
            // dlSubArea
            // 
            this.dlSubArea.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlSubArea.AutoCompleteSearch = false;
            this.dlSubArea.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlSubArea.BackColor = System.Drawing.Color.Transparent;
            this.dlSubArea.DataKeys = null;
            this.dlSubArea.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn19.BooleanImage.FalseImage = null;
            dataListColumn19.BooleanImage.TrueImage = null;
            dataListColumn19.DataKey = false;
            dataListColumn19.DataPropertyName = "cd_areaconhecimento";
            dataListColumn19.HeaderText = "Código";
            dataListColumn19.Name = "cd_areaconhecimento";
            dataListColumn19.ReturnIf.CellValue = null;
            dataListColumn19.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn19.ReturnIf.ExceptionMessage = null;
            dataListColumn19.TargetControl = null;
            dataListColumn19.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn19.Visible = true;
            dataListColumn19.Width = 20;
            dataListColumn20.BooleanImage.FalseImage = null;
            dataListColumn20.BooleanImage.TrueImage = null;
            dataListColumn20.DataKey = false;
            dataListColumn20.DataPropertyName = "nm_areaconhecimento";
            dataListColumn20.HeaderText = "Nome";
            dataListColumn20.Name = "nm_areaconhecimento";
            dataListColumn20.ReturnIf.CellValue = null;
            dataListColumn20.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn20.ReturnIf.ExceptionMessage = null;
            dataListColumn20.TargetControl = null;
            dataListColumn20.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn20.Visible = true;
            dataListColumn20.Width = 20;
            dataListColumn21.BooleanImage.FalseImage = null;
            dataListColumn21.BooleanImage.TrueImage = null;
            dataListColumn21.DataKey = false;
            dataListColumn21.DataPropertyName = "cd_subarea";
            dataListColumn21.HeaderText = "Cód. Subárea";
            dataListColumn21.Name = "cd_subarea";
            dataListColumn21.ReturnIf.CellValue = null;
            dataListColumn21.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn21.ReturnIf.ExceptionMessage = null;
            dataListColumn21.TargetControl = "";
            dataListColumn21.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn21.Visible = false;
            dataListColumn21.Width = 20;
            dataListColumn22.BooleanImage.FalseImage = null;
            dataListColumn22.BooleanImage.TrueImage = null;
            dataListColumn22.DataKey = false;
            dataListColumn22.DataPropertyName = "nm_areaConhecimentoSubArea";
            dataListColumn22.HeaderText = "SubÁrea";
            dataListColumn22.Name = "nm_areaConhecimentoSubArea";
            dataListColumn22.ReturnIf.CellValue = null;
            dataListColumn22.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn22.ReturnIf.ExceptionMessage = null;
            dataListColumn22.TargetControl = null;
            dataListColumn22.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn22.Visible = true;
            dataListColumn22.Width = 20;
            dataListColumn23.BooleanImage.FalseImage = null;
            dataListColumn23.BooleanImage.TrueImage = null;
            dataListColumn23.DataKey = false;
            dataListColumn23.DataPropertyName = "cd_area";
            dataListColumn23.HeaderText = "Cód. Área";
            dataListColumn23.Name = "cd_area";
            dataListColumn23.ReturnIf.CellValue = null;
            dataListColumn23.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn23.ReturnIf.ExceptionMessage = null;
            dataListColumn23.TargetControl = "dlArea";
            dataListColumn23.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Value;
            dataListColumn23.Visible = false;
            dataListColumn23.Width = 20;
            dataListColumn24.BooleanImage.FalseImage = null;
            dataListColumn24.BooleanImage.TrueImage = null;
            dataListColumn24.DataKey = false;
            dataListColumn24.DataPropertyName = "nm_areaConhecimentoArea";
            dataListColumn24.HeaderText = "Área";
            dataListColumn24.Name = "nm_areaConhecimentoArea";
            dataListColumn24.ReturnIf.CellValue = null;
            dataListColumn24.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn24.ReturnIf.ExceptionMessage = null;
            dataListColumn24.TargetControl = "dlArea";
            dataListColumn24.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Text;
            dataListColumn24.Visible = true;
            dataListColumn24.Width = 20;
            dataListColumn25.BooleanImage.FalseImage = null;
            dataListColumn25.BooleanImage.TrueImage = null;
            dataListColumn25.DataKey = false;
            dataListColumn25.DataPropertyName = "cd_grandearea";
            dataListColumn25.HeaderText = "Cód. Grande Área";
            dataListColumn25.Name = "cd_grandearea";
            dataListColumn25.ReturnIf.CellValue = null;
            dataListColumn25.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn25.ReturnIf.ExceptionMessage = null;
            dataListColumn25.TargetControl = "dlGrandeArea";
            dataListColumn25.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Value;
            dataListColumn25.Visible = false;
            dataListColumn25.Width = 20;
            dataListColumn26.BooleanImage.FalseImage = null;
            dataListColumn26.BooleanImage.TrueImage = null;
            dataListColumn26.DataKey = false;
            dataListColumn26.DataPropertyName = "nm_areaConhecimentoGrandeArea";
            dataListColumn26.HeaderText = "Grande Área";
            dataListColumn26.Name = "nm_areaConhecimentoGrandeArea";
            dataListColumn26.ReturnIf.CellValue = null;
            dataListColumn26.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn26.ReturnIf.ExceptionMessage = null;
            dataListColumn26.TargetControl = "dlGrandeArea";
            dataListColumn26.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Text;
            dataListColumn26.Visible = true;
            dataListColumn26.Width = 20;
            dataListColumn27.BooleanImage.FalseImage = null;
            dataListColumn27.BooleanImage.TrueImage = null;
            dataListColumn27.DataKey = false;
            dataListColumn27.DataPropertyName = "tp_area";
            dataListColumn27.HeaderText = "";
            dataListColumn27.Name = "tp_area";
            dataListColumn27.ReturnIf.CellValue = null;
            dataListColumn27.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn27.ReturnIf.ExceptionMessage = null;
            dataListColumn27.TargetControl = null;
            dataListColumn27.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn27.Visible = false;
            dataListColumn27.Width = 20;
            this.dlSubArea.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn19,
            dataListColumn20,
            dataListColumn21,
            dataListColumn22,
            dataListColumn23,
            dataListColumn24,
            dataListColumn25,
            dataListColumn26,
            dataListColumn27});
            this.dlSubArea.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlSubArea.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlSubArea.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 413);
            this.dlSubArea.DataListConfig.DataListFormSettings.Title = "Listagem de Municípios";
            this.dlSubArea.DataListConfig.DataSourceJSON = "";
            this.dlSubArea.DataListConfig.DataSourceOffline = false;
            this.dlSubArea.DataListConfig.DisplayMember = "nm_areaconhecimento";
            this.dlSubArea.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns2")));
            storedProcedureParameter7.DataType = "tinyint";
            storedProcedureParameter7.Name = "@tp_area";
            storedProcedureParameter7.Value = "3";
            storedProcedureParameter7.ValueByFrmPrincipal = null;
            storedProcedureParameter7.ValueByGlobalVariable = null;
            storedProcedureParameter7.ValueBySourceControl = null;
            storedProcedureParameter8.DataType = "int";
            storedProcedureParameter8.Name = "@cd_areaconhecimento";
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
            this.dlSubArea.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter7,
            storedProcedureParameter8,
            storedProcedureParameter9});
            this.dlSubArea.DataListConfig.StoredProcedure = "pd_RH_AreaConhecimento";
            this.dlSubArea.DataListConfig.ValueMember = "cd_areaconhecimento";
            this.dlSubArea.DataListConfig.Viewer = null;
            this.dlSubArea.DataSource = null;
            this.dlSubArea.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlSubArea.Location = new System.Drawing.Point(89, 5);
            this.dlSubArea.LockSize = true;
            this.dlSubArea.MaxLength = 8;
            this.dlSubArea.MinLengthSearch = 0;
            this.dlSubArea.Name = "dlSubArea";
            this.dlSubArea.Offline = false;
            this.dlSubArea.ReadOnlyAll = false;
            this.dlSubArea.ReadOnlyValue = false;
            this.dlSubArea.Required = false;
            requiredControl3.ControlName = "cbbUfNascimento";
            requiredControl3.Text = "UF";
            this.dlSubArea.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            });
            this.dlSubArea.RequiredText = "Subárea";
            this.dlSubArea.SelectedText = "";
            this.dlSubArea.SelectedValue = "";
            this.dlSubArea.Size = new System.Drawing.Size(564, 20);
            this.dlSubArea.TabIndex = 15;
            this.dlSubArea.WidthValue = 70;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(663, 49);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(17, 13);
            this.label8.TabIndex = 203;
            this.label8.Text = "(*)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(58, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 201;
            this.label2.Text = "Nome";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNome
            // 
            this.txtNome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNome.Location = new System.Drawing.Point(96, 45);
            this.txtNome.MaxLength = 120;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(564, 20);
            this.txtNome.TabIndex = 3;
            this.txtNome.Tag = "Nome da Área de Conhecimento";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(220, 19);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(28, 13);
            this.label80.TabIndex = 199;
            this.label80.Text = "Tipo";
            // 
            // cbbTipoAreaConhecimento
            // 
            this.cbbTipoAreaConhecimento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipoAreaConhecimento.FormattingEnabled = true;
            this.cbbTipoAreaConhecimento.ItemHeight = 13;
            this.cbbTipoAreaConhecimento.Items.AddRange(new object[] {
            "",
            "Grande área",
            "Área",
            "Subárea",
            "Formação"});
            this.cbbTipoAreaConhecimento.Location = new System.Drawing.Point(251, 15);
            this.cbbTipoAreaConhecimento.Name = "cbbTipoAreaConhecimento";
            this.cbbTipoAreaConhecimento.Size = new System.Drawing.Size(82, 21);
            this.cbbTipoAreaConhecimento.TabIndex = 2;
            this.cbbTipoAreaConhecimento.Tag = "Tipo";
            this.cbbTipoAreaConhecimento.SelectedIndexChanged += new System.EventHandler(this.cbbTipoAreaConhecimento_SelectedIndexChanged);
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.ForeColor = System.Drawing.Color.Navy;
            this.label76.Location = new System.Drawing.Point(336, 20);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(17, 13);
            this.label76.TabIndex = 200;
            this.label76.Text = "(*)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(179, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 13);
            this.label1.TabIndex = 128;
            this.label1.Text = "(*)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(53, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 127;
            this.label4.Text = "Código";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(546, 186);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(139, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "(*) Para campos obrigatórios";
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(691, 204);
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
            this.cd_areaconhecimento,
            this.nm_areaconhecimento,
            this.nm_areaConhecimentoSubArea,
            this.nm_areaConhecimentoArea,
            this.nm_areaConhecimentoGrandeArea,
            this.cd_subarea,
            this.cd_area,
            this.cd_grandeArea});
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.RowHeadersVisible = false;
            this.gridConsulta.Size = new System.Drawing.Size(685, 155);
            this.gridConsulta.TabIndex = 2;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown_1);
            // 
            // cd_areaconhecimento
            // 
            this.cd_areaconhecimento.DataPropertyName = "cd_areaconhecimento";
            this.cd_areaconhecimento.HeaderText = "Código";
            this.cd_areaconhecimento.Name = "cd_areaconhecimento";
            this.cd_areaconhecimento.ReadOnly = true;
            // 
            // nm_areaconhecimento
            // 
            this.nm_areaconhecimento.DataPropertyName = "nm_areaconhecimento";
            this.nm_areaconhecimento.HeaderText = "Nome";
            this.nm_areaconhecimento.Name = "nm_areaconhecimento";
            this.nm_areaconhecimento.ReadOnly = true;
            // 
            // nm_areaConhecimentoSubArea
            // 
            this.nm_areaConhecimentoSubArea.DataPropertyName = "nm_areaConhecimentoSubArea";
            this.nm_areaConhecimentoSubArea.HeaderText = "Subárea";
            this.nm_areaConhecimentoSubArea.Name = "nm_areaConhecimentoSubArea";
            this.nm_areaConhecimentoSubArea.ReadOnly = true;
            // 
            // nm_areaConhecimentoArea
            // 
            this.nm_areaConhecimentoArea.DataPropertyName = "nm_areaConhecimentoArea";
            this.nm_areaConhecimentoArea.HeaderText = "Área";
            this.nm_areaConhecimentoArea.Name = "nm_areaConhecimentoArea";
            this.nm_areaConhecimentoArea.ReadOnly = true;
            // 
            // nm_areaConhecimentoGrandeArea
            // 
            this.nm_areaConhecimentoGrandeArea.DataPropertyName = "nm_areaConhecimentoGrandeArea";
            this.nm_areaConhecimentoGrandeArea.HeaderText = "Grande área";
            this.nm_areaConhecimentoGrandeArea.Name = "nm_areaConhecimentoGrandeArea";
            this.nm_areaConhecimentoGrandeArea.ReadOnly = true;
            // 
            // cd_subarea
            // 
            this.cd_subarea.DataPropertyName = "cd_subarea";
            this.cd_subarea.HeaderText = "cd_subarea";
            this.cd_subarea.Name = "cd_subarea";
            this.cd_subarea.ReadOnly = true;
            this.cd_subarea.Visible = false;
            // 
            // cd_area
            // 
            this.cd_area.DataPropertyName = "cd_area";
            this.cd_area.HeaderText = "cd_area";
            this.cd_area.Name = "cd_area";
            this.cd_area.ReadOnly = true;
            this.cd_area.Visible = false;
            // 
            // cd_grandeArea
            // 
            this.cd_grandeArea.DataPropertyName = "cd_grandeArea";
            this.cd_grandeArea.HeaderText = "cd_grandeArea";
            this.cd_grandeArea.Name = "cd_grandeArea";
            this.cd_grandeArea.ReadOnly = true;
            this.cd_grandeArea.Visible = false;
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
            this.panel1.Size = new System.Drawing.Size(685, 43);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(89, 14);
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
            this.btnRetornar.Location = new System.Drawing.Point(521, 7);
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
            this.btnBuscar.Location = new System.Drawing.Point(440, 7);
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
            this.txtBuscar.Location = new System.Drawing.Point(210, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(224, 20);
            this.txtBuscar.TabIndex = 3;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // frmCadAreaConhecimento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(699, 317);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadAreaConhecimento";
            this.ShowInTaskbar = false;
            this.Text = "Área de Conhecimento";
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
            this.pnAreas.ResumeLayout(false);
            this.pnGrandeArea.ResumeLayout(false);
            this.pnGrandeArea.PerformLayout();
            this.pnArea.ResumeLayout(false);
            this.pnArea.PerformLayout();
            this.pnSubArea.ResumeLayout(false);
            this.pnSubArea.PerformLayout();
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
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.ComboBox cbbTipoAreaConhecimento;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Panel pnAreas;
        private System.Windows.Forms.Panel pnGrandeArea;
        private System.Windows.Forms.Panel pnArea;
        private System.Windows.Forms.Panel pnSubArea;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private _ixvivex.Tauro.Components.DataList dlSubArea;
        private _ixvivex.Tauro.Components.DataList dlGrandeArea;
        private _ixvivex.Tauro.Components.DataList dlArea;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_areaconhecimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_areaconhecimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_areaConhecimentoSubArea;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_areaConhecimentoArea;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_areaConhecimentoGrandeArea;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_subarea;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_area;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_grandeArea;
        private System.Windows.Forms.TextBox txtCodigo;
    }
}
