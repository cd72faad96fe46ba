namespace Contabilis
{
    partial class frmCadTipoAlvara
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadTipoAlvara));
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.btnPersonalizarImpressao = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chbVencimento = new System.Windows.Forms.CheckBox();
            this.chbMeiIsento = new System.Windows.Forms.CheckBox();
            this.chbValorProporcional = new System.Windows.Forms.CheckBox();
            this.dlTributo = new _ixvivex.Tauro.Components.DataList();
            this.label9 = new System.Windows.Forms.Label();
            this.txtQtDias = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtTipoAlvara = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btOp8 = new DevComponents.DotNetBar.ButtonX();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem4 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem5 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem6 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem7 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem8 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem11 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem9 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem10 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem12 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem13 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem14 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem15 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem16 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem17 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem18 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem19 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem20 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem21 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem22 = new DevComponents.DotNetBar.ButtonItem();
            this.txtFormula = new System.Windows.Forms.RichTextBox();
            this.btOp7 = new System.Windows.Forms.Button();
            this.btOp6 = new System.Windows.Forms.Button();
            this.btOp5 = new System.Windows.Forms.Button();
            this.btOp4 = new System.Windows.Forms.Button();
            this.btOp3 = new System.Windows.Forms.Button();
            this.btOp2 = new System.Windows.Forms.Button();
            this.btOp1 = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chbEconomico = new System.Windows.Forms.CheckBox();
            this.chbVeiculo = new System.Windows.Forms.CheckBox();
            this.chbHabitese = new System.Windows.Forms.CheckBox();
            this.chbConstrucao = new System.Windows.Forms.CheckBox();
            this.chbImovel = new System.Windows.Forms.CheckBox();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_tipoAlvara = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_tipoAlvara = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_relatorio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_formulaCalculo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qt_diasVencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_incidenciaAlvara = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.bgwActivate = new System.ComponentModel.BackgroundWorker();
            this.toolTipAjuda = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipInfoUTC = new System.Windows.Forms.ToolTip(this.components);
            this.miniToolStrip = new System.Windows.Forms.ToolStrip();
            this.btnEmpenhoCopia = new System.Windows.Forms.ToolStripButton();
            this.tsMovimentacao = new System.Windows.Forms.ToolStrip();
            this.contextMenuStripFormulaAlvara = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.quantUFMTLFEconômicoXToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panel1.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.tsMovimentacao.SuspendLayout();
            this.contextMenuStripFormulaAlvara.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(627, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(530, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(93, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Tipo Alvará";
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
            this.btnPersonalizarImpressao});
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(627, 25);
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
            // btnPersonalizarImpressao
            // 
            this.btnPersonalizarImpressao.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnPersonalizarImpressao.DoubleClickEnabled = true;
            this.btnPersonalizarImpressao.Image = global::Contabilis.Properties.Resources.icoFastReport;
            this.btnPersonalizarImpressao.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnPersonalizarImpressao.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPersonalizarImpressao.Name = "btnPersonalizarImpressao";
            this.btnPersonalizarImpressao.Size = new System.Drawing.Size(124, 22);
            this.btnPersonalizarImpressao.Text = "Personalizar Alvará";
            this.btnPersonalizarImpressao.Click += new System.EventHandler(this.btnPersonalizarImpressao_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.BackColor = System.Drawing.SystemColors.Control;
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 372);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(627, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(514, 19);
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
            this.paginas.Size = new System.Drawing.Size(627, 317);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.groupBox3);
            this.tabCadastro.Controls.Add(this.dlTributo);
            this.tabCadastro.Controls.Add(this.label9);
            this.tabCadastro.Controls.Add(this.txtQtDias);
            this.tabCadastro.Controls.Add(this.label2);
            this.tabCadastro.Controls.Add(this.label1);
            this.tabCadastro.Controls.Add(this.label4);
            this.tabCadastro.Controls.Add(this.label12);
            this.tabCadastro.Controls.Add(this.txtTipoAlvara);
            this.tabCadastro.Controls.Add(this.label14);
            this.tabCadastro.Controls.Add(this.groupBox2);
            this.tabCadastro.Controls.Add(this.groupBox1);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(619, 288);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.chbVencimento);
            this.groupBox3.Controls.Add(this.chbMeiIsento);
            this.groupBox3.Controls.Add(this.chbValorProporcional);
            this.groupBox3.Location = new System.Drawing.Point(17, 229);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(583, 43);
            this.groupBox3.TabIndex = 1019;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Outros";
            // 
            // chbVencimento
            // 
            this.chbVencimento.AutoSize = true;
            this.chbVencimento.Location = new System.Drawing.Point(14, 18);
            this.chbVencimento.Name = "chbVencimento";
            this.chbVencimento.Size = new System.Drawing.Size(131, 17);
            this.chbVencimento.TabIndex = 18;
            this.chbVencimento.Text = "Vencimento em 31/12";
            this.chbVencimento.UseVisualStyleBackColor = true;
            // 
            // chbMeiIsento
            // 
            this.chbMeiIsento.AutoSize = true;
            this.chbMeiIsento.Location = new System.Drawing.Point(409, 18);
            this.chbMeiIsento.Name = "chbMeiIsento";
            this.chbMeiIsento.Size = new System.Drawing.Size(166, 17);
            this.chbMeiIsento.TabIndex = 20;
            this.chbMeiIsento.Text = "MEI Isento Apenas no 1º Ano";
            this.chbMeiIsento.UseVisualStyleBackColor = true;
            // 
            // chbValorProporcional
            // 
            this.chbValorProporcional.AutoSize = true;
            this.chbValorProporcional.Location = new System.Drawing.Point(162, 18);
            this.chbValorProporcional.Name = "chbValorProporcional";
            this.chbValorProporcional.Size = new System.Drawing.Size(228, 17);
            this.chbValorProporcional.TabIndex = 19;
            this.chbValorProporcional.Text = "Valor Proporcional a Quantidade de Meses";
            this.chbValorProporcional.UseVisualStyleBackColor = true;
            // 
            // dlTributo
            // 
            this.dlTributo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlTributo.AutoCompleteSearch = false;
            this.dlTributo.AutoCompleteWithZero.ZeroDirection = default(_ixvivex.Tauro.Components.AutoCompleteWithZero.Direction);
            this.dlTributo.BackColor = System.Drawing.Color.Transparent;
            this.dlTributo.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlTributo.DataKeys")));
            this.dlTributo.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "sq_tributo";
            dataListColumn1.HeaderText = "Código";
            dataListColumn1.Name = "sq_tributo";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 26;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "nm_tributo";
            dataListColumn2.HeaderText = "Nome";
            dataListColumn2.Name = "nm_tributo";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 235;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "ds_sigla";
            dataListColumn3.HeaderText = "Sigla";
            dataListColumn3.Name = "ds_sigla";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = null;
            dataListColumn3.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 38;
            this.dlTributo.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2,
            dataListColumn3});
            this.dlTributo.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlTributo.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlTributo.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlTributo.DataListConfig.DataListFormSettings.Title = "Listagem de Tributo";
            this.dlTributo.DataListConfig.DataSourceJSON = null;
            this.dlTributo.DataListConfig.DataSourceOffline = false;
            this.dlTributo.DataListConfig.DisplayMember = "nm_tributo";
            this.dlTributo.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter1.DataType = "int";
            storedProcedureParameter1.Name = "@sq_tributo";
            storedProcedureParameter1.Value = null;
            storedProcedureParameter1.ValueByFrmPrincipal = null;
            storedProcedureParameter1.ValueByGlobalVariable = null;
            storedProcedureParameter1.ValueBySourceControl = null;
            storedProcedureParameter2.DataType = "varchar";
            storedProcedureParameter2.Name = "@busca";
            storedProcedureParameter2.Value = null;
            storedProcedureParameter2.ValueByFrmPrincipal = null;
            storedProcedureParameter2.ValueByGlobalVariable = null;
            storedProcedureParameter2.ValueBySourceControl = null;
            storedProcedureParameter3.DataType = "varchar";
            storedProcedureParameter3.Name = "@nu_cnpj";
            storedProcedureParameter3.Value = "12345678000100";
            storedProcedureParameter3.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            this.dlTributo.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3});
            this.dlTributo.DataListConfig.StoredProcedure = "pc_Tributo";
            this.dlTributo.DataListConfig.ValueMember = "sq_tributo";
            this.dlTributo.DataListConfig.Viewer = null;
            this.dlTributo.DataSource = null;
            this.dlTributo.DataType = default(_ixvivex.Tauro.Components.DataList.DataListType);
            this.dlTributo.Location = new System.Drawing.Point(114, 64);
            this.dlTributo.LockSize = true;
            this.dlTributo.MaxLength = 10;
            this.dlTributo.MinLengthSearch = 0;
            this.dlTributo.Name = "dlTributo";
            this.dlTributo.Offline = false;
            this.dlTributo.ReadOnlyAll = false;
            this.dlTributo.ReadOnlyValue = false;
            this.dlTributo.Required = false;
            this.dlTributo.RequiredText = "";
            this.dlTributo.SelectedText = "";
            this.dlTributo.SelectedValue = "";
            this.dlTributo.Size = new System.Drawing.Size(486, 20);
            this.dlTributo.TabIndex = 2;
            this.dlTributo.WidthValue = 71;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(71, 68);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(40, 13);
            this.label9.TabIndex = 1018;
            this.label9.Text = "Tributo";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtQtDias
            // 
            this.txtQtDias.HidePromptOnLeave = true;
            this.txtQtDias.Location = new System.Drawing.Point(114, 39);
            this.txtQtDias.Mask = "9999";
            this.txtQtDias.Name = "txtQtDias";
            this.txtQtDias.PromptChar = ' ';
            this.txtQtDias.Size = new System.Drawing.Size(71, 20);
            this.txtQtDias.TabIndex = 1;
            this.txtQtDias.Tag = "Quant. Dias Vencimento";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(188, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 13);
            this.label2.TabIndex = 1009;
            this.label2.Text = "(*)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 13);
            this.label1.TabIndex = 1008;
            this.label1.Text = "Dias Vencimento";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(50, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "Tipo Alvará";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(477, 272);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(139, 13);
            this.label12.TabIndex = 1005;
            this.label12.Text = "(*) Para campos obrigatórios";
            // 
            // txtTipoAlvara
            // 
            this.txtTipoAlvara.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTipoAlvara.Location = new System.Drawing.Point(114, 13);
            this.txtTipoAlvara.MaxLength = 80;
            this.txtTipoAlvara.Name = "txtTipoAlvara";
            this.txtTipoAlvara.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTipoAlvara.Size = new System.Drawing.Size(435, 20);
            this.txtTipoAlvara.TabIndex = 0;
            this.txtTipoAlvara.Tag = "Tipo Alvará";
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Navy;
            this.label14.Location = new System.Drawing.Point(555, 16);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(17, 13);
            this.label14.TabIndex = 11;
            this.label14.Text = "(*)";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.btOp8);
            this.groupBox2.Controls.Add(this.txtFormula);
            this.groupBox2.Controls.Add(this.btOp7);
            this.groupBox2.Controls.Add(this.btOp6);
            this.groupBox2.Controls.Add(this.btOp5);
            this.groupBox2.Controls.Add(this.btOp4);
            this.groupBox2.Controls.Add(this.btOp3);
            this.groupBox2.Controls.Add(this.btOp2);
            this.groupBox2.Controls.Add(this.btOp1);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Location = new System.Drawing.Point(17, 86);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(583, 96);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Fórmula de Cálculo";
            // 
            // btOp8
            // 
            this.btOp8.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btOp8.AutoExpandOnClick = true;
            this.btOp8.BackColor = System.Drawing.Color.Transparent;
            this.btOp8.ColorTable = ((DevComponents.DotNetBar.eButtonColor)(4));
            this.btOp8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOp8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOp8.Image = global::Contabilis.Properties.Resources.btnItemLista;
            this.btOp8.Location = new System.Drawing.Point(307, 65);
            this.btOp8.Name = "btOp8";
            this.btOp8.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.btOp8.Size = new System.Drawing.Size(225, 24);
            this.btOp8.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(8));
            this.btOp8.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem1,
            this.buttonItem2,
            this.buttonItem3,
            this.buttonItem4,
            this.buttonItem5,
            this.buttonItem6,
            this.buttonItem7,
            this.buttonItem8,
            this.buttonItem11,
            this.buttonItem9,
            this.buttonItem10,
            this.buttonItem12,
            this.buttonItem13,
            this.buttonItem14,
            this.buttonItem15,
            this.buttonItem16,
            this.buttonItem17,
            this.buttonItem18,
            this.buttonItem19,
            this.buttonItem20,
            this.buttonItem21,
            this.buttonItem22});
            this.btOp8.TabIndex = 1039;
            this.btOp8.Text = "  Selecionar Índice";
            this.btOp8.TextColor = System.Drawing.Color.Black;
            this.btOp8.ThemeAware = true;
            // 
            // buttonItem1
            // 
            this.buttonItem1.ButtonStyle = ((DevComponents.DotNetBar.eButtonStyle)(1));
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Tag = "txtFormula";
            this.buttonItem1.Text = "Alíquota UFM {A}";
            this.buttonItem1.ThemeAware = true;
            this.buttonItem1.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // buttonItem2
            // 
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.Tag = "txtFormula";
            this.buttonItem2.Text = "Quant. M² Coberto {C}";
            this.buttonItem2.ThemeAware = true;
            this.buttonItem2.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // buttonItem3
            // 
            this.buttonItem3.Name = "buttonItem3";
            this.buttonItem3.Tag = "txtFormula";
            this.buttonItem3.Text = "Quant. M² Descoberto {D}";
            this.buttonItem3.ThemeAware = true;
            this.buttonItem3.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // buttonItem4
            // 
            this.buttonItem4.Name = "buttonItem4";
            this.buttonItem4.Tag = "txtFormula";
            this.buttonItem4.Text = "Quant. M² Construção {T}";
            this.buttonItem4.ThemeAware = true;
            this.buttonItem4.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // buttonItem5
            // 
            this.buttonItem5.Name = "buttonItem5";
            this.buttonItem5.Tag = "txtFormula";
            this.buttonItem5.Text = "Quant. M² Demolição {M}";
            this.buttonItem5.ThemeAware = true;
            this.buttonItem5.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // buttonItem6
            // 
            this.buttonItem6.Name = "buttonItem6";
            this.buttonItem6.Tag = "txtFormula";
            this.buttonItem6.Text = "Quant. M² Reforma {R}";
            this.buttonItem6.ThemeAware = true;
            this.buttonItem6.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // buttonItem7
            // 
            this.buttonItem7.Name = "buttonItem7";
            this.buttonItem7.Tag = "txtFormula";
            this.buttonItem7.Text = "Quant. M² Acréscimo {E}";
            this.buttonItem7.ThemeAware = true;
            this.buttonItem7.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // buttonItem8
            // 
            this.buttonItem8.Name = "buttonItem8";
            this.buttonItem8.Tag = "txtFormula";
            this.buttonItem8.Text = "Quant. M² Habitese {H}";
            this.buttonItem8.ThemeAware = true;
            this.buttonItem8.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // buttonItem11
            // 
            this.buttonItem11.Name = "buttonItem11";
            this.buttonItem11.Tag = "txtFormula";
            this.buttonItem11.Text = "Quant. Unidades {U}";
            this.buttonItem11.ThemeAware = true;
            this.buttonItem11.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // buttonItem9
            // 
            this.buttonItem9.Name = "buttonItem9";
            this.buttonItem9.Tag = "txtFormula";
            this.buttonItem9.Text = "Quant. UFM TLF Econômico {X}";
            this.buttonItem9.ThemeAware = true;
            this.buttonItem9.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // buttonItem10
            // 
            this.buttonItem10.Name = "buttonItem10";
            this.buttonItem10.Tag = "txtFormula";
            this.buttonItem10.Text = "Maior Valor TLF por CNAE {V}";
            this.buttonItem10.ThemeAware = true;
            this.buttonItem10.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // buttonItem12
            // 
            this.buttonItem12.Name = "buttonItem12";
            this.buttonItem12.Tag = "txtFormula";
            this.buttonItem12.Text = "Situação Construção {S}";
            this.buttonItem12.ThemeAware = true;
            this.buttonItem12.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // buttonItem13
            // 
            this.buttonItem13.Name = "buttonItem13";
            this.buttonItem13.Tag = "txtFormula";
            this.buttonItem13.Text = "Situação Habite-se {G}";
            this.buttonItem13.ThemeAware = true;
            this.buttonItem13.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // buttonItem14
            // 
            this.buttonItem14.Name = "buttonItem14";
            this.buttonItem14.Tag = "txtFormula";
            this.buttonItem14.Text = "Quant. Irregularidades Construção {I}";
            this.buttonItem14.ThemeAware = true;
            this.buttonItem14.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // buttonItem15
            // 
            this.buttonItem15.Name = "buttonItem15";
            this.buttonItem15.Tag = "txtFormula";
            this.buttonItem15.Text = "Quant. Irregularidades Habite-se {B}";
            this.buttonItem15.ThemeAware = true;
            this.buttonItem15.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // buttonItem16
            // 
            this.buttonItem16.Name = "buttonItem16";
            this.buttonItem16.Tag = "txtFormula";
            this.buttonItem16.Text = "Quant. M² Construido {O}";
            this.buttonItem16.ThemeAware = true;
            this.buttonItem16.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // buttonItem17
            // 
            this.buttonItem17.Name = "buttonItem17";
            this.buttonItem17.Tag = "txtFormula";
            this.buttonItem17.Text = "Quant. M² Terreno {P}";
            this.buttonItem17.ThemeAware = true;
            this.buttonItem17.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // buttonItem18
            // 
            this.buttonItem18.Name = "buttonItem18";
            this.buttonItem18.Tag = "txtFormula";
            this.buttonItem18.Text = "Área Total Existente {F}";
            this.buttonItem18.ThemeAware = true;
            this.buttonItem18.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // buttonItem19
            // 
            this.buttonItem19.Name = "buttonItem19";
            this.buttonItem19.Tag = "txtFormula";
            this.buttonItem19.Text = "Ocupação da Construção {OC}";
            this.buttonItem19.ThemeAware = true;
            this.buttonItem19.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // buttonItem20
            // 
            this.buttonItem20.Name = "buttonItem20";
            this.buttonItem20.Tag = "txtFormula";
            this.buttonItem20.Text = "Ocupação da Demolição {OD}";
            this.buttonItem20.ThemeAware = true;
            this.buttonItem20.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // buttonItem21
            // 
            this.buttonItem21.Name = "buttonItem21";
            this.buttonItem21.Tag = "txtFormula";
            this.buttonItem21.Text = "Ocupação da Reforma {OR}";
            this.buttonItem21.ThemeAware = true;
            this.buttonItem21.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // buttonItem22
            // 
            this.buttonItem22.Name = "buttonItem22";
            this.buttonItem22.Tag = "txtFormula";
            this.buttonItem22.Text = "Ocupação do Acréscimo {OA}";
            this.buttonItem22.ThemeAware = true;
            this.buttonItem22.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // txtFormula
            // 
            this.txtFormula.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFormula.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFormula.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFormula.Location = new System.Drawing.Point(97, 15);
            this.txtFormula.MaxLength = 1000;
            this.txtFormula.Name = "txtFormula";
            this.txtFormula.Size = new System.Drawing.Size(435, 45);
            this.txtFormula.TabIndex = 3;
            this.txtFormula.Tag = "Fórmula/Valor";
            this.txtFormula.Text = "";
            this.txtFormula.Leave += new System.EventHandler(this.txtFormula_Leave);
            // 
            // btOp7
            // 
            this.btOp7.BackColor = System.Drawing.Color.White;
            this.btOp7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOp7.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btOp7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOp7.Location = new System.Drawing.Point(277, 66);
            this.btOp7.Name = "btOp7";
            this.btOp7.Size = new System.Drawing.Size(25, 22);
            this.btOp7.TabIndex = 10;
            this.btOp7.Tag = "txtFormula";
            this.btOp7.Text = "%";
            this.btOp7.UseVisualStyleBackColor = false;
            this.btOp7.Click += new System.EventHandler(this.btnOperacao);
            // 
            // btOp6
            // 
            this.btOp6.BackColor = System.Drawing.Color.White;
            this.btOp6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOp6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btOp6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOp6.Location = new System.Drawing.Point(247, 66);
            this.btOp6.Name = "btOp6";
            this.btOp6.Size = new System.Drawing.Size(25, 22);
            this.btOp6.TabIndex = 9;
            this.btOp6.Tag = "txtFormula";
            this.btOp6.Text = ")";
            this.btOp6.UseVisualStyleBackColor = false;
            this.btOp6.Click += new System.EventHandler(this.btnOperacao);
            // 
            // btOp5
            // 
            this.btOp5.BackColor = System.Drawing.Color.White;
            this.btOp5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOp5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btOp5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOp5.Location = new System.Drawing.Point(217, 66);
            this.btOp5.Name = "btOp5";
            this.btOp5.Size = new System.Drawing.Size(25, 22);
            this.btOp5.TabIndex = 8;
            this.btOp5.Tag = "txtFormula";
            this.btOp5.Text = "(";
            this.btOp5.UseVisualStyleBackColor = false;
            this.btOp5.Click += new System.EventHandler(this.btnOperacao);
            // 
            // btOp4
            // 
            this.btOp4.BackColor = System.Drawing.Color.White;
            this.btOp4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOp4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btOp4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOp4.Location = new System.Drawing.Point(187, 66);
            this.btOp4.Name = "btOp4";
            this.btOp4.Size = new System.Drawing.Size(25, 22);
            this.btOp4.TabIndex = 7;
            this.btOp4.Tag = "txtFormula";
            this.btOp4.Text = "/";
            this.btOp4.UseVisualStyleBackColor = false;
            this.btOp4.Click += new System.EventHandler(this.btnOperacao);
            // 
            // btOp3
            // 
            this.btOp3.BackColor = System.Drawing.Color.White;
            this.btOp3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOp3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btOp3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOp3.Location = new System.Drawing.Point(157, 66);
            this.btOp3.Name = "btOp3";
            this.btOp3.Size = new System.Drawing.Size(25, 22);
            this.btOp3.TabIndex = 6;
            this.btOp3.Tag = "txtFormula";
            this.btOp3.Text = "*";
            this.btOp3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btOp3.UseVisualStyleBackColor = false;
            this.btOp3.Click += new System.EventHandler(this.btnOperacao);
            // 
            // btOp2
            // 
            this.btOp2.BackColor = System.Drawing.Color.White;
            this.btOp2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOp2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btOp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOp2.Location = new System.Drawing.Point(127, 66);
            this.btOp2.Name = "btOp2";
            this.btOp2.Size = new System.Drawing.Size(25, 22);
            this.btOp2.TabIndex = 5;
            this.btOp2.Tag = "txtFormula";
            this.btOp2.Text = "-";
            this.btOp2.UseVisualStyleBackColor = false;
            this.btOp2.Click += new System.EventHandler(this.btnOperacao);
            // 
            // btOp1
            // 
            this.btOp1.BackColor = System.Drawing.Color.White;
            this.btOp1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOp1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btOp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOp1.Location = new System.Drawing.Point(97, 66);
            this.btOp1.Name = "btOp1";
            this.btOp1.Size = new System.Drawing.Size(25, 22);
            this.btOp1.TabIndex = 4;
            this.btOp1.Tag = "txtFormula";
            this.btOp1.Text = "+";
            this.btOp1.UseVisualStyleBackColor = false;
            this.btOp1.Click += new System.EventHandler(this.btnOperacao);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(11, 70);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(85, 13);
            this.label8.TabIndex = 1038;
            this.label8.Text = "Operadores/Aux";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(538, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 13);
            this.label5.TabIndex = 1030;
            this.label5.Text = "(*)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(21, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 13);
            this.label3.TabIndex = 1029;
            this.label3.Text = "Fórmula/Valor";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.chbEconomico);
            this.groupBox1.Controls.Add(this.chbVeiculo);
            this.groupBox1.Controls.Add(this.chbHabitese);
            this.groupBox1.Controls.Add(this.chbConstrucao);
            this.groupBox1.Controls.Add(this.chbImovel);
            this.groupBox1.Location = new System.Drawing.Point(17, 184);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(583, 43);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Habilitar Vínculo";
            // 
            // chbEconomico
            // 
            this.chbEconomico.AutoSize = true;
            this.chbEconomico.Location = new System.Drawing.Point(486, 18);
            this.chbEconomico.Name = "chbEconomico";
            this.chbEconomico.Size = new System.Drawing.Size(79, 17);
            this.chbEconomico.TabIndex = 17;
            this.chbEconomico.Text = "Econômico";
            this.chbEconomico.UseVisualStyleBackColor = true;
            // 
            // chbVeiculo
            // 
            this.chbVeiculo.AutoSize = true;
            this.chbVeiculo.Location = new System.Drawing.Point(381, 18);
            this.chbVeiculo.Name = "chbVeiculo";
            this.chbVeiculo.Size = new System.Drawing.Size(63, 17);
            this.chbVeiculo.TabIndex = 16;
            this.chbVeiculo.Text = "Veículo";
            this.chbVeiculo.UseVisualStyleBackColor = true;
            // 
            // chbHabitese
            // 
            this.chbHabitese.AutoSize = true;
            this.chbHabitese.Location = new System.Drawing.Point(267, 18);
            this.chbHabitese.Name = "chbHabitese";
            this.chbHabitese.Size = new System.Drawing.Size(68, 17);
            this.chbHabitese.TabIndex = 15;
            this.chbHabitese.Text = "Habitese";
            this.chbHabitese.UseVisualStyleBackColor = true;
            this.chbHabitese.CheckedChanged += new System.EventHandler(this.chbHabitese_CheckedChanged);
            // 
            // chbConstrucao
            // 
            this.chbConstrucao.AutoSize = true;
            this.chbConstrucao.Location = new System.Drawing.Point(139, 18);
            this.chbConstrucao.Name = "chbConstrucao";
            this.chbConstrucao.Size = new System.Drawing.Size(80, 17);
            this.chbConstrucao.TabIndex = 14;
            this.chbConstrucao.Text = "Construção";
            this.chbConstrucao.UseVisualStyleBackColor = true;
            this.chbConstrucao.CheckedChanged += new System.EventHandler(this.chbConstrucao_CheckedChanged);
            // 
            // chbImovel
            // 
            this.chbImovel.AutoSize = true;
            this.chbImovel.Location = new System.Drawing.Point(34, 18);
            this.chbImovel.Name = "chbImovel";
            this.chbImovel.Size = new System.Drawing.Size(57, 17);
            this.chbImovel.TabIndex = 13;
            this.chbImovel.Text = "Imóvel";
            this.chbImovel.UseVisualStyleBackColor = true;
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(619, 288);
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
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TargetException,
            this.sq_tipoAlvara,
            this.nm_tipoAlvara,
            this.ds_relatorio,
            this.ds_formulaCalculo,
            this.qt_diasVencimento,
            this.fl_incidenciaAlvara});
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
            this.gridConsulta.Size = new System.Drawing.Size(613, 239);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridConsulta_CellContentClick);
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "nu_empenho";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.Visible = false;
            // 
            // sq_tipoAlvara
            // 
            this.sq_tipoAlvara.DataPropertyName = "sq_tipoAlvara";
            this.sq_tipoAlvara.FillWeight = 30F;
            this.sq_tipoAlvara.HeaderText = "Código";
            this.sq_tipoAlvara.Name = "sq_tipoAlvara";
            this.sq_tipoAlvara.ReadOnly = true;
            // 
            // nm_tipoAlvara
            // 
            this.nm_tipoAlvara.DataPropertyName = "nm_tipoAlvara";
            this.nm_tipoAlvara.FillWeight = 310F;
            this.nm_tipoAlvara.HeaderText = "Tipo Alvará";
            this.nm_tipoAlvara.Name = "nm_tipoAlvara";
            this.nm_tipoAlvara.ReadOnly = true;
            // 
            // ds_relatorio
            // 
            this.ds_relatorio.DataPropertyName = "ds_relatorio";
            this.ds_relatorio.HeaderText = "ds_relatorio";
            this.ds_relatorio.Name = "ds_relatorio";
            this.ds_relatorio.ReadOnly = true;
            this.ds_relatorio.Visible = false;
            // 
            // ds_formulaCalculo
            // 
            this.ds_formulaCalculo.DataPropertyName = "ds_formulaCalculo";
            this.ds_formulaCalculo.HeaderText = "ds_formulaCalculo";
            this.ds_formulaCalculo.Name = "ds_formulaCalculo";
            this.ds_formulaCalculo.ReadOnly = true;
            this.ds_formulaCalculo.Visible = false;
            // 
            // qt_diasVencimento
            // 
            this.qt_diasVencimento.DataPropertyName = "qt_diasVencimento";
            this.qt_diasVencimento.HeaderText = "qt_diasVencimento";
            this.qt_diasVencimento.Name = "qt_diasVencimento";
            this.qt_diasVencimento.ReadOnly = true;
            this.qt_diasVencimento.Visible = false;
            // 
            // fl_incidenciaAlvara
            // 
            this.fl_incidenciaAlvara.DataPropertyName = "fl_incidenciaAlvara";
            this.fl_incidenciaAlvara.HeaderText = "fl_incidenciaAlvara";
            this.fl_incidenciaAlvara.Name = "fl_incidenciaAlvara";
            this.fl_incidenciaAlvara.ReadOnly = true;
            this.fl_incidenciaAlvara.Visible = false;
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
            this.panel1.Size = new System.Drawing.Size(613, 43);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(47, 14);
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
            this.txtBuscar.Location = new System.Drawing.Point(163, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(248, 20);
            this.txtBuscar.TabIndex = 3;
            this.txtBuscar.TextChanged += new System.EventHandler(this.txtBuscar_TextChanged);
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemEditar});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(68, 26);
            // 
            // toolStripMenuItemEditar
            // 
            this.toolStripMenuItemEditar.Name = "toolStripMenuItemEditar";
            this.toolStripMenuItemEditar.Size = new System.Drawing.Size(67, 22);
            // 
            // toolTipInfoUTC
            // 
            this.toolTipInfoUTC.IsBalloon = true;
            // 
            // miniToolStrip
            // 
            this.miniToolStrip.AutoSize = false;
            this.miniToolStrip.BackColor = System.Drawing.Color.Transparent;
            this.miniToolStrip.CanOverflow = false;
            this.miniToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.miniToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.miniToolStrip.Location = new System.Drawing.Point(159, 3);
            this.miniToolStrip.Name = "miniToolStrip";
            this.miniToolStrip.Size = new System.Drawing.Size(162, 25);
            this.miniToolStrip.TabIndex = 10;
            // 
            // btnEmpenhoCopia
            // 
            this.btnEmpenhoCopia.Image = global::Contabilis.Properties.Resources.icoCopy;
            this.btnEmpenhoCopia.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnEmpenhoCopia.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEmpenhoCopia.Name = "btnEmpenhoCopia";
            this.btnEmpenhoCopia.Size = new System.Drawing.Size(159, 22);
            this.btnEmpenhoCopia.Text = "Copiar itens de Empenho";
            // 
            // tsMovimentacao
            // 
            this.tsMovimentacao.BackColor = System.Drawing.Color.Transparent;
            this.tsMovimentacao.Dock = System.Windows.Forms.DockStyle.None;
            this.tsMovimentacao.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMovimentacao.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnEmpenhoCopia});
            this.tsMovimentacao.Location = new System.Drawing.Point(2, 0);
            this.tsMovimentacao.Name = "tsMovimentacao";
            this.tsMovimentacao.Size = new System.Drawing.Size(162, 25);
            this.tsMovimentacao.TabIndex = 10;
            this.tsMovimentacao.Text = "toolStrip1";
            // 
            // contextMenuStripFormulaAlvara
            // 
            this.contextMenuStripFormulaAlvara.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem13,
            this.toolStripMenuItem14,
            this.quantUFMTLFEconômicoXToolStripMenuItem});
            this.contextMenuStripFormulaAlvara.Name = "contextMenuStrip";
            this.contextMenuStripFormulaAlvara.Size = new System.Drawing.Size(242, 92);
            this.contextMenuStripFormulaAlvara.Text = "Vl. M² Terreno Quadra {B}";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem1.Tag = "txtFormula";
            this.toolStripMenuItem1.Text = "Alíquota UFM {A}";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem13.Tag = "txtFormula";
            this.toolStripMenuItem13.Text = "Quant. M² Coberto {C}";
            this.toolStripMenuItem13.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem14.Tag = "txtFormula";
            this.toolStripMenuItem14.Text = "Quant. M² Descoberto {D}";
            this.toolStripMenuItem14.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // quantUFMTLFEconômicoXToolStripMenuItem
            // 
            this.quantUFMTLFEconômicoXToolStripMenuItem.Name = "quantUFMTLFEconômicoXToolStripMenuItem";
            this.quantUFMTLFEconômicoXToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
            this.quantUFMTLFEconômicoXToolStripMenuItem.Tag = "txtFormula";
            this.quantUFMTLFEconômicoXToolStripMenuItem.Text = "Quant. UFM TLF Econômico {X}";
            this.quantUFMTLFEconômicoXToolStripMenuItem.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // frmCadTipoAlvara
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(627, 396);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadTipoAlvara";
            this.ShowInTaskbar = false;
            this.Tag = "Close";
            this.Text = "Tipo Alvará";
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
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabConsulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            this.tsMovimentacao.ResumeLayout(false);
            this.tsMovimentacao.PerformLayout();
            this.contextMenuStripFormulaAlvara.ResumeLayout(false);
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
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtTipoAlvara;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditar;
        private System.ComponentModel.BackgroundWorker bgwActivate;
        private System.Windows.Forms.ToolTip toolTipAjuda;
        private System.Windows.Forms.ToolTip toolTipInfoUTC;
        private System.Windows.Forms.ToolStrip miniToolStrip;
        private System.Windows.Forms.ToolStrip tsMovimentacao;
        private System.Windows.Forms.ToolStripButton btnEmpenhoCopia;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox txtQtDias;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chbVencimento;
        private System.Windows.Forms.CheckBox chbVeiculo;
        private System.Windows.Forms.CheckBox chbHabitese;
        private System.Windows.Forms.CheckBox chbConstrucao;
        private System.Windows.Forms.CheckBox chbImovel;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btOp7;
        private System.Windows.Forms.Button btOp6;
        private System.Windows.Forms.Button btOp5;
        private System.Windows.Forms.Button btOp4;
        private System.Windows.Forms.Button btOp3;
        private System.Windows.Forms.Button btOp2;
        private System.Windows.Forms.Button btOp1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripFormulaAlvara;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem13;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.RichTextBox txtFormula;
        private DevComponents.DotNetBar.ButtonX btOp8;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private DevComponents.DotNetBar.ButtonItem buttonItem3;
        private System.Windows.Forms.ToolStripButton btnPersonalizarImpressao;
        private DevComponents.DotNetBar.ButtonItem buttonItem4;
        private DevComponents.DotNetBar.ButtonItem buttonItem5;
        private DevComponents.DotNetBar.ButtonItem buttonItem6;
        private DevComponents.DotNetBar.ButtonItem buttonItem7;
        private DevComponents.DotNetBar.ButtonItem buttonItem8;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_tipoAlvara;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_tipoAlvara;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_relatorio;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_formulaCalculo;
        private System.Windows.Forms.DataGridViewTextBoxColumn qt_diasVencimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_incidenciaAlvara;
        private System.Windows.Forms.CheckBox chbEconomico;
        private System.Windows.Forms.ToolStripMenuItem quantUFMTLFEconômicoXToolStripMenuItem;
        private DevComponents.DotNetBar.ButtonItem buttonItem9;
        private DevComponents.DotNetBar.ButtonItem buttonItem10;
        private _ixvivex.Tauro.Components.DataList dlTributo;
        private System.Windows.Forms.Label label9;
        private DevComponents.DotNetBar.ButtonItem buttonItem11;
        private DevComponents.DotNetBar.ButtonItem buttonItem12;
        private DevComponents.DotNetBar.ButtonItem buttonItem13;
        private DevComponents.DotNetBar.ButtonItem buttonItem14;
        private DevComponents.DotNetBar.ButtonItem buttonItem15;
        private DevComponents.DotNetBar.ButtonItem buttonItem16;
        private DevComponents.DotNetBar.ButtonItem buttonItem17;
        private DevComponents.DotNetBar.ButtonItem buttonItem18;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox chbMeiIsento;
        private System.Windows.Forms.CheckBox chbValorProporcional;
        private DevComponents.DotNetBar.ButtonItem buttonItem19;
        private DevComponents.DotNetBar.ButtonItem buttonItem20;
        private DevComponents.DotNetBar.ButtonItem buttonItem21;
        private DevComponents.DotNetBar.ButtonItem buttonItem22;
    }
}
