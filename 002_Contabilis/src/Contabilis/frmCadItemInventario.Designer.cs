using _ixvivex.Tauro.Components;
namespace Contabilis
{
    partial class frmCadItemInventario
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadItemInventario));
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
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
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter14 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter15 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter16 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter17 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.pnCadastro = new System.Windows.Forms.Panel();
            this.nudCasasDecimaisTotal = new System.Windows.Forms.NumericUpDown();
            this.lblAjustes = new System.Windows.Forms.Label();
            this.mskValorAjuste = new _ixvivex.Tauro.Components.MaskMoney();
            this.label1 = new System.Windows.Forms.Label();
            this.mskValorTotal = new _ixvivex.Tauro.Components.MaskMoney();
            this.txtQtd = new _ixvivex.Tauro.Components.MaskMoney();
            this.mskDataValidade = new _ixvivex.Tauro.Components.MaskDate();
            this.label22 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtLote = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lblLote = new System.Windows.Forms.Label();
            this.nudCasasDecimais = new System.Windows.Forms.NumericUpDown();
            this.mskValorUnit = new _ixvivex.Tauro.Components.MaskMoney();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.mskUnidade = new System.Windows.Forms.MaskedTextBox();
            this.lblUnidade = new System.Windows.Forms.Label();
            this.lblNmGrupo = new System.Windows.Forms.Label();
            this.dlProduto = new _ixvivex.Tauro.Components.DataList();
            this.lblGrupo = new System.Windows.Forms.Label();
            this.mskGrupo = new System.Windows.Forms.MaskedTextBox();
            this.lblN = new System.Windows.Forms.Label();
            this.btnConfirmar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.pic = new System.Windows.Forms.PictureBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblProgresso = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblAlmoxarifado = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.pnCadastro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCasasDecimaisTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCasasDecimais)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // elementStyle1
            // 
            this.elementStyle1.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle1.Name = "elementStyle1";
            this.elementStyle1.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.DataPropertyName = "ico";
            this.dataGridViewImageColumn1.FillWeight = 20.30457F;
            this.dataGridViewImageColumn1.HeaderText = "ico";
            this.dataGridViewImageColumn1.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn1.Image")));
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Width = 25;
            // 
            // pnCadastro
            // 
            this.pnCadastro.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnCadastro.BackColor = System.Drawing.SystemColors.Control;
            this.pnCadastro.Controls.Add(this.nudCasasDecimaisTotal);
            this.pnCadastro.Controls.Add(this.lblAjustes);
            this.pnCadastro.Controls.Add(this.mskValorAjuste);
            this.pnCadastro.Controls.Add(this.label1);
            this.pnCadastro.Controls.Add(this.mskValorTotal);
            this.pnCadastro.Controls.Add(this.txtQtd);
            this.pnCadastro.Controls.Add(this.mskDataValidade);
            this.pnCadastro.Controls.Add(this.label22);
            this.pnCadastro.Controls.Add(this.label10);
            this.pnCadastro.Controls.Add(this.txtLote);
            this.pnCadastro.Controls.Add(this.label14);
            this.pnCadastro.Controls.Add(this.label18);
            this.pnCadastro.Controls.Add(this.lblLote);
            this.pnCadastro.Controls.Add(this.nudCasasDecimais);
            this.pnCadastro.Controls.Add(this.mskValorUnit);
            this.pnCadastro.Controls.Add(this.label7);
            this.pnCadastro.Controls.Add(this.groupBox2);
            this.pnCadastro.Controls.Add(this.btnConfirmar);
            this.pnCadastro.Controls.Add(this.btnCancelar);
            this.pnCadastro.Location = new System.Drawing.Point(0, 54);
            this.pnCadastro.Name = "pnCadastro";
            this.pnCadastro.Size = new System.Drawing.Size(548, 179);
            this.pnCadastro.TabIndex = 353;
            // 
            // nudCasasDecimaisTotal
            // 
            this.nudCasasDecimaisTotal.Location = new System.Drawing.Point(349, 122);
            this.nudCasasDecimaisTotal.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudCasasDecimaisTotal.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudCasasDecimaisTotal.Name = "nudCasasDecimaisTotal";
            this.nudCasasDecimaisTotal.Size = new System.Drawing.Size(28, 20);
            this.nudCasasDecimaisTotal.TabIndex = 10;
            this.nudCasasDecimaisTotal.TabStop = false;
            this.nudCasasDecimaisTotal.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudCasasDecimaisTotal.ValueChanged += new System.EventHandler(this.nudCasasDecimais_ValueChanged);
            // 
            // lblAjustes
            // 
            this.lblAjustes.AutoSize = true;
            this.lblAjustes.Location = new System.Drawing.Point(217, 90);
            this.lblAjustes.Name = "lblAjustes";
            this.lblAjustes.Size = new System.Drawing.Size(36, 13);
            this.lblAjustes.TabIndex = 408;
            this.lblAjustes.Text = "Ajuste";
            this.lblAjustes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskValorAjuste
            // 
            this.mskValorAjuste.CasasDecimais = 2;
            this.mskValorAjuste.Location = new System.Drawing.Point(256, 87);
            this.mskValorAjuste.MaxLength = 18;
            this.mskValorAjuste.Name = "mskValorAjuste";
            this.mskValorAjuste.PermitirNegativo = false;
            this.mskValorAjuste.ReadOnly = true;
            this.mskValorAjuste.Size = new System.Drawing.Size(90, 20);
            this.mskValorAjuste.TabIndex = 5;
            this.mskValorAjuste.Tag = "Total";
            this.mskValorAjuste.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(222, 125);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 406;
            this.label1.Text = "Total";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskValorTotal
            // 
            this.mskValorTotal.CasasDecimais = 2;
            this.mskValorTotal.Location = new System.Drawing.Point(256, 122);
            this.mskValorTotal.MaxLength = 18;
            this.mskValorTotal.Name = "mskValorTotal";
            this.mskValorTotal.PermitirNegativo = false;
            this.mskValorTotal.Size = new System.Drawing.Size(90, 20);
            this.mskValorTotal.TabIndex = 9;
            this.mskValorTotal.Tag = "Total";
            this.mskValorTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskValorTotal.TextChanged += new System.EventHandler(this.mskValorTotal_TextChanged);
            // 
            // txtQtd
            // 
            this.txtQtd.CasasDecimais = 2;
            this.txtQtd.Location = new System.Drawing.Point(70, 86);
            this.txtQtd.MaxLength = 10;
            this.txtQtd.Name = "txtQtd";
            this.txtQtd.PermitirNegativo = false;
            this.txtQtd.Size = new System.Drawing.Size(121, 20);
            this.txtQtd.TabIndex = 4;
            this.txtQtd.Tag = "Quantidade";
            this.txtQtd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtd.TextChanged += new System.EventHandler(this.txtQtd_TextChanged);
            this.txtQtd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQtd_KeyDown);
            // 
            // mskDataValidade
            // 
            this.mskDataValidade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDataValidade.BackColor = System.Drawing.Color.Transparent;
            this.mskDataValidade.Location = new System.Drawing.Point(442, 120);
            this.mskDataValidade.LockedDescription = null;
            this.mskDataValidade.Name = "mskDataValidade";
            this.mskDataValidade.NaoValidarExercicio = false;
            this.mskDataValidade.ReadOnly = false;
            this.mskDataValidade.Size = new System.Drawing.Size(94, 23);
            this.mskDataValidade.TabIndex = 11;
            this.mskDataValidade.ValidaFeriado = false;
            this.mskDataValidade.ValidaMesOuDiaFechado = false;
            this.mskDataValidade.VisibleCalendar = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(5, 89);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(62, 13);
            this.label22.TabIndex = 395;
            this.label22.Text = "Quantidade";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(391, 123);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(48, 13);
            this.label10.TabIndex = 404;
            this.label10.Text = "Validade";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLote
            // 
            this.txtLote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLote.Location = new System.Drawing.Point(442, 87);
            this.txtLote.MaxLength = 15;
            this.txtLote.Name = "txtLote";
            this.txtLote.Size = new System.Drawing.Size(92, 20);
            this.txtLote.TabIndex = 6;
            this.txtLote.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQtd_KeyDown);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(11, 124);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(56, 13);
            this.label14.TabIndex = 400;
            this.label14.Text = "Valor Unit.";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Navy;
            this.label18.Location = new System.Drawing.Point(195, 90);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(17, 13);
            this.label18.TabIndex = 397;
            this.label18.Text = "(*)";
            // 
            // lblLote
            // 
            this.lblLote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLote.AutoSize = true;
            this.lblLote.Location = new System.Drawing.Point(411, 89);
            this.lblLote.Name = "lblLote";
            this.lblLote.Size = new System.Drawing.Size(28, 13);
            this.lblLote.TabIndex = 398;
            this.lblLote.Text = "Lote";
            this.lblLote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudCasasDecimais
            // 
            this.nudCasasDecimais.Location = new System.Drawing.Point(163, 121);
            this.nudCasasDecimais.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudCasasDecimais.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudCasasDecimais.Name = "nudCasasDecimais";
            this.nudCasasDecimais.Size = new System.Drawing.Size(28, 20);
            this.nudCasasDecimais.TabIndex = 8;
            this.nudCasasDecimais.TabStop = false;
            this.nudCasasDecimais.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudCasasDecimais.ValueChanged += new System.EventHandler(this.nudCasasDecimais_ValueChanged);
            this.nudCasasDecimais.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nudCasasDecimais_KeyDown);
            // 
            // mskValorUnit
            // 
            this.mskValorUnit.CasasDecimais = 2;
            this.mskValorUnit.Location = new System.Drawing.Point(70, 121);
            this.mskValorUnit.MaxLength = 18;
            this.mskValorUnit.Name = "mskValorUnit";
            this.mskValorUnit.PermitirNegativo = false;
            this.mskValorUnit.Size = new System.Drawing.Size(90, 20);
            this.mskValorUnit.TabIndex = 7;
            this.mskValorUnit.Tag = "Valor Unitário";
            this.mskValorUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskValorUnit.TextChanged += new System.EventHandler(this.mskValorUnit_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(195, 125);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 13);
            this.label7.TabIndex = 403;
            this.label7.Text = "(*)";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.mskUnidade);
            this.groupBox2.Controls.Add(this.lblUnidade);
            this.groupBox2.Controls.Add(this.lblNmGrupo);
            this.groupBox2.Controls.Add(this.dlProduto);
            this.groupBox2.Controls.Add(this.lblGrupo);
            this.groupBox2.Controls.Add(this.mskGrupo);
            this.groupBox2.Controls.Add(this.lblN);
            this.groupBox2.Location = new System.Drawing.Point(5, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(538, 69);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Produto";
            // 
            // mskUnidade
            // 
            this.mskUnidade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskUnidade.HidePromptOnLeave = true;
            this.mskUnidade.Location = new System.Drawing.Point(481, 16);
            this.mskUnidade.Name = "mskUnidade";
            this.mskUnidade.PromptChar = ' ';
            this.mskUnidade.ReadOnly = true;
            this.mskUnidade.Size = new System.Drawing.Size(48, 20);
            this.mskUnidade.SkipLiterals = false;
            this.mskUnidade.TabIndex = 2;
            this.mskUnidade.Tag = "";
            this.mskUnidade.ValidatingType = typeof(int);
            // 
            // lblUnidade
            // 
            this.lblUnidade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUnidade.AutoSize = true;
            this.lblUnidade.Location = new System.Drawing.Point(429, 20);
            this.lblUnidade.Name = "lblUnidade";
            this.lblUnidade.Size = new System.Drawing.Size(47, 13);
            this.lblUnidade.TabIndex = 389;
            this.lblUnidade.Text = "Unidade";
            this.lblUnidade.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNmGrupo
            // 
            this.lblNmGrupo.AutoSize = true;
            this.lblNmGrupo.Location = new System.Drawing.Point(141, 46);
            this.lblNmGrupo.Name = "lblNmGrupo";
            this.lblNmGrupo.Size = new System.Drawing.Size(0, 13);
            this.lblNmGrupo.TabIndex = 388;
            // 
            // dlProduto
            // 
            this.dlProduto.AutoCompleteSearch = true;
            this.dlProduto.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlProduto.BackColor = System.Drawing.Color.Transparent;
            this.dlProduto.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlProduto.DataKeys")));
            this.dlProduto.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "sq_produto";
            dataListColumn1.HeaderText = "Cód";
            dataListColumn1.Name = "sq_produto";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToControl;
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 5;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "nm_produto";
            dataListColumn2.HeaderText = "Nome";
            dataListColumn2.Name = "nm_produto";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToControl;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 20;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = true;
            dataListColumn3.DataPropertyName = "nm_grupo";
            dataListColumn3.HeaderText = "Grupo";
            dataListColumn3.Name = "nm_grupo";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = "lblNmGrupo";
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToControl;
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 20;
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = true;
            dataListColumn4.DataPropertyName = "sg_unidade";
            dataListColumn4.HeaderText = "UND";
            dataListColumn4.Name = "sg_unidade";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = "mskUnidade";
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToControl;
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 5;
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = true;
            dataListColumn5.DataPropertyName = "ds_produto";
            dataListColumn5.HeaderText = "";
            dataListColumn5.Name = "ds_produto";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = null;
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToControl;
            dataListColumn5.Visible = false;
            dataListColumn5.Width = 20;
            dataListColumn6.BooleanImage.FalseImage = null;
            dataListColumn6.BooleanImage.TrueImage = null;
            dataListColumn6.DataKey = false;
            dataListColumn6.DataPropertyName = "cd_grupo";
            dataListColumn6.HeaderText = "";
            dataListColumn6.Name = "cd_grupo";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = "mskGrupo";
            dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToControl;
            dataListColumn6.Visible = false;
            dataListColumn6.Width = 20;
            this.dlProduto.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2,
            dataListColumn3,
            dataListColumn4,
            dataListColumn5,
            dataListColumn6});
            this.dlProduto.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlProduto.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlProduto.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 450);
            this.dlProduto.DataListConfig.DataListFormSettings.Title = "Listagem Produto";
            this.dlProduto.DataListConfig.DataSourceJSON = "";
            this.dlProduto.DataListConfig.DataSourceOffline = false;
            this.dlProduto.DataListConfig.DisplayMember = "nm_produto";
            this.dlProduto.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter1.DataType = "int";
            storedProcedureParameter1.Name = "@sq_produto";
            storedProcedureParameter1.Value = null;
            storedProcedureParameter1.ValueByFrmPrincipal = null;
            storedProcedureParameter1.ValueByGlobalVariable = null;
            storedProcedureParameter1.ValueBySourceControl = null;
            storedProcedureParameter2.DataType = "int";
            storedProcedureParameter2.Name = "@sq_almoxarifado";
            storedProcedureParameter2.Value = null;
            storedProcedureParameter2.ValueByFrmPrincipal = null;
            storedProcedureParameter2.ValueByGlobalVariable = null;
            storedProcedureParameter2.ValueBySourceControl = null;
            storedProcedureParameter3.DataType = "int";
            storedProcedureParameter3.Name = "@sq_empenho";
            storedProcedureParameter3.Value = null;
            storedProcedureParameter3.ValueByFrmPrincipal = null;
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            storedProcedureParameter4.DataType = "bit";
            storedProcedureParameter4.Name = "@fl_estoque";
            storedProcedureParameter4.Value = null;
            storedProcedureParameter4.ValueByFrmPrincipal = null;
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = null;
            storedProcedureParameter5.DataType = "bit";
            storedProcedureParameter5.Name = "@fl_catalogo";
            storedProcedureParameter5.Value = null;
            storedProcedureParameter5.ValueByFrmPrincipal = null;
            storedProcedureParameter5.ValueByGlobalVariable = null;
            storedProcedureParameter5.ValueBySourceControl = null;
            storedProcedureParameter6.DataType = "bit";
            storedProcedureParameter6.Name = "@fl_ativo";
            storedProcedureParameter6.Value = "1";
            storedProcedureParameter6.ValueByFrmPrincipal = null;
            storedProcedureParameter6.ValueByGlobalVariable = null;
            storedProcedureParameter6.ValueBySourceControl = null;
            storedProcedureParameter7.DataType = "bit";
            storedProcedureParameter7.Name = "@fl_comSaldo";
            storedProcedureParameter7.Value = null;
            storedProcedureParameter7.ValueByFrmPrincipal = null;
            storedProcedureParameter7.ValueByGlobalVariable = null;
            storedProcedureParameter7.ValueBySourceControl = null;
            storedProcedureParameter8.DataType = "varchar";
            storedProcedureParameter8.Name = "@busca";
            storedProcedureParameter8.Value = null;
            storedProcedureParameter8.ValueByFrmPrincipal = null;
            storedProcedureParameter8.ValueByGlobalVariable = null;
            storedProcedureParameter8.ValueBySourceControl = null;
            storedProcedureParameter9.DataType = "varchar";
            storedProcedureParameter9.Name = "@nu_cnpj";
            storedProcedureParameter9.Value = "12345678000190";
            storedProcedureParameter9.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter9.ValueByGlobalVariable = null;
            storedProcedureParameter9.ValueBySourceControl = null;
            storedProcedureParameter10.DataType = "varchar";
            storedProcedureParameter10.Name = "@dt_ano";
            storedProcedureParameter10.Value = "12345678000190";
            storedProcedureParameter10.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter10.ValueByGlobalVariable = null;
            storedProcedureParameter10.ValueBySourceControl = null;
            storedProcedureParameter11.DataType = "varchar";
            storedProcedureParameter11.Name = "@dt_anoMes";
            storedProcedureParameter11.Value = null;
            storedProcedureParameter11.ValueByFrmPrincipal = null;
            storedProcedureParameter11.ValueByGlobalVariable = null;
            storedProcedureParameter11.ValueBySourceControl = null;
            storedProcedureParameter12.DataType = "varchar";
            storedProcedureParameter12.Name = "@nu_lote";
            storedProcedureParameter12.Value = null;
            storedProcedureParameter12.ValueByFrmPrincipal = null;
            storedProcedureParameter12.ValueByGlobalVariable = null;
            storedProcedureParameter12.ValueBySourceControl = null;
            storedProcedureParameter13.DataType = "varchar";
            storedProcedureParameter13.Name = "@cd_grupo";
            storedProcedureParameter13.Value = "30;32";
            storedProcedureParameter13.ValueByFrmPrincipal = null;
            storedProcedureParameter13.ValueByGlobalVariable = null;
            storedProcedureParameter13.ValueBySourceControl = "";
            storedProcedureParameter14.DataType = "varchar";
            storedProcedureParameter14.Name = "@dt_estoque";
            storedProcedureParameter14.Value = null;
            storedProcedureParameter14.ValueByFrmPrincipal = null;
            storedProcedureParameter14.ValueByGlobalVariable = null;
            storedProcedureParameter14.ValueBySourceControl = null;
            storedProcedureParameter15.DataType = "varchar";
            storedProcedureParameter15.Name = "@ds_autoComplete";
            storedProcedureParameter15.Value = null;
            storedProcedureParameter15.ValueByFrmPrincipal = null;
            storedProcedureParameter15.ValueByGlobalVariable = null;
            storedProcedureParameter15.ValueBySourceControl = null;
            storedProcedureParameter16.DataType = "varchar";
            storedProcedureParameter16.Name = "@nu_cnpjEmpenho";
            storedProcedureParameter16.Value = null;
            storedProcedureParameter16.ValueByFrmPrincipal = null;
            storedProcedureParameter16.ValueByGlobalVariable = null;
            storedProcedureParameter16.ValueBySourceControl = null;
            storedProcedureParameter17.DataType = "varchar";
            storedProcedureParameter17.Name = "@dt_anoEmpenho";
            storedProcedureParameter17.Value = null;
            storedProcedureParameter17.ValueByFrmPrincipal = null;
            storedProcedureParameter17.ValueByGlobalVariable = null;
            storedProcedureParameter17.ValueBySourceControl = null;
            this.dlProduto.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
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
            storedProcedureParameter13,
            storedProcedureParameter14,
            storedProcedureParameter15,
            storedProcedureParameter16,
            storedProcedureParameter17});
            this.dlProduto.DataListConfig.StoredProcedure = "pd_Almoxarifado_ConsProdutoAlmoxarifado";
            this.dlProduto.DataListConfig.ValueMember = "sq_produto";
            this.dlProduto.DataListConfig.Viewer = null;
            this.dlProduto.DataSource = null;
            this.dlProduto.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Database;
            this.dlProduto.Location = new System.Drawing.Point(64, 16);
            this.dlProduto.LockSize = true;
            this.dlProduto.MaxLength = 8;
            this.dlProduto.MinLengthSearch = 0;
            this.dlProduto.Name = "dlProduto";
            this.dlProduto.Offline = false;
            this.dlProduto.ReadOnlyAll = false;
            this.dlProduto.ReadOnlyValue = false;
            this.dlProduto.Required = true;
            this.dlProduto.RequiredText = "Produto";
            this.dlProduto.SelectedText = "";
            this.dlProduto.SelectedValue = "";
            this.dlProduto.Size = new System.Drawing.Size(349, 20);
            this.dlProduto.TabIndex = 1;
            this.dlProduto.WidthValue = 69;
            this.dlProduto.AfterCleanValueMember += new _ixvivex.Tauro.Components.DataList.AfterCleanValueMemberHandler(this.dlProduto_AfterCleanValueMember);
            // 
            // lblGrupo
            // 
            this.lblGrupo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGrupo.AutoSize = true;
            this.lblGrupo.Location = new System.Drawing.Point(26, 46);
            this.lblGrupo.Name = "lblGrupo";
            this.lblGrupo.Size = new System.Drawing.Size(36, 13);
            this.lblGrupo.TabIndex = 386;
            this.lblGrupo.Text = "Grupo";
            this.lblGrupo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskGrupo
            // 
            this.mskGrupo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskGrupo.HidePromptOnLeave = true;
            this.mskGrupo.Location = new System.Drawing.Point(64, 42);
            this.mskGrupo.Mask = "9999";
            this.mskGrupo.Name = "mskGrupo";
            this.mskGrupo.PromptChar = ' ';
            this.mskGrupo.ReadOnly = true;
            this.mskGrupo.Size = new System.Drawing.Size(71, 20);
            this.mskGrupo.TabIndex = 3;
            this.mskGrupo.Tag = "";
            this.mskGrupo.ValidatingType = typeof(int);
            // 
            // lblN
            // 
            this.lblN.AutoSize = true;
            this.lblN.Location = new System.Drawing.Point(33, 20);
            this.lblN.Name = "lblN";
            this.lblN.Size = new System.Drawing.Size(29, 13);
            this.lblN.TabIndex = 380;
            this.lblN.Text = "Cód.";
            this.lblN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfirmar.Location = new System.Drawing.Point(376, 151);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(75, 23);
            this.btnConfirmar.TabIndex = 9;
            this.btnConfirmar.Text = "OK";
            this.btnConfirmar.UseVisualStyleBackColor = true;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.Location = new System.Drawing.Point(459, 151);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 23);
            this.btnCancelar.TabIndex = 10;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // line1
            // 
            this.line1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.line1.Location = new System.Drawing.Point(0, 48);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(548, 10);
            this.line1.TabIndex = 355;
            this.line1.Text = "line1";
            // 
            // pic
            // 
            this.pic.BackColor = System.Drawing.Color.White;
            this.pic.Image = ((System.Drawing.Image)(resources.GetObject("pic.Image")));
            this.pic.Location = new System.Drawing.Point(0, 0);
            this.pic.Name = "pic";
            this.pic.Size = new System.Drawing.Size(52, 52);
            this.pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic.TabIndex = 356;
            this.pic.TabStop = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Enabled = false;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblProgresso});
            this.statusStrip1.Location = new System.Drawing.Point(0, 232);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(548, 22);
            this.statusStrip1.TabIndex = 358;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblProgresso
            // 
            this.lblProgresso.Name = "lblProgresso";
            this.lblProgresso.Size = new System.Drawing.Size(0, 17);
            this.lblProgresso.Visible = false;
            // 
            // lblAlmoxarifado
            // 
            this.lblAlmoxarifado.AutoSize = true;
            this.lblAlmoxarifado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlmoxarifado.Location = new System.Drawing.Point(58, 30);
            this.lblAlmoxarifado.Name = "lblAlmoxarifado";
            this.lblAlmoxarifado.Size = new System.Drawing.Size(91, 13);
            this.lblAlmoxarifado.TabIndex = 360;
            this.lblAlmoxarifado.Text = "Almoxarifado ABC";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(55, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 17);
            this.label3.TabIndex = 359;
            this.label3.Text = "Item Inventário";
            // 
            // frmCadItemInventario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(548, 254);
            this.Controls.Add(this.lblAlmoxarifado);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.pic);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.pnCadastro);
            this.Controls.Add(this.line1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCadItemInventario";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "Close";
            this.Text = "Item Inventário";
            this.Load += new System.EventHandler(this.frm_Load);
            this.pnCadastro.ResumeLayout(false);
            this.pnCadastro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCasasDecimaisTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCasasDecimais)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        private System.Windows.Forms.Panel pnCadastro;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private DataList dlProduto;
        private System.Windows.Forms.Button btnConfirmar;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Label lblN;
        private System.Windows.Forms.MaskedTextBox mskGrupo;
        private System.Windows.Forms.Label lblNmGrupo;
        private System.Windows.Forms.Label lblGrupo;
        private DevComponents.DotNetBar.Controls.Line line1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.PictureBox pic;
        private MaskDate mskDataValidade;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtLote;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lblLote;
        private System.Windows.Forms.NumericUpDown nudCasasDecimais;
        private MaskMoney mskValorUnit;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblProgresso;
        private MaskMoney txtQtd;
        private System.Windows.Forms.Label lblAlmoxarifado;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblAjustes;
        private MaskMoney mskValorAjuste;
        private System.Windows.Forms.Label label1;
        private MaskMoney mskValorTotal;
        private System.Windows.Forms.NumericUpDown nudCasasDecimaisTotal;
        private System.Windows.Forms.Label lblUnidade;
        private System.Windows.Forms.MaskedTextBox mskUnidade;
    }
}
