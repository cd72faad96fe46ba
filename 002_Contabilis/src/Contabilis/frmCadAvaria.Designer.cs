namespace Contabilis
{
    partial class frmCadAvaria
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadAvaria));
            _ixvivex.Tauro.Components.StoredProcedureParameter dataListParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter dataListParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter dataListParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter dataListParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter dataListParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter dataListParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter dataListParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter dataListParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter dataListParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter dataListParameter10 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter dataListParameter11 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter dataListParameter12 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter dataListParameter13 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter dataListParameter14 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter dataListParameter15 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn8 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter dataListParameter16 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter dataListParameter17 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter dataListParameter18 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter dataListParameter19 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter dataListParameter20 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter dataListParameter21 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter dataListParameter22 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter dataListParameter23 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter dataListParameter24 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl1 = new _ixvivex.Tauro.Components.RequiredControl();
            _ixvivex.Tauro.Components.RequiredControl requiredControl2 = new _ixvivex.Tauro.Components.RequiredControl();
            _ixvivex.Tauro.Components.RequiredControl requiredControl3 = new _ixvivex.Tauro.Components.RequiredControl();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();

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
            this.paginasItem = new System.Windows.Forms.TabControl();
            this.tabItens = new System.Windows.Forms.TabPage();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.txtPesquisar = new _ixvivex.Tauro.Components.FindBox();
            this.gvItem = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sq_Produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_Produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_lote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qt_avaria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.lblTotalRegistro = new System.Windows.Forms.Label();
            this.pnlItens = new System.Windows.Forms.Panel();
            this.mskQtdAvaria = new _ixvivex.Tauro.Components.MaskMoney();
            this.btnCancelarEdicao = new System.Windows.Forms.Button();
            this.btnRemItem = new System.Windows.Forms.Button();
            this.btnAddItem = new System.Windows.Forms.Button();
            this.dlLote = new _ixvivex.Tauro.Components.DataList();
            this.mskEstoqueData = new System.Windows.Forms.MaskedTextBox();
            this.lblEstoque = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();            
            this.label8 = new System.Windows.Forms.Label();     
            this.label4 = new System.Windows.Forms.Label();   
            this.dlProduto = new _ixvivex.Tauro.Components.DataList();     
            this.label18 = new System.Windows.Forms.Label();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.sq_avaria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_produto1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_avaria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_motivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_avaria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_tipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_almoxarifado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_almoxarifado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.mskCodigo = new System.Windows.Forms.MaskedTextBox();
            this.txtMotivoPerda = new System.Windows.Forms.TextBox();
            this.mskData = new _ixvivex.Tauro.Components.MaskDate();
            this.label12 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.cbbTipoPerda = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.label5 = new System.Windows.Forms.Label();
            this.lblAlmoxarifado = new System.Windows.Forms.Label();
            this.bgwImprimir = new System.ComponentModel.BackgroundWorker();
            this.dlAlmoxarifado = new _ixvivex.Tauro.Components.DataList();            
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.paginasItem.SuspendLayout();
            this.tabItens.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvItem)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.pnlItens.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panel1.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
           
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(727, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(665, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Avaria";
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
            this.toolStrip.Size = new System.Drawing.Size(727, 25);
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
            this.statusStrip.BackColor = System.Drawing.SystemColors.Control;
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 410);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(727, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)
                        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
                        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(645, 19);
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Mensagem";
            // 
            // tsContador
            // 
            this.tsContador.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)
                        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
                        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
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
            this.paginas.Size = new System.Drawing.Size(727, 355);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.dlAlmoxarifado);
            this.tabCadastro.Controls.Add(this.label5);
            this.tabCadastro.Controls.Add(this.lblAlmoxarifado);
            this.tabCadastro.Controls.Add(this.label20);
            this.tabCadastro.Controls.Add(this.cbbTipoPerda);
            this.tabCadastro.Controls.Add(this.label21);
            this.tabCadastro.Controls.Add(this.label9);
            this.tabCadastro.Controls.Add(this.mskCodigo);
            this.tabCadastro.Controls.Add(this.txtMotivoPerda);
            this.tabCadastro.Controls.Add(this.label12);
            this.tabCadastro.Controls.Add(this.label17);
            this.tabCadastro.Controls.Add(this.label1);
            this.tabCadastro.Controls.Add(this.mskData);
            this.tabCadastro.Controls.Add(this.paginasItem);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(719, 326);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            // 
            // dlAlmoxarifado
            // 
            this.dlAlmoxarifado.AutoCompleteSearch = false;
            this.dlAlmoxarifado.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlAlmoxarifado.BackColor = System.Drawing.Color.Transparent;
            this.dlAlmoxarifado.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlAlmoxarifado.DataKeys")));
            this.dlAlmoxarifado.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "sq_almoxarifado";
            dataListColumn1.HeaderText = "Código";
            dataListColumn1.Name = "sq_almoxarifado";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 8;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "nm_almoxarifado";
            dataListColumn2.HeaderText = "Almoxarifado";
            dataListColumn2.Name = "nm_almoxarifado";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 40;
            this.dlAlmoxarifado.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2});
            this.dlAlmoxarifado.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlAlmoxarifado.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlAlmoxarifado.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(480, 360);
            this.dlAlmoxarifado.DataListConfig.DataListFormSettings.Title = "Listagem Almoxarifado";
            this.dlAlmoxarifado.DataListConfig.DataSourceJSON = null;
            this.dlAlmoxarifado.DataListConfig.DataSourceOffline = false;
            this.dlAlmoxarifado.DataListConfig.DisplayMember = "nm_almoxarifado";
            this.dlAlmoxarifado.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            dataListParameter1.DataType = "int";
            dataListParameter1.Name = "@sq_almoxarifado";
            dataListParameter1.Value = null;
            dataListParameter1.ValueByFrmPrincipal = null;
            dataListParameter1.ValueByGlobalVariable = null;
            dataListParameter1.ValueBySourceControl = null;
            dataListParameter2.DataType = "varchar";
            dataListParameter2.Name = "@busca";
            dataListParameter2.Value = null;
            dataListParameter2.ValueByFrmPrincipal = null;
            dataListParameter2.ValueByGlobalVariable = null;
            dataListParameter2.ValueBySourceControl = null;
            dataListParameter3.DataType = "varchar";
            dataListParameter3.Name = "@nu_cnpj";
            dataListParameter3.Value = "00000000000000";
            dataListParameter3.ValueByFrmPrincipal = "nu_cnpj";
            dataListParameter3.ValueByGlobalVariable = null;
            dataListParameter3.ValueBySourceControl = null;
            dataListParameter4.DataType = "varchar";
            dataListParameter4.Name = "@dt_desativacao";
            dataListParameter4.Value = null;
            dataListParameter4.ValueByFrmPrincipal = null;
            dataListParameter4.ValueByGlobalVariable = null;
            dataListParameter4.ValueBySourceControl = null;
            this.dlAlmoxarifado.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dataListParameter1,
            dataListParameter2,
            dataListParameter3,
            dataListParameter4});
            this.dlAlmoxarifado.DataListConfig.StoredProcedure = "pc_Almoxarifado";
            this.dlAlmoxarifado.DataListConfig.ValueMember = "sq_almoxarifado";
            this.dlAlmoxarifado.DataListConfig.Viewer = null;
            this.dlAlmoxarifado.DataSource = null;
            this.dlAlmoxarifado.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlAlmoxarifado.Location = new System.Drawing.Point(68, 32);
            this.dlAlmoxarifado.LockSize = true;
            this.dlAlmoxarifado.MaxLength = 6;
            this.dlAlmoxarifado.MinLengthSearch = 0;
            this.dlAlmoxarifado.Name = "dlAlmoxarifado";
            this.dlAlmoxarifado.Offline = false;
            this.dlAlmoxarifado.ReadOnlyAll = false;
            this.dlAlmoxarifado.ReadOnlyValue = false;
            this.dlAlmoxarifado.Required = true;
            this.dlAlmoxarifado.RequiredText = "Almoxarifado";
            this.dlAlmoxarifado.SelectedText = "";
            this.dlAlmoxarifado.SelectedValue = "";
            this.dlAlmoxarifado.Size = new System.Drawing.Size(622, 20);
            this.dlAlmoxarifado.TabIndex = 220;
            this.dlAlmoxarifado.WidthValue = 50;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(693, 60);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 13);
            this.label5.TabIndex = 219;
            this.label5.Text = "(*)";
            // 
            // lblAlmoxarifado
            // 
            this.lblAlmoxarifado.AutoSize = true;
            this.lblAlmoxarifado.Location = new System.Drawing.Point(2, 38);
            this.lblAlmoxarifado.Name = "lblAlmoxarifado";
            this.lblAlmoxarifado.Size = new System.Drawing.Size(67, 13);
            this.lblAlmoxarifado.TabIndex = 214;
            this.lblAlmoxarifado.Text = "Almoxarifado";
            this.lblAlmoxarifado.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(146, 12);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(28, 13);
            this.label20.TabIndex = 143;
            this.label20.Text = "Tipo";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbbTipoPerda
            // 
            this.cbbTipoPerda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipoPerda.FormattingEnabled = true;
            this.cbbTipoPerda.Items.AddRange(new object[] {
            "",
            "Deteriorização",
            "Erros Administrativos",
            "Fraude de Fornecedor",
            "Furto Externo",
            "Furto Interno",
            "Quebras Operacionais",
            "Vencimento"});
            this.cbbTipoPerda.Location = new System.Drawing.Point(176, 8);
            this.cbbTipoPerda.Name = "cbbTipoPerda";
            this.cbbTipoPerda.Size = new System.Drawing.Size(183, 21);
            this.cbbTipoPerda.TabIndex = 2;
            this.cbbTipoPerda.Tag = "Tipo";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.Navy;
            this.label21.Location = new System.Drawing.Point(362, 13);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(17, 13);
            this.label21.TabIndex = 142;
            this.label21.Text = "(*)";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(693, 12);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 13);
            this.label9.TabIndex = 140;
            this.label9.Text = "(*)";
            // 
            // mskCodigo
            // 
            this.mskCodigo.HidePromptOnLeave = true;
            this.mskCodigo.Location = new System.Drawing.Point(68, 8);
            this.mskCodigo.Mask = "99999";
            this.mskCodigo.Name = "mskCodigo";
            this.mskCodigo.PromptChar = ' ';
            this.mskCodigo.ReadOnly = true;
            this.mskCodigo.Size = new System.Drawing.Size(50, 20);
            this.mskCodigo.TabIndex = 1;
            this.mskCodigo.TabStop = false;
            this.mskCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            // 
            // txtMotivoPerda
            // 
            this.txtMotivoPerda.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMotivoPerda.Location = new System.Drawing.Point(68, 56);
            this.txtMotivoPerda.Multiline = true;
            this.txtMotivoPerda.Name = "txtMotivoPerda";
            this.txtMotivoPerda.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMotivoPerda.Size = new System.Drawing.Size(622, 45);
            this.txtMotivoPerda.TabIndex = 4;
            this.txtMotivoPerda.Tag = "Motivo";
            this.txtMotivoPerda.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            // 
            // mskData
            //
            this.mskData.BackColor = System.Drawing.Color.Transparent;
            this.mskData.Location = new System.Drawing.Point(599, 8);
            this.mskData.LockedDescription = null;
            this.mskData.Name = "mskData";
            this.mskData.NaoValidarExercicio = false;
            this.mskData.ReadOnly = false;
            this.mskData.Size = new System.Drawing.Size(108, 21);
            this.mskData.TabIndex = 3;
            this.mskData.Tag = "Data";
            this.mskData.ValidaFeriado = true;
            this.mskData.ValidaMesOuDiaFechado = true;
            this.mskData.VisibleCalendar = false;
            this.mskData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(29, 12);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(40, 13);
            this.label12.TabIndex = 137;
            this.label12.Text = "Código";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(29, 60);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(39, 13);
            this.label17.TabIndex = 139;
            this.label17.Text = "Motivo";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(563, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 138;
            this.label1.Text = "Data";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // paginasItem
            // 
            this.paginasItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.paginasItem.Controls.Add(this.tabItens);
            this.paginasItem.Location = new System.Drawing.Point(6, 101);
            this.paginasItem.Name = "paginasItem";
            this.paginasItem.SelectedIndex = 0;
            this.paginasItem.Size = new System.Drawing.Size(714, 219);
            this.paginasItem.TabIndex = 4;
            // 
            // tabItens
            // 
            this.tabItens.BackColor = System.Drawing.SystemColors.Control;
            this.tabItens.Controls.Add(this.panelEx1);
            this.tabItens.Controls.Add(this.pnlItens);
            this.tabItens.ImageIndex = 3;
            this.tabItens.Location = new System.Drawing.Point(4, 22);
            this.tabItens.Name = "tabItens";
            this.tabItens.Size = new System.Drawing.Size(706, 193);
            this.tabItens.TabIndex = 0;
            this.tabItens.Text = "Produtos";
            // 
            // panelEx1
            // 
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.chkAll);
            this.panelEx1.Controls.Add(this.txtPesquisar);
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.Controls.Add(this.gvItem);
            this.panelEx1.Location = new System.Drawing.Point(0, 54);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(706, 136);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 69;
            // 
            // chkAll
            // 
            this.chkAll.BackColor = System.Drawing.Color.Black;
            this.chkAll.Location = new System.Drawing.Point(7, 33);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(13, 13);
            this.chkAll.TabIndex = 69;
            this.chkAll.UseVisualStyleBackColor = false;
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // txtPesquisar
            // 
            this.txtPesquisar.AllowGridViewDoubleClickOnEnter = false;
            this.txtPesquisar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPesquisar.BackColor = System.Drawing.Color.Transparent;
            this.txtPesquisar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.txtPesquisar.ExceptionColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("txtPesquisar.ExceptionColumns")));
            this.txtPesquisar.FontTextBox = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPesquisar.GridViewSource = this.gvItem;
            this.txtPesquisar.InvisibleColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("txtPesquisar.InvisibleColumns")));
            this.txtPesquisar.Location = new System.Drawing.Point(403, 5);
            this.txtPesquisar.Margin = new System.Windows.Forms.Padding(2);
            this.txtPesquisar.Name = "txtPesquisar";
            this.txtPesquisar.Size = new System.Drawing.Size(300, 20);
            this.txtPesquisar.SuperGridViewSource = null;
            this.txtPesquisar.TabIndex = 0;
            this.txtPesquisar.WorkFilterCellsGrid = false;
            // 
            // gvItem
            // 
            this.gvItem.AllowUserToAddRows = false;
            this.gvItem.AllowUserToDeleteRows = false;
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.Lavender;
            this.gvItem.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle27;
            this.gvItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gvItem.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvItem.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle28.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle28.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle28;
            this.gvItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn3,
            this.sq_Produto,
            this.nm_Produto,
            this.nu_lote,
            this.qt_avaria});
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle29.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle29.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gvItem.DefaultCellStyle = dataGridViewCellStyle29;
            this.gvItem.Location = new System.Drawing.Point(0, 28);
            this.gvItem.Name = "gvItem";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle30.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle30.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle30.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle30.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle30.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvItem.RowHeadersDefaultCellStyle = dataGridViewCellStyle30;
            this.gvItem.RowHeadersVisible = false;
            this.gvItem.Size = new System.Drawing.Size(706, 80);
            this.gvItem.TabIndex = 68;
            this.gvItem.TabStop = false;
            this.gvItem.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewItem_CellMouseClick);
            this.gvItem.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewItem_CellMouseDown);
            this.gvItem.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gridViewItem_DataBindingComplete);
            this.gvItem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // dataGridViewCheckBoxColumn3
            // 
            this.dataGridViewCheckBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewCheckBoxColumn3.FillWeight = 19.65955F;
            this.dataGridViewCheckBoxColumn3.HeaderText = "";
            this.dataGridViewCheckBoxColumn3.Name = "dataGridViewCheckBoxColumn3";
            this.dataGridViewCheckBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumn3.Width = 25;
            // 
            // sq_Produto
            // 
            this.sq_Produto.DataPropertyName = "sq_Produto";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.sq_Produto.DefaultCellStyle = dataGridViewCellStyle31;
            this.sq_Produto.FillWeight = 46.49403F;
            this.sq_Produto.HeaderText = "Código";
            this.sq_Produto.Name = "sq_Produto";
            this.sq_Produto.ReadOnly = true;
            this.sq_Produto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // nm_Produto
            // 
            this.nm_Produto.DataPropertyName = "nm_Produto";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            this.nm_Produto.DefaultCellStyle = dataGridViewCellStyle32;
            this.nm_Produto.FillWeight = 389.2144F;
            this.nm_Produto.HeaderText = "Produto";
            this.nm_Produto.Name = "nm_Produto";
            this.nm_Produto.ReadOnly = true;
            this.nm_Produto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // nu_lote
            // 
            this.nu_lote.DataPropertyName = "nu_lote";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.nu_lote.DefaultCellStyle = dataGridViewCellStyle33;
            this.nu_lote.FillWeight = 40.89533F;
            this.nu_lote.HeaderText = "Lote";
            this.nu_lote.Name = "nu_lote";
            this.nu_lote.ReadOnly = true;
            // 
            // qt_avaria
            // 
            this.qt_avaria.DataPropertyName = "qt_avaria";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle34.Format = "N2";
            dataGridViewCellStyle34.NullValue = null;
            this.qt_avaria.DefaultCellStyle = dataGridViewCellStyle34;
            this.qt_avaria.FillWeight = 57.01265F;
            this.qt_avaria.HeaderText = "Quantidade";
            this.qt_avaria.Name = "qt_avaria";
            this.qt_avaria.ReadOnly = true;
            this.qt_avaria.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panelEx2
            // 
            this.panelEx2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.lblTotalRegistro);
            this.panelEx2.Location = new System.Drawing.Point(1, 107);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(704, 27);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.panelEx2.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 8;
            // 
            // lblTotalRegistro
            // 
            this.lblTotalRegistro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalRegistro.Location = new System.Drawing.Point(466, 0);
            this.lblTotalRegistro.Name = "lblTotalRegistro";
            this.lblTotalRegistro.Size = new System.Drawing.Size(235, 23);
            this.lblTotalRegistro.TabIndex = 0;
            this.lblTotalRegistro.Text = "Registro(s): 0";
            this.lblTotalRegistro.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlItens
            // 
            this.pnlItens.BackColor = System.Drawing.Color.White;
            this.pnlItens.Controls.Add(this.mskQtdAvaria);
            this.pnlItens.Controls.Add(this.btnCancelarEdicao);
            this.pnlItens.Controls.Add(this.btnRemItem);
            this.pnlItens.Controls.Add(this.btnAddItem);
            this.pnlItens.Controls.Add(this.mskEstoqueData);
            this.pnlItens.Controls.Add(this.lblEstoque);
            this.pnlItens.Controls.Add(this.label2);
            this.pnlItens.Controls.Add(this.label8);
            this.pnlItens.Controls.Add(this.label4);
            this.pnlItens.Controls.Add(this.dlLote);
            this.pnlItens.Controls.Add(this.dlProduto);
            this.pnlItens.Controls.Add(this.label18);
            this.pnlItens.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlItens.Location = new System.Drawing.Point(0, 0);
            this.pnlItens.Name = "pnlItens";
            this.pnlItens.Size = new System.Drawing.Size(706, 54);
            this.pnlItens.TabIndex = 65;
            // 
            // mskQtdAvaria
            //
            this.mskQtdAvaria.CasasDecimais = 2;
            this.mskQtdAvaria.Location = new System.Drawing.Point(506, 29);
            this.mskQtdAvaria.MaxLength = 18;
            this.mskQtdAvaria.Name = "mskQtdAvaria";
            this.mskQtdAvaria.PermitirNegativo = false;
            this.mskQtdAvaria.Size = new System.Drawing.Size(85, 20);
            this.mskQtdAvaria.TabIndex = 212;
            this.mskQtdAvaria.Tag = "Quantidade";
            this.mskQtdAvaria.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskQtdAvaria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskQtdAvaria.TextChanged += new System.EventHandler(this.mskQtdAvaria_TextChanged);
            this.mskQtdAvaria.Leave += new System.EventHandler(this.mskQtdAvaria_Leave);
            // 
            // btnCancelarEdicao
            // 
            this.btnCancelarEdicao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelarEdicao.Location = new System.Drawing.Point(640, 3);
            this.btnCancelarEdicao.Name = "btnCancelarEdicao";
            this.btnCancelarEdicao.Size = new System.Drawing.Size(63, 23);
            this.btnCancelarEdicao.TabIndex = 209;
            this.btnCancelarEdicao.Text = "Cancelar";
            this.btnCancelarEdicao.UseVisualStyleBackColor = true;
            this.btnCancelarEdicao.Visible = false;
            this.btnCancelarEdicao.Click += new System.EventHandler(this.btnCancelarEdicao_Click);
            // 
            // btnRemItem
            // 
            this.btnRemItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemItem.Image = global::Contabilis.Properties.Resources.btnRemoverPeq;
            this.btnRemItem.Location = new System.Drawing.Point(673, 26);
            this.btnRemItem.Name = "btnRemItem";
            this.btnRemItem.Size = new System.Drawing.Size(30, 25);
            this.btnRemItem.TabIndex = 211;
            this.btnRemItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRemItem.UseVisualStyleBackColor = true;
            this.btnRemItem.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // btnAddItem
            //
            this.btnAddItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddItem.Image = global::Contabilis.Properties.Resources.btnAdicionarPeq;
            this.btnAddItem.Location = new System.Drawing.Point(640, 26);
            this.btnAddItem.Name = "btnAddItem";
            this.btnAddItem.Size = new System.Drawing.Size(30, 25);
            this.btnAddItem.TabIndex = 210;
            this.btnAddItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAddItem.UseVisualStyleBackColor = true;
            this.btnAddItem.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // mskEstoqueData
            //
            this.mskEstoqueData.Location = new System.Drawing.Point(53, 29);
            this.mskEstoqueData.Name = "mskEstoqueData";
            this.mskEstoqueData.ReadOnly = true;
            this.mskEstoqueData.Size = new System.Drawing.Size(76, 20);
            this.mskEstoqueData.TabIndex = 208;
            // 
            // lblEstoque
            // 
            this.lblEstoque.AutoSize = true;
            this.lblEstoque.Location = new System.Drawing.Point(5, 32);
            this.lblEstoque.Name = "lblEstoque";
            this.lblEstoque.Size = new System.Drawing.Size(46, 13);
            this.lblEstoque.TabIndex = 207;
            this.lblEstoque.Text = "Estoque";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(474, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 13);
            this.label2.TabIndex = 206;
            this.label2.Text = "Lote";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(44, 13);
            this.label8.TabIndex = 205;
            this.label8.Text = "Produto";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(477, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(27, 13);
            this.label4.TabIndex = 204;
            this.label4.Text = "Qtd.";
            // 
            // dlLote
            //
            this.dlLote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dlLote.AutoCompleteSearch = false;
            this.dlLote.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlLote.BackColor = System.Drawing.Color.Transparent;
            this.dlLote.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlLote.DataKeys")));
            this.dlLote.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "nu_lote";
            dataListColumn3.HeaderText = "nu_lote";
            dataListColumn3.Name = "nu_lote";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = null;
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dataListColumn3.Visible = false;
            dataListColumn3.Width = 10;
            dataListColumn4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "nu_loteExibicao";
            dataListColumn4.HeaderText = "Lote";
            dataListColumn4.Name = "nu_loteExibicao";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = null;
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 20;
            dataListColumn5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Date;
            dataListColumn5.DataKey = false;
            dataListColumn5.DataPropertyName = "dt_validade";
            dataListColumn5.HeaderText = "Validade";
            dataListColumn5.Name = "dt_validade";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = null;
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dataListColumn5.Visible = true;
            dataListColumn5.Width = 30;
            dataListColumn6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataListColumn6.BooleanImage.FalseImage = null;
            dataListColumn6.BooleanImage.TrueImage = null;
            dataListColumn6.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.DecimalPlaces;
            dataListColumn6.DataKey = true;
            dataListColumn6.DataPropertyName = "qt_estoque";
            dataListColumn6.HeaderText = "Estoque";
            dataListColumn6.Name = "qt_estoque";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = "mskEstoqueData";
            dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dataListColumn6.Visible = true;
            dataListColumn6.Width = 50;
            this.dlLote.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn3,
            dataListColumn4,
            dataListColumn5,
            dataListColumn6});
            this.dlLote.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlLote.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlLote.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(400, 300);
            this.dlLote.DataListConfig.DataListFormSettings.Title = "Listagem de Lotes";
            this.dlLote.DataListConfig.DataSourceJSON = "";
            this.dlLote.DataListConfig.DataSourceOffline = false;
            this.dlLote.DataListConfig.DisplayMember = "";
            this.dlLote.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns1")));
            dataListParameter5.DataType = "int";
            dataListParameter5.Name = "@sq_produto";
            dataListParameter5.Value = null;
            dataListParameter5.ValueByFrmPrincipal = null;
            dataListParameter5.ValueByGlobalVariable = null;
            dataListParameter5.ValueBySourceControl = "dlProduto";
            dataListParameter6.DataType = "int";
            dataListParameter6.Name = "@sq_almoxarifado";
            dataListParameter6.Value = null;
            dataListParameter6.ValueByFrmPrincipal = null;
            dataListParameter6.ValueByGlobalVariable = null;
            dataListParameter6.ValueBySourceControl = "dlAlmoxarifado";
            dataListParameter7.DataType = "varchar";
            dataListParameter7.Name = "@nu_cnpj";
            dataListParameter7.Value = "00000000000000";
            dataListParameter7.ValueByFrmPrincipal = "nu_cnpj";
            dataListParameter7.ValueByGlobalVariable = null;
            dataListParameter7.ValueBySourceControl = null;
            dataListParameter8.DataType = "varchar";
            dataListParameter8.Name = "@dt_ano";
            dataListParameter8.Value = "2015";
            dataListParameter8.ValueByFrmPrincipal = "anoReferencia";
            dataListParameter8.ValueByGlobalVariable = null;
            dataListParameter8.ValueBySourceControl = null;
            dataListParameter9.DataType = "varchar";
            dataListParameter9.Name = "@dt_movimentacao";
            dataListParameter9.Value = null;
            dataListParameter9.ValueByFrmPrincipal = null;
            dataListParameter9.ValueByGlobalVariable = null;
            dataListParameter9.ValueBySourceControl = "mskData";
            dataListParameter10.DataType = "varchar";
            dataListParameter10.Name = "@nu_lote";
            dataListParameter10.Value = null;
            dataListParameter10.ValueByFrmPrincipal = null;
            dataListParameter10.ValueByGlobalVariable = null;
            dataListParameter10.ValueBySourceControl = null;
            this.dlLote.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dataListParameter5,
            dataListParameter6,
            dataListParameter7,
            dataListParameter8,
            dataListParameter9,
            dataListParameter10});
            this.dlLote.DataListConfig.StoredProcedure = "pd_Global_ConsLotesProduto";
            this.dlLote.DataListConfig.ValueMember = "nu_loteExibicao";
            this.dlLote.DataListConfig.Viewer = null;
            this.dlLote.DataSource = null;
            this.dlLote.DataType = _ixvivex.Tauro.Components.DataList.DataListType.DataSourceOnDemand;
            this.dlLote.Location = new System.Drawing.Point(506, 5);
            this.dlLote.LockSize = true;
            this.dlLote.MaxLength = 15;
            this.dlLote.MinLengthSearch = 0;
            this.dlLote.Name = "dlLote";
            this.dlLote.Offline = false;
            this.dlLote.ReadOnlyAll = false;
            this.dlLote.ReadOnlyValue = true;
            this.dlLote.Required = true;
            requiredControl1.ControlName = "dlProduto";
            requiredControl1.Text = "Produto";
            this.dlLote.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl1});
            this.dlLote.RequiredText = "Lote";
            this.dlLote.SelectedText = "";
            this.dlLote.SelectedValue = "";
            this.dlLote.Size = new System.Drawing.Size(126, 20);
            this.dlLote.TabIndex = 202;
            this.dlLote.WidthValue = 85;
            this.dlLote.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlLote_AfterLoadedValueMember);
            // 
            // dlProduto
            //
            this.dlProduto.AutoCompleteSearch = true;
            this.dlProduto.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlProduto.BackColor = System.Drawing.Color.Transparent;
            this.dlProduto.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(null));
            this.dlProduto.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn7.BooleanImage.FalseImage = null;
            dataListColumn7.BooleanImage.TrueImage = null;
            dataListColumn7.DataKey = true;
            dataListColumn7.DataPropertyName = "sq_produto";
            dataListColumn7.HeaderText = "Código";
            dataListColumn7.Name = "sq_produto";
            dataListColumn7.ReturnIf.CellValue = null;
            dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn7.ReturnIf.ExceptionMessage = null;
            dataListColumn7.TargetControl = null;
            dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dataListColumn7.Visible = true;
            dataListColumn7.Width = 10;
            dataListColumn8.BooleanImage.FalseImage = null;
            dataListColumn8.BooleanImage.TrueImage = null;
            dataListColumn8.DataKey = true;
            dataListColumn8.DataPropertyName = "nm_produto";
            dataListColumn8.HeaderText = "Nome";
            dataListColumn8.Name = "nm_produto";
            dataListColumn8.ReturnIf.CellValue = null;
            dataListColumn8.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn8.ReturnIf.ExceptionMessage = null;
            dataListColumn8.TargetControl = null;
            dataListColumn8.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dataListColumn8.Visible = true;
            dataListColumn8.Width = 15;
            _ixvivex.Tauro.Components.DataListColumn dataListColumn15 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn15.BooleanImage.FalseImage = null;
            dataListColumn15.BooleanImage.TrueImage = null;
            dataListColumn15.DataKey = true;
            dataListColumn15.DataPropertyName = "sg_unidade";
            dataListColumn15.HeaderText = "UND";
            dataListColumn15.Name = "sg_unidade";
            dataListColumn15.ReturnIf.CellValue = null;
            dataListColumn15.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn15.ReturnIf.ExceptionMessage = null;
            dataListColumn15.TargetControl = null;
            dataListColumn15.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dataListColumn15.Visible = true;
            dataListColumn15.Width = 5;
            _ixvivex.Tauro.Components.DataListColumn dataListColumn16 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn16.BooleanImage.FalseImage = null;
            dataListColumn16.BooleanImage.TrueImage = null;
            dataListColumn16.DataKey = false;
            dataListColumn16.DataPropertyName = "cd_grupo";
            dataListColumn16.HeaderText = "Grupo";
            dataListColumn16.Name = "cd_grupo";
            dataListColumn16.ReturnIf.CellValue = null;
            dataListColumn16.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn16.ReturnIf.ExceptionMessage = null;
            dataListColumn16.TargetControl = null;
            dataListColumn16.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dataListColumn16.Visible = true;
            dataListColumn16.Width = 6;
            _ixvivex.Tauro.Components.DataListColumn dataListColumn17 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn17.BooleanImage.FalseImage = null;
            dataListColumn17.BooleanImage.TrueImage = null;
            dataListColumn17.DataKey = true;
            dataListColumn17.DataPropertyName = "nm_grupo";
            dataListColumn17.HeaderText = "Desc. Grupo";
            dataListColumn17.Name = "nm_grupo";
            dataListColumn17.ReturnIf.CellValue = null;
            dataListColumn17.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn17.ReturnIf.ExceptionMessage = null;
            dataListColumn17.TargetControl = "mskGrupo";
            dataListColumn17.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dataListColumn17.Visible = true;
            dataListColumn17.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dataListColumn18 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn18.BooleanImage.FalseImage = null;
            dataListColumn18.BooleanImage.TrueImage = null;
            dataListColumn18.DataKey = false;
            dataListColumn18.DataPropertyName = "ds_produto";
            dataListColumn18.HeaderText = "Observação";
            dataListColumn18.Name = "ds_produto";
            dataListColumn18.ReturnIf.CellValue = null;
            dataListColumn18.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn18.ReturnIf.ExceptionMessage = null;
            dataListColumn18.TargetControl = null;
            dataListColumn18.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dataListColumn18.Visible = true;
            dataListColumn18.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dataListColumn19 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataListColumn19.BooleanImage.FalseImage = null;
            dataListColumn19.BooleanImage.TrueImage = null;
            dataListColumn19.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.DecimalPlaces;
            dataListColumn19.DataKey = true;
            dataListColumn19.DataPropertyName = "qt_estoquedata";
            dataListColumn19.HeaderText = "Saldo Data";
            dataListColumn19.Name = "qt_estoquedata";
            dataListColumn19.ReturnIf.CellValue = null;
            dataListColumn19.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn19.ReturnIf.ExceptionMessage = null;
            dataListColumn19.TargetControl = "";
            dataListColumn19.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dataListColumn19.Visible = true;
            dataListColumn19.Width = 12;
            _ixvivex.Tauro.Components.DataListColumn dataListColumn20 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataListColumn20.BooleanImage.FalseImage = null;
            dataListColumn20.BooleanImage.TrueImage = null;
            dataListColumn20.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.DecimalPlaces;
            dataListColumn20.DataKey = false;
            dataListColumn20.DataPropertyName = "qt_estoque";
            dataListColumn20.HeaderText = "Saldo Atual";
            dataListColumn20.Name = "qt_estoque";
            dataListColumn20.ReturnIf.CellValue = null;
            dataListColumn20.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn20.ReturnIf.ExceptionMessage = null;
            dataListColumn20.TargetControl = null;
            dataListColumn20.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dataListColumn20.Visible = true;
            dataListColumn20.Width = 12;        
            this.dlProduto.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn7,
            dataListColumn8,
            dataListColumn15,
            dataListColumn16,
            dataListColumn17,
            dataListColumn18,           
            dataListColumn19,
            dataListColumn20});
            this.dlProduto.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlProduto.DataListConfig.DataListFormSettings.MultiSelect = true;
            this.dlProduto.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(750, 450);
            this.dlProduto.DataListConfig.DataListFormSettings.Title = "Listagem Produto";
            this.dlProduto.DataListConfig.DataSourceJSON = "";
            this.dlProduto.DataListConfig.DataSourceOffline = false;
            this.dlProduto.DataListConfig.DisplayMember = "nm_produto";
            this.dlProduto.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns2")));
            dataListParameter11.DataType = "int";
            dataListParameter11.Name = "@sq_produto";
            dataListParameter11.Value = null;
            dataListParameter11.ValueByFrmPrincipal = null;
            dataListParameter11.ValueByGlobalVariable = null;
            dataListParameter11.ValueBySourceControl = null;
            dataListParameter12.DataType = "int";
            dataListParameter12.Name = "@sq_almoxarifado";
            dataListParameter12.Value = null;
            dataListParameter12.ValueByFrmPrincipal = null;
            dataListParameter12.ValueByGlobalVariable = null;
            dataListParameter12.ValueBySourceControl = "dlAlmoxarifado";
            dataListParameter13.DataType = "bit";
            dataListParameter13.Name = "@fl_estoque";
            dataListParameter13.Value = "1";
            dataListParameter13.ValueByFrmPrincipal = null;
            dataListParameter13.ValueByGlobalVariable = null;
            dataListParameter13.ValueBySourceControl = null;
            dataListParameter14.DataType = "bit";
            dataListParameter14.Name = "@fl_catalogo";
            dataListParameter14.Value = null;
            dataListParameter14.ValueByFrmPrincipal = null;
            dataListParameter14.ValueByGlobalVariable = null;
            dataListParameter14.ValueBySourceControl = null;
            dataListParameter15.DataType = "bit";
            dataListParameter15.Name = "@fl_ativo";
            dataListParameter15.Value = "1";
            dataListParameter15.ValueByFrmPrincipal = null;
            dataListParameter15.ValueByGlobalVariable = null;
            dataListParameter15.ValueBySourceControl = null;
            dataListParameter16.DataType = "bit";
            dataListParameter16.Name = "@fl_comSaldo";
            dataListParameter16.Value = "1";
            dataListParameter16.ValueByFrmPrincipal = null;
            dataListParameter16.ValueByGlobalVariable = null;
            dataListParameter16.ValueBySourceControl = null;
            dataListParameter17.DataType = "varchar";
            dataListParameter17.Name = "@busca";
            dataListParameter17.Value = null;
            dataListParameter17.ValueByFrmPrincipal = null;
            dataListParameter17.ValueByGlobalVariable = null;
            dataListParameter17.ValueBySourceControl = null;
            dataListParameter18.DataType = "varchar";
            dataListParameter18.Name = "@nu_cnpj";
            dataListParameter18.Value = "00000000000000";
            dataListParameter18.ValueByFrmPrincipal = "nu_cnpj";
            dataListParameter18.ValueByGlobalVariable = null;
            dataListParameter18.ValueBySourceControl = null;
            dataListParameter19.DataType = "varchar";
            dataListParameter19.Name = "@dt_ano";
            dataListParameter19.Value = "00000000000000";
            dataListParameter19.ValueByFrmPrincipal = "anoReferencia";
            dataListParameter19.ValueByGlobalVariable = null;
            dataListParameter19.ValueBySourceControl = null;
            dataListParameter20.DataType = "varchar";
            dataListParameter20.Name = "@dt_anoMes";
            dataListParameter20.Value = null;
            dataListParameter20.ValueByFrmPrincipal = null;
            dataListParameter20.ValueByGlobalVariable = null;
            dataListParameter20.ValueBySourceControl = null;
            dataListParameter21.DataType = "varchar";
            dataListParameter21.Name = "@nu_lote";
            dataListParameter21.Value = null;
            dataListParameter21.ValueByFrmPrincipal = null;
            dataListParameter21.ValueByGlobalVariable = null;
            dataListParameter21.ValueBySourceControl = null;
            dataListParameter22.DataType = "varchar";
            dataListParameter22.Name = "@cd_grupo";
            dataListParameter22.Value = "30;32";
            dataListParameter22.ValueByFrmPrincipal = null;
            dataListParameter22.ValueByGlobalVariable = null;
            dataListParameter22.ValueBySourceControl = null;
            dataListParameter23.DataType = "varchar";
            dataListParameter23.Name = "@dt_estoque";
            dataListParameter23.Value = null;
            dataListParameter23.ValueByFrmPrincipal = null;
            dataListParameter23.ValueByGlobalVariable = null;
            dataListParameter23.ValueBySourceControl = "mskData";
            dataListParameter24.DataType = "varchar";
            dataListParameter24.Name = "@ds_autoComplete";
            dataListParameter24.Value = null;
            dataListParameter24.ValueByFrmPrincipal = null;
            dataListParameter24.ValueByGlobalVariable = null;
            dataListParameter24.ValueBySourceControl = null;
            this.dlProduto.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dataListParameter11,
            dataListParameter12,
            dataListParameter13,
            dataListParameter14,
            dataListParameter15,
            dataListParameter16,
            dataListParameter17,
            dataListParameter18,
            dataListParameter19,
            dataListParameter20,
            dataListParameter21,
            dataListParameter22,
            dataListParameter23,
            dataListParameter24});
            this.dlProduto.DataListConfig.StoredProcedure = "pd_Almoxarifado_ConsProdutoAlmoxarifado";
            this.dlProduto.DataListConfig.ValueMember = "sq_produto";
            this.dlProduto.DataListConfig.Viewer = null;
            this.dlProduto.DataSource = null;
            this.dlProduto.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlProduto.Location = new System.Drawing.Point(53, 5);
            this.dlProduto.LockSize = true;
            this.dlProduto.MaxLength = 6;
            this.dlProduto.MinLengthSearch = 0;
            this.dlProduto.Name = "dlProduto";
            this.dlProduto.Offline = false;
            this.dlProduto.ReadOnlyAll = false;
            this.dlProduto.ReadOnlyValue = false;
            this.dlProduto.Required = true;
            requiredControl2.ControlName = "dlAlmoxarifado";
            requiredControl2.Text = "Almoxarifado";
            requiredControl3.ControlName = "mskData";
            requiredControl3.Text = "Data";
            this.dlProduto.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl2,
            requiredControl3});
            this.dlProduto.RequiredText = "Produto";
            this.dlProduto.SelectedText = "";
            this.dlProduto.SelectedValue = "";
            this.dlProduto.Size = new System.Drawing.Size(391, 20);
            this.dlProduto.TabIndex = 201;
            this.dlProduto.WidthValue = 54;
            this.dlProduto.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlProduto_AfterLoadedValueMember);
            this.dlProduto.AfterCleanValueMember += new _ixvivex.Tauro.Components.DataList.AfterCleanValueMemberHandler(this.dlProduto_AfterCleanValueMember);
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Navy;
            this.label18.Location = new System.Drawing.Point(594, 33);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(17, 13);
            this.label18.TabIndex = 182;
            this.label18.Text = "(*)";
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(719, 326);
            this.tabConsulta.TabIndex = 1;
            this.tabConsulta.Text = "Consulta";
            // 
            // gridConsulta
            // 
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            dataGridViewCellStyle35.BackColor = System.Drawing.Color.Lavender;
            this.gridConsulta.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle35;
            this.gridConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConsulta.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sq_avaria,
            this.sq_produto1,
            this.TargetException,
            this.dt_avaria,
            this.ds_motivo,
            this.tp_avaria,
            this.ds_tipo,
            this.nm_almoxarifado,
            this.sq_almoxarifado});
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.Size = new System.Drawing.Size(713, 277);
            this.gridConsulta.TabIndex = 2;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            // 
            // sq_avaria
            // 
            this.sq_avaria.DataPropertyName = "sq_avaria";
            this.sq_avaria.FillWeight = 7.554763F;
            this.sq_avaria.HeaderText = "Código";
            this.sq_avaria.Name = "sq_avaria";
            this.sq_avaria.ReadOnly = true;
            // 
            // sq_produto1
            // 
            this.sq_produto1.DataPropertyName = "sq_produto";
            this.sq_produto1.HeaderText = "sq_produto";
            this.sq_produto1.Name = "sq_produto1";
            this.sq_produto1.Visible = false;
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "sq_avaria";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.Visible = false;
            // 
            // dt_avaria
            // 
            this.dt_avaria.DataPropertyName = "dt_avaria";
            this.dt_avaria.FillWeight = 10.15228F;
            this.dt_avaria.HeaderText = "Data";
            this.dt_avaria.Name = "dt_avaria";
            this.dt_avaria.ReadOnly = true;
            // 
            // ds_motivo
            // 
            this.ds_motivo.DataPropertyName = "ds_motivo";
            this.ds_motivo.FillWeight = 43.88958F;
            this.ds_motivo.HeaderText = "Motivo";
            this.ds_motivo.Name = "ds_motivo";
            this.ds_motivo.ReadOnly = true;
            // 
            // tp_avaria
            // 
            this.tp_avaria.DataPropertyName = "tp_avaria";
            this.tp_avaria.HeaderText = "tp_avaria";
            this.tp_avaria.Name = "tp_avaria";
            this.tp_avaria.ReadOnly = true;
            this.tp_avaria.Visible = false;
            // 
            // ds_tipo
            // 
            this.ds_tipo.DataPropertyName = "ds_tipo";
            this.ds_tipo.FillWeight = 16.45859F;
            this.ds_tipo.HeaderText = "Tipo";
            this.ds_tipo.Name = "ds_tipo";
            this.ds_tipo.ReadOnly = true;
            // 
            // nm_almoxarifado
            // 
            this.nm_almoxarifado.DataPropertyName = "nm_almoxarifado";
            this.nm_almoxarifado.FillWeight = 21.94479F;
            this.nm_almoxarifado.HeaderText = "Almoxarifado";
            this.nm_almoxarifado.Name = "nm_almoxarifado";
            this.nm_almoxarifado.ReadOnly = true;
            // 
            // sq_almoxarifado
            // 
            this.sq_almoxarifado.DataPropertyName = "sq_almoxarifado";
            this.sq_almoxarifado.HeaderText = "sq_almoxarifado";
            this.sq_almoxarifado.Name = "sq_almoxarifado";
            this.sq_almoxarifado.ReadOnly = true;
            this.sq_almoxarifado.Visible = false;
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
            this.panel1.Size = new System.Drawing.Size(713, 43);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(58, 14);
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
            this.btnRetornar.Location = new System.Drawing.Point(578, 7);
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
            this.btnBuscar.Location = new System.Drawing.Point(497, 7);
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
            this.txtBuscar.Location = new System.Drawing.Point(179, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(312, 20);
            this.txtBuscar.TabIndex = 3;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemEditar});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(105, 26);
            // 
            // toolStripMenuItemEditar
            // 
            this.toolStripMenuItemEditar.Name = "toolStripMenuItemEditar";
            this.toolStripMenuItemEditar.Size = new System.Drawing.Size(104, 22);
            this.toolStripMenuItemEditar.Text = "Editar";
            this.toolStripMenuItemEditar.Click += new System.EventHandler(this.toolStripMenuItemEditar_Click);
            // 
            // bgwImprimir
            // 
            this.bgwImprimir.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwImprimir_DoWork);
            this.bgwImprimir.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwImprimir_RunWorkerCompleted);
            // 
            // frmCadAvaria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(727, 434);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadAvaria";
            this.ShowInTaskbar = false;
            this.Tag = "Close";
            this.Text = "Avaria";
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
            this.paginasItem.ResumeLayout(false);
            this.tabItens.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvItem)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.pnlItens.ResumeLayout(false);
            this.pnlItens.PerformLayout();
            this.tabConsulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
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
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.ToolStripButton btnIncluir;
        private System.Windows.Forms.ToolStripButton btnAutoInsert;
        private System.Windows.Forms.ToolStripButton btnAjuda;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabControl paginasItem;
        private System.Windows.Forms.Panel pnlItens;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button btnRemItem;
        private System.Windows.Forms.Button btnAddItem;
        private System.Windows.Forms.TabPage tabItens;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditar;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.CheckBox chkAll;
        private _ixvivex.Tauro.Components.FindBox txtPesquisar;
        private System.Windows.Forms.DataGridView gvItem;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.Label lblTotalRegistro;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.MaskedTextBox mskCodigo;
        private System.Windows.Forms.TextBox txtMotivoPerda;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label1;
        private _ixvivex.Tauro.Components.MaskDate mskData;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cbbTipoPerda;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button btnCancelarEdicao;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MaskedTextBox mskEstoqueData;
        private System.Windows.Forms.Label lblEstoque;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblAlmoxarifado;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_avaria;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_produto1;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_avaria;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_motivo;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_avaria;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_tipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_almoxarifado;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_almoxarifado;
        private System.ComponentModel.BackgroundWorker bgwImprimir;
        private _ixvivex.Tauro.Components.DataList dlLote;
        private _ixvivex.Tauro.Components.MaskMoney mskQtdAvaria;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_Produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_Produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_lote;
        private System.Windows.Forms.DataGridViewTextBoxColumn qt_avaria;

        private _ixvivex.Tauro.Components.DataList dlAlmoxarifado;

        private _ixvivex.Tauro.Components.DataList dlProduto;
    
    }
}
