namespace Contabilis
{
    partial class frmCadLDOPrevisaoReceita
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadLDOPrevisaoReceita));
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl1 = new _ixvivex.Tauro.Components.RequiredControl();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter10 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter11 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter12 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter13 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.btnComparativo = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.dlItemReceita = new _ixvivex.Tauro.Components.DataList();
            this.chkCalcularPercentual = new System.Windows.Forms.CheckBox();
            this.Detalhe = new System.Windows.Forms.TabControl();
            this.tabItens = new System.Windows.Forms.TabPage();
            this.pnPrevisto = new DevComponents.DotNetBar.PanelEx();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtValorPrevisto4 = new _ixvivex.Tauro.Components.MaskMoney();
            this.txtValorPrevisto2 = new _ixvivex.Tauro.Components.MaskMoney();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.txtValorPrevisto3 = new _ixvivex.Tauro.Components.MaskMoney();
            this.txtValorPrevisto1 = new _ixvivex.Tauro.Components.MaskMoney();
            this.label32 = new System.Windows.Forms.Label();
            this.panelEx12 = new DevComponents.DotNetBar.PanelEx();
            this.label33 = new System.Windows.Forms.Label();
            this.pnRealizado = new DevComponents.DotNetBar.PanelEx();
            this.pnObraInferior = new System.Windows.Forms.Panel();
            this.txtValorRealizado2 = new _ixvivex.Tauro.Components.MaskMoney();
            this.label29 = new System.Windows.Forms.Label();
            this.txtValorRealizado1 = new _ixvivex.Tauro.Components.MaskMoney();
            this.label30 = new System.Windows.Forms.Label();
            this.txtValorRealizado3 = new _ixvivex.Tauro.Components.MaskMoney();
            this.label25 = new System.Windows.Forms.Label();
            this.panelEx9 = new DevComponents.DotNetBar.PanelEx();
            this.label68 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dlFonte = new _ixvivex.Tauro.Components.DataList();
            this.label17 = new System.Windows.Forms.Label();
            this.btnCancelarEdicao = new System.Windows.Forms.Button();
            this.btnRemover = new System.Windows.Forms.Button();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.gridViewItem = new System.Windows.Forms.DataGridView();
            this.chkItem = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sg_uf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_itemReceitaFonte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_itemReceitaFonte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_fonteRecurso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_fonteRecurso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_realizado1Fonte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_realizado2Fonte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_realizado3Fonte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_previsto1Fonte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_previsto2Fonte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_previsto3Fonte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_previsto4Fonte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabIndices = new System.Windows.Forms.TabPage();
            this.gridViewIndice = new System.Windows.Forms.DataGridView();
            this.sg_indice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_realizado1Indice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_realizado2Indice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_realizado3Indice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_previsto1Indice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_previsto2Indice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_previsto3Indice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_previsto4Indice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbResumo = new System.Windows.Forms.GroupBox();
            this.txtValorTotal4 = new _ixvivex.Tauro.Components.MaskMoney();
            this.label12 = new System.Windows.Forms.Label();
            this.txtValorTotal3 = new _ixvivex.Tauro.Components.MaskMoney();
            this.label3 = new System.Windows.Forms.Label();
            this.txtValorTotal2 = new _ixvivex.Tauro.Components.MaskMoney();
            this.label2 = new System.Windows.Forms.Label();
            this.txtValorTotal1 = new _ixvivex.Tauro.Components.MaskMoney();
            this.label16 = new System.Windows.Forms.Label();
            this.lblLDO = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.mskLDO = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.dt_anoLDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_itemReceita = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_itemReceita = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_realizado1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_realizado2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_realizado3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_Previsto1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_previsto2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_previsto3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_previsto4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.Detalhe.SuspendLayout();
            this.tabItens.SuspendLayout();
            this.pnPrevisto.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panelEx12.SuspendLayout();
            this.pnRealizado.SuspendLayout();
            this.pnObraInferior.SuspendLayout();
            this.panelEx9.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItem)).BeginInit();
            this.tabIndices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewIndice)).BeginInit();
            this.gbResumo.SuspendLayout();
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
            this.pnTopo.Size = new System.Drawing.Size(699, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(487, 4);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(211, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "LDO - Previsão de Receita";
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
            this.toolStripSeparator2,
            this.btnComparativo});
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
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
            // btnComparativo
            // 
            this.btnComparativo.Image = global::Contabilis.Properties.Resources.btnComparativo;
            this.btnComparativo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnComparativo.Name = "btnComparativo";
            this.btnComparativo.Size = new System.Drawing.Size(96, 22);
            this.btnComparativo.Text = "Comparativo";
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 418);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(699, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(617, 19);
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
            this.paginas.Size = new System.Drawing.Size(699, 363);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.dlItemReceita);
            this.tabCadastro.Controls.Add(this.chkCalcularPercentual);
            this.tabCadastro.Controls.Add(this.Detalhe);
            this.tabCadastro.Controls.Add(this.gbResumo);
            this.tabCadastro.Controls.Add(this.lblLDO);
            this.tabCadastro.Controls.Add(this.label5);
            this.tabCadastro.Controls.Add(this.mskLDO);
            this.tabCadastro.Controls.Add(this.label1);
            this.tabCadastro.Controls.Add(this.label8);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(691, 334);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // dlItemReceita
            // 
            this.dlItemReceita.AutoCompleteSearch = false;
            this.dlItemReceita.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlItemReceita.BackColor = System.Drawing.Color.Transparent;
            this.dlItemReceita.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlItemReceita.DataKeys")));
            this.dlItemReceita.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "cd_itemreceita";
            dataListColumn1.HeaderText = "Código";
            dataListColumn1.Name = "cd_itemreceita";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Ignore;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.TwoWay;
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 30;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "nm_itemreceita";
            dataListColumn2.HeaderText = "Nome";
            dataListColumn2.Name = "nm_itemreceita";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Ignore;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.TwoWay;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 60;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "fl_recebelanc";
            dataListColumn3.HeaderText = "Lanç.";
            dataListColumn3.Name = "fl_recebelanc";
            dataListColumn3.ReturnIf.CellValue = "S";
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NotEqual;
            dataListColumn3.ReturnIf.ExceptionMessage = "O item selecionado não Recebe Lançamento.";
            dataListColumn3.TargetControl = null;
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.TwoWay;
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 10;
            this.dlItemReceita.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2,
            dataListColumn3});
            this.dlItemReceita.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlItemReceita.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlItemReceita.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlItemReceita.DataListConfig.DataListFormSettings.Title = "LDO - Listagem de Elemento Receita";
            this.dlItemReceita.DataListConfig.DataSourceJSON = "";
            this.dlItemReceita.DataListConfig.DataSourceOffline = false;
            this.dlItemReceita.DataListConfig.DisplayMember = "nm_itemreceita";
            this.dlItemReceita.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter1.DataType = "varchar";
            storedProcedureParameter1.Name = "@busca";
            storedProcedureParameter1.Value = null;
            storedProcedureParameter1.ValueByFrmPrincipal = null;
            storedProcedureParameter1.ValueByGlobalVariable = null;
            storedProcedureParameter1.ValueBySourceControl = null;
            storedProcedureParameter2.DataType = "varchar";
            storedProcedureParameter2.Name = "@sg_uf";
            storedProcedureParameter2.Value = null;
            storedProcedureParameter2.ValueByFrmPrincipal = null;
            storedProcedureParameter2.ValueByGlobalVariable = null;
            storedProcedureParameter2.ValueBySourceControl = null;
            storedProcedureParameter3.DataType = "varchar";
            storedProcedureParameter3.Name = "@nu_cnpj";
            storedProcedureParameter3.Value = "00000000000000";
            storedProcedureParameter3.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            storedProcedureParameter4.DataType = "varchar";
            storedProcedureParameter4.Name = "@dt_anoldo";
            storedProcedureParameter4.Value = "2017";
            storedProcedureParameter4.ValueByFrmPrincipal = null;
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = "mskLDO";
            storedProcedureParameter5.DataType = "varchar";
            storedProcedureParameter5.Name = "@cd_itemreceita";
            storedProcedureParameter5.Value = null;
            storedProcedureParameter5.ValueByFrmPrincipal = null;
            storedProcedureParameter5.ValueByGlobalVariable = null;
            storedProcedureParameter5.ValueBySourceControl = null;
            this.dlItemReceita.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3,
            storedProcedureParameter4,
            storedProcedureParameter5});
            this.dlItemReceita.DataListConfig.StoredProcedure = "pc_Ldo_item_receita";
            this.dlItemReceita.DataListConfig.ValueMember = "cd_itemreceita";
            this.dlItemReceita.DataListConfig.Viewer = null;
            this.dlItemReceita.DataSource = null;
            this.dlItemReceita.DataType = _ixvivex.Tauro.Components.DataList.DataListType.SourceDataList;
            this.dlItemReceita.Location = new System.Drawing.Point(82, 52);
            this.dlItemReceita.LockSize = true;
            this.dlItemReceita.MaxLength = 12;
            this.dlItemReceita.MinLengthSearch = 8;
            this.dlItemReceita.Name = "dlItemReceita";
            this.dlItemReceita.Offline = false;
            this.dlItemReceita.ReadOnlyAll = false;
            this.dlItemReceita.ReadOnlyValue = false;
            this.dlItemReceita.Required = true;
            requiredControl1.ControlName = "mskLDO";
            requiredControl1.Text = "LDO";
            this.dlItemReceita.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl1});
            this.dlItemReceita.RequiredText = null;
            this.dlItemReceita.SelectedText = "";
            this.dlItemReceita.SelectedValue = "";
            this.dlItemReceita.Size = new System.Drawing.Size(426, 20);
            this.dlItemReceita.TabIndex = 1;
            this.dlItemReceita.WidthValue = 94;
            this.dlItemReceita.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlItemReceita_AfterLoadedValueMember);
            // 
            // chkCalcularPercentual
            // 
            this.chkCalcularPercentual.AutoSize = true;
            this.chkCalcularPercentual.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkCalcularPercentual.Checked = true;
            this.chkCalcularPercentual.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCalcularPercentual.Location = new System.Drawing.Point(20, 81);
            this.chkCalcularPercentual.Name = "chkCalcularPercentual";
            this.chkCalcularPercentual.Size = new System.Drawing.Size(75, 17);
            this.chkCalcularPercentual.TabIndex = 2;
            this.chkCalcularPercentual.Text = "Calcular %";
            this.chkCalcularPercentual.UseVisualStyleBackColor = true;
            // 
            // Detalhe
            // 
            this.Detalhe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Detalhe.Controls.Add(this.tabItens);
            this.Detalhe.Controls.Add(this.tabIndices);
            this.Detalhe.Location = new System.Drawing.Point(0, 112);
            this.Detalhe.Name = "Detalhe";
            this.Detalhe.SelectedIndex = 0;
            this.Detalhe.Size = new System.Drawing.Size(691, 222);
            this.Detalhe.TabIndex = 3;
            // 
            // tabItens
            // 
            this.tabItens.BackColor = System.Drawing.Color.White;
            this.tabItens.Controls.Add(this.pnPrevisto);
            this.tabItens.Controls.Add(this.pnRealizado);
            this.tabItens.Controls.Add(this.panel2);
            this.tabItens.Controls.Add(this.btnCancelarEdicao);
            this.tabItens.Controls.Add(this.btnRemover);
            this.tabItens.Controls.Add(this.btnAdicionar);
            this.tabItens.Controls.Add(this.gridViewItem);
            this.tabItens.Location = new System.Drawing.Point(4, 22);
            this.tabItens.Name = "tabItens";
            this.tabItens.Size = new System.Drawing.Size(683, 196);
            this.tabItens.TabIndex = 2;
            this.tabItens.Text = "Fonte de Recurso";
            // 
            // pnPrevisto
            // 
            this.pnPrevisto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnPrevisto.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnPrevisto.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.pnPrevisto.Controls.Add(this.panel3);
            this.pnPrevisto.Controls.Add(this.panelEx12);
            this.pnPrevisto.Location = new System.Drawing.Point(288, 26);
            this.pnPrevisto.Name = "pnPrevisto";
            this.pnPrevisto.Size = new System.Drawing.Size(289, 74);
            // 
            // 
            // 
            this.pnPrevisto.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnPrevisto.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnPrevisto.Style.BackColor2.Color = System.Drawing.Color.White;
            this.pnPrevisto.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnPrevisto.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.pnPrevisto.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.pnPrevisto.Style.GradientAngle = 90;
            this.pnPrevisto.TabIndex = 3;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txtValorPrevisto4);
            this.panel3.Controls.Add(this.txtValorPrevisto2);
            this.panel3.Controls.Add(this.label27);
            this.panel3.Controls.Add(this.label28);
            this.panel3.Controls.Add(this.label31);
            this.panel3.Controls.Add(this.txtValorPrevisto3);
            this.panel3.Controls.Add(this.txtValorPrevisto1);
            this.panel3.Controls.Add(this.label32);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 22);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(289, 52);
            this.panel3.TabIndex = 2;
            // 
            // txtValorPrevisto4
            // 
            this.txtValorPrevisto4.CasasDecimais = 2;
            this.txtValorPrevisto4.Location = new System.Drawing.Point(181, 26);
            this.txtValorPrevisto4.Name = "txtValorPrevisto4";
            this.txtValorPrevisto4.PermitirNegativo = false;
            this.txtValorPrevisto4.Size = new System.Drawing.Size(99, 20);
            this.txtValorPrevisto4.TabIndex = 6;
            this.txtValorPrevisto4.Tag = "Valor Ano 4";
            this.txtValorPrevisto4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtValorPrevisto2
            // 
            this.txtValorPrevisto2.CasasDecimais = 2;
            this.txtValorPrevisto2.Location = new System.Drawing.Point(181, 3);
            this.txtValorPrevisto2.Name = "txtValorPrevisto2";
            this.txtValorPrevisto2.PermitirNegativo = false;
            this.txtValorPrevisto2.Size = new System.Drawing.Size(99, 20);
            this.txtValorPrevisto2.TabIndex = 4;
            this.txtValorPrevisto2.Tag = "Valor Ano 2";
            this.txtValorPrevisto2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorPrevisto2.TextChanged += new System.EventHandler(this.txtValor1_TextChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(147, 7);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(32, 13);
            this.label27.TabIndex = 95;
            this.label27.Tag = "Previsto2";
            this.label27.Text = "Ano2";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(5, 7);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(32, 13);
            this.label28.TabIndex = 95;
            this.label28.Tag = "Previsto1";
            this.label28.Text = "Ano1";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(147, 30);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(32, 13);
            this.label31.TabIndex = 95;
            this.label31.Tag = "Previsto4";
            this.label31.Text = "Ano4";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtValorPrevisto3
            // 
            this.txtValorPrevisto3.CasasDecimais = 2;
            this.txtValorPrevisto3.Location = new System.Drawing.Point(40, 26);
            this.txtValorPrevisto3.Name = "txtValorPrevisto3";
            this.txtValorPrevisto3.PermitirNegativo = false;
            this.txtValorPrevisto3.Size = new System.Drawing.Size(99, 20);
            this.txtValorPrevisto3.TabIndex = 5;
            this.txtValorPrevisto3.Tag = "Valor Ano 3";
            this.txtValorPrevisto3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorPrevisto3.TextChanged += new System.EventHandler(this.txtValor1_TextChanged);
            // 
            // txtValorPrevisto1
            // 
            this.txtValorPrevisto1.CasasDecimais = 2;
            this.txtValorPrevisto1.Location = new System.Drawing.Point(40, 3);
            this.txtValorPrevisto1.Name = "txtValorPrevisto1";
            this.txtValorPrevisto1.PermitirNegativo = false;
            this.txtValorPrevisto1.Size = new System.Drawing.Size(99, 20);
            this.txtValorPrevisto1.TabIndex = 3;
            this.txtValorPrevisto1.Tag = "Valor Ano 1";
            this.txtValorPrevisto1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorPrevisto1.TextChanged += new System.EventHandler(this.txtValor1_TextChanged);
            this.txtValorPrevisto1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(5, 30);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(32, 13);
            this.label32.TabIndex = 95;
            this.label32.Tag = "Previsto3";
            this.label32.Text = "Ano3";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelEx12
            // 
            this.panelEx12.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx12.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelEx12.Controls.Add(this.label33);
            this.panelEx12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx12.Location = new System.Drawing.Point(0, 0);
            this.panelEx12.Name = "panelEx12";
            this.panelEx12.Size = new System.Drawing.Size(289, 22);
            // 
            // 
            // 
            this.panelEx12.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx12.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx12.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panelEx12.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx12.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx12.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx12.Style.GradientAngle = 90;
            this.panelEx12.TabIndex = 72;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.Color.DimGray;
            this.label33.Location = new System.Drawing.Point(3, 3);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(70, 13);
            this.label33.TabIndex = 10;
            this.label33.Text = "Previsto (*)";
            // 
            // pnRealizado
            // 
            this.pnRealizado.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnRealizado.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.pnRealizado.Controls.Add(this.pnObraInferior);
            this.pnRealizado.Controls.Add(this.panelEx9);
            this.pnRealizado.Location = new System.Drawing.Point(0, 26);
            this.pnRealizado.Name = "pnRealizado";
            this.pnRealizado.Size = new System.Drawing.Size(289, 74);
            // 
            // 
            // 
            this.pnRealizado.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnRealizado.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnRealizado.Style.BackColor2.Color = System.Drawing.Color.White;
            this.pnRealizado.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnRealizado.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.pnRealizado.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.pnRealizado.Style.GradientAngle = 90;
            this.pnRealizado.TabIndex = 2;
            // 
            // pnObraInferior
            // 
            this.pnObraInferior.Controls.Add(this.txtValorRealizado2);
            this.pnObraInferior.Controls.Add(this.label29);
            this.pnObraInferior.Controls.Add(this.txtValorRealizado1);
            this.pnObraInferior.Controls.Add(this.label30);
            this.pnObraInferior.Controls.Add(this.txtValorRealizado3);
            this.pnObraInferior.Controls.Add(this.label25);
            this.pnObraInferior.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnObraInferior.Location = new System.Drawing.Point(0, 22);
            this.pnObraInferior.Name = "pnObraInferior";
            this.pnObraInferior.Size = new System.Drawing.Size(289, 52);
            this.pnObraInferior.TabIndex = 2;
            // 
            // txtValorRealizado2
            // 
            this.txtValorRealizado2.CasasDecimais = 2;
            this.txtValorRealizado2.Location = new System.Drawing.Point(182, 4);
            this.txtValorRealizado2.Name = "txtValorRealizado2";
            this.txtValorRealizado2.PermitirNegativo = false;
            this.txtValorRealizado2.Size = new System.Drawing.Size(99, 20);
            this.txtValorRealizado2.TabIndex = 2;
            this.txtValorRealizado2.Tag = "Valor Realizado Ano 2";
            this.txtValorRealizado2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorRealizado2.TextChanged += new System.EventHandler(this.txtValor1_TextChanged);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(148, 8);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(32, 13);
            this.label29.TabIndex = 95;
            this.label29.Tag = "Realizado2";
            this.label29.Text = "Ano2";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtValorRealizado1
            // 
            this.txtValorRealizado1.CasasDecimais = 2;
            this.txtValorRealizado1.Location = new System.Drawing.Point(38, 4);
            this.txtValorRealizado1.Name = "txtValorRealizado1";
            this.txtValorRealizado1.PermitirNegativo = false;
            this.txtValorRealizado1.Size = new System.Drawing.Size(99, 20);
            this.txtValorRealizado1.TabIndex = 1;
            this.txtValorRealizado1.Tag = "Realizado Ano 1";
            this.txtValorRealizado1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(4, 8);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(32, 13);
            this.label30.TabIndex = 95;
            this.label30.Tag = "Realizado1";
            this.label30.Text = "Ano1";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtValorRealizado3
            // 
            this.txtValorRealizado3.CasasDecimais = 2;
            this.txtValorRealizado3.Location = new System.Drawing.Point(38, 27);
            this.txtValorRealizado3.Name = "txtValorRealizado3";
            this.txtValorRealizado3.PermitirNegativo = false;
            this.txtValorRealizado3.Size = new System.Drawing.Size(99, 20);
            this.txtValorRealizado3.TabIndex = 3;
            this.txtValorRealizado3.Tag = "Valor Realizado Ano 3";
            this.txtValorRealizado3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorRealizado3.TextChanged += new System.EventHandler(this.txtValor1_TextChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(4, 31);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(32, 13);
            this.label25.TabIndex = 95;
            this.label25.Tag = "Realizado3";
            this.label25.Text = "Ano3";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelEx9
            // 
            this.panelEx9.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx9.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelEx9.Controls.Add(this.label68);
            this.panelEx9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx9.Location = new System.Drawing.Point(0, 0);
            this.panelEx9.Name = "panelEx9";
            this.panelEx9.Size = new System.Drawing.Size(289, 22);
            // 
            // 
            // 
            this.panelEx9.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx9.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx9.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panelEx9.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx9.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx9.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx9.Style.GradientAngle = 90;
            this.panelEx9.TabIndex = 72;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.BackColor = System.Drawing.Color.Transparent;
            this.label68.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label68.ForeColor = System.Drawing.Color.DimGray;
            this.label68.Location = new System.Drawing.Point(3, 4);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(80, 13);
            this.label68.TabIndex = 10;
            this.label68.Text = "Realizado (*)";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dlFonte);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(683, 26);
            this.panel2.TabIndex = 1;
            // 
            // dlFonte
            // 
            this.dlFonte.AutoCompleteSearch = false;
            this.dlFonte.AutoCompleteWithZero.AutoComplete = true;
            this.dlFonte.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Right;
            this.dlFonte.BackColor = System.Drawing.Color.Transparent;
            this.dlFonte.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlFonte.DataKeys")));
            this.dlFonte.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "cd_fonterecurso";
            dataListColumn4.HeaderText = "Código";
            dataListColumn4.Name = "cd_fonterecurso";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Ignore;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = null;
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.TwoWay;
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 30;
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = false;
            dataListColumn5.DataPropertyName = "nm_fonterecurso";
            dataListColumn5.HeaderText = "Nome";
            dataListColumn5.Name = "nm_fonterecurso";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Ignore;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = null;
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.TwoWay;
            dataListColumn5.Visible = true;
            dataListColumn5.Width = 70;
            this.dlFonte.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn4,
            dataListColumn5});
            this.dlFonte.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlFonte.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlFonte.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlFonte.DataListConfig.DataListFormSettings.Title = "Listagem Fonte Recurso";
            this.dlFonte.DataListConfig.DataSourceJSON = "";
            this.dlFonte.DataListConfig.DataSourceOffline = false;
            this.dlFonte.DataListConfig.DisplayMember = "nm_fonterecurso";
            this.dlFonte.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns1")));
            storedProcedureParameter8.DataType = "bit";
            storedProcedureParameter8.Name = "@fl_protegido";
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
            storedProcedureParameter10.Name = "@sg_uf";
            storedProcedureParameter10.Value = "SE";
            storedProcedureParameter10.ValueByFrmPrincipal = "sg_uf";
            storedProcedureParameter10.ValueByGlobalVariable = null;
            storedProcedureParameter10.ValueBySourceControl = null;
            storedProcedureParameter11.DataType = "varchar";
            storedProcedureParameter11.Name = "@cd_fonteRecurso";
            storedProcedureParameter11.Value = null;
            storedProcedureParameter11.ValueByFrmPrincipal = null;
            storedProcedureParameter11.ValueByGlobalVariable = null;
            storedProcedureParameter11.ValueBySourceControl = null;
            storedProcedureParameter12.DataType = "varchar";
            storedProcedureParameter12.Name = "@grupo_fonte";
            storedProcedureParameter12.Value = null;
            storedProcedureParameter12.ValueByFrmPrincipal = null;
            storedProcedureParameter12.ValueByGlobalVariable = null;
            storedProcedureParameter12.ValueBySourceControl = null;
            storedProcedureParameter13.DataType = "varchar";
            storedProcedureParameter13.Name = "@dt_desativacao";
            storedProcedureParameter13.Value = "";
            storedProcedureParameter13.ValueByFrmPrincipal = null;
            storedProcedureParameter13.ValueByGlobalVariable = "dtDesativacao";
            storedProcedureParameter13.ValueBySourceControl = null;
            this.dlFonte.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter8,
            storedProcedureParameter9,
            storedProcedureParameter10,
            storedProcedureParameter11,
            storedProcedureParameter12,
            storedProcedureParameter13});
            this.dlFonte.DataListConfig.StoredProcedure = "pd_Contabilidade_ConsFonteRecurso";
            this.dlFonte.DataListConfig.ValueMember = "cd_fonterecurso";
            this.dlFonte.DataListConfig.Viewer = null;
            this.dlFonte.DataSource = null;
            this.dlFonte.DataType = _ixvivex.Tauro.Components.DataList.DataListType.SourceDataList;
            this.dlFonte.Location = new System.Drawing.Point(39, 3);
            this.dlFonte.LockSize = true;
            this.dlFonte.MaxLength = 7;
            this.dlFonte.MinLengthSearch = 7;
            this.dlFonte.Name = "dlFonte";
            this.dlFonte.Offline = false;
            this.dlFonte.ReadOnlyAll = false;
            this.dlFonte.ReadOnlyValue = false;
            this.dlFonte.Required = true;
            this.dlFonte.RequiredText = null;
            this.dlFonte.SelectedText = "";
            this.dlFonte.SelectedValue = "";
            this.dlFonte.Size = new System.Drawing.Size(640, 20);
            this.dlFonte.TabIndex = 23;
            this.dlFonte.WidthValue = 76;
            this.dlFonte.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlFonte_AfterLoadedValueMember);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(3, 6);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(34, 13);
            this.label17.TabIndex = 22;
            this.label17.Text = "Fonte";
            // 
            // btnCancelarEdicao
            // 
            this.btnCancelarEdicao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelarEdicao.Location = new System.Drawing.Point(616, 51);
            this.btnCancelarEdicao.Name = "btnCancelarEdicao";
            this.btnCancelarEdicao.Size = new System.Drawing.Size(63, 23);
            this.btnCancelarEdicao.TabIndex = 6;
            this.btnCancelarEdicao.Text = "Cancelar";
            this.btnCancelarEdicao.UseVisualStyleBackColor = true;
            this.btnCancelarEdicao.Visible = false;
            this.btnCancelarEdicao.Click += new System.EventHandler(this.btnCancelarEdicao_Click);
            // 
            // btnRemover
            // 
            this.btnRemover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemover.Image = global::Contabilis.Properties.Resources.btnRemoverPeq;
            this.btnRemover.Location = new System.Drawing.Point(649, 74);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(30, 25);
            this.btnRemover.TabIndex = 5;
            this.btnRemover.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRemover.UseVisualStyleBackColor = true;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdicionar.Image = global::Contabilis.Properties.Resources.btnAdicionarPeq;
            this.btnAdicionar.Location = new System.Drawing.Point(616, 74);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(30, 25);
            this.btnAdicionar.TabIndex = 4;
            this.btnAdicionar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdicionar.UseVisualStyleBackColor = true;
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // gridViewItem
            // 
            this.gridViewItem.AllowUserToAddRows = false;
            this.gridViewItem.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.gridViewItem.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridViewItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridViewItem.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridViewItem.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridViewItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkItem,
            this.sg_uf,
            this.cd_itemReceitaFonte,
            this.nm_itemReceitaFonte,
            this.cd_fonteRecurso,
            this.nm_fonteRecurso,
            this.vl_realizado1Fonte,
            this.vl_realizado2Fonte,
            this.vl_realizado3Fonte,
            this.vl_previsto1Fonte,
            this.vl_previsto2Fonte,
            this.vl_previsto3Fonte,
            this.vl_previsto4Fonte});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridViewItem.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridViewItem.Location = new System.Drawing.Point(0, 101);
            this.gridViewItem.Name = "gridViewItem";
            this.gridViewItem.ShowCellErrors = false;
            this.gridViewItem.Size = new System.Drawing.Size(681, 95);
            this.gridViewItem.TabIndex = 58;
            this.gridViewItem.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewItem_CellMouseClick);
            this.gridViewItem.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewItem_CellMouseDown);
            this.gridViewItem.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridViewItem_DataError);
            // 
            // chkItem
            // 
            this.chkItem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.chkItem.FillWeight = 10F;
            this.chkItem.HeaderText = "";
            this.chkItem.Name = "chkItem";
            this.chkItem.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.chkItem.Width = 20;
            // 
            // sg_uf
            // 
            this.sg_uf.DataPropertyName = "sg_uf";
            this.sg_uf.HeaderText = "UF";
            this.sg_uf.Name = "sg_uf";
            this.sg_uf.ReadOnly = true;
            this.sg_uf.Visible = false;
            // 
            // cd_itemReceitaFonte
            // 
            this.cd_itemReceitaFonte.DataPropertyName = "cd_itemReceita";
            this.cd_itemReceitaFonte.FillWeight = 64.25032F;
            this.cd_itemReceitaFonte.HeaderText = "Item";
            this.cd_itemReceitaFonte.Name = "cd_itemReceitaFonte";
            this.cd_itemReceitaFonte.ReadOnly = true;
            this.cd_itemReceitaFonte.Visible = false;
            // 
            // nm_itemReceitaFonte
            // 
            this.nm_itemReceitaFonte.DataPropertyName = "nm_itemReceita";
            this.nm_itemReceitaFonte.FillWeight = 223.2922F;
            this.nm_itemReceitaFonte.HeaderText = "Descrição";
            this.nm_itemReceitaFonte.Name = "nm_itemReceitaFonte";
            this.nm_itemReceitaFonte.ReadOnly = true;
            this.nm_itemReceitaFonte.Visible = false;
            // 
            // cd_fonteRecurso
            // 
            this.cd_fonteRecurso.DataPropertyName = "cd_fonteRecurso";
            this.cd_fonteRecurso.FillWeight = 15F;
            this.cd_fonteRecurso.HeaderText = "Fonte";
            this.cd_fonteRecurso.MaxInputLength = 6;
            this.cd_fonteRecurso.Name = "cd_fonteRecurso";
            this.cd_fonteRecurso.ReadOnly = true;
            // 
            // nm_fonteRecurso
            // 
            this.nm_fonteRecurso.DataPropertyName = "nm_fonteRecurso";
            this.nm_fonteRecurso.FillWeight = 30F;
            this.nm_fonteRecurso.HeaderText = "Descrição";
            this.nm_fonteRecurso.Name = "nm_fonteRecurso";
            this.nm_fonteRecurso.ReadOnly = true;
            // 
            // vl_realizado1Fonte
            // 
            this.vl_realizado1Fonte.DataPropertyName = "vl_realizado1";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            this.vl_realizado1Fonte.DefaultCellStyle = dataGridViewCellStyle3;
            this.vl_realizado1Fonte.FillWeight = 10F;
            this.vl_realizado1Fonte.HeaderText = "Realizado 1";
            this.vl_realizado1Fonte.Name = "vl_realizado1Fonte";
            this.vl_realizado1Fonte.ReadOnly = true;
            // 
            // vl_realizado2Fonte
            // 
            this.vl_realizado2Fonte.DataPropertyName = "vl_realizado2";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.vl_realizado2Fonte.DefaultCellStyle = dataGridViewCellStyle4;
            this.vl_realizado2Fonte.FillWeight = 10F;
            this.vl_realizado2Fonte.HeaderText = "Realizado 2";
            this.vl_realizado2Fonte.Name = "vl_realizado2Fonte";
            this.vl_realizado2Fonte.ReadOnly = true;
            // 
            // vl_realizado3Fonte
            // 
            this.vl_realizado3Fonte.DataPropertyName = "vl_realizado3";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.vl_realizado3Fonte.DefaultCellStyle = dataGridViewCellStyle5;
            this.vl_realizado3Fonte.FillWeight = 10F;
            this.vl_realizado3Fonte.HeaderText = "Realizado 3";
            this.vl_realizado3Fonte.Name = "vl_realizado3Fonte";
            this.vl_realizado3Fonte.ReadOnly = true;
            // 
            // vl_previsto1Fonte
            // 
            this.vl_previsto1Fonte.DataPropertyName = "vl_previsto1";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.vl_previsto1Fonte.DefaultCellStyle = dataGridViewCellStyle6;
            this.vl_previsto1Fonte.FillWeight = 10F;
            this.vl_previsto1Fonte.HeaderText = "Ano 1";
            this.vl_previsto1Fonte.Name = "vl_previsto1Fonte";
            this.vl_previsto1Fonte.ReadOnly = true;
            // 
            // vl_previsto2Fonte
            // 
            this.vl_previsto2Fonte.DataPropertyName = "vl_previsto2";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.vl_previsto2Fonte.DefaultCellStyle = dataGridViewCellStyle7;
            this.vl_previsto2Fonte.FillWeight = 10F;
            this.vl_previsto2Fonte.HeaderText = "Ano 2";
            this.vl_previsto2Fonte.Name = "vl_previsto2Fonte";
            this.vl_previsto2Fonte.ReadOnly = true;
            // 
            // vl_previsto3Fonte
            // 
            this.vl_previsto3Fonte.DataPropertyName = "vl_previsto3";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.vl_previsto3Fonte.DefaultCellStyle = dataGridViewCellStyle8;
            this.vl_previsto3Fonte.FillWeight = 10F;
            this.vl_previsto3Fonte.HeaderText = "Ano 3";
            this.vl_previsto3Fonte.Name = "vl_previsto3Fonte";
            this.vl_previsto3Fonte.ReadOnly = true;
            // 
            // vl_previsto4Fonte
            // 
            this.vl_previsto4Fonte.DataPropertyName = "vl_previsto4";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.vl_previsto4Fonte.DefaultCellStyle = dataGridViewCellStyle11;
            this.vl_previsto4Fonte.FillWeight = 10F;
            this.vl_previsto4Fonte.HeaderText = "Ano 4";
            this.vl_previsto4Fonte.Name = "vl_previsto4Fonte";
            this.vl_previsto4Fonte.ReadOnly = true;
            // 
            // tabIndices
            // 
            this.tabIndices.Controls.Add(this.gridViewIndice);
            this.tabIndices.Location = new System.Drawing.Point(4, 22);
            this.tabIndices.Name = "tabIndices";
            this.tabIndices.Padding = new System.Windows.Forms.Padding(3);
            this.tabIndices.Size = new System.Drawing.Size(683, 196);
            this.tabIndices.TabIndex = 3;
            this.tabIndices.Text = "Índices";
            this.tabIndices.UseVisualStyleBackColor = true;
            // 
            // gridViewIndice
            // 
            this.gridViewIndice.AllowUserToAddRows = false;
            this.gridViewIndice.AllowUserToDeleteRows = false;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.Lavender;
            this.gridViewIndice.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle12;
            this.gridViewIndice.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridViewIndice.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridViewIndice.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridViewIndice.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sg_indice,
            this.vl_realizado1Indice,
            this.vl_realizado2Indice,
            this.vl_realizado3Indice,
            this.vl_previsto1Indice,
            this.vl_previsto2Indice,
            this.vl_previsto3Indice,
            this.vl_previsto4Indice});
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridViewIndice.DefaultCellStyle = dataGridViewCellStyle13;
            this.gridViewIndice.Location = new System.Drawing.Point(1, 1);
            this.gridViewIndice.Name = "gridViewIndice";
            this.gridViewIndice.ShowCellErrors = false;
            this.gridViewIndice.Size = new System.Drawing.Size(681, 194);
            this.gridViewIndice.TabIndex = 59;
            // 
            // sg_indice
            // 
            this.sg_indice.DataPropertyName = "sg_indice";
            this.sg_indice.FillWeight = 15F;
            this.sg_indice.HeaderText = "Índice";
            this.sg_indice.MaxInputLength = 6;
            this.sg_indice.Name = "sg_indice";
            this.sg_indice.ReadOnly = true;
            // 
            // vl_realizado1Indice
            // 
            this.vl_realizado1Indice.DataPropertyName = "vl_realizado1";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            this.vl_realizado1Indice.DefaultCellStyle = dataGridViewCellStyle14;
            this.vl_realizado1Indice.FillWeight = 10F;
            this.vl_realizado1Indice.HeaderText = "Realizado 1";
            this.vl_realizado1Indice.Name = "vl_realizado1Indice";
            this.vl_realizado1Indice.ReadOnly = true;
            // 
            // vl_realizado2Indice
            // 
            this.vl_realizado2Indice.DataPropertyName = "vl_realizado2";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.vl_realizado2Indice.DefaultCellStyle = dataGridViewCellStyle15;
            this.vl_realizado2Indice.FillWeight = 10F;
            this.vl_realizado2Indice.HeaderText = "Realizado 2";
            this.vl_realizado2Indice.Name = "vl_realizado2Indice";
            this.vl_realizado2Indice.ReadOnly = true;
            // 
            // vl_realizado3Indice
            // 
            this.vl_realizado3Indice.DataPropertyName = "vl_realizado3";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            this.vl_realizado3Indice.DefaultCellStyle = dataGridViewCellStyle16;
            this.vl_realizado3Indice.FillWeight = 10F;
            this.vl_realizado3Indice.HeaderText = "Realizado 3";
            this.vl_realizado3Indice.Name = "vl_realizado3Indice";
            this.vl_realizado3Indice.ReadOnly = true;
            // 
            // vl_previsto1Indice
            // 
            this.vl_previsto1Indice.DataPropertyName = "vl_previsto1";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            dataGridViewCellStyle17.NullValue = null;
            this.vl_previsto1Indice.DefaultCellStyle = dataGridViewCellStyle17;
            this.vl_previsto1Indice.FillWeight = 10F;
            this.vl_previsto1Indice.HeaderText = "Ano 1";
            this.vl_previsto1Indice.Name = "vl_previsto1Indice";
            this.vl_previsto1Indice.ReadOnly = true;
            // 
            // vl_previsto2Indice
            // 
            this.vl_previsto2Indice.DataPropertyName = "vl_previsto2";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            dataGridViewCellStyle18.NullValue = null;
            this.vl_previsto2Indice.DefaultCellStyle = dataGridViewCellStyle18;
            this.vl_previsto2Indice.FillWeight = 10F;
            this.vl_previsto2Indice.HeaderText = "Ano 2";
            this.vl_previsto2Indice.Name = "vl_previsto2Indice";
            this.vl_previsto2Indice.ReadOnly = true;
            // 
            // vl_previsto3Indice
            // 
            this.vl_previsto3Indice.DataPropertyName = "vl_previsto3";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N2";
            dataGridViewCellStyle21.NullValue = null;
            this.vl_previsto3Indice.DefaultCellStyle = dataGridViewCellStyle21;
            this.vl_previsto3Indice.FillWeight = 10F;
            this.vl_previsto3Indice.HeaderText = "Ano 3";
            this.vl_previsto3Indice.Name = "vl_previsto3Indice";
            this.vl_previsto3Indice.ReadOnly = true;
            // 
            // vl_previsto4Indice
            // 
            this.vl_previsto4Indice.DataPropertyName = "vl_previsto4";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "N2";
            dataGridViewCellStyle22.NullValue = null;
            this.vl_previsto4Indice.DefaultCellStyle = dataGridViewCellStyle22;
            this.vl_previsto4Indice.FillWeight = 10F;
            this.vl_previsto4Indice.HeaderText = "Ano 4";
            this.vl_previsto4Indice.Name = "vl_previsto4Indice";
            this.vl_previsto4Indice.ReadOnly = true;
            // 
            // gbResumo
            // 
            this.gbResumo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbResumo.BackColor = System.Drawing.Color.White;
            this.gbResumo.Controls.Add(this.txtValorTotal4);
            this.gbResumo.Controls.Add(this.label12);
            this.gbResumo.Controls.Add(this.txtValorTotal3);
            this.gbResumo.Controls.Add(this.label3);
            this.gbResumo.Controls.Add(this.txtValorTotal2);
            this.gbResumo.Controls.Add(this.label2);
            this.gbResumo.Controls.Add(this.txtValorTotal1);
            this.gbResumo.Controls.Add(this.label16);
            this.gbResumo.Location = new System.Drawing.Point(528, 6);
            this.gbResumo.Name = "gbResumo";
            this.gbResumo.Size = new System.Drawing.Size(155, 107);
            this.gbResumo.TabIndex = 105;
            this.gbResumo.TabStop = false;
            this.gbResumo.Text = "Resumo";
            // 
            // txtValorTotal4
            // 
            this.txtValorTotal4.CasasDecimais = 2;
            this.txtValorTotal4.Location = new System.Drawing.Point(55, 81);
            this.txtValorTotal4.Name = "txtValorTotal4";
            this.txtValorTotal4.PermitirNegativo = false;
            this.txtValorTotal4.ReadOnly = true;
            this.txtValorTotal4.Size = new System.Drawing.Size(90, 20);
            this.txtValorTotal4.TabIndex = 27;
            this.txtValorTotal4.TabStop = false;
            this.txtValorTotal4.Tag = "";
            this.txtValorTotal4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(17, 84);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(35, 13);
            this.label12.TabIndex = 28;
            this.label12.Tag = "Previsto4";
            this.label12.Text = "Ano 4";
            // 
            // txtValorTotal3
            // 
            this.txtValorTotal3.CasasDecimais = 2;
            this.txtValorTotal3.Location = new System.Drawing.Point(55, 58);
            this.txtValorTotal3.Name = "txtValorTotal3";
            this.txtValorTotal3.PermitirNegativo = false;
            this.txtValorTotal3.ReadOnly = true;
            this.txtValorTotal3.Size = new System.Drawing.Size(90, 20);
            this.txtValorTotal3.TabIndex = 25;
            this.txtValorTotal3.TabStop = false;
            this.txtValorTotal3.Tag = "";
            this.txtValorTotal3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 13);
            this.label3.TabIndex = 26;
            this.label3.Tag = "Previsto3";
            this.label3.Text = "Ano 3";
            // 
            // txtValorTotal2
            // 
            this.txtValorTotal2.CasasDecimais = 2;
            this.txtValorTotal2.Location = new System.Drawing.Point(55, 35);
            this.txtValorTotal2.Name = "txtValorTotal2";
            this.txtValorTotal2.PermitirNegativo = false;
            this.txtValorTotal2.ReadOnly = true;
            this.txtValorTotal2.Size = new System.Drawing.Size(90, 20);
            this.txtValorTotal2.TabIndex = 23;
            this.txtValorTotal2.TabStop = false;
            this.txtValorTotal2.Tag = "";
            this.txtValorTotal2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(17, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 24;
            this.label2.Tag = "Previsto2";
            this.label2.Text = "Ano 2";
            // 
            // txtValorTotal1
            // 
            this.txtValorTotal1.CasasDecimais = 2;
            this.txtValorTotal1.Location = new System.Drawing.Point(55, 12);
            this.txtValorTotal1.Name = "txtValorTotal1";
            this.txtValorTotal1.PermitirNegativo = false;
            this.txtValorTotal1.ReadOnly = true;
            this.txtValorTotal1.Size = new System.Drawing.Size(90, 20);
            this.txtValorTotal1.TabIndex = 2;
            this.txtValorTotal1.TabStop = false;
            this.txtValorTotal1.Tag = "";
            this.txtValorTotal1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(17, 15);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(35, 13);
            this.label16.TabIndex = 22;
            this.label16.Tag = "Previsto1";
            this.label16.Text = "Ano 1";
            // 
            // lblLDO
            // 
            this.lblLDO.AutoSize = true;
            this.lblLDO.Location = new System.Drawing.Point(132, 25);
            this.lblLDO.Name = "lblLDO";
            this.lblLDO.Size = new System.Drawing.Size(86, 13);
            this.lblLDO.TabIndex = 103;
            this.lblLDO.Tag = "*";
            this.lblLDO.Text = "Listagem Padrão";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(97, 82);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(210, 13);
            this.label5.TabIndex = 24;
            this.label5.Text = "Aplicar índices para gerar valores previstos";
            // 
            // mskLDO
            // 
            this.mskLDO.HidePromptOnLeave = true;
            this.mskLDO.Location = new System.Drawing.Point(82, 21);
            this.mskLDO.Mask = "9999";
            this.mskLDO.Name = "mskLDO";
            this.mskLDO.PromptChar = ' ';
            this.mskLDO.ReadOnly = true;
            this.mskLDO.Size = new System.Drawing.Size(49, 20);
            this.mskLDO.TabIndex = 1;
            this.mskLDO.TabStop = false;
            this.mskLDO.Tag = "LDO";
            this.mskLDO.TextChanged += new System.EventHandler(this.mskLDO_TextChanged);
            this.mskLDO.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(52, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 101;
            this.label1.Text = "LDO";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(14, 56);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(67, 13);
            this.label8.TabIndex = 16;
            this.label8.Text = "Item Receita";
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(691, 334);
            this.tabConsulta.TabIndex = 1;
            this.tabConsulta.Text = "Consulta";
            // 
            // gridConsulta
            // 
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.Lavender;
            this.gridConsulta.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle23;
            this.gridConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConsulta.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dt_anoLDO,
            this.cd_itemReceita,
            this.nm_itemReceita,
            this.TargetException,
            this.vl_realizado1,
            this.vl_realizado2,
            this.vl_realizado3,
            this.vl_Previsto1,
            this.vl_previsto2,
            this.vl_previsto3,
            this.vl_previsto4});
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.ReadOnly = true;
            this.gridConsulta.Size = new System.Drawing.Size(685, 285);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // dt_anoLDO
            // 
            this.dt_anoLDO.DataPropertyName = "dt_anoLDO";
            this.dt_anoLDO.FillWeight = 5F;
            this.dt_anoLDO.HeaderText = "LDO";
            this.dt_anoLDO.Name = "dt_anoLDO";
            this.dt_anoLDO.ReadOnly = true;
            // 
            // cd_itemReceita
            // 
            this.cd_itemReceita.DataPropertyName = "cd_itemReceita";
            this.cd_itemReceita.FillWeight = 10F;
            this.cd_itemReceita.HeaderText = "Item";
            this.cd_itemReceita.Name = "cd_itemReceita";
            this.cd_itemReceita.ReadOnly = true;
            // 
            // nm_itemReceita
            // 
            this.nm_itemReceita.DataPropertyName = "nm_itemReceita";
            this.nm_itemReceita.FillWeight = 20F;
            this.nm_itemReceita.HeaderText = "Descrição";
            this.nm_itemReceita.Name = "nm_itemReceita";
            this.nm_itemReceita.ReadOnly = true;
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "nm_itemReceita";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.ReadOnly = true;
            this.TargetException.Visible = false;
            // 
            // vl_realizado1
            // 
            this.vl_realizado1.DataPropertyName = "vl_realizado1";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Format = "N2";
            this.vl_realizado1.DefaultCellStyle = dataGridViewCellStyle24;
            this.vl_realizado1.FillWeight = 8.183672F;
            this.vl_realizado1.HeaderText = "Arrec1";
            this.vl_realizado1.Name = "vl_realizado1";
            this.vl_realizado1.ReadOnly = true;
            // 
            // vl_realizado2
            // 
            this.vl_realizado2.DataPropertyName = "vl_realizado2";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Format = "N2";
            this.vl_realizado2.DefaultCellStyle = dataGridViewCellStyle25;
            this.vl_realizado2.FillWeight = 8.183672F;
            this.vl_realizado2.HeaderText = "Arrec2";
            this.vl_realizado2.Name = "vl_realizado2";
            this.vl_realizado2.ReadOnly = true;
            // 
            // vl_realizado3
            // 
            this.vl_realizado3.DataPropertyName = "vl_realizado3";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.Format = "N2";
            this.vl_realizado3.DefaultCellStyle = dataGridViewCellStyle26;
            this.vl_realizado3.FillWeight = 8.183672F;
            this.vl_realizado3.HeaderText = "Arrec3";
            this.vl_realizado3.Name = "vl_realizado3";
            this.vl_realizado3.ReadOnly = true;
            // 
            // vl_Previsto1
            // 
            this.vl_Previsto1.DataPropertyName = "vl_Previsto1";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.Format = "N2";
            dataGridViewCellStyle27.NullValue = null;
            this.vl_Previsto1.DefaultCellStyle = dataGridViewCellStyle27;
            this.vl_Previsto1.FillWeight = 8.183672F;
            this.vl_Previsto1.HeaderText = "Prev1";
            this.vl_Previsto1.Name = "vl_Previsto1";
            this.vl_Previsto1.ReadOnly = true;
            // 
            // vl_previsto2
            // 
            this.vl_previsto2.DataPropertyName = "vl_previsto2";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.Format = "N2";
            this.vl_previsto2.DefaultCellStyle = dataGridViewCellStyle28;
            this.vl_previsto2.FillWeight = 8.183672F;
            this.vl_previsto2.HeaderText = "Prev2";
            this.vl_previsto2.Name = "vl_previsto2";
            this.vl_previsto2.ReadOnly = true;
            // 
            // vl_previsto3
            // 
            this.vl_previsto3.DataPropertyName = "vl_previsto3";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle29.Format = "N2";
            this.vl_previsto3.DefaultCellStyle = dataGridViewCellStyle29;
            this.vl_previsto3.FillWeight = 8.183672F;
            this.vl_previsto3.HeaderText = "Prev3";
            this.vl_previsto3.Name = "vl_previsto3";
            this.vl_previsto3.ReadOnly = true;
            // 
            // vl_previsto4
            // 
            this.vl_previsto4.DataPropertyName = "vl_previsto4";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle30.Format = "N2";
            this.vl_previsto4.DefaultCellStyle = dataGridViewCellStyle30;
            this.vl_previsto4.FillWeight = 8.183672F;
            this.vl_previsto4.HeaderText = "Prev4";
            this.vl_previsto4.Name = "vl_previsto4";
            this.vl_previsto4.ReadOnly = true;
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
            this.label7.Location = new System.Drawing.Point(88, 13);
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
            this.btnRetornar.Location = new System.Drawing.Point(525, 7);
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
            this.btnBuscar.Location = new System.Drawing.Point(445, 7);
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
            this.txtBuscar.Location = new System.Drawing.Point(211, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(228, 20);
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
            // frmCadLDOPrevisaoReceita
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(699, 442);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(715, 468);
            this.Name = "frmCadLDOPrevisaoReceita";
            this.ShowInTaskbar = false;
            this.Tag = "Close";
            this.Text = "LDO - Previsão Receita";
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
            this.Detalhe.ResumeLayout(false);
            this.tabItens.ResumeLayout(false);
            this.pnPrevisto.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panelEx12.ResumeLayout(false);
            this.panelEx12.PerformLayout();
            this.pnRealizado.ResumeLayout(false);
            this.pnObraInferior.ResumeLayout(false);
            this.pnObraInferior.PerformLayout();
            this.panelEx9.ResumeLayout(false);
            this.panelEx9.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItem)).EndInit();
            this.tabIndices.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewIndice)).EndInit();
            this.gbResumo.ResumeLayout(false);
            this.gbResumo.PerformLayout();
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
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.ToolStripButton btnComparativo;
        private _ixvivex.Tauro.Components.MaskMoney txtValorPrevisto1;
        private System.Windows.Forms.Label lblLDO;
        private System.Windows.Forms.MaskedTextBox mskLDO;
        private System.Windows.Forms.Label label1;
        private _ixvivex.Tauro.Components.MaskMoney txtValorPrevisto3;
        private _ixvivex.Tauro.Components.MaskMoney txtValorPrevisto2;
        private System.Windows.Forms.GroupBox gbResumo;
        private _ixvivex.Tauro.Components.MaskMoney txtValorTotal1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TabControl Detalhe;
        private System.Windows.Forms.TabPage tabItens;
        private System.Windows.Forms.Button btnCancelarEdicao;
        private System.Windows.Forms.Button btnRemover;
        private System.Windows.Forms.Button btnAdicionar;
        private System.Windows.Forms.DataGridView gridViewItem;
        private System.Windows.Forms.Label label17;
        private _ixvivex.Tauro.Components.MaskMoney txtValorTotal3;
        private System.Windows.Forms.Label label3;
        private _ixvivex.Tauro.Components.MaskMoney txtValorTotal2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditar;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.PanelEx pnRealizado;
        private System.Windows.Forms.Panel pnObraInferior;
        private _ixvivex.Tauro.Components.MaskMoney txtValorRealizado2;
        private System.Windows.Forms.Label label29;
        private _ixvivex.Tauro.Components.MaskMoney txtValorRealizado1;
        private System.Windows.Forms.Label label30;
        private DevComponents.DotNetBar.PanelEx panelEx9;
        private System.Windows.Forms.Label label68;
        private DevComponents.DotNetBar.PanelEx pnPrevisto;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label32;
        private DevComponents.DotNetBar.PanelEx panelEx12;
        private System.Windows.Forms.Label label33;
        private _ixvivex.Tauro.Components.MaskMoney txtValorPrevisto4;
        private System.Windows.Forms.Label label31;
        private _ixvivex.Tauro.Components.MaskMoney txtValorRealizado3;
        private System.Windows.Forms.Label label25;
        private _ixvivex.Tauro.Components.DataList dlItemReceita;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn sg_uf;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_itemReceitaFonte;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_itemReceitaFonte;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_fonteRecurso;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_fonteRecurso;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_realizado1Fonte;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_realizado2Fonte;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_realizado3Fonte;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_previsto1Fonte;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_previsto2Fonte;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_previsto3Fonte;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_previsto4Fonte;
        private _ixvivex.Tauro.Components.DataList dlFonte;
        private _ixvivex.Tauro.Components.MaskMoney txtValorTotal4;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TabPage tabIndices;
        private System.Windows.Forms.DataGridView gridViewIndice;
        private System.Windows.Forms.DataGridViewTextBoxColumn sg_indice;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_realizado1Indice;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_realizado2Indice;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_realizado3Indice;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_previsto1Indice;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_previsto2Indice;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_previsto3Indice;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_previsto4Indice;
        private System.Windows.Forms.CheckBox chkCalcularPercentual;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_anoLDO;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_itemReceita;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_itemReceita;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_realizado1;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_realizado2;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_realizado3;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_Previsto1;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_previsto2;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_previsto3;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_previsto4;

        /// <summary>
        /// Enumerando os modos de estado da tela.
        /// </summary>
        private enum Modo
        {
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6
        }
    }
}
