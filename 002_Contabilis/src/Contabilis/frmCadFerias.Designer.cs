using System.Collections.Generic;

namespace Contabilis
{
    partial class frmCadFerias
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadFerias));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dlFuncionario = new _ixvivex.Tauro.Components.DataList();
            this.mskMatricula = new System.Windows.Forms.MaskedTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.rbtPeriodo2 = new System.Windows.Forms.RadioButton();
            this.rbtPeriodo1 = new System.Windows.Forms.RadioButton();
            this.tabControlItens = new System.Windows.Forms.TabControl();
            this.tabPageItens = new System.Windows.Forms.TabPage();
            this.chkAdiantamento = new System.Windows.Forms.CheckBox();
            this.chkNaoCalcular = new System.Windows.Forms.CheckBox();
            this.chkNaoGerarTerco = new System.Windows.Forms.CheckBox();
            this.gbAquisitivo = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtDataFimAquisitivo = new _ixvivex.Tauro.Components.MaskDate();
            this.txtDataInicioAquisitivo = new _ixvivex.Tauro.Components.MaskDate();
            this.label13 = new System.Windows.Forms.Label();
            this.gbGozo = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtDataFimGozo = new _ixvivex.Tauro.Components.MaskDate();
            this.txtDataInicioGozo = new _ixvivex.Tauro.Components.MaskDate();
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.chkFeriasVencidas = new System.Windows.Forms.CheckBox();
            this.numQtFerias = new System.Windows.Forms.NumericUpDown();
            this.gbResumo = new System.Windows.Forms.GroupBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.txtQtdeDiasGozo = new System.Windows.Forms.TextBox();
            this.txtQtdeDiasAbono = new System.Windows.Forms.TextBox();
            this.txtQtdeDiasDireiro = new System.Windows.Forms.TextBox();
            this.label87 = new System.Windows.Forms.Label();
            this.cbbSituacaoFerias = new System.Windows.Forms.ComboBox();
            this.label85 = new System.Windows.Forms.Label();
            this.chkDescFaltas = new System.Windows.Forms.CheckBox();
            this.gbLancamento = new System.Windows.Forms.GroupBox();
            this.label130 = new System.Windows.Forms.Label();
            this.label128 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.txtDataFim = new _ixvivex.Tauro.Components.MaskDate();
            this.txtDataInicio = new _ixvivex.Tauro.Components.MaskDate();
            this.label75 = new System.Windows.Forms.Label();
            this.btnCancEdtFerias = new System.Windows.Forms.Button();
            this.gridFerias = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn5 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sq_lancamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_inicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_fim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_inicioGozo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_fimGozo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_inicioAquisicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_fimAquisicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qt_diasAbono = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qt_diasDireito = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_periodo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_periodoFerias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_descFaltas = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tp_situacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_ano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_situacaoFerias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imgDescFaltas = new System.Windows.Forms.DataGridViewImageColumn();
            this.fl_gerarTerco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_calcular = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_gerarAdiantamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuFerias = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mitEditarFerias = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCalcularFerias = new System.Windows.Forms.Button();
            this.btnRmvFerias = new System.Windows.Forms.Button();
            this.btnAddFerias = new System.Windows.Forms.Button();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.nu_matricula = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cpfFunc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_funcionario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.tabControlItens.SuspendLayout();
            this.tabPageItens.SuspendLayout();
            this.gbAquisitivo.SuspendLayout();
            this.gbGozo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numQtFerias)).BeginInit();
            this.gbResumo.SuspendLayout();
            this.gbLancamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFerias)).BeginInit();
            this.contextMenuFerias.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(890, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(832, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Férias";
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
            this.toolStripSeparator2});
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(890, 25);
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
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 426);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(890, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(808, 19);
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
            this.paginas.Size = new System.Drawing.Size(890, 371);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.groupBox1);
            this.tabCadastro.Controls.Add(this.tabControlItens);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(882, 342);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.dlFuncionario);
            this.groupBox1.Controls.Add(this.mskMatricula);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label61);
            this.groupBox1.Controls.Add(this.groupBox11);
            this.groupBox1.Location = new System.Drawing.Point(4, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(875, 64);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Dados Funcionais";
            // 
            // dlFuncionario
            // 
            this.dlFuncionario.AutoCompleteSearch = true;
            this.dlFuncionario.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlFuncionario.BackColor = System.Drawing.Color.Transparent;
            this.dlFuncionario.DataKeys = ((IDictionary<string, object>)(resources.GetObject("dlFuncionario.DataKeys")));
            this.dlFuncionario.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "nu_cpffunc";
            dataListColumn1.HeaderText = "CPF";
            dataListColumn1.Name = "nu_cpffunc";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 20;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "chave";
            dataListColumn2.HeaderText = "chave";
            dataListColumn2.Name = "chave";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn2.Visible = false;
            dataListColumn2.Width = 20;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = true;
            dataListColumn3.DataPropertyName = "nu_matricula";
            dataListColumn3.HeaderText = "Matrícula";
            dataListColumn3.Name = "nu_matricula";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = "mskMatricula";
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 15;
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "nu_crc";
            dataListColumn4.HeaderText = "nu_crc";
            dataListColumn4.Name = "nu_crc";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = null;
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn4.Visible = false;
            dataListColumn4.Width = 20;
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = false;
            dataListColumn5.DataPropertyName = "nm_funcionario";
            dataListColumn5.HeaderText = "Nome";
            dataListColumn5.Name = "nm_funcionario";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = null;
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn5.Visible = true;
            dataListColumn5.Width = 45;
            dataListColumn6.BooleanImage.FalseImage = null;
            dataListColumn6.BooleanImage.TrueImage = null;
            dataListColumn6.DataKey = false;
            dataListColumn6.DataPropertyName = "ds_apelido";
            dataListColumn6.HeaderText = "Apelido";
            dataListColumn6.Name = "ds_apelido";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = null;
            dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn6.Visible = true;
            dataListColumn6.Width = 20;
            dataListColumn7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataListColumn7.BooleanImage.FalseImage = null;
            dataListColumn7.BooleanImage.TrueImage = global::Contabilis.Properties.Resources.icoOK;
            dataListColumn7.DataKey = false;
            dataListColumn7.DataPropertyName = "fl_situacao";
            dataListColumn7.HeaderText = "Ativo";
            dataListColumn7.Name = "fl_situacao";
            dataListColumn7.ReturnIf.CellValue = null;
            dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn7.ReturnIf.ExceptionMessage = null;
            dataListColumn7.TargetControl = null;
            dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn7.Visible = true;
            dataListColumn7.Width = 9;
            this.dlFuncionario.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2,
            dataListColumn3,
            dataListColumn4,
            dataListColumn5,
            dataListColumn6,
            dataListColumn7});
            this.dlFuncionario.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlFuncionario.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlFuncionario.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(550, 413);
            this.dlFuncionario.DataListConfig.DataListFormSettings.Title = "Listagem Funcionário";
            this.dlFuncionario.DataListConfig.DataSourceJSON = "";
            this.dlFuncionario.DataListConfig.DataSourceOffline = false;
            this.dlFuncionario.DataListConfig.DisplayMember = "nm_funcionario";
            this.dlFuncionario.DataListConfig.GroupByColumns = ((List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter1.DataType = "bit";
            storedProcedureParameter1.Name = "@fl_situacao";
            storedProcedureParameter1.Value = null;
            storedProcedureParameter1.ValueByFrmPrincipal = null;
            storedProcedureParameter1.ValueByGlobalVariable = null;
            storedProcedureParameter1.ValueBySourceControl = null;
            storedProcedureParameter2.DataType = "bit";
            storedProcedureParameter2.Name = "@fl_folha";
            storedProcedureParameter2.Value = "1";
            storedProcedureParameter2.ValueByFrmPrincipal = null;
            storedProcedureParameter2.ValueByGlobalVariable = null;
            storedProcedureParameter2.ValueBySourceControl = null;
            storedProcedureParameter3.DataType = "varchar";
            storedProcedureParameter3.Name = "@busca";
            storedProcedureParameter3.Value = null;
            storedProcedureParameter3.ValueByFrmPrincipal = null;
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            storedProcedureParameter4.DataType = "varchar";
            storedProcedureParameter4.Name = "@nu_cnpj";
            storedProcedureParameter4.Value = "00000000000000";
            storedProcedureParameter4.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = null;
            storedProcedureParameter5.DataType = "varchar";
            storedProcedureParameter5.Name = "@nu_cpffunc";
            storedProcedureParameter5.Value = null;
            storedProcedureParameter5.ValueByFrmPrincipal = null;
            storedProcedureParameter5.ValueByGlobalVariable = null;
            storedProcedureParameter5.ValueBySourceControl = null;
            storedProcedureParameter6.DataType = "varchar";
            storedProcedureParameter6.Name = "@nu_matricula";
            storedProcedureParameter6.Value = null;
            storedProcedureParameter6.ValueByFrmPrincipal = null;
            storedProcedureParameter6.ValueByGlobalVariable = null;
            storedProcedureParameter6.ValueBySourceControl = null;
            storedProcedureParameter7.DataType = "varchar";
            storedProcedureParameter7.Name = "@dt_ano";
            storedProcedureParameter7.Value = "2016";
            storedProcedureParameter7.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter7.ValueByGlobalVariable = null;
            storedProcedureParameter7.ValueBySourceControl = null;
            storedProcedureParameter8.DataType = "varchar";
            storedProcedureParameter8.Name = "@ds_autoComplete";
            storedProcedureParameter8.Value = null;
            storedProcedureParameter8.ValueByFrmPrincipal = null;
            storedProcedureParameter8.ValueByGlobalVariable = null;
            storedProcedureParameter8.ValueBySourceControl = null;
            storedProcedureParameter9.DataType = "char";
            storedProcedureParameter9.Name = "@tp_pessoa";
            storedProcedureParameter9.Value = null;
            storedProcedureParameter9.ValueByFrmPrincipal = null;
            storedProcedureParameter9.ValueByGlobalVariable = null;
            storedProcedureParameter9.ValueBySourceControl = null;
            this.dlFuncionario.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3,
            storedProcedureParameter4,
            storedProcedureParameter5,
            storedProcedureParameter6,
            storedProcedureParameter7,
            storedProcedureParameter8,
            storedProcedureParameter9});
            this.dlFuncionario.DataListConfig.StoredProcedure = "pd_RH_ConsFuncionarioBasico";
            this.dlFuncionario.DataListConfig.ValueMember = "nu_cpffunc";
            this.dlFuncionario.DataListConfig.Viewer = null;
            this.dlFuncionario.DataSource = null;
            this.dlFuncionario.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlFuncionario.Location = new System.Drawing.Point(60, 15);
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
            this.dlFuncionario.Size = new System.Drawing.Size(635, 20);
            this.dlFuncionario.TabIndex = 218;
            this.dlFuncionario.WidthValue = 115;
            this.dlFuncionario.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlFuncionario_AfterLoadedValueMember);
            this.dlFuncionario.AfterCleanValueMember += new _ixvivex.Tauro.Components.DataList.AfterCleanValueMemberHandler(this.dlFuncionario_AfterCleanValueMember);
            // 
            // mskMatricula
            // 
            this.mskMatricula.HidePromptOnLeave = true;
            this.mskMatricula.Location = new System.Drawing.Point(60, 39);
            this.mskMatricula.Mask = "9999999999";
            this.mskMatricula.Name = "mskMatricula";
            this.mskMatricula.PromptChar = ' ';
            this.mskMatricula.ReadOnly = true;
            this.mskMatricula.Size = new System.Drawing.Size(82, 20);
            this.mskMatricula.TabIndex = 197;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 43);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(52, 13);
            this.label12.TabIndex = 165;
            this.label12.Text = "Matrícula";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(30, 19);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(27, 13);
            this.label61.TabIndex = 130;
            this.label61.Text = "CPF";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.rbtPeriodo2);
            this.groupBox11.Controls.Add(this.rbtPeriodo1);
            this.groupBox11.Location = new System.Drawing.Point(701, 9);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(167, 47);
            this.groupBox11.TabIndex = 217;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Férias Fracionada";
            this.groupBox11.Visible = false;
            // 
            // rbtPeriodo2
            // 
            this.rbtPeriodo2.AutoSize = true;
            this.rbtPeriodo2.Location = new System.Drawing.Point(88, 21);
            this.rbtPeriodo2.Name = "rbtPeriodo2";
            this.rbtPeriodo2.Size = new System.Drawing.Size(76, 17);
            this.rbtPeriodo2.TabIndex = 6;
            this.rbtPeriodo2.TabStop = true;
            this.rbtPeriodo2.Text = "2º Período";
            this.rbtPeriodo2.UseVisualStyleBackColor = true;
            // 
            // rbtPeriodo1
            // 
            this.rbtPeriodo1.AutoSize = true;
            this.rbtPeriodo1.Location = new System.Drawing.Point(6, 21);
            this.rbtPeriodo1.Name = "rbtPeriodo1";
            this.rbtPeriodo1.Size = new System.Drawing.Size(76, 17);
            this.rbtPeriodo1.TabIndex = 5;
            this.rbtPeriodo1.TabStop = true;
            this.rbtPeriodo1.Text = "1º Período";
            this.rbtPeriodo1.UseVisualStyleBackColor = true;
            // 
            // tabControlItens
            // 
            this.tabControlItens.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlItens.Controls.Add(this.tabPageItens);
            this.tabControlItens.Location = new System.Drawing.Point(3, 68);
            this.tabControlItens.Name = "tabControlItens";
            this.tabControlItens.SelectedIndex = 0;
            this.tabControlItens.Size = new System.Drawing.Size(876, 271);
            this.tabControlItens.TabIndex = 4;
            // 
            // tabPageItens
            // 
            this.tabPageItens.BackColor = System.Drawing.SystemColors.Window;
            this.tabPageItens.Controls.Add(this.chkAdiantamento);
            this.tabPageItens.Controls.Add(this.chkNaoCalcular);
            this.tabPageItens.Controls.Add(this.chkNaoGerarTerco);
            this.tabPageItens.Controls.Add(this.gbAquisitivo);
            this.tabPageItens.Controls.Add(this.gbGozo);
            this.tabPageItens.Controls.Add(this.label1);
            this.tabPageItens.Controls.Add(this.chkFeriasVencidas);
            this.tabPageItens.Controls.Add(this.numQtFerias);
            this.tabPageItens.Controls.Add(this.gbResumo);
            this.tabPageItens.Controls.Add(this.label87);
            this.tabPageItens.Controls.Add(this.cbbSituacaoFerias);
            this.tabPageItens.Controls.Add(this.label85);
            this.tabPageItens.Controls.Add(this.chkDescFaltas);
            this.tabPageItens.Controls.Add(this.gbLancamento);
            this.tabPageItens.Controls.Add(this.btnCancEdtFerias);
            this.tabPageItens.Controls.Add(this.gridFerias);
            this.tabPageItens.Controls.Add(this.btnCalcularFerias);
            this.tabPageItens.Controls.Add(this.btnRmvFerias);
            this.tabPageItens.Controls.Add(this.btnAddFerias);
            this.tabPageItens.Location = new System.Drawing.Point(4, 22);
            this.tabPageItens.Name = "tabPageItens";
            this.tabPageItens.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageItens.Size = new System.Drawing.Size(868, 245);
            this.tabPageItens.TabIndex = 0;
            this.tabPageItens.Text = "Itens";
            // 
            // chkAdiantamento
            // 
            this.chkAdiantamento.AutoSize = true;
            this.chkAdiantamento.Location = new System.Drawing.Point(155, 81);
            this.chkAdiantamento.Name = "chkAdiantamento";
            this.chkAdiantamento.Size = new System.Drawing.Size(120, 17);
            this.chkAdiantamento.TabIndex = 246;
            this.chkAdiantamento.Text = "Gerar Adiantamento";
            this.chkAdiantamento.UseVisualStyleBackColor = true;
            // 
            // chkNaoCalcular
            // 
            this.chkNaoCalcular.AutoSize = true;
            this.chkNaoCalcular.Location = new System.Drawing.Point(6, 104);
            this.chkNaoCalcular.Name = "chkNaoCalcular";
            this.chkNaoCalcular.Size = new System.Drawing.Size(87, 17);
            this.chkNaoCalcular.TabIndex = 245;
            this.chkNaoCalcular.Text = "Não Calcular";
            this.chkNaoCalcular.UseVisualStyleBackColor = true;
            // 
            // chkNaoGerarTerco
            // 
            this.chkNaoGerarTerco.AutoSize = true;
            this.chkNaoGerarTerco.Location = new System.Drawing.Point(6, 81);
            this.chkNaoGerarTerco.Name = "chkNaoGerarTerco";
            this.chkNaoGerarTerco.Size = new System.Drawing.Size(152, 17);
            this.chkNaoGerarTerco.TabIndex = 230;
            this.chkNaoGerarTerco.Text = "Não Gerar Terço de Férias";
            this.chkNaoGerarTerco.UseVisualStyleBackColor = true;
            // 
            // gbAquisitivo
            // 
            this.gbAquisitivo.Controls.Add(this.label5);
            this.gbAquisitivo.Controls.Add(this.label9);
            this.gbAquisitivo.Controls.Add(this.label11);
            this.gbAquisitivo.Controls.Add(this.txtDataFimAquisitivo);
            this.gbAquisitivo.Controls.Add(this.txtDataInicioAquisitivo);
            this.gbAquisitivo.Controls.Add(this.label13);
            this.gbAquisitivo.Location = new System.Drawing.Point(308, 51);
            this.gbAquisitivo.Name = "gbAquisitivo";
            this.gbAquisitivo.Size = new System.Drawing.Size(292, 47);
            this.gbAquisitivo.TabIndex = 5;
            this.gbAquisitivo.TabStop = false;
            this.gbAquisitivo.Text = "Período Aquisitivo";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(131, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 13);
            this.label5.TabIndex = 218;
            this.label5.Text = "(*)";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(264, 24);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 13);
            this.label9.TabIndex = 217;
            this.label9.Text = "(*)";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(3, 24);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(34, 13);
            this.label11.TabIndex = 147;
            this.label11.Text = "Início";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDataFimAquisitivo
            // 
            this.txtDataFimAquisitivo.BackColor = System.Drawing.Color.Transparent;
            this.txtDataFimAquisitivo.Location = new System.Drawing.Point(172, 21);
            this.txtDataFimAquisitivo.LockedDescription = null;
            this.txtDataFimAquisitivo.Name = "txtDataFimAquisitivo";
            this.txtDataFimAquisitivo.NaoValidarExercicio = false;
            this.txtDataFimAquisitivo.ReadOnly = false;
            this.txtDataFimAquisitivo.Size = new System.Drawing.Size(90, 21);
            this.txtDataFimAquisitivo.TabIndex = 2;
            this.txtDataFimAquisitivo.Tag = "Fim da Aquisição";
            this.txtDataFimAquisitivo.ValidaFeriado = false;
            this.txtDataFimAquisitivo.ValidaMesOuDiaFechado = false;
            this.txtDataFimAquisitivo.VisibleCalendar = false;
            // 
            // txtDataInicioAquisitivo
            // 
            this.txtDataInicioAquisitivo.BackColor = System.Drawing.Color.Transparent;
            this.txtDataInicioAquisitivo.Location = new System.Drawing.Point(38, 21);
            this.txtDataInicioAquisitivo.LockedDescription = null;
            this.txtDataInicioAquisitivo.Name = "txtDataInicioAquisitivo";
            this.txtDataInicioAquisitivo.NaoValidarExercicio = false;
            this.txtDataInicioAquisitivo.ReadOnly = false;
            this.txtDataInicioAquisitivo.Size = new System.Drawing.Size(90, 21);
            this.txtDataInicioAquisitivo.TabIndex = 1;
            this.txtDataInicioAquisitivo.Tag = "Início da Aquisição";
            this.txtDataInicioAquisitivo.ValidaFeriado = false;
            this.txtDataInicioAquisitivo.ValidaMesOuDiaFechado = false;
            this.txtDataInicioAquisitivo.VisibleCalendar = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(147, 24);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(23, 13);
            this.label13.TabIndex = 145;
            this.label13.Text = "Fim";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gbGozo
            // 
            this.gbGozo.Controls.Add(this.label2);
            this.gbGozo.Controls.Add(this.label3);
            this.gbGozo.Controls.Add(this.label4);
            this.gbGozo.Controls.Add(this.txtDataFimGozo);
            this.gbGozo.Controls.Add(this.txtDataInicioGozo);
            this.gbGozo.Controls.Add(this.label8);
            this.gbGozo.Location = new System.Drawing.Point(308, 1);
            this.gbGozo.Name = "gbGozo";
            this.gbGozo.Size = new System.Drawing.Size(292, 47);
            this.gbGozo.TabIndex = 2;
            this.gbGozo.TabStop = false;
            this.gbGozo.Text = "Período de Gozo";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(264, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 13);
            this.label2.TabIndex = 216;
            this.label2.Text = "(*)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(130, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 13);
            this.label3.TabIndex = 215;
            this.label3.Text = "(*)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 13);
            this.label4.TabIndex = 147;
            this.label4.Text = "Início";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDataFimGozo
            // 
            this.txtDataFimGozo.BackColor = System.Drawing.Color.Transparent;
            this.txtDataFimGozo.Location = new System.Drawing.Point(172, 21);
            this.txtDataFimGozo.LockedDescription = null;
            this.txtDataFimGozo.Name = "txtDataFimGozo";
            this.txtDataFimGozo.NaoValidarExercicio = false;
            this.txtDataFimGozo.ReadOnly = false;
            this.txtDataFimGozo.Size = new System.Drawing.Size(90, 21);
            this.txtDataFimGozo.TabIndex = 2;
            this.txtDataFimGozo.Tag = "Fim  do Gozo";
            this.txtDataFimGozo.ValidaFeriado = false;
            this.txtDataFimGozo.ValidaMesOuDiaFechado = false;
            this.txtDataFimGozo.VisibleCalendar = false;
            // 
            // txtDataInicioGozo
            // 
            this.txtDataInicioGozo.BackColor = System.Drawing.Color.Transparent;
            this.txtDataInicioGozo.Location = new System.Drawing.Point(38, 21);
            this.txtDataInicioGozo.LockedDescription = null;
            this.txtDataInicioGozo.Name = "txtDataInicioGozo";
            this.txtDataInicioGozo.NaoValidarExercicio = false;
            this.txtDataInicioGozo.ReadOnly = false;
            this.txtDataInicioGozo.Size = new System.Drawing.Size(90, 21);
            this.txtDataInicioGozo.TabIndex = 1;
            this.txtDataInicioGozo.Tag = "Inicio do Gozo";
            this.txtDataInicioGozo.ValidaFeriado = false;
            this.txtDataInicioGozo.ValidaMesOuDiaFechado = false;
            this.txtDataInicioGozo.VisibleCalendar = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(147, 24);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(23, 13);
            this.label8.TabIndex = 145;
            this.label8.Text = "Fim";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(624, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 217;
            this.label1.Text = "Dias de Direito";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkFeriasVencidas
            // 
            this.chkFeriasVencidas.AutoSize = true;
            this.chkFeriasVencidas.Location = new System.Drawing.Point(308, 104);
            this.chkFeriasVencidas.Name = "chkFeriasVencidas";
            this.chkFeriasVencidas.Size = new System.Drawing.Size(101, 17);
            this.chkFeriasVencidas.TabIndex = 4;
            this.chkFeriasVencidas.Text = "Férias Vencidas";
            this.chkFeriasVencidas.UseVisualStyleBackColor = true;
            // 
            // numQtFerias
            // 
            this.numQtFerias.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numQtFerias.Location = new System.Drawing.Point(704, 3);
            this.numQtFerias.Name = "numQtFerias";
            this.numQtFerias.Size = new System.Drawing.Size(86, 20);
            this.numQtFerias.TabIndex = 229;
            // 
            // gbResumo
            // 
            this.gbResumo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbResumo.BackColor = System.Drawing.Color.White;
            this.gbResumo.Controls.Add(this.label41);
            this.gbResumo.Controls.Add(this.label82);
            this.gbResumo.Controls.Add(this.label83);
            this.gbResumo.Controls.Add(this.txtQtdeDiasGozo);
            this.gbResumo.Controls.Add(this.txtQtdeDiasAbono);
            this.gbResumo.Controls.Add(this.txtQtdeDiasDireiro);
            this.gbResumo.Location = new System.Drawing.Point(612, 30);
            this.gbResumo.Name = "gbResumo";
            this.gbResumo.Size = new System.Drawing.Size(184, 87);
            this.gbResumo.TabIndex = 227;
            this.gbResumo.TabStop = false;
            this.gbResumo.Text = "Resumo de Cálculo";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(11, 19);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(76, 13);
            this.label41.TabIndex = 207;
            this.label41.Text = "Dias de Direito";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(10, 66);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(77, 13);
            this.label82.TabIndex = 150;
            this.label82.Text = "Dias de Abono";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(16, 42);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(71, 13);
            this.label83.TabIndex = 202;
            this.label83.Text = "Dias de Gozo";
            // 
            // txtQtdeDiasGozo
            // 
            this.txtQtdeDiasGozo.Enabled = false;
            this.txtQtdeDiasGozo.Location = new System.Drawing.Point(93, 38);
            this.txtQtdeDiasGozo.Name = "txtQtdeDiasGozo";
            this.txtQtdeDiasGozo.ReadOnly = true;
            this.txtQtdeDiasGozo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtQtdeDiasGozo.Size = new System.Drawing.Size(85, 20);
            this.txtQtdeDiasGozo.TabIndex = 203;
            this.txtQtdeDiasGozo.Text = "0";
            // 
            // txtQtdeDiasAbono
            // 
            this.txtQtdeDiasAbono.Enabled = false;
            this.txtQtdeDiasAbono.Location = new System.Drawing.Point(93, 62);
            this.txtQtdeDiasAbono.Name = "txtQtdeDiasAbono";
            this.txtQtdeDiasAbono.ReadOnly = true;
            this.txtQtdeDiasAbono.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtQtdeDiasAbono.Size = new System.Drawing.Size(85, 20);
            this.txtQtdeDiasAbono.TabIndex = 204;
            this.txtQtdeDiasAbono.Text = "0";
            // 
            // txtQtdeDiasDireiro
            // 
            this.txtQtdeDiasDireiro.Enabled = false;
            this.txtQtdeDiasDireiro.Location = new System.Drawing.Point(93, 15);
            this.txtQtdeDiasDireiro.Name = "txtQtdeDiasDireiro";
            this.txtQtdeDiasDireiro.ReadOnly = true;
            this.txtQtdeDiasDireiro.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtQtdeDiasDireiro.Size = new System.Drawing.Size(85, 20);
            this.txtQtdeDiasDireiro.TabIndex = 208;
            this.txtQtdeDiasDireiro.Text = "30";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(5, 58);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(49, 13);
            this.label87.TabIndex = 226;
            this.label87.Text = "Situação";
            // 
            // cbbSituacaoFerias
            // 
            this.cbbSituacaoFerias.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbSituacaoFerias.FormattingEnabled = true;
            this.cbbSituacaoFerias.ItemHeight = 13;
            this.cbbSituacaoFerias.Items.AddRange(new object[] {
            "",
            "Agendar",
            "Lançar"});
            this.cbbSituacaoFerias.Location = new System.Drawing.Point(60, 54);
            this.cbbSituacaoFerias.Name = "cbbSituacaoFerias";
            this.cbbSituacaoFerias.Size = new System.Drawing.Size(90, 21);
            this.cbbSituacaoFerias.TabIndex = 3;
            this.cbbSituacaoFerias.Tag = "Situação de Férias";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.ForeColor = System.Drawing.Color.Navy;
            this.label85.Location = new System.Drawing.Point(152, 58);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(17, 13);
            this.label85.TabIndex = 225;
            this.label85.Text = "(*)";
            // 
            // chkDescFaltas
            // 
            this.chkDescFaltas.AutoSize = true;
            this.chkDescFaltas.Location = new System.Drawing.Point(155, 104);
            this.chkDescFaltas.Name = "chkDescFaltas";
            this.chkDescFaltas.Size = new System.Drawing.Size(147, 17);
            this.chkDescFaltas.TabIndex = 219;
            this.chkDescFaltas.Text = "Deduzir Faltas ao Serviço";
            this.chkDescFaltas.UseVisualStyleBackColor = true;
            // 
            // gbLancamento
            // 
            this.gbLancamento.Controls.Add(this.label130);
            this.gbLancamento.Controls.Add(this.label128);
            this.gbLancamento.Controls.Add(this.label81);
            this.gbLancamento.Controls.Add(this.txtDataFim);
            this.gbLancamento.Controls.Add(this.txtDataInicio);
            this.gbLancamento.Controls.Add(this.label75);
            this.gbLancamento.Location = new System.Drawing.Point(5, 1);
            this.gbLancamento.Name = "gbLancamento";
            this.gbLancamento.Size = new System.Drawing.Size(292, 47);
            this.gbLancamento.TabIndex = 1;
            this.gbLancamento.TabStop = false;
            this.gbLancamento.Text = "Período de Lançamento";
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.ForeColor = System.Drawing.Color.Navy;
            this.label130.Location = new System.Drawing.Point(264, 24);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(17, 13);
            this.label130.TabIndex = 216;
            this.label130.Text = "(*)";
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.ForeColor = System.Drawing.Color.Navy;
            this.label128.Location = new System.Drawing.Point(130, 24);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(17, 13);
            this.label128.TabIndex = 215;
            this.label128.Text = "(*)";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(3, 24);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(34, 13);
            this.label81.TabIndex = 147;
            this.label81.Text = "Início";
            this.label81.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDataFim
            // 
            this.txtDataFim.BackColor = System.Drawing.Color.Transparent;
            this.txtDataFim.Location = new System.Drawing.Point(172, 21);
            this.txtDataFim.LockedDescription = null;
            this.txtDataFim.Name = "txtDataFim";
            this.txtDataFim.NaoValidarExercicio = false;
            this.txtDataFim.ReadOnly = false;
            this.txtDataFim.Size = new System.Drawing.Size(90, 21);
            this.txtDataFim.TabIndex = 2;
            this.txtDataFim.Tag = "Fim  do Lançamento";
            this.txtDataFim.ValidaFeriado = false;
            this.txtDataFim.ValidaMesOuDiaFechado = false;
            this.txtDataFim.VisibleCalendar = false;
            // 
            // txtDataInicio
            // 
            this.txtDataInicio.BackColor = System.Drawing.Color.Transparent;
            this.txtDataInicio.Location = new System.Drawing.Point(38, 21);
            this.txtDataInicio.LockedDescription = null;
            this.txtDataInicio.Name = "txtDataInicio";
            this.txtDataInicio.NaoValidarExercicio = false;
            this.txtDataInicio.ReadOnly = false;
            this.txtDataInicio.Size = new System.Drawing.Size(90, 21);
            this.txtDataInicio.TabIndex = 1;
            this.txtDataInicio.Tag = "Inicio do Lançamento";
            this.txtDataInicio.ValidaFeriado = false;
            this.txtDataInicio.ValidaMesOuDiaFechado = false;
            this.txtDataInicio.VisibleCalendar = false;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(147, 24);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(23, 13);
            this.label75.TabIndex = 145;
            this.label75.Text = "Fim";
            this.label75.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCancEdtFerias
            // 
            this.btnCancEdtFerias.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancEdtFerias.Location = new System.Drawing.Point(802, 67);
            this.btnCancEdtFerias.Name = "btnCancEdtFerias";
            this.btnCancEdtFerias.Size = new System.Drawing.Size(63, 23);
            this.btnCancEdtFerias.TabIndex = 222;
            this.btnCancEdtFerias.Text = "Cancelar";
            this.btnCancEdtFerias.UseVisualStyleBackColor = true;
            this.btnCancEdtFerias.Visible = false;
            this.btnCancEdtFerias.Click += new System.EventHandler(this.btnCancEdtFerias_Click);
            // 
            // gridFerias
            // 
            this.gridFerias.AllowUserToAddRows = false;
            this.gridFerias.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.gridFerias.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridFerias.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridFerias.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridFerias.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridFerias.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridFerias.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridFerias.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn5,
            this.sq_lancamento,
            this.dt_inicio,
            this.dt_fim,
            this.dt_inicioGozo,
            this.dt_fimGozo,
            this.dt_inicioAquisicao,
            this.dt_fimAquisicao,
            this.qt_diasAbono,
            this.qt_diasDireito,
            this.tp_periodo,
            this.tp_periodoFerias,
            this.fl_descFaltas,
            this.tp_situacao,
            this.dt_ano,
            this.tp_situacaoFerias,
            this.imgDescFaltas,
            this.fl_gerarTerco,
            this.fl_calcular,
            this.fl_gerarAdiantamento});
            this.gridFerias.ContextMenuStrip = this.contextMenuFerias;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridFerias.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridFerias.Location = new System.Drawing.Point(3, 123);
            this.gridFerias.Name = "gridFerias";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridFerias.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridFerias.RowHeadersVisible = false;
            this.gridFerias.ShowCellErrors = false;
            this.gridFerias.Size = new System.Drawing.Size(863, 120);
            this.gridFerias.TabIndex = 223;
            // 
            // dataGridViewCheckBoxColumn5
            // 
            this.dataGridViewCheckBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewCheckBoxColumn5.FillWeight = 1.760487F;
            this.dataGridViewCheckBoxColumn5.Frozen = true;
            this.dataGridViewCheckBoxColumn5.HeaderText = " ";
            this.dataGridViewCheckBoxColumn5.Name = "dataGridViewCheckBoxColumn5";
            this.dataGridViewCheckBoxColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumn5.Width = 20;
            // 
            // sq_lancamento
            // 
            this.sq_lancamento.HeaderText = "sq_lancamento";
            this.sq_lancamento.Name = "sq_lancamento";
            this.sq_lancamento.Visible = false;
            // 
            // dt_inicio
            // 
            this.dt_inicio.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dt_inicio.DataPropertyName = "dt_inicio";
            this.dt_inicio.FillWeight = 57.16206F;
            this.dt_inicio.HeaderText = "Início Lanc.";
            this.dt_inicio.Name = "dt_inicio";
            this.dt_inicio.ReadOnly = true;
            this.dt_inicio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dt_inicio.Width = 70;
            // 
            // dt_fim
            // 
            this.dt_fim.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dt_fim.DataPropertyName = "dt_fim";
            dataGridViewCellStyle5.NullValue = null;
            this.dt_fim.DefaultCellStyle = dataGridViewCellStyle5;
            this.dt_fim.FillWeight = 1F;
            this.dt_fim.HeaderText = "Fim Lanc.";
            this.dt_fim.Name = "dt_fim";
            this.dt_fim.ReadOnly = true;
            this.dt_fim.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dt_fim.Width = 80;
            // 
            // dt_inicioGozo
            // 
            this.dt_inicioGozo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dt_inicioGozo.DataPropertyName = "dt_inicioGozo";
            this.dt_inicioGozo.FillWeight = 1F;
            this.dt_inicioGozo.HeaderText = "Início Gozo";
            this.dt_inicioGozo.Name = "dt_inicioGozo";
            this.dt_inicioGozo.ReadOnly = true;
            this.dt_inicioGozo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dt_inicioGozo.Width = 70;
            // 
            // dt_fimGozo
            // 
            this.dt_fimGozo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dt_fimGozo.DataPropertyName = "dt_fimGozo";
            this.dt_fimGozo.FillWeight = 1F;
            this.dt_fimGozo.HeaderText = "Fim Gozo";
            this.dt_fimGozo.Name = "dt_fimGozo";
            this.dt_fimGozo.ReadOnly = true;
            this.dt_fimGozo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dt_fimGozo.Width = 70;
            // 
            // dt_inicioAquisicao
            // 
            this.dt_inicioAquisicao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dt_inicioAquisicao.DataPropertyName = "dt_inicioAquisicao";
            this.dt_inicioAquisicao.FillWeight = 1F;
            this.dt_inicioAquisicao.HeaderText = "Início Aqui.";
            this.dt_inicioAquisicao.Name = "dt_inicioAquisicao";
            this.dt_inicioAquisicao.ReadOnly = true;
            this.dt_inicioAquisicao.Width = 90;
            // 
            // dt_fimAquisicao
            // 
            this.dt_fimAquisicao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dt_fimAquisicao.DataPropertyName = "dt_fimAquisicao";
            this.dt_fimAquisicao.FillWeight = 1F;
            this.dt_fimAquisicao.HeaderText = "Fim Aqui.";
            this.dt_fimAquisicao.Name = "dt_fimAquisicao";
            this.dt_fimAquisicao.ReadOnly = true;
            this.dt_fimAquisicao.Width = 85;
            // 
            // qt_diasAbono
            // 
            this.qt_diasAbono.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.qt_diasAbono.DataPropertyName = "qt_diasAbono";
            this.qt_diasAbono.FillWeight = 1F;
            this.qt_diasAbono.HeaderText = "Qtde. Dias Abono";
            this.qt_diasAbono.Name = "qt_diasAbono";
            this.qt_diasAbono.ReadOnly = true;
            this.qt_diasAbono.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.qt_diasAbono.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // qt_diasDireito
            // 
            this.qt_diasDireito.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.qt_diasDireito.DataPropertyName = "qt_diasDireito";
            this.qt_diasDireito.FillWeight = 1F;
            this.qt_diasDireito.HeaderText = "Qtde. Dias Direito";
            this.qt_diasDireito.Name = "qt_diasDireito";
            this.qt_diasDireito.ReadOnly = true;
            this.qt_diasDireito.Width = 115;
            // 
            // tp_periodo
            // 
            this.tp_periodo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.tp_periodo.DataPropertyName = "tp_periodo";
            this.tp_periodo.HeaderText = "Período";
            this.tp_periodo.Name = "tp_periodo";
            this.tp_periodo.ReadOnly = true;
            this.tp_periodo.Visible = false;
            // 
            // tp_periodoFerias
            // 
            this.tp_periodoFerias.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.tp_periodoFerias.DataPropertyName = "tp_periodoFerias";
            this.tp_periodoFerias.FillWeight = 11.00281F;
            this.tp_periodoFerias.HeaderText = "Período";
            this.tp_periodoFerias.Name = "tp_periodoFerias";
            this.tp_periodoFerias.ReadOnly = true;
            this.tp_periodoFerias.Visible = false;
            this.tp_periodoFerias.Width = 122;
            // 
            // fl_descFaltas
            // 
            this.fl_descFaltas.DataPropertyName = "fl_descFaltas";
            this.fl_descFaltas.HeaderText = "Desc. Faltas";
            this.fl_descFaltas.Name = "fl_descFaltas";
            this.fl_descFaltas.ReadOnly = true;
            this.fl_descFaltas.Visible = false;
            // 
            // tp_situacao
            // 
            this.tp_situacao.DataPropertyName = "tp_situacao";
            this.tp_situacao.FillWeight = 1F;
            this.tp_situacao.HeaderText = "Situacao";
            this.tp_situacao.Name = "tp_situacao";
            this.tp_situacao.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.tp_situacao.Visible = false;
            // 
            // dt_ano
            // 
            this.dt_ano.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dt_ano.DataPropertyName = "dt_ano";
            this.dt_ano.HeaderText = "Ano";
            this.dt_ano.Name = "dt_ano";
            this.dt_ano.ReadOnly = true;
            this.dt_ano.Visible = false;
            // 
            // tp_situacaoFerias
            // 
            this.tp_situacaoFerias.DataPropertyName = "tp_situacaoFerias";
            this.tp_situacaoFerias.FillWeight = 1F;
            this.tp_situacaoFerias.HeaderText = "Situação";
            this.tp_situacaoFerias.Name = "tp_situacaoFerias";
            this.tp_situacaoFerias.ReadOnly = true;
            // 
            // imgDescFaltas
            // 
            this.imgDescFaltas.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.imgDescFaltas.DataPropertyName = "imgDescFaltas";
            this.imgDescFaltas.FillWeight = 1F;
            this.imgDescFaltas.HeaderText = "Desc. Faltas";
            this.imgDescFaltas.Name = "imgDescFaltas";
            this.imgDescFaltas.ReadOnly = true;
            // 
            // fl_gerarTerco
            // 
            this.fl_gerarTerco.DataPropertyName = "fl_gerarTerco";
            this.fl_gerarTerco.HeaderText = "GerarTeco";
            this.fl_gerarTerco.Name = "fl_gerarTerco";
            this.fl_gerarTerco.ReadOnly = true;
            this.fl_gerarTerco.Visible = false;
            // 
            // fl_calcular
            // 
            this.fl_calcular.DataPropertyName = "fl_calcular";
            this.fl_calcular.HeaderText = "Calcular Lançamento";
            this.fl_calcular.Name = "fl_calcular";
            this.fl_calcular.Visible = false;
            // 
            // fl_gerarAdiantamento
            // 
            this.fl_gerarAdiantamento.DataPropertyName = "fl_gerarAdiantamento";
            this.fl_gerarAdiantamento.HeaderText = "Gerar Adiantamento";
            this.fl_gerarAdiantamento.Name = "fl_gerarAdiantamento";
            this.fl_gerarAdiantamento.Visible = false;
            // 
            // contextMenuFerias
            // 
            this.contextMenuFerias.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitEditarFerias});
            this.contextMenuFerias.Name = "contextMenuCargo";
            this.contextMenuFerias.Size = new System.Drawing.Size(105, 26);
            // 
            // mitEditarFerias
            // 
            this.mitEditarFerias.Name = "mitEditarFerias";
            this.mitEditarFerias.Size = new System.Drawing.Size(104, 22);
            this.mitEditarFerias.Text = "Editar";
            this.mitEditarFerias.Click += new System.EventHandler(this.mitEditarFerias_Click);
            // 
            // btnCalcularFerias
            // 
            this.btnCalcularFerias.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCalcularFerias.Image = global::Contabilis.Properties.Resources.icoCalc2;
            this.btnCalcularFerias.Location = new System.Drawing.Point(802, 67);
            this.btnCalcularFerias.Name = "btnCalcularFerias";
            this.btnCalcularFerias.Size = new System.Drawing.Size(63, 23);
            this.btnCalcularFerias.TabIndex = 224;
            this.btnCalcularFerias.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCalcularFerias.UseVisualStyleBackColor = true;
            this.btnCalcularFerias.Click += new System.EventHandler(this.btnCalcularFerias_Click);
            // 
            // btnRmvFerias
            // 
            this.btnRmvFerias.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRmvFerias.Image = global::Contabilis.Properties.Resources.btnRemoverPeq;
            this.btnRmvFerias.Location = new System.Drawing.Point(835, 90);
            this.btnRmvFerias.Name = "btnRmvFerias";
            this.btnRmvFerias.Size = new System.Drawing.Size(30, 25);
            this.btnRmvFerias.TabIndex = 7;
            this.btnRmvFerias.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRmvFerias.UseVisualStyleBackColor = true;
            this.btnRmvFerias.Click += new System.EventHandler(this.btnRmvFerias_Click);
            // 
            // btnAddFerias
            // 
            this.btnAddFerias.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddFerias.Image = global::Contabilis.Properties.Resources.btnAdicionarPeq;
            this.btnAddFerias.Location = new System.Drawing.Point(802, 90);
            this.btnAddFerias.Name = "btnAddFerias";
            this.btnAddFerias.Size = new System.Drawing.Size(30, 25);
            this.btnAddFerias.TabIndex = 6;
            this.btnAddFerias.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAddFerias.UseVisualStyleBackColor = true;
            this.btnAddFerias.Click += new System.EventHandler(this.btnAddFerias_Click);
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(882, 342);
            this.tabConsulta.TabIndex = 1;
            this.tabConsulta.Text = "Consulta";
            // 
            // gridConsulta
            // 
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Lavender;
            this.gridConsulta.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.gridConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConsulta.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridConsulta.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nu_matricula,
            this.TargetException,
            this.nu_cpfFunc,
            this.nm_funcionario});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridConsulta.DefaultCellStyle = dataGridViewCellStyle8;
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridConsulta.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.gridConsulta.Size = new System.Drawing.Size(876, 293);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // nu_matricula
            // 
            this.nu_matricula.DataPropertyName = "nu_matricula";
            this.nu_matricula.FillWeight = 38.07107F;
            this.nu_matricula.HeaderText = "Matrícula";
            this.nu_matricula.Name = "nu_matricula";
            this.nu_matricula.ReadOnly = true;
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "nm_funcionario";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.Visible = false;
            // 
            // nu_cpfFunc
            // 
            this.nu_cpfFunc.DataPropertyName = "nu_cpfFunc";
            this.nu_cpfFunc.FillWeight = 66.31358F;
            this.nu_cpfFunc.HeaderText = "CPF";
            this.nu_cpfFunc.Name = "nu_cpfFunc";
            this.nu_cpfFunc.ReadOnly = true;
            // 
            // nm_funcionario
            // 
            this.nm_funcionario.DataPropertyName = "nm_funcionario";
            this.nm_funcionario.FillWeight = 202.709F;
            this.nm_funcionario.HeaderText = "Funcionário";
            this.nm_funcionario.Name = "nm_funcionario";
            this.nm_funcionario.ReadOnly = true;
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
            this.panel1.Size = new System.Drawing.Size(876, 43);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(76, 14);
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
            this.btnRetornar.Location = new System.Drawing.Point(540, 7);
            this.btnRetornar.Name = "btnRetornar";
            this.btnRetornar.Size = new System.Drawing.Size(75, 26);
            this.btnRetornar.TabIndex = 3;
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
            this.btnBuscar.Location = new System.Drawing.Point(461, 7);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(75, 26);
            this.btnBuscar.TabIndex = 2;
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // txtBuscar
            // 
            this.txtBuscar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtBuscar.Location = new System.Drawing.Point(200, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(255, 20);
            this.txtBuscar.TabIndex = 1;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // frmCadFerias
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(890, 450);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadFerias";
            this.ShowInTaskbar = false;
            this.Text = "Férias";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadastro_FormClosing);
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmCadastro_KeyUp);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.paginas.ResumeLayout(false);
            this.tabCadastro.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.tabControlItens.ResumeLayout(false);
            this.tabPageItens.ResumeLayout(false);
            this.tabPageItens.PerformLayout();
            this.gbAquisitivo.ResumeLayout(false);
            this.gbAquisitivo.PerformLayout();
            this.gbGozo.ResumeLayout(false);
            this.gbGozo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numQtFerias)).EndInit();
            this.gbResumo.ResumeLayout(false);
            this.gbResumo.PerformLayout();
            this.gbLancamento.ResumeLayout(false);
            this.gbLancamento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFerias)).EndInit();
            this.contextMenuFerias.ResumeLayout(false);
            this.tabConsulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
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
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.MaskedTextBox mskMatricula;
        private System.Windows.Forms.TabControl tabControlItens;
        private System.Windows.Forms.TabPage tabPageItens;
        private System.Windows.Forms.CheckBox chkFeriasVencidas;
        private System.Windows.Forms.GroupBox gbResumo;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.TextBox txtQtdeDiasGozo;
        private System.Windows.Forms.TextBox txtQtdeDiasAbono;
        private System.Windows.Forms.TextBox txtQtdeDiasDireiro;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.ComboBox cbbSituacaoFerias;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.RadioButton rbtPeriodo2;
        private System.Windows.Forms.RadioButton rbtPeriodo1;
        private System.Windows.Forms.CheckBox chkDescFaltas;
        private System.Windows.Forms.GroupBox gbLancamento;
        private System.Windows.Forms.Label label130;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.Label label81;
        private _ixvivex.Tauro.Components.MaskDate txtDataFim;
        private _ixvivex.Tauro.Components.MaskDate txtDataInicio;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Button btnCancEdtFerias;
        private System.Windows.Forms.DataGridView gridFerias;
        private System.Windows.Forms.Button btnCalcularFerias;
        private System.Windows.Forms.Button btnRmvFerias;
        private System.Windows.Forms.Button btnAddFerias;
        private System.Windows.Forms.ContextMenuStrip contextMenuFerias;
        private System.Windows.Forms.ToolStripMenuItem mitEditarFerias;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numQtFerias;
        private System.Windows.Forms.GroupBox gbAquisitivo;
        private System.Windows.Forms.Label label11;
        private _ixvivex.Tauro.Components.MaskDate txtDataFimAquisitivo;
        private _ixvivex.Tauro.Components.MaskDate txtDataInicioAquisitivo;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox gbGozo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private _ixvivex.Tauro.Components.MaskDate txtDataFimGozo;
        private _ixvivex.Tauro.Components.MaskDate txtDataInicioGozo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox chkNaoGerarTerco;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox chkNaoCalcular;
        private System.Windows.Forms.CheckBox chkAdiantamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_matricula;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cpfFunc;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_funcionario;
        private _ixvivex.Tauro.Components.DataList dlFuncionario;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_lancamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_inicio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_fim;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_inicioGozo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_fimGozo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_inicioAquisicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_fimAquisicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn qt_diasAbono;
        private System.Windows.Forms.DataGridViewTextBoxColumn qt_diasDireito;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_periodo;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_periodoFerias;
        private System.Windows.Forms.DataGridViewCheckBoxColumn fl_descFaltas;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_situacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_ano;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_situacaoFerias;
        private System.Windows.Forms.DataGridViewImageColumn imgDescFaltas;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_gerarTerco;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_calcular;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_gerarAdiantamento;
    }
}
