namespace Contabilis
{
    partial class frmOrdemCronologica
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOrdemCronologica));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl1 = new _ixvivex.Tauro.Components.RequiredControl();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnAtualizar = new DevComponents.DotNetBar.ButtonX();
            this.pgLoading = new DevComponents.DotNetBar.Controls.CircularProgress();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.lblTotalRegistro = new System.Windows.Forms.Label();
            this.findBox = new _ixvivex.Tauro.Components.FindBox();
            this.gvFila = new System.Windows.Forms.DataGridView();
            this.nu_processo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_fila = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_empenho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_forneCredor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.doc_liquidacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_vencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtPagamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.situacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_justificativa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.justificarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblMsg = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.bgw = new System.ComponentModel.BackgroundWorker();
            this.dlLista = new _ixvivex.Tauro.Components.DataList();
            this.dlFonteRecurso = new _ixvivex.Tauro.Components.DataList();
            this.tabPage1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvFila)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 106);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Fonte";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(12, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 421;
            this.label2.Text = "Lista";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panelEx1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(762, 298);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Fila";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btnAtualizar);
            this.panelEx1.Controls.Add(this.pgLoading);
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.Controls.Add(this.findBox);
            this.panelEx1.Controls.Add(this.gvFila);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(3, 3);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(756, 292);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 420;
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAtualizar.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAtualizar.Image = global::Contabilis.Properties.Resources.icoUndo;
            this.btnAtualizar.Location = new System.Drawing.Point(3, 2);
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.Size = new System.Drawing.Size(75, 20);
            this.btnAtualizar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAtualizar.TabIndex = 358;
            this.btnAtualizar.Text = "Atualizar";
            this.btnAtualizar.Click += new System.EventHandler(this.btnAtualizar_Click);
            // 
            // pgLoading
            // 
            this.pgLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pgLoading.BackColor = System.Drawing.Color.White;
            this.pgLoading.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pgLoading.Location = new System.Drawing.Point(320, 113);
            this.pgLoading.Name = "pgLoading";
            this.pgLoading.ProgressColor = System.Drawing.Color.Teal;
            this.pgLoading.Size = new System.Drawing.Size(116, 67);
            this.pgLoading.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.pgLoading.TabIndex = 357;
            this.pgLoading.Visible = false;
            // 
            // panelEx2
            // 
            this.panelEx2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.lblTotalRegistro);
            this.panelEx2.Location = new System.Drawing.Point(1, 264);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(754, 27);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.panelEx2.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 356;
            // 
            // lblTotalRegistro
            // 
            this.lblTotalRegistro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalRegistro.Location = new System.Drawing.Point(516, 4);
            this.lblTotalRegistro.Name = "lblTotalRegistro";
            this.lblTotalRegistro.Size = new System.Drawing.Size(235, 20);
            this.lblTotalRegistro.TabIndex = 0;
            this.lblTotalRegistro.Text = "Registro(s): 0";
            this.lblTotalRegistro.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // findBox
            // 
            this.findBox.AllowGridViewDoubleClickOnEnter = false;
            this.findBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.findBox.BackColor = System.Drawing.Color.Transparent;
            this.findBox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.findBox.ExceptionColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("findBox.ExceptionColumns")));
            this.findBox.FontTextBox = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.findBox.GridViewSource = this.gvFila;
            this.findBox.InvisibleColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("findBox.InvisibleColumns")));
            this.findBox.Location = new System.Drawing.Point(454, 2);
            this.findBox.Margin = new System.Windows.Forms.Padding(2);
            this.findBox.Name = "findBox";
            this.findBox.Size = new System.Drawing.Size(300, 20);
            this.findBox.SuperGridViewSource = null;
            this.findBox.TabIndex = 0;
            this.findBox.TabStop = false;
            this.findBox.WorkFilterCellsGrid = false;
            // 
            // gvFila
            // 
            this.gvFila.AllowUserToAddRows = false;
            this.gvFila.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.gvFila.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gvFila.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gvFila.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvFila.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gvFila.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvFila.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gvFila.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nu_processo,
            this.nu_fila,
            this.nu_empenho,
            this.nm_forneCredor,
            this.vl_documento,
            this.doc_liquidacao,
            this.dt_vencimento,
            this.dtPagamento,
            this.situacao,
            this.ds_justificativa});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gvFila.DefaultCellStyle = dataGridViewCellStyle3;
            this.gvFila.Location = new System.Drawing.Point(0, 23);
            this.gvFila.Name = "gvFila";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvFila.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gvFila.RowHeadersVisible = false;
            this.gvFila.Size = new System.Drawing.Size(756, 243);
            this.gvFila.TabIndex = 6;
            this.gvFila.TabStop = false;
            this.gvFila.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gvFila_CellMouseClick);
            this.gvFila.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gvFila_DataBindingComplete);
            this.gvFila.DoubleClick += new System.EventHandler(this.gvFila_DoubleClick);
            // 
            // nu_processo
            // 
            this.nu_processo.DataPropertyName = "nu_processo";
            this.nu_processo.FillWeight = 25.38071F;
            this.nu_processo.HeaderText = "Processo";
            this.nu_processo.Name = "nu_processo";
            this.nu_processo.ReadOnly = true;
            // 
            // nu_fila
            // 
            this.nu_fila.DataPropertyName = "nu_fila";
            this.nu_fila.FillWeight = 25.38071F;
            this.nu_fila.HeaderText = "Fila";
            this.nu_fila.Name = "nu_fila";
            this.nu_fila.ReadOnly = true;
            // 
            // nu_empenho
            // 
            this.nu_empenho.DataPropertyName = "nu_empenho";
            this.nu_empenho.FillWeight = 25.38071F;
            this.nu_empenho.HeaderText = "Procedimento";
            this.nu_empenho.Name = "nu_empenho";
            this.nu_empenho.ReadOnly = true;
            // 
            // nm_forneCredor
            // 
            this.nm_forneCredor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.nm_forneCredor.DataPropertyName = "nm_forneCredor";
            this.nm_forneCredor.FillWeight = 200F;
            this.nm_forneCredor.HeaderText = "Credor";
            this.nm_forneCredor.Name = "nm_forneCredor";
            this.nm_forneCredor.ReadOnly = true;
            this.nm_forneCredor.Width = 200;
            // 
            // vl_documento
            // 
            this.vl_documento.DataPropertyName = "vl_documento";
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.vl_documento.DefaultCellStyle = dataGridViewCellStyle5;
            this.vl_documento.FillWeight = 25.38071F;
            this.vl_documento.HeaderText = "Valor";
            this.vl_documento.Name = "vl_documento";
            this.vl_documento.ReadOnly = true;
            // 
            // doc_liquidacao
            // 
            this.doc_liquidacao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.doc_liquidacao.DataPropertyName = "doc_liquidacao";
            this.doc_liquidacao.HeaderText = "Documento";
            this.doc_liquidacao.Name = "doc_liquidacao";
            this.doc_liquidacao.ReadOnly = true;
            // 
            // dt_vencimento
            // 
            this.dt_vencimento.DataPropertyName = "dt_vencimento";
            this.dt_vencimento.FillWeight = 25.38071F;
            this.dt_vencimento.HeaderText = "Vencimento";
            this.dt_vencimento.Name = "dt_vencimento";
            this.dt_vencimento.ReadOnly = true;
            // 
            // dtPagamento
            // 
            this.dtPagamento.DataPropertyName = "dtPagamento";
            this.dtPagamento.FillWeight = 25.38071F;
            this.dtPagamento.HeaderText = "Pagamento";
            this.dtPagamento.Name = "dtPagamento";
            this.dtPagamento.ReadOnly = true;
            // 
            // situacao
            // 
            this.situacao.FillWeight = 25.38071F;
            this.situacao.HeaderText = "Situação";
            this.situacao.Name = "situacao";
            this.situacao.ReadOnly = true;
            // 
            // ds_justificativa
            // 
            this.ds_justificativa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ds_justificativa.DataPropertyName = "ds_justificativa";
            this.ds_justificativa.FillWeight = 25.38071F;
            this.ds_justificativa.HeaderText = "Justificativa";
            this.ds_justificativa.Name = "ds_justificativa";
            this.ds_justificativa.ReadOnly = true;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.justificarToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(121, 26);
            // 
            // justificarToolStripMenuItem
            // 
            this.justificarToolStripMenuItem.Name = "justificarToolStripMenuItem";
            this.justificarToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
            this.justificarToolStripMenuItem.Text = "Justificar";
            this.justificarToolStripMenuItem.Click += new System.EventHandler(this.justificarToolStripMenuItem_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(0, 128);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(770, 324);
            this.tabControl1.TabIndex = 422;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BackgroundImage = global::Contabilis.Properties.Resources.bg_top_blue;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.lblMsg);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(770, 60);
            this.panel2.TabIndex = 423;
            // 
            // lblMsg
            // 
            this.lblMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMsg.Location = new System.Drawing.Point(67, 15);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(445, 33);
            this.lblMsg.TabIndex = 1;
            this.lblMsg.Text = "Visualize a ordem cronológica de pagamento e se necessário informe uma justificativa";
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Contabilis.Properties.Resources.iconInfo;
            this.pictureBox1.Location = new System.Drawing.Point(26, 15);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(33, 33);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // line1
            // 
            this.line1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.line1.Location = new System.Drawing.Point(0, 60);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(770, 1);
            this.line1.TabIndex = 424;
            this.line1.Text = "line1";
            // 
            // bgw
            // 
            this.bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_DoWork);
            this.bgw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw_RunWorkerCompleted);
            // 
            // dlLista
            // 
            this.dlLista.AutoCompleteSearch = false;
            this.dlLista.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlLista.BackColor = System.Drawing.Color.Transparent;
            this.dlLista.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlLista.DataKeys")));
            this.dlLista.DataListConfig.DataBase = "";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "sq_lista";
            dataListColumn1.HeaderText = "Código";
            dataListColumn1.Name = "sq_lista";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 50;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "ds_lista";
            dataListColumn2.HeaderText = "Descrição";
            dataListColumn2.Name = "ds_lista";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 300;
            this.dlLista.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2});
            this.dlLista.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlLista.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlLista.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(480, 360);
            this.dlLista.DataListConfig.DataListFormSettings.Title = "Listas";
            this.dlLista.DataListConfig.DataSourceJSON = "[{\"sq_lista\":\"1\",\"ds_lista\":\"Pequenos Credores\"},{\"sq_lista\":\"2\",\"ds_lista\":\"Grandes Credores\"},{\"sq_lista\":\"3\",\"ds_lista\":\"Cessão de Mão de Obra\"}]";
            this.dlLista.DataListConfig.DataSourceOffline = true;
            this.dlLista.DataListConfig.DisplayMember = "ds_lista";
            this.dlLista.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            this.dlLista.DataListConfig.StoredProcedure = "";
            this.dlLista.DataListConfig.ValueMember = "sq_lista";
            this.dlLista.DataListConfig.Viewer = null;
            this.dlLista.DataSource = null;
            this.dlLista.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlLista.Location = new System.Drawing.Point(76, 76);
            this.dlLista.LockSize = true;
            this.dlLista.MaxLength = 6;
            this.dlLista.MinLengthSearch = 0;
            this.dlLista.Name = "dlLista";
            this.dlLista.Offline = false;
            this.dlLista.ReadOnlyAll = false;
            this.dlLista.ReadOnlyValue = false;
            this.dlLista.Required = true;
            this.dlLista.RequiredText = "Lista";
            this.dlLista.SelectedText = "";
            this.dlLista.SelectedValue = "";
            this.dlLista.Size = new System.Drawing.Size(436, 20);
            this.dlLista.TabIndex = 0;
            this.dlLista.WidthValue = 72;
            // 
            // dlFonteRecurso
            // 
            this.dlFonteRecurso.AutoCompleteSearch = false;
            this.dlFonteRecurso.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlFonteRecurso.BackColor = System.Drawing.Color.Transparent;
            this.dlFonteRecurso.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlFonteRecurso.DataKeys")));
            this.dlFonteRecurso.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "cd_fonteRecurso";
            dataListColumn3.HeaderText = "Código";
            dataListColumn3.Name = "cd_fonteRecurso";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = null;
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 20;
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "nm_fonteRecurso";
            dataListColumn4.HeaderText = "Fonte";
            dataListColumn4.Name = "nm_fonteRecurso";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = null;
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 20;
            this.dlFonteRecurso.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn3,
            dataListColumn4});
            this.dlFonteRecurso.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlFonteRecurso.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlFonteRecurso.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(480, 360);
            this.dlFonteRecurso.DataListConfig.DataListFormSettings.Title = "Listagem Fontes de Recursos";
            this.dlFonteRecurso.DataListConfig.DataSourceJSON = "";
            this.dlFonteRecurso.DataListConfig.DataSourceOffline = false;
            this.dlFonteRecurso.DataListConfig.DisplayMember = "nm_fonteRecurso";
            this.dlFonteRecurso.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns1")));
            storedProcedureParameter1.DataType = "varchar";
            storedProcedureParameter1.Name = "@nu_cnpj";
            storedProcedureParameter1.Value = "00000000000000";
            storedProcedureParameter1.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter1.ValueByGlobalVariable = null;
            storedProcedureParameter1.ValueBySourceControl = null;
            storedProcedureParameter2.DataType = "varchar";
            storedProcedureParameter2.Name = "@dt_ano";
            storedProcedureParameter2.Value = "2016";
            storedProcedureParameter2.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter2.ValueByGlobalVariable = null;
            storedProcedureParameter2.ValueBySourceControl = null;
            storedProcedureParameter3.DataType = "varchar";
            storedProcedureParameter3.Name = "@sg_uf";
            storedProcedureParameter3.Value = "SE";
            storedProcedureParameter3.ValueByFrmPrincipal = "sg_uf";
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            this.dlFonteRecurso.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3});
            this.dlFonteRecurso.DataListConfig.StoredProcedure = "pd_MunicipioOnline_Global_ObterFontesRecursos";
            this.dlFonteRecurso.DataListConfig.ValueMember = "cd_fonteRecurso";
            this.dlFonteRecurso.DataListConfig.Viewer = null;
            this.dlFonteRecurso.DataSource = null;
            this.dlFonteRecurso.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlFonteRecurso.Location = new System.Drawing.Point(76, 102);
            this.dlFonteRecurso.LockSize = true;
            this.dlFonteRecurso.MaxLength = 9;
            this.dlFonteRecurso.MinLengthSearch = 7;
            this.dlFonteRecurso.Name = "dlFonteRecurso";
            this.dlFonteRecurso.Offline = false;
            this.dlFonteRecurso.ReadOnlyAll = false;
            this.dlFonteRecurso.ReadOnlyValue = false;
            this.dlFonteRecurso.Required = true;
            requiredControl1.ControlName = "dlLista";
            requiredControl1.Text = "Lista";
            this.dlFonteRecurso.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl1});
            this.dlFonteRecurso.RequiredText = "Fonte de Recurso";
            this.dlFonteRecurso.SelectedText = "";
            this.dlFonteRecurso.SelectedValue = "";
            this.dlFonteRecurso.Size = new System.Drawing.Size(623, 20);
            this.dlFonteRecurso.TabIndex = 1;
            this.dlFonteRecurso.WidthValue = 72;
            this.dlFonteRecurso.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlFonteRecurso_AfterLoadedValueMember);
            this.dlFonteRecurso.AfterCleanValueMember += new _ixvivex.Tauro.Components.DataList.AfterCleanValueMemberHandler(this.dlFonteRecurso_AfterCleanValueMember);
            // 
            // frmOrdemCronologica
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(770, 452);
            this.Controls.Add(this.line1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dlLista);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dlFonteRecurso);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmOrdemCronologica";
            this.ShowInTaskbar = false;
            this.Text = "Ordem Cronológica";
            this.tabPage1.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvFila)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private _ixvivex.Tauro.Components.DataList dlFonteRecurso;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private _ixvivex.Tauro.Components.DataList dlLista;
        private System.Windows.Forms.TabPage tabPage1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.Label lblTotalRegistro;
        private _ixvivex.Tauro.Components.FindBox findBox;
        private System.Windows.Forms.DataGridView gvFila;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem justificarToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_processo;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_fila;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_empenho;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_forneCredor;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_documento;
        private System.Windows.Forms.DataGridViewTextBoxColumn doc_liquidacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_vencimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtPagamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn situacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_justificativa;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevComponents.DotNetBar.Controls.Line line1;
        private DevComponents.DotNetBar.Controls.CircularProgress pgLoading;
        private System.ComponentModel.BackgroundWorker bgw;
        private DevComponents.DotNetBar.ButtonX btnAtualizar;
    }
}
