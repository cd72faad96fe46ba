namespace Contabilis
{
    partial class frmIncluirEvento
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmIncluirEvento));
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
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
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn8 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn9 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter11 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter12 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter13 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter14 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter15 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter16 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter17 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter18 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            this.txtNumParcelaAtual = new System.Windows.Forms.TextBox();
            this.lbParcela = new System.Windows.Forms.Label();
            this.nudQtdeParcelas = new System.Windows.Forms.NumericUpDown();
            this.lbQtParcela = new System.Windows.Forms.Label();
            this.txtTipoEvento = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.gridEventos = new System.Windows.Forms.DataGridView();
            this.chkItem = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nu_cpfFunc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cnpj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_ano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_lancamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_evento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_evento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_parcelaAtual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qt_parcela = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_vigencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_referencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_itemLancamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnRemover = new System.Windows.Forms.Button();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.txtValor = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblValor = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.mskRefItem = new System.Windows.Forms.MaskedTextBox();
            this.txtFormula = new System.Windows.Forms.TextBox();
            this.lblFormula = new System.Windows.Forms.Label();
            this.lbVirgencia = new System.Windows.Forms.Label();
            this.txtDataVigencia = new _ixvivex.Tauro.Components.MaskDate();
            this.label61 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.cbbMes = new System.Windows.Forms.ComboBox();
            this.nudAnoCalendario = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cbbTipoLancamento = new System.Windows.Forms.ComboBox();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnGravarEvento = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAjuda = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.pnGrid = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dlEvento = new _ixvivex.Tauro.Components.DataList();
            this.dlFuncionario = new _ixvivex.Tauro.Components.DataList();
            ((System.ComponentModel.ISupportInitialize)(this.nudQtdeParcelas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEventos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnoCalendario)).BeginInit();
            this.toolStrip.SuspendLayout();
            this.pnGrid.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtNumParcelaAtual
            // 
            this.txtNumParcelaAtual.Location = new System.Drawing.Point(474, 63);
            this.txtNumParcelaAtual.Name = "txtNumParcelaAtual";
            this.txtNumParcelaAtual.ReadOnly = true;
            this.txtNumParcelaAtual.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNumParcelaAtual.Size = new System.Drawing.Size(53, 20);
            this.txtNumParcelaAtual.TabIndex = 229;
            this.txtNumParcelaAtual.Text = "1";
            // 
            // lbParcela
            // 
            this.lbParcela.AutoSize = true;
            this.lbParcela.Location = new System.Drawing.Point(403, 66);
            this.lbParcela.Name = "lbParcela";
            this.lbParcela.Size = new System.Drawing.Size(69, 13);
            this.lbParcela.TabIndex = 228;
            this.lbParcela.Text = "Parcela atual";
            // 
            // nudQtdeParcelas
            // 
            this.nudQtdeParcelas.Location = new System.Drawing.Point(474, 86);
            this.nudQtdeParcelas.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudQtdeParcelas.Name = "nudQtdeParcelas";
            this.nudQtdeParcelas.Size = new System.Drawing.Size(53, 20);
            this.nudQtdeParcelas.TabIndex = 212;
            this.nudQtdeParcelas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudQtdeParcelas.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lbQtParcela
            // 
            this.lbQtParcela.AutoSize = true;
            this.lbQtParcela.Location = new System.Drawing.Point(401, 90);
            this.lbQtParcela.Name = "lbQtParcela";
            this.lbQtParcela.Size = new System.Drawing.Size(71, 13);
            this.lbQtParcela.TabIndex = 227;
            this.lbQtParcela.Text = "Qtd. Parcelas";
            // 
            // txtTipoEvento
            // 
            this.txtTipoEvento.Enabled = false;
            this.txtTipoEvento.Location = new System.Drawing.Point(578, 62);
            this.txtTipoEvento.Name = "txtTipoEvento";
            this.txtTipoEvento.ReadOnly = true;
            this.txtTipoEvento.Size = new System.Drawing.Size(91, 20);
            this.txtTipoEvento.TabIndex = 226;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(546, 66);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(28, 13);
            this.label10.TabIndex = 225;
            this.label10.Text = "Tipo";
            // 
            // gridEventos
            // 
            this.gridEventos.AllowUserToAddRows = false;
            this.gridEventos.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.gridEventos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridEventos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridEventos.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridEventos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridEventos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkItem,
            this.nu_cpfFunc,
            this.nu_cnpj,
            this.dt_ano,
            this.mes,
            this.tp_lancamento,
            this.sq_evento,
            this.nm_evento,
            this.nu_parcelaAtual,
            this.qt_parcela,
            this.dt_vigencia,
            this.vl_referencia,
            this.vl_itemLancamento});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridEventos.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridEventos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEventos.Location = new System.Drawing.Point(0, 0);
            this.gridEventos.Name = "gridEventos";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridEventos.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridEventos.RowHeadersVisible = false;
            this.gridEventos.Size = new System.Drawing.Size(785, 322);
            this.gridEventos.TabIndex = 217;
            this.gridEventos.TabStop = false;
            // 
            // chkItem
            // 
            this.chkItem.DataPropertyName = "chkItem";
            this.chkItem.FillWeight = 33.86868F;
            this.chkItem.HeaderText = "";
            this.chkItem.Name = "chkItem";
            // 
            // nu_cpfFunc
            // 
            this.nu_cpfFunc.DataPropertyName = "nu_cpfFunc";
            this.nu_cpfFunc.HeaderText = "CPF";
            this.nu_cpfFunc.Name = "nu_cpfFunc";
            // 
            // nu_cnpj
            // 
            this.nu_cnpj.DataPropertyName = "nu_cnpj";
            this.nu_cnpj.HeaderText = "CNPJ";
            this.nu_cnpj.Name = "nu_cnpj";
            this.nu_cnpj.Visible = false;
            // 
            // dt_ano
            // 
            this.dt_ano.DataPropertyName = "dt_ano";
            this.dt_ano.HeaderText = "Ano";
            this.dt_ano.Name = "dt_ano";
            this.dt_ano.Visible = false;
            // 
            // mes
            // 
            this.mes.DataPropertyName = "mes";
            this.mes.HeaderText = "Mês";
            this.mes.Name = "mes";
            // 
            // tp_lancamento
            // 
            this.tp_lancamento.DataPropertyName = "tp_lancamento";
            this.tp_lancamento.HeaderText = "Lancamento";
            this.tp_lancamento.Name = "tp_lancamento";
            // 
            // sq_evento
            // 
            this.sq_evento.DataPropertyName = "sq_evento";
            this.sq_evento.FillWeight = 44.16006F;
            this.sq_evento.HeaderText = "Código";
            this.sq_evento.Name = "sq_evento";
            this.sq_evento.ReadOnly = true;
            this.sq_evento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.sq_evento.Visible = false;
            // 
            // nm_evento
            // 
            this.nm_evento.DataPropertyName = "nm_evento";
            this.nm_evento.FillWeight = 340.4348F;
            this.nm_evento.HeaderText = "Evento";
            this.nm_evento.Name = "nm_evento";
            this.nm_evento.ReadOnly = true;
            this.nm_evento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // nu_parcelaAtual
            // 
            this.nu_parcelaAtual.DataPropertyName = "nu_parcelaAtual";
            this.nu_parcelaAtual.HeaderText = "Parc. Atual";
            this.nu_parcelaAtual.Name = "nu_parcelaAtual";
            this.nu_parcelaAtual.ReadOnly = true;
            this.nu_parcelaAtual.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.nu_parcelaAtual.Visible = false;
            // 
            // qt_parcela
            // 
            this.qt_parcela.DataPropertyName = "qt_parcela";
            this.qt_parcela.HeaderText = "Qtd. Parcela";
            this.qt_parcela.Name = "qt_parcela";
            this.qt_parcela.ReadOnly = true;
            this.qt_parcela.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.qt_parcela.Visible = false;
            // 
            // dt_vigencia
            // 
            this.dt_vigencia.DataPropertyName = "dt_vigencia";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "d";
            dataGridViewCellStyle5.NullValue = null;
            this.dt_vigencia.DefaultCellStyle = dataGridViewCellStyle5;
            this.dt_vigencia.FillWeight = 79.80325F;
            this.dt_vigencia.HeaderText = "Vigência";
            this.dt_vigencia.Name = "dt_vigencia";
            this.dt_vigencia.ReadOnly = true;
            this.dt_vigencia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dt_vigencia.Visible = false;
            // 
            // vl_referencia
            // 
            this.vl_referencia.DataPropertyName = "vl_referencia";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.vl_referencia.DefaultCellStyle = dataGridViewCellStyle6;
            this.vl_referencia.FillWeight = 44.86315F;
            this.vl_referencia.HeaderText = "Ref.";
            this.vl_referencia.Name = "vl_referencia";
            this.vl_referencia.ReadOnly = true;
            this.vl_referencia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.vl_referencia.Visible = false;
            // 
            // vl_itemLancamento
            // 
            this.vl_itemLancamento.DataPropertyName = "vl_itemLancamento";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.vl_itemLancamento.DefaultCellStyle = dataGridViewCellStyle7;
            this.vl_itemLancamento.FillWeight = 88.21339F;
            this.vl_itemLancamento.HeaderText = "Valor";
            this.vl_itemLancamento.Name = "vl_itemLancamento";
            this.vl_itemLancamento.ReadOnly = true;
            this.vl_itemLancamento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // btnRemover
            // 
            this.btnRemover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemover.Image = global::Contabilis.Properties.Resources.btnRemoverPeq;
            this.btnRemover.Location = new System.Drawing.Point(748, 79);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(30, 25);
            this.btnRemover.TabIndex = 215;
            this.btnRemover.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRemover.UseVisualStyleBackColor = true;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdicionar.Image = global::Contabilis.Properties.Resources.btnAdicionarPeq;
            this.btnAdicionar.Location = new System.Drawing.Point(715, 79);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(30, 25);
            this.btnAdicionar.TabIndex = 214;
            this.btnAdicionar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdicionar.UseVisualStyleBackColor = true;
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(11, 64);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 13);
            this.label8.TabIndex = 220;
            this.label8.Text = "Evento";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.ForeColor = System.Drawing.Color.Navy;
            this.label44.Location = new System.Drawing.Point(373, 90);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(17, 13);
            this.label44.TabIndex = 219;
            this.label44.Text = "(*)";
            // 
            // txtValor
            // 
            this.txtValor.CasasDecimais = 2;
            this.txtValor.Location = new System.Drawing.Point(287, 87);
            this.txtValor.MaxLength = 18;
            this.txtValor.Name = "txtValor";
            this.txtValor.PermitirNegativo = false;
            this.txtValor.Size = new System.Drawing.Size(82, 20);
            this.txtValor.TabIndex = 211;
            this.txtValor.Tag = "Valor";
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblValor
            // 
            this.lblValor.AutoSize = true;
            this.lblValor.Location = new System.Drawing.Point(250, 90);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(31, 13);
            this.lblValor.TabIndex = 218;
            this.lblValor.Text = "Valor";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(25, 90);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(27, 13);
            this.label9.TabIndex = 222;
            this.label9.Text = "Ref.";
            // 
            // mskRefItem
            // 
            this.mskRefItem.HidePromptOnLeave = true;
            this.mskRefItem.Location = new System.Drawing.Point(55, 86);
            this.mskRefItem.Name = "mskRefItem";
            this.mskRefItem.PromptChar = ' ';
            this.mskRefItem.Size = new System.Drawing.Size(50, 20);
            this.mskRefItem.TabIndex = 210;
            this.mskRefItem.Tag = "";
            // 
            // txtFormula
            // 
            this.txtFormula.Location = new System.Drawing.Point(162, 86);
            this.txtFormula.Name = "txtFormula";
            this.txtFormula.ReadOnly = true;
            this.txtFormula.Size = new System.Drawing.Size(82, 20);
            this.txtFormula.TabIndex = 230;
            this.txtFormula.Visible = false;
            // 
            // lblFormula
            // 
            this.lblFormula.AutoSize = true;
            this.lblFormula.Location = new System.Drawing.Point(115, 89);
            this.lblFormula.Name = "lblFormula";
            this.lblFormula.Size = new System.Drawing.Size(44, 13);
            this.lblFormula.TabIndex = 231;
            this.lblFormula.Text = "Fórmula";
            this.lblFormula.Visible = false;
            // 
            // lbVirgencia
            // 
            this.lbVirgencia.AutoSize = true;
            this.lbVirgencia.Location = new System.Drawing.Point(526, 88);
            this.lbVirgencia.Name = "lbVirgencia";
            this.lbVirgencia.Size = new System.Drawing.Size(48, 13);
            this.lbVirgencia.TabIndex = 221;
            this.lbVirgencia.Text = "Vigência";
            this.lbVirgencia.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDataVigencia
            // 
            this.txtDataVigencia.BackColor = System.Drawing.Color.Transparent;
            this.txtDataVigencia.LockedDescription = null;
            this.txtDataVigencia.Location = new System.Drawing.Point(578, 85);
            this.txtDataVigencia.Name = "txtDataVigencia";
            this.txtDataVigencia.NaoValidarExercicio = false;
            this.txtDataVigencia.ReadOnly = false;
            this.txtDataVigencia.Size = new System.Drawing.Size(100, 21);
            this.txtDataVigencia.TabIndex = 213;
            this.txtDataVigencia.Tag = "";
            this.txtDataVigencia.ValidaFeriado = false;
            this.txtDataVigencia.ValidaMesOuDiaFechado = false;
            this.txtDataVigencia.VisibleCalendar = false;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(25, 10);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(27, 13);
            this.label61.TabIndex = 234;
            this.label61.Text = "CPF";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(150, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 13);
            this.label1.TabIndex = 253;
            this.label1.Text = "(*)";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(23, 37);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(27, 13);
            this.label43.TabIndex = 252;
            this.label43.Text = "Mês";
            // 
            // cbbMes
            // 
            this.cbbMes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMes.FormattingEnabled = true;
            this.cbbMes.ItemHeight = 13;
            this.cbbMes.Items.AddRange(new object[] {
            "",
            "Janeiro",
            "Fevereiro",
            "Março",
            "Abril",
            "Maio",
            "Junho",
            "Julho",
            "Agosto",
            "Setembro",
            "Outubro",
            "Novembro",
            "Dezembro",
            "13º Salário"});
            this.cbbMes.Location = new System.Drawing.Point(55, 33);
            this.cbbMes.Name = "cbbMes";
            this.cbbMes.Size = new System.Drawing.Size(90, 21);
            this.cbbMes.TabIndex = 251;
            this.cbbMes.Tag = "Retificadora";
            // 
            // nudAnoCalendario
            // 
            this.nudAnoCalendario.Location = new System.Drawing.Point(215, 34);
            this.nudAnoCalendario.Maximum = new decimal(new int[] {
            2012,
            0,
            0,
            0});
            this.nudAnoCalendario.Minimum = new decimal(new int[] {
            2011,
            0,
            0,
            0});
            this.nudAnoCalendario.Name = "nudAnoCalendario";
            this.nudAnoCalendario.Size = new System.Drawing.Size(53, 20);
            this.nudAnoCalendario.TabIndex = 254;
            this.nudAnoCalendario.Tag = "";
            this.nudAnoCalendario.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudAnoCalendario.Value = new decimal(new int[] {
            2011,
            0,
            0,
            0});
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(183, 38);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(26, 13);
            this.label16.TabIndex = 256;
            this.label16.Text = "Ano";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.Navy;
            this.label24.Location = new System.Drawing.Point(269, 38);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(17, 13);
            this.label24.TabIndex = 255;
            this.label24.Text = "(*)";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(297, 38);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(28, 13);
            this.label21.TabIndex = 257;
            this.label21.Text = "Tipo";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(485, 38);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 13);
            this.label3.TabIndex = 259;
            this.label3.Text = "(*)";
            // 
            // cbbTipoLancamento
            // 
            this.cbbTipoLancamento.BackColor = System.Drawing.Color.White;
            this.cbbTipoLancamento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbbTipoLancamento.ForeColor = System.Drawing.Color.Black;
            this.cbbTipoLancamento.FormattingEnabled = true;
            this.cbbTipoLancamento.Location = new System.Drawing.Point(331, 34);
            this.cbbTipoLancamento.Name = "cbbTipoLancamento";
            this.cbbTipoLancamento.Size = new System.Drawing.Size(152, 21);
            this.cbbTipoLancamento.TabIndex = 258;
            this.cbbTipoLancamento.Tag = "";
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnGravarEvento,
            this.toolStripSeparator1,
            this.btnAjuda,
            this.toolStripSeparator2});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(785, 25);
            this.toolStrip.TabIndex = 260;
            this.toolStrip.Text = "toolStrip1";
            // 
            // btnGravarEvento
            // 
            this.btnGravarEvento.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGravarEvento.Image = global::Contabilis.Properties.Resources.btnGravar;
            this.btnGravarEvento.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGravarEvento.Name = "btnGravarEvento";
            this.btnGravarEvento.Size = new System.Drawing.Size(23, 22);
            this.btnGravarEvento.Text = "Gravar";
            this.btnGravarEvento.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAjuda
            // 
            this.btnAjuda.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAjuda.Image = global::Contabilis.Properties.Resources.btnAjuda;
            this.btnAjuda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAjuda.Name = "btnAjuda";
            this.btnAjuda.Size = new System.Drawing.Size(23, 22);
            this.btnAjuda.Text = "Ajuda";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // pnGrid
            // 
            this.pnGrid.Controls.Add(this.gridEventos);
            this.pnGrid.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnGrid.Location = new System.Drawing.Point(0, 120);
            this.pnGrid.Name = "pnGrid";
            this.pnGrid.Size = new System.Drawing.Size(785, 322);
            this.pnGrid.TabIndex = 261;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.dlEvento);
            this.panel1.Controls.Add(this.dlFuncionario);
            this.panel1.Controls.Add(this.label61);
            this.panel1.Controls.Add(this.pnGrid);
            this.panel1.Controls.Add(this.lblValor);
            this.panel1.Controls.Add(this.txtValor);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.label44);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.cbbTipoLancamento);
            this.panel1.Controls.Add(this.btnAdicionar);
            this.panel1.Controls.Add(this.nudAnoCalendario);
            this.panel1.Controls.Add(this.btnRemover);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.lbVirgencia);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.txtDataVigencia);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label43);
            this.panel1.Controls.Add(this.mskRefItem);
            this.panel1.Controls.Add(this.cbbMes);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.txtTipoEvento);
            this.panel1.Controls.Add(this.lblFormula);
            this.panel1.Controls.Add(this.lbQtParcela);
            this.panel1.Controls.Add(this.txtFormula);
            this.panel1.Controls.Add(this.nudQtdeParcelas);
            this.panel1.Controls.Add(this.txtNumParcelaAtual);
            this.panel1.Controls.Add(this.lbParcela);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(785, 442);
            this.panel1.TabIndex = 262;
            // 
            // dlEvento
            // 
            this.dlEvento.AutoCompleteSearch = false;
            this.dlEvento.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Right;
            this.dlEvento.BackColor = System.Drawing.Color.Transparent;
            this.dlEvento.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlEvento.DataKeys")));
            // 
            // 
            // 
            this.dlEvento.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "sq_evento";
            dataListColumn1.HeaderText = "Código";
            dataListColumn1.Name = "sq_evento";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.CellValueDifferent;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Right;
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 25;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "nm_evento";
            dataListColumn2.HeaderText = "Nome";
            dataListColumn2.Name = "nm_evento";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.CellValueDifferent;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Right;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 174;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "ds_tpEvento";
            dataListColumn3.HeaderText = "Tipo";
            dataListColumn3.Name = "ds_tpEvento";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.CellValueDifferent;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = null;
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Right;
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 40;
            this.dlEvento.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2,
            dataListColumn3});
            this.dlEvento.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlEvento.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlEvento.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlEvento.DataListConfig.DataListFormSettings.Title = "Listagem de Eventos";
            this.dlEvento.DataListConfig.DataSourceJSON = null;
            this.dlEvento.DataListConfig.DataSourceOffline = false;
            this.dlEvento.DataListConfig.DisplayMember = "nm_evento";
            this.dlEvento.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter1.DataType = "int";
            storedProcedureParameter1.Name = "@sq_evento";
            storedProcedureParameter1.Value = null;
            storedProcedureParameter1.ValueByFrmPrincipal = null;
            storedProcedureParameter1.ValueByGlobalVariable = null;
            storedProcedureParameter1.ValueBySourceControl = null;
            storedProcedureParameter2.DataType = "bit";
            storedProcedureParameter2.Name = "@fl_protegido";
            storedProcedureParameter2.Value = "0";
            storedProcedureParameter2.ValueByFrmPrincipal = null;
            storedProcedureParameter2.ValueByGlobalVariable = null;
            storedProcedureParameter2.ValueBySourceControl = null;
            storedProcedureParameter3.DataType = "bit";
            storedProcedureParameter3.Name = "@fl_base";
            storedProcedureParameter3.Value = "0";
            storedProcedureParameter3.ValueByFrmPrincipal = null;
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            storedProcedureParameter4.DataType = "bit";
            storedProcedureParameter4.Name = "@fl_rendimento";
            storedProcedureParameter4.Value = null;
            storedProcedureParameter4.ValueByFrmPrincipal = null;
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = null;
            storedProcedureParameter5.DataType = "bit";
            storedProcedureParameter5.Name = "@fl_ativo";
            storedProcedureParameter5.Value = null;
            storedProcedureParameter5.ValueByFrmPrincipal = null;
            storedProcedureParameter5.ValueByGlobalVariable = null;
            storedProcedureParameter5.ValueBySourceControl = null;
            storedProcedureParameter6.DataType = "bit";
            storedProcedureParameter6.Name = "@fl_especial";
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
            storedProcedureParameter8.Name = "@nu_cnpj";
            storedProcedureParameter8.Value = "12345678000195";
            storedProcedureParameter8.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter8.ValueByGlobalVariable = null;
            storedProcedureParameter8.ValueBySourceControl = null;
            storedProcedureParameter9.DataType = "char";
            storedProcedureParameter9.Name = "@tp_interno";
            storedProcedureParameter9.Value = null;
            storedProcedureParameter9.ValueByFrmPrincipal = null;
            storedProcedureParameter9.ValueByGlobalVariable = null;
            storedProcedureParameter9.ValueBySourceControl = null;
            storedProcedureParameter10.DataType = "char";
            storedProcedureParameter10.Name = "@tp_evento";
            storedProcedureParameter10.Value = null;
            storedProcedureParameter10.ValueByFrmPrincipal = null;
            storedProcedureParameter10.ValueByGlobalVariable = null;
            storedProcedureParameter10.ValueBySourceControl = null;
            this.dlEvento.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3,
            storedProcedureParameter4,
            storedProcedureParameter5,
            storedProcedureParameter6,
            storedProcedureParameter7,
            storedProcedureParameter8,
            storedProcedureParameter9,
            storedProcedureParameter10});
            this.dlEvento.DataListConfig.StoredProcedure = "pd_RH_ConsEventoFinanceiro";
            this.dlEvento.DataListConfig.ValueMember = "sq_evento";
            this.dlEvento.DataListConfig.Viewer = null;
            this.dlEvento.DataSource = null;
            this.dlEvento.DataType = _ixvivex.Tauro.Components.DataList.DataListType.DataList;
            this.dlEvento.Location = new System.Drawing.Point(55, 61);
            this.dlEvento.LockSize = true;
            this.dlEvento.MaxLength = 6;
            this.dlEvento.MinLengthSearch = 0;
            this.dlEvento.Name = "dlEvento";
            this.dlEvento.Offline = false;
            this.dlEvento.ReadOnlyAll = false;
            this.dlEvento.ReadOnlyValue = false;
            this.dlEvento.Required = true;
            this.dlEvento.RequiredText = "Evento";
            this.dlEvento.SelectedText = "";
            this.dlEvento.SelectedValue = "";
            this.dlEvento.Size = new System.Drawing.Size(344, 20);
            this.dlEvento.TabIndex = 263;
            this.dlEvento.WidthValue = 67;
            // 
            // dlFuncionario
            // 
            this.dlFuncionario.AutoCompleteSearch = true;
            this.dlFuncionario.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Right;
            this.dlFuncionario.BackColor = System.Drawing.Color.Transparent;
            this.dlFuncionario.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlFuncionario.DataKeys")));
            // 
            // 
            // 
            this.dlFuncionario.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "nu_cpffunc";
            dataListColumn4.HeaderText = "CPF";
            dataListColumn4.Name = "nu_cpffunc";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.CellValueDifferent;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = null;
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Right;
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 20;
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = false;
            dataListColumn5.DataPropertyName = "chave";
            dataListColumn5.HeaderText = "chave";
            dataListColumn5.Name = "chave";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.CellValueDifferent;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = null;
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Right;
            dataListColumn5.Visible = false;
            dataListColumn5.Width = 20;
            dataListColumn6.BooleanImage.FalseImage = null;
            dataListColumn6.BooleanImage.TrueImage = null;
            dataListColumn6.DataKey = true;
            dataListColumn6.DataPropertyName = "nu_matricula";
            dataListColumn6.HeaderText = "Matrícula";
            dataListColumn6.Name = "nu_matricula";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.CellValueDifferent;
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = "mskMatricula";
            dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Right;
            dataListColumn6.Visible = true;
            dataListColumn6.Width = 15;
            dataListColumn7.BooleanImage.FalseImage = null;
            dataListColumn7.BooleanImage.TrueImage = null;
            dataListColumn7.DataKey = false;
            dataListColumn7.DataPropertyName = "nu_crc";
            dataListColumn7.HeaderText = "nu_crc";
            dataListColumn7.Name = "nu_crc";
            dataListColumn7.ReturnIf.CellValue = null;
            dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.CellValueDifferent;
            dataListColumn7.ReturnIf.ExceptionMessage = null;
            dataListColumn7.TargetControl = null;
            dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Right;
            dataListColumn7.Visible = false;
            dataListColumn7.Width = 20;
            dataListColumn8.BooleanImage.FalseImage = null;
            dataListColumn8.BooleanImage.TrueImage = null;
            dataListColumn8.DataKey = false;
            dataListColumn8.DataPropertyName = "nm_funcionario";
            dataListColumn8.HeaderText = "Nome";
            dataListColumn8.Name = "nm_funcionario";
            dataListColumn8.ReturnIf.CellValue = null;
            dataListColumn8.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.CellValueDifferent;
            dataListColumn8.ReturnIf.ExceptionMessage = null;
            dataListColumn8.TargetControl = null;
            dataListColumn8.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Right;
            dataListColumn8.Visible = true;
            dataListColumn8.Width = 45;
            dataListColumn9.BooleanImage.FalseImage = null;
            dataListColumn9.BooleanImage.TrueImage = null;
            dataListColumn9.DataKey = false;
            dataListColumn9.DataPropertyName = "ds_apelido";
            dataListColumn9.HeaderText = "Apelido";
            dataListColumn9.Name = "ds_apelido";
            dataListColumn9.ReturnIf.CellValue = null;
            dataListColumn9.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.CellValueDifferent;
            dataListColumn9.ReturnIf.ExceptionMessage = null;
            dataListColumn9.TargetControl = null;
            dataListColumn9.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Right;
            dataListColumn9.Visible = true;
            dataListColumn9.Width = 20;
            this.dlFuncionario.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn4,
            dataListColumn5,
            dataListColumn6,
            dataListColumn7,
            dataListColumn8,
            dataListColumn9});
            this.dlFuncionario.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlFuncionario.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlFuncionario.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlFuncionario.DataListConfig.DataListFormSettings.Title = "Listagem Funcionário";
            this.dlFuncionario.DataListConfig.DataSourceJSON = null;
            this.dlFuncionario.DataListConfig.DataSourceOffline = false;
            this.dlFuncionario.DataListConfig.DisplayMember = "nm_funcionario";
            this.dlFuncionario.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns1")));
            storedProcedureParameter11.DataType = "bit";
            storedProcedureParameter11.Name = "@fl_situacao";
            storedProcedureParameter11.Value = null;
            storedProcedureParameter11.ValueByFrmPrincipal = null;
            storedProcedureParameter11.ValueByGlobalVariable = null;
            storedProcedureParameter11.ValueBySourceControl = null;
            storedProcedureParameter12.DataType = "bit";
            storedProcedureParameter12.Name = "@fl_folha";
            storedProcedureParameter12.Value = "1";
            storedProcedureParameter12.ValueByFrmPrincipal = null;
            storedProcedureParameter12.ValueByGlobalVariable = null;
            storedProcedureParameter12.ValueBySourceControl = null;
            storedProcedureParameter13.DataType = "varchar";
            storedProcedureParameter13.Name = "@busca";
            storedProcedureParameter13.Value = null;
            storedProcedureParameter13.ValueByFrmPrincipal = null;
            storedProcedureParameter13.ValueByGlobalVariable = null;
            storedProcedureParameter13.ValueBySourceControl = null;
            storedProcedureParameter14.DataType = "varchar";
            storedProcedureParameter14.Name = "@nu_cnpj";
            storedProcedureParameter14.Value = "12345678000195";
            storedProcedureParameter14.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter14.ValueByGlobalVariable = null;
            storedProcedureParameter14.ValueBySourceControl = null;
            storedProcedureParameter15.DataType = "varchar";
            storedProcedureParameter15.Name = "@nu_cpffunc";
            storedProcedureParameter15.Value = null;
            storedProcedureParameter15.ValueByFrmPrincipal = null;
            storedProcedureParameter15.ValueByGlobalVariable = null;
            storedProcedureParameter15.ValueBySourceControl = null;
            storedProcedureParameter16.DataType = "varchar";
            storedProcedureParameter16.Name = "@nu_matricula";
            storedProcedureParameter16.Value = null;
            storedProcedureParameter16.ValueByFrmPrincipal = null;
            storedProcedureParameter16.ValueByGlobalVariable = null;
            storedProcedureParameter16.ValueBySourceControl = null;
            storedProcedureParameter17.DataType = "varchar";
            storedProcedureParameter17.Name = "@dt_ano";
            storedProcedureParameter17.Value = "2016";
            storedProcedureParameter17.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter17.ValueByGlobalVariable = null;
            storedProcedureParameter17.ValueBySourceControl = null;
            storedProcedureParameter18.DataType = "char";
            storedProcedureParameter18.Name = "@tp_pessoa";
            storedProcedureParameter18.Value = null;
            storedProcedureParameter18.ValueByFrmPrincipal = null;
            storedProcedureParameter18.ValueByGlobalVariable = null;
            storedProcedureParameter18.ValueBySourceControl = null;
            this.dlFuncionario.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter11,
            storedProcedureParameter12,
            storedProcedureParameter13,
            storedProcedureParameter14,
            storedProcedureParameter15,
            storedProcedureParameter16,
            storedProcedureParameter17,
            storedProcedureParameter18});
            this.dlFuncionario.DataListConfig.StoredProcedure = "pd_RH_ConsFuncionarioBasico";
            this.dlFuncionario.DataListConfig.ValueMember = "nu_cpffunc";
            this.dlFuncionario.DataListConfig.Viewer = null;
            this.dlFuncionario.DataSource = null;
            this.dlFuncionario.DataType = _ixvivex.Tauro.Components.DataList.DataListType.DataListCpfFuncionario;
            this.dlFuncionario.Location = new System.Drawing.Point(55, 8);
            this.dlFuncionario.LockSize = true;
            this.dlFuncionario.MaxLength = 14;
            this.dlFuncionario.MinLengthSearch = 0;
            this.dlFuncionario.Name = "dlFuncionario";
            this.dlFuncionario.Offline = false;
            this.dlFuncionario.ReadOnlyAll = false;
            this.dlFuncionario.ReadOnlyValue = false;
            this.dlFuncionario.Required = true;
            this.dlFuncionario.RequiredText = null;
            this.dlFuncionario.SelectedText = "";
            this.dlFuncionario.SelectedValue = "";
            this.dlFuncionario.Size = new System.Drawing.Size(718, 20);
            this.dlFuncionario.TabIndex = 262;
            this.dlFuncionario.WidthValue = 115;
            // 
            // frmIncluirEvento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(785, 467);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmIncluirEvento";
            this.Text = "Incluir Evento Manualmente";
            this.Load += new System.EventHandler(this.frmIncluirEvento_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudQtdeParcelas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEventos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnoCalendario)).EndInit();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.pnGrid.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtNumParcelaAtual;
        private System.Windows.Forms.Label lbParcela;
        private System.Windows.Forms.NumericUpDown nudQtdeParcelas;
        private System.Windows.Forms.Label lbQtParcela;
        private System.Windows.Forms.TextBox txtTipoEvento;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.DataGridView gridEventos;
        private System.Windows.Forms.Button btnRemover;
        private System.Windows.Forms.Button btnAdicionar;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label44;
        private _ixvivex.Tauro.Components.MaskMoney txtValor;
        private System.Windows.Forms.Label lblValor;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.MaskedTextBox mskRefItem;
        private System.Windows.Forms.TextBox txtFormula;
        private System.Windows.Forms.Label lblFormula;
        private System.Windows.Forms.Label lbVirgencia;
        private _ixvivex.Tauro.Components.MaskDate txtDataVigencia;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.ComboBox cbbMes;
        private System.Windows.Forms.NumericUpDown nudAnoCalendario;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbbTipoLancamento;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnGravarEvento;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnAjuda;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cpfFunc;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cnpj;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_ano;
        private System.Windows.Forms.DataGridViewTextBoxColumn mes;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_lancamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_evento;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_evento;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_parcelaAtual;
        private System.Windows.Forms.DataGridViewTextBoxColumn qt_parcela;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_vigencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_referencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_itemLancamento;
        private System.Data.DataTable DtTipoLancamento = null;
        private System.Data.DataTable DtEventos = null;
        private System.Windows.Forms.Panel pnGrid;
        private System.Windows.Forms.Panel panel1;
        private _ixvivex.Tauro.Components.DataList dlFuncionario;
        private _ixvivex.Tauro.Components.DataList dlEvento;

    }
}
