namespace Contabilis
{
    partial class frmCadAjusteSalarial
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadAjusteSalarial));
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn8 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnTopo = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnGravarAjuste = new System.Windows.Forms.ToolStripButton();
            this.btnCancelarAjuste = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnImprimir = new System.Windows.Forms.ToolStripButton();
            this.btnAutoInsert = new System.Windows.Forms.ToolStripButton();
            this.btnAjuda = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFiltrarCargo = new System.Windows.Forms.ToolStripButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.nudPercentual = new System.Windows.Forms.NumericUpDown();
            this.label27 = new System.Windows.Forms.Label();
            this.mskDateAjuste = new _ixvivex.Tauro.Components.MaskDate();
            this.label88 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.Item = new System.Windows.Forms.TabControl();
            this.tabItens = new System.Windows.Forms.TabPage();
            this.pnPercentualTodos = new System.Windows.Forms.Panel();
            this.dlCargo = new _ixvivex.Tauro.Components.DataList();
            this.lblUnidade = new System.Windows.Forms.Label();
            this.txtDescricaoNivel = new System.Windows.Forms.TextBox();
            this.lblData = new System.Windows.Forms.Label();
            this.mskNivel = new System.Windows.Forms.MaskedTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbUltimaData = new System.Windows.Forms.Label();
            this.txtSalario = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblSalarioAtual = new System.Windows.Forms.Label();
            this.lblPercentual = new System.Windows.Forms.Label();
            this.lblSalarioAjustado = new System.Windows.Forms.Label();
            this.nudPercentualCargo = new System.Windows.Forms.NumericUpDown();
            this.txtSalarioAjuste = new _ixvivex.Tauro.Components.MaskMoney();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.findBox = new _ixvivex.Tauro.Components.FindBox();
            this.gridCargo = new System.Windows.Forms.DataGridView();
            this.chkItem = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cd_cargo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_nivel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_cargo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_nivel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_salario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_percAumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_ajuste = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_salarioAtual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.lblTotalRegistro = new System.Windows.Forms.Label();
            this.pnSalario = new System.Windows.Forms.Panel();
            this.btnAddSalario = new System.Windows.Forms.Button();
            this.btnRmvSalario = new System.Windows.Forms.Button();
            this.btnCancEdtSalario = new System.Windows.Forms.Button();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPercentual)).BeginInit();
            this.Item.SuspendLayout();
            this.tabItens.SuspendLayout();
            this.pnPercentualTodos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPercentualCargo)).BeginInit();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCargo)).BeginInit();
            this.panelEx4.SuspendLayout();
            this.pnSalario.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(720, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(598, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(117, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Ajuste Salarial";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnGravarAjuste,
            this.btnCancelarAjuste,
            this.toolStripSeparator1,
            this.btnImprimir,
            this.btnAutoInsert,
            this.btnAjuda,
            this.toolStripSeparator2,
            this.btnFiltrarCargo});
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(720, 25);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "toolStrip1";
            // 
            // btnGravarAjuste
            // 
            this.btnGravarAjuste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGravarAjuste.Image = global::Contabilis.Properties.Resources.btnGravar;
            this.btnGravarAjuste.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGravarAjuste.Name = "btnGravarAjuste";
            this.btnGravarAjuste.Size = new System.Drawing.Size(23, 22);
            this.btnGravarAjuste.Text = "Gravar";
            this.btnGravarAjuste.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // btnCancelarAjuste
            // 
            this.btnCancelarAjuste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCancelarAjuste.Image = global::Contabilis.Properties.Resources.btnCancelar;
            this.btnCancelarAjuste.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancelarAjuste.Name = "btnCancelarAjuste";
            this.btnCancelarAjuste.Size = new System.Drawing.Size(23, 22);
            this.btnCancelarAjuste.Text = "Cancelar";
            this.btnCancelarAjuste.Click += new System.EventHandler(this.btnCancelarAjuste_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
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
            // btnFiltrarCargo
            // 
            this.btnFiltrarCargo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFiltrarCargo.Image = global::Contabilis.Properties.Resources.btnFiltroPeq;
            this.btnFiltrarCargo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFiltrarCargo.Name = "btnFiltrarCargo";
            this.btnFiltrarCargo.Size = new System.Drawing.Size(23, 22);
            this.btnFiltrarCargo.Text = "Filtrar";
            this.btnFiltrarCargo.Click += new System.EventHandler(this.btnFiltrarCargo_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editarToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(105, 26);
            // 
            // editarToolStripMenuItem
            // 
            this.editarToolStripMenuItem.Name = "editarToolStripMenuItem";
            this.editarToolStripMenuItem.Size = new System.Drawing.Size(104, 22);
            this.editarToolStripMenuItem.Text = "Editar";
            this.editarToolStripMenuItem.Click += new System.EventHandler(this.editarToolStripMenuItem_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.Item);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(720, 434);
            this.panel1.TabIndex = 240;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.nudPercentual);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.mskDateAjuste);
            this.groupBox1.Controls.Add(this.label88);
            this.groupBox1.Controls.Add(this.label53);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(714, 57);
            this.groupBox1.TabIndex = 241;
            this.groupBox1.TabStop = false;
            this.groupBox1.Tag = "";
            this.groupBox1.Text = " Dados Ajuste";
            // 
            // nudPercentual
            // 
            this.nudPercentual.DecimalPlaces = 4;
            this.nudPercentual.Enabled = false;
            this.nudPercentual.Location = new System.Drawing.Point(253, 22);
            this.nudPercentual.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudPercentual.Name = "nudPercentual";
            this.nudPercentual.Size = new System.Drawing.Size(70, 20);
            this.nudPercentual.TabIndex = 2;
            this.nudPercentual.Tag = "Percentual de Aumento";
            this.nudPercentual.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(178, 25);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(75, 13);
            this.label27.TabIndex = 232;
            this.label27.Text = "Percentual (%)";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskDateAjuste
            // 
            this.mskDateAjuste.BackColor = System.Drawing.Color.Transparent;
            this.mskDateAjuste.Location = new System.Drawing.Point(48, 22);
            this.mskDateAjuste.LockedDescription = null;
            this.mskDateAjuste.Name = "mskDateAjuste";
            this.mskDateAjuste.ReadOnly = false;
            this.mskDateAjuste.Size = new System.Drawing.Size(90, 21);
            this.mskDateAjuste.TabIndex = 1;
            this.mskDateAjuste.Tag = "Data Ajuste";
            this.mskDateAjuste.ValidaFeriado = false;
            this.mskDateAjuste.ValidaMesOuDiaFechado = false;
            this.mskDateAjuste.VisibleCalendar = false;
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(16, 25);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(30, 13);
            this.label88.TabIndex = 178;
            this.label88.Text = "Data";
            this.label88.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.ForeColor = System.Drawing.Color.Navy;
            this.label53.Location = new System.Drawing.Point(140, 26);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(17, 13);
            this.label53.TabIndex = 184;
            this.label53.Text = "(*)";
            // 
            // Item
            // 
            this.Item.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Item.Controls.Add(this.tabItens);
            this.Item.Location = new System.Drawing.Point(3, 66);
            this.Item.Name = "Item";
            this.Item.SelectedIndex = 0;
            this.Item.Size = new System.Drawing.Size(718, 365);
            this.Item.TabIndex = 185;
            this.Item.TabStop = false;
            // 
            // tabItens
            // 
            this.tabItens.BackColor = System.Drawing.Color.White;
            this.tabItens.Controls.Add(this.pnPercentualTodos);
            this.tabItens.Controls.Add(this.panelEx3);
            this.tabItens.Controls.Add(this.pnSalario);
            this.tabItens.Location = new System.Drawing.Point(4, 22);
            this.tabItens.Name = "tabItens";
            this.tabItens.Padding = new System.Windows.Forms.Padding(3);
            this.tabItens.Size = new System.Drawing.Size(710, 339);
            this.tabItens.TabIndex = 4;
            this.tabItens.Text = "Cargos";
            // 
            // pnPercentualTodos
            // 
            this.pnPercentualTodos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnPercentualTodos.BackColor = System.Drawing.Color.Transparent;
            this.pnPercentualTodos.Controls.Add(this.dlCargo);
            this.pnPercentualTodos.Controls.Add(this.lblUnidade);
            this.pnPercentualTodos.Controls.Add(this.txtDescricaoNivel);
            this.pnPercentualTodos.Controls.Add(this.lblData);
            this.pnPercentualTodos.Controls.Add(this.mskNivel);
            this.pnPercentualTodos.Controls.Add(this.label17);
            this.pnPercentualTodos.Controls.Add(this.label2);
            this.pnPercentualTodos.Controls.Add(this.lbUltimaData);
            this.pnPercentualTodos.Controls.Add(this.txtSalario);
            this.pnPercentualTodos.Controls.Add(this.lblSalarioAtual);
            this.pnPercentualTodos.Controls.Add(this.lblPercentual);
            this.pnPercentualTodos.Controls.Add(this.lblSalarioAjustado);
            this.pnPercentualTodos.Controls.Add(this.nudPercentualCargo);
            this.pnPercentualTodos.Controls.Add(this.txtSalarioAjuste);
            this.pnPercentualTodos.Location = new System.Drawing.Point(5, 4);
            this.pnPercentualTodos.Name = "pnPercentualTodos";
            this.pnPercentualTodos.Size = new System.Drawing.Size(634, 60);
            this.pnPercentualTodos.TabIndex = 241;
            // 
            // dlCargo
            // 
            this.dlCargo.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlCargo.BackColor = System.Drawing.Color.Transparent;
            this.dlCargo.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlCargo.DataKeys")));
            this.dlCargo.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "cd_cargo";
            dataListColumn1.HeaderText = "Código";
            dataListColumn1.Name = "cd_cargo";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Different;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGridColumn;
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 51;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "nm_cargo";
            dataListColumn2.HeaderText = "Cargo";
            dataListColumn2.Name = "nm_cargo";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Different;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGridColumn;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 212;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "nm_nivel";
            dataListColumn3.HeaderText = "Nível";
            dataListColumn3.Name = "nm_nivel";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Different;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = "txtDescricaoNivel";
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGridColumn;
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 20;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "qt_horasMensal";
            dataListColumn4.HeaderText = "Hora Mensal";
            dataListColumn4.Name = "qt_horasMensal";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Different;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = null;
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGridColumn;
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 20;
            dataListColumn5.DataKey = false;
            dataListColumn5.DataPropertyName = "sq_nivel";
            dataListColumn5.HeaderText = "Código Nivel";
            dataListColumn5.Name = "sq_nivel";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Different;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = "mskNivel";
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGridColumn;
            dataListColumn5.Visible = false;
            dataListColumn5.Width = 20;
            dataListColumn6.DataKey = false;
            dataListColumn6.DataPropertyName = "nm_tipoCargo";
            dataListColumn6.HeaderText = "Tipo Cargo";
            dataListColumn6.Name = "nm_tipoCargo";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Different;
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = null;
            dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGridColumn;
            dataListColumn6.Visible = true;
            dataListColumn6.Width = 20;
            dataListColumn7.DataKey = true;
            dataListColumn7.DataPropertyName = "dt_ajuste";
            dataListColumn7.HeaderText = "";
            dataListColumn7.Name = "dt_ajuste";
            dataListColumn7.ReturnIf.CellValue = null;
            dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Different;
            dataListColumn7.ReturnIf.ExceptionMessage = null;
            dataListColumn7.TargetControl = "lbUltimaData";
            dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGridColumn;
            dataListColumn7.Visible = false;
            dataListColumn7.Width = 20;
            dataListColumn8.DataKey = true;
            dataListColumn8.DataPropertyName = "vl_salarioAtual";
            dataListColumn8.HeaderText = "";
            dataListColumn8.Name = "vl_salarioAtual";
            dataListColumn8.ReturnIf.CellValue = null;
            dataListColumn8.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Different;
            dataListColumn8.ReturnIf.ExceptionMessage = null;
            dataListColumn8.TargetControl = "txtSalario";
            dataListColumn8.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGridColumn;
            dataListColumn8.Visible = false;
            dataListColumn8.Width = 20;
            this.dlCargo.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2,
            dataListColumn3,
            dataListColumn4,
            dataListColumn5,
            dataListColumn6,
            dataListColumn7,
            dataListColumn8});
            this.dlCargo.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlCargo.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlCargo.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(734, 413);
            this.dlCargo.DataListConfig.DataListFormSettings.Title = "Listagem Cargo";
            this.dlCargo.DataListConfig.DataSourceJSON = "";
            this.dlCargo.DataListConfig.DataSourceOffline = false;
            this.dlCargo.DataListConfig.DisplayMember = "nm_cargo";
            storedProcedureParameter1.DataType = "int";
            storedProcedureParameter1.Name = "@sq_nivel";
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
            storedProcedureParameter3.Value = "00000000000000";
            storedProcedureParameter3.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            storedProcedureParameter4.DataType = "varchar";
            storedProcedureParameter4.Name = "@cd_cargo";
            storedProcedureParameter4.Value = null;
            storedProcedureParameter4.ValueByFrmPrincipal = null;
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = null;
            storedProcedureParameter5.DataType = "varchar";
            storedProcedureParameter5.Name = "@tp_cargo";
            storedProcedureParameter5.Value = null;
            storedProcedureParameter5.ValueByFrmPrincipal = null;
            storedProcedureParameter5.ValueByGlobalVariable = null;
            storedProcedureParameter5.ValueBySourceControl = null;
            storedProcedureParameter6.DataType = "varchar";
            storedProcedureParameter6.Name = "@dt_anoMes";
            storedProcedureParameter6.Value = null;
            storedProcedureParameter6.ValueByFrmPrincipal = null;
            storedProcedureParameter6.ValueByGlobalVariable = null;
            storedProcedureParameter6.ValueBySourceControl = null;
            storedProcedureParameter7.DataType = "varchar";
            storedProcedureParameter7.Name = "@tp_funcao";
            storedProcedureParameter7.Value = null;
            storedProcedureParameter7.ValueByFrmPrincipal = null;
            storedProcedureParameter7.ValueByGlobalVariable = null;
            storedProcedureParameter7.ValueBySourceControl = null;
            this.dlCargo.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3,
            storedProcedureParameter4,
            storedProcedureParameter5,
            storedProcedureParameter6,
            storedProcedureParameter7});
            this.dlCargo.DataListConfig.StoredProcedure = "pd_ConsCargo";
            this.dlCargo.DataListConfig.ValueMember = "cd_cargo";
            this.dlCargo.DataListConfig.Viewer = null;
            this.dlCargo.DataSource = null;
            this.dlCargo.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Db;
            this.dlCargo.Location = new System.Drawing.Point(41, 4);
            this.dlCargo.LockSize = true;
            this.dlCargo.MaxLength = 10;
            this.dlCargo.Name = "dlCargo";
            this.dlCargo.Offline = false;
            this.dlCargo.ReadOnlyAll = false;
            this.dlCargo.ReadOnlyValue = true;
            this.dlCargo.Required = false;
            this.dlCargo.RequiredText = null;
            this.dlCargo.SelectedText = "";
            this.dlCargo.SelectedValue = "";
            this.dlCargo.Size = new System.Drawing.Size(294, 26);
            this.dlCargo.TabIndex = 273;
            this.dlCargo.WidthValue = 72;
            // 
            // lblUnidade
            // 
            this.lblUnidade.AutoSize = true;
            this.lblUnidade.Location = new System.Drawing.Point(161, 40);
            this.lblUnidade.Name = "lblUnidade";
            this.lblUnidade.Size = new System.Drawing.Size(0, 13);
            this.lblUnidade.TabIndex = 49;
            this.lblUnidade.Tag = "*";
            // 
            // txtDescricaoNivel
            // 
            this.txtDescricaoNivel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricaoNivel.Location = new System.Drawing.Point(41, 32);
            this.txtDescricaoNivel.MaxLength = 120;
            this.txtDescricaoNivel.Name = "txtDescricaoNivel";
            this.txtDescricaoNivel.ReadOnly = true;
            this.txtDescricaoNivel.Size = new System.Drawing.Size(256, 20);
            this.txtDescricaoNivel.TabIndex = 240;
            this.txtDescricaoNivel.Tag = "Descrição Nível";
            // 
            // lblData
            // 
            this.lblData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblData.Location = new System.Drawing.Point(341, 9);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(68, 13);
            this.lblData.TabIndex = 272;
            this.lblData.Text = "Último Ajuste";
            this.lblData.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskNivel
            // 
            this.mskNivel.HidePromptOnLeave = true;
            this.mskNivel.Location = new System.Drawing.Point(307, 32);
            this.mskNivel.Mask = "000000";
            this.mskNivel.Name = "mskNivel";
            this.mskNivel.PromptChar = ' ';
            this.mskNivel.Size = new System.Drawing.Size(60, 20);
            this.mskNivel.TabIndex = 241;
            this.mskNivel.Tag = "Cargo";
            this.mskNivel.Visible = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(4, 8);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(35, 13);
            this.label17.TabIndex = 231;
            this.label17.Text = "Cargo";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 13);
            this.label2.TabIndex = 238;
            this.label2.Text = "Nível";
            // 
            // lbUltimaData
            // 
            this.lbUltimaData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbUltimaData.Location = new System.Drawing.Point(411, 9);
            this.lbUltimaData.Name = "lbUltimaData";
            this.lbUltimaData.Size = new System.Drawing.Size(68, 13);
            this.lbUltimaData.TabIndex = 271;
            this.lbUltimaData.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSalario
            // 
            this.txtSalario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSalario.BackColor = System.Drawing.Color.White;
            this.txtSalario.CasasDecimais = 2;
            this.txtSalario.Enabled = false;
            this.txtSalario.Location = new System.Drawing.Point(569, 5);
            this.txtSalario.MaxLength = 18;
            this.txtSalario.Name = "txtSalario";
            this.txtSalario.PermitirNegativo = false;
            this.txtSalario.ReadOnly = true;
            this.txtSalario.Size = new System.Drawing.Size(63, 20);
            this.txtSalario.TabIndex = 2;
            this.txtSalario.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSalarioAtual
            // 
            this.lblSalarioAtual.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSalarioAtual.AutoSize = true;
            this.lblSalarioAtual.Location = new System.Drawing.Point(497, 9);
            this.lblSalarioAtual.Name = "lblSalarioAtual";
            this.lblSalarioAtual.Size = new System.Drawing.Size(66, 13);
            this.lblSalarioAtual.TabIndex = 268;
            this.lblSalarioAtual.Text = "Salário Atual";
            this.lblSalarioAtual.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPercentual
            // 
            this.lblPercentual.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPercentual.AutoSize = true;
            this.lblPercentual.Location = new System.Drawing.Point(334, 36);
            this.lblPercentual.Name = "lblPercentual";
            this.lblPercentual.Size = new System.Drawing.Size(75, 13);
            this.lblPercentual.TabIndex = 270;
            this.lblPercentual.Text = "Percentual (%)";
            this.lblPercentual.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSalarioAjustado
            // 
            this.lblSalarioAjustado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSalarioAjustado.AutoSize = true;
            this.lblSalarioAjustado.Location = new System.Drawing.Point(480, 36);
            this.lblSalarioAjustado.Name = "lblSalarioAjustado";
            this.lblSalarioAjustado.Size = new System.Drawing.Size(83, 13);
            this.lblSalarioAjustado.TabIndex = 267;
            this.lblSalarioAjustado.Text = "Salário Ajustado";
            this.lblSalarioAjustado.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudPercentualCargo
            // 
            this.nudPercentualCargo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudPercentualCargo.DecimalPlaces = 4;
            this.nudPercentualCargo.Location = new System.Drawing.Point(412, 33);
            this.nudPercentualCargo.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.nudPercentualCargo.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudPercentualCargo.Name = "nudPercentualCargo";
            this.nudPercentualCargo.Size = new System.Drawing.Size(67, 20);
            this.nudPercentualCargo.TabIndex = 3;
            this.nudPercentualCargo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPercentualCargo.ValueChanged += new System.EventHandler(this.nudPercentualCargo_ValueChanged);
            // 
            // txtSalarioAjuste
            // 
            this.txtSalarioAjuste.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSalarioAjuste.BackColor = System.Drawing.Color.White;
            this.txtSalarioAjuste.CasasDecimais = 2;
            this.txtSalarioAjuste.Location = new System.Drawing.Point(569, 33);
            this.txtSalarioAjuste.MaxLength = 18;
            this.txtSalarioAjuste.Name = "txtSalarioAjuste";
            this.txtSalarioAjuste.PermitirNegativo = false;
            this.txtSalarioAjuste.Size = new System.Drawing.Size(63, 20);
            this.txtSalarioAjuste.TabIndex = 4;
            this.txtSalarioAjuste.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSalarioAjuste.TextChanged += new System.EventHandler(this.txtSalarioAjuste_TextChanged);
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.chkAll);
            this.panelEx3.Controls.Add(this.findBox);
            this.panelEx3.Controls.Add(this.panelEx4);
            this.panelEx3.Controls.Add(this.gridCargo);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx3.Location = new System.Drawing.Point(3, 64);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(704, 272);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 9;
            // 
            // chkAll
            // 
            this.chkAll.Location = new System.Drawing.Point(8, 31);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(15, 14);
            this.chkAll.TabIndex = 242;
            this.chkAll.UseVisualStyleBackColor = true;
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // findBox
            // 
            this.findBox.AllowGridViewDoubleClickOnEnter = false;
            this.findBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.findBox.BackColor = System.Drawing.Color.Transparent;
            this.findBox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.findBox.ExceptionColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("findBox.ExceptionColumns")));
            this.findBox.FontTextBox = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.findBox.GridViewSource = this.gridCargo;
            this.findBox.InvisibleColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("findBox.InvisibleColumns")));
            this.findBox.Location = new System.Drawing.Point(402, 3);
            this.findBox.Margin = new System.Windows.Forms.Padding(2);
            this.findBox.Name = "findBox";
            this.findBox.Size = new System.Drawing.Size(300, 20);
            this.findBox.SuperGridViewSource = null;
            this.findBox.TabIndex = 6;
            this.findBox.WorkFilterCellsGrid = false;
            this.findBox.RowFiltered += new _ixvivex.Tauro.RowFilteredEventHandler(this.findBox_RowFiltered);
            // 
            // gridCargo
            // 
            this.gridCargo.AllowUserToAddRows = false;
            this.gridCargo.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.gridCargo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridCargo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCargo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridCargo.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridCargo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridCargo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridCargo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkItem,
            this.cd_cargo,
            this.sq_nivel,
            this.nm_cargo,
            this.nm_nivel,
            this.vl_salario,
            this.nu_percAumento,
            this.dt_ajuste,
            this.vl_salarioAtual});
            this.gridCargo.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridCargo.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridCargo.Location = new System.Drawing.Point(0, 25);
            this.gridCargo.Name = "gridCargo";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridCargo.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridCargo.RowHeadersVisible = false;
            this.gridCargo.ShowCellErrors = false;
            this.gridCargo.Size = new System.Drawing.Size(704, 218);
            this.gridCargo.TabIndex = 175;
            this.gridCargo.Tag = "";
            // 
            // chkItem
            // 
            this.chkItem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.chkItem.FillWeight = 25F;
            this.chkItem.HeaderText = " ";
            this.chkItem.Name = "chkItem";
            this.chkItem.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.chkItem.Width = 25;
            // 
            // cd_cargo
            // 
            this.cd_cargo.DataPropertyName = "cd_cargo";
            dataGridViewCellStyle5.NullValue = null;
            this.cd_cargo.DefaultCellStyle = dataGridViewCellStyle5;
            this.cd_cargo.FillWeight = 30F;
            this.cd_cargo.HeaderText = "Código";
            this.cd_cargo.Name = "cd_cargo";
            this.cd_cargo.ReadOnly = true;
            // 
            // sq_nivel
            // 
            this.sq_nivel.DataPropertyName = "sq_nivel";
            this.sq_nivel.HeaderText = "Código Nivel";
            this.sq_nivel.Name = "sq_nivel";
            this.sq_nivel.ReadOnly = true;
            this.sq_nivel.Visible = false;
            // 
            // nm_cargo
            // 
            this.nm_cargo.DataPropertyName = "nm_cargo";
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.nm_cargo.DefaultCellStyle = dataGridViewCellStyle6;
            this.nm_cargo.HeaderText = "Descrição";
            this.nm_cargo.Name = "nm_cargo";
            this.nm_cargo.ReadOnly = true;
            // 
            // nm_nivel
            // 
            this.nm_nivel.DataPropertyName = "nm_nivel";
            this.nm_nivel.HeaderText = "Nivel";
            this.nm_nivel.Name = "nm_nivel";
            this.nm_nivel.ReadOnly = true;
            // 
            // vl_salario
            // 
            this.vl_salario.DataPropertyName = "vl_salario";
            this.vl_salario.HeaderText = "Salario";
            this.vl_salario.Name = "vl_salario";
            this.vl_salario.ReadOnly = true;
            this.vl_salario.Visible = false;
            // 
            // nu_percAumento
            // 
            this.nu_percAumento.DataPropertyName = "nu_percAumento";
            this.nu_percAumento.HeaderText = "nu_percAumento";
            this.nu_percAumento.Name = "nu_percAumento";
            this.nu_percAumento.ReadOnly = true;
            this.nu_percAumento.Visible = false;
            // 
            // dt_ajuste
            // 
            this.dt_ajuste.DataPropertyName = "dt_ajuste";
            this.dt_ajuste.HeaderText = "dt_ajuste";
            this.dt_ajuste.Name = "dt_ajuste";
            this.dt_ajuste.ReadOnly = true;
            this.dt_ajuste.Visible = false;
            // 
            // vl_salarioAtual
            // 
            this.vl_salarioAtual.DataPropertyName = "vl_salarioAtual";
            this.vl_salarioAtual.HeaderText = "Salario Atual";
            this.vl_salarioAtual.Name = "vl_salarioAtual";
            this.vl_salarioAtual.ReadOnly = true;
            this.vl_salarioAtual.Visible = false;
            // 
            // panelEx4
            // 
            this.panelEx4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.lblTotalRegistro);
            this.panelEx4.Location = new System.Drawing.Point(2, 242);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(701, 27);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.panelEx4.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 8;
            // 
            // lblTotalRegistro
            // 
            this.lblTotalRegistro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalRegistro.Location = new System.Drawing.Point(463, 4);
            this.lblTotalRegistro.Name = "lblTotalRegistro";
            this.lblTotalRegistro.Size = new System.Drawing.Size(235, 19);
            this.lblTotalRegistro.TabIndex = 0;
            this.lblTotalRegistro.Text = "Registro(s): 0";
            this.lblTotalRegistro.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnSalario
            // 
            this.pnSalario.BackColor = System.Drawing.Color.White;
            this.pnSalario.Controls.Add(this.btnAddSalario);
            this.pnSalario.Controls.Add(this.btnRmvSalario);
            this.pnSalario.Controls.Add(this.btnCancEdtSalario);
            this.pnSalario.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnSalario.Location = new System.Drawing.Point(3, 3);
            this.pnSalario.Name = "pnSalario";
            this.pnSalario.Size = new System.Drawing.Size(704, 61);
            this.pnSalario.TabIndex = 0;
            // 
            // btnAddSalario
            // 
            this.btnAddSalario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddSalario.Image = global::Contabilis.Properties.Resources.btnAdicionarPeq;
            this.btnAddSalario.Location = new System.Drawing.Point(637, 32);
            this.btnAddSalario.Name = "btnAddSalario";
            this.btnAddSalario.Size = new System.Drawing.Size(30, 25);
            this.btnAddSalario.TabIndex = 4;
            this.btnAddSalario.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAddSalario.UseVisualStyleBackColor = true;
            this.btnAddSalario.Click += new System.EventHandler(this.btnAddSalario_Click);
            // 
            // btnRmvSalario
            // 
            this.btnRmvSalario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRmvSalario.Image = global::Contabilis.Properties.Resources.btnRemoverPeq;
            this.btnRmvSalario.Location = new System.Drawing.Point(670, 32);
            this.btnRmvSalario.Name = "btnRmvSalario";
            this.btnRmvSalario.Size = new System.Drawing.Size(30, 25);
            this.btnRmvSalario.TabIndex = 5;
            this.btnRmvSalario.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRmvSalario.UseVisualStyleBackColor = true;
            this.btnRmvSalario.Click += new System.EventHandler(this.btnRmvSalario_Click);
            // 
            // btnCancEdtSalario
            // 
            this.btnCancEdtSalario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancEdtSalario.Location = new System.Drawing.Point(637, 8);
            this.btnCancEdtSalario.Name = "btnCancEdtSalario";
            this.btnCancEdtSalario.Size = new System.Drawing.Size(63, 23);
            this.btnCancEdtSalario.TabIndex = 6;
            this.btnCancEdtSalario.Text = "Cancelar";
            this.btnCancEdtSalario.UseVisualStyleBackColor = true;
            this.btnCancEdtSalario.Visible = false;
            this.btnCancEdtSalario.Click += new System.EventHandler(this.btnCancEdtSalario_Click);
            // 
            // frmCadAjusteSalarial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(720, 489);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadAjusteSalarial";
            this.ShowInTaskbar = false;
            this.Text = "Ajuste Salarial";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadastro_FormClosing);
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmCadastro_KeyUp);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPercentual)).EndInit();
            this.Item.ResumeLayout(false);
            this.tabItens.ResumeLayout(false);
            this.pnPercentualTodos.ResumeLayout(false);
            this.pnPercentualTodos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPercentualCargo)).EndInit();
            this.panelEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCargo)).EndInit();
            this.panelEx4.ResumeLayout(false);
            this.pnSalario.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnGravarAjuste;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnImprimir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnAutoInsert;
        private System.Windows.Forms.ToolStripButton btnAjuda;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem editarToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.NumericUpDown nudPercentual;
        private _ixvivex.Tauro.Components.MaskDate mskDateAjuste;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.MaskedTextBox mskNivel;
        private System.Windows.Forms.TextBox txtDescricaoNivel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button btnCancEdtSalario;
        private System.Windows.Forms.DataGridView gridCargo;
        private System.Windows.Forms.Button btnRmvSalario;
        private System.Windows.Forms.Button btnAddSalario;
        private _ixvivex.Tauro.Components.MaskMoney txtSalario;
        private System.Windows.Forms.Label lblSalarioAjustado;
        private System.Windows.Forms.Label lblSalarioAtual;
        private _ixvivex.Tauro.Components.MaskMoney txtSalarioAjuste;
        private System.Windows.Forms.Label lblPercentual;
        private System.Windows.Forms.NumericUpDown nudPercentualCargo;
        private System.Windows.Forms.Label lbUltimaData;
        private System.Windows.Forms.Label lblData;
        private System.Windows.Forms.ToolStripButton btnFiltrarCargo;
        private System.Windows.Forms.TabControl Item;
        private System.Windows.Forms.TabPage tabItens;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private _ixvivex.Tauro.Components.FindBox findBox;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private System.Windows.Forms.Label lblTotalRegistro;
        private System.Windows.Forms.Panel pnSalario;
        private System.Windows.Forms.Label lblUnidade;
        private System.Windows.Forms.Panel pnPercentualTodos;
        private System.Windows.Forms.CheckBox chkAll;
        private System.Windows.Forms.ToolStripButton btnCancelarAjuste;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_cargo;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_nivel;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_cargo;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_nivel;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_salario;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_percAumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_ajuste;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_salarioAtual;
        private _ixvivex.Tauro.Components.DataList dlCargo;
    }
}
