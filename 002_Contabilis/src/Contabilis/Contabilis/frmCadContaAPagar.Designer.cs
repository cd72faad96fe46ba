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
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(984, 40);
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.btnIncluir, this.btnGravar, this.btnExcluir, this.toolStripSeparator1, this.btnConsultar, this.btnCancelar, this.btnImprimir, this.toolStripSeparator2, this.btnAutoInsert, this.btnAjuda});
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.Top;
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
            // tcDetalhe
            // 
            this.tcDetalhe.Controls.Add(this.tabComplemento);
            this.tcDetalhe.Controls.Add(this.tabDispensa);
            this.tcDetalhe.Controls.Add(this.tabLicitacao);
            this.tcDetalhe.Controls.Add(this.tabFolha);
            this.tcDetalhe.Controls.Add(this.tabRecibo);
            this.tcDetalhe.Controls.Add(this.tabDiaria);
            this.tcDetalhe.Controls.Add(this.tabBilhete);
            this.tcDetalhe.Controls.Add(this.tabNota);
            this.tcDetalhe.Controls.Add(this.tabRepasse);
            this.tcDetalhe.Controls.Add(this.tabDocDiverso);
            this.tcDetalhe.Controls.Add(this.tabRetencao);
            this.tcDetalhe.Controls.Add(this.tabEventoLiquidacao);
            this.tcDetalhe.Controls.Add(this.tabAnexo);
            this.tcDetalhe.Controls.Add(this.tabDadosBancarios);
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
            this.tabComplemento.Text = "Complemento";
            this.tabComplemento.UseVisualStyleBackColor = true;
            // 
            // tabDispensa
            // 
            this.tabDispensa.Name = "tabDispensa";
            this.tabDispensa.Text = "Dispensa";
            this.tabDispensa.UseVisualStyleBackColor = true;
            // 
            // tabLicitacao
            // 
            this.tabLicitacao.Name = "tabLicitacao";
            this.tabLicitacao.Text = "Licitacao";
            this.tabLicitacao.UseVisualStyleBackColor = true;
            // 
            // tabFolha
            // 
            this.tabFolha.Name = "tabFolha";
            this.tabFolha.Text = "Folha";
            this.tabFolha.UseVisualStyleBackColor = true;
            // 
            // tabRecibo
            // 
            this.tabRecibo.Name = "tabRecibo";
            this.tabRecibo.Text = "Recibo";
            this.tabRecibo.UseVisualStyleBackColor = true;
            // 
            // tabDiaria
            // 
            this.tabDiaria.Name = "tabDiaria";
            this.tabDiaria.Text = "Diaria";
            this.tabDiaria.UseVisualStyleBackColor = true;
            // 
            // tabBilhete
            // 
            this.tabBilhete.Name = "tabBilhete";
            this.tabBilhete.Text = "Bilhete";
            this.tabBilhete.UseVisualStyleBackColor = true;
            // 
            // tabNota
            // 
            this.tabNota.Name = "tabNota";
            this.tabNota.Text = "Nota";
            this.tabNota.UseVisualStyleBackColor = true;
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
            // tabAnexo
            // 
            this.tabAnexo.Name = "tabAnexo";
            this.tabAnexo.Text = "Anexo";
            this.tabAnexo.UseVisualStyleBackColor = true;
            // 
            // tabDadosBancarios
            // 
            this.tabDadosBancarios.Name = "tabDadosBancarios";
            this.tabDadosBancarios.Text = "Dados bancarios";
            this.tabDadosBancarios.UseVisualStyleBackColor = true;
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
            this.txtHistorico.Location = new System.Drawing.Point(128, 10);
            this.txtHistorico.Name = "txtHistorico";
            this.txtHistorico.Size = new System.Drawing.Size(220, 20);
            this.txtHistorico.TabIndex = 0;
            this.tabCadastro.Controls.Add(this.txtHistorico);
            // 
            // btnCategoria
            // 
            this.btnCategoria.Location = new System.Drawing.Point(512, 10);
            this.btnCategoria.Name = "btnCategoria";
            this.btnCategoria.Size = new System.Drawing.Size(90, 23);
            this.btnCategoria.TabIndex = 1;
            this.btnCategoria.Text = "Categoria";
            this.tabCadastro.Controls.Add(this.btnCategoria);
            // 
            // mskCentroCusto
            // 
            this.mskCentroCusto.Location = new System.Drawing.Point(128, 36);
            this.mskCentroCusto.Name = "mskCentroCusto";
            this.mskCentroCusto.Size = new System.Drawing.Size(220, 20);
            this.mskCentroCusto.TabIndex = 2;
            this.tabCadastro.Controls.Add(this.mskCentroCusto);
            // 
            // lblCategoria
            // 
            this.lblCategoria.Location = new System.Drawing.Point(628, 36);
            this.lblCategoria.Name = "lblCategoria";
            this.lblCategoria.Size = new System.Drawing.Size(220, 20);
            this.lblCategoria.TabIndex = 3;
            this.lblCategoria.AutoEllipsis = true;
            this.tabCadastro.Controls.Add(this.lblCategoria);
            // 
            // txtProcesso
            // 
            this.txtProcesso.Location = new System.Drawing.Point(128, 62);
            this.txtProcesso.Name = "txtProcesso";
            this.txtProcesso.Size = new System.Drawing.Size(220, 20);
            this.txtProcesso.TabIndex = 4;
            this.tabCadastro.Controls.Add(this.txtProcesso);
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
            this.cbbTipoDoc.Location = new System.Drawing.Point(628, 62);
            this.cbbTipoDoc.Name = "cbbTipoDoc";
            this.cbbTipoDoc.Size = new System.Drawing.Size(220, 20);
            this.cbbTipoDoc.TabIndex = 5;
            this.tabCadastro.Controls.Add(this.cbbTipoDoc);
            // 
            // mskAnoObra
            // 
            this.mskAnoObra.Location = new System.Drawing.Point(128, 88);
            this.mskAnoObra.Name = "mskAnoObra";
            this.mskAnoObra.Size = new System.Drawing.Size(220, 20);
            this.mskAnoObra.TabIndex = 6;
            this.tabCadastro.Controls.Add(this.mskAnoObra);
            // 
            // mskObra
            // 
            this.mskObra.Location = new System.Drawing.Point(628, 88);
            this.mskObra.Name = "mskObra";
            this.mskObra.Size = new System.Drawing.Size(220, 20);
            this.mskObra.TabIndex = 7;
            this.tabCadastro.Controls.Add(this.mskObra);
            // 
            // mskAnoContrato
            // 
            this.mskAnoContrato.Location = new System.Drawing.Point(128, 114);
            this.mskAnoContrato.Name = "mskAnoContrato";
            this.mskAnoContrato.Size = new System.Drawing.Size(220, 20);
            this.mskAnoContrato.TabIndex = 8;
            this.tabCadastro.Controls.Add(this.mskAnoContrato);
            // 
            // mskAnoConvenio
            // 
            this.mskAnoConvenio.Location = new System.Drawing.Point(628, 114);
            this.mskAnoConvenio.Name = "mskAnoConvenio";
            this.mskAnoConvenio.Size = new System.Drawing.Size(220, 20);
            this.mskAnoConvenio.TabIndex = 9;
            this.tabCadastro.Controls.Add(this.mskAnoConvenio);
            // 
            // lblAnoDispensaObrigatorio
            // 
            this.lblAnoDispensaObrigatorio.Location = new System.Drawing.Point(128, 140);
            this.lblAnoDispensaObrigatorio.Name = "lblAnoDispensaObrigatorio";
            this.lblAnoDispensaObrigatorio.Size = new System.Drawing.Size(220, 20);
            this.lblAnoDispensaObrigatorio.TabIndex = 10;
            this.lblAnoDispensaObrigatorio.AutoEllipsis = true;
            this.tabCadastro.Controls.Add(this.lblAnoDispensaObrigatorio);
            // 
            // mskAnoDispensaInexigibilidade
            // 
            this.mskAnoDispensaInexigibilidade.Location = new System.Drawing.Point(628, 140);
            this.mskAnoDispensaInexigibilidade.Name = "mskAnoDispensaInexigibilidade";
            this.mskAnoDispensaInexigibilidade.Size = new System.Drawing.Size(220, 20);
            this.mskAnoDispensaInexigibilidade.TabIndex = 11;
            this.tabCadastro.Controls.Add(this.mskAnoDispensaInexigibilidade);
            // 
            // lbAnoDispensa
            // 
            this.lbAnoDispensa.Location = new System.Drawing.Point(852, 140);
            this.lbAnoDispensa.Name = "lbAnoDispensa";
            this.lbAnoDispensa.Size = new System.Drawing.Size(220, 20);
            this.lbAnoDispensa.TabIndex = 12;
            this.tabCadastro.Controls.Add(this.lbAnoDispensa);
            // 
            // mskLicitacao
            // 
            this.mskLicitacao.Location = new System.Drawing.Point(128, 166);
            this.mskLicitacao.Name = "mskLicitacao";
            this.mskLicitacao.Size = new System.Drawing.Size(220, 20);
            this.mskLicitacao.TabIndex = 13;
            this.tabCadastro.Controls.Add(this.mskLicitacao);
            // 
            // lblLicitacaoDispensa
            // 
            this.lblLicitacaoDispensa.Location = new System.Drawing.Point(352, 166);
            this.lblLicitacaoDispensa.Name = "lblLicitacaoDispensa";
            this.lblLicitacaoDispensa.Size = new System.Drawing.Size(220, 20);
            this.lblLicitacaoDispensa.TabIndex = 14;
            this.lblLicitacaoDispensa.AutoEllipsis = true;
            this.tabCadastro.Controls.Add(this.lblLicitacaoDispensa);
            // 
            // lblLicitacaoObrigatoria
            // 
            this.lblLicitacaoObrigatoria.Location = new System.Drawing.Point(576, 166);
            this.lblLicitacaoObrigatoria.Name = "lblLicitacaoObrigatoria";
            this.lblLicitacaoObrigatoria.Size = new System.Drawing.Size(220, 20);
            this.lblLicitacaoObrigatoria.TabIndex = 15;
            this.lblLicitacaoObrigatoria.AutoEllipsis = true;
            this.tabCadastro.Controls.Add(this.lblLicitacaoObrigatoria);
            // 
            // lbLicitacao
            // 
            this.lbLicitacao.Location = new System.Drawing.Point(800, 166);
            this.lbLicitacao.Name = "lbLicitacao";
            this.lbLicitacao.Size = new System.Drawing.Size(220, 20);
            this.lbLicitacao.TabIndex = 16;
            this.tabCadastro.Controls.Add(this.lbLicitacao);
            // 
            // btnListLicitacao
            // 
            this.btnListLicitacao.Location = new System.Drawing.Point(512, 166);
            this.btnListLicitacao.Name = "btnListLicitacao";
            this.btnListLicitacao.Size = new System.Drawing.Size(90, 23);
            this.btnListLicitacao.TabIndex = 17;
            this.btnListLicitacao.Text = "List licitacao";
            this.tabCadastro.Controls.Add(this.btnListLicitacao);
            // 
            // mskAnoLicitacao
            // 
            this.mskAnoLicitacao.Location = new System.Drawing.Point(128, 192);
            this.mskAnoLicitacao.Name = "mskAnoLicitacao";
            this.mskAnoLicitacao.Size = new System.Drawing.Size(220, 20);
            this.mskAnoLicitacao.TabIndex = 18;
            this.tabCadastro.Controls.Add(this.mskAnoLicitacao);
            // 
            // lblAnoLicitacaoObrigatorio
            // 
            this.lblAnoLicitacaoObrigatorio.Location = new System.Drawing.Point(352, 192);
            this.lblAnoLicitacaoObrigatorio.Name = "lblAnoLicitacaoObrigatorio";
            this.lblAnoLicitacaoObrigatorio.Size = new System.Drawing.Size(220, 20);
            this.lblAnoLicitacaoObrigatorio.TabIndex = 19;
            this.lblAnoLicitacaoObrigatorio.AutoEllipsis = true;
            this.tabCadastro.Controls.Add(this.lblAnoLicitacaoObrigatorio);
            // 
            // lbAnoLicitacao
            // 
            this.lbAnoLicitacao.Location = new System.Drawing.Point(576, 192);
            this.lbAnoLicitacao.Name = "lbAnoLicitacao";
            this.lbAnoLicitacao.Size = new System.Drawing.Size(220, 20);
            this.lbAnoLicitacao.TabIndex = 20;
            this.tabCadastro.Controls.Add(this.lbAnoLicitacao);
            // 
            // lblUnidTCLicitacao
            // 
            this.lblUnidTCLicitacao.Location = new System.Drawing.Point(628, 192);
            this.lblUnidTCLicitacao.Name = "lblUnidTCLicitacao";
            this.lblUnidTCLicitacao.Size = new System.Drawing.Size(220, 20);
            this.lblUnidTCLicitacao.TabIndex = 21;
            this.lblUnidTCLicitacao.AutoEllipsis = true;
            this.tabCadastro.Controls.Add(this.lblUnidTCLicitacao);
            // 
            // btnCancelarFolha
            // 
            this.btnCancelarFolha.Location = new System.Drawing.Point(12, 218);
            this.btnCancelarFolha.Name = "btnCancelarFolha";
            this.btnCancelarFolha.Size = new System.Drawing.Size(90, 23);
            this.btnCancelarFolha.TabIndex = 22;
            this.btnCancelarFolha.Text = "Cancelar folha";
            this.tabCadastro.Controls.Add(this.btnCancelarFolha);
            // 
            // txmValorFolha
            // 
            this.txmValorFolha.Location = new System.Drawing.Point(628, 218);
            this.txmValorFolha.Name = "txmValorFolha";
            this.txmValorFolha.Size = new System.Drawing.Size(220, 20);
            this.txmValorFolha.TabIndex = 23;
            this.tabCadastro.Controls.Add(this.txmValorFolha);
            // 
            // btnRemFolha
            // 
            this.btnRemFolha.Location = new System.Drawing.Point(12, 244);
            this.btnRemFolha.Name = "btnRemFolha";
            this.btnRemFolha.Size = new System.Drawing.Size(90, 23);
            this.btnRemFolha.TabIndex = 24;
            this.btnRemFolha.Text = "Rem folha";
            this.tabCadastro.Controls.Add(this.btnRemFolha);
            // 
            // btnAddFolha
            // 
            this.btnAddFolha.Location = new System.Drawing.Point(512, 244);
            this.btnAddFolha.Name = "btnAddFolha";
            this.btnAddFolha.Size = new System.Drawing.Size(90, 23);
            this.btnAddFolha.TabIndex = 25;
            this.btnAddFolha.Text = "Add folha";
            this.tabCadastro.Controls.Add(this.btnAddFolha);
            // 
            // mskDataRecibo
            // 
            this.mskDataRecibo.Location = new System.Drawing.Point(128, 270);
            this.mskDataRecibo.Name = "mskDataRecibo";
            this.mskDataRecibo.Size = new System.Drawing.Size(220, 20);
            this.mskDataRecibo.TabIndex = 26;
            this.tabCadastro.Controls.Add(this.mskDataRecibo);
            // 
            // btnCancelarRecibo
            // 
            this.btnCancelarRecibo.Location = new System.Drawing.Point(512, 270);
            this.btnCancelarRecibo.Name = "btnCancelarRecibo";
            this.btnCancelarRecibo.Size = new System.Drawing.Size(90, 23);
            this.btnCancelarRecibo.TabIndex = 27;
            this.btnCancelarRecibo.Text = "Cancelar recibo";
            this.tabCadastro.Controls.Add(this.btnCancelarRecibo);
            // 
            // btnAddRecibo
            // 
            this.btnAddRecibo.Location = new System.Drawing.Point(12, 296);
            this.btnAddRecibo.Name = "btnAddRecibo";
            this.btnAddRecibo.Size = new System.Drawing.Size(90, 23);
            this.btnAddRecibo.TabIndex = 28;
            this.btnAddRecibo.Text = "Add recibo";
            this.tabCadastro.Controls.Add(this.btnAddRecibo);
            // 
            // btnRemRecibo
            // 
            this.btnRemRecibo.Location = new System.Drawing.Point(512, 296);
            this.btnRemRecibo.Name = "btnRemRecibo";
            this.btnRemRecibo.Size = new System.Drawing.Size(90, 23);
            this.btnRemRecibo.TabIndex = 29;
            this.btnRemRecibo.Text = "Rem recibo";
            this.tabCadastro.Controls.Add(this.btnRemRecibo);
            // 
            // txmValorRecibo
            // 
            this.txmValorRecibo.Location = new System.Drawing.Point(128, 322);
            this.txmValorRecibo.Name = "txmValorRecibo";
            this.txmValorRecibo.Size = new System.Drawing.Size(220, 20);
            this.txmValorRecibo.TabIndex = 30;
            this.tabCadastro.Controls.Add(this.txmValorRecibo);
            // 
            // mskRecibo
            // 
            this.mskRecibo.Location = new System.Drawing.Point(628, 322);
            this.mskRecibo.Name = "mskRecibo";
            this.mskRecibo.Size = new System.Drawing.Size(220, 20);
            this.mskRecibo.TabIndex = 31;
            this.tabCadastro.Controls.Add(this.mskRecibo);
            // 
            // mskDataSaida
            // 
            this.mskDataSaida.Location = new System.Drawing.Point(128, 348);
            this.mskDataSaida.Name = "mskDataSaida";
            this.mskDataSaida.Size = new System.Drawing.Size(220, 20);
            this.mskDataSaida.TabIndex = 32;
            this.tabCadastro.Controls.Add(this.mskDataSaida);
            // 
            // btnCancelarDiaria
            // 
            this.btnCancelarDiaria.Location = new System.Drawing.Point(512, 348);
            this.btnCancelarDiaria.Name = "btnCancelarDiaria";
            this.btnCancelarDiaria.Size = new System.Drawing.Size(90, 23);
            this.btnCancelarDiaria.TabIndex = 33;
            this.btnCancelarDiaria.Text = "Cancelar diaria";
            this.tabCadastro.Controls.Add(this.btnCancelarDiaria);
            // 
            // btnAddDiaria
            // 
            this.btnAddDiaria.Location = new System.Drawing.Point(12, 374);
            this.btnAddDiaria.Name = "btnAddDiaria";
            this.btnAddDiaria.Size = new System.Drawing.Size(90, 23);
            this.btnAddDiaria.TabIndex = 34;
            this.btnAddDiaria.Text = "Add diaria";
            this.tabCadastro.Controls.Add(this.btnAddDiaria);
            // 
            // btnRemDiaria
            // 
            this.btnRemDiaria.Location = new System.Drawing.Point(512, 374);
            this.btnRemDiaria.Name = "btnRemDiaria";
            this.btnRemDiaria.Size = new System.Drawing.Size(90, 23);
            this.btnRemDiaria.TabIndex = 35;
            this.btnRemDiaria.Text = "Rem diaria";
            this.tabCadastro.Controls.Add(this.btnRemDiaria);
            // 
            // mskDataRetorno
            // 
            this.mskDataRetorno.Location = new System.Drawing.Point(128, 400);
            this.mskDataRetorno.Name = "mskDataRetorno";
            this.mskDataRetorno.Size = new System.Drawing.Size(220, 20);
            this.mskDataRetorno.TabIndex = 36;
            this.tabCadastro.Controls.Add(this.mskDataRetorno);
            // 
            // nudQtd
            // 
            this.nudQtd.Location = new System.Drawing.Point(628, 400);
            this.nudQtd.Name = "nudQtd";
            this.nudQtd.Size = new System.Drawing.Size(220, 20);
            this.nudQtd.TabIndex = 37;
            this.tabCadastro.Controls.Add(this.nudQtd);
            // 
            // txtDestino
            // 
            this.txtDestino.Location = new System.Drawing.Point(128, 426);
            this.txtDestino.Name = "txtDestino";
            this.txtDestino.Size = new System.Drawing.Size(220, 20);
            this.txtDestino.TabIndex = 38;
            this.tabCadastro.Controls.Add(this.txtDestino);
            // 
            // txmValorDiaria
            // 
            this.txmValorDiaria.Location = new System.Drawing.Point(628, 426);
            this.txmValorDiaria.Name = "txmValorDiaria";
            this.txmValorDiaria.Size = new System.Drawing.Size(220, 20);
            this.txmValorDiaria.TabIndex = 39;
            this.tabCadastro.Controls.Add(this.txmValorDiaria);
            // 
            // btnCancelarBilhete
            // 
            this.btnCancelarBilhete.Location = new System.Drawing.Point(12, 452);
            this.btnCancelarBilhete.Name = "btnCancelarBilhete";
            this.btnCancelarBilhete.Size = new System.Drawing.Size(90, 23);
            this.btnCancelarBilhete.TabIndex = 40;
            this.btnCancelarBilhete.Text = "Cancelar bilhete";
            this.tabCadastro.Controls.Add(this.btnCancelarBilhete);
            // 
            // txtNomeBeneficiario
            // 
            this.txtNomeBeneficiario.Location = new System.Drawing.Point(628, 452);
            this.txtNomeBeneficiario.Name = "txtNomeBeneficiario";
            this.txtNomeBeneficiario.Size = new System.Drawing.Size(220, 20);
            this.txtNomeBeneficiario.TabIndex = 41;
            this.tabCadastro.Controls.Add(this.txtNomeBeneficiario);
            // 
            // mskBeneficiario
            // 
            this.mskBeneficiario.Location = new System.Drawing.Point(128, 478);
            this.mskBeneficiario.Name = "mskBeneficiario";
            this.mskBeneficiario.Size = new System.Drawing.Size(220, 20);
            this.mskBeneficiario.TabIndex = 42;
            this.tabCadastro.Controls.Add(this.mskBeneficiario);
            // 
            // mskChegadaBilhete
            // 
            this.mskChegadaBilhete.Location = new System.Drawing.Point(628, 478);
            this.mskChegadaBilhete.Name = "mskChegadaBilhete";
            this.mskChegadaBilhete.Size = new System.Drawing.Size(220, 20);
            this.mskChegadaBilhete.TabIndex = 43;
            this.tabCadastro.Controls.Add(this.mskChegadaBilhete);
            // 
            // mskSaidaBilhete
            // 
            this.mskSaidaBilhete.Location = new System.Drawing.Point(128, 504);
            this.mskSaidaBilhete.Name = "mskSaidaBilhete";
            this.mskSaidaBilhete.Size = new System.Drawing.Size(220, 20);
            this.mskSaidaBilhete.TabIndex = 44;
            this.tabCadastro.Controls.Add(this.mskSaidaBilhete);
            // 
            // txtDestinoBilhete
            // 
            this.txtDestinoBilhete.Location = new System.Drawing.Point(628, 504);
            this.txtDestinoBilhete.Name = "txtDestinoBilhete";
            this.txtDestinoBilhete.Size = new System.Drawing.Size(220, 20);
            this.txtDestinoBilhete.TabIndex = 45;
            this.tabCadastro.Controls.Add(this.txtDestinoBilhete);
            // 
            // mskEmissaoBilhete
            // 
            this.mskEmissaoBilhete.Location = new System.Drawing.Point(128, 530);
            this.mskEmissaoBilhete.Name = "mskEmissaoBilhete";
            this.mskEmissaoBilhete.Size = new System.Drawing.Size(220, 20);
            this.mskEmissaoBilhete.TabIndex = 46;
            this.tabCadastro.Controls.Add(this.mskEmissaoBilhete);
            // 
            // mskValorBilhete
            // 
            this.mskValorBilhete.Location = new System.Drawing.Point(628, 530);
            this.mskValorBilhete.Name = "mskValorBilhete";
            this.mskValorBilhete.Size = new System.Drawing.Size(220, 20);
            this.mskValorBilhete.TabIndex = 47;
            this.tabCadastro.Controls.Add(this.mskValorBilhete);
            // 
            // mskBilhete
            // 
            this.mskBilhete.Location = new System.Drawing.Point(128, 556);
            this.mskBilhete.Name = "mskBilhete";
            this.mskBilhete.Size = new System.Drawing.Size(220, 20);
            this.mskBilhete.TabIndex = 48;
            this.tabCadastro.Controls.Add(this.mskBilhete);
            // 
            // btnRemBilhete
            // 
            this.btnRemBilhete.Location = new System.Drawing.Point(512, 556);
            this.btnRemBilhete.Name = "btnRemBilhete";
            this.btnRemBilhete.Size = new System.Drawing.Size(90, 23);
            this.btnRemBilhete.TabIndex = 49;
            this.btnRemBilhete.Text = "Rem bilhete";
            this.tabCadastro.Controls.Add(this.btnRemBilhete);
            // 
            // btnAddBilhete
            // 
            this.btnAddBilhete.Location = new System.Drawing.Point(12, 582);
            this.btnAddBilhete.Name = "btnAddBilhete";
            this.btnAddBilhete.Size = new System.Drawing.Size(90, 23);
            this.btnAddBilhete.TabIndex = 50;
            this.btnAddBilhete.Text = "Add bilhete";
            this.tabCadastro.Controls.Add(this.btnAddBilhete);
            // 
            // btnCancelarNota
            // 
            this.btnCancelarNota.Location = new System.Drawing.Point(512, 582);
            this.btnCancelarNota.Name = "btnCancelarNota";
            this.btnCancelarNota.Size = new System.Drawing.Size(90, 23);
            this.btnCancelarNota.TabIndex = 51;
            this.btnCancelarNota.Text = "Cancelar nota";
            this.tabCadastro.Controls.Add(this.btnCancelarNota);
            // 
            // mskValidade
            // 
            this.mskValidade.Location = new System.Drawing.Point(128, 608);
            this.mskValidade.Name = "mskValidade";
            this.mskValidade.Size = new System.Drawing.Size(220, 20);
            this.mskValidade.TabIndex = 52;
            this.tabCadastro.Controls.Add(this.mskValidade);
            // 
            // mskDataNota
            // 
            this.mskDataNota.Location = new System.Drawing.Point(628, 608);
            this.mskDataNota.Name = "mskDataNota";
            this.mskDataNota.Size = new System.Drawing.Size(220, 20);
            this.mskDataNota.TabIndex = 53;
            this.tabCadastro.Controls.Add(this.mskDataNota);
            // 
            // cbbUf
            // 
            this.cbbUf.Location = new System.Drawing.Point(128, 634);
            this.cbbUf.Name = "cbbUf";
            this.cbbUf.Size = new System.Drawing.Size(220, 20);
            this.cbbUf.TabIndex = 54;
            this.tabCadastro.Controls.Add(this.cbbUf);
            // 
            // mskSerie
            // 
            this.mskSerie.Location = new System.Drawing.Point(628, 634);
            this.mskSerie.Name = "mskSerie";
            this.mskSerie.Size = new System.Drawing.Size(220, 20);
            this.mskSerie.TabIndex = 55;
            this.tabCadastro.Controls.Add(this.mskSerie);
            // 
            // mskValorNota
            // 
            this.mskValorNota.Location = new System.Drawing.Point(128, 660);
            this.mskValorNota.Name = "mskValorNota";
            this.mskValorNota.Size = new System.Drawing.Size(220, 20);
            this.mskValorNota.TabIndex = 56;
            this.tabCadastro.Controls.Add(this.mskValorNota);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(512, 660);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(90, 23);
            this.button1.TabIndex = 57;
            this.button1.Text = "Button1";
            this.tabCadastro.Controls.Add(this.button1);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(12, 686);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(90, 23);
            this.button2.TabIndex = 58;
            this.button2.Text = "Button2";
            this.tabCadastro.Controls.Add(this.button2);
            // 
            // mskConta
            // 
            this.mskConta.Location = new System.Drawing.Point(628, 686);
            this.mskConta.Name = "mskConta";
            this.mskConta.Size = new System.Drawing.Size(220, 20);
            this.mskConta.TabIndex = 59;
            this.tabCadastro.Controls.Add(this.mskConta);
            // 
            // mskAgencia
            // 
            this.mskAgencia.Location = new System.Drawing.Point(128, 712);
            this.mskAgencia.Name = "mskAgencia";
            this.mskAgencia.Size = new System.Drawing.Size(220, 20);
            this.mskAgencia.TabIndex = 60;
            this.tabCadastro.Controls.Add(this.mskAgencia);
            // 
            // btnCancelarRepasse
            // 
            this.btnCancelarRepasse.Location = new System.Drawing.Point(512, 712);
            this.btnCancelarRepasse.Name = "btnCancelarRepasse";
            this.btnCancelarRepasse.Size = new System.Drawing.Size(90, 23);
            this.btnCancelarRepasse.TabIndex = 61;
            this.btnCancelarRepasse.Text = "Cancelar repasse";
            this.tabCadastro.Controls.Add(this.btnCancelarRepasse);
            // 
            // txmValorRepasse
            // 
            this.txmValorRepasse.Location = new System.Drawing.Point(128, 738);
            this.txmValorRepasse.Name = "txmValorRepasse";
            this.txmValorRepasse.Size = new System.Drawing.Size(220, 20);
            this.txmValorRepasse.TabIndex = 62;
            this.tabCadastro.Controls.Add(this.txmValorRepasse);
            // 
            // btnRemRepasse
            // 
            this.btnRemRepasse.Location = new System.Drawing.Point(512, 738);
            this.btnRemRepasse.Name = "btnRemRepasse";
            this.btnRemRepasse.Size = new System.Drawing.Size(90, 23);
            this.btnRemRepasse.TabIndex = 63;
            this.btnRemRepasse.Text = "Rem repasse";
            this.tabCadastro.Controls.Add(this.btnRemRepasse);
            // 
            // btnAddRepasse
            // 
            this.btnAddRepasse.Location = new System.Drawing.Point(12, 764);
            this.btnAddRepasse.Name = "btnAddRepasse";
            this.btnAddRepasse.Size = new System.Drawing.Size(90, 23);
            this.btnAddRepasse.TabIndex = 64;
            this.btnAddRepasse.Text = "Add repasse";
            this.tabCadastro.Controls.Add(this.btnAddRepasse);
            // 
            // btnCancelarDoc
            // 
            this.btnCancelarDoc.Location = new System.Drawing.Point(512, 764);
            this.btnCancelarDoc.Name = "btnCancelarDoc";
            this.btnCancelarDoc.Size = new System.Drawing.Size(90, 23);
            this.btnCancelarDoc.TabIndex = 65;
            this.btnCancelarDoc.Text = "Cancelar doc";
            this.tabCadastro.Controls.Add(this.btnCancelarDoc);
            // 
            // mskDataDoc
            // 
            this.mskDataDoc.Location = new System.Drawing.Point(128, 790);
            this.mskDataDoc.Name = "mskDataDoc";
            this.mskDataDoc.Size = new System.Drawing.Size(220, 20);
            this.mskDataDoc.TabIndex = 66;
            this.tabCadastro.Controls.Add(this.mskDataDoc);
            // 
            // txtNomeDoc
            // 
            this.txtNomeDoc.Location = new System.Drawing.Point(628, 790);
            this.txtNomeDoc.Name = "txtNomeDoc";
            this.txtNomeDoc.Size = new System.Drawing.Size(220, 20);
            this.txtNomeDoc.TabIndex = 67;
            this.tabCadastro.Controls.Add(this.txtNomeDoc);
            // 
            // txmValorDoc
            // 
            this.txmValorDoc.Location = new System.Drawing.Point(128, 816);
            this.txmValorDoc.Name = "txmValorDoc";
            this.txmValorDoc.Size = new System.Drawing.Size(220, 20);
            this.txmValorDoc.TabIndex = 68;
            this.tabCadastro.Controls.Add(this.txmValorDoc);
            // 
            // mskDoc
            // 
            this.mskDoc.Location = new System.Drawing.Point(628, 816);
            this.mskDoc.Name = "mskDoc";
            this.mskDoc.Size = new System.Drawing.Size(220, 20);
            this.mskDoc.TabIndex = 69;
            this.tabCadastro.Controls.Add(this.mskDoc);
            // 
            // btnRemDoc
            // 
            this.btnRemDoc.Location = new System.Drawing.Point(12, 842);
            this.btnRemDoc.Name = "btnRemDoc";
            this.btnRemDoc.Size = new System.Drawing.Size(90, 23);
            this.btnRemDoc.TabIndex = 70;
            this.btnRemDoc.Text = "Rem doc";
            this.tabCadastro.Controls.Add(this.btnRemDoc);
            // 
            // btnAddDoc
            // 
            this.btnAddDoc.Location = new System.Drawing.Point(512, 842);
            this.btnAddDoc.Name = "btnAddDoc";
            this.btnAddDoc.Size = new System.Drawing.Size(90, 23);
            this.btnAddDoc.TabIndex = 71;
            this.btnAddDoc.Text = "Add doc";
            this.tabCadastro.Controls.Add(this.btnAddDoc);
            // 
            // mskValorRetencao
            // 
            this.mskValorRetencao.Location = new System.Drawing.Point(128, 868);
            this.mskValorRetencao.Name = "mskValorRetencao";
            this.mskValorRetencao.Size = new System.Drawing.Size(220, 20);
            this.mskValorRetencao.TabIndex = 72;
            this.tabCadastro.Controls.Add(this.mskValorRetencao);
            // 
            // btnCancelarRetencao
            // 
            this.btnCancelarRetencao.Location = new System.Drawing.Point(512, 868);
            this.btnCancelarRetencao.Name = "btnCancelarRetencao";
            this.btnCancelarRetencao.Size = new System.Drawing.Size(90, 23);
            this.btnCancelarRetencao.TabIndex = 73;
            this.btnCancelarRetencao.Text = "Cancelar retencao";
            this.tabCadastro.Controls.Add(this.btnCancelarRetencao);
            // 
            // btnRemRet
            // 
            this.btnRemRet.Location = new System.Drawing.Point(12, 894);
            this.btnRemRet.Name = "btnRemRet";
            this.btnRemRet.Size = new System.Drawing.Size(90, 23);
            this.btnRemRet.TabIndex = 74;
            this.btnRemRet.Text = "Rem ret";
            this.tabCadastro.Controls.Add(this.btnRemRet);
            // 
            // btnAddRet
            // 
            this.btnAddRet.Location = new System.Drawing.Point(512, 894);
            this.btnAddRet.Name = "btnAddRet";
            this.btnAddRet.Size = new System.Drawing.Size(90, 23);
            this.btnAddRet.TabIndex = 75;
            this.btnAddRet.Text = "Add ret";
            this.tabCadastro.Controls.Add(this.btnAddRet);
            // 
            // btnCancelarEventoLiq
            // 
            this.btnCancelarEventoLiq.Location = new System.Drawing.Point(12, 920);
            this.btnCancelarEventoLiq.Name = "btnCancelarEventoLiq";
            this.btnCancelarEventoLiq.Size = new System.Drawing.Size(90, 23);
            this.btnCancelarEventoLiq.TabIndex = 76;
            this.btnCancelarEventoLiq.Text = "Cancelar evento liq";
            this.tabCadastro.Controls.Add(this.btnCancelarEventoLiq);
            // 
            // btnRemEventoLiq
            // 
            this.btnRemEventoLiq.Location = new System.Drawing.Point(512, 920);
            this.btnRemEventoLiq.Name = "btnRemEventoLiq";
            this.btnRemEventoLiq.Size = new System.Drawing.Size(90, 23);
            this.btnRemEventoLiq.TabIndex = 77;
            this.btnRemEventoLiq.Text = "Rem evento liq";
            this.tabCadastro.Controls.Add(this.btnRemEventoLiq);
            // 
            // btnAddEventoLiq
            // 
            this.btnAddEventoLiq.Location = new System.Drawing.Point(12, 946);
            this.btnAddEventoLiq.Name = "btnAddEventoLiq";
            this.btnAddEventoLiq.Size = new System.Drawing.Size(90, 23);
            this.btnAddEventoLiq.TabIndex = 78;
            this.btnAddEventoLiq.Text = "Add evento liq";
            this.tabCadastro.Controls.Add(this.btnAddEventoLiq);
            // 
            // mskValorEvento
            // 
            this.mskValorEvento.Location = new System.Drawing.Point(628, 946);
            this.mskValorEvento.Name = "mskValorEvento";
            this.mskValorEvento.Size = new System.Drawing.Size(220, 20);
            this.mskValorEvento.TabIndex = 79;
            this.tabCadastro.Controls.Add(this.mskValorEvento);
            // 
            // lblTitSubEvento
            // 
            this.lblTitSubEvento.Location = new System.Drawing.Point(128, 972);
            this.lblTitSubEvento.Name = "lblTitSubEvento";
            this.lblTitSubEvento.Size = new System.Drawing.Size(220, 20);
            this.lblTitSubEvento.TabIndex = 80;
            this.lblTitSubEvento.AutoEllipsis = true;
            this.tabCadastro.Controls.Add(this.lblTitSubEvento);
            // 
            // txtValorTotal
            // 
            this.txtValorTotal.Location = new System.Drawing.Point(628, 972);
            this.txtValorTotal.Name = "txtValorTotal";
            this.txtValorTotal.Size = new System.Drawing.Size(220, 20);
            this.txtValorTotal.TabIndex = 81;
            this.tabCadastro.Controls.Add(this.txtValorTotal);
            // 
            // txtValorPago
            // 
            this.txtValorPago.Location = new System.Drawing.Point(128, 998);
            this.txtValorPago.Name = "txtValorPago";
            this.txtValorPago.Size = new System.Drawing.Size(220, 20);
            this.txtValorPago.TabIndex = 82;
            this.tabCadastro.Controls.Add(this.txtValorPago);
            // 
            // txtValorRetencao
            // 
            this.txtValorRetencao.Location = new System.Drawing.Point(628, 998);
            this.txtValorRetencao.Name = "txtValorRetencao";
            this.txtValorRetencao.Size = new System.Drawing.Size(220, 20);
            this.txtValorRetencao.TabIndex = 83;
            this.tabCadastro.Controls.Add(this.txtValorRetencao);
            // 
            // txtValorAPagar
            // 
            this.txtValorAPagar.Location = new System.Drawing.Point(128, 1024);
            this.txtValorAPagar.Name = "txtValorAPagar";
            this.txtValorAPagar.Size = new System.Drawing.Size(220, 20);
            this.txtValorAPagar.TabIndex = 84;
            this.tabCadastro.Controls.Add(this.txtValorAPagar);
            // 
            // cbbMes
            // 
            this.cbbMes.Location = new System.Drawing.Point(628, 1024);
            this.cbbMes.Name = "cbbMes";
            this.cbbMes.Size = new System.Drawing.Size(220, 20);
            this.cbbMes.TabIndex = 85;
            this.tabCadastro.Controls.Add(this.cbbMes);
            // 
            // mskDataConta
            // 
            this.mskDataConta.Location = new System.Drawing.Point(128, 1050);
            this.mskDataConta.Name = "mskDataConta";
            this.mskDataConta.Size = new System.Drawing.Size(220, 20);
            this.mskDataConta.TabIndex = 86;
            this.tabCadastro.Controls.Add(this.mskDataConta);
            // 
            // btnAlterarProcesso
            // 
            this.btnAlterarProcesso.Location = new System.Drawing.Point(512, 1050);
            this.btnAlterarProcesso.Name = "btnAlterarProcesso";
            this.btnAlterarProcesso.Size = new System.Drawing.Size(90, 23);
            this.btnAlterarProcesso.TabIndex = 87;
            this.btnAlterarProcesso.Text = "Alterar processo";
            this.tabCadastro.Controls.Add(this.btnAlterarProcesso);
            // 
            // btnBuscarFolha
            // 
            this.btnBuscarFolha.Location = new System.Drawing.Point(12, 1076);
            this.btnBuscarFolha.Name = "btnBuscarFolha";
            this.btnBuscarFolha.Size = new System.Drawing.Size(90, 23);
            this.btnBuscarFolha.TabIndex = 88;
            this.btnBuscarFolha.Text = "Buscar folha";
            this.tabCadastro.Controls.Add(this.btnBuscarFolha);
            // 
            // lblSituacao
            // 
            this.lblSituacao.Location = new System.Drawing.Point(628, 1076);
            this.lblSituacao.Name = "lblSituacao";
            this.lblSituacao.Size = new System.Drawing.Size(220, 20);
            this.lblSituacao.TabIndex = 89;
            this.lblSituacao.AutoEllipsis = true;
            this.tabCadastro.Controls.Add(this.lblSituacao);
            // 
            // pbSituacao
            // 
            this.pbSituacao.Location = new System.Drawing.Point(128, 1102);
            this.pbSituacao.Name = "pbSituacao";
            this.pbSituacao.Size = new System.Drawing.Size(24, 24);
            this.pbSituacao.TabIndex = 90;
            this.tabCadastro.Controls.Add(this.pbSituacao);
            // 
            // dlBaseLegal
            // 
            this.dlBaseLegal.Location = new System.Drawing.Point(628, 1102);
            this.dlBaseLegal.Name = "dlBaseLegal";
            this.dlBaseLegal.Size = new System.Drawing.Size(360, 20);
            this.dlBaseLegal.TabIndex = 91;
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
            this.tabCadastro.Controls.Add(this.dlBaseLegal);
            // 
            // dlFornecedor
            // 
            this.dlFornecedor.Location = new System.Drawing.Point(128, 1128);
            this.dlFornecedor.Name = "dlFornecedor";
            this.dlFornecedor.Size = new System.Drawing.Size(360, 20);
            this.dlFornecedor.TabIndex = 92;
            // configuração do mesmo DataList em Contabilis/frmCadTreinamento.Designer.cs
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
            dlFornecedor_storedProcedureParameter9.Name = "@dt_desativacao";
            dlFornecedor_storedProcedureParameter9.Value = null;
            dlFornecedor_storedProcedureParameter9.ValueByFrmPrincipal = null;
            dlFornecedor_storedProcedureParameter9.ValueByGlobalVariable = null;
            dlFornecedor_storedProcedureParameter9.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlFornecedor_storedProcedureParameter10 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlFornecedor_storedProcedureParameter10.DataType = "char";
            dlFornecedor_storedProcedureParameter10.Name = "@tp_pessoa";
            dlFornecedor_storedProcedureParameter10.Value = "J";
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
            this.dlFornecedor.DataListConfig.StoredProcedure = "pd_RH_TreinamentoFornecedorCredor";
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
            this.tabCadastro.Controls.Add(this.dlFornecedor);
            // 
            // lblCredor
            // 
            this.lblCredor.Location = new System.Drawing.Point(628, 1128);
            this.lblCredor.Name = "lblCredor";
            this.lblCredor.Size = new System.Drawing.Size(220, 20);
            this.lblCredor.TabIndex = 93;
            this.lblCredor.AutoEllipsis = true;
            this.tabCadastro.Controls.Add(this.lblCredor);
            // 
            // dlModalidade
            // 
            this.dlModalidade.Location = new System.Drawing.Point(128, 1154);
            this.dlModalidade.Name = "dlModalidade";
            this.dlModalidade.Size = new System.Drawing.Size(360, 20);
            this.dlModalidade.TabIndex = 94;
            this.tabCadastro.Controls.Add(this.dlModalidade);
            // 
            // dlConvenio
            // 
            this.dlConvenio.Location = new System.Drawing.Point(628, 1154);
            this.dlConvenio.Name = "dlConvenio";
            this.dlConvenio.Size = new System.Drawing.Size(360, 20);
            this.dlConvenio.TabIndex = 95;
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
            this.tabCadastro.Controls.Add(this.dlConvenio);
            // 
            // dlContrato
            // 
            this.dlContrato.Location = new System.Drawing.Point(128, 1180);
            this.dlContrato.Name = "dlContrato";
            this.dlContrato.Size = new System.Drawing.Size(360, 20);
            this.dlContrato.TabIndex = 96;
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
            this.dlContrato.Visible = false;
            this.dlContrato.WidthValue = 0;
            this.tabCadastro.Controls.Add(this.dlContrato);
            // 
            // dlUnidTCContrato
            // 
            this.dlUnidTCContrato.Location = new System.Drawing.Point(628, 1180);
            this.dlUnidTCContrato.Name = "dlUnidTCContrato";
            this.dlUnidTCContrato.Size = new System.Drawing.Size(360, 20);
            this.dlUnidTCContrato.TabIndex = 97;
            this.tabCadastro.Controls.Add(this.dlUnidTCContrato);
            // 
            // lblUnidTCContrato
            // 
            this.lblUnidTCContrato.Location = new System.Drawing.Point(992, 1180);
            this.lblUnidTCContrato.Name = "lblUnidTCContrato";
            this.lblUnidTCContrato.Size = new System.Drawing.Size(220, 20);
            this.lblUnidTCContrato.TabIndex = 98;
            this.lblUnidTCContrato.AutoEllipsis = true;
            this.tabCadastro.Controls.Add(this.lblUnidTCContrato);
            // 
            // dlUnidTCConvenio
            // 
            this.dlUnidTCConvenio.Location = new System.Drawing.Point(128, 1206);
            this.dlUnidTCConvenio.Name = "dlUnidTCConvenio";
            this.dlUnidTCConvenio.Size = new System.Drawing.Size(360, 20);
            this.dlUnidTCConvenio.TabIndex = 99;
            this.tabCadastro.Controls.Add(this.dlUnidTCConvenio);
            // 
            // dlUnidTCObra
            // 
            this.dlUnidTCObra.Location = new System.Drawing.Point(628, 1206);
            this.dlUnidTCObra.Name = "dlUnidTCObra";
            this.dlUnidTCObra.Size = new System.Drawing.Size(360, 20);
            this.dlUnidTCObra.TabIndex = 100;
            this.tabCadastro.Controls.Add(this.dlUnidTCObra);
            // 
            // lblDispensaObrigatorio
            // 
            this.lblDispensaObrigatorio.Location = new System.Drawing.Point(128, 1232);
            this.lblDispensaObrigatorio.Name = "lblDispensaObrigatorio";
            this.lblDispensaObrigatorio.Size = new System.Drawing.Size(220, 20);
            this.lblDispensaObrigatorio.TabIndex = 101;
            this.lblDispensaObrigatorio.AutoEllipsis = true;
            this.tabCadastro.Controls.Add(this.lblDispensaObrigatorio);
            // 
            // mskDispensaInexigibilidade
            // 
            this.mskDispensaInexigibilidade.Location = new System.Drawing.Point(628, 1232);
            this.mskDispensaInexigibilidade.Name = "mskDispensaInexigibilidade";
            this.mskDispensaInexigibilidade.Size = new System.Drawing.Size(220, 20);
            this.mskDispensaInexigibilidade.TabIndex = 102;
            this.tabCadastro.Controls.Add(this.mskDispensaInexigibilidade);
            // 
            // lbDispensa
            // 
            this.lbDispensa.Location = new System.Drawing.Point(852, 1232);
            this.lbDispensa.Name = "lbDispensa";
            this.lbDispensa.Size = new System.Drawing.Size(220, 20);
            this.lbDispensa.TabIndex = 103;
            this.tabCadastro.Controls.Add(this.lbDispensa);
            // 
            // btnListDispensa
            // 
            this.btnListDispensa.Location = new System.Drawing.Point(12, 1258);
            this.btnListDispensa.Name = "btnListDispensa";
            this.btnListDispensa.Size = new System.Drawing.Size(90, 23);
            this.btnListDispensa.TabIndex = 104;
            this.btnListDispensa.Text = "List dispensa";
            this.tabCadastro.Controls.Add(this.btnListDispensa);
            // 
            // dlUnidTCDispensa
            // 
            this.dlUnidTCDispensa.Location = new System.Drawing.Point(628, 1258);
            this.dlUnidTCDispensa.Name = "dlUnidTCDispensa";
            this.dlUnidTCDispensa.Size = new System.Drawing.Size(360, 20);
            this.dlUnidTCDispensa.TabIndex = 105;
            this.tabCadastro.Controls.Add(this.dlUnidTCDispensa);
            // 
            // lblUnidTCDispensa
            // 
            this.lblUnidTCDispensa.Location = new System.Drawing.Point(992, 1258);
            this.lblUnidTCDispensa.Name = "lblUnidTCDispensa";
            this.lblUnidTCDispensa.Size = new System.Drawing.Size(220, 20);
            this.lblUnidTCDispensa.TabIndex = 106;
            this.lblUnidTCDispensa.AutoEllipsis = true;
            this.tabCadastro.Controls.Add(this.lblUnidTCDispensa);
            // 
            // dlSubEventoLiq
            // 
            this.dlSubEventoLiq.Location = new System.Drawing.Point(128, 1284);
            this.dlSubEventoLiq.Name = "dlSubEventoLiq";
            this.dlSubEventoLiq.Size = new System.Drawing.Size(360, 20);
            this.dlSubEventoLiq.TabIndex = 107;
            this.tabCadastro.Controls.Add(this.dlSubEventoLiq);
            // 
            // dlBeneficiario
            // 
            this.dlBeneficiario.Location = new System.Drawing.Point(628, 1284);
            this.dlBeneficiario.Name = "dlBeneficiario";
            this.dlBeneficiario.Size = new System.Drawing.Size(360, 20);
            this.dlBeneficiario.TabIndex = 108;
            // configuração do mesmo DataList em Contabilis/Contabilis/frmCadRestituicaoReceita.Designer.cs
            _ixvivex.Tauro.Components.DataListColumn dlBeneficiario_dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            dlBeneficiario_dataListColumn4.BooleanImage.FalseImage = null;
            dlBeneficiario_dataListColumn4.BooleanImage.TrueImage = null;
            dlBeneficiario_dataListColumn4.DataKey = false;
            dlBeneficiario_dataListColumn4.DataPropertyName = "nu_cnpjcpffornecredor";
            dlBeneficiario_dataListColumn4.HeaderText = "CNPJ/CPF";
            dlBeneficiario_dataListColumn4.Name = "nu_cnpjcpffornecredor";
            dlBeneficiario_dataListColumn4.ReturnIf.CellValue = null;
            dlBeneficiario_dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.DEFAULT;
            dlBeneficiario_dataListColumn4.ReturnIf.ExceptionMessage = null;
            dlBeneficiario_dataListColumn4.TargetControl = null;
            dlBeneficiario_dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.SetValue;
            dlBeneficiario_dataListColumn4.Visible = true;
            dlBeneficiario_dataListColumn4.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlBeneficiario_dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            dlBeneficiario_dataListColumn5.BooleanImage.FalseImage = null;
            dlBeneficiario_dataListColumn5.BooleanImage.TrueImage = null;
            dlBeneficiario_dataListColumn5.DataKey = false;
            dlBeneficiario_dataListColumn5.DataPropertyName = "nm_fornecredor";
            dlBeneficiario_dataListColumn5.HeaderText = "Razão/Nome";
            dlBeneficiario_dataListColumn5.Name = "nm_fornecredor";
            dlBeneficiario_dataListColumn5.ReturnIf.CellValue = null;
            dlBeneficiario_dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.DEFAULT;
            dlBeneficiario_dataListColumn5.ReturnIf.ExceptionMessage = null;
            dlBeneficiario_dataListColumn5.TargetControl = null;
            dlBeneficiario_dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.SetValue;
            dlBeneficiario_dataListColumn5.Visible = true;
            dlBeneficiario_dataListColumn5.Width = 70;
            _ixvivex.Tauro.Components.DataListColumn dlBeneficiario_dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            dlBeneficiario_dataListColumn6.BooleanImage.FalseImage = null;
            dlBeneficiario_dataListColumn6.BooleanImage.TrueImage = null;
            dlBeneficiario_dataListColumn6.DataKey = false;
            dlBeneficiario_dataListColumn6.DataPropertyName = "ds_porte";
            dlBeneficiario_dataListColumn6.HeaderText = "EPP/ME";
            dlBeneficiario_dataListColumn6.Name = "ds_porte";
            dlBeneficiario_dataListColumn6.ReturnIf.CellValue = null;
            dlBeneficiario_dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.DEFAULT;
            dlBeneficiario_dataListColumn6.ReturnIf.ExceptionMessage = null;
            dlBeneficiario_dataListColumn6.TargetControl = null;
            dlBeneficiario_dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.SetValue;
            dlBeneficiario_dataListColumn6.Visible = true;
            dlBeneficiario_dataListColumn6.Width = 10;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlBeneficiario_storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlBeneficiario_storedProcedureParameter4.DataType = "bit";
            dlBeneficiario_storedProcedureParameter4.Name = "@fl_restosApagar";
            dlBeneficiario_storedProcedureParameter4.Value = null;
            dlBeneficiario_storedProcedureParameter4.ValueByFrmPrincipal = null;
            dlBeneficiario_storedProcedureParameter4.ValueByGlobalVariable = null;
            dlBeneficiario_storedProcedureParameter4.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlBeneficiario_storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlBeneficiario_storedProcedureParameter5.DataType = "bit";
            dlBeneficiario_storedProcedureParameter5.Name = "@fl_suprimento";
            dlBeneficiario_storedProcedureParameter5.Value = null;
            dlBeneficiario_storedProcedureParameter5.ValueByFrmPrincipal = null;
            dlBeneficiario_storedProcedureParameter5.ValueByGlobalVariable = "";
            dlBeneficiario_storedProcedureParameter5.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlBeneficiario_storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlBeneficiario_storedProcedureParameter6.DataType = "bit";
            dlBeneficiario_storedProcedureParameter6.Name = "@fl_usuarioFornecedor";
            dlBeneficiario_storedProcedureParameter6.Value = null;
            dlBeneficiario_storedProcedureParameter6.ValueByFrmPrincipal = null;
            dlBeneficiario_storedProcedureParameter6.ValueByGlobalVariable = null;
            dlBeneficiario_storedProcedureParameter6.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlBeneficiario_storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlBeneficiario_storedProcedureParameter7.DataType = "varchar";
            dlBeneficiario_storedProcedureParameter7.Name = "@nu_cnpj";
            dlBeneficiario_storedProcedureParameter7.Value = "12345678000202";
            dlBeneficiario_storedProcedureParameter7.ValueByFrmPrincipal = "nu_cnpj";
            dlBeneficiario_storedProcedureParameter7.ValueByGlobalVariable = null;
            dlBeneficiario_storedProcedureParameter7.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlBeneficiario_storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlBeneficiario_storedProcedureParameter8.DataType = "varchar";
            dlBeneficiario_storedProcedureParameter8.Name = "@dt_ano";
            dlBeneficiario_storedProcedureParameter8.Value = "2016";
            dlBeneficiario_storedProcedureParameter8.ValueByFrmPrincipal = "anoReferencia";
            dlBeneficiario_storedProcedureParameter8.ValueByGlobalVariable = null;
            dlBeneficiario_storedProcedureParameter8.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlBeneficiario_storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlBeneficiario_storedProcedureParameter9.DataType = "varchar";
            dlBeneficiario_storedProcedureParameter9.Name = "@nu_cnpjcpffornecredor";
            dlBeneficiario_storedProcedureParameter9.Value = null;
            dlBeneficiario_storedProcedureParameter9.ValueByFrmPrincipal = null;
            dlBeneficiario_storedProcedureParameter9.ValueByGlobalVariable = null;
            dlBeneficiario_storedProcedureParameter9.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlBeneficiario_storedProcedureParameter10 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlBeneficiario_storedProcedureParameter10.DataType = "varchar";
            dlBeneficiario_storedProcedureParameter10.Name = "@ds_autoComplete";
            dlBeneficiario_storedProcedureParameter10.Value = null;
            dlBeneficiario_storedProcedureParameter10.ValueByFrmPrincipal = null;
            dlBeneficiario_storedProcedureParameter10.ValueByGlobalVariable = null;
            dlBeneficiario_storedProcedureParameter10.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlBeneficiario_storedProcedureParameter11 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlBeneficiario_storedProcedureParameter11.DataType = "char";
            dlBeneficiario_storedProcedureParameter11.Name = "@tp_pessoa";
            dlBeneficiario_storedProcedureParameter11.Value = null;
            dlBeneficiario_storedProcedureParameter11.ValueByFrmPrincipal = null;
            dlBeneficiario_storedProcedureParameter11.ValueByGlobalVariable = null;
            dlBeneficiario_storedProcedureParameter11.ValueBySourceControl = null;
            this.dlBeneficiario.AutoCompleteSearch = false;
            this.dlBeneficiario.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.RIGHT;
            this.dlBeneficiario.DataListConfig.DataBase = "alriRia_Contabilis";
            this.dlBeneficiario.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] { dlBeneficiario_dataListColumn4, dlBeneficiario_dataListColumn5, dlBeneficiario_dataListColumn6});
            this.dlBeneficiario.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlBeneficiario.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlBeneficiario.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(592, 442);
            this.dlBeneficiario.DataListConfig.DataListFormSettings.Title = "Listagem de Fornecedor/Credor";
            this.dlBeneficiario.DataListConfig.DataSourceJSON = "";
            this.dlBeneficiario.DataListConfig.DataSourceOffline = false;
            this.dlBeneficiario.DataListConfig.DisplayMember = "nm_fornecredor";
            this.dlBeneficiario.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] { dlBeneficiario_storedProcedureParameter4, dlBeneficiario_storedProcedureParameter5, dlBeneficiario_storedProcedureParameter6, dlBeneficiario_storedProcedureParameter7, dlBeneficiario_storedProcedureParameter8, dlBeneficiario_storedProcedureParameter9, dlBeneficiario_storedProcedureParameter10, dlBeneficiario_storedProcedureParameter11});
            this.dlBeneficiario.DataListConfig.StoredProcedure = "pd_Fornecedor_credor";
            this.dlBeneficiario.DataListConfig.ValueMember = "nu_cnpjcpffornecredor";
            this.dlBeneficiario.DataListConfig.Viewer = null;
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
            this.tabCadastro.Controls.Add(this.dlBeneficiario);
            // 
            // dlBanco
            // 
            this.dlBanco.Location = new System.Drawing.Point(128, 1310);
            this.dlBanco.Name = "dlBanco";
            this.dlBanco.Size = new System.Drawing.Size(360, 20);
            this.dlBanco.TabIndex = 109;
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
            this.tabCadastro.Controls.Add(this.dlBanco);
            // 
            // dlContaRetencao
            // 
            this.dlContaRetencao.Location = new System.Drawing.Point(628, 1310);
            this.dlContaRetencao.Name = "dlContaRetencao";
            this.dlContaRetencao.Size = new System.Drawing.Size(360, 20);
            this.dlContaRetencao.TabIndex = 110;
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
            this.tabCadastro.Controls.Add(this.dlContaRetencao);
            // 
            // dlItemSubEventoLiq
            // 
            this.dlItemSubEventoLiq.Location = new System.Drawing.Point(128, 1336);
            this.dlItemSubEventoLiq.Name = "dlItemSubEventoLiq";
            this.dlItemSubEventoLiq.Size = new System.Drawing.Size(360, 20);
            this.dlItemSubEventoLiq.TabIndex = 111;
            this.tabCadastro.Controls.Add(this.dlItemSubEventoLiq);
            // 
            // lblItemSubEvento
            // 
            this.lblItemSubEvento.Location = new System.Drawing.Point(492, 1336);
            this.lblItemSubEvento.Name = "lblItemSubEvento";
            this.lblItemSubEvento.Size = new System.Drawing.Size(220, 20);
            this.lblItemSubEvento.TabIndex = 112;
            this.lblItemSubEvento.AutoEllipsis = true;
            this.tabCadastro.Controls.Add(this.lblItemSubEvento);
            // 
            // dlNotaFiscal
            // 
            this.dlNotaFiscal.Location = new System.Drawing.Point(628, 1336);
            this.dlNotaFiscal.Name = "dlNotaFiscal";
            this.dlNotaFiscal.Size = new System.Drawing.Size(360, 20);
            this.dlNotaFiscal.TabIndex = 113;
            this.tabCadastro.Controls.Add(this.dlNotaFiscal);
            // 
            // dlUnidadeTCLicitacao
            // 
            this.dlUnidadeTCLicitacao.Location = new System.Drawing.Point(128, 1362);
            this.dlUnidadeTCLicitacao.Name = "dlUnidadeTCLicitacao";
            this.dlUnidadeTCLicitacao.Size = new System.Drawing.Size(360, 20);
            this.dlUnidadeTCLicitacao.TabIndex = 114;
            this.tabCadastro.Controls.Add(this.dlUnidadeTCLicitacao);
            // 
            // txtValorAnulado
            // 
            this.txtValorAnulado.Location = new System.Drawing.Point(628, 1362);
            this.txtValorAnulado.Name = "txtValorAnulado";
            this.txtValorAnulado.Size = new System.Drawing.Size(220, 20);
            this.txtValorAnulado.TabIndex = 115;
            this.tabCadastro.Controls.Add(this.txtValorAnulado);
            // 
            // lblObrigatorioMes
            // 
            this.lblObrigatorioMes.Location = new System.Drawing.Point(128, 1388);
            this.lblObrigatorioMes.Name = "lblObrigatorioMes";
            this.lblObrigatorioMes.Size = new System.Drawing.Size(220, 20);
            this.lblObrigatorioMes.TabIndex = 116;
            this.lblObrigatorioMes.AutoEllipsis = true;
            this.tabCadastro.Controls.Add(this.lblObrigatorioMes);
            // 
            // dlContaCorrente
            // 
            this.dlContaCorrente.Location = new System.Drawing.Point(628, 1388);
            this.dlContaCorrente.Name = "dlContaCorrente";
            this.dlContaCorrente.Size = new System.Drawing.Size(360, 20);
            this.dlContaCorrente.TabIndex = 117;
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
            this.tabCadastro.Controls.Add(this.dlContaCorrente);
            // 
            // mskOperacao
            // 
            this.mskOperacao.Location = new System.Drawing.Point(128, 1414);
            this.mskOperacao.Name = "mskOperacao";
            this.mskOperacao.Size = new System.Drawing.Size(220, 20);
            this.mskOperacao.TabIndex = 118;
            this.tabCadastro.Controls.Add(this.mskOperacao);
            // 
            // mskBancoCredor
            // 
            this.mskBancoCredor.Location = new System.Drawing.Point(628, 1414);
            this.mskBancoCredor.Name = "mskBancoCredor";
            this.mskBancoCredor.Size = new System.Drawing.Size(220, 20);
            this.mskBancoCredor.TabIndex = 119;
            this.tabCadastro.Controls.Add(this.mskBancoCredor);
            // 
            // mskAgenciaCredor
            // 
            this.mskAgenciaCredor.Location = new System.Drawing.Point(128, 1440);
            this.mskAgenciaCredor.Name = "mskAgenciaCredor";
            this.mskAgenciaCredor.Size = new System.Drawing.Size(220, 20);
            this.mskAgenciaCredor.TabIndex = 120;
            this.tabCadastro.Controls.Add(this.mskAgenciaCredor);
            // 
            // tcDetalhe
            // 
            this.tcDetalhe.Location = new System.Drawing.Point(8, 1472);
            this.tcDetalhe.Name = "tcDetalhe";
            this.tcDetalhe.Size = new System.Drawing.Size(960, 200);
            this.tcDetalhe.TabIndex = 121;
            this.tabCadastro.Controls.Add(this.tcDetalhe);
            // 
            // tabLicitacao_Dispensa
            // 
            this.tabLicitacao_Dispensa.Location = new System.Drawing.Point(8, 1678);
            this.tabLicitacao_Dispensa.Name = "tabLicitacao_Dispensa";
            this.tabLicitacao_Dispensa.Size = new System.Drawing.Size(960, 200);
            this.tabLicitacao_Dispensa.TabIndex = 122;
            this.tabCadastro.Controls.Add(this.tabLicitacao_Dispensa);
            // 
            // gridViewFolha
            // 
            this.gridViewFolha.Location = new System.Drawing.Point(8, 1884);
            this.gridViewFolha.Name = "gridViewFolha";
            this.gridViewFolha.Size = new System.Drawing.Size(960, 160);
            this.gridViewFolha.TabIndex = 123;
            this.tabCadastro.Controls.Add(this.gridViewFolha);
            // 
            // gridViewRecibo
            // 
            this.gridViewRecibo.Location = new System.Drawing.Point(8, 2050);
            this.gridViewRecibo.Name = "gridViewRecibo";
            this.gridViewRecibo.Size = new System.Drawing.Size(960, 160);
            this.gridViewRecibo.TabIndex = 124;
            this.tabCadastro.Controls.Add(this.gridViewRecibo);
            // 
            // gridViewDiaria
            // 
            this.gridViewDiaria.Location = new System.Drawing.Point(8, 2216);
            this.gridViewDiaria.Name = "gridViewDiaria";
            this.gridViewDiaria.Size = new System.Drawing.Size(960, 160);
            this.gridViewDiaria.TabIndex = 125;
            this.tabCadastro.Controls.Add(this.gridViewDiaria);
            // 
            // gridViewBilhete
            // 
            this.gridViewBilhete.Location = new System.Drawing.Point(8, 2382);
            this.gridViewBilhete.Name = "gridViewBilhete";
            this.gridViewBilhete.Size = new System.Drawing.Size(960, 160);
            this.gridViewBilhete.TabIndex = 126;
            this.tabCadastro.Controls.Add(this.gridViewBilhete);
            // 
            // gridViewNota
            // 
            this.gridViewNota.Location = new System.Drawing.Point(8, 2548);
            this.gridViewNota.Name = "gridViewNota";
            this.gridViewNota.Size = new System.Drawing.Size(960, 160);
            this.gridViewNota.TabIndex = 127;
            this.tabCadastro.Controls.Add(this.gridViewNota);
            // 
            // gridViewRepasse
            // 
            this.gridViewRepasse.Location = new System.Drawing.Point(8, 2714);
            this.gridViewRepasse.Name = "gridViewRepasse";
            this.gridViewRepasse.Size = new System.Drawing.Size(960, 160);
            this.gridViewRepasse.TabIndex = 128;
            this.tabCadastro.Controls.Add(this.gridViewRepasse);
            // 
            // gridViewDoc
            // 
            this.gridViewDoc.Location = new System.Drawing.Point(8, 2880);
            this.gridViewDoc.Name = "gridViewDoc";
            this.gridViewDoc.Size = new System.Drawing.Size(960, 160);
            this.gridViewDoc.TabIndex = 129;
            this.tabCadastro.Controls.Add(this.gridViewDoc);
            // 
            // gridViewRetencao
            // 
            this.gridViewRetencao.Location = new System.Drawing.Point(8, 3046);
            this.gridViewRetencao.Name = "gridViewRetencao";
            this.gridViewRetencao.Size = new System.Drawing.Size(960, 160);
            this.gridViewRetencao.TabIndex = 130;
            this.tabCadastro.Controls.Add(this.gridViewRetencao);
            // 
            // gridViewEventoLiq
            // 
            this.gridViewEventoLiq.Location = new System.Drawing.Point(8, 3212);
            this.gridViewEventoLiq.Name = "gridViewEventoLiq";
            this.gridViewEventoLiq.Size = new System.Drawing.Size(960, 160);
            this.gridViewEventoLiq.TabIndex = 131;
            this.tabCadastro.Controls.Add(this.gridViewEventoLiq);
            // 
            // docGrid
            // 
            this.docGrid.Location = new System.Drawing.Point(8, 3378);
            this.docGrid.Name = "docGrid";
            this.docGrid.Size = new System.Drawing.Size(960, 120);
            this.docGrid.TabIndex = 132;
            this.tabCadastro.Controls.Add(this.docGrid);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 13);
            this.label7.Size = new System.Drawing.Size(116, 16);
            this.label7.Text = "Historico:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label7);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 39);
            this.label2.Size = new System.Drawing.Size(116, 16);
            this.label2.Text = "Centro custo:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label2);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(508, 39);
            this.label3.Size = new System.Drawing.Size(116, 16);
            this.label3.Text = "Categoria:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label3);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 65);
            this.label4.Size = new System.Drawing.Size(116, 16);
            this.label4.Text = "Processo:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label4);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(508, 65);
            this.label18.Size = new System.Drawing.Size(116, 16);
            this.label18.Text = "Tipo doc:";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label18);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 91);
            this.label6.Size = new System.Drawing.Size(116, 16);
            this.label6.Text = "Ano obra:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label6);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(508, 91);
            this.label21.Size = new System.Drawing.Size(116, 16);
            this.label21.Text = "Obra:";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label21);
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(8, 117);
            this.label59.Size = new System.Drawing.Size(116, 16);
            this.label59.Text = "Ano contrato:";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label59);
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(508, 117);
            this.label50.Size = new System.Drawing.Size(116, 16);
            this.label50.Text = "Ano convenio:";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label50);
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(8, 143);
            this.label49.Size = new System.Drawing.Size(116, 16);
            this.label49.Text = "Ano dispensa obrigatorio:";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label49);
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(508, 143);
            this.label54.Size = new System.Drawing.Size(116, 16);
            this.label54.Text = "Ano dispensa inexigibilidade:";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label54);
            // 
            // label68
            // 
            this.label68.Location = new System.Drawing.Point(8, 169);
            this.label68.Size = new System.Drawing.Size(116, 16);
            this.label68.Text = "Licitacao:";
            this.label68.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label68);
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(8, 195);
            this.label47.Size = new System.Drawing.Size(116, 16);
            this.label47.Text = "Ano licitacao:";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label47);
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(508, 195);
            this.label48.Size = new System.Drawing.Size(116, 16);
            this.label48.Text = "Unid tclicitacao:";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label48);
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(508, 221);
            this.label51.Size = new System.Drawing.Size(116, 16);
            this.label51.Text = "Txm valor folha:";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label51);
            // 
            // label67
            // 
            this.label67.Location = new System.Drawing.Point(8, 273);
            this.label67.Size = new System.Drawing.Size(116, 16);
            this.label67.Text = "Data recibo:";
            this.label67.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label67);
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(8, 325);
            this.label45.Size = new System.Drawing.Size(116, 16);
            this.label45.Text = "Txm valor recibo:";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label45);
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(508, 325);
            this.label46.Size = new System.Drawing.Size(116, 16);
            this.label46.Text = "Recibo:";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label46);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(8, 351);
            this.label16.Size = new System.Drawing.Size(116, 16);
            this.label16.Text = "Data saida:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label16);
            // 
            // label63
            // 
            this.label63.Location = new System.Drawing.Point(8, 403);
            this.label63.Size = new System.Drawing.Size(116, 16);
            this.label63.Text = "Data retorno:";
            this.label63.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label63);
            // 
            // label62
            // 
            this.label62.Location = new System.Drawing.Point(508, 403);
            this.label62.Size = new System.Drawing.Size(116, 16);
            this.label62.Text = "Nud qtd:";
            this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label62);
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(8, 429);
            this.label43.Size = new System.Drawing.Size(116, 16);
            this.label43.Text = "Destino:";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label43);
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(508, 429);
            this.label38.Size = new System.Drawing.Size(116, 16);
            this.label38.Text = "Txm valor diaria:";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label38);
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(508, 455);
            this.label29.Size = new System.Drawing.Size(116, 16);
            this.label29.Text = "Nome beneficiario:";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label29);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(8, 481);
            this.label22.Size = new System.Drawing.Size(116, 16);
            this.label22.Text = "Beneficiario:";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label22);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(508, 481);
            this.label23.Size = new System.Drawing.Size(116, 16);
            this.label23.Text = "Chegada bilhete:";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label23);
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(8, 507);
            this.label35.Size = new System.Drawing.Size(116, 16);
            this.label35.Text = "Saida bilhete:";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label35);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(508, 507);
            this.label24.Size = new System.Drawing.Size(116, 16);
            this.label24.Text = "Destino bilhete:";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label24);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(8, 533);
            this.label25.Size = new System.Drawing.Size(116, 16);
            this.label25.Text = "Emissao bilhete:";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label25);
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(508, 533);
            this.label41.Size = new System.Drawing.Size(116, 16);
            this.label41.Text = "Valor bilhete:";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label41);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(8, 559);
            this.label26.Size = new System.Drawing.Size(116, 16);
            this.label26.Text = "Bilhete:";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label26);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(8, 611);
            this.label27.Size = new System.Drawing.Size(116, 16);
            this.label27.Text = "Validade:";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label27);
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(508, 611);
            this.label56.Size = new System.Drawing.Size(116, 16);
            this.label56.Text = "Data nota:";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label56);
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(8, 637);
            this.label53.Size = new System.Drawing.Size(116, 16);
            this.label53.Text = "Uf:";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label53);
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(508, 637);
            this.label30.Size = new System.Drawing.Size(116, 16);
            this.label30.Text = "Serie:";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label30);
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(8, 663);
            this.label31.Size = new System.Drawing.Size(116, 16);
            this.label31.Text = "Valor nota:";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label31);
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(508, 689);
            this.label32.Size = new System.Drawing.Size(116, 16);
            this.label32.Text = "Conta:";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label32);
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(8, 715);
            this.label33.Size = new System.Drawing.Size(116, 16);
            this.label33.Text = "Agencia:";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label33);
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(8, 741);
            this.label58.Size = new System.Drawing.Size(116, 16);
            this.label58.Text = "Txm valor repasse:";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label58);
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(8, 793);
            this.label36.Size = new System.Drawing.Size(116, 16);
            this.label36.Text = "Data doc:";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label36);
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(508, 793);
            this.label39.Size = new System.Drawing.Size(116, 16);
            this.label39.Text = "Nome doc:";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label39);
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(8, 819);
            this.label40.Size = new System.Drawing.Size(116, 16);
            this.label40.Text = "Txm valor doc:";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label40);
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(508, 819);
            this.label44.Size = new System.Drawing.Size(116, 16);
            this.label44.Text = "Doc:";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label44);
            // 
            // label93
            // 
            this.label93.Location = new System.Drawing.Point(8, 871);
            this.label93.Size = new System.Drawing.Size(116, 16);
            this.label93.Text = "Valor retencao:";
            this.label93.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label93);
            // 
            // label91
            // 
            this.label91.Location = new System.Drawing.Point(508, 949);
            this.label91.Size = new System.Drawing.Size(116, 16);
            this.label91.Text = "Valor evento:";
            this.label91.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label91);
            // 
            // label81
            // 
            this.label81.Location = new System.Drawing.Point(8, 975);
            this.label81.Size = new System.Drawing.Size(116, 16);
            this.label81.Text = "Tit sub evento:";
            this.label81.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label81);
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(508, 975);
            this.label61.Size = new System.Drawing.Size(116, 16);
            this.label61.Text = "Valor total:";
            this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label61);
            // 
            // label92
            // 
            this.label92.Location = new System.Drawing.Point(8, 1001);
            this.label92.Size = new System.Drawing.Size(116, 16);
            this.label92.Text = "Valor pago:";
            this.label92.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label92);
            // 
            // label90
            // 
            this.label90.Location = new System.Drawing.Point(508, 1001);
            this.label90.Size = new System.Drawing.Size(116, 16);
            this.label90.Text = "Valor retencao:";
            this.label90.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label90);
            // 
            // label83
            // 
            this.label83.Location = new System.Drawing.Point(8, 1027);
            this.label83.Size = new System.Drawing.Size(116, 16);
            this.label83.Text = "Valor apagar:";
            this.label83.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label83);
            // 
            // label84
            // 
            this.label84.Location = new System.Drawing.Point(508, 1027);
            this.label84.Size = new System.Drawing.Size(116, 16);
            this.label84.Text = "Mes:";
            this.label84.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label84);
            // 
            // label64
            // 
            this.label64.Location = new System.Drawing.Point(8, 1053);
            this.label64.Size = new System.Drawing.Size(116, 16);
            this.label64.Text = "Data conta:";
            this.label64.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label64);
            // 
            // label94
            // 
            this.label94.Location = new System.Drawing.Point(508, 1079);
            this.label94.Size = new System.Drawing.Size(116, 16);
            this.label94.Text = "Situacao:";
            this.label94.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label94);
            // 
            // label96
            // 
            this.label96.Location = new System.Drawing.Point(8, 1105);
            this.label96.Size = new System.Drawing.Size(116, 16);
            this.label96.Text = "Pb situacao:";
            this.label96.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label96);
            // 
            // label87
            // 
            this.label87.Location = new System.Drawing.Point(508, 1105);
            this.label87.Size = new System.Drawing.Size(116, 16);
            this.label87.Text = "Base legal:";
            this.label87.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label87);
            // 
            // label95
            // 
            this.label95.Location = new System.Drawing.Point(8, 1131);
            this.label95.Size = new System.Drawing.Size(116, 16);
            this.label95.Text = "Fornecedor:";
            this.label95.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label95);
            // 
            // label88
            // 
            this.label88.Location = new System.Drawing.Point(508, 1131);
            this.label88.Size = new System.Drawing.Size(116, 16);
            this.label88.Text = "Credor:";
            this.label88.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label88);
            // 
            // label89
            // 
            this.label89.Location = new System.Drawing.Point(8, 1157);
            this.label89.Size = new System.Drawing.Size(116, 16);
            this.label89.Text = "Modalidade:";
            this.label89.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label89);
            // 
            // label65
            // 
            this.label65.Location = new System.Drawing.Point(508, 1157);
            this.label65.Size = new System.Drawing.Size(116, 16);
            this.label65.Text = "Convenio:";
            this.label65.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label65);
            // 
            // label66
            // 
            this.label66.Location = new System.Drawing.Point(8, 1183);
            this.label66.Size = new System.Drawing.Size(116, 16);
            this.label66.Text = "Contrato:";
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label66);
            // 
            // label69
            // 
            this.label69.Location = new System.Drawing.Point(508, 1183);
            this.label69.Size = new System.Drawing.Size(116, 16);
            this.label69.Text = "Unid tccontrato:";
            this.label69.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label69);
            // 
            // label70
            // 
            this.label70.Location = new System.Drawing.Point(8, 1209);
            this.label70.Size = new System.Drawing.Size(116, 16);
            this.label70.Text = "Unid tcconvenio:";
            this.label70.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label70);
            // 
            // label71
            // 
            this.label71.Location = new System.Drawing.Point(508, 1209);
            this.label71.Size = new System.Drawing.Size(116, 16);
            this.label71.Text = "Unid tcobra:";
            this.label71.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label71);
            // 
            // label72
            // 
            this.label72.Location = new System.Drawing.Point(8, 1235);
            this.label72.Size = new System.Drawing.Size(116, 16);
            this.label72.Text = "Dispensa obrigatorio:";
            this.label72.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label72);
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(508, 1235);
            this.label73.Size = new System.Drawing.Size(116, 16);
            this.label73.Text = "Dispensa inexigibilidade:";
            this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label73);
            // 
            // label74
            // 
            this.label74.Location = new System.Drawing.Point(508, 1261);
            this.label74.Size = new System.Drawing.Size(116, 16);
            this.label74.Text = "Unid tcdispensa:";
            this.label74.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label74);
            // 
            // label75
            // 
            this.label75.Location = new System.Drawing.Point(8, 1287);
            this.label75.Size = new System.Drawing.Size(116, 16);
            this.label75.Text = "Sub evento liq:";
            this.label75.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label75);
            // 
            // label76
            // 
            this.label76.Location = new System.Drawing.Point(508, 1287);
            this.label76.Size = new System.Drawing.Size(116, 16);
            this.label76.Text = "Beneficiario:";
            this.label76.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label76);
            // 
            // label78
            // 
            this.label78.Location = new System.Drawing.Point(8, 1313);
            this.label78.Size = new System.Drawing.Size(116, 16);
            this.label78.Text = "Banco:";
            this.label78.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label78);
            // 
            // label79
            // 
            this.label79.Location = new System.Drawing.Point(508, 1313);
            this.label79.Size = new System.Drawing.Size(116, 16);
            this.label79.Text = "Conta retencao:";
            this.label79.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label79);
            // 
            // label85
            // 
            this.label85.Location = new System.Drawing.Point(8, 1339);
            this.label85.Size = new System.Drawing.Size(116, 16);
            this.label85.Text = "Item sub evento liq:";
            this.label85.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label85);
            // 
            // label86
            // 
            this.label86.Location = new System.Drawing.Point(508, 1339);
            this.label86.Size = new System.Drawing.Size(116, 16);
            this.label86.Text = "Nota fiscal:";
            this.label86.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label86);
            // 
            // label97
            // 
            this.label97.Location = new System.Drawing.Point(8, 1365);
            this.label97.Size = new System.Drawing.Size(116, 16);
            this.label97.Text = "Unidade tclicitacao:";
            this.label97.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label97);
            // 
            // label98
            // 
            this.label98.Location = new System.Drawing.Point(508, 1365);
            this.label98.Size = new System.Drawing.Size(116, 16);
            this.label98.Text = "Valor anulado:";
            this.label98.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label98);
            // 
            // label99
            // 
            this.label99.Location = new System.Drawing.Point(8, 1391);
            this.label99.Size = new System.Drawing.Size(116, 16);
            this.label99.Text = "Obrigatorio mes:";
            this.label99.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label99);
            // 
            // label100
            // 
            this.label100.Location = new System.Drawing.Point(508, 1391);
            this.label100.Size = new System.Drawing.Size(116, 16);
            this.label100.Text = "Conta corrente:";
            this.label100.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label100);
            // 
            // label101
            // 
            this.label101.Location = new System.Drawing.Point(8, 1417);
            this.label101.Size = new System.Drawing.Size(116, 16);
            this.label101.Text = "Operacao:";
            this.label101.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label101);
            // 
            // label102
            // 
            this.label102.Location = new System.Drawing.Point(508, 1417);
            this.label102.Size = new System.Drawing.Size(116, 16);
            this.label102.Text = "Banco credor:";
            this.label102.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label102);
            // 
            // label103
            // 
            this.label103.Location = new System.Drawing.Point(8, 1443);
            this.label103.Size = new System.Drawing.Size(116, 16);
            this.label103.Text = "Agencia credor:";
            this.label103.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label103);
            // 
            // bgw
            // 
            // 
            // bgwActivate
            // 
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
            this.dlBeneficiario.AfterLoadedValueMember += this.dlBeneficiario_AfterLoadedValueMember;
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
            this.ClientSize = new System.Drawing.Size(984, 520);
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
    }
}
