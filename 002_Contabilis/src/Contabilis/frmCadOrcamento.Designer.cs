namespace Contabilis
{
    partial class frmCadOrcamento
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadOrcamento));
            this.btnDetalhar = new System.Windows.Forms.Button();
            this.btnAtualizarOrc = new System.Windows.Forms.Button();
            this.btnCheckList = new System.Windows.Forms.Button();
            this.btnGerar = new System.Windows.Forms.Button();
            this.gridCheckList = new System.Windows.Forms.DataGridView();
            this.acao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnLimites = new DevComponents.DotNetBar.PanelEx();
            this.line2 = new DevComponents.DotNetBar.Controls.Line();
            this.label7 = new DevComponents.DotNetBar.LabelX();
            this.label45 = new DevComponents.DotNetBar.LabelX();
            this.mskTotal = new _ixvivex.Tauro.Components.MaskMoney();
            this.mskValorAbertura = new _ixvivex.Tauro.Components.MaskMoney();
            this.mskValorExcessoArrec = new _ixvivex.Tauro.Components.MaskMoney();
            this.nudOperacoes = new System.Windows.Forms.NumericUpDown();
            this.label47 = new DevComponents.DotNetBar.LabelX();
            this.nudAbertura = new System.Windows.Forms.NumericUpDown();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.label6 = new DevComponents.DotNetBar.LabelX();
            this.mskValorOperacao = new _ixvivex.Tauro.Components.MaskMoney();
            this.label4 = new DevComponents.DotNetBar.LabelX();
            this.label43 = new DevComponents.DotNetBar.LabelX();
            this.label46 = new DevComponents.DotNetBar.LabelX();
            this.mskValorSuperavit = new _ixvivex.Tauro.Components.MaskMoney();
            this.mskValorAnulacao = new _ixvivex.Tauro.Components.MaskMoney();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.mskValorResultadoNominal = new _ixvivex.Tauro.Components.MaskMoney();
            this.mskValorResultadoPrimario = new _ixvivex.Tauro.Components.MaskMoney();
            this.label2 = new DevComponents.DotNetBar.LabelX();
            this.label5 = new DevComponents.DotNetBar.LabelX();
            this.mskNuLoa = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new DevComponents.DotNetBar.LabelX();
            this.label8 = new DevComponents.DotNetBar.LabelX();
            this.label9 = new DevComponents.DotNetBar.LabelX();
            this.label10 = new DevComponents.DotNetBar.LabelX();
            this.mskDataPublicacaoLoa = new _ixvivex.Tauro.Components.MaskDate();
            this.chkRemanejamento = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkProjeto = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkFinanceiro = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.mskDecretoQdd = new System.Windows.Forms.MaskedTextBox();
            this.label42 = new DevComponents.DotNetBar.LabelX();
            this.label48 = new DevComponents.DotNetBar.LabelX();
            this.label40 = new DevComponents.DotNetBar.LabelX();
            this.label3 = new DevComponents.DotNetBar.LabelX();
            this.mskDataPublicacaoQdd = new _ixvivex.Tauro.Components.MaskDate();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnTopo = new System.Windows.Forms.Panel();
            this.pic = new System.Windows.Forms.PictureBox();
            this.lblTitulo = new DevComponents.DotNetBar.LabelX();
            this.tabItem3 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabOrcamento = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem4 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.line3 = new DevComponents.DotNetBar.Controls.Line();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.tabItem6 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem5 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.line4 = new DevComponents.DotNetBar.Controls.Line();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.chkLimiteUnico = new DevComponents.DotNetBar.Controls.CheckBoxX();
            ((System.ComponentModel.ISupportInitialize)(this.gridCheckList)).BeginInit();
            this.pnLimites.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOperacoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAbertura)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.pnTopo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabOrcamento)).BeginInit();
            this.tabOrcamento.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnDetalhar
            // 
            this.btnDetalhar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDetalhar.Image = global::Contabilis.Properties.Resources.btnDetalhar;
            this.btnDetalhar.Location = new System.Drawing.Point(598, 30);
            this.btnDetalhar.Name = "btnDetalhar";
            this.btnDetalhar.Size = new System.Drawing.Size(87, 53);
            this.btnDetalhar.TabIndex = 38;
            this.btnDetalhar.TabStop = false;
            this.btnDetalhar.Text = "Detalhar";
            this.btnDetalhar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDetalhar.UseVisualStyleBackColor = true;
            this.btnDetalhar.Visible = false;
            this.btnDetalhar.Click += new System.EventHandler(this.btnDetalhar_Click);
            // 
            // btnAtualizarOrc
            // 
            this.btnAtualizarOrc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAtualizarOrc.AutoSize = true;
            this.btnAtualizarOrc.Image = global::Contabilis.Properties.Resources.btnGravarMaior;
            this.btnAtualizarOrc.Location = new System.Drawing.Point(599, 140);
            this.btnAtualizarOrc.Name = "btnAtualizarOrc";
            this.btnAtualizarOrc.Size = new System.Drawing.Size(87, 55);
            this.btnAtualizarOrc.TabIndex = 79;
            this.btnAtualizarOrc.TabStop = false;
            this.btnAtualizarOrc.Text = "Atualizar";
            this.btnAtualizarOrc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAtualizarOrc.UseVisualStyleBackColor = true;
            this.btnAtualizarOrc.Click += new System.EventHandler(this.btnAtualizarOrc_Click);
            // 
            // btnCheckList
            // 
            this.btnCheckList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCheckList.Image = global::Contabilis.Properties.Resources.btnCheckList;
            this.btnCheckList.Location = new System.Drawing.Point(598, 89);
            this.btnCheckList.Name = "btnCheckList";
            this.btnCheckList.Size = new System.Drawing.Size(87, 53);
            this.btnCheckList.TabIndex = 29;
            this.btnCheckList.TabStop = false;
            this.btnCheckList.Text = "CheckList";
            this.btnCheckList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCheckList.UseVisualStyleBackColor = true;
            this.btnCheckList.Click += new System.EventHandler(this.btnCheckList_Click);
            // 
            // btnGerar
            // 
            this.btnGerar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGerar.Image = global::Contabilis.Properties.Resources.btnGerar;
            this.btnGerar.Location = new System.Drawing.Point(599, 146);
            this.btnGerar.Name = "btnGerar";
            this.btnGerar.Size = new System.Drawing.Size(87, 67);
            this.btnGerar.TabIndex = 29;
            this.btnGerar.TabStop = false;
            this.btnGerar.Text = "Gerar Execução";
            this.btnGerar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnGerar.UseVisualStyleBackColor = true;
            this.btnGerar.Click += new System.EventHandler(this.btnGerar_Click);
            // 
            // gridCheckList
            // 
            this.gridCheckList.AllowUserToAddRows = false;
            this.gridCheckList.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.gridCheckList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridCheckList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCheckList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridCheckList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridCheckList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridCheckList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridCheckList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.acao,
            this.status});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridCheckList.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridCheckList.Location = new System.Drawing.Point(11, 30);
            this.gridCheckList.Name = "gridCheckList";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridCheckList.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridCheckList.Size = new System.Drawing.Size(581, 187);
            this.gridCheckList.TabIndex = 32;
            this.gridCheckList.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridCheckList_CellEnter);
            this.gridCheckList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridCheckList_CellFormatting);
            // 
            // acao
            // 
            this.acao.DataPropertyName = "acao";
            this.acao.FillWeight = 169.5431F;
            this.acao.HeaderText = "Descrição da Ação";
            this.acao.Name = "acao";
            this.acao.ReadOnly = true;
            // 
            // status
            // 
            this.status.DataPropertyName = "Status";
            this.status.FillWeight = 30.45685F;
            this.status.HeaderText = "Status";
            this.status.Name = "status";
            this.status.ReadOnly = true;
            this.status.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // pnLimites
            // 
            this.pnLimites.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnLimites.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnLimites.Controls.Add(this.chkLimiteUnico);
            this.pnLimites.Controls.Add(this.line2);
            this.pnLimites.Controls.Add(this.label7);
            this.pnLimites.Controls.Add(this.label45);
            this.pnLimites.Controls.Add(this.mskTotal);
            this.pnLimites.Controls.Add(this.mskValorAbertura);
            this.pnLimites.Controls.Add(this.mskValorExcessoArrec);
            this.pnLimites.Controls.Add(this.nudOperacoes);
            this.pnLimites.Controls.Add(this.label47);
            this.pnLimites.Controls.Add(this.nudAbertura);
            this.pnLimites.Controls.Add(this.labelX4);
            this.pnLimites.Controls.Add(this.label6);
            this.pnLimites.Controls.Add(this.mskValorOperacao);
            this.pnLimites.Controls.Add(this.label4);
            this.pnLimites.Controls.Add(this.label43);
            this.pnLimites.Controls.Add(this.label46);
            this.pnLimites.Controls.Add(this.mskValorSuperavit);
            this.pnLimites.Controls.Add(this.mskValorAnulacao);
            this.pnLimites.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnLimites.Location = new System.Drawing.Point(1, 1);
            this.pnLimites.Name = "pnLimites";
            this.pnLimites.Size = new System.Drawing.Size(696, 144);
            this.pnLimites.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnLimites.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnLimites.Style.BackColor2.Color = System.Drawing.Color.White;
            this.pnLimites.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnLimites.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnLimites.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pnLimites.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.pnLimites.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnLimites.Style.GradientAngle = 90;
            this.pnLimites.TabIndex = 369;
            // 
            // line2
            // 
            this.line2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.line2.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.line2.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.line2.Location = new System.Drawing.Point(8, 26);
            this.line2.Name = "line2";
            this.line2.Size = new System.Drawing.Size(671, 10);
            this.line2.TabIndex = 117;
            this.line2.Text = "line2";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label7.Location = new System.Drawing.Point(81, 102);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(109, 15);
            this.label7.TabIndex = 62;
            this.label7.Text = "Excesso Arrecadação";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label45.Location = new System.Drawing.Point(23, 9);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(83, 15);
            this.label45.TabIndex = 1;
            this.label45.Text = "Abertura Crédito";
            // 
            // mskTotal
            // 
            this.mskTotal.BackColor = System.Drawing.SystemColors.Window;
            this.mskTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskTotal.CasasDecimais = 2;
            this.mskTotal.Location = new System.Drawing.Point(197, 120);
            this.mskTotal.MaxLength = 18;
            this.mskTotal.Name = "mskTotal";
            this.mskTotal.PermitirNegativo = false;
            this.mskTotal.ReadOnly = true;
            this.mskTotal.Size = new System.Drawing.Size(102, 20);
            this.mskTotal.TabIndex = 5;
            this.mskTotal.TabStop = false;
            this.mskTotal.Text = "0";
            this.mskTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mskValorAbertura
            // 
            this.mskValorAbertura.BackColor = System.Drawing.SystemColors.Window;
            this.mskValorAbertura.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskValorAbertura.CasasDecimais = 2;
            this.mskValorAbertura.Location = new System.Drawing.Point(197, 6);
            this.mskValorAbertura.MaxLength = 18;
            this.mskValorAbertura.Name = "mskValorAbertura";
            this.mskValorAbertura.PermitirNegativo = false;
            this.mskValorAbertura.ReadOnly = true;
            this.mskValorAbertura.Size = new System.Drawing.Size(102, 20);
            this.mskValorAbertura.TabIndex = 57;
            this.mskValorAbertura.Text = "0";
            this.mskValorAbertura.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mskValorExcessoArrec
            // 
            this.mskValorExcessoArrec.CasasDecimais = 2;
            this.mskValorExcessoArrec.Location = new System.Drawing.Point(197, 99);
            this.mskValorExcessoArrec.MaxLength = 18;
            this.mskValorExcessoArrec.Name = "mskValorExcessoArrec";
            this.mskValorExcessoArrec.PermitirNegativo = false;
            this.mskValorExcessoArrec.Size = new System.Drawing.Size(102, 20);
            this.mskValorExcessoArrec.TabIndex = 6;
            this.mskValorExcessoArrec.Tag = "";
            this.mskValorExcessoArrec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskValorExcessoArrec.TextChanged += new System.EventHandler(this.mskValor_TextChanged);
            // 
            // nudOperacoes
            // 
            this.nudOperacoes.DecimalPlaces = 2;
            this.nudOperacoes.Location = new System.Drawing.Point(109, 57);
            this.nudOperacoes.Name = "nudOperacoes";
            this.nudOperacoes.Size = new System.Drawing.Size(65, 20);
            this.nudOperacoes.TabIndex = 4;
            this.nudOperacoes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudOperacoes.ValueChanged += new System.EventHandler(this.nudOperacoes_ValueChanged);
            this.nudOperacoes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label47.ForeColor = System.Drawing.Color.Red;
            this.label47.Location = new System.Drawing.Point(176, 9);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(12, 15);
            this.label47.TabIndex = 11;
            this.label47.Text = "%";
            // 
            // nudAbertura
            // 
            this.nudAbertura.DecimalPlaces = 2;
            this.nudAbertura.Location = new System.Drawing.Point(109, 6);
            this.nudAbertura.Name = "nudAbertura";
            this.nudAbertura.Size = new System.Drawing.Size(65, 20);
            this.nudAbertura.TabIndex = 0;
            this.nudAbertura.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudAbertura.ValueChanged += new System.EventHandler(this.nudAbertura_ValueChanged);
            this.nudAbertura.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(163, 121);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(27, 15);
            this.labelX4.TabIndex = 60;
            this.labelX4.Text = "Total";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label6.Location = new System.Drawing.Point(142, 39);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 15);
            this.label6.TabIndex = 60;
            this.label6.Text = "Anulação";
            // 
            // mskValorOperacao
            // 
            this.mskValorOperacao.BackColor = System.Drawing.SystemColors.Window;
            this.mskValorOperacao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskValorOperacao.CasasDecimais = 2;
            this.mskValorOperacao.Location = new System.Drawing.Point(197, 57);
            this.mskValorOperacao.MaxLength = 18;
            this.mskValorOperacao.Name = "mskValorOperacao";
            this.mskValorOperacao.PermitirNegativo = false;
            this.mskValorOperacao.ReadOnly = true;
            this.mskValorOperacao.Size = new System.Drawing.Size(102, 20);
            this.mskValorOperacao.TabIndex = 57;
            this.mskValorOperacao.TabStop = false;
            this.mskValorOperacao.Text = "0";
            this.mskValorOperacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskValorOperacao.TextChanged += new System.EventHandler(this.mskValor_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label4.Location = new System.Drawing.Point(141, 81);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 15);
            this.label4.TabIndex = 60;
            this.label4.Text = "Superávit";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label43.Location = new System.Drawing.Point(11, 60);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(95, 15);
            this.label43.TabIndex = 1;
            this.label43.Text = "Operações Crédito";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label46.ForeColor = System.Drawing.Color.Red;
            this.label46.Location = new System.Drawing.Point(178, 61);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(12, 15);
            this.label46.TabIndex = 11;
            this.label46.Text = "%";
            // 
            // mskValorSuperavit
            // 
            this.mskValorSuperavit.CasasDecimais = 2;
            this.mskValorSuperavit.Location = new System.Drawing.Point(197, 78);
            this.mskValorSuperavit.MaxLength = 18;
            this.mskValorSuperavit.Name = "mskValorSuperavit";
            this.mskValorSuperavit.PermitirNegativo = false;
            this.mskValorSuperavit.Size = new System.Drawing.Size(102, 20);
            this.mskValorSuperavit.TabIndex = 5;
            this.mskValorSuperavit.Tag = "";
            this.mskValorSuperavit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskValorSuperavit.TextChanged += new System.EventHandler(this.mskValor_TextChanged);
            // 
            // mskValorAnulacao
            // 
            this.mskValorAnulacao.CasasDecimais = 2;
            this.mskValorAnulacao.Location = new System.Drawing.Point(197, 36);
            this.mskValorAnulacao.MaxLength = 18;
            this.mskValorAnulacao.Name = "mskValorAnulacao";
            this.mskValorAnulacao.PermitirNegativo = false;
            this.mskValorAnulacao.Size = new System.Drawing.Size(102, 20);
            this.mskValorAnulacao.TabIndex = 3;
            this.mskValorAnulacao.Tag = "";
            this.mskValorAnulacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskValorAnulacao.TextChanged += new System.EventHandler(this.mskValor_TextChanged);
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.mskValorResultadoNominal);
            this.panelEx2.Controls.Add(this.mskValorResultadoPrimario);
            this.panelEx2.Controls.Add(this.label2);
            this.panelEx2.Controls.Add(this.label5);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(1, 1);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(696, 144);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.panelEx2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 370;
            // 
            // mskValorResultadoNominal
            // 
            this.mskValorResultadoNominal.CasasDecimais = 2;
            this.mskValorResultadoNominal.Location = new System.Drawing.Point(114, 12);
            this.mskValorResultadoNominal.MaxLength = 18;
            this.mskValorResultadoNominal.Name = "mskValorResultadoNominal";
            this.mskValorResultadoNominal.PermitirNegativo = true;
            this.mskValorResultadoNominal.Size = new System.Drawing.Size(105, 20);
            this.mskValorResultadoNominal.TabIndex = 12;
            this.mskValorResultadoNominal.Tag = "";
            this.mskValorResultadoNominal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mskValorResultadoPrimario
            // 
            this.mskValorResultadoPrimario.CasasDecimais = 2;
            this.mskValorResultadoPrimario.Location = new System.Drawing.Point(114, 43);
            this.mskValorResultadoPrimario.MaxLength = 18;
            this.mskValorResultadoPrimario.Name = "mskValorResultadoPrimario";
            this.mskValorResultadoPrimario.PermitirNegativo = true;
            this.mskValorResultadoPrimario.Size = new System.Drawing.Size(105, 20);
            this.mskValorResultadoPrimario.TabIndex = 13;
            this.mskValorResultadoPrimario.Tag = "";
            this.mskValorResultadoPrimario.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label2.Location = new System.Drawing.Point(16, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 15);
            this.label2.TabIndex = 1;
            this.label2.Text = "Resultado Nominal";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label5.Location = new System.Drawing.Point(16, 44);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(96, 15);
            this.label5.TabIndex = 1;
            this.label5.Text = "Resultado Primário";
            // 
            // mskNuLoa
            // 
            this.mskNuLoa.HidePromptOnLeave = true;
            this.mskNuLoa.Location = new System.Drawing.Point(89, 32);
            this.mskNuLoa.Mask = "9999";
            this.mskNuLoa.Name = "mskNuLoa";
            this.mskNuLoa.PromptChar = ' ';
            this.mskNuLoa.Size = new System.Drawing.Size(90, 20);
            this.mskNuLoa.TabIndex = 1;
            this.mskNuLoa.Tag = "Ato Legal LOA";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(470, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 15);
            this.label1.TabIndex = 85;
            this.label1.Text = "(*)";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label8.Location = new System.Drawing.Point(316, 34);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 15);
            this.label8.TabIndex = 83;
            this.label8.Text = "Publicação";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label9.Location = new System.Drawing.Point(36, 36);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(49, 15);
            this.label9.TabIndex = 82;
            this.label9.Text = "Ato Legal";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(182, 35);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(14, 15);
            this.label10.TabIndex = 86;
            this.label10.Text = "(*)";
            // 
            // mskDataPublicacaoLoa
            // 
            this.mskDataPublicacaoLoa.BackColor = System.Drawing.Color.Transparent;
            this.mskDataPublicacaoLoa.Location = new System.Drawing.Point(377, 31);
            this.mskDataPublicacaoLoa.LockedDescription = null;
            this.mskDataPublicacaoLoa.Name = "mskDataPublicacaoLoa";
            this.mskDataPublicacaoLoa.NaoValidarExercicio = false;
            this.mskDataPublicacaoLoa.ReadOnly = false;
            this.mskDataPublicacaoLoa.Size = new System.Drawing.Size(105, 21);
            this.mskDataPublicacaoLoa.TabIndex = 3;
            this.mskDataPublicacaoLoa.Tag = "Publicação LOA";
            this.mskDataPublicacaoLoa.ValidaFeriado = true;
            this.mskDataPublicacaoLoa.ValidaMesOuDiaFechado = false;
            this.mskDataPublicacaoLoa.VisibleCalendar = false;
            // 
            // chkRemanejamento
            // 
            this.chkRemanejamento.AutoSize = true;
            this.chkRemanejamento.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkRemanejamento.Location = new System.Drawing.Point(491, 34);
            this.chkRemanejamento.Name = "chkRemanejamento";
            this.chkRemanejamento.Size = new System.Drawing.Size(103, 15);
            this.chkRemanejamento.TabIndex = 4;
            this.chkRemanejamento.Text = "Remanejamento";
            this.toolTip1.SetToolTip(this.chkRemanejamento, "A nomenclatura da Operação Alteração Orçamenária Tansposição/Remanejamento é \"Remanejamento\"");
            // 
            // chkProjeto
            // 
            this.chkProjeto.AutoSize = true;
            this.chkProjeto.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkProjeto.Location = new System.Drawing.Point(203, 34);
            this.chkProjeto.Name = "chkProjeto";
            this.chkProjeto.Size = new System.Drawing.Size(100, 15);
            this.chkProjeto.TabIndex = 2;
            this.chkProjeto.Text = "Fase de Projeto";
            this.toolTip1.SetToolTip(this.chkProjeto, "LOA está em fase de Projeto.");
            // 
            // chkFinanceiro
            // 
            this.chkFinanceiro.AutoSize = true;
            this.chkFinanceiro.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkFinanceiro.Location = new System.Drawing.Point(203, 81);
            this.chkFinanceiro.Name = "chkFinanceiro";
            this.chkFinanceiro.Size = new System.Drawing.Size(74, 15);
            this.chkFinanceiro.TabIndex = 6;
            this.chkFinanceiro.Text = "Financeiro";
            this.toolTip1.SetToolTip(this.chkFinanceiro, "Decreto de alteração de QDD é do tipo Financeiro.");
            // 
            // mskDecretoQdd
            // 
            this.mskDecretoQdd.HidePromptOnLeave = true;
            this.mskDecretoQdd.Location = new System.Drawing.Point(89, 79);
            this.mskDecretoQdd.Mask = "9999";
            this.mskDecretoQdd.Name = "mskDecretoQdd";
            this.mskDecretoQdd.PromptChar = ' ';
            this.mskDecretoQdd.Size = new System.Drawing.Size(90, 20);
            this.mskDecretoQdd.TabIndex = 5;
            this.mskDecretoQdd.Tag = "Ato Legal QDD";
            this.mskDecretoQdd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label42.ForeColor = System.Drawing.Color.Navy;
            this.label42.Location = new System.Drawing.Point(470, 84);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(14, 15);
            this.label42.TabIndex = 11;
            this.label42.Text = "(*)";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label48.Location = new System.Drawing.Point(316, 84);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(56, 15);
            this.label48.TabIndex = 1;
            this.label48.Text = "Publicação";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label40.Location = new System.Drawing.Point(36, 83);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(49, 15);
            this.label40.TabIndex = 1;
            this.label40.Text = "Ato Legal";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(182, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(14, 15);
            this.label3.TabIndex = 11;
            this.label3.Text = "(*)";
            // 
            // mskDataPublicacaoQdd
            // 
            this.mskDataPublicacaoQdd.BackColor = System.Drawing.Color.Transparent;
            this.mskDataPublicacaoQdd.Location = new System.Drawing.Point(377, 81);
            this.mskDataPublicacaoQdd.LockedDescription = null;
            this.mskDataPublicacaoQdd.Name = "mskDataPublicacaoQdd";
            this.mskDataPublicacaoQdd.NaoValidarExercicio = false;
            this.mskDataPublicacaoQdd.ReadOnly = false;
            this.mskDataPublicacaoQdd.Size = new System.Drawing.Size(105, 21);
            this.mskDataPublicacaoQdd.TabIndex = 7;
            this.mskDataPublicacaoQdd.Tag = "Publicação QDD";
            this.mskDataPublicacaoQdd.ValidaFeriado = true;
            this.mskDataPublicacaoQdd.ValidaMesOuDiaFechado = false;
            this.mskDataPublicacaoQdd.VisibleCalendar = false;
            this.mskDataPublicacaoQdd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.pic);
            this.pnTopo.Controls.Add(this.lblTitulo);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(698, 39);
            this.pnTopo.TabIndex = 5;
            // 
            // pic
            // 
            this.pic.BackColor = System.Drawing.Color.White;
            this.pic.Image = global::Contabilis.Properties.Resources.btnCheckList2;
            this.pic.Location = new System.Drawing.Point(0, 0);
            this.pic.Name = "pic";
            this.pic.Size = new System.Drawing.Size(40, 38);
            this.pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic.TabIndex = 363;
            this.pic.TabStop = false;
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(52, 4);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(211, 18);
            this.lblTitulo.TabIndex = 364;
            this.lblTitulo.Text = "Check List Execução Orçamentária";
            // 
            // tabItem3
            // 
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.Text = "Atos Legais";
            // 
            // tabItem2
            // 
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "Metas Fiscais";
            // 
            // tabItem1
            // 
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "Limites Autorizativos";
            // 
            // tabOrcamento
            // 
            this.tabOrcamento.BackColor = System.Drawing.Color.White;
            this.tabOrcamento.CanReorderTabs = true;
            this.tabOrcamento.Controls.Add(this.tabControlPanel3);
            this.tabOrcamento.Controls.Add(this.tabControlPanel2);
            this.tabOrcamento.Controls.Add(this.tabControlPanel1);
            this.tabOrcamento.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabOrcamento.Location = new System.Drawing.Point(0, 39);
            this.tabOrcamento.Name = "tabOrcamento";
            this.tabOrcamento.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.tabOrcamento.SelectedTabIndex = 0;
            this.tabOrcamento.Size = new System.Drawing.Size(698, 168);
            this.tabOrcamento.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Dock;
            this.tabOrcamento.TabIndex = 372;
            this.tabOrcamento.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabOrcamento.Tabs.Add(this.tabItem4);
            this.tabOrcamento.Tabs.Add(this.tabItem6);
            this.tabOrcamento.Tabs.Add(this.tabItem5);
            this.tabOrcamento.Text = "tabControl2";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.pnLimites);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 22);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(698, 146);
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 11;
            this.tabControlPanel3.TabItem = this.tabItem4;
            // 
            // tabItem4
            // 
            this.tabItem4.AttachedControl = this.tabControlPanel3;
            this.tabItem4.Name = "tabItem4";
            this.tabItem4.Text = "Limites Autorizativos";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.panelEx3);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 22);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(698, 146);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 13;
            this.tabControlPanel2.TabItem = this.tabItem6;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.label42);
            this.panelEx3.Controls.Add(this.chkFinanceiro);
            this.panelEx3.Controls.Add(this.label48);
            this.panelEx3.Controls.Add(this.label1);
            this.panelEx3.Controls.Add(this.mskDataPublicacaoQdd);
            this.panelEx3.Controls.Add(this.mskDecretoQdd);
            this.panelEx3.Controls.Add(this.mskNuLoa);
            this.panelEx3.Controls.Add(this.label8);
            this.panelEx3.Controls.Add(this.label40);
            this.panelEx3.Controls.Add(this.line1);
            this.panelEx3.Controls.Add(this.label3);
            this.panelEx3.Controls.Add(this.line3);
            this.panelEx3.Controls.Add(this.mskDataPublicacaoLoa);
            this.panelEx3.Controls.Add(this.labelX1);
            this.panelEx3.Controls.Add(this.chkRemanejamento);
            this.panelEx3.Controls.Add(this.labelX3);
            this.panelEx3.Controls.Add(this.label9);
            this.panelEx3.Controls.Add(this.chkProjeto);
            this.panelEx3.Controls.Add(this.label10);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx3.Location = new System.Drawing.Point(1, 1);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(696, 144);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.panelEx3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 371;
            // 
            // line1
            // 
            this.line1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.line1.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.line1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.line1.Location = new System.Drawing.Point(252, 63);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(434, 10);
            this.line1.TabIndex = 116;
            this.line1.Text = "line3";
            // 
            // line3
            // 
            this.line3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.line3.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.line3.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.line3.Location = new System.Drawing.Point(176, 14);
            this.line3.Name = "line3";
            this.line3.Size = new System.Drawing.Size(507, 10);
            this.line3.TabIndex = 116;
            this.line3.Text = "line3";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(19, 57);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(227, 23);
            this.labelX1.TabIndex = 115;
            this.labelX1.Text = "QDD - Quadro de Datalhamento da Despesa";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(16, 8);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(154, 23);
            this.labelX3.TabIndex = 115;
            this.labelX3.Text = "LOA - Lei Orçamentária Anual";
            // 
            // tabItem6
            // 
            this.tabItem6.AttachedControl = this.tabControlPanel2;
            this.tabItem6.Name = "tabItem6";
            this.tabItem6.Text = "Atos Legais";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.panelEx2);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 22);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(698, 146);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 12;
            this.tabControlPanel1.TabItem = this.tabItem5;
            // 
            // tabItem5
            // 
            this.tabItem5.AttachedControl = this.tabControlPanel1;
            this.tabItem5.Name = "tabItem5";
            this.tabItem5.Text = "Metas Fiscais";
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.line4);
            this.panelEx4.Controls.Add(this.labelX2);
            this.panelEx4.Controls.Add(this.btnGerar);
            this.panelEx4.Controls.Add(this.btnCheckList);
            this.panelEx4.Controls.Add(this.btnDetalhar);
            this.panelEx4.Controls.Add(this.gridCheckList);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx4.Location = new System.Drawing.Point(0, 207);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(698, 225);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx4.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.panelEx4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 373;
            // 
            // line4
            // 
            this.line4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.line4.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.line4.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.line4.Location = new System.Drawing.Point(56, 8);
            this.line4.Name = "line4";
            this.line4.Size = new System.Drawing.Size(626, 15);
            this.line4.TabIndex = 118;
            this.line4.Text = "line4";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(11, 5);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(38, 23);
            this.labelX2.TabIndex = 117;
            this.labelX2.Text = "Detalhe";
            // 
            // chkLimiteUnico
            // 
            this.chkLimiteUnico.AutoSize = true;
            this.chkLimiteUnico.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkLimiteUnico.Location = new System.Drawing.Point(345, 9);
            this.chkLimiteUnico.Name = "chkLimiteUnico";
            this.chkLimiteUnico.Size = new System.Drawing.Size(127, 15);
            this.chkLimiteUnico.TabIndex = 2;
            this.chkLimiteUnico.Text = "Limite Compartilhado";
            this.toolTip1.SetToolTip(this.chkLimiteUnico, "O limite utilizado para Abertura de Crédito é compartilhado para os demais recursos\r\n- Anulação\r\n- Operação de Crédito\r\n- Superávit\r\n- Execesso de Arrecadação");
            // 
            // frmCadOrcamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(698, 432);
            this.Controls.Add(this.btnAtualizarOrc);
            this.Controls.Add(this.panelEx4);
            this.Controls.Add(this.tabOrcamento);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadOrcamento";
            this.ShowInTaskbar = false;
            this.Text = "Gerar Execução Orçamentária";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadastro_FormClosing);
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridCheckList)).EndInit();
            this.pnLimites.ResumeLayout(false);
            this.pnLimites.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOperacoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAbertura)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabOrcamento)).EndInit();
            this.tabOrcamento.ResumeLayout(false);
            this.tabControlPanel3.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.tabControlPanel1.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevComponents.DotNetBar.LabelX label43;
        private DevComponents.DotNetBar.LabelX label45;
        private DevComponents.DotNetBar.LabelX label46;
        private DevComponents.DotNetBar.LabelX label47;
        private System.Windows.Forms.NumericUpDown nudAbertura;
        private System.Windows.Forms.NumericUpDown nudOperacoes;
        private System.Windows.Forms.MaskedTextBox mskDecretoQdd;
        private DevComponents.DotNetBar.LabelX label3;
        private DevComponents.DotNetBar.LabelX label40;
        private DevComponents.DotNetBar.LabelX label48;
        private DevComponents.DotNetBar.LabelX label42;
        private System.Windows.Forms.Button btnGerar;
        private System.Windows.Forms.DataGridView gridCheckList;
        private System.Windows.Forms.Button btnCheckList;
        private System.Windows.Forms.DataGridViewTextBoxColumn acao;
        private System.Windows.Forms.DataGridViewTextBoxColumn status;
        private _ixvivex.Tauro.Components.MaskDate mskDataPublicacaoQdd;
        private _ixvivex.Tauro.Components.MaskMoney mskValorOperacao;
        private _ixvivex.Tauro.Components.MaskMoney mskValorAbertura;
        private System.Windows.Forms.Button btnDetalhar;
        private DevComponents.DotNetBar.LabelX label4;
        private _ixvivex.Tauro.Components.MaskMoney mskValorSuperavit;
        private DevComponents.DotNetBar.LabelX label7;
        private _ixvivex.Tauro.Components.MaskMoney mskValorExcessoArrec;
        private System.Windows.Forms.Button btnAtualizarOrc;
        private DevComponents.DotNetBar.LabelX label2;
        private DevComponents.DotNetBar.LabelX label5;
        private _ixvivex.Tauro.Components.MaskMoney mskValorResultadoPrimario;
        private _ixvivex.Tauro.Components.MaskMoney mskValorResultadoNominal;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkProjeto;
        private System.Windows.Forms.MaskedTextBox mskNuLoa;
        private DevComponents.DotNetBar.LabelX label1;
        private DevComponents.DotNetBar.LabelX label8;
        private DevComponents.DotNetBar.LabelX label9;
        private DevComponents.DotNetBar.LabelX label10;
        private _ixvivex.Tauro.Components.MaskDate mskDataPublicacaoLoa;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkFinanceiro;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkRemanejamento;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.PictureBox pic;
        private DevComponents.DotNetBar.LabelX lblTitulo;
        private DevComponents.DotNetBar.PanelEx pnLimites;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.LabelX label6;
        private _ixvivex.Tauro.Components.MaskMoney mskValorAnulacao;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private DevComponents.DotNetBar.TabControl tabOrcamento;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem4;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem5;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem6;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.Controls.Line line3;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.Line line1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.Line line2;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.Controls.Line line4;
        private DevComponents.DotNetBar.LabelX labelX2;
        private _ixvivex.Tauro.Components.MaskMoney mskTotal;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkLimiteUnico;
    }
}
