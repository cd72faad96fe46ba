namespace Contabilis
{
    partial class frmCadAberturaSaldos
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadAberturaSaldos));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter10 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter11 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn8 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn9 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn10 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn11 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter12 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter13 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter14 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter15 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter16 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter17 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter18 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter19 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter20 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl1 = new _ixvivex.Tauro.Components.RequiredControl();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnTopo = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblTotalRegistros = new System.Windows.Forms.Label();
            this.txtPesquisar = new _ixvivex.Tauro.Components.FindBox();
            this.gridViewItem = new System.Windows.Forms.DataGridView();
            this.chkTodosItens = new System.Windows.Forms.CheckBox();
            this.gpResumo = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.mskDiferenca = new _ixvivex.Tauro.Components.MaskMoney();
            this.label12 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.mskDebito = new _ixvivex.Tauro.Components.MaskMoney();
            this.mskCredito = new _ixvivex.Tauro.Components.MaskMoney();
            this.label11 = new System.Windows.Forms.Label();
            this.pnlItens = new System.Windows.Forms.Panel();
            this.dlElemento = new _ixvivex.Tauro.Components.DataList();
            this.label8 = new System.Windows.Forms.Label();
            this.dlFonte = new _ixvivex.Tauro.Components.DataList();
            this.lblRotuloFonte = new System.Windows.Forms.Label();
            this.btnCancelarEdicao = new System.Windows.Forms.Button();
            this.btnRemover = new System.Windows.Forms.Button();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.mskValorAbertura = new _ixvivex.Tauro.Components.MaskMoney();
            this.label14 = new System.Windows.Forms.Label();
            this.cbbNatureza = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnGravarAbertura = new System.Windows.Forms.ToolStripButton();
            this.btnExcluirAbertura = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAtualizar = new System.Windows.Forms.ToolStripButton();
            this.miniToolStrip = new System.Windows.Forms.ToolStrip();
            this.wboxInformacao = new DevComponents.DotNetBar.Controls.WarningBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dlContaAbertura = new _ixvivex.Tauro.Components.DataList();
            this.chk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cd_contaContabil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_contaContabil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_fonteRecurso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_fonteRecurso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_itemReceita = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_itemReceita = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sg_uf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_natureza = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_Movimentacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_sequencialTc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnTopo.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItem)).BeginInit();
            this.gpResumo.SuspendLayout();
            this.pnlItens.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(786, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(573, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(209, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Abertura Saldos Contábeis";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "accept.png");
            this.imageList.Images.SetKeyName(1, "clock.png");
            this.imageList.Images.SetKeyName(2, "tag_blue.png");
            this.imageList.Images.SetKeyName(3, "accept_page.png");
            this.imageList.Images.SetKeyName(4, "attachment.png");
            this.imageList.Images.SetKeyName(5, "folder_accept.png");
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
            // panelEx1
            // 
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.panel2);
            this.panelEx1.Controls.Add(this.txtPesquisar);
            this.panelEx1.Controls.Add(this.chkTodosItens);
            this.panelEx1.Controls.Add(this.gridViewItem);
            this.panelEx1.Location = new System.Drawing.Point(3, 102);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(776, 320);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 401;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.Controls.Add(this.lblTotalRegistros);
            this.panel2.Location = new System.Drawing.Point(1, 288);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(774, 31);
            this.panel2.TabIndex = 280;
            // 
            // lblTotalRegistros
            // 
            this.lblTotalRegistros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalRegistros.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalRegistros.Location = new System.Drawing.Point(441, 8);
            this.lblTotalRegistros.Name = "lblTotalRegistros";
            this.lblTotalRegistros.Size = new System.Drawing.Size(330, 23);
            this.lblTotalRegistros.TabIndex = 13;
            this.lblTotalRegistros.Text = "Registro(s): 0  ";
            this.lblTotalRegistros.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.txtPesquisar.GridViewSource = this.gridViewItem;
            this.txtPesquisar.HideTreeResultSearch = false;
            this.txtPesquisar.InvisibleColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("txtPesquisar.InvisibleColumns")));
            this.txtPesquisar.Location = new System.Drawing.Point(475, 3);
            this.txtPesquisar.Margin = new System.Windows.Forms.Padding(2);
            this.txtPesquisar.Name = "txtPesquisar";
            this.txtPesquisar.Size = new System.Drawing.Size(299, 20);
            this.txtPesquisar.SuperGridViewSource = null;
            this.txtPesquisar.TabIndex = 72;
            this.txtPesquisar.WorkFilterCellsGrid = false;
            this.txtPesquisar.RowFiltered += new _ixvivex.Tauro.RowFilteredEventHandler(this.txtPesquisarAdicao_RowFiltered);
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
            this.chk,
            this.cd_contaContabil,
            this.nm_contaContabil,
            this.cd_fonteRecurso,
            this.nm_fonteRecurso,
            this.nm_itemReceita,
            this.cd_itemReceita,
            this.sg_uf,
            this.fl_natureza,
            this.vl_Movimentacao,
            this.nu_sequencialTc});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridViewItem.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridViewItem.Location = new System.Drawing.Point(0, 26);
            this.gridViewItem.Name = "gridViewItem";
            this.gridViewItem.RowHeadersVisible = false;
            this.gridViewItem.Size = new System.Drawing.Size(776, 263);
            this.gridViewItem.TabIndex = 155;
            this.gridViewItem.TabStop = false;
            this.gridViewItem.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewItem_CellMouseClick);
            this.gridViewItem.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewItem_CellMouseDown);
            this.gridViewItem.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.gridViewItem_RowsAdded);
            this.gridViewItem.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.gridViewItem_RowsRemoved);
            // 
            // chkTodosItens
            // 
            this.chkTodosItens.ForeColor = System.Drawing.Color.Red;
            this.chkTodosItens.Location = new System.Drawing.Point(7, 32);
            this.chkTodosItens.Name = "chkTodosItens";
            this.chkTodosItens.Size = new System.Drawing.Size(13, 13);
            this.chkTodosItens.TabIndex = 279;
            this.chkTodosItens.UseVisualStyleBackColor = true;
            this.chkTodosItens.CheckedChanged += new System.EventHandler(this.chkTodosItens_CheckedChanged);
            // 
            // gpResumo
            // 
            this.gpResumo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gpResumo.BackColor = System.Drawing.SystemColors.Control;
            this.gpResumo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.gpResumo.Controls.Add(this.mskDiferenca);
            this.gpResumo.Controls.Add(this.label12);
            this.gpResumo.Controls.Add(this.label21);
            this.gpResumo.Controls.Add(this.mskDebito);
            this.gpResumo.Controls.Add(this.mskCredito);
            this.gpResumo.Controls.Add(this.label11);
            this.gpResumo.Location = new System.Drawing.Point(626, 4);
            this.gpResumo.Name = "gpResumo";
            this.gpResumo.Size = new System.Drawing.Size(153, 90);
            this.gpResumo.Style.BackColor = System.Drawing.Color.White;
            this.gpResumo.Style.BackColor2 = System.Drawing.Color.White;
            this.gpResumo.Style.BackColorGradientAngle = 90;
            this.gpResumo.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpResumo.Style.BorderBottomWidth = 1;
            this.gpResumo.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpResumo.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpResumo.Style.BorderLeftWidth = 1;
            this.gpResumo.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpResumo.Style.BorderRightWidth = 1;
            this.gpResumo.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpResumo.Style.BorderTopWidth = 1;
            this.gpResumo.Style.CornerDiameter = 2;
            this.gpResumo.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpResumo.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpResumo.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpResumo.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpResumo.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpResumo.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpResumo.TabIndex = 400;
            this.gpResumo.Text = "Resumo";
            // 
            // mskDiferenca
            // 
            this.mskDiferenca.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskDiferenca.CasasDecimais = 2;
            this.mskDiferenca.Location = new System.Drawing.Point(52, 49);
            this.mskDiferenca.MaxLength = 18;
            this.mskDiferenca.Name = "mskDiferenca";
            this.mskDiferenca.PermitirNegativo = false;
            this.mskDiferenca.ReadOnly = true;
            this.mskDiferenca.Size = new System.Drawing.Size(94, 20);
            this.mskDiferenca.TabIndex = 58;
            this.mskDiferenca.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label12.Location = new System.Drawing.Point(12, 5);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(38, 13);
            this.label12.TabIndex = 51;
            this.label12.Text = "Débito";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Location = new System.Drawing.Point(-2, 52);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(53, 13);
            this.label21.TabIndex = 57;
            this.label21.Text = "Diferença";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskDebito
            // 
            this.mskDebito.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskDebito.CasasDecimais = 2;
            this.mskDebito.Location = new System.Drawing.Point(52, 3);
            this.mskDebito.MaxLength = 18;
            this.mskDebito.Name = "mskDebito";
            this.mskDebito.PermitirNegativo = false;
            this.mskDebito.ReadOnly = true;
            this.mskDebito.Size = new System.Drawing.Size(94, 20);
            this.mskDebito.TabIndex = 56;
            this.mskDebito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mskCredito
            // 
            this.mskCredito.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskCredito.CasasDecimais = 2;
            this.mskCredito.Location = new System.Drawing.Point(52, 26);
            this.mskCredito.MaxLength = 18;
            this.mskCredito.Name = "mskCredito";
            this.mskCredito.PermitirNegativo = false;
            this.mskCredito.ReadOnly = true;
            this.mskCredito.Size = new System.Drawing.Size(94, 20);
            this.mskCredito.TabIndex = 54;
            this.mskCredito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label11.Location = new System.Drawing.Point(9, 29);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(40, 13);
            this.label11.TabIndex = 52;
            this.label11.Text = "Crédito";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlItens
            // 
            this.pnlItens.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlItens.Controls.Add(this.dlContaAbertura);
            this.pnlItens.Controls.Add(this.dlElemento);
            this.pnlItens.Controls.Add(this.label8);
            this.pnlItens.Controls.Add(this.dlFonte);
            this.pnlItens.Controls.Add(this.lblRotuloFonte);
            this.pnlItens.Controls.Add(this.btnCancelarEdicao);
            this.pnlItens.Controls.Add(this.btnRemover);
            this.pnlItens.Controls.Add(this.btnAdicionar);
            this.pnlItens.Controls.Add(this.mskValorAbertura);
            this.pnlItens.Controls.Add(this.label14);
            this.pnlItens.Controls.Add(this.cbbNatureza);
            this.pnlItens.Controls.Add(this.label20);
            this.pnlItens.Controls.Add(this.label37);
            this.pnlItens.Controls.Add(this.label46);
            this.pnlItens.Controls.Add(this.label47);
            this.pnlItens.Location = new System.Drawing.Point(4, 3);
            this.pnlItens.Name = "pnlItens";
            this.pnlItens.Size = new System.Drawing.Size(616, 98);
            this.pnlItens.TabIndex = 163;
            // 
            // dlElemento
            // 
            this.dlElemento.AutoCompleteSearch = false;
            this.dlElemento.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Right;
            this.dlElemento.BackColor = System.Drawing.Color.Transparent;
            this.dlElemento.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlElemento.DataKeys")));
            this.dlElemento.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "cd_itemreceita";
            dataListColumn1.HeaderText = "Código";
            dataListColumn1.Name = "cd_itemreceita";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Input;
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 20;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = true;
            dataListColumn2.DataPropertyName = "nm_itemreceita";
            dataListColumn2.HeaderText = "Nome";
            dataListColumn2.Name = "nm_itemreceita";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Input;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 60;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "fl_recebelanc";
            dataListColumn3.HeaderText = "Lanç.";
            dataListColumn3.Name = "fl_recebelanc";
            dataListColumn3.ReturnIf.CellValue = "S";
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn3.ReturnIf.ExceptionMessage = "O item selecionado não Recebe Lançamento.";
            dataListColumn3.TargetControl = null;
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Input;
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 20;
            this.dlElemento.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2,
            dataListColumn3});
            this.dlElemento.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlElemento.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlElemento.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlElemento.DataListConfig.DataListFormSettings.Title = "Listagem de Elemento Receita";
            this.dlElemento.DataListConfig.DataSourceJSON = "";
            this.dlElemento.DataListConfig.DataSourceOffline = false;
            this.dlElemento.DataListConfig.DisplayMember = "nm_itemreceita";
            this.dlElemento.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns1")));
            storedProcedureParameter1.DataType = "bit";
            storedProcedureParameter1.Name = "@fl_controleEventoPcasp";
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
            storedProcedureParameter3.Value = "11111111000111";
            storedProcedureParameter3.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            storedProcedureParameter4.DataType = "varchar";
            storedProcedureParameter4.Name = "@dt_ano";
            storedProcedureParameter4.Value = "2016";
            storedProcedureParameter4.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = null;
            storedProcedureParameter5.DataType = "varchar";
            storedProcedureParameter5.Name = "@cd_itemreceita";
            storedProcedureParameter5.Value = null;
            storedProcedureParameter5.ValueByFrmPrincipal = null;
            storedProcedureParameter5.ValueByGlobalVariable = null;
            storedProcedureParameter5.ValueBySourceControl = null;
            this.dlElemento.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3,
            storedProcedureParameter4,
            storedProcedureParameter5});
            this.dlElemento.DataListConfig.StoredProcedure = "pd_Contabilidade_ConsItemReceita";
            this.dlElemento.DataListConfig.ValueMember = "cd_itemreceita";
            this.dlElemento.DataListConfig.Viewer = null;
            this.dlElemento.DataSource = null;
            this.dlElemento.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Normal;
            this.dlElemento.Location = new System.Drawing.Point(51, 49);
            this.dlElemento.LockSize = true;
            this.dlElemento.MaxLength = 13;
            this.dlElemento.MinLengthSearch = 8;
            this.dlElemento.Name = "dlElemento";
            this.dlElemento.Offline = false;
            this.dlElemento.ReadOnlyAll = false;
            this.dlElemento.ReadOnlyValue = false;
            this.dlElemento.Required = false;
            this.dlElemento.RequiredText = null;
            this.dlElemento.SelectedText = "";
            this.dlElemento.SelectedValue = "";
            this.dlElemento.Size = new System.Drawing.Size(461, 20);
            this.dlElemento.TabIndex = 3;
            this.dlElemento.WidthValue = 96;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(4, 53);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(44, 13);
            this.label8.TabIndex = 170;
            this.label8.Text = "Receita";
            // 
            // dlFonte
            // 
            this.dlFonte.AutoCompleteSearch = false;
            this.dlFonte.AutoCompleteWithZero.AutoComplete = true;
            this.dlFonte.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlFonte.BackColor = System.Drawing.Color.Transparent;
            this.dlFonte.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlFonte.DataKeys")));
            this.dlFonte.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "cd_fonteRecurso";
            dataListColumn4.HeaderText = "Código";
            dataListColumn4.Name = "cd_fonteRecurso";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = null;
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Input;
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 20;
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = false;
            dataListColumn5.DataPropertyName = "nm_fonteRecurso";
            dataListColumn5.HeaderText = "Nome";
            dataListColumn5.Name = "nm_fonteRecurso";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = null;
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Input;
            dataListColumn5.Visible = true;
            dataListColumn5.Width = 80;
            this.dlFonte.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn4,
            dataListColumn5});
            this.dlFonte.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlFonte.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlFonte.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlFonte.DataListConfig.DataListFormSettings.Title = "Listagem Fonte Recurso";
            this.dlFonte.DataListConfig.DataSourceJSON = "";
            this.dlFonte.DataListConfig.DataSourceOffline = false;
            this.dlFonte.DataListConfig.DisplayMember = "nm_fonteRecurso";
            this.dlFonte.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns2")));
            storedProcedureParameter6.DataType = "bit";
            storedProcedureParameter6.Name = "@fl_protegido";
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
            storedProcedureParameter8.Name = "@sg_uf";
            storedProcedureParameter8.Value = "SE";
            storedProcedureParameter8.ValueByFrmPrincipal = "sg_uf";
            storedProcedureParameter8.ValueByGlobalVariable = null;
            storedProcedureParameter8.ValueBySourceControl = null;
            storedProcedureParameter9.DataType = "varchar";
            storedProcedureParameter9.Name = "@cd_fonteRecurso";
            storedProcedureParameter9.Value = null;
            storedProcedureParameter9.ValueByFrmPrincipal = null;
            storedProcedureParameter9.ValueByGlobalVariable = null;
            storedProcedureParameter9.ValueBySourceControl = null;
            storedProcedureParameter10.DataType = "varchar";
            storedProcedureParameter10.Name = "@grupo_fonte";
            storedProcedureParameter10.Value = null;
            storedProcedureParameter10.ValueByFrmPrincipal = null;
            storedProcedureParameter10.ValueByGlobalVariable = null;
            storedProcedureParameter10.ValueBySourceControl = null;
            storedProcedureParameter11.DataType = "varchar";
            storedProcedureParameter11.Name = "@dt_desativacao";
            storedProcedureParameter11.Value = null;
            storedProcedureParameter11.ValueByFrmPrincipal = null;
            storedProcedureParameter11.ValueByGlobalVariable = "dtDesativacao";
            storedProcedureParameter11.ValueBySourceControl = null;
            this.dlFonte.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter6,
            storedProcedureParameter7,
            storedProcedureParameter8,
            storedProcedureParameter9,
            storedProcedureParameter10,
            storedProcedureParameter11});
            this.dlFonte.DataListConfig.StoredProcedure = "pd_Contabilidade_ConsFonteRecurso";
            this.dlFonte.DataListConfig.ValueMember = "cd_fonteRecurso";
            this.dlFonte.DataListConfig.Viewer = null;
            this.dlFonte.DataSource = null;
            this.dlFonte.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Normal;
            this.dlFonte.Location = new System.Drawing.Point(51, 26);
            this.dlFonte.LockSize = true;
            this.dlFonte.MaxLength = 7;
            this.dlFonte.MinLengthSearch = 7;
            this.dlFonte.Name = "dlFonte";
            this.dlFonte.Offline = false;
            this.dlFonte.ReadOnlyAll = false;
            this.dlFonte.ReadOnlyValue = false;
            this.dlFonte.Required = false;
            this.dlFonte.RequiredText = null;
            this.dlFonte.SelectedText = "";
            this.dlFonte.SelectedValue = "";
            this.dlFonte.Size = new System.Drawing.Size(476, 20);
            this.dlFonte.TabIndex = 2;
            this.dlFonte.WidthValue = 96;
            // 
            // lblRotuloFonte
            // 
            this.lblRotuloFonte.AutoSize = true;
            this.lblRotuloFonte.Location = new System.Drawing.Point(14, 30);
            this.lblRotuloFonte.Name = "lblRotuloFonte";
            this.lblRotuloFonte.Size = new System.Drawing.Size(34, 13);
            this.lblRotuloFonte.TabIndex = 168;
            this.lblRotuloFonte.Text = "Fonte";
            this.lblRotuloFonte.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCancelarEdicao
            // 
            this.btnCancelarEdicao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelarEdicao.Location = new System.Drawing.Point(550, 47);
            this.btnCancelarEdicao.Name = "btnCancelarEdicao";
            this.btnCancelarEdicao.Size = new System.Drawing.Size(63, 23);
            this.btnCancelarEdicao.TabIndex = 8;
            this.btnCancelarEdicao.Text = "Cancelar";
            this.btnCancelarEdicao.UseVisualStyleBackColor = true;
            this.btnCancelarEdicao.Visible = false;
            this.btnCancelarEdicao.Click += new System.EventHandler(this.btnCancelarEdicao_Click);
            // 
            // btnRemover
            // 
            this.btnRemover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemover.Image = global::Contabilis.Properties.Resources.btnRemoverPeq;
            this.btnRemover.Location = new System.Drawing.Point(583, 71);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(30, 25);
            this.btnRemover.TabIndex = 7;
            this.btnRemover.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRemover.UseVisualStyleBackColor = true;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdicionar.Image = global::Contabilis.Properties.Resources.btnAdicionarPeq;
            this.btnAdicionar.Location = new System.Drawing.Point(550, 71);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(30, 25);
            this.btnAdicionar.TabIndex = 6;
            this.btnAdicionar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdicionar.UseVisualStyleBackColor = true;
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // mskValorAbertura
            // 
            this.mskValorAbertura.CasasDecimais = 2;
            this.mskValorAbertura.Location = new System.Drawing.Point(406, 73);
            this.mskValorAbertura.MaxLength = 18;
            this.mskValorAbertura.Name = "mskValorAbertura";
            this.mskValorAbertura.PermitirNegativo = true;
            this.mskValorAbertura.Size = new System.Drawing.Size(106, 20);
            this.mskValorAbertura.TabIndex = 5;
            this.mskValorAbertura.Tag = "Valor";
            this.mskValorAbertura.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskValorAbertura.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(373, 77);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(31, 13);
            this.label14.TabIndex = 156;
            this.label14.Text = "Valor";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbbNatureza
            // 
            this.cbbNatureza.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbNatureza.FormattingEnabled = true;
            this.cbbNatureza.ItemHeight = 13;
            this.cbbNatureza.Items.AddRange(new object[] {
            "Débito",
            "Crédito"});
            this.cbbNatureza.Location = new System.Drawing.Point(51, 73);
            this.cbbNatureza.Name = "cbbNatureza";
            this.cbbNatureza.Size = new System.Drawing.Size(106, 21);
            this.cbbNatureza.TabIndex = 4;
            this.cbbNatureza.Tag = "Natureza";
            this.cbbNatureza.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(15, 7);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(35, 13);
            this.label20.TabIndex = 160;
            this.label20.Text = "Conta";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.ForeColor = System.Drawing.Color.Navy;
            this.label37.Location = new System.Drawing.Point(515, 77);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(17, 13);
            this.label37.TabIndex = 157;
            this.label37.Text = "(*)";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.ForeColor = System.Drawing.Color.Navy;
            this.label46.Location = new System.Drawing.Point(160, 77);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(17, 13);
            this.label46.TabIndex = 158;
            this.label46.Text = "(*)";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(1, 77);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(50, 13);
            this.label47.TabIndex = 161;
            this.label47.Text = "Natureza";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnGravarAbertura,
            this.btnExcluirAbertura,
            this.toolStripSeparator3,
            this.btnAtualizar});
            this.toolStrip1.Location = new System.Drawing.Point(0, 30);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(786, 25);
            this.toolStrip1.TabIndex = 99;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnGravarAbertura
            // 
            this.btnGravarAbertura.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGravarAbertura.Image = global::Contabilis.Properties.Resources.btnGravar;
            this.btnGravarAbertura.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGravarAbertura.Name = "btnGravarAbertura";
            this.btnGravarAbertura.Size = new System.Drawing.Size(23, 22);
            this.btnGravarAbertura.Text = "Gravar";
            this.btnGravarAbertura.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // btnExcluirAbertura
            // 
            this.btnExcluirAbertura.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExcluirAbertura.Image = global::Contabilis.Properties.Resources.btnExcluir;
            this.btnExcluirAbertura.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExcluirAbertura.Name = "btnExcluirAbertura";
            this.btnExcluirAbertura.Size = new System.Drawing.Size(23, 22);
            this.btnExcluirAbertura.Text = "Excluir";
            this.btnExcluirAbertura.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAtualizar.Image = global::Contabilis.Properties.Resources.btnAtualizarMenor;
            this.btnAtualizar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnAtualizar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.Size = new System.Drawing.Size(23, 22);
            this.btnAtualizar.Text = "Atualizar";
            this.btnAtualizar.Click += new System.EventHandler(this.btnAtualizar_Click);
            // 
            // miniToolStrip
            // 
            this.miniToolStrip.AutoSize = false;
            this.miniToolStrip.BackColor = System.Drawing.Color.Transparent;
            this.miniToolStrip.CanOverflow = false;
            this.miniToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.miniToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.miniToolStrip.Location = new System.Drawing.Point(321, 3);
            this.miniToolStrip.Name = "miniToolStrip";
            this.miniToolStrip.Size = new System.Drawing.Size(324, 25);
            this.miniToolStrip.TabIndex = 12;
            // 
            // wboxInformacao
            // 
            this.wboxInformacao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(159)))));
            this.wboxInformacao.CloseButtonVisible = false;
            this.wboxInformacao.ColorScheme = DevComponents.DotNetBar.Controls.eWarningBoxColorScheme.Yellow;
            this.wboxInformacao.Dock = System.Windows.Forms.DockStyle.Top;
            this.wboxInformacao.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wboxInformacao.Image = ((System.Drawing.Image)(resources.GetObject("wboxInformacao.Image")));
            this.wboxInformacao.Location = new System.Drawing.Point(0, 0);
            this.wboxInformacao.Name = "wboxInformacao";
            this.wboxInformacao.OptionsButtonVisible = false;
            this.wboxInformacao.Size = new System.Drawing.Size(786, 27);
            this.wboxInformacao.TabIndex = 411;
            this.wboxInformacao.Text = "<font color=\"#ED1C24\"><font color=\"#ED1C24\"></font>Mês de Janeiro Encerrado. Não é possível alterar/excluir.</font>";
            this.wboxInformacao.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.wboxInformacao);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(786, 452);
            this.panel1.TabIndex = 100;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panelEx1);
            this.panel3.Controls.Add(this.gpResumo);
            this.panel3.Controls.Add(this.pnlItens);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 27);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(786, 425);
            this.panel3.TabIndex = 412;
            // 
            // dlContaAbertura
            // 
            this.dlContaAbertura.AutoCompleteSearch = true;
            this.dlContaAbertura.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Right;
            this.dlContaAbertura.BackColor = System.Drawing.Color.Transparent;
            this.dlContaAbertura.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlContaAbertura.DataKeys")));
            this.dlContaAbertura.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn6.BooleanImage.FalseImage = null;
            dataListColumn6.BooleanImage.TrueImage = null;
            dataListColumn6.DataKey = false;
            dataListColumn6.DataPropertyName = "cd_contaContabil";
            dataListColumn6.HeaderText = "Conta";
            dataListColumn6.Name = "cd_contaContabil";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = null;
            dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Input;
            dataListColumn6.Visible = true;
            dataListColumn6.Width = 80;
            dataListColumn7.BooleanImage.FalseImage = null;
            dataListColumn7.BooleanImage.TrueImage = null;
            dataListColumn7.DataKey = false;
            dataListColumn7.DataPropertyName = "nm_contaContabil";
            dataListColumn7.HeaderText = "Nome da Conta";
            dataListColumn7.Name = "nm_contaContabil";
            dataListColumn7.ReturnIf.CellValue = null;
            dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn7.ReturnIf.ExceptionMessage = null;
            dataListColumn7.TargetControl = null;
            dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Input;
            dataListColumn7.Visible = true;
            dataListColumn7.Width = 198;
            dataListColumn8.BooleanImage.FalseImage = null;
            dataListColumn8.BooleanImage.TrueImage = null;
            dataListColumn8.DataKey = false;
            dataListColumn8.DataPropertyName = "fl_recebeLanc";
            dataListColumn8.HeaderText = "Lanç.";
            dataListColumn8.Name = "fl_recebeLanc";
            dataListColumn8.ReturnIf.CellValue = null;
            dataListColumn8.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn8.ReturnIf.ExceptionMessage = null;
            dataListColumn8.TargetControl = null;
            dataListColumn8.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Input;
            dataListColumn8.Visible = true;
            dataListColumn8.Width = 35;
            dataListColumn9.BooleanImage.FalseImage = null;
            dataListColumn9.BooleanImage.TrueImage = null;
            dataListColumn9.DataKey = false;
            dataListColumn9.DataPropertyName = "fl_natureza";
            dataListColumn9.HeaderText = "Natureza";
            dataListColumn9.Name = "fl_natureza";
            dataListColumn9.ReturnIf.CellValue = null;
            dataListColumn9.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn9.ReturnIf.ExceptionMessage = null;
            dataListColumn9.TargetControl = null;
            dataListColumn9.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Input;
            dataListColumn9.Visible = true;
            dataListColumn9.Width = 50;
            dataListColumn10.BooleanImage.FalseImage = null;
            dataListColumn10.BooleanImage.TrueImage = null;
            dataListColumn10.DataKey = false;
            dataListColumn10.DataPropertyName = "tp_superavit";
            dataListColumn10.HeaderText = "Superávit";
            dataListColumn10.Name = "tp_superavit";
            dataListColumn10.ReturnIf.CellValue = null;
            dataListColumn10.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn10.ReturnIf.ExceptionMessage = null;
            dataListColumn10.TargetControl = null;
            dataListColumn10.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Input;
            dataListColumn10.Visible = true;
            dataListColumn10.Width = 50;
            dataListColumn11.BooleanImage.FalseImage = null;
            dataListColumn11.BooleanImage.TrueImage = null;
            dataListColumn11.DataKey = true;
            dataListColumn11.DataPropertyName = "nu_sequencialtc";
            dataListColumn11.HeaderText = "";
            dataListColumn11.Name = "nu_sequencialtc";
            dataListColumn11.ReturnIf.CellValue = null;
            dataListColumn11.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn11.ReturnIf.ExceptionMessage = null;
            dataListColumn11.TargetControl = null;
            dataListColumn11.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Input;
            dataListColumn11.Visible = false;
            dataListColumn11.Width = 20;
            this.dlContaAbertura.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn6,
            dataListColumn7,
            dataListColumn8,
            dataListColumn9,
            dataListColumn10,
            dataListColumn11});
            this.dlContaAbertura.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlContaAbertura.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlContaAbertura.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(603, 413);
            this.dlContaAbertura.DataListConfig.DataListFormSettings.Title = "Listagem de Conta Contábil";
            this.dlContaAbertura.DataListConfig.DataSourceJSON = "";
            this.dlContaAbertura.DataListConfig.DataSourceOffline = false;
            this.dlContaAbertura.DataListConfig.DisplayMember = "nm_contaContabil";
            this.dlContaAbertura.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter12.DataType = "varchar";
            storedProcedureParameter12.Name = "@busca";
            storedProcedureParameter12.Value = null;
            storedProcedureParameter12.ValueByFrmPrincipal = null;
            storedProcedureParameter12.ValueByGlobalVariable = null;
            storedProcedureParameter12.ValueBySourceControl = null;
            storedProcedureParameter13.DataType = "varchar";
            storedProcedureParameter13.Name = "@nu_cnpj";
            storedProcedureParameter13.Value = "22222222000122";
            storedProcedureParameter13.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter13.ValueByGlobalVariable = null;
            storedProcedureParameter13.ValueBySourceControl = null;
            storedProcedureParameter14.DataType = "varchar";
            storedProcedureParameter14.Name = "@dt_ano";
            storedProcedureParameter14.Value = "2015";
            storedProcedureParameter14.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter14.ValueByGlobalVariable = null;
            storedProcedureParameter14.ValueBySourceControl = null;
            storedProcedureParameter15.DataType = "varchar";
            storedProcedureParameter15.Name = "@sg_uf";
            storedProcedureParameter15.Value = "SE";
            storedProcedureParameter15.ValueByFrmPrincipal = "sg_uf";
            storedProcedureParameter15.ValueByGlobalVariable = null;
            storedProcedureParameter15.ValueBySourceControl = null;
            storedProcedureParameter16.DataType = "varchar";
            storedProcedureParameter16.Name = "@cd_contacontabil";
            storedProcedureParameter16.Value = null;
            storedProcedureParameter16.ValueByFrmPrincipal = null;
            storedProcedureParameter16.ValueByGlobalVariable = null;
            storedProcedureParameter16.ValueBySourceControl = null;
            storedProcedureParameter17.DataType = "varchar";
            storedProcedureParameter17.Name = "@cd_fonteRecurso";
            storedProcedureParameter17.Value = null;
            storedProcedureParameter17.ValueByFrmPrincipal = null;
            storedProcedureParameter17.ValueByGlobalVariable = null;
            storedProcedureParameter17.ValueBySourceControl = null;
            storedProcedureParameter18.DataType = "varchar";
            storedProcedureParameter18.Name = "@tipo";
            storedProcedureParameter18.Value = "AE";
            storedProcedureParameter18.ValueByFrmPrincipal = null;
            storedProcedureParameter18.ValueByGlobalVariable = null;
            storedProcedureParameter18.ValueBySourceControl = null;
            storedProcedureParameter19.DataType = "varchar";
            storedProcedureParameter19.Name = "@tipoIncorporacao";
            storedProcedureParameter19.Value = null;
            storedProcedureParameter19.ValueByFrmPrincipal = null;
            storedProcedureParameter19.ValueByGlobalVariable = null;
            storedProcedureParameter19.ValueBySourceControl = null;
            storedProcedureParameter20.DataType = "varchar";
            storedProcedureParameter20.Name = "@dt_desativacao";
            storedProcedureParameter20.Value = null;
            storedProcedureParameter20.ValueByFrmPrincipal = null;
            storedProcedureParameter20.ValueByGlobalVariable = null;
            storedProcedureParameter20.ValueBySourceControl = null;
            this.dlContaAbertura.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter12,
            storedProcedureParameter13,
            storedProcedureParameter14,
            storedProcedureParameter15,
            storedProcedureParameter16,
            storedProcedureParameter17,
            storedProcedureParameter18,
            storedProcedureParameter19,
            storedProcedureParameter20});
            this.dlContaAbertura.DataListConfig.StoredProcedure = "pd_ListContaContabil";
            this.dlContaAbertura.DataListConfig.ValueMember = "cd_contaContabil";
            this.dlContaAbertura.DataListConfig.Viewer = null;
            this.dlContaAbertura.DataSource = null;
            this.dlContaAbertura.DataType = _ixvivex.Tauro.Components.DataList.DataListType.AutoComplete;
            this.dlContaAbertura.Location = new System.Drawing.Point(51, 3);
            this.dlContaAbertura.LockSize = true;
            this.dlContaAbertura.MaxLength = 34;
            this.dlContaAbertura.MinLengthSearch = 0;
            this.dlContaAbertura.Name = "dlContaAbertura";
            this.dlContaAbertura.Offline = false;
            this.dlContaAbertura.ReadOnlyAll = false;
            this.dlContaAbertura.ReadOnlyValue = false;
            this.dlContaAbertura.Required = true;
            requiredControl1.ControlName = "mskDataLiq";
            requiredControl1.Text = "Emissão";
            this.dlContaAbertura.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl1});
            this.dlContaAbertura.RequiredText = "Conta Débito";
            this.dlContaAbertura.SelectedText = "";
            this.dlContaAbertura.SelectedValue = "";
            this.dlContaAbertura.Size = new System.Drawing.Size(538, 20);
            this.dlContaAbertura.TabIndex = 1;
            this.dlContaAbertura.WidthValue = 108;
            this.dlContaAbertura.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlContaAbertura_AfterLoadedValueMember);
            // 
            // chk
            // 
            this.chk.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.chk.DataPropertyName = "chk";
            this.chk.FillWeight = 38.64289F;
            this.chk.Frozen = true;
            this.chk.HeaderText = "";
            this.chk.Name = "chk";
            this.chk.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.chk.Width = 25;
            // 
            // cd_contaContabil
            // 
            this.cd_contaContabil.DataPropertyName = "cd_ContaContabil";
            this.cd_contaContabil.FillWeight = 77.20326F;
            this.cd_contaContabil.HeaderText = "Conta";
            this.cd_contaContabil.Name = "cd_contaContabil";
            this.cd_contaContabil.ReadOnly = true;
            // 
            // nm_contaContabil
            // 
            this.nm_contaContabil.DataPropertyName = "nm_contaContabil";
            this.nm_contaContabil.FillWeight = 304.6477F;
            this.nm_contaContabil.HeaderText = "Nome Conta";
            this.nm_contaContabil.Name = "nm_contaContabil";
            this.nm_contaContabil.ReadOnly = true;
            // 
            // cd_fonteRecurso
            // 
            this.cd_fonteRecurso.DataPropertyName = "cd_fonteRecurso";
            this.cd_fonteRecurso.FillWeight = 50.20366F;
            this.cd_fonteRecurso.HeaderText = "Fonte";
            this.cd_fonteRecurso.Name = "cd_fonteRecurso";
            this.cd_fonteRecurso.ReadOnly = true;
            // 
            // nm_fonteRecurso
            // 
            this.nm_fonteRecurso.DataPropertyName = "nm_fonteRecurso";
            this.nm_fonteRecurso.HeaderText = "nm_fonteRecurso";
            this.nm_fonteRecurso.Name = "nm_fonteRecurso";
            this.nm_fonteRecurso.ReadOnly = true;
            this.nm_fonteRecurso.Visible = false;
            // 
            // nm_itemReceita
            // 
            this.nm_itemReceita.DataPropertyName = "nm_itemReceita";
            this.nm_itemReceita.HeaderText = "nm_itemReceita";
            this.nm_itemReceita.Name = "nm_itemReceita";
            this.nm_itemReceita.ReadOnly = true;
            this.nm_itemReceita.Visible = false;
            // 
            // cd_itemReceita
            // 
            this.cd_itemReceita.DataPropertyName = "cd_itemReceita";
            this.cd_itemReceita.FillWeight = 75F;
            this.cd_itemReceita.HeaderText = "Receita";
            this.cd_itemReceita.Name = "cd_itemReceita";
            this.cd_itemReceita.ReadOnly = true;
            // 
            // sg_uf
            // 
            this.sg_uf.DataPropertyName = "sg_uf";
            this.sg_uf.HeaderText = "UF";
            this.sg_uf.Name = "sg_uf";
            this.sg_uf.ReadOnly = true;
            this.sg_uf.Visible = false;
            // 
            // fl_natureza
            // 
            this.fl_natureza.DataPropertyName = "fl_natureza";
            this.fl_natureza.FillWeight = 28.11861F;
            this.fl_natureza.HeaderText = "D/C";
            this.fl_natureza.Name = "fl_natureza";
            this.fl_natureza.ReadOnly = true;
            // 
            // vl_Movimentacao
            // 
            this.vl_Movimentacao.DataPropertyName = "vl_Movimentacao";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "C2";
            dataGridViewCellStyle3.NullValue = null;
            this.vl_Movimentacao.DefaultCellStyle = dataGridViewCellStyle3;
            this.vl_Movimentacao.FillWeight = 77.84566F;
            this.vl_Movimentacao.HeaderText = "Valor";
            this.vl_Movimentacao.Name = "vl_Movimentacao";
            this.vl_Movimentacao.ReadOnly = true;
            // 
            // nu_sequencialTc
            // 
            this.nu_sequencialTc.DataPropertyName = "nu_sequencialTc";
            this.nu_sequencialTc.HeaderText = "SequencialTC";
            this.nu_sequencialTc.Name = "nu_sequencialTc";
            this.nu_sequencialTc.ReadOnly = true;
            this.nu_sequencialTc.Visible = false;
            // 
            // frmCadAberturaSaldos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(786, 507);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadAberturaSaldos";
            this.ShowInTaskbar = false;
            this.Tag = "Close";
            this.Text = "Abertura Saldos Contábeis";
            this.Activated += new System.EventHandler(this.frmCadAberturaSaldos_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadastro_FormClosing);
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.Shown += new System.EventHandler(this.frmCadAberturaSaldos_Shown);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItem)).EndInit();
            this.gpResumo.ResumeLayout(false);
            this.gpResumo.PerformLayout();
            this.pnlItens.ResumeLayout(false);
            this.pnlItens.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditar;
        private System.Windows.Forms.DataGridView gridViewItem;
        private _ixvivex.Tauro.Components.MaskMoney mskDiferenca;
        private System.Windows.Forms.Label label21;
        private _ixvivex.Tauro.Components.MaskMoney mskCredito;
        private System.Windows.Forms.Label label11;
        private _ixvivex.Tauro.Components.MaskMoney mskDebito;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btnCancelarEdicao;
        private System.Windows.Forms.Button btnRemover;
        private System.Windows.Forms.Button btnAdicionar;
        private _ixvivex.Tauro.Components.MaskMoney mskValorAbertura;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cbbNatureza;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnGravarAbertura;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnAtualizar;
        private System.Windows.Forms.Label lblRotuloFonte;
        private _ixvivex.Tauro.Components.FindBox txtPesquisar;
        private System.Windows.Forms.ToolStrip miniToolStrip;
        private System.Windows.Forms.Label lblTotalRegistros;
        private System.Windows.Forms.CheckBox chkTodosItens;
        private DevComponents.DotNetBar.Controls.GroupPanel gpResumo;
        private System.Windows.Forms.Panel pnlItens;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStripButton btnExcluirAbertura;
        private DevComponents.DotNetBar.Controls.WarningBox wboxInformacao;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private _ixvivex.Tauro.Components.DataList dlFonte;
        private _ixvivex.Tauro.Components.DataList dlElemento;
        private System.Windows.Forms.Label label8;
        private _ixvivex.Tauro.Components.DataList dlContaAbertura;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chk;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_contaContabil;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_contaContabil;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_fonteRecurso;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_fonteRecurso;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_itemReceita;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_itemReceita;
        private System.Windows.Forms.DataGridViewTextBoxColumn sg_uf;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_natureza;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_Movimentacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_sequencialTc;
    }
}
