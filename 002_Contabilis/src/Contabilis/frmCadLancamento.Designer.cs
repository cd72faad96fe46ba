namespace Contabilis
{
    /// <summary>
    /// Tela dos lançamentos da folha: a disposição dos controles que as peças da tela declaram e usam.
    /// </summary>
    public partial class frmCadLancamento
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editar = new System.Windows.Forms.ToolStripMenuItem();
            this.editarManual = new System.Windows.Forms.ToolStripMenuItem();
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
            this.btnAutoLoad = new System.Windows.Forms.ToolStripButton();
            this.tsbRecalcular = new System.Windows.Forms.ToolStripButton();
            this.tsbExcluirFerias = new System.Windows.Forms.ToolStripButton();
            this.tsbPagamento = new System.Windows.Forms.ToolStripButton();
            this.tsbBloquearDesbloquearFolha = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAjuda = new System.Windows.Forms.ToolStripButton();
            this.tsbFichaCadastral = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.panelMain = new System.Windows.Forms.Panel();
            this.gpFuncionario = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.mskCodigo = new System.Windows.Forms.MaskedTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.dlFuncionario = new _ixvivex.Tauro.Components.DataList();
            this.label2 = new System.Windows.Forms.Label();
            this.dlMatricula = new _ixvivex.Tauro.Components.DataList();
            this.lblAdmissao = new System.Windows.Forms.Label();
            this.txtDataAdmissao = new _ixvivex.Tauro.Components.MaskDate();
            this.label3 = new System.Windows.Forms.Label();
            this.cbbTipoLancamento = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.cbbFolhaDestinoLancamento = new System.Windows.Forms.ComboBox();
            this.lblDataPagamento = new System.Windows.Forms.Label();
            this.txtDataPagamento = new _ixvivex.Tauro.Components.MaskDate();
            this.label18 = new System.Windows.Forms.Label();
            this.txtDataInicio = new _ixvivex.Tauro.Components.MaskDate();
            this.label20 = new System.Windows.Forms.Label();
            this.txtDataFim = new _ixvivex.Tauro.Components.MaskDate();
            this.label61 = new System.Windows.Forms.Label();
            this.txtObservacaoCC = new System.Windows.Forms.TextBox();
            this.btnUpDown = new System.Windows.Forms.Button();
            this.tabControlItens = new System.Windows.Forms.TabControl();
            this.tabPageItens = new System.Windows.Forms.TabPage();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.label8 = new System.Windows.Forms.Label();
            this.dlEvento = new _ixvivex.Tauro.Components.DataList();
            this.label10 = new System.Windows.Forms.Label();
            this.txtTipoEvento = new System.Windows.Forms.TextBox();
            this.lblReferencia = new System.Windows.Forms.Label();
            this.mskRefItem = new System.Windows.Forms.MaskedTextBox();
            this.nudRef = new System.Windows.Forms.NumericUpDown();
            this.txtHoraExtra = new _ixvivex.Tauro.Components.HourBox();
            this.lblValor = new System.Windows.Forms.Label();
            this.txtValor = new _ixvivex.Tauro.Components.MaskMoney();
            this.lbVirgencia = new System.Windows.Forms.Label();
            this.txtDataVigencia = new _ixvivex.Tauro.Components.MaskDate();
            this.lbParcela = new System.Windows.Forms.Label();
            this.txtNumParcelaAtual = new System.Windows.Forms.NumericUpDown();
            this.lbQtParcela = new System.Windows.Forms.Label();
            this.nudQtdeParcelas = new System.Windows.Forms.NumericUpDown();
            this.chkFixo = new System.Windows.Forms.CheckBox();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.btnRemover = new System.Windows.Forms.Button();
            this.btnCancelarEdicao = new System.Windows.Forms.Button();
            this.lblFormula = new System.Windows.Forms.Label();
            this.txtFormula = new System.Windows.Forms.TextBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.chkTodosItens = new System.Windows.Forms.CheckBox();
            this.label44 = new System.Windows.Forms.Label();
            this.txtPesquisar = new _ixvivex.Tauro.Components.FindBox();
            this.lblTotalItensRegistros = new System.Windows.Forms.Label();
            this.gridEventos = new System.Windows.Forms.DataGridView();
            this.chkItem = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.im_protegido = new System.Windows.Forms.DataGridViewImageColumn();
            this.sq_evento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_evento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_evento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_referencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_itemLancamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_parcela = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_parcelaAtual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qt_parcela = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_vigencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.im_tipo = new System.Windows.Forms.DataGridViewImageColumn();
            this.im_fixo = new System.Windows.Forms.DataGridViewImageColumn();
            this.fl_eventoFixo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.fl_protegido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_calculo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_natureza = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_formula = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_fixo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cd_vinculo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_substituirSalario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gpResumo = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tabResumoEmpenhoCota = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.mskProvento = new _ixvivex.Tauro.Components.MaskMoney();
            this.label16 = new System.Windows.Forms.Label();
            this.mskDesconto = new _ixvivex.Tauro.Components.MaskMoney();
            this.label17 = new System.Windows.Forms.Label();
            this.mskLiquido = new _ixvivex.Tauro.Components.MaskMoney();
            this.tabCargo = new System.Windows.Forms.TabPage();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.findBoxCargo = new _ixvivex.Tauro.Components.FindBox();
            this.lblTotalCargosRegistros = new System.Windows.Forms.Label();
            this.gridCargos = new System.Windows.Forms.DataGridView();
            this.cd_cargo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_cargo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_salario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_eventoCargo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_admissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabFerias = new System.Windows.Forms.TabPage();
            this.gbPeriodoGozo = new System.Windows.Forms.GroupBox();
            this.label75 = new System.Windows.Forms.Label();
            this.txtDataInicioFerias = new System.Windows.Forms.TextBox();
            this.label81 = new System.Windows.Forms.Label();
            this.txtDataFimFerias = new System.Windows.Forms.TextBox();
            this.gbResumo = new System.Windows.Forms.GroupBox();
            this.label41 = new System.Windows.Forms.Label();
            this.txtQtdeDiasDireiro = new System.Windows.Forms.TextBox();
            this.label82 = new System.Windows.Forms.Label();
            this.txtQtdeDiasAbono = new System.Windows.Forms.TextBox();
            this.label83 = new System.Windows.Forms.Label();
            this.txtQtdeDiasGozo = new System.Windows.Forms.TextBox();
            this.btnLancarFerias = new System.Windows.Forms.Button();
            this.gbxLancamentosFerias = new System.Windows.Forms.GroupBox();
            this.pnLancamento = new DevComponents.DotNetBar.PanelEx();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.findBoxDadosFerias = new _ixvivex.Tauro.Components.FindBox();
            this.gridLancamentos = new System.Windows.Forms.DataGridView();
            System.Windows.Forms.DataGridViewCheckBoxColumn chkDados13 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sq_eventoLanc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_eventoLanc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qt_lancamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_eventoLanc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_referenciaLanc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_itemLancamentoLanc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_medio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_medioManual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_lancMedio = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.fl_lancManual = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.fl_lancar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tab13 = new System.Windows.Forms.TabPage();
            this.gbPeriodoAquisitivo13 = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtDataInicio13 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtDataFim13 = new System.Windows.Forms.TextBox();
            this.gbReumo13 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtQtdeAvosDireito = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.mskQtAvosAPagar = new System.Windows.Forms.MaskedTextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtValorRemuneracao13 = new _ixvivex.Tauro.Components.MaskMoney();
            this.btnRecalcular13 = new System.Windows.Forms.Button();
            this.btnLancar13 = new System.Windows.Forms.Button();
            this.gbxLancamentos13 = new System.Windows.Forms.GroupBox();
            this.tabAdiantamento = new System.Windows.Forms.TabPage();
            this.gbxAdiantamento = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cbbAno = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cbbMes = new System.Windows.Forms.ComboBox();
            this.tabRescisao = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label29 = new System.Windows.Forms.Label();
            this.dlRescisao = new _ixvivex.Tauro.Components.DataList();
            this.label25 = new System.Windows.Forms.Label();
            this.txtValorRemuneracaoRescisao = new _ixvivex.Tauro.Components.MaskMoney();
            this.chkCalcularImpProporcionais = new System.Windows.Forms.CheckBox();
            this.lblDiasFaltaPerAquisitivo = new System.Windows.Forms.Label();
            this.nudDiasFaltaPerAquisitivo = new System.Windows.Forms.NumericUpDown();
            this.lblDiasFaltaVencidas = new System.Windows.Forms.Label();
            this.nudDiasFaltaVencidas = new System.Windows.Forms.NumericUpDown();
            this.btnRecalcularRescisao = new System.Windows.Forms.Button();
            this.tabOutros = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblSalarioMaternidade = new System.Windows.Forms.Label();
            this.txtSalarioMaternidade = new _ixvivex.Tauro.Components.MaskMoney();
            this.tabImpostos = new System.Windows.Forms.TabPage();
            this.gbINSS = new System.Windows.Forms.GroupBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txtValorBaseINSS = new _ixvivex.Tauro.Components.MaskMoney();
            this.label36 = new System.Windows.Forms.Label();
            this.txtnuPercINSS = new _ixvivex.Tauro.Components.MaskMoney();
            this.label37 = new System.Windows.Forms.Label();
            this.txtValorFaixaInicialINSS = new _ixvivex.Tauro.Components.MaskMoney();
            this.label40 = new System.Windows.Forms.Label();
            this.txtValorFaixaFinalINSS = new _ixvivex.Tauro.Components.MaskMoney();
            this.gbIRRF = new System.Windows.Forms.GroupBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtValorBaseIRRF = new _ixvivex.Tauro.Components.MaskMoney();
            this.label38 = new System.Windows.Forms.Label();
            this.txtnuPercIRRF = new _ixvivex.Tauro.Components.MaskMoney();
            this.label35 = new System.Windows.Forms.Label();
            this.txtValorFaixaInicialIRRF = new _ixvivex.Tauro.Components.MaskMoney();
            this.label39 = new System.Windows.Forms.Label();
            this.txtValorFaixaFinalIRRF = new _ixvivex.Tauro.Components.MaskMoney();
            this.label42 = new System.Windows.Forms.Label();
            this.txtValorDeducao = new _ixvivex.Tauro.Components.MaskMoney();
            this.label43 = new System.Windows.Forms.Label();
            this.txtQtdeDependentes = new System.Windows.Forms.MaskedTextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.txtValorDeducaoDependente = new _ixvivex.Tauro.Components.MaskMoney();
            this.label48 = new System.Windows.Forms.Label();
            this.txtValorBase = new _ixvivex.Tauro.Components.MaskMoney();
            this.tabAnexos = new System.Windows.Forms.TabPage();
            this.docGrid = new _ixvivex.Tauro.Components.DocGrid();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.sq_lancamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cpfFunc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_matricula = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_funcionario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_apelido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_tipoLancamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_inicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_fim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_pagamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_cargo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_centroCusto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_orgao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_unidOrcamentaria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_localTrabalho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip.SuspendLayout();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            this.gpFuncionario.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.tabControlItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumParcelaAtual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudQtdeParcelas)).BeginInit();
            this.panelEx3.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEventos)).BeginInit();
            this.tabResumoEmpenhoCota.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.gpResumo.SuspendLayout();
            this.tabPageItens.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCargos)).BeginInit();
            this.tabCargo.SuspendLayout();
            this.gbPeriodoGozo.SuspendLayout();
            this.gbResumo.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLancamentos)).BeginInit();
            this.pnLancamento.SuspendLayout();
            this.gbxLancamentosFerias.SuspendLayout();
            this.tabFerias.SuspendLayout();
            this.gbPeriodoAquisitivo13.SuspendLayout();
            this.gbReumo13.SuspendLayout();
            this.gbxLancamentos13.SuspendLayout();
            this.tab13.SuspendLayout();
            this.gbxAdiantamento.SuspendLayout();
            this.tabAdiantamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDiasFaltaPerAquisitivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDiasFaltaVencidas)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.tabRescisao.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabOutros.SuspendLayout();
            this.gbINSS.SuspendLayout();
            this.gbIRRF.SuspendLayout();
            this.tabImpostos.SuspendLayout();
            this.tabAnexos.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.SuspendLayout();
            this.bgwEvento.DoWork += new System.ComponentModel.DoWorkEventHandler(this.CarregarLancamentos);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editar,
            this.editarManual});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(160, 48);
            // 
            // editar
            // 
            this.editar.Name = "editar";
            this.editar.Click += new System.EventHandler(this.editarToolStripMenuItem_Click);
            this.editar.Size = new System.Drawing.Size(160, 22);
            this.editar.Text = "Editar";
            // 
            // editarManual
            // 
            this.editarManual.Name = "editarManual";
            this.editarManual.Size = new System.Drawing.Size(160, 22);
            this.editarManual.Text = "Editar manualmente";
            this.editarManual.Click += new System.EventHandler(this.editarManual_Click);
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(1010, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(600, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(400, 22);
            this.label6.Text = "Lançamentos da Folha";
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
            this.btnAutoLoad,
            this.tsbRecalcular,
            this.tsbExcluirFerias,
            this.tsbPagamento,
            this.tsbBloquearDesbloquearFolha,
            this.toolStripDropDownButton1,
            this.toolStripSeparator2,
            this.btnAjuda});
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(1010, 25);
            this.toolStrip.TabIndex = 1;
            // 
            // btnIncluir
            // 
            this.btnIncluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnIncluir.Image = global::Contabilis.Properties.Resources.btnIncluir;
            this.btnIncluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnIncluir.Name = "btnIncluir";
            this.btnIncluir.Text = "&Incluir";
            this.btnIncluir.Click += new System.EventHandler(this.btnIncluir_Click);
            // 
            // btnGravar
            // 
            this.btnGravar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGravar.Image = global::Contabilis.Properties.Resources.btnGravar;
            this.btnGravar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Text = "Gravar";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCancelar.Image = global::Contabilis.Properties.Resources.btnCancelar;
            this.btnCancelar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExcluir.Image = global::Contabilis.Properties.Resources.btnExcluir;
            this.btnExcluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExcluir.Name = "btnExcluir";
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
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnImprimir.Image = global::Contabilis.Properties.Resources.btnImprimir;
            this.btnImprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnAutoInsert
            // 
            this.btnAutoInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAutoInsert.Image = global::Contabilis.Properties.Resources.btnAutoInsert;
            this.btnAutoInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAutoInsert.CheckOnClick = true;
            this.btnAutoInsert.Name = "btnAutoInsert";
            this.btnAutoInsert.Text = "Auto Inserção";
            // 
            // btnAutoLoad
            // 
            this.btnAutoLoad.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAutoLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAutoLoad.Name = "btnAutoLoad";
            this.btnAutoLoad.Text = "Carregar automático";
            // 
            // tsbRecalcular
            // 
            this.tsbRecalcular.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbRecalcular.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRecalcular.Name = "tsbRecalcular";
            this.tsbRecalcular.Click += new System.EventHandler(this.tsRecalcular_Click);
            this.tsbRecalcular.Text = "Recalcular";
            // 
            // tsbExcluirFerias
            // 
            this.tsbExcluirFerias.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbExcluirFerias.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExcluirFerias.Name = "tsbExcluirFerias";
            this.tsbExcluirFerias.Click += new System.EventHandler(this.tsExcluirFerias_Click);
            this.tsbExcluirFerias.Text = "Excluir Férias";
            // 
            // tsbPagamento
            // 
            this.tsbPagamento.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbPagamento.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPagamento.Name = "tsbPagamento";
            this.tsbPagamento.Click += new System.EventHandler(this.btnExcluirPagamento_Click);
            this.tsbPagamento.Text = "Excluir Pagamento";
            // 
            // tsbBloquearDesbloquearFolha
            // 
            this.tsbBloquearDesbloquearFolha.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbBloquearDesbloquearFolha.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbBloquearDesbloquearFolha.Name = "tsbBloquearDesbloquearFolha";
            this.tsbBloquearDesbloquearFolha.Text = "Bloquear/Desbloquear";
            this.tsbBloquearDesbloquearFolha.Click += new System.EventHandler(this.tsbBloquearDesbloquearFolha_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbFichaCadastral});
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Text = "Funcionário";
            // 
            // tsbFichaCadastral
            // 
            this.tsbFichaCadastral.Name = "tsbFichaCadastral";
            this.tsbFichaCadastral.Click += new System.EventHandler(this.tsbFuncionario_Click);
            this.tsbFichaCadastral.Size = new System.Drawing.Size(200, 22);
            this.tsbFichaCadastral.Text = "Cadastro do funcionário";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAjuda
            // 
            this.btnAjuda.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAjuda.Image = global::Contabilis.Properties.Resources.btnAjuda;
            this.btnAjuda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAjuda.Name = "btnAjuda";
            this.btnAjuda.Text = "Ajuda";
            this.btnAjuda.Click += new System.EventHandler(this.btnAjuda_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 666);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1010, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Mensagem";
            // 
            // tsContador
            // 
            this.tsContador.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsContador.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsContador.Name = "tsContador";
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
            this.paginas.Size = new System.Drawing.Size(1010, 611);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Text = "Código";
            this.label21.Location = new System.Drawing.Point(10, 18);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(150, 13);
            this.label21.TabIndex = 1;
            // 
            // mskCodigo
            // 
            this.mskCodigo.ReadOnly = true;
            this.mskCodigo.Location = new System.Drawing.Point(172, 18);
            this.mskCodigo.Name = "mskCodigo";
            this.mskCodigo.Size = new System.Drawing.Size(60, 20);
            this.mskCodigo.TabIndex = 2;
            this.mskCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Text = "CPF";
            this.label12.Location = new System.Drawing.Point(244, 18);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(150, 13);
            this.label12.TabIndex = 3;
            // 
            // dlFuncionario
            // 
            this.dlFuncionario.AutoCompleteSearch = false;
            this.dlFuncionario.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlFuncionario.BackColor = System.Drawing.Color.Transparent;
            this.dlFuncionario.DataListConfig.DataBase = "alriRia_Contabilis";
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlFuncionario_0 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlFuncionario_0.DataPropertyName = "nu_cpfFunc";
            dataListColumn_dlFuncionario_0.HeaderText = "CPF";
            dataListColumn_dlFuncionario_0.Name = "nu_cpfFunc";
            dataListColumn_dlFuncionario_0.Visible = true;
            dataListColumn_dlFuncionario_0.Width = 100;
            this.dlFuncionario.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlFuncionario_0);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlFuncionario_1 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlFuncionario_1.DataPropertyName = "nu_matricula";
            dataListColumn_dlFuncionario_1.HeaderText = "Matrícula";
            dataListColumn_dlFuncionario_1.Name = "nu_matricula";
            dataListColumn_dlFuncionario_1.Visible = true;
            dataListColumn_dlFuncionario_1.Width = 80;
            dataListColumn_dlFuncionario_1.TargetControl = "dlMatricula";
            this.dlFuncionario.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlFuncionario_1);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlFuncionario_2 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlFuncionario_2.DataPropertyName = "nm_funcionario";
            dataListColumn_dlFuncionario_2.HeaderText = "Nome";
            dataListColumn_dlFuncionario_2.Name = "nm_funcionario";
            dataListColumn_dlFuncionario_2.Visible = true;
            dataListColumn_dlFuncionario_2.Width = 250;
            this.dlFuncionario.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlFuncionario_2);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlFuncionario_3 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlFuncionario_3.DataPropertyName = "dt_admissao";
            dataListColumn_dlFuncionario_3.HeaderText = "Admissão";
            dataListColumn_dlFuncionario_3.Name = "dt_admissao";
            dataListColumn_dlFuncionario_3.Visible = true;
            dataListColumn_dlFuncionario_3.Width = 80;
            this.dlFuncionario.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlFuncionario_3);
            this.dlFuncionario.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlFuncionario.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlFuncionario.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(520, 420);
            this.dlFuncionario.DataListConfig.DataListFormSettings.Title = "Funcionários";
            this.dlFuncionario.DataListConfig.DisplayMember = "nm_funcionario";
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlFuncionario_0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlFuncionario_0.DataType = "varchar";
            storedProcedureParameter_dlFuncionario_0.Name = "@busca";
            this.dlFuncionario.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlFuncionario_0);
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlFuncionario_1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlFuncionario_1.DataType = "varchar";
            storedProcedureParameter_dlFuncionario_1.Name = "@nu_cnpj";
            storedProcedureParameter_dlFuncionario_1.ValueByFrmPrincipal = "nu_cnpj";
            this.dlFuncionario.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlFuncionario_1);
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlFuncionario_2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlFuncionario_2.DataType = "varchar";
            storedProcedureParameter_dlFuncionario_2.Name = "@dt_ano";
            storedProcedureParameter_dlFuncionario_2.ValueByFrmPrincipal = "anoReferencia";
            this.dlFuncionario.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlFuncionario_2);
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlFuncionario_3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlFuncionario_3.DataType = "bit";
            storedProcedureParameter_dlFuncionario_3.Name = "@fl_situacao";
            storedProcedureParameter_dlFuncionario_3.Value = "true";
            this.dlFuncionario.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlFuncionario_3);
            this.dlFuncionario.DataListConfig.StoredProcedure = "pd_RH_ConsFuncionarioBasico";
            this.dlFuncionario.DataListConfig.ValueMember = "nu_cpfFunc";
            this.dlFuncionario.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Normal;
            this.dlFuncionario.LockSize = true;
            this.dlFuncionario.MaxLength = 14;
            this.dlFuncionario.WidthValue = 100;
            this.dlFuncionario.Required = true;
            this.dlFuncionario.RequiredText = "Funcionário";
            this.dlFuncionario.Location = new System.Drawing.Point(406, 18);
            this.dlFuncionario.Name = "dlFuncionario";
            this.dlFuncionario.Size = new System.Drawing.Size(360, 20);
            this.dlFuncionario.TabIndex = 4;
            this.dlFuncionario.AfterCleanValueMember += new _ixvivex.Tauro.Components.DataList.AfterCleanValueMemberHandler(this.dlFuncionario_AfterCleanValueMember);
            this.dlFuncionario.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlFuncionario_AfterLoadedValueMember);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Text = "Matrícula";
            this.label2.Location = new System.Drawing.Point(778, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(150, 13);
            this.label2.TabIndex = 5;
            // 
            // dlMatricula
            // 
            this.dlMatricula.AutoCompleteSearch = false;
            this.dlMatricula.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlMatricula.BackColor = System.Drawing.Color.Transparent;
            this.dlMatricula.DataListConfig.DataBase = "alriRia_Contabilis";
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlMatricula_0 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlMatricula_0.DataPropertyName = "nu_matricula";
            dataListColumn_dlMatricula_0.HeaderText = "Matrícula";
            dataListColumn_dlMatricula_0.Name = "nu_matricula";
            dataListColumn_dlMatricula_0.Visible = true;
            dataListColumn_dlMatricula_0.Width = 80;
            this.dlMatricula.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlMatricula_0);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlMatricula_1 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlMatricula_1.DataPropertyName = "nu_cpfFunc";
            dataListColumn_dlMatricula_1.HeaderText = "CPF";
            dataListColumn_dlMatricula_1.Name = "nu_cpfFunc";
            dataListColumn_dlMatricula_1.Visible = true;
            dataListColumn_dlMatricula_1.Width = 100;
            this.dlMatricula.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlMatricula_1);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlMatricula_2 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlMatricula_2.DataPropertyName = "nm_funcionario";
            dataListColumn_dlMatricula_2.HeaderText = "Nome";
            dataListColumn_dlMatricula_2.Name = "nm_funcionario";
            dataListColumn_dlMatricula_2.Visible = true;
            dataListColumn_dlMatricula_2.Width = 250;
            this.dlMatricula.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlMatricula_2);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlMatricula_3 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlMatricula_3.DataPropertyName = "dt_admissao";
            dataListColumn_dlMatricula_3.HeaderText = "Admissão";
            dataListColumn_dlMatricula_3.Name = "dt_admissao";
            dataListColumn_dlMatricula_3.Visible = true;
            dataListColumn_dlMatricula_3.Width = 80;
            this.dlMatricula.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlMatricula_3);
            this.dlMatricula.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlMatricula.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlMatricula.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(520, 420);
            this.dlMatricula.DataListConfig.DataListFormSettings.Title = "Matrículas";
            this.dlMatricula.DataListConfig.DisplayMember = "nm_funcionario";
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlMatricula_0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlMatricula_0.DataType = "varchar";
            storedProcedureParameter_dlMatricula_0.Name = "@busca";
            this.dlMatricula.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlMatricula_0);
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlMatricula_1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlMatricula_1.DataType = "varchar";
            storedProcedureParameter_dlMatricula_1.Name = "@nu_cnpj";
            storedProcedureParameter_dlMatricula_1.ValueByFrmPrincipal = "nu_cnpj";
            this.dlMatricula.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlMatricula_1);
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlMatricula_2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlMatricula_2.DataType = "varchar";
            storedProcedureParameter_dlMatricula_2.Name = "@dt_ano";
            storedProcedureParameter_dlMatricula_2.ValueByFrmPrincipal = "anoReferencia";
            this.dlMatricula.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlMatricula_2);
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlMatricula_3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlMatricula_3.DataType = "varchar";
            storedProcedureParameter_dlMatricula_3.Name = "@nu_cpffunc";
            storedProcedureParameter_dlMatricula_3.ValueBySourceControl = "dlFuncionario";
            this.dlMatricula.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlMatricula_3);
            this.dlMatricula.DataListConfig.StoredProcedure = "pd_RH_ConsFuncionarioBasico";
            this.dlMatricula.DataListConfig.ValueMember = "nu_matricula";
            this.dlMatricula.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Normal;
            this.dlMatricula.LockSize = true;
            this.dlMatricula.MaxLength = 10;
            this.dlMatricula.WidthValue = 96;
            this.dlMatricula.Location = new System.Drawing.Point(10, 46);
            this.dlMatricula.Name = "dlMatricula";
            this.dlMatricula.Size = new System.Drawing.Size(100, 20);
            this.dlMatricula.TabIndex = 6;
            // 
            // lblAdmissao
            // 
            this.lblAdmissao.AutoSize = true;
            this.lblAdmissao.Text = "Admissão";
            this.lblAdmissao.Location = new System.Drawing.Point(122, 46);
            this.lblAdmissao.Name = "lblAdmissao";
            this.lblAdmissao.Size = new System.Drawing.Size(150, 13);
            this.lblAdmissao.TabIndex = 7;
            // 
            // txtDataAdmissao
            // 
            this.txtDataAdmissao.Location = new System.Drawing.Point(284, 46);
            this.txtDataAdmissao.Name = "txtDataAdmissao";
            this.txtDataAdmissao.Size = new System.Drawing.Size(90, 20);
            this.txtDataAdmissao.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Text = "Tipo de Lançamento";
            this.label3.Location = new System.Drawing.Point(10, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(150, 13);
            this.label3.TabIndex = 9;
            // 
            // cbbTipoLancamento
            // 
            this.cbbTipoLancamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipoLancamento.FormattingEnabled = true;
            this.cbbTipoLancamento.Location = new System.Drawing.Point(172, 74);
            this.cbbTipoLancamento.Name = "cbbTipoLancamento";
            this.cbbTipoLancamento.Size = new System.Drawing.Size(220, 21);
            this.cbbTipoLancamento.TabIndex = 10;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Text = "Folha de destino";
            this.label30.Location = new System.Drawing.Point(404, 74);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(150, 13);
            this.label30.TabIndex = 11;
            // 
            // cbbFolhaDestinoLancamento
            // 
            this.cbbFolhaDestinoLancamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbFolhaDestinoLancamento.FormattingEnabled = true;
            this.cbbFolhaDestinoLancamento.Location = new System.Drawing.Point(566, 74);
            this.cbbFolhaDestinoLancamento.Name = "cbbFolhaDestinoLancamento";
            this.cbbFolhaDestinoLancamento.Size = new System.Drawing.Size(160, 21);
            this.cbbFolhaDestinoLancamento.TabIndex = 12;
            // 
            // lblDataPagamento
            // 
            this.lblDataPagamento.AutoSize = true;
            this.lblDataPagamento.Text = "Pagamento";
            this.lblDataPagamento.Location = new System.Drawing.Point(738, 74);
            this.lblDataPagamento.Name = "lblDataPagamento";
            this.lblDataPagamento.Size = new System.Drawing.Size(150, 13);
            this.lblDataPagamento.TabIndex = 13;
            // 
            // txtDataPagamento
            // 
            this.txtDataPagamento.Location = new System.Drawing.Point(10, 103);
            this.txtDataPagamento.Name = "txtDataPagamento";
            this.txtDataPagamento.Size = new System.Drawing.Size(90, 20);
            this.txtDataPagamento.TabIndex = 14;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Text = "Início";
            this.label18.Location = new System.Drawing.Point(10, 131);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(150, 13);
            this.label18.TabIndex = 15;
            // 
            // txtDataInicio
            // 
            this.txtDataInicio.Location = new System.Drawing.Point(172, 131);
            this.txtDataInicio.Name = "txtDataInicio";
            this.txtDataInicio.Size = new System.Drawing.Size(90, 20);
            this.txtDataInicio.TabIndex = 16;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Text = "Fim";
            this.label20.Location = new System.Drawing.Point(274, 131);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(150, 13);
            this.label20.TabIndex = 17;
            // 
            // txtDataFim
            // 
            this.txtDataFim.Location = new System.Drawing.Point(436, 131);
            this.txtDataFim.Name = "txtDataFim";
            this.txtDataFim.Size = new System.Drawing.Size(90, 20);
            this.txtDataFim.TabIndex = 18;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Text = "Observação no contracheque";
            this.label61.Location = new System.Drawing.Point(538, 131);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(150, 13);
            this.label61.TabIndex = 19;
            // 
            // txtObservacaoCC
            // 
            this.txtObservacaoCC.MaxLength = 200;
            this.txtObservacaoCC.Location = new System.Drawing.Point(10, 159);
            this.txtObservacaoCC.Name = "txtObservacaoCC";
            this.txtObservacaoCC.Size = new System.Drawing.Size(360, 20);
            this.txtObservacaoCC.TabIndex = 20;
            // 
            // gpFuncionario
            // 
            this.gpFuncionario.Controls.Add(this.label21);
            this.gpFuncionario.Controls.Add(this.mskCodigo);
            this.gpFuncionario.Controls.Add(this.label12);
            this.gpFuncionario.Controls.Add(this.dlFuncionario);
            this.gpFuncionario.Controls.Add(this.label2);
            this.gpFuncionario.Controls.Add(this.dlMatricula);
            this.gpFuncionario.Controls.Add(this.lblAdmissao);
            this.gpFuncionario.Controls.Add(this.txtDataAdmissao);
            this.gpFuncionario.Controls.Add(this.label3);
            this.gpFuncionario.Controls.Add(this.cbbTipoLancamento);
            this.gpFuncionario.Controls.Add(this.label30);
            this.gpFuncionario.Controls.Add(this.cbbFolhaDestinoLancamento);
            this.gpFuncionario.Controls.Add(this.lblDataPagamento);
            this.gpFuncionario.Controls.Add(this.txtDataPagamento);
            this.gpFuncionario.Controls.Add(this.label18);
            this.gpFuncionario.Controls.Add(this.txtDataInicio);
            this.gpFuncionario.Controls.Add(this.label20);
            this.gpFuncionario.Controls.Add(this.txtDataFim);
            this.gpFuncionario.Controls.Add(this.label61);
            this.gpFuncionario.Controls.Add(this.txtObservacaoCC);
            this.gpFuncionario.Location = new System.Drawing.Point(10, 8);
            this.gpFuncionario.Name = "gpFuncionario";
            this.gpFuncionario.Size = new System.Drawing.Size(990, 110);
            this.gpFuncionario.Text = "Funcionário";
            this.gpFuncionario.TabIndex = 21;
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.gpFuncionario);
            this.panelMain.Location = new System.Drawing.Point(10, 8);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(990, 120);
            this.panelMain.TabIndex = 22;
            this.tabCadastro.Controls.Add(this.panelMain);
            // 
            // btnUpDown
            // 
            this.btnUpDown.Text = "";
            this.btnUpDown.UseVisualStyleBackColor = true;
            this.btnUpDown.Tag = "Expandir";
            this.btnUpDown.Image = global::Contabilis.Properties.Resources.btnAcima;
            this.btnUpDown.Location = new System.Drawing.Point(965, 126);
            this.btnUpDown.Name = "btnUpDown";
            this.btnUpDown.Size = new System.Drawing.Size(22, 20);
            this.btnUpDown.TabIndex = 23;
            this.btnUpDown.Click += new System.EventHandler(this.btnUpDown_Click);
            this.tabCadastro.Controls.Add(this.btnUpDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Text = "Evento";
            this.label8.Location = new System.Drawing.Point(10, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(150, 13);
            this.label8.TabIndex = 24;
            // 
            // dlEvento
            // 
            this.dlEvento.AutoCompleteSearch = false;
            this.dlEvento.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlEvento.BackColor = System.Drawing.Color.Transparent;
            this.dlEvento.DataListConfig.DataBase = "alriRia_Contabilis";
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlEvento_0 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlEvento_0.DataPropertyName = "sq_evento";
            dataListColumn_dlEvento_0.HeaderText = "Código";
            dataListColumn_dlEvento_0.Name = "sq_evento";
            dataListColumn_dlEvento_0.Visible = true;
            dataListColumn_dlEvento_0.Width = 60;
            this.dlEvento.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlEvento_0);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlEvento_1 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlEvento_1.DataPropertyName = "nm_evento";
            dataListColumn_dlEvento_1.HeaderText = "Evento";
            dataListColumn_dlEvento_1.Name = "nm_evento";
            dataListColumn_dlEvento_1.Visible = true;
            dataListColumn_dlEvento_1.Width = 260;
            this.dlEvento.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlEvento_1);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlEvento_2 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlEvento_2.DataPropertyName = "ds_tpEvento";
            dataListColumn_dlEvento_2.HeaderText = "Tipo";
            dataListColumn_dlEvento_2.Name = "ds_tpEvento";
            dataListColumn_dlEvento_2.Visible = true;
            dataListColumn_dlEvento_2.Width = 80;
            this.dlEvento.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlEvento_2);
            this.dlEvento.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlEvento.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlEvento.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(520, 420);
            this.dlEvento.DataListConfig.DataListFormSettings.Title = "Eventos";
            this.dlEvento.DataListConfig.DisplayMember = "nm_evento";
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlEvento_0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlEvento_0.DataType = "varchar";
            storedProcedureParameter_dlEvento_0.Name = "@busca";
            this.dlEvento.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlEvento_0);
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlEvento_1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlEvento_1.DataType = "varchar";
            storedProcedureParameter_dlEvento_1.Name = "@nu_cnpj";
            storedProcedureParameter_dlEvento_1.ValueByFrmPrincipal = "nu_cnpj";
            this.dlEvento.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlEvento_1);
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlEvento_2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlEvento_2.DataType = "bit";
            storedProcedureParameter_dlEvento_2.Name = "@fl_ativo";
            storedProcedureParameter_dlEvento_2.Value = "true";
            this.dlEvento.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlEvento_2);
            this.dlEvento.DataListConfig.StoredProcedure = "pd_RH_ConsEventoFinanceiro";
            this.dlEvento.DataListConfig.ValueMember = "sq_evento";
            this.dlEvento.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlEvento.LockSize = true;
            this.dlEvento.MaxLength = 6;
            this.dlEvento.WidthValue = 60;
            this.dlEvento.Location = new System.Drawing.Point(172, 8);
            this.dlEvento.Name = "dlEvento";
            this.dlEvento.Size = new System.Drawing.Size(330, 20);
            this.dlEvento.TabIndex = 25;
            this.dlEvento.AfterCleanValueMember += new _ixvivex.Tauro.Components.DataList.AfterCleanValueMemberHandler(this.dlEvento_AfterCleanValueMember);
            this.dlEvento.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlEvento_AfterLoadedValueMember);
            this.dlEvento.ValueChanged += new System.EventHandler(this.dlEvento_ValueChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Text = "Tipo";
            this.label10.Location = new System.Drawing.Point(514, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(150, 13);
            this.label10.TabIndex = 26;
            // 
            // txtTipoEvento
            // 
            this.txtTipoEvento.ReadOnly = true;
            this.txtTipoEvento.Location = new System.Drawing.Point(676, 8);
            this.txtTipoEvento.Name = "txtTipoEvento";
            this.txtTipoEvento.Size = new System.Drawing.Size(80, 20);
            this.txtTipoEvento.TabIndex = 27;
            this.txtTipoEvento.TextChanged += new System.EventHandler(this.txtTipoEvento_TextChanged);
            // 
            // lblReferencia
            // 
            this.lblReferencia.AutoSize = true;
            this.lblReferencia.Text = "Ref.";
            this.lblReferencia.Location = new System.Drawing.Point(768, 8);
            this.lblReferencia.Name = "lblReferencia";
            this.lblReferencia.Size = new System.Drawing.Size(150, 13);
            this.lblReferencia.TabIndex = 28;
            this.lblReferencia.TextChanged += new System.EventHandler(this.lblReferencia_TextChanged);
            // 
            // mskRefItem
            // 
            this.mskRefItem.Location = new System.Drawing.Point(10, 36);
            this.mskRefItem.Name = "mskRefItem";
            this.mskRefItem.Size = new System.Drawing.Size(60, 20);
            this.mskRefItem.TabIndex = 29;
            // 
            // nudRef
            // 
            this.nudRef.Maximum = new decimal(new int[] { 999999, 0, 0, 0});
            this.nudRef.DecimalPlaces = 2;
            this.nudRef.Visible = false;
            this.nudRef.Location = new System.Drawing.Point(82, 36);
            this.nudRef.Name = "nudRef";
            this.nudRef.Size = new System.Drawing.Size(60, 20);
            this.nudRef.TabIndex = 30;
            this.nudRef.ValueChanged += new System.EventHandler(this.nudRef_ValueChanged);
            // 
            // txtHoraExtra
            // 
            this.txtHoraExtra.Visible = false;
            this.txtHoraExtra.Location = new System.Drawing.Point(154, 36);
            this.txtHoraExtra.Name = "txtHoraExtra";
            this.txtHoraExtra.Size = new System.Drawing.Size(70, 20);
            this.txtHoraExtra.TabIndex = 31;
            this.txtHoraExtra.TextoChanged += new _ixvivex.Tauro.Components.HourBox.EventHandler(this.txtHoraExtra_TextoChanged);
            // 
            // lblValor
            // 
            this.lblValor.AutoSize = true;
            this.lblValor.Text = "Valor";
            this.lblValor.Location = new System.Drawing.Point(10, 64);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(150, 13);
            this.lblValor.TabIndex = 32;
            // 
            // txtValor
            // 
            this.txtValor.Location = new System.Drawing.Point(172, 64);
            this.txtValor.Name = "txtValor";
            this.txtValor.Size = new System.Drawing.Size(90, 20);
            this.txtValor.TabIndex = 33;
            // 
            // lbVirgencia
            // 
            this.lbVirgencia.AutoSize = true;
            this.lbVirgencia.Text = "Vigência";
            this.lbVirgencia.Location = new System.Drawing.Point(274, 64);
            this.lbVirgencia.Name = "lbVirgencia";
            this.lbVirgencia.Size = new System.Drawing.Size(150, 13);
            this.lbVirgencia.TabIndex = 34;
            // 
            // txtDataVigencia
            // 
            this.txtDataVigencia.Location = new System.Drawing.Point(436, 64);
            this.txtDataVigencia.Name = "txtDataVigencia";
            this.txtDataVigencia.Size = new System.Drawing.Size(90, 20);
            this.txtDataVigencia.TabIndex = 35;
            // 
            // lbParcela
            // 
            this.lbParcela.AutoSize = true;
            this.lbParcela.Text = "Parcela";
            this.lbParcela.Location = new System.Drawing.Point(538, 64);
            this.lbParcela.Name = "lbParcela";
            this.lbParcela.Size = new System.Drawing.Size(150, 13);
            this.lbParcela.TabIndex = 36;
            // 
            // txtNumParcelaAtual
            // 
            this.txtNumParcelaAtual.Maximum = new decimal(new int[] { 999, 0, 0, 0});
            this.txtNumParcelaAtual.Location = new System.Drawing.Point(700, 64);
            this.txtNumParcelaAtual.Name = "txtNumParcelaAtual";
            this.txtNumParcelaAtual.Size = new System.Drawing.Size(50, 20);
            this.txtNumParcelaAtual.TabIndex = 37;
            this.txtNumParcelaAtual.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumParcelaAtual_KeyDown);
            this.txtNumParcelaAtual.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtNumParcelaAtual_KeyUp);
            this.txtNumParcelaAtual.TextChanged += new System.EventHandler(this.txtNumParcelaAtual_TextChanged);
            this.txtNumParcelaAtual.ValueChanged += new System.EventHandler(this.txtNumParcelaAtual_ValueChanged);
            // 
            // lbQtParcela
            // 
            this.lbQtParcela.AutoSize = true;
            this.lbQtParcela.Text = "de";
            this.lbQtParcela.Location = new System.Drawing.Point(762, 64);
            this.lbQtParcela.Name = "lbQtParcela";
            this.lbQtParcela.Size = new System.Drawing.Size(150, 13);
            this.lbQtParcela.TabIndex = 38;
            // 
            // nudQtdeParcelas
            // 
            this.nudQtdeParcelas.Maximum = new decimal(new int[] { 999, 0, 0, 0});
            this.nudQtdeParcelas.Minimum = new decimal(new int[] { 1, 0, 0, 0});
            this.nudQtdeParcelas.Location = new System.Drawing.Point(10, 92);
            this.nudQtdeParcelas.Name = "nudQtdeParcelas";
            this.nudQtdeParcelas.Size = new System.Drawing.Size(50, 20);
            this.nudQtdeParcelas.TabIndex = 39;
            // 
            // chkFixo
            // 
            this.chkFixo.AutoSize = true;
            this.chkFixo.Text = "Fixo";
            this.chkFixo.Location = new System.Drawing.Point(72, 92);
            this.chkFixo.Name = "chkFixo";
            this.chkFixo.Size = new System.Drawing.Size(56, 20);
            this.chkFixo.TabIndex = 40;
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Text = "Adicionar";
            this.btnAdicionar.UseVisualStyleBackColor = true;
            this.btnAdicionar.Location = new System.Drawing.Point(140, 92);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(80, 23);
            this.btnAdicionar.TabIndex = 41;
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // btnRemover
            // 
            this.btnRemover.Text = "Remover";
            this.btnRemover.UseVisualStyleBackColor = true;
            this.btnRemover.Location = new System.Drawing.Point(232, 92);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(80, 23);
            this.btnRemover.TabIndex = 42;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // btnCancelarEdicao
            // 
            this.btnCancelarEdicao.Text = "Cancelar Edição";
            this.btnCancelarEdicao.UseVisualStyleBackColor = true;
            this.btnCancelarEdicao.Visible = false;
            this.btnCancelarEdicao.Location = new System.Drawing.Point(324, 92);
            this.btnCancelarEdicao.Name = "btnCancelarEdicao";
            this.btnCancelarEdicao.Size = new System.Drawing.Size(100, 23);
            this.btnCancelarEdicao.TabIndex = 43;
            this.btnCancelarEdicao.Click += new System.EventHandler(this.btnCancelarEdicao_Click);
            // 
            // lblFormula
            // 
            this.lblFormula.AutoSize = true;
            this.lblFormula.Text = "Fórmula";
            this.lblFormula.Location = new System.Drawing.Point(10, 123);
            this.lblFormula.Name = "lblFormula";
            this.lblFormula.Size = new System.Drawing.Size(150, 13);
            this.lblFormula.TabIndex = 44;
            // 
            // txtFormula
            // 
            this.txtFormula.ReadOnly = true;
            this.txtFormula.Location = new System.Drawing.Point(172, 123);
            this.txtFormula.Name = "txtFormula";
            this.txtFormula.Size = new System.Drawing.Size(600, 20);
            this.txtFormula.TabIndex = 45;
            // 
            // panelEx3
            // 
            this.panelEx3.Controls.Add(this.label8);
            this.panelEx3.Controls.Add(this.dlEvento);
            this.panelEx3.Controls.Add(this.label10);
            this.panelEx3.Controls.Add(this.txtTipoEvento);
            this.panelEx3.Controls.Add(this.lblReferencia);
            this.panelEx3.Controls.Add(this.mskRefItem);
            this.panelEx3.Controls.Add(this.nudRef);
            this.panelEx3.Controls.Add(this.txtHoraExtra);
            this.panelEx3.Controls.Add(this.lblValor);
            this.panelEx3.Controls.Add(this.txtValor);
            this.panelEx3.Controls.Add(this.lbVirgencia);
            this.panelEx3.Controls.Add(this.txtDataVigencia);
            this.panelEx3.Controls.Add(this.lbParcela);
            this.panelEx3.Controls.Add(this.txtNumParcelaAtual);
            this.panelEx3.Controls.Add(this.lbQtParcela);
            this.panelEx3.Controls.Add(this.nudQtdeParcelas);
            this.panelEx3.Controls.Add(this.chkFixo);
            this.panelEx3.Controls.Add(this.btnAdicionar);
            this.panelEx3.Controls.Add(this.btnRemover);
            this.panelEx3.Controls.Add(this.btnCancelarEdicao);
            this.panelEx3.Controls.Add(this.lblFormula);
            this.panelEx3.Controls.Add(this.txtFormula);
            this.panelEx3.Location = new System.Drawing.Point(10, 8);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(960, 86);
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx3.TabIndex = 46;
            // 
            // chkTodosItens
            // 
            this.chkTodosItens.AutoSize = true;
            this.chkTodosItens.Text = "Todos";
            this.chkTodosItens.Location = new System.Drawing.Point(10, 8);
            this.chkTodosItens.Name = "chkTodosItens";
            this.chkTodosItens.Size = new System.Drawing.Size(64, 20);
            this.chkTodosItens.TabIndex = 47;
            this.chkTodosItens.Click += new System.EventHandler(this.chkTodosItens_Click);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Text = "Pesquisar";
            this.label44.Location = new System.Drawing.Point(86, 8);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(150, 13);
            this.label44.TabIndex = 48;
            // 
            // txtPesquisar
            // 
            this.txtPesquisar.GridViewSource = this.gridEventos;
            this.txtPesquisar.Location = new System.Drawing.Point(248, 8);
            this.txtPesquisar.Name = "txtPesquisar";
            this.txtPesquisar.Size = new System.Drawing.Size(300, 22);
            this.txtPesquisar.TabIndex = 49;
            // 
            // lblTotalItensRegistros
            // 
            this.lblTotalItensRegistros.AutoSize = true;
            this.lblTotalItensRegistros.Text = "Registros: 0";
            this.lblTotalItensRegistros.Location = new System.Drawing.Point(560, 8);
            this.lblTotalItensRegistros.Name = "lblTotalItensRegistros";
            this.lblTotalItensRegistros.Size = new System.Drawing.Size(150, 13);
            this.lblTotalItensRegistros.TabIndex = 50;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.chkTodosItens);
            this.panel5.Controls.Add(this.label44);
            this.panel5.Controls.Add(this.txtPesquisar);
            this.panel5.Controls.Add(this.lblTotalItensRegistros);
            this.panel5.Location = new System.Drawing.Point(10, 102);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(960, 30);
            this.panel5.TabIndex = 51;
            // 
            // gridEventos
            // 
            this.gridEventos.AllowUserToAddRows = false;
            this.gridEventos.AllowUserToDeleteRows = false;
            this.gridEventos.AllowUserToResizeRows = false;
            this.gridEventos.AutoGenerateColumns = false;
            this.gridEventos.BackgroundColor = System.Drawing.Color.White;
            this.gridEventos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridEventos.RowHeadersVisible = false;
            this.gridEventos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridEventos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkItem,
            this.im_protegido,
            this.sq_evento,
            this.nm_evento,
            this.tp_evento,
            this.vl_referencia,
            this.vl_itemLancamento,
            this.ds_parcela,
            this.nu_parcelaAtual,
            this.qt_parcela,
            this.dt_vigencia,
            this.im_tipo,
            this.im_fixo,
            this.fl_eventoFixo,
            this.fl_protegido,
            this.tp_calculo,
            this.tp_natureza,
            this.ds_formula,
            this.fl_fixo,
            this.cd_vinculo,
            this.fl_substituirSalario});
            this.gridEventos.ContextMenuStrip = this.contextMenuStrip;
            this.gridEventos.Location = new System.Drawing.Point(10, 140);
            this.gridEventos.Name = "gridEventos";
            this.gridEventos.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewItem_CellMouseDown);
            this.gridEventos.Size = new System.Drawing.Size(960, 190);
            this.gridEventos.TabIndex = 52;
            this.gridEventos.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridEventos_CellMouseEnter);
            this.gridEventos.Sorted += new System.EventHandler(this.gridEventos_Sorted);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Text = "Proventos";
            this.label1.Location = new System.Drawing.Point(10, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(150, 13);
            this.label1.TabIndex = 53;
            // 
            // mskProvento
            // 
            this.mskProvento.ReadOnly = true;
            this.mskProvento.Location = new System.Drawing.Point(172, 8);
            this.mskProvento.Name = "mskProvento";
            this.mskProvento.Size = new System.Drawing.Size(110, 20);
            this.mskProvento.TabIndex = 54;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Text = "Descontos";
            this.label16.Location = new System.Drawing.Point(294, 8);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(150, 13);
            this.label16.TabIndex = 55;
            // 
            // mskDesconto
            // 
            this.mskDesconto.ReadOnly = true;
            this.mskDesconto.Location = new System.Drawing.Point(456, 8);
            this.mskDesconto.Name = "mskDesconto";
            this.mskDesconto.Size = new System.Drawing.Size(110, 20);
            this.mskDesconto.TabIndex = 56;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Text = "Líquido";
            this.label17.Location = new System.Drawing.Point(578, 8);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(150, 13);
            this.label17.TabIndex = 57;
            // 
            // mskLiquido
            // 
            this.mskLiquido.ReadOnly = true;
            this.mskLiquido.Location = new System.Drawing.Point(740, 8);
            this.mskLiquido.Name = "mskLiquido";
            this.mskLiquido.Size = new System.Drawing.Size(110, 20);
            this.mskLiquido.TabIndex = 58;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.mskProvento);
            this.tabPage2.Controls.Add(this.label16);
            this.tabPage2.Controls.Add(this.mskDesconto);
            this.tabPage2.Controls.Add(this.label17);
            this.tabPage2.Controls.Add(this.mskLiquido);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(860, 40);
            this.tabPage2.Text = "Resumo";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.TabIndex = 59;
            // 
            // tabResumoEmpenhoCota
            // 
            this.tabResumoEmpenhoCota.Controls.Add(this.tabPage2);
            this.tabResumoEmpenhoCota.Location = new System.Drawing.Point(10, 8);
            this.tabResumoEmpenhoCota.Name = "tabResumoEmpenhoCota";
            this.tabResumoEmpenhoCota.Size = new System.Drawing.Size(940, 50);
            this.tabResumoEmpenhoCota.TabIndex = 60;
            // 
            // gpResumo
            // 
            this.gpResumo.Controls.Add(this.tabResumoEmpenhoCota);
            this.gpResumo.Location = new System.Drawing.Point(10, 338);
            this.gpResumo.Name = "gpResumo";
            this.gpResumo.Size = new System.Drawing.Size(960, 60);
            this.gpResumo.TabIndex = 61;
            // 
            // tabPageItens
            // 
            this.tabPageItens.Controls.Add(this.panelEx3);
            this.tabPageItens.Controls.Add(this.panel5);
            this.tabPageItens.Controls.Add(this.gridEventos);
            this.tabPageItens.Controls.Add(this.gpResumo);
            this.tabPageItens.Location = new System.Drawing.Point(4, 22);
            this.tabPageItens.Name = "tabPageItens";
            this.tabPageItens.Size = new System.Drawing.Size(860, 410);
            this.tabPageItens.Text = "Eventos";
            this.tabPageItens.UseVisualStyleBackColor = true;
            this.tabPageItens.TabIndex = 62;
            // 
            // findBoxCargo
            // 
            this.findBoxCargo.GridViewSource = this.gridCargos;
            this.findBoxCargo.Location = new System.Drawing.Point(10, 8);
            this.findBoxCargo.Name = "findBoxCargo";
            this.findBoxCargo.Size = new System.Drawing.Size(300, 22);
            this.findBoxCargo.TabIndex = 63;
            // 
            // lblTotalCargosRegistros
            // 
            this.lblTotalCargosRegistros.AutoSize = true;
            this.lblTotalCargosRegistros.Text = "Registros: 0";
            this.lblTotalCargosRegistros.Location = new System.Drawing.Point(322, 8);
            this.lblTotalCargosRegistros.Name = "lblTotalCargosRegistros";
            this.lblTotalCargosRegistros.Size = new System.Drawing.Size(150, 13);
            this.lblTotalCargosRegistros.TabIndex = 64;
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.findBoxCargo);
            this.panelEx1.Controls.Add(this.lblTotalCargosRegistros);
            this.panelEx1.Location = new System.Drawing.Point(10, 8);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(960, 30);
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx1.TabIndex = 65;
            // 
            // gridCargos
            // 
            this.gridCargos.AllowUserToAddRows = false;
            this.gridCargos.AllowUserToDeleteRows = false;
            this.gridCargos.AllowUserToResizeRows = false;
            this.gridCargos.AutoGenerateColumns = false;
            this.gridCargos.BackgroundColor = System.Drawing.Color.White;
            this.gridCargos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridCargos.RowHeadersVisible = false;
            this.gridCargos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridCargos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cd_cargo,
            this.nm_cargo,
            this.vl_salario,
            this.sq_eventoCargo,
            this.dt_admissao});
            this.gridCargos.Location = new System.Drawing.Point(10, 46);
            this.gridCargos.Name = "gridCargos";
            this.gridCargos.Size = new System.Drawing.Size(960, 260);
            this.gridCargos.TabIndex = 66;
            // 
            // tabCargo
            // 
            this.tabCargo.Controls.Add(this.panelEx1);
            this.tabCargo.Controls.Add(this.gridCargos);
            this.tabCargo.Location = new System.Drawing.Point(4, 22);
            this.tabCargo.Name = "tabCargo";
            this.tabCargo.Size = new System.Drawing.Size(860, 318);
            this.tabCargo.Text = "Cargos";
            this.tabCargo.UseVisualStyleBackColor = true;
            this.tabCargo.TabIndex = 67;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Text = "Início";
            this.label75.Location = new System.Drawing.Point(10, 18);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(150, 13);
            this.label75.TabIndex = 68;
            // 
            // txtDataInicioFerias
            // 
            this.txtDataInicioFerias.ReadOnly = true;
            this.txtDataInicioFerias.Location = new System.Drawing.Point(172, 18);
            this.txtDataInicioFerias.Name = "txtDataInicioFerias";
            this.txtDataInicioFerias.Size = new System.Drawing.Size(80, 20);
            this.txtDataInicioFerias.TabIndex = 69;
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Text = "Fim";
            this.label81.Location = new System.Drawing.Point(10, 46);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(150, 13);
            this.label81.TabIndex = 70;
            // 
            // txtDataFimFerias
            // 
            this.txtDataFimFerias.ReadOnly = true;
            this.txtDataFimFerias.Location = new System.Drawing.Point(172, 46);
            this.txtDataFimFerias.Name = "txtDataFimFerias";
            this.txtDataFimFerias.Size = new System.Drawing.Size(80, 20);
            this.txtDataFimFerias.TabIndex = 71;
            // 
            // gbPeriodoGozo
            // 
            this.gbPeriodoGozo.Controls.Add(this.label75);
            this.gbPeriodoGozo.Controls.Add(this.txtDataInicioFerias);
            this.gbPeriodoGozo.Controls.Add(this.label81);
            this.gbPeriodoGozo.Controls.Add(this.txtDataFimFerias);
            this.gbPeriodoGozo.Location = new System.Drawing.Point(10, 8);
            this.gbPeriodoGozo.Name = "gbPeriodoGozo";
            this.gbPeriodoGozo.Size = new System.Drawing.Size(300, 78);
            this.gbPeriodoGozo.Text = "Período de gozo";
            this.gbPeriodoGozo.TabIndex = 72;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Text = "Direito";
            this.label41.Location = new System.Drawing.Point(10, 18);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(150, 13);
            this.label41.TabIndex = 73;
            // 
            // txtQtdeDiasDireiro
            // 
            this.txtQtdeDiasDireiro.ReadOnly = true;
            this.txtQtdeDiasDireiro.Location = new System.Drawing.Point(172, 18);
            this.txtQtdeDiasDireiro.Name = "txtQtdeDiasDireiro";
            this.txtQtdeDiasDireiro.Size = new System.Drawing.Size(40, 20);
            this.txtQtdeDiasDireiro.TabIndex = 74;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Text = "Abono";
            this.label82.Location = new System.Drawing.Point(224, 18);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(150, 13);
            this.label82.TabIndex = 75;
            // 
            // txtQtdeDiasAbono
            // 
            this.txtQtdeDiasAbono.ReadOnly = true;
            this.txtQtdeDiasAbono.Location = new System.Drawing.Point(10, 46);
            this.txtQtdeDiasAbono.Name = "txtQtdeDiasAbono";
            this.txtQtdeDiasAbono.Size = new System.Drawing.Size(40, 20);
            this.txtQtdeDiasAbono.TabIndex = 76;
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Text = "Gozo";
            this.label83.Location = new System.Drawing.Point(62, 46);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(150, 13);
            this.label83.TabIndex = 77;
            // 
            // txtQtdeDiasGozo
            // 
            this.txtQtdeDiasGozo.ReadOnly = true;
            this.txtQtdeDiasGozo.Location = new System.Drawing.Point(224, 46);
            this.txtQtdeDiasGozo.Name = "txtQtdeDiasGozo";
            this.txtQtdeDiasGozo.Size = new System.Drawing.Size(40, 20);
            this.txtQtdeDiasGozo.TabIndex = 78;
            // 
            // gbResumo
            // 
            this.gbResumo.Controls.Add(this.label41);
            this.gbResumo.Controls.Add(this.txtQtdeDiasDireiro);
            this.gbResumo.Controls.Add(this.label82);
            this.gbResumo.Controls.Add(this.txtQtdeDiasAbono);
            this.gbResumo.Controls.Add(this.label83);
            this.gbResumo.Controls.Add(this.txtQtdeDiasGozo);
            this.gbResumo.Location = new System.Drawing.Point(320, 8);
            this.gbResumo.Name = "gbResumo";
            this.gbResumo.Size = new System.Drawing.Size(420, 78);
            this.gbResumo.Text = "Dias";
            this.gbResumo.TabIndex = 79;
            // 
            // btnLancarFerias
            // 
            this.btnLancarFerias.Text = "Lançar";
            this.btnLancarFerias.UseVisualStyleBackColor = true;
            this.btnLancarFerias.Location = new System.Drawing.Point(750, 8);
            this.btnLancarFerias.Name = "btnLancarFerias";
            this.btnLancarFerias.Size = new System.Drawing.Size(80, 23);
            this.btnLancarFerias.TabIndex = 80;
            this.btnLancarFerias.Click += new System.EventHandler(this.btnLancar_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Text = "Pesquisar";
            this.label19.Location = new System.Drawing.Point(10, 8);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(150, 13);
            this.label19.TabIndex = 81;
            // 
            // findBoxDadosFerias
            // 
            this.findBoxDadosFerias.GridViewSource = this.gridLancamentos;
            this.findBoxDadosFerias.Location = new System.Drawing.Point(172, 8);
            this.findBoxDadosFerias.Name = "findBoxDadosFerias";
            this.findBoxDadosFerias.Size = new System.Drawing.Size(300, 22);
            this.findBoxDadosFerias.TabIndex = 82;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label19);
            this.panel3.Controls.Add(this.findBoxDadosFerias);
            this.panel3.Location = new System.Drawing.Point(10, 8);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(910, 30);
            this.panel3.TabIndex = 83;
            // 
            // gridLancamentos
            // 
            this.gridLancamentos.AllowUserToAddRows = false;
            this.gridLancamentos.AllowUserToDeleteRows = false;
            this.gridLancamentos.AllowUserToResizeRows = false;
            this.gridLancamentos.AutoGenerateColumns = false;
            this.gridLancamentos.BackgroundColor = System.Drawing.Color.White;
            this.gridLancamentos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridLancamentos.RowHeadersVisible = false;
            this.gridLancamentos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridLancamentos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            chkDados13,
            this.sq_eventoLanc,
            this.nm_eventoLanc,
            this.qt_lancamento,
            this.tp_eventoLanc,
            this.vl_referenciaLanc,
            this.vl_itemLancamentoLanc,
            this.vl_medio,
            this.vl_medioManual,
            this.fl_lancMedio,
            this.fl_lancManual,
            this.fl_lancar});
            this.gridLancamentos.Location = new System.Drawing.Point(10, 46);
            this.gridLancamentos.Name = "gridLancamentos";
            this.gridLancamentos.Size = new System.Drawing.Size(910, 150);
            this.gridLancamentos.TabIndex = 84;
            this.gridLancamentos.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridLancamentos_CellContentClick);
            // 
            // pnLancamento
            // 
            this.pnLancamento.Controls.Add(this.panel3);
            this.pnLancamento.Controls.Add(this.gridLancamentos);
            this.pnLancamento.Location = new System.Drawing.Point(10, 18);
            this.pnLancamento.Name = "pnLancamento";
            this.pnLancamento.Size = new System.Drawing.Size(930, 200);
            this.pnLancamento.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnLancamento.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnLancamento.TabIndex = 85;
            // 
            // gbxLancamentosFerias
            // 
            this.gbxLancamentosFerias.Controls.Add(this.pnLancamento);
            this.gbxLancamentosFerias.Location = new System.Drawing.Point(10, 94);
            this.gbxLancamentosFerias.Name = "gbxLancamentosFerias";
            this.gbxLancamentosFerias.Size = new System.Drawing.Size(960, 230);
            this.gbxLancamentosFerias.Text = "Lançamentos do período aquisitivo";
            this.gbxLancamentosFerias.TabIndex = 86;
            // 
            // tabFerias
            // 
            this.tabFerias.Controls.Add(this.gbPeriodoGozo);
            this.tabFerias.Controls.Add(this.gbResumo);
            this.tabFerias.Controls.Add(this.btnLancarFerias);
            this.tabFerias.Controls.Add(this.gbxLancamentosFerias);
            this.tabFerias.Location = new System.Drawing.Point(4, 22);
            this.tabFerias.Name = "tabFerias";
            this.tabFerias.Size = new System.Drawing.Size(860, 336);
            this.tabFerias.Text = "Férias";
            this.tabFerias.UseVisualStyleBackColor = true;
            this.tabFerias.TabIndex = 87;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Text = "Início";
            this.label23.Location = new System.Drawing.Point(10, 18);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(150, 13);
            this.label23.TabIndex = 88;
            // 
            // txtDataInicio13
            // 
            this.txtDataInicio13.ReadOnly = true;
            this.txtDataInicio13.Location = new System.Drawing.Point(172, 18);
            this.txtDataInicio13.Name = "txtDataInicio13";
            this.txtDataInicio13.Size = new System.Drawing.Size(80, 20);
            this.txtDataInicio13.TabIndex = 89;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Text = "Fim";
            this.label24.Location = new System.Drawing.Point(10, 46);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(150, 13);
            this.label24.TabIndex = 90;
            // 
            // txtDataFim13
            // 
            this.txtDataFim13.ReadOnly = true;
            this.txtDataFim13.Location = new System.Drawing.Point(172, 46);
            this.txtDataFim13.Name = "txtDataFim13";
            this.txtDataFim13.Size = new System.Drawing.Size(80, 20);
            this.txtDataFim13.TabIndex = 91;
            // 
            // gbPeriodoAquisitivo13
            // 
            this.gbPeriodoAquisitivo13.Controls.Add(this.label23);
            this.gbPeriodoAquisitivo13.Controls.Add(this.txtDataInicio13);
            this.gbPeriodoAquisitivo13.Controls.Add(this.label24);
            this.gbPeriodoAquisitivo13.Controls.Add(this.txtDataFim13);
            this.gbPeriodoAquisitivo13.Location = new System.Drawing.Point(10, 8);
            this.gbPeriodoAquisitivo13.Name = "gbPeriodoAquisitivo13";
            this.gbPeriodoAquisitivo13.Size = new System.Drawing.Size(300, 78);
            this.gbPeriodoAquisitivo13.Text = "Período aquisitivo";
            this.gbPeriodoAquisitivo13.TabIndex = 92;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Text = "Direito";
            this.label4.Location = new System.Drawing.Point(10, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(150, 13);
            this.label4.TabIndex = 93;
            // 
            // txtQtdeAvosDireito
            // 
            this.txtQtdeAvosDireito.ReadOnly = true;
            this.txtQtdeAvosDireito.Location = new System.Drawing.Point(172, 18);
            this.txtQtdeAvosDireito.Name = "txtQtdeAvosDireito";
            this.txtQtdeAvosDireito.Size = new System.Drawing.Size(40, 20);
            this.txtQtdeAvosDireito.TabIndex = 94;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Text = "A pagar";
            this.label9.Location = new System.Drawing.Point(224, 18);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(150, 13);
            this.label9.TabIndex = 95;
            // 
            // mskQtAvosAPagar
            // 
            this.mskQtAvosAPagar.Mask = "00";
            this.mskQtAvosAPagar.PromptChar = ' ';
            this.mskQtAvosAPagar.Location = new System.Drawing.Point(386, 18);
            this.mskQtAvosAPagar.Name = "mskQtAvosAPagar";
            this.mskQtAvosAPagar.Size = new System.Drawing.Size(40, 20);
            this.mskQtAvosAPagar.TabIndex = 96;
            this.mskQtAvosAPagar.Enter += new System.EventHandler(this.mskQtAvosAPagar_Enter);
            this.mskQtAvosAPagar.Leave += new System.EventHandler(this.mskQtAvosAPagar_Leave);
            this.mskQtAvosAPagar.TextChanged += new System.EventHandler(this.mskQtAvosAPagar_TextChanged);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Text = "Remuneração";
            this.label31.Location = new System.Drawing.Point(10, 46);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(150, 13);
            this.label31.TabIndex = 97;
            // 
            // txtValorRemuneracao13
            // 
            this.txtValorRemuneracao13.Location = new System.Drawing.Point(172, 46);
            this.txtValorRemuneracao13.Name = "txtValorRemuneracao13";
            this.txtValorRemuneracao13.Size = new System.Drawing.Size(90, 20);
            this.txtValorRemuneracao13.TabIndex = 98;
            // 
            // btnRecalcular13
            // 
            this.btnRecalcular13.Text = "Recalcular";
            this.btnRecalcular13.UseVisualStyleBackColor = true;
            this.btnRecalcular13.Location = new System.Drawing.Point(274, 46);
            this.btnRecalcular13.Name = "btnRecalcular13";
            this.btnRecalcular13.Size = new System.Drawing.Size(80, 23);
            this.btnRecalcular13.TabIndex = 99;
            this.btnRecalcular13.Click += new System.EventHandler(this.btnRecalcular13_Click);
            // 
            // gbReumo13
            // 
            this.gbReumo13.Controls.Add(this.label4);
            this.gbReumo13.Controls.Add(this.txtQtdeAvosDireito);
            this.gbReumo13.Controls.Add(this.label9);
            this.gbReumo13.Controls.Add(this.mskQtAvosAPagar);
            this.gbReumo13.Controls.Add(this.label31);
            this.gbReumo13.Controls.Add(this.txtValorRemuneracao13);
            this.gbReumo13.Controls.Add(this.btnRecalcular13);
            this.gbReumo13.Location = new System.Drawing.Point(10, 94);
            this.gbReumo13.Name = "gbReumo13";
            this.gbReumo13.Size = new System.Drawing.Size(560, 81);
            this.gbReumo13.Text = "Avos";
            this.gbReumo13.TabIndex = 100;
            // 
            // btnLancar13
            // 
            this.btnLancar13.Text = "Lançar";
            this.btnLancar13.UseVisualStyleBackColor = true;
            this.btnLancar13.Location = new System.Drawing.Point(580, 94);
            this.btnLancar13.Name = "btnLancar13";
            this.btnLancar13.Size = new System.Drawing.Size(80, 23);
            this.btnLancar13.TabIndex = 101;
            this.btnLancar13.Click += new System.EventHandler(this.btnLancar_Click);
            // 
            // gbxLancamentos13
            // 
            this.gbxLancamentos13.Location = new System.Drawing.Point(10, 183);
            this.gbxLancamentos13.Name = "gbxLancamentos13";
            this.gbxLancamentos13.Size = new System.Drawing.Size(960, 230);
            this.gbxLancamentos13.Text = "Lançamentos do período aquisitivo";
            this.gbxLancamentos13.TabIndex = 102;
            // 
            // tab13
            // 
            this.tab13.Controls.Add(this.gbPeriodoAquisitivo13);
            this.tab13.Controls.Add(this.gbReumo13);
            this.tab13.Controls.Add(this.btnLancar13);
            this.tab13.Controls.Add(this.gbxLancamentos13);
            this.tab13.Location = new System.Drawing.Point(4, 22);
            this.tab13.Name = "tab13";
            this.tab13.Size = new System.Drawing.Size(860, 425);
            this.tab13.Text = "13º Salário";
            this.tab13.UseVisualStyleBackColor = true;
            this.tab13.TabIndex = 103;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Text = "Ano";
            this.label13.Location = new System.Drawing.Point(10, 18);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(150, 13);
            this.label13.TabIndex = 104;
            // 
            // cbbAno
            // 
            this.cbbAno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbAno.FormattingEnabled = true;
            this.cbbAno.Location = new System.Drawing.Point(172, 18);
            this.cbbAno.Name = "cbbAno";
            this.cbbAno.Size = new System.Drawing.Size(70, 21);
            this.cbbAno.TabIndex = 105;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Text = "Mês";
            this.label14.Location = new System.Drawing.Point(10, 47);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(150, 13);
            this.label14.TabIndex = 106;
            // 
            // cbbMes
            // 
            this.cbbMes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMes.FormattingEnabled = true;
            this.cbbMes.Location = new System.Drawing.Point(172, 47);
            this.cbbMes.Name = "cbbMes";
            this.cbbMes.Size = new System.Drawing.Size(120, 21);
            this.cbbMes.TabIndex = 107;
            // 
            // gbxAdiantamento
            // 
            this.gbxAdiantamento.Controls.Add(this.label13);
            this.gbxAdiantamento.Controls.Add(this.cbbAno);
            this.gbxAdiantamento.Controls.Add(this.label14);
            this.gbxAdiantamento.Controls.Add(this.cbbMes);
            this.gbxAdiantamento.Location = new System.Drawing.Point(10, 8);
            this.gbxAdiantamento.Name = "gbxAdiantamento";
            this.gbxAdiantamento.Size = new System.Drawing.Size(400, 80);
            this.gbxAdiantamento.Text = "Mês do adiantamento";
            this.gbxAdiantamento.TabIndex = 108;
            // 
            // tabAdiantamento
            // 
            this.tabAdiantamento.Controls.Add(this.gbxAdiantamento);
            this.tabAdiantamento.Location = new System.Drawing.Point(4, 22);
            this.tabAdiantamento.Name = "tabAdiantamento";
            this.tabAdiantamento.Size = new System.Drawing.Size(860, 100);
            this.tabAdiantamento.Text = "Adiantamento";
            this.tabAdiantamento.UseVisualStyleBackColor = true;
            this.tabAdiantamento.TabIndex = 109;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Text = "Tipo de rescisão";
            this.label29.Location = new System.Drawing.Point(10, 18);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(150, 13);
            this.label29.TabIndex = 110;
            // 
            // dlRescisao
            // 
            this.dlRescisao.AutoCompleteSearch = false;
            this.dlRescisao.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlRescisao.BackColor = System.Drawing.Color.Transparent;
            this.dlRescisao.DataListConfig.DataBase = "alriRia_Contabilis";
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlRescisao_0 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlRescisao_0.DataPropertyName = "sq_tiporescisao";
            dataListColumn_dlRescisao_0.HeaderText = "Código";
            dataListColumn_dlRescisao_0.Name = "sq_tiporescisao";
            dataListColumn_dlRescisao_0.Visible = true;
            dataListColumn_dlRescisao_0.Width = 60;
            this.dlRescisao.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlRescisao_0);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlRescisao_1 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlRescisao_1.DataPropertyName = "ds_tiporescisao";
            dataListColumn_dlRescisao_1.HeaderText = "Tipo";
            dataListColumn_dlRescisao_1.Name = "ds_tiporescisao";
            dataListColumn_dlRescisao_1.Visible = true;
            dataListColumn_dlRescisao_1.Width = 300;
            this.dlRescisao.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlRescisao_1);
            this.dlRescisao.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlRescisao.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlRescisao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(520, 420);
            this.dlRescisao.DataListConfig.DataListFormSettings.Title = "Tipos de Rescisão";
            this.dlRescisao.DataListConfig.DisplayMember = "ds_tiporescisao";
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlRescisao_0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlRescisao_0.DataType = "varchar";
            storedProcedureParameter_dlRescisao_0.Name = "@busca";
            this.dlRescisao.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlRescisao_0);
            this.dlRescisao.DataListConfig.StoredProcedure = "pd_RH_ConsTipoRescisao";
            this.dlRescisao.DataListConfig.ValueMember = "sq_tiporescisao";
            this.dlRescisao.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlRescisao.LockSize = true;
            this.dlRescisao.MaxLength = 10;
            this.dlRescisao.WidthValue = 60;
            this.dlRescisao.Location = new System.Drawing.Point(172, 18);
            this.dlRescisao.Name = "dlRescisao";
            this.dlRescisao.Size = new System.Drawing.Size(380, 20);
            this.dlRescisao.TabIndex = 111;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Text = "Remuneração";
            this.label25.Location = new System.Drawing.Point(564, 18);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(150, 13);
            this.label25.TabIndex = 112;
            // 
            // txtValorRemuneracaoRescisao
            // 
            this.txtValorRemuneracaoRescisao.Location = new System.Drawing.Point(726, 18);
            this.txtValorRemuneracaoRescisao.Name = "txtValorRemuneracaoRescisao";
            this.txtValorRemuneracaoRescisao.Size = new System.Drawing.Size(90, 20);
            this.txtValorRemuneracaoRescisao.TabIndex = 113;
            // 
            // chkCalcularImpProporcionais
            // 
            this.chkCalcularImpProporcionais.AutoSize = true;
            this.chkCalcularImpProporcionais.Text = "Calcular impostos proporcionais";
            this.chkCalcularImpProporcionais.Location = new System.Drawing.Point(10, 46);
            this.chkCalcularImpProporcionais.Name = "chkCalcularImpProporcionais";
            this.chkCalcularImpProporcionais.Size = new System.Drawing.Size(272, 20);
            this.chkCalcularImpProporcionais.TabIndex = 114;
            // 
            // lblDiasFaltaPerAquisitivo
            // 
            this.lblDiasFaltaPerAquisitivo.AutoSize = true;
            this.lblDiasFaltaPerAquisitivo.Text = "Faltas no período aquisitivo";
            this.lblDiasFaltaPerAquisitivo.Location = new System.Drawing.Point(294, 46);
            this.lblDiasFaltaPerAquisitivo.Name = "lblDiasFaltaPerAquisitivo";
            this.lblDiasFaltaPerAquisitivo.Size = new System.Drawing.Size(150, 13);
            this.lblDiasFaltaPerAquisitivo.TabIndex = 115;
            // 
            // nudDiasFaltaPerAquisitivo
            // 
            this.nudDiasFaltaPerAquisitivo.Maximum = new decimal(new int[] { 365, 0, 0, 0});
            this.nudDiasFaltaPerAquisitivo.Location = new System.Drawing.Point(456, 46);
            this.nudDiasFaltaPerAquisitivo.Name = "nudDiasFaltaPerAquisitivo";
            this.nudDiasFaltaPerAquisitivo.Size = new System.Drawing.Size(50, 20);
            this.nudDiasFaltaPerAquisitivo.TabIndex = 116;
            // 
            // lblDiasFaltaVencidas
            // 
            this.lblDiasFaltaVencidas.AutoSize = true;
            this.lblDiasFaltaVencidas.Text = "Faltas nas férias vencidas";
            this.lblDiasFaltaVencidas.Location = new System.Drawing.Point(518, 46);
            this.lblDiasFaltaVencidas.Name = "lblDiasFaltaVencidas";
            this.lblDiasFaltaVencidas.Size = new System.Drawing.Size(150, 13);
            this.lblDiasFaltaVencidas.TabIndex = 117;
            // 
            // nudDiasFaltaVencidas
            // 
            this.nudDiasFaltaVencidas.Maximum = new decimal(new int[] { 365, 0, 0, 0});
            this.nudDiasFaltaVencidas.Location = new System.Drawing.Point(680, 46);
            this.nudDiasFaltaVencidas.Name = "nudDiasFaltaVencidas";
            this.nudDiasFaltaVencidas.Size = new System.Drawing.Size(50, 20);
            this.nudDiasFaltaVencidas.TabIndex = 118;
            // 
            // btnRecalcularRescisao
            // 
            this.btnRecalcularRescisao.Text = "Recalcular";
            this.btnRecalcularRescisao.UseVisualStyleBackColor = true;
            this.btnRecalcularRescisao.Location = new System.Drawing.Point(742, 46);
            this.btnRecalcularRescisao.Name = "btnRecalcularRescisao";
            this.btnRecalcularRescisao.Size = new System.Drawing.Size(80, 23);
            this.btnRecalcularRescisao.TabIndex = 119;
            this.btnRecalcularRescisao.Click += new System.EventHandler(this.btnRecalcularRescisao_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label29);
            this.groupBox5.Controls.Add(this.dlRescisao);
            this.groupBox5.Controls.Add(this.label25);
            this.groupBox5.Controls.Add(this.txtValorRemuneracaoRescisao);
            this.groupBox5.Controls.Add(this.chkCalcularImpProporcionais);
            this.groupBox5.Controls.Add(this.lblDiasFaltaPerAquisitivo);
            this.groupBox5.Controls.Add(this.nudDiasFaltaPerAquisitivo);
            this.groupBox5.Controls.Add(this.lblDiasFaltaVencidas);
            this.groupBox5.Controls.Add(this.nudDiasFaltaVencidas);
            this.groupBox5.Controls.Add(this.btnRecalcularRescisao);
            this.groupBox5.Location = new System.Drawing.Point(10, 8);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(960, 81);
            this.groupBox5.Text = "Rescisão";
            this.groupBox5.TabIndex = 120;
            // 
            // tabRescisao
            // 
            this.tabRescisao.Controls.Add(this.groupBox5);
            this.tabRescisao.Location = new System.Drawing.Point(4, 22);
            this.tabRescisao.Name = "tabRescisao";
            this.tabRescisao.Size = new System.Drawing.Size(860, 101);
            this.tabRescisao.Text = "Rescisão";
            this.tabRescisao.UseVisualStyleBackColor = true;
            this.tabRescisao.TabIndex = 121;
            // 
            // lblSalarioMaternidade
            // 
            this.lblSalarioMaternidade.AutoSize = true;
            this.lblSalarioMaternidade.Text = "Salário maternidade";
            this.lblSalarioMaternidade.Location = new System.Drawing.Point(10, 18);
            this.lblSalarioMaternidade.Name = "lblSalarioMaternidade";
            this.lblSalarioMaternidade.Size = new System.Drawing.Size(150, 13);
            this.lblSalarioMaternidade.TabIndex = 122;
            // 
            // txtSalarioMaternidade
            // 
            this.txtSalarioMaternidade.Location = new System.Drawing.Point(172, 18);
            this.txtSalarioMaternidade.Name = "txtSalarioMaternidade";
            this.txtSalarioMaternidade.Size = new System.Drawing.Size(100, 20);
            this.txtSalarioMaternidade.TabIndex = 123;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblSalarioMaternidade);
            this.groupBox2.Controls.Add(this.txtSalarioMaternidade);
            this.groupBox2.Location = new System.Drawing.Point(10, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(500, 50);
            this.groupBox2.Text = "Licença maternidade";
            this.groupBox2.TabIndex = 124;
            // 
            // tabOutros
            // 
            this.tabOutros.Controls.Add(this.groupBox2);
            this.tabOutros.Location = new System.Drawing.Point(4, 22);
            this.tabOutros.Name = "tabOutros";
            this.tabOutros.Size = new System.Drawing.Size(860, 70);
            this.tabOutros.Text = "Outros";
            this.tabOutros.UseVisualStyleBackColor = true;
            this.tabOutros.TabIndex = 125;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Text = "Base";
            this.label34.Location = new System.Drawing.Point(10, 18);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(150, 13);
            this.label34.TabIndex = 126;
            // 
            // txtValorBaseINSS
            // 
            this.txtValorBaseINSS.ReadOnly = true;
            this.txtValorBaseINSS.Location = new System.Drawing.Point(172, 18);
            this.txtValorBaseINSS.Name = "txtValorBaseINSS";
            this.txtValorBaseINSS.Size = new System.Drawing.Size(90, 20);
            this.txtValorBaseINSS.TabIndex = 127;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Text = "Alíquota";
            this.label36.Location = new System.Drawing.Point(274, 18);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(150, 13);
            this.label36.TabIndex = 128;
            // 
            // txtnuPercINSS
            // 
            this.txtnuPercINSS.ReadOnly = true;
            this.txtnuPercINSS.Location = new System.Drawing.Point(10, 46);
            this.txtnuPercINSS.Name = "txtnuPercINSS";
            this.txtnuPercINSS.Size = new System.Drawing.Size(60, 20);
            this.txtnuPercINSS.TabIndex = 129;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Text = "Faixa inicial";
            this.label37.Location = new System.Drawing.Point(10, 74);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(150, 13);
            this.label37.TabIndex = 130;
            // 
            // txtValorFaixaInicialINSS
            // 
            this.txtValorFaixaInicialINSS.ReadOnly = true;
            this.txtValorFaixaInicialINSS.Location = new System.Drawing.Point(172, 74);
            this.txtValorFaixaInicialINSS.Name = "txtValorFaixaInicialINSS";
            this.txtValorFaixaInicialINSS.Size = new System.Drawing.Size(90, 20);
            this.txtValorFaixaInicialINSS.TabIndex = 131;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Text = "Faixa final";
            this.label40.Location = new System.Drawing.Point(274, 74);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(150, 13);
            this.label40.TabIndex = 132;
            // 
            // txtValorFaixaFinalINSS
            // 
            this.txtValorFaixaFinalINSS.ReadOnly = true;
            this.txtValorFaixaFinalINSS.Location = new System.Drawing.Point(10, 102);
            this.txtValorFaixaFinalINSS.Name = "txtValorFaixaFinalINSS";
            this.txtValorFaixaFinalINSS.Size = new System.Drawing.Size(90, 20);
            this.txtValorFaixaFinalINSS.TabIndex = 133;
            // 
            // gbINSS
            // 
            this.gbINSS.Controls.Add(this.label34);
            this.gbINSS.Controls.Add(this.txtValorBaseINSS);
            this.gbINSS.Controls.Add(this.label36);
            this.gbINSS.Controls.Add(this.txtnuPercINSS);
            this.gbINSS.Controls.Add(this.label37);
            this.gbINSS.Controls.Add(this.txtValorFaixaInicialINSS);
            this.gbINSS.Controls.Add(this.label40);
            this.gbINSS.Controls.Add(this.txtValorFaixaFinalINSS);
            this.gbINSS.Location = new System.Drawing.Point(10, 8);
            this.gbINSS.Name = "gbINSS";
            this.gbINSS.Size = new System.Drawing.Size(470, 134);
            this.gbINSS.Text = "Previdência";
            this.gbINSS.TabIndex = 134;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Text = "Base";
            this.label32.Location = new System.Drawing.Point(10, 18);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(150, 13);
            this.label32.TabIndex = 135;
            // 
            // txtValorBaseIRRF
            // 
            this.txtValorBaseIRRF.ReadOnly = true;
            this.txtValorBaseIRRF.Location = new System.Drawing.Point(172, 18);
            this.txtValorBaseIRRF.Name = "txtValorBaseIRRF";
            this.txtValorBaseIRRF.Size = new System.Drawing.Size(90, 20);
            this.txtValorBaseIRRF.TabIndex = 136;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Text = "Alíquota";
            this.label38.Location = new System.Drawing.Point(274, 18);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(150, 13);
            this.label38.TabIndex = 137;
            // 
            // txtnuPercIRRF
            // 
            this.txtnuPercIRRF.ReadOnly = true;
            this.txtnuPercIRRF.Location = new System.Drawing.Point(10, 46);
            this.txtnuPercIRRF.Name = "txtnuPercIRRF";
            this.txtnuPercIRRF.Size = new System.Drawing.Size(60, 20);
            this.txtnuPercIRRF.TabIndex = 138;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Text = "Faixa inicial";
            this.label35.Location = new System.Drawing.Point(10, 74);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(150, 13);
            this.label35.TabIndex = 139;
            // 
            // txtValorFaixaInicialIRRF
            // 
            this.txtValorFaixaInicialIRRF.ReadOnly = true;
            this.txtValorFaixaInicialIRRF.Location = new System.Drawing.Point(172, 74);
            this.txtValorFaixaInicialIRRF.Name = "txtValorFaixaInicialIRRF";
            this.txtValorFaixaInicialIRRF.Size = new System.Drawing.Size(90, 20);
            this.txtValorFaixaInicialIRRF.TabIndex = 140;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Text = "Faixa final";
            this.label39.Location = new System.Drawing.Point(274, 74);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(150, 13);
            this.label39.TabIndex = 141;
            // 
            // txtValorFaixaFinalIRRF
            // 
            this.txtValorFaixaFinalIRRF.ReadOnly = true;
            this.txtValorFaixaFinalIRRF.Location = new System.Drawing.Point(10, 102);
            this.txtValorFaixaFinalIRRF.Name = "txtValorFaixaFinalIRRF";
            this.txtValorFaixaFinalIRRF.Size = new System.Drawing.Size(90, 20);
            this.txtValorFaixaFinalIRRF.TabIndex = 142;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Text = "Dedução";
            this.label42.Location = new System.Drawing.Point(10, 130);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(150, 13);
            this.label42.TabIndex = 143;
            // 
            // txtValorDeducao
            // 
            this.txtValorDeducao.ReadOnly = true;
            this.txtValorDeducao.Location = new System.Drawing.Point(172, 130);
            this.txtValorDeducao.Name = "txtValorDeducao";
            this.txtValorDeducao.Size = new System.Drawing.Size(90, 20);
            this.txtValorDeducao.TabIndex = 144;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Text = "Dependentes";
            this.label43.Location = new System.Drawing.Point(274, 130);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(150, 13);
            this.label43.TabIndex = 145;
            // 
            // txtQtdeDependentes
            // 
            this.txtQtdeDependentes.ReadOnly = true;
            this.txtQtdeDependentes.Location = new System.Drawing.Point(10, 158);
            this.txtQtdeDependentes.Name = "txtQtdeDependentes";
            this.txtQtdeDependentes.Size = new System.Drawing.Size(40, 20);
            this.txtQtdeDependentes.TabIndex = 146;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Text = "Dedução dependentes";
            this.label46.Location = new System.Drawing.Point(10, 186);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(150, 13);
            this.label46.TabIndex = 147;
            // 
            // txtValorDeducaoDependente
            // 
            this.txtValorDeducaoDependente.ReadOnly = true;
            this.txtValorDeducaoDependente.Location = new System.Drawing.Point(172, 186);
            this.txtValorDeducaoDependente.Name = "txtValorDeducaoDependente";
            this.txtValorDeducaoDependente.Size = new System.Drawing.Size(90, 20);
            this.txtValorDeducaoDependente.TabIndex = 148;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Text = "Base de cálculo";
            this.label48.Location = new System.Drawing.Point(274, 186);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(150, 13);
            this.label48.TabIndex = 149;
            // 
            // txtValorBase
            // 
            this.txtValorBase.ReadOnly = true;
            this.txtValorBase.Location = new System.Drawing.Point(10, 214);
            this.txtValorBase.Name = "txtValorBase";
            this.txtValorBase.Size = new System.Drawing.Size(90, 20);
            this.txtValorBase.TabIndex = 150;
            // 
            // gbIRRF
            // 
            this.gbIRRF.Controls.Add(this.label32);
            this.gbIRRF.Controls.Add(this.txtValorBaseIRRF);
            this.gbIRRF.Controls.Add(this.label38);
            this.gbIRRF.Controls.Add(this.txtnuPercIRRF);
            this.gbIRRF.Controls.Add(this.label35);
            this.gbIRRF.Controls.Add(this.txtValorFaixaInicialIRRF);
            this.gbIRRF.Controls.Add(this.label39);
            this.gbIRRF.Controls.Add(this.txtValorFaixaFinalIRRF);
            this.gbIRRF.Controls.Add(this.label42);
            this.gbIRRF.Controls.Add(this.txtValorDeducao);
            this.gbIRRF.Controls.Add(this.label43);
            this.gbIRRF.Controls.Add(this.txtQtdeDependentes);
            this.gbIRRF.Controls.Add(this.label46);
            this.gbIRRF.Controls.Add(this.txtValorDeducaoDependente);
            this.gbIRRF.Controls.Add(this.label48);
            this.gbIRRF.Controls.Add(this.txtValorBase);
            this.gbIRRF.Location = new System.Drawing.Point(10, 150);
            this.gbIRRF.Name = "gbIRRF";
            this.gbIRRF.Size = new System.Drawing.Size(470, 246);
            this.gbIRRF.Text = "Imposto de renda";
            this.gbIRRF.TabIndex = 151;
            // 
            // tabImpostos
            // 
            this.tabImpostos.Controls.Add(this.gbINSS);
            this.tabImpostos.Controls.Add(this.gbIRRF);
            this.tabImpostos.Location = new System.Drawing.Point(4, 22);
            this.tabImpostos.Name = "tabImpostos";
            this.tabImpostos.Size = new System.Drawing.Size(860, 408);
            this.tabImpostos.Text = "Impostos";
            this.tabImpostos.UseVisualStyleBackColor = true;
            this.tabImpostos.TabIndex = 152;
            // 
            // docGrid
            // 
            this.docGrid.Location = new System.Drawing.Point(10, 8);
            this.docGrid.Name = "docGrid";
            this.docGrid.Size = new System.Drawing.Size(960, 280);
            this.docGrid.TabIndex = 153;
            // 
            // tabAnexos
            // 
            this.tabAnexos.Controls.Add(this.docGrid);
            this.tabAnexos.Location = new System.Drawing.Point(4, 22);
            this.tabAnexos.Name = "tabAnexos";
            this.tabAnexos.Size = new System.Drawing.Size(860, 300);
            this.tabAnexos.Text = "Anexos";
            this.tabAnexos.UseVisualStyleBackColor = true;
            this.tabAnexos.TabIndex = 154;
            // 
            // tabControlItens
            // 
            this.tabControlItens.Controls.Add(this.tabPageItens);
            this.tabControlItens.Controls.Add(this.tabCargo);
            this.tabControlItens.Controls.Add(this.tabFerias);
            this.tabControlItens.Controls.Add(this.tab13);
            this.tabControlItens.Controls.Add(this.tabAdiantamento);
            this.tabControlItens.Controls.Add(this.tabRescisao);
            this.tabControlItens.Controls.Add(this.tabOutros);
            this.tabControlItens.Controls.Add(this.tabImpostos);
            this.tabControlItens.Controls.Add(this.tabAnexos);
            this.tabControlItens.Location = new System.Drawing.Point(10, 134);
            this.tabControlItens.Name = "tabControlItens";
            this.tabControlItens.Size = new System.Drawing.Size(990, 430);
            this.tabControlItens.TabIndex = 155;
            this.tabCadastro.Controls.Add(this.tabControlItens);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(10, 10);
            this.panel2.Visible = false;
            this.panel2.TabIndex = 156;
            this.tabCadastro.Controls.Add(this.panel2);
            // 
            // tabCadastro
            // 
            this.tabCadastro.AutoScroll = true;
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(1002, 582);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // gridConsulta
            // 
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            this.gridConsulta.AllowUserToResizeRows = false;
            this.gridConsulta.AutoGenerateColumns = false;
            this.gridConsulta.BackgroundColor = System.Drawing.Color.White;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.RowHeadersVisible = false;
            this.gridConsulta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sq_lancamento,
            this.nu_cpfFunc,
            this.nu_matricula,
            this.nm_funcionario,
            this.ds_apelido,
            this.nm_tipoLancamento,
            this.dt_inicio,
            this.dt_fim,
            this.dt_pagamento,
            this.tp_cargo,
            this.cd_centroCusto,
            this.cd_orgao,
            this.cd_unidOrcamentaria,
            this.cd_localTrabalho,
            this.TargetException});
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(0, 30);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.Size = new System.Drawing.Size(1002, 550);
            this.gridConsulta.TabIndex = 157;
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Enter += new System.EventHandler(this.tabConsulta_Enter);
            this.tabConsulta.Size = new System.Drawing.Size(1002, 582);
            this.tabConsulta.TabIndex = 1;
            this.tabConsulta.Text = "Consulta";
            this.tabConsulta.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.txtBuscar);
            this.panel1.Controls.Add(this.btnBuscar);
            this.panel1.Controls.Add(this.btnRetornar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1002, 30);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 13);
            this.label7.Text = "Buscar:";
            // 
            // txtBuscar
            // 
            this.txtBuscar.Location = new System.Drawing.Point(52, 5);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(760, 20);
            this.txtBuscar.TabIndex = 0;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(820, 4);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(85, 23);
            this.btnBuscar.TabIndex = 1;
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // btnRetornar
            // 
            this.btnRetornar.Location = new System.Drawing.Point(910, 4);
            this.btnRetornar.Name = "btnRetornar";
            this.btnRetornar.Size = new System.Drawing.Size(85, 23);
            this.btnRetornar.TabIndex = 2;
            this.btnRetornar.Text = "Retornar";
            this.btnRetornar.UseVisualStyleBackColor = true;
            this.btnRetornar.Click += new System.EventHandler(this.btnRetornar_Click);
            // 
            // chkItem
            // 
            this.chkItem.DataPropertyName = "chkItem";
            this.chkItem.HeaderText = "";
            this.chkItem.Name = "chkItem";
            this.chkItem.Width = 30;
            this.chkItem.FalseValue = false;
            this.chkItem.TrueValue = true;
            // 
            // im_protegido
            // 
            this.im_protegido.DataPropertyName = "im_protegido";
            this.im_protegido.HeaderText = "";
            this.im_protegido.Name = "im_protegido";
            this.im_protegido.Width = 24;
            this.im_protegido.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            // 
            // sq_evento
            // 
            this.sq_evento.DataPropertyName = "sq_evento";
            this.sq_evento.HeaderText = "Evento";
            this.sq_evento.Name = "sq_evento";
            this.sq_evento.Width = 50;
            // 
            // nm_evento
            // 
            this.nm_evento.DataPropertyName = "nm_evento";
            this.nm_evento.HeaderText = "Descrição";
            this.nm_evento.Name = "nm_evento";
            this.nm_evento.Width = 250;
            // 
            // tp_evento
            // 
            this.tp_evento.DataPropertyName = "tp_evento";
            this.tp_evento.HeaderText = "Tipo";
            this.tp_evento.Name = "tp_evento";
            this.tp_evento.Width = 40;
            // 
            // vl_referencia
            // 
            this.vl_referencia.DataPropertyName = "vl_referencia";
            this.vl_referencia.HeaderText = "Ref.";
            this.vl_referencia.Name = "vl_referencia";
            this.vl_referencia.Width = 70;
            // 
            // vl_itemLancamento
            // 
            this.vl_itemLancamento.DataPropertyName = "vl_itemLancamento";
            this.vl_itemLancamento.HeaderText = "Valor";
            this.vl_itemLancamento.Name = "vl_itemLancamento";
            this.vl_itemLancamento.Width = 90;
            // 
            // ds_parcela
            // 
            this.ds_parcela.DataPropertyName = "ds_parcela";
            this.ds_parcela.HeaderText = "Parcela";
            this.ds_parcela.Name = "ds_parcela";
            this.ds_parcela.Width = 60;
            // 
            // nu_parcelaAtual
            // 
            this.nu_parcelaAtual.DataPropertyName = "nu_parcelaAtual";
            this.nu_parcelaAtual.HeaderText = "Atual";
            this.nu_parcelaAtual.Name = "nu_parcelaAtual";
            this.nu_parcelaAtual.Width = 40;
            this.nu_parcelaAtual.Visible = false;
            // 
            // qt_parcela
            // 
            this.qt_parcela.DataPropertyName = "qt_parcela";
            this.qt_parcela.HeaderText = "Qtde";
            this.qt_parcela.Name = "qt_parcela";
            this.qt_parcela.Width = 40;
            this.qt_parcela.Visible = false;
            // 
            // dt_vigencia
            // 
            this.dt_vigencia.DataPropertyName = "dt_vigencia";
            this.dt_vigencia.HeaderText = "Vigência";
            this.dt_vigencia.Name = "dt_vigencia";
            this.dt_vigencia.Width = 80;
            // 
            // im_tipo
            // 
            this.im_tipo.DataPropertyName = "im_tipo";
            this.im_tipo.HeaderText = "";
            this.im_tipo.Name = "im_tipo";
            this.im_tipo.Width = 24;
            this.im_tipo.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            // 
            // im_fixo
            // 
            this.im_fixo.DataPropertyName = "im_fixo";
            this.im_fixo.HeaderText = "";
            this.im_fixo.Name = "im_fixo";
            this.im_fixo.Width = 24;
            this.im_fixo.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            // 
            // fl_eventoFixo
            // 
            this.fl_eventoFixo.DataPropertyName = "fl_eventoFixo";
            this.fl_eventoFixo.HeaderText = "Fixo";
            this.fl_eventoFixo.Name = "fl_eventoFixo";
            this.fl_eventoFixo.Width = 30;
            this.fl_eventoFixo.FalseValue = false;
            this.fl_eventoFixo.TrueValue = true;
            this.fl_eventoFixo.Visible = false;
            // 
            // fl_protegido
            // 
            this.fl_protegido.DataPropertyName = "fl_protegido";
            this.fl_protegido.HeaderText = "";
            this.fl_protegido.Name = "fl_protegido";
            this.fl_protegido.Width = 10;
            this.fl_protegido.Visible = false;
            // 
            // tp_calculo
            // 
            this.tp_calculo.DataPropertyName = "tp_calculo";
            this.tp_calculo.HeaderText = "";
            this.tp_calculo.Name = "tp_calculo";
            this.tp_calculo.Width = 10;
            this.tp_calculo.Visible = false;
            // 
            // tp_natureza
            // 
            this.tp_natureza.DataPropertyName = "tp_natureza";
            this.tp_natureza.HeaderText = "";
            this.tp_natureza.Name = "tp_natureza";
            this.tp_natureza.Width = 10;
            this.tp_natureza.Visible = false;
            // 
            // ds_formula
            // 
            this.ds_formula.DataPropertyName = "ds_formula";
            this.ds_formula.HeaderText = "";
            this.ds_formula.Name = "ds_formula";
            this.ds_formula.Width = 10;
            this.ds_formula.Visible = false;
            // 
            // fl_fixo
            // 
            this.fl_fixo.DataPropertyName = "fl_fixo";
            this.fl_fixo.HeaderText = "";
            this.fl_fixo.Name = "fl_fixo";
            this.fl_fixo.Width = 10;
            this.fl_fixo.FalseValue = false;
            this.fl_fixo.TrueValue = true;
            this.fl_fixo.Visible = false;
            // 
            // cd_vinculo
            // 
            this.cd_vinculo.DataPropertyName = "cd_vinculo";
            this.cd_vinculo.HeaderText = "";
            this.cd_vinculo.Name = "cd_vinculo";
            this.cd_vinculo.Width = 10;
            this.cd_vinculo.Visible = false;
            // 
            // fl_substituirSalario
            // 
            this.fl_substituirSalario.DataPropertyName = "fl_substituirSalario";
            this.fl_substituirSalario.HeaderText = "";
            this.fl_substituirSalario.Name = "fl_substituirSalario";
            this.fl_substituirSalario.Width = 10;
            this.fl_substituirSalario.Visible = false;
            // 
            // cd_cargo
            // 
            this.cd_cargo.DataPropertyName = "cd_cargo";
            this.cd_cargo.HeaderText = "Cargo";
            this.cd_cargo.Name = "cd_cargo";
            this.cd_cargo.Width = 60;
            this.cd_cargo.ReadOnly = true;
            // 
            // nm_cargo
            // 
            this.nm_cargo.DataPropertyName = "nm_cargo";
            this.nm_cargo.HeaderText = "Nome";
            this.nm_cargo.Name = "nm_cargo";
            this.nm_cargo.Width = 300;
            this.nm_cargo.ReadOnly = true;
            // 
            // vl_salario
            // 
            this.vl_salario.DataPropertyName = "vl_salario";
            this.vl_salario.HeaderText = "Salário";
            this.vl_salario.Name = "vl_salario";
            this.vl_salario.Width = 90;
            this.vl_salario.ReadOnly = true;
            // 
            // sq_eventoCargo
            // 
            this.sq_eventoCargo.DataPropertyName = "sq_evento";
            this.sq_eventoCargo.HeaderText = "Evento";
            this.sq_eventoCargo.Name = "sq_eventoCargo";
            this.sq_eventoCargo.Width = 60;
            this.sq_eventoCargo.ReadOnly = true;
            // 
            // dt_admissao
            // 
            this.dt_admissao.DataPropertyName = "dt_admissao";
            this.dt_admissao.HeaderText = "Admissão";
            this.dt_admissao.Name = "dt_admissao";
            this.dt_admissao.Width = 90;
            this.dt_admissao.ReadOnly = true;
            // 
            // chkDados13 (a marca do lançamento que entra na média; a primeira célula que o código desmarca e soma)
            // 
            chkDados13.HeaderText = "";
            chkDados13.Name = "chkDados13";
            chkDados13.Width = 24;
            // 
            // sq_eventoLanc
            // 
            this.sq_eventoLanc.DataPropertyName = "sq_evento";
            this.sq_eventoLanc.HeaderText = "Evento";
            this.sq_eventoLanc.Name = "sq_eventoLanc";
            this.sq_eventoLanc.Width = 50;
            // 
            // nm_eventoLanc
            // 
            this.nm_eventoLanc.DataPropertyName = "nm_evento";
            this.nm_eventoLanc.HeaderText = "Descrição";
            this.nm_eventoLanc.Name = "nm_eventoLanc";
            this.nm_eventoLanc.Width = 230;
            // 
            // qt_lancamento
            // 
            this.qt_lancamento.DataPropertyName = "qt_lancamento";
            this.qt_lancamento.HeaderText = "Qtde";
            this.qt_lancamento.Name = "qt_lancamento";
            this.qt_lancamento.Width = 40;
            // 
            // tp_eventoLanc
            // 
            this.tp_eventoLanc.DataPropertyName = "tp_evento";
            this.tp_eventoLanc.HeaderText = "Tipo";
            this.tp_eventoLanc.Name = "tp_eventoLanc";
            this.tp_eventoLanc.Width = 40;
            // 
            // vl_referenciaLanc
            // 
            this.vl_referenciaLanc.DataPropertyName = "vl_referencia";
            this.vl_referenciaLanc.HeaderText = "Ref.";
            this.vl_referenciaLanc.Name = "vl_referenciaLanc";
            this.vl_referenciaLanc.Width = 60;
            // 
            // vl_itemLancamentoLanc
            // 
            this.vl_itemLancamentoLanc.DataPropertyName = "vl_itemLancamento";
            this.vl_itemLancamentoLanc.HeaderText = "Valor";
            this.vl_itemLancamentoLanc.Name = "vl_itemLancamentoLanc";
            this.vl_itemLancamentoLanc.Width = 80;
            // 
            // vl_medio
            // 
            this.vl_medio.DataPropertyName = "vl_medio";
            this.vl_medio.HeaderText = "Média";
            this.vl_medio.Name = "vl_medio";
            this.vl_medio.Width = 80;
            // 
            // vl_medioManual
            // 
            this.vl_medioManual.DataPropertyName = "vl_medioManual";
            this.vl_medioManual.HeaderText = "Média Manual";
            this.vl_medioManual.Name = "vl_medioManual";
            this.vl_medioManual.Width = 80;
            // 
            // fl_lancMedio
            // 
            this.fl_lancMedio.DataPropertyName = "fl_lancMedio";
            this.fl_lancMedio.HeaderText = "Média";
            this.fl_lancMedio.Name = "fl_lancMedio";
            this.fl_lancMedio.Width = 40;
            this.fl_lancMedio.FalseValue = false;
            this.fl_lancMedio.TrueValue = true;
            // 
            // fl_lancManual
            // 
            this.fl_lancManual.DataPropertyName = "fl_lancManual";
            this.fl_lancManual.HeaderText = "Manual";
            this.fl_lancManual.Name = "fl_lancManual";
            this.fl_lancManual.Width = 40;
            this.fl_lancManual.FalseValue = false;
            this.fl_lancManual.TrueValue = true;
            // 
            // fl_lancar
            // 
            this.fl_lancar.DataPropertyName = "fl_lancar";
            this.fl_lancar.HeaderText = "Lançar";
            this.fl_lancar.Name = "fl_lancar";
            this.fl_lancar.Width = 40;
            this.fl_lancar.FalseValue = false;
            this.fl_lancar.TrueValue = true;
            // 
            // sq_lancamento
            // 
            this.sq_lancamento.DataPropertyName = "sq_lancamento";
            this.sq_lancamento.HeaderText = "Código";
            this.sq_lancamento.Name = "sq_lancamento";
            this.sq_lancamento.Width = 60;
            this.sq_lancamento.ReadOnly = true;
            // 
            // nu_cpfFunc
            // 
            this.nu_cpfFunc.DataPropertyName = "nu_cpfFunc";
            this.nu_cpfFunc.HeaderText = "CPF";
            this.nu_cpfFunc.Name = "nu_cpfFunc";
            this.nu_cpfFunc.Width = 100;
            this.nu_cpfFunc.ReadOnly = true;
            // 
            // nu_matricula
            // 
            this.nu_matricula.DataPropertyName = "nu_matricula";
            this.nu_matricula.HeaderText = "Matrícula";
            this.nu_matricula.Name = "nu_matricula";
            this.nu_matricula.Width = 80;
            this.nu_matricula.ReadOnly = true;
            // 
            // nm_funcionario
            // 
            this.nm_funcionario.DataPropertyName = "nm_funcionario";
            this.nm_funcionario.HeaderText = "Nome";
            this.nm_funcionario.Name = "nm_funcionario";
            this.nm_funcionario.Width = 260;
            this.nm_funcionario.ReadOnly = true;
            // 
            // ds_apelido
            // 
            this.ds_apelido.DataPropertyName = "ds_apelido";
            this.ds_apelido.HeaderText = "Apelido";
            this.ds_apelido.Name = "ds_apelido";
            this.ds_apelido.Width = 100;
            this.ds_apelido.ReadOnly = true;
            // 
            // nm_tipoLancamento
            // 
            this.nm_tipoLancamento.DataPropertyName = "nm_tipoLancamento";
            this.nm_tipoLancamento.HeaderText = "Tipo";
            this.nm_tipoLancamento.Name = "nm_tipoLancamento";
            this.nm_tipoLancamento.Width = 140;
            this.nm_tipoLancamento.ReadOnly = true;
            // 
            // dt_inicio
            // 
            this.dt_inicio.DataPropertyName = "dt_inicio";
            this.dt_inicio.HeaderText = "Início";
            this.dt_inicio.Name = "dt_inicio";
            this.dt_inicio.Width = 80;
            this.dt_inicio.ReadOnly = true;
            // 
            // dt_fim
            // 
            this.dt_fim.DataPropertyName = "dt_fim";
            this.dt_fim.HeaderText = "Fim";
            this.dt_fim.Name = "dt_fim";
            this.dt_fim.Width = 80;
            this.dt_fim.ReadOnly = true;
            // 
            // dt_pagamento
            // 
            this.dt_pagamento.DataPropertyName = "dt_pagamento";
            this.dt_pagamento.HeaderText = "Pagamento";
            this.dt_pagamento.Name = "dt_pagamento";
            this.dt_pagamento.Width = 80;
            this.dt_pagamento.ReadOnly = true;
            // 
            // tp_cargo
            // 
            this.tp_cargo.DataPropertyName = "tp_cargo";
            this.tp_cargo.HeaderText = "Tipo Cargo";
            this.tp_cargo.Name = "tp_cargo";
            this.tp_cargo.Width = 60;
            this.tp_cargo.ReadOnly = true;
            this.tp_cargo.Visible = false;
            // 
            // cd_centroCusto
            // 
            this.cd_centroCusto.DataPropertyName = "cd_centroCusto";
            this.cd_centroCusto.HeaderText = "C. Custo";
            this.cd_centroCusto.Name = "cd_centroCusto";
            this.cd_centroCusto.Width = 50;
            this.cd_centroCusto.ReadOnly = true;
            this.cd_centroCusto.Visible = false;
            // 
            // cd_orgao
            // 
            this.cd_orgao.DataPropertyName = "cd_orgao";
            this.cd_orgao.HeaderText = "Órgão";
            this.cd_orgao.Name = "cd_orgao";
            this.cd_orgao.Width = 50;
            this.cd_orgao.ReadOnly = true;
            this.cd_orgao.Visible = false;
            // 
            // cd_unidOrcamentaria
            // 
            this.cd_unidOrcamentaria.DataPropertyName = "cd_unidOrcamentaria";
            this.cd_unidOrcamentaria.HeaderText = "Unidade";
            this.cd_unidOrcamentaria.Name = "cd_unidOrcamentaria";
            this.cd_unidOrcamentaria.Width = 50;
            this.cd_unidOrcamentaria.ReadOnly = true;
            this.cd_unidOrcamentaria.Visible = false;
            // 
            // cd_localTrabalho
            // 
            this.cd_localTrabalho.DataPropertyName = "cd_localTrabalho";
            this.cd_localTrabalho.HeaderText = "Local";
            this.cd_localTrabalho.Name = "cd_localTrabalho";
            this.cd_localTrabalho.Width = 50;
            this.cd_localTrabalho.ReadOnly = true;
            this.cd_localTrabalho.Visible = false;
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "ds_eventoExcecao";
            this.TargetException.HeaderText = "";
            this.TargetException.Name = "TargetException";
            this.TargetException.Width = 10;
            this.TargetException.ReadOnly = true;
            this.TargetException.Visible = false;
            // 
            // frmCadLancamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1010, 690);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.KeyPreview = true;
            this.Name = "frmCadLancamento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lançamentos da Folha";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadastro_FormClosing);
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.pnTopo.ResumeLayout(false);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.paginas.ResumeLayout(false);
            this.tabCadastro.ResumeLayout(false);
            this.tabCadastro.PerformLayout();
            this.tabConsulta.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabAnexos.ResumeLayout(false);
            this.tabAnexos.PerformLayout();
            this.tabImpostos.ResumeLayout(false);
            this.tabImpostos.PerformLayout();
            this.gbIRRF.ResumeLayout(false);
            this.gbIRRF.PerformLayout();
            this.gbINSS.ResumeLayout(false);
            this.gbINSS.PerformLayout();
            this.tabOutros.ResumeLayout(false);
            this.tabOutros.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabRescisao.ResumeLayout(false);
            this.tabRescisao.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabAdiantamento.ResumeLayout(false);
            this.tabAdiantamento.PerformLayout();
            this.gbxAdiantamento.ResumeLayout(false);
            this.gbxAdiantamento.PerformLayout();
            this.tab13.ResumeLayout(false);
            this.tab13.PerformLayout();
            this.gbxLancamentos13.ResumeLayout(false);
            this.gbxLancamentos13.PerformLayout();
            this.gbReumo13.ResumeLayout(false);
            this.gbReumo13.PerformLayout();
            this.gbPeriodoAquisitivo13.ResumeLayout(false);
            this.gbPeriodoAquisitivo13.PerformLayout();
            this.tabFerias.ResumeLayout(false);
            this.tabFerias.PerformLayout();
            this.gbxLancamentosFerias.ResumeLayout(false);
            this.gbxLancamentosFerias.PerformLayout();
            this.pnLancamento.ResumeLayout(false);
            this.pnLancamento.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.gbResumo.ResumeLayout(false);
            this.gbResumo.PerformLayout();
            this.gbPeriodoGozo.ResumeLayout(false);
            this.gbPeriodoGozo.PerformLayout();
            this.tabCargo.ResumeLayout(false);
            this.tabCargo.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.tabPageItens.ResumeLayout(false);
            this.tabPageItens.PerformLayout();
            this.gpResumo.ResumeLayout(false);
            this.gpResumo.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabResumoEmpenhoCota.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.tabControlItens.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.gpFuncionario.ResumeLayout(false);
            this.gpFuncionario.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudRef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumParcelaAtual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudQtdeParcelas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEventos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCargos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLancamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDiasFaltaPerAquisitivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDiasFaltaVencidas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
