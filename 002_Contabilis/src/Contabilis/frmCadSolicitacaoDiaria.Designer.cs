namespace Contabilis
{
    partial class frmCadSolicitacaoDiaria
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadSolicitacaoDiaria));
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnTopo = new System.Windows.Forms.Panel();
            this.lblAbastecimentoVeiculo = new System.Windows.Forms.Label();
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
            this.lblValorUnitObrigatorio = new System.Windows.Forms.Label();
            this.lblValorUnit = new System.Windows.Forms.Label();
            this.mskValorDiaria = new _ixvivex.Tauro.Components.MaskMoney();
            this.mskDataRetorno = new _ixvivex.Tauro.Components.MaskDate();
            this.lblQtdObrigatorio = new System.Windows.Forms.Label();
            this.nudQtd = new System.Windows.Forms.NumericUpDown();
            this.lblRetorno = new System.Windows.Forms.Label();
            this.lblRetornoObrigatorio = new System.Windows.Forms.Label();
            this.lblQtd = new System.Windows.Forms.Label();
            this.gpResumo = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblValorTotal = new System.Windows.Forms.Label();
            this.mskValorTotal = new _ixvivex.Tauro.Components.MaskMoney();
            this.gb_SolicitacaoViagem = new System.Windows.Forms.GroupBox();
            this.dlSolicitacao = new _ixvivex.Tauro.Components.DataList();
            this.mskDataSaida = new System.Windows.Forms.MaskedTextBox();
            this.lblSaida = new System.Windows.Forms.Label();
            this.txtDestino = new System.Windows.Forms.TextBox();
            this.lblDestino = new System.Windows.Forms.Label();
            this.lblNumSolicitacao = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_solicitacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_solicitacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_solicitante = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_destino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.tbItens = new System.Windows.Forms.TabPage();
            this.label19 = new System.Windows.Forms.Label();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudQtd)).BeginInit();
            this.gpResumo.SuspendLayout();
            this.gb_SolicitacaoViagem.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.lblAbastecimentoVeiculo);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(639, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // lblAbastecimentoVeiculo
            // 
            this.lblAbastecimentoVeiculo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAbastecimentoVeiculo.AutoSize = true;
            this.lblAbastecimentoVeiculo.BackColor = System.Drawing.Color.Transparent;
            this.lblAbastecimentoVeiculo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAbastecimentoVeiculo.Location = new System.Drawing.Point(514, 5);
            this.lblAbastecimentoVeiculo.Name = "lblAbastecimentoVeiculo";
            this.lblAbastecimentoVeiculo.Size = new System.Drawing.Size(120, 20);
            this.lblAbastecimentoVeiculo.TabIndex = 1;
            this.lblAbastecimentoVeiculo.Text = "Solicitar Diária";
            this.lblAbastecimentoVeiculo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.toolStrip.Size = new System.Drawing.Size(639, 25);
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
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // statusStrip
            // 
            this.statusStrip.BackColor = System.Drawing.SystemColors.Control;
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 301);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(639, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(557, 19);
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
            this.paginas.Size = new System.Drawing.Size(639, 246);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.lblValorUnitObrigatorio);
            this.tabCadastro.Controls.Add(this.lblValorUnit);
            this.tabCadastro.Controls.Add(this.mskValorDiaria);
            this.tabCadastro.Controls.Add(this.mskDataRetorno);
            this.tabCadastro.Controls.Add(this.lblQtdObrigatorio);
            this.tabCadastro.Controls.Add(this.nudQtd);
            this.tabCadastro.Controls.Add(this.lblRetorno);
            this.tabCadastro.Controls.Add(this.lblRetornoObrigatorio);
            this.tabCadastro.Controls.Add(this.lblQtd);
            this.tabCadastro.Controls.Add(this.gpResumo);
            this.tabCadastro.Controls.Add(this.gb_SolicitacaoViagem);
            this.tabCadastro.Controls.Add(this.label3);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(631, 217);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // lblValorUnitObrigatorio
            // 
            this.lblValorUnitObrigatorio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblValorUnitObrigatorio.AutoSize = true;
            this.lblValorUnitObrigatorio.ForeColor = System.Drawing.Color.Navy;
            this.lblValorUnitObrigatorio.Location = new System.Drawing.Point(598, 152);
            this.lblValorUnitObrigatorio.Name = "lblValorUnitObrigatorio";
            this.lblValorUnitObrigatorio.Size = new System.Drawing.Size(17, 13);
            this.lblValorUnitObrigatorio.TabIndex = 253;
            this.lblValorUnitObrigatorio.Text = "(*)";
            // 
            // lblValorUnit
            // 
            this.lblValorUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblValorUnit.AutoSize = true;
            this.lblValorUnit.Location = new System.Drawing.Point(446, 152);
            this.lblValorUnit.Name = "lblValorUnit";
            this.lblValorUnit.Size = new System.Drawing.Size(56, 13);
            this.lblValorUnit.TabIndex = 254;
            this.lblValorUnit.Text = "Valor Unit.";
            this.lblValorUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskValorDiaria
            // 
            this.mskValorDiaria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskValorDiaria.CasasDecimais = 2;
            this.mskValorDiaria.Location = new System.Drawing.Point(505, 148);
            this.mskValorDiaria.MaxLength = 18;
            this.mskValorDiaria.Name = "mskValorDiaria";
            this.mskValorDiaria.PermitirNegativo = false;
            this.mskValorDiaria.Size = new System.Drawing.Size(91, 20);
            this.mskValorDiaria.TabIndex = 252;
            this.mskValorDiaria.Tag = "Valor";
            this.mskValorDiaria.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskValorDiaria.TextChanged += new System.EventHandler(this.mskValorDiaria_TextChanged);
            // 
            // mskDataRetorno
            // 
            this.mskDataRetorno.BackColor = System.Drawing.Color.Transparent;
            this.mskDataRetorno.Location = new System.Drawing.Point(61, 148);
            this.mskDataRetorno.LockedDescription = null;
            this.mskDataRetorno.Name = "mskDataRetorno";
            this.mskDataRetorno.NaoValidarExercicio = false;
            this.mskDataRetorno.ReadOnly = false;
            this.mskDataRetorno.Size = new System.Drawing.Size(94, 21);
            this.mskDataRetorno.TabIndex = 246;
            this.mskDataRetorno.Tag = "Retorno";
            this.mskDataRetorno.ValidaFeriado = false;
            this.mskDataRetorno.ValidaMesOuDiaFechado = false;
            this.mskDataRetorno.VisibleCalendar = false;
            // 
            // lblQtdObrigatorio
            // 
            this.lblQtdObrigatorio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblQtdObrigatorio.AutoSize = true;
            this.lblQtdObrigatorio.ForeColor = System.Drawing.Color.Navy;
            this.lblQtdObrigatorio.Location = new System.Drawing.Point(336, 152);
            this.lblQtdObrigatorio.Name = "lblQtdObrigatorio";
            this.lblQtdObrigatorio.Size = new System.Drawing.Size(17, 13);
            this.lblQtdObrigatorio.TabIndex = 248;
            this.lblQtdObrigatorio.Text = "(*)";
            // 
            // nudQtd
            // 
            this.nudQtd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudQtd.DecimalPlaces = 1;
            this.nudQtd.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nudQtd.Location = new System.Drawing.Point(273, 148);
            this.nudQtd.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudQtd.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nudQtd.Name = "nudQtd";
            this.nudQtd.Size = new System.Drawing.Size(60, 20);
            this.nudQtd.TabIndex = 247;
            this.nudQtd.Tag = "Qtd.";
            this.nudQtd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudQtd.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nudQtd.ValueChanged += new System.EventHandler(this.nudQtd_ValueChanged);
            // 
            // lblRetorno
            // 
            this.lblRetorno.AutoSize = true;
            this.lblRetorno.Location = new System.Drawing.Point(15, 151);
            this.lblRetorno.Name = "lblRetorno";
            this.lblRetorno.Size = new System.Drawing.Size(45, 13);
            this.lblRetorno.TabIndex = 251;
            this.lblRetorno.Text = "Retorno";
            this.lblRetorno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRetornoObrigatorio
            // 
            this.lblRetornoObrigatorio.AutoSize = true;
            this.lblRetornoObrigatorio.ForeColor = System.Drawing.Color.Navy;
            this.lblRetornoObrigatorio.Location = new System.Drawing.Point(156, 152);
            this.lblRetornoObrigatorio.Name = "lblRetornoObrigatorio";
            this.lblRetornoObrigatorio.Size = new System.Drawing.Size(17, 13);
            this.lblRetornoObrigatorio.TabIndex = 250;
            this.lblRetornoObrigatorio.Text = "(*)";
            // 
            // lblQtd
            // 
            this.lblQtd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblQtd.AutoSize = true;
            this.lblQtd.Location = new System.Drawing.Point(248, 151);
            this.lblQtd.Name = "lblQtd";
            this.lblQtd.Size = new System.Drawing.Size(27, 13);
            this.lblQtd.TabIndex = 249;
            this.lblQtd.Text = "Qtd.";
            this.lblQtd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gpResumo
            // 
            this.gpResumo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gpResumo.BackColor = System.Drawing.SystemColors.Control;
            this.gpResumo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.gpResumo.Controls.Add(this.lblValorTotal);
            this.gpResumo.Controls.Add(this.mskValorTotal);
            this.gpResumo.Location = new System.Drawing.Point(499, 5);
            this.gpResumo.Name = "gpResumo";
            this.gpResumo.Size = new System.Drawing.Size(128, 106);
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
            this.gpResumo.TabIndex = 245;
            this.gpResumo.Text = "Resumo";
            // 
            // lblValorTotal
            // 
            this.lblValorTotal.AutoSize = true;
            this.lblValorTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblValorTotal.Location = new System.Drawing.Point(1, 35);
            this.lblValorTotal.Name = "lblValorTotal";
            this.lblValorTotal.Size = new System.Drawing.Size(31, 13);
            this.lblValorTotal.TabIndex = 54;
            this.lblValorTotal.Text = "Total";
            this.lblValorTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskValorTotal
            // 
            this.mskValorTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskValorTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskValorTotal.CasasDecimais = 2;
            this.mskValorTotal.Location = new System.Drawing.Point(33, 31);
            this.mskValorTotal.MaxLength = 18;
            this.mskValorTotal.Name = "mskValorTotal";
            this.mskValorTotal.PermitirNegativo = false;
            this.mskValorTotal.ReadOnly = true;
            this.mskValorTotal.Size = new System.Drawing.Size(82, 20);
            this.mskValorTotal.TabIndex = 21;
            this.mskValorTotal.TabStop = false;
            this.mskValorTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // gb_SolicitacaoViagem
            // 
            this.gb_SolicitacaoViagem.AccessibleDescription = "gr";
            this.gb_SolicitacaoViagem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_SolicitacaoViagem.Controls.Add(this.dlSolicitacao);
            this.gb_SolicitacaoViagem.Controls.Add(this.mskDataSaida);
            this.gb_SolicitacaoViagem.Controls.Add(this.lblSaida);
            this.gb_SolicitacaoViagem.Controls.Add(this.txtDestino);
            this.gb_SolicitacaoViagem.Controls.Add(this.lblDestino);
            this.gb_SolicitacaoViagem.Controls.Add(this.lblNumSolicitacao);
            this.gb_SolicitacaoViagem.Location = new System.Drawing.Point(8, 9);
            this.gb_SolicitacaoViagem.Name = "gb_SolicitacaoViagem";
            this.gb_SolicitacaoViagem.Size = new System.Drawing.Size(487, 103);
            this.gb_SolicitacaoViagem.TabIndex = 1;
            this.gb_SolicitacaoViagem.TabStop = false;
            this.gb_SolicitacaoViagem.Text = "Solicitação Viagem";
            // 
            // dlSolicitacao
            // 
            this.dlSolicitacao.AutoCompleteSearch = false;
            this.dlSolicitacao.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlSolicitacao.BackColor = System.Drawing.Color.Transparent;
            this.dlSolicitacao.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlSolicitacao.DataKeys")));
            this.dlSolicitacao.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "sq_solicitacao";
            dataListColumn1.HeaderText = "Cód.";
            dataListColumn1.Name = "sq_solicitacao";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToControl;
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 5;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "nm_solicitante";
            dataListColumn2.HeaderText = "Solicitante";
            dataListColumn2.Name = "nm_solicitante";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToControl;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 35;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "dt_solicitacao";
            dataListColumn3.HeaderText = "Data Solic.";
            dataListColumn3.Name = "dt_solicitacao";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = null;
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToControl;
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 20;
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "dt_viagem";
            dataListColumn4.HeaderText = "Data Viagem";
            dataListColumn4.Name = "dt_viagem";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = "mskDataSaida";
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToControl;
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 20;
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = false;
            dataListColumn5.DataPropertyName = "nm_destino";
            dataListColumn5.HeaderText = "Destino";
            dataListColumn5.Name = "nm_destino";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = "txtDestino";
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToControl;
            dataListColumn5.Visible = true;
            dataListColumn5.Width = 20;
            this.dlSolicitacao.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2,
            dataListColumn3,
            dataListColumn4,
            dataListColumn5});
            this.dlSolicitacao.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlSolicitacao.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlSolicitacao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlSolicitacao.DataListConfig.DataListFormSettings.Title = "Solicitações de Viagens";
            this.dlSolicitacao.DataListConfig.DataSourceJSON = "";
            this.dlSolicitacao.DataListConfig.DataSourceOffline = false;
            this.dlSolicitacao.DataListConfig.DisplayMember = "nm_solicitante";
            this.dlSolicitacao.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter1.DataType = "int";
            storedProcedureParameter1.Name = "@sq_solicitacao";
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
            storedProcedureParameter4.Name = "@dt_ano";
            storedProcedureParameter4.Value = "2017";
            storedProcedureParameter4.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = null;
            storedProcedureParameter5.DataType = "varchar";
            storedProcedureParameter5.Name = "@dt_anomes";
            storedProcedureParameter5.Value = null;
            storedProcedureParameter5.ValueByFrmPrincipal = null;
            storedProcedureParameter5.ValueByGlobalVariable = null;
            storedProcedureParameter5.ValueBySourceControl = null;
            storedProcedureParameter6.DataType = "char";
            storedProcedureParameter6.Name = "@tp_status";
            storedProcedureParameter6.Value = "";
            storedProcedureParameter6.ValueByFrmPrincipal = null;
            storedProcedureParameter6.ValueByGlobalVariable = null;
            storedProcedureParameter6.ValueBySourceControl = null;
            this.dlSolicitacao.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3,
            storedProcedureParameter4,
            storedProcedureParameter5,
            storedProcedureParameter6});
            this.dlSolicitacao.DataListConfig.StoredProcedure = "pd_Frota_ConsSolicitacoesViagens";
            this.dlSolicitacao.DataListConfig.ValueMember = "sq_solicitacao";
            this.dlSolicitacao.DataListConfig.Viewer = null;
            this.dlSolicitacao.DataSource = null;
            this.dlSolicitacao.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlSolicitacao.Location = new System.Drawing.Point(48, 27);
            this.dlSolicitacao.LockSize = true;
            this.dlSolicitacao.MaxLength = 6;
            this.dlSolicitacao.MinLengthSearch = 0;
            this.dlSolicitacao.Name = "dlSolicitacao";
            this.dlSolicitacao.Offline = false;
            this.dlSolicitacao.ReadOnlyAll = false;
            this.dlSolicitacao.ReadOnlyValue = false;
            this.dlSolicitacao.Required = true;
            this.dlSolicitacao.RequiredText = "Nr Solicitação";
            this.dlSolicitacao.SelectedText = "";
            this.dlSolicitacao.SelectedValue = "";
            this.dlSolicitacao.Size = new System.Drawing.Size(419, 20);
            this.dlSolicitacao.TabIndex = 63;
            this.dlSolicitacao.WidthValue = 50;
            this.dlSolicitacao.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlSolicitacao_AfterLoadedValueMember);
            // 
            // mskDataSaida
            // 
            this.mskDataSaida.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDataSaida.Location = new System.Drawing.Point(379, 62);
            this.mskDataSaida.Mask = "00/00/0000 90:00";
            this.mskDataSaida.Name = "mskDataSaida";
            this.mskDataSaida.ReadOnly = true;
            this.mskDataSaida.Size = new System.Drawing.Size(95, 20);
            this.mskDataSaida.TabIndex = 62;
            this.mskDataSaida.TabStop = false;
            this.mskDataSaida.ValidatingType = typeof(System.DateTime);
            // 
            // lblSaida
            // 
            this.lblSaida.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSaida.AutoSize = true;
            this.lblSaida.Location = new System.Drawing.Point(340, 66);
            this.lblSaida.Name = "lblSaida";
            this.lblSaida.Size = new System.Drawing.Size(36, 13);
            this.lblSaida.TabIndex = 59;
            this.lblSaida.Text = "Saída";
            this.lblSaida.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDestino
            // 
            this.txtDestino.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDestino.Location = new System.Drawing.Point(48, 61);
            this.txtDestino.MaxLength = 120;
            this.txtDestino.Name = "txtDestino";
            this.txtDestino.ReadOnly = true;
            this.txtDestino.Size = new System.Drawing.Size(285, 20);
            this.txtDestino.TabIndex = 61;
            this.txtDestino.TabStop = false;
            this.txtDestino.Tag = "";
            // 
            // lblDestino
            // 
            this.lblDestino.AutoSize = true;
            this.lblDestino.Location = new System.Drawing.Point(3, 65);
            this.lblDestino.Name = "lblDestino";
            this.lblDestino.Size = new System.Drawing.Size(43, 13);
            this.lblDestino.TabIndex = 60;
            this.lblDestino.Text = "Destino";
            this.lblDestino.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNumSolicitacao
            // 
            this.lblNumSolicitacao.AutoSize = true;
            this.lblNumSolicitacao.Location = new System.Drawing.Point(26, 30);
            this.lblNumSolicitacao.Name = "lblNumSolicitacao";
            this.lblNumSolicitacao.Size = new System.Drawing.Size(19, 13);
            this.lblNumSolicitacao.TabIndex = 58;
            this.lblNumSolicitacao.Text = "Nº";
            this.lblNumSolicitacao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(443, 222);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(139, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "(*) Para campos obrigatórios";
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(631, 217);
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
            this.sq_solicitacao,
            this.dt_solicitacao,
            this.nm_solicitante,
            this.nm_destino,
            this.vl_total});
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
            this.gridConsulta.RowHeadersVisible = false;
            this.gridConsulta.Size = new System.Drawing.Size(625, 168);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "nm_funcionario";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.ReadOnly = true;
            this.TargetException.Visible = false;
            // 
            // sq_solicitacao
            // 
            this.sq_solicitacao.DataPropertyName = "sq_solicitacao";
            dataGridViewCellStyle5.NullValue = null;
            this.sq_solicitacao.DefaultCellStyle = dataGridViewCellStyle5;
            this.sq_solicitacao.FillWeight = 10F;
            this.sq_solicitacao.HeaderText = "Código";
            this.sq_solicitacao.Name = "sq_solicitacao";
            this.sq_solicitacao.ReadOnly = true;
            // 
            // dt_solicitacao
            // 
            this.dt_solicitacao.DataPropertyName = "dt_solicitacao";
            dataGridViewCellStyle6.Format = "d";
            dataGridViewCellStyle6.NullValue = null;
            this.dt_solicitacao.DefaultCellStyle = dataGridViewCellStyle6;
            this.dt_solicitacao.FillWeight = 15F;
            this.dt_solicitacao.HeaderText = "Data Solic.";
            this.dt_solicitacao.Name = "dt_solicitacao";
            this.dt_solicitacao.ReadOnly = true;
            // 
            // nm_solicitante
            // 
            this.nm_solicitante.DataPropertyName = "nm_solicitante";
            this.nm_solicitante.FillWeight = 35F;
            this.nm_solicitante.HeaderText = "Solicitante";
            this.nm_solicitante.Name = "nm_solicitante";
            this.nm_solicitante.ReadOnly = true;
            // 
            // nm_destino
            // 
            this.nm_destino.DataPropertyName = "nm_destino";
            this.nm_destino.FillWeight = 25F;
            this.nm_destino.HeaderText = "Destino";
            this.nm_destino.Name = "nm_destino";
            this.nm_destino.ReadOnly = true;
            // 
            // vl_total
            // 
            this.vl_total.DataPropertyName = "vl_total";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "C2";
            dataGridViewCellStyle7.NullValue = null;
            this.vl_total.DefaultCellStyle = dataGridViewCellStyle7;
            this.vl_total.FillWeight = 15F;
            this.vl_total.HeaderText = "Total";
            this.vl_total.Name = "vl_total";
            this.vl_total.ReadOnly = true;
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
            this.panel1.Size = new System.Drawing.Size(625, 43);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(26, 14);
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
            this.btnRetornar.Location = new System.Drawing.Point(518, 7);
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
            this.btnBuscar.Location = new System.Drawing.Point(439, 7);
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
            this.txtBuscar.Location = new System.Drawing.Point(147, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(288, 20);
            this.txtBuscar.TabIndex = 3;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // tbItens
            // 
            this.tbItens.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbItens.Location = new System.Drawing.Point(4, 25);
            this.tbItens.Name = "tbItens";
            this.tbItens.Size = new System.Drawing.Size(761, 163);
            this.tbItens.TabIndex = 3;
            this.tbItens.Text = "Ítens";
            this.tbItens.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Navy;
            this.label19.Location = new System.Drawing.Point(570, 37);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(0, 13);
            this.label19.TabIndex = 108;
            // 
            // frmCadSolicitacaoDiaria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(639, 325);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadSolicitacaoDiaria";
            this.ShowInTaskbar = false;
            this.Tag = "Close";
            this.Text = "Solicitar Diária";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadSolicitacaoDiaria_FormClosing);
            this.Load += new System.EventHandler(this.frmCadSolicitacaoDiaria_Load);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.paginas.ResumeLayout(false);
            this.tabCadastro.ResumeLayout(false);
            this.tabCadastro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudQtd)).EndInit();
            this.gpResumo.ResumeLayout(false);
            this.gpResumo.PerformLayout();
            this.gb_SolicitacaoViagem.ResumeLayout(false);
            this.gb_SolicitacaoViagem.PerformLayout();
            this.tabConsulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnGravar;
        private System.Windows.Forms.ToolStripButton btnCancelar;
        private System.Windows.Forms.ToolStripButton btnExcluir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnConsultar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.TabControl paginas;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.ToolStripButton btnIncluir;
        private System.Windows.Forms.ToolStripButton btnAutoInsert;
        private System.Windows.Forms.ToolStripButton btnAjuda;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.Label lblAbastecimentoVeiculo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TabPage tbItens;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.GroupBox gb_SolicitacaoViagem;
        private System.Windows.Forms.ToolStripButton btnImprimir;
        private _ixvivex.Tauro.Components.DataList dlSolicitacao;
        private System.Windows.Forms.MaskedTextBox mskDataSaida;
        private System.Windows.Forms.Label lblSaida;
        private System.Windows.Forms.TextBox txtDestino;
        private System.Windows.Forms.Label lblDestino;
        private System.Windows.Forms.Label lblNumSolicitacao;
        private DevComponents.DotNetBar.Controls.GroupPanel gpResumo;
        private System.Windows.Forms.Label lblValorTotal;
        private _ixvivex.Tauro.Components.MaskMoney mskValorTotal;
        private System.Windows.Forms.Label lblValorUnitObrigatorio;
        private System.Windows.Forms.Label lblValorUnit;
        private _ixvivex.Tauro.Components.MaskMoney mskValorDiaria;
        private _ixvivex.Tauro.Components.MaskDate mskDataRetorno;
        private System.Windows.Forms.Label lblQtdObrigatorio;
        private System.Windows.Forms.NumericUpDown nudQtd;
        private System.Windows.Forms.Label lblRetorno;
        private System.Windows.Forms.Label lblRetornoObrigatorio;
        private System.Windows.Forms.Label lblQtd;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_solicitacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_solicitacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_solicitante;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_destino;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_total;
    }
}
