namespace Contabilis
{
    partial class frmCadLotacaoSetor
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados, caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadLotacaoSetor));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn9 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn10 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn11 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn12 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl15 = new _ixvivex.Tauro.Components.RequiredControl();
            _ixvivex.Tauro.Components.RequiredControl requiredControl16 = new _ixvivex.Tauro.Components.RequiredControl();
            _ixvivex.Tauro.Components.RequiredControl requiredControl17 = new _ixvivex.Tauro.Components.RequiredControl();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn13 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn14 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter10 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter11 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl18 = new _ixvivex.Tauro.Components.RequiredControl();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn15 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn16 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter12 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter13 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter14 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl19 = new _ixvivex.Tauro.Components.RequiredControl();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn18 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn20 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn21 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn22 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter15 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter16 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter17 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter18 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter19 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter20 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter21 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter22 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            this.pnTopo = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnGravar = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.paginas = new System.Windows.Forms.TabControl();
            this.Item = new System.Windows.Forms.TabControl();
            this.tabItens = new System.Windows.Forms.TabPage();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.lblSumario = new System.Windows.Forms.Label();
            this.txtPesquisar = new _ixvivex.Tauro.Components.FindBox();
            this.gvItem = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sq_setor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_lotacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_orgao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_unidorcamentaria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_orgao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_unidorcamentaria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_setor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_iniciolotacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_fimlotacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_responsavelsetor = new System.Windows.Forms.DataGridViewImageColumn();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chkRespSetor = new System.Windows.Forms.CheckBox();
            this.dlSetor = new _ixvivex.Tauro.Components.DataList();
            this.label12 = new System.Windows.Forms.Label();
            this.dlUnidOrc = new _ixvivex.Tauro.Components.DataList();
            this.label3 = new System.Windows.Forms.Label();
            this.dlOrgao = new _ixvivex.Tauro.Components.DataList();
            this.mskDtFim = new _ixvivex.Tauro.Components.MaskDate();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnCancelarItem = new System.Windows.Forms.Button();
            this.btnRemItem = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.btnAddItem = new System.Windows.Forms.Button();
            this.mskDtInicio = new _ixvivex.Tauro.Components.MaskDate();
            this.label1 = new System.Windows.Forms.Label();
            this.dlFuncionario = new _ixvivex.Tauro.Components.DataList();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.Item.SuspendLayout();
            this.tabItens.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvItem)).BeginInit();
            this.panel2.SuspendLayout();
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
            this.pnTopo.Size = new System.Drawing.Size(783, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(665, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(114, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Lotação Setor";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnGravar});
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(783, 25);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "toolStrip1";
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
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 450);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(783, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BackColor = System.Drawing.SystemColors.Control;
            this.tsMensagem.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(701, 19);
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Mensagem";
            // 
            // tsContador
            // 
            this.tsContador.BackColor = System.Drawing.SystemColors.Control;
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
            this.paginas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paginas.Location = new System.Drawing.Point(0, 55);
            this.paginas.Name = "paginas";
            this.paginas.SelectedIndex = 0;
            this.paginas.Size = new System.Drawing.Size(783, 395);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            // 
            // Item
            // 
            this.Item.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Item.Controls.Add(this.tabItens);
            this.Item.Location = new System.Drawing.Point(2, 82);
            this.Item.Name = "Item";
            this.Item.SelectedIndex = 0;
            this.Item.Size = new System.Drawing.Size(778, 366);
            this.Item.TabIndex = 2;
            this.Item.TabStop = false;
            // 
            // tabItens
            // 
            this.tabItens.BackColor = System.Drawing.Color.White;
            this.tabItens.Controls.Add(this.panelEx1);
            this.tabItens.Controls.Add(this.panel2);
            this.tabItens.Location = new System.Drawing.Point(4, 22);
            this.tabItens.Name = "tabItens";
            this.tabItens.Padding = new System.Windows.Forms.Padding(3);
            this.tabItens.Size = new System.Drawing.Size(770, 340);
            this.tabItens.TabIndex = 4;
            this.tabItens.Text = "Dados ";
            // 
            // panelEx1
            // 
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.Controls.Add(this.txtPesquisar);
            this.panelEx1.Controls.Add(this.chkAll);
            this.panelEx1.Controls.Add(this.gvItem);
            this.panelEx1.Location = new System.Drawing.Point(3, 86);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(766, 254);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 9;
            // 
            // panelEx2
            // 
            this.panelEx2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.lblSumario);
            this.panelEx2.Location = new System.Drawing.Point(1, 225);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(764, 27);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.panelEx2.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 73;
            // 
            // lblSumario
            // 
            this.lblSumario.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSumario.Location = new System.Drawing.Point(529, 1);
            this.lblSumario.Name = "lblSumario";
            this.lblSumario.Size = new System.Drawing.Size(232, 23);
            this.lblSumario.TabIndex = 74;
            this.lblSumario.Text = "Registro(s): 0";
            this.lblSumario.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPesquisar
            // 
            this.txtPesquisar.AdvTree = null;
            this.txtPesquisar.AllowGridViewDoubleClickOnEnter = false;
            this.txtPesquisar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPesquisar.BackColor = System.Drawing.Color.Transparent;
            this.txtPesquisar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.txtPesquisar.ExceptionColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("txtPesquisar.ExceptionColumns")));
            this.txtPesquisar.FontTextBox = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPesquisar.GridViewSource = this.gvItem;
            this.txtPesquisar.HideTreeResultSearch = false;
            this.txtPesquisar.InvisibleColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("txtPesquisar.InvisibleColumns")));
            this.txtPesquisar.Location = new System.Drawing.Point(463, 3);
            this.txtPesquisar.Margin = new System.Windows.Forms.Padding(2);
            this.txtPesquisar.Name = "txtPesquisar";
            this.txtPesquisar.Size = new System.Drawing.Size(300, 20);
            this.txtPesquisar.SuperGridViewSource = null;
            this.txtPesquisar.TabIndex = 63;
            this.txtPesquisar.WorkFilterCellsGrid = false;
            // 
            // gvItem
            // 
            this.gvItem.AllowUserToAddRows = false;
            this.gvItem.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.gvItem.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gvItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gvItem.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvItem.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gvItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.sq_setor,
            this.sq_lotacao,
            this.cd_orgao,
            this.cd_unidorcamentaria,
            this.nm_orgao,
            this.nm_unidorcamentaria,
            this.nm_setor,
            this.dt_iniciolotacao,
            this.dt_fimlotacao,
            this.fl_responsavelsetor});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gvItem.DefaultCellStyle = dataGridViewCellStyle3;
            this.gvItem.Location = new System.Drawing.Point(0, 25);
            this.gvItem.Name = "gvItem";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvItem.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gvItem.RowHeadersVisible = false;
            this.gvItem.ShowCellErrors = false;
            this.gvItem.Size = new System.Drawing.Size(766, 201);
            this.gvItem.TabIndex = 74;
            this.gvItem.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gvItem_CellMouseClick);
            this.gvItem.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gvItem_DataBindingComplete);
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewCheckBoxColumn1.FillWeight = 5F;
            this.dataGridViewCheckBoxColumn1.HeaderText = " ";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.Width = 25;
            // 
            // sq_setor
            // 
            this.sq_setor.DataPropertyName = "sq_setor";
            this.sq_setor.HeaderText = "sq_setor";
            this.sq_setor.Name = "sq_setor";
            this.sq_setor.Visible = false;
            // 
            // sq_lotacao
            // 
            this.sq_lotacao.DataPropertyName = "sq_lotacao";
            this.sq_lotacao.HeaderText = "sq_lotacao";
            this.sq_lotacao.Name = "sq_lotacao";
            this.sq_lotacao.Visible = false;
            // 
            // cd_orgao
            // 
            this.cd_orgao.DataPropertyName = "cd_orgao";
            this.cd_orgao.HeaderText = "cd_orgao";
            this.cd_orgao.Name = "cd_orgao";
            this.cd_orgao.Visible = false;
            // 
            // cd_unidorcamentaria
            // 
            this.cd_unidorcamentaria.DataPropertyName = "cd_unidorcamentaria";
            this.cd_unidorcamentaria.HeaderText = "cd_unidorcamentaria";
            this.cd_unidorcamentaria.Name = "cd_unidorcamentaria";
            this.cd_unidorcamentaria.Visible = false;
            // 
            // nm_orgao
            // 
            this.nm_orgao.DataPropertyName = "nm_orgao";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.NullValue = null;
            this.nm_orgao.DefaultCellStyle = dataGridViewCellStyle5;
            this.nm_orgao.FillWeight = 112.2562F;
            this.nm_orgao.HeaderText = "Órgão";
            this.nm_orgao.Name = "nm_orgao";
            this.nm_orgao.ReadOnly = true;
            // 
            // nm_unidorcamentaria
            // 
            this.nm_unidorcamentaria.DataPropertyName = "nm_unidorcamentaria";
            this.nm_unidorcamentaria.FillWeight = 124.3602F;
            this.nm_unidorcamentaria.HeaderText = "Unid. Orçamentária";
            this.nm_unidorcamentaria.Name = "nm_unidorcamentaria";
            this.nm_unidorcamentaria.ReadOnly = true;
            // 
            // nm_setor
            // 
            this.nm_setor.DataPropertyName = "nm_setor";
            this.nm_setor.HeaderText = "Setor";
            this.nm_setor.Name = "nm_setor";
            this.nm_setor.ReadOnly = true;
            // 
            // dt_iniciolotacao
            // 
            this.dt_iniciolotacao.DataPropertyName = "dt_iniciolotacao";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dt_iniciolotacao.DefaultCellStyle = dataGridViewCellStyle6;
            this.dt_iniciolotacao.FillWeight = 44F;
            this.dt_iniciolotacao.HeaderText = "Início";
            this.dt_iniciolotacao.Name = "dt_iniciolotacao";
            this.dt_iniciolotacao.ReadOnly = true;
            // 
            // dt_fimlotacao
            // 
            this.dt_fimlotacao.DataPropertyName = "dt_fimlotacao";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dt_fimlotacao.DefaultCellStyle = dataGridViewCellStyle7;
            this.dt_fimlotacao.FillWeight = 44F;
            this.dt_fimlotacao.HeaderText = "Fim";
            this.dt_fimlotacao.Name = "dt_fimlotacao";
            this.dt_fimlotacao.ReadOnly = true;
            // 
            // fl_responsavelsetor
            // 
            this.fl_responsavelsetor.FillWeight = 25F;
            this.fl_responsavelsetor.HeaderText = "Resp.";
            this.fl_responsavelsetor.Name = "fl_responsavelsetor";
            this.fl_responsavelsetor.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.fl_responsavelsetor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // chkAll
            // 
            this.chkAll.Location = new System.Drawing.Point(7, 30);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(14, 14);
            this.chkAll.TabIndex = 75;
            this.chkAll.UseVisualStyleBackColor = true;
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.chkRespSetor);
            this.panel2.Controls.Add(this.dlSetor);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.dlUnidOrc);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.dlOrgao);
            this.panel2.Controls.Add(this.mskDtFim);
            this.panel2.Controls.Add(this.label32);
            this.panel2.Controls.Add(this.label33);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.btnCancelarItem);
            this.panel2.Controls.Add(this.btnRemItem);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.btnAddItem);
            this.panel2.Controls.Add(this.mskDtInicio);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(764, 81);
            this.panel2.TabIndex = 7;
            // 
            // chkRespSetor
            // 
            this.chkRespSetor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkRespSetor.AutoSize = true;
            this.chkRespSetor.Location = new System.Drawing.Point(583, 58);
            this.chkRespSetor.Name = "chkRespSetor";
            this.chkRespSetor.Size = new System.Drawing.Size(88, 17);
            this.chkRespSetor.TabIndex = 6;
            this.chkRespSetor.Text = "Responsável";
            this.chkRespSetor.UseVisualStyleBackColor = true;
            // 
            // dlSetor
            // 
            this.dlSetor.AutoCompleteSearch = false;
            this.dlSetor.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlSetor.BackColor = System.Drawing.Color.Transparent;
            this.dlSetor.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlSetor.DataKeys")));
            this.dlSetor.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn9.BooleanImage.FalseImage = null;
            dataListColumn9.BooleanImage.TrueImage = null;
            dataListColumn9.DataKey = true;
            dataListColumn9.DataPropertyName = "sq_setor";
            dataListColumn9.HeaderText = "Cód.";
            dataListColumn9.Name = "sq_setor";
            dataListColumn9.ReturnIf.CellValue = null;
            dataListColumn9.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn9.ReturnIf.ExceptionMessage = null;
            dataListColumn9.TargetControl = null;
            dataListColumn9.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ValueToControl;
            dataListColumn9.Visible = false;
            dataListColumn9.Width = 8;
            dataListColumn10.BooleanImage.FalseImage = null;
            dataListColumn10.BooleanImage.TrueImage = null;
            dataListColumn10.DataKey = false;
            dataListColumn10.DataPropertyName = "nu_setor";
            dataListColumn10.HeaderText = "Número";
            dataListColumn10.Name = "nu_setor";
            dataListColumn10.ReturnIf.CellValue = null;
            dataListColumn10.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn10.ReturnIf.ExceptionMessage = null;
            dataListColumn10.TargetControl = null;
            dataListColumn10.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ValueToControl;
            dataListColumn10.Visible = true;
            dataListColumn10.Width = 8;
            dataListColumn11.BooleanImage.FalseImage = null;
            dataListColumn11.BooleanImage.TrueImage = null;
            dataListColumn11.DataKey = true;
            dataListColumn11.DataPropertyName = "nm_setor";
            dataListColumn11.HeaderText = "Nome";
            dataListColumn11.Name = "nm_setor";
            dataListColumn11.ReturnIf.CellValue = null;
            dataListColumn11.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn11.ReturnIf.ExceptionMessage = null;
            dataListColumn11.TargetControl = null;
            dataListColumn11.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ValueToControl;
            dataListColumn11.Visible = true;
            dataListColumn11.Width = 84;
            dataListColumn12.BooleanImage.FalseImage = null;
            dataListColumn12.BooleanImage.TrueImage = null;
            dataListColumn12.DataKey = false;
            dataListColumn12.DataPropertyName = "dt_desativacao";
            dataListColumn12.HeaderText = "Desativação";
            dataListColumn12.Name = "dt_desativacao";
            dataListColumn12.ReturnIf.CellValue = null;
            dataListColumn12.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn12.ReturnIf.ExceptionMessage = null;
            dataListColumn12.TargetControl = null;
            dataListColumn12.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ValueToControl;
            dataListColumn12.Visible = false;
            dataListColumn12.Width = 20;
            this.dlSetor.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn9,
            dataListColumn10,
            dataListColumn11,
            dataListColumn12});
            this.dlSetor.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlSetor.DataListConfig.DataListFormSettings.MultiSelect = true;
            this.dlSetor.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(697, 387);
            this.dlSetor.DataListConfig.DataListFormSettings.Title = "Listagem de Setores";
            this.dlSetor.DataListConfig.DataSourceJSON = "";
            this.dlSetor.DataListConfig.DataSourceOffline = false;
            this.dlSetor.DataListConfig.DisplayMember = "nm_setor";
            this.dlSetor.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter1.DataType = "int";
            storedProcedureParameter1.Name = "@sq_setor";
            storedProcedureParameter1.Value = null;
            storedProcedureParameter1.ValueByFrmPrincipal = null;
            storedProcedureParameter1.ValueByGlobalVariable = null;
            storedProcedureParameter1.ValueBySourceControl = null;
            storedProcedureParameter2.DataType = "int";
            storedProcedureParameter2.Name = "@nu_setor";
            storedProcedureParameter2.Value = null;
            storedProcedureParameter2.ValueByFrmPrincipal = null;
            storedProcedureParameter2.ValueByGlobalVariable = null;
            storedProcedureParameter2.ValueBySourceControl = null;
            storedProcedureParameter3.DataType = "bit";
            storedProcedureParameter3.Name = "@fl_naoExibirSetorDesativado";
            storedProcedureParameter3.Value = "1";
            storedProcedureParameter3.ValueByFrmPrincipal = null;
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            storedProcedureParameter4.DataType = "varchar";
            storedProcedureParameter4.Name = "@nu_cnpj";
            storedProcedureParameter4.Value = "12345678000195";
            storedProcedureParameter4.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = null;
            storedProcedureParameter5.DataType = "varchar";
            storedProcedureParameter5.Name = "@dt_ano";
            storedProcedureParameter5.Value = "2015";
            storedProcedureParameter5.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter5.ValueByGlobalVariable = null;
            storedProcedureParameter5.ValueBySourceControl = null;
            storedProcedureParameter6.DataType = "varchar";
            storedProcedureParameter6.Name = "@cd_orgao";
            storedProcedureParameter6.Value = null;
            storedProcedureParameter6.ValueByFrmPrincipal = null;
            storedProcedureParameter6.ValueByGlobalVariable = null;
            storedProcedureParameter6.ValueBySourceControl = "dlOrgao";
            storedProcedureParameter7.DataType = "varchar";
            storedProcedureParameter7.Name = "@cd_unidorcamentaria";
            storedProcedureParameter7.Value = null;
            storedProcedureParameter7.ValueByFrmPrincipal = null;
            storedProcedureParameter7.ValueByGlobalVariable = null;
            storedProcedureParameter7.ValueBySourceControl = "dlUnidOrc";
            storedProcedureParameter8.DataType = "varchar";
            storedProcedureParameter8.Name = "@dt_desativacao";
            storedProcedureParameter8.Value = null;
            storedProcedureParameter8.ValueByFrmPrincipal = null;
            storedProcedureParameter8.ValueByGlobalVariable = null;
            storedProcedureParameter8.ValueBySourceControl = null;
            this.dlSetor.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3,
            storedProcedureParameter4,
            storedProcedureParameter5,
            storedProcedureParameter6,
            storedProcedureParameter7,
            storedProcedureParameter8});
            this.dlSetor.DataListConfig.StoredProcedure = "pd_Global_ObterSetorOrgaoUnidOrcamentaria";
            this.dlSetor.DataListConfig.ValueMember = "nu_setor";
            this.dlSetor.DataListConfig.Viewer = null;
            this.dlSetor.DataSource = null;
            this.dlSetor.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Int;
            this.dlSetor.Location = new System.Drawing.Point(62, 54);
            this.dlSetor.LockSize = true;
            this.dlSetor.MaxLength = 20;
            this.dlSetor.MinLengthSearch = 0;
            this.dlSetor.Name = "dlSetor";
            this.dlSetor.Offline = false;
            this.dlSetor.ReadOnlyAll = false;
            this.dlSetor.ReadOnlyValue = false;
            this.dlSetor.Required = true;
            requiredControl15.ControlName = "dlOrgao";
            requiredControl15.Text = "Órgão";
            requiredControl16.ControlName = "dlUnidOrc";
            requiredControl16.Text = "Unid. Orç.";
            requiredControl17.ControlName = "mskDtInicio";
            requiredControl17.Text = "Início";
            this.dlSetor.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl15,
            requiredControl16,
            requiredControl17});
            this.dlSetor.RequiredText = "Setor";
            this.dlSetor.SelectedText = "";
            this.dlSetor.SelectedValue = "";
            this.dlSetor.Size = new System.Drawing.Size(481, 20);
            this.dlSetor.TabIndex = 3;
            this.dlSetor.TimerToSearch = 500;
            this.dlSetor.WidthValue = 59;
            this.dlSetor.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlSetor_AfterLoadedValueMember);
            this.dlSetor.ValueChanged += new System.EventHandler(this.dlSetor_ValueChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(29, 58);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(32, 13);
            this.label12.TabIndex = 85;
            this.label12.Text = "Setor";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dlUnidOrc
            // 
            this.dlUnidOrc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlUnidOrc.AutoCompleteSearch = false;
            this.dlUnidOrc.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlUnidOrc.BackColor = System.Drawing.Color.Transparent;
            this.dlUnidOrc.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlUnidOrc.DataKeys")));
            this.dlUnidOrc.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn13.BooleanImage.FalseImage = null;
            dataListColumn13.BooleanImage.TrueImage = null;
            dataListColumn13.DataKey = true;
            dataListColumn13.DataPropertyName = "cd_unidOrcamentaria";
            dataListColumn13.HeaderText = "Código";
            dataListColumn13.Name = "cd_unidOrcamentaria";
            dataListColumn13.ReturnIf.CellValue = null;
            dataListColumn13.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn13.ReturnIf.ExceptionMessage = null;
            dataListColumn13.TargetControl = null;
            dataListColumn13.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ValueToControl;
            dataListColumn13.Visible = true;
            dataListColumn13.Width = 48;
            dataListColumn14.BooleanImage.FalseImage = null;
            dataListColumn14.BooleanImage.TrueImage = null;
            dataListColumn14.DataKey = true;
            dataListColumn14.DataPropertyName = "nm_unidOrcamentaria";
            dataListColumn14.HeaderText = "Descrição";
            dataListColumn14.Name = "nm_unidOrcamentaria";
            dataListColumn14.ReturnIf.CellValue = null;
            dataListColumn14.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn14.ReturnIf.ExceptionMessage = null;
            dataListColumn14.TargetControl = null;
            dataListColumn14.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ValueToControl;
            dataListColumn14.Visible = true;
            dataListColumn14.Width = 197;
            this.dlUnidOrc.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn13,
            dataListColumn14});
            this.dlUnidOrc.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlUnidOrc.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlUnidOrc.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlUnidOrc.DataListConfig.DataListFormSettings.Title = "Listagem Unidade Orçamentária";
            this.dlUnidOrc.DataListConfig.DataSourceJSON = "";
            this.dlUnidOrc.DataListConfig.DataSourceOffline = false;
            this.dlUnidOrc.DataListConfig.DisplayMember = "nm_unidOrcamentaria";
            this.dlUnidOrc.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns1")));
            storedProcedureParameter9.DataType = "varchar";
            storedProcedureParameter9.Name = "@nu_cnpj";
            storedProcedureParameter9.Value = "12345678000195";
            storedProcedureParameter9.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter9.ValueByGlobalVariable = null;
            storedProcedureParameter9.ValueBySourceControl = null;
            storedProcedureParameter10.DataType = "varchar";
            storedProcedureParameter10.Name = "@dt_ano";
            storedProcedureParameter10.Value = "2015";
            storedProcedureParameter10.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter10.ValueByGlobalVariable = null;
            storedProcedureParameter10.ValueBySourceControl = null;
            storedProcedureParameter11.DataType = "varchar";
            storedProcedureParameter11.Name = "@cd_unidOrcamentaria";
            storedProcedureParameter11.Value = null;
            storedProcedureParameter11.ValueByFrmPrincipal = null;
            storedProcedureParameter11.ValueByGlobalVariable = null;
            storedProcedureParameter11.ValueBySourceControl = null;
            this.dlUnidOrc.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter9,
            storedProcedureParameter10,
            storedProcedureParameter11});
            this.dlUnidOrc.DataListConfig.StoredProcedure = "pd_Global_ObterUnidOrcamentaria";
            this.dlUnidOrc.DataListConfig.ValueMember = "cd_unidOrcamentaria";
            this.dlUnidOrc.DataListConfig.Viewer = null;
            this.dlUnidOrc.DataSource = null;
            this.dlUnidOrc.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Int;
            this.dlUnidOrc.Location = new System.Drawing.Point(62, 30);
            this.dlUnidOrc.LockSize = true;
            this.dlUnidOrc.MaxLength = 6;
            this.dlUnidOrc.MinLengthSearch = 0;
            this.dlUnidOrc.Name = "dlUnidOrc";
            this.dlUnidOrc.Offline = false;
            this.dlUnidOrc.ReadOnlyAll = false;
            this.dlUnidOrc.ReadOnlyValue = false;
            this.dlUnidOrc.Required = true;
            requiredControl18.ControlName = "dlOrgao";
            requiredControl18.Text = "Órgão";
            this.dlUnidOrc.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl18});
            this.dlUnidOrc.RequiredText = "Unidade Orçamentária";
            this.dlUnidOrc.SelectedText = "";
            this.dlUnidOrc.SelectedValue = "";
            this.dlUnidOrc.Size = new System.Drawing.Size(481, 20);
            this.dlUnidOrc.TabIndex = 2;
            this.dlUnidOrc.TimerToSearch = 500;
            this.dlUnidOrc.WidthValue = 59;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(555, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 13);
            this.label3.TabIndex = 83;
            this.label3.Text = "Fim";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dlOrgao
            // 
            this.dlOrgao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlOrgao.AutoCompleteSearch = false;
            this.dlOrgao.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlOrgao.BackColor = System.Drawing.Color.Transparent;
            this.dlOrgao.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlOrgao.DataKeys")));
            this.dlOrgao.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn15.BooleanImage.FalseImage = null;
            dataListColumn15.BooleanImage.TrueImage = null;
            dataListColumn15.DataKey = true;
            dataListColumn15.DataPropertyName = "cd_orgao";
            dataListColumn15.HeaderText = "Código";
            dataListColumn15.Name = "cd_orgao";
            dataListColumn15.ReturnIf.CellValue = null;
            dataListColumn15.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn15.ReturnIf.ExceptionMessage = null;
            dataListColumn15.TargetControl = null;
            dataListColumn15.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ValueToControl;
            dataListColumn15.Visible = true;
            dataListColumn15.Width = 48;
            dataListColumn16.BooleanImage.FalseImage = null;
            dataListColumn16.BooleanImage.TrueImage = null;
            dataListColumn16.DataKey = true;
            dataListColumn16.DataPropertyName = "nm_orgao";
            dataListColumn16.HeaderText = "Descrição";
            dataListColumn16.Name = "nm_orgao";
            dataListColumn16.ReturnIf.CellValue = null;
            dataListColumn16.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn16.ReturnIf.ExceptionMessage = null;
            dataListColumn16.TargetControl = null;
            dataListColumn16.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ValueToControl;
            dataListColumn16.Visible = true;
            dataListColumn16.Width = 197;
            this.dlOrgao.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn15,
            dataListColumn16});
            this.dlOrgao.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlOrgao.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlOrgao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlOrgao.DataListConfig.DataListFormSettings.Title = "Listagem Órgão";
            this.dlOrgao.DataListConfig.DataSourceJSON = "";
            this.dlOrgao.DataListConfig.DataSourceOffline = false;
            this.dlOrgao.DataListConfig.DisplayMember = "nm_orgao";
            this.dlOrgao.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns2")));
            storedProcedureParameter12.DataType = "varchar";
            storedProcedureParameter12.Name = "@nu_cnpj";
            storedProcedureParameter12.Value = "12345678000195";
            storedProcedureParameter12.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter12.ValueByGlobalVariable = null;
            storedProcedureParameter12.ValueBySourceControl = null;
            storedProcedureParameter13.DataType = "varchar";
            storedProcedureParameter13.Name = "@dt_ano";
            storedProcedureParameter13.Value = "2015";
            storedProcedureParameter13.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter13.ValueByGlobalVariable = null;
            storedProcedureParameter13.ValueBySourceControl = null;
            storedProcedureParameter14.DataType = "varchar";
            storedProcedureParameter14.Name = "@cd_orgao";
            storedProcedureParameter14.Value = null;
            storedProcedureParameter14.ValueByFrmPrincipal = null;
            storedProcedureParameter14.ValueByGlobalVariable = null;
            storedProcedureParameter14.ValueBySourceControl = null;
            this.dlOrgao.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter12,
            storedProcedureParameter13,
            storedProcedureParameter14});
            this.dlOrgao.DataListConfig.StoredProcedure = "pd_Global_ObterOrgao";
            this.dlOrgao.DataListConfig.ValueMember = "cd_orgao";
            this.dlOrgao.DataListConfig.Viewer = null;
            this.dlOrgao.DataSource = null;
            this.dlOrgao.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Int;
            this.dlOrgao.Location = new System.Drawing.Point(62, 6);
            this.dlOrgao.LockSize = true;
            this.dlOrgao.MaxLength = 6;
            this.dlOrgao.MinLengthSearch = 0;
            this.dlOrgao.Name = "dlOrgao";
            this.dlOrgao.Offline = false;
            this.dlOrgao.ReadOnlyAll = false;
            this.dlOrgao.ReadOnlyValue = false;
            this.dlOrgao.Required = true;
            requiredControl19.ControlName = "dlFuncionario";
            requiredControl19.Text = "Funcionário";
            this.dlOrgao.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl19});
            this.dlOrgao.RequiredText = "Órgão";
            this.dlOrgao.SelectedText = "";
            this.dlOrgao.SelectedValue = "";
            this.dlOrgao.Size = new System.Drawing.Size(481, 20);
            this.dlOrgao.TabIndex = 1;
            this.dlOrgao.TimerToSearch = 500;
            this.dlOrgao.WidthValue = 59;
            // 
            // mskDtFim
            // 
            this.mskDtFim.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDtFim.BackColor = System.Drawing.Color.Transparent;
            this.mskDtFim.Error = null;
            this.mskDtFim.LastDate = null;
            this.mskDtFim.Location = new System.Drawing.Point(582, 31);
            this.mskDtFim.LockedDescription = null;
            this.mskDtFim.Name = "mskDtFim";
            this.mskDtFim.NaoValidarExercicio = false;
            this.mskDtFim.ReadOnly = false;
            this.mskDtFim.SetDateFromControl = false;
            this.mskDtFim.Size = new System.Drawing.Size(94, 21);
            this.mskDtFim.TabIndex = 5;
            this.mskDtFim.Tag = "";
            this.mskDtFim.ValidaFeriado = false;
            this.mskDtFim.ValidaMesOuDiaFechado = false;
            this.mskDtFim.VisibleCalendar = false;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(25, 9);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(36, 13);
            this.label32.TabIndex = 81;
            this.label32.Text = "Órgão";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(6, 33);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(55, 13);
            this.label33.TabIndex = 83;
            this.label33.Text = "Unid. Orç.";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(676, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 13);
            this.label4.TabIndex = 84;
            this.label4.Text = "(*)";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCancelarItem
            // 
            this.btnCancelarItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelarItem.Location = new System.Drawing.Point(696, 30);
            this.btnCancelarItem.Name = "btnCancelarItem";
            this.btnCancelarItem.Size = new System.Drawing.Size(63, 23);
            this.btnCancelarItem.TabIndex = 9;
            this.btnCancelarItem.Text = "Cancelar";
            this.btnCancelarItem.UseVisualStyleBackColor = true;
            this.btnCancelarItem.Visible = false;
            this.btnCancelarItem.Click += new System.EventHandler(this.btnCancelarItem_Click);
            // 
            // btnRemItem
            // 
            this.btnRemItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemItem.Image = global::Contabilis.Properties.Resources.btnRemoverPeq;
            this.btnRemItem.Location = new System.Drawing.Point(729, 53);
            this.btnRemItem.Name = "btnRemItem";
            this.btnRemItem.Size = new System.Drawing.Size(30, 25);
            this.btnRemItem.TabIndex = 8;
            this.btnRemItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRemItem.UseVisualStyleBackColor = true;
            this.btnRemItem.Click += new System.EventHandler(this.btnRemItem_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(545, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 82;
            this.label2.Text = "Início";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnAddItem
            // 
            this.btnAddItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddItem.Image = global::Contabilis.Properties.Resources.btnAdicionarPeq;
            this.btnAddItem.Location = new System.Drawing.Point(696, 53);
            this.btnAddItem.Name = "btnAddItem";
            this.btnAddItem.Size = new System.Drawing.Size(30, 25);
            this.btnAddItem.TabIndex = 7;
            this.btnAddItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAddItem.UseVisualStyleBackColor = true;
            this.btnAddItem.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // mskDtInicio
            // 
            this.mskDtInicio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDtInicio.BackColor = System.Drawing.Color.Transparent;
            this.mskDtInicio.Error = null;
            this.mskDtInicio.LastDate = null;
            this.mskDtInicio.Location = new System.Drawing.Point(582, 6);
            this.mskDtInicio.LockedDescription = null;
            this.mskDtInicio.Name = "mskDtInicio";
            this.mskDtInicio.NaoValidarExercicio = false;
            this.mskDtInicio.ReadOnly = false;
            this.mskDtInicio.SetDateFromControl = false;
            this.mskDtInicio.Size = new System.Drawing.Size(94, 21);
            this.mskDtInicio.TabIndex = 4;
            this.mskDtInicio.Tag = "Data início";
            this.mskDtInicio.ValidaFeriado = false;
            this.mskDtInicio.ValidaMesOuDiaFechado = false;
            this.mskDtInicio.VisibleCalendar = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.Location = new System.Drawing.Point(11, 62);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 90;
            this.label1.Text = "Funcionário ";
            // 
            // dlFuncionario
            // 
            this.dlFuncionario.AutoCompleteSearch = true;
            this.dlFuncionario.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlFuncionario.BackColor = System.Drawing.SystemColors.Control;
            this.dlFuncionario.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlFuncionario.DataKeys")));
            this.dlFuncionario.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn18.BooleanImage.FalseImage = null;
            dataListColumn18.BooleanImage.TrueImage = null;
            dataListColumn18.DataKey = true;
            dataListColumn18.DataPropertyName = "nu_cpffunc";
            dataListColumn18.HeaderText = "CPF";
            dataListColumn18.Name = "nu_cpffunc";
            dataListColumn18.ReturnIf.CellValue = null;
            dataListColumn18.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn18.ReturnIf.ExceptionMessage = null;
            dataListColumn18.TargetControl = null;
            dataListColumn18.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ValueToControl;
            dataListColumn18.Visible = true;
            dataListColumn18.Width = 53;
            dataListColumn20.BooleanImage.FalseImage = null;
            dataListColumn20.BooleanImage.TrueImage = null;
            dataListColumn20.DataKey = true;
            dataListColumn20.DataPropertyName = "nu_matricula";
            dataListColumn20.HeaderText = "Matrícula";
            dataListColumn20.Name = "nu_matricula";
            dataListColumn20.ReturnIf.CellValue = null;
            dataListColumn20.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn20.ReturnIf.ExceptionMessage = null;
            dataListColumn20.TargetControl = null;
            dataListColumn20.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ValueToControl;
            dataListColumn20.Visible = true;
            dataListColumn20.Width = 53;
            dataListColumn21.BooleanImage.FalseImage = null;
            dataListColumn21.BooleanImage.TrueImage = null;
            dataListColumn21.DataKey = false;
            dataListColumn21.DataPropertyName = "nm_funcionario";
            dataListColumn21.HeaderText = "Nome";
            dataListColumn21.Name = "nm_funcionario";
            dataListColumn21.ReturnIf.CellValue = null;
            dataListColumn21.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn21.ReturnIf.ExceptionMessage = null;
            dataListColumn21.TargetControl = null;
            dataListColumn21.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ValueToControl;
            dataListColumn21.Visible = true;
            dataListColumn21.Width = 126;
            dataListColumn22.BooleanImage.FalseImage = null;
            dataListColumn22.BooleanImage.TrueImage = null;
            dataListColumn22.DataKey = false;
            dataListColumn22.DataPropertyName = "ds_apelido";
            dataListColumn22.HeaderText = "Apelido";
            dataListColumn22.Name = "ds_apelido";
            dataListColumn22.ReturnIf.CellValue = null;
            dataListColumn22.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn22.ReturnIf.ExceptionMessage = null;
            dataListColumn22.TargetControl = null;
            dataListColumn22.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ValueToControl;
            dataListColumn22.Visible = true;
            dataListColumn22.Width = 30;
            this.dlFuncionario.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn18,
            dataListColumn20,
            dataListColumn21,
            dataListColumn22});
            this.dlFuncionario.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlFuncionario.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlFuncionario.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(566, 413);
            this.dlFuncionario.DataListConfig.DataListFormSettings.Title = "Listagem Funcionário";
            this.dlFuncionario.DataListConfig.DataSourceJSON = "";
            this.dlFuncionario.DataListConfig.DataSourceOffline = false;
            this.dlFuncionario.DataListConfig.DisplayMember = "nm_funcionario";
            this.dlFuncionario.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns3")));
            storedProcedureParameter15.DataType = "bit";
            storedProcedureParameter15.Name = "@fl_situacao";
            storedProcedureParameter15.Value = null;
            storedProcedureParameter15.ValueByFrmPrincipal = null;
            storedProcedureParameter15.ValueByGlobalVariable = null;
            storedProcedureParameter15.ValueBySourceControl = null;
            storedProcedureParameter16.DataType = "bit";
            storedProcedureParameter16.Name = "@fl_folha";
            storedProcedureParameter16.Value = null;
            storedProcedureParameter16.ValueByFrmPrincipal = null;
            storedProcedureParameter16.ValueByGlobalVariable = null;
            storedProcedureParameter16.ValueBySourceControl = null;
            storedProcedureParameter17.DataType = "varchar";
            storedProcedureParameter17.Name = "@busca";
            storedProcedureParameter17.Value = null;
            storedProcedureParameter17.ValueByFrmPrincipal = null;
            storedProcedureParameter17.ValueByGlobalVariable = null;
            storedProcedureParameter17.ValueBySourceControl = null;
            storedProcedureParameter18.DataType = "varchar";
            storedProcedureParameter18.Name = "@nu_cnpj";
            storedProcedureParameter18.Value = "12345678000195";
            storedProcedureParameter18.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter18.ValueByGlobalVariable = null;
            storedProcedureParameter18.ValueBySourceControl = null;
            storedProcedureParameter19.DataType = "varchar";
            storedProcedureParameter19.Name = "@nu_cpffunc";
            storedProcedureParameter19.Value = null;
            storedProcedureParameter19.ValueByFrmPrincipal = null;
            storedProcedureParameter19.ValueByGlobalVariable = null;
            storedProcedureParameter19.ValueBySourceControl = null;
            storedProcedureParameter20.DataType = "varchar";
            storedProcedureParameter20.Name = "@nu_matricula";
            storedProcedureParameter20.Value = null;
            storedProcedureParameter20.ValueByFrmPrincipal = null;
            storedProcedureParameter20.ValueByGlobalVariable = null;
            storedProcedureParameter20.ValueBySourceControl = null;
            storedProcedureParameter21.DataType = "varchar";
            storedProcedureParameter21.Name = "@dt_ano";
            storedProcedureParameter21.Value = "2016";
            storedProcedureParameter21.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter21.ValueByGlobalVariable = null;
            storedProcedureParameter21.ValueBySourceControl = null;
            storedProcedureParameter22.DataType = "char";
            storedProcedureParameter22.Name = "@tp_pessoa";
            storedProcedureParameter22.Value = null;
            storedProcedureParameter22.ValueByFrmPrincipal = null;
            storedProcedureParameter22.ValueByGlobalVariable = null;
            storedProcedureParameter22.ValueBySourceControl = null;
            this.dlFuncionario.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter15,
            storedProcedureParameter16,
            storedProcedureParameter17,
            storedProcedureParameter18,
            storedProcedureParameter19,
            storedProcedureParameter20,
            storedProcedureParameter21,
            storedProcedureParameter22});
            this.dlFuncionario.DataListConfig.StoredProcedure = "pd_RH_ConsFuncionarioBasico";
            this.dlFuncionario.DataListConfig.ValueMember = "nu_cpffunc";
            this.dlFuncionario.DataListConfig.Viewer = null;
            this.dlFuncionario.DataSource = null;
            this.dlFuncionario.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Text;
            this.dlFuncionario.Location = new System.Drawing.Point(77, 58);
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
            this.dlFuncionario.Size = new System.Drawing.Size(695, 20);
            this.dlFuncionario.TabIndex = 1;
            this.dlFuncionario.TimerToSearch = 500;
            this.dlFuncionario.WidthValue = 115;
            this.dlFuncionario.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlFuncionario_AfterLoadedValueMember);
            this.dlFuncionario.ValueChanged += new System.EventHandler(this.dlFuncionario_AfterCleanValueMember);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemEditar});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(105, 26);
            this.contextMenuStrip.Click += new System.EventHandler(this.toolStripMenuItemEditar_Click);
            // 
            // toolStripMenuItemEditar
            // 
            this.toolStripMenuItemEditar.Name = "toolStripMenuItemEditar";
            this.toolStripMenuItemEditar.Size = new System.Drawing.Size(104, 22);
            this.toolStripMenuItemEditar.Text = "Editar";
            this.toolStripMenuItemEditar.Click += new System.EventHandler(this.toolStripMenuItemEditar_Click);
            // 
            // frmCadLotacaoSetor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(783, 474);
            this.Controls.Add(this.Item);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dlFuncionario);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadLotacaoSetor";
            this.ShowInTaskbar = false;
            this.Text = "Lotação Setor";
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.Item.ResumeLayout(false);
            this.tabItens.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvItem)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnGravar;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.TabControl paginas;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.Label label6;
        private System.Data.DataTable dtLotacaoSetor = new System.Data.DataTable();
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.TabControl Item;
        private System.Windows.Forms.TabPage tabItens;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.Label lblSumario;
        private _ixvivex.Tauro.Components.FindBox txtPesquisar;
        private System.Windows.Forms.Panel panel2;
        private _ixvivex.Tauro.Components.DataList dlUnidOrc;
        private System.Windows.Forms.Label label3;
        private _ixvivex.Tauro.Components.DataList dlOrgao;
        private _ixvivex.Tauro.Components.MaskDate mskDtFim;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnCancelarItem;
        private System.Windows.Forms.Button btnRemItem;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnAddItem;
        private _ixvivex.Tauro.Components.MaskDate mskDtInicio;
        private System.Windows.Forms.Label label1;
        private _ixvivex.Tauro.Components.DataList dlFuncionario;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditar;
        private _ixvivex.Tauro.Components.DataList dlSetor;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox chkRespSetor;
        private System.Windows.Forms.DataGridView gvItem;
        private System.Windows.Forms.CheckBox chkAll;
        private System.Data.DataTable DtLotacaoExcluir = new System.Data.DataTable();
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_setor;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_lotacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_orgao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_unidorcamentaria;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_orgao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_unidorcamentaria;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_setor;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_iniciolotacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_fimlotacao;
        private System.Windows.Forms.DataGridViewImageColumn fl_responsavelsetor;


    }
}
