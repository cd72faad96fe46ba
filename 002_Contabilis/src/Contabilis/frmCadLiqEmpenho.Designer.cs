namespace Contabilis
{
    public partial class frmCadLiqEmpenho
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnTopo = new System.Windows.Forms.Panel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnIncluir = new System.Windows.Forms.ToolStripButton();
            this.btnGravar = new System.Windows.Forms.ToolStripButton();
            this.btnCancelar = new System.Windows.Forms.ToolStripButton();
            this.btnExcluir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnConsultar = new System.Windows.Forms.ToolStripButton();
            this.btnImprimir = new System.Windows.Forms.ToolStripButton();
            this.btnAutoInsert = new System.Windows.Forms.ToolStripButton();
            this.btnAjuda = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.mskProcesso = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.paginasItem = new System.Windows.Forms.TabControl();
            this.tabNota = new System.Windows.Forms.TabPage();
            this.tabDiaria = new System.Windows.Forms.TabPage();
            this.tabRecibo = new System.Windows.Forms.TabPage();
            this.tabFolha = new System.Windows.Forms.TabPage();
            this.tabBilhete = new System.Windows.Forms.TabPage();
            this.tabRepasse = new System.Windows.Forms.TabPage();
            this.tabDocDiverso = new System.Windows.Forms.TabPage();
            this.cbbTipoDoc = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.mskValorALiquidar = new _ixvivex.Tauro.Components.MaskMoney();
            this.label15 = new System.Windows.Forms.Label();
            this.mskValorLiquidado = new _ixvivex.Tauro.Components.MaskMoney();
            this.label14 = new System.Windows.Forms.Label();
            this.mskValorEmpenhado = new _ixvivex.Tauro.Components.MaskMoney();
            this.label9 = new System.Windows.Forms.Label();
            this.gridViewNota = new System.Windows.Forms.DataGridView();
            this.gridViewFolha = new System.Windows.Forms.DataGridView();
            this.gridViewRecibo = new System.Windows.Forms.DataGridView();
            this.gridViewDiaria = new System.Windows.Forms.DataGridView();
            this.gridViewDoc = new System.Windows.Forms.DataGridView();
            this.gridViewRepasse = new System.Windows.Forms.DataGridView();
            this.label12 = new System.Windows.Forms.Label();
            this.gridViewBilhete = new System.Windows.Forms.DataGridView();
            this.mskDataLiq = new _ixvivex.Tauro.Components.MaskDate();
            this.grbEmpenho = new System.Windows.Forms.GroupBox();
            this.mskDataEmp = new _ixvivex.Tauro.Components.MaskDate();
            this.txtTipoEmp = new System.Windows.Forms.TextBox();
            this.txtDotacao = new System.Windows.Forms.TextBox();
            this.txtFornecedor = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label28 = new System.Windows.Forms.Label();
            this.lblObrigatorioMes = new System.Windows.Forms.Label();
            this.txmValorFolha = new _ixvivex.Tauro.Components.MaskMoney();
            this.label29 = new System.Windows.Forms.Label();
            this.btnRemFolha = new System.Windows.Forms.Button();
            this.btnAddFolha = new System.Windows.Forms.Button();
            this.label38 = new System.Windows.Forms.Label();
            this.mskDataRecibo = new _ixvivex.Tauro.Components.MaskDate();
            this.txmValorRecibo = new _ixvivex.Tauro.Components.MaskMoney();
            this.label35 = new System.Windows.Forms.Label();
            this.btnRemRecibo = new System.Windows.Forms.Button();
            this.btnAddRecibo = new System.Windows.Forms.Button();
            this.mskRecibo = new System.Windows.Forms.MaskedTextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.mskDataRetorno = new _ixvivex.Tauro.Components.MaskDate();
            this.mskDataSaida = new _ixvivex.Tauro.Components.MaskDate();
            this.nudQtd = new System.Windows.Forms.NumericUpDown();
            this.label55 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.txtDestino = new System.Windows.Forms.TextBox();
            this.txmValorDiaria = new _ixvivex.Tauro.Components.MaskMoney();
            this.label59 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.btnRemDiaria = new System.Windows.Forms.Button();
            this.label58 = new System.Windows.Forms.Label();
            this.btnAddDiaria = new System.Windows.Forms.Button();
            this.label48 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.mskBeneficiario = new System.Windows.Forms.MaskedTextBox();
            this.label93 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.mskChegadaBilhete = new _ixvivex.Tauro.Components.MaskDate();
            this.mskSaidaBilhete = new _ixvivex.Tauro.Components.MaskDate();
            this.label81 = new System.Windows.Forms.Label();
            this.txtDestinoBilhete = new System.Windows.Forms.TextBox();
            this.mskEmissaoBilhete = new _ixvivex.Tauro.Components.MaskDate();
            this.mskValorBilhete = new _ixvivex.Tauro.Components.MaskMoney();
            this.label13 = new System.Windows.Forms.Label();
            this.btnRemBilhete = new System.Windows.Forms.Button();
            this.btnAddBilhete = new System.Windows.Forms.Button();
            this.label92 = new System.Windows.Forms.Label();
            this.mskBilhete = new System.Windows.Forms.MaskedTextBox();
            this.label90 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.mskDataNota = new _ixvivex.Tauro.Components.MaskDate();
            this.cbbUf = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.mskSerie = new System.Windows.Forms.TextBox();
            this.mskValorNota = new _ixvivex.Tauro.Components.MaskMoney();
            this.label21 = new System.Windows.Forms.Label();
            this.btnRemover = new System.Windows.Forms.Button();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.mskConta = new System.Windows.Forms.MaskedTextBox();
            this.mskAgencia = new System.Windows.Forms.MaskedTextBox();
            this.txmValorRepasse = new _ixvivex.Tauro.Components.MaskMoney();
            this.label75 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.btnRemRepasse = new System.Windows.Forms.Button();
            this.btnAddRepasse = new System.Windows.Forms.Button();
            this.mskDataDoc = new _ixvivex.Tauro.Components.MaskDate();
            this.txtNomeDoc = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.txmValorDoc = new _ixvivex.Tauro.Components.MaskMoney();
            this.label39 = new System.Windows.Forms.Label();
            this.btnRemDoc = new System.Windows.Forms.Button();
            this.btnAddDoc = new System.Windows.Forms.Button();
            this.mskDoc = new System.Windows.Forms.MaskedTextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.txtObservacaoLiq = new System.Windows.Forms.TextBox();
            this.label100 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.cbbMes = new System.Windows.Forms.ComboBox();
            this.mskValorLiquidacao = new _ixvivex.Tauro.Components.MaskMoney();
            this.label27 = new System.Windows.Forms.Label();
            this.mskValidade = new _ixvivex.Tauro.Components.MaskDate();
            this.label11 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.txtNomeBeneficiario = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCancelarFolha = new System.Windows.Forms.Button();
            this.btnCancelarRecibo = new System.Windows.Forms.Button();
            this.btnCancelarDiaria = new System.Windows.Forms.Button();
            this.btnCancelarBilhete = new System.Windows.Forms.Button();
            this.btnCancelarNota = new System.Windows.Forms.Button();
            this.btnCancelarRepasse = new System.Windows.Forms.Button();
            this.btnCancelarDoc = new System.Windows.Forms.Button();
            this.mskValorPago = new _ixvivex.Tauro.Components.MaskMoney();
            this.label5 = new System.Windows.Forms.Label();
            this.tabRetencao = new System.Windows.Forms.TabPage();
            this.gridViewRetencao = new System.Windows.Forms.DataGridView();
            this.pnRetencao = new System.Windows.Forms.Panel();
            this.btnCancelarRetencao = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.btnRemRet = new System.Windows.Forms.Button();
            this.btnAddRet = new System.Windows.Forms.Button();
            this.mskValorRetencao = new _ixvivex.Tauro.Components.MaskMoney();
            this.label37 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.mskValorRetido = new _ixvivex.Tauro.Components.MaskMoney();
            this.bgwActivate = new System.ComponentModel.BackgroundWorker();
            this.tabEventoLiquidacao = new System.Windows.Forms.TabPage();
            this.gridViewEventoLiq = new System.Windows.Forms.DataGridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnCancelarEventoLiq = new System.Windows.Forms.Button();
            this.btnRemEventoLiq = new System.Windows.Forms.Button();
            this.btnAddEventoLiq = new System.Windows.Forms.Button();
            this.mskValorEvento = new _ixvivex.Tauro.Components.MaskMoney();
            this.label66 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.lblTitSubEvento = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.lblEvento = new System.Windows.Forms.Label();
            this.mskValorTotalEvento = new _ixvivex.Tauro.Components.MaskMoney();
            this.btnAlterarProcesso = new System.Windows.Forms.Button();
            this.toolTipAjuda = new System.Windows.Forms.ToolTip(this.components);
            this.tabResumoEmp = new System.Windows.Forms.TabPage();
            this.gridViewResumo = new System.Windows.Forms.DataGridView();
            this.tipoEmpenho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nrEmpenho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtEmpenho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vlEmpenho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.obsEmpenho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mskTotalPagar = new _ixvivex.Tauro.Components.MaskMoney();
            this.label30 = new System.Windows.Forms.Label();
            this.mskTotalaLiquidar = new _ixvivex.Tauro.Components.MaskMoney();
            this.label62 = new System.Windows.Forms.Label();
            this.mskTotalLiquidado = new _ixvivex.Tauro.Components.MaskMoney();
            this.mskTotalPago = new _ixvivex.Tauro.Components.MaskMoney();
            this.label65 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.paginasResumo = new System.Windows.Forms.TabControl();
            this.tabResumoMes = new System.Windows.Forms.TabPage();
            this.tabResumoAtual = new System.Windows.Forms.TabPage();
            this.label82 = new System.Windows.Forms.Label();
            this.mskValorEmpenhadoAteMes = new _ixvivex.Tauro.Components.MaskMoney();
            this.mskValorALiquidarAteMes = new _ixvivex.Tauro.Components.MaskMoney();
            this.label102 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.mskTotalReforcadoAteMes = new _ixvivex.Tauro.Components.MaskMoney();
            this.label104 = new System.Windows.Forms.Label();
            this.mskAnuladoEmpAteMes = new _ixvivex.Tauro.Components.MaskMoney();
            this.label51 = new System.Windows.Forms.Label();
            this.mskSaldoEmpenho = new _ixvivex.Tauro.Components.MaskMoney();
            this.label52 = new System.Windows.Forms.Label();
            this.mskLiquidadoAteMes = new _ixvivex.Tauro.Components.MaskMoney();
            this.label85 = new System.Windows.Forms.Label();
            this.mskAnuladoLiquidacao = new _ixvivex.Tauro.Components.MaskMoney();
            this.label86 = new System.Windows.Forms.Label();
            this.mskSaldoLiq = new _ixvivex.Tauro.Components.MaskMoney();
            this.btnBuscarFolha = new System.Windows.Forms.Button();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nu_recibo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_emissaoRecibo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_recibo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nu_bilhete = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_emissaoBilhete = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cpfBeneficiario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_Beneficiario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_bilhete = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_saidaBilhete = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_chegada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_destinoViagemBilhete = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn5 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cd_banco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_agencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_contaCorrente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_repasse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn6 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nu_documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_Documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_emissaoDoc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkRetencao = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cd_contaContabil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_contaContabil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_retencao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn9 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cd_contaDebitada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_contaDebitada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_contaCreditada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_ContaCreditada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_evento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabAnexos = new System.Windows.Forms.TabPage();
            this.docGrid = new _ixvivex.Tauro.Components.DocGrid();
            this.tabAnexo = new System.Windows.Forms.TabPage();
            this.docGridAnexos = new _ixvivex.Tauro.Components.DocGrid();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dlBanco = new _ixvivex.Tauro.Components.DataList();
            this.dlItemSubEventoLiq = new _ixvivex.Tauro.Components.DataList();
            this.lblItemSubEvento = new System.Windows.Forms.Label();
            this.dlEmpenho = new _ixvivex.Tauro.Components.DataList();
            this.dlContaRetencao = new _ixvivex.Tauro.Components.DataList();
            this.dlFuncionario = new _ixvivex.Tauro.Components.DataList();
            this.dlNota = new _ixvivex.Tauro.Components.DataList();
            this.dlSubEventoLiq = new _ixvivex.Tauro.Components.DataList();
            this.dlDocumentoFila = new _ixvivex.Tauro.Components.DataList();
            this.label18 = new System.Windows.Forms.Label();
            this.dataGridViewCheckBoxColumn3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nu_notaFiscal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_serie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sg_uf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_emissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_validade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_notaFiscal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dlContasApagar = new _ixvivex.Tauro.Components.DataList();
            this.label32 = new System.Windows.Forms.Label();
            this.taskManagerLiqEmpenho = new _ixvivex.Tauro.Components.TaskManager();
            this.dlNotaFiscal = new _ixvivex.Tauro.Components.DataList();
            this.tabCotaFinanceira = new System.Windows.Forms.TabPage();
            this.mskVlSaldoAnteriorCota = new _ixvivex.Tauro.Components.MaskMoney();
            this.label36 = new System.Windows.Forms.Label();
            this.mskVlLiquidacaoCota = new _ixvivex.Tauro.Components.MaskMoney();
            this.label42 = new System.Windows.Forms.Label();
            this.mskVlDisponivelCota = new _ixvivex.Tauro.Components.MaskMoney();
            this.label61 = new System.Windows.Forms.Label();
            this.nu_Processo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_Liquidacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_empenho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dotacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_subEventoPcasp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_liquidacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.retencao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_forneCredor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_observacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn7 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nu_matricula = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cpfFunc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_funcionario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_saida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_retorno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_destinoViagem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qt_diaria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_diaria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dt_mesReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descricao_folha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_folha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mskPercentualRetencao = new _ixvivex.Tauro.Components.MaskMoney();
            this.label77 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(984, 40);
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.btnIncluir, this.btnGravar, this.btnExcluir, this.toolStripSeparator1, this.btnConsultar, this.btnCancelar, this.btnImprimir, this.toolStripSeparator2, this.btnAutoInsert, this.btnAjuda, this.toolStripSeparator3, this.toolStripSeparator4});
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStrip.Name = "toolStrip";
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.toolStripMenuItemEditar});
            this.contextMenuStrip.Name = "contextMenuStrip";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // btnIncluir
            // 
            this.btnIncluir.Name = "btnIncluir";
            this.btnIncluir.Text = "Incluir";
            // 
            // btnGravar
            // 
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Text = "Gravar";
            // 
            // btnCancelar
            // 
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Text = "Cancelar";
            // 
            // btnExcluir
            // 
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Text = "Excluir";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // btnConsultar
            // 
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Text = "Consultar";
            // 
            // btnImprimir
            // 
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Text = "Imprimir";
            // 
            // btnAutoInsert
            // 
            this.btnAutoInsert.Name = "btnAutoInsert";
            this.btnAutoInsert.Text = "Auto insert";
            this.btnAutoInsert.CheckOnClick = true;
            // 
            // btnAjuda
            // 
            this.btnAjuda.Name = "btnAjuda";
            this.btnAjuda.Text = "Ajuda";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // tsMensagem
            // 
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Text = "Mensagem";
            // 
            // tsContador
            // 
            this.tsContador.Name = "tsContador";
            this.tsContador.Text = "Contador";
            // 
            // toolStripMenuItemEditar
            // 
            this.toolStripMenuItemEditar.Name = "toolStripMenuItemEditar";
            this.toolStripMenuItemEditar.Text = "Tool strip menu item editar";
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.tsMensagem, this.tsContador});
            this.statusStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.statusStrip.Name = "statusStrip";
            // 
            // paginas
            // 
            this.paginas.Controls.Add(this.tabCadastro);
            this.paginas.Controls.Add(this.tabConsulta);
            this.paginas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paginas.Name = "paginas";
            // 
            // paginasItem
            // 
            this.paginasItem.Controls.Add(this.tabNota);
            this.paginasItem.Controls.Add(this.tabDiaria);
            this.paginasItem.Controls.Add(this.tabRecibo);
            this.paginasItem.Controls.Add(this.tabFolha);
            this.paginasItem.Controls.Add(this.tabBilhete);
            this.paginasItem.Controls.Add(this.tabRepasse);
            this.paginasItem.Controls.Add(this.tabDocDiverso);
            this.paginasItem.Controls.Add(this.tabRetencao);
            this.paginasItem.Controls.Add(this.tabEventoLiquidacao);
            this.paginasItem.Controls.Add(this.tabResumoEmp);
            this.paginasResumo.Controls.Add(this.tabResumoMes);
            this.paginasResumo.Controls.Add(this.tabResumoAtual);
            this.paginasItem.Controls.Add(this.tabAnexos);
            this.paginasItem.Controls.Add(this.tabAnexo);
            this.paginasResumo.Controls.Add(this.tabCotaFinanceira);
            this.paginasItem.Name = "paginasItem";
            // 
            // paginasResumo
            // 
            this.paginasResumo.Name = "paginasResumo";
            // 
            // tabCadastro
            // 
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.AutoScroll = true;
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // tabConsulta
            // 
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Text = "Consulta";
            this.tabConsulta.UseVisualStyleBackColor = true;
            // 
            // tabNota
            // 
            this.tabNota.Name = "tabNota";
            this.tabNota.Text = "Nota";
            this.tabNota.UseVisualStyleBackColor = true;
            // 
            // tabDiaria
            // 
            this.tabDiaria.Name = "tabDiaria";
            this.tabDiaria.Text = "Diaria";
            this.tabDiaria.UseVisualStyleBackColor = true;
            // 
            // tabRecibo
            // 
            this.tabRecibo.Name = "tabRecibo";
            this.tabRecibo.Text = "Recibo";
            this.tabRecibo.UseVisualStyleBackColor = true;
            // 
            // tabFolha
            // 
            this.tabFolha.Name = "tabFolha";
            this.tabFolha.Text = "Folha";
            this.tabFolha.UseVisualStyleBackColor = true;
            // 
            // tabBilhete
            // 
            this.tabBilhete.Name = "tabBilhete";
            this.tabBilhete.Text = "Bilhete";
            this.tabBilhete.UseVisualStyleBackColor = true;
            // 
            // tabRepasse
            // 
            this.tabRepasse.Name = "tabRepasse";
            this.tabRepasse.Text = "Repasse";
            this.tabRepasse.UseVisualStyleBackColor = true;
            // 
            // tabDocDiverso
            // 
            this.tabDocDiverso.Name = "tabDocDiverso";
            this.tabDocDiverso.Text = "Doc diverso";
            this.tabDocDiverso.UseVisualStyleBackColor = true;
            // 
            // tabRetencao
            // 
            this.tabRetencao.Name = "tabRetencao";
            this.tabRetencao.Text = "Retencao";
            this.tabRetencao.UseVisualStyleBackColor = true;
            // 
            // tabEventoLiquidacao
            // 
            this.tabEventoLiquidacao.Name = "tabEventoLiquidacao";
            this.tabEventoLiquidacao.Text = "Evento liquidacao";
            this.tabEventoLiquidacao.UseVisualStyleBackColor = true;
            // 
            // tabResumoEmp
            // 
            this.tabResumoEmp.Name = "tabResumoEmp";
            this.tabResumoEmp.Text = "Resumo emp";
            this.tabResumoEmp.UseVisualStyleBackColor = true;
            // 
            // tabResumoMes
            // 
            this.tabResumoMes.Name = "tabResumoMes";
            this.tabResumoMes.Text = "Resumo mes";
            this.tabResumoMes.UseVisualStyleBackColor = true;
            // 
            // tabResumoAtual
            // 
            this.tabResumoAtual.Name = "tabResumoAtual";
            this.tabResumoAtual.Text = "Resumo atual";
            this.tabResumoAtual.UseVisualStyleBackColor = true;
            // 
            // tabAnexos
            // 
            this.tabAnexos.Name = "tabAnexos";
            this.tabAnexos.Text = "Anexos";
            this.tabAnexos.UseVisualStyleBackColor = true;
            // 
            // tabAnexo
            // 
            this.tabAnexo.Name = "tabAnexo";
            this.tabAnexo.Text = "Anexo";
            this.tabAnexo.UseVisualStyleBackColor = true;
            // 
            // tabCotaFinanceira
            // 
            this.tabCotaFinanceira.Name = "tabCotaFinanceira";
            this.tabCotaFinanceira.Text = "Cota financeira";
            this.tabCotaFinanceira.UseVisualStyleBackColor = true;
            // 
            // txtBuscar
            // 
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Location = new System.Drawing.Point(8, 8);
            this.txtBuscar.Size = new System.Drawing.Size(500, 20);
            this.tabConsulta.Controls.Add(this.txtBuscar);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Location = new System.Drawing.Point(514, 6);
            this.btnBuscar.Size = new System.Drawing.Size(90, 23);
            this.btnBuscar.Text = "Buscar";
            this.tabConsulta.Controls.Add(this.btnBuscar);
            // 
            // btnRetornar
            // 
            this.btnRetornar.Name = "btnRetornar";
            this.btnRetornar.Location = new System.Drawing.Point(610, 6);
            this.btnRetornar.Size = new System.Drawing.Size(90, 23);
            this.btnRetornar.Text = "Retornar";
            this.tabConsulta.Controls.Add(this.btnRetornar);
            // 
            // gridConsulta
            // 
            this.gridConsulta.Location = new System.Drawing.Point(8, 36);
            this.gridConsulta.Size = new System.Drawing.Size(960, 360);
            this.gridConsulta.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabConsulta.Controls.Add(this.gridConsulta);
            // 
            // gridConsulta
            // 
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.nu_Processo, this.TargetException, this.dt_Liquidacao, this.nu_empenho, this.tp_documento, this.Dotacao, this.Documento, this.cd_subEventoPcasp, this.vl_liquidacao, this.retencao, this.nm_forneCredor, this.ds_observacao});
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.BackgroundColor = System.Drawing.Color.White;
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.ReadOnly = true;
            this.gridConsulta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // gridViewNota
            // 
            this.gridViewNota.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.dataGridViewCheckBoxColumn3, this.nu_notaFiscal, this.nu_serie, this.sg_uf, this.dt_emissao, this.dt_validade, this.vl_notaFiscal});
            this.gridViewNota.AllowUserToAddRows = false;
            this.gridViewNota.AllowUserToDeleteRows = false;
            this.gridViewNota.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewNota.BackgroundColor = System.Drawing.Color.White;
            this.gridViewNota.Name = "gridViewNota";
            // 
            // gridViewFolha
            // 
            this.gridViewFolha.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.dataGridViewCheckBoxColumn4, this.dt_mesReferencia, this.descricao_folha, this.vl_folha});
            this.gridViewFolha.AllowUserToAddRows = false;
            this.gridViewFolha.AllowUserToDeleteRows = false;
            this.gridViewFolha.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewFolha.BackgroundColor = System.Drawing.Color.White;
            this.gridViewFolha.Name = "gridViewFolha";
            // 
            // gridViewRecibo
            // 
            this.gridViewRecibo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.dataGridViewCheckBoxColumn1, this.nu_recibo, this.dt_emissaoRecibo, this.vl_recibo});
            this.gridViewRecibo.AllowUserToAddRows = false;
            this.gridViewRecibo.AllowUserToDeleteRows = false;
            this.gridViewRecibo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewRecibo.BackgroundColor = System.Drawing.Color.White;
            this.gridViewRecibo.Name = "gridViewRecibo";
            // 
            // gridViewDiaria
            // 
            this.gridViewDiaria.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.dataGridViewCheckBoxColumn7, this.nu_matricula, this.nu_cpfFunc, this.nm_funcionario, this.dt_saida, this.dt_retorno, this.nm_destinoViagem, this.qt_diaria, this.vl_diaria, this.vl_total});
            this.gridViewDiaria.AllowUserToAddRows = false;
            this.gridViewDiaria.AllowUserToDeleteRows = false;
            this.gridViewDiaria.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewDiaria.BackgroundColor = System.Drawing.Color.White;
            this.gridViewDiaria.Name = "gridViewDiaria";
            // 
            // gridViewDoc
            // 
            this.gridViewDoc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.dataGridViewCheckBoxColumn6, this.nu_documento, this.nm_Documento, this.dt_emissaoDoc, this.vl_documento});
            this.gridViewDoc.AllowUserToAddRows = false;
            this.gridViewDoc.AllowUserToDeleteRows = false;
            this.gridViewDoc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewDoc.BackgroundColor = System.Drawing.Color.White;
            this.gridViewDoc.Name = "gridViewDoc";
            // 
            // gridViewRepasse
            // 
            this.gridViewRepasse.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.dataGridViewCheckBoxColumn5, this.cd_banco, this.cd_agencia, this.nu_contaCorrente, this.vl_repasse});
            this.gridViewRepasse.AllowUserToAddRows = false;
            this.gridViewRepasse.AllowUserToDeleteRows = false;
            this.gridViewRepasse.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewRepasse.BackgroundColor = System.Drawing.Color.White;
            this.gridViewRepasse.Name = "gridViewRepasse";
            // 
            // gridViewBilhete
            // 
            this.gridViewBilhete.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.dataGridViewCheckBoxColumn2, this.nu_bilhete, this.dt_emissaoBilhete, this.nu_cpfBeneficiario, this.nm_Beneficiario, this.vl_bilhete, this.dt_saidaBilhete, this.dt_chegada, this.nm_destinoViagemBilhete});
            this.gridViewBilhete.AllowUserToAddRows = false;
            this.gridViewBilhete.AllowUserToDeleteRows = false;
            this.gridViewBilhete.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewBilhete.BackgroundColor = System.Drawing.Color.White;
            this.gridViewBilhete.Name = "gridViewBilhete";
            // 
            // gridViewRetencao
            // 
            this.gridViewRetencao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.chkRetencao, this.cd_contaContabil, this.nm_contaContabil, this.vl_retencao});
            this.gridViewRetencao.AllowUserToAddRows = false;
            this.gridViewRetencao.AllowUserToDeleteRows = false;
            this.gridViewRetencao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewRetencao.BackgroundColor = System.Drawing.Color.White;
            this.gridViewRetencao.Name = "gridViewRetencao";
            // 
            // gridViewEventoLiq
            // 
            this.gridViewEventoLiq.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.dataGridViewCheckBoxColumn9, this.cd_contaDebitada, this.nm_contaDebitada, this.cd_contaCreditada, this.nm_ContaCreditada, this.vl_evento});
            this.gridViewEventoLiq.AllowUserToAddRows = false;
            this.gridViewEventoLiq.AllowUserToDeleteRows = false;
            this.gridViewEventoLiq.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewEventoLiq.BackgroundColor = System.Drawing.Color.White;
            this.gridViewEventoLiq.Name = "gridViewEventoLiq";
            // 
            // gridViewResumo
            // 
            this.gridViewResumo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.tipoEmpenho, this.nrEmpenho, this.dtEmpenho, this.vlEmpenho, this.obsEmpenho});
            this.gridViewResumo.AllowUserToAddRows = false;
            this.gridViewResumo.AllowUserToDeleteRows = false;
            this.gridViewResumo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewResumo.BackgroundColor = System.Drawing.Color.White;
            this.gridViewResumo.Name = "gridViewResumo";
            // 
            // tipoEmpenho
            // 
            this.tipoEmpenho.DataPropertyName = "tipo";
            this.tipoEmpenho.HeaderText = "Tipo";
            this.tipoEmpenho.Width = 70;
            this.tipoEmpenho.Name = "tipoEmpenho";
            // 
            // nrEmpenho
            // 
            this.nrEmpenho.DataPropertyName = "numero";
            this.nrEmpenho.HeaderText = "Número";
            this.nrEmpenho.Name = "nrEmpenho";
            // 
            // dtEmpenho
            // 
            this.dtEmpenho.DataPropertyName = "dt_documento";
            this.dtEmpenho.HeaderText = "Data";
            this.dtEmpenho.DefaultCellStyle.Format = "dd/MM/yyyy";
            this.dtEmpenho.Name = "dtEmpenho";
            // 
            // vlEmpenho
            // 
            this.vlEmpenho.DataPropertyName = "valor";
            this.vlEmpenho.HeaderText = "Valor";
            this.vlEmpenho.DefaultCellStyle.Format = "N2";
            this.vlEmpenho.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.vlEmpenho.Name = "vlEmpenho";
            // 
            // obsEmpenho
            // 
            this.obsEmpenho.DataPropertyName = "dt_anoMes";
            this.obsEmpenho.HeaderText = "Mês";
            this.obsEmpenho.Width = 70;
            this.obsEmpenho.Name = "obsEmpenho";
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "";
            this.dataGridViewCheckBoxColumn1.HeaderText = "";
            this.dataGridViewCheckBoxColumn1.Width = 24;
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            // 
            // nu_recibo
            // 
            this.nu_recibo.DataPropertyName = "nu_recibo";
            this.nu_recibo.HeaderText = "Nº recibo";
            this.nu_recibo.Name = "nu_recibo";
            // 
            // dt_emissaoRecibo
            // 
            this.dt_emissaoRecibo.DataPropertyName = "dt_emissao";
            this.dt_emissaoRecibo.HeaderText = "Data emissão recibo";
            this.dt_emissaoRecibo.Name = "dt_emissaoRecibo";
            // 
            // vl_recibo
            // 
            this.vl_recibo.DataPropertyName = "vl_recibo";
            this.vl_recibo.HeaderText = "Valor recibo";
            this.vl_recibo.Name = "vl_recibo";
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.DataPropertyName = "";
            this.dataGridViewCheckBoxColumn2.HeaderText = "";
            this.dataGridViewCheckBoxColumn2.Width = 24;
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            // 
            // nu_bilhete
            // 
            this.nu_bilhete.DataPropertyName = "nu_bilhete";
            this.nu_bilhete.HeaderText = "Nº bilhete";
            this.nu_bilhete.Name = "nu_bilhete";
            // 
            // dt_emissaoBilhete
            // 
            this.dt_emissaoBilhete.DataPropertyName = "dt_emissao";
            this.dt_emissaoBilhete.HeaderText = "Data emissão bilhete";
            this.dt_emissaoBilhete.Name = "dt_emissaoBilhete";
            // 
            // nu_cpfBeneficiario
            // 
            this.nu_cpfBeneficiario.DataPropertyName = "nu_cpfBeneficiario";
            this.nu_cpfBeneficiario.HeaderText = "Nº CPF beneficiário";
            this.nu_cpfBeneficiario.Name = "nu_cpfBeneficiario";
            // 
            // nm_Beneficiario
            // 
            this.nm_Beneficiario.DataPropertyName = "nm_Beneficiario";
            this.nm_Beneficiario.HeaderText = "Beneficiário";
            this.nm_Beneficiario.Name = "nm_Beneficiario";
            // 
            // vl_bilhete
            // 
            this.vl_bilhete.DataPropertyName = "vl_bilhete";
            this.vl_bilhete.HeaderText = "Valor bilhete";
            this.vl_bilhete.Name = "vl_bilhete";
            // 
            // dt_saidaBilhete
            // 
            this.dt_saidaBilhete.DataPropertyName = "dt_saida";
            this.dt_saidaBilhete.HeaderText = "Data saída bilhete";
            this.dt_saidaBilhete.Name = "dt_saidaBilhete";
            // 
            // dt_chegada
            // 
            this.dt_chegada.DataPropertyName = "dt_chegada";
            this.dt_chegada.HeaderText = "Data chegada";
            this.dt_chegada.Name = "dt_chegada";
            // 
            // nm_destinoViagemBilhete
            // 
            this.nm_destinoViagemBilhete.DataPropertyName = "nm_destinoViagem";
            this.nm_destinoViagemBilhete.HeaderText = "Destino viagem bilhete";
            this.nm_destinoViagemBilhete.Name = "nm_destinoViagemBilhete";
            // 
            // dataGridViewCheckBoxColumn5
            // 
            this.dataGridViewCheckBoxColumn5.DataPropertyName = "";
            this.dataGridViewCheckBoxColumn5.HeaderText = "";
            this.dataGridViewCheckBoxColumn5.Width = 24;
            this.dataGridViewCheckBoxColumn5.Name = "dataGridViewCheckBoxColumn5";
            // 
            // cd_banco
            // 
            this.cd_banco.DataPropertyName = "cd_banco";
            this.cd_banco.HeaderText = "Código banco";
            this.cd_banco.Name = "cd_banco";
            // 
            // cd_agencia
            // 
            this.cd_agencia.DataPropertyName = "cd_agencia";
            this.cd_agencia.HeaderText = "Código agência";
            this.cd_agencia.Name = "cd_agencia";
            // 
            // nu_contaCorrente
            // 
            this.nu_contaCorrente.DataPropertyName = "nu_contaCorrente";
            this.nu_contaCorrente.HeaderText = "Nº conta corrente";
            this.nu_contaCorrente.Name = "nu_contaCorrente";
            // 
            // vl_repasse
            // 
            this.vl_repasse.DataPropertyName = "vl_repasse";
            this.vl_repasse.HeaderText = "Valor repasse";
            this.vl_repasse.Name = "vl_repasse";
            // 
            // dataGridViewCheckBoxColumn6
            // 
            this.dataGridViewCheckBoxColumn6.DataPropertyName = "";
            this.dataGridViewCheckBoxColumn6.HeaderText = "";
            this.dataGridViewCheckBoxColumn6.Width = 24;
            this.dataGridViewCheckBoxColumn6.Name = "dataGridViewCheckBoxColumn6";
            // 
            // nu_documento
            // 
            this.nu_documento.DataPropertyName = "nu_documento";
            this.nu_documento.HeaderText = "Nº documento";
            this.nu_documento.Name = "nu_documento";
            // 
            // nm_Documento
            // 
            this.nm_Documento.DataPropertyName = "nm_Documento";
            this.nm_Documento.HeaderText = "Documento";
            this.nm_Documento.Name = "nm_Documento";
            // 
            // dt_emissaoDoc
            // 
            this.dt_emissaoDoc.DataPropertyName = "dt_emissao";
            this.dt_emissaoDoc.HeaderText = "Data emissão doc.";
            this.dt_emissaoDoc.Name = "dt_emissaoDoc";
            // 
            // vl_documento
            // 
            this.vl_documento.DataPropertyName = "vl_documento";
            this.vl_documento.HeaderText = "Valor documento";
            this.vl_documento.Name = "vl_documento";
            // 
            // chkRetencao
            // 
            this.chkRetencao.DataPropertyName = "";
            this.chkRetencao.HeaderText = "";
            this.chkRetencao.Width = 24;
            this.chkRetencao.Name = "chkRetencao";
            // 
            // cd_contaContabil
            // 
            this.cd_contaContabil.DataPropertyName = "cd_contaContabil";
            this.cd_contaContabil.HeaderText = "Código conta contábil";
            this.cd_contaContabil.Name = "cd_contaContabil";
            // 
            // nm_contaContabil
            // 
            this.nm_contaContabil.DataPropertyName = "nm_contaContabil";
            this.nm_contaContabil.HeaderText = "Conta contábil";
            this.nm_contaContabil.Name = "nm_contaContabil";
            // 
            // vl_retencao
            // 
            this.vl_retencao.DataPropertyName = "vl_retencao";
            this.vl_retencao.HeaderText = "Valor retenção";
            this.vl_retencao.Name = "vl_retencao";
            // 
            // dataGridViewCheckBoxColumn9
            // 
            this.dataGridViewCheckBoxColumn9.DataPropertyName = "";
            this.dataGridViewCheckBoxColumn9.HeaderText = "";
            this.dataGridViewCheckBoxColumn9.Width = 24;
            this.dataGridViewCheckBoxColumn9.Name = "dataGridViewCheckBoxColumn9";
            // 
            // cd_contaDebitada
            // 
            this.cd_contaDebitada.DataPropertyName = "cd_contaDebitada";
            this.cd_contaDebitada.HeaderText = "Código conta debitada";
            this.cd_contaDebitada.Name = "cd_contaDebitada";
            // 
            // nm_contaDebitada
            // 
            this.nm_contaDebitada.DataPropertyName = "nm_contaDebitada";
            this.nm_contaDebitada.HeaderText = "Conta debitada";
            this.nm_contaDebitada.Name = "nm_contaDebitada";
            // 
            // cd_contaCreditada
            // 
            this.cd_contaCreditada.DataPropertyName = "cd_contaCreditada";
            this.cd_contaCreditada.HeaderText = "Código conta creditada";
            this.cd_contaCreditada.Name = "cd_contaCreditada";
            // 
            // nm_ContaCreditada
            // 
            this.nm_ContaCreditada.DataPropertyName = "nm_contaCreditada";
            this.nm_ContaCreditada.HeaderText = "Conta creditada (nome)";
            this.nm_ContaCreditada.Width = 200;
            this.nm_ContaCreditada.Name = "nm_ContaCreditada";
            // 
            // vl_evento
            // 
            this.vl_evento.DataPropertyName = "vl_evento";
            this.vl_evento.HeaderText = "Valor evento";
            this.vl_evento.Name = "vl_evento";
            // 
            // dataGridViewCheckBoxColumn3
            // 
            this.dataGridViewCheckBoxColumn3.DataPropertyName = "";
            this.dataGridViewCheckBoxColumn3.HeaderText = "";
            this.dataGridViewCheckBoxColumn3.Width = 24;
            this.dataGridViewCheckBoxColumn3.Name = "dataGridViewCheckBoxColumn3";
            // 
            // nu_notaFiscal
            // 
            this.nu_notaFiscal.DataPropertyName = "nu_notaFiscal";
            this.nu_notaFiscal.HeaderText = "Nº nota fiscal";
            this.nu_notaFiscal.Name = "nu_notaFiscal";
            // 
            // nu_serie
            // 
            this.nu_serie.DataPropertyName = "nu_serie";
            this.nu_serie.HeaderText = "Nº série";
            this.nu_serie.Name = "nu_serie";
            // 
            // sg_uf
            // 
            this.sg_uf.DataPropertyName = "sg_uf";
            this.sg_uf.HeaderText = "UF";
            this.sg_uf.Name = "sg_uf";
            // 
            // dt_emissao
            // 
            this.dt_emissao.DataPropertyName = "dt_emissao";
            this.dt_emissao.HeaderText = "Data emissão";
            this.dt_emissao.Name = "dt_emissao";
            // 
            // dt_validade
            // 
            this.dt_validade.DataPropertyName = "dt_validade";
            this.dt_validade.HeaderText = "Data validade";
            this.dt_validade.Name = "dt_validade";
            // 
            // vl_notaFiscal
            // 
            this.vl_notaFiscal.DataPropertyName = "vl_notaFiscal";
            this.vl_notaFiscal.HeaderText = "Valor nota fiscal";
            this.vl_notaFiscal.Name = "vl_notaFiscal";
            // 
            // nu_Processo
            // 
            this.nu_Processo.DataPropertyName = "nu_Processo";
            this.nu_Processo.HeaderText = "Nº processo";
            this.nu_Processo.Name = "nu_Processo";
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "TargetException";
            this.TargetException.HeaderText = "Target exception";
            this.TargetException.Name = "TargetException";
            // 
            // dt_Liquidacao
            // 
            this.dt_Liquidacao.DataPropertyName = "dt_Liquidacao";
            this.dt_Liquidacao.HeaderText = "Data liquidação";
            this.dt_Liquidacao.Name = "dt_Liquidacao";
            // 
            // nu_empenho
            // 
            this.nu_empenho.DataPropertyName = "nu_empenho";
            this.nu_empenho.HeaderText = "Nº empenho";
            this.nu_empenho.Name = "nu_empenho";
            // 
            // tp_documento
            // 
            this.tp_documento.DataPropertyName = "tp_documento";
            this.tp_documento.HeaderText = "Tipo documento";
            this.tp_documento.Name = "tp_documento";
            // 
            // Dotacao
            // 
            this.Dotacao.DataPropertyName = "Dotacao";
            this.Dotacao.HeaderText = "Dotação";
            this.Dotacao.Name = "Dotacao";
            // 
            // Documento
            // 
            this.Documento.DataPropertyName = "Documento";
            this.Documento.HeaderText = "Documento";
            this.Documento.Name = "Documento";
            // 
            // cd_subEventoPcasp
            // 
            this.cd_subEventoPcasp.DataPropertyName = "cd_subEventoPcasp";
            this.cd_subEventoPcasp.HeaderText = "Código sub evento PCASP";
            this.cd_subEventoPcasp.Name = "cd_subEventoPcasp";
            // 
            // vl_liquidacao
            // 
            this.vl_liquidacao.DataPropertyName = "vl_liquidacao";
            this.vl_liquidacao.HeaderText = "Valor liquidação";
            this.vl_liquidacao.Name = "vl_liquidacao";
            // 
            // retencao
            // 
            this.retencao.DataPropertyName = "retencao";
            this.retencao.HeaderText = "Retenção";
            this.retencao.Name = "retencao";
            // 
            // nm_forneCredor
            // 
            this.nm_forneCredor.DataPropertyName = "nm_forneCredor";
            this.nm_forneCredor.HeaderText = "Credor";
            this.nm_forneCredor.Name = "nm_forneCredor";
            // 
            // ds_observacao
            // 
            this.ds_observacao.DataPropertyName = "ds_observacao";
            this.ds_observacao.HeaderText = "Observação";
            this.ds_observacao.Name = "ds_observacao";
            // 
            // dataGridViewCheckBoxColumn7
            // 
            this.dataGridViewCheckBoxColumn7.DataPropertyName = "";
            this.dataGridViewCheckBoxColumn7.HeaderText = "";
            this.dataGridViewCheckBoxColumn7.Width = 24;
            this.dataGridViewCheckBoxColumn7.Name = "dataGridViewCheckBoxColumn7";
            // 
            // nu_matricula
            // 
            this.nu_matricula.DataPropertyName = "nu_matricula";
            this.nu_matricula.HeaderText = "Nº matrícula";
            this.nu_matricula.Name = "nu_matricula";
            // 
            // nu_cpfFunc
            // 
            this.nu_cpfFunc.DataPropertyName = "nu_cpfFunc";
            this.nu_cpfFunc.HeaderText = "Nº CPF func";
            this.nu_cpfFunc.Name = "nu_cpfFunc";
            // 
            // nm_funcionario
            // 
            this.nm_funcionario.DataPropertyName = "nm_funcionario";
            this.nm_funcionario.HeaderText = "Funcionário";
            this.nm_funcionario.Name = "nm_funcionario";
            // 
            // dt_saida
            // 
            this.dt_saida.DataPropertyName = "dt_saida";
            this.dt_saida.HeaderText = "Data saída";
            this.dt_saida.Name = "dt_saida";
            // 
            // dt_retorno
            // 
            this.dt_retorno.DataPropertyName = "dt_retorno";
            this.dt_retorno.HeaderText = "Data retorno";
            this.dt_retorno.Name = "dt_retorno";
            // 
            // nm_destinoViagem
            // 
            this.nm_destinoViagem.DataPropertyName = "nm_destinoViagem";
            this.nm_destinoViagem.HeaderText = "Destino viagem";
            this.nm_destinoViagem.Name = "nm_destinoViagem";
            // 
            // qt_diaria
            // 
            this.qt_diaria.DataPropertyName = "qt_diaria";
            this.qt_diaria.HeaderText = "Qtd. diária";
            this.qt_diaria.Name = "qt_diaria";
            // 
            // vl_diaria
            // 
            this.vl_diaria.DataPropertyName = "vl_diaria";
            this.vl_diaria.HeaderText = "Valor diária";
            this.vl_diaria.Name = "vl_diaria";
            // 
            // vl_total
            // 
            this.vl_total.DataPropertyName = "vl_total";
            this.vl_total.HeaderText = "Total";
            this.vl_total.DefaultCellStyle.Format = "N2";
            this.vl_total.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.vl_total.Name = "vl_total";
            // 
            // dataGridViewCheckBoxColumn4
            // 
            this.dataGridViewCheckBoxColumn4.DataPropertyName = "";
            this.dataGridViewCheckBoxColumn4.HeaderText = "";
            this.dataGridViewCheckBoxColumn4.Width = 24;
            this.dataGridViewCheckBoxColumn4.Name = "dataGridViewCheckBoxColumn4";
            // 
            // dt_mesReferencia
            // 
            this.dt_mesReferencia.DataPropertyName = "dt_mesReferencia";
            this.dt_mesReferencia.HeaderText = "Data mês referência";
            this.dt_mesReferencia.Name = "dt_mesReferencia";
            // 
            // descricao_folha
            // 
            this.descricao_folha.DataPropertyName = "descricao_folha";
            this.descricao_folha.HeaderText = "Descricao folha";
            this.descricao_folha.Name = "descricao_folha";
            // 
            // vl_folha
            // 
            this.vl_folha.DataPropertyName = "vl_folha";
            this.vl_folha.HeaderText = "Valor folha";
            this.vl_folha.Name = "vl_folha";
            // 
            // lblTitulo
            // 
            this.lblTitulo.Location = new System.Drawing.Point(606, 210);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(220, 20);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.AutoEllipsis = true;
            this.tabCadastro.Controls.Add(this.lblTitulo);
            // 
            // mskProcesso
            // 
            this.mskProcesso.Location = new System.Drawing.Point(126, 106);
            this.mskProcesso.Name = "mskProcesso";
            this.mskProcesso.Size = new System.Drawing.Size(220, 20);
            this.mskProcesso.TabIndex = 1;
            this.tabCadastro.Controls.Add(this.mskProcesso);
            // 
            // cbbTipoDoc
            // 
            this.cbbTipoDoc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipoDoc.Items.AddRange(new object[] {
            "Folha de Pagamento",
            "Recibo",
            "Diária",
            "Bilhete de Passagem",
            "Nota Fiscal",
            "Repasse Recurso/Convênio",
            "Documentos Diversos"});
            this.cbbTipoDoc.Location = new System.Drawing.Point(606, 132);
            this.cbbTipoDoc.Name = "cbbTipoDoc";
            this.cbbTipoDoc.Size = new System.Drawing.Size(220, 20);
            this.cbbTipoDoc.TabIndex = 2;
            this.tabCadastro.Controls.Add(this.cbbTipoDoc);
            // 
            // mskValorALiquidar
            // 
            this.mskValorALiquidar.Location = new System.Drawing.Point(601, 34);
            this.mskValorALiquidar.Name = "mskValorALiquidar";
            this.mskValorALiquidar.Size = new System.Drawing.Size(220, 20);
            this.mskValorALiquidar.TabIndex = 3;
            this.tabResumoAtual.Controls.Add(this.mskValorALiquidar);
            // 
            // mskValorLiquidado
            // 
            this.mskValorLiquidado.Location = new System.Drawing.Point(601, 8);
            this.mskValorLiquidado.Name = "mskValorLiquidado";
            this.mskValorLiquidado.Size = new System.Drawing.Size(220, 20);
            this.mskValorLiquidado.TabIndex = 4;
            this.tabResumoAtual.Controls.Add(this.mskValorLiquidado);
            // 
            // mskValorEmpenhado
            // 
            this.mskValorEmpenhado.Location = new System.Drawing.Point(126, 8);
            this.mskValorEmpenhado.Name = "mskValorEmpenhado";
            this.mskValorEmpenhado.Size = new System.Drawing.Size(220, 20);
            this.mskValorEmpenhado.TabIndex = 5;
            this.tabResumoAtual.Controls.Add(this.mskValorEmpenhado);
            // 
            // mskDataLiq
            // 
            this.mskDataLiq.Location = new System.Drawing.Point(126, 132);
            this.mskDataLiq.Name = "mskDataLiq";
            this.mskDataLiq.Size = new System.Drawing.Size(220, 20);
            this.mskDataLiq.TabIndex = 6;
            this.tabCadastro.Controls.Add(this.mskDataLiq);
            // 
            // mskDataEmp
            // 
            this.mskDataEmp.Location = new System.Drawing.Point(126, 34);
            this.mskDataEmp.Name = "mskDataEmp";
            this.mskDataEmp.Size = new System.Drawing.Size(220, 20);
            this.mskDataEmp.TabIndex = 7;
            this.tabCadastro.Controls.Add(this.mskDataEmp);
            // 
            // txtTipoEmp
            // 
            this.txtTipoEmp.Location = new System.Drawing.Point(606, 8);
            this.txtTipoEmp.Name = "txtTipoEmp";
            this.txtTipoEmp.Size = new System.Drawing.Size(220, 20);
            this.txtTipoEmp.TabIndex = 8;
            this.tabCadastro.Controls.Add(this.txtTipoEmp);
            // 
            // txtDotacao
            // 
            this.txtDotacao.Location = new System.Drawing.Point(6, 80);
            this.txtDotacao.Name = "txtDotacao";
            this.txtDotacao.Size = new System.Drawing.Size(948, 20);
            this.txtDotacao.TabIndex = 9;
            this.tabCadastro.Controls.Add(this.txtDotacao);
            // 
            // txtFornecedor
            // 
            this.txtFornecedor.Location = new System.Drawing.Point(606, 34);
            this.txtFornecedor.Name = "txtFornecedor";
            this.txtFornecedor.Size = new System.Drawing.Size(220, 20);
            this.txtFornecedor.TabIndex = 10;
            this.tabCadastro.Controls.Add(this.txtFornecedor);
            // 
            // lblObrigatorioMes
            // 
            this.lblObrigatorioMes.Location = new System.Drawing.Point(470, 8);
            this.lblObrigatorioMes.Name = "lblObrigatorioMes";
            this.lblObrigatorioMes.Size = new System.Drawing.Size(220, 20);
            this.lblObrigatorioMes.TabIndex = 11;
            this.lblObrigatorioMes.AutoEllipsis = true;
            this.tabFolha.Controls.Add(this.lblObrigatorioMes);
            // 
            // txmValorFolha
            // 
            this.txmValorFolha.Location = new System.Drawing.Point(126, 34);
            this.txmValorFolha.Name = "txmValorFolha";
            this.txmValorFolha.Size = new System.Drawing.Size(220, 20);
            this.txmValorFolha.TabIndex = 12;
            this.tabFolha.Controls.Add(this.txmValorFolha);
            // 
            // btnRemFolha
            // 
            this.btnRemFolha.Location = new System.Drawing.Point(220, 60);
            this.btnRemFolha.Name = "btnRemFolha";
            this.btnRemFolha.Size = new System.Drawing.Size(90, 23);
            this.btnRemFolha.TabIndex = 13;
            this.btnRemFolha.Text = "Rem folha";
            this.tabFolha.Controls.Add(this.btnRemFolha);
            // 
            // btnAddFolha
            // 
            this.btnAddFolha.Location = new System.Drawing.Point(126, 60);
            this.btnAddFolha.Name = "btnAddFolha";
            this.btnAddFolha.Size = new System.Drawing.Size(90, 23);
            this.btnAddFolha.TabIndex = 14;
            this.btnAddFolha.Text = "Add folha";
            this.tabFolha.Controls.Add(this.btnAddFolha);
            // 
            // mskDataRecibo
            // 
            this.mskDataRecibo.Location = new System.Drawing.Point(601, 8);
            this.mskDataRecibo.Name = "mskDataRecibo";
            this.mskDataRecibo.Size = new System.Drawing.Size(220, 20);
            this.mskDataRecibo.TabIndex = 15;
            this.tabRecibo.Controls.Add(this.mskDataRecibo);
            // 
            // txmValorRecibo
            // 
            this.txmValorRecibo.Location = new System.Drawing.Point(126, 34);
            this.txmValorRecibo.Name = "txmValorRecibo";
            this.txmValorRecibo.Size = new System.Drawing.Size(220, 20);
            this.txmValorRecibo.TabIndex = 16;
            this.tabRecibo.Controls.Add(this.txmValorRecibo);
            // 
            // btnRemRecibo
            // 
            this.btnRemRecibo.Location = new System.Drawing.Point(220, 60);
            this.btnRemRecibo.Name = "btnRemRecibo";
            this.btnRemRecibo.Size = new System.Drawing.Size(90, 23);
            this.btnRemRecibo.TabIndex = 17;
            this.btnRemRecibo.Text = "Rem recibo";
            this.tabRecibo.Controls.Add(this.btnRemRecibo);
            // 
            // btnAddRecibo
            // 
            this.btnAddRecibo.Location = new System.Drawing.Point(126, 60);
            this.btnAddRecibo.Name = "btnAddRecibo";
            this.btnAddRecibo.Size = new System.Drawing.Size(90, 23);
            this.btnAddRecibo.TabIndex = 18;
            this.btnAddRecibo.Text = "Add recibo";
            this.tabRecibo.Controls.Add(this.btnAddRecibo);
            // 
            // mskRecibo
            // 
            this.mskRecibo.Location = new System.Drawing.Point(126, 8);
            this.mskRecibo.Name = "mskRecibo";
            this.mskRecibo.Size = new System.Drawing.Size(220, 20);
            this.mskRecibo.TabIndex = 19;
            this.tabRecibo.Controls.Add(this.mskRecibo);
            // 
            // mskDataRetorno
            // 
            this.mskDataRetorno.Location = new System.Drawing.Point(601, 34);
            this.mskDataRetorno.Name = "mskDataRetorno";
            this.mskDataRetorno.Size = new System.Drawing.Size(220, 20);
            this.mskDataRetorno.TabIndex = 20;
            this.tabDiaria.Controls.Add(this.mskDataRetorno);
            // 
            // mskDataSaida
            // 
            this.mskDataSaida.Location = new System.Drawing.Point(126, 34);
            this.mskDataSaida.Name = "mskDataSaida";
            this.mskDataSaida.Size = new System.Drawing.Size(220, 20);
            this.mskDataSaida.TabIndex = 21;
            this.tabDiaria.Controls.Add(this.mskDataSaida);
            // 
            // nudQtd
            // 
            this.nudQtd.Location = new System.Drawing.Point(126, 60);
            this.nudQtd.Name = "nudQtd";
            this.nudQtd.Size = new System.Drawing.Size(220, 20);
            this.nudQtd.TabIndex = 22;
            this.tabDiaria.Controls.Add(this.nudQtd);
            // 
            // txtDestino
            // 
            this.txtDestino.Location = new System.Drawing.Point(601, 8);
            this.txtDestino.Name = "txtDestino";
            this.txtDestino.Size = new System.Drawing.Size(220, 20);
            this.txtDestino.TabIndex = 23;
            this.tabDiaria.Controls.Add(this.txtDestino);
            // 
            // txmValorDiaria
            // 
            this.txmValorDiaria.Location = new System.Drawing.Point(601, 60);
            this.txmValorDiaria.Name = "txmValorDiaria";
            this.txmValorDiaria.Size = new System.Drawing.Size(220, 20);
            this.txmValorDiaria.TabIndex = 24;
            this.tabDiaria.Controls.Add(this.txmValorDiaria);
            // 
            // btnRemDiaria
            // 
            this.btnRemDiaria.Location = new System.Drawing.Point(220, 86);
            this.btnRemDiaria.Name = "btnRemDiaria";
            this.btnRemDiaria.Size = new System.Drawing.Size(90, 23);
            this.btnRemDiaria.TabIndex = 25;
            this.btnRemDiaria.Text = "Rem diaria";
            this.tabDiaria.Controls.Add(this.btnRemDiaria);
            // 
            // btnAddDiaria
            // 
            this.btnAddDiaria.Location = new System.Drawing.Point(126, 86);
            this.btnAddDiaria.Name = "btnAddDiaria";
            this.btnAddDiaria.Size = new System.Drawing.Size(90, 23);
            this.btnAddDiaria.TabIndex = 26;
            this.btnAddDiaria.Text = "Add diaria";
            this.tabDiaria.Controls.Add(this.btnAddDiaria);
            // 
            // mskBeneficiario
            // 
            this.mskBeneficiario.Location = new System.Drawing.Point(126, 34);
            this.mskBeneficiario.Name = "mskBeneficiario";
            this.mskBeneficiario.Size = new System.Drawing.Size(220, 20);
            this.mskBeneficiario.TabIndex = 27;
            this.tabBilhete.Controls.Add(this.mskBeneficiario);
            // 
            // mskChegadaBilhete
            // 
            this.mskChegadaBilhete.Location = new System.Drawing.Point(126, 86);
            this.mskChegadaBilhete.Name = "mskChegadaBilhete";
            this.mskChegadaBilhete.Size = new System.Drawing.Size(220, 20);
            this.mskChegadaBilhete.TabIndex = 28;
            this.tabBilhete.Controls.Add(this.mskChegadaBilhete);
            // 
            // mskSaidaBilhete
            // 
            this.mskSaidaBilhete.Location = new System.Drawing.Point(601, 60);
            this.mskSaidaBilhete.Name = "mskSaidaBilhete";
            this.mskSaidaBilhete.Size = new System.Drawing.Size(220, 20);
            this.mskSaidaBilhete.TabIndex = 29;
            this.tabBilhete.Controls.Add(this.mskSaidaBilhete);
            // 
            // txtDestinoBilhete
            // 
            this.txtDestinoBilhete.Location = new System.Drawing.Point(126, 60);
            this.txtDestinoBilhete.Name = "txtDestinoBilhete";
            this.txtDestinoBilhete.Size = new System.Drawing.Size(220, 20);
            this.txtDestinoBilhete.TabIndex = 30;
            this.tabBilhete.Controls.Add(this.txtDestinoBilhete);
            // 
            // mskEmissaoBilhete
            // 
            this.mskEmissaoBilhete.Location = new System.Drawing.Point(601, 8);
            this.mskEmissaoBilhete.Name = "mskEmissaoBilhete";
            this.mskEmissaoBilhete.Size = new System.Drawing.Size(220, 20);
            this.mskEmissaoBilhete.TabIndex = 31;
            this.tabBilhete.Controls.Add(this.mskEmissaoBilhete);
            // 
            // mskValorBilhete
            // 
            this.mskValorBilhete.Location = new System.Drawing.Point(601, 86);
            this.mskValorBilhete.Name = "mskValorBilhete";
            this.mskValorBilhete.Size = new System.Drawing.Size(220, 20);
            this.mskValorBilhete.TabIndex = 32;
            this.tabBilhete.Controls.Add(this.mskValorBilhete);
            // 
            // btnRemBilhete
            // 
            this.btnRemBilhete.Location = new System.Drawing.Point(220, 112);
            this.btnRemBilhete.Name = "btnRemBilhete";
            this.btnRemBilhete.Size = new System.Drawing.Size(90, 23);
            this.btnRemBilhete.TabIndex = 33;
            this.btnRemBilhete.Text = "Rem bilhete";
            this.tabBilhete.Controls.Add(this.btnRemBilhete);
            // 
            // btnAddBilhete
            // 
            this.btnAddBilhete.Location = new System.Drawing.Point(126, 112);
            this.btnAddBilhete.Name = "btnAddBilhete";
            this.btnAddBilhete.Size = new System.Drawing.Size(90, 23);
            this.btnAddBilhete.TabIndex = 34;
            this.btnAddBilhete.Text = "Add bilhete";
            this.tabBilhete.Controls.Add(this.btnAddBilhete);
            // 
            // mskBilhete
            // 
            this.mskBilhete.Location = new System.Drawing.Point(126, 8);
            this.mskBilhete.Name = "mskBilhete";
            this.mskBilhete.Size = new System.Drawing.Size(220, 20);
            this.mskBilhete.TabIndex = 35;
            this.tabBilhete.Controls.Add(this.mskBilhete);
            // 
            // mskDataNota
            // 
            this.mskDataNota.Location = new System.Drawing.Point(126, 60);
            this.mskDataNota.Name = "mskDataNota";
            this.mskDataNota.Size = new System.Drawing.Size(220, 20);
            this.mskDataNota.TabIndex = 36;
            this.tabNota.Controls.Add(this.mskDataNota);
            // 
            // cbbUf
            // 
            this.cbbUf.Items.AddRange(new object[] {"AC", "AL", "AM", "AP", "BA", "CE", "DF", "ES", "GO", "MA", "MG", "MS", "MT", "PA", "PB", "PE", "PI", "PR", "RJ", "RN", "RO", "RR", "RS", "SC", "SE", "SP", "TO"});
            this.cbbUf.Location = new System.Drawing.Point(601, 34);
            this.cbbUf.Name = "cbbUf";
            this.cbbUf.Size = new System.Drawing.Size(220, 20);
            this.cbbUf.TabIndex = 37;
            this.tabNota.Controls.Add(this.cbbUf);
            // 
            // mskSerie
            // 
            this.mskSerie.Location = new System.Drawing.Point(126, 34);
            this.mskSerie.Name = "mskSerie";
            this.mskSerie.Size = new System.Drawing.Size(220, 20);
            this.mskSerie.TabIndex = 38;
            this.tabNota.Controls.Add(this.mskSerie);
            // 
            // mskValorNota
            // 
            this.mskValorNota.Location = new System.Drawing.Point(126, 86);
            this.mskValorNota.Name = "mskValorNota";
            this.mskValorNota.Size = new System.Drawing.Size(220, 20);
            this.mskValorNota.TabIndex = 39;
            this.tabNota.Controls.Add(this.mskValorNota);
            // 
            // btnRemover
            // 
            this.btnRemover.Location = new System.Drawing.Point(220, 112);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(90, 23);
            this.btnRemover.TabIndex = 40;
            this.btnRemover.Text = "Remover";
            this.tabNota.Controls.Add(this.btnRemover);
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Location = new System.Drawing.Point(126, 112);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(90, 23);
            this.btnAdicionar.TabIndex = 41;
            this.btnAdicionar.Text = "Adicionar";
            this.tabNota.Controls.Add(this.btnAdicionar);
            // 
            // mskConta
            // 
            this.mskConta.Location = new System.Drawing.Point(126, 34);
            this.mskConta.Name = "mskConta";
            this.mskConta.Size = new System.Drawing.Size(220, 20);
            this.mskConta.TabIndex = 42;
            this.tabRepasse.Controls.Add(this.mskConta);
            // 
            // mskAgencia
            // 
            this.mskAgencia.Location = new System.Drawing.Point(601, 8);
            this.mskAgencia.Name = "mskAgencia";
            this.mskAgencia.Size = new System.Drawing.Size(220, 20);
            this.mskAgencia.TabIndex = 43;
            this.tabRepasse.Controls.Add(this.mskAgencia);
            // 
            // txmValorRepasse
            // 
            this.txmValorRepasse.Location = new System.Drawing.Point(601, 34);
            this.txmValorRepasse.Name = "txmValorRepasse";
            this.txmValorRepasse.Size = new System.Drawing.Size(220, 20);
            this.txmValorRepasse.TabIndex = 44;
            this.tabRepasse.Controls.Add(this.txmValorRepasse);
            // 
            // btnRemRepasse
            // 
            this.btnRemRepasse.Location = new System.Drawing.Point(220, 60);
            this.btnRemRepasse.Name = "btnRemRepasse";
            this.btnRemRepasse.Size = new System.Drawing.Size(90, 23);
            this.btnRemRepasse.TabIndex = 45;
            this.btnRemRepasse.Text = "Rem repasse";
            this.tabRepasse.Controls.Add(this.btnRemRepasse);
            // 
            // btnAddRepasse
            // 
            this.btnAddRepasse.Location = new System.Drawing.Point(126, 60);
            this.btnAddRepasse.Name = "btnAddRepasse";
            this.btnAddRepasse.Size = new System.Drawing.Size(90, 23);
            this.btnAddRepasse.TabIndex = 46;
            this.btnAddRepasse.Text = "Add repasse";
            this.tabRepasse.Controls.Add(this.btnAddRepasse);
            // 
            // mskDataDoc
            // 
            this.mskDataDoc.Location = new System.Drawing.Point(126, 34);
            this.mskDataDoc.Name = "mskDataDoc";
            this.mskDataDoc.Size = new System.Drawing.Size(220, 20);
            this.mskDataDoc.TabIndex = 47;
            this.tabDocDiverso.Controls.Add(this.mskDataDoc);
            // 
            // txtNomeDoc
            // 
            this.txtNomeDoc.Location = new System.Drawing.Point(601, 8);
            this.txtNomeDoc.Name = "txtNomeDoc";
            this.txtNomeDoc.Size = new System.Drawing.Size(220, 20);
            this.txtNomeDoc.TabIndex = 48;
            this.tabDocDiverso.Controls.Add(this.txtNomeDoc);
            // 
            // txmValorDoc
            // 
            this.txmValorDoc.Location = new System.Drawing.Point(601, 34);
            this.txmValorDoc.Name = "txmValorDoc";
            this.txmValorDoc.Size = new System.Drawing.Size(220, 20);
            this.txmValorDoc.TabIndex = 49;
            this.tabDocDiverso.Controls.Add(this.txmValorDoc);
            // 
            // btnRemDoc
            // 
            this.btnRemDoc.Location = new System.Drawing.Point(220, 60);
            this.btnRemDoc.Name = "btnRemDoc";
            this.btnRemDoc.Size = new System.Drawing.Size(90, 23);
            this.btnRemDoc.TabIndex = 50;
            this.btnRemDoc.Text = "Rem doc";
            this.tabDocDiverso.Controls.Add(this.btnRemDoc);
            // 
            // btnAddDoc
            // 
            this.btnAddDoc.Location = new System.Drawing.Point(126, 60);
            this.btnAddDoc.Name = "btnAddDoc";
            this.btnAddDoc.Size = new System.Drawing.Size(90, 23);
            this.btnAddDoc.TabIndex = 51;
            this.btnAddDoc.Text = "Add doc";
            this.tabDocDiverso.Controls.Add(this.btnAddDoc);
            // 
            // mskDoc
            // 
            this.mskDoc.Location = new System.Drawing.Point(126, 8);
            this.mskDoc.Name = "mskDoc";
            this.mskDoc.Size = new System.Drawing.Size(220, 20);
            this.mskDoc.TabIndex = 52;
            this.tabDocDiverso.Controls.Add(this.mskDoc);
            // 
            // txtObservacaoLiq
            // 
            this.txtObservacaoLiq.Location = new System.Drawing.Point(6, 256);
            this.txtObservacaoLiq.Name = "txtObservacaoLiq";
            this.txtObservacaoLiq.Size = new System.Drawing.Size(948, 20);
            this.txtObservacaoLiq.TabIndex = 53;
            this.tabCadastro.Controls.Add(this.txtObservacaoLiq);
            // 
            // cbbMes
            // 
            this.cbbMes.Location = new System.Drawing.Point(126, 8);
            this.cbbMes.Name = "cbbMes";
            this.cbbMes.Size = new System.Drawing.Size(220, 20);
            this.cbbMes.TabIndex = 54;
            this.tabFolha.Controls.Add(this.cbbMes);
            // 
            // mskValorLiquidacao
            // 
            this.mskValorLiquidacao.Location = new System.Drawing.Point(126, 158);
            this.mskValorLiquidacao.Name = "mskValorLiquidacao";
            this.mskValorLiquidacao.Size = new System.Drawing.Size(220, 20);
            this.mskValorLiquidacao.TabIndex = 55;
            this.tabCadastro.Controls.Add(this.mskValorLiquidacao);
            // 
            // mskValidade
            // 
            this.mskValidade.Location = new System.Drawing.Point(601, 60);
            this.mskValidade.Name = "mskValidade";
            this.mskValidade.Size = new System.Drawing.Size(220, 20);
            this.mskValidade.TabIndex = 56;
            this.tabNota.Controls.Add(this.mskValidade);
            // 
            // txtNomeBeneficiario
            // 
            this.txtNomeBeneficiario.Location = new System.Drawing.Point(470, 34);
            this.txtNomeBeneficiario.Name = "txtNomeBeneficiario";
            this.txtNomeBeneficiario.Size = new System.Drawing.Size(220, 20);
            this.txtNomeBeneficiario.TabIndex = 57;
            this.tabBilhete.Controls.Add(this.txtNomeBeneficiario);
            // 
            // btnCancelarFolha
            // 
            this.btnCancelarFolha.Location = new System.Drawing.Point(314, 60);
            this.btnCancelarFolha.Name = "btnCancelarFolha";
            this.btnCancelarFolha.Size = new System.Drawing.Size(90, 23);
            this.btnCancelarFolha.TabIndex = 58;
            this.btnCancelarFolha.Text = "Cancelar folha";
            this.tabFolha.Controls.Add(this.btnCancelarFolha);
            // 
            // btnCancelarRecibo
            // 
            this.btnCancelarRecibo.Location = new System.Drawing.Point(314, 60);
            this.btnCancelarRecibo.Name = "btnCancelarRecibo";
            this.btnCancelarRecibo.Size = new System.Drawing.Size(90, 23);
            this.btnCancelarRecibo.TabIndex = 59;
            this.btnCancelarRecibo.Text = "Cancelar recibo";
            this.tabRecibo.Controls.Add(this.btnCancelarRecibo);
            // 
            // btnCancelarDiaria
            // 
            this.btnCancelarDiaria.Location = new System.Drawing.Point(314, 86);
            this.btnCancelarDiaria.Name = "btnCancelarDiaria";
            this.btnCancelarDiaria.Size = new System.Drawing.Size(90, 23);
            this.btnCancelarDiaria.TabIndex = 60;
            this.btnCancelarDiaria.Text = "Cancelar diaria";
            this.tabDiaria.Controls.Add(this.btnCancelarDiaria);
            // 
            // btnCancelarBilhete
            // 
            this.btnCancelarBilhete.Location = new System.Drawing.Point(314, 112);
            this.btnCancelarBilhete.Name = "btnCancelarBilhete";
            this.btnCancelarBilhete.Size = new System.Drawing.Size(90, 23);
            this.btnCancelarBilhete.TabIndex = 61;
            this.btnCancelarBilhete.Text = "Cancelar bilhete";
            this.tabBilhete.Controls.Add(this.btnCancelarBilhete);
            // 
            // btnCancelarNota
            // 
            this.btnCancelarNota.Location = new System.Drawing.Point(314, 112);
            this.btnCancelarNota.Name = "btnCancelarNota";
            this.btnCancelarNota.Size = new System.Drawing.Size(90, 23);
            this.btnCancelarNota.TabIndex = 62;
            this.btnCancelarNota.Text = "Cancelar nota";
            this.tabNota.Controls.Add(this.btnCancelarNota);
            // 
            // btnCancelarRepasse
            // 
            this.btnCancelarRepasse.Location = new System.Drawing.Point(314, 60);
            this.btnCancelarRepasse.Name = "btnCancelarRepasse";
            this.btnCancelarRepasse.Size = new System.Drawing.Size(90, 23);
            this.btnCancelarRepasse.TabIndex = 63;
            this.btnCancelarRepasse.Text = "Cancelar repasse";
            this.tabRepasse.Controls.Add(this.btnCancelarRepasse);
            // 
            // btnCancelarDoc
            // 
            this.btnCancelarDoc.Location = new System.Drawing.Point(314, 60);
            this.btnCancelarDoc.Name = "btnCancelarDoc";
            this.btnCancelarDoc.Size = new System.Drawing.Size(90, 23);
            this.btnCancelarDoc.TabIndex = 64;
            this.btnCancelarDoc.Text = "Cancelar doc";
            this.tabDocDiverso.Controls.Add(this.btnCancelarDoc);
            // 
            // mskValorPago
            // 
            this.mskValorPago.Location = new System.Drawing.Point(126, 34);
            this.mskValorPago.Name = "mskValorPago";
            this.mskValorPago.Size = new System.Drawing.Size(220, 20);
            this.mskValorPago.TabIndex = 65;
            this.tabResumoAtual.Controls.Add(this.mskValorPago);
            // 
            // btnCancelarRetencao
            // 
            this.btnCancelarRetencao.Location = new System.Drawing.Point(314, 60);
            this.btnCancelarRetencao.Name = "btnCancelarRetencao";
            this.btnCancelarRetencao.Size = new System.Drawing.Size(90, 23);
            this.btnCancelarRetencao.TabIndex = 66;
            this.btnCancelarRetencao.Text = "Cancelar retencao";
            this.tabRetencao.Controls.Add(this.btnCancelarRetencao);
            // 
            // btnRemRet
            // 
            this.btnRemRet.Location = new System.Drawing.Point(220, 60);
            this.btnRemRet.Name = "btnRemRet";
            this.btnRemRet.Size = new System.Drawing.Size(90, 23);
            this.btnRemRet.TabIndex = 67;
            this.btnRemRet.Text = "Rem ret";
            this.tabRetencao.Controls.Add(this.btnRemRet);
            // 
            // btnAddRet
            // 
            this.btnAddRet.Location = new System.Drawing.Point(126, 60);
            this.btnAddRet.Name = "btnAddRet";
            this.btnAddRet.Size = new System.Drawing.Size(90, 23);
            this.btnAddRet.TabIndex = 68;
            this.btnAddRet.Text = "Add ret";
            this.tabRetencao.Controls.Add(this.btnAddRet);
            // 
            // mskValorRetencao
            // 
            this.mskValorRetencao.Location = new System.Drawing.Point(126, 34);
            this.mskValorRetencao.Name = "mskValorRetencao";
            this.mskValorRetencao.Size = new System.Drawing.Size(220, 20);
            this.mskValorRetencao.TabIndex = 69;
            this.tabRetencao.Controls.Add(this.mskValorRetencao);
            // 
            // mskValorRetido
            // 
            this.mskValorRetido.Location = new System.Drawing.Point(126, 210);
            this.mskValorRetido.Name = "mskValorRetido";
            this.mskValorRetido.Size = new System.Drawing.Size(220, 20);
            this.mskValorRetido.TabIndex = 70;
            this.tabCadastro.Controls.Add(this.mskValorRetido);
            // 
            // btnCancelarEventoLiq
            // 
            this.btnCancelarEventoLiq.Location = new System.Drawing.Point(314, 86);
            this.btnCancelarEventoLiq.Name = "btnCancelarEventoLiq";
            this.btnCancelarEventoLiq.Size = new System.Drawing.Size(90, 23);
            this.btnCancelarEventoLiq.TabIndex = 71;
            this.btnCancelarEventoLiq.Text = "Cancelar evento liq";
            this.tabEventoLiquidacao.Controls.Add(this.btnCancelarEventoLiq);
            // 
            // btnRemEventoLiq
            // 
            this.btnRemEventoLiq.Location = new System.Drawing.Point(220, 86);
            this.btnRemEventoLiq.Name = "btnRemEventoLiq";
            this.btnRemEventoLiq.Size = new System.Drawing.Size(90, 23);
            this.btnRemEventoLiq.TabIndex = 72;
            this.btnRemEventoLiq.Text = "Rem evento liq";
            this.tabEventoLiquidacao.Controls.Add(this.btnRemEventoLiq);
            // 
            // btnAddEventoLiq
            // 
            this.btnAddEventoLiq.Location = new System.Drawing.Point(126, 86);
            this.btnAddEventoLiq.Name = "btnAddEventoLiq";
            this.btnAddEventoLiq.Size = new System.Drawing.Size(90, 23);
            this.btnAddEventoLiq.TabIndex = 73;
            this.btnAddEventoLiq.Text = "Add evento liq";
            this.tabEventoLiquidacao.Controls.Add(this.btnAddEventoLiq);
            // 
            // mskValorEvento
            // 
            this.mskValorEvento.Location = new System.Drawing.Point(126, 60);
            this.mskValorEvento.Name = "mskValorEvento";
            this.mskValorEvento.Size = new System.Drawing.Size(220, 20);
            this.mskValorEvento.TabIndex = 74;
            this.tabEventoLiquidacao.Controls.Add(this.mskValorEvento);
            // 
            // lblTitSubEvento
            // 
            this.lblTitSubEvento.Location = new System.Drawing.Point(126, 8);
            this.lblTitSubEvento.Name = "lblTitSubEvento";
            this.lblTitSubEvento.Size = new System.Drawing.Size(220, 20);
            this.lblTitSubEvento.TabIndex = 75;
            this.lblTitSubEvento.AutoEllipsis = true;
            this.tabEventoLiquidacao.Controls.Add(this.lblTitSubEvento);
            // 
            // lblEvento
            // 
            this.lblEvento.Location = new System.Drawing.Point(470, 8);
            this.lblEvento.Name = "lblEvento";
            this.lblEvento.Size = new System.Drawing.Size(220, 20);
            this.lblEvento.TabIndex = 76;
            this.lblEvento.AutoEllipsis = true;
            this.tabEventoLiquidacao.Controls.Add(this.lblEvento);
            // 
            // mskValorTotalEvento
            // 
            this.mskValorTotalEvento.Location = new System.Drawing.Point(601, 60);
            this.mskValorTotalEvento.Name = "mskValorTotalEvento";
            this.mskValorTotalEvento.Size = new System.Drawing.Size(220, 20);
            this.mskValorTotalEvento.TabIndex = 77;
            this.tabEventoLiquidacao.Controls.Add(this.mskValorTotalEvento);
            // 
            // btnAlterarProcesso
            // 
            this.btnAlterarProcesso.Location = new System.Drawing.Point(350, 106);
            this.btnAlterarProcesso.Name = "btnAlterarProcesso";
            this.btnAlterarProcesso.Size = new System.Drawing.Size(90, 23);
            this.btnAlterarProcesso.TabIndex = 78;
            this.btnAlterarProcesso.Text = "Alterar processo";
            this.tabCadastro.Controls.Add(this.btnAlterarProcesso);
            // 
            // mskTotalPagar
            // 
            this.mskTotalPagar.Location = new System.Drawing.Point(601, 34);
            this.mskTotalPagar.Name = "mskTotalPagar";
            this.mskTotalPagar.Size = new System.Drawing.Size(220, 20);
            this.mskTotalPagar.TabIndex = 79;
            this.tabResumoEmp.Controls.Add(this.mskTotalPagar);
            // 
            // mskTotalaLiquidar
            // 
            this.mskTotalaLiquidar.Location = new System.Drawing.Point(126, 34);
            this.mskTotalaLiquidar.Name = "mskTotalaLiquidar";
            this.mskTotalaLiquidar.Size = new System.Drawing.Size(220, 20);
            this.mskTotalaLiquidar.TabIndex = 80;
            this.tabResumoEmp.Controls.Add(this.mskTotalaLiquidar);
            // 
            // mskTotalLiquidado
            // 
            this.mskTotalLiquidado.Location = new System.Drawing.Point(126, 8);
            this.mskTotalLiquidado.Name = "mskTotalLiquidado";
            this.mskTotalLiquidado.Size = new System.Drawing.Size(220, 20);
            this.mskTotalLiquidado.TabIndex = 81;
            this.tabResumoEmp.Controls.Add(this.mskTotalLiquidado);
            // 
            // mskTotalPago
            // 
            this.mskTotalPago.Location = new System.Drawing.Point(601, 8);
            this.mskTotalPago.Name = "mskTotalPago";
            this.mskTotalPago.Size = new System.Drawing.Size(220, 20);
            this.mskTotalPago.TabIndex = 82;
            this.tabResumoEmp.Controls.Add(this.mskTotalPago);
            // 
            // mskValorEmpenhadoAteMes
            // 
            this.mskValorEmpenhadoAteMes.Location = new System.Drawing.Point(126, 8);
            this.mskValorEmpenhadoAteMes.Name = "mskValorEmpenhadoAteMes";
            this.mskValorEmpenhadoAteMes.Size = new System.Drawing.Size(220, 20);
            this.mskValorEmpenhadoAteMes.TabIndex = 83;
            this.tabResumoMes.Controls.Add(this.mskValorEmpenhadoAteMes);
            // 
            // mskValorALiquidarAteMes
            // 
            this.mskValorALiquidarAteMes.Location = new System.Drawing.Point(601, 86);
            this.mskValorALiquidarAteMes.Name = "mskValorALiquidarAteMes";
            this.mskValorALiquidarAteMes.Size = new System.Drawing.Size(220, 20);
            this.mskValorALiquidarAteMes.TabIndex = 84;
            this.tabResumoMes.Controls.Add(this.mskValorALiquidarAteMes);
            // 
            // mskTotalReforcadoAteMes
            // 
            this.mskTotalReforcadoAteMes.Location = new System.Drawing.Point(601, 8);
            this.mskTotalReforcadoAteMes.Name = "mskTotalReforcadoAteMes";
            this.mskTotalReforcadoAteMes.Size = new System.Drawing.Size(220, 20);
            this.mskTotalReforcadoAteMes.TabIndex = 85;
            this.tabResumoMes.Controls.Add(this.mskTotalReforcadoAteMes);
            // 
            // mskAnuladoEmpAteMes
            // 
            this.mskAnuladoEmpAteMes.Location = new System.Drawing.Point(126, 34);
            this.mskAnuladoEmpAteMes.Name = "mskAnuladoEmpAteMes";
            this.mskAnuladoEmpAteMes.Size = new System.Drawing.Size(220, 20);
            this.mskAnuladoEmpAteMes.TabIndex = 86;
            this.tabResumoMes.Controls.Add(this.mskAnuladoEmpAteMes);
            // 
            // mskSaldoEmpenho
            // 
            this.mskSaldoEmpenho.Location = new System.Drawing.Point(601, 34);
            this.mskSaldoEmpenho.Name = "mskSaldoEmpenho";
            this.mskSaldoEmpenho.Size = new System.Drawing.Size(220, 20);
            this.mskSaldoEmpenho.TabIndex = 87;
            this.tabResumoMes.Controls.Add(this.mskSaldoEmpenho);
            // 
            // mskLiquidadoAteMes
            // 
            this.mskLiquidadoAteMes.Location = new System.Drawing.Point(126, 60);
            this.mskLiquidadoAteMes.Name = "mskLiquidadoAteMes";
            this.mskLiquidadoAteMes.Size = new System.Drawing.Size(220, 20);
            this.mskLiquidadoAteMes.TabIndex = 88;
            this.tabResumoMes.Controls.Add(this.mskLiquidadoAteMes);
            // 
            // mskAnuladoLiquidacao
            // 
            this.mskAnuladoLiquidacao.Location = new System.Drawing.Point(601, 60);
            this.mskAnuladoLiquidacao.Name = "mskAnuladoLiquidacao";
            this.mskAnuladoLiquidacao.Size = new System.Drawing.Size(220, 20);
            this.mskAnuladoLiquidacao.TabIndex = 89;
            this.tabResumoMes.Controls.Add(this.mskAnuladoLiquidacao);
            // 
            // mskSaldoLiq
            // 
            this.mskSaldoLiq.Location = new System.Drawing.Point(126, 86);
            this.mskSaldoLiq.Name = "mskSaldoLiq";
            this.mskSaldoLiq.Size = new System.Drawing.Size(220, 20);
            this.mskSaldoLiq.TabIndex = 90;
            this.tabResumoMes.Controls.Add(this.mskSaldoLiq);
            // 
            // btnBuscarFolha
            // 
            this.btnBuscarFolha.Location = new System.Drawing.Point(408, 60);
            this.btnBuscarFolha.Name = "btnBuscarFolha";
            this.btnBuscarFolha.Size = new System.Drawing.Size(90, 23);
            this.btnBuscarFolha.TabIndex = 91;
            this.btnBuscarFolha.Text = "Buscar folha";
            this.tabFolha.Controls.Add(this.btnBuscarFolha);
            // 
            // dlBanco
            // 
            this.dlBanco.Location = new System.Drawing.Point(126, 8);
            this.dlBanco.Name = "dlBanco";
            this.dlBanco.Size = new System.Drawing.Size(360, 20);
            this.dlBanco.TabIndex = 92;
            // configuração do mesmo DataList em Contabilis/Estrutura/frmCadContaCorrenteBasica.Designer.cs
            _ixvivex.Tauro.Components.DataListColumn dlBanco_dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            dlBanco_dataListColumn5.BooleanImage.FalseImage = null;
            dlBanco_dataListColumn5.BooleanImage.TrueImage = null;
            dlBanco_dataListColumn5.DataKey = false;
            dlBanco_dataListColumn5.DataPropertyName = "cd_banco";
            dlBanco_dataListColumn5.HeaderText = "Código";
            dlBanco_dataListColumn5.Name = "cd_banco";
            dlBanco_dataListColumn5.ReturnIf.CellValue = null;
            dlBanco_dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dlBanco_dataListColumn5.ReturnIf.ExceptionMessage = null;
            dlBanco_dataListColumn5.TargetControl = null;
            dlBanco_dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Text;
            dlBanco_dataListColumn5.Visible = true;
            dlBanco_dataListColumn5.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlBanco_dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            dlBanco_dataListColumn6.BooleanImage.FalseImage = null;
            dlBanco_dataListColumn6.BooleanImage.TrueImage = null;
            dlBanco_dataListColumn6.DataKey = false;
            dlBanco_dataListColumn6.DataPropertyName = "nm_banco";
            dlBanco_dataListColumn6.HeaderText = "Nome";
            dlBanco_dataListColumn6.Name = "nm_banco";
            dlBanco_dataListColumn6.ReturnIf.CellValue = null;
            dlBanco_dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dlBanco_dataListColumn6.ReturnIf.ExceptionMessage = null;
            dlBanco_dataListColumn6.TargetControl = null;
            dlBanco_dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Text;
            dlBanco_dataListColumn6.Visible = true;
            dlBanco_dataListColumn6.Width = 179;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlBanco_storedProcedureParameter12 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlBanco_storedProcedureParameter12.DataType = "varchar";
            dlBanco_storedProcedureParameter12.Name = "@busca";
            dlBanco_storedProcedureParameter12.Value = null;
            dlBanco_storedProcedureParameter12.ValueByFrmPrincipal = null;
            dlBanco_storedProcedureParameter12.ValueByGlobalVariable = null;
            dlBanco_storedProcedureParameter12.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlBanco_storedProcedureParameter13 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlBanco_storedProcedureParameter13.DataType = "varchar";
            dlBanco_storedProcedureParameter13.Name = "@cd_banco";
            dlBanco_storedProcedureParameter13.Value = null;
            dlBanco_storedProcedureParameter13.ValueByFrmPrincipal = null;
            dlBanco_storedProcedureParameter13.ValueByGlobalVariable = null;
            dlBanco_storedProcedureParameter13.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlBanco_storedProcedureParameter14 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlBanco_storedProcedureParameter14.DataType = "varchar";
            dlBanco_storedProcedureParameter14.Name = "@dt_desativacao";
            dlBanco_storedProcedureParameter14.Value = null;
            dlBanco_storedProcedureParameter14.ValueByFrmPrincipal = null;
            dlBanco_storedProcedureParameter14.ValueByGlobalVariable = null;
            dlBanco_storedProcedureParameter14.ValueBySourceControl = null;
            this.dlBanco.AutoCompleteSearch = false;
            this.dlBanco.AutoCompleteWithZero.AutoComplete = true;
            this.dlBanco.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlBanco.DataListConfig.DataBase = "alriRia_Contabilis";
            this.dlBanco.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] { dlBanco_dataListColumn5, dlBanco_dataListColumn6});
            this.dlBanco.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlBanco.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlBanco.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlBanco.DataListConfig.DataListFormSettings.Title = "Listagem de Banco";
            this.dlBanco.DataListConfig.DataSourceJSON = null;
            this.dlBanco.DataListConfig.DataSourceOffline = false;
            this.dlBanco.DataListConfig.DisplayMember = "nm_banco";
            this.dlBanco.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] { dlBanco_storedProcedureParameter12, dlBanco_storedProcedureParameter13, dlBanco_storedProcedureParameter14});
            this.dlBanco.DataListConfig.StoredProcedure = "pc_Banco";
            this.dlBanco.DataListConfig.ValueMember = "cd_banco";
            this.dlBanco.DataListConfig.Viewer = null;
            this.dlBanco.DataSource = null;
            this.dlBanco.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlBanco.LockSize = true;
            this.dlBanco.MaxLength = 3;
            this.dlBanco.MinLengthSearch = 0;
            this.dlBanco.Offline = false;
            this.dlBanco.ReadOnlyAll = false;
            this.dlBanco.ReadOnlyValue = false;
            this.dlBanco.Required = true;
            this.dlBanco.RequiredText = "Banco";
            this.dlBanco.SelectedText = "";
            this.dlBanco.SelectedValue = "";
            this.dlBanco.WidthValue = 72;
            this.tabRepasse.Controls.Add(this.dlBanco);
            // 
            // dlItemSubEventoLiq
            // 
            this.dlItemSubEventoLiq.Location = new System.Drawing.Point(126, 34);
            this.dlItemSubEventoLiq.Name = "dlItemSubEventoLiq";
            // contas de débito e crédito do subevento escolhido
            _ixvivex.Tauro.Components.DataListColumn dlItemSubEventoLiq_coluna1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlItemSubEventoLiq_coluna1.DataPropertyName = "ds_itemSubEvento";
            dlItemSubEventoLiq_coluna1.HeaderText = "Contas";
            dlItemSubEventoLiq_coluna1.Name = "ds_itemSubEvento";
            dlItemSubEventoLiq_coluna1.Visible = true;
            dlItemSubEventoLiq_coluna1.Width = 40;
            _ixvivex.Tauro.Components.DataListColumn dlItemSubEventoLiq_coluna2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlItemSubEventoLiq_coluna2.DataPropertyName = "nm_itemSubEvento";
            dlItemSubEventoLiq_coluna2.HeaderText = "Nomes";
            dlItemSubEventoLiq_coluna2.Name = "nm_itemSubEvento";
            dlItemSubEventoLiq_coluna2.Visible = true;
            dlItemSubEventoLiq_coluna2.Width = 60;
            dlItemSubEventoLiq_coluna2.TargetControl = "lblItemSubEvento";
            dlItemSubEventoLiq_coluna2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.intoControl;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlItemSubEventoLiq_parametro1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlItemSubEventoLiq_parametro1.DataType = "varchar";
            dlItemSubEventoLiq_parametro1.Name = "@busca";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlItemSubEventoLiq_parametro2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlItemSubEventoLiq_parametro2.DataType = "varchar";
            dlItemSubEventoLiq_parametro2.Name = "@nu_cnpj";
            dlItemSubEventoLiq_parametro2.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlItemSubEventoLiq_parametro3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlItemSubEventoLiq_parametro3.DataType = "varchar";
            dlItemSubEventoLiq_parametro3.Name = "@dt_ano";
            dlItemSubEventoLiq_parametro3.ValueByFrmPrincipal = "anoReferencia";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlItemSubEventoLiq_parametro4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlItemSubEventoLiq_parametro4.DataType = "varchar";
            dlItemSubEventoLiq_parametro4.Name = "@cd_eventopcasp";
            dlItemSubEventoLiq_parametro4.ValueByGlobalVariable = "cdEventoPcasp";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlItemSubEventoLiq_parametro5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlItemSubEventoLiq_parametro5.DataType = "varchar";
            dlItemSubEventoLiq_parametro5.Name = "@cd_subeventopcasp";
            dlItemSubEventoLiq_parametro5.ValueBySourceControl = "dlSubEventoLiq";
            this.dlItemSubEventoLiq.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] { dlItemSubEventoLiq_coluna1, dlItemSubEventoLiq_coluna2 });
            this.dlItemSubEventoLiq.DataListConfig.DataListFormSettings.Title = "Listagem de Itens do Subevento";
            this.dlItemSubEventoLiq.DataListConfig.DisplayMember = "nm_itemSubEvento";
            this.dlItemSubEventoLiq.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] { dlItemSubEventoLiq_parametro1, dlItemSubEventoLiq_parametro2, dlItemSubEventoLiq_parametro3, dlItemSubEventoLiq_parametro4, dlItemSubEventoLiq_parametro5 });
            this.dlItemSubEventoLiq.DataListConfig.StoredProcedure = "pd_Contabilidade_ConsItemSubEventoPcasp";
            this.dlItemSubEventoLiq.DataListConfig.ValueMember = "ds_itemSubEvento";
            this.dlItemSubEventoLiq.RequiredText = "Item do Subevento";
            this.dlItemSubEventoLiq.Required = true;
            this.dlItemSubEventoLiq.Size = new System.Drawing.Size(360, 20);
            this.dlItemSubEventoLiq.TabIndex = 93;
            this.tabEventoLiquidacao.Controls.Add(this.dlItemSubEventoLiq);
            // 
            // lblItemSubEvento
            // 
            this.lblItemSubEvento.Location = new System.Drawing.Point(490, 34);
            this.lblItemSubEvento.Name = "lblItemSubEvento";
            this.lblItemSubEvento.Size = new System.Drawing.Size(220, 20);
            this.lblItemSubEvento.TabIndex = 94;
            this.lblItemSubEvento.AutoEllipsis = true;
            this.tabEventoLiquidacao.Controls.Add(this.lblItemSubEvento);
            // 
            // dlEmpenho
            // 
            this.dlEmpenho.Location = new System.Drawing.Point(126, 8);
            this.dlEmpenho.Name = "dlEmpenho";
            this.dlEmpenho.Size = new System.Drawing.Size(360, 20);
            this.dlEmpenho.TabIndex = 95;
            // configuração do mesmo DataList em Contabilis/frmCadManutencaoVeiculoBaixa.cs
            _ixvivex.Tauro.Components.DataListColumn dlEmpenho_dataListColumn13 = new _ixvivex.Tauro.Components.DataListColumn();
            dlEmpenho_dataListColumn13.BooleanImage.FalseImage = null;
            dlEmpenho_dataListColumn13.BooleanImage.TrueImage = null;
            dlEmpenho_dataListColumn13.DataKey = true;
            dlEmpenho_dataListColumn13.DataPropertyName = "sq_empenho";
            dlEmpenho_dataListColumn13.HeaderText = "Seq.";
            dlEmpenho_dataListColumn13.Name = "sq_empenho";
            dlEmpenho_dataListColumn13.ReturnIf.CellValue = null;
            dlEmpenho_dataListColumn13.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlEmpenho_dataListColumn13.ReturnIf.ExceptionMessage = null;
            dlEmpenho_dataListColumn13.TargetControl = null;
            dlEmpenho_dataListColumn13.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dlEmpenho_dataListColumn13.Visible = false;
            dlEmpenho_dataListColumn13.Width = 64;
            _ixvivex.Tauro.Components.DataListColumn dlEmpenho_dataListColumn14 = new _ixvivex.Tauro.Components.DataListColumn();
            dlEmpenho_dataListColumn14.BooleanImage.FalseImage = null;
            dlEmpenho_dataListColumn14.BooleanImage.TrueImage = null;
            dlEmpenho_dataListColumn14.DataKey = false;
            dlEmpenho_dataListColumn14.DataPropertyName = "nu_empenho";
            dlEmpenho_dataListColumn14.HeaderText = "Emp.";
            dlEmpenho_dataListColumn14.Name = "nu_empenho";
            dlEmpenho_dataListColumn14.ReturnIf.CellValue = null;
            dlEmpenho_dataListColumn14.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlEmpenho_dataListColumn14.ReturnIf.ExceptionMessage = null;
            dlEmpenho_dataListColumn14.TargetControl = null;
            dlEmpenho_dataListColumn14.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dlEmpenho_dataListColumn14.Visible = true;
            dlEmpenho_dataListColumn14.Width = 49;
            _ixvivex.Tauro.Components.DataListColumn dlEmpenho_dataListColumn15 = new _ixvivex.Tauro.Components.DataListColumn();
            dlEmpenho_dataListColumn15.BooleanImage.FalseImage = null;
            dlEmpenho_dataListColumn15.BooleanImage.TrueImage = null;
            dlEmpenho_dataListColumn15.DataKey = false;
            dlEmpenho_dataListColumn15.DataPropertyName = "dt_emissao";
            dlEmpenho_dataListColumn15.HeaderText = "Emissão";
            dlEmpenho_dataListColumn15.Name = "dt_emissao";
            dlEmpenho_dataListColumn15.ReturnIf.CellValue = null;
            dlEmpenho_dataListColumn15.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlEmpenho_dataListColumn15.ReturnIf.ExceptionMessage = null;
            dlEmpenho_dataListColumn15.TargetControl = "mskDataEmp";
            dlEmpenho_dataListColumn15.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dlEmpenho_dataListColumn15.Visible = true;
            dlEmpenho_dataListColumn15.Width = 74;
            _ixvivex.Tauro.Components.DataListColumn dlEmpenho_dataListColumn16 = new _ixvivex.Tauro.Components.DataListColumn();
            dlEmpenho_dataListColumn16.BooleanImage.FalseImage = null;
            dlEmpenho_dataListColumn16.BooleanImage.TrueImage = null;
            dlEmpenho_dataListColumn16.DataKey = false;
            dlEmpenho_dataListColumn16.DataPropertyName = "dotacao";
            dlEmpenho_dataListColumn16.HeaderText = "Dotacao";
            dlEmpenho_dataListColumn16.Name = "dotacao";
            dlEmpenho_dataListColumn16.ReturnIf.CellValue = null;
            dlEmpenho_dataListColumn16.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlEmpenho_dataListColumn16.ReturnIf.ExceptionMessage = null;
            dlEmpenho_dataListColumn16.TargetControl = "txtDotacao";
            dlEmpenho_dataListColumn16.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dlEmpenho_dataListColumn16.Visible = true;
            dlEmpenho_dataListColumn16.Width = 117;
            _ixvivex.Tauro.Components.DataListColumn dlEmpenho_dataListColumn17 = new _ixvivex.Tauro.Components.DataListColumn();
            dlEmpenho_dataListColumn17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dlEmpenho_dataListColumn17.BooleanImage.FalseImage = null;
            dlEmpenho_dataListColumn17.BooleanImage.TrueImage = null;
            dlEmpenho_dataListColumn17.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.MoneyMask;
            dlEmpenho_dataListColumn17.DataKey = false;
            dlEmpenho_dataListColumn17.DataPropertyName = "vl_empenhado";
            dlEmpenho_dataListColumn17.HeaderText = "Vl. Emp.";
            dlEmpenho_dataListColumn17.Name = "vl_empenhado";
            dlEmpenho_dataListColumn17.ReturnIf.CellValue = null;
            dlEmpenho_dataListColumn17.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlEmpenho_dataListColumn17.ReturnIf.ExceptionMessage = null;
            dlEmpenho_dataListColumn17.TargetControl = "mskVlEmpenho";
            dlEmpenho_dataListColumn17.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dlEmpenho_dataListColumn17.Visible = true;
            dlEmpenho_dataListColumn17.Width = 87;
            _ixvivex.Tauro.Components.DataListColumn dlEmpenho_dataListColumn18 = new _ixvivex.Tauro.Components.DataListColumn();
            dlEmpenho_dataListColumn18.BooleanImage.FalseImage = null;
            dlEmpenho_dataListColumn18.BooleanImage.TrueImage = null;
            dlEmpenho_dataListColumn18.DataKey = false;
            dlEmpenho_dataListColumn18.DataPropertyName = "nm_forneCredor";
            dlEmpenho_dataListColumn18.HeaderText = "Fornecedor";
            dlEmpenho_dataListColumn18.Name = "nm_forneCredor";
            dlEmpenho_dataListColumn18.ReturnIf.CellValue = null;
            dlEmpenho_dataListColumn18.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlEmpenho_dataListColumn18.ReturnIf.ExceptionMessage = null;
            dlEmpenho_dataListColumn18.TargetControl = "dlFornecedor";
            dlEmpenho_dataListColumn18.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataKey;
            dlEmpenho_dataListColumn18.Visible = true;
            dlEmpenho_dataListColumn18.Width = 165;
            _ixvivex.Tauro.Components.DataListColumn dlEmpenho_dataListColumn19 = new _ixvivex.Tauro.Components.DataListColumn();
            dlEmpenho_dataListColumn19.BooleanImage.FalseImage = null;
            dlEmpenho_dataListColumn19.BooleanImage.TrueImage = null;
            dlEmpenho_dataListColumn19.DataKey = false;
            dlEmpenho_dataListColumn19.DataPropertyName = "nu_cnpjcpffornecredor";
            dlEmpenho_dataListColumn19.HeaderText = "CNPJ/CPF";
            dlEmpenho_dataListColumn19.Name = "nu_cnpjcpffornecredor";
            dlEmpenho_dataListColumn19.ReturnIf.CellValue = null;
            dlEmpenho_dataListColumn19.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlEmpenho_dataListColumn19.ReturnIf.ExceptionMessage = null;
            dlEmpenho_dataListColumn19.TargetControl = "dlFornecedor";
            dlEmpenho_dataListColumn19.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Value;
            dlEmpenho_dataListColumn19.Visible = false;
            dlEmpenho_dataListColumn19.Width = 20;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlEmpenho_storedProcedureParameter20 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlEmpenho_storedProcedureParameter20.DataType = "int";
            dlEmpenho_storedProcedureParameter20.Name = "@nu_empenho";
            dlEmpenho_storedProcedureParameter20.Value = null;
            dlEmpenho_storedProcedureParameter20.ValueByFrmPrincipal = null;
            dlEmpenho_storedProcedureParameter20.ValueByGlobalVariable = null;
            dlEmpenho_storedProcedureParameter20.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlEmpenho_storedProcedureParameter21 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlEmpenho_storedProcedureParameter21.DataType = "bit";
            dlEmpenho_storedProcedureParameter21.Name = "@fl_NaoincluirEmpMes";
            dlEmpenho_storedProcedureParameter21.Value = null;
            dlEmpenho_storedProcedureParameter21.ValueByFrmPrincipal = null;
            dlEmpenho_storedProcedureParameter21.ValueByGlobalVariable = null;
            dlEmpenho_storedProcedureParameter21.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlEmpenho_storedProcedureParameter22 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlEmpenho_storedProcedureParameter22.DataType = "bit";
            dlEmpenho_storedProcedureParameter22.Name = "@fl_RestosApagar";
            dlEmpenho_storedProcedureParameter22.Value = null;
            dlEmpenho_storedProcedureParameter22.ValueByFrmPrincipal = null;
            dlEmpenho_storedProcedureParameter22.ValueByGlobalVariable = null;
            dlEmpenho_storedProcedureParameter22.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlEmpenho_storedProcedureParameter23 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlEmpenho_storedProcedureParameter23.DataType = "varchar";
            dlEmpenho_storedProcedureParameter23.Name = "@nu_cnpj";
            dlEmpenho_storedProcedureParameter23.Value = "11222333000181";
            dlEmpenho_storedProcedureParameter23.ValueByFrmPrincipal = "nu_cnpj";
            dlEmpenho_storedProcedureParameter23.ValueByGlobalVariable = null;
            dlEmpenho_storedProcedureParameter23.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlEmpenho_storedProcedureParameter24 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlEmpenho_storedProcedureParameter24.DataType = "varchar";
            dlEmpenho_storedProcedureParameter24.Name = "@dt_ano";
            dlEmpenho_storedProcedureParameter24.Value = "2015";
            dlEmpenho_storedProcedureParameter24.ValueByFrmPrincipal = "anoReferencia";
            dlEmpenho_storedProcedureParameter24.ValueByGlobalVariable = null;
            dlEmpenho_storedProcedureParameter24.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlEmpenho_storedProcedureParameter25 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlEmpenho_storedProcedureParameter25.DataType = "varchar";
            dlEmpenho_storedProcedureParameter25.Name = "@dt_anomes";
            dlEmpenho_storedProcedureParameter25.Value = null;
            dlEmpenho_storedProcedureParameter25.ValueByFrmPrincipal = null;
            dlEmpenho_storedProcedureParameter25.ValueByGlobalVariable = null;
            dlEmpenho_storedProcedureParameter25.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlEmpenho_storedProcedureParameter26 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlEmpenho_storedProcedureParameter26.DataType = "varchar";
            dlEmpenho_storedProcedureParameter26.Name = "@dt_anoEmpenho";
            dlEmpenho_storedProcedureParameter26.Value = null;
            dlEmpenho_storedProcedureParameter26.ValueByFrmPrincipal = null;
            dlEmpenho_storedProcedureParameter26.ValueByGlobalVariable = null;
            dlEmpenho_storedProcedureParameter26.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlEmpenho_storedProcedureParameter27 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlEmpenho_storedProcedureParameter27.DataType = "varchar";
            dlEmpenho_storedProcedureParameter27.Name = "@elemento";
            dlEmpenho_storedProcedureParameter27.Value = null;
            dlEmpenho_storedProcedureParameter27.ValueByFrmPrincipal = null;
            dlEmpenho_storedProcedureParameter27.ValueByGlobalVariable = null;
            dlEmpenho_storedProcedureParameter27.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlEmpenho_storedProcedureParameter28 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlEmpenho_storedProcedureParameter28.DataType = "varchar";
            dlEmpenho_storedProcedureParameter28.Name = "@listElemento";
            dlEmpenho_storedProcedureParameter28.ValueByFrmPrincipal = null;
            dlEmpenho_storedProcedureParameter28.ValueByGlobalVariable = null;
            dlEmpenho_storedProcedureParameter28.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlEmpenho_storedProcedureParameter29 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlEmpenho_storedProcedureParameter29.DataType = "varchar";
            dlEmpenho_storedProcedureParameter29.Name = "@orgaos";
            dlEmpenho_storedProcedureParameter29.Value = null;
            dlEmpenho_storedProcedureParameter29.ValueByFrmPrincipal = null;
            dlEmpenho_storedProcedureParameter29.ValueByGlobalVariable = null;
            dlEmpenho_storedProcedureParameter29.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlEmpenho_storedProcedureParameter30 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlEmpenho_storedProcedureParameter30.DataType = "varchar";
            dlEmpenho_storedProcedureParameter30.Name = "@unidOrcs";
            dlEmpenho_storedProcedureParameter30.Value = null;
            dlEmpenho_storedProcedureParameter30.ValueByFrmPrincipal = null;
            dlEmpenho_storedProcedureParameter30.ValueByGlobalVariable = null;
            dlEmpenho_storedProcedureParameter30.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlEmpenho_storedProcedureParameter31 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlEmpenho_storedProcedureParameter31.DataType = "varchar";
            dlEmpenho_storedProcedureParameter31.Name = "@nu_cnpjcpffornecredor";
            dlEmpenho_storedProcedureParameter31.Value = null;
            dlEmpenho_storedProcedureParameter31.ValueByFrmPrincipal = null;
            dlEmpenho_storedProcedureParameter31.ValueByGlobalVariable = null;
            dlEmpenho_storedProcedureParameter31.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlEmpenho_storedProcedureParameter32 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlEmpenho_storedProcedureParameter32.DataType = "varchar";
            dlEmpenho_storedProcedureParameter32.Name = "@dt_base";
            dlEmpenho_storedProcedureParameter32.Value = null;
            dlEmpenho_storedProcedureParameter32.ValueByFrmPrincipal = null;
            dlEmpenho_storedProcedureParameter32.ValueByGlobalVariable = null;
            dlEmpenho_storedProcedureParameter32.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlEmpenho_storedProcedureParameter33 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlEmpenho_storedProcedureParameter33.DataType = "varchar";
            dlEmpenho_storedProcedureParameter33.Name = "@ds_autoComplete";
            dlEmpenho_storedProcedureParameter33.Value = null;
            dlEmpenho_storedProcedureParameter33.ValueByFrmPrincipal = null;
            dlEmpenho_storedProcedureParameter33.ValueByGlobalVariable = null;
            dlEmpenho_storedProcedureParameter33.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlEmpenho_storedProcedureParameter34 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlEmpenho_storedProcedureParameter34.DataType = "char";
            dlEmpenho_storedProcedureParameter34.Name = "@dt_Emissao";
            dlEmpenho_storedProcedureParameter34.Value = null;
            dlEmpenho_storedProcedureParameter34.ValueByFrmPrincipal = null;
            dlEmpenho_storedProcedureParameter34.ValueByGlobalVariable = null;
            dlEmpenho_storedProcedureParameter34.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlEmpenho_storedProcedureParameter35 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlEmpenho_storedProcedureParameter35.DataType = "char";
            dlEmpenho_storedProcedureParameter35.Name = "@tp_restosApagar";
            dlEmpenho_storedProcedureParameter35.Value = null;
            dlEmpenho_storedProcedureParameter35.ValueByFrmPrincipal = null;
            dlEmpenho_storedProcedureParameter35.ValueByGlobalVariable = null;
            dlEmpenho_storedProcedureParameter35.ValueBySourceControl = null;
            this.dlEmpenho.AutoCompleteSearch = false;
            this.dlEmpenho.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.None;
            this.dlEmpenho.DataListConfig.DataBase = "alriRia_Contabilis";
            this.dlEmpenho.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] { dlEmpenho_dataListColumn13, dlEmpenho_dataListColumn14, dlEmpenho_dataListColumn15, dlEmpenho_dataListColumn16, dlEmpenho_dataListColumn17, dlEmpenho_dataListColumn18, dlEmpenho_dataListColumn19});
            this.dlEmpenho.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlEmpenho.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlEmpenho.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(596, 413);
            this.dlEmpenho.DataListConfig.DataListFormSettings.Title = "Listagem Empenho";
            this.dlEmpenho.DataListConfig.DataSourceJSON = "";
            this.dlEmpenho.DataListConfig.DataSourceOffline = false;
            this.dlEmpenho.DataListConfig.DisplayMember = "";
            this.dlEmpenho.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] { dlEmpenho_storedProcedureParameter20, dlEmpenho_storedProcedureParameter21, dlEmpenho_storedProcedureParameter22, dlEmpenho_storedProcedureParameter23, dlEmpenho_storedProcedureParameter24, dlEmpenho_storedProcedureParameter25, dlEmpenho_storedProcedureParameter26, dlEmpenho_storedProcedureParameter27, dlEmpenho_storedProcedureParameter28, dlEmpenho_storedProcedureParameter29, dlEmpenho_storedProcedureParameter30, dlEmpenho_storedProcedureParameter31, dlEmpenho_storedProcedureParameter32, dlEmpenho_storedProcedureParameter33, dlEmpenho_storedProcedureParameter34, dlEmpenho_storedProcedureParameter35});
            this.dlEmpenho.DataListConfig.StoredProcedure = "pd_ListEmpenho";
            this.dlEmpenho.DataListConfig.ValueMember = "nu_empenho";
            this.dlEmpenho.DataListConfig.Viewer = null;
            this.dlEmpenho.DataSource = null;
            this.dlEmpenho.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Filtered;
            this.dlEmpenho.LockSize = true;
            this.dlEmpenho.MaxLength = 6;
            this.dlEmpenho.MinLengthSearch = 0;
            this.dlEmpenho.Offline = false;
            this.dlEmpenho.ReadOnlyAll = false;
            this.dlEmpenho.ReadOnlyValue = false;
            this.dlEmpenho.Required = true;
            this.dlEmpenho.RequiredText = "Empenho";
            this.dlEmpenho.SelectedText = "";
            this.dlEmpenho.SelectedValue = "";
            this.dlEmpenho.WidthValue = 55;
            this.tabCadastro.Controls.Add(this.dlEmpenho);
            // 
            // dlContaRetencao
            // 
            this.dlContaRetencao.Location = new System.Drawing.Point(126, 8);
            this.dlContaRetencao.Name = "dlContaRetencao";
            this.dlContaRetencao.Size = new System.Drawing.Size(360, 20);
            this.dlContaRetencao.TabIndex = 96;
            // configuração do mesmo DataList em Dominus/Branch/Funcoes/Visao/RH/Eventos/frmParametrizarRetencaoRH.Designer.cs
            _ixvivex.Tauro.Components.DataListColumn dlContaRetencao_dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaRetencao_dataListColumn1.BooleanImage.FalseImage = null;
            dlContaRetencao_dataListColumn1.BooleanImage.TrueImage = null;
            dlContaRetencao_dataListColumn1.DataKey = false;
            dlContaRetencao_dataListColumn1.DataPropertyName = "cd_contaContabil";
            dlContaRetencao_dataListColumn1.HeaderText = "Conta";
            dlContaRetencao_dataListColumn1.Name = "cd_contaContabil";
            dlContaRetencao_dataListColumn1.ReturnIf.CellValue = null;
            dlContaRetencao_dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlContaRetencao_dataListColumn1.ReturnIf.ExceptionMessage = null;
            dlContaRetencao_dataListColumn1.TargetControl = null;
            dlContaRetencao_dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dlContaRetencao_dataListColumn1.Visible = true;
            dlContaRetencao_dataListColumn1.Width = 80;
            _ixvivex.Tauro.Components.DataListColumn dlContaRetencao_dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaRetencao_dataListColumn2.BooleanImage.FalseImage = null;
            dlContaRetencao_dataListColumn2.BooleanImage.TrueImage = null;
            dlContaRetencao_dataListColumn2.DataKey = false;
            dlContaRetencao_dataListColumn2.DataPropertyName = "nu_cnpjRetencao";
            dlContaRetencao_dataListColumn2.HeaderText = "nu_cnpjRetencao";
            dlContaRetencao_dataListColumn2.Name = "nu_cnpjRetencao";
            dlContaRetencao_dataListColumn2.ReturnIf.CellValue = null;
            dlContaRetencao_dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlContaRetencao_dataListColumn2.ReturnIf.ExceptionMessage = null;
            dlContaRetencao_dataListColumn2.TargetControl = null;
            dlContaRetencao_dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dlContaRetencao_dataListColumn2.Visible = false;
            dlContaRetencao_dataListColumn2.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlContaRetencao_dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaRetencao_dataListColumn3.BooleanImage.FalseImage = null;
            dlContaRetencao_dataListColumn3.BooleanImage.TrueImage = null;
            dlContaRetencao_dataListColumn3.DataKey = false;
            dlContaRetencao_dataListColumn3.DataPropertyName = "nm_forneCredor";
            dlContaRetencao_dataListColumn3.HeaderText = "nm_forneCredor";
            dlContaRetencao_dataListColumn3.Name = "nm_forneCredor";
            dlContaRetencao_dataListColumn3.ReturnIf.CellValue = null;
            dlContaRetencao_dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlContaRetencao_dataListColumn3.ReturnIf.ExceptionMessage = null;
            dlContaRetencao_dataListColumn3.TargetControl = null;
            dlContaRetencao_dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dlContaRetencao_dataListColumn3.Visible = false;
            dlContaRetencao_dataListColumn3.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlContaRetencao_dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaRetencao_dataListColumn4.BooleanImage.FalseImage = null;
            dlContaRetencao_dataListColumn4.BooleanImage.TrueImage = null;
            dlContaRetencao_dataListColumn4.DataKey = false;
            dlContaRetencao_dataListColumn4.DataPropertyName = "cd_banco";
            dlContaRetencao_dataListColumn4.HeaderText = "cd_banco";
            dlContaRetencao_dataListColumn4.Name = "cd_banco";
            dlContaRetencao_dataListColumn4.ReturnIf.CellValue = null;
            dlContaRetencao_dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlContaRetencao_dataListColumn4.ReturnIf.ExceptionMessage = null;
            dlContaRetencao_dataListColumn4.TargetControl = null;
            dlContaRetencao_dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dlContaRetencao_dataListColumn4.Visible = false;
            dlContaRetencao_dataListColumn4.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlContaRetencao_dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaRetencao_dataListColumn5.BooleanImage.FalseImage = null;
            dlContaRetencao_dataListColumn5.BooleanImage.TrueImage = null;
            dlContaRetencao_dataListColumn5.DataKey = false;
            dlContaRetencao_dataListColumn5.DataPropertyName = "cd_agencia";
            dlContaRetencao_dataListColumn5.HeaderText = "cd_agencia";
            dlContaRetencao_dataListColumn5.Name = "cd_agencia";
            dlContaRetencao_dataListColumn5.ReturnIf.CellValue = null;
            dlContaRetencao_dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlContaRetencao_dataListColumn5.ReturnIf.ExceptionMessage = null;
            dlContaRetencao_dataListColumn5.TargetControl = null;
            dlContaRetencao_dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dlContaRetencao_dataListColumn5.Visible = false;
            dlContaRetencao_dataListColumn5.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlContaRetencao_dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaRetencao_dataListColumn6.BooleanImage.FalseImage = null;
            dlContaRetencao_dataListColumn6.BooleanImage.TrueImage = null;
            dlContaRetencao_dataListColumn6.DataKey = false;
            dlContaRetencao_dataListColumn6.DataPropertyName = "nm_contaContabil";
            dlContaRetencao_dataListColumn6.HeaderText = "Nome da Conta";
            dlContaRetencao_dataListColumn6.Name = "nm_contaContabil";
            dlContaRetencao_dataListColumn6.ReturnIf.CellValue = null;
            dlContaRetencao_dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlContaRetencao_dataListColumn6.ReturnIf.ExceptionMessage = null;
            dlContaRetencao_dataListColumn6.TargetControl = null;
            dlContaRetencao_dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dlContaRetencao_dataListColumn6.Visible = true;
            dlContaRetencao_dataListColumn6.Width = 166;
            _ixvivex.Tauro.Components.DataListColumn dlContaRetencao_dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaRetencao_dataListColumn7.BooleanImage.FalseImage = null;
            dlContaRetencao_dataListColumn7.BooleanImage.TrueImage = null;
            dlContaRetencao_dataListColumn7.DataKey = false;
            dlContaRetencao_dataListColumn7.DataPropertyName = "fl_recebeLanc";
            dlContaRetencao_dataListColumn7.HeaderText = "Lanç.";
            dlContaRetencao_dataListColumn7.Name = "fl_recebeLanc";
            dlContaRetencao_dataListColumn7.ReturnIf.CellValue = null;
            dlContaRetencao_dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlContaRetencao_dataListColumn7.ReturnIf.ExceptionMessage = null;
            dlContaRetencao_dataListColumn7.TargetControl = null;
            dlContaRetencao_dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dlContaRetencao_dataListColumn7.Visible = true;
            dlContaRetencao_dataListColumn7.Width = 109;
            _ixvivex.Tauro.Components.DataListColumn dlContaRetencao_dataListColumn8 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaRetencao_dataListColumn8.BooleanImage.FalseImage = null;
            dlContaRetencao_dataListColumn8.BooleanImage.TrueImage = null;
            dlContaRetencao_dataListColumn8.DataKey = false;
            dlContaRetencao_dataListColumn8.DataPropertyName = "fl_natureza";
            dlContaRetencao_dataListColumn8.HeaderText = "Natureza";
            dlContaRetencao_dataListColumn8.Name = "fl_natureza";
            dlContaRetencao_dataListColumn8.ReturnIf.CellValue = null;
            dlContaRetencao_dataListColumn8.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlContaRetencao_dataListColumn8.ReturnIf.ExceptionMessage = null;
            dlContaRetencao_dataListColumn8.TargetControl = null;
            dlContaRetencao_dataListColumn8.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dlContaRetencao_dataListColumn8.Visible = true;
            dlContaRetencao_dataListColumn8.Width = 126;
            _ixvivex.Tauro.Components.DataListColumn dlContaRetencao_dataListColumn9 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaRetencao_dataListColumn9.BooleanImage.FalseImage = null;
            dlContaRetencao_dataListColumn9.BooleanImage.TrueImage = null;
            dlContaRetencao_dataListColumn9.DataKey = false;
            dlContaRetencao_dataListColumn9.DataPropertyName = "nu_contaCorrente";
            dlContaRetencao_dataListColumn9.HeaderText = "Conta Corrente";
            dlContaRetencao_dataListColumn9.Name = "nu_contaCorrente";
            dlContaRetencao_dataListColumn9.ReturnIf.CellValue = null;
            dlContaRetencao_dataListColumn9.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlContaRetencao_dataListColumn9.ReturnIf.ExceptionMessage = null;
            dlContaRetencao_dataListColumn9.TargetControl = null;
            dlContaRetencao_dataListColumn9.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dlContaRetencao_dataListColumn9.Visible = false;
            dlContaRetencao_dataListColumn9.Width = 20;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaRetencao_storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaRetencao_storedProcedureParameter1.DataType = "varchar";
            dlContaRetencao_storedProcedureParameter1.Name = "@busca";
            dlContaRetencao_storedProcedureParameter1.Value = null;
            dlContaRetencao_storedProcedureParameter1.ValueByFrmPrincipal = null;
            dlContaRetencao_storedProcedureParameter1.ValueByGlobalVariable = null;
            dlContaRetencao_storedProcedureParameter1.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaRetencao_storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaRetencao_storedProcedureParameter2.DataType = "varchar";
            dlContaRetencao_storedProcedureParameter2.Name = "@nu_cnpj";
            dlContaRetencao_storedProcedureParameter2.Value = "11222333000181";
            dlContaRetencao_storedProcedureParameter2.ValueByFrmPrincipal = "nu_cnpj";
            dlContaRetencao_storedProcedureParameter2.ValueByGlobalVariable = null;
            dlContaRetencao_storedProcedureParameter2.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaRetencao_storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaRetencao_storedProcedureParameter3.DataType = "varchar";
            dlContaRetencao_storedProcedureParameter3.Name = "@dt_ano";
            dlContaRetencao_storedProcedureParameter3.Value = "2015";
            dlContaRetencao_storedProcedureParameter3.ValueByFrmPrincipal = "anoReferencia";
            dlContaRetencao_storedProcedureParameter3.ValueByGlobalVariable = null;
            dlContaRetencao_storedProcedureParameter3.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaRetencao_storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaRetencao_storedProcedureParameter4.DataType = "varchar";
            dlContaRetencao_storedProcedureParameter4.Name = "@sg_uf";
            dlContaRetencao_storedProcedureParameter4.Value = "SE";
            dlContaRetencao_storedProcedureParameter4.ValueByFrmPrincipal = "sg_uf";
            dlContaRetencao_storedProcedureParameter4.ValueByGlobalVariable = null;
            dlContaRetencao_storedProcedureParameter4.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaRetencao_storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaRetencao_storedProcedureParameter5.DataType = "varchar";
            dlContaRetencao_storedProcedureParameter5.Name = "@cd_contacontabil";
            dlContaRetencao_storedProcedureParameter5.Value = null;
            dlContaRetencao_storedProcedureParameter5.ValueByFrmPrincipal = null;
            dlContaRetencao_storedProcedureParameter5.ValueByGlobalVariable = null;
            dlContaRetencao_storedProcedureParameter5.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaRetencao_storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaRetencao_storedProcedureParameter6.DataType = "varchar";
            dlContaRetencao_storedProcedureParameter6.Name = "@cd_fonteRecurso";
            dlContaRetencao_storedProcedureParameter6.Value = null;
            dlContaRetencao_storedProcedureParameter6.ValueByFrmPrincipal = null;
            dlContaRetencao_storedProcedureParameter6.ValueByGlobalVariable = null;
            dlContaRetencao_storedProcedureParameter6.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaRetencao_storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaRetencao_storedProcedureParameter7.DataType = "varchar";
            dlContaRetencao_storedProcedureParameter7.Name = "@tipo";
            dlContaRetencao_storedProcedureParameter7.Value = "R";
            dlContaRetencao_storedProcedureParameter7.ValueByFrmPrincipal = null;
            dlContaRetencao_storedProcedureParameter7.ValueByGlobalVariable = null;
            dlContaRetencao_storedProcedureParameter7.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaRetencao_storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaRetencao_storedProcedureParameter8.DataType = "varchar";
            dlContaRetencao_storedProcedureParameter8.Name = "@tipoIncorporacao";
            dlContaRetencao_storedProcedureParameter8.Value = null;
            dlContaRetencao_storedProcedureParameter8.ValueByFrmPrincipal = null;
            dlContaRetencao_storedProcedureParameter8.ValueByGlobalVariable = null;
            dlContaRetencao_storedProcedureParameter8.ValueBySourceControl = null;
            this.dlContaRetencao.AutoCompleteSearch = false;
            this.dlContaRetencao.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlContaRetencao.DataListConfig.DataBase = "alriRia_Contabilis";
            this.dlContaRetencao.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] { dlContaRetencao_dataListColumn1, dlContaRetencao_dataListColumn2, dlContaRetencao_dataListColumn3, dlContaRetencao_dataListColumn4, dlContaRetencao_dataListColumn5, dlContaRetencao_dataListColumn6, dlContaRetencao_dataListColumn7, dlContaRetencao_dataListColumn8, dlContaRetencao_dataListColumn9});
            this.dlContaRetencao.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlContaRetencao.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlContaRetencao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(603, 413);
            this.dlContaRetencao.DataListConfig.DataListFormSettings.Title = "Listagem de Conta Contábil";
            this.dlContaRetencao.DataListConfig.DataSourceJSON = "";
            this.dlContaRetencao.DataListConfig.DataSourceOffline = false;
            this.dlContaRetencao.DataListConfig.DisplayMember = "nm_contaContabil";
            this.dlContaRetencao.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] { dlContaRetencao_storedProcedureParameter1, dlContaRetencao_storedProcedureParameter2, dlContaRetencao_storedProcedureParameter3, dlContaRetencao_storedProcedureParameter4, dlContaRetencao_storedProcedureParameter5, dlContaRetencao_storedProcedureParameter6, dlContaRetencao_storedProcedureParameter7, dlContaRetencao_storedProcedureParameter8});
            this.dlContaRetencao.DataListConfig.StoredProcedure = "pd_ListContaContabil";
            this.dlContaRetencao.DataListConfig.ValueMember = "cd_contaContabil";
            this.dlContaRetencao.DataListConfig.Viewer = null;
            this.dlContaRetencao.DataSource = null;
            this.dlContaRetencao.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Composite;
            this.dlContaRetencao.LockSize = true;
            this.dlContaRetencao.MaxLength = 32;
            this.dlContaRetencao.MinLengthSearch = 0;
            this.dlContaRetencao.Offline = false;
            this.dlContaRetencao.ReadOnlyAll = false;
            this.dlContaRetencao.ReadOnlyValue = false;
            this.dlContaRetencao.Required = true;
            this.dlContaRetencao.RequiredText = "Conta Contábil";
            this.dlContaRetencao.SelectedText = "";
            this.dlContaRetencao.SelectedValue = "";
            this.dlContaRetencao.WidthValue = 85;
            this.tabRetencao.Controls.Add(this.dlContaRetencao);
            // 
            // dlFuncionario
            // 
            this.dlFuncionario.Location = new System.Drawing.Point(126, 8);
            this.dlFuncionario.Name = "dlFuncionario";
            this.dlFuncionario.Size = new System.Drawing.Size(360, 20);
            this.dlFuncionario.TabIndex = 97;
            // configuração do mesmo DataList em frmCadAtoAdministrativo.Designer.cs
            _ixvivex.Tauro.Components.DataListColumn dlFuncionario_dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlFuncionario_dataListColumn1.BooleanImage.FalseImage = null;
            dlFuncionario_dataListColumn1.BooleanImage.TrueImage = null;
            dlFuncionario_dataListColumn1.DataKey = false;
            dlFuncionario_dataListColumn1.DataPropertyName = "nu_cpffunc";
            dlFuncionario_dataListColumn1.HeaderText = "CPF";
            dlFuncionario_dataListColumn1.Name = "nu_cpffunc";
            dlFuncionario_dataListColumn1.ReturnIf.CellValue = null;
            dlFuncionario_dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dlFuncionario_dataListColumn1.ReturnIf.ExceptionMessage = null;
            dlFuncionario_dataListColumn1.TargetControl = null;
            dlFuncionario_dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dlFuncionario_dataListColumn1.Visible = true;
            dlFuncionario_dataListColumn1.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlFuncionario_dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlFuncionario_dataListColumn2.BooleanImage.FalseImage = null;
            dlFuncionario_dataListColumn2.BooleanImage.TrueImage = null;
            dlFuncionario_dataListColumn2.DataKey = false;
            dlFuncionario_dataListColumn2.DataPropertyName = "chave";
            dlFuncionario_dataListColumn2.HeaderText = "chave";
            dlFuncionario_dataListColumn2.Name = "chave";
            dlFuncionario_dataListColumn2.ReturnIf.CellValue = null;
            dlFuncionario_dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dlFuncionario_dataListColumn2.ReturnIf.ExceptionMessage = null;
            dlFuncionario_dataListColumn2.TargetControl = null;
            dlFuncionario_dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dlFuncionario_dataListColumn2.Visible = false;
            dlFuncionario_dataListColumn2.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlFuncionario_dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            dlFuncionario_dataListColumn3.BooleanImage.FalseImage = null;
            dlFuncionario_dataListColumn3.BooleanImage.TrueImage = null;
            dlFuncionario_dataListColumn3.DataKey = true;
            dlFuncionario_dataListColumn3.DataPropertyName = "nu_matricula";
            dlFuncionario_dataListColumn3.HeaderText = "Matrícula";
            dlFuncionario_dataListColumn3.Name = "nu_matricula";
            dlFuncionario_dataListColumn3.ReturnIf.CellValue = null;
            dlFuncionario_dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dlFuncionario_dataListColumn3.ReturnIf.ExceptionMessage = null;
            dlFuncionario_dataListColumn3.TargetControl = "mskMatricula";
            dlFuncionario_dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dlFuncionario_dataListColumn3.Visible = true;
            dlFuncionario_dataListColumn3.Width = 15;
            _ixvivex.Tauro.Components.DataListColumn dlFuncionario_dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            dlFuncionario_dataListColumn4.BooleanImage.FalseImage = null;
            dlFuncionario_dataListColumn4.BooleanImage.TrueImage = null;
            dlFuncionario_dataListColumn4.DataKey = false;
            dlFuncionario_dataListColumn4.DataPropertyName = "nu_crc";
            dlFuncionario_dataListColumn4.HeaderText = "nu_crc";
            dlFuncionario_dataListColumn4.Name = "nu_crc";
            dlFuncionario_dataListColumn4.ReturnIf.CellValue = null;
            dlFuncionario_dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dlFuncionario_dataListColumn4.ReturnIf.ExceptionMessage = null;
            dlFuncionario_dataListColumn4.TargetControl = null;
            dlFuncionario_dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dlFuncionario_dataListColumn4.Visible = false;
            dlFuncionario_dataListColumn4.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlFuncionario_dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            dlFuncionario_dataListColumn5.BooleanImage.FalseImage = null;
            dlFuncionario_dataListColumn5.BooleanImage.TrueImage = null;
            dlFuncionario_dataListColumn5.DataKey = false;
            dlFuncionario_dataListColumn5.DataPropertyName = "nm_funcionario";
            dlFuncionario_dataListColumn5.HeaderText = "Nome";
            dlFuncionario_dataListColumn5.Name = "nm_funcionario";
            dlFuncionario_dataListColumn5.ReturnIf.CellValue = null;
            dlFuncionario_dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dlFuncionario_dataListColumn5.ReturnIf.ExceptionMessage = null;
            dlFuncionario_dataListColumn5.TargetControl = null;
            dlFuncionario_dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dlFuncionario_dataListColumn5.Visible = true;
            dlFuncionario_dataListColumn5.Width = 45;
            _ixvivex.Tauro.Components.DataListColumn dlFuncionario_dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            dlFuncionario_dataListColumn6.BooleanImage.FalseImage = null;
            dlFuncionario_dataListColumn6.BooleanImage.TrueImage = null;
            dlFuncionario_dataListColumn6.DataKey = false;
            dlFuncionario_dataListColumn6.DataPropertyName = "ds_apelido";
            dlFuncionario_dataListColumn6.HeaderText = "Apelido";
            dlFuncionario_dataListColumn6.Name = "ds_apelido";
            dlFuncionario_dataListColumn6.ReturnIf.CellValue = null;
            dlFuncionario_dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dlFuncionario_dataListColumn6.ReturnIf.ExceptionMessage = null;
            dlFuncionario_dataListColumn6.TargetControl = null;
            dlFuncionario_dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dlFuncionario_dataListColumn6.Visible = true;
            dlFuncionario_dataListColumn6.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlFuncionario_dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            dlFuncionario_dataListColumn7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dlFuncionario_dataListColumn7.BooleanImage.FalseImage = null;
            dlFuncionario_dataListColumn7.BooleanImage.TrueImage = global::Contabilis.Properties.Resources.icoOK;
            dlFuncionario_dataListColumn7.DataKey = false;
            dlFuncionario_dataListColumn7.DataPropertyName = "fl_situacao";
            dlFuncionario_dataListColumn7.HeaderText = "Ativo";
            dlFuncionario_dataListColumn7.Name = "fl_situacao";
            dlFuncionario_dataListColumn7.ReturnIf.CellValue = null;
            dlFuncionario_dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dlFuncionario_dataListColumn7.ReturnIf.ExceptionMessage = null;
            dlFuncionario_dataListColumn7.TargetControl = null;
            dlFuncionario_dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dlFuncionario_dataListColumn7.Visible = true;
            dlFuncionario_dataListColumn7.Width = 9;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlFuncionario_storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlFuncionario_storedProcedureParameter1.DataType = "bit";
            dlFuncionario_storedProcedureParameter1.Name = "@fl_situacao";
            dlFuncionario_storedProcedureParameter1.Value = null;
            dlFuncionario_storedProcedureParameter1.ValueByFrmPrincipal = null;
            dlFuncionario_storedProcedureParameter1.ValueByGlobalVariable = null;
            dlFuncionario_storedProcedureParameter1.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlFuncionario_storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlFuncionario_storedProcedureParameter2.DataType = "bit";
            dlFuncionario_storedProcedureParameter2.Name = "@fl_folha";
            dlFuncionario_storedProcedureParameter2.Value = "1";
            dlFuncionario_storedProcedureParameter2.ValueByFrmPrincipal = null;
            dlFuncionario_storedProcedureParameter2.ValueByGlobalVariable = null;
            dlFuncionario_storedProcedureParameter2.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlFuncionario_storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlFuncionario_storedProcedureParameter3.DataType = "varchar";
            dlFuncionario_storedProcedureParameter3.Name = "@busca";
            dlFuncionario_storedProcedureParameter3.Value = null;
            dlFuncionario_storedProcedureParameter3.ValueByFrmPrincipal = null;
            dlFuncionario_storedProcedureParameter3.ValueByGlobalVariable = null;
            dlFuncionario_storedProcedureParameter3.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlFuncionario_storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlFuncionario_storedProcedureParameter4.DataType = "varchar";
            dlFuncionario_storedProcedureParameter4.Name = "@nu_cnpj";
            dlFuncionario_storedProcedureParameter4.Value = "11111111000111";
            dlFuncionario_storedProcedureParameter4.ValueByFrmPrincipal = "nu_cnpj";
            dlFuncionario_storedProcedureParameter4.ValueByGlobalVariable = null;
            dlFuncionario_storedProcedureParameter4.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlFuncionario_storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlFuncionario_storedProcedureParameter5.DataType = "varchar";
            dlFuncionario_storedProcedureParameter5.Name = "@nu_cpffunc";
            dlFuncionario_storedProcedureParameter5.Value = null;
            dlFuncionario_storedProcedureParameter5.ValueByFrmPrincipal = null;
            dlFuncionario_storedProcedureParameter5.ValueByGlobalVariable = null;
            dlFuncionario_storedProcedureParameter5.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlFuncionario_storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlFuncionario_storedProcedureParameter6.DataType = "varchar";
            dlFuncionario_storedProcedureParameter6.Name = "@nu_matricula";
            dlFuncionario_storedProcedureParameter6.Value = null;
            dlFuncionario_storedProcedureParameter6.ValueByFrmPrincipal = null;
            dlFuncionario_storedProcedureParameter6.ValueByGlobalVariable = null;
            dlFuncionario_storedProcedureParameter6.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlFuncionario_storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlFuncionario_storedProcedureParameter7.DataType = "varchar";
            dlFuncionario_storedProcedureParameter7.Name = "@dt_ano";
            dlFuncionario_storedProcedureParameter7.Value = "2016";
            dlFuncionario_storedProcedureParameter7.ValueByFrmPrincipal = "anoReferencia";
            dlFuncionario_storedProcedureParameter7.ValueByGlobalVariable = null;
            dlFuncionario_storedProcedureParameter7.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlFuncionario_storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlFuncionario_storedProcedureParameter8.DataType = "char";
            dlFuncionario_storedProcedureParameter8.Name = "@tp_pessoa";
            dlFuncionario_storedProcedureParameter8.Value = null;
            dlFuncionario_storedProcedureParameter8.ValueByFrmPrincipal = null;
            dlFuncionario_storedProcedureParameter8.ValueByGlobalVariable = null;
            dlFuncionario_storedProcedureParameter8.ValueBySourceControl = null;
            this.dlFuncionario.AutoCompleteSearch = true;
            this.dlFuncionario.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlFuncionario.DataListConfig.DataBase = "alriRia_Contabilis";
            this.dlFuncionario.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] { dlFuncionario_dataListColumn1, dlFuncionario_dataListColumn2, dlFuncionario_dataListColumn3, dlFuncionario_dataListColumn4, dlFuncionario_dataListColumn5, dlFuncionario_dataListColumn6, dlFuncionario_dataListColumn7});
            this.dlFuncionario.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlFuncionario.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlFuncionario.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(550, 413);
            this.dlFuncionario.DataListConfig.DataListFormSettings.Title = "Listagem Funcionário";
            this.dlFuncionario.DataListConfig.DataSourceJSON = null;
            this.dlFuncionario.DataListConfig.DataSourceOffline = false;
            this.dlFuncionario.DataListConfig.DisplayMember = "nm_funcionario";
            this.dlFuncionario.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] { dlFuncionario_storedProcedureParameter1, dlFuncionario_storedProcedureParameter2, dlFuncionario_storedProcedureParameter3, dlFuncionario_storedProcedureParameter4, dlFuncionario_storedProcedureParameter5, dlFuncionario_storedProcedureParameter6, dlFuncionario_storedProcedureParameter7, dlFuncionario_storedProcedureParameter8});
            this.dlFuncionario.DataListConfig.StoredProcedure = "pd_RH_ConsFuncionarioBasico";
            this.dlFuncionario.DataListConfig.ValueMember = "nu_cpffunc";
            this.dlFuncionario.DataListConfig.Viewer = null;
            this.dlFuncionario.DataSource = null;
            this.dlFuncionario.DataType = _ixvivex.Tauro.Components.DataList.DataListType.CPF;
            this.dlFuncionario.LockSize = true;
            this.dlFuncionario.MaxLength = 14;
            this.dlFuncionario.MinLengthSearch = 0;
            this.dlFuncionario.Offline = false;
            this.dlFuncionario.ReadOnlyAll = false;
            this.dlFuncionario.ReadOnlyValue = false;
            this.dlFuncionario.Required = true;
            this.dlFuncionario.RequiredText = null;
            this.dlFuncionario.SelectedText = "";
            this.dlFuncionario.SelectedValue = "";
            this.dlFuncionario.WidthValue = 115;
            this.tabDiaria.Controls.Add(this.dlFuncionario);
            // 
            // dlNota
            // 
            this.dlNota.Location = new System.Drawing.Point(126, 8);
            this.dlNota.Name = "dlNota";
            this.dlNota.Size = new System.Drawing.Size(360, 20);
            this.dlNota.TabIndex = 98;
            this.tabNota.Controls.Add(this.dlNota);
            // 
            // dlSubEventoLiq
            // 
            this.dlSubEventoLiq.Location = new System.Drawing.Point(606, 184);
            this.dlSubEventoLiq.Name = "dlSubEventoLiq";
            // subeventos do evento PCASP da liquidação (cdEventoPcasp)
            _ixvivex.Tauro.Components.DataListColumn dlSubEventoLiq_coluna1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlSubEventoLiq_coluna1.DataPropertyName = "cd_subeventopcasp";
            dlSubEventoLiq_coluna1.HeaderText = "Código";
            dlSubEventoLiq_coluna1.Name = "cd_subeventopcasp";
            dlSubEventoLiq_coluna1.Visible = true;
            dlSubEventoLiq_coluna1.Width = 15;
            _ixvivex.Tauro.Components.DataListColumn dlSubEventoLiq_coluna2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlSubEventoLiq_coluna2.DataPropertyName = "nm_subeventopcasp";
            dlSubEventoLiq_coluna2.HeaderText = "Subevento";
            dlSubEventoLiq_coluna2.Name = "nm_subeventopcasp";
            dlSubEventoLiq_coluna2.Visible = true;
            dlSubEventoLiq_coluna2.Width = 85;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlSubEventoLiq_parametro1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlSubEventoLiq_parametro1.DataType = "varchar";
            dlSubEventoLiq_parametro1.Name = "@busca";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlSubEventoLiq_parametro2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlSubEventoLiq_parametro2.DataType = "varchar";
            dlSubEventoLiq_parametro2.Name = "@nu_cnpj";
            dlSubEventoLiq_parametro2.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlSubEventoLiq_parametro3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlSubEventoLiq_parametro3.DataType = "varchar";
            dlSubEventoLiq_parametro3.Name = "@dt_ano";
            dlSubEventoLiq_parametro3.ValueByFrmPrincipal = "anoReferencia";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlSubEventoLiq_parametro4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlSubEventoLiq_parametro4.DataType = "varchar";
            dlSubEventoLiq_parametro4.Name = "@cd_eventopcasp";
            dlSubEventoLiq_parametro4.ValueByGlobalVariable = "cdEventoPcasp";
            this.dlSubEventoLiq.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] { dlSubEventoLiq_coluna1, dlSubEventoLiq_coluna2 });
            this.dlSubEventoLiq.DataListConfig.DataListFormSettings.Title = "Listagem de Subevento";
            this.dlSubEventoLiq.DataListConfig.DisplayMember = "nm_subeventopcasp";
            this.dlSubEventoLiq.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] { dlSubEventoLiq_parametro1, dlSubEventoLiq_parametro2, dlSubEventoLiq_parametro3, dlSubEventoLiq_parametro4 });
            this.dlSubEventoLiq.DataListConfig.StoredProcedure = "pd_Contabilidade_ConsSubEventoPcasp";
            this.dlSubEventoLiq.DataListConfig.ValueMember = "cd_subeventopcasp";
            this.dlSubEventoLiq.RequiredText = "Subevento";
            this.dlSubEventoLiq.Size = new System.Drawing.Size(360, 20);
            this.dlSubEventoLiq.TabIndex = 99;
            this.tabCadastro.Controls.Add(this.dlSubEventoLiq);
            // 
            // dlDocumentoFila
            // 
            this.dlDocumentoFila.Location = new System.Drawing.Point(606, 158);
            this.dlDocumentoFila.Name = "dlDocumentoFila";
            this.dlDocumentoFila.Size = new System.Drawing.Size(360, 20);
            this.dlDocumentoFila.TabIndex = 100;
            this.tabCadastro.Controls.Add(this.dlDocumentoFila);
            // 
            // dlContasApagar
            // 
            this.dlContasApagar.Location = new System.Drawing.Point(126, 184);
            this.dlContasApagar.Name = "dlContasApagar";
            this.dlContasApagar.Size = new System.Drawing.Size(360, 20);
            this.dlContasApagar.TabIndex = 101;
            this.tabCadastro.Controls.Add(this.dlContasApagar);
            // 
            // dlNotaFiscal
            // 
            this.dlNotaFiscal.Location = new System.Drawing.Point(601, 8);
            this.dlNotaFiscal.Name = "dlNotaFiscal";
            this.dlNotaFiscal.Size = new System.Drawing.Size(360, 20);
            this.dlNotaFiscal.TabIndex = 102;
            this.tabNota.Controls.Add(this.dlNotaFiscal);
            // 
            // mskVlSaldoAnteriorCota
            // 
            this.mskVlSaldoAnteriorCota.Location = new System.Drawing.Point(126, 8);
            this.mskVlSaldoAnteriorCota.Name = "mskVlSaldoAnteriorCota";
            this.mskVlSaldoAnteriorCota.Size = new System.Drawing.Size(220, 20);
            this.mskVlSaldoAnteriorCota.TabIndex = 103;
            this.tabCotaFinanceira.Controls.Add(this.mskVlSaldoAnteriorCota);
            // 
            // mskVlLiquidacaoCota
            // 
            this.mskVlLiquidacaoCota.Location = new System.Drawing.Point(601, 8);
            this.mskVlLiquidacaoCota.Name = "mskVlLiquidacaoCota";
            this.mskVlLiquidacaoCota.Size = new System.Drawing.Size(220, 20);
            this.mskVlLiquidacaoCota.TabIndex = 104;
            this.tabCotaFinanceira.Controls.Add(this.mskVlLiquidacaoCota);
            // 
            // mskVlDisponivelCota
            // 
            this.mskVlDisponivelCota.Location = new System.Drawing.Point(126, 34);
            this.mskVlDisponivelCota.Name = "mskVlDisponivelCota";
            this.mskVlDisponivelCota.Size = new System.Drawing.Size(220, 20);
            this.mskVlDisponivelCota.TabIndex = 105;
            this.tabCotaFinanceira.Controls.Add(this.mskVlDisponivelCota);
            // 
            // mskPercentualRetencao
            // 
            this.mskPercentualRetencao.Location = new System.Drawing.Point(601, 8);
            this.mskPercentualRetencao.Name = "mskPercentualRetencao";
            this.mskPercentualRetencao.Size = new System.Drawing.Size(220, 20);
            this.mskPercentualRetencao.TabIndex = 106;
            this.tabRetencao.Controls.Add(this.mskPercentualRetencao);
            // 
            // paginasItem
            // 
            this.paginasItem.Location = new System.Drawing.Point(6, 282);
            this.paginasItem.Name = "paginasItem";
            this.paginasItem.Size = new System.Drawing.Size(960, 330);
            this.paginasItem.TabIndex = 107;
            this.tabCadastro.Controls.Add(this.paginasItem);
            // 
            // paginasResumo
            // 
            this.paginasResumo.Location = new System.Drawing.Point(6, 618);
            this.paginasResumo.Name = "paginasResumo";
            this.paginasResumo.Size = new System.Drawing.Size(960, 200);
            this.paginasResumo.TabIndex = 108;
            this.tabCadastro.Controls.Add(this.paginasResumo);
            // 
            // gridViewNota
            // 
            this.gridViewNota.Location = new System.Drawing.Point(6, 138);
            this.gridViewNota.Name = "gridViewNota";
            this.gridViewNota.Size = new System.Drawing.Size(930, 120);
            this.gridViewNota.TabIndex = 109;
            this.tabNota.Controls.Add(this.gridViewNota);
            // 
            // gridViewFolha
            // 
            this.gridViewFolha.Location = new System.Drawing.Point(6, 86);
            this.gridViewFolha.Name = "gridViewFolha";
            this.gridViewFolha.Size = new System.Drawing.Size(930, 170);
            this.gridViewFolha.TabIndex = 110;
            this.tabFolha.Controls.Add(this.gridViewFolha);
            // 
            // gridViewRecibo
            // 
            this.gridViewRecibo.Location = new System.Drawing.Point(6, 86);
            this.gridViewRecibo.Name = "gridViewRecibo";
            this.gridViewRecibo.Size = new System.Drawing.Size(930, 170);
            this.gridViewRecibo.TabIndex = 111;
            this.tabRecibo.Controls.Add(this.gridViewRecibo);
            // 
            // gridViewDiaria
            // 
            this.gridViewDiaria.Location = new System.Drawing.Point(6, 112);
            this.gridViewDiaria.Name = "gridViewDiaria";
            this.gridViewDiaria.Size = new System.Drawing.Size(930, 120);
            this.gridViewDiaria.TabIndex = 112;
            this.tabDiaria.Controls.Add(this.gridViewDiaria);
            // 
            // gridViewDoc
            // 
            this.gridViewDoc.Location = new System.Drawing.Point(6, 86);
            this.gridViewDoc.Name = "gridViewDoc";
            this.gridViewDoc.Size = new System.Drawing.Size(930, 170);
            this.gridViewDoc.TabIndex = 113;
            this.tabDocDiverso.Controls.Add(this.gridViewDoc);
            // 
            // gridViewRepasse
            // 
            this.gridViewRepasse.Location = new System.Drawing.Point(6, 86);
            this.gridViewRepasse.Name = "gridViewRepasse";
            this.gridViewRepasse.Size = new System.Drawing.Size(930, 170);
            this.gridViewRepasse.TabIndex = 114;
            this.tabRepasse.Controls.Add(this.gridViewRepasse);
            // 
            // gridViewBilhete
            // 
            this.gridViewBilhete.Location = new System.Drawing.Point(6, 138);
            this.gridViewBilhete.Name = "gridViewBilhete";
            this.gridViewBilhete.Size = new System.Drawing.Size(930, 100);
            this.gridViewBilhete.TabIndex = 115;
            this.tabBilhete.Controls.Add(this.gridViewBilhete);
            // 
            // gridViewRetencao
            // 
            this.gridViewRetencao.Location = new System.Drawing.Point(6, 86);
            this.gridViewRetencao.Name = "gridViewRetencao";
            this.gridViewRetencao.Size = new System.Drawing.Size(930, 170);
            this.gridViewRetencao.TabIndex = 116;
            this.tabRetencao.Controls.Add(this.gridViewRetencao);
            // 
            // gridViewEventoLiq
            // 
            this.gridViewEventoLiq.Location = new System.Drawing.Point(6, 112);
            this.gridViewEventoLiq.Name = "gridViewEventoLiq";
            this.gridViewEventoLiq.Size = new System.Drawing.Size(930, 150);
            this.gridViewEventoLiq.TabIndex = 117;
            this.tabEventoLiquidacao.Controls.Add(this.gridViewEventoLiq);
            // 
            // gridViewResumo
            // 
            this.gridViewResumo.Location = new System.Drawing.Point(6, 60);
            this.gridViewResumo.Name = "gridViewResumo";
            this.gridViewResumo.Size = new System.Drawing.Size(930, 110);
            this.gridViewResumo.TabIndex = 118;
            this.tabResumoEmp.Controls.Add(this.gridViewResumo);
            // 
            // docGrid
            // 
            this.docGrid.Location = new System.Drawing.Point(6, 8);
            this.docGrid.Name = "docGrid";
            this.docGrid.Size = new System.Drawing.Size(930, 280);
            this.docGrid.TabIndex = 119;
            this.tabAnexo.Controls.Add(this.docGrid);
            // 
            // docGridAnexos
            // 
            this.docGridAnexos.Location = new System.Drawing.Point(6, 8);
            this.docGridAnexos.Name = "docGridAnexos";
            this.docGridAnexos.Size = new System.Drawing.Size(930, 280);
            this.docGridAnexos.TabIndex = 120;
            this.tabAnexos.Controls.Add(this.docGridAnexos);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(486, 213);
            this.label1.Size = new System.Drawing.Size(116, 16);
            this.label1.Text = "Titulo:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label1);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(6, 109);
            this.label4.Size = new System.Drawing.Size(116, 16);
            this.label4.Text = "Processo:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label4);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(486, 135);
            this.label7.Size = new System.Drawing.Size(116, 16);
            this.label7.Text = "Tipo doc:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label7);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(481, 37);
            this.label8.Size = new System.Drawing.Size(116, 16);
            this.label8.Text = "Valor aliquidar:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabResumoAtual.Controls.Add(this.label8);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(481, 11);
            this.label15.Size = new System.Drawing.Size(116, 16);
            this.label15.Text = "Valor liquidado:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabResumoAtual.Controls.Add(this.label15);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(6, 11);
            this.label14.Size = new System.Drawing.Size(116, 16);
            this.label14.Text = "Valor empenhado:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabResumoAtual.Controls.Add(this.label14);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(6, 135);
            this.label9.Size = new System.Drawing.Size(116, 16);
            this.label9.Text = "Data liq:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label9);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(6, 37);
            this.label12.Size = new System.Drawing.Size(116, 16);
            this.label12.Text = "Data emp:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label12);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(486, 11);
            this.label2.Size = new System.Drawing.Size(116, 16);
            this.label2.Text = "Tipo emp:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label2);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(6, 63);
            this.label10.Size = new System.Drawing.Size(116, 16);
            this.label10.Text = "Dotacao:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label10);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(486, 37);
            this.label17.Size = new System.Drawing.Size(116, 16);
            this.label17.Text = "Fornecedor:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label17);
            // 
            // label79
            // 
            this.label79.Location = new System.Drawing.Point(350, 11);
            this.label79.Size = new System.Drawing.Size(116, 16);
            this.label79.Text = "Obrigatorio mes:";
            this.label79.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabFolha.Controls.Add(this.label79);
            // 
            // label97
            // 
            this.label97.Location = new System.Drawing.Point(6, 37);
            this.label97.Size = new System.Drawing.Size(116, 16);
            this.label97.Text = "Txm valor folha:";
            this.label97.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabFolha.Controls.Add(this.label97);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(481, 11);
            this.label16.Size = new System.Drawing.Size(116, 16);
            this.label16.Text = "Data recibo:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabRecibo.Controls.Add(this.label16);
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(6, 37);
            this.label28.Size = new System.Drawing.Size(116, 16);
            this.label28.Text = "Txm valor recibo:";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabRecibo.Controls.Add(this.label28);
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(6, 11);
            this.label29.Size = new System.Drawing.Size(116, 16);
            this.label29.Text = "Recibo:";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabRecibo.Controls.Add(this.label29);
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(481, 37);
            this.label38.Size = new System.Drawing.Size(116, 16);
            this.label38.Text = "Data retorno:";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabDiaria.Controls.Add(this.label38);
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(6, 37);
            this.label35.Size = new System.Drawing.Size(116, 16);
            this.label35.Text = "Data saida:";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabDiaria.Controls.Add(this.label35);
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(6, 63);
            this.label41.Size = new System.Drawing.Size(116, 16);
            this.label41.Text = "Nud qtd:";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabDiaria.Controls.Add(this.label41);
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(481, 11);
            this.label43.Size = new System.Drawing.Size(116, 16);
            this.label43.Text = "Destino:";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabDiaria.Controls.Add(this.label43);
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(481, 63);
            this.label46.Size = new System.Drawing.Size(116, 16);
            this.label46.Text = "Txm valor diaria:";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabDiaria.Controls.Add(this.label46);
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(6, 37);
            this.label47.Size = new System.Drawing.Size(116, 16);
            this.label47.Text = "Beneficiario:";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabBilhete.Controls.Add(this.label47);
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(6, 89);
            this.label50.Size = new System.Drawing.Size(116, 16);
            this.label50.Text = "Chegada bilhete:";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabBilhete.Controls.Add(this.label50);
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(481, 63);
            this.label55.Size = new System.Drawing.Size(116, 16);
            this.label55.Text = "Saida bilhete:";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabBilhete.Controls.Add(this.label55);
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(6, 63);
            this.label49.Size = new System.Drawing.Size(116, 16);
            this.label49.Text = "Destino bilhete:";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabBilhete.Controls.Add(this.label49);
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(481, 11);
            this.label59.Size = new System.Drawing.Size(116, 16);
            this.label59.Text = "Emissao bilhete:";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabBilhete.Controls.Add(this.label59);
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(481, 89);
            this.label33.Size = new System.Drawing.Size(116, 16);
            this.label33.Text = "Valor bilhete:";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabBilhete.Controls.Add(this.label33);
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(6, 11);
            this.label58.Size = new System.Drawing.Size(116, 16);
            this.label58.Text = "Bilhete:";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabBilhete.Controls.Add(this.label58);
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(6, 63);
            this.label48.Size = new System.Drawing.Size(116, 16);
            this.label48.Text = "Data nota:";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabNota.Controls.Add(this.label48);
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(481, 37);
            this.label57.Size = new System.Drawing.Size(116, 16);
            this.label57.Text = "Uf:";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabNota.Controls.Add(this.label57);
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(6, 37);
            this.label60.Size = new System.Drawing.Size(116, 16);
            this.label60.Text = "Serie:";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabNota.Controls.Add(this.label60);
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(6, 89);
            this.label53.Size = new System.Drawing.Size(116, 16);
            this.label53.Text = "Valor nota:";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabNota.Controls.Add(this.label53);
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(6, 37);
            this.label54.Size = new System.Drawing.Size(116, 16);
            this.label54.Text = "Conta:";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabRepasse.Controls.Add(this.label54);
            // 
            // label93
            // 
            this.label93.Location = new System.Drawing.Point(481, 11);
            this.label93.Size = new System.Drawing.Size(116, 16);
            this.label93.Text = "Agencia:";
            this.label93.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabRepasse.Controls.Add(this.label93);
            // 
            // label91
            // 
            this.label91.Location = new System.Drawing.Point(481, 37);
            this.label91.Size = new System.Drawing.Size(116, 16);
            this.label91.Text = "Txm valor repasse:";
            this.label91.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabRepasse.Controls.Add(this.label91);
            // 
            // label81
            // 
            this.label81.Location = new System.Drawing.Point(6, 37);
            this.label81.Size = new System.Drawing.Size(116, 16);
            this.label81.Text = "Data doc:";
            this.label81.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabDocDiverso.Controls.Add(this.label81);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(481, 11);
            this.label13.Size = new System.Drawing.Size(116, 16);
            this.label13.Text = "Nome doc:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabDocDiverso.Controls.Add(this.label13);
            // 
            // label92
            // 
            this.label92.Location = new System.Drawing.Point(481, 37);
            this.label92.Size = new System.Drawing.Size(116, 16);
            this.label92.Text = "Txm valor doc:";
            this.label92.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabDocDiverso.Controls.Add(this.label92);
            // 
            // label90
            // 
            this.label90.Location = new System.Drawing.Point(6, 11);
            this.label90.Size = new System.Drawing.Size(116, 16);
            this.label90.Text = "Doc:";
            this.label90.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabDocDiverso.Controls.Add(this.label90);
            // 
            // label83
            // 
            this.label83.Location = new System.Drawing.Point(6, 239);
            this.label83.Size = new System.Drawing.Size(116, 16);
            this.label83.Text = "Observacao liq:";
            this.label83.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label83);
            // 
            // label84
            // 
            this.label84.Location = new System.Drawing.Point(6, 11);
            this.label84.Size = new System.Drawing.Size(116, 16);
            this.label84.Text = "Mes:";
            this.label84.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabFolha.Controls.Add(this.label84);
            // 
            // label94
            // 
            this.label94.Location = new System.Drawing.Point(6, 161);
            this.label94.Size = new System.Drawing.Size(116, 16);
            this.label94.Text = "Valor liquidacao:";
            this.label94.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label94);
            // 
            // label96
            // 
            this.label96.Location = new System.Drawing.Point(481, 63);
            this.label96.Size = new System.Drawing.Size(116, 16);
            this.label96.Text = "Validade:";
            this.label96.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabNota.Controls.Add(this.label96);
            // 
            // label87
            // 
            this.label87.Location = new System.Drawing.Point(350, 37);
            this.label87.Size = new System.Drawing.Size(116, 16);
            this.label87.Text = "Nome beneficiario:";
            this.label87.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabBilhete.Controls.Add(this.label87);
            // 
            // label95
            // 
            this.label95.Location = new System.Drawing.Point(6, 37);
            this.label95.Size = new System.Drawing.Size(116, 16);
            this.label95.Text = "Valor pago:";
            this.label95.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabResumoAtual.Controls.Add(this.label95);
            // 
            // label88
            // 
            this.label88.Location = new System.Drawing.Point(6, 37);
            this.label88.Size = new System.Drawing.Size(116, 16);
            this.label88.Text = "Valor retencao:";
            this.label88.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabRetencao.Controls.Add(this.label88);
            // 
            // label89
            // 
            this.label89.Location = new System.Drawing.Point(6, 213);
            this.label89.Size = new System.Drawing.Size(116, 16);
            this.label89.Text = "Valor retido:";
            this.label89.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label89);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(6, 63);
            this.label19.Size = new System.Drawing.Size(116, 16);
            this.label19.Text = "Valor evento:";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabEventoLiquidacao.Controls.Add(this.label19);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(6, 11);
            this.label21.Size = new System.Drawing.Size(116, 16);
            this.label21.Text = "Tit sub evento:";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabEventoLiquidacao.Controls.Add(this.label21);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(350, 11);
            this.label20.Size = new System.Drawing.Size(116, 16);
            this.label20.Text = "Evento:";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabEventoLiquidacao.Controls.Add(this.label20);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(481, 63);
            this.label3.Size = new System.Drawing.Size(116, 16);
            this.label3.Text = "Valor total evento:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabEventoLiquidacao.Controls.Add(this.label3);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(481, 37);
            this.label22.Size = new System.Drawing.Size(116, 16);
            this.label22.Text = "Total pagar:";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabResumoEmp.Controls.Add(this.label22);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(6, 37);
            this.label26.Size = new System.Drawing.Size(116, 16);
            this.label26.Text = "Totala liquidar:";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabResumoEmp.Controls.Add(this.label26);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(6, 11);
            this.label25.Size = new System.Drawing.Size(116, 16);
            this.label25.Text = "Total liquidado:";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabResumoEmp.Controls.Add(this.label25);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(481, 11);
            this.label24.Size = new System.Drawing.Size(116, 16);
            this.label24.Text = "Total pago:";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabResumoEmp.Controls.Add(this.label24);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(6, 11);
            this.label23.Size = new System.Drawing.Size(116, 16);
            this.label23.Text = "Valor empenhado ate mes:";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabResumoMes.Controls.Add(this.label23);
            // 
            // label75
            // 
            this.label75.Location = new System.Drawing.Point(481, 89);
            this.label75.Size = new System.Drawing.Size(116, 16);
            this.label75.Text = "Valor aliquidar ate mes:";
            this.label75.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabResumoMes.Controls.Add(this.label75);
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(481, 11);
            this.label73.Size = new System.Drawing.Size(116, 16);
            this.label73.Text = "Total reforcado ate mes:";
            this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabResumoMes.Controls.Add(this.label73);
            // 
            // label74
            // 
            this.label74.Location = new System.Drawing.Point(6, 37);
            this.label74.Size = new System.Drawing.Size(116, 16);
            this.label74.Text = "Anulado emp ate mes:";
            this.label74.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabResumoMes.Controls.Add(this.label74);
            // 
            // label78
            // 
            this.label78.Location = new System.Drawing.Point(481, 37);
            this.label78.Size = new System.Drawing.Size(116, 16);
            this.label78.Text = "Saldo empenho:";
            this.label78.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabResumoMes.Controls.Add(this.label78);
            // 
            // label72
            // 
            this.label72.Location = new System.Drawing.Point(6, 63);
            this.label72.Size = new System.Drawing.Size(116, 16);
            this.label72.Text = "Liquidado ate mes:";
            this.label72.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabResumoMes.Controls.Add(this.label72);
            // 
            // label70
            // 
            this.label70.Location = new System.Drawing.Point(481, 63);
            this.label70.Size = new System.Drawing.Size(116, 16);
            this.label70.Text = "Anulado liquidacao:";
            this.label70.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabResumoMes.Controls.Add(this.label70);
            // 
            // label71
            // 
            this.label71.Location = new System.Drawing.Point(6, 89);
            this.label71.Size = new System.Drawing.Size(116, 16);
            this.label71.Text = "Saldo liq:";
            this.label71.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabResumoMes.Controls.Add(this.label71);
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(6, 11);
            this.label39.Size = new System.Drawing.Size(116, 16);
            this.label39.Text = "Banco:";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabRepasse.Controls.Add(this.label39);
            // 
            // label63
            // 
            this.label63.Location = new System.Drawing.Point(6, 37);
            this.label63.Size = new System.Drawing.Size(116, 16);
            this.label63.Text = "Item sub evento liq:";
            this.label63.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabEventoLiquidacao.Controls.Add(this.label63);
            // 
            // label64
            // 
            this.label64.Location = new System.Drawing.Point(6, 11);
            this.label64.Size = new System.Drawing.Size(116, 16);
            this.label64.Text = "Empenho:";
            this.label64.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label64);
            // 
            // label67
            // 
            this.label67.Location = new System.Drawing.Point(6, 11);
            this.label67.Size = new System.Drawing.Size(116, 16);
            this.label67.Text = "Conta retencao:";
            this.label67.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabRetencao.Controls.Add(this.label67);
            // 
            // label68
            // 
            this.label68.Location = new System.Drawing.Point(6, 11);
            this.label68.Size = new System.Drawing.Size(116, 16);
            this.label68.Text = "Funcionario:";
            this.label68.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabDiaria.Controls.Add(this.label68);
            // 
            // label69
            // 
            this.label69.Location = new System.Drawing.Point(6, 11);
            this.label69.Size = new System.Drawing.Size(116, 16);
            this.label69.Text = "Nota:";
            this.label69.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabNota.Controls.Add(this.label69);
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(486, 187);
            this.label56.Size = new System.Drawing.Size(116, 16);
            this.label56.Text = "Sub evento liq:";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label56);
            // 
            // label100
            // 
            this.label100.Location = new System.Drawing.Point(486, 161);
            this.label100.Size = new System.Drawing.Size(116, 16);
            this.label100.Text = "Documento fila:";
            this.label100.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label100);
            // 
            // label101
            // 
            this.label101.Location = new System.Drawing.Point(6, 187);
            this.label101.Size = new System.Drawing.Size(116, 16);
            this.label101.Text = "Contas apagar:";
            this.label101.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label101);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(481, 11);
            this.label27.Size = new System.Drawing.Size(116, 16);
            this.label27.Text = "Nota fiscal:";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabNota.Controls.Add(this.label27);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(6, 11);
            this.label11.Size = new System.Drawing.Size(116, 16);
            this.label11.Text = "Vl saldo anterior cota:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCotaFinanceira.Controls.Add(this.label11);
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(481, 11);
            this.label31.Size = new System.Drawing.Size(116, 16);
            this.label31.Text = "Vl liquidacao cota:";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCotaFinanceira.Controls.Add(this.label31);
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(6, 37);
            this.label34.Size = new System.Drawing.Size(116, 16);
            this.label34.Text = "Vl disponivel cota:";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCotaFinanceira.Controls.Add(this.label34);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(481, 11);
            this.label5.Size = new System.Drawing.Size(116, 16);
            this.label5.Text = "Percentual retencao:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabRetencao.Controls.Add(this.label5);
            // 
            // bgwActivate
            // 
            // 
            // eventos
            // 
            this.paginas.SelectedIndexChanged += this.paginas_SelectedIndexChanged;
            this.btnIncluir.Click += this.btnIncluir_Click;
            this.btnConsultar.Click += this.btnConsultar_Click;
            this.btnCancelar.Click += this.btnCancelar_Click;
            this.btnExcluir.Click += this.btnExcluir_Click;
            this.btnImprimir.Click += this.btnImprimir_Click;
            this.btnAjuda.Click += this.btnAjuda_Click;
            this.btnBuscar.Click += this.btnBuscar_Click;
            this.btnRetornar.Click += this.btnRetornar_Click;
            this.btnAdicionar.Click += this.btnAdicionar_Click;
            this.btnRemover.Click += this.btnRemover_Click;
            this.txtBuscar.KeyDown += this.txtBuscar_KeyDown;
            this.gridConsulta.KeyDown += this.gridConsulta_KeyDown;
            this.Load += this.frmCadLiqEmpenho_Load;
            this.FormClosing += this.frmCadLiqEmpenho_FormClosing;
            this.btnGravar.Click += this.btnGravar_Click;
            this.dlFuncionario.AfterLoadedValueMember += this.dlFuncionario_AfterLoadedValueMember;
            this.dlNota.AfterLoadedValueMember += this.dlNota_AfterLoadedValueMember;
            this.dlContaRetencao.AfterLoadedValueMember += this.dlContaRetencao_AfterLoadedValueMember;
            this.dlItemSubEventoLiq.AfterLoadedValueMember += this.dlItemSubEventoLiq_AfterLoadedValueMember;
            this.dlEmpenho.AfterCleanValueMember += this.dlEmpenho_AfterCleanValueMember;
            this.dlDocumentoFila.AfterLoadedValueMember += this.dlDocumentoFila_AfterLoadedValueMember;
            this.dlContasApagar.AfterLoadedValueMember += this.dlContasApagar_AfterLoadedValueMember;
            this.dlContasApagar.AfterCleanValueMember += this.dlContasApagar_AfterCleanValueMember;
            this.mskPercentualRetencao.TextChanged += this.mskPercentualRetencao_TextChanged;
            this.mskValorRetencao.TextChanged += this.mskValorRetencao_TextChanged;
            this.btnRemRet.Click += this.btnRemRet_Click;
            this.bgwActivate.DoWork += this.bgwActivate_DoWork;
            this.bgwActivate.RunWorkerCompleted += this.bgwActivate_RunWorkerCompleted;
            this.Activated += this.frmCadLiqEmpenho_Activated;
            this.btnAddEventoLiq.Click += this.btnAddEventoLiq_Click;
            this.btnRemEventoLiq.Click += this.btnRemEventoLiq_Click;
            this.btnCancelarEventoLiq.Click += this.btnCancelarEventoLiq_Click;
            this.btnAlterarProcesso.Click += this.btnAlterarProcesso_Click;
            this.paginasItem.SelectedIndexChanged += this.paginasItem_SelectedIndexChanged;
            this.btnBuscarFolha.Click += this.btnBuscarFolha_Click;
            this.mskDataLiq.Leave += this.mskDataLiq_Leave;
            this.mskAgencia.KeyPress += this.mskAgencia_KeyPress;
            this.mskAgencia.KeyUp += this.mskAgencia_KeyUp;
            this.dlEmpenho.AfterLoadedValueMember += this.dlEmpenho_AfterLoadedValueMember;
            this.txtObservacaoLiq.KeyDown += this.txtObservacaoLiq_KeyDown;
            this.gridViewFolha.CellMouseDown += this.gridViewFolha_CellMouseDown;
            this.toolStripMenuItemEditar.Click += this.toolStripMenuItemEditar_Click;
            this.btnCancelarFolha.Click += this.btnCancelarFolha_Click;
            this.gridViewFolha.CellMouseClick += this.gridViewFolha_CellMouseClick;
            this.btnAddRet.Click += this.btnAddRet_Click;
            // 
            // frmCadLiqEmpenho
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 760);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Controls.Add(this.statusStrip);
            this.KeyPreview = true;
            this.Name = "frmCadLiqEmpenho";
            this.Text = "Liquidação de Empenho";
            this.toolStrip.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.paginas.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
