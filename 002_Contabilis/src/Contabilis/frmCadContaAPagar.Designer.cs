namespace Contabilis
{
    public partial class frmCadContaAPagar
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnGravar = new System.Windows.Forms.ToolStripButton();
            this.btnCancelar = new System.Windows.Forms.ToolStripButton();
            this.btnExcluir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnConsultar = new System.Windows.Forms.ToolStripButton();
            this.btnImprimir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.btnIncluir = new System.Windows.Forms.ToolStripButton();
            this.btnAutoInsert = new System.Windows.Forms.ToolStripButton();
            this.btnAjuda = new System.Windows.Forms.ToolStripButton();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.sq_despesa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_contasapagar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_emissaoconta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_centroCustoCompleto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_ForneCredor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_historico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_conta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_retencaoconta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_pago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dt_anoReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_mesReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_folha = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.dataGridViewCheckBoxColumn3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nu_notaFiscal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_serie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sg_uf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_validade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_emissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_notaFiscal = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.dataGridViewCheckBoxColumn7 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nu_matricula = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cpfFunc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn nm_funcionario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_saida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_retorno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_destinoViagem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qt_diaria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_diaria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.txtHistorico = new System.Windows.Forms.TextBox();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTipAjuda = new System.Windows.Forms.ToolTip(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnCategoria = new System.Windows.Forms.Button();
            this.mskCentroCusto = new System.Windows.Forms.MaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblCategoria = new System.Windows.Forms.Label();
            this.txtProcesso = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.pnDadosDespesa = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pnTopo = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.bgw = new System.ComponentModel.BackgroundWorker();
            this.cbbTipoDoc = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.tcDetalhe = new System.Windows.Forms.TabControl();
            this.tabComplemento = new System.Windows.Forms.TabPage();
            this.label59 = new System.Windows.Forms.Label();
            this.pnObra = new DevComponents.DotNetBar.PanelEx();
            this.pnObraInferior = new System.Windows.Forms.Panel();
            this.label50 = new System.Windows.Forms.Label();
            this.mskAnoObra = new System.Windows.Forms.MaskedTextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.mskObra = new System.Windows.Forms.MaskedTextBox();
            this.pnObraSuperior = new System.Windows.Forms.Panel();
            this.label54 = new System.Windows.Forms.Label();
            this.panelEx9 = new DevComponents.DotNetBar.PanelEx();
            this.label68 = new System.Windows.Forms.Label();
            this.pnContrato = new DevComponents.DotNetBar.PanelEx();
            this.pnContratoInferior = new System.Windows.Forms.Panel();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.mskAnoContrato = new System.Windows.Forms.MaskedTextBox();
            this.pnContratoSuperior = new System.Windows.Forms.Panel();
            this.label51 = new System.Windows.Forms.Label();
            this.panelEx21 = new DevComponents.DotNetBar.PanelEx();
            this.label67 = new System.Windows.Forms.Label();
            this.pnConvenio = new DevComponents.DotNetBar.PanelEx();
            this.pnConvenioInferior = new System.Windows.Forms.Panel();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.mskAnoConvenio = new System.Windows.Forms.MaskedTextBox();
            this.pnConvenioSuperior = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.label63 = new System.Windows.Forms.Label();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.lblLicitacaoDispensa = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tabLicitacao_Dispensa = new System.Windows.Forms.TabControl();
            this.tabDispensa = new System.Windows.Forms.TabPage();
            this.pnDispensaInferior = new System.Windows.Forms.Panel();
            this.lbAnoDispensa = new System.Windows.Forms.Label();
            this.lblAnoDispensaObrigatorio = new System.Windows.Forms.Label();
            this.mskAnoDispensaInexigibilidade = new System.Windows.Forms.MaskedTextBox();
            this.lbDispensa = new System.Windows.Forms.Label();
            this.pnDispensaSuperior = new System.Windows.Forms.Panel();
            this.lblUnidTCDispensa = new System.Windows.Forms.Label();
            this.tabLicitacao = new System.Windows.Forms.TabPage();
            this.pnLicitacaoInferior = new System.Windows.Forms.Panel();
            this.lblLicitacaoObrigatoria = new System.Windows.Forms.Label();
            this.lbLicitacao = new System.Windows.Forms.Label();
            this.mskLicitacao = new System.Windows.Forms.MaskedTextBox();
            this.lblAnoLicitacaoObrigatorio = new System.Windows.Forms.Label();
            this.btnListLicitacao = new System.Windows.Forms.Button();
            this.lbAnoLicitacao = new System.Windows.Forms.Label();
            this.mskAnoLicitacao = new System.Windows.Forms.MaskedTextBox();
            this.pnLicitacaoSuperior = new System.Windows.Forms.Panel();
            this.lblUnidTCLicitacao = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label43 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.pnProcessoLicitatorio = new DevComponents.DotNetBar.PanelEx();
            this.tabFolha = new System.Windows.Forms.TabPage();
            this.gridViewFolha = new System.Windows.Forms.DataGridView();
            this.panel6 = new System.Windows.Forms.Panel();
            this.btnCancelarFolha = new System.Windows.Forms.Button();
            this.txmValorFolha = new _ixvivex.Tauro.Components.MaskMoney();
            this.label29 = new System.Windows.Forms.Label();
            this.btnRemFolha = new System.Windows.Forms.Button();
            this.btnAddFolha = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.tabRecibo = new System.Windows.Forms.TabPage();
            this.gridViewRecibo = new System.Windows.Forms.DataGridView();
            this.panel5 = new System.Windows.Forms.Panel();
            this.mskDataRecibo = new _ixvivex.Tauro.Components.MaskDate();
            this.btnCancelarRecibo = new System.Windows.Forms.Button();
            this.btnAddRecibo = new System.Windows.Forms.Button();
            this.btnRemRecibo = new System.Windows.Forms.Button();
            this.txmValorRecibo = new _ixvivex.Tauro.Components.MaskMoney();
            this.label23 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.mskRecibo = new System.Windows.Forms.MaskedTextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.tabDiaria = new System.Windows.Forms.TabPage();
            this.gridViewDiaria = new System.Windows.Forms.DataGridView();
            this.panel7 = new System.Windows.Forms.Panel();
            this.mskDataSaida = new _ixvivex.Tauro.Components.MaskDate();
            this.btnCancelarDiaria = new System.Windows.Forms.Button();
            this.btnAddDiaria = new System.Windows.Forms.Button();
            this.btnRemDiaria = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.mskDataRetorno = new _ixvivex.Tauro.Components.MaskDate();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.nudQtd = new System.Windows.Forms.NumericUpDown();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.txtDestino = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.txmValorDiaria = new _ixvivex.Tauro.Components.MaskMoney();
            this.tabBilhete = new System.Windows.Forms.TabPage();
            this.gridViewBilhete = new System.Windows.Forms.DataGridView();
            this.panel8 = new System.Windows.Forms.Panel();
            this.btnCancelarBilhete = new System.Windows.Forms.Button();
            this.label44 = new System.Windows.Forms.Label();
            this.txtNomeBeneficiario = new System.Windows.Forms.TextBox();
            this.mskBeneficiario = new System.Windows.Forms.MaskedTextBox();
            this.label93 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.mskChegadaBilhete = new _ixvivex.Tauro.Components.MaskDate();
            this.mskSaidaBilhete = new _ixvivex.Tauro.Components.MaskDate();
            this.label81 = new System.Windows.Forms.Label();
            this.txtDestinoBilhete = new System.Windows.Forms.TextBox();
            this.mskEmissaoBilhete = new _ixvivex.Tauro.Components.MaskDate();
            this.mskValorBilhete = new _ixvivex.Tauro.Components.MaskMoney();
            this.label61 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.mskBilhete = new System.Windows.Forms.MaskedTextBox();
            this.label90 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.btnRemBilhete = new System.Windows.Forms.Button();
            this.btnAddBilhete = new System.Windows.Forms.Button();
            this.tabNota = new System.Windows.Forms.TabPage();
            this.gridViewNota = new System.Windows.Forms.DataGridView();
            this.panel9 = new System.Windows.Forms.Panel();
            this.btnCancelarNota = new System.Windows.Forms.Button();
            this.mskValidade = new _ixvivex.Tauro.Components.MaskDate();
            this.label65 = new System.Windows.Forms.Label();
            this.mskDataNota = new _ixvivex.Tauro.Components.MaskDate();
            this.cbbUf = new System.Windows.Forms.ComboBox();
            this.label66 = new System.Windows.Forms.Label();
            this.mskSerie = new System.Windows.Forms.TextBox();
            this.mskValorNota = new _ixvivex.Tauro.Components.MaskMoney();
            this.label69 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.tabRepasse = new System.Windows.Forms.TabPage();
            this.gridViewRepasse = new System.Windows.Forms.DataGridView();
            this.panel10 = new System.Windows.Forms.Panel();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.mskConta = new System.Windows.Forms.MaskedTextBox();
            this.mskAgencia = new System.Windows.Forms.MaskedTextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.btnCancelarRepasse = new System.Windows.Forms.Button();
            this.txmValorRepasse = new _ixvivex.Tauro.Components.MaskMoney();
            this.label86 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.btnRemRepasse = new System.Windows.Forms.Button();
            this.btnAddRepasse = new System.Windows.Forms.Button();
            this.tabDocDiverso = new System.Windows.Forms.TabPage();
            this.gridViewDoc = new System.Windows.Forms.DataGridView();
            this.panel11 = new System.Windows.Forms.Panel();
            this.btnCancelarDoc = new System.Windows.Forms.Button();
            this.mskDataDoc = new _ixvivex.Tauro.Components.MaskDate();
            this.txtNomeDoc = new System.Windows.Forms.TextBox();
            this.label98 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.txmValorDoc = new _ixvivex.Tauro.Components.MaskMoney();
            this.label100 = new System.Windows.Forms.Label();
            this.mskDoc = new System.Windows.Forms.MaskedTextBox();
            this.label101 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.label104 = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.btnRemDoc = new System.Windows.Forms.Button();
            this.btnAddDoc = new System.Windows.Forms.Button();
            this.tabRetencao = new System.Windows.Forms.TabPage();
            this.gridViewRetencao = new System.Windows.Forms.DataGridView();
            this.pnRetencao = new System.Windows.Forms.Panel();
            this.mskValorRetencao = new _ixvivex.Tauro.Components.MaskMoney();
            this.label106 = new System.Windows.Forms.Label();
            this.label107 = new System.Windows.Forms.Label();
            this.btnCancelarRetencao = new System.Windows.Forms.Button();
            this.label108 = new System.Windows.Forms.Label();
            this.btnRemRet = new System.Windows.Forms.Button();
            this.btnAddRet = new System.Windows.Forms.Button();
            this.tabEventoLiquidacao = new System.Windows.Forms.TabPage();
            this.gridViewEventoLiq = new System.Windows.Forms.DataGridView();
            this.panel12 = new System.Windows.Forms.Panel();
            this.btnCancelarEventoLiq = new System.Windows.Forms.Button();
            this.btnRemEventoLiq = new System.Windows.Forms.Button();
            this.btnAddEventoLiq = new System.Windows.Forms.Button();
            this.lblItemSubEvento = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.mskValorEvento = new _ixvivex.Tauro.Components.MaskMoney();
            this.label112 = new System.Windows.Forms.Label();
            this.label113 = new System.Windows.Forms.Label();
            this.tabAnexo = new System.Windows.Forms.TabPage();
            this.lblTitSubEvento = new System.Windows.Forms.Label();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label19 = new System.Windows.Forms.Label();
            this.txtValorTotal = new _ixvivex.Tauro.Components.MaskMoney();
            this.txtValorPago = new _ixvivex.Tauro.Components.MaskMoney();
            this.label13 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtValorRetencao = new _ixvivex.Tauro.Components.MaskMoney();
            this.txtValorAPagar = new _ixvivex.Tauro.Components.MaskMoney();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cbbMes = new System.Windows.Forms.ComboBox();
            this.mskDataConta = new _ixvivex.Tauro.Components.MaskDate();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.btnAlterarProcesso = new System.Windows.Forms.Button();
            this.docGrid = new _ixvivex.Tauro.Components.DocGrid();
            this.bgwActivate = new System.ComponentModel.BackgroundWorker();
            this.label11 = new System.Windows.Forms.Label();
            this.btnBuscarFolha = new System.Windows.Forms.Button();
            this.pnSituacao = new System.Windows.Forms.Panel();
            this.lblSituacao = new System.Windows.Forms.Label();
            this.pbSituacao = new System.Windows.Forms.PictureBox();
            this.lblUnidTCContrato = new System.Windows.Forms.Label();
            this.taskManagerContaAPagar = new _ixvivex.Tauro.Components.TaskManager();
            this.dlBaseLegal = new _ixvivex.Tauro.Components.DataList();
            this.dlFornecedor = new _ixvivex.Tauro.Components.DataList();
            this.lblCredor = new System.Windows.Forms.Label();
            this.dlModalidade = new _ixvivex.Tauro.Components.DataList();
            this.dlConvenio = new _ixvivex.Tauro.Components.DataList();
            this.dlContrato = new _ixvivex.Tauro.Components.DataList();
            this.dlUnidTCContrato = new _ixvivex.Tauro.Components.DataList();
            this.dlUnidTCConvenio = new _ixvivex.Tauro.Components.DataList();
            this.dlUnidTCObra = new _ixvivex.Tauro.Components.DataList();
            this.lblDispensaObrigatorio = new System.Windows.Forms.Label();
            this.mskDispensaInexigibilidade = new System.Windows.Forms.MaskedTextBox();
            this.btnListDispensa = new System.Windows.Forms.Button();
            this.dlUnidTCDispensa = new _ixvivex.Tauro.Components.DataList();
            this.dlSubEventoLiq = new _ixvivex.Tauro.Components.DataList();
            this.dlBeneficiario = new _ixvivex.Tauro.Components.DataList();
            this.dlBanco = new _ixvivex.Tauro.Components.DataList();
            this.dlContaRetencao = new _ixvivex.Tauro.Components.DataList();
            this.dlItemSubEventoLiq = new _ixvivex.Tauro.Components.DataList();
            this.dlNotaFiscal = new _ixvivex.Tauro.Components.DataList();
            this.dlUnidadeTCLicitacao = new _ixvivex.Tauro.Components.DataList();
            this.txtValorAnulado = new _ixvivex.Tauro.Components.MaskMoney();
            this.label12 = new System.Windows.Forms.Label();
            this.lblObrigatorioMes = new System.Windows.Forms.Label();
            this.tabDadosBancarios = new System.Windows.Forms.TabPage();
            this.dlContaCorrente = new _ixvivex.Tauro.Components.DataList();
            this.mskOperacao = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.mskBancoCredor = new System.Windows.Forms.TextBox();
            this.mskAgenciaCredor = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Name = "pnTopo";
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.btnIncluir, this.btnGravar, this.btnExcluir, this.toolStripSeparator1, this.btnConsultar, this.btnCancelar, this.btnImprimir, this.toolStripSeparator2, this.btnAutoInsert, this.btnAjuda});
            this.toolStrip.Name = "toolStrip";
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.toolStripMenuItemEditar});
            this.contextMenuStrip.Name = "contextMenuStrip";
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // btnIncluir
            // 
            this.btnIncluir.Name = "btnIncluir";
            this.btnIncluir.Text = "Incluir";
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
            this.statusStrip.Name = "statusStrip";
            // 
            // paginas
            // 
            this.paginas.Name = "paginas";
            // 
            // tcDetalhe
            // 
            this.tcDetalhe.Name = "tcDetalhe";
            // 
            // tabLicitacao_Dispensa
            // 
            this.tabLicitacao_Dispensa.Name = "tabLicitacao_Dispensa";
            // 
            // tabConsulta
            // 
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Text = "Consulta";
            this.tabConsulta.UseVisualStyleBackColor = true;
            // 
            // tabCadastro
            // 
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.AutoScroll = true;
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // tabComplemento
            // 
            this.tabComplemento.Name = "tabComplemento";
            this.tabComplemento.UseVisualStyleBackColor = true;
            // 
            // tabDispensa
            // 
            this.tabDispensa.Name = "tabDispensa";
            this.tabDispensa.UseVisualStyleBackColor = true;
            // 
            // tabLicitacao
            // 
            this.tabLicitacao.Name = "tabLicitacao";
            this.tabLicitacao.UseVisualStyleBackColor = true;
            // 
            // tabFolha
            // 
            this.tabFolha.Name = "tabFolha";
            this.tabFolha.UseVisualStyleBackColor = true;
            // 
            // tabRecibo
            // 
            this.tabRecibo.Name = "tabRecibo";
            this.tabRecibo.UseVisualStyleBackColor = true;
            // 
            // tabDiaria
            // 
            this.tabDiaria.Name = "tabDiaria";
            this.tabDiaria.UseVisualStyleBackColor = true;
            // 
            // tabBilhete
            // 
            this.tabBilhete.Name = "tabBilhete";
            this.tabBilhete.UseVisualStyleBackColor = true;
            // 
            // tabNota
            // 
            this.tabNota.Name = "tabNota";
            this.tabNota.UseVisualStyleBackColor = true;
            // 
            // tabRepasse
            // 
            this.tabRepasse.Name = "tabRepasse";
            this.tabRepasse.UseVisualStyleBackColor = true;
            // 
            // tabDocDiverso
            // 
            this.tabDocDiverso.Name = "tabDocDiverso";
            this.tabDocDiverso.UseVisualStyleBackColor = true;
            // 
            // tabRetencao
            // 
            this.tabRetencao.Name = "tabRetencao";
            this.tabRetencao.UseVisualStyleBackColor = true;
            // 
            // tabEventoLiquidacao
            // 
            this.tabEventoLiquidacao.Name = "tabEventoLiquidacao";
            this.tabEventoLiquidacao.UseVisualStyleBackColor = true;
            // 
            // tabAnexo
            // 
            this.tabAnexo.Name = "tabAnexo";
            this.tabAnexo.UseVisualStyleBackColor = true;
            // 
            // tabDadosBancarios
            // 
            this.tabDadosBancarios.Name = "tabDadosBancarios";
            this.tabDadosBancarios.UseVisualStyleBackColor = true;
            // 
            // txtBuscar
            // 
            this.txtBuscar.Name = "txtBuscar";
            // 
            // btnBuscar
            // 
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Text = "Buscar";
            // 
            // btnRetornar
            // 
            this.btnRetornar.Name = "btnRetornar";
            this.btnRetornar.Text = "Retornar";
            // 
            // gridConsulta
            // 
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.sq_despesa, this.nu_contasapagar, this.dt_emissaoconta, this.nm_centroCustoCompleto, this.nm_ForneCredor, this.ds_historico, this.vl_conta, this.vl_retencaoconta, this.vl_pago});
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.BackgroundColor = System.Drawing.Color.White;
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.ReadOnly = true;
            this.gridConsulta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // gridViewFolha
            // 
            this.gridViewFolha.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.dataGridViewCheckBoxColumn4, this.dt_anoReferencia, this.dt_mesReferencia, this.vl_folha});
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
            this.gridViewDiaria.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.dataGridViewCheckBoxColumn7, this.nu_matricula, this.nu_cpfFunc, nm_funcionario, this.dt_saida, this.dt_retorno, this.nm_destinoViagem, this.qt_diaria, this.vl_diaria, this.vl_total});
            this.gridViewDiaria.AllowUserToAddRows = false;
            this.gridViewDiaria.AllowUserToDeleteRows = false;
            this.gridViewDiaria.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewDiaria.BackgroundColor = System.Drawing.Color.White;
            this.gridViewDiaria.Name = "gridViewDiaria";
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
            // gridViewNota
            // 
            this.gridViewNota.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.dataGridViewCheckBoxColumn3, this.nu_notaFiscal, this.nu_serie, this.sg_uf, this.dt_validade, this.dt_emissao, this.vl_notaFiscal});
            this.gridViewNota.AllowUserToAddRows = false;
            this.gridViewNota.AllowUserToDeleteRows = false;
            this.gridViewNota.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewNota.BackgroundColor = System.Drawing.Color.White;
            this.gridViewNota.Name = "gridViewNota";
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
            // gridViewDoc
            // 
            this.gridViewDoc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.dataGridViewCheckBoxColumn6, this.nu_documento, this.nm_Documento, this.dt_emissaoDoc, this.vl_documento});
            this.gridViewDoc.AllowUserToAddRows = false;
            this.gridViewDoc.AllowUserToDeleteRows = false;
            this.gridViewDoc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewDoc.BackgroundColor = System.Drawing.Color.White;
            this.gridViewDoc.Name = "gridViewDoc";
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
            // sq_despesa
            // 
            this.sq_despesa.DataPropertyName = "sq_despesa";
            this.sq_despesa.HeaderText = "Seq. despesa";
            this.sq_despesa.Name = "sq_despesa";
            // 
            // nu_contasapagar
            // 
            this.nu_contasapagar.DataPropertyName = "nu_contasapagar";
            this.nu_contasapagar.HeaderText = "Nº conta a pagar";
            this.nu_contasapagar.Name = "nu_contasapagar";
            // 
            // dt_emissaoconta
            // 
            this.dt_emissaoconta.DataPropertyName = "dt_emissaoconta";
            this.dt_emissaoconta.HeaderText = "Data emissão";
            this.dt_emissaoconta.Name = "dt_emissaoconta";
            // 
            // nm_centroCustoCompleto
            // 
            this.nm_centroCustoCompleto.DataPropertyName = "nm_centroCustoCompleto";
            this.nm_centroCustoCompleto.HeaderText = "Centro custo completo";
            this.nm_centroCustoCompleto.Name = "nm_centroCustoCompleto";
            // 
            // nm_ForneCredor
            // 
            this.nm_ForneCredor.DataPropertyName = "nm_ForneCredor";
            this.nm_ForneCredor.HeaderText = "Credor";
            this.nm_ForneCredor.Name = "nm_ForneCredor";
            // 
            // ds_historico
            // 
            this.ds_historico.DataPropertyName = "ds_historico";
            this.ds_historico.HeaderText = "Histórico";
            this.ds_historico.Name = "ds_historico";
            // 
            // vl_conta
            // 
            this.vl_conta.DataPropertyName = "vl_conta";
            this.vl_conta.HeaderText = "Valor conta";
            this.vl_conta.Name = "vl_conta";
            // 
            // vl_retencaoconta
            // 
            this.vl_retencaoconta.DataPropertyName = "vl_retencaoconta";
            this.vl_retencaoconta.HeaderText = "Valor retenção";
            this.vl_retencaoconta.Name = "vl_retencaoconta";
            // 
            // vl_pago
            // 
            this.vl_pago.DataPropertyName = "vl_pago";
            this.vl_pago.HeaderText = "Valor pago";
            this.vl_pago.Name = "vl_pago";
            // 
            // dataGridViewCheckBoxColumn4
            // 
            this.dataGridViewCheckBoxColumn4.DataPropertyName = "";
            this.dataGridViewCheckBoxColumn4.HeaderText = "";
            this.dataGridViewCheckBoxColumn4.Width = 24;
            this.dataGridViewCheckBoxColumn4.Name = "dataGridViewCheckBoxColumn4";
            // 
            // dt_anoReferencia
            // 
            this.dt_anoReferencia.DataPropertyName = "dt_anoReferencia";
            this.dt_anoReferencia.HeaderText = "Ano";
            this.dt_anoReferencia.Name = "dt_anoReferencia";
            // 
            // dt_mesReferencia
            // 
            this.dt_mesReferencia.DataPropertyName = "dt_mesReferencia";
            this.dt_mesReferencia.HeaderText = "Data mês referência";
            this.dt_mesReferencia.Name = "dt_mesReferencia";
            // 
            // vl_folha
            // 
            this.vl_folha.DataPropertyName = "vl_folha";
            this.vl_folha.HeaderText = "Valor folha";
            this.vl_folha.Name = "vl_folha";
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
            // dt_validade
            // 
            this.dt_validade.DataPropertyName = "dt_validade";
            this.dt_validade.HeaderText = "Data validade";
            this.dt_validade.Name = "dt_validade";
            // 
            // dt_emissao
            // 
            this.dt_emissao.DataPropertyName = "dt_emissao";
            this.dt_emissao.HeaderText = "Data emissão";
            this.dt_emissao.Name = "dt_emissao";
            // 
            // vl_notaFiscal
            // 
            this.vl_notaFiscal.DataPropertyName = "vl_notaFiscal";
            this.vl_notaFiscal.HeaderText = "Valor nota fiscal";
            this.vl_notaFiscal.Name = "vl_notaFiscal";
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
            nm_funcionario.DataPropertyName = "nm_funcionario";
            nm_funcionario.HeaderText = "Funcionário";
            nm_funcionario.Name = "nm_funcionario";
            nm_funcionario.Width = 200;
            this.nu_cpfFunc.DataPropertyName = "nu_cpfFunc";
            this.nu_cpfFunc.HeaderText = "Nº CPF func";
            this.nu_cpfFunc.Name = "nu_cpfFunc";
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
            // txtHistorico
            // 
            this.txtHistorico.Name = "txtHistorico";
            // 
            // btnCategoria
            // 
            this.btnCategoria.Name = "btnCategoria";
            // 
            // mskCentroCusto
            // 
            this.mskCentroCusto.Name = "mskCentroCusto";
            // 
            // lblCategoria
            // 
            this.lblCategoria.Name = "lblCategoria";
            this.lblCategoria.AutoEllipsis = true;
            // 
            // txtProcesso
            // 
            this.txtProcesso.Name = "txtProcesso";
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
            "Repasse",
            "Documentos Diversos"});
            this.cbbTipoDoc.Name = "cbbTipoDoc";
            // 
            // mskAnoObra
            // 
            this.mskAnoObra.Name = "mskAnoObra";
            // 
            // mskObra
            // 
            this.mskObra.Name = "mskObra";
            // 
            // mskAnoContrato
            // 
            this.mskAnoContrato.Name = "mskAnoContrato";
            // 
            // mskAnoConvenio
            // 
            this.mskAnoConvenio.Name = "mskAnoConvenio";
            // 
            // lblAnoDispensaObrigatorio
            // 
            this.lblAnoDispensaObrigatorio.Name = "lblAnoDispensaObrigatorio";
            this.lblAnoDispensaObrigatorio.AutoEllipsis = true;
            // 
            // mskAnoDispensaInexigibilidade
            // 
            this.mskAnoDispensaInexigibilidade.Name = "mskAnoDispensaInexigibilidade";
            // 
            // lbAnoDispensa
            // 
            this.lbAnoDispensa.Name = "lbAnoDispensa";
            // 
            // mskLicitacao
            // 
            this.mskLicitacao.Name = "mskLicitacao";
            // 
            // lblLicitacaoDispensa
            // 
            this.lblLicitacaoDispensa.Name = "lblLicitacaoDispensa";
            this.lblLicitacaoDispensa.AutoEllipsis = true;
            // 
            // lblLicitacaoObrigatoria
            // 
            this.lblLicitacaoObrigatoria.Name = "lblLicitacaoObrigatoria";
            this.lblLicitacaoObrigatoria.AutoEllipsis = true;
            // 
            // lbLicitacao
            // 
            this.lbLicitacao.Name = "lbLicitacao";
            // 
            // btnListLicitacao
            // 
            this.btnListLicitacao.Name = "btnListLicitacao";
            // 
            // mskAnoLicitacao
            // 
            this.mskAnoLicitacao.Name = "mskAnoLicitacao";
            // 
            // lblAnoLicitacaoObrigatorio
            // 
            this.lblAnoLicitacaoObrigatorio.Name = "lblAnoLicitacaoObrigatorio";
            this.lblAnoLicitacaoObrigatorio.AutoEllipsis = true;
            // 
            // lbAnoLicitacao
            // 
            this.lbAnoLicitacao.Name = "lbAnoLicitacao";
            // 
            // lblUnidTCLicitacao
            // 
            this.lblUnidTCLicitacao.Name = "lblUnidTCLicitacao";
            this.lblUnidTCLicitacao.AutoEllipsis = true;
            // 
            // btnCancelarFolha
            // 
            this.btnCancelarFolha.Name = "btnCancelarFolha";
            // 
            // txmValorFolha
            // 
            this.txmValorFolha.Name = "txmValorFolha";
            // 
            // btnRemFolha
            // 
            this.btnRemFolha.Name = "btnRemFolha";
            // 
            // btnAddFolha
            // 
            this.btnAddFolha.Name = "btnAddFolha";
            // 
            // mskDataRecibo
            // 
            this.mskDataRecibo.Name = "mskDataRecibo";
            // 
            // btnCancelarRecibo
            // 
            this.btnCancelarRecibo.Name = "btnCancelarRecibo";
            // 
            // btnAddRecibo
            // 
            this.btnAddRecibo.Name = "btnAddRecibo";
            // 
            // btnRemRecibo
            // 
            this.btnRemRecibo.Name = "btnRemRecibo";
            // 
            // txmValorRecibo
            // 
            this.txmValorRecibo.Name = "txmValorRecibo";
            // 
            // mskRecibo
            // 
            this.mskRecibo.Name = "mskRecibo";
            // 
            // mskDataSaida
            // 
            this.mskDataSaida.Name = "mskDataSaida";
            // 
            // btnCancelarDiaria
            // 
            this.btnCancelarDiaria.Name = "btnCancelarDiaria";
            // 
            // btnAddDiaria
            // 
            this.btnAddDiaria.Name = "btnAddDiaria";
            // 
            // btnRemDiaria
            // 
            this.btnRemDiaria.Name = "btnRemDiaria";
            // 
            // mskDataRetorno
            // 
            this.mskDataRetorno.Name = "mskDataRetorno";
            // 
            // nudQtd
            // 
            this.nudQtd.Name = "nudQtd";
            // 
            // txtDestino
            // 
            this.txtDestino.Name = "txtDestino";
            // 
            // txmValorDiaria
            // 
            this.txmValorDiaria.Name = "txmValorDiaria";
            // 
            // btnCancelarBilhete
            // 
            this.btnCancelarBilhete.Name = "btnCancelarBilhete";
            // 
            // txtNomeBeneficiario
            // 
            this.txtNomeBeneficiario.Name = "txtNomeBeneficiario";
            // 
            // mskBeneficiario
            // 
            this.mskBeneficiario.Name = "mskBeneficiario";
            // 
            // mskChegadaBilhete
            // 
            this.mskChegadaBilhete.Name = "mskChegadaBilhete";
            // 
            // mskSaidaBilhete
            // 
            this.mskSaidaBilhete.Name = "mskSaidaBilhete";
            // 
            // txtDestinoBilhete
            // 
            this.txtDestinoBilhete.Name = "txtDestinoBilhete";
            // 
            // mskEmissaoBilhete
            // 
            this.mskEmissaoBilhete.Name = "mskEmissaoBilhete";
            // 
            // mskValorBilhete
            // 
            this.mskValorBilhete.Name = "mskValorBilhete";
            // 
            // mskBilhete
            // 
            this.mskBilhete.Name = "mskBilhete";
            // 
            // btnRemBilhete
            // 
            this.btnRemBilhete.Name = "btnRemBilhete";
            // 
            // btnAddBilhete
            // 
            this.btnAddBilhete.Name = "btnAddBilhete";
            // 
            // btnCancelarNota
            // 
            this.btnCancelarNota.Name = "btnCancelarNota";
            // 
            // mskValidade
            // 
            this.mskValidade.Name = "mskValidade";
            // 
            // mskDataNota
            // 
            this.mskDataNota.Name = "mskDataNota";
            // 
            // cbbUf
            // 
            this.cbbUf.Name = "cbbUf";
            // 
            // mskSerie
            // 
            this.mskSerie.Name = "mskSerie";
            // 
            // mskValorNota
            // 
            this.mskValorNota.Name = "mskValorNota";
            // 
            // button1
            // 
            this.button1.Name = "button1";
            // 
            // button2
            // 
            this.button2.Name = "button2";
            // 
            // mskConta
            // 
            this.mskConta.Name = "mskConta";
            // 
            // mskAgencia
            // 
            this.mskAgencia.Name = "mskAgencia";
            // 
            // btnCancelarRepasse
            // 
            this.btnCancelarRepasse.Name = "btnCancelarRepasse";
            // 
            // txmValorRepasse
            // 
            this.txmValorRepasse.Name = "txmValorRepasse";
            // 
            // btnRemRepasse
            // 
            this.btnRemRepasse.Name = "btnRemRepasse";
            // 
            // btnAddRepasse
            // 
            this.btnAddRepasse.Name = "btnAddRepasse";
            // 
            // btnCancelarDoc
            // 
            this.btnCancelarDoc.Name = "btnCancelarDoc";
            // 
            // mskDataDoc
            // 
            this.mskDataDoc.Name = "mskDataDoc";
            // 
            // txtNomeDoc
            // 
            this.txtNomeDoc.Name = "txtNomeDoc";
            // 
            // txmValorDoc
            // 
            this.txmValorDoc.Name = "txmValorDoc";
            // 
            // mskDoc
            // 
            this.mskDoc.Name = "mskDoc";
            // 
            // btnRemDoc
            // 
            this.btnRemDoc.Name = "btnRemDoc";
            // 
            // btnAddDoc
            // 
            this.btnAddDoc.Name = "btnAddDoc";
            // 
            // mskValorRetencao
            // 
            this.mskValorRetencao.Name = "mskValorRetencao";
            // 
            // btnCancelarRetencao
            // 
            this.btnCancelarRetencao.Name = "btnCancelarRetencao";
            // 
            // btnRemRet
            // 
            this.btnRemRet.Name = "btnRemRet";
            // 
            // btnAddRet
            // 
            this.btnAddRet.Name = "btnAddRet";
            // 
            // btnCancelarEventoLiq
            // 
            this.btnCancelarEventoLiq.Name = "btnCancelarEventoLiq";
            // 
            // btnRemEventoLiq
            // 
            this.btnRemEventoLiq.Name = "btnRemEventoLiq";
            // 
            // btnAddEventoLiq
            // 
            this.btnAddEventoLiq.Name = "btnAddEventoLiq";
            // 
            // mskValorEvento
            // 
            this.mskValorEvento.Name = "mskValorEvento";
            // 
            // lblTitSubEvento
            // 
            this.lblTitSubEvento.Name = "lblTitSubEvento";
            this.lblTitSubEvento.AutoEllipsis = true;
            // 
            // txtValorTotal
            // 
            this.txtValorTotal.Name = "txtValorTotal";
            // 
            // txtValorPago
            // 
            this.txtValorPago.Name = "txtValorPago";
            // 
            // txtValorRetencao
            // 
            this.txtValorRetencao.Name = "txtValorRetencao";
            // 
            // txtValorAPagar
            // 
            this.txtValorAPagar.Name = "txtValorAPagar";
            // 
            // cbbMes
            // 
            this.cbbMes.Name = "cbbMes";
            // 
            // mskDataConta
            // 
            this.mskDataConta.Name = "mskDataConta";
            // 
            // btnAlterarProcesso
            // 
            this.btnAlterarProcesso.Name = "btnAlterarProcesso";
            // 
            // btnBuscarFolha
            // 
            this.btnBuscarFolha.Name = "btnBuscarFolha";
            // 
            // lblSituacao
            // 
            this.lblSituacao.Name = "lblSituacao";
            this.lblSituacao.AutoEllipsis = true;
            // 
            // pbSituacao
            // 
            this.pbSituacao.Name = "pbSituacao";
            // 
            // dlBaseLegal
            // 
            this.dlBaseLegal.Name = "dlBaseLegal";
            // configuração do mesmo DataList em Contabilis/ContabilisForm/MovimentacaoOrcamentaria/LimiteBseLegal/frmCadLimiteBaseLegal.Designer.cs
            _ixvivex.Tauro.Components.DataListColumn dlBaseLegal_dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            dlBaseLegal_dataListColumn4.BooleanImage.FalseImage = null;
            dlBaseLegal_dataListColumn4.BooleanImage.TrueImage = null;
            dlBaseLegal_dataListColumn4.DataKey = false;
            dlBaseLegal_dataListColumn4.DataPropertyName = "cd_baselegal";
            dlBaseLegal_dataListColumn4.HeaderText = "Código";
            dlBaseLegal_dataListColumn4.Name = "cd_baselegal";
            dlBaseLegal_dataListColumn4.ReturnIf.CellValue = null;
            dlBaseLegal_dataListColumn4.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dlBaseLegal_dataListColumn4.ReturnIf.ExceptionMessage = null;
            dlBaseLegal_dataListColumn4.TargetControl = null;
            dlBaseLegal_dataListColumn4.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dlBaseLegal_dataListColumn4.Visible = true;
            dlBaseLegal_dataListColumn4.Width = 50;
            _ixvivex.Tauro.Components.DataListColumn dlBaseLegal_dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            dlBaseLegal_dataListColumn5.BooleanImage.FalseImage = null;
            dlBaseLegal_dataListColumn5.BooleanImage.TrueImage = null;
            dlBaseLegal_dataListColumn5.DataKey = false;
            dlBaseLegal_dataListColumn5.DataPropertyName = "nm_baselegal";
            dlBaseLegal_dataListColumn5.HeaderText = "Nome";
            dlBaseLegal_dataListColumn5.Name = "nm_baselegal";
            dlBaseLegal_dataListColumn5.ReturnIf.CellValue = null;
            dlBaseLegal_dataListColumn5.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dlBaseLegal_dataListColumn5.ReturnIf.ExceptionMessage = null;
            dlBaseLegal_dataListColumn5.TargetControl = null;
            dlBaseLegal_dataListColumn5.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dlBaseLegal_dataListColumn5.Visible = true;
            dlBaseLegal_dataListColumn5.Width = 250;
            _ixvivex.Tauro.Components.DataListColumn dlBaseLegal_dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            dlBaseLegal_dataListColumn6.BooleanImage.FalseImage = null;
            dlBaseLegal_dataListColumn6.BooleanImage.TrueImage = null;
            dlBaseLegal_dataListColumn6.DataKey = false;
            dlBaseLegal_dataListColumn6.DataPropertyName = "ds_baseLegal";
            dlBaseLegal_dataListColumn6.HeaderText = "Descrição";
            dlBaseLegal_dataListColumn6.Name = "ds_baseLegal";
            dlBaseLegal_dataListColumn6.ReturnIf.CellValue = null;
            dlBaseLegal_dataListColumn6.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dlBaseLegal_dataListColumn6.ReturnIf.ExceptionMessage = null;
            dlBaseLegal_dataListColumn6.TargetControl = null;
            dlBaseLegal_dataListColumn6.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dlBaseLegal_dataListColumn6.Visible = true;
            dlBaseLegal_dataListColumn6.Width = 200;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlBaseLegal_storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlBaseLegal_storedProcedureParameter1.DataType = "bit";
            dlBaseLegal_storedProcedureParameter1.Name = "@fl_dispensaInexibilidade";
            dlBaseLegal_storedProcedureParameter1.Value = null;
            dlBaseLegal_storedProcedureParameter1.ValueByFrmPrincipal = null;
            dlBaseLegal_storedProcedureParameter1.ValueByGlobalVariable = null;
            dlBaseLegal_storedProcedureParameter1.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlBaseLegal_storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlBaseLegal_storedProcedureParameter2.DataType = "varchar";
            dlBaseLegal_storedProcedureParameter2.Name = "@busca";
            dlBaseLegal_storedProcedureParameter2.Value = null;
            dlBaseLegal_storedProcedureParameter2.ValueByFrmPrincipal = null;
            dlBaseLegal_storedProcedureParameter2.ValueByGlobalVariable = null;
            dlBaseLegal_storedProcedureParameter2.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlBaseLegal_storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlBaseLegal_storedProcedureParameter3.DataType = "varchar";
            dlBaseLegal_storedProcedureParameter3.Name = "@cd_baselegal";
            dlBaseLegal_storedProcedureParameter3.Value = null;
            dlBaseLegal_storedProcedureParameter3.ValueByFrmPrincipal = null;
            dlBaseLegal_storedProcedureParameter3.ValueByGlobalVariable = null;
            dlBaseLegal_storedProcedureParameter3.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlBaseLegal_storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlBaseLegal_storedProcedureParameter4.DataType = "varchar";
            dlBaseLegal_storedProcedureParameter4.Name = "@nu_cnpj";
            dlBaseLegal_storedProcedureParameter4.Value = "1";
            dlBaseLegal_storedProcedureParameter4.ValueByFrmPrincipal = "nu_cnpj";
            dlBaseLegal_storedProcedureParameter4.ValueByGlobalVariable = null;
            dlBaseLegal_storedProcedureParameter4.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlBaseLegal_storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlBaseLegal_storedProcedureParameter5.DataType = "char";
            dlBaseLegal_storedProcedureParameter5.Name = "@tpModalidade";
            dlBaseLegal_storedProcedureParameter5.Value = null;
            dlBaseLegal_storedProcedureParameter5.ValueByFrmPrincipal = null;
            dlBaseLegal_storedProcedureParameter5.ValueByGlobalVariable = null;
            dlBaseLegal_storedProcedureParameter5.ValueBySourceControl = null;
            this.dlBaseLegal.AutoCompleteSearch = false;
            this.dlBaseLegal.AutoCompleteWithZero.ZeroDirection = default(_ixvivex.Tauro.Components.AutoCompleteWithZero.Direction);
            this.dlBaseLegal.DataListConfig.DataBase = "alriRia_Contabilis";
            this.dlBaseLegal.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] { dlBaseLegal_dataListColumn4, dlBaseLegal_dataListColumn5, dlBaseLegal_dataListColumn6});
            this.dlBaseLegal.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlBaseLegal.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlBaseLegal.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(550, 413);
            this.dlBaseLegal.DataListConfig.DataListFormSettings.Title = "Listagem Base Legal";
            this.dlBaseLegal.DataListConfig.DataSourceJSON = "";
            this.dlBaseLegal.DataListConfig.DataSourceOffline = false;
            this.dlBaseLegal.DataListConfig.DisplayMember = "nm_baselegal";
            this.dlBaseLegal.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] { dlBaseLegal_storedProcedureParameter1, dlBaseLegal_storedProcedureParameter2, dlBaseLegal_storedProcedureParameter3, dlBaseLegal_storedProcedureParameter4, dlBaseLegal_storedProcedureParameter5});
            this.dlBaseLegal.DataListConfig.StoredProcedure = "pd_ConsBase_legal";
            this.dlBaseLegal.DataListConfig.ValueMember = "cd_baselegal";
            this.dlBaseLegal.DataListConfig.Viewer = null;
            this.dlBaseLegal.DataSource = null;
            this.dlBaseLegal.DataType = default(_ixvivex.Tauro.Components.DataList.DataListType);
            this.dlBaseLegal.LockSize = true;
            this.dlBaseLegal.MaxLength = 20;
            this.dlBaseLegal.MinLengthSearch = 0;
            this.dlBaseLegal.Offline = false;
            this.dlBaseLegal.ReadOnlyAll = false;
            this.dlBaseLegal.ReadOnlyValue = false;
            this.dlBaseLegal.Required = true;
            this.dlBaseLegal.RequiredText = "Base Legal";
            this.dlBaseLegal.SelectedText = "";
            this.dlBaseLegal.SelectedValue = "";
            this.dlBaseLegal.WidthValue = 72;
            // 
            // dlFornecedor
            // 
            this.dlFornecedor.Name = "dlFornecedor";
            // credores da unidade (Fornecedor_credor), de pessoa física ou jurídica
            _ixvivex.Tauro.Components.DataListColumn dlFornecedor_dataListColumn12 = new _ixvivex.Tauro.Components.DataListColumn();
            dlFornecedor_dataListColumn12.BooleanImage.FalseImage = null;
            dlFornecedor_dataListColumn12.BooleanImage.TrueImage = null;
            dlFornecedor_dataListColumn12.DataKey = false;
            dlFornecedor_dataListColumn12.DataPropertyName = "nu_cnpjcpffornecredor";
            dlFornecedor_dataListColumn12.HeaderText = "CNPJ";
            dlFornecedor_dataListColumn12.Name = "nu_cnpjcpffornecredor";
            dlFornecedor_dataListColumn12.ReturnIf.CellValue = null;
            dlFornecedor_dataListColumn12.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dlFornecedor_dataListColumn12.ReturnIf.ExceptionMessage = null;
            dlFornecedor_dataListColumn12.TargetControl = null;
            dlFornecedor_dataListColumn12.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dlFornecedor_dataListColumn12.Visible = true;
            dlFornecedor_dataListColumn12.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlFornecedor_dataListColumn13 = new _ixvivex.Tauro.Components.DataListColumn();
            dlFornecedor_dataListColumn13.BooleanImage.FalseImage = null;
            dlFornecedor_dataListColumn13.BooleanImage.TrueImage = null;
            dlFornecedor_dataListColumn13.DataKey = false;
            dlFornecedor_dataListColumn13.DataPropertyName = "nm_forneCredor";
            dlFornecedor_dataListColumn13.HeaderText = "Fornecedor";
            dlFornecedor_dataListColumn13.Name = "nm_forneCredor";
            dlFornecedor_dataListColumn13.ReturnIf.CellValue = null;
            dlFornecedor_dataListColumn13.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dlFornecedor_dataListColumn13.ReturnIf.ExceptionMessage = null;
            dlFornecedor_dataListColumn13.TargetControl = null;
            dlFornecedor_dataListColumn13.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dlFornecedor_dataListColumn13.Visible = true;
            dlFornecedor_dataListColumn13.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlFornecedor_dataListColumn14 = new _ixvivex.Tauro.Components.DataListColumn();
            dlFornecedor_dataListColumn14.BooleanImage.FalseImage = null;
            dlFornecedor_dataListColumn14.BooleanImage.TrueImage = null;
            dlFornecedor_dataListColumn14.DataKey = false;
            dlFornecedor_dataListColumn14.DataPropertyName = "dt_desativacao";
            dlFornecedor_dataListColumn14.HeaderText = "Data de Desativação";
            dlFornecedor_dataListColumn14.Name = "dt_desativacao";
            dlFornecedor_dataListColumn14.ReturnIf.CellValue = null;
            dlFornecedor_dataListColumn14.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dlFornecedor_dataListColumn14.ReturnIf.ExceptionMessage = null;
            dlFornecedor_dataListColumn14.TargetControl = null;
            dlFornecedor_dataListColumn14.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dlFornecedor_dataListColumn14.Visible = true;
            dlFornecedor_dataListColumn14.Width = 20;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlFornecedor_storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlFornecedor_storedProcedureParameter6.DataType = "varchar";
            dlFornecedor_storedProcedureParameter6.Name = "@busca";
            dlFornecedor_storedProcedureParameter6.Value = null;
            dlFornecedor_storedProcedureParameter6.ValueByFrmPrincipal = null;
            dlFornecedor_storedProcedureParameter6.ValueByGlobalVariable = null;
            dlFornecedor_storedProcedureParameter6.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlFornecedor_storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlFornecedor_storedProcedureParameter7.DataType = "varchar";
            dlFornecedor_storedProcedureParameter7.Name = "@nu_cnpj";
            dlFornecedor_storedProcedureParameter7.Value = "00000000000000";
            dlFornecedor_storedProcedureParameter7.ValueByFrmPrincipal = "nu_cnpj";
            dlFornecedor_storedProcedureParameter7.ValueByGlobalVariable = null;
            dlFornecedor_storedProcedureParameter7.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlFornecedor_storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlFornecedor_storedProcedureParameter8.DataType = "varchar";
            dlFornecedor_storedProcedureParameter8.Name = "@nu_cnpjcpffornecredor";
            dlFornecedor_storedProcedureParameter8.Value = null;
            dlFornecedor_storedProcedureParameter8.ValueByFrmPrincipal = null;
            dlFornecedor_storedProcedureParameter8.ValueByGlobalVariable = null;
            dlFornecedor_storedProcedureParameter8.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlFornecedor_storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlFornecedor_storedProcedureParameter9.DataType = "varchar";
            dlFornecedor_storedProcedureParameter9.Name = "@ds_autoComplete";
            dlFornecedor_storedProcedureParameter9.Value = null;
            dlFornecedor_storedProcedureParameter9.ValueByFrmPrincipal = null;
            dlFornecedor_storedProcedureParameter9.ValueByGlobalVariable = null;
            dlFornecedor_storedProcedureParameter9.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlFornecedor_storedProcedureParameter10 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlFornecedor_storedProcedureParameter10.DataType = "char";
            dlFornecedor_storedProcedureParameter10.Name = "@tp_pessoa";
            dlFornecedor_storedProcedureParameter10.Value = null;
            dlFornecedor_storedProcedureParameter10.ValueByFrmPrincipal = null;
            dlFornecedor_storedProcedureParameter10.ValueByGlobalVariable = null;
            dlFornecedor_storedProcedureParameter10.ValueBySourceControl = null;
            this.dlFornecedor.AutoCompleteSearch = false;
            this.dlFornecedor.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.LEFT;
            this.dlFornecedor.DataListConfig.DataBase = "alriRia_Contabilis";
            this.dlFornecedor.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] { dlFornecedor_dataListColumn12, dlFornecedor_dataListColumn13, dlFornecedor_dataListColumn14});
            this.dlFornecedor.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlFornecedor.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlFornecedor.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(592, 442);
            this.dlFornecedor.DataListConfig.DataListFormSettings.Title = "Listagem de Fornecedor/Credor";
            this.dlFornecedor.DataListConfig.DataSourceJSON = "";
            this.dlFornecedor.DataListConfig.DataSourceOffline = false;
            this.dlFornecedor.DataListConfig.DisplayMember = "nm_forneCredor";
            this.dlFornecedor.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] { dlFornecedor_storedProcedureParameter6, dlFornecedor_storedProcedureParameter7, dlFornecedor_storedProcedureParameter8, dlFornecedor_storedProcedureParameter9, dlFornecedor_storedProcedureParameter10});
            this.dlFornecedor.DataListConfig.StoredProcedure = "pd_Fornecedor_credor";
            this.dlFornecedor.DataListConfig.ValueMember = "nu_cnpjcpffornecredor";
            this.dlFornecedor.DataListConfig.Viewer = null;
            this.dlFornecedor.DataSource = null;
            this.dlFornecedor.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Document;
            this.dlFornecedor.LockSize = true;
            this.dlFornecedor.MaxLength = 18;
            this.dlFornecedor.MinLengthSearch = 0;
            this.dlFornecedor.Offline = false;
            this.dlFornecedor.ReadOnlyAll = false;
            this.dlFornecedor.ReadOnlyValue = false;
            this.dlFornecedor.Required = true;
            this.dlFornecedor.RequiredText = "Fornecedor";
            this.dlFornecedor.SelectedText = "";
            this.dlFornecedor.SelectedValue = "";
            this.dlFornecedor.WidthValue = 125;
            // 
            // lblCredor
            // 
            this.lblCredor.Name = "lblCredor";
            this.lblCredor.AutoEllipsis = true;
            // 
            // dlModalidade
            // 
            this.dlModalidade.Name = "dlModalidade";
            // 
            // dlConvenio
            // 
            this.dlConvenio.Name = "dlConvenio";
            // configuração do mesmo DataList em Contabilis/frmCadCancelamentoConvenio.Designer.cs
            _ixvivex.Tauro.Components.DataListColumn dlConvenio_dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            dlConvenio_dataListColumn3.BooleanImage.FalseImage = null;
            dlConvenio_dataListColumn3.BooleanImage.TrueImage = null;
            dlConvenio_dataListColumn3.DataKey = true;
            dlConvenio_dataListColumn3.DataPropertyName = "sq_convenio";
            dlConvenio_dataListColumn3.HeaderText = "sq_convenio";
            dlConvenio_dataListColumn3.Name = "sq_convenio";
            dlConvenio_dataListColumn3.ReturnIf.CellValue = null;
            dlConvenio_dataListColumn3.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dlConvenio_dataListColumn3.ReturnIf.ExceptionMessage = null;
            dlConvenio_dataListColumn3.TargetControl = null;
            dlConvenio_dataListColumn3.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dlConvenio_dataListColumn3.Visible = false;
            dlConvenio_dataListColumn3.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlConvenio_dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            dlConvenio_dataListColumn4.BooleanImage.FalseImage = null;
            dlConvenio_dataListColumn4.BooleanImage.TrueImage = null;
            dlConvenio_dataListColumn4.DataKey = false;
            dlConvenio_dataListColumn4.DataPropertyName = "dt_convenio";
            dlConvenio_dataListColumn4.HeaderText = "dt_contrato";
            dlConvenio_dataListColumn4.Name = "dt_convenio";
            dlConvenio_dataListColumn4.ReturnIf.CellValue = null;
            dlConvenio_dataListColumn4.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dlConvenio_dataListColumn4.ReturnIf.ExceptionMessage = null;
            dlConvenio_dataListColumn4.TargetControl = null;
            dlConvenio_dataListColumn4.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dlConvenio_dataListColumn4.Visible = false;
            dlConvenio_dataListColumn4.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlConvenio_dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            dlConvenio_dataListColumn5.BooleanImage.FalseImage = null;
            dlConvenio_dataListColumn5.BooleanImage.TrueImage = null;
            dlConvenio_dataListColumn5.DataKey = true;
            dlConvenio_dataListColumn5.DataPropertyName = "nu_convenio";
            dlConvenio_dataListColumn5.HeaderText = "Número";
            dlConvenio_dataListColumn5.Name = "nu_convenio";
            dlConvenio_dataListColumn5.ReturnIf.CellValue = null;
            dlConvenio_dataListColumn5.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dlConvenio_dataListColumn5.ReturnIf.ExceptionMessage = null;
            dlConvenio_dataListColumn5.TargetControl = null;
            dlConvenio_dataListColumn5.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dlConvenio_dataListColumn5.Visible = true;
            dlConvenio_dataListColumn5.Width = 65;
            _ixvivex.Tauro.Components.DataListColumn dlConvenio_dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            dlConvenio_dataListColumn6.BooleanImage.FalseImage = null;
            dlConvenio_dataListColumn6.BooleanImage.TrueImage = null;
            dlConvenio_dataListColumn6.DataKey = false;
            dlConvenio_dataListColumn6.DataPropertyName = "dt_ano";
            dlConvenio_dataListColumn6.HeaderText = "Ano";
            dlConvenio_dataListColumn6.Name = "dt_ano";
            dlConvenio_dataListColumn6.ReturnIf.CellValue = null;
            dlConvenio_dataListColumn6.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dlConvenio_dataListColumn6.ReturnIf.ExceptionMessage = null;
            dlConvenio_dataListColumn6.TargetControl = "mskAno";
            dlConvenio_dataListColumn6.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dlConvenio_dataListColumn6.Visible = true;
            dlConvenio_dataListColumn6.Width = 35;
            _ixvivex.Tauro.Components.DataListColumn dlConvenio_dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            dlConvenio_dataListColumn7.BooleanImage.FalseImage = null;
            dlConvenio_dataListColumn7.BooleanImage.TrueImage = null;
            dlConvenio_dataListColumn7.DataKey = true;
            dlConvenio_dataListColumn7.DataPropertyName = "tp_convenio";
            dlConvenio_dataListColumn7.HeaderText = "tp_convenio";
            dlConvenio_dataListColumn7.Name = "tp_convenio";
            dlConvenio_dataListColumn7.ReturnIf.CellValue = null;
            dlConvenio_dataListColumn7.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dlConvenio_dataListColumn7.ReturnIf.ExceptionMessage = null;
            dlConvenio_dataListColumn7.TargetControl = null;
            dlConvenio_dataListColumn7.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dlConvenio_dataListColumn7.Visible = false;
            dlConvenio_dataListColumn7.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlConvenio_dataListColumn8 = new _ixvivex.Tauro.Components.DataListColumn();
            dlConvenio_dataListColumn8.BooleanImage.FalseImage = null;
            dlConvenio_dataListColumn8.BooleanImage.TrueImage = null;
            dlConvenio_dataListColumn8.DataKey = false;
            dlConvenio_dataListColumn8.DataPropertyName = "nm_tipoConvenio";
            dlConvenio_dataListColumn8.HeaderText = "Tipo";
            dlConvenio_dataListColumn8.Name = "nm_tipoConvenio";
            dlConvenio_dataListColumn8.ReturnIf.CellValue = null;
            dlConvenio_dataListColumn8.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dlConvenio_dataListColumn8.ReturnIf.ExceptionMessage = null;
            dlConvenio_dataListColumn8.TargetControl = "txtTipo";
            dlConvenio_dataListColumn8.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dlConvenio_dataListColumn8.Visible = true;
            dlConvenio_dataListColumn8.Width = 136;
            _ixvivex.Tauro.Components.DataListColumn dlConvenio_dataListColumn9 = new _ixvivex.Tauro.Components.DataListColumn();
            dlConvenio_dataListColumn9.BooleanImage.FalseImage = null;
            dlConvenio_dataListColumn9.BooleanImage.TrueImage = null;
            dlConvenio_dataListColumn9.DataKey = false;
            dlConvenio_dataListColumn9.DataPropertyName = "ds_objeto";
            dlConvenio_dataListColumn9.HeaderText = "Objeto";
            dlConvenio_dataListColumn9.Name = "ds_objeto";
            dlConvenio_dataListColumn9.ReturnIf.CellValue = null;
            dlConvenio_dataListColumn9.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dlConvenio_dataListColumn9.ReturnIf.ExceptionMessage = null;
            dlConvenio_dataListColumn9.TargetControl = "txtObjeto";
            dlConvenio_dataListColumn9.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dlConvenio_dataListColumn9.Visible = true;
            dlConvenio_dataListColumn9.Width = 136;
            _ixvivex.Tauro.Components.DataListColumn dlConvenio_dataListColumn10 = new _ixvivex.Tauro.Components.DataListColumn();
            dlConvenio_dataListColumn10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dlConvenio_dataListColumn10.BooleanImage.FalseImage = null;
            dlConvenio_dataListColumn10.BooleanImage.TrueImage = null;
            dlConvenio_dataListColumn10.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Currency;
            dlConvenio_dataListColumn10.DataKey = false;
            dlConvenio_dataListColumn10.DataPropertyName = "vl_total";
            dlConvenio_dataListColumn10.HeaderText = "Valor";
            dlConvenio_dataListColumn10.Name = "vl_total";
            dlConvenio_dataListColumn10.ReturnIf.CellValue = null;
            dlConvenio_dataListColumn10.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dlConvenio_dataListColumn10.ReturnIf.ExceptionMessage = null;
            dlConvenio_dataListColumn10.TargetControl = "mskValorTotal";
            dlConvenio_dataListColumn10.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dlConvenio_dataListColumn10.Visible = true;
            dlConvenio_dataListColumn10.Width = 136;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlConvenio_storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlConvenio_storedProcedureParameter4.DataType = "bit";
            dlConvenio_storedProcedureParameter4.Name = "@fl_ativo";
            dlConvenio_storedProcedureParameter4.Value = "1";
            dlConvenio_storedProcedureParameter4.ValueByFrmPrincipal = null;
            dlConvenio_storedProcedureParameter4.ValueByGlobalVariable = null;
            dlConvenio_storedProcedureParameter4.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlConvenio_storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlConvenio_storedProcedureParameter5.DataType = "varchar";
            dlConvenio_storedProcedureParameter5.Name = "@busca";
            dlConvenio_storedProcedureParameter5.Value = null;
            dlConvenio_storedProcedureParameter5.ValueByFrmPrincipal = null;
            dlConvenio_storedProcedureParameter5.ValueByGlobalVariable = null;
            dlConvenio_storedProcedureParameter5.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlConvenio_storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlConvenio_storedProcedureParameter6.DataType = "varchar";
            dlConvenio_storedProcedureParameter6.Name = "@dt_anomes";
            dlConvenio_storedProcedureParameter6.Value = null;
            dlConvenio_storedProcedureParameter6.ValueByFrmPrincipal = null;
            dlConvenio_storedProcedureParameter6.ValueByGlobalVariable = null;
            dlConvenio_storedProcedureParameter6.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlConvenio_storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlConvenio_storedProcedureParameter7.DataType = "varchar";
            dlConvenio_storedProcedureParameter7.Name = "@nu_cnpj";
            dlConvenio_storedProcedureParameter7.Value = "11222333000181";
            dlConvenio_storedProcedureParameter7.ValueByFrmPrincipal = "nu_cnpj";
            dlConvenio_storedProcedureParameter7.ValueByGlobalVariable = null;
            dlConvenio_storedProcedureParameter7.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlConvenio_storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlConvenio_storedProcedureParameter8.DataType = "varchar";
            dlConvenio_storedProcedureParameter8.Name = "@dt_ano";
            dlConvenio_storedProcedureParameter8.Value = "2016";
            dlConvenio_storedProcedureParameter8.ValueByFrmPrincipal = "anoReferencia";
            dlConvenio_storedProcedureParameter8.ValueByGlobalVariable = null;
            dlConvenio_storedProcedureParameter8.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlConvenio_storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlConvenio_storedProcedureParameter9.DataType = "varchar";
            dlConvenio_storedProcedureParameter9.Name = "@sg_uf";
            dlConvenio_storedProcedureParameter9.Value = "SE";
            dlConvenio_storedProcedureParameter9.ValueByFrmPrincipal = "sg_uf";
            dlConvenio_storedProcedureParameter9.ValueByGlobalVariable = null;
            dlConvenio_storedProcedureParameter9.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlConvenio_storedProcedureParameter10 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlConvenio_storedProcedureParameter10.DataType = "varchar";
            dlConvenio_storedProcedureParameter10.Name = "@nu_convenio";
            dlConvenio_storedProcedureParameter10.Value = null;
            dlConvenio_storedProcedureParameter10.ValueByFrmPrincipal = null;
            dlConvenio_storedProcedureParameter10.ValueByGlobalVariable = null;
            dlConvenio_storedProcedureParameter10.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlConvenio_storedProcedureParameter11 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlConvenio_storedProcedureParameter11.DataType = "varchar";
            dlConvenio_storedProcedureParameter11.Name = "@tp_convenio";
            dlConvenio_storedProcedureParameter11.Value = null;
            dlConvenio_storedProcedureParameter11.ValueByFrmPrincipal = null;
            dlConvenio_storedProcedureParameter11.ValueByGlobalVariable = null;
            dlConvenio_storedProcedureParameter11.ValueBySourceControl = null;
            this.dlConvenio.AutoCompleteWithZero.ZeroDirection = default(_ixvivex.Tauro.Components.AutoCompleteWithZero.Direction);
            this.dlConvenio.DataListConfig.DataBase = "alriRia_Contabilis";
            this.dlConvenio.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] { dlConvenio_dataListColumn3, dlConvenio_dataListColumn4, dlConvenio_dataListColumn5, dlConvenio_dataListColumn6, dlConvenio_dataListColumn7, dlConvenio_dataListColumn8, dlConvenio_dataListColumn9, dlConvenio_dataListColumn10});
            this.dlConvenio.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlConvenio.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlConvenio.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(660, 348);
            this.dlConvenio.DataListConfig.DataListFormSettings.Title = "Listagem Convênio";
            this.dlConvenio.DataListConfig.DataSourceJSON = "";
            this.dlConvenio.DataListConfig.DataSourceOffline = false;
            this.dlConvenio.DataListConfig.DisplayMember = "";
            this.dlConvenio.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] { dlConvenio_storedProcedureParameter4, dlConvenio_storedProcedureParameter5, dlConvenio_storedProcedureParameter6, dlConvenio_storedProcedureParameter7, dlConvenio_storedProcedureParameter8, dlConvenio_storedProcedureParameter9, dlConvenio_storedProcedureParameter10, dlConvenio_storedProcedureParameter11});
            this.dlConvenio.DataListConfig.StoredProcedure = "pd_convenio_ObterConvenio";
            this.dlConvenio.DataListConfig.ValueMember = "nu_convenio";
            this.dlConvenio.DataListConfig.Viewer = null;
            this.dlConvenio.DataSource = null;
            this.dlConvenio.DataType = default(_ixvivex.Tauro.Components.DataList.DataListType);
            this.dlConvenio.LockSize = true;
            this.dlConvenio.MaxLength = 6;
            this.dlConvenio.MinLengthSearch = 0;
            this.dlConvenio.Offline = false;
            this.dlConvenio.ReadOnlyAll = false;
            this.dlConvenio.ReadOnlyValue = false;
            this.dlConvenio.Required = true;
            this.dlConvenio.RequiredText = "Nº Convêncio";
            this.dlConvenio.SelectedText = "";
            this.dlConvenio.SelectedValue = "";
            this.dlConvenio.WidthValue = 45;
            // 
            // dlContrato
            // 
            this.dlContrato.Name = "dlContrato";
            // configuração do mesmo DataList em Sagres_2018/Exportacao/Wizard/frmSagresExportacao.Designer.cs
            _ixvivex.Tauro.Components.DataListColumn dlContrato_dataListColumn10 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContrato_dataListColumn10.BooleanImage.FalseImage = null;
            dlContrato_dataListColumn10.BooleanImage.TrueImage = null;
            dlContrato_dataListColumn10.DataKey = false;
            dlContrato_dataListColumn10.DataPropertyName = "nu_contrato";
            dlContrato_dataListColumn10.HeaderText = "Número";
            dlContrato_dataListColumn10.Name = "nu_contrato";
            dlContrato_dataListColumn10.ReturnIf.CellValue = null;
            dlContrato_dataListColumn10.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlContrato_dataListColumn10.ReturnIf.ExceptionMessage = null;
            dlContrato_dataListColumn10.TargetControl = null;
            dlContrato_dataListColumn10.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dlContrato_dataListColumn10.Visible = true;
            dlContrato_dataListColumn10.Width = 50;
            _ixvivex.Tauro.Components.DataListColumn dlContrato_dataListColumn11 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContrato_dataListColumn11.BooleanImage.FalseImage = null;
            dlContrato_dataListColumn11.BooleanImage.TrueImage = null;
            dlContrato_dataListColumn11.DataKey = true;
            dlContrato_dataListColumn11.DataPropertyName = "dt_ano";
            dlContrato_dataListColumn11.HeaderText = "";
            dlContrato_dataListColumn11.Name = "dt_ano";
            dlContrato_dataListColumn11.ReturnIf.CellValue = null;
            dlContrato_dataListColumn11.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlContrato_dataListColumn11.ReturnIf.ExceptionMessage = null;
            dlContrato_dataListColumn11.TargetControl = null;
            dlContrato_dataListColumn11.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dlContrato_dataListColumn11.Visible = false;
            dlContrato_dataListColumn11.Width = 30;
            _ixvivex.Tauro.Components.DataListColumn dlContrato_dataListColumn12 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContrato_dataListColumn12.BooleanImage.FalseImage = null;
            dlContrato_dataListColumn12.BooleanImage.TrueImage = null;
            dlContrato_dataListColumn12.DataKey = true;
            dlContrato_dataListColumn12.DataPropertyName = "dt_anoContrato";
            dlContrato_dataListColumn12.HeaderText = "Ano";
            dlContrato_dataListColumn12.Name = "dt_anoContrato";
            dlContrato_dataListColumn12.ReturnIf.CellValue = null;
            dlContrato_dataListColumn12.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlContrato_dataListColumn12.ReturnIf.ExceptionMessage = null;
            dlContrato_dataListColumn12.TargetControl = null;
            dlContrato_dataListColumn12.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dlContrato_dataListColumn12.Visible = true;
            dlContrato_dataListColumn12.Width = 30;
            _ixvivex.Tauro.Components.DataListColumn dlContrato_dataListColumn13 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContrato_dataListColumn13.BooleanImage.FalseImage = null;
            dlContrato_dataListColumn13.BooleanImage.TrueImage = null;
            dlContrato_dataListColumn13.DataKey = true;
            dlContrato_dataListColumn13.DataPropertyName = "nm_tipoContrato";
            dlContrato_dataListColumn13.HeaderText = "Tipo";
            dlContrato_dataListColumn13.Name = "nm_tipoContrato";
            dlContrato_dataListColumn13.ReturnIf.CellValue = null;
            dlContrato_dataListColumn13.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlContrato_dataListColumn13.ReturnIf.ExceptionMessage = null;
            dlContrato_dataListColumn13.TargetControl = null;
            dlContrato_dataListColumn13.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dlContrato_dataListColumn13.Visible = true;
            dlContrato_dataListColumn13.Width = 136;
            _ixvivex.Tauro.Components.DataListColumn dlContrato_dataListColumn14 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContrato_dataListColumn14.BooleanImage.FalseImage = null;
            dlContrato_dataListColumn14.BooleanImage.TrueImage = null;
            dlContrato_dataListColumn14.DataKey = true;
            dlContrato_dataListColumn14.DataPropertyName = "ds_objeto";
            dlContrato_dataListColumn14.HeaderText = "Objeto";
            dlContrato_dataListColumn14.Name = "ds_objeto";
            dlContrato_dataListColumn14.ReturnIf.CellValue = null;
            dlContrato_dataListColumn14.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlContrato_dataListColumn14.ReturnIf.ExceptionMessage = null;
            dlContrato_dataListColumn14.TargetControl = null;
            dlContrato_dataListColumn14.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dlContrato_dataListColumn14.Visible = true;
            dlContrato_dataListColumn14.Width = 136;
            _ixvivex.Tauro.Components.DataListColumn dlContrato_dataListColumn15 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContrato_dataListColumn15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dlContrato_dataListColumn15.BooleanImage.FalseImage = null;
            dlContrato_dataListColumn15.BooleanImage.TrueImage = null;
            dlContrato_dataListColumn15.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Currency;
            dlContrato_dataListColumn15.DataKey = true;
            dlContrato_dataListColumn15.DataPropertyName = "vl_total";
            dlContrato_dataListColumn15.HeaderText = "Valor";
            dlContrato_dataListColumn15.Name = "vl_total";
            dlContrato_dataListColumn15.ReturnIf.CellValue = null;
            dlContrato_dataListColumn15.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlContrato_dataListColumn15.ReturnIf.ExceptionMessage = null;
            dlContrato_dataListColumn15.TargetControl = null;
            dlContrato_dataListColumn15.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dlContrato_dataListColumn15.Visible = true;
            dlContrato_dataListColumn15.Width = 136;
            _ixvivex.Tauro.Components.DataListColumn dlContrato_dataListColumn16 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContrato_dataListColumn16.BooleanImage.FalseImage = null;
            dlContrato_dataListColumn16.BooleanImage.TrueImage = null;
            dlContrato_dataListColumn16.DataKey = true;
            dlContrato_dataListColumn16.DataPropertyName = "sq_contrato";
            dlContrato_dataListColumn16.HeaderText = "";
            dlContrato_dataListColumn16.Name = "sq_contrato";
            dlContrato_dataListColumn16.ReturnIf.CellValue = null;
            dlContrato_dataListColumn16.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlContrato_dataListColumn16.ReturnIf.ExceptionMessage = null;
            dlContrato_dataListColumn16.TargetControl = null;
            dlContrato_dataListColumn16.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dlContrato_dataListColumn16.Visible = false;
            dlContrato_dataListColumn16.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlContrato_dataListColumn17 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContrato_dataListColumn17.BooleanImage.FalseImage = null;
            dlContrato_dataListColumn17.BooleanImage.TrueImage = null;
            dlContrato_dataListColumn17.DataKey = true;
            dlContrato_dataListColumn17.DataPropertyName = "dt_anoMes";
            dlContrato_dataListColumn17.HeaderText = "";
            dlContrato_dataListColumn17.Name = "dt_anoMes";
            dlContrato_dataListColumn17.ReturnIf.CellValue = null;
            dlContrato_dataListColumn17.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlContrato_dataListColumn17.ReturnIf.ExceptionMessage = null;
            dlContrato_dataListColumn17.TargetControl = null;
            dlContrato_dataListColumn17.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dlContrato_dataListColumn17.Visible = false;
            dlContrato_dataListColumn17.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlContrato_dataListColumn18 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContrato_dataListColumn18.BooleanImage.FalseImage = null;
            dlContrato_dataListColumn18.BooleanImage.TrueImage = null;
            dlContrato_dataListColumn18.DataKey = true;
            dlContrato_dataListColumn18.DataPropertyName = "dt_assinatura";
            dlContrato_dataListColumn18.HeaderText = "";
            dlContrato_dataListColumn18.Name = "dt_assinatura";
            dlContrato_dataListColumn18.ReturnIf.CellValue = null;
            dlContrato_dataListColumn18.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlContrato_dataListColumn18.ReturnIf.ExceptionMessage = null;
            dlContrato_dataListColumn18.TargetControl = null;
            dlContrato_dataListColumn18.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dlContrato_dataListColumn18.Visible = false;
            dlContrato_dataListColumn18.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlContrato_dataListColumn19 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContrato_dataListColumn19.BooleanImage.FalseImage = null;
            dlContrato_dataListColumn19.BooleanImage.TrueImage = null;
            dlContrato_dataListColumn19.DataKey = true;
            dlContrato_dataListColumn19.DataPropertyName = "tp_contrato";
            dlContrato_dataListColumn19.HeaderText = "";
            dlContrato_dataListColumn19.Name = "tp_contrato";
            dlContrato_dataListColumn19.ReturnIf.CellValue = null;
            dlContrato_dataListColumn19.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlContrato_dataListColumn19.ReturnIf.ExceptionMessage = null;
            dlContrato_dataListColumn19.TargetControl = null;
            dlContrato_dataListColumn19.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dlContrato_dataListColumn19.Visible = false;
            dlContrato_dataListColumn19.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlContrato_dataListColumn20 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContrato_dataListColumn20.BooleanImage.FalseImage = null;
            dlContrato_dataListColumn20.BooleanImage.TrueImage = null;
            dlContrato_dataListColumn20.DataKey = true;
            dlContrato_dataListColumn20.DataPropertyName = "cd_baseLegal";
            dlContrato_dataListColumn20.HeaderText = "";
            dlContrato_dataListColumn20.Name = "cd_baseLegal";
            dlContrato_dataListColumn20.ReturnIf.CellValue = null;
            dlContrato_dataListColumn20.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlContrato_dataListColumn20.ReturnIf.ExceptionMessage = null;
            dlContrato_dataListColumn20.TargetControl = null;
            dlContrato_dataListColumn20.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dlContrato_dataListColumn20.Visible = false;
            dlContrato_dataListColumn20.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlContrato_dataListColumn21 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContrato_dataListColumn21.BooleanImage.FalseImage = null;
            dlContrato_dataListColumn21.BooleanImage.TrueImage = null;
            dlContrato_dataListColumn21.DataKey = true;
            dlContrato_dataListColumn21.DataPropertyName = "nm_baseLegal";
            dlContrato_dataListColumn21.HeaderText = "";
            dlContrato_dataListColumn21.Name = "nm_baseLegal";
            dlContrato_dataListColumn21.ReturnIf.CellValue = null;
            dlContrato_dataListColumn21.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlContrato_dataListColumn21.ReturnIf.ExceptionMessage = null;
            dlContrato_dataListColumn21.TargetControl = null;
            dlContrato_dataListColumn21.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dlContrato_dataListColumn21.Visible = false;
            dlContrato_dataListColumn21.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlContrato_dataListColumn22 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContrato_dataListColumn22.BooleanImage.FalseImage = null;
            dlContrato_dataListColumn22.BooleanImage.TrueImage = null;
            dlContrato_dataListColumn22.DataKey = true;
            dlContrato_dataListColumn22.DataPropertyName = "dt_cancelamento";
            dlContrato_dataListColumn22.HeaderText = "";
            dlContrato_dataListColumn22.Name = "dt_cancelamento";
            dlContrato_dataListColumn22.ReturnIf.CellValue = null;
            dlContrato_dataListColumn22.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlContrato_dataListColumn22.ReturnIf.ExceptionMessage = null;
            dlContrato_dataListColumn22.TargetControl = null;
            dlContrato_dataListColumn22.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dlContrato_dataListColumn22.Visible = false;
            dlContrato_dataListColumn22.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlContrato_dataListColumn23 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContrato_dataListColumn23.BooleanImage.FalseImage = null;
            dlContrato_dataListColumn23.BooleanImage.TrueImage = null;
            dlContrato_dataListColumn23.DataKey = true;
            dlContrato_dataListColumn23.DataPropertyName = "ds_motivo";
            dlContrato_dataListColumn23.HeaderText = "";
            dlContrato_dataListColumn23.Name = "ds_motivo";
            dlContrato_dataListColumn23.ReturnIf.CellValue = null;
            dlContrato_dataListColumn23.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlContrato_dataListColumn23.ReturnIf.ExceptionMessage = null;
            dlContrato_dataListColumn23.TargetControl = null;
            dlContrato_dataListColumn23.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dlContrato_dataListColumn23.Visible = false;
            dlContrato_dataListColumn23.Width = 20;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContrato_storedProcedureParameter18 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContrato_storedProcedureParameter18.DataType = "int";
            dlContrato_storedProcedureParameter18.Name = "@sq_contrato";
            dlContrato_storedProcedureParameter18.Value = null;
            dlContrato_storedProcedureParameter18.ValueByFrmPrincipal = null;
            dlContrato_storedProcedureParameter18.ValueByGlobalVariable = null;
            dlContrato_storedProcedureParameter18.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContrato_storedProcedureParameter19 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContrato_storedProcedureParameter19.DataType = "bit";
            dlContrato_storedProcedureParameter19.Name = "@fl_anosAnteriores";
            dlContrato_storedProcedureParameter19.Value = null;
            dlContrato_storedProcedureParameter19.ValueByFrmPrincipal = null;
            dlContrato_storedProcedureParameter19.ValueByGlobalVariable = null;
            dlContrato_storedProcedureParameter19.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContrato_storedProcedureParameter20 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContrato_storedProcedureParameter20.DataType = "bit";
            dlContrato_storedProcedureParameter20.Name = "@fl_todosAnos";
            dlContrato_storedProcedureParameter20.Value = "1";
            dlContrato_storedProcedureParameter20.ValueByFrmPrincipal = null;
            dlContrato_storedProcedureParameter20.ValueByGlobalVariable = null;
            dlContrato_storedProcedureParameter20.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContrato_storedProcedureParameter21 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContrato_storedProcedureParameter21.DataType = "varchar";
            dlContrato_storedProcedureParameter21.Name = "@busca";
            dlContrato_storedProcedureParameter21.Value = null;
            dlContrato_storedProcedureParameter21.ValueByFrmPrincipal = null;
            dlContrato_storedProcedureParameter21.ValueByGlobalVariable = null;
            dlContrato_storedProcedureParameter21.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContrato_storedProcedureParameter22 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContrato_storedProcedureParameter22.DataType = "varchar";
            dlContrato_storedProcedureParameter22.Name = "@nu_cnpj";
            dlContrato_storedProcedureParameter22.Value = "12345678000190";
            dlContrato_storedProcedureParameter22.ValueByFrmPrincipal = "nu_cnpj";
            dlContrato_storedProcedureParameter22.ValueByGlobalVariable = null;
            dlContrato_storedProcedureParameter22.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContrato_storedProcedureParameter23 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContrato_storedProcedureParameter23.DataType = "varchar";
            dlContrato_storedProcedureParameter23.Name = "@dt_ano";
            dlContrato_storedProcedureParameter23.Value = "2016";
            dlContrato_storedProcedureParameter23.ValueByFrmPrincipal = "anoReferencia";
            dlContrato_storedProcedureParameter23.ValueByGlobalVariable = null;
            dlContrato_storedProcedureParameter23.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContrato_storedProcedureParameter24 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContrato_storedProcedureParameter24.DataType = "varchar";
            dlContrato_storedProcedureParameter24.Name = "@dt_anomes";
            dlContrato_storedProcedureParameter24.Value = null;
            dlContrato_storedProcedureParameter24.ValueByFrmPrincipal = "anoMesReferencia";
            dlContrato_storedProcedureParameter24.ValueByGlobalVariable = null;
            dlContrato_storedProcedureParameter24.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContrato_storedProcedureParameter25 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContrato_storedProcedureParameter25.DataType = "varchar";
            dlContrato_storedProcedureParameter25.Name = "@sg_uf";
            dlContrato_storedProcedureParameter25.Value = null;
            dlContrato_storedProcedureParameter25.ValueByFrmPrincipal = "sg_uf";
            dlContrato_storedProcedureParameter25.ValueByGlobalVariable = null;
            dlContrato_storedProcedureParameter25.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContrato_storedProcedureParameter26 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContrato_storedProcedureParameter26.DataType = "varchar";
            dlContrato_storedProcedureParameter26.Name = "@nu_contrato";
            dlContrato_storedProcedureParameter26.Value = null;
            dlContrato_storedProcedureParameter26.ValueByFrmPrincipal = null;
            dlContrato_storedProcedureParameter26.ValueByGlobalVariable = null;
            dlContrato_storedProcedureParameter26.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContrato_storedProcedureParameter27 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContrato_storedProcedureParameter27.DataType = "varchar";
            dlContrato_storedProcedureParameter27.Name = "@tp_contrato";
            dlContrato_storedProcedureParameter27.Value = null;
            dlContrato_storedProcedureParameter27.ValueByFrmPrincipal = null;
            dlContrato_storedProcedureParameter27.ValueByGlobalVariable = null;
            dlContrato_storedProcedureParameter27.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContrato_storedProcedureParameter28 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContrato_storedProcedureParameter28.DataType = "varchar";
            dlContrato_storedProcedureParameter28.Name = "@dt_anoContrato";
            dlContrato_storedProcedureParameter28.Value = null;
            dlContrato_storedProcedureParameter28.ValueByFrmPrincipal = null;
            dlContrato_storedProcedureParameter28.ValueByGlobalVariable = null;
            dlContrato_storedProcedureParameter28.ValueBySourceControl = null;
            this.dlContrato.AutoCompleteSearch = false;
            this.dlContrato.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlContrato.DataListConfig.DataBase = "alriRia_Contabilis";
            this.dlContrato.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] { dlContrato_dataListColumn10, dlContrato_dataListColumn11, dlContrato_dataListColumn12, dlContrato_dataListColumn13, dlContrato_dataListColumn14, dlContrato_dataListColumn15, dlContrato_dataListColumn16, dlContrato_dataListColumn17, dlContrato_dataListColumn18, dlContrato_dataListColumn19, dlContrato_dataListColumn20, dlContrato_dataListColumn21, dlContrato_dataListColumn22, dlContrato_dataListColumn23});
            this.dlContrato.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlContrato.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlContrato.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(660, 348);
            this.dlContrato.DataListConfig.DataListFormSettings.Title = "Listagem Contrato";
            this.dlContrato.DataListConfig.DataSourceJSON = "";
            this.dlContrato.DataListConfig.DataSourceOffline = false;
            this.dlContrato.DataListConfig.DisplayMember = "sq_contrato";
            this.dlContrato.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] { dlContrato_storedProcedureParameter18, dlContrato_storedProcedureParameter19, dlContrato_storedProcedureParameter20, dlContrato_storedProcedureParameter21, dlContrato_storedProcedureParameter22, dlContrato_storedProcedureParameter23, dlContrato_storedProcedureParameter24, dlContrato_storedProcedureParameter25, dlContrato_storedProcedureParameter26, dlContrato_storedProcedureParameter27, dlContrato_storedProcedureParameter28});
            this.dlContrato.DataListConfig.StoredProcedure = "pd_ObterContrato";
            this.dlContrato.DataListConfig.ValueMember = "nu_contrato";
            this.dlContrato.DataListConfig.Viewer = null;
            this.dlContrato.DataSource = null;
            this.dlContrato.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlContrato.LockSize = false;
            this.dlContrato.MaxLength = 6;
            this.dlContrato.MinLengthSearch = 0;
            this.dlContrato.Offline = false;
            this.dlContrato.ReadOnlyAll = false;
            this.dlContrato.ReadOnlyValue = false;
            this.dlContrato.Required = true;
            this.dlContrato.RequiredText = "Contrato";
            this.dlContrato.SelectedText = "";
            this.dlContrato.SelectedValue = "";
            this.dlContrato.WidthValue = 0;
            // 
            // dlUnidTCContrato
            // 
            this.dlUnidTCContrato.Name = "dlUnidTCContrato";
            // 
            // lblUnidTCContrato
            // 
            this.lblUnidTCContrato.Name = "lblUnidTCContrato";
            this.lblUnidTCContrato.AutoEllipsis = true;
            // 
            // dlUnidTCConvenio
            // 
            this.dlUnidTCConvenio.Name = "dlUnidTCConvenio";
            // 
            // dlUnidTCObra
            // 
            this.dlUnidTCObra.Name = "dlUnidTCObra";
            // 
            // lblDispensaObrigatorio
            // 
            this.lblDispensaObrigatorio.Name = "lblDispensaObrigatorio";
            this.lblDispensaObrigatorio.AutoEllipsis = true;
            // 
            // mskDispensaInexigibilidade
            // 
            this.mskDispensaInexigibilidade.Name = "mskDispensaInexigibilidade";
            // 
            // lbDispensa
            // 
            this.lbDispensa.Name = "lbDispensa";
            // 
            // btnListDispensa
            // 
            this.btnListDispensa.Name = "btnListDispensa";
            // 
            // dlUnidTCDispensa
            // 
            this.dlUnidTCDispensa.Name = "dlUnidTCDispensa";
            // 
            // lblUnidTCDispensa
            // 
            this.lblUnidTCDispensa.Name = "lblUnidTCDispensa";
            this.lblUnidTCDispensa.AutoEllipsis = true;
            // 
            // dlSubEventoLiq
            // 
            this.dlSubEventoLiq.Name = "dlSubEventoLiq";
            // 
            // dlBeneficiario
            // 
            this.dlBeneficiario.Name = "dlBeneficiario";
            this.dlBeneficiario.AutoCompleteSearch = false;
            this.dlBeneficiario.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.RIGHT;
            this.dlBeneficiario.DataSource = null;
            this.dlBeneficiario.DataType = _ixvivex.Tauro.Components.DataList.DataListType.ControleNormal;
            this.dlBeneficiario.LockSize = true;
            this.dlBeneficiario.MaxLength = 18;
            this.dlBeneficiario.MinLengthSearch = 0;
            this.dlBeneficiario.Offline = false;
            this.dlBeneficiario.ReadOnlyAll = false;
            this.dlBeneficiario.ReadOnlyValue = false;
            this.dlBeneficiario.Required = true;
            this.dlBeneficiario.RequiredText = "Credor";
            this.dlBeneficiario.SelectedText = "";
            this.dlBeneficiario.SelectedValue = "";
            this.dlBeneficiario.WidthValue = 145;
            // 
            // dlBanco
            // 
            this.dlBanco.Name = "dlBanco";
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
            // 
            // dlContaRetencao
            // 
            this.dlContaRetencao.Name = "dlContaRetencao";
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
            // 
            // dlItemSubEventoLiq
            // 
            this.dlItemSubEventoLiq.Name = "dlItemSubEventoLiq";
            // 
            // lblItemSubEvento
            // 
            this.lblItemSubEvento.Name = "lblItemSubEvento";
            this.lblItemSubEvento.AutoEllipsis = true;
            // 
            // dlNotaFiscal
            // 
            this.dlNotaFiscal.Name = "dlNotaFiscal";
            // 
            // dlUnidadeTCLicitacao
            // 
            this.dlUnidadeTCLicitacao.Name = "dlUnidadeTCLicitacao";
            // 
            // txtValorAnulado
            // 
            this.txtValorAnulado.Name = "txtValorAnulado";
            // 
            // lblObrigatorioMes
            // 
            this.lblObrigatorioMes.Name = "lblObrigatorioMes";
            this.lblObrigatorioMes.AutoEllipsis = true;
            // 
            // dlContaCorrente
            // 
            this.dlContaCorrente.Name = "dlContaCorrente";
            // configuração do mesmo DataList em Contabilis/Contabilis/FrameWork/frmCadRecolhimento.Designer.cs
            _ixvivex.Tauro.Components.DataListColumn dlContaCorrente_dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaCorrente_dataListColumn7.BooleanImage.FalseImage = null;
            dlContaCorrente_dataListColumn7.BooleanImage.TrueImage = null;
            dlContaCorrente_dataListColumn7.DataKey = false;
            dlContaCorrente_dataListColumn7.DataPropertyName = "cd_banco";
            dlContaCorrente_dataListColumn7.HeaderText = "Banco";
            dlContaCorrente_dataListColumn7.Name = "cd_banco";
            dlContaCorrente_dataListColumn7.ReturnIf.CellValue = null;
            dlContaCorrente_dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dlContaCorrente_dataListColumn7.ReturnIf.ExceptionMessage = null;
            dlContaCorrente_dataListColumn7.TargetControl = "mskBanco";
            dlContaCorrente_dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.NoAction;
            dlContaCorrente_dataListColumn7.Visible = true;
            dlContaCorrente_dataListColumn7.Width = 10;
            _ixvivex.Tauro.Components.DataListColumn dlContaCorrente_dataListColumn8 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaCorrente_dataListColumn8.BooleanImage.FalseImage = null;
            dlContaCorrente_dataListColumn8.BooleanImage.TrueImage = null;
            dlContaCorrente_dataListColumn8.DataKey = false;
            dlContaCorrente_dataListColumn8.DataPropertyName = "cd_agencia";
            dlContaCorrente_dataListColumn8.HeaderText = "Agência";
            dlContaCorrente_dataListColumn8.Name = "cd_agencia";
            dlContaCorrente_dataListColumn8.ReturnIf.CellValue = null;
            dlContaCorrente_dataListColumn8.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dlContaCorrente_dataListColumn8.ReturnIf.ExceptionMessage = null;
            dlContaCorrente_dataListColumn8.TargetControl = "mskAgencia";
            dlContaCorrente_dataListColumn8.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.NoAction;
            dlContaCorrente_dataListColumn8.Visible = true;
            dlContaCorrente_dataListColumn8.Width = 15;
            _ixvivex.Tauro.Components.DataListColumn dlContaCorrente_dataListColumn9 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaCorrente_dataListColumn9.BooleanImage.FalseImage = null;
            dlContaCorrente_dataListColumn9.BooleanImage.TrueImage = null;
            dlContaCorrente_dataListColumn9.DataKey = false;
            dlContaCorrente_dataListColumn9.DataPropertyName = "nu_contaCorrente";
            dlContaCorrente_dataListColumn9.HeaderText = "Conta";
            dlContaCorrente_dataListColumn9.Name = "nu_contaCorrente";
            dlContaCorrente_dataListColumn9.ReturnIf.CellValue = null;
            dlContaCorrente_dataListColumn9.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dlContaCorrente_dataListColumn9.ReturnIf.ExceptionMessage = null;
            dlContaCorrente_dataListColumn9.TargetControl = null;
            dlContaCorrente_dataListColumn9.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.NoAction;
            dlContaCorrente_dataListColumn9.Visible = true;
            dlContaCorrente_dataListColumn9.Width = 15;
            _ixvivex.Tauro.Components.DataListColumn dlContaCorrente_dataListColumn10 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaCorrente_dataListColumn10.BooleanImage.FalseImage = null;
            dlContaCorrente_dataListColumn10.BooleanImage.TrueImage = null;
            dlContaCorrente_dataListColumn10.DataKey = false;
            dlContaCorrente_dataListColumn10.DataPropertyName = "nm_conta";
            dlContaCorrente_dataListColumn10.HeaderText = "Nome Conta";
            dlContaCorrente_dataListColumn10.Name = "nm_conta";
            dlContaCorrente_dataListColumn10.ReturnIf.CellValue = null;
            dlContaCorrente_dataListColumn10.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dlContaCorrente_dataListColumn10.ReturnIf.ExceptionMessage = null;
            dlContaCorrente_dataListColumn10.TargetControl = null;
            dlContaCorrente_dataListColumn10.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.NoAction;
            dlContaCorrente_dataListColumn10.Visible = true;
            dlContaCorrente_dataListColumn10.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlContaCorrente_dataListColumn11 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaCorrente_dataListColumn11.BooleanImage.FalseImage = null;
            dlContaCorrente_dataListColumn11.BooleanImage.TrueImage = null;
            dlContaCorrente_dataListColumn11.DataKey = false;
            dlContaCorrente_dataListColumn11.DataPropertyName = "nm_banco";
            dlContaCorrente_dataListColumn11.HeaderText = "";
            dlContaCorrente_dataListColumn11.Name = "nm_banco";
            dlContaCorrente_dataListColumn11.ReturnIf.CellValue = null;
            dlContaCorrente_dataListColumn11.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dlContaCorrente_dataListColumn11.ReturnIf.ExceptionMessage = null;
            dlContaCorrente_dataListColumn11.TargetControl = "lblBanco";
            dlContaCorrente_dataListColumn11.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.NoAction;
            dlContaCorrente_dataListColumn11.Visible = false;
            dlContaCorrente_dataListColumn11.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlContaCorrente_dataListColumn12 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaCorrente_dataListColumn12.BooleanImage.FalseImage = null;
            dlContaCorrente_dataListColumn12.BooleanImage.TrueImage = null;
            dlContaCorrente_dataListColumn12.DataKey = false;
            dlContaCorrente_dataListColumn12.DataPropertyName = "nm_agencia";
            dlContaCorrente_dataListColumn12.HeaderText = "";
            dlContaCorrente_dataListColumn12.Name = "nm_agencia";
            dlContaCorrente_dataListColumn12.ReturnIf.CellValue = null;
            dlContaCorrente_dataListColumn12.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dlContaCorrente_dataListColumn12.ReturnIf.ExceptionMessage = null;
            dlContaCorrente_dataListColumn12.TargetControl = "dlAgencia";
            dlContaCorrente_dataListColumn12.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.NoAction;
            dlContaCorrente_dataListColumn12.Visible = false;
            dlContaCorrente_dataListColumn12.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlContaCorrente_dataListColumn13 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaCorrente_dataListColumn13.BooleanImage.FalseImage = null;
            dlContaCorrente_dataListColumn13.BooleanImage.TrueImage = null;
            dlContaCorrente_dataListColumn13.DataKey = true;
            dlContaCorrente_dataListColumn13.DataPropertyName = "tp_aplicacao";
            dlContaCorrente_dataListColumn13.HeaderText = "";
            dlContaCorrente_dataListColumn13.Name = "tp_aplicacao";
            dlContaCorrente_dataListColumn13.ReturnIf.CellValue = null;
            dlContaCorrente_dataListColumn13.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dlContaCorrente_dataListColumn13.ReturnIf.ExceptionMessage = null;
            dlContaCorrente_dataListColumn13.TargetControl = null;
            dlContaCorrente_dataListColumn13.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.NoAction;
            dlContaCorrente_dataListColumn13.Visible = false;
            dlContaCorrente_dataListColumn13.Width = 20;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaCorrente_storedProcedureParameter11 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaCorrente_storedProcedureParameter11.DataType = "bit";
            dlContaCorrente_storedProcedureParameter11.Name = "@todasContas";
            dlContaCorrente_storedProcedureParameter11.Value = "0";
            dlContaCorrente_storedProcedureParameter11.ValueByFrmPrincipal = null;
            dlContaCorrente_storedProcedureParameter11.ValueByGlobalVariable = null;
            dlContaCorrente_storedProcedureParameter11.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaCorrente_storedProcedureParameter12 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaCorrente_storedProcedureParameter12.DataType = "bit";
            dlContaCorrente_storedProcedureParameter12.Name = "@conveniada";
            dlContaCorrente_storedProcedureParameter12.Value = "0";
            dlContaCorrente_storedProcedureParameter12.ValueByFrmPrincipal = null;
            dlContaCorrente_storedProcedureParameter12.ValueByGlobalVariable = null;
            dlContaCorrente_storedProcedureParameter12.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaCorrente_storedProcedureParameter13 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaCorrente_storedProcedureParameter13.DataType = "bit";
            dlContaCorrente_storedProcedureParameter13.Name = "@fl_comFonteRecurso";
            dlContaCorrente_storedProcedureParameter13.Value = "0";
            dlContaCorrente_storedProcedureParameter13.ValueByFrmPrincipal = null;
            dlContaCorrente_storedProcedureParameter13.ValueByGlobalVariable = null;
            dlContaCorrente_storedProcedureParameter13.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaCorrente_storedProcedureParameter14 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaCorrente_storedProcedureParameter14.DataType = "bit";
            dlContaCorrente_storedProcedureParameter14.Name = "@fl_consultaSaldo";
            dlContaCorrente_storedProcedureParameter14.Value = null;
            dlContaCorrente_storedProcedureParameter14.ValueByFrmPrincipal = null;
            dlContaCorrente_storedProcedureParameter14.ValueByGlobalVariable = null;
            dlContaCorrente_storedProcedureParameter14.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaCorrente_storedProcedureParameter15 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaCorrente_storedProcedureParameter15.DataType = "varchar";
            dlContaCorrente_storedProcedureParameter15.Name = "@nu_cnpj";
            dlContaCorrente_storedProcedureParameter15.Value = "33444555000103";
            dlContaCorrente_storedProcedureParameter15.ValueByFrmPrincipal = "nu_cnpj";
            dlContaCorrente_storedProcedureParameter15.ValueByGlobalVariable = null;
            dlContaCorrente_storedProcedureParameter15.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaCorrente_storedProcedureParameter16 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaCorrente_storedProcedureParameter16.DataType = "varchar";
            dlContaCorrente_storedProcedureParameter16.Name = "@dt_ano";
            dlContaCorrente_storedProcedureParameter16.Value = "2017";
            dlContaCorrente_storedProcedureParameter16.ValueByFrmPrincipal = "anoCompetencia";
            dlContaCorrente_storedProcedureParameter16.ValueByGlobalVariable = null;
            dlContaCorrente_storedProcedureParameter16.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaCorrente_storedProcedureParameter17 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaCorrente_storedProcedureParameter17.DataType = "varchar";
            dlContaCorrente_storedProcedureParameter17.Name = "@nu_contacorrente";
            dlContaCorrente_storedProcedureParameter17.Value = null;
            dlContaCorrente_storedProcedureParameter17.ValueByFrmPrincipal = null;
            dlContaCorrente_storedProcedureParameter17.ValueByGlobalVariable = null;
            dlContaCorrente_storedProcedureParameter17.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaCorrente_storedProcedureParameter18 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaCorrente_storedProcedureParameter18.DataType = "varchar";
            dlContaCorrente_storedProcedureParameter18.Name = "@cd_agencia";
            dlContaCorrente_storedProcedureParameter18.Value = null;
            dlContaCorrente_storedProcedureParameter18.ValueByFrmPrincipal = null;
            dlContaCorrente_storedProcedureParameter18.ValueByGlobalVariable = null;
            dlContaCorrente_storedProcedureParameter18.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaCorrente_storedProcedureParameter19 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaCorrente_storedProcedureParameter19.DataType = "varchar";
            dlContaCorrente_storedProcedureParameter19.Name = "@cd_banco";
            dlContaCorrente_storedProcedureParameter19.Value = "";
            dlContaCorrente_storedProcedureParameter19.ValueByFrmPrincipal = "";
            dlContaCorrente_storedProcedureParameter19.ValueByGlobalVariable = null;
            dlContaCorrente_storedProcedureParameter19.ValueBySourceControl = "dlBanco";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaCorrente_storedProcedureParameter20 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaCorrente_storedProcedureParameter20.DataType = "varchar";
            dlContaCorrente_storedProcedureParameter20.Name = "@cd_fonteRecurso";
            dlContaCorrente_storedProcedureParameter20.Value = null;
            dlContaCorrente_storedProcedureParameter20.ValueByFrmPrincipal = null;
            dlContaCorrente_storedProcedureParameter20.ValueByGlobalVariable = null;
            dlContaCorrente_storedProcedureParameter20.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaCorrente_storedProcedureParameter21 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaCorrente_storedProcedureParameter21.DataType = "varchar";
            dlContaCorrente_storedProcedureParameter21.Name = "@dt_desativacao";
            dlContaCorrente_storedProcedureParameter21.Value = null;
            dlContaCorrente_storedProcedureParameter21.ValueByFrmPrincipal = null;
            dlContaCorrente_storedProcedureParameter21.ValueByGlobalVariable = null;
            dlContaCorrente_storedProcedureParameter21.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaCorrente_storedProcedureParameter22 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaCorrente_storedProcedureParameter22.DataType = "varchar";
            dlContaCorrente_storedProcedureParameter22.Name = "@dt_anomes";
            dlContaCorrente_storedProcedureParameter22.Value = null;
            dlContaCorrente_storedProcedureParameter22.ValueByFrmPrincipal = null;
            dlContaCorrente_storedProcedureParameter22.ValueByGlobalVariable = null;
            dlContaCorrente_storedProcedureParameter22.ValueBySourceControl = null;
            this.dlContaCorrente.AutoCompleteSearch = false;
            this.dlContaCorrente.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Right;
            this.dlContaCorrente.DataListConfig.DataBase = "alriRia_Contabilis";
            this.dlContaCorrente.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] { dlContaCorrente_dataListColumn7, dlContaCorrente_dataListColumn8, dlContaCorrente_dataListColumn9, dlContaCorrente_dataListColumn10, dlContaCorrente_dataListColumn11, dlContaCorrente_dataListColumn12, dlContaCorrente_dataListColumn13});
            this.dlContaCorrente.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlContaCorrente.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlContaCorrente.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlContaCorrente.DataListConfig.DataListFormSettings.Title = "Listagem de Conta Corrente";
            this.dlContaCorrente.DataListConfig.DataSourceJSON = "";
            this.dlContaCorrente.DataListConfig.DataSourceOffline = false;
            this.dlContaCorrente.DataListConfig.DisplayMember = "nm_conta";
            this.dlContaCorrente.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] { dlContaCorrente_storedProcedureParameter11, dlContaCorrente_storedProcedureParameter12, dlContaCorrente_storedProcedureParameter13, dlContaCorrente_storedProcedureParameter14, dlContaCorrente_storedProcedureParameter15, dlContaCorrente_storedProcedureParameter16, dlContaCorrente_storedProcedureParameter17, dlContaCorrente_storedProcedureParameter18, dlContaCorrente_storedProcedureParameter19, dlContaCorrente_storedProcedureParameter20, dlContaCorrente_storedProcedureParameter21, dlContaCorrente_storedProcedureParameter22});
            this.dlContaCorrente.DataListConfig.StoredProcedure = "pd_ListContaCorrente";
            this.dlContaCorrente.DataListConfig.ValueMember = "nu_contaCorrente";
            this.dlContaCorrente.DataListConfig.Viewer = null;
            this.dlContaCorrente.DataSource = null;
            this.dlContaCorrente.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Query;
            this.dlContaCorrente.LockSize = true;
            this.dlContaCorrente.MaxLength = 10;
            this.dlContaCorrente.MinLengthSearch = 0;
            this.dlContaCorrente.Offline = false;
            this.dlContaCorrente.ReadOnlyAll = false;
            this.dlContaCorrente.ReadOnlyValue = false;
            this.dlContaCorrente.Required = true;
            this.dlContaCorrente.RequiredText = "Conta Corrente";
            this.dlContaCorrente.SelectedText = "";
            this.dlContaCorrente.SelectedValue = "";
            this.dlContaCorrente.WidthValue = 77;
            // 
            // mskOperacao
            // 
            this.mskOperacao.Name = "mskOperacao";
            // 
            // mskBancoCredor
            // 
            this.mskBancoCredor.Name = "mskBancoCredor";
            // 
            // mskAgenciaCredor
            // 
            this.mskAgenciaCredor.Name = "mskAgenciaCredor";
            // 
            // tcDetalhe
            // 
            this.tcDetalhe.Name = "tcDetalhe";
            // 
            // tabLicitacao_Dispensa
            // 
            this.tabLicitacao_Dispensa.Name = "tabLicitacao_Dispensa";
            // 
            // gridViewFolha
            // 
            this.gridViewFolha.Name = "gridViewFolha";
            // 
            // gridViewRecibo
            // 
            this.gridViewRecibo.Name = "gridViewRecibo";
            // 
            // gridViewDiaria
            // 
            this.gridViewDiaria.Name = "gridViewDiaria";
            // 
            // gridViewBilhete
            // 
            this.gridViewBilhete.Name = "gridViewBilhete";
            // 
            // gridViewNota
            // 
            this.gridViewNota.Name = "gridViewNota";
            // 
            // gridViewRepasse
            // 
            this.gridViewRepasse.Name = "gridViewRepasse";
            // 
            // gridViewDoc
            // 
            this.gridViewDoc.Name = "gridViewDoc";
            // 
            // gridViewRetencao
            // 
            this.gridViewRetencao.Name = "gridViewRetencao";
            // 
            // gridViewEventoLiq
            // 
            this.gridViewEventoLiq.Name = "gridViewEventoLiq";
            // 
            // docGrid
            // 
            this.docGrid.Name = "docGrid";
            this.tcBancario = new System.Windows.Forms.TabControl();
            this.btnCentroCusto = new System.Windows.Forms.Button();
            this.tcBancario.Name = "tcBancario";
            this.btnCentroCusto.Name = "btnCentroCusto";
            // 
            // Disposição da tela (no padrão da liquidação e da nota de pagamento): cabeçalho da conta, abas dos documentos de
            // cada tipo (tp_documento), retenção, complemento, evento, anexos; dados bancários do credor e o resumo dos valores.
            // 
            // pnTopo: título da tela
            // 
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Size = new System.Drawing.Size(984, 40);
            this.label6.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(12, 3);
            this.label6.Size = new System.Drawing.Size(600, 20);
            this.label6.Text = "Contas a Pagar";
            this.pnTopo.Controls.Add(this.label6);
            this.label7.Location = new System.Drawing.Point(14, 23);
            this.label7.Size = new System.Drawing.Size(700, 16);
            this.label7.Text = "Conta a pagar de um credor sem empenho: documentos, retenções e eventos PCASP da liquidação.";
            this.pnTopo.Controls.Add(this.label7);
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.Top;
            this.statusStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.paginas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paginas.Controls.Add(this.tabCadastro);
            this.paginas.Controls.Add(this.tabConsulta);
            // 
            // tabConsulta: busca das contas a pagar
            // 
            this.txtBuscar.Location = new System.Drawing.Point(8, 8);
            this.txtBuscar.Size = new System.Drawing.Size(500, 20);
            this.tabConsulta.Controls.Add(this.txtBuscar);
            this.btnBuscar.Location = new System.Drawing.Point(514, 6);
            this.btnBuscar.Size = new System.Drawing.Size(90, 23);
            this.tabConsulta.Controls.Add(this.btnBuscar);
            this.btnRetornar.Location = new System.Drawing.Point(610, 6);
            this.btnRetornar.Size = new System.Drawing.Size(90, 23);
            this.tabConsulta.Controls.Add(this.btnRetornar);
            this.gridConsulta.Location = new System.Drawing.Point(8, 36);
            this.gridConsulta.Size = new System.Drawing.Size(960, 330);
            this.gridConsulta.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.sq_despesa.HeaderText = "Seq.";
            this.sq_despesa.Width = 50;
            this.nu_contasapagar.HeaderText = "Nº Processo";
            this.nu_contasapagar.Width = 80;
            this.dt_emissaoconta.HeaderText = "Emissão";
            this.dt_emissaoconta.Width = 80;
            this.nm_centroCustoCompleto.HeaderText = "Centro de Custo";
            this.nm_centroCustoCompleto.Width = 150;
            this.nm_ForneCredor.HeaderText = "Credor";
            this.nm_ForneCredor.Width = 200;
            this.ds_historico.HeaderText = "Histórico";
            this.ds_historico.Width = 220;
            this.vl_conta.HeaderText = "Valor";
            this.vl_conta.Width = 90;
            this.vl_retencaoconta.HeaderText = "Retenção";
            this.vl_retencaoconta.Width = 80;
            this.vl_pago.HeaderText = "Pago";
            this.vl_pago.Width = 80;
            this.sq_despesa.DataPropertyName = "sq_contasApagar";
            this.sq_despesa.Visible = false;
            this.dt_emissaoconta.DataPropertyName = "dt_emissao";
            this.dt_emissaoconta.DefaultCellStyle.Format = "dd/MM/yyyy";
            this.vl_conta.DefaultCellStyle.Format = "N2";
            this.vl_conta.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.vl_retencaoconta.DefaultCellStyle.Format = "N2";
            this.vl_retencaoconta.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.vl_pago.DefaultCellStyle.Format = "N2";
            this.vl_pago.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(8, 12);
            this.label18.Size = new System.Drawing.Size(110, 16);
            this.label18.Text = "Nº Processo:";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label18);
            // 
            // txtProcesso
            // 
            this.txtProcesso.Location = new System.Drawing.Point(122, 10);
            this.txtProcesso.Size = new System.Drawing.Size(90, 20);
            this.txtProcesso.TabIndex = 1;
            this.txtProcesso.ReadOnly = true;
            this.txtProcesso.TabStop = false;
            this.tabCadastro.Controls.Add(this.txtProcesso);
            // 
            // btnAlterarProcesso
            // 
            this.btnAlterarProcesso.Location = new System.Drawing.Point(216, 9);
            this.btnAlterarProcesso.Size = new System.Drawing.Size(60, 23);
            this.btnAlterarProcesso.TabIndex = 2;
            this.btnAlterarProcesso.Text = "Alterar";
            this.tabCadastro.Controls.Add(this.btnAlterarProcesso);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(490, 12);
            this.label9.Size = new System.Drawing.Size(110, 16);
            this.label9.Text = "Data de Emissão:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label9);
            // 
            // mskDataConta
            // 
            this.mskDataConta.Location = new System.Drawing.Point(604, 10);
            this.mskDataConta.Size = new System.Drawing.Size(90, 20);
            this.mskDataConta.TabIndex = 3;
            this.tabCadastro.Controls.Add(this.mskDataConta);
            // 
            // pnSituacao
            // 
            this.pnSituacao.Location = new System.Drawing.Point(800, 7);
            this.pnSituacao.Size = new System.Drawing.Size(150, 26);
            this.pnSituacao.TabIndex = 4;
            this.tabCadastro.Controls.Add(this.pnSituacao);
            // 
            // pbSituacao
            // 
            this.pbSituacao.Location = new System.Drawing.Point(4, 5);
            this.pbSituacao.Size = new System.Drawing.Size(16, 16);
            this.pbSituacao.TabIndex = 5;
            this.pnSituacao.Controls.Add(this.pbSituacao);
            // 
            // lblSituacao
            // 
            this.lblSituacao.Location = new System.Drawing.Point(24, 5);
            this.lblSituacao.Size = new System.Drawing.Size(120, 16);
            this.lblSituacao.TabIndex = 6;
            this.pnSituacao.Controls.Add(this.lblSituacao);
            this.pnSituacao.Visible = false;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(8, 34);
            this.label21.Size = new System.Drawing.Size(110, 16);
            this.label21.Text = "Tipo de Documento:";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label21);
            // 
            // cbbTipoDoc
            // 
            this.cbbTipoDoc.Location = new System.Drawing.Point(122, 32);
            this.cbbTipoDoc.Size = new System.Drawing.Size(200, 21);
            this.cbbTipoDoc.TabIndex = 7;
            this.tabCadastro.Controls.Add(this.cbbTipoDoc);
            // 
            // lblTitSubEvento
            // 
            this.lblTitSubEvento.Location = new System.Drawing.Point(490, 34);
            this.lblTitSubEvento.Size = new System.Drawing.Size(110, 16);
            this.lblTitSubEvento.Text = "Subevento:";
            this.lblTitSubEvento.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.lblTitSubEvento);
            // 
            // dlSubEventoLiq
            // 
            this.dlSubEventoLiq.Location = new System.Drawing.Point(604, 32);
            this.dlSubEventoLiq.Size = new System.Drawing.Size(350, 20);
            this.dlSubEventoLiq.TabIndex = 8;
            this.tabCadastro.Controls.Add(this.dlSubEventoLiq);
            // 
            // lblCredor
            // 
            this.lblCredor.Location = new System.Drawing.Point(8, 58);
            this.lblCredor.Size = new System.Drawing.Size(110, 16);
            this.lblCredor.Text = "Credor:";
            this.lblCredor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.lblCredor);
            // 
            // dlFornecedor
            // 
            this.dlFornecedor.Location = new System.Drawing.Point(122, 56);
            this.dlFornecedor.Size = new System.Drawing.Size(350, 20);
            this.dlFornecedor.TabIndex = 9;
            this.tabCadastro.Controls.Add(this.dlFornecedor);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(490, 58);
            this.label2.Size = new System.Drawing.Size(110, 16);
            this.label2.Text = "Base Legal:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label2);
            // 
            // dlBaseLegal
            // 
            this.dlBaseLegal.Location = new System.Drawing.Point(604, 56);
            this.dlBaseLegal.Size = new System.Drawing.Size(350, 20);
            this.dlBaseLegal.TabIndex = 10;
            this.tabCadastro.Controls.Add(this.dlBaseLegal);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 82);
            this.label3.Size = new System.Drawing.Size(110, 16);
            this.label3.Text = "Centro de Custo:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label3);
            // 
            // mskCentroCusto
            // 
            this.mskCentroCusto.Location = new System.Drawing.Point(122, 80);
            this.mskCentroCusto.Size = new System.Drawing.Size(60, 20);
            this.mskCentroCusto.TabIndex = 11;
            this.tabCadastro.Controls.Add(this.mskCentroCusto);
            // 
            // btnCategoria
            // 
            this.btnCategoria.Location = new System.Drawing.Point(186, 80);
            this.btnCategoria.Size = new System.Drawing.Size(24, 23);
            this.btnCategoria.TabIndex = 12;
            this.btnCategoria.Text = "...";
            this.tabCadastro.Controls.Add(this.btnCategoria);
            this.btnCategoria.Size = new System.Drawing.Size(24, 21);
            // 
            // btnCentroCusto
            // 
            this.btnCentroCusto.Location = new System.Drawing.Point(212, 80);
            this.btnCentroCusto.Size = new System.Drawing.Size(0, 23);
            this.btnCentroCusto.TabIndex = 13;
            this.btnCentroCusto.Text = "";
            this.tabCadastro.Controls.Add(this.btnCentroCusto);
            this.btnCentroCusto.Visible = false;
            // 
            // lblCategoria
            // 
            this.lblCategoria.Location = new System.Drawing.Point(214, 82);
            this.lblCategoria.Size = new System.Drawing.Size(250, 16);
            this.lblCategoria.TabIndex = 14;
            this.tabCadastro.Controls.Add(this.lblCategoria);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(490, 82);
            this.label4.Size = new System.Drawing.Size(110, 16);
            this.label4.Text = "Modalidade:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label4);
            // 
            // dlModalidade
            // 
            this.dlModalidade.Location = new System.Drawing.Point(604, 80);
            this.dlModalidade.Size = new System.Drawing.Size(350, 20);
            this.dlModalidade.TabIndex = 15;
            this.tabCadastro.Controls.Add(this.dlModalidade);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(8, 106);
            this.label10.Size = new System.Drawing.Size(110, 16);
            this.label10.Text = "Histórico:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label10);
            // 
            // txtHistorico
            // 
            this.txtHistorico.Location = new System.Drawing.Point(122, 104);
            this.txtHistorico.Size = new System.Drawing.Size(832, 20);
            this.txtHistorico.TabIndex = 16;
            this.txtHistorico.MaxLength = 1000;
            this.tabCadastro.Controls.Add(this.txtHistorico);
            // 
            // tcDetalhe
            // 
            this.tcDetalhe.Location = new System.Drawing.Point(8, 130);
            this.tcDetalhe.Size = new System.Drawing.Size(950, 192);
            this.tcDetalhe.TabIndex = 17;
            this.tabCadastro.Controls.Add(this.tcDetalhe);
            // as abas de tcDetalhe entram pelo tipo de documento escolhido (cbbTipoDoc_SelectedIndexChanged, btnRetornar_Click)
            // 
            // tabFolha
            // 
            this.tabFolha.Text = "Folha de Pagamento";
            this.tabFolha.UseVisualStyleBackColor = true;
            this.tabFolha.Padding = new System.Windows.Forms.Padding(3);
            // 
            // tabRecibo
            // 
            this.tabRecibo.Text = "Recibo";
            this.tabRecibo.UseVisualStyleBackColor = true;
            this.tabRecibo.Padding = new System.Windows.Forms.Padding(3);
            // 
            // tabDiaria
            // 
            this.tabDiaria.Text = "Diária";
            this.tabDiaria.UseVisualStyleBackColor = true;
            this.tabDiaria.Padding = new System.Windows.Forms.Padding(3);
            // 
            // tabBilhete
            // 
            this.tabBilhete.Text = "Bilhete de Passagem";
            this.tabBilhete.UseVisualStyleBackColor = true;
            this.tabBilhete.Padding = new System.Windows.Forms.Padding(3);
            // 
            // tabNota
            // 
            this.tabNota.Text = "Nota Fiscal";
            this.tabNota.UseVisualStyleBackColor = true;
            this.tabNota.Padding = new System.Windows.Forms.Padding(3);
            // 
            // tabRepasse
            // 
            this.tabRepasse.Text = "Repasse de Recurso";
            this.tabRepasse.UseVisualStyleBackColor = true;
            this.tabRepasse.Padding = new System.Windows.Forms.Padding(3);
            // 
            // tabDocDiverso
            // 
            this.tabDocDiverso.Text = "Outros Documentos";
            this.tabDocDiverso.UseVisualStyleBackColor = true;
            this.tabDocDiverso.Padding = new System.Windows.Forms.Padding(3);
            // 
            // tabRetencao
            // 
            this.tabRetencao.Text = "Retenção";
            this.tabRetencao.UseVisualStyleBackColor = true;
            this.tabRetencao.Padding = new System.Windows.Forms.Padding(3);
            // 
            // tabComplemento
            // 
            this.tabComplemento.Text = "Complemento";
            this.tabComplemento.UseVisualStyleBackColor = true;
            this.tabComplemento.Padding = new System.Windows.Forms.Padding(3);
            // 
            // tabEventoLiquidacao
            // 
            this.tabEventoLiquidacao.Text = "Evento da Liquidação";
            this.tabEventoLiquidacao.UseVisualStyleBackColor = true;
            this.tabEventoLiquidacao.Padding = new System.Windows.Forms.Padding(3);
            // 
            // tabAnexo
            // 
            this.tabAnexo.Text = "Anexos";
            this.tabAnexo.UseVisualStyleBackColor = true;
            this.tabAnexo.Padding = new System.Windows.Forms.Padding(3);
            // 
            // tabFolha: folha de pagamento
            // 
            this.tabFolha.Controls.Add(this.gridViewFolha);
            this.tabFolha.Controls.Add(this.panel6);
            this.gridViewFolha.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridViewFolha.RowHeadersVisible = false;
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Size = new System.Drawing.Size(936, 36);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(4, 10);
            this.label22.Size = new System.Drawing.Size(80, 16);
            this.label22.Text = "Mês:";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.panel6.Controls.Add(this.label22);
            // 
            // cbbMes
            // 
            this.cbbMes.Location = new System.Drawing.Point(88, 8);
            this.cbbMes.Size = new System.Drawing.Size(180, 21);
            this.cbbMes.TabIndex = 18;
            this.cbbMes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.panel6.Controls.Add(this.cbbMes);
            // 
            // btnBuscarFolha
            // 
            this.btnBuscarFolha.Location = new System.Drawing.Point(270, 7);
            this.btnBuscarFolha.Size = new System.Drawing.Size(24, 23);
            this.btnBuscarFolha.TabIndex = 19;
            this.btnBuscarFolha.Text = "...";
            this.panel6.Controls.Add(this.btnBuscarFolha);
            this.btnBuscarFolha.Visible = false;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(300, 10);
            this.label29.Size = new System.Drawing.Size(100, 16);
            this.label29.Text = "Valor da Folha:";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.panel6.Controls.Add(this.label29);
            // 
            // txmValorFolha
            // 
            this.txmValorFolha.Location = new System.Drawing.Point(404, 8);
            this.txmValorFolha.Size = new System.Drawing.Size(110, 20);
            this.txmValorFolha.TabIndex = 20;
            this.panel6.Controls.Add(this.txmValorFolha);
            // 
            // lblObrigatorioMes
            // 
            this.lblObrigatorioMes.Location = new System.Drawing.Point(270, 10);
            this.lblObrigatorioMes.Size = new System.Drawing.Size(14, 16);
            this.lblObrigatorioMes.TabIndex = 21;
            this.lblObrigatorioMes.Text = "*";
            this.lblObrigatorioMes.ForeColor = System.Drawing.Color.Red;
            this.panel6.Controls.Add(this.lblObrigatorioMes);
            this.lblObrigatorioMes.Visible = false;
            // 
            // btnAddFolha
            // 
            this.btnAddFolha.Location = new System.Drawing.Point(700, 7);
            this.btnAddFolha.Size = new System.Drawing.Size(80, 23);
            this.btnAddFolha.TabIndex = 22;
            this.btnAddFolha.Text = "Adicionar";
            this.panel6.Controls.Add(this.btnAddFolha);
            // 
            // btnRemFolha
            // 
            this.btnRemFolha.Location = new System.Drawing.Point(784, 7);
            this.btnRemFolha.Size = new System.Drawing.Size(80, 23);
            this.btnRemFolha.TabIndex = 23;
            this.btnRemFolha.Text = "Remover";
            this.panel6.Controls.Add(this.btnRemFolha);
            // 
            // btnCancelarFolha
            // 
            this.btnCancelarFolha.Location = new System.Drawing.Point(868, 7);
            this.btnCancelarFolha.Size = new System.Drawing.Size(80, 23);
            this.btnCancelarFolha.TabIndex = 24;
            this.btnCancelarFolha.Text = "Cancelar";
            this.panel6.Controls.Add(this.btnCancelarFolha);
            this.btnCancelarFolha.Visible = false;
            // 
            // tabRecibo: recibos
            // 
            this.tabRecibo.Controls.Add(this.gridViewRecibo);
            this.tabRecibo.Controls.Add(this.panel5);
            this.gridViewRecibo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridViewRecibo.RowHeadersVisible = false;
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Size = new System.Drawing.Size(936, 36);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(4, 10);
            this.label23.Size = new System.Drawing.Size(90, 16);
            this.label23.Text = "Nº do Recibo:";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.panel5.Controls.Add(this.label23);
            // 
            // mskRecibo
            // 
            this.mskRecibo.Location = new System.Drawing.Point(98, 8);
            this.mskRecibo.Size = new System.Drawing.Size(90, 20);
            this.mskRecibo.TabIndex = 25;
            this.mskRecibo.MaxLength = 10;
            this.panel5.Controls.Add(this.mskRecibo);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(194, 10);
            this.label24.Size = new System.Drawing.Size(100, 16);
            this.label24.Text = "Data de Emissão:";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.panel5.Controls.Add(this.label24);
            // 
            // mskDataRecibo
            // 
            this.mskDataRecibo.Location = new System.Drawing.Point(298, 8);
            this.mskDataRecibo.Size = new System.Drawing.Size(90, 20);
            this.mskDataRecibo.TabIndex = 26;
            this.panel5.Controls.Add(this.mskDataRecibo);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(394, 10);
            this.label25.Size = new System.Drawing.Size(100, 16);
            this.label25.Text = "Valor do Recibo:";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.panel5.Controls.Add(this.label25);
            // 
            // txmValorRecibo
            // 
            this.txmValorRecibo.Location = new System.Drawing.Point(498, 8);
            this.txmValorRecibo.Size = new System.Drawing.Size(110, 20);
            this.txmValorRecibo.TabIndex = 27;
            this.panel5.Controls.Add(this.txmValorRecibo);
            // 
            // btnAddRecibo
            // 
            this.btnAddRecibo.Location = new System.Drawing.Point(700, 7);
            this.btnAddRecibo.Size = new System.Drawing.Size(80, 23);
            this.btnAddRecibo.TabIndex = 28;
            this.btnAddRecibo.Text = "Adicionar";
            this.panel5.Controls.Add(this.btnAddRecibo);
            // 
            // btnRemRecibo
            // 
            this.btnRemRecibo.Location = new System.Drawing.Point(784, 7);
            this.btnRemRecibo.Size = new System.Drawing.Size(80, 23);
            this.btnRemRecibo.TabIndex = 29;
            this.btnRemRecibo.Text = "Remover";
            this.panel5.Controls.Add(this.btnRemRecibo);
            // 
            // btnCancelarRecibo
            // 
            this.btnCancelarRecibo.Location = new System.Drawing.Point(868, 7);
            this.btnCancelarRecibo.Size = new System.Drawing.Size(80, 23);
            this.btnCancelarRecibo.TabIndex = 30;
            this.btnCancelarRecibo.Text = "Cancelar";
            this.panel5.Controls.Add(this.btnCancelarRecibo);
            this.btnCancelarRecibo.Visible = false;
            // 
            // tabDiaria: diárias
            // 
            this.tabDiaria.Controls.Add(this.gridViewDiaria);
            this.tabDiaria.Controls.Add(this.panel7);
            this.gridViewDiaria.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridViewDiaria.RowHeadersVisible = false;
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Size = new System.Drawing.Size(936, 62);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(4, 8);
            this.label27.Size = new System.Drawing.Size(90, 16);
            this.label27.Text = "Funcionário:";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.panel7.Controls.Add(this.label27);
            // 
            // dlBeneficiario
            // 
            this.dlBeneficiario.Location = new System.Drawing.Point(98, 6);
            this.dlBeneficiario.Size = new System.Drawing.Size(420, 20);
            this.dlBeneficiario.TabIndex = 31;
            this.panel7.Controls.Add(this.dlBeneficiario);
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(524, 8);
            this.label30.Size = new System.Drawing.Size(60, 16);
            this.label30.Text = "Destino:";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.panel7.Controls.Add(this.label30);
            // 
            // txtDestino
            // 
            this.txtDestino.Location = new System.Drawing.Point(588, 6);
            this.txtDestino.Size = new System.Drawing.Size(340, 20);
            this.txtDestino.TabIndex = 32;
            this.panel7.Controls.Add(this.txtDestino);
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(4, 36);
            this.label31.Size = new System.Drawing.Size(90, 16);
            this.label31.Text = "Data de Saída:";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.panel7.Controls.Add(this.label31);
            // 
            // mskDataSaida
            // 
            this.mskDataSaida.Location = new System.Drawing.Point(98, 34);
            this.mskDataSaida.Size = new System.Drawing.Size(85, 20);
            this.mskDataSaida.TabIndex = 33;
            this.panel7.Controls.Add(this.mskDataSaida);
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(186, 36);
            this.label32.Size = new System.Drawing.Size(55, 16);
            this.label32.Text = "Retorno:";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.panel7.Controls.Add(this.label32);
            // 
            // mskDataRetorno
            // 
            this.mskDataRetorno.Location = new System.Drawing.Point(244, 34);
            this.mskDataRetorno.Size = new System.Drawing.Size(85, 20);
            this.mskDataRetorno.TabIndex = 34;
            this.panel7.Controls.Add(this.mskDataRetorno);
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(332, 36);
            this.label33.Size = new System.Drawing.Size(40, 16);
            this.label33.Text = "Qtd.:";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.panel7.Controls.Add(this.label33);
            // 
            // nudQtd
            // 
            this.nudQtd.Location = new System.Drawing.Point(376, 34);
            this.nudQtd.Size = new System.Drawing.Size(50, 20);
            this.nudQtd.TabIndex = 35;
            this.nudQtd.DecimalPlaces = 1;
            this.panel7.Controls.Add(this.nudQtd);
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(430, 36);
            this.label36.Size = new System.Drawing.Size(100, 16);
            this.label36.Text = "Valor da Diária:";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.panel7.Controls.Add(this.label36);
            // 
            // txmValorDiaria
            // 
            this.txmValorDiaria.Location = new System.Drawing.Point(534, 34);
            this.txmValorDiaria.Size = new System.Drawing.Size(100, 20);
            this.txmValorDiaria.TabIndex = 36;
            this.panel7.Controls.Add(this.txmValorDiaria);
            // 
            // btnAddDiaria
            // 
            this.btnAddDiaria.Location = new System.Drawing.Point(642, 33);
            this.btnAddDiaria.Size = new System.Drawing.Size(74, 23);
            this.btnAddDiaria.TabIndex = 37;
            this.btnAddDiaria.Text = "Adicionar";
            this.panel7.Controls.Add(this.btnAddDiaria);
            // 
            // btnRemDiaria
            // 
            this.btnRemDiaria.Location = new System.Drawing.Point(720, 33);
            this.btnRemDiaria.Size = new System.Drawing.Size(74, 23);
            this.btnRemDiaria.TabIndex = 38;
            this.btnRemDiaria.Text = "Remover";
            this.panel7.Controls.Add(this.btnRemDiaria);
            // 
            // btnCancelarDiaria
            // 
            this.btnCancelarDiaria.Location = new System.Drawing.Point(798, 33);
            this.btnCancelarDiaria.Size = new System.Drawing.Size(74, 23);
            this.btnCancelarDiaria.TabIndex = 39;
            this.btnCancelarDiaria.Text = "Cancelar";
            this.panel7.Controls.Add(this.btnCancelarDiaria);
            this.btnCancelarDiaria.Visible = false;
            // 
            // tabBilhete: bilhetes de passagem
            // 
            this.tabBilhete.Controls.Add(this.gridViewBilhete);
            this.tabBilhete.Controls.Add(this.panel8);
            this.gridViewBilhete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridViewBilhete.RowHeadersVisible = false;
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Size = new System.Drawing.Size(936, 88);
            // 
            // label90
            // 
            this.label90.Location = new System.Drawing.Point(4, 8);
            this.label90.Size = new System.Drawing.Size(90, 16);
            this.label90.Text = "Nº do Bilhete:";
            this.label90.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.panel8.Controls.Add(this.label90);
            // 
            // mskBilhete
            // 
            this.mskBilhete.Location = new System.Drawing.Point(98, 6);
            this.mskBilhete.Size = new System.Drawing.Size(90, 20);
            this.mskBilhete.TabIndex = 40;
            this.mskBilhete.MaxLength = 20;
            this.panel8.Controls.Add(this.mskBilhete);
            // 
            // label83
            // 
            this.label83.Location = new System.Drawing.Point(192, 8);
            this.label83.Size = new System.Drawing.Size(60, 16);
            this.label83.Text = "Emissão:";
            this.label83.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.panel8.Controls.Add(this.label83);
            // 
            // mskEmissaoBilhete
            // 
            this.mskEmissaoBilhete.Location = new System.Drawing.Point(256, 6);
            this.mskEmissaoBilhete.Size = new System.Drawing.Size(85, 20);
            this.mskEmissaoBilhete.TabIndex = 41;
            this.panel8.Controls.Add(this.mskEmissaoBilhete);
            // 
            // label84
            // 
            this.label84.Location = new System.Drawing.Point(346, 8);
            this.label84.Size = new System.Drawing.Size(110, 16);
            this.label84.Text = "CPF do Passageiro:";
            this.label84.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.panel8.Controls.Add(this.label84);
            // 
            // mskBeneficiario
            // 
            this.mskBeneficiario.Location = new System.Drawing.Point(460, 6);
            this.mskBeneficiario.Size = new System.Drawing.Size(110, 20);
            this.mskBeneficiario.TabIndex = 42;
            this.mskBeneficiario.MaxLength = 11;
            this.panel8.Controls.Add(this.mskBeneficiario);
            // 
            // label92
            // 
            this.label92.Location = new System.Drawing.Point(574, 8);
            this.label92.Size = new System.Drawing.Size(70, 16);
            this.label92.Text = "Passageiro:";
            this.label92.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.panel8.Controls.Add(this.label92);
            // 
            // txtNomeBeneficiario
            // 
            this.txtNomeBeneficiario.Location = new System.Drawing.Point(648, 6);
            this.txtNomeBeneficiario.Size = new System.Drawing.Size(280, 20);
            this.txtNomeBeneficiario.TabIndex = 43;
            this.panel8.Controls.Add(this.txtNomeBeneficiario);
            // 
            // label87
            // 
            this.label87.Location = new System.Drawing.Point(4, 34);
            this.label87.Size = new System.Drawing.Size(90, 16);
            this.label87.Text = "Destino:";
            this.label87.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.panel8.Controls.Add(this.label87);
            // 
            // txtDestinoBilhete
            // 
            this.txtDestinoBilhete.Location = new System.Drawing.Point(98, 32);
            this.txtDestinoBilhete.Size = new System.Drawing.Size(243, 20);
            this.txtDestinoBilhete.TabIndex = 44;
            this.panel8.Controls.Add(this.txtDestinoBilhete);
            // 
            // label88
            // 
            this.label88.Location = new System.Drawing.Point(346, 34);
            this.label88.Size = new System.Drawing.Size(110, 16);
            this.label88.Text = "Saída:";
            this.label88.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.panel8.Controls.Add(this.label88);
            // 
            // mskSaidaBilhete
            // 
            this.mskSaidaBilhete.Location = new System.Drawing.Point(460, 32);
            this.mskSaidaBilhete.Size = new System.Drawing.Size(85, 20);
            this.mskSaidaBilhete.TabIndex = 45;
            this.panel8.Controls.Add(this.mskSaidaBilhete);
            // 
            // label89
            // 
            this.label89.Location = new System.Drawing.Point(574, 34);
            this.label89.Size = new System.Drawing.Size(70, 16);
            this.label89.Text = "Chegada:";
            this.label89.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.panel8.Controls.Add(this.label89);
            // 
            // mskChegadaBilhete
            // 
            this.mskChegadaBilhete.Location = new System.Drawing.Point(648, 32);
            this.mskChegadaBilhete.Size = new System.Drawing.Size(85, 20);
            this.mskChegadaBilhete.TabIndex = 46;
            this.panel8.Controls.Add(this.mskChegadaBilhete);
            // 
            // label94
            // 
            this.label94.Location = new System.Drawing.Point(4, 60);
            this.label94.Size = new System.Drawing.Size(90, 16);
            this.label94.Text = "Valor do Bilhete:";
            this.label94.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.panel8.Controls.Add(this.label94);
            // 
            // mskValorBilhete
            // 
            this.mskValorBilhete.Location = new System.Drawing.Point(98, 58);
            this.mskValorBilhete.Size = new System.Drawing.Size(110, 20);
            this.mskValorBilhete.TabIndex = 47;
            this.panel8.Controls.Add(this.mskValorBilhete);
            // 
            // btnAddBilhete
            // 
            this.btnAddBilhete.Location = new System.Drawing.Point(700, 57);
            this.btnAddBilhete.Size = new System.Drawing.Size(80, 23);
            this.btnAddBilhete.TabIndex = 48;
            this.btnAddBilhete.Text = "Adicionar";
            this.panel8.Controls.Add(this.btnAddBilhete);
            // 
            // btnRemBilhete
            // 
            this.btnRemBilhete.Location = new System.Drawing.Point(784, 57);
            this.btnRemBilhete.Size = new System.Drawing.Size(80, 23);
            this.btnRemBilhete.TabIndex = 49;
            this.btnRemBilhete.Text = "Remover";
            this.panel8.Controls.Add(this.btnRemBilhete);
            // 
            // btnCancelarBilhete
            // 
            this.btnCancelarBilhete.Location = new System.Drawing.Point(868, 57);
            this.btnCancelarBilhete.Size = new System.Drawing.Size(80, 23);
            this.btnCancelarBilhete.TabIndex = 50;
            this.btnCancelarBilhete.Text = "Cancelar";
            this.panel8.Controls.Add(this.btnCancelarBilhete);
            this.btnCancelarBilhete.Visible = false;
            // 
            // tabNota: notas fiscais
            // 
            this.tabNota.Controls.Add(this.gridViewNota);
            this.tabNota.Controls.Add(this.panel9);
            this.gridViewNota.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridViewNota.RowHeadersVisible = false;
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Size = new System.Drawing.Size(936, 62);
            // 
            // label69
            // 
            this.label69.Location = new System.Drawing.Point(4, 8);
            this.label69.Size = new System.Drawing.Size(110, 16);
            this.label69.Text = "Nº da Nota Fiscal:";
            this.label69.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.panel9.Controls.Add(this.label69);
            // 
            // dlNotaFiscal
            // 
            this.dlNotaFiscal.Location = new System.Drawing.Point(118, 6);
            this.dlNotaFiscal.Size = new System.Drawing.Size(180, 20);
            this.dlNotaFiscal.TabIndex = 51;
            this.panel9.Controls.Add(this.dlNotaFiscal);
            // 
            // label70
            // 
            this.label70.Location = new System.Drawing.Point(302, 8);
            this.label70.Size = new System.Drawing.Size(45, 16);
            this.label70.Text = "Série:";
            this.label70.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.panel9.Controls.Add(this.label70);
            // 
            // mskSerie
            // 
            this.mskSerie.Location = new System.Drawing.Point(351, 6);
            this.mskSerie.Size = new System.Drawing.Size(50, 20);
            this.mskSerie.TabIndex = 52;
            this.mskSerie.MaxLength = 5;
            this.panel9.Controls.Add(this.mskSerie);
            // 
            // label71
            // 
            this.label71.Location = new System.Drawing.Point(405, 8);
            this.label71.Size = new System.Drawing.Size(30, 16);
            this.label71.Text = "UF:";
            this.label71.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.panel9.Controls.Add(this.label71);
            // 
            // cbbUf
            // 
            this.cbbUf.Location = new System.Drawing.Point(439, 6);
            this.cbbUf.Size = new System.Drawing.Size(55, 21);
            this.cbbUf.TabIndex = 53;
            this.cbbUf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.panel9.Controls.Add(this.cbbUf);
            this.cbbUf.Items.AddRange(new object[] {"AC", "AL", "AM", "AP", "BA", "CE", "DF", "ES", "GO", "MA", "MG", "MS", "MT", "PA", "PB", "PE", "PI", "PR", "RJ", "RN", "RO", "RR", "RS", "SC", "SE", "SP", "TO"});
            // 
            // label72
            // 
            this.label72.Location = new System.Drawing.Point(498, 8);
            this.label72.Size = new System.Drawing.Size(60, 16);
            this.label72.Text = "Emissão:";
            this.label72.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.panel9.Controls.Add(this.label72);
            // 
            // mskDataNota
            // 
            this.mskDataNota.Location = new System.Drawing.Point(562, 6);
            this.mskDataNota.Size = new System.Drawing.Size(85, 20);
            this.mskDataNota.TabIndex = 54;
            this.panel9.Controls.Add(this.mskDataNota);
            // 
            // label65
            // 
            this.label65.Location = new System.Drawing.Point(650, 8);
            this.label65.Size = new System.Drawing.Size(60, 16);
            this.label65.Text = "Validade:";
            this.label65.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.panel9.Controls.Add(this.label65);
            // 
            // mskValidade
            // 
            this.mskValidade.Location = new System.Drawing.Point(714, 6);
            this.mskValidade.Size = new System.Drawing.Size(85, 20);
            this.mskValidade.TabIndex = 55;
            this.panel9.Controls.Add(this.mskValidade);
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(4, 36);
            this.label73.Size = new System.Drawing.Size(110, 16);
            this.label73.Text = "Valor da Nota:";
            this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.panel9.Controls.Add(this.label73);
            // 
            // mskValorNota
            // 
            this.mskValorNota.Location = new System.Drawing.Point(118, 34);
            this.mskValorNota.Size = new System.Drawing.Size(110, 20);
            this.mskValorNota.TabIndex = 56;
            this.panel9.Controls.Add(this.mskValorNota);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(700, 33);
            this.button1.Size = new System.Drawing.Size(80, 23);
            this.button1.TabIndex = 57;
            this.button1.Text = "Adicionar";
            this.panel9.Controls.Add(this.button1);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(784, 33);
            this.button2.Size = new System.Drawing.Size(80, 23);
            this.button2.TabIndex = 58;
            this.button2.Text = "Remover";
            this.panel9.Controls.Add(this.button2);
            // 
            // btnCancelarNota
            // 
            this.btnCancelarNota.Location = new System.Drawing.Point(868, 33);
            this.btnCancelarNota.Size = new System.Drawing.Size(80, 23);
            this.btnCancelarNota.TabIndex = 59;
            this.btnCancelarNota.Text = "Cancelar";
            this.panel9.Controls.Add(this.btnCancelarNota);
            this.btnCancelarNota.Visible = false;
            // 
            // tabRepasse: repasses de recurso
            // 
            this.tabRepasse.Controls.Add(this.gridViewRepasse);
            this.tabRepasse.Controls.Add(this.panel10);
            this.gridViewRepasse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridViewRepasse.RowHeadersVisible = false;
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Size = new System.Drawing.Size(936, 62);
            // 
            // label78
            // 
            this.label78.Location = new System.Drawing.Point(4, 8);
            this.label78.Size = new System.Drawing.Size(100, 16);
            this.label78.Text = "Banco:";
            this.label78.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.panel10.Controls.Add(this.label78);
            // 
            // dlBanco
            // 
            this.dlBanco.Location = new System.Drawing.Point(108, 6);
            this.dlBanco.Size = new System.Drawing.Size(300, 20);
            this.dlBanco.TabIndex = 60;
            this.panel10.Controls.Add(this.dlBanco);
            // 
            // label79
            // 
            this.label79.Location = new System.Drawing.Point(412, 8);
            this.label79.Size = new System.Drawing.Size(60, 16);
            this.label79.Text = "Agência:";
            this.label79.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.panel10.Controls.Add(this.label79);
            // 
            // mskAgencia
            // 
            this.mskAgencia.Location = new System.Drawing.Point(476, 6);
            this.mskAgencia.Size = new System.Drawing.Size(70, 20);
            this.mskAgencia.TabIndex = 61;
            this.mskAgencia.MaxLength = 6;
            this.panel10.Controls.Add(this.mskAgencia);
            // 
            // label85
            // 
            this.label85.Location = new System.Drawing.Point(550, 8);
            this.label85.Size = new System.Drawing.Size(100, 16);
            this.label85.Text = "Conta Corrente:";
            this.label85.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.panel10.Controls.Add(this.label85);
            // 
            // mskConta
            // 
            this.mskConta.Location = new System.Drawing.Point(654, 6);
            this.mskConta.Size = new System.Drawing.Size(110, 20);
            this.mskConta.TabIndex = 62;
            this.mskConta.MaxLength = 15;
            this.panel10.Controls.Add(this.mskConta);
            // 
            // label86
            // 
            this.label86.Location = new System.Drawing.Point(4, 36);
            this.label86.Size = new System.Drawing.Size(100, 16);
            this.label86.Text = "Valor do Repasse:";
            this.label86.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.panel10.Controls.Add(this.label86);
            // 
            // txmValorRepasse
            // 
            this.txmValorRepasse.Location = new System.Drawing.Point(108, 34);
            this.txmValorRepasse.Size = new System.Drawing.Size(110, 20);
            this.txmValorRepasse.TabIndex = 63;
            this.panel10.Controls.Add(this.txmValorRepasse);
            // 
            // btnAddRepasse
            // 
            this.btnAddRepasse.Location = new System.Drawing.Point(700, 33);
            this.btnAddRepasse.Size = new System.Drawing.Size(80, 23);
            this.btnAddRepasse.TabIndex = 64;
            this.btnAddRepasse.Text = "Adicionar";
            this.panel10.Controls.Add(this.btnAddRepasse);
            // 
            // btnRemRepasse
            // 
            this.btnRemRepasse.Location = new System.Drawing.Point(784, 33);
            this.btnRemRepasse.Size = new System.Drawing.Size(80, 23);
            this.btnRemRepasse.TabIndex = 65;
            this.btnRemRepasse.Text = "Remover";
            this.panel10.Controls.Add(this.btnRemRepasse);
            // 
            // btnCancelarRepasse
            // 
            this.btnCancelarRepasse.Location = new System.Drawing.Point(868, 33);
            this.btnCancelarRepasse.Size = new System.Drawing.Size(80, 23);
            this.btnCancelarRepasse.TabIndex = 66;
            this.btnCancelarRepasse.Text = "Cancelar";
            this.panel10.Controls.Add(this.btnCancelarRepasse);
            this.btnCancelarRepasse.Visible = false;
            // 
            // tabDocDiverso: outros documentos
            // 
            this.tabDocDiverso.Controls.Add(this.gridViewDoc);
            this.tabDocDiverso.Controls.Add(this.panel11);
            this.gridViewDoc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridViewDoc.RowHeadersVisible = false;
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Size = new System.Drawing.Size(936, 62);
            // 
            // label98
            // 
            this.label98.Location = new System.Drawing.Point(4, 8);
            this.label98.Size = new System.Drawing.Size(110, 16);
            this.label98.Text = "Nº do Documento:";
            this.label98.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.panel11.Controls.Add(this.label98);
            // 
            // mskDoc
            // 
            this.mskDoc.Location = new System.Drawing.Point(118, 6);
            this.mskDoc.Size = new System.Drawing.Size(90, 20);
            this.mskDoc.TabIndex = 67;
            this.mskDoc.MaxLength = 15;
            this.panel11.Controls.Add(this.mskDoc);
            // 
            // label99
            // 
            this.label99.Location = new System.Drawing.Point(212, 8);
            this.label99.Size = new System.Drawing.Size(70, 16);
            this.label99.Text = "Documento:";
            this.label99.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.panel11.Controls.Add(this.label99);
            // 
            // txtNomeDoc
            // 
            this.txtNomeDoc.Location = new System.Drawing.Point(286, 6);
            this.txtNomeDoc.Size = new System.Drawing.Size(340, 20);
            this.txtNomeDoc.TabIndex = 68;
            this.txtNomeDoc.MaxLength = 100;
            this.panel11.Controls.Add(this.txtNomeDoc);
            // 
            // label100
            // 
            this.label100.Location = new System.Drawing.Point(630, 8);
            this.label100.Size = new System.Drawing.Size(60, 16);
            this.label100.Text = "Emissão:";
            this.label100.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.panel11.Controls.Add(this.label100);
            // 
            // mskDataDoc
            // 
            this.mskDataDoc.Location = new System.Drawing.Point(694, 6);
            this.mskDataDoc.Size = new System.Drawing.Size(85, 20);
            this.mskDataDoc.TabIndex = 69;
            this.panel11.Controls.Add(this.mskDataDoc);
            // 
            // label101
            // 
            this.label101.Location = new System.Drawing.Point(4, 36);
            this.label101.Size = new System.Drawing.Size(110, 16);
            this.label101.Text = "Valor:";
            this.label101.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.panel11.Controls.Add(this.label101);
            // 
            // txmValorDoc
            // 
            this.txmValorDoc.Location = new System.Drawing.Point(118, 34);
            this.txmValorDoc.Size = new System.Drawing.Size(110, 20);
            this.txmValorDoc.TabIndex = 70;
            this.panel11.Controls.Add(this.txmValorDoc);
            // 
            // btnAddDoc
            // 
            this.btnAddDoc.Location = new System.Drawing.Point(700, 33);
            this.btnAddDoc.Size = new System.Drawing.Size(80, 23);
            this.btnAddDoc.TabIndex = 71;
            this.btnAddDoc.Text = "Adicionar";
            this.panel11.Controls.Add(this.btnAddDoc);
            // 
            // btnRemDoc
            // 
            this.btnRemDoc.Location = new System.Drawing.Point(784, 33);
            this.btnRemDoc.Size = new System.Drawing.Size(80, 23);
            this.btnRemDoc.TabIndex = 72;
            this.btnRemDoc.Text = "Remover";
            this.panel11.Controls.Add(this.btnRemDoc);
            // 
            // btnCancelarDoc
            // 
            this.btnCancelarDoc.Location = new System.Drawing.Point(868, 33);
            this.btnCancelarDoc.Size = new System.Drawing.Size(80, 23);
            this.btnCancelarDoc.TabIndex = 73;
            this.btnCancelarDoc.Text = "Cancelar";
            this.panel11.Controls.Add(this.btnCancelarDoc);
            this.btnCancelarDoc.Visible = false;
            // 
            // tabRetencao: retenções
            // 
            this.tabRetencao.Controls.Add(this.gridViewRetencao);
            this.tabRetencao.Controls.Add(this.pnRetencao);
            this.gridViewRetencao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridViewRetencao.RowHeadersVisible = false;
            this.pnRetencao.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnRetencao.Size = new System.Drawing.Size(936, 62);
            // 
            // label106
            // 
            this.label106.Location = new System.Drawing.Point(4, 8);
            this.label106.Size = new System.Drawing.Size(120, 16);
            this.label106.Text = "Conta de Retenção:";
            this.label106.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pnRetencao.Controls.Add(this.label106);
            // 
            // dlContaRetencao
            // 
            this.dlContaRetencao.Location = new System.Drawing.Point(128, 6);
            this.dlContaRetencao.Size = new System.Drawing.Size(500, 20);
            this.dlContaRetencao.TabIndex = 74;
            this.pnRetencao.Controls.Add(this.dlContaRetencao);
            // 
            // label107
            // 
            this.label107.Location = new System.Drawing.Point(4, 36);
            this.label107.Size = new System.Drawing.Size(120, 16);
            this.label107.Text = "Valor Retido:";
            this.label107.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pnRetencao.Controls.Add(this.label107);
            // 
            // mskValorRetencao
            // 
            this.mskValorRetencao.Location = new System.Drawing.Point(128, 34);
            this.mskValorRetencao.Size = new System.Drawing.Size(110, 20);
            this.mskValorRetencao.TabIndex = 75;
            this.pnRetencao.Controls.Add(this.mskValorRetencao);
            // 
            // btnAddRet
            // 
            this.btnAddRet.Location = new System.Drawing.Point(700, 33);
            this.btnAddRet.Size = new System.Drawing.Size(80, 23);
            this.btnAddRet.TabIndex = 76;
            this.btnAddRet.Text = "Adicionar";
            this.pnRetencao.Controls.Add(this.btnAddRet);
            // 
            // btnRemRet
            // 
            this.btnRemRet.Location = new System.Drawing.Point(784, 33);
            this.btnRemRet.Size = new System.Drawing.Size(80, 23);
            this.btnRemRet.TabIndex = 77;
            this.btnRemRet.Text = "Remover";
            this.pnRetencao.Controls.Add(this.btnRemRet);
            // 
            // btnCancelarRetencao
            // 
            this.btnCancelarRetencao.Location = new System.Drawing.Point(868, 33);
            this.btnCancelarRetencao.Size = new System.Drawing.Size(80, 23);
            this.btnCancelarRetencao.TabIndex = 78;
            this.btnCancelarRetencao.Text = "Cancelar";
            this.pnRetencao.Controls.Add(this.btnCancelarRetencao);
            this.btnCancelarRetencao.Visible = false;
            // 
            // tabEventoLiquidacao: eventos PCASP
            // 
            this.tabEventoLiquidacao.Controls.Add(this.gridViewEventoLiq);
            this.tabEventoLiquidacao.Controls.Add(this.panel12);
            this.gridViewEventoLiq.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridViewEventoLiq.RowHeadersVisible = false;
            this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel12.Size = new System.Drawing.Size(936, 62);
            // 
            // label111
            // 
            this.label111.Location = new System.Drawing.Point(4, 8);
            this.label111.Size = new System.Drawing.Size(120, 16);
            this.label111.Text = "Débito / Crédito:";
            this.label111.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.panel12.Controls.Add(this.label111);
            // 
            // dlItemSubEventoLiq
            // 
            this.dlItemSubEventoLiq.Location = new System.Drawing.Point(128, 6);
            this.dlItemSubEventoLiq.Size = new System.Drawing.Size(240, 20);
            this.dlItemSubEventoLiq.TabIndex = 79;
            this.panel12.Controls.Add(this.dlItemSubEventoLiq);
            // 
            // lblItemSubEvento
            // 
            this.lblItemSubEvento.Location = new System.Drawing.Point(372, 8);
            this.lblItemSubEvento.Size = new System.Drawing.Size(556, 16);
            this.lblItemSubEvento.TabIndex = 80;
            this.panel12.Controls.Add(this.lblItemSubEvento);
            // 
            // label112
            // 
            this.label112.Location = new System.Drawing.Point(4, 36);
            this.label112.Size = new System.Drawing.Size(120, 16);
            this.label112.Text = "Valor do Evento:";
            this.label112.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.panel12.Controls.Add(this.label112);
            // 
            // mskValorEvento
            // 
            this.mskValorEvento.Location = new System.Drawing.Point(128, 34);
            this.mskValorEvento.Size = new System.Drawing.Size(110, 20);
            this.mskValorEvento.TabIndex = 81;
            this.panel12.Controls.Add(this.mskValorEvento);
            // 
            // btnAddEventoLiq
            // 
            this.btnAddEventoLiq.Location = new System.Drawing.Point(700, 33);
            this.btnAddEventoLiq.Size = new System.Drawing.Size(80, 23);
            this.btnAddEventoLiq.TabIndex = 82;
            this.btnAddEventoLiq.Text = "Adicionar";
            this.panel12.Controls.Add(this.btnAddEventoLiq);
            // 
            // btnRemEventoLiq
            // 
            this.btnRemEventoLiq.Location = new System.Drawing.Point(784, 33);
            this.btnRemEventoLiq.Size = new System.Drawing.Size(80, 23);
            this.btnRemEventoLiq.TabIndex = 83;
            this.btnRemEventoLiq.Text = "Remover";
            this.panel12.Controls.Add(this.btnRemEventoLiq);
            // 
            // btnCancelarEventoLiq
            // 
            this.btnCancelarEventoLiq.Location = new System.Drawing.Point(868, 33);
            this.btnCancelarEventoLiq.Size = new System.Drawing.Size(80, 23);
            this.btnCancelarEventoLiq.TabIndex = 84;
            this.btnCancelarEventoLiq.Text = "Cancelar";
            this.panel12.Controls.Add(this.btnCancelarEventoLiq);
            this.btnCancelarEventoLiq.Visible = false;
            // 
            // tabAnexo: documentos anexados
            // 
            this.tabAnexo.Controls.Add(this.docGrid);
            this.docGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // pnProcessoLicitatorio
            // 
            this.pnProcessoLicitatorio.Location = new System.Drawing.Point(6, 6);
            this.pnProcessoLicitatorio.Size = new System.Drawing.Size(450, 206);
            this.pnProcessoLicitatorio.TabIndex = 85;
            this.tabComplemento.Controls.Add(this.pnProcessoLicitatorio);
            // 
            // label62
            // 
            this.label62.Location = new System.Drawing.Point(6, 4);
            this.label62.Size = new System.Drawing.Size(300, 16);
            this.label62.Text = "Processo Licitatório";
            this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnProcessoLicitatorio.Controls.Add(this.label62);
            this.label62.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            // 
            // lblLicitacaoDispensa
            // 
            this.lblLicitacaoDispensa.Location = new System.Drawing.Point(320, 4);
            this.lblLicitacaoDispensa.Size = new System.Drawing.Size(120, 16);
            this.lblLicitacaoDispensa.TabIndex = 86;
            this.pnProcessoLicitatorio.Controls.Add(this.lblLicitacaoDispensa);
            // 
            // tabLicitacao_Dispensa
            // 
            this.tabLicitacao_Dispensa.Location = new System.Drawing.Point(6, 24);
            this.tabLicitacao_Dispensa.Size = new System.Drawing.Size(436, 100);
            this.tabLicitacao_Dispensa.TabIndex = 87;
            this.pnProcessoLicitatorio.Controls.Add(this.tabLicitacao_Dispensa);
            this.tabLicitacao_Dispensa.Controls.Add(this.tabLicitacao);
            this.tabLicitacao_Dispensa.Controls.Add(this.tabDispensa);
            // 
            // tabLicitacao
            // 
            this.tabLicitacao.Text = "Licitação";
            this.tabLicitacao.UseVisualStyleBackColor = true;
            this.tabLicitacao.Padding = new System.Windows.Forms.Padding(3);
            // 
            // tabDispensa
            // 
            this.tabDispensa.Text = "Dispensa";
            this.tabDispensa.UseVisualStyleBackColor = true;
            this.tabDispensa.Padding = new System.Windows.Forms.Padding(3);
            // 
            // lbLicitacao
            // 
            this.lbLicitacao.Location = new System.Drawing.Point(4, 10);
            this.lbLicitacao.Size = new System.Drawing.Size(100, 16);
            this.lbLicitacao.Text = "Nº da Licitação:";
            this.lbLicitacao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabLicitacao.Controls.Add(this.lbLicitacao);
            // 
            // mskLicitacao
            // 
            this.mskLicitacao.Location = new System.Drawing.Point(108, 8);
            this.mskLicitacao.Size = new System.Drawing.Size(90, 20);
            this.mskLicitacao.TabIndex = 88;
            this.tabLicitacao.Controls.Add(this.mskLicitacao);
            // 
            // btnListLicitacao
            // 
            this.btnListLicitacao.Location = new System.Drawing.Point(200, 8);
            this.btnListLicitacao.Size = new System.Drawing.Size(24, 23);
            this.btnListLicitacao.TabIndex = 89;
            this.btnListLicitacao.Text = "...";
            this.tabLicitacao.Controls.Add(this.btnListLicitacao);
            this.btnListLicitacao.Visible = false;
            // 
            // lblLicitacaoObrigatoria
            // 
            this.lblLicitacaoObrigatoria.Location = new System.Drawing.Point(228, 10);
            this.lblLicitacaoObrigatoria.Size = new System.Drawing.Size(10, 16);
            this.lblLicitacaoObrigatoria.TabIndex = 90;
            this.lblLicitacaoObrigatoria.Text = "*";
            this.lblLicitacaoObrigatoria.ForeColor = System.Drawing.Color.Red;
            this.tabLicitacao.Controls.Add(this.lblLicitacaoObrigatoria);
            // 
            // lbAnoLicitacao
            // 
            this.lbAnoLicitacao.Location = new System.Drawing.Point(240, 10);
            this.lbAnoLicitacao.Size = new System.Drawing.Size(40, 16);
            this.lbAnoLicitacao.Text = "Ano:";
            this.lbAnoLicitacao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabLicitacao.Controls.Add(this.lbAnoLicitacao);
            // 
            // mskAnoLicitacao
            // 
            this.mskAnoLicitacao.Location = new System.Drawing.Point(284, 8);
            this.mskAnoLicitacao.Size = new System.Drawing.Size(45, 20);
            this.mskAnoLicitacao.TabIndex = 91;
            this.mskAnoLicitacao.MaxLength = 4;
            this.tabLicitacao.Controls.Add(this.mskAnoLicitacao);
            // 
            // lblAnoLicitacaoObrigatorio
            // 
            this.lblAnoLicitacaoObrigatorio.Location = new System.Drawing.Point(332, 10);
            this.lblAnoLicitacaoObrigatorio.Size = new System.Drawing.Size(10, 16);
            this.lblAnoLicitacaoObrigatorio.TabIndex = 92;
            this.lblAnoLicitacaoObrigatorio.Text = "*";
            this.lblAnoLicitacaoObrigatorio.ForeColor = System.Drawing.Color.Red;
            this.tabLicitacao.Controls.Add(this.lblAnoLicitacaoObrigatorio);
            // 
            // lblUnidTCLicitacao
            // 
            this.lblUnidTCLicitacao.Location = new System.Drawing.Point(4, 38);
            this.lblUnidTCLicitacao.Size = new System.Drawing.Size(100, 16);
            this.lblUnidTCLicitacao.Text = "Unidade TC:";
            this.lblUnidTCLicitacao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabLicitacao.Controls.Add(this.lblUnidTCLicitacao);
            // 
            // dlUnidadeTCLicitacao
            // 
            this.dlUnidadeTCLicitacao.Location = new System.Drawing.Point(108, 36);
            this.dlUnidadeTCLicitacao.Size = new System.Drawing.Size(310, 20);
            this.dlUnidadeTCLicitacao.TabIndex = 93;
            this.tabLicitacao.Controls.Add(this.dlUnidadeTCLicitacao);
            // 
            // lbDispensa
            // 
            this.lbDispensa.Location = new System.Drawing.Point(4, 10);
            this.lbDispensa.Size = new System.Drawing.Size(100, 16);
            this.lbDispensa.Text = "Nº da Dispensa:";
            this.lbDispensa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabDispensa.Controls.Add(this.lbDispensa);
            // 
            // mskDispensaInexigibilidade
            // 
            this.mskDispensaInexigibilidade.Location = new System.Drawing.Point(108, 8);
            this.mskDispensaInexigibilidade.Size = new System.Drawing.Size(90, 20);
            this.mskDispensaInexigibilidade.TabIndex = 94;
            this.tabDispensa.Controls.Add(this.mskDispensaInexigibilidade);
            // 
            // btnListDispensa
            // 
            this.btnListDispensa.Location = new System.Drawing.Point(200, 8);
            this.btnListDispensa.Size = new System.Drawing.Size(24, 23);
            this.btnListDispensa.TabIndex = 95;
            this.btnListDispensa.Text = "...";
            this.tabDispensa.Controls.Add(this.btnListDispensa);
            this.btnListDispensa.Visible = false;
            // 
            // lblDispensaObrigatorio
            // 
            this.lblDispensaObrigatorio.Location = new System.Drawing.Point(228, 10);
            this.lblDispensaObrigatorio.Size = new System.Drawing.Size(10, 16);
            this.lblDispensaObrigatorio.TabIndex = 96;
            this.lblDispensaObrigatorio.Text = "*";
            this.lblDispensaObrigatorio.ForeColor = System.Drawing.Color.Red;
            this.tabDispensa.Controls.Add(this.lblDispensaObrigatorio);
            // 
            // lbAnoDispensa
            // 
            this.lbAnoDispensa.Location = new System.Drawing.Point(240, 10);
            this.lbAnoDispensa.Size = new System.Drawing.Size(40, 16);
            this.lbAnoDispensa.Text = "Ano:";
            this.lbAnoDispensa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabDispensa.Controls.Add(this.lbAnoDispensa);
            // 
            // mskAnoDispensaInexigibilidade
            // 
            this.mskAnoDispensaInexigibilidade.Location = new System.Drawing.Point(284, 8);
            this.mskAnoDispensaInexigibilidade.Size = new System.Drawing.Size(45, 20);
            this.mskAnoDispensaInexigibilidade.TabIndex = 97;
            this.mskAnoDispensaInexigibilidade.MaxLength = 4;
            this.tabDispensa.Controls.Add(this.mskAnoDispensaInexigibilidade);
            // 
            // lblAnoDispensaObrigatorio
            // 
            this.lblAnoDispensaObrigatorio.Location = new System.Drawing.Point(332, 10);
            this.lblAnoDispensaObrigatorio.Size = new System.Drawing.Size(10, 16);
            this.lblAnoDispensaObrigatorio.TabIndex = 98;
            this.lblAnoDispensaObrigatorio.Text = "*";
            this.lblAnoDispensaObrigatorio.ForeColor = System.Drawing.Color.Red;
            this.tabDispensa.Controls.Add(this.lblAnoDispensaObrigatorio);
            // 
            // lblUnidTCDispensa
            // 
            this.lblUnidTCDispensa.Location = new System.Drawing.Point(4, 38);
            this.lblUnidTCDispensa.Size = new System.Drawing.Size(100, 16);
            this.lblUnidTCDispensa.Text = "Unidade TC:";
            this.lblUnidTCDispensa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabDispensa.Controls.Add(this.lblUnidTCDispensa);
            // 
            // dlUnidTCDispensa
            // 
            this.dlUnidTCDispensa.Location = new System.Drawing.Point(108, 36);
            this.dlUnidTCDispensa.Size = new System.Drawing.Size(310, 20);
            this.dlUnidTCDispensa.TabIndex = 99;
            this.tabDispensa.Controls.Add(this.dlUnidTCDispensa);
            // 
            // pnContrato
            // 
            this.pnContrato.Location = new System.Drawing.Point(464, 6);
            this.pnContrato.Size = new System.Drawing.Size(470, 66);
            this.pnContrato.TabIndex = 100;
            this.tabComplemento.Controls.Add(this.pnContrato);
            // 
            // label67
            // 
            this.label67.Location = new System.Drawing.Point(6, 4);
            this.label67.Size = new System.Drawing.Size(200, 16);
            this.label67.Text = "Contrato";
            this.label67.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnContrato.Controls.Add(this.label67);
            this.label67.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            // 
            // pnConvenio
            // 
            this.pnConvenio.Location = new System.Drawing.Point(464, 76);
            this.pnConvenio.Size = new System.Drawing.Size(470, 66);
            this.pnConvenio.TabIndex = 101;
            this.tabComplemento.Controls.Add(this.pnConvenio);
            // 
            // label63
            // 
            this.label63.Location = new System.Drawing.Point(6, 4);
            this.label63.Size = new System.Drawing.Size(200, 16);
            this.label63.Text = "Convênio";
            this.label63.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnConvenio.Controls.Add(this.label63);
            this.label63.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            // 
            // pnObra
            // 
            this.pnObra.Location = new System.Drawing.Point(464, 146);
            this.pnObra.Size = new System.Drawing.Size(470, 66);
            this.pnObra.TabIndex = 102;
            this.tabComplemento.Controls.Add(this.pnObra);
            // 
            // label68
            // 
            this.label68.Location = new System.Drawing.Point(6, 4);
            this.label68.Size = new System.Drawing.Size(200, 16);
            this.label68.Text = "Obra";
            this.label68.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnObra.Controls.Add(this.label68);
            this.label68.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(4, 24);
            this.label47.Size = new System.Drawing.Size(100, 16);
            this.label47.Text = "Nº do Contrato:";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pnContrato.Controls.Add(this.label47);
            // 
            // dlContrato
            // 
            this.dlContrato.Location = new System.Drawing.Point(108, 22);
            this.dlContrato.Size = new System.Drawing.Size(150, 20);
            this.dlContrato.TabIndex = 103;
            this.pnContrato.Controls.Add(this.dlContrato);
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(262, 24);
            this.label48.Size = new System.Drawing.Size(40, 16);
            this.label48.Text = "Ano:";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pnContrato.Controls.Add(this.label48);
            // 
            // mskAnoContrato
            // 
            this.mskAnoContrato.Location = new System.Drawing.Point(306, 22);
            this.mskAnoContrato.Size = new System.Drawing.Size(45, 20);
            this.mskAnoContrato.TabIndex = 104;
            this.mskAnoContrato.MaxLength = 4;
            this.pnContrato.Controls.Add(this.mskAnoContrato);
            // 
            // lblUnidTCContrato
            // 
            this.lblUnidTCContrato.Location = new System.Drawing.Point(4, 46);
            this.lblUnidTCContrato.Size = new System.Drawing.Size(100, 16);
            this.lblUnidTCContrato.Text = "Unidade TC:";
            this.lblUnidTCContrato.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pnContrato.Controls.Add(this.lblUnidTCContrato);
            // 
            // dlUnidTCContrato
            // 
            this.dlUnidTCContrato.Location = new System.Drawing.Point(108, 44);
            this.dlUnidTCContrato.Size = new System.Drawing.Size(350, 20);
            this.dlUnidTCContrato.TabIndex = 105;
            this.pnContrato.Controls.Add(this.dlUnidTCContrato);
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(4, 24);
            this.label45.Size = new System.Drawing.Size(100, 16);
            this.label45.Text = "Nº do Convênio:";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pnConvenio.Controls.Add(this.label45);
            // 
            // dlConvenio
            // 
            this.dlConvenio.Location = new System.Drawing.Point(108, 22);
            this.dlConvenio.Size = new System.Drawing.Size(150, 20);
            this.dlConvenio.TabIndex = 106;
            this.pnConvenio.Controls.Add(this.dlConvenio);
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(262, 24);
            this.label46.Size = new System.Drawing.Size(40, 16);
            this.label46.Text = "Ano:";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pnConvenio.Controls.Add(this.label46);
            // 
            // mskAnoConvenio
            // 
            this.mskAnoConvenio.Location = new System.Drawing.Point(306, 22);
            this.mskAnoConvenio.Size = new System.Drawing.Size(45, 20);
            this.mskAnoConvenio.TabIndex = 107;
            this.mskAnoConvenio.MaxLength = 4;
            this.pnConvenio.Controls.Add(this.mskAnoConvenio);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(4, 46);
            this.label16.Size = new System.Drawing.Size(100, 16);
            this.label16.Text = "Unidade TC:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pnConvenio.Controls.Add(this.label16);
            // 
            // dlUnidTCConvenio
            // 
            this.dlUnidTCConvenio.Location = new System.Drawing.Point(108, 44);
            this.dlUnidTCConvenio.Size = new System.Drawing.Size(350, 20);
            this.dlUnidTCConvenio.TabIndex = 108;
            this.pnConvenio.Controls.Add(this.dlUnidTCConvenio);
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(4, 24);
            this.label49.Size = new System.Drawing.Size(100, 16);
            this.label49.Text = "Nº da Obra:";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pnObra.Controls.Add(this.label49);
            // 
            // mskObra
            // 
            this.mskObra.Location = new System.Drawing.Point(108, 22);
            this.mskObra.Size = new System.Drawing.Size(90, 20);
            this.mskObra.TabIndex = 109;
            this.pnObra.Controls.Add(this.mskObra);
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(202, 24);
            this.label50.Size = new System.Drawing.Size(80, 16);
            this.label50.Text = "Ano da Obra:";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pnObra.Controls.Add(this.label50);
            // 
            // mskAnoObra
            // 
            this.mskAnoObra.Location = new System.Drawing.Point(286, 22);
            this.mskAnoObra.Size = new System.Drawing.Size(45, 20);
            this.mskAnoObra.TabIndex = 110;
            this.mskAnoObra.MaxLength = 4;
            this.pnObra.Controls.Add(this.mskAnoObra);
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(4, 46);
            this.label54.Size = new System.Drawing.Size(100, 16);
            this.label54.Text = "Unidade TC:";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pnObra.Controls.Add(this.label54);
            // 
            // dlUnidTCObra
            // 
            this.dlUnidTCObra.Location = new System.Drawing.Point(108, 44);
            this.dlUnidTCObra.Size = new System.Drawing.Size(350, 20);
            this.dlUnidTCObra.TabIndex = 111;
            this.pnObra.Controls.Add(this.dlUnidTCObra);
            // 
            // tcBancario
            // 
            this.tcBancario.Location = new System.Drawing.Point(8, 326);
            this.tcBancario.Size = new System.Drawing.Size(470, 76);
            this.tcBancario.TabIndex = 112;
            this.tabCadastro.Controls.Add(this.tcBancario);
            this.tcBancario.Controls.Add(this.tabDadosBancarios);
            // 
            // tabDadosBancarios
            // 
            this.tabDadosBancarios.Text = "Dados Bancários do Credor";
            this.tabDadosBancarios.UseVisualStyleBackColor = true;
            this.tabDadosBancarios.Padding = new System.Windows.Forms.Padding(3);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(2, 6);
            this.label14.Size = new System.Drawing.Size(45, 16);
            this.label14.Text = "Banco:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabDadosBancarios.Controls.Add(this.label14);
            // 
            // mskBancoCredor
            // 
            this.mskBancoCredor.Location = new System.Drawing.Point(50, 4);
            this.mskBancoCredor.Size = new System.Drawing.Size(45, 20);
            this.mskBancoCredor.TabIndex = 113;
            this.mskBancoCredor.MaxLength = 3;
            this.tabDadosBancarios.Controls.Add(this.mskBancoCredor);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(98, 6);
            this.label15.Size = new System.Drawing.Size(55, 16);
            this.label15.Text = "Agência:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabDadosBancarios.Controls.Add(this.label15);
            // 
            // mskAgenciaCredor
            // 
            this.mskAgenciaCredor.Location = new System.Drawing.Point(156, 4);
            this.mskAgenciaCredor.Size = new System.Drawing.Size(60, 20);
            this.mskAgenciaCredor.TabIndex = 114;
            this.mskAgenciaCredor.MaxLength = 6;
            this.tabDadosBancarios.Controls.Add(this.mskAgenciaCredor);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(220, 6);
            this.label17.Size = new System.Drawing.Size(60, 16);
            this.label17.Text = "Operação:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabDadosBancarios.Controls.Add(this.label17);
            // 
            // mskOperacao
            // 
            this.mskOperacao.Location = new System.Drawing.Point(284, 4);
            this.mskOperacao.Size = new System.Drawing.Size(40, 20);
            this.mskOperacao.TabIndex = 115;
            this.mskOperacao.MaxLength = 3;
            this.tabDadosBancarios.Controls.Add(this.mskOperacao);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(2, 30);
            this.label20.Size = new System.Drawing.Size(45, 16);
            this.label20.Text = "Conta:";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabDadosBancarios.Controls.Add(this.label20);
            // 
            // dlContaCorrente
            // 
            this.dlContaCorrente.Location = new System.Drawing.Point(50, 28);
            this.dlContaCorrente.Size = new System.Drawing.Size(400, 20);
            this.dlContaCorrente.TabIndex = 116;
            this.tabDadosBancarios.Controls.Add(this.dlContaCorrente);
            // 
            // groupPanel1
            // 
            this.groupPanel1.Location = new System.Drawing.Point(484, 326);
            this.groupPanel1.Size = new System.Drawing.Size(474, 76);
            this.groupPanel1.TabIndex = 117;
            this.groupPanel1.Text = "Resumo";
            this.tabCadastro.Controls.Add(this.groupPanel1);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(6, 18);
            this.label19.Size = new System.Drawing.Size(88, 16);
            this.label19.Text = "Valor Total";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.groupPanel1.Controls.Add(this.label19);
            // 
            // txtValorTotal
            // 
            this.txtValorTotal.Location = new System.Drawing.Point(6, 36);
            this.txtValorTotal.Size = new System.Drawing.Size(88, 20);
            this.txtValorTotal.TabIndex = 118;
            this.txtValorTotal.ReadOnly = true;
            this.txtValorTotal.TabStop = false;
            this.groupPanel1.Controls.Add(this.txtValorTotal);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(98, 18);
            this.label1.Size = new System.Drawing.Size(88, 16);
            this.label1.Text = "Retenção";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.groupPanel1.Controls.Add(this.label1);
            // 
            // txtValorRetencao
            // 
            this.txtValorRetencao.Location = new System.Drawing.Point(98, 36);
            this.txtValorRetencao.Size = new System.Drawing.Size(88, 20);
            this.txtValorRetencao.TabIndex = 119;
            this.txtValorRetencao.ReadOnly = true;
            this.txtValorRetencao.TabStop = false;
            this.groupPanel1.Controls.Add(this.txtValorRetencao);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(190, 18);
            this.label13.Size = new System.Drawing.Size(88, 16);
            this.label13.Text = "Pago";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.groupPanel1.Controls.Add(this.label13);
            // 
            // txtValorPago
            // 
            this.txtValorPago.Location = new System.Drawing.Point(190, 36);
            this.txtValorPago.Size = new System.Drawing.Size(88, 20);
            this.txtValorPago.TabIndex = 120;
            this.txtValorPago.ReadOnly = true;
            this.txtValorPago.TabStop = false;
            this.groupPanel1.Controls.Add(this.txtValorPago);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(282, 18);
            this.label12.Size = new System.Drawing.Size(88, 16);
            this.label12.Text = "Anulado";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.groupPanel1.Controls.Add(this.label12);
            // 
            // txtValorAnulado
            // 
            this.txtValorAnulado.Location = new System.Drawing.Point(282, 36);
            this.txtValorAnulado.Size = new System.Drawing.Size(88, 20);
            this.txtValorAnulado.TabIndex = 121;
            this.txtValorAnulado.ReadOnly = true;
            this.txtValorAnulado.TabStop = false;
            this.groupPanel1.Controls.Add(this.txtValorAnulado);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(374, 18);
            this.label5.Size = new System.Drawing.Size(88, 16);
            this.label5.Text = "A Pagar";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.groupPanel1.Controls.Add(this.label5);
            // 
            // txtValorAPagar
            // 
            this.txtValorAPagar.Location = new System.Drawing.Point(374, 36);
            this.txtValorAPagar.Size = new System.Drawing.Size(88, 20);
            this.txtValorAPagar.TabIndex = 122;
            this.txtValorAPagar.ReadOnly = true;
            this.txtValorAPagar.TabStop = false;
            this.groupPanel1.Controls.Add(this.txtValorAPagar);
            // 
            // dlSubEventoLiq: subeventos do evento 14 (liquidação de conta a pagar), como na liquidação
            // 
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
            dlSubEventoLiq_parametro4.Value = "14";
            this.dlSubEventoLiq.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] { dlSubEventoLiq_coluna1, dlSubEventoLiq_coluna2 });
            this.dlSubEventoLiq.DataListConfig.DataListFormSettings.Title = "Listagem de Subevento";
            this.dlSubEventoLiq.DataListConfig.DisplayMember = "nm_subeventopcasp";
            this.dlSubEventoLiq.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] { dlSubEventoLiq_parametro1, dlSubEventoLiq_parametro2, dlSubEventoLiq_parametro3, dlSubEventoLiq_parametro4 });
            this.dlSubEventoLiq.DataListConfig.StoredProcedure = "pd_Contabilidade_ConsSubEventoPcasp";
            this.dlSubEventoLiq.DataListConfig.ValueMember = "cd_subeventopcasp";
            this.dlSubEventoLiq.WidthValue = 40;
            this.dlSubEventoLiq.Required = true;
            this.dlSubEventoLiq.RequiredText = "Subevento";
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
            dlItemSubEventoLiq_parametro4.Value = "14";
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
            this.dlItemSubEventoLiq.Required = true;
            this.dlItemSubEventoLiq.RequiredText = "Débito / Crédito";
            this.dlNotaFiscal.Offline = true;
            this.dlNotaFiscal.Required = true;
            this.dlNotaFiscal.RequiredText = "Nº da Nota Fiscal";
            this.dlContrato.Required = false;
            this.dlConvenio.Required = false;
            // o funcionário da diária (CPF, matrícula e nome, que a grade das diárias guarda)
            _ixvivex.Tauro.Components.DataListColumn dlBeneficiario_coluna1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlBeneficiario_coluna1.DataPropertyName = "nu_cpffunc";
            dlBeneficiario_coluna1.HeaderText = "CPF";
            dlBeneficiario_coluna1.Name = "nu_cpffunc";
            dlBeneficiario_coluna1.Visible = true;
            dlBeneficiario_coluna1.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlBeneficiario_coluna2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlBeneficiario_coluna2.DataKey = true;
            dlBeneficiario_coluna2.DataPropertyName = "nu_matricula";
            dlBeneficiario_coluna2.HeaderText = "Matrícula";
            dlBeneficiario_coluna2.Name = "nu_matricula";
            dlBeneficiario_coluna2.Visible = true;
            dlBeneficiario_coluna2.Width = 15;
            _ixvivex.Tauro.Components.DataListColumn dlBeneficiario_coluna3 = new _ixvivex.Tauro.Components.DataListColumn();
            dlBeneficiario_coluna3.DataPropertyName = "nm_funcionario";
            dlBeneficiario_coluna3.HeaderText = "Nome";
            dlBeneficiario_coluna3.Name = "nm_funcionario";
            dlBeneficiario_coluna3.Visible = true;
            dlBeneficiario_coluna3.Width = 65;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlBeneficiario_parametro1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlBeneficiario_parametro1.DataType = "varchar";
            dlBeneficiario_parametro1.Name = "@busca";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlBeneficiario_parametro2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlBeneficiario_parametro2.DataType = "varchar";
            dlBeneficiario_parametro2.Name = "@nu_cnpj";
            dlBeneficiario_parametro2.ValueByFrmPrincipal = "nu_cnpj";
            this.dlBeneficiario.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] { dlBeneficiario_coluna1, dlBeneficiario_coluna2, dlBeneficiario_coluna3 });
            this.dlBeneficiario.DataListConfig.DataListFormSettings.Title = "Listagem de Funcionários";
            this.dlBeneficiario.DataListConfig.DisplayMember = "nm_funcionario";
            this.dlBeneficiario.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] { dlBeneficiario_parametro1, dlBeneficiario_parametro2 });
            this.dlBeneficiario.DataListConfig.StoredProcedure = "pd_RH_ConsFuncionarioBasico";
            this.dlBeneficiario.DataListConfig.ValueMember = "nu_cpffunc";
            this.dlBeneficiario.RequiredText = "Funcionário";
            // títulos das colunas das grades dos itens
            this.dt_anoReferencia.HeaderText = "Ano";
            this.dt_anoReferencia.Width = 60;
            this.dt_mesReferencia.HeaderText = "Mês";
            this.dt_mesReferencia.Width = 120;
            this.vl_folha.HeaderText = "Valor da Folha";
            this.vl_folha.Width = 110;
            this.nu_recibo.HeaderText = "Nº do Recibo";
            this.nu_recibo.Width = 100;
            this.dt_emissaoRecibo.HeaderText = "Emissão";
            this.dt_emissaoRecibo.Width = 90;
            this.vl_recibo.HeaderText = "Valor";
            this.vl_recibo.Width = 110;
            this.nu_matricula.HeaderText = "Matrícula";
            this.nu_matricula.Width = 80;
            this.nu_cpfFunc.HeaderText = "CPF";
            this.nu_cpfFunc.Width = 100;
            this.dt_saida.HeaderText = "Saída";
            this.dt_saida.Width = 80;
            this.dt_retorno.HeaderText = "Retorno";
            this.dt_retorno.Width = 80;
            this.nm_destinoViagem.HeaderText = "Destino";
            this.nm_destinoViagem.Width = 150;
            this.qt_diaria.HeaderText = "Qtd.";
            this.qt_diaria.Width = 50;
            this.vl_diaria.HeaderText = "Valor da Diária";
            this.vl_diaria.Width = 100;
            this.nu_bilhete.HeaderText = "Nº do Bilhete";
            this.nu_bilhete.Width = 90;
            this.dt_emissaoBilhete.HeaderText = "Emissão";
            this.dt_emissaoBilhete.Width = 80;
            this.nu_cpfBeneficiario.HeaderText = "CPF";
            this.nu_cpfBeneficiario.Width = 100;
            this.nm_Beneficiario.HeaderText = "Passageiro";
            this.nm_Beneficiario.Width = 160;
            this.vl_bilhete.HeaderText = "Valor";
            this.vl_bilhete.Width = 90;
            this.dt_saidaBilhete.HeaderText = "Saída";
            this.dt_saidaBilhete.Width = 80;
            this.dt_chegada.HeaderText = "Chegada";
            this.dt_chegada.Width = 80;
            this.nm_destinoViagemBilhete.HeaderText = "Destino";
            this.nm_destinoViagemBilhete.Width = 150;
            this.nu_notaFiscal.HeaderText = "Nº da Nota";
            this.nu_notaFiscal.Width = 90;
            this.nu_serie.HeaderText = "Série";
            this.nu_serie.Width = 60;
            this.sg_uf.HeaderText = "UF";
            this.sg_uf.Width = 40;
            this.dt_validade.HeaderText = "Validade";
            this.dt_validade.Width = 80;
            this.dt_emissao.HeaderText = "Emissão";
            this.dt_emissao.Width = 80;
            this.vl_notaFiscal.HeaderText = "Valor da Nota";
            this.vl_notaFiscal.Width = 110;
            this.cd_banco.HeaderText = "Banco";
            this.cd_banco.Width = 60;
            this.cd_agencia.HeaderText = "Agência";
            this.cd_agencia.Width = 70;
            this.nu_contaCorrente.HeaderText = "Conta Corrente";
            this.nu_contaCorrente.Width = 110;
            this.vl_repasse.HeaderText = "Valor do Repasse";
            this.vl_repasse.Width = 110;
            this.nu_documento.HeaderText = "Nº do Documento";
            this.nu_documento.Width = 110;
            this.nm_Documento.HeaderText = "Documento";
            this.nm_Documento.Width = 250;
            this.dt_emissaoDoc.HeaderText = "Emissão";
            this.dt_emissaoDoc.Width = 80;
            this.vl_documento.HeaderText = "Valor";
            this.vl_documento.Width = 110;
            this.cd_contaContabil.HeaderText = "Conta";
            this.cd_contaContabil.Width = 100;
            this.nm_contaContabil.HeaderText = "Conta de Retenção";
            this.nm_contaContabil.Width = 300;
            this.vl_retencao.HeaderText = "Valor Retido";
            this.vl_retencao.Width = 110;
            this.cd_contaDebitada.HeaderText = "Débito";
            this.cd_contaDebitada.Width = 90;
            this.nm_contaDebitada.HeaderText = "Conta Debitada";
            this.nm_contaDebitada.Width = 250;
            this.cd_contaCreditada.HeaderText = "Crédito";
            this.cd_contaCreditada.Width = 90;
            this.nm_ContaCreditada.HeaderText = "Conta Creditada";
            this.nm_ContaCreditada.Width = 250;
            this.vl_evento.HeaderText = "Valor";
            this.vl_evento.Width = 100;
            // a conta do credor é digitada (a lista do recolhimento é a das contas da unidade)
            this.dlContaCorrente.Offline = true;
            this.dlContaCorrente.Required = false;
            // 
            // eventos dos itens: Adicionar, Remover e Cancelar de cada aba, os cliques nas grades, o Enter que passa ao campo seguinte
            // 
            this.btnAddFolha.Click += this.btnAdd_Click;
            this.btnAddRecibo.Click += this.btnAdd_Click;
            this.btnAddDiaria.Click += this.btnAdd_Click;
            this.btnAddBilhete.Click += this.btnAdd_Click;
            this.button1.Click += this.btnAdd_Click;
            this.btnAddRepasse.Click += this.btnAdd_Click;
            this.btnAddDoc.Click += this.btnAdd_Click;
            this.btnAddRet.Click += this.btnAdd_Click;
            this.btnAddEventoLiq.Click += this.btnAdd_Click;
            this.btnRemFolha.Click += this.btnRemover_Click;
            this.btnRemRecibo.Click += this.btnRemover_Click;
            this.btnRemDiaria.Click += this.btnRemover_Click;
            this.btnRemBilhete.Click += this.btnRemover_Click;
            this.button2.Click += this.btnRemover_Click;
            this.btnRemRepasse.Click += this.btnRemover_Click;
            this.btnRemDoc.Click += this.btnRemover_Click;
            this.btnRemRet.Click += this.btnRemover_Click;
            this.btnRemEventoLiq.Click += this.btnRemover_Click;
            this.btnCancelarFolha.Click += this.btnCancelarTabs_Click;
            this.btnCancelarRecibo.Click += this.btnCancelarTabs_Click;
            this.btnCancelarDiaria.Click += this.btnCancelarTabs_Click;
            this.btnCancelarBilhete.Click += this.btnCancelarTabs_Click;
            this.btnCancelarNota.Click += this.btnCancelarTabs_Click;
            this.btnCancelarRepasse.Click += this.btnCancelarTabs_Click;
            this.btnCancelarDoc.Click += this.btnCancelarTabs_Click;
            this.btnCancelarRetencao.Click += this.btnCancelarTabs_Click;
            this.btnCancelarEventoLiq.Click += this.btnCancelarTabs_Click;
            this.btnCentroCusto.Click += this.btnCentroCusto_Click;
            foreach (System.Windows.Forms.DataGridView grade in new System.Windows.Forms.DataGridView[] { this.gridViewFolha, this.gridViewRecibo, this.gridViewDiaria, this.gridViewBilhete, this.gridViewNota, this.gridViewRepasse, this.gridViewDoc, this.gridViewRetencao, this.gridViewEventoLiq })
            {
                grade.CellMouseClick += this.gridView_CellMouseClick;
                grade.CellMouseDown += this.gridView_CellMouseDown;
                grade.DataBindingComplete += this.gridView_DataBindingComplete;
            }
            this.txtProcesso.KeyDown += this.txtCodigo_KeyDown;
            this.mskDataConta.KeyDown += this.txtCodigo_KeyDown;
            this.mskCentroCusto.KeyDown += this.txtCodigo_KeyDown;
            // 
            // eventos
            // 
            this.txtBuscar.KeyDown += this.txtBuscar_KeyDown;
            this.gridConsulta.KeyDown += this.gridConsulta_KeyDown;
            this.mskCentroCusto.TextChanged += this.mskCentroCusto_TextChanged;
            this.bgw.DoWork += this.bgw_DoWork;
            this.bgw.RunWorkerCompleted += this.bgw_RunWorkerCompleted;
            this.btnListDispensa.Click += this.btnListDispensa_Click;
            this.mskAnoLicitacao.TextChanged += this.mskAnoLicitacao_TextChanged;
            this.mskAnoDispensaInexigibilidade.TextChanged += this.mskAnoDispensaInexigibilidade_TextChanged;
            this.cbbMes.SelectedIndexChanged += this.cbbMes_SelectedIndexChanged;
            this.cbbTipoDoc.SelectedIndexChanged += this.cbbTipoDoc_SelectedIndexChanged;
            this.paginas.SelectedIndexChanged += this.paginas_SelectedIndexChanged;
            this.Load += this.frmCadastro_Load;
            this.btnIncluir.Click += this.btnIncluir_Click;
            this.btnConsultar.Click += this.btnConsultar_Click;
            this.btnCancelar.Click += this.btnCancelar_Click;
            this.btnExcluir.Click += this.btnExcluir_Click;
            this.btnImprimir.Click += this.btnImprimir_Click;
            this.btnAjuda.Click += this.btnAjuda_Click;
            this.btnGravar.Click += this.btnGravar_Click;
            this.FormClosing += this.frmCadastro_FormClosing;
            this.btnBuscar.Click += this.btnBuscar_Click;
            this.pnDadosDespesa.Paint += this.pnDadosDespesa_Paint;
            this.Activated += this.frmCadContaAPagar_Activated;
            this.bgwActivate.DoWork += this.bgwActivate_DoWork;
            this.bgwActivate.RunWorkerCompleted += this.bgwActivate_RunWorkerCompleted;
            this.btnBuscarFolha.Click += this.btnBuscarFolha_Click;
            this.gridViewFolha.DataBindingComplete += this.gridViewFolha_DataBindingComplete;
            this.pnSituacao.Paint += this.pnSituacao_Paint;
            this.dlBaseLegal.AfterCleanValueMember += this.dlBaseLegal_AfterCleanValueMember;
            this.dlBaseLegal.AfterLoadedValueMember += this.dlBaseLegal_AfterLoadedValueMember;
            this.dlModalidade.AfterCleanValueMember += this.dlModalidade_AfterCleanValueMember;
            this.dlModalidade.AfterLoadedValueMember += this.dlModalidade_AfterLoadedValueMember;
            this.dlSubEventoLiq.AfterCleanValueMember += this.dlSubEventoLiq_AfterCleanValueMember;
            this.dlSubEventoLiq.AfterLoadedValueMember += this.dlSubEventoLiq_AfterLoadedValueMember;
            this.dlItemSubEventoLiq.AfterLoadedValueMember += this.dlItemSubEventoLiq_AfterLoadedValueMember;
            this.dlNotaFiscal.AfterLoadedValueMember += this.dlNotaFiscal_AfterLoadedValueMember;
            this.dlUnidadeTCLicitacao.ValueChanged += this.dlUnidadeTCLicitacao_ValueChanged;
            this.dlUnidTCObra.ValueChanged += this.dlUnidTCObra_ValueChanged;
            this.dlUnidTCContrato.ValueChanged += this.dlUnidTCContrato_ValueChanged;
            this.dlUnidTCConvenio.ValueChanged += this.dlUnidTCConvenio_ValueChanged;
            this.dlFornecedor.AfterCleanValueMember += this.dlFornecedor_AfterCleanValueMember;
            this.toolStripMenuItemEditar.Click += this.toolStripMenuItemEditar_Click;
            this.btnRetornar.Click += this.btnRetornar_Click;
            this.btnCategoria.Click += this.btnCategoria_Click;
            // 
            // frmCadContaAPagar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 500);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Controls.Add(this.statusStrip);
            this.KeyPreview = true;
            this.Name = "frmCadContaAPagar";
            this.Text = "Contas a Pagar";
            this.toolStrip.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.paginas.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        // a aba dos dados bancários do credor, fora das abas dos documentos (que a tela troca pelo tipo de documento)
        private System.Windows.Forms.TabControl tcBancario;
        // o botão do centro de custo que só refaz o evento do código digitado (a lista é a de btnCategoria)
        private System.Windows.Forms.Button btnCentroCusto;
    }
}
