namespace Contabilis
{
    partial class frmCadEconomico
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadEconomico));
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
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.tabDetalhe = new System.Windows.Forms.TabControl();
            this.tabSocio = new System.Windows.Forms.TabPage();
            this.gridViewItem = new System.Windows.Forms.DataGridView();
            this.chkItem = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sq_contribuinte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_contribuinte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cpfCnpjContribuinte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_percentualQuota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnTotal = new System.Windows.Forms.Panel();
            this.chkTodosItens = new System.Windows.Forms.CheckBox();
            this.lblTotalRegistros = new System.Windows.Forms.Label();
            this.pnEntrada = new System.Windows.Forms.Panel();
            this.label120 = new System.Windows.Forms.Label();
            this.dlSocio = new _ixvivex.Tauro.Components.DataList();
            this.label121 = new System.Windows.Forms.Label();
            this.txtQuota = new _ixvivex.Tauro.Components.MaskMoney();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.btnRemover = new System.Windows.Forms.Button();
            this.btnCancelarEdicao = new System.Windows.Forms.Button();
            this.tabCnae = new System.Windows.Forms.TabPage();
            this.gridViewCnae = new System.Windows.Forms.DataGridView();
            this.chkCnae = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cd_cnae = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_cnae = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_principal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_desativacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnTotalCnae = new System.Windows.Forms.Panel();
            this.chkTodosCnae = new System.Windows.Forms.CheckBox();
            this.lblTotalRegistrosCnae = new System.Windows.Forms.Label();
            this.pnEntradaCnae = new System.Windows.Forms.Panel();
            this.label122 = new System.Windows.Forms.Label();
            this.dlCnae = new _ixvivex.Tauro.Components.DataList();
            this.chkPrincipal = new System.Windows.Forms.CheckBox();
            this.label123 = new System.Windows.Forms.Label();
            this.mskDtDesativacao = new _ixvivex.Tauro.Components.MaskDate();
            this.btnAdicionarCnae = new System.Windows.Forms.Button();
            this.btnRemoverCnae = new System.Windows.Forms.Button();
            this.btnCancelarCnae = new System.Windows.Forms.Button();
            this.tabServico = new System.Windows.Forms.TabPage();
            this.gridViewServico = new System.Windows.Forms.DataGridView();
            this.chkServico = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cd_servico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_servico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_ativo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnTotalServico = new System.Windows.Forms.Panel();
            this.ckbTodosServico = new System.Windows.Forms.CheckBox();
            this.lblTotalRegistrosServico = new System.Windows.Forms.Label();
            this.pnEntradaServico = new System.Windows.Forms.Panel();
            this.label124 = new System.Windows.Forms.Label();
            this.dlServico = new _ixvivex.Tauro.Components.DataList();
            this.chkServicoAtivo = new System.Windows.Forms.CheckBox();
            this.btnAdicionarServico = new System.Windows.Forms.Button();
            this.btnRemoverServico = new System.Windows.Forms.Button();
            this.btnCancelarServico = new System.Windows.Forms.Button();
            this.tabRendimento = new System.Windows.Forms.TabPage();
            this.gridViewRendimento = new System.Windows.Forms.DataGridView();
            this.chkRendimento = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nu_anoReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_mesReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_rendimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnTotalRendimento = new System.Windows.Forms.Panel();
            this.ckbTodosRendimento = new System.Windows.Forms.CheckBox();
            this.lblTotalRegistrosRendimento = new System.Windows.Forms.Label();
            this.pnEntradaRendimento = new System.Windows.Forms.Panel();
            this.label125 = new System.Windows.Forms.Label();
            this.cbbAno = new System.Windows.Forms.ComboBox();
            this.label126 = new System.Windows.Forms.Label();
            this.cbbMes = new System.Windows.Forms.ComboBox();
            this.label127 = new System.Windows.Forms.Label();
            this.txtValorRendimento = new _ixvivex.Tauro.Components.MaskMoney();
            this.btnAdicionarRendimento = new System.Windows.Forms.Button();
            this.btnRemoverRendimento = new System.Windows.Forms.Button();
            this.btnCancelarRendimento = new System.Windows.Forms.Button();
            this.tabContador = new System.Windows.Forms.TabPage();
            this.gridViewContador = new System.Windows.Forms.DataGridView();
            this.chkContador = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sq_contador = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_contador = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_inicioAssessoria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_terminoAssessoria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnTotalContador = new System.Windows.Forms.Panel();
            this.ckbTodosContador = new System.Windows.Forms.CheckBox();
            this.lblTotalRegistrosContador = new System.Windows.Forms.Label();
            this.pnEntradaContador = new System.Windows.Forms.Panel();
            this.label128 = new System.Windows.Forms.Label();
            this.dlContador = new _ixvivex.Tauro.Components.DataList();
            this.label129 = new System.Windows.Forms.Label();
            this.mskInicioAssessoria = new _ixvivex.Tauro.Components.MaskDate();
            this.label130 = new System.Windows.Forms.Label();
            this.mskTerminoAssessoria = new _ixvivex.Tauro.Components.MaskDate();
            this.btnAdicionarContador = new System.Windows.Forms.Button();
            this.btnRemoverContador = new System.Windows.Forms.Button();
            this.btnCancelarContador = new System.Windows.Forms.Button();
            this.tabVeiculo = new System.Windows.Forms.TabPage();
            this.gridViewVeiculo = new System.Windows.Forms.DataGridView();
            this.chkVeiculo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nu_placa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_modelo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_veiculo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_chassi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_renavam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_cor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_anoFabricacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_anoModelo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_contribuinteCondutorAux = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_transporte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_marca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_autorizacaoDetran = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_autorizacaoMunicipio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cnpjCooperativa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_combustivel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_observacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_contribuinteCondutorAux = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnTotalVeiculo = new System.Windows.Forms.Panel();
            this.ckbTodosVeiculo = new System.Windows.Forms.CheckBox();
            this.lblTotalRegistrosVeiculo = new System.Windows.Forms.Label();
            this.pnEntradaVeiculo = new System.Windows.Forms.Panel();
            this.label131 = new System.Windows.Forms.Label();
            this.cbbTipoTransporte = new System.Windows.Forms.ComboBox();
            this.label132 = new System.Windows.Forms.Label();
            this.cbbTipoMarca = new System.Windows.Forms.ComboBox();
            this.label133 = new System.Windows.Forms.Label();
            this.txtModelo = new System.Windows.Forms.TextBox();
            this.label134 = new System.Windows.Forms.Label();
            this.txtDescricaoVeiculo = new System.Windows.Forms.TextBox();
            this.label135 = new System.Windows.Forms.Label();
            this.mskPlaca = new System.Windows.Forms.MaskedTextBox();
            this.label136 = new System.Windows.Forms.Label();
            this.mskChassi = new System.Windows.Forms.MaskedTextBox();
            this.label137 = new System.Windows.Forms.Label();
            this.txtRenavam = new System.Windows.Forms.TextBox();
            this.label138 = new System.Windows.Forms.Label();
            this.mskCor = new System.Windows.Forms.MaskedTextBox();
            this.label139 = new System.Windows.Forms.Label();
            this.txtAnoFabricacao = new System.Windows.Forms.TextBox();
            this.txtAnoModelo = new System.Windows.Forms.TextBox();
            this.label140 = new System.Windows.Forms.Label();
            this.txtAutDetran = new System.Windows.Forms.TextBox();
            this.label141 = new System.Windows.Forms.Label();
            this.txtAutMunicipio = new System.Windows.Forms.TextBox();
            this.label142 = new System.Windows.Forms.Label();
            this.mskCnpjCooperativa = new System.Windows.Forms.MaskedTextBox();
            this.label143 = new System.Windows.Forms.Label();
            this.dlCondutor = new _ixvivex.Tauro.Components.DataList();
            this.chbGasolina = new System.Windows.Forms.CheckBox();
            this.chbEtanol = new System.Windows.Forms.CheckBox();
            this.chbDiesel = new System.Windows.Forms.CheckBox();
            this.chbGasNatural = new System.Windows.Forms.CheckBox();
            this.chbEletrico = new System.Windows.Forms.CheckBox();
            this.label144 = new System.Windows.Forms.Label();
            this.txtObservacaoVeiculo = new System.Windows.Forms.TextBox();
            this.btnAdicionarVeiculo = new System.Windows.Forms.Button();
            this.btnRemoverVeiculo = new System.Windows.Forms.Button();
            this.btnCancelarVeiculo = new System.Windows.Forms.Button();
            this.tabDocumento = new System.Windows.Forms.TabPage();
            this.gridViewDocumento = new System.Windows.Forms.DataGridView();
            this.chkDocumento = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tp_documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_controleDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_grafica = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_grafica = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_autorizacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_controleDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_serie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_inicial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_final = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_vias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qt_bloco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qt_folhaBloco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_autenticacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDocFlCombustivel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnTotalDocumento = new System.Windows.Forms.Panel();
            this.ckbTodosDocumento = new System.Windows.Forms.CheckBox();
            this.lblTotalRegistrosDocumento = new System.Windows.Forms.Label();
            this.pnEntradaDocumento = new System.Windows.Forms.Panel();
            this.label145 = new System.Windows.Forms.Label();
            this.cbbTipoDocumento = new System.Windows.Forms.ComboBox();
            this.label146 = new System.Windows.Forms.Label();
            this.cbbControleDocumento = new System.Windows.Forms.ComboBox();
            this.label147 = new System.Windows.Forms.Label();
            this.mskDtDocumento = new _ixvivex.Tauro.Components.MaskDate();
            this.label148 = new System.Windows.Forms.Label();
            this.dlGrafica = new _ixvivex.Tauro.Components.DataList();
            this.label149 = new System.Windows.Forms.Label();
            this.txtNumAutorizacao = new System.Windows.Forms.TextBox();
            this.label150 = new System.Windows.Forms.Label();
            this.txtSerieDocumento = new System.Windows.Forms.TextBox();
            this.label151 = new System.Windows.Forms.Label();
            this.mskInicialDocumento = new System.Windows.Forms.MaskedTextBox();
            this.label152 = new System.Windows.Forms.Label();
            this.mskFinalDocumento = new System.Windows.Forms.MaskedTextBox();
            this.label153 = new System.Windows.Forms.Label();
            this.mskNumVias = new System.Windows.Forms.MaskedTextBox();
            this.label154 = new System.Windows.Forms.Label();
            this.mskNumBloco = new System.Windows.Forms.MaskedTextBox();
            this.label155 = new System.Windows.Forms.Label();
            this.mskNumFolha = new System.Windows.Forms.MaskedTextBox();
            this.btnAdicionarDocumento = new System.Windows.Forms.Button();
            this.btnRemoverDocumento = new System.Windows.Forms.Button();
            this.btnCancelarDocumento = new System.Windows.Forms.Button();
            this.tabOcorrencia = new System.Windows.Forms.TabPage();
            this.gridViewOcorrencia = new System.Windows.Forms.DataGridView();
            this.chkOcorrencia = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tp_ocorrencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_ocorrencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_processo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_processo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnTotalOcorrencia = new System.Windows.Forms.Panel();
            this.ckbTodosOcorrencia = new System.Windows.Forms.CheckBox();
            this.lblTotalRegistrosOcorrencia = new System.Windows.Forms.Label();
            this.pnEntradaOcorrencia = new System.Windows.Forms.Panel();
            this.label156 = new System.Windows.Forms.Label();
            this.cbbTipoOcorrencia = new System.Windows.Forms.ComboBox();
            this.label157 = new System.Windows.Forms.Label();
            this.mskDtOcorrencia = new _ixvivex.Tauro.Components.MaskDate();
            this.label158 = new System.Windows.Forms.Label();
            this.txtProcesso = new System.Windows.Forms.TextBox();
            this.label159 = new System.Windows.Forms.Label();
            this.mskDtProcesso = new _ixvivex.Tauro.Components.MaskDate();
            this.btnAdicionarOcorrencia = new System.Windows.Forms.Button();
            this.btnRemoverOcorrencia = new System.Windows.Forms.Button();
            this.btnCancelarOcorrencia = new System.Windows.Forms.Button();
            this.tabContato = new System.Windows.Forms.TabPage();
            this.gridViewContato = new System.Windows.Forms.DataGridView();
            this.chkContato = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nm_contato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cpfCnpjContato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_emailContato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_telefoneContato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_bloqueio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_criacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_senha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_alterarSenha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_incidenciaContato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnTotalContato = new System.Windows.Forms.Panel();
            this.ckbTodosContato = new System.Windows.Forms.CheckBox();
            this.lblTotalRegistrosContato = new System.Windows.Forms.Label();
            this.pnEntradaContato = new System.Windows.Forms.Panel();
            this.label160 = new System.Windows.Forms.Label();
            this.txtNomeContato = new System.Windows.Forms.TextBox();
            this.label161 = new System.Windows.Forms.Label();
            this.mskCpfContato = new System.Windows.Forms.MaskedTextBox();
            this.label162 = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.label163 = new System.Windows.Forms.Label();
            this.mskTelefone = new System.Windows.Forms.MaskedTextBox();
            this.label164 = new System.Windows.Forms.Label();
            this.txtSenha = new System.Windows.Forms.TextBox();
            this.btnGerarSenha = new System.Windows.Forms.Button();
            this.label165 = new System.Windows.Forms.Label();
            this.mskDtBloqueio = new _ixvivex.Tauro.Components.MaskDate();
            this.chkAltSenha = new System.Windows.Forms.CheckBox();
            this.chkAcessoNfse = new System.Windows.Forms.CheckBox();
            this.chkAcessoNfseAvulsa = new System.Windows.Forms.CheckBox();
            this.chkAcessoRanfs = new System.Windows.Forms.CheckBox();
            this.chkAcessoDesif = new System.Windows.Forms.CheckBox();
            this.chkAcessoItbi = new System.Windows.Forms.CheckBox();
            this.btnAdicionarContato = new System.Windows.Forms.Button();
            this.btnRemoverContato = new System.Windows.Forms.Button();
            this.btnCancelarContato = new System.Windows.Forms.Button();
            this.tabArea = new System.Windows.Forms.TabPage();
            this.gridViewArea = new System.Windows.Forms.DataGridView();
            this.chkArea = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nm_areaUtilizada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_frenteCoberta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_fundoCoberta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_ladoDireitoCoberta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_ladoEsquerdoCoberta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_totalCoberto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_frenteDescoberta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_fundoDescoberta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_ladoDireitoDescoberta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_ladoEsquerdoDescoberta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_totalDescoberto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnTotalArea = new System.Windows.Forms.Panel();
            this.ckbTodosArea = new System.Windows.Forms.CheckBox();
            this.lblTotalRegistrosArea = new System.Windows.Forms.Label();
            this.pnEntradaArea = new System.Windows.Forms.Panel();
            this.label166 = new System.Windows.Forms.Label();
            this.txtDescricaoArea = new System.Windows.Forms.TextBox();
            this.label167 = new System.Windows.Forms.Label();
            this.txtFrenteCoberto = new System.Windows.Forms.TextBox();
            this.label168 = new System.Windows.Forms.Label();
            this.txtFundoCoberto = new System.Windows.Forms.TextBox();
            this.label169 = new System.Windows.Forms.Label();
            this.txtDireitaCoberto = new System.Windows.Forms.TextBox();
            this.label170 = new System.Windows.Forms.Label();
            this.txtEsquerdaCoberto = new System.Windows.Forms.TextBox();
            this.label171 = new System.Windows.Forms.Label();
            this.txtTotalCoberto = new System.Windows.Forms.TextBox();
            this.label172 = new System.Windows.Forms.Label();
            this.txtFrenteDescoberto = new System.Windows.Forms.TextBox();
            this.label173 = new System.Windows.Forms.Label();
            this.txtFundoDescoberto = new System.Windows.Forms.TextBox();
            this.label174 = new System.Windows.Forms.Label();
            this.txtDireitaDescoberto = new System.Windows.Forms.TextBox();
            this.label175 = new System.Windows.Forms.Label();
            this.txtEsquerdaDescoberto = new System.Windows.Forms.TextBox();
            this.label176 = new System.Windows.Forms.Label();
            this.txtTotalDescoberto = new System.Windows.Forms.TextBox();
            this.btnAdicionarArea = new System.Windows.Forms.Button();
            this.btnRemoverArea = new System.Windows.Forms.Button();
            this.btnCancelarArea = new System.Windows.Forms.Button();
            this.tabAnexo = new System.Windows.Forms.TabPage();
            this.docGrid = new _ixvivex.Tauro.Components.DocGrid();
            this.pnGeral = new System.Windows.Forms.Panel();
            this.label101 = new System.Windows.Forms.Label();
            this.dlContribuinte = new _ixvivex.Tauro.Components.DataList();
            this.label102 = new System.Windows.Forms.Label();
            this.txtInscMunicipal = new System.Windows.Forms.TextBox();
            this.label103 = new System.Windows.Forms.Label();
            this.txtInscEstadual = new System.Windows.Forms.TextBox();
            this.label104 = new System.Windows.Forms.Label();
            this.mskAlvara = new System.Windows.Forms.MaskedTextBox();
            this.label105 = new System.Windows.Forms.Label();
            this.txtNomeFantasia = new System.Windows.Forms.TextBox();
            this.label106 = new System.Windows.Forms.Label();
            this.dlRamoAtividade = new _ixvivex.Tauro.Components.DataList();
            this.label107 = new System.Windows.Forms.Label();
            this.dlHorario = new _ixvivex.Tauro.Components.DataList();
            this.label108 = new System.Windows.Forms.Label();
            this.dlImovel = new _ixvivex.Tauro.Components.DataList();
            this.label109 = new System.Windows.Forms.Label();
            this.cbbRegime = new System.Windows.Forms.ComboBox();
            this.label110 = new System.Windows.Forms.Label();
            this.dlBairro = new _ixvivex.Tauro.Components.DataList();
            this.label111 = new System.Windows.Forms.Label();
            this.dlLogradouro = new _ixvivex.Tauro.Components.DataList();
            this.label112 = new System.Windows.Forms.Label();
            this.txtNumero = new System.Windows.Forms.TextBox();
            this.chbSediadaMunicipio = new System.Windows.Forms.CheckBox();
            this.chbSimplesNacional = new System.Windows.Forms.CheckBox();
            this.chbSubstitutoTrib = new System.Windows.Forms.CheckBox();
            this.chbIssImune = new System.Windows.Forms.CheckBox();
            this.chbIssIsento = new System.Windows.Forms.CheckBox();
            this.chbIssJudicial = new System.Windows.Forms.CheckBox();
            this.chbIssProcAdministrativo = new System.Windows.Forms.CheckBox();
            this.chbIncentivador = new System.Windows.Forms.CheckBox();
            this.chbBloquearNfse = new System.Windows.Forms.CheckBox();
            this.chbTLF = new System.Windows.Forms.CheckBox();
            this.lblQtdTlf = new System.Windows.Forms.Label();
            this.txtQtdTlf = new _ixvivex.Tauro.Components.MaskMoney();
            this.chbTFF = new System.Windows.Forms.CheckBox();
            this.lblQtdTff = new System.Windows.Forms.Label();
            this.txtQtdTff = new _ixvivex.Tauro.Components.MaskMoney();
            this.label113 = new System.Windows.Forms.Label();
            this.txtObservacao = new System.Windows.Forms.TextBox();
            this.pbLogomarca = new System.Windows.Forms.PictureBox();
            this.btnIncluirFoto = new System.Windows.Forms.Button();
            this.btnExcluirFoto = new System.Windows.Forms.Button();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.sq_economico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_inscricaoMunicipal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colConsNmContribuinte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_fantasia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_ramoAtiv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuCnaeEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuServicoEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuRendimentoEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuContadorEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuVeiculoEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuDocumentoEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuOcorrenciaEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuContatoEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuAreaEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.taskManagerEconomico = new _ixvivex.Tauro.Components.TaskManager(this.components);
            this.openFileDialogFoto = new System.Windows.Forms.OpenFileDialog();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.tabDetalhe.SuspendLayout();
            this.tabSocio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItem)).BeginInit();
            this.pnTotal.SuspendLayout();
            this.pnEntrada.SuspendLayout();
            this.tabCnae.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCnae)).BeginInit();
            this.pnTotalCnae.SuspendLayout();
            this.pnEntradaCnae.SuspendLayout();
            this.tabServico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewServico)).BeginInit();
            this.pnTotalServico.SuspendLayout();
            this.pnEntradaServico.SuspendLayout();
            this.tabRendimento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRendimento)).BeginInit();
            this.pnTotalRendimento.SuspendLayout();
            this.pnEntradaRendimento.SuspendLayout();
            this.tabContador.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewContador)).BeginInit();
            this.pnTotalContador.SuspendLayout();
            this.pnEntradaContador.SuspendLayout();
            this.tabVeiculo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVeiculo)).BeginInit();
            this.pnTotalVeiculo.SuspendLayout();
            this.pnEntradaVeiculo.SuspendLayout();
            this.tabDocumento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDocumento)).BeginInit();
            this.pnTotalDocumento.SuspendLayout();
            this.pnEntradaDocumento.SuspendLayout();
            this.tabOcorrencia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOcorrencia)).BeginInit();
            this.pnTotalOcorrencia.SuspendLayout();
            this.pnEntradaOcorrencia.SuspendLayout();
            this.tabContato.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewContato)).BeginInit();
            this.pnTotalContato.SuspendLayout();
            this.pnEntradaContato.SuspendLayout();
            this.tabArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewArea)).BeginInit();
            this.pnTotalArea.SuspendLayout();
            this.pnEntradaArea.SuspendLayout();
            this.tabAnexo.SuspendLayout();
            this.pnGeral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogomarca)).BeginInit();
            this.tabConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panel1.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Size = new System.Drawing.Size(820, 30);
            this.pnTopo.Name = "pnTopo";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(731, 3);
            this.label6.Text = "Econômico";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label6.Name = "label6";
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
            this.btnAjuda});
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Size = new System.Drawing.Size(820, 25);
            this.toolStrip.Text = "toolStrip1";
            this.toolStrip.Name = "toolStrip";
            // 
            // btnIncluir
            // 
            this.btnIncluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnIncluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnIncluir.Text = "&Incluir";
            this.btnIncluir.Image = global::Contabilis.Properties.Resources.btnIncluir;
            this.btnIncluir.Name = "btnIncluir";
            this.btnIncluir.Click += new System.EventHandler(this.btnIncluir_Click);
            // 
            // btnGravar
            // 
            this.btnGravar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGravar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGravar.Text = "Gravar";
            this.btnGravar.Image = global::Contabilis.Properties.Resources.btnGravar;
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCancelar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Image = global::Contabilis.Properties.Resources.btnCancelar;
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExcluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExcluir.Text = "Excluir";
            this.btnExcluir.Image = global::Contabilis.Properties.Resources.btnExcluir;
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // btnConsultar
            // 
            this.btnConsultar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnConsultar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.Image = global::Contabilis.Properties.Resources.btnConsultar;
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnImprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Image = global::Contabilis.Properties.Resources.btnImprimir;
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnAutoInsert
            // 
            this.btnAutoInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAutoInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAutoInsert.Text = "Auto Inserção";
            this.btnAutoInsert.Image = global::Contabilis.Properties.Resources.btnAutoInsert;
            this.btnAutoInsert.CheckOnClick = true;
            this.btnAutoInsert.Name = "btnAutoInsert";
            // 
            // btnAjuda
            // 
            this.btnAjuda.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAjuda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAjuda.Text = "Ajuda";
            this.btnAjuda.Image = global::Contabilis.Properties.Resources.btnAjuda;
            this.btnAjuda.Name = "btnAjuda";
            this.btnAjuda.Click += new System.EventHandler(this.btnAjuda_Click);
            // 
            // paginas
            // 
            this.paginas.Controls.Add(this.tabCadastro);
            this.paginas.Controls.Add(this.tabConsulta);
            this.paginas.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.paginas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paginas.Location = new System.Drawing.Point(0, 55);
            this.paginas.SelectedIndex = 0;
            this.paginas.Size = new System.Drawing.Size(820, 641);
            this.paginas.TabStop = false;
            this.paginas.Name = "paginas";
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.tabDetalhe);
            this.tabCadastro.Controls.Add(this.pnGeral);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            this.tabCadastro.Name = "tabCadastro";
            // 
            // tabDetalhe
            // 
            this.tabDetalhe.Controls.Add(this.tabSocio);
            this.tabDetalhe.Controls.Add(this.tabCnae);
            this.tabDetalhe.Controls.Add(this.tabServico);
            this.tabDetalhe.Controls.Add(this.tabRendimento);
            this.tabDetalhe.Controls.Add(this.tabContador);
            this.tabDetalhe.Controls.Add(this.tabVeiculo);
            this.tabDetalhe.Controls.Add(this.tabDocumento);
            this.tabDetalhe.Controls.Add(this.tabOcorrencia);
            this.tabDetalhe.Controls.Add(this.tabContato);
            this.tabDetalhe.Controls.Add(this.tabArea);
            this.tabDetalhe.Controls.Add(this.tabAnexo);
            this.tabDetalhe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDetalhe.SelectedIndex = 0;
            this.tabDetalhe.Name = "tabDetalhe";
            // 
            // tabSocio
            // 
            this.tabSocio.Controls.Add(this.gridViewItem);
            this.tabSocio.Controls.Add(this.pnTotal);
            this.tabSocio.Controls.Add(this.pnEntrada);
            this.tabSocio.Location = new System.Drawing.Point(4, 22);
            this.tabSocio.Padding = new System.Windows.Forms.Padding(3);
            this.tabSocio.Text = "Sócios";
            this.tabSocio.UseVisualStyleBackColor = true;
            this.tabSocio.Name = "tabSocio";
            // 
            // gridViewItem
            // 
            this.gridViewItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkItem,
            this.sq_contribuinte,
            this.nm_contribuinte,
            this.nu_cpfCnpjContribuinte,
            this.nu_percentualQuota});
            this.gridViewItem.AllowUserToAddRows = false;
            this.gridViewItem.AllowUserToDeleteRows = false;
            this.gridViewItem.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridViewItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridViewItem.MultiSelect = false;
            this.gridViewItem.ReadOnly = false;
            this.gridViewItem.RowHeadersVisible = false;
            this.gridViewItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridViewItem.AutoGenerateColumns = false;
            this.gridViewItem.Name = "gridViewItem";
            this.gridViewItem.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewItem_CellMouseDown);
            this.gridViewItem.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewItem_CellMouseClick);
            this.gridViewItem.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gridViewItem_DataBindingComplete);
            // 
            // chkItem
            // 
            this.chkItem.HeaderText = "";
            this.chkItem.Width = 30;
            this.chkItem.Name = "chkItem";
            this.chkItem.DataPropertyName = "chkItem";
            // 
            // sq_contribuinte
            // 
            this.sq_contribuinte.HeaderText = "Código";
            this.sq_contribuinte.Width = 60;
            this.sq_contribuinte.ReadOnly = true;
            this.sq_contribuinte.Name = "sq_contribuinte";
            this.sq_contribuinte.DataPropertyName = "sq_contribuinte";
            // 
            // nm_contribuinte
            // 
            this.nm_contribuinte.HeaderText = "Nome";
            this.nm_contribuinte.Width = 260;
            this.nm_contribuinte.ReadOnly = true;
            this.nm_contribuinte.Name = "nm_contribuinte";
            this.nm_contribuinte.DataPropertyName = "nm_contribuinte";
            // 
            // nu_cpfCnpjContribuinte
            // 
            this.nu_cpfCnpjContribuinte.HeaderText = "CPF/CNPJ";
            this.nu_cpfCnpjContribuinte.Width = 120;
            this.nu_cpfCnpjContribuinte.ReadOnly = true;
            this.nu_cpfCnpjContribuinte.Name = "nu_cpfCnpjContribuinte";
            this.nu_cpfCnpjContribuinte.DataPropertyName = "nu_cpfCnpjContribuinte";
            // 
            // nu_percentualQuota
            // 
            this.nu_percentualQuota.HeaderText = "Quota (%)";
            this.nu_percentualQuota.Width = 70;
            this.nu_percentualQuota.ReadOnly = true;
            this.nu_percentualQuota.Name = "nu_percentualQuota";
            this.nu_percentualQuota.DataPropertyName = "nu_percentualQuota";
            // 
            // pnTotal
            // 
            this.pnTotal.Controls.Add(this.chkTodosItens);
            this.pnTotal.Controls.Add(this.lblTotalRegistros);
            this.pnTotal.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTotal.Size = new System.Drawing.Size(700, 24);
            this.pnTotal.Name = "pnTotal";
            // 
            // chkTodosItens
            // 
            this.chkTodosItens.AutoSize = true;
            this.chkTodosItens.Location = new System.Drawing.Point(6, 4);
            this.chkTodosItens.Text = "Todos";
            this.chkTodosItens.UseVisualStyleBackColor = true;
            this.chkTodosItens.Name = "chkTodosItens";
            this.chkTodosItens.CheckedChanged += new System.EventHandler(this.chkTodosItens_CheckedChanged);
            // 
            // lblTotalRegistros
            // 
            this.lblTotalRegistros.AutoSize = true;
            this.lblTotalRegistros.Location = new System.Drawing.Point(80, 5);
            this.lblTotalRegistros.Text = "0 Registro(s)";
            this.lblTotalRegistros.Name = "lblTotalRegistros";
            // 
            // pnEntrada
            // 
            this.pnEntrada.Controls.Add(this.label120);
            this.pnEntrada.Controls.Add(this.dlSocio);
            this.pnEntrada.Controls.Add(this.label121);
            this.pnEntrada.Controls.Add(this.txtQuota);
            this.pnEntrada.Controls.Add(this.btnAdicionar);
            this.pnEntrada.Controls.Add(this.btnRemover);
            this.pnEntrada.Controls.Add(this.btnCancelarEdicao);
            this.pnEntrada.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnEntrada.Size = new System.Drawing.Size(700, 60);
            this.pnEntrada.Name = "pnEntrada";
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(10, 13);
            this.label120.Text = "Sócio";
            this.label120.Name = "label120";
            // 
            // dlSocio
            // 
            this.dlSocio.BackColor = System.Drawing.Color.Transparent;
            this.dlSocio.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlSocio.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlSocioColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlSocioColumn1.DataPropertyName = "sq_contribuinte";
            dlSocioColumn1.HeaderText = "Código";
            dlSocioColumn1.Name = "sq_contribuinte";
            dlSocioColumn1.Visible = true;
            dlSocioColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlSocioColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlSocioColumn2.DataPropertyName = "nm_contribuinte";
            dlSocioColumn2.HeaderText = "Nome";
            dlSocioColumn2.Name = "nm_contribuinte";
            dlSocioColumn2.Visible = true;
            dlSocioColumn2.Width = 300;
            _ixvivex.Tauro.Components.DataListColumn dlSocioColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            dlSocioColumn3.DataPropertyName = "nu_cpfcnpjcontribuinte";
            dlSocioColumn3.HeaderText = "CPF/CNPJ";
            dlSocioColumn3.Name = "nu_cpfcnpjcontribuinte";
            dlSocioColumn3.Visible = true;
            dlSocioColumn3.Width = 120;
            this.dlSocio.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlSocioColumn1,
            dlSocioColumn2,
            dlSocioColumn3});
            this.dlSocio.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlSocio.DataListConfig.DataListFormSettings.Title = "Listagem de Contribuinte";
            this.dlSocio.DataListConfig.DisplayMember = "nm_contribuinte";
            this.dlSocio.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlSocioParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlSocioParameter1.DataType = "varchar";
            dlSocioParameter1.Name = "@nu_cnpj";
            dlSocioParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlSocioParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlSocioParameter2.DataType = "varchar";
            dlSocioParameter2.Name = "@busca";
            this.dlSocio.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlSocioParameter1,
            dlSocioParameter2});
            this.dlSocio.DataListConfig.StoredProcedure = "pd_Tributos_ObterContribuinte";
            this.dlSocio.DataListConfig.ValueMember = "sq_contribuinte";
            this.dlSocio.Location = new System.Drawing.Point(105, 10);
            this.dlSocio.Size = new System.Drawing.Size(300, 20);
            this.dlSocio.Required = true;
            this.dlSocio.RequiredText = "Sócio";
            this.dlSocio.SelectedText = "";
            this.dlSocio.SelectedValue = "";
            this.dlSocio.WidthValue = 71;
            this.dlSocio.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlSocio.Name = "dlSocio";
            this.dlSocio.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlSocio_AfterLoadedValueMember);
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Location = new System.Drawing.Point(417, 13);
            this.label121.Text = "Quota (%)";
            this.label121.Name = "label121";
            // 
            // txtQuota
            // 
            this.txtQuota.Location = new System.Drawing.Point(512, 10);
            this.txtQuota.Size = new System.Drawing.Size(70, 20);
            this.txtQuota.Name = "txtQuota";
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Location = new System.Drawing.Point(470, 32);
            this.btnAdicionar.Size = new System.Drawing.Size(75, 23);
            this.btnAdicionar.Text = "Adicionar";
            this.btnAdicionar.UseVisualStyleBackColor = true;
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click_1);
            // 
            // btnRemover
            // 
            this.btnRemover.Location = new System.Drawing.Point(550, 32);
            this.btnRemover.Size = new System.Drawing.Size(75, 23);
            this.btnRemover.Text = "Remover";
            this.btnRemover.UseVisualStyleBackColor = true;
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click_1);
            // 
            // btnCancelarEdicao
            // 
            this.btnCancelarEdicao.Location = new System.Drawing.Point(630, 32);
            this.btnCancelarEdicao.Size = new System.Drawing.Size(75, 23);
            this.btnCancelarEdicao.Text = "Cancelar";
            this.btnCancelarEdicao.UseVisualStyleBackColor = true;
            this.btnCancelarEdicao.Visible = false;
            this.btnCancelarEdicao.Name = "btnCancelarEdicao";
            this.btnCancelarEdicao.Click += new System.EventHandler(this.btnCancelarEdicao_Click_1);
            // 
            // tabCnae
            // 
            this.tabCnae.Controls.Add(this.gridViewCnae);
            this.tabCnae.Controls.Add(this.pnTotalCnae);
            this.tabCnae.Controls.Add(this.pnEntradaCnae);
            this.tabCnae.Location = new System.Drawing.Point(4, 22);
            this.tabCnae.Padding = new System.Windows.Forms.Padding(3);
            this.tabCnae.Text = "CNAE";
            this.tabCnae.UseVisualStyleBackColor = true;
            this.tabCnae.Name = "tabCnae";
            // 
            // gridViewCnae
            // 
            this.gridViewCnae.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkCnae,
            this.cd_cnae,
            this.nm_cnae,
            this.fl_principal,
            this.dt_desativacao});
            this.gridViewCnae.AllowUserToAddRows = false;
            this.gridViewCnae.AllowUserToDeleteRows = false;
            this.gridViewCnae.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridViewCnae.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewCnae.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridViewCnae.MultiSelect = false;
            this.gridViewCnae.ReadOnly = false;
            this.gridViewCnae.RowHeadersVisible = false;
            this.gridViewCnae.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridViewCnae.AutoGenerateColumns = false;
            this.gridViewCnae.Name = "gridViewCnae";
            this.gridViewCnae.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewCnae_CellMouseDown);
            this.gridViewCnae.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewCnae_CellMouseClick);
            this.gridViewCnae.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gridViewCnae_DataBindingComplete);
            // 
            // chkCnae
            // 
            this.chkCnae.HeaderText = "";
            this.chkCnae.Width = 30;
            this.chkCnae.Name = "chkCnae";
            this.chkCnae.DataPropertyName = "chkCnae";
            // 
            // cd_cnae
            // 
            this.cd_cnae.HeaderText = "Código";
            this.cd_cnae.Width = 80;
            this.cd_cnae.ReadOnly = true;
            this.cd_cnae.Name = "cd_cnae";
            this.cd_cnae.DataPropertyName = "cd_cnae";
            // 
            // nm_cnae
            // 
            this.nm_cnae.HeaderText = "Descrição";
            this.nm_cnae.Width = 300;
            this.nm_cnae.ReadOnly = true;
            this.nm_cnae.Name = "nm_cnae";
            this.nm_cnae.DataPropertyName = "nm_cnae";
            // 
            // fl_principal
            // 
            this.fl_principal.HeaderText = "Principal";
            this.fl_principal.Width = 60;
            this.fl_principal.ReadOnly = true;
            this.fl_principal.Name = "fl_principal";
            this.fl_principal.DataPropertyName = "fl_principal";
            // 
            // dt_desativacao
            // 
            this.dt_desativacao.HeaderText = "Desativação";
            this.dt_desativacao.Width = 80;
            this.dt_desativacao.ReadOnly = true;
            this.dt_desativacao.Name = "dt_desativacao";
            this.dt_desativacao.DataPropertyName = "dt_desativacao";
            // 
            // pnTotalCnae
            // 
            this.pnTotalCnae.Controls.Add(this.chkTodosCnae);
            this.pnTotalCnae.Controls.Add(this.lblTotalRegistrosCnae);
            this.pnTotalCnae.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTotalCnae.Size = new System.Drawing.Size(700, 24);
            this.pnTotalCnae.Name = "pnTotalCnae";
            // 
            // chkTodosCnae
            // 
            this.chkTodosCnae.AutoSize = true;
            this.chkTodosCnae.Location = new System.Drawing.Point(6, 4);
            this.chkTodosCnae.Text = "Todos";
            this.chkTodosCnae.UseVisualStyleBackColor = true;
            this.chkTodosCnae.Name = "chkTodosCnae";
            this.chkTodosCnae.CheckedChanged += new System.EventHandler(this.chkTodosCnae_CheckedChanged);
            // 
            // lblTotalRegistrosCnae
            // 
            this.lblTotalRegistrosCnae.AutoSize = true;
            this.lblTotalRegistrosCnae.Location = new System.Drawing.Point(80, 5);
            this.lblTotalRegistrosCnae.Text = "0 Registro(s)";
            this.lblTotalRegistrosCnae.Name = "lblTotalRegistrosCnae";
            // 
            // pnEntradaCnae
            // 
            this.pnEntradaCnae.Controls.Add(this.label122);
            this.pnEntradaCnae.Controls.Add(this.dlCnae);
            this.pnEntradaCnae.Controls.Add(this.chkPrincipal);
            this.pnEntradaCnae.Controls.Add(this.label123);
            this.pnEntradaCnae.Controls.Add(this.mskDtDesativacao);
            this.pnEntradaCnae.Controls.Add(this.btnAdicionarCnae);
            this.pnEntradaCnae.Controls.Add(this.btnRemoverCnae);
            this.pnEntradaCnae.Controls.Add(this.btnCancelarCnae);
            this.pnEntradaCnae.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnEntradaCnae.Size = new System.Drawing.Size(700, 60);
            this.pnEntradaCnae.Name = "pnEntradaCnae";
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Location = new System.Drawing.Point(10, 13);
            this.label122.Text = "CNAE";
            this.label122.Name = "label122";
            // 
            // dlCnae
            // 
            this.dlCnae.BackColor = System.Drawing.Color.Transparent;
            this.dlCnae.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlCnae.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlCnaeColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlCnaeColumn1.DataPropertyName = "cd_cnae";
            dlCnaeColumn1.HeaderText = "Código";
            dlCnaeColumn1.Name = "cd_cnae";
            dlCnaeColumn1.Visible = true;
            dlCnaeColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlCnaeColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlCnaeColumn2.DataPropertyName = "nm_cnae";
            dlCnaeColumn2.HeaderText = "Nome";
            dlCnaeColumn2.Name = "nm_cnae";
            dlCnaeColumn2.Visible = true;
            dlCnaeColumn2.Width = 300;
            this.dlCnae.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlCnaeColumn1,
            dlCnaeColumn2});
            this.dlCnae.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlCnae.DataListConfig.DataListFormSettings.Title = "Listagem de CNAE";
            this.dlCnae.DataListConfig.DisplayMember = "nm_cnae";
            this.dlCnae.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlCnaeParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlCnaeParameter1.DataType = "varchar";
            dlCnaeParameter1.Name = "@busca";
            this.dlCnae.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlCnaeParameter1});
            this.dlCnae.DataListConfig.StoredProcedure = "pc_Cnae";
            this.dlCnae.DataListConfig.ValueMember = "cd_cnae";
            this.dlCnae.Location = new System.Drawing.Point(105, 10);
            this.dlCnae.Size = new System.Drawing.Size(300, 20);
            this.dlCnae.Required = true;
            this.dlCnae.RequiredText = "CNAE";
            this.dlCnae.SelectedText = "";
            this.dlCnae.SelectedValue = "";
            this.dlCnae.WidthValue = 71;
            this.dlCnae.Name = "dlCnae";
            // 
            // chkPrincipal
            // 
            this.chkPrincipal.AutoSize = true;
            this.chkPrincipal.Location = new System.Drawing.Point(417, 10);
            this.chkPrincipal.Text = "Principal";
            this.chkPrincipal.UseVisualStyleBackColor = true;
            this.chkPrincipal.Name = "chkPrincipal";
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(509, 13);
            this.label123.Text = "Desativação";
            this.label123.Name = "label123";
            // 
            // mskDtDesativacao
            // 
            this.mskDtDesativacao.Location = new System.Drawing.Point(604, 10);
            this.mskDtDesativacao.Size = new System.Drawing.Size(80, 20);
            this.mskDtDesativacao.Name = "mskDtDesativacao";
            // 
            // btnAdicionarCnae
            // 
            this.btnAdicionarCnae.Location = new System.Drawing.Point(470, 32);
            this.btnAdicionarCnae.Size = new System.Drawing.Size(75, 23);
            this.btnAdicionarCnae.Text = "Adicionar";
            this.btnAdicionarCnae.UseVisualStyleBackColor = true;
            this.btnAdicionarCnae.Name = "btnAdicionarCnae";
            this.btnAdicionarCnae.Click += new System.EventHandler(this.btnAdicionarCnae_Click);
            // 
            // btnRemoverCnae
            // 
            this.btnRemoverCnae.Location = new System.Drawing.Point(550, 32);
            this.btnRemoverCnae.Size = new System.Drawing.Size(75, 23);
            this.btnRemoverCnae.Text = "Remover";
            this.btnRemoverCnae.UseVisualStyleBackColor = true;
            this.btnRemoverCnae.Name = "btnRemoverCnae";
            this.btnRemoverCnae.Click += new System.EventHandler(this.btnRemoverCnae_Click);
            // 
            // btnCancelarCnae
            // 
            this.btnCancelarCnae.Location = new System.Drawing.Point(630, 32);
            this.btnCancelarCnae.Size = new System.Drawing.Size(75, 23);
            this.btnCancelarCnae.Text = "Cancelar";
            this.btnCancelarCnae.UseVisualStyleBackColor = true;
            this.btnCancelarCnae.Visible = false;
            this.btnCancelarCnae.Name = "btnCancelarCnae";
            this.btnCancelarCnae.Click += new System.EventHandler(this.btnCancelarCnae_Click);
            // 
            // tabServico
            // 
            this.tabServico.Controls.Add(this.gridViewServico);
            this.tabServico.Controls.Add(this.pnTotalServico);
            this.tabServico.Controls.Add(this.pnEntradaServico);
            this.tabServico.Location = new System.Drawing.Point(4, 22);
            this.tabServico.Padding = new System.Windows.Forms.Padding(3);
            this.tabServico.Text = "Serviços";
            this.tabServico.UseVisualStyleBackColor = true;
            this.tabServico.Name = "tabServico";
            // 
            // gridViewServico
            // 
            this.gridViewServico.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkServico,
            this.cd_servico,
            this.nm_servico,
            this.fl_ativo});
            this.gridViewServico.AllowUserToAddRows = false;
            this.gridViewServico.AllowUserToDeleteRows = false;
            this.gridViewServico.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridViewServico.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewServico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridViewServico.MultiSelect = false;
            this.gridViewServico.ReadOnly = false;
            this.gridViewServico.RowHeadersVisible = false;
            this.gridViewServico.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridViewServico.AutoGenerateColumns = false;
            this.gridViewServico.Name = "gridViewServico";
            this.gridViewServico.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewServico_CellMouseDown);
            this.gridViewServico.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewServico_CellMouseClick);
            this.gridViewServico.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gridViewServico_DataBindingComplete);
            // 
            // chkServico
            // 
            this.chkServico.HeaderText = "";
            this.chkServico.Width = 30;
            this.chkServico.Name = "chkServico";
            this.chkServico.DataPropertyName = "chkServico";
            // 
            // cd_servico
            // 
            this.cd_servico.HeaderText = "Código";
            this.cd_servico.Width = 80;
            this.cd_servico.ReadOnly = true;
            this.cd_servico.Name = "cd_servico";
            this.cd_servico.DataPropertyName = "cd_servico";
            // 
            // nm_servico
            // 
            this.nm_servico.HeaderText = "Descrição";
            this.nm_servico.Width = 320;
            this.nm_servico.ReadOnly = true;
            this.nm_servico.Name = "nm_servico";
            this.nm_servico.DataPropertyName = "nm_servico";
            // 
            // fl_ativo
            // 
            this.fl_ativo.HeaderText = "Ativo";
            this.fl_ativo.Width = 50;
            this.fl_ativo.ReadOnly = true;
            this.fl_ativo.Name = "fl_ativo";
            this.fl_ativo.DataPropertyName = "fl_ativo";
            // 
            // pnTotalServico
            // 
            this.pnTotalServico.Controls.Add(this.ckbTodosServico);
            this.pnTotalServico.Controls.Add(this.lblTotalRegistrosServico);
            this.pnTotalServico.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTotalServico.Size = new System.Drawing.Size(700, 24);
            this.pnTotalServico.Name = "pnTotalServico";
            // 
            // ckbTodosServico
            // 
            this.ckbTodosServico.AutoSize = true;
            this.ckbTodosServico.Location = new System.Drawing.Point(6, 4);
            this.ckbTodosServico.Text = "Todos";
            this.ckbTodosServico.UseVisualStyleBackColor = true;
            this.ckbTodosServico.Name = "ckbTodosServico";
            this.ckbTodosServico.CheckedChanged += new System.EventHandler(this.chkTodosServico_CheckedChanged);
            // 
            // lblTotalRegistrosServico
            // 
            this.lblTotalRegistrosServico.AutoSize = true;
            this.lblTotalRegistrosServico.Location = new System.Drawing.Point(80, 5);
            this.lblTotalRegistrosServico.Text = "0 Registro(s)";
            this.lblTotalRegistrosServico.Name = "lblTotalRegistrosServico";
            // 
            // pnEntradaServico
            // 
            this.pnEntradaServico.Controls.Add(this.label124);
            this.pnEntradaServico.Controls.Add(this.dlServico);
            this.pnEntradaServico.Controls.Add(this.chkServicoAtivo);
            this.pnEntradaServico.Controls.Add(this.btnAdicionarServico);
            this.pnEntradaServico.Controls.Add(this.btnRemoverServico);
            this.pnEntradaServico.Controls.Add(this.btnCancelarServico);
            this.pnEntradaServico.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnEntradaServico.Size = new System.Drawing.Size(700, 60);
            this.pnEntradaServico.Name = "pnEntradaServico";
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Location = new System.Drawing.Point(10, 13);
            this.label124.Text = "Serviço";
            this.label124.Name = "label124";
            // 
            // dlServico
            // 
            this.dlServico.BackColor = System.Drawing.Color.Transparent;
            this.dlServico.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlServico.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlServicoColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlServicoColumn1.DataPropertyName = "cd_servico";
            dlServicoColumn1.HeaderText = "Código";
            dlServicoColumn1.Name = "cd_servico";
            dlServicoColumn1.Visible = true;
            dlServicoColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlServicoColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlServicoColumn2.DataPropertyName = "nm_servico";
            dlServicoColumn2.HeaderText = "Nome";
            dlServicoColumn2.Name = "nm_servico";
            dlServicoColumn2.Visible = true;
            dlServicoColumn2.Width = 300;
            this.dlServico.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlServicoColumn1,
            dlServicoColumn2});
            this.dlServico.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlServico.DataListConfig.DataListFormSettings.Title = "Listagem de Serviço";
            this.dlServico.DataListConfig.DisplayMember = "nm_servico";
            this.dlServico.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlServicoParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlServicoParameter1.DataType = "varchar";
            dlServicoParameter1.Name = "@nu_cnpj";
            dlServicoParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlServicoParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlServicoParameter2.DataType = "varchar";
            dlServicoParameter2.Name = "@busca";
            this.dlServico.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlServicoParameter1,
            dlServicoParameter2});
            this.dlServico.DataListConfig.StoredProcedure = "pc_Servico";
            this.dlServico.DataListConfig.ValueMember = "cd_servico";
            this.dlServico.Location = new System.Drawing.Point(105, 10);
            this.dlServico.Size = new System.Drawing.Size(300, 20);
            this.dlServico.Required = true;
            this.dlServico.RequiredText = "Serviço";
            this.dlServico.SelectedText = "";
            this.dlServico.SelectedValue = "";
            this.dlServico.WidthValue = 71;
            this.dlServico.Name = "dlServico";
            this.dlServico.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlServico_AfterLoadedValueMember);
            // 
            // chkServicoAtivo
            // 
            this.chkServicoAtivo.AutoSize = true;
            this.chkServicoAtivo.Location = new System.Drawing.Point(417, 10);
            this.chkServicoAtivo.Text = "Ativo";
            this.chkServicoAtivo.UseVisualStyleBackColor = true;
            this.chkServicoAtivo.Checked = true;
            this.chkServicoAtivo.Name = "chkServicoAtivo";
            // 
            // btnAdicionarServico
            // 
            this.btnAdicionarServico.Location = new System.Drawing.Point(470, 32);
            this.btnAdicionarServico.Size = new System.Drawing.Size(75, 23);
            this.btnAdicionarServico.Text = "Adicionar";
            this.btnAdicionarServico.UseVisualStyleBackColor = true;
            this.btnAdicionarServico.Name = "btnAdicionarServico";
            this.btnAdicionarServico.Click += new System.EventHandler(this.btnAdicionarServico_Click);
            // 
            // btnRemoverServico
            // 
            this.btnRemoverServico.Location = new System.Drawing.Point(550, 32);
            this.btnRemoverServico.Size = new System.Drawing.Size(75, 23);
            this.btnRemoverServico.Text = "Remover";
            this.btnRemoverServico.UseVisualStyleBackColor = true;
            this.btnRemoverServico.Name = "btnRemoverServico";
            this.btnRemoverServico.Click += new System.EventHandler(this.btnRemoverServico_Click);
            // 
            // btnCancelarServico
            // 
            this.btnCancelarServico.Location = new System.Drawing.Point(630, 32);
            this.btnCancelarServico.Size = new System.Drawing.Size(75, 23);
            this.btnCancelarServico.Text = "Cancelar";
            this.btnCancelarServico.UseVisualStyleBackColor = true;
            this.btnCancelarServico.Visible = false;
            this.btnCancelarServico.Name = "btnCancelarServico";
            this.btnCancelarServico.Click += new System.EventHandler(this.btnCancelarServico_Click);
            // 
            // tabRendimento
            // 
            this.tabRendimento.Controls.Add(this.gridViewRendimento);
            this.tabRendimento.Controls.Add(this.pnTotalRendimento);
            this.tabRendimento.Controls.Add(this.pnEntradaRendimento);
            this.tabRendimento.Location = new System.Drawing.Point(4, 22);
            this.tabRendimento.Padding = new System.Windows.Forms.Padding(3);
            this.tabRendimento.Text = "Rendimentos";
            this.tabRendimento.UseVisualStyleBackColor = true;
            this.tabRendimento.Name = "tabRendimento";
            // 
            // gridViewRendimento
            // 
            this.gridViewRendimento.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkRendimento,
            this.nu_anoReferencia,
            this.nu_mesReferencia,
            this.vl_rendimento});
            this.gridViewRendimento.AllowUserToAddRows = false;
            this.gridViewRendimento.AllowUserToDeleteRows = false;
            this.gridViewRendimento.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridViewRendimento.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewRendimento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridViewRendimento.MultiSelect = false;
            this.gridViewRendimento.ReadOnly = false;
            this.gridViewRendimento.RowHeadersVisible = false;
            this.gridViewRendimento.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridViewRendimento.AutoGenerateColumns = false;
            this.gridViewRendimento.Name = "gridViewRendimento";
            this.gridViewRendimento.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewRendimento_CellMouseDown);
            this.gridViewRendimento.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewRendimento_CellMouseClick);
            this.gridViewRendimento.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gridViewRendimento_DataBindingComplete);
            // 
            // chkRendimento
            // 
            this.chkRendimento.HeaderText = "";
            this.chkRendimento.Width = 30;
            this.chkRendimento.Name = "chkRendimento";
            this.chkRendimento.DataPropertyName = "chkRendimento";
            // 
            // nu_anoReferencia
            // 
            this.nu_anoReferencia.HeaderText = "Ano";
            this.nu_anoReferencia.Width = 60;
            this.nu_anoReferencia.ReadOnly = true;
            this.nu_anoReferencia.Name = "nu_anoReferencia";
            this.nu_anoReferencia.DataPropertyName = "nu_anoReferencia";
            // 
            // nu_mesReferencia
            // 
            this.nu_mesReferencia.HeaderText = "Mês";
            this.nu_mesReferencia.Width = 60;
            this.nu_mesReferencia.ReadOnly = true;
            this.nu_mesReferencia.Name = "nu_mesReferencia";
            this.nu_mesReferencia.DataPropertyName = "nu_mesReferencia";
            // 
            // vl_rendimento
            // 
            this.vl_rendimento.HeaderText = "Valor";
            this.vl_rendimento.Width = 100;
            this.vl_rendimento.ReadOnly = true;
            this.vl_rendimento.Name = "vl_rendimento";
            this.vl_rendimento.DataPropertyName = "vl_rendimento";
            // 
            // pnTotalRendimento
            // 
            this.pnTotalRendimento.Controls.Add(this.ckbTodosRendimento);
            this.pnTotalRendimento.Controls.Add(this.lblTotalRegistrosRendimento);
            this.pnTotalRendimento.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTotalRendimento.Size = new System.Drawing.Size(700, 24);
            this.pnTotalRendimento.Name = "pnTotalRendimento";
            // 
            // ckbTodosRendimento
            // 
            this.ckbTodosRendimento.AutoSize = true;
            this.ckbTodosRendimento.Location = new System.Drawing.Point(6, 4);
            this.ckbTodosRendimento.Text = "Todos";
            this.ckbTodosRendimento.UseVisualStyleBackColor = true;
            this.ckbTodosRendimento.Name = "ckbTodosRendimento";
            this.ckbTodosRendimento.CheckedChanged += new System.EventHandler(this.chkTodosRendimento_CheckedChanged);
            // 
            // lblTotalRegistrosRendimento
            // 
            this.lblTotalRegistrosRendimento.AutoSize = true;
            this.lblTotalRegistrosRendimento.Location = new System.Drawing.Point(80, 5);
            this.lblTotalRegistrosRendimento.Text = "0 Registro(s)";
            this.lblTotalRegistrosRendimento.Name = "lblTotalRegistrosRendimento";
            // 
            // pnEntradaRendimento
            // 
            this.pnEntradaRendimento.Controls.Add(this.label125);
            this.pnEntradaRendimento.Controls.Add(this.cbbAno);
            this.pnEntradaRendimento.Controls.Add(this.label126);
            this.pnEntradaRendimento.Controls.Add(this.cbbMes);
            this.pnEntradaRendimento.Controls.Add(this.label127);
            this.pnEntradaRendimento.Controls.Add(this.txtValorRendimento);
            this.pnEntradaRendimento.Controls.Add(this.btnAdicionarRendimento);
            this.pnEntradaRendimento.Controls.Add(this.btnRemoverRendimento);
            this.pnEntradaRendimento.Controls.Add(this.btnCancelarRendimento);
            this.pnEntradaRendimento.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnEntradaRendimento.Size = new System.Drawing.Size(700, 60);
            this.pnEntradaRendimento.Name = "pnEntradaRendimento";
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Location = new System.Drawing.Point(10, 13);
            this.label125.Text = "Ano";
            this.label125.Name = "label125";
            // 
            // cbbAno
            // 
            this.cbbAno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbAno.FormattingEnabled = true;
            this.cbbAno.Location = new System.Drawing.Point(105, 10);
            this.cbbAno.Size = new System.Drawing.Size(70, 21);
            this.cbbAno.Name = "cbbAno";
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Location = new System.Drawing.Point(187, 13);
            this.label126.Text = "Mês";
            this.label126.Name = "label126";
            // 
            // cbbMes
            // 
            this.cbbMes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMes.FormattingEnabled = true;
            this.cbbMes.Location = new System.Drawing.Point(282, 10);
            this.cbbMes.Size = new System.Drawing.Size(100, 21);
            this.cbbMes.Name = "cbbMes";
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Location = new System.Drawing.Point(394, 13);
            this.label127.Text = "Valor";
            this.label127.Name = "label127";
            // 
            // txtValorRendimento
            // 
            this.txtValorRendimento.Location = new System.Drawing.Point(489, 10);
            this.txtValorRendimento.Size = new System.Drawing.Size(100, 20);
            this.txtValorRendimento.Name = "txtValorRendimento";
            // 
            // btnAdicionarRendimento
            // 
            this.btnAdicionarRendimento.Location = new System.Drawing.Point(470, 32);
            this.btnAdicionarRendimento.Size = new System.Drawing.Size(75, 23);
            this.btnAdicionarRendimento.Text = "Adicionar";
            this.btnAdicionarRendimento.UseVisualStyleBackColor = true;
            this.btnAdicionarRendimento.Name = "btnAdicionarRendimento";
            this.btnAdicionarRendimento.Click += new System.EventHandler(this.btnAdicionarRendimento_Click);
            // 
            // btnRemoverRendimento
            // 
            this.btnRemoverRendimento.Location = new System.Drawing.Point(550, 32);
            this.btnRemoverRendimento.Size = new System.Drawing.Size(75, 23);
            this.btnRemoverRendimento.Text = "Remover";
            this.btnRemoverRendimento.UseVisualStyleBackColor = true;
            this.btnRemoverRendimento.Name = "btnRemoverRendimento";
            this.btnRemoverRendimento.Click += new System.EventHandler(this.btnRemoverRendimento_Click);
            // 
            // btnCancelarRendimento
            // 
            this.btnCancelarRendimento.Location = new System.Drawing.Point(630, 32);
            this.btnCancelarRendimento.Size = new System.Drawing.Size(75, 23);
            this.btnCancelarRendimento.Text = "Cancelar";
            this.btnCancelarRendimento.UseVisualStyleBackColor = true;
            this.btnCancelarRendimento.Visible = false;
            this.btnCancelarRendimento.Name = "btnCancelarRendimento";
            this.btnCancelarRendimento.Click += new System.EventHandler(this.btnCancelarRendimento_Click);
            // 
            // tabContador
            // 
            this.tabContador.Controls.Add(this.gridViewContador);
            this.tabContador.Controls.Add(this.pnTotalContador);
            this.tabContador.Controls.Add(this.pnEntradaContador);
            this.tabContador.Location = new System.Drawing.Point(4, 22);
            this.tabContador.Padding = new System.Windows.Forms.Padding(3);
            this.tabContador.Text = "Contador";
            this.tabContador.UseVisualStyleBackColor = true;
            this.tabContador.Name = "tabContador";
            // 
            // gridViewContador
            // 
            this.gridViewContador.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkContador,
            this.sq_contador,
            this.nm_contador,
            this.dt_inicioAssessoria,
            this.dt_terminoAssessoria});
            this.gridViewContador.AllowUserToAddRows = false;
            this.gridViewContador.AllowUserToDeleteRows = false;
            this.gridViewContador.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridViewContador.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewContador.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridViewContador.MultiSelect = false;
            this.gridViewContador.ReadOnly = false;
            this.gridViewContador.RowHeadersVisible = false;
            this.gridViewContador.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridViewContador.AutoGenerateColumns = false;
            this.gridViewContador.Name = "gridViewContador";
            this.gridViewContador.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewContador_CellMouseDown);
            this.gridViewContador.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewContador_CellMouseClick);
            this.gridViewContador.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gridViewContador_DataBindingComplete);
            // 
            // chkContador
            // 
            this.chkContador.HeaderText = "";
            this.chkContador.Width = 30;
            this.chkContador.Name = "chkContador";
            this.chkContador.DataPropertyName = "chkContador";
            // 
            // sq_contador
            // 
            this.sq_contador.HeaderText = "Código";
            this.sq_contador.Width = 60;
            this.sq_contador.ReadOnly = true;
            this.sq_contador.Name = "sq_contador";
            this.sq_contador.DataPropertyName = "sq_contador";
            // 
            // nm_contador
            // 
            this.nm_contador.HeaderText = "Contador";
            this.nm_contador.Width = 260;
            this.nm_contador.ReadOnly = true;
            this.nm_contador.Name = "nm_contador";
            this.nm_contador.DataPropertyName = "nm_contador";
            // 
            // dt_inicioAssessoria
            // 
            this.dt_inicioAssessoria.HeaderText = "Início";
            this.dt_inicioAssessoria.Width = 80;
            this.dt_inicioAssessoria.ReadOnly = true;
            this.dt_inicioAssessoria.Name = "dt_inicioAssessoria";
            this.dt_inicioAssessoria.DataPropertyName = "dt_inicioAssessoria";
            // 
            // dt_terminoAssessoria
            // 
            this.dt_terminoAssessoria.HeaderText = "Término";
            this.dt_terminoAssessoria.Width = 80;
            this.dt_terminoAssessoria.ReadOnly = true;
            this.dt_terminoAssessoria.Name = "dt_terminoAssessoria";
            this.dt_terminoAssessoria.DataPropertyName = "dt_terminoAssessoria";
            // 
            // pnTotalContador
            // 
            this.pnTotalContador.Controls.Add(this.ckbTodosContador);
            this.pnTotalContador.Controls.Add(this.lblTotalRegistrosContador);
            this.pnTotalContador.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTotalContador.Size = new System.Drawing.Size(700, 24);
            this.pnTotalContador.Name = "pnTotalContador";
            // 
            // ckbTodosContador
            // 
            this.ckbTodosContador.AutoSize = true;
            this.ckbTodosContador.Location = new System.Drawing.Point(6, 4);
            this.ckbTodosContador.Text = "Todos";
            this.ckbTodosContador.UseVisualStyleBackColor = true;
            this.ckbTodosContador.Name = "ckbTodosContador";
            this.ckbTodosContador.CheckedChanged += new System.EventHandler(this.chkTodosContador_CheckedChanged);
            // 
            // lblTotalRegistrosContador
            // 
            this.lblTotalRegistrosContador.AutoSize = true;
            this.lblTotalRegistrosContador.Location = new System.Drawing.Point(80, 5);
            this.lblTotalRegistrosContador.Text = "0 Registro(s)";
            this.lblTotalRegistrosContador.Name = "lblTotalRegistrosContador";
            // 
            // pnEntradaContador
            // 
            this.pnEntradaContador.Controls.Add(this.label128);
            this.pnEntradaContador.Controls.Add(this.dlContador);
            this.pnEntradaContador.Controls.Add(this.label129);
            this.pnEntradaContador.Controls.Add(this.mskInicioAssessoria);
            this.pnEntradaContador.Controls.Add(this.label130);
            this.pnEntradaContador.Controls.Add(this.mskTerminoAssessoria);
            this.pnEntradaContador.Controls.Add(this.btnAdicionarContador);
            this.pnEntradaContador.Controls.Add(this.btnRemoverContador);
            this.pnEntradaContador.Controls.Add(this.btnCancelarContador);
            this.pnEntradaContador.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnEntradaContador.Size = new System.Drawing.Size(700, 60);
            this.pnEntradaContador.Name = "pnEntradaContador";
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Location = new System.Drawing.Point(10, 13);
            this.label128.Text = "Contador";
            this.label128.Name = "label128";
            // 
            // dlContador
            // 
            this.dlContador.BackColor = System.Drawing.Color.Transparent;
            this.dlContador.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlContador.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlContadorColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContadorColumn1.DataPropertyName = "sq_contador";
            dlContadorColumn1.HeaderText = "Código";
            dlContadorColumn1.Name = "sq_contador";
            dlContadorColumn1.Visible = true;
            dlContadorColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlContadorColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContadorColumn2.DataPropertyName = "nm_contador";
            dlContadorColumn2.HeaderText = "Nome";
            dlContadorColumn2.Name = "nm_contador";
            dlContadorColumn2.Visible = true;
            dlContadorColumn2.Width = 300;
            this.dlContador.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlContadorColumn1,
            dlContadorColumn2});
            this.dlContador.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlContador.DataListConfig.DataListFormSettings.Title = "Listagem de Contador";
            this.dlContador.DataListConfig.DisplayMember = "nm_contador";
            this.dlContador.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContadorParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContadorParameter1.DataType = "varchar";
            dlContadorParameter1.Name = "@nu_cnpj";
            dlContadorParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContadorParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContadorParameter2.DataType = "varchar";
            dlContadorParameter2.Name = "@busca";
            this.dlContador.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlContadorParameter1,
            dlContadorParameter2});
            this.dlContador.DataListConfig.StoredProcedure = "pc_Contador_municipio";
            this.dlContador.DataListConfig.ValueMember = "sq_contador";
            this.dlContador.Location = new System.Drawing.Point(105, 10);
            this.dlContador.Size = new System.Drawing.Size(300, 20);
            this.dlContador.Required = true;
            this.dlContador.RequiredText = "Contador";
            this.dlContador.SelectedText = "";
            this.dlContador.SelectedValue = "";
            this.dlContador.WidthValue = 71;
            this.dlContador.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlContador.Name = "dlContador";
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(417, 13);
            this.label129.Text = "Início";
            this.label129.Name = "label129";
            // 
            // mskInicioAssessoria
            // 
            this.mskInicioAssessoria.Location = new System.Drawing.Point(512, 10);
            this.mskInicioAssessoria.Size = new System.Drawing.Size(80, 20);
            this.mskInicioAssessoria.Name = "mskInicioAssessoria";
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Location = new System.Drawing.Point(10, 39);
            this.label130.Text = "Término";
            this.label130.Name = "label130";
            // 
            // mskTerminoAssessoria
            // 
            this.mskTerminoAssessoria.Location = new System.Drawing.Point(105, 36);
            this.mskTerminoAssessoria.Size = new System.Drawing.Size(80, 20);
            this.mskTerminoAssessoria.Name = "mskTerminoAssessoria";
            // 
            // btnAdicionarContador
            // 
            this.btnAdicionarContador.Location = new System.Drawing.Point(470, 32);
            this.btnAdicionarContador.Size = new System.Drawing.Size(75, 23);
            this.btnAdicionarContador.Text = "Adicionar";
            this.btnAdicionarContador.UseVisualStyleBackColor = true;
            this.btnAdicionarContador.Name = "btnAdicionarContador";
            this.btnAdicionarContador.Click += new System.EventHandler(this.btnAdicionarContador_Click);
            // 
            // btnRemoverContador
            // 
            this.btnRemoverContador.Location = new System.Drawing.Point(550, 32);
            this.btnRemoverContador.Size = new System.Drawing.Size(75, 23);
            this.btnRemoverContador.Text = "Remover";
            this.btnRemoverContador.UseVisualStyleBackColor = true;
            this.btnRemoverContador.Name = "btnRemoverContador";
            this.btnRemoverContador.Click += new System.EventHandler(this.btnRemoverContador_Click);
            // 
            // btnCancelarContador
            // 
            this.btnCancelarContador.Location = new System.Drawing.Point(630, 32);
            this.btnCancelarContador.Size = new System.Drawing.Size(75, 23);
            this.btnCancelarContador.Text = "Cancelar";
            this.btnCancelarContador.UseVisualStyleBackColor = true;
            this.btnCancelarContador.Visible = false;
            this.btnCancelarContador.Name = "btnCancelarContador";
            this.btnCancelarContador.Click += new System.EventHandler(this.btnCancelarContador_Click);
            // 
            // tabVeiculo
            // 
            this.tabVeiculo.Controls.Add(this.gridViewVeiculo);
            this.tabVeiculo.Controls.Add(this.pnTotalVeiculo);
            this.tabVeiculo.Controls.Add(this.pnEntradaVeiculo);
            this.tabVeiculo.Location = new System.Drawing.Point(4, 22);
            this.tabVeiculo.Padding = new System.Windows.Forms.Padding(3);
            this.tabVeiculo.Text = "Veículos";
            this.tabVeiculo.UseVisualStyleBackColor = true;
            this.tabVeiculo.Name = "tabVeiculo";
            // 
            // gridViewVeiculo
            // 
            this.gridViewVeiculo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkVeiculo,
            this.nu_placa,
            this.nm_modelo,
            this.ds_veiculo,
            this.nu_chassi,
            this.nu_renavam,
            this.ds_cor,
            this.dt_anoFabricacao,
            this.dt_anoModelo,
            this.nm_contribuinteCondutorAux,
            this.tp_transporte,
            this.tp_marca,
            this.nu_autorizacaoDetran,
            this.nu_autorizacaoMunicipio,
            this.nu_cnpjCooperativa,
            this.fl_combustivel,
            this.ds_observacao,
            this.sq_contribuinteCondutorAux});
            this.gridViewVeiculo.AllowUserToAddRows = false;
            this.gridViewVeiculo.AllowUserToDeleteRows = false;
            this.gridViewVeiculo.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridViewVeiculo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewVeiculo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridViewVeiculo.MultiSelect = false;
            this.gridViewVeiculo.ReadOnly = false;
            this.gridViewVeiculo.RowHeadersVisible = false;
            this.gridViewVeiculo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridViewVeiculo.AutoGenerateColumns = false;
            this.gridViewVeiculo.Name = "gridViewVeiculo";
            this.gridViewVeiculo.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewVeiculo_CellMouseDown);
            this.gridViewVeiculo.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewVeiculo_CellMouseClick);
            this.gridViewVeiculo.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gridViewVeiculo_DataBindingComplete);
            // 
            // chkVeiculo
            // 
            this.chkVeiculo.HeaderText = "";
            this.chkVeiculo.Width = 30;
            this.chkVeiculo.Name = "chkVeiculo";
            this.chkVeiculo.DataPropertyName = "chkVeiculo";
            // 
            // nu_placa
            // 
            this.nu_placa.HeaderText = "Placa";
            this.nu_placa.Width = 70;
            this.nu_placa.ReadOnly = true;
            this.nu_placa.Name = "nu_placa";
            this.nu_placa.DataPropertyName = "nu_placa";
            // 
            // nm_modelo
            // 
            this.nm_modelo.HeaderText = "Modelo";
            this.nm_modelo.Width = 120;
            this.nm_modelo.ReadOnly = true;
            this.nm_modelo.Name = "nm_modelo";
            this.nm_modelo.DataPropertyName = "nm_modelo";
            // 
            // ds_veiculo
            // 
            this.ds_veiculo.HeaderText = "Descrição";
            this.ds_veiculo.Width = 150;
            this.ds_veiculo.ReadOnly = true;
            this.ds_veiculo.Name = "ds_veiculo";
            this.ds_veiculo.DataPropertyName = "ds_veiculo";
            // 
            // nu_chassi
            // 
            this.nu_chassi.HeaderText = "Chassi";
            this.nu_chassi.Width = 120;
            this.nu_chassi.ReadOnly = true;
            this.nu_chassi.Name = "nu_chassi";
            this.nu_chassi.DataPropertyName = "nu_chassi";
            // 
            // nu_renavam
            // 
            this.nu_renavam.HeaderText = "Renavam";
            this.nu_renavam.Width = 90;
            this.nu_renavam.ReadOnly = true;
            this.nu_renavam.Name = "nu_renavam";
            this.nu_renavam.DataPropertyName = "nu_renavam";
            // 
            // ds_cor
            // 
            this.ds_cor.HeaderText = "Cor";
            this.ds_cor.Width = 60;
            this.ds_cor.ReadOnly = true;
            this.ds_cor.Name = "ds_cor";
            this.ds_cor.DataPropertyName = "ds_cor";
            // 
            // dt_anoFabricacao
            // 
            this.dt_anoFabricacao.HeaderText = "Fab.";
            this.dt_anoFabricacao.Width = 40;
            this.dt_anoFabricacao.ReadOnly = true;
            this.dt_anoFabricacao.Name = "dt_anoFabricacao";
            this.dt_anoFabricacao.DataPropertyName = "dt_anoFabricacao";
            // 
            // dt_anoModelo
            // 
            this.dt_anoModelo.HeaderText = "Mod.";
            this.dt_anoModelo.Width = 40;
            this.dt_anoModelo.ReadOnly = true;
            this.dt_anoModelo.Name = "dt_anoModelo";
            this.dt_anoModelo.DataPropertyName = "dt_anoModelo";
            // 
            // nm_contribuinteCondutorAux
            // 
            this.nm_contribuinteCondutorAux.HeaderText = "Condutor";
            this.nm_contribuinteCondutorAux.Width = 150;
            this.nm_contribuinteCondutorAux.ReadOnly = true;
            this.nm_contribuinteCondutorAux.Name = "nm_contribuinteCondutorAux";
            this.nm_contribuinteCondutorAux.DataPropertyName = "nm_contribuinteCondutorAux";
            // 
            // tp_transporte
            // 
            this.tp_transporte.HeaderText = "tp_transporte";
            this.tp_transporte.Width = 40;
            this.tp_transporte.ReadOnly = true;
            this.tp_transporte.Visible = false;
            this.tp_transporte.Name = "tp_transporte";
            this.tp_transporte.DataPropertyName = "tp_transporte";
            // 
            // tp_marca
            // 
            this.tp_marca.HeaderText = "tp_marca";
            this.tp_marca.Width = 40;
            this.tp_marca.ReadOnly = true;
            this.tp_marca.Visible = false;
            this.tp_marca.Name = "tp_marca";
            this.tp_marca.DataPropertyName = "tp_marca";
            // 
            // nu_autorizacaoDetran
            // 
            this.nu_autorizacaoDetran.HeaderText = "Aut. Detran";
            this.nu_autorizacaoDetran.Width = 80;
            this.nu_autorizacaoDetran.ReadOnly = true;
            this.nu_autorizacaoDetran.Name = "nu_autorizacaoDetran";
            this.nu_autorizacaoDetran.DataPropertyName = "nu_autorizacaoDetran";
            // 
            // nu_autorizacaoMunicipio
            // 
            this.nu_autorizacaoMunicipio.HeaderText = "Aut. Município";
            this.nu_autorizacaoMunicipio.Width = 80;
            this.nu_autorizacaoMunicipio.ReadOnly = true;
            this.nu_autorizacaoMunicipio.Name = "nu_autorizacaoMunicipio";
            this.nu_autorizacaoMunicipio.DataPropertyName = "nu_autorizacaoMunicipio";
            // 
            // nu_cnpjCooperativa
            // 
            this.nu_cnpjCooperativa.HeaderText = "Cooperativa";
            this.nu_cnpjCooperativa.Width = 110;
            this.nu_cnpjCooperativa.ReadOnly = true;
            this.nu_cnpjCooperativa.Name = "nu_cnpjCooperativa";
            this.nu_cnpjCooperativa.DataPropertyName = "nu_cnpjCooperativa";
            // 
            // fl_combustivel
            // 
            this.fl_combustivel.HeaderText = "Combustível";
            this.fl_combustivel.Width = 60;
            this.fl_combustivel.ReadOnly = true;
            this.fl_combustivel.Visible = false;
            this.fl_combustivel.Name = "fl_combustivel";
            this.fl_combustivel.DataPropertyName = "fl_combustivel";
            // 
            // ds_observacao
            // 
            this.ds_observacao.HeaderText = "Observação";
            this.ds_observacao.Width = 150;
            this.ds_observacao.ReadOnly = true;
            this.ds_observacao.Name = "ds_observacao";
            this.ds_observacao.DataPropertyName = "ds_observacao";
            // 
            // sq_contribuinteCondutorAux
            // 
            this.sq_contribuinteCondutorAux.HeaderText = "sq_condutor";
            this.sq_contribuinteCondutorAux.Width = 40;
            this.sq_contribuinteCondutorAux.ReadOnly = true;
            this.sq_contribuinteCondutorAux.Visible = false;
            this.sq_contribuinteCondutorAux.Name = "sq_contribuinteCondutorAux";
            this.sq_contribuinteCondutorAux.DataPropertyName = "sq_contribuinteCondutorAux";
            // 
            // pnTotalVeiculo
            // 
            this.pnTotalVeiculo.Controls.Add(this.ckbTodosVeiculo);
            this.pnTotalVeiculo.Controls.Add(this.lblTotalRegistrosVeiculo);
            this.pnTotalVeiculo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTotalVeiculo.Size = new System.Drawing.Size(700, 24);
            this.pnTotalVeiculo.Name = "pnTotalVeiculo";
            // 
            // ckbTodosVeiculo
            // 
            this.ckbTodosVeiculo.AutoSize = true;
            this.ckbTodosVeiculo.Location = new System.Drawing.Point(6, 4);
            this.ckbTodosVeiculo.Text = "Todos";
            this.ckbTodosVeiculo.UseVisualStyleBackColor = true;
            this.ckbTodosVeiculo.Name = "ckbTodosVeiculo";
            this.ckbTodosVeiculo.CheckedChanged += new System.EventHandler(this.chkTodosVeiculo_CheckedChanged);
            // 
            // lblTotalRegistrosVeiculo
            // 
            this.lblTotalRegistrosVeiculo.AutoSize = true;
            this.lblTotalRegistrosVeiculo.Location = new System.Drawing.Point(80, 5);
            this.lblTotalRegistrosVeiculo.Text = "0 Registro(s)";
            this.lblTotalRegistrosVeiculo.Name = "lblTotalRegistrosVeiculo";
            // 
            // pnEntradaVeiculo
            // 
            this.pnEntradaVeiculo.Controls.Add(this.label131);
            this.pnEntradaVeiculo.Controls.Add(this.cbbTipoTransporte);
            this.pnEntradaVeiculo.Controls.Add(this.label132);
            this.pnEntradaVeiculo.Controls.Add(this.cbbTipoMarca);
            this.pnEntradaVeiculo.Controls.Add(this.label133);
            this.pnEntradaVeiculo.Controls.Add(this.txtModelo);
            this.pnEntradaVeiculo.Controls.Add(this.label134);
            this.pnEntradaVeiculo.Controls.Add(this.txtDescricaoVeiculo);
            this.pnEntradaVeiculo.Controls.Add(this.label135);
            this.pnEntradaVeiculo.Controls.Add(this.mskPlaca);
            this.pnEntradaVeiculo.Controls.Add(this.label136);
            this.pnEntradaVeiculo.Controls.Add(this.mskChassi);
            this.pnEntradaVeiculo.Controls.Add(this.label137);
            this.pnEntradaVeiculo.Controls.Add(this.txtRenavam);
            this.pnEntradaVeiculo.Controls.Add(this.label138);
            this.pnEntradaVeiculo.Controls.Add(this.mskCor);
            this.pnEntradaVeiculo.Controls.Add(this.label139);
            this.pnEntradaVeiculo.Controls.Add(this.txtAnoFabricacao);
            this.pnEntradaVeiculo.Controls.Add(this.txtAnoModelo);
            this.pnEntradaVeiculo.Controls.Add(this.label140);
            this.pnEntradaVeiculo.Controls.Add(this.txtAutDetran);
            this.pnEntradaVeiculo.Controls.Add(this.label141);
            this.pnEntradaVeiculo.Controls.Add(this.txtAutMunicipio);
            this.pnEntradaVeiculo.Controls.Add(this.label142);
            this.pnEntradaVeiculo.Controls.Add(this.mskCnpjCooperativa);
            this.pnEntradaVeiculo.Controls.Add(this.label143);
            this.pnEntradaVeiculo.Controls.Add(this.dlCondutor);
            this.pnEntradaVeiculo.Controls.Add(this.chbGasolina);
            this.pnEntradaVeiculo.Controls.Add(this.chbEtanol);
            this.pnEntradaVeiculo.Controls.Add(this.chbDiesel);
            this.pnEntradaVeiculo.Controls.Add(this.chbGasNatural);
            this.pnEntradaVeiculo.Controls.Add(this.chbEletrico);
            this.pnEntradaVeiculo.Controls.Add(this.label144);
            this.pnEntradaVeiculo.Controls.Add(this.txtObservacaoVeiculo);
            this.pnEntradaVeiculo.Controls.Add(this.btnAdicionarVeiculo);
            this.pnEntradaVeiculo.Controls.Add(this.btnRemoverVeiculo);
            this.pnEntradaVeiculo.Controls.Add(this.btnCancelarVeiculo);
            this.pnEntradaVeiculo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnEntradaVeiculo.Size = new System.Drawing.Size(700, 220);
            this.pnEntradaVeiculo.Name = "pnEntradaVeiculo";
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Location = new System.Drawing.Point(10, 13);
            this.label131.Text = "Transporte";
            this.label131.Name = "label131";
            // 
            // cbbTipoTransporte
            // 
            this.cbbTipoTransporte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipoTransporte.FormattingEnabled = true;
            this.cbbTipoTransporte.Location = new System.Drawing.Point(105, 10);
            this.cbbTipoTransporte.Size = new System.Drawing.Size(140, 21);
            this.cbbTipoTransporte.Name = "cbbTipoTransporte";
            this.cbbTipoTransporte.Items.AddRange(new object[] { "Táxi", "Mototáxi", "Transporte Escolar", "Transporte de Carga", "Transporte Coletivo" });
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Location = new System.Drawing.Point(257, 13);
            this.label132.Text = "Marca";
            this.label132.Name = "label132";
            // 
            // cbbTipoMarca
            // 
            this.cbbTipoMarca.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipoMarca.FormattingEnabled = true;
            this.cbbTipoMarca.Location = new System.Drawing.Point(352, 10);
            this.cbbTipoMarca.Size = new System.Drawing.Size(140, 21);
            this.cbbTipoMarca.Name = "cbbTipoMarca";
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Location = new System.Drawing.Point(10, 39);
            this.label133.Text = "Modelo";
            this.label133.Name = "label133";
            // 
            // txtModelo
            // 
            this.txtModelo.Location = new System.Drawing.Point(105, 36);
            this.txtModelo.Size = new System.Drawing.Size(140, 20);
            this.txtModelo.MaxLength = 50;
            this.txtModelo.Name = "txtModelo";
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Location = new System.Drawing.Point(10, 65);
            this.label134.Text = "Descrição";
            this.label134.Name = "label134";
            // 
            // txtDescricaoVeiculo
            // 
            this.txtDescricaoVeiculo.Location = new System.Drawing.Point(105, 62);
            this.txtDescricaoVeiculo.Size = new System.Drawing.Size(140, 20);
            this.txtDescricaoVeiculo.MaxLength = 100;
            this.txtDescricaoVeiculo.Name = "txtDescricaoVeiculo";
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.Location = new System.Drawing.Point(257, 65);
            this.label135.Text = "Placa";
            this.label135.Name = "label135";
            // 
            // mskPlaca
            // 
            this.mskPlaca.Location = new System.Drawing.Point(352, 62);
            this.mskPlaca.Size = new System.Drawing.Size(80, 20);
            this.mskPlaca.Mask = ">LLL-0A00";
            this.mskPlaca.Name = "mskPlaca";
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.Location = new System.Drawing.Point(444, 65);
            this.label136.Text = "Chassi";
            this.label136.Name = "label136";
            // 
            // mskChassi
            // 
            this.mskChassi.Location = new System.Drawing.Point(539, 62);
            this.mskChassi.Size = new System.Drawing.Size(140, 20);
            this.mskChassi.Mask = "";
            this.mskChassi.Name = "mskChassi";
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Location = new System.Drawing.Point(10, 91);
            this.label137.Text = "Renavam";
            this.label137.Name = "label137";
            // 
            // txtRenavam
            // 
            this.txtRenavam.Location = new System.Drawing.Point(105, 88);
            this.txtRenavam.Size = new System.Drawing.Size(100, 20);
            this.txtRenavam.MaxLength = 20;
            this.txtRenavam.Name = "txtRenavam";
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Location = new System.Drawing.Point(217, 91);
            this.label138.Text = "Cor";
            this.label138.Name = "label138";
            // 
            // mskCor
            // 
            this.mskCor.Location = new System.Drawing.Point(312, 88);
            this.mskCor.Size = new System.Drawing.Size(80, 20);
            this.mskCor.Mask = "";
            this.mskCor.Name = "mskCor";
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.Location = new System.Drawing.Point(404, 91);
            this.label139.Text = "Ano Fab./Mod.";
            this.label139.Name = "label139";
            // 
            // txtAnoFabricacao
            // 
            this.txtAnoFabricacao.Location = new System.Drawing.Point(499, 88);
            this.txtAnoFabricacao.Size = new System.Drawing.Size(45, 20);
            this.txtAnoFabricacao.MaxLength = 4;
            this.txtAnoFabricacao.Name = "txtAnoFabricacao";
            // 
            // txtAnoModelo
            // 
            this.txtAnoModelo.Location = new System.Drawing.Point(556, 88);
            this.txtAnoModelo.Size = new System.Drawing.Size(45, 20);
            this.txtAnoModelo.MaxLength = 4;
            this.txtAnoModelo.Name = "txtAnoModelo";
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.Location = new System.Drawing.Point(10, 117);
            this.label140.Text = "Aut. Detran";
            this.label140.Name = "label140";
            // 
            // txtAutDetran
            // 
            this.txtAutDetran.Location = new System.Drawing.Point(105, 114);
            this.txtAutDetran.Size = new System.Drawing.Size(100, 20);
            this.txtAutDetran.MaxLength = 20;
            this.txtAutDetran.Name = "txtAutDetran";
            // 
            // label141
            // 
            this.label141.AutoSize = true;
            this.label141.Location = new System.Drawing.Point(217, 117);
            this.label141.Text = "Aut. Município";
            this.label141.Name = "label141";
            // 
            // txtAutMunicipio
            // 
            this.txtAutMunicipio.Location = new System.Drawing.Point(312, 114);
            this.txtAutMunicipio.Size = new System.Drawing.Size(100, 20);
            this.txtAutMunicipio.MaxLength = 20;
            this.txtAutMunicipio.Name = "txtAutMunicipio";
            // 
            // label142
            // 
            this.label142.AutoSize = true;
            this.label142.Location = new System.Drawing.Point(424, 117);
            this.label142.Text = "Cooperativa";
            this.label142.Name = "label142";
            // 
            // mskCnpjCooperativa
            // 
            this.mskCnpjCooperativa.Location = new System.Drawing.Point(519, 114);
            this.mskCnpjCooperativa.Size = new System.Drawing.Size(130, 20);
            this.mskCnpjCooperativa.Mask = "99,999,999/9999-99";
            this.mskCnpjCooperativa.Name = "mskCnpjCooperativa";
            // 
            // label143
            // 
            this.label143.AutoSize = true;
            this.label143.Location = new System.Drawing.Point(10, 143);
            this.label143.Text = "Condutor";
            this.label143.Name = "label143";
            // 
            // dlCondutor
            // 
            this.dlCondutor.BackColor = System.Drawing.Color.Transparent;
            this.dlCondutor.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlCondutor.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlCondutorColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlCondutorColumn1.DataPropertyName = "sq_contribuinte";
            dlCondutorColumn1.HeaderText = "Código";
            dlCondutorColumn1.Name = "sq_contribuinte";
            dlCondutorColumn1.Visible = true;
            dlCondutorColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlCondutorColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlCondutorColumn2.DataPropertyName = "nm_contribuinte";
            dlCondutorColumn2.HeaderText = "Nome";
            dlCondutorColumn2.Name = "nm_contribuinte";
            dlCondutorColumn2.Visible = true;
            dlCondutorColumn2.Width = 300;
            _ixvivex.Tauro.Components.DataListColumn dlCondutorColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            dlCondutorColumn3.DataPropertyName = "nu_cpfcnpjcontribuinte";
            dlCondutorColumn3.HeaderText = "CPF/CNPJ";
            dlCondutorColumn3.Name = "nu_cpfcnpjcontribuinte";
            dlCondutorColumn3.Visible = true;
            dlCondutorColumn3.Width = 120;
            this.dlCondutor.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlCondutorColumn1,
            dlCondutorColumn2,
            dlCondutorColumn3});
            this.dlCondutor.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlCondutor.DataListConfig.DataListFormSettings.Title = "Listagem de Contribuinte";
            this.dlCondutor.DataListConfig.DisplayMember = "nm_contribuinte";
            this.dlCondutor.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlCondutorParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlCondutorParameter1.DataType = "varchar";
            dlCondutorParameter1.Name = "@nu_cnpj";
            dlCondutorParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlCondutorParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlCondutorParameter2.DataType = "varchar";
            dlCondutorParameter2.Name = "@busca";
            this.dlCondutor.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlCondutorParameter1,
            dlCondutorParameter2});
            this.dlCondutor.DataListConfig.StoredProcedure = "pd_Tributos_ObterContribuinte";
            this.dlCondutor.DataListConfig.ValueMember = "sq_contribuinte";
            this.dlCondutor.Location = new System.Drawing.Point(105, 140);
            this.dlCondutor.Size = new System.Drawing.Size(300, 20);
            this.dlCondutor.SelectedText = "";
            this.dlCondutor.SelectedValue = "";
            this.dlCondutor.WidthValue = 71;
            this.dlCondutor.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlCondutor.Name = "dlCondutor";
            // 
            // chbGasolina
            // 
            this.chbGasolina.AutoSize = true;
            this.chbGasolina.Location = new System.Drawing.Point(10, 166);
            this.chbGasolina.Text = "Gasolina";
            this.chbGasolina.UseVisualStyleBackColor = true;
            this.chbGasolina.Name = "chbGasolina";
            // 
            // chbEtanol
            // 
            this.chbEtanol.AutoSize = true;
            this.chbEtanol.Location = new System.Drawing.Point(102, 166);
            this.chbEtanol.Text = "Etanol";
            this.chbEtanol.UseVisualStyleBackColor = true;
            this.chbEtanol.Name = "chbEtanol";
            // 
            // chbDiesel
            // 
            this.chbDiesel.AutoSize = true;
            this.chbDiesel.Location = new System.Drawing.Point(184, 166);
            this.chbDiesel.Text = "Diesel";
            this.chbDiesel.UseVisualStyleBackColor = true;
            this.chbDiesel.Name = "chbDiesel";
            // 
            // chbGasNatural
            // 
            this.chbGasNatural.AutoSize = true;
            this.chbGasNatural.Location = new System.Drawing.Point(266, 166);
            this.chbGasNatural.Text = "Gás natural";
            this.chbGasNatural.UseVisualStyleBackColor = true;
            this.chbGasNatural.Name = "chbGasNatural";
            // 
            // chbEletrico
            // 
            this.chbEletrico.AutoSize = true;
            this.chbEletrico.Location = new System.Drawing.Point(368, 166);
            this.chbEletrico.Text = "Elétrico";
            this.chbEletrico.UseVisualStyleBackColor = true;
            this.chbEletrico.Name = "chbEletrico";
            // 
            // label144
            // 
            this.label144.AutoSize = true;
            this.label144.Location = new System.Drawing.Point(10, 195);
            this.label144.Text = "Observação";
            this.label144.Name = "label144";
            // 
            // txtObservacaoVeiculo
            // 
            this.txtObservacaoVeiculo.Location = new System.Drawing.Point(105, 192);
            this.txtObservacaoVeiculo.Size = new System.Drawing.Size(340, 20);
            this.txtObservacaoVeiculo.MaxLength = 500;
            this.txtObservacaoVeiculo.Name = "txtObservacaoVeiculo";
            // 
            // btnAdicionarVeiculo
            // 
            this.btnAdicionarVeiculo.Location = new System.Drawing.Point(470, 172);
            this.btnAdicionarVeiculo.Size = new System.Drawing.Size(75, 23);
            this.btnAdicionarVeiculo.Text = "Adicionar";
            this.btnAdicionarVeiculo.UseVisualStyleBackColor = true;
            this.btnAdicionarVeiculo.Name = "btnAdicionarVeiculo";
            this.btnAdicionarVeiculo.Click += new System.EventHandler(this.btnAdicionarVeiculo_Click);
            // 
            // btnRemoverVeiculo
            // 
            this.btnRemoverVeiculo.Location = new System.Drawing.Point(550, 172);
            this.btnRemoverVeiculo.Size = new System.Drawing.Size(75, 23);
            this.btnRemoverVeiculo.Text = "Remover";
            this.btnRemoverVeiculo.UseVisualStyleBackColor = true;
            this.btnRemoverVeiculo.Name = "btnRemoverVeiculo";
            this.btnRemoverVeiculo.Click += new System.EventHandler(this.btnRemoverVeiculo_Click);
            // 
            // btnCancelarVeiculo
            // 
            this.btnCancelarVeiculo.Location = new System.Drawing.Point(630, 172);
            this.btnCancelarVeiculo.Size = new System.Drawing.Size(75, 23);
            this.btnCancelarVeiculo.Text = "Cancelar";
            this.btnCancelarVeiculo.UseVisualStyleBackColor = true;
            this.btnCancelarVeiculo.Visible = false;
            this.btnCancelarVeiculo.Name = "btnCancelarVeiculo";
            this.btnCancelarVeiculo.Click += new System.EventHandler(this.btnCancelarVeiculo_Click);
            // 
            // tabDocumento
            // 
            this.tabDocumento.Controls.Add(this.gridViewDocumento);
            this.tabDocumento.Controls.Add(this.pnTotalDocumento);
            this.tabDocumento.Controls.Add(this.pnEntradaDocumento);
            this.tabDocumento.Location = new System.Drawing.Point(4, 22);
            this.tabDocumento.Padding = new System.Windows.Forms.Padding(3);
            this.tabDocumento.Text = "Documentos Fiscais";
            this.tabDocumento.UseVisualStyleBackColor = true;
            this.tabDocumento.Name = "tabDocumento";
            // 
            // gridViewDocumento
            // 
            this.gridViewDocumento.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkDocumento,
            this.tp_documento,
            this.tp_controleDocumento,
            this.nm_grafica,
            this.sq_grafica,
            this.nu_autorizacao,
            this.dt_controleDocumento,
            this.nu_serie,
            this.nu_inicial,
            this.nu_final,
            this.nu_vias,
            this.qt_bloco,
            this.qt_folhaBloco,
            this.nu_autenticacao,
            this.colDocFlCombustivel});
            this.gridViewDocumento.AllowUserToAddRows = false;
            this.gridViewDocumento.AllowUserToDeleteRows = false;
            this.gridViewDocumento.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridViewDocumento.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewDocumento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridViewDocumento.MultiSelect = false;
            this.gridViewDocumento.ReadOnly = false;
            this.gridViewDocumento.RowHeadersVisible = false;
            this.gridViewDocumento.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridViewDocumento.AutoGenerateColumns = false;
            this.gridViewDocumento.Name = "gridViewDocumento";
            this.gridViewDocumento.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewDocumento_CellMouseDown);
            this.gridViewDocumento.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewDocumento_CellMouseClick);
            this.gridViewDocumento.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gridViewDocumento_DataBindingComplete);
            // 
            // chkDocumento
            // 
            this.chkDocumento.HeaderText = "";
            this.chkDocumento.Width = 30;
            this.chkDocumento.Name = "chkDocumento";
            this.chkDocumento.DataPropertyName = "chkDocumento";
            // 
            // tp_documento
            // 
            this.tp_documento.HeaderText = "tp_documento";
            this.tp_documento.Width = 40;
            this.tp_documento.ReadOnly = true;
            this.tp_documento.Visible = false;
            this.tp_documento.Name = "tp_documento";
            this.tp_documento.DataPropertyName = "tp_documento";
            // 
            // tp_controleDocumento
            // 
            this.tp_controleDocumento.HeaderText = "tp_controle";
            this.tp_controleDocumento.Width = 40;
            this.tp_controleDocumento.ReadOnly = true;
            this.tp_controleDocumento.Visible = false;
            this.tp_controleDocumento.Name = "tp_controleDocumento";
            this.tp_controleDocumento.DataPropertyName = "tp_controleDocumento";
            // 
            // nm_grafica
            // 
            this.nm_grafica.HeaderText = "Gráfica";
            this.nm_grafica.Width = 150;
            this.nm_grafica.ReadOnly = true;
            this.nm_grafica.Name = "nm_grafica";
            this.nm_grafica.DataPropertyName = "nm_grafica";
            // 
            // sq_grafica
            // 
            this.sq_grafica.HeaderText = "sq_grafica";
            this.sq_grafica.Width = 40;
            this.sq_grafica.ReadOnly = true;
            this.sq_grafica.Visible = false;
            this.sq_grafica.Name = "sq_grafica";
            this.sq_grafica.DataPropertyName = "sq_grafica";
            // 
            // nu_autorizacao
            // 
            this.nu_autorizacao.HeaderText = "Autorização";
            this.nu_autorizacao.Width = 90;
            this.nu_autorizacao.ReadOnly = true;
            this.nu_autorizacao.Name = "nu_autorizacao";
            this.nu_autorizacao.DataPropertyName = "nu_autorizacao";
            // 
            // dt_controleDocumento
            // 
            this.dt_controleDocumento.HeaderText = "Data";
            this.dt_controleDocumento.Width = 80;
            this.dt_controleDocumento.ReadOnly = true;
            this.dt_controleDocumento.Name = "dt_controleDocumento";
            this.dt_controleDocumento.DataPropertyName = "dt_controleDocumento";
            // 
            // nu_serie
            // 
            this.nu_serie.HeaderText = "Série";
            this.nu_serie.Width = 50;
            this.nu_serie.ReadOnly = true;
            this.nu_serie.Name = "nu_serie";
            this.nu_serie.DataPropertyName = "nu_serie";
            // 
            // nu_inicial
            // 
            this.nu_inicial.HeaderText = "Inicial";
            this.nu_inicial.Width = 70;
            this.nu_inicial.ReadOnly = true;
            this.nu_inicial.Name = "nu_inicial";
            this.nu_inicial.DataPropertyName = "nu_inicial";
            // 
            // nu_final
            // 
            this.nu_final.HeaderText = "Final";
            this.nu_final.Width = 70;
            this.nu_final.ReadOnly = true;
            this.nu_final.Name = "nu_final";
            this.nu_final.DataPropertyName = "nu_final";
            // 
            // nu_vias
            // 
            this.nu_vias.HeaderText = "Vias";
            this.nu_vias.Width = 40;
            this.nu_vias.ReadOnly = true;
            this.nu_vias.Name = "nu_vias";
            this.nu_vias.DataPropertyName = "nu_vias";
            // 
            // qt_bloco
            // 
            this.qt_bloco.HeaderText = "Blocos";
            this.qt_bloco.Width = 50;
            this.qt_bloco.ReadOnly = true;
            this.qt_bloco.Name = "qt_bloco";
            this.qt_bloco.DataPropertyName = "qt_bloco";
            // 
            // qt_folhaBloco
            // 
            this.qt_folhaBloco.HeaderText = "Folhas";
            this.qt_folhaBloco.Width = 50;
            this.qt_folhaBloco.ReadOnly = true;
            this.qt_folhaBloco.Name = "qt_folhaBloco";
            this.qt_folhaBloco.DataPropertyName = "qt_folhaBloco";
            // 
            // nu_autenticacao
            // 
            this.nu_autenticacao.HeaderText = "Autenticação";
            this.nu_autenticacao.Width = 120;
            this.nu_autenticacao.ReadOnly = true;
            this.nu_autenticacao.Name = "nu_autenticacao";
            this.nu_autenticacao.DataPropertyName = "nu_autenticacao";
            // 
            // colDocFlCombustivel
            // 
            this.colDocFlCombustivel.HeaderText = "fl";
            this.colDocFlCombustivel.Width = 30;
            this.colDocFlCombustivel.ReadOnly = true;
            this.colDocFlCombustivel.Visible = false;
            this.colDocFlCombustivel.Name = "fl_combustivel";
            this.colDocFlCombustivel.DataPropertyName = "fl_combustivel";
            // 
            // pnTotalDocumento
            // 
            this.pnTotalDocumento.Controls.Add(this.ckbTodosDocumento);
            this.pnTotalDocumento.Controls.Add(this.lblTotalRegistrosDocumento);
            this.pnTotalDocumento.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTotalDocumento.Size = new System.Drawing.Size(700, 24);
            this.pnTotalDocumento.Name = "pnTotalDocumento";
            // 
            // ckbTodosDocumento
            // 
            this.ckbTodosDocumento.AutoSize = true;
            this.ckbTodosDocumento.Location = new System.Drawing.Point(6, 4);
            this.ckbTodosDocumento.Text = "Todos";
            this.ckbTodosDocumento.UseVisualStyleBackColor = true;
            this.ckbTodosDocumento.Name = "ckbTodosDocumento";
            this.ckbTodosDocumento.CheckedChanged += new System.EventHandler(this.chkTodosDocumento_CheckedChanged);
            // 
            // lblTotalRegistrosDocumento
            // 
            this.lblTotalRegistrosDocumento.AutoSize = true;
            this.lblTotalRegistrosDocumento.Location = new System.Drawing.Point(80, 5);
            this.lblTotalRegistrosDocumento.Text = "0 Registro(s)";
            this.lblTotalRegistrosDocumento.Name = "lblTotalRegistrosDocumento";
            // 
            // pnEntradaDocumento
            // 
            this.pnEntradaDocumento.Controls.Add(this.label145);
            this.pnEntradaDocumento.Controls.Add(this.cbbTipoDocumento);
            this.pnEntradaDocumento.Controls.Add(this.label146);
            this.pnEntradaDocumento.Controls.Add(this.cbbControleDocumento);
            this.pnEntradaDocumento.Controls.Add(this.label147);
            this.pnEntradaDocumento.Controls.Add(this.mskDtDocumento);
            this.pnEntradaDocumento.Controls.Add(this.label148);
            this.pnEntradaDocumento.Controls.Add(this.dlGrafica);
            this.pnEntradaDocumento.Controls.Add(this.label149);
            this.pnEntradaDocumento.Controls.Add(this.txtNumAutorizacao);
            this.pnEntradaDocumento.Controls.Add(this.label150);
            this.pnEntradaDocumento.Controls.Add(this.txtSerieDocumento);
            this.pnEntradaDocumento.Controls.Add(this.label151);
            this.pnEntradaDocumento.Controls.Add(this.mskInicialDocumento);
            this.pnEntradaDocumento.Controls.Add(this.label152);
            this.pnEntradaDocumento.Controls.Add(this.mskFinalDocumento);
            this.pnEntradaDocumento.Controls.Add(this.label153);
            this.pnEntradaDocumento.Controls.Add(this.mskNumVias);
            this.pnEntradaDocumento.Controls.Add(this.label154);
            this.pnEntradaDocumento.Controls.Add(this.mskNumBloco);
            this.pnEntradaDocumento.Controls.Add(this.label155);
            this.pnEntradaDocumento.Controls.Add(this.mskNumFolha);
            this.pnEntradaDocumento.Controls.Add(this.btnAdicionarDocumento);
            this.pnEntradaDocumento.Controls.Add(this.btnRemoverDocumento);
            this.pnEntradaDocumento.Controls.Add(this.btnCancelarDocumento);
            this.pnEntradaDocumento.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnEntradaDocumento.Size = new System.Drawing.Size(700, 130);
            this.pnEntradaDocumento.Name = "pnEntradaDocumento";
            // 
            // label145
            // 
            this.label145.AutoSize = true;
            this.label145.Location = new System.Drawing.Point(10, 13);
            this.label145.Text = "Documento";
            this.label145.Name = "label145";
            // 
            // cbbTipoDocumento
            // 
            this.cbbTipoDocumento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipoDocumento.FormattingEnabled = true;
            this.cbbTipoDocumento.Location = new System.Drawing.Point(105, 10);
            this.cbbTipoDocumento.Size = new System.Drawing.Size(150, 21);
            this.cbbTipoDocumento.Name = "cbbTipoDocumento";
            this.cbbTipoDocumento.Items.AddRange(new object[] { "Nota Fiscal de Serviço", "Nota Fiscal de Venda", "Recibo", "Cupom Fiscal" });
            // 
            // label146
            // 
            this.label146.AutoSize = true;
            this.label146.Location = new System.Drawing.Point(267, 13);
            this.label146.Text = "Controle";
            this.label146.Name = "label146";
            // 
            // cbbControleDocumento
            // 
            this.cbbControleDocumento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbControleDocumento.FormattingEnabled = true;
            this.cbbControleDocumento.Location = new System.Drawing.Point(362, 10);
            this.cbbControleDocumento.Size = new System.Drawing.Size(100, 21);
            this.cbbControleDocumento.Name = "cbbControleDocumento";
            this.cbbControleDocumento.Items.AddRange(new object[] { "AIDF", "Nota Avulsa" });
            // 
            // label147
            // 
            this.label147.AutoSize = true;
            this.label147.Location = new System.Drawing.Point(474, 13);
            this.label147.Text = "Data";
            this.label147.Name = "label147";
            // 
            // mskDtDocumento
            // 
            this.mskDtDocumento.Location = new System.Drawing.Point(569, 10);
            this.mskDtDocumento.Size = new System.Drawing.Size(80, 20);
            this.mskDtDocumento.Name = "mskDtDocumento";
            // 
            // label148
            // 
            this.label148.AutoSize = true;
            this.label148.Location = new System.Drawing.Point(10, 39);
            this.label148.Text = "Gráfica";
            this.label148.Name = "label148";
            // 
            // dlGrafica
            // 
            this.dlGrafica.BackColor = System.Drawing.Color.Transparent;
            this.dlGrafica.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlGrafica.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlGraficaColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlGraficaColumn1.DataPropertyName = "sq_grafica";
            dlGraficaColumn1.HeaderText = "Código";
            dlGraficaColumn1.Name = "sq_grafica";
            dlGraficaColumn1.Visible = true;
            dlGraficaColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlGraficaColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlGraficaColumn2.DataPropertyName = "nm_grafica";
            dlGraficaColumn2.HeaderText = "Nome";
            dlGraficaColumn2.Name = "nm_grafica";
            dlGraficaColumn2.Visible = true;
            dlGraficaColumn2.Width = 300;
            this.dlGrafica.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlGraficaColumn1,
            dlGraficaColumn2});
            this.dlGrafica.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlGrafica.DataListConfig.DataListFormSettings.Title = "Listagem de Gráfica";
            this.dlGrafica.DataListConfig.DisplayMember = "nm_grafica";
            this.dlGrafica.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlGraficaParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlGraficaParameter1.DataType = "varchar";
            dlGraficaParameter1.Name = "@nu_cnpj";
            dlGraficaParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlGraficaParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlGraficaParameter2.DataType = "varchar";
            dlGraficaParameter2.Name = "@busca";
            this.dlGrafica.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlGraficaParameter1,
            dlGraficaParameter2});
            this.dlGrafica.DataListConfig.StoredProcedure = "pc_Grafica";
            this.dlGrafica.DataListConfig.ValueMember = "sq_grafica";
            this.dlGrafica.Location = new System.Drawing.Point(105, 36);
            this.dlGrafica.Size = new System.Drawing.Size(300, 20);
            this.dlGrafica.SelectedText = "";
            this.dlGrafica.SelectedValue = "";
            this.dlGrafica.WidthValue = 71;
            this.dlGrafica.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlGrafica.Name = "dlGrafica";
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.Location = new System.Drawing.Point(417, 39);
            this.label149.Text = "Autorização";
            this.label149.Name = "label149";
            // 
            // txtNumAutorizacao
            // 
            this.txtNumAutorizacao.Location = new System.Drawing.Point(512, 36);
            this.txtNumAutorizacao.Size = new System.Drawing.Size(100, 20);
            this.txtNumAutorizacao.MaxLength = 20;
            this.txtNumAutorizacao.Name = "txtNumAutorizacao";
            // 
            // label150
            // 
            this.label150.AutoSize = true;
            this.label150.Location = new System.Drawing.Point(10, 65);
            this.label150.Text = "Série";
            this.label150.Name = "label150";
            // 
            // txtSerieDocumento
            // 
            this.txtSerieDocumento.Location = new System.Drawing.Point(105, 62);
            this.txtSerieDocumento.Size = new System.Drawing.Size(50, 20);
            this.txtSerieDocumento.MaxLength = 5;
            this.txtSerieDocumento.Name = "txtSerieDocumento";
            // 
            // label151
            // 
            this.label151.AutoSize = true;
            this.label151.Location = new System.Drawing.Point(167, 65);
            this.label151.Text = "Nº inicial";
            this.label151.Name = "label151";
            // 
            // mskInicialDocumento
            // 
            this.mskInicialDocumento.Location = new System.Drawing.Point(262, 62);
            this.mskInicialDocumento.Size = new System.Drawing.Size(70, 20);
            this.mskInicialDocumento.Mask = "";
            this.mskInicialDocumento.Name = "mskInicialDocumento";
            // 
            // label152
            // 
            this.label152.AutoSize = true;
            this.label152.Location = new System.Drawing.Point(344, 65);
            this.label152.Text = "Nº final";
            this.label152.Name = "label152";
            // 
            // mskFinalDocumento
            // 
            this.mskFinalDocumento.Location = new System.Drawing.Point(439, 62);
            this.mskFinalDocumento.Size = new System.Drawing.Size(70, 20);
            this.mskFinalDocumento.Mask = "";
            this.mskFinalDocumento.Name = "mskFinalDocumento";
            // 
            // label153
            // 
            this.label153.AutoSize = true;
            this.label153.Location = new System.Drawing.Point(10, 91);
            this.label153.Text = "Vias";
            this.label153.Name = "label153";
            // 
            // mskNumVias
            // 
            this.mskNumVias.Location = new System.Drawing.Point(105, 88);
            this.mskNumVias.Size = new System.Drawing.Size(40, 20);
            this.mskNumVias.Mask = "";
            this.mskNumVias.Name = "mskNumVias";
            // 
            // label154
            // 
            this.label154.AutoSize = true;
            this.label154.Location = new System.Drawing.Point(157, 91);
            this.label154.Text = "Blocos";
            this.label154.Name = "label154";
            // 
            // mskNumBloco
            // 
            this.mskNumBloco.Location = new System.Drawing.Point(252, 88);
            this.mskNumBloco.Size = new System.Drawing.Size(50, 20);
            this.mskNumBloco.Mask = "";
            this.mskNumBloco.Name = "mskNumBloco";
            // 
            // label155
            // 
            this.label155.AutoSize = true;
            this.label155.Location = new System.Drawing.Point(314, 91);
            this.label155.Text = "Folhas/bloco";
            this.label155.Name = "label155";
            // 
            // mskNumFolha
            // 
            this.mskNumFolha.Location = new System.Drawing.Point(409, 88);
            this.mskNumFolha.Size = new System.Drawing.Size(50, 20);
            this.mskNumFolha.Mask = "";
            this.mskNumFolha.Name = "mskNumFolha";
            // 
            // btnAdicionarDocumento
            // 
            this.btnAdicionarDocumento.Location = new System.Drawing.Point(470, 102);
            this.btnAdicionarDocumento.Size = new System.Drawing.Size(75, 23);
            this.btnAdicionarDocumento.Text = "Adicionar";
            this.btnAdicionarDocumento.UseVisualStyleBackColor = true;
            this.btnAdicionarDocumento.Name = "btnAdicionarDocumento";
            this.btnAdicionarDocumento.Click += new System.EventHandler(this.btnAdicionarDocumento_Click);
            // 
            // btnRemoverDocumento
            // 
            this.btnRemoverDocumento.Location = new System.Drawing.Point(550, 102);
            this.btnRemoverDocumento.Size = new System.Drawing.Size(75, 23);
            this.btnRemoverDocumento.Text = "Remover";
            this.btnRemoverDocumento.UseVisualStyleBackColor = true;
            this.btnRemoverDocumento.Name = "btnRemoverDocumento";
            this.btnRemoverDocumento.Click += new System.EventHandler(this.btnRemoverDocumento_Click);
            // 
            // btnCancelarDocumento
            // 
            this.btnCancelarDocumento.Location = new System.Drawing.Point(630, 102);
            this.btnCancelarDocumento.Size = new System.Drawing.Size(75, 23);
            this.btnCancelarDocumento.Text = "Cancelar";
            this.btnCancelarDocumento.UseVisualStyleBackColor = true;
            this.btnCancelarDocumento.Visible = false;
            this.btnCancelarDocumento.Name = "btnCancelarDocumento";
            this.btnCancelarDocumento.Click += new System.EventHandler(this.btnCancelarDocumento_Click);
            // 
            // tabOcorrencia
            // 
            this.tabOcorrencia.Controls.Add(this.gridViewOcorrencia);
            this.tabOcorrencia.Controls.Add(this.pnTotalOcorrencia);
            this.tabOcorrencia.Controls.Add(this.pnEntradaOcorrencia);
            this.tabOcorrencia.Location = new System.Drawing.Point(4, 22);
            this.tabOcorrencia.Padding = new System.Windows.Forms.Padding(3);
            this.tabOcorrencia.Text = "Ocorrências";
            this.tabOcorrencia.UseVisualStyleBackColor = true;
            this.tabOcorrencia.Name = "tabOcorrencia";
            // 
            // gridViewOcorrencia
            // 
            this.gridViewOcorrencia.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkOcorrencia,
            this.tp_ocorrencia,
            this.dt_ocorrencia,
            this.nu_processo,
            this.dt_processo});
            this.gridViewOcorrencia.AllowUserToAddRows = false;
            this.gridViewOcorrencia.AllowUserToDeleteRows = false;
            this.gridViewOcorrencia.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridViewOcorrencia.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewOcorrencia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridViewOcorrencia.MultiSelect = false;
            this.gridViewOcorrencia.ReadOnly = false;
            this.gridViewOcorrencia.RowHeadersVisible = false;
            this.gridViewOcorrencia.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridViewOcorrencia.AutoGenerateColumns = false;
            this.gridViewOcorrencia.Name = "gridViewOcorrencia";
            this.gridViewOcorrencia.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewOcorrencia_CellMouseDown);
            this.gridViewOcorrencia.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewOcorrencia_CellMouseClick);
            this.gridViewOcorrencia.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gridViewOcorrencia_DataBindingComplete);
            // 
            // chkOcorrencia
            // 
            this.chkOcorrencia.HeaderText = "";
            this.chkOcorrencia.Width = 30;
            this.chkOcorrencia.Name = "chkOcorrencia";
            this.chkOcorrencia.DataPropertyName = "chkOcorrencia";
            // 
            // tp_ocorrencia
            // 
            this.tp_ocorrencia.HeaderText = "Ocorrência";
            this.tp_ocorrencia.Width = 120;
            this.tp_ocorrencia.ReadOnly = true;
            this.tp_ocorrencia.Name = "tp_ocorrencia";
            this.tp_ocorrencia.DataPropertyName = "tp_ocorrencia";
            // 
            // dt_ocorrencia
            // 
            this.dt_ocorrencia.HeaderText = "Data";
            this.dt_ocorrencia.Width = 80;
            this.dt_ocorrencia.ReadOnly = true;
            this.dt_ocorrencia.Name = "dt_ocorrencia";
            this.dt_ocorrencia.DataPropertyName = "dt_ocorrencia";
            // 
            // nu_processo
            // 
            this.nu_processo.HeaderText = "Processo";
            this.nu_processo.Width = 100;
            this.nu_processo.ReadOnly = true;
            this.nu_processo.Name = "nu_processo";
            this.nu_processo.DataPropertyName = "nu_processo";
            // 
            // dt_processo
            // 
            this.dt_processo.HeaderText = "Data processo";
            this.dt_processo.Width = 90;
            this.dt_processo.ReadOnly = true;
            this.dt_processo.Name = "dt_processo";
            this.dt_processo.DataPropertyName = "dt_processo";
            // 
            // pnTotalOcorrencia
            // 
            this.pnTotalOcorrencia.Controls.Add(this.ckbTodosOcorrencia);
            this.pnTotalOcorrencia.Controls.Add(this.lblTotalRegistrosOcorrencia);
            this.pnTotalOcorrencia.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTotalOcorrencia.Size = new System.Drawing.Size(700, 24);
            this.pnTotalOcorrencia.Name = "pnTotalOcorrencia";
            // 
            // ckbTodosOcorrencia
            // 
            this.ckbTodosOcorrencia.AutoSize = true;
            this.ckbTodosOcorrencia.Location = new System.Drawing.Point(6, 4);
            this.ckbTodosOcorrencia.Text = "Todos";
            this.ckbTodosOcorrencia.UseVisualStyleBackColor = true;
            this.ckbTodosOcorrencia.Name = "ckbTodosOcorrencia";
            this.ckbTodosOcorrencia.CheckedChanged += new System.EventHandler(this.chkTodosOcorrencia_CheckedChanged);
            // 
            // lblTotalRegistrosOcorrencia
            // 
            this.lblTotalRegistrosOcorrencia.AutoSize = true;
            this.lblTotalRegistrosOcorrencia.Location = new System.Drawing.Point(80, 5);
            this.lblTotalRegistrosOcorrencia.Text = "0 Registro(s)";
            this.lblTotalRegistrosOcorrencia.Name = "lblTotalRegistrosOcorrencia";
            // 
            // pnEntradaOcorrencia
            // 
            this.pnEntradaOcorrencia.Controls.Add(this.label156);
            this.pnEntradaOcorrencia.Controls.Add(this.cbbTipoOcorrencia);
            this.pnEntradaOcorrencia.Controls.Add(this.label157);
            this.pnEntradaOcorrencia.Controls.Add(this.mskDtOcorrencia);
            this.pnEntradaOcorrencia.Controls.Add(this.label158);
            this.pnEntradaOcorrencia.Controls.Add(this.txtProcesso);
            this.pnEntradaOcorrencia.Controls.Add(this.label159);
            this.pnEntradaOcorrencia.Controls.Add(this.mskDtProcesso);
            this.pnEntradaOcorrencia.Controls.Add(this.btnAdicionarOcorrencia);
            this.pnEntradaOcorrencia.Controls.Add(this.btnRemoverOcorrencia);
            this.pnEntradaOcorrencia.Controls.Add(this.btnCancelarOcorrencia);
            this.pnEntradaOcorrencia.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnEntradaOcorrencia.Size = new System.Drawing.Size(700, 90);
            this.pnEntradaOcorrencia.Name = "pnEntradaOcorrencia";
            // 
            // label156
            // 
            this.label156.AutoSize = true;
            this.label156.Location = new System.Drawing.Point(10, 13);
            this.label156.Text = "Ocorrência";
            this.label156.Name = "label156";
            // 
            // cbbTipoOcorrencia
            // 
            this.cbbTipoOcorrencia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipoOcorrencia.FormattingEnabled = true;
            this.cbbTipoOcorrencia.Location = new System.Drawing.Point(105, 10);
            this.cbbTipoOcorrencia.Size = new System.Drawing.Size(130, 21);
            this.cbbTipoOcorrencia.Name = "cbbTipoOcorrencia";
            this.cbbTipoOcorrencia.Items.AddRange(new object[] { "Abertura", "Alteração", "Baixa", "Paralisação", "Reativação", "Suspensão" });
            // 
            // label157
            // 
            this.label157.AutoSize = true;
            this.label157.Location = new System.Drawing.Point(247, 13);
            this.label157.Text = "Data";
            this.label157.Name = "label157";
            // 
            // mskDtOcorrencia
            // 
            this.mskDtOcorrencia.Location = new System.Drawing.Point(342, 10);
            this.mskDtOcorrencia.Size = new System.Drawing.Size(80, 20);
            this.mskDtOcorrencia.Name = "mskDtOcorrencia";
            // 
            // label158
            // 
            this.label158.AutoSize = true;
            this.label158.Location = new System.Drawing.Point(10, 39);
            this.label158.Text = "Processo";
            this.label158.Name = "label158";
            // 
            // txtProcesso
            // 
            this.txtProcesso.Location = new System.Drawing.Point(105, 36);
            this.txtProcesso.Size = new System.Drawing.Size(120, 20);
            this.txtProcesso.MaxLength = 20;
            this.txtProcesso.Name = "txtProcesso";
            // 
            // label159
            // 
            this.label159.AutoSize = true;
            this.label159.Location = new System.Drawing.Point(237, 39);
            this.label159.Text = "Data processo";
            this.label159.Name = "label159";
            // 
            // mskDtProcesso
            // 
            this.mskDtProcesso.Location = new System.Drawing.Point(332, 36);
            this.mskDtProcesso.Size = new System.Drawing.Size(80, 20);
            this.mskDtProcesso.Name = "mskDtProcesso";
            // 
            // btnAdicionarOcorrencia
            // 
            this.btnAdicionarOcorrencia.Location = new System.Drawing.Point(470, 62);
            this.btnAdicionarOcorrencia.Size = new System.Drawing.Size(75, 23);
            this.btnAdicionarOcorrencia.Text = "Adicionar";
            this.btnAdicionarOcorrencia.UseVisualStyleBackColor = true;
            this.btnAdicionarOcorrencia.Name = "btnAdicionarOcorrencia";
            this.btnAdicionarOcorrencia.Click += new System.EventHandler(this.btnAdicionarOcorrencia_Click);
            // 
            // btnRemoverOcorrencia
            // 
            this.btnRemoverOcorrencia.Location = new System.Drawing.Point(550, 62);
            this.btnRemoverOcorrencia.Size = new System.Drawing.Size(75, 23);
            this.btnRemoverOcorrencia.Text = "Remover";
            this.btnRemoverOcorrencia.UseVisualStyleBackColor = true;
            this.btnRemoverOcorrencia.Name = "btnRemoverOcorrencia";
            this.btnRemoverOcorrencia.Click += new System.EventHandler(this.btnRemoverOcorrencia_Click);
            // 
            // btnCancelarOcorrencia
            // 
            this.btnCancelarOcorrencia.Location = new System.Drawing.Point(630, 62);
            this.btnCancelarOcorrencia.Size = new System.Drawing.Size(75, 23);
            this.btnCancelarOcorrencia.Text = "Cancelar";
            this.btnCancelarOcorrencia.UseVisualStyleBackColor = true;
            this.btnCancelarOcorrencia.Visible = false;
            this.btnCancelarOcorrencia.Name = "btnCancelarOcorrencia";
            this.btnCancelarOcorrencia.Click += new System.EventHandler(this.btnCancelarOcorrencia_Click);
            // 
            // tabContato
            // 
            this.tabContato.Controls.Add(this.gridViewContato);
            this.tabContato.Controls.Add(this.pnTotalContato);
            this.tabContato.Controls.Add(this.pnEntradaContato);
            this.tabContato.Location = new System.Drawing.Point(4, 22);
            this.tabContato.Padding = new System.Windows.Forms.Padding(3);
            this.tabContato.Text = "Contatos";
            this.tabContato.UseVisualStyleBackColor = true;
            this.tabContato.Name = "tabContato";
            // 
            // gridViewContato
            // 
            this.gridViewContato.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkContato,
            this.nm_contato,
            this.nu_cpfCnpjContato,
            this.ds_emailContato,
            this.nu_telefoneContato,
            this.dt_bloqueio,
            this.dt_criacao,
            this.ds_senha,
            this.fl_alterarSenha,
            this.fl_incidenciaContato});
            this.gridViewContato.AllowUserToAddRows = false;
            this.gridViewContato.AllowUserToDeleteRows = false;
            this.gridViewContato.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridViewContato.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewContato.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridViewContato.MultiSelect = false;
            this.gridViewContato.ReadOnly = false;
            this.gridViewContato.RowHeadersVisible = false;
            this.gridViewContato.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridViewContato.AutoGenerateColumns = false;
            this.gridViewContato.Name = "gridViewContato";
            this.gridViewContato.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewContato_CellMouseDown);
            this.gridViewContato.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewContato_CellMouseClick);
            this.gridViewContato.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gridViewContato_DataBindingComplete);
            // 
            // chkContato
            // 
            this.chkContato.HeaderText = "";
            this.chkContato.Width = 30;
            this.chkContato.Name = "chkContato";
            this.chkContato.DataPropertyName = "chkContato";
            // 
            // nm_contato
            // 
            this.nm_contato.HeaderText = "Nome";
            this.nm_contato.Width = 200;
            this.nm_contato.ReadOnly = true;
            this.nm_contato.Name = "nm_contato";
            this.nm_contato.DataPropertyName = "nm_contato";
            // 
            // nu_cpfCnpjContato
            // 
            this.nu_cpfCnpjContato.HeaderText = "CPF/CNPJ";
            this.nu_cpfCnpjContato.Width = 110;
            this.nu_cpfCnpjContato.ReadOnly = true;
            this.nu_cpfCnpjContato.Name = "nu_cpfCnpjContato";
            this.nu_cpfCnpjContato.DataPropertyName = "nu_cpfCnpjContato";
            // 
            // ds_emailContato
            // 
            this.ds_emailContato.HeaderText = "E-mail";
            this.ds_emailContato.Width = 150;
            this.ds_emailContato.ReadOnly = true;
            this.ds_emailContato.DataPropertyName = "ds_email";
            this.ds_emailContato.Name = "ds_emailContato";
            // 
            // nu_telefoneContato
            // 
            this.nu_telefoneContato.HeaderText = "Telefone";
            this.nu_telefoneContato.Width = 100;
            this.nu_telefoneContato.ReadOnly = true;
            this.nu_telefoneContato.DataPropertyName = "nu_telefone";
            this.nu_telefoneContato.Name = "nu_telefoneContato";
            // 
            // dt_bloqueio
            // 
            this.dt_bloqueio.HeaderText = "Bloqueio";
            this.dt_bloqueio.Width = 80;
            this.dt_bloqueio.ReadOnly = true;
            this.dt_bloqueio.Name = "dt_bloqueio";
            this.dt_bloqueio.DataPropertyName = "dt_bloqueio";
            // 
            // dt_criacao
            // 
            this.dt_criacao.HeaderText = "Criação";
            this.dt_criacao.Width = 80;
            this.dt_criacao.ReadOnly = true;
            this.dt_criacao.Name = "dt_criacao";
            this.dt_criacao.DataPropertyName = "dt_criacao";
            // 
            // ds_senha
            // 
            this.ds_senha.HeaderText = "Senha";
            this.ds_senha.Width = 40;
            this.ds_senha.ReadOnly = true;
            this.ds_senha.Visible = false;
            this.ds_senha.Name = "ds_senha";
            this.ds_senha.DataPropertyName = "ds_senha";
            // 
            // fl_alterarSenha
            // 
            this.fl_alterarSenha.HeaderText = "Alt. senha";
            this.fl_alterarSenha.Width = 40;
            this.fl_alterarSenha.ReadOnly = true;
            this.fl_alterarSenha.Visible = false;
            this.fl_alterarSenha.Name = "fl_alterarSenha";
            this.fl_alterarSenha.DataPropertyName = "fl_alterarSenha";
            // 
            // fl_incidenciaContato
            // 
            this.fl_incidenciaContato.HeaderText = "Acessos";
            this.fl_incidenciaContato.Width = 40;
            this.fl_incidenciaContato.ReadOnly = true;
            this.fl_incidenciaContato.Visible = false;
            this.fl_incidenciaContato.Name = "fl_incidenciaContato";
            this.fl_incidenciaContato.DataPropertyName = "fl_incidenciaContato";
            // 
            // pnTotalContato
            // 
            this.pnTotalContato.Controls.Add(this.ckbTodosContato);
            this.pnTotalContato.Controls.Add(this.lblTotalRegistrosContato);
            this.pnTotalContato.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTotalContato.Size = new System.Drawing.Size(700, 24);
            this.pnTotalContato.Name = "pnTotalContato";
            // 
            // ckbTodosContato
            // 
            this.ckbTodosContato.AutoSize = true;
            this.ckbTodosContato.Location = new System.Drawing.Point(6, 4);
            this.ckbTodosContato.Text = "Todos";
            this.ckbTodosContato.UseVisualStyleBackColor = true;
            this.ckbTodosContato.Name = "ckbTodosContato";
            this.ckbTodosContato.CheckedChanged += new System.EventHandler(this.chkTodosContato_CheckedChanged);
            // 
            // lblTotalRegistrosContato
            // 
            this.lblTotalRegistrosContato.AutoSize = true;
            this.lblTotalRegistrosContato.Location = new System.Drawing.Point(80, 5);
            this.lblTotalRegistrosContato.Text = "0 Registro(s)";
            this.lblTotalRegistrosContato.Name = "lblTotalRegistrosContato";
            // 
            // pnEntradaContato
            // 
            this.pnEntradaContato.Controls.Add(this.label160);
            this.pnEntradaContato.Controls.Add(this.txtNomeContato);
            this.pnEntradaContato.Controls.Add(this.label161);
            this.pnEntradaContato.Controls.Add(this.mskCpfContato);
            this.pnEntradaContato.Controls.Add(this.label162);
            this.pnEntradaContato.Controls.Add(this.txtEmail);
            this.pnEntradaContato.Controls.Add(this.label163);
            this.pnEntradaContato.Controls.Add(this.mskTelefone);
            this.pnEntradaContato.Controls.Add(this.label164);
            this.pnEntradaContato.Controls.Add(this.txtSenha);
            this.pnEntradaContato.Controls.Add(this.btnGerarSenha);
            this.pnEntradaContato.Controls.Add(this.label165);
            this.pnEntradaContato.Controls.Add(this.mskDtBloqueio);
            this.pnEntradaContato.Controls.Add(this.chkAltSenha);
            this.pnEntradaContato.Controls.Add(this.chkAcessoNfse);
            this.pnEntradaContato.Controls.Add(this.chkAcessoNfseAvulsa);
            this.pnEntradaContato.Controls.Add(this.chkAcessoRanfs);
            this.pnEntradaContato.Controls.Add(this.chkAcessoDesif);
            this.pnEntradaContato.Controls.Add(this.chkAcessoItbi);
            this.pnEntradaContato.Controls.Add(this.btnAdicionarContato);
            this.pnEntradaContato.Controls.Add(this.btnRemoverContato);
            this.pnEntradaContato.Controls.Add(this.btnCancelarContato);
            this.pnEntradaContato.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnEntradaContato.Size = new System.Drawing.Size(700, 140);
            this.pnEntradaContato.Name = "pnEntradaContato";
            // 
            // label160
            // 
            this.label160.AutoSize = true;
            this.label160.Location = new System.Drawing.Point(10, 13);
            this.label160.Text = "Nome";
            this.label160.Name = "label160";
            // 
            // txtNomeContato
            // 
            this.txtNomeContato.Location = new System.Drawing.Point(105, 10);
            this.txtNomeContato.Size = new System.Drawing.Size(250, 20);
            this.txtNomeContato.MaxLength = 100;
            this.txtNomeContato.Name = "txtNomeContato";
            // 
            // label161
            // 
            this.label161.AutoSize = true;
            this.label161.Location = new System.Drawing.Point(367, 13);
            this.label161.Text = "CPF/CNPJ";
            this.label161.Name = "label161";
            // 
            // mskCpfContato
            // 
            this.mskCpfContato.Location = new System.Drawing.Point(462, 10);
            this.mskCpfContato.Size = new System.Drawing.Size(120, 20);
            this.mskCpfContato.Mask = "";
            this.mskCpfContato.Name = "mskCpfContato";
            // 
            // label162
            // 
            this.label162.AutoSize = true;
            this.label162.Location = new System.Drawing.Point(10, 39);
            this.label162.Text = "E-mail";
            this.label162.Name = "label162";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(105, 36);
            this.txtEmail.Size = new System.Drawing.Size(250, 20);
            this.txtEmail.MaxLength = 100;
            this.txtEmail.Name = "txtEmail";
            // 
            // label163
            // 
            this.label163.AutoSize = true;
            this.label163.Location = new System.Drawing.Point(367, 39);
            this.label163.Text = "Telefone";
            this.label163.Name = "label163";
            // 
            // mskTelefone
            // 
            this.mskTelefone.Location = new System.Drawing.Point(462, 36);
            this.mskTelefone.Size = new System.Drawing.Size(120, 20);
            this.mskTelefone.Mask = "(99) 99999-9999";
            this.mskTelefone.Name = "mskTelefone";
            // 
            // label164
            // 
            this.label164.AutoSize = true;
            this.label164.Location = new System.Drawing.Point(10, 65);
            this.label164.Text = "Senha";
            this.label164.Name = "label164";
            // 
            // txtSenha
            // 
            this.txtSenha.Location = new System.Drawing.Point(105, 62);
            this.txtSenha.Size = new System.Drawing.Size(120, 20);
            this.txtSenha.MaxLength = 20;
            this.txtSenha.UseSystemPasswordChar = true;
            this.txtSenha.Name = "txtSenha";
            // 
            // btnGerarSenha
            // 
            this.btnGerarSenha.Location = new System.Drawing.Point(237, 61);
            this.btnGerarSenha.Size = new System.Drawing.Size(60, 23);
            this.btnGerarSenha.Text = "Gerar";
            this.btnGerarSenha.UseVisualStyleBackColor = true;
            this.btnGerarSenha.Name = "btnGerarSenha";
            this.btnGerarSenha.Click += new System.EventHandler(this.btnGerarSenha_Click);
            // 
            // label165
            // 
            this.label165.AutoSize = true;
            this.label165.Location = new System.Drawing.Point(309, 65);
            this.label165.Text = "Bloqueio";
            this.label165.Name = "label165";
            // 
            // mskDtBloqueio
            // 
            this.mskDtBloqueio.Location = new System.Drawing.Point(404, 62);
            this.mskDtBloqueio.Size = new System.Drawing.Size(80, 20);
            this.mskDtBloqueio.Name = "mskDtBloqueio";
            // 
            // chkAltSenha
            // 
            this.chkAltSenha.AutoSize = true;
            this.chkAltSenha.Location = new System.Drawing.Point(10, 88);
            this.chkAltSenha.Text = "Alterar senha";
            this.chkAltSenha.UseVisualStyleBackColor = true;
            this.chkAltSenha.Name = "chkAltSenha";
            // 
            // chkAcessoNfse
            // 
            this.chkAcessoNfse.AutoSize = true;
            this.chkAcessoNfse.Location = new System.Drawing.Point(10, 114);
            this.chkAcessoNfse.Text = "NFS-e";
            this.chkAcessoNfse.UseVisualStyleBackColor = true;
            this.chkAcessoNfse.Name = "chkAcessoNfse";
            // 
            // chkAcessoNfseAvulsa
            // 
            this.chkAcessoNfseAvulsa.AutoSize = true;
            this.chkAcessoNfseAvulsa.Location = new System.Drawing.Point(92, 114);
            this.chkAcessoNfseAvulsa.Text = "NFS-e avulsa";
            this.chkAcessoNfseAvulsa.UseVisualStyleBackColor = true;
            this.chkAcessoNfseAvulsa.Name = "chkAcessoNfseAvulsa";
            // 
            // chkAcessoRanfs
            // 
            this.chkAcessoRanfs.AutoSize = true;
            this.chkAcessoRanfs.Location = new System.Drawing.Point(204, 114);
            this.chkAcessoRanfs.Text = "RANFS";
            this.chkAcessoRanfs.UseVisualStyleBackColor = true;
            this.chkAcessoRanfs.Name = "chkAcessoRanfs";
            // 
            // chkAcessoDesif
            // 
            this.chkAcessoDesif.AutoSize = true;
            this.chkAcessoDesif.Location = new System.Drawing.Point(286, 114);
            this.chkAcessoDesif.Text = "DES-IF";
            this.chkAcessoDesif.UseVisualStyleBackColor = true;
            this.chkAcessoDesif.Name = "chkAcessoDesif";
            // 
            // chkAcessoItbi
            // 
            this.chkAcessoItbi.AutoSize = true;
            this.chkAcessoItbi.Location = new System.Drawing.Point(368, 114);
            this.chkAcessoItbi.Text = "ITBI";
            this.chkAcessoItbi.UseVisualStyleBackColor = true;
            this.chkAcessoItbi.Name = "chkAcessoItbi";
            // 
            // btnAdicionarContato
            // 
            this.btnAdicionarContato.Location = new System.Drawing.Point(470, 112);
            this.btnAdicionarContato.Size = new System.Drawing.Size(75, 23);
            this.btnAdicionarContato.Text = "Adicionar";
            this.btnAdicionarContato.UseVisualStyleBackColor = true;
            this.btnAdicionarContato.Name = "btnAdicionarContato";
            this.btnAdicionarContato.Click += new System.EventHandler(this.btnAdicionarContato_Click);
            // 
            // btnRemoverContato
            // 
            this.btnRemoverContato.Location = new System.Drawing.Point(550, 112);
            this.btnRemoverContato.Size = new System.Drawing.Size(75, 23);
            this.btnRemoverContato.Text = "Remover";
            this.btnRemoverContato.UseVisualStyleBackColor = true;
            this.btnRemoverContato.Name = "btnRemoverContato";
            this.btnRemoverContato.Click += new System.EventHandler(this.btnRemoverContato_Click);
            // 
            // btnCancelarContato
            // 
            this.btnCancelarContato.Location = new System.Drawing.Point(630, 112);
            this.btnCancelarContato.Size = new System.Drawing.Size(75, 23);
            this.btnCancelarContato.Text = "Cancelar";
            this.btnCancelarContato.UseVisualStyleBackColor = true;
            this.btnCancelarContato.Visible = false;
            this.btnCancelarContato.Name = "btnCancelarContato";
            this.btnCancelarContato.Click += new System.EventHandler(this.btnCancelarContato_Click);
            // 
            // tabArea
            // 
            this.tabArea.Controls.Add(this.gridViewArea);
            this.tabArea.Controls.Add(this.pnTotalArea);
            this.tabArea.Controls.Add(this.pnEntradaArea);
            this.tabArea.Location = new System.Drawing.Point(4, 22);
            this.tabArea.Padding = new System.Windows.Forms.Padding(3);
            this.tabArea.Text = "Áreas";
            this.tabArea.UseVisualStyleBackColor = true;
            this.tabArea.Name = "tabArea";
            // 
            // gridViewArea
            // 
            this.gridViewArea.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkArea,
            this.nm_areaUtilizada,
            this.vl_frenteCoberta,
            this.vl_fundoCoberta,
            this.vl_ladoDireitoCoberta,
            this.vl_ladoEsquerdoCoberta,
            this.vl_totalCoberto,
            this.vl_frenteDescoberta,
            this.vl_fundoDescoberta,
            this.vl_ladoDireitoDescoberta,
            this.vl_ladoEsquerdoDescoberta,
            this.vl_totalDescoberto});
            this.gridViewArea.AllowUserToAddRows = false;
            this.gridViewArea.AllowUserToDeleteRows = false;
            this.gridViewArea.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridViewArea.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridViewArea.MultiSelect = false;
            this.gridViewArea.ReadOnly = false;
            this.gridViewArea.RowHeadersVisible = false;
            this.gridViewArea.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridViewArea.AutoGenerateColumns = false;
            this.gridViewArea.Name = "gridViewArea";
            this.gridViewArea.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewArea_CellMouseDown);
            this.gridViewArea.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewArea_CellMouseClick);
            this.gridViewArea.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gridViewArea_DataBindingComplete);
            // 
            // chkArea
            // 
            this.chkArea.HeaderText = "";
            this.chkArea.Width = 30;
            this.chkArea.Name = "chkArea";
            this.chkArea.DataPropertyName = "chkArea";
            // 
            // nm_areaUtilizada
            // 
            this.nm_areaUtilizada.HeaderText = "Área";
            this.nm_areaUtilizada.Width = 200;
            this.nm_areaUtilizada.ReadOnly = true;
            this.nm_areaUtilizada.Name = "nm_areaUtilizada";
            this.nm_areaUtilizada.DataPropertyName = "nm_areaUtilizada";
            // 
            // vl_frenteCoberta
            // 
            this.vl_frenteCoberta.HeaderText = "Frente C.";
            this.vl_frenteCoberta.Width = 60;
            this.vl_frenteCoberta.ReadOnly = true;
            this.vl_frenteCoberta.Name = "vl_frenteCoberta";
            this.vl_frenteCoberta.DataPropertyName = "vl_frenteCoberta";
            // 
            // vl_fundoCoberta
            // 
            this.vl_fundoCoberta.HeaderText = "Fundo C.";
            this.vl_fundoCoberta.Width = 60;
            this.vl_fundoCoberta.ReadOnly = true;
            this.vl_fundoCoberta.Name = "vl_fundoCoberta";
            this.vl_fundoCoberta.DataPropertyName = "vl_fundoCoberta";
            // 
            // vl_ladoDireitoCoberta
            // 
            this.vl_ladoDireitoCoberta.HeaderText = "Direita C.";
            this.vl_ladoDireitoCoberta.Width = 60;
            this.vl_ladoDireitoCoberta.ReadOnly = true;
            this.vl_ladoDireitoCoberta.Name = "vl_ladoDireitoCoberta";
            this.vl_ladoDireitoCoberta.DataPropertyName = "vl_ladoDireitoCoberta";
            // 
            // vl_ladoEsquerdoCoberta
            // 
            this.vl_ladoEsquerdoCoberta.HeaderText = "Esquerda C.";
            this.vl_ladoEsquerdoCoberta.Width = 60;
            this.vl_ladoEsquerdoCoberta.ReadOnly = true;
            this.vl_ladoEsquerdoCoberta.Name = "vl_ladoEsquerdoCoberta";
            this.vl_ladoEsquerdoCoberta.DataPropertyName = "vl_ladoEsquerdoCoberta";
            // 
            // vl_totalCoberto
            // 
            this.vl_totalCoberto.HeaderText = "Total C.";
            this.vl_totalCoberto.Width = 70;
            this.vl_totalCoberto.ReadOnly = true;
            this.vl_totalCoberto.Name = "vl_totalCoberto";
            this.vl_totalCoberto.DataPropertyName = "vl_totalCoberto";
            // 
            // vl_frenteDescoberta
            // 
            this.vl_frenteDescoberta.HeaderText = "Frente D.";
            this.vl_frenteDescoberta.Width = 60;
            this.vl_frenteDescoberta.ReadOnly = true;
            this.vl_frenteDescoberta.Name = "vl_frenteDescoberta";
            this.vl_frenteDescoberta.DataPropertyName = "vl_frenteDescoberta";
            // 
            // vl_fundoDescoberta
            // 
            this.vl_fundoDescoberta.HeaderText = "Fundo D.";
            this.vl_fundoDescoberta.Width = 60;
            this.vl_fundoDescoberta.ReadOnly = true;
            this.vl_fundoDescoberta.Name = "vl_fundoDescoberta";
            this.vl_fundoDescoberta.DataPropertyName = "vl_fundoDescoberta";
            // 
            // vl_ladoDireitoDescoberta
            // 
            this.vl_ladoDireitoDescoberta.HeaderText = "Direita D.";
            this.vl_ladoDireitoDescoberta.Width = 60;
            this.vl_ladoDireitoDescoberta.ReadOnly = true;
            this.vl_ladoDireitoDescoberta.Name = "vl_ladoDireitoDescoberta";
            this.vl_ladoDireitoDescoberta.DataPropertyName = "vl_ladoDireitoDescoberta";
            // 
            // vl_ladoEsquerdoDescoberta
            // 
            this.vl_ladoEsquerdoDescoberta.HeaderText = "Esquerda D.";
            this.vl_ladoEsquerdoDescoberta.Width = 60;
            this.vl_ladoEsquerdoDescoberta.ReadOnly = true;
            this.vl_ladoEsquerdoDescoberta.Name = "vl_ladoEsquerdoDescoberta";
            this.vl_ladoEsquerdoDescoberta.DataPropertyName = "vl_ladoEsquerdoDescoberta";
            // 
            // vl_totalDescoberto
            // 
            this.vl_totalDescoberto.HeaderText = "Total D.";
            this.vl_totalDescoberto.Width = 70;
            this.vl_totalDescoberto.ReadOnly = true;
            this.vl_totalDescoberto.Name = "vl_totalDescoberto";
            this.vl_totalDescoberto.DataPropertyName = "vl_totalDescoberto";
            // 
            // pnTotalArea
            // 
            this.pnTotalArea.Controls.Add(this.ckbTodosArea);
            this.pnTotalArea.Controls.Add(this.lblTotalRegistrosArea);
            this.pnTotalArea.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTotalArea.Size = new System.Drawing.Size(700, 24);
            this.pnTotalArea.Name = "pnTotalArea";
            // 
            // ckbTodosArea
            // 
            this.ckbTodosArea.AutoSize = true;
            this.ckbTodosArea.Location = new System.Drawing.Point(6, 4);
            this.ckbTodosArea.Text = "Todos";
            this.ckbTodosArea.UseVisualStyleBackColor = true;
            this.ckbTodosArea.Name = "ckbTodosArea";
            this.ckbTodosArea.CheckedChanged += new System.EventHandler(this.chkTodosArea_CheckedChanged);
            // 
            // lblTotalRegistrosArea
            // 
            this.lblTotalRegistrosArea.AutoSize = true;
            this.lblTotalRegistrosArea.Location = new System.Drawing.Point(80, 5);
            this.lblTotalRegistrosArea.Text = "0 Registro(s)";
            this.lblTotalRegistrosArea.Name = "lblTotalRegistrosArea";
            // 
            // pnEntradaArea
            // 
            this.pnEntradaArea.Controls.Add(this.label166);
            this.pnEntradaArea.Controls.Add(this.txtDescricaoArea);
            this.pnEntradaArea.Controls.Add(this.label167);
            this.pnEntradaArea.Controls.Add(this.txtFrenteCoberto);
            this.pnEntradaArea.Controls.Add(this.label168);
            this.pnEntradaArea.Controls.Add(this.txtFundoCoberto);
            this.pnEntradaArea.Controls.Add(this.label169);
            this.pnEntradaArea.Controls.Add(this.txtDireitaCoberto);
            this.pnEntradaArea.Controls.Add(this.label170);
            this.pnEntradaArea.Controls.Add(this.txtEsquerdaCoberto);
            this.pnEntradaArea.Controls.Add(this.label171);
            this.pnEntradaArea.Controls.Add(this.txtTotalCoberto);
            this.pnEntradaArea.Controls.Add(this.label172);
            this.pnEntradaArea.Controls.Add(this.txtFrenteDescoberto);
            this.pnEntradaArea.Controls.Add(this.label173);
            this.pnEntradaArea.Controls.Add(this.txtFundoDescoberto);
            this.pnEntradaArea.Controls.Add(this.label174);
            this.pnEntradaArea.Controls.Add(this.txtDireitaDescoberto);
            this.pnEntradaArea.Controls.Add(this.label175);
            this.pnEntradaArea.Controls.Add(this.txtEsquerdaDescoberto);
            this.pnEntradaArea.Controls.Add(this.label176);
            this.pnEntradaArea.Controls.Add(this.txtTotalDescoberto);
            this.pnEntradaArea.Controls.Add(this.btnAdicionarArea);
            this.pnEntradaArea.Controls.Add(this.btnRemoverArea);
            this.pnEntradaArea.Controls.Add(this.btnCancelarArea);
            this.pnEntradaArea.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnEntradaArea.Size = new System.Drawing.Size(700, 140);
            this.pnEntradaArea.Name = "pnEntradaArea";
            // 
            // label166
            // 
            this.label166.AutoSize = true;
            this.label166.Location = new System.Drawing.Point(10, 13);
            this.label166.Text = "Área";
            this.label166.Name = "label166";
            // 
            // txtDescricaoArea
            // 
            this.txtDescricaoArea.Location = new System.Drawing.Point(105, 10);
            this.txtDescricaoArea.Size = new System.Drawing.Size(300, 20);
            this.txtDescricaoArea.MaxLength = 100;
            this.txtDescricaoArea.Name = "txtDescricaoArea";
            // 
            // label167
            // 
            this.label167.AutoSize = true;
            this.label167.Location = new System.Drawing.Point(10, 39);
            this.label167.Text = "Coberta: frente";
            this.label167.Name = "label167";
            // 
            // txtFrenteCoberto
            // 
            this.txtFrenteCoberto.Location = new System.Drawing.Point(105, 36);
            this.txtFrenteCoberto.Size = new System.Drawing.Size(60, 20);
            this.txtFrenteCoberto.Name = "txtFrenteCoberto";
            this.txtFrenteCoberto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.calculaAreaCoberta_KeyDown);
            // 
            // label168
            // 
            this.label168.AutoSize = true;
            this.label168.Location = new System.Drawing.Point(177, 39);
            this.label168.Text = "fundo";
            this.label168.Name = "label168";
            // 
            // txtFundoCoberto
            // 
            this.txtFundoCoberto.Location = new System.Drawing.Point(272, 36);
            this.txtFundoCoberto.Size = new System.Drawing.Size(60, 20);
            this.txtFundoCoberto.Name = "txtFundoCoberto";
            this.txtFundoCoberto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.calculaAreaCoberta_KeyDown);
            // 
            // label169
            // 
            this.label169.AutoSize = true;
            this.label169.Location = new System.Drawing.Point(344, 39);
            this.label169.Text = "direita";
            this.label169.Name = "label169";
            // 
            // txtDireitaCoberto
            // 
            this.txtDireitaCoberto.Location = new System.Drawing.Point(439, 36);
            this.txtDireitaCoberto.Size = new System.Drawing.Size(60, 20);
            this.txtDireitaCoberto.Name = "txtDireitaCoberto";
            this.txtDireitaCoberto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.calculaAreaCoberta_KeyDown);
            // 
            // label170
            // 
            this.label170.AutoSize = true;
            this.label170.Location = new System.Drawing.Point(511, 39);
            this.label170.Text = "esquerda";
            this.label170.Name = "label170";
            // 
            // txtEsquerdaCoberto
            // 
            this.txtEsquerdaCoberto.Location = new System.Drawing.Point(606, 36);
            this.txtEsquerdaCoberto.Size = new System.Drawing.Size(60, 20);
            this.txtEsquerdaCoberto.Name = "txtEsquerdaCoberto";
            this.txtEsquerdaCoberto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.calculaAreaCoberta_KeyDown);
            // 
            // label171
            // 
            this.label171.AutoSize = true;
            this.label171.Location = new System.Drawing.Point(10, 65);
            this.label171.Text = "total";
            this.label171.Name = "label171";
            // 
            // txtTotalCoberto
            // 
            this.txtTotalCoberto.Location = new System.Drawing.Point(105, 62);
            this.txtTotalCoberto.Size = new System.Drawing.Size(70, 20);
            this.txtTotalCoberto.ReadOnly = true;
            this.txtTotalCoberto.Name = "txtTotalCoberto";
            // 
            // label172
            // 
            this.label172.AutoSize = true;
            this.label172.Location = new System.Drawing.Point(10, 91);
            this.label172.Text = "Descoberta: frente";
            this.label172.Name = "label172";
            // 
            // txtFrenteDescoberto
            // 
            this.txtFrenteDescoberto.Location = new System.Drawing.Point(105, 88);
            this.txtFrenteDescoberto.Size = new System.Drawing.Size(60, 20);
            this.txtFrenteDescoberto.Name = "txtFrenteDescoberto";
            this.txtFrenteDescoberto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.calculaAreaDescoberta_KeyDown);
            // 
            // label173
            // 
            this.label173.AutoSize = true;
            this.label173.Location = new System.Drawing.Point(177, 91);
            this.label173.Text = "fundo";
            this.label173.Name = "label173";
            // 
            // txtFundoDescoberto
            // 
            this.txtFundoDescoberto.Location = new System.Drawing.Point(272, 88);
            this.txtFundoDescoberto.Size = new System.Drawing.Size(60, 20);
            this.txtFundoDescoberto.Name = "txtFundoDescoberto";
            this.txtFundoDescoberto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.calculaAreaDescoberta_KeyDown);
            // 
            // label174
            // 
            this.label174.AutoSize = true;
            this.label174.Location = new System.Drawing.Point(344, 91);
            this.label174.Text = "direita";
            this.label174.Name = "label174";
            // 
            // txtDireitaDescoberto
            // 
            this.txtDireitaDescoberto.Location = new System.Drawing.Point(439, 88);
            this.txtDireitaDescoberto.Size = new System.Drawing.Size(60, 20);
            this.txtDireitaDescoberto.Name = "txtDireitaDescoberto";
            this.txtDireitaDescoberto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.calculaAreaDescoberta_KeyDown);
            // 
            // label175
            // 
            this.label175.AutoSize = true;
            this.label175.Location = new System.Drawing.Point(511, 91);
            this.label175.Text = "esquerda";
            this.label175.Name = "label175";
            // 
            // txtEsquerdaDescoberto
            // 
            this.txtEsquerdaDescoberto.Location = new System.Drawing.Point(606, 88);
            this.txtEsquerdaDescoberto.Size = new System.Drawing.Size(60, 20);
            this.txtEsquerdaDescoberto.Name = "txtEsquerdaDescoberto";
            this.txtEsquerdaDescoberto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.calculaAreaDescoberta_KeyDown);
            // 
            // label176
            // 
            this.label176.AutoSize = true;
            this.label176.Location = new System.Drawing.Point(10, 117);
            this.label176.Text = "total";
            this.label176.Name = "label176";
            // 
            // txtTotalDescoberto
            // 
            this.txtTotalDescoberto.Location = new System.Drawing.Point(105, 114);
            this.txtTotalDescoberto.Size = new System.Drawing.Size(70, 20);
            this.txtTotalDescoberto.ReadOnly = true;
            this.txtTotalDescoberto.Name = "txtTotalDescoberto";
            // 
            // btnAdicionarArea
            // 
            this.btnAdicionarArea.Location = new System.Drawing.Point(470, 112);
            this.btnAdicionarArea.Size = new System.Drawing.Size(75, 23);
            this.btnAdicionarArea.Text = "Adicionar";
            this.btnAdicionarArea.UseVisualStyleBackColor = true;
            this.btnAdicionarArea.Name = "btnAdicionarArea";
            this.btnAdicionarArea.Click += new System.EventHandler(this.btnAdicionarArea_Click);
            // 
            // btnRemoverArea
            // 
            this.btnRemoverArea.Location = new System.Drawing.Point(550, 112);
            this.btnRemoverArea.Size = new System.Drawing.Size(75, 23);
            this.btnRemoverArea.Text = "Remover";
            this.btnRemoverArea.UseVisualStyleBackColor = true;
            this.btnRemoverArea.Name = "btnRemoverArea";
            this.btnRemoverArea.Click += new System.EventHandler(this.btnRemoverArea_Click);
            // 
            // btnCancelarArea
            // 
            this.btnCancelarArea.Location = new System.Drawing.Point(630, 112);
            this.btnCancelarArea.Size = new System.Drawing.Size(75, 23);
            this.btnCancelarArea.Text = "Cancelar";
            this.btnCancelarArea.UseVisualStyleBackColor = true;
            this.btnCancelarArea.Visible = false;
            this.btnCancelarArea.Name = "btnCancelarArea";
            this.btnCancelarArea.Click += new System.EventHandler(this.btnCancelarArea_Click);
            // 
            // tabAnexo
            // 
            this.tabAnexo.Controls.Add(this.docGrid);
            this.tabAnexo.Location = new System.Drawing.Point(4, 22);
            this.tabAnexo.Text = "Anexos";
            this.tabAnexo.UseVisualStyleBackColor = true;
            this.tabAnexo.Name = "tabAnexo";
            // 
            // docGrid
            // 
            this.docGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.docGrid.Mode = _ixvivex.Tauro.Components.DocGridMode.Database;
            this.docGrid.Name = "docGrid";
            // 
            // pnGeral
            // 
            this.pnGeral.Controls.Add(this.label101);
            this.pnGeral.Controls.Add(this.dlContribuinte);
            this.pnGeral.Controls.Add(this.label102);
            this.pnGeral.Controls.Add(this.txtInscMunicipal);
            this.pnGeral.Controls.Add(this.label103);
            this.pnGeral.Controls.Add(this.txtInscEstadual);
            this.pnGeral.Controls.Add(this.label104);
            this.pnGeral.Controls.Add(this.mskAlvara);
            this.pnGeral.Controls.Add(this.label105);
            this.pnGeral.Controls.Add(this.txtNomeFantasia);
            this.pnGeral.Controls.Add(this.label106);
            this.pnGeral.Controls.Add(this.dlRamoAtividade);
            this.pnGeral.Controls.Add(this.label107);
            this.pnGeral.Controls.Add(this.dlHorario);
            this.pnGeral.Controls.Add(this.label108);
            this.pnGeral.Controls.Add(this.dlImovel);
            this.pnGeral.Controls.Add(this.label109);
            this.pnGeral.Controls.Add(this.cbbRegime);
            this.pnGeral.Controls.Add(this.label110);
            this.pnGeral.Controls.Add(this.dlBairro);
            this.pnGeral.Controls.Add(this.label111);
            this.pnGeral.Controls.Add(this.dlLogradouro);
            this.pnGeral.Controls.Add(this.label112);
            this.pnGeral.Controls.Add(this.txtNumero);
            this.pnGeral.Controls.Add(this.chbSediadaMunicipio);
            this.pnGeral.Controls.Add(this.chbSimplesNacional);
            this.pnGeral.Controls.Add(this.chbSubstitutoTrib);
            this.pnGeral.Controls.Add(this.chbIssImune);
            this.pnGeral.Controls.Add(this.chbIssIsento);
            this.pnGeral.Controls.Add(this.chbIssJudicial);
            this.pnGeral.Controls.Add(this.chbIssProcAdministrativo);
            this.pnGeral.Controls.Add(this.chbIncentivador);
            this.pnGeral.Controls.Add(this.chbBloquearNfse);
            this.pnGeral.Controls.Add(this.chbTLF);
            this.pnGeral.Controls.Add(this.lblQtdTlf);
            this.pnGeral.Controls.Add(this.txtQtdTlf);
            this.pnGeral.Controls.Add(this.chbTFF);
            this.pnGeral.Controls.Add(this.lblQtdTff);
            this.pnGeral.Controls.Add(this.txtQtdTff);
            this.pnGeral.Controls.Add(this.label113);
            this.pnGeral.Controls.Add(this.txtObservacao);
            this.pnGeral.Controls.Add(this.pbLogomarca);
            this.pnGeral.Controls.Add(this.btnIncluirFoto);
            this.pnGeral.Controls.Add(this.btnExcluirFoto);
            this.pnGeral.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnGeral.Size = new System.Drawing.Size(812, 390);
            this.pnGeral.Name = "pnGeral";
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(10, 9);
            this.label101.Text = "Contribuinte";
            this.label101.Name = "label101";
            // 
            // dlContribuinte
            // 
            this.dlContribuinte.BackColor = System.Drawing.Color.Transparent;
            this.dlContribuinte.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlContribuinte.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlContribuinteColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContribuinteColumn1.DataPropertyName = "sq_contribuinte";
            dlContribuinteColumn1.HeaderText = "Código";
            dlContribuinteColumn1.Name = "sq_contribuinte";
            dlContribuinteColumn1.Visible = true;
            dlContribuinteColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlContribuinteColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContribuinteColumn2.DataPropertyName = "nm_contribuinte";
            dlContribuinteColumn2.HeaderText = "Nome";
            dlContribuinteColumn2.Name = "nm_contribuinte";
            dlContribuinteColumn2.Visible = true;
            dlContribuinteColumn2.Width = 300;
            _ixvivex.Tauro.Components.DataListColumn dlContribuinteColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContribuinteColumn3.DataPropertyName = "nu_cpfcnpjcontribuinte";
            dlContribuinteColumn3.HeaderText = "CPF/CNPJ";
            dlContribuinteColumn3.Name = "nu_cpfcnpjcontribuinte";
            dlContribuinteColumn3.Visible = true;
            dlContribuinteColumn3.Width = 120;
            this.dlContribuinte.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlContribuinteColumn1,
            dlContribuinteColumn2,
            dlContribuinteColumn3});
            this.dlContribuinte.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlContribuinte.DataListConfig.DataListFormSettings.Title = "Listagem de Contribuinte";
            this.dlContribuinte.DataListConfig.DisplayMember = "nm_contribuinte";
            this.dlContribuinte.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContribuinteParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContribuinteParameter1.DataType = "varchar";
            dlContribuinteParameter1.Name = "@nu_cnpj";
            dlContribuinteParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContribuinteParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContribuinteParameter2.DataType = "varchar";
            dlContribuinteParameter2.Name = "@busca";
            this.dlContribuinte.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlContribuinteParameter1,
            dlContribuinteParameter2});
            this.dlContribuinte.DataListConfig.StoredProcedure = "pd_Tributos_ObterContribuinte";
            this.dlContribuinte.DataListConfig.ValueMember = "sq_contribuinte";
            this.dlContribuinte.Location = new System.Drawing.Point(105, 6);
            this.dlContribuinte.Size = new System.Drawing.Size(560, 20);
            this.dlContribuinte.Required = true;
            this.dlContribuinte.RequiredText = "Contribuinte";
            this.dlContribuinte.SelectedText = "";
            this.dlContribuinte.SelectedValue = "";
            this.dlContribuinte.WidthValue = 71;
            this.dlContribuinte.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlContribuinte.Name = "dlContribuinte";
            this.dlContribuinte.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlContribuinte_AfterLoadedValueMember);
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(10, 35);
            this.label102.Text = "Insc. Municipal";
            this.label102.Name = "label102";
            // 
            // txtInscMunicipal
            // 
            this.txtInscMunicipal.Location = new System.Drawing.Point(105, 32);
            this.txtInscMunicipal.Size = new System.Drawing.Size(120, 20);
            this.txtInscMunicipal.MaxLength = 20;
            this.txtInscMunicipal.Name = "txtInscMunicipal";
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(237, 35);
            this.label103.Text = "Insc. Estadual";
            this.label103.Name = "label103";
            // 
            // txtInscEstadual
            // 
            this.txtInscEstadual.Location = new System.Drawing.Point(332, 32);
            this.txtInscEstadual.Size = new System.Drawing.Size(120, 20);
            this.txtInscEstadual.MaxLength = 20;
            this.txtInscEstadual.Name = "txtInscEstadual";
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(464, 35);
            this.label104.Text = "Alvará Detran";
            this.label104.Name = "label104";
            // 
            // mskAlvara
            // 
            this.mskAlvara.Location = new System.Drawing.Point(559, 32);
            this.mskAlvara.Size = new System.Drawing.Size(120, 20);
            this.mskAlvara.Mask = "";
            this.mskAlvara.Name = "mskAlvara";
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(10, 61);
            this.label105.Text = "Nome Fantasia";
            this.label105.Name = "label105";
            // 
            // txtNomeFantasia
            // 
            this.txtNomeFantasia.Location = new System.Drawing.Point(105, 58);
            this.txtNomeFantasia.Size = new System.Drawing.Size(560, 20);
            this.txtNomeFantasia.MaxLength = 150;
            this.txtNomeFantasia.Name = "txtNomeFantasia";
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(10, 87);
            this.label106.Text = "Ramo Atividade";
            this.label106.Name = "label106";
            // 
            // dlRamoAtividade
            // 
            this.dlRamoAtividade.BackColor = System.Drawing.Color.Transparent;
            this.dlRamoAtividade.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlRamoAtividade.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlRamoAtividadeColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlRamoAtividadeColumn1.DataPropertyName = "sq_ramoatividade";
            dlRamoAtividadeColumn1.HeaderText = "Código";
            dlRamoAtividadeColumn1.Name = "sq_ramoatividade";
            dlRamoAtividadeColumn1.Visible = true;
            dlRamoAtividadeColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlRamoAtividadeColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlRamoAtividadeColumn2.DataPropertyName = "nm_ramoatividade";
            dlRamoAtividadeColumn2.HeaderText = "Nome";
            dlRamoAtividadeColumn2.Name = "nm_ramoatividade";
            dlRamoAtividadeColumn2.Visible = true;
            dlRamoAtividadeColumn2.Width = 300;
            this.dlRamoAtividade.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlRamoAtividadeColumn1,
            dlRamoAtividadeColumn2});
            this.dlRamoAtividade.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlRamoAtividade.DataListConfig.DataListFormSettings.Title = "Listagem de Ramo de Atividade";
            this.dlRamoAtividade.DataListConfig.DisplayMember = "nm_ramoatividade";
            this.dlRamoAtividade.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlRamoAtividadeParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlRamoAtividadeParameter1.DataType = "varchar";
            dlRamoAtividadeParameter1.Name = "@nu_cnpj";
            dlRamoAtividadeParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlRamoAtividadeParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlRamoAtividadeParameter2.DataType = "varchar";
            dlRamoAtividadeParameter2.Name = "@busca";
            this.dlRamoAtividade.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlRamoAtividadeParameter1,
            dlRamoAtividadeParameter2});
            this.dlRamoAtividade.DataListConfig.StoredProcedure = "pc_Ramo_atividade";
            this.dlRamoAtividade.DataListConfig.ValueMember = "sq_ramoatividade";
            this.dlRamoAtividade.Location = new System.Drawing.Point(105, 84);
            this.dlRamoAtividade.Size = new System.Drawing.Size(560, 20);
            this.dlRamoAtividade.Required = true;
            this.dlRamoAtividade.RequiredText = "Ramo de Atividade";
            this.dlRamoAtividade.SelectedText = "";
            this.dlRamoAtividade.SelectedValue = "";
            this.dlRamoAtividade.WidthValue = 71;
            this.dlRamoAtividade.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlRamoAtividade.Name = "dlRamoAtividade";
            this.dlRamoAtividade.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlRamoAtividade_AfterLoadedValueMember);
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(10, 113);
            this.label107.Text = "Horário";
            this.label107.Name = "label107";
            // 
            // dlHorario
            // 
            this.dlHorario.BackColor = System.Drawing.Color.Transparent;
            this.dlHorario.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlHorario.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlHorarioColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlHorarioColumn1.DataPropertyName = "sq_horariofuncionamento";
            dlHorarioColumn1.HeaderText = "Código";
            dlHorarioColumn1.Name = "sq_horariofuncionamento";
            dlHorarioColumn1.Visible = true;
            dlHorarioColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlHorarioColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlHorarioColumn2.DataPropertyName = "ds_horario";
            dlHorarioColumn2.HeaderText = "Nome";
            dlHorarioColumn2.Name = "ds_horario";
            dlHorarioColumn2.Visible = true;
            dlHorarioColumn2.Width = 300;
            this.dlHorario.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlHorarioColumn1,
            dlHorarioColumn2});
            this.dlHorario.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlHorario.DataListConfig.DataListFormSettings.Title = "Listagem de Horário de Funcionamento";
            this.dlHorario.DataListConfig.DisplayMember = "ds_horario";
            this.dlHorario.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlHorarioParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlHorarioParameter1.DataType = "varchar";
            dlHorarioParameter1.Name = "@nu_cnpj";
            dlHorarioParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlHorarioParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlHorarioParameter2.DataType = "varchar";
            dlHorarioParameter2.Name = "@busca";
            this.dlHorario.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlHorarioParameter1,
            dlHorarioParameter2});
            this.dlHorario.DataListConfig.StoredProcedure = "pc_Horario_funcionamento";
            this.dlHorario.DataListConfig.ValueMember = "sq_horariofuncionamento";
            this.dlHorario.Location = new System.Drawing.Point(105, 110);
            this.dlHorario.Size = new System.Drawing.Size(560, 20);
            this.dlHorario.SelectedText = "";
            this.dlHorario.SelectedValue = "";
            this.dlHorario.WidthValue = 71;
            this.dlHorario.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlHorario.Name = "dlHorario";
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(10, 139);
            this.label108.Text = "Imóvel";
            this.label108.Name = "label108";
            // 
            // dlImovel
            // 
            this.dlImovel.BackColor = System.Drawing.Color.Transparent;
            this.dlImovel.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlImovel.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlImovelColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlImovelColumn1.DataPropertyName = "sq_imovel";
            dlImovelColumn1.HeaderText = "Código";
            dlImovelColumn1.Name = "sq_imovel";
            dlImovelColumn1.Visible = true;
            dlImovelColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlImovelColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlImovelColumn2.DataPropertyName = "nu_publico";
            dlImovelColumn2.HeaderText = "Nº Público";
            dlImovelColumn2.Name = "nu_publico";
            dlImovelColumn2.Visible = true;
            dlImovelColumn2.Width = 100;
            _ixvivex.Tauro.Components.DataListColumn dlImovelColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            dlImovelColumn3.DataPropertyName = "nm_contribuinte";
            dlImovelColumn3.HeaderText = "Contribuinte";
            dlImovelColumn3.Name = "nm_contribuinte";
            dlImovelColumn3.Visible = true;
            dlImovelColumn3.Width = 250;
            _ixvivex.Tauro.Components.DataListColumn dlImovelColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            dlImovelColumn4.DataPropertyName = "enderecoImovel";
            dlImovelColumn4.HeaderText = "Endereço";
            dlImovelColumn4.Name = "enderecoImovel";
            dlImovelColumn4.Visible = true;
            dlImovelColumn4.Width = 250;
            this.dlImovel.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlImovelColumn1,
            dlImovelColumn2,
            dlImovelColumn3,
            dlImovelColumn4});
            this.dlImovel.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlImovel.DataListConfig.DataListFormSettings.Title = "Listagem de Imóvel";
            this.dlImovel.DataListConfig.DisplayMember = "nu_publico";
            this.dlImovel.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlImovelParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlImovelParameter1.DataType = "varchar";
            dlImovelParameter1.Name = "@nu_cnpj";
            dlImovelParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlImovelParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlImovelParameter2.DataType = "varchar";
            dlImovelParameter2.Name = "@busca";
            this.dlImovel.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlImovelParameter1,
            dlImovelParameter2});
            this.dlImovel.DataListConfig.StoredProcedure = "pd_Tributos_ObterImovel";
            this.dlImovel.DataListConfig.ValueMember = "sq_imovel";
            this.dlImovel.Location = new System.Drawing.Point(105, 136);
            this.dlImovel.Size = new System.Drawing.Size(250, 20);
            this.dlImovel.SelectedText = "";
            this.dlImovel.SelectedValue = "";
            this.dlImovel.WidthValue = 71;
            this.dlImovel.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlImovel.Name = "dlImovel";
            this.dlImovel.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlImovel_AfterLoadedValueMember);
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(367, 139);
            this.label109.Text = "Regime";
            this.label109.Name = "label109";
            // 
            // cbbRegime
            // 
            this.cbbRegime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbRegime.FormattingEnabled = true;
            this.cbbRegime.Location = new System.Drawing.Point(462, 136);
            this.cbbRegime.Size = new System.Drawing.Size(190, 21);
            this.cbbRegime.Name = "cbbRegime";
            this.cbbRegime.Items.AddRange(new object[] { "Normal", "Microempresa Municipal", "Estimativa", "Sociedade de Profissionais", "Cooperativa", "Isento", "MEI", "ME/EPP Simples Nacional" });
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(10, 165);
            this.label110.Text = "Bairro";
            this.label110.Name = "label110";
            // 
            // dlBairro
            // 
            this.dlBairro.BackColor = System.Drawing.Color.Transparent;
            this.dlBairro.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlBairro.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlBairroColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlBairroColumn1.DataPropertyName = "sq_bairro";
            dlBairroColumn1.HeaderText = "Código";
            dlBairroColumn1.Name = "sq_bairro";
            dlBairroColumn1.Visible = true;
            dlBairroColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlBairroColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlBairroColumn2.DataPropertyName = "nm_bairro";
            dlBairroColumn2.HeaderText = "Nome";
            dlBairroColumn2.Name = "nm_bairro";
            dlBairroColumn2.Visible = true;
            dlBairroColumn2.Width = 300;
            this.dlBairro.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlBairroColumn1,
            dlBairroColumn2});
            this.dlBairro.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlBairro.DataListConfig.DataListFormSettings.Title = "Listagem de Bairro";
            this.dlBairro.DataListConfig.DisplayMember = "nm_bairro";
            this.dlBairro.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlBairroParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlBairroParameter1.DataType = "varchar";
            dlBairroParameter1.Name = "@nu_cnpj";
            dlBairroParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlBairroParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlBairroParameter2.DataType = "varchar";
            dlBairroParameter2.Name = "@busca";
            this.dlBairro.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlBairroParameter1,
            dlBairroParameter2});
            this.dlBairro.DataListConfig.StoredProcedure = "pc_Bairro";
            this.dlBairro.DataListConfig.ValueMember = "sq_bairro";
            this.dlBairro.Location = new System.Drawing.Point(105, 162);
            this.dlBairro.Size = new System.Drawing.Size(250, 20);
            this.dlBairro.SelectedText = "";
            this.dlBairro.SelectedValue = "";
            this.dlBairro.WidthValue = 71;
            this.dlBairro.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlBairro.Name = "dlBairro";
            this.dlBairro.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlBairro_AfterLoadedValueMember);
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(10, 191);
            this.label111.Text = "Logradouro";
            this.label111.Name = "label111";
            // 
            // dlLogradouro
            // 
            this.dlLogradouro.BackColor = System.Drawing.Color.Transparent;
            this.dlLogradouro.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlLogradouro.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlLogradouroColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlLogradouroColumn1.DataPropertyName = "sq_logradouro";
            dlLogradouroColumn1.HeaderText = "Código";
            dlLogradouroColumn1.Name = "sq_logradouro";
            dlLogradouroColumn1.Visible = true;
            dlLogradouroColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlLogradouroColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlLogradouroColumn2.DataPropertyName = "nm_logradouro";
            dlLogradouroColumn2.HeaderText = "Nome";
            dlLogradouroColumn2.Name = "nm_logradouro";
            dlLogradouroColumn2.Visible = true;
            dlLogradouroColumn2.Width = 300;
            this.dlLogradouro.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlLogradouroColumn1,
            dlLogradouroColumn2});
            this.dlLogradouro.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlLogradouro.DataListConfig.DataListFormSettings.Title = "Listagem de Logradouro";
            this.dlLogradouro.DataListConfig.DisplayMember = "nm_logradouro";
            this.dlLogradouro.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlLogradouroParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlLogradouroParameter1.DataType = "varchar";
            dlLogradouroParameter1.Name = "@nu_cnpj";
            dlLogradouroParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlLogradouroParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlLogradouroParameter2.DataType = "varchar";
            dlLogradouroParameter2.Name = "@busca";
            this.dlLogradouro.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlLogradouroParameter1,
            dlLogradouroParameter2});
            this.dlLogradouro.DataListConfig.StoredProcedure = "pc_Logradouro";
            this.dlLogradouro.DataListConfig.ValueMember = "sq_logradouro";
            this.dlLogradouro.Location = new System.Drawing.Point(105, 188);
            this.dlLogradouro.Size = new System.Drawing.Size(250, 20);
            this.dlLogradouro.SelectedText = "";
            this.dlLogradouro.SelectedValue = "";
            this.dlLogradouro.WidthValue = 71;
            this.dlLogradouro.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlLogradouro.Name = "dlLogradouro";
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(10, 217);
            this.label112.Text = "Número";
            this.label112.Name = "label112";
            // 
            // txtNumero
            // 
            this.txtNumero.Location = new System.Drawing.Point(105, 214);
            this.txtNumero.Size = new System.Drawing.Size(80, 20);
            this.txtNumero.MaxLength = 10;
            this.txtNumero.Name = "txtNumero";
            // 
            // chbSediadaMunicipio
            // 
            this.chbSediadaMunicipio.AutoSize = true;
            this.chbSediadaMunicipio.Location = new System.Drawing.Point(197, 214);
            this.chbSediadaMunicipio.Text = "Sediada no município";
            this.chbSediadaMunicipio.UseVisualStyleBackColor = true;
            this.chbSediadaMunicipio.Name = "chbSediadaMunicipio";
            // 
            // chbSimplesNacional
            // 
            this.chbSimplesNacional.AutoSize = true;
            this.chbSimplesNacional.Location = new System.Drawing.Point(359, 214);
            this.chbSimplesNacional.Text = "Simples Nacional";
            this.chbSimplesNacional.UseVisualStyleBackColor = true;
            this.chbSimplesNacional.Name = "chbSimplesNacional";
            // 
            // chbSubstitutoTrib
            // 
            this.chbSubstitutoTrib.AutoSize = true;
            this.chbSubstitutoTrib.Location = new System.Drawing.Point(10, 240);
            this.chbSubstitutoTrib.Text = "Substituto tributário";
            this.chbSubstitutoTrib.UseVisualStyleBackColor = true;
            this.chbSubstitutoTrib.Name = "chbSubstitutoTrib";
            // 
            // chbIssImune
            // 
            this.chbIssImune.AutoSize = true;
            this.chbIssImune.Location = new System.Drawing.Point(10, 266);
            this.chbIssImune.Text = "ISS imune";
            this.chbIssImune.UseVisualStyleBackColor = true;
            this.chbIssImune.Name = "chbIssImune";
            // 
            // chbIssIsento
            // 
            this.chbIssIsento.AutoSize = true;
            this.chbIssIsento.Location = new System.Drawing.Point(112, 266);
            this.chbIssIsento.Text = "ISS isento";
            this.chbIssIsento.UseVisualStyleBackColor = true;
            this.chbIssIsento.Name = "chbIssIsento";
            // 
            // chbIssJudicial
            // 
            this.chbIssJudicial.AutoSize = true;
            this.chbIssJudicial.Location = new System.Drawing.Point(214, 266);
            this.chbIssJudicial.Text = "ISS judicial";
            this.chbIssJudicial.UseVisualStyleBackColor = true;
            this.chbIssJudicial.Name = "chbIssJudicial";
            // 
            // chbIssProcAdministrativo
            // 
            this.chbIssProcAdministrativo.AutoSize = true;
            this.chbIssProcAdministrativo.Location = new System.Drawing.Point(326, 266);
            this.chbIssProcAdministrativo.Text = "ISS proc. administrativo";
            this.chbIssProcAdministrativo.UseVisualStyleBackColor = true;
            this.chbIssProcAdministrativo.Name = "chbIssProcAdministrativo";
            // 
            // chbIncentivador
            // 
            this.chbIncentivador.AutoSize = true;
            this.chbIncentivador.Location = new System.Drawing.Point(10, 292);
            this.chbIncentivador.Text = "Incentivador cultural";
            this.chbIncentivador.UseVisualStyleBackColor = true;
            this.chbIncentivador.Name = "chbIncentivador";
            // 
            // chbBloquearNfse
            // 
            this.chbBloquearNfse.AutoSize = true;
            this.chbBloquearNfse.Location = new System.Drawing.Point(172, 292);
            this.chbBloquearNfse.Text = "Bloquear NFS-e";
            this.chbBloquearNfse.UseVisualStyleBackColor = true;
            this.chbBloquearNfse.Name = "chbBloquearNfse";
            // 
            // chbTLF
            // 
            this.chbTLF.AutoSize = true;
            this.chbTLF.Location = new System.Drawing.Point(10, 318);
            this.chbTLF.Text = "TLF";
            this.chbTLF.UseVisualStyleBackColor = true;
            this.chbTLF.Name = "chbTLF";
            this.chbTLF.CheckedChanged += new System.EventHandler(this.chbTLF_CheckedChanged);
            // 
            // lblQtdTlf
            // 
            this.lblQtdTlf.AutoSize = true;
            this.lblQtdTlf.Location = new System.Drawing.Point(72, 321);
            this.lblQtdTlf.Text = "Qtd. UFM TLF";
            this.lblQtdTlf.Name = "lblQtdTlf";
            // 
            // txtQtdTlf
            // 
            this.txtQtdTlf.Location = new System.Drawing.Point(167, 318);
            this.txtQtdTlf.Size = new System.Drawing.Size(80, 20);
            this.txtQtdTlf.Name = "txtQtdTlf";
            // 
            // chbTFF
            // 
            this.chbTFF.AutoSize = true;
            this.chbTFF.Location = new System.Drawing.Point(259, 318);
            this.chbTFF.Text = "TFF";
            this.chbTFF.UseVisualStyleBackColor = true;
            this.chbTFF.Name = "chbTFF";
            this.chbTFF.CheckedChanged += new System.EventHandler(this.chbTFF_CheckedChanged);
            // 
            // lblQtdTff
            // 
            this.lblQtdTff.AutoSize = true;
            this.lblQtdTff.Location = new System.Drawing.Point(321, 321);
            this.lblQtdTff.Text = "Qtd. UFM TFF";
            this.lblQtdTff.Name = "lblQtdTff";
            // 
            // txtQtdTff
            // 
            this.txtQtdTff.Location = new System.Drawing.Point(416, 318);
            this.txtQtdTff.Size = new System.Drawing.Size(80, 20);
            this.txtQtdTff.Name = "txtQtdTff";
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(10, 347);
            this.label113.Text = "Observação";
            this.label113.Name = "label113";
            // 
            // txtObservacao
            // 
            this.txtObservacao.Location = new System.Drawing.Point(105, 344);
            this.txtObservacao.Size = new System.Drawing.Size(560, 40);
            this.txtObservacao.Multiline = true;
            this.txtObservacao.MaxLength = 2000;
            this.txtObservacao.Name = "txtObservacao";
            // 
            // pbLogomarca
            // 
            this.pbLogomarca.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbLogomarca.Location = new System.Drawing.Point(690, 8);
            this.pbLogomarca.Size = new System.Drawing.Size(100, 100);
            this.pbLogomarca.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbLogomarca.Name = "pbLogomarca";
            this.pbLogomarca.DoubleClick += new System.EventHandler(this.pbLogomarca_DoubleClick);
            // 
            // btnIncluirFoto
            // 
            this.btnIncluirFoto.Location = new System.Drawing.Point(690, 112);
            this.btnIncluirFoto.Size = new System.Drawing.Size(48, 23);
            this.btnIncluirFoto.Text = "Incluir";
            this.btnIncluirFoto.UseVisualStyleBackColor = true;
            this.btnIncluirFoto.Name = "btnIncluirFoto";
            this.btnIncluirFoto.Click += new System.EventHandler(this.btnIncluirFoto_Click);
            // 
            // btnExcluirFoto
            // 
            this.btnExcluirFoto.Location = new System.Drawing.Point(742, 112);
            this.btnExcluirFoto.Size = new System.Drawing.Size(48, 23);
            this.btnExcluirFoto.Text = "Excluir";
            this.btnExcluirFoto.UseVisualStyleBackColor = true;
            this.btnExcluirFoto.Name = "btnExcluirFoto";
            this.btnExcluirFoto.Click += new System.EventHandler(this.btnExcluirFoto_Click);
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Text = "Consulta";
            this.tabConsulta.UseVisualStyleBackColor = true;
            this.tabConsulta.Name = "tabConsulta";
            // 
            // gridConsulta
            // 
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sq_economico,
            this.nu_inscricaoMunicipal,
            this.colConsNmContribuinte,
            this.nm_fantasia,
            this.nm_ramoAtiv});
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            this.gridConsulta.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.MultiSelect = false;
            this.gridConsulta.ReadOnly = true;
            this.gridConsulta.RowHeadersVisible = false;
            this.gridConsulta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridConsulta.AutoGenerateColumns = false;
            this.gridConsulta.Name = "gridConsulta";
            // 
            // sq_economico
            // 
            this.sq_economico.HeaderText = "Código";
            this.sq_economico.Width = 60;
            this.sq_economico.ReadOnly = true;
            this.sq_economico.Name = "sq_economico";
            this.sq_economico.DataPropertyName = "sq_economico";
            // 
            // nu_inscricaoMunicipal
            // 
            this.nu_inscricaoMunicipal.HeaderText = "Insc. Municipal";
            this.nu_inscricaoMunicipal.Width = 100;
            this.nu_inscricaoMunicipal.ReadOnly = true;
            this.nu_inscricaoMunicipal.Name = "nu_inscricaoMunicipal";
            this.nu_inscricaoMunicipal.DataPropertyName = "nu_inscricaoMunicipal";
            // 
            // colConsNmContribuinte
            // 
            this.colConsNmContribuinte.HeaderText = "Contribuinte";
            this.colConsNmContribuinte.Width = 250;
            this.colConsNmContribuinte.ReadOnly = true;
            this.colConsNmContribuinte.DataPropertyName = "nm_contribuinte";
            this.colConsNmContribuinte.Name = "colConsNmContribuinte";
            // 
            // nm_fantasia
            // 
            this.nm_fantasia.HeaderText = "Nome Fantasia";
            this.nm_fantasia.Width = 180;
            this.nm_fantasia.ReadOnly = true;
            this.nm_fantasia.Name = "nm_fantasia";
            this.nm_fantasia.DataPropertyName = "nm_fantasia";
            // 
            // nm_ramoAtiv
            // 
            this.nm_ramoAtiv.HeaderText = "Ramo de Atividade";
            this.nm_ramoAtiv.Width = 150;
            this.nm_ramoAtiv.ReadOnly = true;
            this.nm_ramoAtiv.Name = "nm_ramoAtiv";
            this.nm_ramoAtiv.DataPropertyName = "nm_ramoAtiv";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.txtBuscar);
            this.panel1.Controls.Add(this.btnBuscar);
            this.panel1.Controls.Add(this.btnRetornar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Size = new System.Drawing.Size(806, 30);
            this.panel1.Name = "panel1";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 8);
            this.label7.Text = "Buscar";
            this.label7.Name = "label7";
            // 
            // txtBuscar
            // 
            this.txtBuscar.Location = new System.Drawing.Point(47, 5);
            this.txtBuscar.Size = new System.Drawing.Size(590, 20);
            this.txtBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(642, 4);
            this.btnBuscar.Size = new System.Drawing.Size(75, 23);
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // btnRetornar
            // 
            this.btnRetornar.Location = new System.Drawing.Point(722, 4);
            this.btnRetornar.Size = new System.Drawing.Size(75, 23);
            this.btnRetornar.Text = "Retornar";
            this.btnRetornar.UseVisualStyleBackColor = true;
            this.btnRetornar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRetornar.Name = "btnRetornar";
            this.btnRetornar.Click += new System.EventHandler(this.btnRetornar_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.BackColor = System.Drawing.SystemColors.Control;
            this.statusStrip.Location = new System.Drawing.Point(0, 696);
            this.statusStrip.Size = new System.Drawing.Size(820, 24);
            this.statusStrip.Name = "statusStrip";
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Mensagem";
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.Name = "tsMensagem";
            // 
            // tsContador
            // 
            this.tsContador.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsContador.Text = "Registro(s)";
            this.tsContador.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsContador.Name = "tsContador";
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemEditar,
            this.toolStripMenuCnaeEditar,
            this.toolStripMenuServicoEditar,
            this.toolStripMenuRendimentoEditar,
            this.toolStripMenuContadorEditar,
            this.toolStripMenuVeiculoEditar,
            this.toolStripMenuDocumentoEditar,
            this.toolStripMenuOcorrenciaEditar,
            this.toolStripMenuContatoEditar,
            this.toolStripMenuAreaEditar});
            this.contextMenuStrip.Size = new System.Drawing.Size(120, 26);
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
            // 
            // toolStripMenuItemEditar
            // 
            this.toolStripMenuItemEditar.Text = "Editar";
            this.toolStripMenuItemEditar.Name = "toolStripMenuItemEditar";
            this.toolStripMenuItemEditar.Click += new System.EventHandler(this.toolStripMenuItemEditar_Click);
            // 
            // toolStripMenuCnaeEditar
            // 
            this.toolStripMenuCnaeEditar.Text = "Editar";
            this.toolStripMenuCnaeEditar.Name = "toolStripMenuCnaeEditar";
            this.toolStripMenuCnaeEditar.Click += new System.EventHandler(this.toolStripMenuCnaeEditar_Click);
            // 
            // toolStripMenuServicoEditar
            // 
            this.toolStripMenuServicoEditar.Text = "Editar";
            this.toolStripMenuServicoEditar.Name = "toolStripMenuServicoEditar";
            this.toolStripMenuServicoEditar.Click += new System.EventHandler(this.toolStripMenuServicoEditar_Click);
            // 
            // toolStripMenuRendimentoEditar
            // 
            this.toolStripMenuRendimentoEditar.Text = "Editar";
            this.toolStripMenuRendimentoEditar.Name = "toolStripMenuRendimentoEditar";
            this.toolStripMenuRendimentoEditar.Click += new System.EventHandler(this.toolStripMenuRendimentoEditar_Click);
            // 
            // toolStripMenuContadorEditar
            // 
            this.toolStripMenuContadorEditar.Text = "Editar";
            this.toolStripMenuContadorEditar.Name = "toolStripMenuContadorEditar";
            this.toolStripMenuContadorEditar.Click += new System.EventHandler(this.toolStripMenuContadorEditar_Click);
            // 
            // toolStripMenuVeiculoEditar
            // 
            this.toolStripMenuVeiculoEditar.Text = "Editar";
            this.toolStripMenuVeiculoEditar.Name = "toolStripMenuVeiculoEditar";
            this.toolStripMenuVeiculoEditar.Click += new System.EventHandler(this.toolStripMenuVeiculoEditar_Click);
            // 
            // toolStripMenuDocumentoEditar
            // 
            this.toolStripMenuDocumentoEditar.Text = "Editar";
            this.toolStripMenuDocumentoEditar.Name = "toolStripMenuDocumentoEditar";
            this.toolStripMenuDocumentoEditar.Click += new System.EventHandler(this.toolStripMenuDocumentoEditar_Click);
            // 
            // toolStripMenuOcorrenciaEditar
            // 
            this.toolStripMenuOcorrenciaEditar.Text = "Editar";
            this.toolStripMenuOcorrenciaEditar.Name = "toolStripMenuOcorrenciaEditar";
            this.toolStripMenuOcorrenciaEditar.Click += new System.EventHandler(this.toolStripMenuOcorrenciaEditar_Click);
            // 
            // toolStripMenuContatoEditar
            // 
            this.toolStripMenuContatoEditar.Text = "Editar";
            this.toolStripMenuContatoEditar.Name = "toolStripMenuContatoEditar";
            this.toolStripMenuContatoEditar.Click += new System.EventHandler(this.toolStripMenuContatoEditar_Click);
            // 
            // toolStripMenuAreaEditar
            // 
            this.toolStripMenuAreaEditar.Text = "Editar";
            this.toolStripMenuAreaEditar.Name = "toolStripMenuAreaEditar";
            this.toolStripMenuAreaEditar.Click += new System.EventHandler(this.toolStripMenuAreaEditar_Click);
            // 
            // taskManagerEconomico
            // 
            // 
            // openFileDialogFoto
            // 
            this.openFileDialogFoto.Filter = "Imagens|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
            // 
            // frmCadEconomico
            // 
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.KeyPreview = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 720);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCadEconomico";
            this.Text = "Econômico";
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.Shown += new System.EventHandler(this.frmCadEconomico_Shown);
            this.contextMenuStrip.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.tabConsulta.ResumeLayout(false);
            this.tabConsulta.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogomarca)).EndInit();
            this.pnGeral.ResumeLayout(false);
            this.pnGeral.PerformLayout();
            this.tabAnexo.ResumeLayout(false);
            this.tabAnexo.PerformLayout();
            this.pnEntradaArea.ResumeLayout(false);
            this.pnEntradaArea.PerformLayout();
            this.pnTotalArea.ResumeLayout(false);
            this.pnTotalArea.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewArea)).EndInit();
            this.tabArea.ResumeLayout(false);
            this.tabArea.PerformLayout();
            this.pnEntradaContato.ResumeLayout(false);
            this.pnEntradaContato.PerformLayout();
            this.pnTotalContato.ResumeLayout(false);
            this.pnTotalContato.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewContato)).EndInit();
            this.tabContato.ResumeLayout(false);
            this.tabContato.PerformLayout();
            this.pnEntradaOcorrencia.ResumeLayout(false);
            this.pnEntradaOcorrencia.PerformLayout();
            this.pnTotalOcorrencia.ResumeLayout(false);
            this.pnTotalOcorrencia.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOcorrencia)).EndInit();
            this.tabOcorrencia.ResumeLayout(false);
            this.tabOcorrencia.PerformLayout();
            this.pnEntradaDocumento.ResumeLayout(false);
            this.pnEntradaDocumento.PerformLayout();
            this.pnTotalDocumento.ResumeLayout(false);
            this.pnTotalDocumento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDocumento)).EndInit();
            this.tabDocumento.ResumeLayout(false);
            this.tabDocumento.PerformLayout();
            this.pnEntradaVeiculo.ResumeLayout(false);
            this.pnEntradaVeiculo.PerformLayout();
            this.pnTotalVeiculo.ResumeLayout(false);
            this.pnTotalVeiculo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVeiculo)).EndInit();
            this.tabVeiculo.ResumeLayout(false);
            this.tabVeiculo.PerformLayout();
            this.pnEntradaContador.ResumeLayout(false);
            this.pnEntradaContador.PerformLayout();
            this.pnTotalContador.ResumeLayout(false);
            this.pnTotalContador.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewContador)).EndInit();
            this.tabContador.ResumeLayout(false);
            this.tabContador.PerformLayout();
            this.pnEntradaRendimento.ResumeLayout(false);
            this.pnEntradaRendimento.PerformLayout();
            this.pnTotalRendimento.ResumeLayout(false);
            this.pnTotalRendimento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRendimento)).EndInit();
            this.tabRendimento.ResumeLayout(false);
            this.tabRendimento.PerformLayout();
            this.pnEntradaServico.ResumeLayout(false);
            this.pnEntradaServico.PerformLayout();
            this.pnTotalServico.ResumeLayout(false);
            this.pnTotalServico.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewServico)).EndInit();
            this.tabServico.ResumeLayout(false);
            this.tabServico.PerformLayout();
            this.pnEntradaCnae.ResumeLayout(false);
            this.pnEntradaCnae.PerformLayout();
            this.pnTotalCnae.ResumeLayout(false);
            this.pnTotalCnae.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCnae)).EndInit();
            this.tabCnae.ResumeLayout(false);
            this.tabCnae.PerformLayout();
            this.pnEntrada.ResumeLayout(false);
            this.pnEntrada.PerformLayout();
            this.pnTotal.ResumeLayout(false);
            this.pnTotal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItem)).EndInit();
            this.tabSocio.ResumeLayout(false);
            this.tabSocio.PerformLayout();
            this.tabDetalhe.ResumeLayout(false);
            this.tabCadastro.ResumeLayout(false);
            this.tabCadastro.PerformLayout();
            this.paginas.ResumeLayout(false);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnIncluir;
        private System.Windows.Forms.ToolStripButton btnGravar;
        private System.Windows.Forms.ToolStripButton btnCancelar;
        private System.Windows.Forms.ToolStripButton btnExcluir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnConsultar;
        private System.Windows.Forms.ToolStripButton btnImprimir;
        private System.Windows.Forms.ToolStripButton btnAutoInsert;
        private System.Windows.Forms.ToolStripButton btnAjuda;
        private System.Windows.Forms.TabControl paginas;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.TabControl tabDetalhe;
        private System.Windows.Forms.TabPage tabSocio;
        private System.Windows.Forms.DataGridView gridViewItem;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_contribuinte;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_contribuinte;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cpfCnpjContribuinte;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_percentualQuota;
        private System.Windows.Forms.Panel pnTotal;
        private System.Windows.Forms.CheckBox chkTodosItens;
        private System.Windows.Forms.Label lblTotalRegistros;
        private System.Windows.Forms.Panel pnEntrada;
        private System.Windows.Forms.Label label120;
        private _ixvivex.Tauro.Components.DataList dlSocio;
        private System.Windows.Forms.Label label121;
        private _ixvivex.Tauro.Components.MaskMoney txtQuota;
        private System.Windows.Forms.Button btnAdicionar;
        private System.Windows.Forms.Button btnRemover;
        private System.Windows.Forms.Button btnCancelarEdicao;
        private System.Windows.Forms.TabPage tabCnae;
        private System.Windows.Forms.DataGridView gridViewCnae;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkCnae;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_cnae;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_cnae;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_principal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_desativacao;
        private System.Windows.Forms.Panel pnTotalCnae;
        private System.Windows.Forms.CheckBox chkTodosCnae;
        private System.Windows.Forms.Label lblTotalRegistrosCnae;
        private System.Windows.Forms.Panel pnEntradaCnae;
        private System.Windows.Forms.Label label122;
        private _ixvivex.Tauro.Components.DataList dlCnae;
        private System.Windows.Forms.CheckBox chkPrincipal;
        private System.Windows.Forms.Label label123;
        private _ixvivex.Tauro.Components.MaskDate mskDtDesativacao;
        private System.Windows.Forms.Button btnAdicionarCnae;
        private System.Windows.Forms.Button btnRemoverCnae;
        private System.Windows.Forms.Button btnCancelarCnae;
        private System.Windows.Forms.TabPage tabServico;
        private System.Windows.Forms.DataGridView gridViewServico;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkServico;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_servico;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_servico;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_ativo;
        private System.Windows.Forms.Panel pnTotalServico;
        private System.Windows.Forms.CheckBox ckbTodosServico;
        private System.Windows.Forms.Label lblTotalRegistrosServico;
        private System.Windows.Forms.Panel pnEntradaServico;
        private System.Windows.Forms.Label label124;
        private _ixvivex.Tauro.Components.DataList dlServico;
        private System.Windows.Forms.CheckBox chkServicoAtivo;
        private System.Windows.Forms.Button btnAdicionarServico;
        private System.Windows.Forms.Button btnRemoverServico;
        private System.Windows.Forms.Button btnCancelarServico;
        private System.Windows.Forms.TabPage tabRendimento;
        private System.Windows.Forms.DataGridView gridViewRendimento;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkRendimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_anoReferencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_mesReferencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_rendimento;
        private System.Windows.Forms.Panel pnTotalRendimento;
        private System.Windows.Forms.CheckBox ckbTodosRendimento;
        private System.Windows.Forms.Label lblTotalRegistrosRendimento;
        private System.Windows.Forms.Panel pnEntradaRendimento;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.ComboBox cbbAno;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.ComboBox cbbMes;
        private System.Windows.Forms.Label label127;
        private _ixvivex.Tauro.Components.MaskMoney txtValorRendimento;
        private System.Windows.Forms.Button btnAdicionarRendimento;
        private System.Windows.Forms.Button btnRemoverRendimento;
        private System.Windows.Forms.Button btnCancelarRendimento;
        private System.Windows.Forms.TabPage tabContador;
        private System.Windows.Forms.DataGridView gridViewContador;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkContador;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_contador;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_contador;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_inicioAssessoria;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_terminoAssessoria;
        private System.Windows.Forms.Panel pnTotalContador;
        private System.Windows.Forms.CheckBox ckbTodosContador;
        private System.Windows.Forms.Label lblTotalRegistrosContador;
        private System.Windows.Forms.Panel pnEntradaContador;
        private System.Windows.Forms.Label label128;
        private _ixvivex.Tauro.Components.DataList dlContador;
        private System.Windows.Forms.Label label129;
        private _ixvivex.Tauro.Components.MaskDate mskInicioAssessoria;
        private System.Windows.Forms.Label label130;
        private _ixvivex.Tauro.Components.MaskDate mskTerminoAssessoria;
        private System.Windows.Forms.Button btnAdicionarContador;
        private System.Windows.Forms.Button btnRemoverContador;
        private System.Windows.Forms.Button btnCancelarContador;
        private System.Windows.Forms.TabPage tabVeiculo;
        private System.Windows.Forms.DataGridView gridViewVeiculo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkVeiculo;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_placa;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_modelo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_veiculo;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_chassi;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_renavam;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_cor;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_anoFabricacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_anoModelo;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_contribuinteCondutorAux;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_transporte;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_marca;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_autorizacaoDetran;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_autorizacaoMunicipio;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cnpjCooperativa;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_combustivel;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_observacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_contribuinteCondutorAux;
        private System.Windows.Forms.Panel pnTotalVeiculo;
        private System.Windows.Forms.CheckBox ckbTodosVeiculo;
        private System.Windows.Forms.Label lblTotalRegistrosVeiculo;
        private System.Windows.Forms.Panel pnEntradaVeiculo;
        private System.Windows.Forms.Label label131;
        private System.Windows.Forms.ComboBox cbbTipoTransporte;
        private System.Windows.Forms.Label label132;
        private System.Windows.Forms.ComboBox cbbTipoMarca;
        private System.Windows.Forms.Label label133;
        private System.Windows.Forms.TextBox txtModelo;
        private System.Windows.Forms.Label label134;
        private System.Windows.Forms.TextBox txtDescricaoVeiculo;
        private System.Windows.Forms.Label label135;
        private System.Windows.Forms.MaskedTextBox mskPlaca;
        private System.Windows.Forms.Label label136;
        private System.Windows.Forms.MaskedTextBox mskChassi;
        private System.Windows.Forms.Label label137;
        private System.Windows.Forms.TextBox txtRenavam;
        private System.Windows.Forms.Label label138;
        private System.Windows.Forms.MaskedTextBox mskCor;
        private System.Windows.Forms.Label label139;
        private System.Windows.Forms.TextBox txtAnoFabricacao;
        private System.Windows.Forms.TextBox txtAnoModelo;
        private System.Windows.Forms.Label label140;
        private System.Windows.Forms.TextBox txtAutDetran;
        private System.Windows.Forms.Label label141;
        private System.Windows.Forms.TextBox txtAutMunicipio;
        private System.Windows.Forms.Label label142;
        private System.Windows.Forms.MaskedTextBox mskCnpjCooperativa;
        private System.Windows.Forms.Label label143;
        private _ixvivex.Tauro.Components.DataList dlCondutor;
        private System.Windows.Forms.CheckBox chbGasolina;
        private System.Windows.Forms.CheckBox chbEtanol;
        private System.Windows.Forms.CheckBox chbDiesel;
        private System.Windows.Forms.CheckBox chbGasNatural;
        private System.Windows.Forms.CheckBox chbEletrico;
        private System.Windows.Forms.Label label144;
        private System.Windows.Forms.TextBox txtObservacaoVeiculo;
        private System.Windows.Forms.Button btnAdicionarVeiculo;
        private System.Windows.Forms.Button btnRemoverVeiculo;
        private System.Windows.Forms.Button btnCancelarVeiculo;
        private System.Windows.Forms.TabPage tabDocumento;
        private System.Windows.Forms.DataGridView gridViewDocumento;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_documento;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_controleDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_grafica;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_grafica;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_autorizacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_controleDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_serie;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_inicial;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_final;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_vias;
        private System.Windows.Forms.DataGridViewTextBoxColumn qt_bloco;
        private System.Windows.Forms.DataGridViewTextBoxColumn qt_folhaBloco;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_autenticacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDocFlCombustivel;
        private System.Windows.Forms.Panel pnTotalDocumento;
        private System.Windows.Forms.CheckBox ckbTodosDocumento;
        private System.Windows.Forms.Label lblTotalRegistrosDocumento;
        private System.Windows.Forms.Panel pnEntradaDocumento;
        private System.Windows.Forms.Label label145;
        private System.Windows.Forms.ComboBox cbbTipoDocumento;
        private System.Windows.Forms.Label label146;
        private System.Windows.Forms.ComboBox cbbControleDocumento;
        private System.Windows.Forms.Label label147;
        private _ixvivex.Tauro.Components.MaskDate mskDtDocumento;
        private System.Windows.Forms.Label label148;
        private _ixvivex.Tauro.Components.DataList dlGrafica;
        private System.Windows.Forms.Label label149;
        private System.Windows.Forms.TextBox txtNumAutorizacao;
        private System.Windows.Forms.Label label150;
        private System.Windows.Forms.TextBox txtSerieDocumento;
        private System.Windows.Forms.Label label151;
        private System.Windows.Forms.MaskedTextBox mskInicialDocumento;
        private System.Windows.Forms.Label label152;
        private System.Windows.Forms.MaskedTextBox mskFinalDocumento;
        private System.Windows.Forms.Label label153;
        private System.Windows.Forms.MaskedTextBox mskNumVias;
        private System.Windows.Forms.Label label154;
        private System.Windows.Forms.MaskedTextBox mskNumBloco;
        private System.Windows.Forms.Label label155;
        private System.Windows.Forms.MaskedTextBox mskNumFolha;
        private System.Windows.Forms.Button btnAdicionarDocumento;
        private System.Windows.Forms.Button btnRemoverDocumento;
        private System.Windows.Forms.Button btnCancelarDocumento;
        private System.Windows.Forms.TabPage tabOcorrencia;
        private System.Windows.Forms.DataGridView gridViewOcorrencia;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkOcorrencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_ocorrencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_ocorrencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_processo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_processo;
        private System.Windows.Forms.Panel pnTotalOcorrencia;
        private System.Windows.Forms.CheckBox ckbTodosOcorrencia;
        private System.Windows.Forms.Label lblTotalRegistrosOcorrencia;
        private System.Windows.Forms.Panel pnEntradaOcorrencia;
        private System.Windows.Forms.Label label156;
        private System.Windows.Forms.ComboBox cbbTipoOcorrencia;
        private System.Windows.Forms.Label label157;
        private _ixvivex.Tauro.Components.MaskDate mskDtOcorrencia;
        private System.Windows.Forms.Label label158;
        private System.Windows.Forms.TextBox txtProcesso;
        private System.Windows.Forms.Label label159;
        private _ixvivex.Tauro.Components.MaskDate mskDtProcesso;
        private System.Windows.Forms.Button btnAdicionarOcorrencia;
        private System.Windows.Forms.Button btnRemoverOcorrencia;
        private System.Windows.Forms.Button btnCancelarOcorrencia;
        private System.Windows.Forms.TabPage tabContato;
        private System.Windows.Forms.DataGridView gridViewContato;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkContato;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_contato;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cpfCnpjContato;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_emailContato;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_telefoneContato;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_bloqueio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_criacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_senha;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_alterarSenha;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_incidenciaContato;
        private System.Windows.Forms.Panel pnTotalContato;
        private System.Windows.Forms.CheckBox ckbTodosContato;
        private System.Windows.Forms.Label lblTotalRegistrosContato;
        private System.Windows.Forms.Panel pnEntradaContato;
        private System.Windows.Forms.Label label160;
        private System.Windows.Forms.TextBox txtNomeContato;
        private System.Windows.Forms.Label label161;
        private System.Windows.Forms.MaskedTextBox mskCpfContato;
        private System.Windows.Forms.Label label162;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label label163;
        private System.Windows.Forms.MaskedTextBox mskTelefone;
        private System.Windows.Forms.Label label164;
        private System.Windows.Forms.TextBox txtSenha;
        private System.Windows.Forms.Button btnGerarSenha;
        private System.Windows.Forms.Label label165;
        private _ixvivex.Tauro.Components.MaskDate mskDtBloqueio;
        private System.Windows.Forms.CheckBox chkAltSenha;
        private System.Windows.Forms.CheckBox chkAcessoNfse;
        private System.Windows.Forms.CheckBox chkAcessoNfseAvulsa;
        private System.Windows.Forms.CheckBox chkAcessoRanfs;
        private System.Windows.Forms.CheckBox chkAcessoDesif;
        private System.Windows.Forms.CheckBox chkAcessoItbi;
        private System.Windows.Forms.Button btnAdicionarContato;
        private System.Windows.Forms.Button btnRemoverContato;
        private System.Windows.Forms.Button btnCancelarContato;
        private System.Windows.Forms.TabPage tabArea;
        private System.Windows.Forms.DataGridView gridViewArea;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkArea;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_areaUtilizada;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_frenteCoberta;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_fundoCoberta;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_ladoDireitoCoberta;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_ladoEsquerdoCoberta;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_totalCoberto;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_frenteDescoberta;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_fundoDescoberta;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_ladoDireitoDescoberta;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_ladoEsquerdoDescoberta;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_totalDescoberto;
        private System.Windows.Forms.Panel pnTotalArea;
        private System.Windows.Forms.CheckBox ckbTodosArea;
        private System.Windows.Forms.Label lblTotalRegistrosArea;
        private System.Windows.Forms.Panel pnEntradaArea;
        private System.Windows.Forms.Label label166;
        private System.Windows.Forms.TextBox txtDescricaoArea;
        private System.Windows.Forms.Label label167;
        private System.Windows.Forms.TextBox txtFrenteCoberto;
        private System.Windows.Forms.Label label168;
        private System.Windows.Forms.TextBox txtFundoCoberto;
        private System.Windows.Forms.Label label169;
        private System.Windows.Forms.TextBox txtDireitaCoberto;
        private System.Windows.Forms.Label label170;
        private System.Windows.Forms.TextBox txtEsquerdaCoberto;
        private System.Windows.Forms.Label label171;
        private System.Windows.Forms.TextBox txtTotalCoberto;
        private System.Windows.Forms.Label label172;
        private System.Windows.Forms.TextBox txtFrenteDescoberto;
        private System.Windows.Forms.Label label173;
        private System.Windows.Forms.TextBox txtFundoDescoberto;
        private System.Windows.Forms.Label label174;
        private System.Windows.Forms.TextBox txtDireitaDescoberto;
        private System.Windows.Forms.Label label175;
        private System.Windows.Forms.TextBox txtEsquerdaDescoberto;
        private System.Windows.Forms.Label label176;
        private System.Windows.Forms.TextBox txtTotalDescoberto;
        private System.Windows.Forms.Button btnAdicionarArea;
        private System.Windows.Forms.Button btnRemoverArea;
        private System.Windows.Forms.Button btnCancelarArea;
        private System.Windows.Forms.TabPage tabAnexo;
        private _ixvivex.Tauro.Components.DocGrid docGrid;
        private System.Windows.Forms.Panel pnGeral;
        private System.Windows.Forms.Label label101;
        private _ixvivex.Tauro.Components.DataList dlContribuinte;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.TextBox txtInscMunicipal;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.TextBox txtInscEstadual;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.MaskedTextBox mskAlvara;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.TextBox txtNomeFantasia;
        private System.Windows.Forms.Label label106;
        private _ixvivex.Tauro.Components.DataList dlRamoAtividade;
        private System.Windows.Forms.Label label107;
        private _ixvivex.Tauro.Components.DataList dlHorario;
        private System.Windows.Forms.Label label108;
        private _ixvivex.Tauro.Components.DataList dlImovel;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.ComboBox cbbRegime;
        private System.Windows.Forms.Label label110;
        private _ixvivex.Tauro.Components.DataList dlBairro;
        private System.Windows.Forms.Label label111;
        private _ixvivex.Tauro.Components.DataList dlLogradouro;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.TextBox txtNumero;
        private System.Windows.Forms.CheckBox chbSediadaMunicipio;
        private System.Windows.Forms.CheckBox chbSimplesNacional;
        private System.Windows.Forms.CheckBox chbSubstitutoTrib;
        private System.Windows.Forms.CheckBox chbIssImune;
        private System.Windows.Forms.CheckBox chbIssIsento;
        private System.Windows.Forms.CheckBox chbIssJudicial;
        private System.Windows.Forms.CheckBox chbIssProcAdministrativo;
        private System.Windows.Forms.CheckBox chbIncentivador;
        private System.Windows.Forms.CheckBox chbBloquearNfse;
        private System.Windows.Forms.CheckBox chbTLF;
        private System.Windows.Forms.Label lblQtdTlf;
        private _ixvivex.Tauro.Components.MaskMoney txtQtdTlf;
        private System.Windows.Forms.CheckBox chbTFF;
        private System.Windows.Forms.Label lblQtdTff;
        private _ixvivex.Tauro.Components.MaskMoney txtQtdTff;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.TextBox txtObservacao;
        private System.Windows.Forms.PictureBox pbLogomarca;
        private System.Windows.Forms.Button btnIncluirFoto;
        private System.Windows.Forms.Button btnExcluirFoto;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_economico;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_inscricaoMunicipal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colConsNmContribuinte;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_fantasia;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_ramoAtiv;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditar;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuCnaeEditar;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuServicoEditar;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuRendimentoEditar;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuContadorEditar;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuVeiculoEditar;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuDocumentoEditar;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuOcorrenciaEditar;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuContatoEditar;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuAreaEditar;
        private _ixvivex.Tauro.Components.TaskManager taskManagerEconomico;
        private System.Windows.Forms.OpenFileDialog openFileDialogFoto;
    }
}
