namespace Contabilis
{
    partial class frmExportacaoTributos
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExportacaoTributos));
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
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
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter11 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter12 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter13 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.tabInicial = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblConta = new DevComponents.DotNetBar.LabelX();
            this.mskDataReferenciaFinal = new _ixvivex.Tauro.Components.MaskDate();
            this.lblAsteriscoReferenciaFinal = new DevComponents.DotNetBar.LabelX();
            this.lblReferenciaFinal = new DevComponents.DotNetBar.LabelX();
            this.mskDataReferencia = new _ixvivex.Tauro.Components.MaskDate();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.cbbTipoArquivo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem14 = new DevComponents.Editors.ComboItem();
            this.comboItem15 = new DevComponents.Editors.ComboItem();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem16 = new DevComponents.Editors.ComboItem();
            this.comboItem17 = new DevComponents.Editors.ComboItem();
            this.comboItem18 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtDiretorio = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.lblReferencia = new DevComponents.DotNetBar.LabelX();
            this.btnDiretorio = new DevComponents.DotNetBar.ButtonX();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblSubTitulo = new System.Windows.Forms.Label();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.tabWizard = new System.Windows.Forms.TabControl();
            this.tabExportacao = new System.Windows.Forms.TabPage();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.lblProgress = new DevComponents.DotNetBar.LabelX();
            this.circularProgress = new DevComponents.DotNetBar.Controls.CircularProgress();
            this.gvExportacao = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.icoProgress = new System.Windows.Forms.DataGridViewImageColumn();
            this.fileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.progressBar = new DevComponents.DotNetBar.Controls.DataGridViewProgressBarXColumn();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnVoltar = new DevComponents.DotNetBar.ButtonX();
            this.btnProximo = new DevComponents.DotNetBar.ButtonX();
            this.btnCancelar = new DevComponents.DotNetBar.ButtonX();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.timerGif = new System.Windows.Forms.Timer(this.components);
            this.imageListGif = new System.Windows.Forms.ImageList(this.components);
            this.dlConta = new _ixvivex.Tauro.Components.DataList();
            this.tabInicial.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.tabWizard.SuspendLayout();
            this.tabExportacao.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvExportacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabInicial
            // 
            this.tabInicial.BackgroundImage = global::Contabilis.Properties.Resources.bgOfficeTopo;
            this.tabInicial.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabInicial.Controls.Add(this.groupBox1);
            this.tabInicial.Controls.Add(this.pictureBox5);
            this.tabInicial.Controls.Add(this.label3);
            this.tabInicial.Controls.Add(this.lblSubTitulo);
            this.tabInicial.Controls.Add(this.lblTitulo);
            this.tabInicial.Location = new System.Drawing.Point(4, 22);
            this.tabInicial.Name = "tabInicial";
            this.tabInicial.Padding = new System.Windows.Forms.Padding(3);
            this.tabInicial.Size = new System.Drawing.Size(464, 392);
            this.tabInicial.TabIndex = 0;
            this.tabInicial.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dlConta);
            this.groupBox1.Controls.Add(this.lblConta);
            this.groupBox1.Controls.Add(this.mskDataReferenciaFinal);
            this.groupBox1.Controls.Add(this.lblAsteriscoReferenciaFinal);
            this.groupBox1.Controls.Add(this.lblReferenciaFinal);
            this.groupBox1.Controls.Add(this.mskDataReferencia);
            this.groupBox1.Controls.Add(this.labelX4);
            this.groupBox1.Controls.Add(this.cbbTipoArquivo);
            this.groupBox1.Controls.Add(this.labelX5);
            this.groupBox1.Controls.Add(this.labelX3);
            this.groupBox1.Controls.Add(this.txtDiretorio);
            this.groupBox1.Controls.Add(this.labelX1);
            this.groupBox1.Controls.Add(this.lblReferencia);
            this.groupBox1.Controls.Add(this.btnDiretorio);
            this.groupBox1.Location = new System.Drawing.Point(18, 103);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(435, 235);
            this.groupBox1.TabIndex = 145;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Informe os dados abaixo";
            // 
            // lblConta
            // 
            this.lblConta.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblConta.Location = new System.Drawing.Point(14, 161);
            this.lblConta.Name = "lblConta";
            this.lblConta.Size = new System.Drawing.Size(160, 23);
            this.lblConta.TabIndex = 153;
            this.lblConta.Text = "Convênio";
            // 
            // mskDataReferenciaFinal
            // 
            this.mskDataReferenciaFinal.BackColor = System.Drawing.Color.Transparent;
            this.mskDataReferenciaFinal.Error = null;
            this.mskDataReferenciaFinal.LastDate = null;
            this.mskDataReferenciaFinal.Location = new System.Drawing.Point(299, 134);
            this.mskDataReferenciaFinal.LockedDescription = null;
            this.mskDataReferenciaFinal.Name = "mskDataReferenciaFinal";
            this.mskDataReferenciaFinal.NaoValidarExercicio = false;
            this.mskDataReferenciaFinal.ReadOnly = false;
            this.mskDataReferenciaFinal.SetDateFromControl = false;
            this.mskDataReferenciaFinal.Size = new System.Drawing.Size(94, 21);
            this.mskDataReferenciaFinal.TabIndex = 3;
            this.mskDataReferenciaFinal.Tag = "Data de Referência Final";
            this.mskDataReferenciaFinal.ValidaFeriado = false;
            this.mskDataReferenciaFinal.ValidaMesOuDiaFechado = false;
            this.mskDataReferenciaFinal.Visible = false;
            this.mskDataReferenciaFinal.VisibleCalendar = false;
            // 
            // lblAsteriscoReferenciaFinal
            // 
            this.lblAsteriscoReferenciaFinal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAsteriscoReferenciaFinal.Location = new System.Drawing.Point(396, 132);
            this.lblAsteriscoReferenciaFinal.Name = "lblAsteriscoReferenciaFinal";
            this.lblAsteriscoReferenciaFinal.Size = new System.Drawing.Size(20, 23);
            this.lblAsteriscoReferenciaFinal.TabIndex = 151;
            this.lblAsteriscoReferenciaFinal.Text = "(*)";
            this.lblAsteriscoReferenciaFinal.Visible = false;
            // 
            // lblReferenciaFinal
            // 
            this.lblReferenciaFinal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblReferenciaFinal.Location = new System.Drawing.Point(299, 116);
            this.lblReferenciaFinal.Name = "lblReferenciaFinal";
            this.lblReferenciaFinal.Size = new System.Drawing.Size(136, 23);
            this.lblReferenciaFinal.TabIndex = 150;
            this.lblReferenciaFinal.Text = "Data de Referência Final";
            this.lblReferenciaFinal.Visible = false;
            // 
            // mskDataReferencia
            // 
            this.mskDataReferencia.BackColor = System.Drawing.Color.Transparent;
            this.mskDataReferencia.Error = null;
            this.mskDataReferencia.LastDate = null;
            this.mskDataReferencia.Location = new System.Drawing.Point(14, 134);
            this.mskDataReferencia.LockedDescription = null;
            this.mskDataReferencia.Name = "mskDataReferencia";
            this.mskDataReferencia.NaoValidarExercicio = false;
            this.mskDataReferencia.ReadOnly = false;
            this.mskDataReferencia.SetDateFromControl = false;
            this.mskDataReferencia.Size = new System.Drawing.Size(94, 21);
            this.mskDataReferencia.TabIndex = 2;
            this.mskDataReferencia.Tag = "Data de Referência";
            this.mskDataReferencia.ValidaFeriado = false;
            this.mskDataReferencia.ValidaMesOuDiaFechado = false;
            this.mskDataReferencia.VisibleCalendar = false;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(396, 87);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(20, 23);
            this.labelX4.TabIndex = 148;
            this.labelX4.Text = "(*)";
            // 
            // cbbTipoArquivo
            // 
            this.cbbTipoArquivo.DisplayMember = "DisplayMember";
            this.cbbTipoArquivo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbTipoArquivo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipoArquivo.FormattingEnabled = true;
            this.cbbTipoArquivo.ItemHeight = 14;
            this.cbbTipoArquivo.Items.AddRange(new object[] {
            this.comboItem14,
            this.comboItem15,
            this.comboItem1,
            this.comboItem4,
            this.comboItem16,
            this.comboItem17,
            this.comboItem18,
            this.comboItem2,
            this.comboItem3});
            this.cbbTipoArquivo.Location = new System.Drawing.Point(14, 90);
            this.cbbTipoArquivo.Name = "cbbTipoArquivo";
            this.cbbTipoArquivo.Size = new System.Drawing.Size(376, 20);
            this.cbbTipoArquivo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbbTipoArquivo.TabIndex = 1;
            this.cbbTipoArquivo.Tag = "Tipo de Arquivo";
            this.cbbTipoArquivo.ValueMember = "ValueMember";
            this.cbbTipoArquivo.SelectedIndexChanged += new System.EventHandler(this.cbbTipoArquivo_SelectedIndexChanged);
            // 
            // comboItem14
            // 
            this.comboItem14.Text = "Selecione o tipo";
            // 
            // comboItem15
            // 
            this.comboItem15.Text = "CNAB 240";
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "CNAB 400";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "RCB 800";
            // 
            // comboItem16
            // 
            this.comboItem16.Text = "Guias Emitidas";
            // 
            // comboItem17
            // 
            this.comboItem17.Text = "Guias Canceladas";
            // 
            // comboItem18
            // 
            this.comboItem18.Text = "Declaração Não Movimento ISS";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "SisObra";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "Proteção ao crédito (SERASA, SPC BRASIL e SCPC)";
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(14, 69);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(160, 23);
            this.labelX5.TabIndex = 146;
            this.labelX5.Text = "Tipo de Arquivo";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(111, 132);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(20, 23);
            this.labelX3.TabIndex = 145;
            this.labelX3.Text = "(*)";
            // 
            // txtDiretorio
            // 
            this.txtDiretorio.Border.Class = "TextBoxBorder";
            this.txtDiretorio.Border.CornerDiameter = 3;
            this.txtDiretorio.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtDiretorio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiretorio.Location = new System.Drawing.Point(14, 41);
            this.txtDiretorio.Name = "txtDiretorio";
            this.txtDiretorio.ReadOnly = true;
            this.txtDiretorio.Size = new System.Drawing.Size(376, 22);
            this.txtDiretorio.TabIndex = 0;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(14, 19);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(134, 23);
            this.labelX1.TabIndex = 142;
            this.labelX1.Text = "Diretório";
            // 
            // lblReferencia
            // 
            this.lblReferencia.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblReferencia.Location = new System.Drawing.Point(14, 116);
            this.lblReferencia.Name = "lblReferencia";
            this.lblReferencia.Size = new System.Drawing.Size(117, 23);
            this.lblReferencia.TabIndex = 143;
            this.lblReferencia.Text = "Data de Referência";
            // 
            // btnDiretorio
            // 
            this.btnDiretorio.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDiretorio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDiretorio.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDiretorio.Location = new System.Drawing.Point(396, 41);
            this.btnDiretorio.Name = "btnDiretorio";
            this.btnDiretorio.Size = new System.Drawing.Size(24, 22);
            this.btnDiretorio.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDiretorio.TabIndex = 1;
            this.btnDiretorio.Text = "...";
            this.btnDiretorio.Click += new System.EventHandler(this.btnDiretorio_Click);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(4, 368);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(16, 16);
            this.pictureBox5.TabIndex = 139;
            this.pictureBox5.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 370);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(244, 13);
            this.label3.TabIndex = 138;
            this.label3.Text = "Para iniciar, informe os dados e clique em Exportar";
            // 
            // lblSubTitulo
            // 
            this.lblSubTitulo.Location = new System.Drawing.Point(13, 44);
            this.lblSubTitulo.Name = "lblSubTitulo";
            this.lblSubTitulo.Size = new System.Drawing.Size(431, 38);
            this.lblSubTitulo.TabIndex = 1;
            this.lblSubTitulo.Text = "Para iniciar o processo de exportação dos dados do módulo de Tributos, selecione o diretório no qual serão salvos os arquivos.";
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Font = new System.Drawing.Font("Arial Narrow", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(12, 14);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(165, 23);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "Exportação Tributos";
            // 
            // tabWizard
            // 
            this.tabWizard.Controls.Add(this.tabInicial);
            this.tabWizard.Controls.Add(this.tabExportacao);
            this.tabWizard.Location = new System.Drawing.Point(180, -21);
            this.tabWizard.Name = "tabWizard";
            this.tabWizard.SelectedIndex = 0;
            this.tabWizard.Size = new System.Drawing.Size(472, 418);
            this.tabWizard.TabIndex = 8;
            this.tabWizard.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tabWizard_KeyDown);
            // 
            // tabExportacao
            // 
            this.tabExportacao.BackgroundImage = global::Contabilis.Properties.Resources.bgOfficeTopo;
            this.tabExportacao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabExportacao.Controls.Add(this.panelEx2);
            this.tabExportacao.Controls.Add(this.pictureBox1);
            this.tabExportacao.Controls.Add(this.label6);
            this.tabExportacao.Location = new System.Drawing.Point(4, 22);
            this.tabExportacao.Name = "tabExportacao";
            this.tabExportacao.Padding = new System.Windows.Forms.Padding(3);
            this.tabExportacao.Size = new System.Drawing.Size(464, 392);
            this.tabExportacao.TabIndex = 1;
            this.tabExportacao.Text = "tabPage1";
            this.tabExportacao.UseVisualStyleBackColor = true;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.lblProgress);
            this.panelEx2.Controls.Add(this.circularProgress);
            this.panelEx2.Controls.Add(this.gvExportacao);
            this.panelEx2.Location = new System.Drawing.Point(16, 108);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(433, 264);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.panelEx2.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 204;
            // 
            // lblProgress
            // 
            this.lblProgress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblProgress.ForeColor = System.Drawing.Color.SlateGray;
            this.lblProgress.Location = new System.Drawing.Point(3, 167);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(426, 23);
            this.lblProgress.TabIndex = 5;
            this.lblProgress.Text = "Aguarde o processamento..";
            this.lblProgress.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // circularProgress
            // 
            this.circularProgress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.circularProgress.Location = new System.Drawing.Point(169, 88);
            this.circularProgress.Name = "circularProgress";
            this.circularProgress.ProgressBarType = DevComponents.DotNetBar.eCircularProgressType.Dot;
            this.circularProgress.ProgressTextVisible = true;
            this.circularProgress.Size = new System.Drawing.Size(86, 73);
            this.circularProgress.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.circularProgress.TabIndex = 4;
            // 
            // gvExportacao
            // 
            this.gvExportacao.AllowUserToAddRows = false;
            this.gvExportacao.AllowUserToDeleteRows = false;
            this.gvExportacao.AllowUserToResizeColumns = false;
            this.gvExportacao.AllowUserToResizeRows = false;
            this.gvExportacao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gvExportacao.BackgroundColor = System.Drawing.Color.White;
            this.gvExportacao.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gvExportacao.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvExportacao.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gvExportacao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvExportacao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.icoProgress,
            this.fileName,
            this.progressBar});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gvExportacao.DefaultCellStyle = dataGridViewCellStyle2;
            this.gvExportacao.EnableHeadersVisualStyles = false;
            this.gvExportacao.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.gvExportacao.Location = new System.Drawing.Point(3, 3);
            this.gvExportacao.MultiSelect = false;
            this.gvExportacao.Name = "gvExportacao";
            this.gvExportacao.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvExportacao.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gvExportacao.RowHeadersVisible = false;
            this.gvExportacao.RowTemplate.Height = 23;
            this.gvExportacao.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvExportacao.Size = new System.Drawing.Size(426, 257);
            this.gvExportacao.TabIndex = 3;
            this.gvExportacao.Visible = false;
            // 
            // icoProgress
            // 
            this.icoProgress.HeaderText = " ";
            this.icoProgress.Name = "icoProgress";
            this.icoProgress.ReadOnly = true;
            this.icoProgress.Width = 29;
            // 
            // fileName
            // 
            this.fileName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.fileName.HeaderText = "Arquivo";
            this.fileName.Name = "fileName";
            this.fileName.ReadOnly = true;
            this.fileName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.fileName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // progressBar
            // 
            this.progressBar.ChunkColor = System.Drawing.Color.LightGreen;
            this.progressBar.ChunkColor2 = System.Drawing.Color.MediumSeaGreen;
            this.progressBar.ChunkGradientAngle = 90;
            this.progressBar.DataPropertyName = "progressBar";
            this.progressBar.HeaderText = "Progresso";
            this.progressBar.Name = "progressBar";
            this.progressBar.ReadOnly = true;
            this.progressBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2000;
            this.progressBar.Text = null;
            this.progressBar.TextVisible = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(15, 68);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 34);
            this.pictureBox1.TabIndex = 203;
            this.pictureBox1.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(102)))), ((int)(((byte)(142)))));
            this.label6.Location = new System.Drawing.Point(51, 75);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(134, 17);
            this.label6.TabIndex = 202;
            this.label6.Text = "Gerando os arquivos";
            // 
            // btnVoltar
            // 
            this.btnVoltar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnVoltar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVoltar.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnVoltar.Enabled = false;
            this.btnVoltar.Location = new System.Drawing.Point(403, 412);
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.Size = new System.Drawing.Size(75, 23);
            this.btnVoltar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnVoltar.TabIndex = 5;
            this.btnVoltar.Text = "< &Voltar";
            this.btnVoltar.Click += new System.EventHandler(this.btnVoltar_Click);
            // 
            // btnProximo
            // 
            this.btnProximo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnProximo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnProximo.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnProximo.Location = new System.Drawing.Point(484, 412);
            this.btnProximo.Name = "btnProximo";
            this.btnProximo.Size = new System.Drawing.Size(75, 23);
            this.btnProximo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnProximo.TabIndex = 6;
            this.btnProximo.Text = "&Próximo >";
            this.btnProximo.Click += new System.EventHandler(this.btnProximo_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancelar.Location = new System.Drawing.Point(565, 412);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 23);
            this.btnCancelar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancelar.TabIndex = 8;
            this.btnCancelar.Text = "&Fechar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // timer
            // 
            this.timer.Interval = 30;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // timerGif
            // 
            this.timerGif.Tick += new System.EventHandler(this.timerGif_Tick);
            // 
            // imageListGif
            // 
            this.imageListGif.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListGif.ImageStream")));
            this.imageListGif.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListGif.Images.SetKeyName(0, "frame_0_delay-0.05s.gif");
            this.imageListGif.Images.SetKeyName(1, "frame_1_delay-0.05s.gif");
            this.imageListGif.Images.SetKeyName(2, "frame_2_delay-0.05s.gif");
            this.imageListGif.Images.SetKeyName(3, "frame_3_delay-0.05s.gif");
            this.imageListGif.Images.SetKeyName(4, "frame_4_delay-0.05s.gif");
            this.imageListGif.Images.SetKeyName(5, "frame_5_delay-0.05s.gif");
            this.imageListGif.Images.SetKeyName(6, "frame_6_delay-0.05s.gif");
            this.imageListGif.Images.SetKeyName(7, "frame_7_delay-0.05s.gif");
            // 
            // dlConta
            // 
            this.dlConta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlConta.AutoCompleteSearch = false;
            this.dlConta.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlConta.BackColor = System.Drawing.Color.Transparent;
            this.dlConta.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlConta.DataKeys")));
            this.dlConta.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "cd_banco";
            dataListColumn1.HeaderText = "Banco";
            dataListColumn1.Name = "cd_banco";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = "mskBanco";
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 39;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "cd_agencia";
            dataListColumn2.HeaderText = "Agência";
            dataListColumn2.Name = "cd_agencia";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = "txtAgencia";
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 41;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "nu_contaCorrente";
            dataListColumn3.HeaderText = "Conta";
            dataListColumn3.Name = "nu_contaCorrente";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = null;
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 66;
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "nm_conta";
            dataListColumn4.HeaderText = "Nome Conta";
            dataListColumn4.Name = "nm_conta";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = null;
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 219;
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = false;
            dataListColumn5.DataPropertyName = "nu_convenio";
            dataListColumn5.HeaderText = "Convênio";
            dataListColumn5.Name = "nu_convenio";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = null;
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dataListColumn5.Visible = true;
            dataListColumn5.Width = 90;
            dataListColumn6.BooleanImage.FalseImage = null;
            dataListColumn6.BooleanImage.TrueImage = null;
            dataListColumn6.DataKey = false;
            dataListColumn6.DataPropertyName = "nm_banco";
            dataListColumn6.HeaderText = "";
            dataListColumn6.Name = "nm_banco";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = "lblBanco";
            dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dataListColumn6.Visible = false;
            dataListColumn6.Width = 20;
            dataListColumn7.BooleanImage.FalseImage = null;
            dataListColumn7.BooleanImage.TrueImage = null;
            dataListColumn7.DataKey = false;
            dataListColumn7.DataPropertyName = "nm_agencia";
            dataListColumn7.HeaderText = "";
            dataListColumn7.Name = "nm_agencia";
            dataListColumn7.ReturnIf.CellValue = null;
            dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn7.ReturnIf.ExceptionMessage = null;
            dataListColumn7.TargetControl = "lblAgencia";
            dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dataListColumn7.Visible = false;
            dataListColumn7.Width = 20;
            this.dlConta.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2,
            dataListColumn3,
            dataListColumn4,
            dataListColumn5,
            dataListColumn6,
            dataListColumn7});
            this.dlConta.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlConta.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlConta.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(654, 452);
            this.dlConta.DataListConfig.DataListFormSettings.Title = null;
            this.dlConta.DataListConfig.DataSourceJSON = "";
            this.dlConta.DataListConfig.DataSourceOffline = false;
            this.dlConta.DataListConfig.DisplayMember = "nm_conta";
            this.dlConta.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter1.DataType = "bit";
            storedProcedureParameter1.Name = "@todasContas";
            storedProcedureParameter1.Value = "false";
            storedProcedureParameter1.ValueByFrmPrincipal = null;
            storedProcedureParameter1.ValueByGlobalVariable = null;
            storedProcedureParameter1.ValueBySourceControl = null;
            storedProcedureParameter2.DataType = "bit";
            storedProcedureParameter2.Name = "@conveniada";
            storedProcedureParameter2.Value = null;
            storedProcedureParameter2.ValueByFrmPrincipal = null;
            storedProcedureParameter2.ValueByGlobalVariable = null;
            storedProcedureParameter2.ValueBySourceControl = null;
            storedProcedureParameter3.DataType = "bit";
            storedProcedureParameter3.Name = "@fl_comFonteRecurso";
            storedProcedureParameter3.Value = null;
            storedProcedureParameter3.ValueByFrmPrincipal = null;
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            storedProcedureParameter4.DataType = "bit";
            storedProcedureParameter4.Name = "@fl_consultaSaldo";
            storedProcedureParameter4.Value = null;
            storedProcedureParameter4.ValueByFrmPrincipal = null;
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = null;
            storedProcedureParameter5.DataType = "bit";
            storedProcedureParameter5.Name = "@fl_comContaContabil";
            storedProcedureParameter5.Value = null;
            storedProcedureParameter5.ValueByFrmPrincipal = null;
            storedProcedureParameter5.ValueByGlobalVariable = null;
            storedProcedureParameter5.ValueBySourceControl = null;
            storedProcedureParameter6.DataType = "varchar";
            storedProcedureParameter6.Name = "@nu_cnpj";
            storedProcedureParameter6.Value = "00000000000000";
            storedProcedureParameter6.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter6.ValueByGlobalVariable = null;
            storedProcedureParameter6.ValueBySourceControl = null;
            storedProcedureParameter7.DataType = "varchar";
            storedProcedureParameter7.Name = "@dt_ano";
            storedProcedureParameter7.Value = "2016";
            storedProcedureParameter7.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter7.ValueByGlobalVariable = null;
            storedProcedureParameter7.ValueBySourceControl = null;
            storedProcedureParameter8.DataType = "varchar";
            storedProcedureParameter8.Name = "@nu_contacorrente";
            storedProcedureParameter8.Value = null;
            storedProcedureParameter8.ValueByFrmPrincipal = null;
            storedProcedureParameter8.ValueByGlobalVariable = null;
            storedProcedureParameter8.ValueBySourceControl = null;
            storedProcedureParameter9.DataType = "varchar";
            storedProcedureParameter9.Name = "@cd_agencia";
            storedProcedureParameter9.Value = null;
            storedProcedureParameter9.ValueByFrmPrincipal = null;
            storedProcedureParameter9.ValueByGlobalVariable = null;
            storedProcedureParameter9.ValueBySourceControl = null;
            storedProcedureParameter10.DataType = "varchar";
            storedProcedureParameter10.Name = "@cd_banco";
            storedProcedureParameter10.Value = null;
            storedProcedureParameter10.ValueByFrmPrincipal = null;
            storedProcedureParameter10.ValueByGlobalVariable = null;
            storedProcedureParameter10.ValueBySourceControl = null;
            storedProcedureParameter11.DataType = "varchar";
            storedProcedureParameter11.Name = "@cd_fonteRecurso";
            storedProcedureParameter11.Value = null;
            storedProcedureParameter11.ValueByFrmPrincipal = null;
            storedProcedureParameter11.ValueByGlobalVariable = null;
            storedProcedureParameter11.ValueBySourceControl = null;
            storedProcedureParameter12.DataType = "varchar";
            storedProcedureParameter12.Name = "@dt_desativacao";
            storedProcedureParameter12.Value = null;
            storedProcedureParameter12.ValueByFrmPrincipal = null;
            storedProcedureParameter12.ValueByGlobalVariable = null;
            storedProcedureParameter12.ValueBySourceControl = null;
            storedProcedureParameter13.DataType = "varchar";
            storedProcedureParameter13.Name = "@dt_anomes";
            storedProcedureParameter13.Value = null;
            storedProcedureParameter13.ValueByFrmPrincipal = null;
            storedProcedureParameter13.ValueByGlobalVariable = null;
            storedProcedureParameter13.ValueBySourceControl = null;
            this.dlConta.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3,
            storedProcedureParameter4,
            storedProcedureParameter5,
            storedProcedureParameter6,
            storedProcedureParameter7,
            storedProcedureParameter8,
            storedProcedureParameter9,
            storedProcedureParameter10,
            storedProcedureParameter11,
            storedProcedureParameter12,
            storedProcedureParameter13});
            this.dlConta.DataListConfig.StoredProcedure = "pd_Tributos_ObterContaCorrenteExportacao";
            this.dlConta.DataListConfig.ValueMember = "nu_convenio";
            this.dlConta.DataListConfig.Viewer = null;
            this.dlConta.DataSource = null;
            this.dlConta.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlConta.Location = new System.Drawing.Point(14, 179);
            this.dlConta.LockSize = true;
            this.dlConta.MaxLength = 10;
            this.dlConta.MinLengthSearch = 0;
            this.dlConta.Name = "dlConta";
            this.dlConta.Offline = false;
            this.dlConta.ReadOnlyAll = false;
            this.dlConta.ReadOnlyValue = false;
            this.dlConta.Required = false;
            this.dlConta.RequiredText = null;
            this.dlConta.SelectedText = "";
            this.dlConta.SelectedValue = "";
            this.dlConta.Size = new System.Drawing.Size(402, 20);
            this.dlConta.TabIndex = 155;
            this.dlConta.WidthValue = 70;
            // 
            // frmExportacaoTributos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::Contabilis.Properties.Resources.bgSagresExportacao;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(649, 447);
            this.Controls.Add(this.btnVoltar);
            this.Controls.Add(this.btnProximo);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.tabWizard);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmExportacaoTributos";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Exportação Tributos";
            this.Load += new System.EventHandler(this.frmExportacaoTributos_Load);
            this.tabInicial.ResumeLayout(false);
            this.tabInicial.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.tabWizard.ResumeLayout(false);
            this.tabExportacao.ResumeLayout(false);
            this.tabExportacao.PerformLayout();
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvExportacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.TabPage tabInicial;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblSubTitulo;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.TabControl tabWizard;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDiretorio;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btnDiretorio;
        private System.Windows.Forms.TabPage tabExportacao;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label6;
        private DevComponents.DotNetBar.LabelX lblReferencia;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbTipoArquivo;
        private DevComponents.Editors.ComboItem comboItem14;
        private DevComponents.Editors.ComboItem comboItem15;
        private DevComponents.Editors.ComboItem comboItem16;
        private DevComponents.Editors.ComboItem comboItem17;
        private DevComponents.Editors.ComboItem comboItem18;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.DataGridViewX gvExportacao;
        private DevComponents.DotNetBar.ButtonX btnVoltar;
        private DevComponents.DotNetBar.ButtonX btnProximo;
        private DevComponents.DotNetBar.ButtonX btnCancelar;
        private DevComponents.DotNetBar.LabelX lblProgress;
        private DevComponents.DotNetBar.Controls.CircularProgress circularProgress;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.Timer timerGif;
        private System.Windows.Forms.ImageList imageListGif;
        private _ixvivex.Tauro.Components.MaskDate mskDataReferencia;
        private System.Windows.Forms.DataGridViewImageColumn icoProgress;
        private System.Windows.Forms.DataGridViewTextBoxColumn fileName;
        private DevComponents.DotNetBar.Controls.DataGridViewProgressBarXColumn progressBar;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private _ixvivex.Tauro.Components.MaskDate mskDataReferenciaFinal;
        private DevComponents.DotNetBar.LabelX lblAsteriscoReferenciaFinal;
        private DevComponents.DotNetBar.LabelX lblReferenciaFinal;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.DotNetBar.LabelX lblConta;
        private _ixvivex.Tauro.Components.DataList dlConta;
    }
}
