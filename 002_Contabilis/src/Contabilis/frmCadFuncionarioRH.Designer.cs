namespace Contabilis
{
    /// <summary>
    /// Tela do cadastro de funcionários do RH: os controles, os campos e o construtor que as peças da tela usam.
    /// </summary>
    public partial class frmCadFuncionarioRH
    {
        private enum TipoSexo { Sigla, Texto }

        /// <summary>
        /// Modos da tela (os mesmos valores de Constante.MODOTELA).
        /// </summary>
        private enum Funcao { Incluir = 1, Editar = 2, Excluir = 3, Cancelar = 4, Gravar = 5, Consultar = 6 }

        private System.ComponentModel.IContainer components = null;
        private int Estado = 0;
        private bool consulta = false;
        private string NuMatricula = "";
        private string AnoMesCessadoAjusteEnio = "";
        private bool fl_clonarDependente = false;
        private string gdFoto = null;
        private string dtDesativacao = "";
        private int sqTipoSiope = 0;
        private _ixvivex.Store.AttachFile attachFile = null;
        private System.Threading.CancellationTokenSource cancellationTokenSource = new System.Threading.CancellationTokenSource();

        /// <summary>
        /// Funcionário a buscar quando a tela é aberta por outra (CPF e matrícula).
        /// </summary>
        public string nuCpfFuncBusca = "";
        public string nuMatriculaBusca = "";

        private System.Data.DataTable DtConsulta = new System.Data.DataTable();
        private System.Data.DataTable DtDadosFuncionario = null;
        private System.Data.DataTable DtDependente = null;
        private System.Data.DataTable DtCargo = null;
        private System.Data.DataTable DtFerias = null;
        private System.Data.DataTable DtAfastamento = null;
        private System.Data.DataTable DtAto = null;
        private System.Data.DataTable DtPensionista = null;
        private System.Data.DataTable DtLotacaoFuncionario = null;
        private System.Data.DataTable DtAnotacao = null;
        private System.Data.DataTable DtEventos = null;

        public frmCadFuncionarioRH()
        {
            InitializeComponent();
            gridConsulta.AutoGenerateColumns = false;
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.bgwSindicato = new System.ComponentModel.BackgroundWorker();
            this.components = new System.ComponentModel.Container();
            this.taskManagerFuncionario = new _ixvivex.Tauro.Components.TaskManager(this.components);
            this.inputDialog = new _ixvivex.Tauro.Components.InputDialog(this.components);
            this.contextMenuCargo = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mitEditarCargo = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuDependente = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mitEditarDependente = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuPensionista = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuAnotacao = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mitEditarAnotacao = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuLotacao = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mitEditarLotacaoFuncionario = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuSiope = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mitEditarSiope = new System.Windows.Forms.ToolStripMenuItem();
            this.pnTopo = new System.Windows.Forms.Panel();
            this.lblTopoTitulo = new System.Windows.Forms.Label();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnIncluir = new System.Windows.Forms.ToolStripButton();
            this.btnGravar = new System.Windows.Forms.ToolStripButton();
            this.btnCancelar = new System.Windows.Forms.ToolStripButton();
            this.btnExcluir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnConsultar = new System.Windows.Forms.ToolStripButton();
            this.btnImprimir = new System.Windows.Forms.ToolStripButton();
            this.btnAutoInsert = new System.Windows.Forms.ToolStripButton();
            this.btnClonar = new System.Windows.Forms.ToolStripButton();
            this.btnTransferirVinculo = new System.Windows.Forms.ToolStripButton();
            this.tsAtalhoLancamento = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAjuda = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.panelMain = new System.Windows.Forms.Panel();
            this.lbl_mskCpf = new System.Windows.Forms.Label();
            this.mskCpf = new System.Windows.Forms.MaskedTextBox();
            this.lbl_mskMatricula = new System.Windows.Forms.Label();
            this.mskMatricula = new System.Windows.Forms.MaskedTextBox();
            this.picAjustarMatricula = new System.Windows.Forms.PictureBox();
            this.btnAlterarMatricula = new System.Windows.Forms.Button();
            this.lbl_cbbVinculoEmpregado = new System.Windows.Forms.Label();
            this.cbbVinculoEmpregado = new System.Windows.Forms.ComboBox();
            this.chkAtivo = new System.Windows.Forms.CheckBox();
            this.lbl_txtNome = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.lbl_txtApelido = new System.Windows.Forms.Label();
            this.txtApelido = new System.Windows.Forms.TextBox();
            this.chkVinculoMat = new System.Windows.Forms.CheckBox();
            this.btnMatVinculadas = new System.Windows.Forms.Button();
            this.pnSituacao = new System.Windows.Forms.Panel();
            this.lblSituacaoAfastado = new System.Windows.Forms.Label();
            this.cutImageFuncionario = new _ixvivex.Tauro.Components.CutImage();
            this.dlUGInferior = new _ixvivex.Tauro.Components.DataList();
            this.btnUpDown = new System.Windows.Forms.Button();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPessoal = new System.Windows.Forms.TabPage();
            this.lbl_txtDataNascimento = new System.Windows.Forms.Label();
            this.txtDataNascimento = new _ixvivex.Tauro.Components.MaskDate();
            this.lbl_cbbSexoFun = new System.Windows.Forms.Label();
            this.cbbSexoFun = new System.Windows.Forms.ComboBox();
            this.lbl_cbbEstCivil = new System.Windows.Forms.Label();
            this.cbbEstCivil = new System.Windows.Forms.ComboBox();
            this.lbl_cbbRacaCor = new System.Windows.Forms.Label();
            this.cbbRacaCor = new System.Windows.Forms.ComboBox();
            this.lbl_cbbTipoSanguineo = new System.Windows.Forms.Label();
            this.cbbTipoSanguineo = new System.Windows.Forms.ComboBox();
            this.lbl_cbbEscolaridade = new System.Windows.Forms.Label();
            this.cbbEscolaridade = new System.Windows.Forms.ComboBox();
            this.lbl_cbbDeficiencia = new System.Windows.Forms.Label();
            this.cbbDeficiencia = new System.Windows.Forms.ComboBox();
            this.lbl_dlNacionalidade = new System.Windows.Forms.Label();
            this.dlNacionalidade = new _ixvivex.Tauro.Components.DataList();
            this.lbl_cbbUfNascimento = new System.Windows.Forms.Label();
            this.cbbUfNascimento = new System.Windows.Forms.ComboBox();
            this.lbl_dlMunNascimento = new System.Windows.Forms.Label();
            this.dlMunNascimento = new _ixvivex.Tauro.Components.DataList();
            this.lbl_txtPai = new System.Windows.Forms.Label();
            this.txtPai = new System.Windows.Forms.TextBox();
            this.lbl_txtMae = new System.Windows.Forms.Label();
            this.txtMae = new System.Windows.Forms.TextBox();
            this.lbl_txtEndereco = new System.Windows.Forms.Label();
            this.txtEndereco = new System.Windows.Forms.TextBox();
            this.lbl_txtComplemento = new System.Windows.Forms.Label();
            this.txtComplemento = new System.Windows.Forms.TextBox();
            this.lbl_txtBairro = new System.Windows.Forms.Label();
            this.txtBairro = new System.Windows.Forms.TextBox();
            this.lbl_cbbUf = new System.Windows.Forms.Label();
            this.cbbUf = new System.Windows.Forms.ComboBox();
            this.lbl_dlMunicipio = new System.Windows.Forms.Label();
            this.dlMunicipio = new _ixvivex.Tauro.Components.DataList();
            this.lbl_mskCep = new System.Windows.Forms.Label();
            this.mskCep = new System.Windows.Forms.MaskedTextBox();
            this.lbl_mskTelefone = new System.Windows.Forms.Label();
            this.mskTelefone = new System.Windows.Forms.MaskedTextBox();
            this.lbl_mskCelular = new System.Windows.Forms.Label();
            this.mskCelular = new System.Windows.Forms.MaskedTextBox();
            this.chkCelularWhatsapp = new System.Windows.Forms.CheckBox();
            this.lbl_txtEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.tabDocumentos = new System.Windows.Forms.TabPage();
            this.lbl_mskRG = new System.Windows.Forms.Label();
            this.mskRG = new System.Windows.Forms.MaskedTextBox();
            this.lbl_txtOrgaoExp = new System.Windows.Forms.Label();
            this.txtOrgaoExp = new System.Windows.Forms.TextBox();
            this.lbl_txtDataEmissaoRG = new System.Windows.Forms.Label();
            this.txtDataEmissaoRG = new _ixvivex.Tauro.Components.MaskDate();
            this.lbl_mskCtps = new System.Windows.Forms.Label();
            this.mskCtps = new System.Windows.Forms.MaskedTextBox();
            this.lbl_mskSerieCtps = new System.Windows.Forms.Label();
            this.mskSerieCtps = new System.Windows.Forms.MaskedTextBox();
            this.lbl_cbbUfCTPS = new System.Windows.Forms.Label();
            this.cbbUfCTPS = new System.Windows.Forms.ComboBox();
            this.lbl_mskPisPasep = new System.Windows.Forms.Label();
            this.mskPisPasep = new System.Windows.Forms.MaskedTextBox();
            this.lbl_mskTitulo = new System.Windows.Forms.Label();
            this.mskTitulo = new System.Windows.Forms.MaskedTextBox();
            this.lbl_mskZona = new System.Windows.Forms.Label();
            this.mskZona = new System.Windows.Forms.MaskedTextBox();
            this.lbl_mskSecao = new System.Windows.Forms.Label();
            this.mskSecao = new System.Windows.Forms.MaskedTextBox();
            this.lbl_mskCNH = new System.Windows.Forms.Label();
            this.mskCNH = new System.Windows.Forms.MaskedTextBox();
            this.lbl_cbbCategoriaCNH = new System.Windows.Forms.Label();
            this.cbbCategoriaCNH = new System.Windows.Forms.ComboBox();
            this.lbl_txtDataValidadeCNH = new System.Windows.Forms.Label();
            this.txtDataValidadeCNH = new _ixvivex.Tauro.Components.MaskDate();
            this.lbl_dlRegistroProfissional = new System.Windows.Forms.Label();
            this.dlRegistroProfissional = new _ixvivex.Tauro.Components.DataList();
            this.lbl_txtNuConselho = new System.Windows.Forms.Label();
            this.txtNuConselho = new System.Windows.Forms.TextBox();
            this.gbBanco = new System.Windows.Forms.GroupBox();
            this.lbl_dlBanco = new System.Windows.Forms.Label();
            this.dlBanco = new _ixvivex.Tauro.Components.DataList();
            this.lbl_mskAgencia = new System.Windows.Forms.Label();
            this.mskAgencia = new System.Windows.Forms.MaskedTextBox();
            this.lbl_mskContaCorrente = new System.Windows.Forms.Label();
            this.mskContaCorrente = new System.Windows.Forms.MaskedTextBox();
            this.lbl_mskTipoOperacao = new System.Windows.Forms.Label();
            this.mskTipoOperacao = new System.Windows.Forms.MaskedTextBox();
            this.chkNaoPossuiConta = new System.Windows.Forms.CheckBox();
            this.tabFuncional = new System.Windows.Forms.TabPage();
            this.lbl_cbbConcurso = new System.Windows.Forms.Label();
            this.cbbConcurso = new System.Windows.Forms.ComboBox();
            this.lbl_cbbTipoAdmissao = new System.Windows.Forms.Label();
            this.cbbTipoAdmissao = new System.Windows.Forms.ComboBox();
            this.lbl_cbbRegimeContratacao = new System.Windows.Forms.Label();
            this.cbbRegimeContratacao = new System.Windows.Forms.ComboBox();
            this.lbl_txtAdmissao = new System.Windows.Forms.Label();
            this.txtAdmissao = new System.Windows.Forms.TextBox();
            this.lbl_txtDataOpcaoFgts = new System.Windows.Forms.Label();
            this.txtDataOpcaoFgts = new _ixvivex.Tauro.Components.MaskDate();
            this.lbl_txtTerminoContrato = new System.Windows.Forms.Label();
            this.txtTerminoContrato = new _ixvivex.Tauro.Components.MaskDate();
            this.lbl_txtDataRecadastramento = new System.Windows.Forms.Label();
            this.txtDataRecadastramento = new _ixvivex.Tauro.Components.MaskDate();
            this.lbl_mskProtocoloTcm = new System.Windows.Forms.Label();
            this.mskProtocoloTcm = new System.Windows.Forms.MaskedTextBox();
            this.gbCargo = new System.Windows.Forms.GroupBox();
            this.lbl_dlCargo = new System.Windows.Forms.Label();
            this.dlCargo = new _ixvivex.Tauro.Components.DataList();
            this.lbl_dlFuncao = new System.Windows.Forms.Label();
            this.dlFuncao = new _ixvivex.Tauro.Components.DataList();
            this.lbl_dlSindicato = new System.Windows.Forms.Label();
            this.dlSindicato = new _ixvivex.Tauro.Components.DataList();
            this.lbl_txtDataAdmissao = new System.Windows.Forms.Label();
            this.txtDataAdmissao = new _ixvivex.Tauro.Components.MaskDate();
            this.lbl_mskNivel = new System.Windows.Forms.Label();
            this.mskNivel = new System.Windows.Forms.MaskedTextBox();
            this.lbl_txtDescricaoNivel = new System.Windows.Forms.Label();
            this.txtDescricaoNivel = new System.Windows.Forms.TextBox();
            this.lbl_txtSalario = new System.Windows.Forms.Label();
            this.txtSalario = new _ixvivex.Tauro.Components.MaskMoney();
            this.lbl_txtHorasMensal = new System.Windows.Forms.Label();
            this.txtHorasMensal = new System.Windows.Forms.TextBox();
            this.lbl_txtSimbolo = new System.Windows.Forms.Label();
            this.txtSimbolo = new System.Windows.Forms.TextBox();
            this.btnAddCargo = new System.Windows.Forms.Button();
            this.btnRmvCargo = new System.Windows.Forms.Button();
            this.btnCancEdtCargo = new System.Windows.Forms.Button();
            this.gridCargos = new System.Windows.Forms.DataGridView();
            this.chkItemCargo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cd_cargoCargos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_cargoCargos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_nivel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_nivel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_salario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_funcao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_funcao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cnpjSindicato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_sindicato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_admissaoCargos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qt_horasMensal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_simbolo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabLotacao = new System.Windows.Forms.TabPage();
            this.lbl_cbbMeses = new System.Windows.Forms.Label();
            this.cbbMeses = new System.Windows.Forms.ComboBox();
            this.lbl_dlOrgao = new System.Windows.Forms.Label();
            this.dlOrgao = new _ixvivex.Tauro.Components.DataList();
            this.lbl_dlUnidOrc = new System.Windows.Forms.Label();
            this.dlUnidOrc = new _ixvivex.Tauro.Components.DataList();
            this.lbl_dlLocalTrabalho = new System.Windows.Forms.Label();
            this.dlLocalTrabalho = new _ixvivex.Tauro.Components.DataList();
            this.lbl_dlRegimeFuncao = new System.Windows.Forms.Label();
            this.dlRegimeFuncao = new _ixvivex.Tauro.Components.DataList();
            this.lbl_mskCCusto = new System.Windows.Forms.Label();
            this.mskCCusto = new System.Windows.Forms.MaskedTextBox();
            this.btnListCCusto = new System.Windows.Forms.Button();
            this.lblCCusto = new System.Windows.Forms.Label();
            this.lbl_mskCCustoSuperior = new System.Windows.Forms.Label();
            this.mskCCustoSuperior = new System.Windows.Forms.MaskedTextBox();
            this.lblCCustoSuperior = new System.Windows.Forms.Label();
            this.btnLotacaoAdicionar = new System.Windows.Forms.Button();
            this.btnLotacaoRemover = new System.Windows.Forms.Button();
            this.btnLotacaoCancelar = new System.Windows.Forms.Button();
            this.chkTodosItensLotacao = new System.Windows.Forms.CheckBox();
            this.lbl_findBoxLotacao = new System.Windows.Forms.Label();
            this.findBoxLotacao = new _ixvivex.Tauro.Components.FindBox();
            this.gridLotacaoFuncionario = new System.Windows.Forms.DataGridView();
            this.chkItensLotacaoFuncionario = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ds_lotacaoAnoMes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_mes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_anoLotacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_orgaoLotacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_orgao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_unidorcamentaria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_unidorcamentaria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_localtrabalho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_localtrabalho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_tipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_tiporegime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_centrocusto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_centrocusto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_centrocustoSuperior = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_centrocustoSuperior = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabDependente = new System.Windows.Forms.TabPage();
            this.lbl_txtNomeDependente = new System.Windows.Forms.Label();
            this.txtNomeDependente = new System.Windows.Forms.TextBox();
            this.lbl_mskCpfDependente = new System.Windows.Forms.Label();
            this.mskCpfDependente = new System.Windows.Forms.MaskedTextBox();
            this.lbl_txtRgDependente = new System.Windows.Forms.Label();
            this.txtRgDependente = new System.Windows.Forms.TextBox();
            this.lbl_txtDataNasctoDependente = new System.Windows.Forms.Label();
            this.txtDataNasctoDependente = new _ixvivex.Tauro.Components.MaskDate();
            this.lbl_cbbParentesco = new System.Windows.Forms.Label();
            this.cbbParentesco = new System.Windows.Forms.ComboBox();
            this.lbl_cbbSexoDependente = new System.Windows.Forms.Label();
            this.cbbSexoDependente = new System.Windows.Forms.ComboBox();
            this.lbl_cbEstadoCivilDep = new System.Windows.Forms.Label();
            this.cbEstadoCivilDep = new System.Windows.Forms.ComboBox();
            this.lbl_txtMaeDependente = new System.Windows.Forms.Label();
            this.txtMaeDependente = new System.Windows.Forms.TextBox();
            this.lbl_mskCertidaoNasc = new System.Windows.Forms.Label();
            this.mskCertidaoNasc = new System.Windows.Forms.MaskedTextBox();
            this.lbl_mskSus = new System.Windows.Forms.Label();
            this.mskSus = new System.Windows.Forms.MaskedTextBox();
            this.lbl_txtMotivoDep = new System.Windows.Forms.Label();
            this.txtMotivoDep = new System.Windows.Forms.TextBox();
            this.chkDepDeficiente = new System.Windows.Forms.CheckBox();
            this.chkEstudante = new System.Windows.Forms.CheckBox();
            this.chkIRRF = new System.Windows.Forms.CheckBox();
            this.chkAuxilioCreche = new System.Windows.Forms.CheckBox();
            this.chkSalarioFamilia = new System.Windows.Forms.CheckBox();
            this.btnAddDependente = new System.Windows.Forms.Button();
            this.btnRmvDependente = new System.Windows.Forms.Button();
            this.btnCancEdtDependente = new System.Windows.Forms.Button();
            this.gridDependentes = new System.Windows.Forms.DataGridView();
            this.chkItemDependente = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nm_dependente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cpf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_rg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_parentesco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_parentesco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_sexo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_nascimentoDependente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_maeDependente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imgDeficiente = new System.Windows.Forms.DataGridViewImageColumn();
            this.imgEstudante = new System.Windows.Forms.DataGridViewImageColumn();
            this.imgIRRF = new System.Windows.Forms.DataGridViewImageColumn();
            this.imgSalarioFamilia = new System.Windows.Forms.DataGridViewImageColumn();
            this.fl_deficiente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_estudante = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_irrf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_auxilioCreche = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_salarioFamilia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPensionista = new System.Windows.Forms.TabPage();
            this.lbl_dlPensionista = new System.Windows.Forms.Label();
            this.dlPensionista = new _ixvivex.Tauro.Components.DataList();
            this.btnCPF = new System.Windows.Forms.Button();
            this.lbl_mskMatriculaPensao = new System.Windows.Forms.Label();
            this.mskMatriculaPensao = new System.Windows.Forms.MaskedTextBox();
            this.lbl_dlEvento = new System.Windows.Forms.Label();
            this.dlEvento = new _ixvivex.Tauro.Components.DataList();
            this.lbl_dlEventoPensionista = new System.Windows.Forms.Label();
            this.dlEventoPensionista = new _ixvivex.Tauro.Components.DataList();
            this.btnAddPensionista = new System.Windows.Forms.Button();
            this.btnRmvPensionista = new System.Windows.Forms.Button();
            this.btnCancEdtPensionista = new System.Windows.Forms.Button();
            this.gridPensionista = new System.Windows.Forms.DataGridView();
            this.chkItemPensionista = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nu_cpfPensionista = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_Pensionista = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_matriculaPensionista = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_eventoPensionista = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_eventoPensionista = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_eventoPensao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_eventoPensao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabFerias = new System.Windows.Forms.TabPage();
            this.gbFerias = new System.Windows.Forms.GroupBox();
            this.lbl_mskQtFeraisGozada = new System.Windows.Forms.Label();
            this.mskQtFeraisGozada = new System.Windows.Forms.MaskedTextBox();
            this.rbtPeriodo1 = new System.Windows.Forms.RadioButton();
            this.rbtPeriodo2 = new System.Windows.Forms.RadioButton();
            this.gridFerias = new System.Windows.Forms.DataGridView();
            this.chkItemFerias = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dt_inicioaquisitivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_fimaquisitivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_inicioFerias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_fimFerias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qt_dias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_periodoFerias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_situacaoFerias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imgDescFaltas = new System.Windows.Forms.DataGridViewImageColumn();
            this.tabAfastamento = new System.Windows.Forms.TabPage();
            this.gridAfastamento = new System.Windows.Forms.DataGridView();
            this.chkItemAfastamento = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nm_tipoafastamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_inicioAfastamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_fimAfastamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imgRetAutomatico = new System.Windows.Forms.DataGridViewImageColumn();
            this.ds_observacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabAtoAdministrativo = new System.Windows.Forms.TabPage();
            this.gridAto = new System.Windows.Forms.DataGridView();
            this.nu_ato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_atoPessoal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_publicacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_publicacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_observacaoAto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabAnotacoes = new System.Windows.Forms.TabPage();
            this.lbl_txtDataAnotacao = new System.Windows.Forms.Label();
            this.txtDataAnotacao = new _ixvivex.Tauro.Components.MaskDate();
            this.lbl_cbbTipoAnotacao = new System.Windows.Forms.Label();
            this.cbbTipoAnotacao = new System.Windows.Forms.ComboBox();
            this.lbl_txtAnotacao = new System.Windows.Forms.Label();
            this.txtAnotacao = new System.Windows.Forms.TextBox();
            this.btnAddAnotacao = new System.Windows.Forms.Button();
            this.btnRmvAnotacao = new System.Windows.Forms.Button();
            this.btnCancEdtAnotacao = new System.Windows.Forms.Button();
            this.gridAnotacoes = new System.Windows.Forms.DataGridView();
            this.chkItemAnotacao = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dt_anotacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_anotacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_tipoAnotacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_anotacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabOutrosDados = new System.Windows.Forms.TabPage();
            this.gbLancamentos = new System.Windows.Forms.GroupBox();
            this.chkGerarLancamento = new System.Windows.Forms.CheckBox();
            this.chkGerarAdiantamento = new System.Windows.Forms.CheckBox();
            this.chkFaltaDia = new System.Windows.Forms.CheckBox();
            this.chkLancamentoZerado = new System.Windows.Forms.CheckBox();
            this.chkPrimeiroLancamentoMesPosterior = new System.Windows.Forms.CheckBox();
            this.chkGerarMargemConsignavel = new System.Windows.Forms.CheckBox();
            this.chkMenorAprendiz = new System.Windows.Forms.CheckBox();
            this.chkNepotismo = new System.Windows.Forms.CheckBox();
            this.chk13MesesTrabalhados = new System.Windows.Forms.CheckBox();
            this.lbl_nudPerc13 = new System.Windows.Forms.Label();
            this.nudPerc13 = new System.Windows.Forms.NumericUpDown();
            this.gbRegime = new System.Windows.Forms.GroupBox();
            this.chkRegimeProprio = new System.Windows.Forms.CheckBox();
            this.cbbRegimeProprio = new System.Windows.Forms.ComboBox();
            this.chkValeTransporte = new System.Windows.Forms.CheckBox();
            this.dlLinhaTransporte = new _ixvivex.Tauro.Components.DataList();
            this.lbl_txtValorIsentoIRRF = new System.Windows.Forms.Label();
            this.txtValorIsentoIRRF = new _ixvivex.Tauro.Components.MaskMoney();
            this.lbl_txtValorRemExterna = new System.Windows.Forms.Label();
            this.txtValorRemExterna = new _ixvivex.Tauro.Components.MaskMoney();
            this.gbEnio = new System.Windows.Forms.GroupBox();
            this.chkAnuenio = new System.Windows.Forms.CheckBox();
            this.chkBienio = new System.Windows.Forms.CheckBox();
            this.chkTrienio = new System.Windows.Forms.CheckBox();
            this.chkQuadrienio = new System.Windows.Forms.CheckBox();
            this.chkQuinquenio = new System.Windows.Forms.CheckBox();
            this.chkOutros = new System.Windows.Forms.CheckBox();
            this.btnEventosEspeciais = new System.Windows.Forms.Button();
            this.lbl_txtListaEventosEspeciais = new System.Windows.Forms.Label();
            this.txtListaEventosEspeciais = new System.Windows.Forms.TextBox();
            this.chkAjustarEnio = new System.Windows.Forms.CheckBox();
            this.mskAnoMesAjusteEnio = new System.Windows.Forms.MaskedTextBox();
            this.lbl_nudLimiteEnioAno = new System.Windows.Forms.Label();
            this.nudLimiteEnioAno = new System.Windows.Forms.NumericUpDown();
            this.lbl_txtDataLimiteTrienio = new System.Windows.Forms.Label();
            this.txtDataLimiteTrienio = new _ixvivex.Tauro.Components.MaskDate();
            this.lbl_txtDataBaseContribuicao = new System.Windows.Forms.Label();
            this.txtDataBaseContribuicao = new _ixvivex.Tauro.Components.MaskDate();
            this.gbContraCheque = new System.Windows.Forms.GroupBox();
            this.chkAtivoContraCheque = new System.Windows.Forms.CheckBox();
            this.chkSolicitarAlteracao = new System.Windows.Forms.CheckBox();
            this.lbl_txtSenhaContraCheque = new System.Windows.Forms.Label();
            this.txtSenhaContraCheque = new System.Windows.Forms.TextBox();
            this.btnGerarSenha = new System.Windows.Forms.Button();
            this.tabExportacoes = new System.Windows.Forms.TabPage();
            this.gbRaisSefip = new System.Windows.Forms.GroupBox();
            this.lbl_cbbDeclaraRais = new System.Windows.Forms.Label();
            this.cbbDeclaraRais = new System.Windows.Forms.ComboBox();
            this.lbl_dlVinculoRais = new System.Windows.Forms.Label();
            this.dlVinculoRais = new _ixvivex.Tauro.Components.DataList();
            this.lbl_cbbDeclaraSefip = new System.Windows.Forms.Label();
            this.cbbDeclaraSefip = new System.Windows.Forms.ComboBox();
            this.lbl_dlTpOcorrencia = new System.Windows.Forms.Label();
            this.dlTpOcorrencia = new _ixvivex.Tauro.Components.DataList();
            this.lbl_dlTpCategoria = new System.Windows.Forms.Label();
            this.dlTpCategoria = new _ixvivex.Tauro.Components.DataList();
            this.lbl_cbbModalidadeSefip = new System.Windows.Forms.Label();
            this.cbbModalidadeSefip = new System.Windows.Forms.ComboBox();
            this.lbl_txtValorContribucao = new System.Windows.Forms.Label();
            this.txtValorContribucao = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblObrValorContribuicao = new System.Windows.Forms.Label();
            this.tabControlExportacoes = new System.Windows.Forms.TabControl();
            this.tabSiope = new System.Windows.Forms.TabPage();
            this.lbl_dlLotacaoFuncionario = new System.Windows.Forms.Label();
            this.dlLotacaoFuncionario = new _ixvivex.Tauro.Components.DataList();
            this.lbl_cbbFuncaoServidor = new System.Windows.Forms.Label();
            this.cbbFuncaoServidor = new System.Windows.Forms.ComboBox();
            this.lbl_dlSiope = new System.Windows.Forms.Label();
            this.dlSiope = new _ixvivex.Tauro.Components.DataList();
            this.lbl_txtCategoriaSiope = new System.Windows.Forms.Label();
            this.txtCategoriaSiope = new System.Windows.Forms.TextBox();
            this.lblListCategoriaSiope = new System.Windows.Forms.Label();
            this.lbl_dlSiopeSituacao = new System.Windows.Forms.Label();
            this.dlSiopeSituacao = new _ixvivex.Tauro.Components.DataList();
            this.btnSiopeAdicionar = new System.Windows.Forms.Button();
            this.btnSiopeRemover = new System.Windows.Forms.Button();
            this.btnSiopeCancelar = new System.Windows.Forms.Button();
            this.chkTodosItensSiope = new System.Windows.Forms.CheckBox();
            this.lbl_findBoxSiope = new System.Windows.Forms.Label();
            this.findBoxSiope = new _ixvivex.Tauro.Components.FindBox();
            this.gridSiope = new System.Windows.Forms.DataGridView();
            this.chkItensSiope = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cd_mesSiope = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_anoSiope = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_lotacaoAnoMes2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_tipoSiope = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_aplicacaoSiope = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_aplicacaoSIOPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_categoria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_categoria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_categoriaSiope = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_tipoCategoria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_siopeSituacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_siopeSituacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabAnexos = new System.Windows.Forms.TabPage();
            this.docGrid = new _ixvivex.Tauro.Components.DocGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.chkItemConsulta = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.imgSituacao = new System.Windows.Forms.DataGridViewImageColumn();
            this.nu_matricula = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cpfFunc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_funcionario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_apelido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_cargo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_situacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuCargo.SuspendLayout();
            this.contextMenuDependente.SuspendLayout();
            this.contextMenuPensionista.SuspendLayout();
            this.contextMenuAnotacao.SuspendLayout();
            this.contextMenuLotacao.SuspendLayout();
            this.contextMenuSiope.SuspendLayout();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            this.pnSituacao.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPessoal.SuspendLayout();
            this.gbBanco.SuspendLayout();
            this.tabDocumentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCargos)).BeginInit();
            this.gbCargo.SuspendLayout();
            this.tabFuncional.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLotacaoFuncionario)).BeginInit();
            this.tabLotacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDependentes)).BeginInit();
            this.tabDependente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPensionista)).BeginInit();
            this.tabPensionista.SuspendLayout();
            this.gbFerias.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFerias)).BeginInit();
            this.tabFerias.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAfastamento)).BeginInit();
            this.tabAfastamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAto)).BeginInit();
            this.tabAtoAdministrativo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAnotacoes)).BeginInit();
            this.tabAnotacoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPerc13)).BeginInit();
            this.gbLancamentos.SuspendLayout();
            this.gbRegime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLimiteEnioAno)).BeginInit();
            this.gbEnio.SuspendLayout();
            this.gbContraCheque.SuspendLayout();
            this.tabOutrosDados.SuspendLayout();
            this.gbRaisSefip.SuspendLayout();
            this.tabControlExportacoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSiope)).BeginInit();
            this.tabSiope.SuspendLayout();
            this.tabExportacoes.SuspendLayout();
            this.tabAnexos.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.SuspendLayout();
            this.bgwSindicato.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwSindicato_DoWork);
            // 
            // taskManagerFuncionario
            // 
            this.taskManagerFuncionario.RunWorkCompleted += new System.ComponentModel.AsyncCompletedEventHandler(this.taskManagerFuncionario_RunWorkCompleted);
            // 
            // inputDialog
            // 
            this.inputDialog.Title = "Nova Matrícula";
            this.inputDialog.LabelDescription = "Informe a matrícula:";
            // 
            // contextMenuCargo
            // 
            this.contextMenuCargo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitEditarCargo});
            this.contextMenuCargo.Name = "contextMenuCargo";
            this.contextMenuCargo.Size = new System.Drawing.Size(160, 26);
            // 
            // mitEditarCargo
            // 
            this.mitEditarCargo.Name = "mitEditarCargo";
            this.mitEditarCargo.Size = new System.Drawing.Size(160, 22);
            this.mitEditarCargo.Text = "Editar";
            this.mitEditarCargo.Click += new System.EventHandler(this.mitEditarCargo_Click);
            // 
            // contextMenuDependente
            // 
            this.contextMenuDependente.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitEditarDependente});
            this.contextMenuDependente.Name = "contextMenuDependente";
            this.contextMenuDependente.Size = new System.Drawing.Size(160, 26);
            // 
            // mitEditarDependente
            // 
            this.mitEditarDependente.Name = "mitEditarDependente";
            this.mitEditarDependente.Size = new System.Drawing.Size(160, 22);
            this.mitEditarDependente.Text = "Editar";
            this.mitEditarDependente.Click += new System.EventHandler(this.mitEditarDependente_Click);
            // 
            // contextMenuPensionista
            // 
            this.contextMenuPensionista.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.contextMenuPensionista.Name = "contextMenuPensionista";
            this.contextMenuPensionista.Size = new System.Drawing.Size(160, 26);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem1.Text = "Editar";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // contextMenuAnotacao
            // 
            this.contextMenuAnotacao.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitEditarAnotacao});
            this.contextMenuAnotacao.Name = "contextMenuAnotacao";
            this.contextMenuAnotacao.Size = new System.Drawing.Size(160, 26);
            // 
            // mitEditarAnotacao
            // 
            this.mitEditarAnotacao.Name = "mitEditarAnotacao";
            this.mitEditarAnotacao.Size = new System.Drawing.Size(160, 22);
            this.mitEditarAnotacao.Text = "Editar";
            this.mitEditarAnotacao.Click += new System.EventHandler(this.mitEditarAnotacao_Click);
            // 
            // contextMenuLotacao
            // 
            this.contextMenuLotacao.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitEditarLotacaoFuncionario});
            this.contextMenuLotacao.Name = "contextMenuLotacao";
            this.contextMenuLotacao.Size = new System.Drawing.Size(160, 26);
            // 
            // mitEditarLotacaoFuncionario
            // 
            this.mitEditarLotacaoFuncionario.Name = "mitEditarLotacaoFuncionario";
            this.mitEditarLotacaoFuncionario.Size = new System.Drawing.Size(160, 22);
            this.mitEditarLotacaoFuncionario.Text = "Editar";
            this.mitEditarLotacaoFuncionario.Click += new System.EventHandler(this.mitEditarLotacaoFuncionario_Click);
            // 
            // contextMenuSiope
            // 
            this.contextMenuSiope.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitEditarSiope});
            this.contextMenuSiope.Name = "contextMenuSiope";
            this.contextMenuSiope.Size = new System.Drawing.Size(160, 26);
            // 
            // mitEditarSiope
            // 
            this.mitEditarSiope.Name = "mitEditarSiope";
            this.mitEditarSiope.Size = new System.Drawing.Size(160, 22);
            this.mitEditarSiope.Text = "Editar";
            this.mitEditarSiope.Click += new System.EventHandler(this.mitEditarSiope_Click);
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.lblTopoTitulo);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(1010, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // lblTopoTitulo
            // 
            this.lblTopoTitulo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTopoTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTopoTitulo.Location = new System.Drawing.Point(600, 3);
            this.lblTopoTitulo.Name = "lblTopoTitulo";
            this.lblTopoTitulo.Size = new System.Drawing.Size(400, 22);
            this.lblTopoTitulo.Text = "Cadastro de Funcionários";
            this.lblTopoTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.btnClonar,
            this.btnTransferirVinculo,
            this.tsAtalhoLancamento,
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
            // btnClonar
            // 
            this.btnClonar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnClonar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClonar.Name = "btnClonar";
            this.btnClonar.Text = "Duplicar";
            this.btnClonar.Click += new System.EventHandler(this.btnClonar_Click);
            // 
            // btnTransferirVinculo
            // 
            this.btnTransferirVinculo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnTransferirVinculo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTransferirVinculo.Name = "btnTransferirVinculo";
            this.btnTransferirVinculo.Text = "Transferir Vínculo";
            this.btnTransferirVinculo.Click += new System.EventHandler(this.btnTransferirVinculo_Click);
            // 
            // tsAtalhoLancamento
            // 
            this.tsAtalhoLancamento.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsAtalhoLancamento.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsAtalhoLancamento.Name = "tsAtalhoLancamento";
            this.tsAtalhoLancamento.Text = "Lançamentos";
            this.tsAtalhoLancamento.Click += new System.EventHandler(this.tsLancamentoAtalho_Click);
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
            // lbl_mskCpf
            // 
            this.lbl_mskCpf.AutoSize = true;
            this.lbl_mskCpf.Location = new System.Drawing.Point(10, 11);
            this.lbl_mskCpf.Name = "lbl_mskCpf";
            this.lbl_mskCpf.Size = new System.Drawing.Size(46, 13);
            this.lbl_mskCpf.Text = "CPF (*)";
            // 
            // mskCpf
            // 
            this.mskCpf.Mask = "000,000,000-00";
            this.mskCpf.PromptChar = ' ';
            this.mskCpf.Tag = "CPF";
            this.mskCpf.Location = new System.Drawing.Point(60, 8);
            this.mskCpf.Name = "mskCpf";
            this.mskCpf.Size = new System.Drawing.Size(100, 20);
            this.mskCpf.TabIndex = 1;
            this.mskCpf.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCpf_KeyDown);
            this.mskCpf.Leave += new System.EventHandler(this.mskCpf_Leave);
            this.mskCpf.TextChanged += new System.EventHandler(this.mskCpf_TextChanged);
            // 
            // lbl_mskMatricula
            // 
            this.lbl_mskMatricula.AutoSize = true;
            this.lbl_mskMatricula.Location = new System.Drawing.Point(172, 11);
            this.lbl_mskMatricula.Name = "lbl_mskMatricula";
            this.lbl_mskMatricula.Size = new System.Drawing.Size(82, 13);
            this.lbl_mskMatricula.Text = "Matrícula (*)";
            // 
            // mskMatricula
            // 
            this.mskMatricula.Tag = "Matrícula";
            this.mskMatricula.Location = new System.Drawing.Point(258, 8);
            this.mskMatricula.Name = "mskMatricula";
            this.mskMatricula.Size = new System.Drawing.Size(90, 20);
            this.mskMatricula.TabIndex = 2;
            // 
            // picAjustarMatricula
            // 
            this.picAjustarMatricula.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picAjustarMatricula.TabStop = false;
            this.picAjustarMatricula.Image = global::Contabilis.Properties.Resources.icoRefresh;
            this.picAjustarMatricula.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picAjustarMatricula.Location = new System.Drawing.Point(360, 8);
            this.picAjustarMatricula.Name = "picAjustarMatricula";
            this.picAjustarMatricula.Size = new System.Drawing.Size(20, 20);
            this.picAjustarMatricula.TabIndex = 3;
            this.picAjustarMatricula.Click += new System.EventHandler(this.picAjustarMatricula_Click);
            // 
            // btnAlterarMatricula
            // 
            this.btnAlterarMatricula.Text = "Alterar Matrícula";
            this.btnAlterarMatricula.UseVisualStyleBackColor = true;
            this.btnAlterarMatricula.Location = new System.Drawing.Point(392, 8);
            this.btnAlterarMatricula.Name = "btnAlterarMatricula";
            this.btnAlterarMatricula.Size = new System.Drawing.Size(110, 23);
            this.btnAlterarMatricula.TabIndex = 4;
            this.btnAlterarMatricula.Click += new System.EventHandler(this.btnAlterarMatricula_Click);
            // 
            // lbl_cbbVinculoEmpregado
            // 
            this.lbl_cbbVinculoEmpregado.AutoSize = true;
            this.lbl_cbbVinculoEmpregado.Location = new System.Drawing.Point(514, 11);
            this.lbl_cbbVinculoEmpregado.Name = "lbl_cbbVinculoEmpregado";
            this.lbl_cbbVinculoEmpregado.Size = new System.Drawing.Size(46, 13);
            this.lbl_cbbVinculoEmpregado.Text = "Vínculo";
            // 
            // cbbVinculoEmpregado
            // 
            this.cbbVinculoEmpregado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbVinculoEmpregado.FormattingEnabled = true;
            this.cbbVinculoEmpregado.Items.AddRange(new object[] {
            "",
            "Funcionário",
            "Pensionista",
            "Estagiário",
            "Autônomo"});
            this.cbbVinculoEmpregado.Location = new System.Drawing.Point(564, 8);
            this.cbbVinculoEmpregado.Name = "cbbVinculoEmpregado";
            this.cbbVinculoEmpregado.Size = new System.Drawing.Size(120, 21);
            this.cbbVinculoEmpregado.TabIndex = 5;
            this.cbbVinculoEmpregado.SelectedIndexChanged += new System.EventHandler(this.cbbVinculoEmpregado_SelectedIndexChanged);
            // 
            // chkAtivo
            // 
            this.chkAtivo.AutoSize = true;
            this.chkAtivo.Text = "Ativo";
            this.chkAtivo.Location = new System.Drawing.Point(696, 8);
            this.chkAtivo.Name = "chkAtivo";
            this.chkAtivo.Size = new System.Drawing.Size(64, 20);
            this.chkAtivo.TabIndex = 6;
            this.chkAtivo.Click += new System.EventHandler(this.chkAtivo_Click);
            // 
            // lbl_txtNome
            // 
            this.lbl_txtNome.AutoSize = true;
            this.lbl_txtNome.Location = new System.Drawing.Point(10, 42);
            this.lbl_txtNome.Name = "lbl_txtNome";
            this.lbl_txtNome.Size = new System.Drawing.Size(52, 13);
            this.lbl_txtNome.Text = "Nome (*)";
            // 
            // txtNome
            // 
            this.txtNome.MaxLength = 100;
            this.txtNome.Tag = "Nome";
            this.txtNome.Location = new System.Drawing.Point(66, 39);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(430, 20);
            this.txtNome.TabIndex = 7;
            // 
            // lbl_txtApelido
            // 
            this.lbl_txtApelido.AutoSize = true;
            this.lbl_txtApelido.Location = new System.Drawing.Point(508, 42);
            this.lbl_txtApelido.Name = "lbl_txtApelido";
            this.lbl_txtApelido.Size = new System.Drawing.Size(46, 13);
            this.lbl_txtApelido.Text = "Apelido";
            // 
            // txtApelido
            // 
            this.txtApelido.MaxLength = 50;
            this.txtApelido.Location = new System.Drawing.Point(558, 39);
            this.txtApelido.Name = "txtApelido";
            this.txtApelido.Size = new System.Drawing.Size(160, 20);
            this.txtApelido.TabIndex = 8;
            // 
            // chkVinculoMat
            // 
            this.chkVinculoMat.AutoSize = true;
            this.chkVinculoMat.Text = "Matrículas vinculadas";
            this.chkVinculoMat.Location = new System.Drawing.Point(10, 67);
            this.chkVinculoMat.Name = "chkVinculoMat";
            this.chkVinculoMat.Size = new System.Drawing.Size(192, 20);
            this.chkVinculoMat.TabIndex = 9;
            // 
            // btnMatVinculadas
            // 
            this.btnMatVinculadas.Text = "...";
            this.btnMatVinculadas.UseVisualStyleBackColor = true;
            this.btnMatVinculadas.Location = new System.Drawing.Point(214, 67);
            this.btnMatVinculadas.Name = "btnMatVinculadas";
            this.btnMatVinculadas.Size = new System.Drawing.Size(30, 23);
            this.btnMatVinculadas.TabIndex = 10;
            this.btnMatVinculadas.Click += new System.EventHandler(this.btnMatVinculadas_Click);
            // 
            // lblSituacaoAfastado
            // 
            this.lblSituacaoAfastado.AutoSize = true;
            this.lblSituacaoAfastado.Text = "Funcionário afastado";
            this.lblSituacaoAfastado.ForeColor = System.Drawing.Color.Red;
            this.lblSituacaoAfastado.Location = new System.Drawing.Point(10, 8);
            this.lblSituacaoAfastado.Name = "lblSituacaoAfastado";
            this.lblSituacaoAfastado.Size = new System.Drawing.Size(180, 13);
            this.lblSituacaoAfastado.TabIndex = 11;
            // 
            // pnSituacao
            // 
            this.pnSituacao.Controls.Add(this.lblSituacaoAfastado);
            this.pnSituacao.Location = new System.Drawing.Point(256, 67);
            this.pnSituacao.Name = "pnSituacao";
            this.pnSituacao.Size = new System.Drawing.Size(200, 26);
            this.pnSituacao.TabIndex = 12;
            this.pnSituacao.Paint += new System.Windows.Forms.PaintEventHandler(this.pnSituacao_Paint);
            // 
            // cutImageFuncionario
            // 
            this.cutImageFuncionario.Location = new System.Drawing.Point(860, 8);
            this.cutImageFuncionario.Name = "cutImageFuncionario";
            this.cutImageFuncionario.Size = new System.Drawing.Size(110, 130);
            this.cutImageFuncionario.TabIndex = 13;
            // 
            // dlUGInferior
            // 
            this.dlUGInferior.AutoCompleteSearch = false;
            this.dlUGInferior.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlUGInferior.BackColor = System.Drawing.Color.Transparent;
            this.dlUGInferior.DataListConfig.DataBase = "alriRia_Contabilis";
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlUGInferior_0 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlUGInferior_0.DataPropertyName = "nu_cnpj";
            dataListColumn_dlUGInferior_0.HeaderText = "CNPJ";
            dataListColumn_dlUGInferior_0.Name = "nu_cnpj";
            dataListColumn_dlUGInferior_0.Visible = true;
            dataListColumn_dlUGInferior_0.Width = 120;
            this.dlUGInferior.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlUGInferior_0);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlUGInferior_1 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlUGInferior_1.DataPropertyName = "nm_unidGestora";
            dataListColumn_dlUGInferior_1.HeaderText = "Unidade Gestora";
            dataListColumn_dlUGInferior_1.Name = "nm_unidGestora";
            dataListColumn_dlUGInferior_1.Visible = true;
            dataListColumn_dlUGInferior_1.Width = 300;
            this.dlUGInferior.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlUGInferior_1);
            this.dlUGInferior.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlUGInferior.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlUGInferior.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(520, 420);
            this.dlUGInferior.DataListConfig.DataListFormSettings.Title = "Unidades Gestoras";
            this.dlUGInferior.DataListConfig.DisplayMember = "nm_unidGestora";
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlUGInferior_0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlUGInferior_0.DataType = "bit";
            storedProcedureParameter_dlUGInferior_0.Name = "@fl_apenasInferiores";
            storedProcedureParameter_dlUGInferior_0.Value = "true";
            this.dlUGInferior.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlUGInferior_0);
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlUGInferior_1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlUGInferior_1.DataType = "varchar";
            storedProcedureParameter_dlUGInferior_1.Name = "@nu_cnpj";
            storedProcedureParameter_dlUGInferior_1.ValueByFrmPrincipal = "nu_cnpj";
            this.dlUGInferior.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlUGInferior_1);
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlUGInferior_2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlUGInferior_2.DataType = "varchar";
            storedProcedureParameter_dlUGInferior_2.Name = "@dt_ano";
            storedProcedureParameter_dlUGInferior_2.ValueByFrmPrincipal = "anoReferencia";
            this.dlUGInferior.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlUGInferior_2);
            this.dlUGInferior.DataListConfig.StoredProcedure = "pd_ConsUGInferiores";
            this.dlUGInferior.DataListConfig.ValueMember = "nu_cnpj";
            this.dlUGInferior.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Normal;
            this.dlUGInferior.LockSize = true;
            this.dlUGInferior.MaxLength = 10;
            this.dlUGInferior.WidthValue = 60;
            this.dlUGInferior.Visible = false;
            this.dlUGInferior.Location = new System.Drawing.Point(466, 67);
            this.dlUGInferior.Name = "dlUGInferior";
            this.dlUGInferior.Size = new System.Drawing.Size(10, 20);
            this.dlUGInferior.TabIndex = 14;
            this.dlUGInferior.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlUGInferior_AfterLoadedValueMember);
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.lbl_mskCpf);
            this.panelMain.Controls.Add(this.mskCpf);
            this.panelMain.Controls.Add(this.lbl_mskMatricula);
            this.panelMain.Controls.Add(this.mskMatricula);
            this.panelMain.Controls.Add(this.picAjustarMatricula);
            this.panelMain.Controls.Add(this.btnAlterarMatricula);
            this.panelMain.Controls.Add(this.lbl_cbbVinculoEmpregado);
            this.panelMain.Controls.Add(this.cbbVinculoEmpregado);
            this.panelMain.Controls.Add(this.chkAtivo);
            this.panelMain.Controls.Add(this.lbl_txtNome);
            this.panelMain.Controls.Add(this.txtNome);
            this.panelMain.Controls.Add(this.lbl_txtApelido);
            this.panelMain.Controls.Add(this.txtApelido);
            this.panelMain.Controls.Add(this.chkVinculoMat);
            this.panelMain.Controls.Add(this.btnMatVinculadas);
            this.panelMain.Controls.Add(this.pnSituacao);
            this.panelMain.Controls.Add(this.cutImageFuncionario);
            this.panelMain.Controls.Add(this.dlUGInferior);
            this.panelMain.Location = new System.Drawing.Point(10, 8);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(990, 150);
            this.panelMain.TabIndex = 15;
            this.tabCadastro.Controls.Add(this.panelMain);
            // 
            // btnUpDown
            // 
            this.btnUpDown.Text = "";
            this.btnUpDown.UseVisualStyleBackColor = true;
            this.btnUpDown.Tag = "Expandir";
            this.btnUpDown.Image = global::Contabilis.Properties.Resources.btnAcima;
            this.btnUpDown.Location = new System.Drawing.Point(965, 156);
            this.btnUpDown.Name = "btnUpDown";
            this.btnUpDown.Size = new System.Drawing.Size(22, 20);
            this.btnUpDown.TabIndex = 16;
            this.btnUpDown.Click += new System.EventHandler(this.btnUpDown_Click);
            this.tabCadastro.Controls.Add(this.btnUpDown);
            // 
            // lbl_txtDataNascimento
            // 
            this.lbl_txtDataNascimento.AutoSize = true;
            this.lbl_txtDataNascimento.Location = new System.Drawing.Point(10, 11);
            this.lbl_txtDataNascimento.Name = "lbl_txtDataNascimento";
            this.lbl_txtDataNascimento.Size = new System.Drawing.Size(64, 13);
            this.lbl_txtDataNascimento.Text = "Nascimento";
            // 
            // txtDataNascimento
            // 
            this.txtDataNascimento.Location = new System.Drawing.Point(78, 8);
            this.txtDataNascimento.Name = "txtDataNascimento";
            this.txtDataNascimento.Size = new System.Drawing.Size(100, 20);
            this.txtDataNascimento.TabIndex = 17;
            // 
            // lbl_cbbSexoFun
            // 
            this.lbl_cbbSexoFun.AutoSize = true;
            this.lbl_cbbSexoFun.Location = new System.Drawing.Point(190, 11);
            this.lbl_cbbSexoFun.Name = "lbl_cbbSexoFun";
            this.lbl_cbbSexoFun.Size = new System.Drawing.Size(36, 13);
            this.lbl_cbbSexoFun.Text = "Sexo";
            // 
            // cbbSexoFun
            // 
            this.cbbSexoFun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbSexoFun.FormattingEnabled = true;
            this.cbbSexoFun.Items.AddRange(new object[] {
            "",
            "Masculino",
            "Feminino"});
            this.cbbSexoFun.Location = new System.Drawing.Point(230, 8);
            this.cbbSexoFun.Name = "cbbSexoFun";
            this.cbbSexoFun.Size = new System.Drawing.Size(100, 21);
            this.cbbSexoFun.TabIndex = 18;
            // 
            // lbl_cbbEstCivil
            // 
            this.lbl_cbbEstCivil.AutoSize = true;
            this.lbl_cbbEstCivil.Location = new System.Drawing.Point(342, 11);
            this.lbl_cbbEstCivil.Name = "lbl_cbbEstCivil";
            this.lbl_cbbEstCivil.Size = new System.Drawing.Size(76, 13);
            this.lbl_cbbEstCivil.Text = "Estado Civil";
            // 
            // cbbEstCivil
            // 
            this.cbbEstCivil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbEstCivil.FormattingEnabled = true;
            this.cbbEstCivil.Items.AddRange(new object[] {
            "",
            "Solteiro",
            "Casado",
            "Viúvo",
            "Separado",
            "Divorciado",
            "Outros"});
            this.cbbEstCivil.Location = new System.Drawing.Point(422, 8);
            this.cbbEstCivil.Name = "cbbEstCivil";
            this.cbbEstCivil.Size = new System.Drawing.Size(110, 21);
            this.cbbEstCivil.TabIndex = 19;
            // 
            // lbl_cbbRacaCor
            // 
            this.lbl_cbbRacaCor.AutoSize = true;
            this.lbl_cbbRacaCor.Location = new System.Drawing.Point(544, 11);
            this.lbl_cbbRacaCor.Name = "lbl_cbbRacaCor";
            this.lbl_cbbRacaCor.Size = new System.Drawing.Size(52, 13);
            this.lbl_cbbRacaCor.Text = "Raça/Cor";
            // 
            // cbbRacaCor
            // 
            this.cbbRacaCor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbRacaCor.FormattingEnabled = true;
            this.cbbRacaCor.Items.AddRange(new object[] {
            "",
            "Indígena",
            "Branca",
            "Preta",
            "Amarela",
            "Parda",
            "Não informado"});
            this.cbbRacaCor.Location = new System.Drawing.Point(600, 8);
            this.cbbRacaCor.Name = "cbbRacaCor";
            this.cbbRacaCor.Size = new System.Drawing.Size(110, 21);
            this.cbbRacaCor.TabIndex = 20;
            // 
            // lbl_cbbTipoSanguineo
            // 
            this.lbl_cbbTipoSanguineo.AutoSize = true;
            this.lbl_cbbTipoSanguineo.Location = new System.Drawing.Point(10, 40);
            this.lbl_cbbTipoSanguineo.Name = "lbl_cbbTipoSanguineo";
            this.lbl_cbbTipoSanguineo.Size = new System.Drawing.Size(88, 13);
            this.lbl_cbbTipoSanguineo.Text = "Tipo Sanguíneo";
            // 
            // cbbTipoSanguineo
            // 
            this.cbbTipoSanguineo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipoSanguineo.FormattingEnabled = true;
            this.cbbTipoSanguineo.Items.AddRange(new object[] {
            "",
            "A+",
            "A-",
            "B+",
            "B-",
            "AB+",
            "AB-",
            "O+",
            "O-"});
            this.cbbTipoSanguineo.Location = new System.Drawing.Point(102, 37);
            this.cbbTipoSanguineo.Name = "cbbTipoSanguineo";
            this.cbbTipoSanguineo.Size = new System.Drawing.Size(60, 21);
            this.cbbTipoSanguineo.TabIndex = 21;
            // 
            // lbl_cbbEscolaridade
            // 
            this.lbl_cbbEscolaridade.AutoSize = true;
            this.lbl_cbbEscolaridade.Location = new System.Drawing.Point(174, 40);
            this.lbl_cbbEscolaridade.Name = "lbl_cbbEscolaridade";
            this.lbl_cbbEscolaridade.Size = new System.Drawing.Size(76, 13);
            this.lbl_cbbEscolaridade.Text = "Escolaridade";
            // 
            // cbbEscolaridade
            // 
            this.cbbEscolaridade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbEscolaridade.FormattingEnabled = true;
            this.cbbEscolaridade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbEscolaridade.Location = new System.Drawing.Point(254, 37);
            this.cbbEscolaridade.Name = "cbbEscolaridade";
            this.cbbEscolaridade.Size = new System.Drawing.Size(200, 21);
            this.cbbEscolaridade.TabIndex = 22;
            // 
            // lbl_cbbDeficiencia
            // 
            this.lbl_cbbDeficiencia.AutoSize = true;
            this.lbl_cbbDeficiencia.Location = new System.Drawing.Point(466, 40);
            this.lbl_cbbDeficiencia.Name = "lbl_cbbDeficiencia";
            this.lbl_cbbDeficiencia.Size = new System.Drawing.Size(70, 13);
            this.lbl_cbbDeficiencia.Text = "Deficiência";
            // 
            // cbbDeficiencia
            // 
            this.cbbDeficiencia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbDeficiencia.FormattingEnabled = true;
            this.cbbDeficiencia.Items.AddRange(new object[] {
            "",
            "Nenhuma",
            "Física",
            "Auditiva",
            "Visual",
            "Mental",
            "Múltipla",
            "Reabilitado"});
            this.cbbDeficiencia.Location = new System.Drawing.Point(540, 37);
            this.cbbDeficiencia.Name = "cbbDeficiencia";
            this.cbbDeficiencia.Size = new System.Drawing.Size(130, 21);
            this.cbbDeficiencia.TabIndex = 23;
            // 
            // lbl_dlNacionalidade
            // 
            this.lbl_dlNacionalidade.AutoSize = true;
            this.lbl_dlNacionalidade.Location = new System.Drawing.Point(10, 69);
            this.lbl_dlNacionalidade.Name = "lbl_dlNacionalidade";
            this.lbl_dlNacionalidade.Size = new System.Drawing.Size(82, 13);
            this.lbl_dlNacionalidade.Text = "Nacionalidade";
            // 
            // dlNacionalidade
            // 
            this.dlNacionalidade.AutoCompleteSearch = false;
            this.dlNacionalidade.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlNacionalidade.BackColor = System.Drawing.Color.Transparent;
            this.dlNacionalidade.DataListConfig.DataBase = "alriRia_Contabilis";
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlNacionalidade_0 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlNacionalidade_0.DataPropertyName = "cd_pais";
            dataListColumn_dlNacionalidade_0.HeaderText = "Código";
            dataListColumn_dlNacionalidade_0.Name = "cd_pais";
            dataListColumn_dlNacionalidade_0.Visible = true;
            dataListColumn_dlNacionalidade_0.Width = 60;
            this.dlNacionalidade.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlNacionalidade_0);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlNacionalidade_1 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlNacionalidade_1.DataPropertyName = "nm_pais";
            dataListColumn_dlNacionalidade_1.HeaderText = "País";
            dataListColumn_dlNacionalidade_1.Name = "nm_pais";
            dataListColumn_dlNacionalidade_1.Visible = true;
            dataListColumn_dlNacionalidade_1.Width = 300;
            this.dlNacionalidade.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlNacionalidade_1);
            this.dlNacionalidade.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlNacionalidade.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlNacionalidade.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(520, 420);
            this.dlNacionalidade.DataListConfig.DataListFormSettings.Title = "Países";
            this.dlNacionalidade.DataListConfig.DisplayMember = "nm_pais";
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlNacionalidade_0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlNacionalidade_0.DataType = "varchar";
            storedProcedureParameter_dlNacionalidade_0.Name = "@busca";
            this.dlNacionalidade.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlNacionalidade_0);
            this.dlNacionalidade.DataListConfig.StoredProcedure = "pc_Pais";
            this.dlNacionalidade.DataListConfig.ValueMember = "cd_pais";
            this.dlNacionalidade.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlNacionalidade.LockSize = true;
            this.dlNacionalidade.MaxLength = 10;
            this.dlNacionalidade.WidthValue = 60;
            this.dlNacionalidade.Location = new System.Drawing.Point(96, 66);
            this.dlNacionalidade.Name = "dlNacionalidade";
            this.dlNacionalidade.Size = new System.Drawing.Size(260, 20);
            this.dlNacionalidade.TabIndex = 24;
            // 
            // lbl_cbbUfNascimento
            // 
            this.lbl_cbbUfNascimento.AutoSize = true;
            this.lbl_cbbUfNascimento.Location = new System.Drawing.Point(368, 69);
            this.lbl_cbbUfNascimento.Name = "lbl_cbbUfNascimento";
            this.lbl_cbbUfNascimento.Size = new System.Drawing.Size(52, 13);
            this.lbl_cbbUfNascimento.Text = "UF Nasc.";
            // 
            // cbbUfNascimento
            // 
            this.cbbUfNascimento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbUfNascimento.FormattingEnabled = true;
            this.cbbUfNascimento.Items.AddRange(new object[] {
            "",
            "AC",
            "AL",
            "AM",
            "AP",
            "BA",
            "CE",
            "DF",
            "ES",
            "GO",
            "MA",
            "MG",
            "MS",
            "MT",
            "PA",
            "PB",
            "PE",
            "PI",
            "PR",
            "RJ",
            "RN",
            "RO",
            "RR",
            "RS",
            "SC",
            "SE",
            "SP",
            "TO"});
            this.cbbUfNascimento.Location = new System.Drawing.Point(424, 66);
            this.cbbUfNascimento.Name = "cbbUfNascimento";
            this.cbbUfNascimento.Size = new System.Drawing.Size(50, 21);
            this.cbbUfNascimento.TabIndex = 25;
            // 
            // lbl_dlMunNascimento
            // 
            this.lbl_dlMunNascimento.AutoSize = true;
            this.lbl_dlMunNascimento.Location = new System.Drawing.Point(486, 69);
            this.lbl_dlMunNascimento.Name = "lbl_dlMunNascimento";
            this.lbl_dlMunNascimento.Size = new System.Drawing.Size(76, 13);
            this.lbl_dlMunNascimento.Text = "Naturalidade";
            // 
            // dlMunNascimento
            // 
            this.dlMunNascimento.AutoCompleteSearch = false;
            this.dlMunNascimento.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlMunNascimento.BackColor = System.Drawing.Color.Transparent;
            this.dlMunNascimento.DataListConfig.DataBase = "alriRia_Contabilis";
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlMunNascimento_0 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlMunNascimento_0.DataPropertyName = "cd_municipio";
            dataListColumn_dlMunNascimento_0.HeaderText = "Código";
            dataListColumn_dlMunNascimento_0.Name = "cd_municipio";
            dataListColumn_dlMunNascimento_0.Visible = true;
            dataListColumn_dlMunNascimento_0.Width = 80;
            this.dlMunNascimento.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlMunNascimento_0);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlMunNascimento_1 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlMunNascimento_1.DataPropertyName = "nm_municipio";
            dataListColumn_dlMunNascimento_1.HeaderText = "Município";
            dataListColumn_dlMunNascimento_1.Name = "nm_municipio";
            dataListColumn_dlMunNascimento_1.Visible = true;
            dataListColumn_dlMunNascimento_1.Width = 260;
            this.dlMunNascimento.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlMunNascimento_1);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlMunNascimento_2 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlMunNascimento_2.DataPropertyName = "sg_uf";
            dataListColumn_dlMunNascimento_2.HeaderText = "UF";
            dataListColumn_dlMunNascimento_2.Name = "sg_uf";
            dataListColumn_dlMunNascimento_2.Visible = true;
            dataListColumn_dlMunNascimento_2.Width = 40;
            this.dlMunNascimento.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlMunNascimento_2);
            this.dlMunNascimento.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlMunNascimento.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlMunNascimento.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(520, 420);
            this.dlMunNascimento.DataListConfig.DataListFormSettings.Title = "Municípios";
            this.dlMunNascimento.DataListConfig.DisplayMember = "nm_municipio";
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlMunNascimento_0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlMunNascimento_0.DataType = "varchar";
            storedProcedureParameter_dlMunNascimento_0.Name = "@busca";
            this.dlMunNascimento.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlMunNascimento_0);
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlMunNascimento_1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlMunNascimento_1.DataType = "varchar";
            storedProcedureParameter_dlMunNascimento_1.Name = "@sg_uf";
            storedProcedureParameter_dlMunNascimento_1.ValueBySourceControl = "cbbUfNascimento";
            this.dlMunNascimento.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlMunNascimento_1);
            this.dlMunNascimento.DataListConfig.StoredProcedure = "pd_ConsMunicipio";
            this.dlMunNascimento.DataListConfig.ValueMember = "cd_municipio";
            this.dlMunNascimento.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Normal;
            this.dlMunNascimento.LockSize = true;
            this.dlMunNascimento.MaxLength = 10;
            this.dlMunNascimento.WidthValue = 60;
            this.dlMunNascimento.Location = new System.Drawing.Point(566, 66);
            this.dlMunNascimento.Name = "dlMunNascimento";
            this.dlMunNascimento.Size = new System.Drawing.Size(260, 20);
            this.dlMunNascimento.TabIndex = 26;
            // 
            // lbl_txtPai
            // 
            this.lbl_txtPai.AutoSize = true;
            this.lbl_txtPai.Location = new System.Drawing.Point(10, 98);
            this.lbl_txtPai.Name = "lbl_txtPai";
            this.lbl_txtPai.Size = new System.Drawing.Size(36, 13);
            this.lbl_txtPai.Text = "Pai";
            // 
            // txtPai
            // 
            this.txtPai.MaxLength = 100;
            this.txtPai.Location = new System.Drawing.Point(50, 95);
            this.txtPai.Name = "txtPai";
            this.txtPai.Size = new System.Drawing.Size(320, 20);
            this.txtPai.TabIndex = 27;
            // 
            // lbl_txtMae
            // 
            this.lbl_txtMae.AutoSize = true;
            this.lbl_txtMae.Location = new System.Drawing.Point(382, 98);
            this.lbl_txtMae.Name = "lbl_txtMae";
            this.lbl_txtMae.Size = new System.Drawing.Size(36, 13);
            this.lbl_txtMae.Text = "Mãe";
            // 
            // txtMae
            // 
            this.txtMae.MaxLength = 100;
            this.txtMae.Location = new System.Drawing.Point(422, 95);
            this.txtMae.Name = "txtMae";
            this.txtMae.Size = new System.Drawing.Size(320, 20);
            this.txtMae.TabIndex = 28;
            // 
            // lbl_txtEndereco
            // 
            this.lbl_txtEndereco.AutoSize = true;
            this.lbl_txtEndereco.Location = new System.Drawing.Point(10, 126);
            this.lbl_txtEndereco.Name = "lbl_txtEndereco";
            this.lbl_txtEndereco.Size = new System.Drawing.Size(52, 13);
            this.lbl_txtEndereco.Text = "Endereço";
            // 
            // txtEndereco
            // 
            this.txtEndereco.MaxLength = 150;
            this.txtEndereco.Location = new System.Drawing.Point(66, 123);
            this.txtEndereco.Name = "txtEndereco";
            this.txtEndereco.Size = new System.Drawing.Size(420, 20);
            this.txtEndereco.TabIndex = 29;
            // 
            // lbl_txtComplemento
            // 
            this.lbl_txtComplemento.AutoSize = true;
            this.lbl_txtComplemento.Location = new System.Drawing.Point(498, 126);
            this.lbl_txtComplemento.Name = "lbl_txtComplemento";
            this.lbl_txtComplemento.Size = new System.Drawing.Size(70, 13);
            this.lbl_txtComplemento.Text = "Complemento";
            // 
            // txtComplemento
            // 
            this.txtComplemento.MaxLength = 100;
            this.txtComplemento.Location = new System.Drawing.Point(572, 123);
            this.txtComplemento.Name = "txtComplemento";
            this.txtComplemento.Size = new System.Drawing.Size(220, 20);
            this.txtComplemento.TabIndex = 30;
            // 
            // lbl_txtBairro
            // 
            this.lbl_txtBairro.AutoSize = true;
            this.lbl_txtBairro.Location = new System.Drawing.Point(10, 154);
            this.lbl_txtBairro.Name = "lbl_txtBairro";
            this.lbl_txtBairro.Size = new System.Drawing.Size(40, 13);
            this.lbl_txtBairro.Text = "Bairro";
            // 
            // txtBairro
            // 
            this.txtBairro.MaxLength = 60;
            this.txtBairro.Location = new System.Drawing.Point(54, 151);
            this.txtBairro.Name = "txtBairro";
            this.txtBairro.Size = new System.Drawing.Size(200, 20);
            this.txtBairro.TabIndex = 31;
            // 
            // lbl_cbbUf
            // 
            this.lbl_cbbUf.AutoSize = true;
            this.lbl_cbbUf.Location = new System.Drawing.Point(266, 154);
            this.lbl_cbbUf.Name = "lbl_cbbUf";
            this.lbl_cbbUf.Size = new System.Drawing.Size(36, 13);
            this.lbl_cbbUf.Text = "UF";
            // 
            // cbbUf
            // 
            this.cbbUf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbUf.FormattingEnabled = true;
            this.cbbUf.Items.AddRange(new object[] {
            "",
            "AC",
            "AL",
            "AM",
            "AP",
            "BA",
            "CE",
            "DF",
            "ES",
            "GO",
            "MA",
            "MG",
            "MS",
            "MT",
            "PA",
            "PB",
            "PE",
            "PI",
            "PR",
            "RJ",
            "RN",
            "RO",
            "RR",
            "RS",
            "SC",
            "SE",
            "SP",
            "TO"});
            this.cbbUf.Location = new System.Drawing.Point(306, 151);
            this.cbbUf.Name = "cbbUf";
            this.cbbUf.Size = new System.Drawing.Size(50, 21);
            this.cbbUf.TabIndex = 32;
            // 
            // lbl_dlMunicipio
            // 
            this.lbl_dlMunicipio.AutoSize = true;
            this.lbl_dlMunicipio.Location = new System.Drawing.Point(368, 154);
            this.lbl_dlMunicipio.Name = "lbl_dlMunicipio";
            this.lbl_dlMunicipio.Size = new System.Drawing.Size(58, 13);
            this.lbl_dlMunicipio.Text = "Município";
            // 
            // dlMunicipio
            // 
            this.dlMunicipio.AutoCompleteSearch = false;
            this.dlMunicipio.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlMunicipio.BackColor = System.Drawing.Color.Transparent;
            this.dlMunicipio.DataListConfig.DataBase = "alriRia_Contabilis";
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlMunicipio_0 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlMunicipio_0.DataPropertyName = "cd_municipio";
            dataListColumn_dlMunicipio_0.HeaderText = "Código";
            dataListColumn_dlMunicipio_0.Name = "cd_municipio";
            dataListColumn_dlMunicipio_0.Visible = true;
            dataListColumn_dlMunicipio_0.Width = 80;
            this.dlMunicipio.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlMunicipio_0);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlMunicipio_1 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlMunicipio_1.DataPropertyName = "nm_municipio";
            dataListColumn_dlMunicipio_1.HeaderText = "Município";
            dataListColumn_dlMunicipio_1.Name = "nm_municipio";
            dataListColumn_dlMunicipio_1.Visible = true;
            dataListColumn_dlMunicipio_1.Width = 260;
            this.dlMunicipio.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlMunicipio_1);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlMunicipio_2 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlMunicipio_2.DataPropertyName = "sg_uf";
            dataListColumn_dlMunicipio_2.HeaderText = "UF";
            dataListColumn_dlMunicipio_2.Name = "sg_uf";
            dataListColumn_dlMunicipio_2.Visible = true;
            dataListColumn_dlMunicipio_2.Width = 40;
            this.dlMunicipio.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlMunicipio_2);
            this.dlMunicipio.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlMunicipio.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlMunicipio.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(520, 420);
            this.dlMunicipio.DataListConfig.DataListFormSettings.Title = "Municípios";
            this.dlMunicipio.DataListConfig.DisplayMember = "nm_municipio";
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlMunicipio_0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlMunicipio_0.DataType = "varchar";
            storedProcedureParameter_dlMunicipio_0.Name = "@busca";
            this.dlMunicipio.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlMunicipio_0);
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlMunicipio_1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlMunicipio_1.DataType = "varchar";
            storedProcedureParameter_dlMunicipio_1.Name = "@sg_uf";
            storedProcedureParameter_dlMunicipio_1.ValueBySourceControl = "cbbUf";
            this.dlMunicipio.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlMunicipio_1);
            this.dlMunicipio.DataListConfig.StoredProcedure = "pd_ConsMunicipio";
            this.dlMunicipio.DataListConfig.ValueMember = "cd_municipio";
            this.dlMunicipio.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Normal;
            this.dlMunicipio.LockSize = true;
            this.dlMunicipio.MaxLength = 10;
            this.dlMunicipio.WidthValue = 60;
            this.dlMunicipio.Location = new System.Drawing.Point(430, 151);
            this.dlMunicipio.Name = "dlMunicipio";
            this.dlMunicipio.Size = new System.Drawing.Size(260, 20);
            this.dlMunicipio.TabIndex = 33;
            // 
            // lbl_mskCep
            // 
            this.lbl_mskCep.AutoSize = true;
            this.lbl_mskCep.Location = new System.Drawing.Point(702, 154);
            this.lbl_mskCep.Name = "lbl_mskCep";
            this.lbl_mskCep.Size = new System.Drawing.Size(36, 13);
            this.lbl_mskCep.Text = "CEP";
            // 
            // mskCep
            // 
            this.mskCep.Mask = "00000-000";
            this.mskCep.PromptChar = ' ';
            this.mskCep.Location = new System.Drawing.Point(742, 151);
            this.mskCep.Name = "mskCep";
            this.mskCep.Size = new System.Drawing.Size(80, 20);
            this.mskCep.TabIndex = 34;
            // 
            // lbl_mskTelefone
            // 
            this.lbl_mskTelefone.AutoSize = true;
            this.lbl_mskTelefone.Location = new System.Drawing.Point(10, 183);
            this.lbl_mskTelefone.Name = "lbl_mskTelefone";
            this.lbl_mskTelefone.Size = new System.Drawing.Size(52, 13);
            this.lbl_mskTelefone.Text = "Telefone";
            // 
            // mskTelefone
            // 
            this.mskTelefone.Mask = "(00) 0000-0000";
            this.mskTelefone.PromptChar = ' ';
            this.mskTelefone.Location = new System.Drawing.Point(66, 180);
            this.mskTelefone.Name = "mskTelefone";
            this.mskTelefone.Size = new System.Drawing.Size(100, 20);
            this.mskTelefone.TabIndex = 35;
            // 
            // lbl_mskCelular
            // 
            this.lbl_mskCelular.AutoSize = true;
            this.lbl_mskCelular.Location = new System.Drawing.Point(178, 183);
            this.lbl_mskCelular.Name = "lbl_mskCelular";
            this.lbl_mskCelular.Size = new System.Drawing.Size(46, 13);
            this.lbl_mskCelular.Text = "Celular";
            // 
            // mskCelular
            // 
            this.mskCelular.Mask = "(00) 00000-0000";
            this.mskCelular.PromptChar = ' ';
            this.mskCelular.Location = new System.Drawing.Point(228, 180);
            this.mskCelular.Name = "mskCelular";
            this.mskCelular.Size = new System.Drawing.Size(110, 20);
            this.mskCelular.TabIndex = 36;
            // 
            // chkCelularWhatsapp
            // 
            this.chkCelularWhatsapp.AutoSize = true;
            this.chkCelularWhatsapp.Text = "WhatsApp";
            this.chkCelularWhatsapp.Location = new System.Drawing.Point(350, 180);
            this.chkCelularWhatsapp.Name = "chkCelularWhatsapp";
            this.chkCelularWhatsapp.Size = new System.Drawing.Size(88, 20);
            this.chkCelularWhatsapp.TabIndex = 37;
            this.chkCelularWhatsapp.Click += new System.EventHandler(this.chkCelularWhatsapp_Click);
            // 
            // lbl_txtEmail
            // 
            this.lbl_txtEmail.AutoSize = true;
            this.lbl_txtEmail.Location = new System.Drawing.Point(450, 183);
            this.lbl_txtEmail.Name = "lbl_txtEmail";
            this.lbl_txtEmail.Size = new System.Drawing.Size(40, 13);
            this.lbl_txtEmail.Text = "E-mail";
            // 
            // txtEmail
            // 
            this.txtEmail.MaxLength = 100;
            this.txtEmail.Location = new System.Drawing.Point(494, 180);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(260, 20);
            this.txtEmail.TabIndex = 38;
            // 
            // tabPessoal
            // 
            this.tabPessoal.Controls.Add(this.lbl_txtDataNascimento);
            this.tabPessoal.Controls.Add(this.txtDataNascimento);
            this.tabPessoal.Controls.Add(this.lbl_cbbSexoFun);
            this.tabPessoal.Controls.Add(this.cbbSexoFun);
            this.tabPessoal.Controls.Add(this.lbl_cbbEstCivil);
            this.tabPessoal.Controls.Add(this.cbbEstCivil);
            this.tabPessoal.Controls.Add(this.lbl_cbbRacaCor);
            this.tabPessoal.Controls.Add(this.cbbRacaCor);
            this.tabPessoal.Controls.Add(this.lbl_cbbTipoSanguineo);
            this.tabPessoal.Controls.Add(this.cbbTipoSanguineo);
            this.tabPessoal.Controls.Add(this.lbl_cbbEscolaridade);
            this.tabPessoal.Controls.Add(this.cbbEscolaridade);
            this.tabPessoal.Controls.Add(this.lbl_cbbDeficiencia);
            this.tabPessoal.Controls.Add(this.cbbDeficiencia);
            this.tabPessoal.Controls.Add(this.lbl_dlNacionalidade);
            this.tabPessoal.Controls.Add(this.dlNacionalidade);
            this.tabPessoal.Controls.Add(this.lbl_cbbUfNascimento);
            this.tabPessoal.Controls.Add(this.cbbUfNascimento);
            this.tabPessoal.Controls.Add(this.lbl_dlMunNascimento);
            this.tabPessoal.Controls.Add(this.dlMunNascimento);
            this.tabPessoal.Controls.Add(this.lbl_txtPai);
            this.tabPessoal.Controls.Add(this.txtPai);
            this.tabPessoal.Controls.Add(this.lbl_txtMae);
            this.tabPessoal.Controls.Add(this.txtMae);
            this.tabPessoal.Controls.Add(this.lbl_txtEndereco);
            this.tabPessoal.Controls.Add(this.txtEndereco);
            this.tabPessoal.Controls.Add(this.lbl_txtComplemento);
            this.tabPessoal.Controls.Add(this.txtComplemento);
            this.tabPessoal.Controls.Add(this.lbl_txtBairro);
            this.tabPessoal.Controls.Add(this.txtBairro);
            this.tabPessoal.Controls.Add(this.lbl_cbbUf);
            this.tabPessoal.Controls.Add(this.cbbUf);
            this.tabPessoal.Controls.Add(this.lbl_dlMunicipio);
            this.tabPessoal.Controls.Add(this.dlMunicipio);
            this.tabPessoal.Controls.Add(this.lbl_mskCep);
            this.tabPessoal.Controls.Add(this.mskCep);
            this.tabPessoal.Controls.Add(this.lbl_mskTelefone);
            this.tabPessoal.Controls.Add(this.mskTelefone);
            this.tabPessoal.Controls.Add(this.lbl_mskCelular);
            this.tabPessoal.Controls.Add(this.mskCelular);
            this.tabPessoal.Controls.Add(this.chkCelularWhatsapp);
            this.tabPessoal.Controls.Add(this.lbl_txtEmail);
            this.tabPessoal.Controls.Add(this.txtEmail);
            this.tabPessoal.Location = new System.Drawing.Point(4, 22);
            this.tabPessoal.Name = "tabPessoal";
            this.tabPessoal.Size = new System.Drawing.Size(860, 212);
            this.tabPessoal.Text = "Dados Pessoais";
            this.tabPessoal.UseVisualStyleBackColor = true;
            this.tabPessoal.TabIndex = 39;
            // 
            // lbl_mskRG
            // 
            this.lbl_mskRG.AutoSize = true;
            this.lbl_mskRG.Location = new System.Drawing.Point(10, 11);
            this.lbl_mskRG.Name = "lbl_mskRG";
            this.lbl_mskRG.Size = new System.Drawing.Size(36, 13);
            this.lbl_mskRG.Text = "RG";
            // 
            // mskRG
            // 
            this.mskRG.Location = new System.Drawing.Point(50, 8);
            this.mskRG.Name = "mskRG";
            this.mskRG.Size = new System.Drawing.Size(110, 20);
            this.mskRG.TabIndex = 40;
            // 
            // lbl_txtOrgaoExp
            // 
            this.lbl_txtOrgaoExp.AutoSize = true;
            this.lbl_txtOrgaoExp.Location = new System.Drawing.Point(172, 11);
            this.lbl_txtOrgaoExp.Name = "lbl_txtOrgaoExp";
            this.lbl_txtOrgaoExp.Size = new System.Drawing.Size(64, 13);
            this.lbl_txtOrgaoExp.Text = "Órgão Exp.";
            // 
            // txtOrgaoExp
            // 
            this.txtOrgaoExp.MaxLength = 10;
            this.txtOrgaoExp.Location = new System.Drawing.Point(240, 8);
            this.txtOrgaoExp.Name = "txtOrgaoExp";
            this.txtOrgaoExp.Size = new System.Drawing.Size(70, 20);
            this.txtOrgaoExp.TabIndex = 41;
            // 
            // lbl_txtDataEmissaoRG
            // 
            this.lbl_txtDataEmissaoRG.AutoSize = true;
            this.lbl_txtDataEmissaoRG.Location = new System.Drawing.Point(322, 11);
            this.lbl_txtDataEmissaoRG.Name = "lbl_txtDataEmissaoRG";
            this.lbl_txtDataEmissaoRG.Size = new System.Drawing.Size(46, 13);
            this.lbl_txtDataEmissaoRG.Text = "Emissão";
            // 
            // txtDataEmissaoRG
            // 
            this.txtDataEmissaoRG.Location = new System.Drawing.Point(372, 8);
            this.txtDataEmissaoRG.Name = "txtDataEmissaoRG";
            this.txtDataEmissaoRG.Size = new System.Drawing.Size(100, 20);
            this.txtDataEmissaoRG.TabIndex = 42;
            // 
            // lbl_mskCtps
            // 
            this.lbl_mskCtps.AutoSize = true;
            this.lbl_mskCtps.Location = new System.Drawing.Point(10, 39);
            this.lbl_mskCtps.Name = "lbl_mskCtps";
            this.lbl_mskCtps.Size = new System.Drawing.Size(36, 13);
            this.lbl_mskCtps.Text = "CTPS";
            // 
            // mskCtps
            // 
            this.mskCtps.Location = new System.Drawing.Point(50, 36);
            this.mskCtps.Name = "mskCtps";
            this.mskCtps.Size = new System.Drawing.Size(90, 20);
            this.mskCtps.TabIndex = 43;
            // 
            // lbl_mskSerieCtps
            // 
            this.lbl_mskSerieCtps.AutoSize = true;
            this.lbl_mskSerieCtps.Location = new System.Drawing.Point(152, 39);
            this.lbl_mskSerieCtps.Name = "lbl_mskSerieCtps";
            this.lbl_mskSerieCtps.Size = new System.Drawing.Size(36, 13);
            this.lbl_mskSerieCtps.Text = "Série";
            // 
            // mskSerieCtps
            // 
            this.mskSerieCtps.Location = new System.Drawing.Point(192, 36);
            this.mskSerieCtps.Name = "mskSerieCtps";
            this.mskSerieCtps.Size = new System.Drawing.Size(60, 20);
            this.mskSerieCtps.TabIndex = 44;
            // 
            // lbl_cbbUfCTPS
            // 
            this.lbl_cbbUfCTPS.AutoSize = true;
            this.lbl_cbbUfCTPS.Location = new System.Drawing.Point(264, 39);
            this.lbl_cbbUfCTPS.Name = "lbl_cbbUfCTPS";
            this.lbl_cbbUfCTPS.Size = new System.Drawing.Size(46, 13);
            this.lbl_cbbUfCTPS.Text = "UF CTPS";
            // 
            // cbbUfCTPS
            // 
            this.cbbUfCTPS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbUfCTPS.FormattingEnabled = true;
            this.cbbUfCTPS.Items.AddRange(new object[] {
            "",
            "AC",
            "AL",
            "AM",
            "AP",
            "BA",
            "CE",
            "DF",
            "ES",
            "GO",
            "MA",
            "MG",
            "MS",
            "MT",
            "PA",
            "PB",
            "PE",
            "PI",
            "PR",
            "RJ",
            "RN",
            "RO",
            "RR",
            "RS",
            "SC",
            "SE",
            "SP",
            "TO"});
            this.cbbUfCTPS.Location = new System.Drawing.Point(314, 36);
            this.cbbUfCTPS.Name = "cbbUfCTPS";
            this.cbbUfCTPS.Size = new System.Drawing.Size(50, 21);
            this.cbbUfCTPS.TabIndex = 45;
            // 
            // lbl_mskPisPasep
            // 
            this.lbl_mskPisPasep.AutoSize = true;
            this.lbl_mskPisPasep.Location = new System.Drawing.Point(376, 39);
            this.lbl_mskPisPasep.Name = "lbl_mskPisPasep";
            this.lbl_mskPisPasep.Size = new System.Drawing.Size(58, 13);
            this.lbl_mskPisPasep.Text = "PIS/PASEP";
            // 
            // mskPisPasep
            // 
            this.mskPisPasep.Mask = "000,00000,00-0";
            this.mskPisPasep.PromptChar = ' ';
            this.mskPisPasep.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.mskPisPasep.Location = new System.Drawing.Point(438, 36);
            this.mskPisPasep.Name = "mskPisPasep";
            this.mskPisPasep.Size = new System.Drawing.Size(110, 20);
            this.mskPisPasep.TabIndex = 46;
            // 
            // lbl_mskTitulo
            // 
            this.lbl_mskTitulo.AutoSize = true;
            this.lbl_mskTitulo.Location = new System.Drawing.Point(10, 68);
            this.lbl_mskTitulo.Name = "lbl_mskTitulo";
            this.lbl_mskTitulo.Size = new System.Drawing.Size(88, 13);
            this.lbl_mskTitulo.Text = "Título Eleitor";
            // 
            // mskTitulo
            // 
            this.mskTitulo.Location = new System.Drawing.Point(102, 65);
            this.mskTitulo.Name = "mskTitulo";
            this.mskTitulo.Size = new System.Drawing.Size(120, 20);
            this.mskTitulo.TabIndex = 47;
            // 
            // lbl_mskZona
            // 
            this.lbl_mskZona.AutoSize = true;
            this.lbl_mskZona.Location = new System.Drawing.Point(234, 68);
            this.lbl_mskZona.Name = "lbl_mskZona";
            this.lbl_mskZona.Size = new System.Drawing.Size(36, 13);
            this.lbl_mskZona.Text = "Zona";
            // 
            // mskZona
            // 
            this.mskZona.Location = new System.Drawing.Point(274, 65);
            this.mskZona.Name = "mskZona";
            this.mskZona.Size = new System.Drawing.Size(50, 20);
            this.mskZona.TabIndex = 48;
            // 
            // lbl_mskSecao
            // 
            this.lbl_mskSecao.AutoSize = true;
            this.lbl_mskSecao.Location = new System.Drawing.Point(336, 68);
            this.lbl_mskSecao.Name = "lbl_mskSecao";
            this.lbl_mskSecao.Size = new System.Drawing.Size(36, 13);
            this.lbl_mskSecao.Text = "Seção";
            // 
            // mskSecao
            // 
            this.mskSecao.Location = new System.Drawing.Point(376, 65);
            this.mskSecao.Name = "mskSecao";
            this.mskSecao.Size = new System.Drawing.Size(50, 20);
            this.mskSecao.TabIndex = 49;
            // 
            // lbl_mskCNH
            // 
            this.lbl_mskCNH.AutoSize = true;
            this.lbl_mskCNH.Location = new System.Drawing.Point(10, 96);
            this.lbl_mskCNH.Name = "lbl_mskCNH";
            this.lbl_mskCNH.Size = new System.Drawing.Size(36, 13);
            this.lbl_mskCNH.Text = "CNH";
            // 
            // mskCNH
            // 
            this.mskCNH.Location = new System.Drawing.Point(50, 93);
            this.mskCNH.Name = "mskCNH";
            this.mskCNH.Size = new System.Drawing.Size(110, 20);
            this.mskCNH.TabIndex = 50;
            // 
            // lbl_cbbCategoriaCNH
            // 
            this.lbl_cbbCategoriaCNH.AutoSize = true;
            this.lbl_cbbCategoriaCNH.Location = new System.Drawing.Point(172, 96);
            this.lbl_cbbCategoriaCNH.Name = "lbl_cbbCategoriaCNH";
            this.lbl_cbbCategoriaCNH.Size = new System.Drawing.Size(58, 13);
            this.lbl_cbbCategoriaCNH.Text = "Categoria";
            // 
            // cbbCategoriaCNH
            // 
            this.cbbCategoriaCNH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbCategoriaCNH.FormattingEnabled = true;
            this.cbbCategoriaCNH.Items.AddRange(new object[] {
            "",
            "A",
            "B",
            "C",
            "D",
            "E",
            "AB",
            "AC",
            "AD",
            "AE"});
            this.cbbCategoriaCNH.Location = new System.Drawing.Point(234, 93);
            this.cbbCategoriaCNH.Name = "cbbCategoriaCNH";
            this.cbbCategoriaCNH.Size = new System.Drawing.Size(60, 21);
            this.cbbCategoriaCNH.TabIndex = 51;
            // 
            // lbl_txtDataValidadeCNH
            // 
            this.lbl_txtDataValidadeCNH.AutoSize = true;
            this.lbl_txtDataValidadeCNH.Location = new System.Drawing.Point(306, 96);
            this.lbl_txtDataValidadeCNH.Name = "lbl_txtDataValidadeCNH";
            this.lbl_txtDataValidadeCNH.Size = new System.Drawing.Size(76, 13);
            this.lbl_txtDataValidadeCNH.Text = "Validade CNH";
            // 
            // txtDataValidadeCNH
            // 
            this.txtDataValidadeCNH.Location = new System.Drawing.Point(386, 93);
            this.txtDataValidadeCNH.Name = "txtDataValidadeCNH";
            this.txtDataValidadeCNH.Size = new System.Drawing.Size(100, 20);
            this.txtDataValidadeCNH.TabIndex = 52;
            // 
            // lbl_dlRegistroProfissional
            // 
            this.lbl_dlRegistroProfissional.AutoSize = true;
            this.lbl_dlRegistroProfissional.Location = new System.Drawing.Point(10, 125);
            this.lbl_dlRegistroProfissional.Name = "lbl_dlRegistroProfissional";
            this.lbl_dlRegistroProfissional.Size = new System.Drawing.Size(52, 13);
            this.lbl_dlRegistroProfissional.Text = "Conselho";
            // 
            // dlRegistroProfissional
            // 
            this.dlRegistroProfissional.AutoCompleteSearch = false;
            this.dlRegistroProfissional.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlRegistroProfissional.BackColor = System.Drawing.Color.Transparent;
            this.dlRegistroProfissional.DataListConfig.DataBase = "alriRia_Contabilis";
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlRegistroProfissional_0 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlRegistroProfissional_0.DataPropertyName = "sq_conselho";
            dataListColumn_dlRegistroProfissional_0.HeaderText = "Código";
            dataListColumn_dlRegistroProfissional_0.Name = "sq_conselho";
            dataListColumn_dlRegistroProfissional_0.Visible = true;
            dataListColumn_dlRegistroProfissional_0.Width = 60;
            this.dlRegistroProfissional.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlRegistroProfissional_0);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlRegistroProfissional_1 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlRegistroProfissional_1.DataPropertyName = "nm_conselho";
            dataListColumn_dlRegistroProfissional_1.HeaderText = "Conselho";
            dataListColumn_dlRegistroProfissional_1.Name = "nm_conselho";
            dataListColumn_dlRegistroProfissional_1.Visible = true;
            dataListColumn_dlRegistroProfissional_1.Width = 300;
            this.dlRegistroProfissional.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlRegistroProfissional_1);
            this.dlRegistroProfissional.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlRegistroProfissional.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlRegistroProfissional.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(520, 420);
            this.dlRegistroProfissional.DataListConfig.DataListFormSettings.Title = "Conselhos de Classe";
            this.dlRegistroProfissional.DataListConfig.DisplayMember = "nm_conselho";
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlRegistroProfissional_0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlRegistroProfissional_0.DataType = "varchar";
            storedProcedureParameter_dlRegistroProfissional_0.Name = "@busca";
            this.dlRegistroProfissional.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlRegistroProfissional_0);
            this.dlRegistroProfissional.DataListConfig.StoredProcedure = "pd_RH_ConsConselho";
            this.dlRegistroProfissional.DataListConfig.ValueMember = "sq_conselho";
            this.dlRegistroProfissional.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlRegistroProfissional.LockSize = true;
            this.dlRegistroProfissional.MaxLength = 10;
            this.dlRegistroProfissional.WidthValue = 60;
            this.dlRegistroProfissional.Location = new System.Drawing.Point(66, 122);
            this.dlRegistroProfissional.Name = "dlRegistroProfissional";
            this.dlRegistroProfissional.Size = new System.Drawing.Size(300, 20);
            this.dlRegistroProfissional.TabIndex = 53;
            // 
            // lbl_txtNuConselho
            // 
            this.lbl_txtNuConselho.AutoSize = true;
            this.lbl_txtNuConselho.Location = new System.Drawing.Point(378, 125);
            this.lbl_txtNuConselho.Name = "lbl_txtNuConselho";
            this.lbl_txtNuConselho.Size = new System.Drawing.Size(70, 13);
            this.lbl_txtNuConselho.Text = "Nº Registro";
            // 
            // txtNuConselho
            // 
            this.txtNuConselho.MaxLength = 30;
            this.txtNuConselho.Location = new System.Drawing.Point(452, 122);
            this.txtNuConselho.Name = "txtNuConselho";
            this.txtNuConselho.Size = new System.Drawing.Size(120, 20);
            this.txtNuConselho.TabIndex = 54;
            // 
            // lbl_dlBanco
            // 
            this.lbl_dlBanco.AutoSize = true;
            this.lbl_dlBanco.Location = new System.Drawing.Point(10, 21);
            this.lbl_dlBanco.Name = "lbl_dlBanco";
            this.lbl_dlBanco.Size = new System.Drawing.Size(36, 13);
            this.lbl_dlBanco.Text = "Banco";
            // 
            // dlBanco
            // 
            this.dlBanco.AutoCompleteSearch = false;
            this.dlBanco.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlBanco.BackColor = System.Drawing.Color.Transparent;
            this.dlBanco.DataListConfig.DataBase = "alriRia_Contabilis";
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlBanco_0 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlBanco_0.DataPropertyName = "cd_banco";
            dataListColumn_dlBanco_0.HeaderText = "Código";
            dataListColumn_dlBanco_0.Name = "cd_banco";
            dataListColumn_dlBanco_0.Visible = true;
            dataListColumn_dlBanco_0.Width = 60;
            this.dlBanco.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlBanco_0);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlBanco_1 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlBanco_1.DataPropertyName = "nm_banco";
            dataListColumn_dlBanco_1.HeaderText = "Banco";
            dataListColumn_dlBanco_1.Name = "nm_banco";
            dataListColumn_dlBanco_1.Visible = true;
            dataListColumn_dlBanco_1.Width = 300;
            this.dlBanco.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlBanco_1);
            this.dlBanco.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlBanco.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlBanco.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(520, 420);
            this.dlBanco.DataListConfig.DataListFormSettings.Title = "Bancos";
            this.dlBanco.DataListConfig.DisplayMember = "nm_banco";
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlBanco_0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlBanco_0.DataType = "varchar";
            storedProcedureParameter_dlBanco_0.Name = "@busca";
            this.dlBanco.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlBanco_0);
            this.dlBanco.DataListConfig.StoredProcedure = "pc_Banco";
            this.dlBanco.DataListConfig.ValueMember = "cd_banco";
            this.dlBanco.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Normal;
            this.dlBanco.LockSize = true;
            this.dlBanco.MaxLength = 10;
            this.dlBanco.WidthValue = 60;
            this.dlBanco.Location = new System.Drawing.Point(50, 18);
            this.dlBanco.Name = "dlBanco";
            this.dlBanco.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskBanco_KeyDown);
            this.dlBanco.Size = new System.Drawing.Size(300, 20);
            this.dlBanco.TabIndex = 55;
            this.dlBanco.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlBanco_AfterLoadedValueMember);
            this.dlBanco.ValueChanged += new System.EventHandler(this.dlBanco_ValueChanged);
            // 
            // lbl_mskAgencia
            // 
            this.lbl_mskAgencia.AutoSize = true;
            this.lbl_mskAgencia.Location = new System.Drawing.Point(362, 21);
            this.lbl_mskAgencia.Name = "lbl_mskAgencia";
            this.lbl_mskAgencia.Size = new System.Drawing.Size(46, 13);
            this.lbl_mskAgencia.Text = "Agência";
            // 
            // mskAgencia
            // 
            this.mskAgencia.PromptChar = ' ';
            this.mskAgencia.Location = new System.Drawing.Point(412, 18);
            this.mskAgencia.Name = "mskAgencia";
            this.mskAgencia.Size = new System.Drawing.Size(70, 20);
            this.mskAgencia.TabIndex = 56;
            this.mskAgencia.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mskAgencia_KeyPress);
            this.mskAgencia.KeyUp += new System.Windows.Forms.KeyEventHandler(this.mskAgencia_KeyUp);
            this.mskAgencia.TextChanged += new System.EventHandler(this.mskAgencia_TextChanged);
            // 
            // lbl_mskContaCorrente
            // 
            this.lbl_mskContaCorrente.AutoSize = true;
            this.lbl_mskContaCorrente.Location = new System.Drawing.Point(494, 21);
            this.lbl_mskContaCorrente.Name = "lbl_mskContaCorrente";
            this.lbl_mskContaCorrente.Size = new System.Drawing.Size(36, 13);
            this.lbl_mskContaCorrente.Text = "Conta";
            // 
            // mskContaCorrente
            // 
            this.mskContaCorrente.PromptChar = ' ';
            this.mskContaCorrente.Location = new System.Drawing.Point(534, 18);
            this.mskContaCorrente.Name = "mskContaCorrente";
            this.mskContaCorrente.Size = new System.Drawing.Size(90, 20);
            this.mskContaCorrente.TabIndex = 57;
            this.mskContaCorrente.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mskContaCorrente_KeyPress);
            this.mskContaCorrente.KeyUp += new System.Windows.Forms.KeyEventHandler(this.mskContaCorrente_KeyUp);
            this.mskContaCorrente.TextChanged += new System.EventHandler(this.mskContaCorrente_TextChanged);
            // 
            // lbl_mskTipoOperacao
            // 
            this.lbl_mskTipoOperacao.AutoSize = true;
            this.lbl_mskTipoOperacao.Location = new System.Drawing.Point(636, 21);
            this.lbl_mskTipoOperacao.Name = "lbl_mskTipoOperacao";
            this.lbl_mskTipoOperacao.Size = new System.Drawing.Size(52, 13);
            this.lbl_mskTipoOperacao.Text = "Operação";
            // 
            // mskTipoOperacao
            // 
            this.mskTipoOperacao.Mask = "999";
            this.mskTipoOperacao.PromptChar = ' ';
            this.mskTipoOperacao.Location = new System.Drawing.Point(692, 18);
            this.mskTipoOperacao.Name = "mskTipoOperacao";
            this.mskTipoOperacao.Size = new System.Drawing.Size(40, 20);
            this.mskTipoOperacao.TabIndex = 58;
            this.mskTipoOperacao.TextChanged += new System.EventHandler(this.mskTipoOperacao_TextChanged);
            // 
            // chkNaoPossuiConta
            // 
            this.chkNaoPossuiConta.AutoSize = true;
            this.chkNaoPossuiConta.Text = "Não possui conta";
            this.chkNaoPossuiConta.Location = new System.Drawing.Point(10, 46);
            this.chkNaoPossuiConta.Name = "chkNaoPossuiConta";
            this.chkNaoPossuiConta.Size = new System.Drawing.Size(152, 20);
            this.chkNaoPossuiConta.TabIndex = 59;
            this.chkNaoPossuiConta.CheckedChanged += new System.EventHandler(this.chkNaoPossuiConta_CheckedChanged);
            // 
            // gbBanco
            // 
            this.gbBanco.Controls.Add(this.lbl_dlBanco);
            this.gbBanco.Controls.Add(this.dlBanco);
            this.gbBanco.Controls.Add(this.lbl_mskAgencia);
            this.gbBanco.Controls.Add(this.mskAgencia);
            this.gbBanco.Controls.Add(this.lbl_mskContaCorrente);
            this.gbBanco.Controls.Add(this.mskContaCorrente);
            this.gbBanco.Controls.Add(this.lbl_mskTipoOperacao);
            this.gbBanco.Controls.Add(this.mskTipoOperacao);
            this.gbBanco.Controls.Add(this.chkNaoPossuiConta);
            this.gbBanco.Location = new System.Drawing.Point(10, 150);
            this.gbBanco.Name = "gbBanco";
            this.gbBanco.Size = new System.Drawing.Size(900, 78);
            this.gbBanco.Text = "Conta para Crédito do Salário";
            this.gbBanco.TabIndex = 60;
            // 
            // tabDocumentos
            // 
            this.tabDocumentos.Controls.Add(this.lbl_mskRG);
            this.tabDocumentos.Controls.Add(this.mskRG);
            this.tabDocumentos.Controls.Add(this.lbl_txtOrgaoExp);
            this.tabDocumentos.Controls.Add(this.txtOrgaoExp);
            this.tabDocumentos.Controls.Add(this.lbl_txtDataEmissaoRG);
            this.tabDocumentos.Controls.Add(this.txtDataEmissaoRG);
            this.tabDocumentos.Controls.Add(this.lbl_mskCtps);
            this.tabDocumentos.Controls.Add(this.mskCtps);
            this.tabDocumentos.Controls.Add(this.lbl_mskSerieCtps);
            this.tabDocumentos.Controls.Add(this.mskSerieCtps);
            this.tabDocumentos.Controls.Add(this.lbl_cbbUfCTPS);
            this.tabDocumentos.Controls.Add(this.cbbUfCTPS);
            this.tabDocumentos.Controls.Add(this.lbl_mskPisPasep);
            this.tabDocumentos.Controls.Add(this.mskPisPasep);
            this.tabDocumentos.Controls.Add(this.lbl_mskTitulo);
            this.tabDocumentos.Controls.Add(this.mskTitulo);
            this.tabDocumentos.Controls.Add(this.lbl_mskZona);
            this.tabDocumentos.Controls.Add(this.mskZona);
            this.tabDocumentos.Controls.Add(this.lbl_mskSecao);
            this.tabDocumentos.Controls.Add(this.mskSecao);
            this.tabDocumentos.Controls.Add(this.lbl_mskCNH);
            this.tabDocumentos.Controls.Add(this.mskCNH);
            this.tabDocumentos.Controls.Add(this.lbl_cbbCategoriaCNH);
            this.tabDocumentos.Controls.Add(this.cbbCategoriaCNH);
            this.tabDocumentos.Controls.Add(this.lbl_txtDataValidadeCNH);
            this.tabDocumentos.Controls.Add(this.txtDataValidadeCNH);
            this.tabDocumentos.Controls.Add(this.lbl_dlRegistroProfissional);
            this.tabDocumentos.Controls.Add(this.dlRegistroProfissional);
            this.tabDocumentos.Controls.Add(this.lbl_txtNuConselho);
            this.tabDocumentos.Controls.Add(this.txtNuConselho);
            this.tabDocumentos.Controls.Add(this.gbBanco);
            this.tabDocumentos.Location = new System.Drawing.Point(4, 22);
            this.tabDocumentos.Name = "tabDocumentos";
            this.tabDocumentos.Size = new System.Drawing.Size(860, 240);
            this.tabDocumentos.Text = "Documentos";
            this.tabDocumentos.UseVisualStyleBackColor = true;
            this.tabDocumentos.TabIndex = 61;
            // 
            // lbl_cbbConcurso
            // 
            this.lbl_cbbConcurso.AutoSize = true;
            this.lbl_cbbConcurso.Location = new System.Drawing.Point(10, 11);
            this.lbl_cbbConcurso.Name = "lbl_cbbConcurso";
            this.lbl_cbbConcurso.Size = new System.Drawing.Size(52, 13);
            this.lbl_cbbConcurso.Text = "Concurso";
            // 
            // cbbConcurso
            // 
            this.cbbConcurso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbConcurso.FormattingEnabled = true;
            this.cbbConcurso.Location = new System.Drawing.Point(66, 8);
            this.cbbConcurso.Name = "cbbConcurso";
            this.cbbConcurso.Size = new System.Drawing.Size(120, 21);
            this.cbbConcurso.TabIndex = 62;
            // 
            // lbl_cbbTipoAdmissao
            // 
            this.lbl_cbbTipoAdmissao.AutoSize = true;
            this.lbl_cbbTipoAdmissao.Location = new System.Drawing.Point(198, 11);
            this.lbl_cbbTipoAdmissao.Name = "lbl_cbbTipoAdmissao";
            this.lbl_cbbTipoAdmissao.Size = new System.Drawing.Size(82, 13);
            this.lbl_cbbTipoAdmissao.Text = "Tipo Admissão";
            // 
            // cbbTipoAdmissao
            // 
            this.cbbTipoAdmissao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipoAdmissao.FormattingEnabled = true;
            this.cbbTipoAdmissao.Items.AddRange(new object[] {
            "",
            "Primeiro emprego",
            "Reemprego",
            "Transferência com ônus",
            "Transferência sem ônus",
            "Outros",
            "Reintegração",
            "Recondução",
            "Reversão",
            "Exercício provisório"});
            this.cbbTipoAdmissao.Location = new System.Drawing.Point(284, 8);
            this.cbbTipoAdmissao.Name = "cbbTipoAdmissao";
            this.cbbTipoAdmissao.Size = new System.Drawing.Size(200, 21);
            this.cbbTipoAdmissao.TabIndex = 63;
            // 
            // lbl_cbbRegimeContratacao
            // 
            this.lbl_cbbRegimeContratacao.AutoSize = true;
            this.lbl_cbbRegimeContratacao.Location = new System.Drawing.Point(496, 11);
            this.lbl_cbbRegimeContratacao.Name = "lbl_cbbRegimeContratacao";
            this.lbl_cbbRegimeContratacao.Size = new System.Drawing.Size(40, 13);
            this.lbl_cbbRegimeContratacao.Text = "Regime";
            // 
            // cbbRegimeContratacao
            // 
            this.cbbRegimeContratacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbRegimeContratacao.FormattingEnabled = true;
            this.cbbRegimeContratacao.Location = new System.Drawing.Point(540, 8);
            this.cbbRegimeContratacao.Name = "cbbRegimeContratacao";
            this.cbbRegimeContratacao.Size = new System.Drawing.Size(150, 21);
            this.cbbRegimeContratacao.TabIndex = 64;
            // 
            // lbl_txtAdmissao
            // 
            this.lbl_txtAdmissao.AutoSize = true;
            this.lbl_txtAdmissao.Location = new System.Drawing.Point(10, 40);
            this.lbl_txtAdmissao.Name = "lbl_txtAdmissao";
            this.lbl_txtAdmissao.Size = new System.Drawing.Size(52, 13);
            this.lbl_txtAdmissao.Text = "Admissão";
            // 
            // txtAdmissao
            // 
            this.txtAdmissao.ReadOnly = true;
            this.txtAdmissao.Location = new System.Drawing.Point(66, 37);
            this.txtAdmissao.Name = "txtAdmissao";
            this.txtAdmissao.Size = new System.Drawing.Size(120, 20);
            this.txtAdmissao.TabIndex = 65;
            // 
            // lbl_txtDataOpcaoFgts
            // 
            this.lbl_txtDataOpcaoFgts.AutoSize = true;
            this.lbl_txtDataOpcaoFgts.Location = new System.Drawing.Point(198, 40);
            this.lbl_txtDataOpcaoFgts.Name = "lbl_txtDataOpcaoFgts";
            this.lbl_txtDataOpcaoFgts.Size = new System.Drawing.Size(64, 13);
            this.lbl_txtDataOpcaoFgts.Text = "Opção FGTS";
            // 
            // txtDataOpcaoFgts
            // 
            this.txtDataOpcaoFgts.Location = new System.Drawing.Point(266, 37);
            this.txtDataOpcaoFgts.Name = "txtDataOpcaoFgts";
            this.txtDataOpcaoFgts.Size = new System.Drawing.Size(100, 20);
            this.txtDataOpcaoFgts.TabIndex = 66;
            // 
            // lbl_txtTerminoContrato
            // 
            this.lbl_txtTerminoContrato.AutoSize = true;
            this.lbl_txtTerminoContrato.Location = new System.Drawing.Point(378, 40);
            this.lbl_txtTerminoContrato.Name = "lbl_txtTerminoContrato";
            this.lbl_txtTerminoContrato.Size = new System.Drawing.Size(100, 13);
            this.lbl_txtTerminoContrato.Text = "Término Contrato";
            // 
            // txtTerminoContrato
            // 
            this.txtTerminoContrato.Location = new System.Drawing.Point(482, 37);
            this.txtTerminoContrato.Name = "txtTerminoContrato";
            this.txtTerminoContrato.Size = new System.Drawing.Size(100, 20);
            this.txtTerminoContrato.TabIndex = 67;
            // 
            // lbl_txtDataRecadastramento
            // 
            this.lbl_txtDataRecadastramento.AutoSize = true;
            this.lbl_txtDataRecadastramento.Location = new System.Drawing.Point(594, 40);
            this.lbl_txtDataRecadastramento.Name = "lbl_txtDataRecadastramento";
            this.lbl_txtDataRecadastramento.Size = new System.Drawing.Size(94, 13);
            this.lbl_txtDataRecadastramento.Text = "Recadastramento";
            // 
            // txtDataRecadastramento
            // 
            this.txtDataRecadastramento.Location = new System.Drawing.Point(692, 37);
            this.txtDataRecadastramento.Name = "txtDataRecadastramento";
            this.txtDataRecadastramento.Size = new System.Drawing.Size(100, 20);
            this.txtDataRecadastramento.TabIndex = 68;
            // 
            // lbl_mskProtocoloTcm
            // 
            this.lbl_mskProtocoloTcm.AutoSize = true;
            this.lbl_mskProtocoloTcm.Location = new System.Drawing.Point(10, 68);
            this.lbl_mskProtocoloTcm.Name = "lbl_mskProtocoloTcm";
            this.lbl_mskProtocoloTcm.Size = new System.Drawing.Size(82, 13);
            this.lbl_mskProtocoloTcm.Text = "Protocolo TCM";
            // 
            // mskProtocoloTcm
            // 
            this.mskProtocoloTcm.Location = new System.Drawing.Point(96, 65);
            this.mskProtocoloTcm.Name = "mskProtocoloTcm";
            this.mskProtocoloTcm.Size = new System.Drawing.Size(90, 20);
            this.mskProtocoloTcm.TabIndex = 69;
            // 
            // lbl_dlCargo
            // 
            this.lbl_dlCargo.AutoSize = true;
            this.lbl_dlCargo.Location = new System.Drawing.Point(10, 21);
            this.lbl_dlCargo.Name = "lbl_dlCargo";
            this.lbl_dlCargo.Size = new System.Drawing.Size(58, 13);
            this.lbl_dlCargo.Text = "Cargo (*)";
            // 
            // dlCargo
            // 
            this.dlCargo.AutoCompleteSearch = false;
            this.dlCargo.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlCargo.BackColor = System.Drawing.Color.Transparent;
            this.dlCargo.DataListConfig.DataBase = "alriRia_Contabilis";
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlCargo_0 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlCargo_0.DataPropertyName = "cd_cargo";
            dataListColumn_dlCargo_0.HeaderText = "Código";
            dataListColumn_dlCargo_0.Name = "cd_cargo";
            dataListColumn_dlCargo_0.Visible = true;
            dataListColumn_dlCargo_0.Width = 60;
            this.dlCargo.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlCargo_0);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlCargo_1 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlCargo_1.DataPropertyName = "nm_cargo";
            dataListColumn_dlCargo_1.HeaderText = "Cargo";
            dataListColumn_dlCargo_1.Name = "nm_cargo";
            dataListColumn_dlCargo_1.Visible = true;
            dataListColumn_dlCargo_1.Width = 260;
            this.dlCargo.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlCargo_1);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlCargo_2 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlCargo_2.DataPropertyName = "sq_nivel";
            dataListColumn_dlCargo_2.HeaderText = "Nível";
            dataListColumn_dlCargo_2.Name = "sq_nivel";
            dataListColumn_dlCargo_2.Visible = true;
            dataListColumn_dlCargo_2.Width = 40;
            dataListColumn_dlCargo_2.TargetControl = "mskNivel";
            this.dlCargo.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlCargo_2);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlCargo_3 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlCargo_3.DataPropertyName = "nm_nivel";
            dataListColumn_dlCargo_3.HeaderText = "Descrição do Nível";
            dataListColumn_dlCargo_3.Name = "nm_nivel";
            dataListColumn_dlCargo_3.Visible = true;
            dataListColumn_dlCargo_3.Width = 150;
            dataListColumn_dlCargo_3.TargetControl = "txtDescricaoNivel";
            this.dlCargo.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlCargo_3);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlCargo_4 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlCargo_4.DataPropertyName = "vl_salario";
            dataListColumn_dlCargo_4.HeaderText = "Salário";
            dataListColumn_dlCargo_4.Name = "vl_salario";
            dataListColumn_dlCargo_4.Visible = true;
            dataListColumn_dlCargo_4.Width = 80;
            dataListColumn_dlCargo_4.TargetControl = "txtSalario";
            this.dlCargo.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlCargo_4);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlCargo_5 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlCargo_5.DataPropertyName = "qt_horasmensal";
            dataListColumn_dlCargo_5.HeaderText = "Horas";
            dataListColumn_dlCargo_5.Name = "qt_horasmensal";
            dataListColumn_dlCargo_5.Visible = true;
            dataListColumn_dlCargo_5.Width = 50;
            dataListColumn_dlCargo_5.TargetControl = "txtHorasMensal";
            this.dlCargo.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlCargo_5);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlCargo_6 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlCargo_6.DataPropertyName = "ds_simbolo";
            dataListColumn_dlCargo_6.HeaderText = "Símbolo";
            dataListColumn_dlCargo_6.Name = "ds_simbolo";
            dataListColumn_dlCargo_6.Visible = true;
            dataListColumn_dlCargo_6.Width = 50;
            dataListColumn_dlCargo_6.TargetControl = "txtSimbolo";
            this.dlCargo.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlCargo_6);
            this.dlCargo.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlCargo.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlCargo.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(520, 420);
            this.dlCargo.DataListConfig.DataListFormSettings.Title = "Cargos";
            this.dlCargo.DataListConfig.DisplayMember = "nm_cargo";
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlCargo_0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlCargo_0.DataType = "varchar";
            storedProcedureParameter_dlCargo_0.Name = "@busca";
            this.dlCargo.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlCargo_0);
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlCargo_1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlCargo_1.DataType = "varchar";
            storedProcedureParameter_dlCargo_1.Name = "@nu_cnpj";
            storedProcedureParameter_dlCargo_1.ValueByFrmPrincipal = "nu_cnpj";
            this.dlCargo.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlCargo_1);
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlCargo_2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlCargo_2.DataType = "varchar";
            storedProcedureParameter_dlCargo_2.Name = "@dt_anoMes";
            storedProcedureParameter_dlCargo_2.ValueByFrmPrincipal = "anoMesReferencia";
            this.dlCargo.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlCargo_2);
            this.dlCargo.DataListConfig.StoredProcedure = "pd_ConsCargo";
            this.dlCargo.DataListConfig.ValueMember = "cd_cargo";
            this.dlCargo.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Normal;
            this.dlCargo.LockSize = true;
            this.dlCargo.MaxLength = 10;
            this.dlCargo.WidthValue = 60;
            this.dlCargo.Required = true;
            this.dlCargo.RequiredText = "Cargo";
            this.dlCargo.Location = new System.Drawing.Point(72, 18);
            this.dlCargo.Name = "dlCargo";
            this.dlCargo.Size = new System.Drawing.Size(330, 20);
            this.dlCargo.TabIndex = 70;
            this.dlCargo.AfterCleanValueMember += new _ixvivex.Tauro.Components.DataList.AfterCleanValueMemberHandler(this.dlCargo_AfterCleanValueMember);
            // 
            // lbl_dlFuncao
            // 
            this.lbl_dlFuncao.AutoSize = true;
            this.lbl_dlFuncao.Location = new System.Drawing.Point(414, 21);
            this.lbl_dlFuncao.Name = "lbl_dlFuncao";
            this.lbl_dlFuncao.Size = new System.Drawing.Size(40, 13);
            this.lbl_dlFuncao.Text = "Função";
            // 
            // dlFuncao
            // 
            this.dlFuncao.AutoCompleteSearch = false;
            this.dlFuncao.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlFuncao.BackColor = System.Drawing.Color.Transparent;
            this.dlFuncao.DataListConfig.DataBase = "alriRia_Contabilis";
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlFuncao_0 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlFuncao_0.DataPropertyName = "sq_funcao";
            dataListColumn_dlFuncao_0.HeaderText = "Código";
            dataListColumn_dlFuncao_0.Name = "sq_funcao";
            dataListColumn_dlFuncao_0.Visible = true;
            dataListColumn_dlFuncao_0.Width = 60;
            this.dlFuncao.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlFuncao_0);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlFuncao_1 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlFuncao_1.DataPropertyName = "nm_funcao";
            dataListColumn_dlFuncao_1.HeaderText = "Função";
            dataListColumn_dlFuncao_1.Name = "nm_funcao";
            dataListColumn_dlFuncao_1.Visible = true;
            dataListColumn_dlFuncao_1.Width = 300;
            this.dlFuncao.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlFuncao_1);
            this.dlFuncao.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlFuncao.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlFuncao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(520, 420);
            this.dlFuncao.DataListConfig.DataListFormSettings.Title = "Funções";
            this.dlFuncao.DataListConfig.DisplayMember = "nm_funcao";
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlFuncao_0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlFuncao_0.DataType = "varchar";
            storedProcedureParameter_dlFuncao_0.Name = "@busca";
            this.dlFuncao.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlFuncao_0);
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlFuncao_1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlFuncao_1.DataType = "varchar";
            storedProcedureParameter_dlFuncao_1.Name = "@nu_cnpj";
            storedProcedureParameter_dlFuncao_1.ValueByFrmPrincipal = "nu_cnpj";
            this.dlFuncao.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlFuncao_1);
            this.dlFuncao.DataListConfig.StoredProcedure = "pd_ConsFuncaoCargo";
            this.dlFuncao.DataListConfig.ValueMember = "sq_funcao";
            this.dlFuncao.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlFuncao.LockSize = true;
            this.dlFuncao.MaxLength = 10;
            this.dlFuncao.WidthValue = 60;
            this.dlFuncao.Location = new System.Drawing.Point(458, 18);
            this.dlFuncao.Name = "dlFuncao";
            this.dlFuncao.Size = new System.Drawing.Size(280, 20);
            this.dlFuncao.TabIndex = 71;
            // 
            // lbl_dlSindicato
            // 
            this.lbl_dlSindicato.AutoSize = true;
            this.lbl_dlSindicato.Location = new System.Drawing.Point(10, 49);
            this.lbl_dlSindicato.Name = "lbl_dlSindicato";
            this.lbl_dlSindicato.Size = new System.Drawing.Size(58, 13);
            this.lbl_dlSindicato.Text = "Sindicato";
            // 
            // dlSindicato
            // 
            this.dlSindicato.AutoCompleteSearch = false;
            this.dlSindicato.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlSindicato.BackColor = System.Drawing.Color.Transparent;
            this.dlSindicato.DataListConfig.DataBase = "alriRia_Contabilis";
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlSindicato_0 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlSindicato_0.DataPropertyName = "nu_cnpjsindicato";
            dataListColumn_dlSindicato_0.HeaderText = "CNPJ";
            dataListColumn_dlSindicato_0.Name = "nu_cnpjsindicato";
            dataListColumn_dlSindicato_0.Visible = true;
            dataListColumn_dlSindicato_0.Width = 120;
            this.dlSindicato.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlSindicato_0);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlSindicato_1 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlSindicato_1.DataPropertyName = "nm_sindicato";
            dataListColumn_dlSindicato_1.HeaderText = "Sindicato";
            dataListColumn_dlSindicato_1.Name = "nm_sindicato";
            dataListColumn_dlSindicato_1.Visible = true;
            dataListColumn_dlSindicato_1.Width = 300;
            this.dlSindicato.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlSindicato_1);
            this.dlSindicato.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlSindicato.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlSindicato.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(520, 420);
            this.dlSindicato.DataListConfig.DataListFormSettings.Title = "Sindicatos";
            this.dlSindicato.DataListConfig.DisplayMember = "nm_sindicato";
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlSindicato_0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlSindicato_0.DataType = "varchar";
            storedProcedureParameter_dlSindicato_0.Name = "@busca";
            this.dlSindicato.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlSindicato_0);
            this.dlSindicato.DataListConfig.StoredProcedure = "pc_Sindicato";
            this.dlSindicato.DataListConfig.ValueMember = "nu_cnpjsindicato";
            this.dlSindicato.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Normal;
            this.dlSindicato.LockSize = true;
            this.dlSindicato.MaxLength = 14;
            this.dlSindicato.WidthValue = 60;
            this.dlSindicato.Location = new System.Drawing.Point(72, 46);
            this.dlSindicato.Name = "dlSindicato";
            this.dlSindicato.Size = new System.Drawing.Size(330, 20);
            this.dlSindicato.TabIndex = 72;
            // 
            // lbl_txtDataAdmissao
            // 
            this.lbl_txtDataAdmissao.AutoSize = true;
            this.lbl_txtDataAdmissao.Location = new System.Drawing.Point(414, 49);
            this.lbl_txtDataAdmissao.Name = "lbl_txtDataAdmissao";
            this.lbl_txtDataAdmissao.Size = new System.Drawing.Size(76, 13);
            this.lbl_txtDataAdmissao.Text = "Admissão (*)";
            // 
            // txtDataAdmissao
            // 
            this.txtDataAdmissao.Tag = "Data de Admissão";
            this.txtDataAdmissao.Location = new System.Drawing.Point(494, 46);
            this.txtDataAdmissao.Name = "txtDataAdmissao";
            this.txtDataAdmissao.Size = new System.Drawing.Size(100, 20);
            this.txtDataAdmissao.TabIndex = 73;
            // 
            // lbl_mskNivel
            // 
            this.lbl_mskNivel.AutoSize = true;
            this.lbl_mskNivel.Location = new System.Drawing.Point(606, 49);
            this.lbl_mskNivel.Name = "lbl_mskNivel";
            this.lbl_mskNivel.Size = new System.Drawing.Size(36, 13);
            this.lbl_mskNivel.Text = "Nível";
            // 
            // mskNivel
            // 
            this.mskNivel.Location = new System.Drawing.Point(646, 46);
            this.mskNivel.Name = "mskNivel";
            this.mskNivel.Size = new System.Drawing.Size(40, 20);
            this.mskNivel.TabIndex = 74;
            // 
            // lbl_txtDescricaoNivel
            // 
            this.lbl_txtDescricaoNivel.AutoSize = true;
            this.lbl_txtDescricaoNivel.Location = new System.Drawing.Point(698, 49);
            this.lbl_txtDescricaoNivel.Name = "lbl_txtDescricaoNivel";
            this.lbl_txtDescricaoNivel.Size = new System.Drawing.Size(58, 13);
            this.lbl_txtDescricaoNivel.Text = "Descrição";
            // 
            // txtDescricaoNivel
            // 
            this.txtDescricaoNivel.Location = new System.Drawing.Point(760, 46);
            this.txtDescricaoNivel.Name = "txtDescricaoNivel";
            this.txtDescricaoNivel.Size = new System.Drawing.Size(160, 20);
            this.txtDescricaoNivel.TabIndex = 75;
            // 
            // lbl_txtSalario
            // 
            this.lbl_txtSalario.AutoSize = true;
            this.lbl_txtSalario.Location = new System.Drawing.Point(10, 77);
            this.lbl_txtSalario.Name = "lbl_txtSalario";
            this.lbl_txtSalario.Size = new System.Drawing.Size(70, 13);
            this.lbl_txtSalario.Text = "Salário (*)";
            // 
            // txtSalario
            // 
            this.txtSalario.Location = new System.Drawing.Point(84, 74);
            this.txtSalario.Name = "txtSalario";
            this.txtSalario.Size = new System.Drawing.Size(100, 20);
            this.txtSalario.TabIndex = 76;
            // 
            // lbl_txtHorasMensal
            // 
            this.lbl_txtHorasMensal.AutoSize = true;
            this.lbl_txtHorasMensal.Location = new System.Drawing.Point(196, 77);
            this.lbl_txtHorasMensal.Name = "lbl_txtHorasMensal";
            this.lbl_txtHorasMensal.Size = new System.Drawing.Size(82, 13);
            this.lbl_txtHorasMensal.Text = "Horas Mensais";
            // 
            // txtHorasMensal
            // 
            this.txtHorasMensal.Location = new System.Drawing.Point(282, 74);
            this.txtHorasMensal.Name = "txtHorasMensal";
            this.txtHorasMensal.Size = new System.Drawing.Size(60, 20);
            this.txtHorasMensal.TabIndex = 77;
            // 
            // lbl_txtSimbolo
            // 
            this.lbl_txtSimbolo.AutoSize = true;
            this.lbl_txtSimbolo.Location = new System.Drawing.Point(354, 77);
            this.lbl_txtSimbolo.Name = "lbl_txtSimbolo";
            this.lbl_txtSimbolo.Size = new System.Drawing.Size(46, 13);
            this.lbl_txtSimbolo.Text = "Símbolo";
            // 
            // txtSimbolo
            // 
            this.txtSimbolo.Location = new System.Drawing.Point(404, 74);
            this.txtSimbolo.Name = "txtSimbolo";
            this.txtSimbolo.Size = new System.Drawing.Size(60, 20);
            this.txtSimbolo.TabIndex = 78;
            // 
            // btnAddCargo
            // 
            this.btnAddCargo.Text = "Adicionar";
            this.btnAddCargo.UseVisualStyleBackColor = true;
            this.btnAddCargo.Location = new System.Drawing.Point(476, 74);
            this.btnAddCargo.Name = "btnAddCargo";
            this.btnAddCargo.Size = new System.Drawing.Size(80, 23);
            this.btnAddCargo.TabIndex = 79;
            this.btnAddCargo.Click += new System.EventHandler(this.btnAddCargo_Click);
            // 
            // btnRmvCargo
            // 
            this.btnRmvCargo.Text = "Remover";
            this.btnRmvCargo.UseVisualStyleBackColor = true;
            this.btnRmvCargo.Location = new System.Drawing.Point(568, 74);
            this.btnRmvCargo.Name = "btnRmvCargo";
            this.btnRmvCargo.Size = new System.Drawing.Size(80, 23);
            this.btnRmvCargo.TabIndex = 80;
            this.btnRmvCargo.Click += new System.EventHandler(this.btnRmvCargo_Click);
            // 
            // btnCancEdtCargo
            // 
            this.btnCancEdtCargo.Text = "Cancelar Edição";
            this.btnCancEdtCargo.UseVisualStyleBackColor = true;
            this.btnCancEdtCargo.Visible = false;
            this.btnCancEdtCargo.Location = new System.Drawing.Point(660, 74);
            this.btnCancEdtCargo.Name = "btnCancEdtCargo";
            this.btnCancEdtCargo.Size = new System.Drawing.Size(100, 23);
            this.btnCancEdtCargo.TabIndex = 81;
            this.btnCancEdtCargo.Click += new System.EventHandler(this.btnCancEdtCargo_Click);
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
            this.chkItemCargo,
            this.cd_cargoCargos,
            this.nm_cargoCargos,
            this.sq_nivel,
            this.nm_nivel,
            this.vl_salario,
            this.sq_funcao,
            this.nm_funcao,
            this.nu_cnpjSindicato,
            this.nm_sindicato,
            this.dt_admissaoCargos,
            this.qt_horasMensal,
            this.ds_simbolo});
            this.gridCargos.ContextMenuStrip = this.contextMenuCargo;
            this.gridCargos.Location = new System.Drawing.Point(10, 105);
            this.gridCargos.Name = "gridCargos";
            this.gridCargos.Size = new System.Drawing.Size(920, 120);
            this.gridCargos.TabIndex = 82;
            this.gridCargos.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridCargos_CellContentClick);
            // 
            // gbCargo
            // 
            this.gbCargo.Controls.Add(this.lbl_dlCargo);
            this.gbCargo.Controls.Add(this.dlCargo);
            this.gbCargo.Controls.Add(this.lbl_dlFuncao);
            this.gbCargo.Controls.Add(this.dlFuncao);
            this.gbCargo.Controls.Add(this.lbl_dlSindicato);
            this.gbCargo.Controls.Add(this.dlSindicato);
            this.gbCargo.Controls.Add(this.lbl_txtDataAdmissao);
            this.gbCargo.Controls.Add(this.txtDataAdmissao);
            this.gbCargo.Controls.Add(this.lbl_mskNivel);
            this.gbCargo.Controls.Add(this.mskNivel);
            this.gbCargo.Controls.Add(this.lbl_txtDescricaoNivel);
            this.gbCargo.Controls.Add(this.txtDescricaoNivel);
            this.gbCargo.Controls.Add(this.lbl_txtSalario);
            this.gbCargo.Controls.Add(this.txtSalario);
            this.gbCargo.Controls.Add(this.lbl_txtHorasMensal);
            this.gbCargo.Controls.Add(this.txtHorasMensal);
            this.gbCargo.Controls.Add(this.lbl_txtSimbolo);
            this.gbCargo.Controls.Add(this.txtSimbolo);
            this.gbCargo.Controls.Add(this.btnAddCargo);
            this.gbCargo.Controls.Add(this.btnRmvCargo);
            this.gbCargo.Controls.Add(this.btnCancEdtCargo);
            this.gbCargo.Controls.Add(this.gridCargos);
            this.gbCargo.Location = new System.Drawing.Point(10, 93);
            this.gbCargo.Name = "gbCargo";
            this.gbCargo.Size = new System.Drawing.Size(950, 237);
            this.gbCargo.Text = "Cargo";
            this.gbCargo.TabIndex = 83;
            // 
            // tabFuncional
            // 
            this.tabFuncional.Controls.Add(this.lbl_cbbConcurso);
            this.tabFuncional.Controls.Add(this.cbbConcurso);
            this.tabFuncional.Controls.Add(this.lbl_cbbTipoAdmissao);
            this.tabFuncional.Controls.Add(this.cbbTipoAdmissao);
            this.tabFuncional.Controls.Add(this.lbl_cbbRegimeContratacao);
            this.tabFuncional.Controls.Add(this.cbbRegimeContratacao);
            this.tabFuncional.Controls.Add(this.lbl_txtAdmissao);
            this.tabFuncional.Controls.Add(this.txtAdmissao);
            this.tabFuncional.Controls.Add(this.lbl_txtDataOpcaoFgts);
            this.tabFuncional.Controls.Add(this.txtDataOpcaoFgts);
            this.tabFuncional.Controls.Add(this.lbl_txtTerminoContrato);
            this.tabFuncional.Controls.Add(this.txtTerminoContrato);
            this.tabFuncional.Controls.Add(this.lbl_txtDataRecadastramento);
            this.tabFuncional.Controls.Add(this.txtDataRecadastramento);
            this.tabFuncional.Controls.Add(this.lbl_mskProtocoloTcm);
            this.tabFuncional.Controls.Add(this.mskProtocoloTcm);
            this.tabFuncional.Controls.Add(this.gbCargo);
            this.tabFuncional.Location = new System.Drawing.Point(4, 22);
            this.tabFuncional.Name = "tabFuncional";
            this.tabFuncional.Size = new System.Drawing.Size(860, 342);
            this.tabFuncional.Text = "Funcional";
            this.tabFuncional.UseVisualStyleBackColor = true;
            this.tabFuncional.TabIndex = 84;
            // 
            // lbl_cbbMeses
            // 
            this.lbl_cbbMeses.AutoSize = true;
            this.lbl_cbbMeses.Location = new System.Drawing.Point(10, 11);
            this.lbl_cbbMeses.Name = "lbl_cbbMeses";
            this.lbl_cbbMeses.Size = new System.Drawing.Size(46, 13);
            this.lbl_cbbMeses.Text = "Mês (*)";
            // 
            // cbbMeses
            // 
            this.cbbMeses.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMeses.FormattingEnabled = true;
            this.cbbMeses.Items.AddRange(new object[] {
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
            "Dezembro"});
            this.cbbMeses.Tag = "Mês";
            this.cbbMeses.Location = new System.Drawing.Point(60, 8);
            this.cbbMeses.Name = "cbbMeses";
            this.cbbMeses.Size = new System.Drawing.Size(110, 21);
            this.cbbMeses.TabIndex = 85;
            // 
            // lbl_dlOrgao
            // 
            this.lbl_dlOrgao.AutoSize = true;
            this.lbl_dlOrgao.Location = new System.Drawing.Point(182, 11);
            this.lbl_dlOrgao.Name = "lbl_dlOrgao";
            this.lbl_dlOrgao.Size = new System.Drawing.Size(36, 13);
            this.lbl_dlOrgao.Text = "Órgão";
            // 
            // dlOrgao
            // 
            this.dlOrgao.AutoCompleteSearch = false;
            this.dlOrgao.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlOrgao.BackColor = System.Drawing.Color.Transparent;
            this.dlOrgao.DataListConfig.DataBase = "alriRia_Contabilis";
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlOrgao_0 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlOrgao_0.DataPropertyName = "cd_orgao";
            dataListColumn_dlOrgao_0.HeaderText = "Código";
            dataListColumn_dlOrgao_0.Name = "cd_orgao";
            dataListColumn_dlOrgao_0.Visible = true;
            dataListColumn_dlOrgao_0.Width = 60;
            this.dlOrgao.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlOrgao_0);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlOrgao_1 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlOrgao_1.DataPropertyName = "nm_orgao";
            dataListColumn_dlOrgao_1.HeaderText = "Órgão";
            dataListColumn_dlOrgao_1.Name = "nm_orgao";
            dataListColumn_dlOrgao_1.Visible = true;
            dataListColumn_dlOrgao_1.Width = 300;
            this.dlOrgao.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlOrgao_1);
            this.dlOrgao.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlOrgao.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlOrgao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(520, 420);
            this.dlOrgao.DataListConfig.DataListFormSettings.Title = "Órgãos";
            this.dlOrgao.DataListConfig.DisplayMember = "nm_orgao";
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlOrgao_0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlOrgao_0.DataType = "varchar";
            storedProcedureParameter_dlOrgao_0.Name = "@nu_cnpj";
            storedProcedureParameter_dlOrgao_0.ValueByFrmPrincipal = "nu_cnpj";
            this.dlOrgao.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlOrgao_0);
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlOrgao_1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlOrgao_1.DataType = "varchar";
            storedProcedureParameter_dlOrgao_1.Name = "@dt_ano";
            storedProcedureParameter_dlOrgao_1.ValueByFrmPrincipal = "anoReferencia";
            this.dlOrgao.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlOrgao_1);
            this.dlOrgao.DataListConfig.StoredProcedure = "pd_Global_ObterOrgao";
            this.dlOrgao.DataListConfig.ValueMember = "cd_orgao";
            this.dlOrgao.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlOrgao.LockSize = true;
            this.dlOrgao.MaxLength = 10;
            this.dlOrgao.WidthValue = 60;
            this.dlOrgao.Location = new System.Drawing.Point(222, 8);
            this.dlOrgao.Name = "dlOrgao";
            this.dlOrgao.Size = new System.Drawing.Size(320, 20);
            this.dlOrgao.TabIndex = 86;
            // 
            // lbl_dlUnidOrc
            // 
            this.lbl_dlUnidOrc.AutoSize = true;
            this.lbl_dlUnidOrc.Location = new System.Drawing.Point(10, 40);
            this.lbl_dlUnidOrc.Name = "lbl_dlUnidOrc";
            this.lbl_dlUnidOrc.Size = new System.Drawing.Size(112, 13);
            this.lbl_dlUnidOrc.Text = "Unid. Orçamentária";
            // 
            // dlUnidOrc
            // 
            this.dlUnidOrc.AutoCompleteSearch = false;
            this.dlUnidOrc.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlUnidOrc.BackColor = System.Drawing.Color.Transparent;
            this.dlUnidOrc.DataListConfig.DataBase = "alriRia_Contabilis";
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlUnidOrc_0 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlUnidOrc_0.DataPropertyName = "cd_unidOrcamentaria";
            dataListColumn_dlUnidOrc_0.HeaderText = "Código";
            dataListColumn_dlUnidOrc_0.Name = "cd_unidOrcamentaria";
            dataListColumn_dlUnidOrc_0.Visible = true;
            dataListColumn_dlUnidOrc_0.Width = 60;
            this.dlUnidOrc.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlUnidOrc_0);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlUnidOrc_1 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlUnidOrc_1.DataPropertyName = "nm_unidOrcamentaria";
            dataListColumn_dlUnidOrc_1.HeaderText = "Unidade";
            dataListColumn_dlUnidOrc_1.Name = "nm_unidOrcamentaria";
            dataListColumn_dlUnidOrc_1.Visible = true;
            dataListColumn_dlUnidOrc_1.Width = 300;
            this.dlUnidOrc.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlUnidOrc_1);
            this.dlUnidOrc.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlUnidOrc.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlUnidOrc.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(520, 420);
            this.dlUnidOrc.DataListConfig.DataListFormSettings.Title = "Unidades Orçamentárias";
            this.dlUnidOrc.DataListConfig.DisplayMember = "nm_unidOrcamentaria";
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlUnidOrc_0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlUnidOrc_0.DataType = "varchar";
            storedProcedureParameter_dlUnidOrc_0.Name = "@nu_cnpj";
            storedProcedureParameter_dlUnidOrc_0.ValueByFrmPrincipal = "nu_cnpj";
            this.dlUnidOrc.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlUnidOrc_0);
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlUnidOrc_1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlUnidOrc_1.DataType = "varchar";
            storedProcedureParameter_dlUnidOrc_1.Name = "@dt_ano";
            storedProcedureParameter_dlUnidOrc_1.ValueByFrmPrincipal = "anoReferencia";
            this.dlUnidOrc.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlUnidOrc_1);
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlUnidOrc_2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlUnidOrc_2.DataType = "varchar";
            storedProcedureParameter_dlUnidOrc_2.Name = "@cd_orgao";
            storedProcedureParameter_dlUnidOrc_2.ValueBySourceControl = "dlOrgao";
            this.dlUnidOrc.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlUnidOrc_2);
            this.dlUnidOrc.DataListConfig.StoredProcedure = "pd_Global_ObterUnidOrcamentaria";
            this.dlUnidOrc.DataListConfig.ValueMember = "cd_unidOrcamentaria";
            this.dlUnidOrc.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Normal;
            this.dlUnidOrc.LockSize = true;
            this.dlUnidOrc.MaxLength = 10;
            this.dlUnidOrc.WidthValue = 60;
            this.dlUnidOrc.Location = new System.Drawing.Point(126, 37);
            this.dlUnidOrc.Name = "dlUnidOrc";
            this.dlUnidOrc.Size = new System.Drawing.Size(320, 20);
            this.dlUnidOrc.TabIndex = 87;
            // 
            // lbl_dlLocalTrabalho
            // 
            this.lbl_dlLocalTrabalho.AutoSize = true;
            this.lbl_dlLocalTrabalho.Location = new System.Drawing.Point(10, 68);
            this.lbl_dlLocalTrabalho.Name = "lbl_dlLocalTrabalho";
            this.lbl_dlLocalTrabalho.Size = new System.Drawing.Size(106, 13);
            this.lbl_dlLocalTrabalho.Text = "Local de Trabalho";
            // 
            // dlLocalTrabalho
            // 
            this.dlLocalTrabalho.AutoCompleteSearch = false;
            this.dlLocalTrabalho.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlLocalTrabalho.BackColor = System.Drawing.Color.Transparent;
            this.dlLocalTrabalho.DataListConfig.DataBase = "alriRia_Contabilis";
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlLocalTrabalho_0 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlLocalTrabalho_0.DataPropertyName = "cd_localtrabalho";
            dataListColumn_dlLocalTrabalho_0.HeaderText = "Código";
            dataListColumn_dlLocalTrabalho_0.Name = "cd_localtrabalho";
            dataListColumn_dlLocalTrabalho_0.Visible = true;
            dataListColumn_dlLocalTrabalho_0.Width = 60;
            this.dlLocalTrabalho.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlLocalTrabalho_0);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlLocalTrabalho_1 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlLocalTrabalho_1.DataPropertyName = "nm_localtrabalho";
            dataListColumn_dlLocalTrabalho_1.HeaderText = "Local";
            dataListColumn_dlLocalTrabalho_1.Name = "nm_localtrabalho";
            dataListColumn_dlLocalTrabalho_1.Visible = true;
            dataListColumn_dlLocalTrabalho_1.Width = 300;
            this.dlLocalTrabalho.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlLocalTrabalho_1);
            this.dlLocalTrabalho.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlLocalTrabalho.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlLocalTrabalho.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(520, 420);
            this.dlLocalTrabalho.DataListConfig.DataListFormSettings.Title = "Locais de Trabalho";
            this.dlLocalTrabalho.DataListConfig.DisplayMember = "nm_localtrabalho";
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlLocalTrabalho_0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlLocalTrabalho_0.DataType = "varchar";
            storedProcedureParameter_dlLocalTrabalho_0.Name = "@busca";
            this.dlLocalTrabalho.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlLocalTrabalho_0);
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlLocalTrabalho_1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlLocalTrabalho_1.DataType = "varchar";
            storedProcedureParameter_dlLocalTrabalho_1.Name = "@nu_cnpj";
            storedProcedureParameter_dlLocalTrabalho_1.ValueByFrmPrincipal = "nu_cnpj";
            this.dlLocalTrabalho.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlLocalTrabalho_1);
            this.dlLocalTrabalho.DataListConfig.StoredProcedure = "pc_Local_trabalho";
            this.dlLocalTrabalho.DataListConfig.ValueMember = "cd_localtrabalho";
            this.dlLocalTrabalho.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Normal;
            this.dlLocalTrabalho.LockSize = true;
            this.dlLocalTrabalho.MaxLength = 10;
            this.dlLocalTrabalho.WidthValue = 60;
            this.dlLocalTrabalho.Location = new System.Drawing.Point(120, 65);
            this.dlLocalTrabalho.Name = "dlLocalTrabalho";
            this.dlLocalTrabalho.Size = new System.Drawing.Size(300, 20);
            this.dlLocalTrabalho.TabIndex = 88;
            // 
            // lbl_dlRegimeFuncao
            // 
            this.lbl_dlRegimeFuncao.AutoSize = true;
            this.lbl_dlRegimeFuncao.Location = new System.Drawing.Point(432, 68);
            this.lbl_dlRegimeFuncao.Name = "lbl_dlRegimeFuncao";
            this.lbl_dlRegimeFuncao.Size = new System.Drawing.Size(40, 13);
            this.lbl_dlRegimeFuncao.Text = "Regime";
            // 
            // dlRegimeFuncao
            // 
            this.dlRegimeFuncao.AutoCompleteSearch = false;
            this.dlRegimeFuncao.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlRegimeFuncao.BackColor = System.Drawing.Color.Transparent;
            this.dlRegimeFuncao.DataListConfig.DataBase = "alriRia_Contabilis";
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlRegimeFuncao_0 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlRegimeFuncao_0.DataPropertyName = "sq_tipo";
            dataListColumn_dlRegimeFuncao_0.HeaderText = "Código";
            dataListColumn_dlRegimeFuncao_0.Name = "sq_tipo";
            dataListColumn_dlRegimeFuncao_0.Visible = true;
            dataListColumn_dlRegimeFuncao_0.Width = 60;
            this.dlRegimeFuncao.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlRegimeFuncao_0);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlRegimeFuncao_1 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlRegimeFuncao_1.DataPropertyName = "nm_tiporegime";
            dataListColumn_dlRegimeFuncao_1.HeaderText = "Regime";
            dataListColumn_dlRegimeFuncao_1.Name = "nm_tiporegime";
            dataListColumn_dlRegimeFuncao_1.Visible = true;
            dataListColumn_dlRegimeFuncao_1.Width = 300;
            this.dlRegimeFuncao.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlRegimeFuncao_1);
            this.dlRegimeFuncao.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlRegimeFuncao.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlRegimeFuncao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(520, 420);
            this.dlRegimeFuncao.DataListConfig.DataListFormSettings.Title = "Regimes";
            this.dlRegimeFuncao.DataListConfig.DisplayMember = "nm_tiporegime";
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlRegimeFuncao_0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlRegimeFuncao_0.DataType = "varchar";
            storedProcedureParameter_dlRegimeFuncao_0.Name = "@busca";
            this.dlRegimeFuncao.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlRegimeFuncao_0);
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlRegimeFuncao_1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlRegimeFuncao_1.DataType = "varchar";
            storedProcedureParameter_dlRegimeFuncao_1.Name = "@nu_cnpj";
            storedProcedureParameter_dlRegimeFuncao_1.ValueByFrmPrincipal = "nu_cnpj";
            this.dlRegimeFuncao.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlRegimeFuncao_1);
            this.dlRegimeFuncao.DataListConfig.StoredProcedure = "pc_Tipo_regime_funcionario";
            this.dlRegimeFuncao.DataListConfig.ValueMember = "sq_tipo";
            this.dlRegimeFuncao.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlRegimeFuncao.LockSize = true;
            this.dlRegimeFuncao.MaxLength = 10;
            this.dlRegimeFuncao.WidthValue = 60;
            this.dlRegimeFuncao.Location = new System.Drawing.Point(476, 65);
            this.dlRegimeFuncao.Name = "dlRegimeFuncao";
            this.dlRegimeFuncao.Size = new System.Drawing.Size(280, 20);
            this.dlRegimeFuncao.TabIndex = 89;
            // 
            // lbl_mskCCusto
            // 
            this.lbl_mskCCusto.AutoSize = true;
            this.lbl_mskCCusto.Location = new System.Drawing.Point(10, 96);
            this.lbl_mskCCusto.Name = "lbl_mskCCusto";
            this.lbl_mskCCusto.Size = new System.Drawing.Size(94, 13);
            this.lbl_mskCCusto.Text = "Centro de Custo";
            // 
            // mskCCusto
            // 
            this.mskCCusto.Location = new System.Drawing.Point(108, 93);
            this.mskCCusto.Name = "mskCCusto";
            this.mskCCusto.Size = new System.Drawing.Size(60, 20);
            this.mskCCusto.TabIndex = 90;
            this.mskCCusto.TextChanged += new System.EventHandler(this.mskCCusto_TextChanged);
            // 
            // btnListCCusto
            // 
            this.btnListCCusto.Text = "...";
            this.btnListCCusto.UseVisualStyleBackColor = true;
            this.btnListCCusto.Location = new System.Drawing.Point(180, 93);
            this.btnListCCusto.Name = "btnListCCusto";
            this.btnListCCusto.Size = new System.Drawing.Size(26, 23);
            this.btnListCCusto.TabIndex = 91;
            this.btnListCCusto.Click += new System.EventHandler(this.btnListCCusto_Click);
            // 
            // lblCCusto
            // 
            this.lblCCusto.AutoSize = true;
            this.lblCCusto.Text = "";
            this.lblCCusto.Location = new System.Drawing.Point(218, 93);
            this.lblCCusto.Name = "lblCCusto";
            this.lblCCusto.Size = new System.Drawing.Size(200, 13);
            this.lblCCusto.TabIndex = 92;
            // 
            // lbl_mskCCustoSuperior
            // 
            this.lbl_mskCCustoSuperior.AutoSize = true;
            this.lbl_mskCCustoSuperior.Location = new System.Drawing.Point(430, 96);
            this.lbl_mskCCustoSuperior.Name = "lbl_mskCCustoSuperior";
            this.lbl_mskCCustoSuperior.Size = new System.Drawing.Size(52, 13);
            this.lbl_mskCCustoSuperior.Text = "Superior";
            // 
            // mskCCustoSuperior
            // 
            this.mskCCustoSuperior.ReadOnly = true;
            this.mskCCustoSuperior.Location = new System.Drawing.Point(486, 93);
            this.mskCCustoSuperior.Name = "mskCCustoSuperior";
            this.mskCCustoSuperior.Size = new System.Drawing.Size(60, 20);
            this.mskCCustoSuperior.TabIndex = 93;
            // 
            // lblCCustoSuperior
            // 
            this.lblCCustoSuperior.AutoSize = true;
            this.lblCCustoSuperior.Text = "";
            this.lblCCustoSuperior.Location = new System.Drawing.Point(558, 93);
            this.lblCCustoSuperior.Name = "lblCCustoSuperior";
            this.lblCCustoSuperior.Size = new System.Drawing.Size(200, 13);
            this.lblCCustoSuperior.TabIndex = 94;
            // 
            // btnLotacaoAdicionar
            // 
            this.btnLotacaoAdicionar.Text = "Adicionar";
            this.btnLotacaoAdicionar.UseVisualStyleBackColor = true;
            this.btnLotacaoAdicionar.Location = new System.Drawing.Point(10, 124);
            this.btnLotacaoAdicionar.Name = "btnLotacaoAdicionar";
            this.btnLotacaoAdicionar.Size = new System.Drawing.Size(80, 23);
            this.btnLotacaoAdicionar.TabIndex = 95;
            this.btnLotacaoAdicionar.Click += new System.EventHandler(this.btnLotacaoAdicionar_Click);
            // 
            // btnLotacaoRemover
            // 
            this.btnLotacaoRemover.Text = "Remover";
            this.btnLotacaoRemover.UseVisualStyleBackColor = true;
            this.btnLotacaoRemover.Location = new System.Drawing.Point(102, 124);
            this.btnLotacaoRemover.Name = "btnLotacaoRemover";
            this.btnLotacaoRemover.Size = new System.Drawing.Size(80, 23);
            this.btnLotacaoRemover.TabIndex = 96;
            this.btnLotacaoRemover.Click += new System.EventHandler(this.btnLotacaoRemover_Click);
            // 
            // btnLotacaoCancelar
            // 
            this.btnLotacaoCancelar.Text = "Cancelar Edição";
            this.btnLotacaoCancelar.UseVisualStyleBackColor = true;
            this.btnLotacaoCancelar.Visible = false;
            this.btnLotacaoCancelar.Location = new System.Drawing.Point(194, 124);
            this.btnLotacaoCancelar.Name = "btnLotacaoCancelar";
            this.btnLotacaoCancelar.Size = new System.Drawing.Size(100, 23);
            this.btnLotacaoCancelar.TabIndex = 97;
            this.btnLotacaoCancelar.Click += new System.EventHandler(this.btnLotacaoCancelar_Click);
            // 
            // chkTodosItensLotacao
            // 
            this.chkTodosItensLotacao.AutoSize = true;
            this.chkTodosItensLotacao.Text = "Todos";
            this.chkTodosItensLotacao.Location = new System.Drawing.Point(306, 124);
            this.chkTodosItensLotacao.Name = "chkTodosItensLotacao";
            this.chkTodosItensLotacao.Size = new System.Drawing.Size(64, 20);
            this.chkTodosItensLotacao.TabIndex = 98;
            this.chkTodosItensLotacao.CheckedChanged += new System.EventHandler(this.chkTodosItensLotacao_CheckedChanged);
            // 
            // lbl_findBoxLotacao
            // 
            this.lbl_findBoxLotacao.AutoSize = true;
            this.lbl_findBoxLotacao.Location = new System.Drawing.Point(382, 127);
            this.lbl_findBoxLotacao.Name = "lbl_findBoxLotacao";
            this.lbl_findBoxLotacao.Size = new System.Drawing.Size(58, 13);
            this.lbl_findBoxLotacao.Text = "Pesquisar";
            // 
            // findBoxLotacao
            // 
            this.findBoxLotacao.GridViewSource = this.gridLotacaoFuncionario;
            this.findBoxLotacao.Location = new System.Drawing.Point(444, 124);
            this.findBoxLotacao.Name = "findBoxLotacao";
            this.findBoxLotacao.Size = new System.Drawing.Size(250, 22);
            this.findBoxLotacao.TabIndex = 99;
            // 
            // gridLotacaoFuncionario
            // 
            this.gridLotacaoFuncionario.AllowUserToAddRows = false;
            this.gridLotacaoFuncionario.AllowUserToDeleteRows = false;
            this.gridLotacaoFuncionario.AllowUserToResizeRows = false;
            this.gridLotacaoFuncionario.AutoGenerateColumns = false;
            this.gridLotacaoFuncionario.BackgroundColor = System.Drawing.Color.White;
            this.gridLotacaoFuncionario.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridLotacaoFuncionario.RowHeadersVisible = false;
            this.gridLotacaoFuncionario.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridLotacaoFuncionario.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkItensLotacaoFuncionario,
            this.ds_lotacaoAnoMes,
            this.cd_mes,
            this.dt_anoLotacao,
            this.cd_orgaoLotacao,
            this.nm_orgao,
            this.cd_unidorcamentaria,
            this.nm_unidorcamentaria,
            this.cd_localtrabalho,
            this.nm_localtrabalho,
            this.sq_tipo,
            this.nm_tiporegime,
            this.cd_centrocusto,
            this.nm_centrocusto,
            this.cd_centrocustoSuperior,
            this.nm_centrocustoSuperior});
            this.gridLotacaoFuncionario.ContextMenuStrip = this.contextMenuLotacao;
            this.gridLotacaoFuncionario.Location = new System.Drawing.Point(10, 155);
            this.gridLotacaoFuncionario.Name = "gridLotacaoFuncionario";
            this.gridLotacaoFuncionario.Size = new System.Drawing.Size(950, 170);
            this.gridLotacaoFuncionario.TabIndex = 100;
            this.gridLotacaoFuncionario.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridLotacaoFuncionario_CellContentClick);
            // 
            // tabLotacao
            // 
            this.tabLotacao.Controls.Add(this.lbl_cbbMeses);
            this.tabLotacao.Controls.Add(this.cbbMeses);
            this.tabLotacao.Controls.Add(this.lbl_dlOrgao);
            this.tabLotacao.Controls.Add(this.dlOrgao);
            this.tabLotacao.Controls.Add(this.lbl_dlUnidOrc);
            this.tabLotacao.Controls.Add(this.dlUnidOrc);
            this.tabLotacao.Controls.Add(this.lbl_dlLocalTrabalho);
            this.tabLotacao.Controls.Add(this.dlLocalTrabalho);
            this.tabLotacao.Controls.Add(this.lbl_dlRegimeFuncao);
            this.tabLotacao.Controls.Add(this.dlRegimeFuncao);
            this.tabLotacao.Controls.Add(this.lbl_mskCCusto);
            this.tabLotacao.Controls.Add(this.mskCCusto);
            this.tabLotacao.Controls.Add(this.btnListCCusto);
            this.tabLotacao.Controls.Add(this.lblCCusto);
            this.tabLotacao.Controls.Add(this.lbl_mskCCustoSuperior);
            this.tabLotacao.Controls.Add(this.mskCCustoSuperior);
            this.tabLotacao.Controls.Add(this.lblCCustoSuperior);
            this.tabLotacao.Controls.Add(this.btnLotacaoAdicionar);
            this.tabLotacao.Controls.Add(this.btnLotacaoRemover);
            this.tabLotacao.Controls.Add(this.btnLotacaoCancelar);
            this.tabLotacao.Controls.Add(this.chkTodosItensLotacao);
            this.tabLotacao.Controls.Add(this.lbl_findBoxLotacao);
            this.tabLotacao.Controls.Add(this.findBoxLotacao);
            this.tabLotacao.Controls.Add(this.gridLotacaoFuncionario);
            this.tabLotacao.Location = new System.Drawing.Point(4, 22);
            this.tabLotacao.Name = "tabLotacao";
            this.tabLotacao.Size = new System.Drawing.Size(860, 337);
            this.tabLotacao.Text = "Lotação";
            this.tabLotacao.UseVisualStyleBackColor = true;
            this.tabLotacao.TabIndex = 101;
            // 
            // lbl_txtNomeDependente
            // 
            this.lbl_txtNomeDependente.AutoSize = true;
            this.lbl_txtNomeDependente.Location = new System.Drawing.Point(10, 11);
            this.lbl_txtNomeDependente.Name = "lbl_txtNomeDependente";
            this.lbl_txtNomeDependente.Size = new System.Drawing.Size(52, 13);
            this.lbl_txtNomeDependente.Text = "Nome (*)";
            // 
            // txtNomeDependente
            // 
            this.txtNomeDependente.MaxLength = 100;
            this.txtNomeDependente.Tag = "Nome do Dependente";
            this.txtNomeDependente.Location = new System.Drawing.Point(66, 8);
            this.txtNomeDependente.Name = "txtNomeDependente";
            this.txtNomeDependente.Size = new System.Drawing.Size(300, 20);
            this.txtNomeDependente.TabIndex = 102;
            // 
            // lbl_mskCpfDependente
            // 
            this.lbl_mskCpfDependente.AutoSize = true;
            this.lbl_mskCpfDependente.Location = new System.Drawing.Point(378, 11);
            this.lbl_mskCpfDependente.Name = "lbl_mskCpfDependente";
            this.lbl_mskCpfDependente.Size = new System.Drawing.Size(36, 13);
            this.lbl_mskCpfDependente.Text = "CPF";
            // 
            // mskCpfDependente
            // 
            this.mskCpfDependente.Mask = "000,000,000-00";
            this.mskCpfDependente.PromptChar = ' ';
            this.mskCpfDependente.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.mskCpfDependente.Location = new System.Drawing.Point(418, 8);
            this.mskCpfDependente.Name = "mskCpfDependente";
            this.mskCpfDependente.Size = new System.Drawing.Size(100, 20);
            this.mskCpfDependente.TabIndex = 103;
            // 
            // lbl_txtRgDependente
            // 
            this.lbl_txtRgDependente.AutoSize = true;
            this.lbl_txtRgDependente.Location = new System.Drawing.Point(530, 11);
            this.lbl_txtRgDependente.Name = "lbl_txtRgDependente";
            this.lbl_txtRgDependente.Size = new System.Drawing.Size(36, 13);
            this.lbl_txtRgDependente.Text = "RG";
            // 
            // txtRgDependente
            // 
            this.txtRgDependente.MaxLength = 20;
            this.txtRgDependente.Location = new System.Drawing.Point(570, 8);
            this.txtRgDependente.Name = "txtRgDependente";
            this.txtRgDependente.Size = new System.Drawing.Size(100, 20);
            this.txtRgDependente.TabIndex = 104;
            // 
            // lbl_txtDataNasctoDependente
            // 
            this.lbl_txtDataNasctoDependente.AutoSize = true;
            this.lbl_txtDataNasctoDependente.Location = new System.Drawing.Point(10, 39);
            this.lbl_txtDataNasctoDependente.Name = "lbl_txtDataNasctoDependente";
            this.lbl_txtDataNasctoDependente.Size = new System.Drawing.Size(88, 13);
            this.lbl_txtDataNasctoDependente.Text = "Nascimento (*)";
            // 
            // txtDataNasctoDependente
            // 
            this.txtDataNasctoDependente.Tag = "Data de Nascimento";
            this.txtDataNasctoDependente.Location = new System.Drawing.Point(102, 36);
            this.txtDataNasctoDependente.Name = "txtDataNasctoDependente";
            this.txtDataNasctoDependente.Size = new System.Drawing.Size(100, 20);
            this.txtDataNasctoDependente.TabIndex = 105;
            // 
            // lbl_cbbParentesco
            // 
            this.lbl_cbbParentesco.AutoSize = true;
            this.lbl_cbbParentesco.Location = new System.Drawing.Point(214, 39);
            this.lbl_cbbParentesco.Name = "lbl_cbbParentesco";
            this.lbl_cbbParentesco.Size = new System.Drawing.Size(88, 13);
            this.lbl_cbbParentesco.Text = "Parentesco (*)";
            // 
            // cbbParentesco
            // 
            this.cbbParentesco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbParentesco.FormattingEnabled = true;
            this.cbbParentesco.Tag = "Parentesco";
            this.cbbParentesco.Location = new System.Drawing.Point(306, 36);
            this.cbbParentesco.Name = "cbbParentesco";
            this.cbbParentesco.Size = new System.Drawing.Size(150, 21);
            this.cbbParentesco.TabIndex = 106;
            // 
            // lbl_cbbSexoDependente
            // 
            this.lbl_cbbSexoDependente.AutoSize = true;
            this.lbl_cbbSexoDependente.Location = new System.Drawing.Point(468, 39);
            this.lbl_cbbSexoDependente.Name = "lbl_cbbSexoDependente";
            this.lbl_cbbSexoDependente.Size = new System.Drawing.Size(52, 13);
            this.lbl_cbbSexoDependente.Text = "Sexo (*)";
            // 
            // cbbSexoDependente
            // 
            this.cbbSexoDependente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbSexoDependente.FormattingEnabled = true;
            this.cbbSexoDependente.Items.AddRange(new object[] {
            "",
            "Masculino",
            "Feminino"});
            this.cbbSexoDependente.Tag = "Sexo do Dependente";
            this.cbbSexoDependente.Location = new System.Drawing.Point(524, 36);
            this.cbbSexoDependente.Name = "cbbSexoDependente";
            this.cbbSexoDependente.Size = new System.Drawing.Size(100, 21);
            this.cbbSexoDependente.TabIndex = 107;
            // 
            // lbl_cbEstadoCivilDep
            // 
            this.lbl_cbEstadoCivilDep.AutoSize = true;
            this.lbl_cbEstadoCivilDep.Location = new System.Drawing.Point(636, 39);
            this.lbl_cbEstadoCivilDep.Name = "lbl_cbEstadoCivilDep";
            this.lbl_cbEstadoCivilDep.Size = new System.Drawing.Size(76, 13);
            this.lbl_cbEstadoCivilDep.Text = "Estado Civil";
            // 
            // cbEstadoCivilDep
            // 
            this.cbEstadoCivilDep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEstadoCivilDep.FormattingEnabled = true;
            this.cbEstadoCivilDep.Items.AddRange(new object[] {
            "",
            "Solteiro",
            "Casado",
            "Viúvo",
            "Separado",
            "Divorciado",
            "Outros"});
            this.cbEstadoCivilDep.Location = new System.Drawing.Point(716, 36);
            this.cbEstadoCivilDep.Name = "cbEstadoCivilDep";
            this.cbEstadoCivilDep.Size = new System.Drawing.Size(110, 21);
            this.cbEstadoCivilDep.TabIndex = 108;
            // 
            // lbl_txtMaeDependente
            // 
            this.lbl_txtMaeDependente.AutoSize = true;
            this.lbl_txtMaeDependente.Location = new System.Drawing.Point(10, 68);
            this.lbl_txtMaeDependente.Name = "lbl_txtMaeDependente";
            this.lbl_txtMaeDependente.Size = new System.Drawing.Size(36, 13);
            this.lbl_txtMaeDependente.Text = "Mãe";
            // 
            // txtMaeDependente
            // 
            this.txtMaeDependente.MaxLength = 100;
            this.txtMaeDependente.Location = new System.Drawing.Point(50, 65);
            this.txtMaeDependente.Name = "txtMaeDependente";
            this.txtMaeDependente.Size = new System.Drawing.Size(260, 20);
            this.txtMaeDependente.TabIndex = 109;
            // 
            // lbl_mskCertidaoNasc
            // 
            this.lbl_mskCertidaoNasc.AutoSize = true;
            this.lbl_mskCertidaoNasc.Location = new System.Drawing.Point(322, 68);
            this.lbl_mskCertidaoNasc.Name = "lbl_mskCertidaoNasc";
            this.lbl_mskCertidaoNasc.Size = new System.Drawing.Size(52, 13);
            this.lbl_mskCertidaoNasc.Text = "Certidão";
            // 
            // mskCertidaoNasc
            // 
            this.mskCertidaoNasc.Location = new System.Drawing.Point(378, 65);
            this.mskCertidaoNasc.Name = "mskCertidaoNasc";
            this.mskCertidaoNasc.Size = new System.Drawing.Size(120, 20);
            this.mskCertidaoNasc.TabIndex = 110;
            // 
            // lbl_mskSus
            // 
            this.lbl_mskSus.AutoSize = true;
            this.lbl_mskSus.Location = new System.Drawing.Point(510, 68);
            this.lbl_mskSus.Name = "lbl_mskSus";
            this.lbl_mskSus.Size = new System.Drawing.Size(64, 13);
            this.lbl_mskSus.Text = "Cartão SUS";
            // 
            // mskSus
            // 
            this.mskSus.Location = new System.Drawing.Point(578, 65);
            this.mskSus.Name = "mskSus";
            this.mskSus.Size = new System.Drawing.Size(120, 20);
            this.mskSus.TabIndex = 111;
            // 
            // lbl_txtMotivoDep
            // 
            this.lbl_txtMotivoDep.AutoSize = true;
            this.lbl_txtMotivoDep.Location = new System.Drawing.Point(10, 96);
            this.lbl_txtMotivoDep.Name = "lbl_txtMotivoDep";
            this.lbl_txtMotivoDep.Size = new System.Drawing.Size(130, 13);
            this.lbl_txtMotivoDep.Text = "Motivo da Dependência";
            // 
            // txtMotivoDep
            // 
            this.txtMotivoDep.MaxLength = 100;
            this.txtMotivoDep.Location = new System.Drawing.Point(144, 93);
            this.txtMotivoDep.Name = "txtMotivoDep";
            this.txtMotivoDep.Size = new System.Drawing.Size(300, 20);
            this.txtMotivoDep.TabIndex = 112;
            // 
            // chkDepDeficiente
            // 
            this.chkDepDeficiente.AutoSize = true;
            this.chkDepDeficiente.Text = "Deficiente";
            this.chkDepDeficiente.Location = new System.Drawing.Point(10, 121);
            this.chkDepDeficiente.Name = "chkDepDeficiente";
            this.chkDepDeficiente.Size = new System.Drawing.Size(104, 20);
            this.chkDepDeficiente.TabIndex = 113;
            // 
            // chkEstudante
            // 
            this.chkEstudante.AutoSize = true;
            this.chkEstudante.Text = "Estudante";
            this.chkEstudante.Location = new System.Drawing.Point(126, 121);
            this.chkEstudante.Name = "chkEstudante";
            this.chkEstudante.Size = new System.Drawing.Size(96, 20);
            this.chkEstudante.TabIndex = 114;
            // 
            // chkIRRF
            // 
            this.chkIRRF.AutoSize = true;
            this.chkIRRF.Text = "Dependente IRRF";
            this.chkIRRF.Location = new System.Drawing.Point(234, 121);
            this.chkIRRF.Name = "chkIRRF";
            this.chkIRRF.Size = new System.Drawing.Size(144, 20);
            this.chkIRRF.TabIndex = 115;
            // 
            // chkAuxilioCreche
            // 
            this.chkAuxilioCreche.AutoSize = true;
            this.chkAuxilioCreche.Text = "Auxílio Creche";
            this.chkAuxilioCreche.Location = new System.Drawing.Point(390, 121);
            this.chkAuxilioCreche.Name = "chkAuxilioCreche";
            this.chkAuxilioCreche.Size = new System.Drawing.Size(136, 20);
            this.chkAuxilioCreche.TabIndex = 116;
            // 
            // chkSalarioFamilia
            // 
            this.chkSalarioFamilia.AutoSize = true;
            this.chkSalarioFamilia.Text = "Salário Família";
            this.chkSalarioFamilia.Location = new System.Drawing.Point(538, 121);
            this.chkSalarioFamilia.Name = "chkSalarioFamilia";
            this.chkSalarioFamilia.Size = new System.Drawing.Size(144, 20);
            this.chkSalarioFamilia.TabIndex = 117;
            // 
            // btnAddDependente
            // 
            this.btnAddDependente.Text = "Adicionar";
            this.btnAddDependente.UseVisualStyleBackColor = true;
            this.btnAddDependente.Location = new System.Drawing.Point(694, 121);
            this.btnAddDependente.Name = "btnAddDependente";
            this.btnAddDependente.Size = new System.Drawing.Size(80, 23);
            this.btnAddDependente.TabIndex = 118;
            this.btnAddDependente.Click += new System.EventHandler(this.btnAddDependente_Click);
            // 
            // btnRmvDependente
            // 
            this.btnRmvDependente.Text = "Remover";
            this.btnRmvDependente.UseVisualStyleBackColor = true;
            this.btnRmvDependente.Location = new System.Drawing.Point(10, 152);
            this.btnRmvDependente.Name = "btnRmvDependente";
            this.btnRmvDependente.Size = new System.Drawing.Size(80, 23);
            this.btnRmvDependente.TabIndex = 119;
            this.btnRmvDependente.Click += new System.EventHandler(this.btnRmvDependente_Click);
            // 
            // btnCancEdtDependente
            // 
            this.btnCancEdtDependente.Text = "Cancelar Edição";
            this.btnCancEdtDependente.UseVisualStyleBackColor = true;
            this.btnCancEdtDependente.Visible = false;
            this.btnCancEdtDependente.Location = new System.Drawing.Point(102, 152);
            this.btnCancEdtDependente.Name = "btnCancEdtDependente";
            this.btnCancEdtDependente.Size = new System.Drawing.Size(100, 23);
            this.btnCancEdtDependente.TabIndex = 120;
            this.btnCancEdtDependente.Click += new System.EventHandler(this.btnCancEdtDependente_Click);
            // 
            // gridDependentes
            // 
            this.gridDependentes.AllowUserToAddRows = false;
            this.gridDependentes.AllowUserToDeleteRows = false;
            this.gridDependentes.AllowUserToResizeRows = false;
            this.gridDependentes.AutoGenerateColumns = false;
            this.gridDependentes.BackgroundColor = System.Drawing.Color.White;
            this.gridDependentes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridDependentes.RowHeadersVisible = false;
            this.gridDependentes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridDependentes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkItemDependente,
            this.nm_dependente,
            this.nu_cpf,
            this.nu_rg,
            this.cd_parentesco,
            this.nm_parentesco,
            this.fl_sexo,
            this.dt_nascimentoDependente,
            this.nm_maeDependente,
            this.imgDeficiente,
            this.imgEstudante,
            this.imgIRRF,
            this.imgSalarioFamilia,
            this.fl_deficiente,
            this.fl_estudante,
            this.fl_irrf,
            this.fl_auxilioCreche,
            this.fl_salarioFamilia});
            this.gridDependentes.ContextMenuStrip = this.contextMenuDependente;
            this.gridDependentes.Location = new System.Drawing.Point(10, 183);
            this.gridDependentes.Name = "gridDependentes";
            this.gridDependentes.Size = new System.Drawing.Size(950, 150);
            this.gridDependentes.TabIndex = 121;
            this.gridDependentes.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridDependentes_CellMouseDown);
            // 
            // tabDependente
            // 
            this.tabDependente.Controls.Add(this.lbl_txtNomeDependente);
            this.tabDependente.Controls.Add(this.txtNomeDependente);
            this.tabDependente.Controls.Add(this.lbl_mskCpfDependente);
            this.tabDependente.Controls.Add(this.mskCpfDependente);
            this.tabDependente.Controls.Add(this.lbl_txtRgDependente);
            this.tabDependente.Controls.Add(this.txtRgDependente);
            this.tabDependente.Controls.Add(this.lbl_txtDataNasctoDependente);
            this.tabDependente.Controls.Add(this.txtDataNasctoDependente);
            this.tabDependente.Controls.Add(this.lbl_cbbParentesco);
            this.tabDependente.Controls.Add(this.cbbParentesco);
            this.tabDependente.Controls.Add(this.lbl_cbbSexoDependente);
            this.tabDependente.Controls.Add(this.cbbSexoDependente);
            this.tabDependente.Controls.Add(this.lbl_cbEstadoCivilDep);
            this.tabDependente.Controls.Add(this.cbEstadoCivilDep);
            this.tabDependente.Controls.Add(this.lbl_txtMaeDependente);
            this.tabDependente.Controls.Add(this.txtMaeDependente);
            this.tabDependente.Controls.Add(this.lbl_mskCertidaoNasc);
            this.tabDependente.Controls.Add(this.mskCertidaoNasc);
            this.tabDependente.Controls.Add(this.lbl_mskSus);
            this.tabDependente.Controls.Add(this.mskSus);
            this.tabDependente.Controls.Add(this.lbl_txtMotivoDep);
            this.tabDependente.Controls.Add(this.txtMotivoDep);
            this.tabDependente.Controls.Add(this.chkDepDeficiente);
            this.tabDependente.Controls.Add(this.chkEstudante);
            this.tabDependente.Controls.Add(this.chkIRRF);
            this.tabDependente.Controls.Add(this.chkAuxilioCreche);
            this.tabDependente.Controls.Add(this.chkSalarioFamilia);
            this.tabDependente.Controls.Add(this.btnAddDependente);
            this.tabDependente.Controls.Add(this.btnRmvDependente);
            this.tabDependente.Controls.Add(this.btnCancEdtDependente);
            this.tabDependente.Controls.Add(this.gridDependentes);
            this.tabDependente.Location = new System.Drawing.Point(4, 22);
            this.tabDependente.Name = "tabDependente";
            this.tabDependente.Size = new System.Drawing.Size(860, 345);
            this.tabDependente.Text = "Dependentes";
            this.tabDependente.UseVisualStyleBackColor = true;
            this.tabDependente.TabIndex = 122;
            // 
            // lbl_dlPensionista
            // 
            this.lbl_dlPensionista.AutoSize = true;
            this.lbl_dlPensionista.Location = new System.Drawing.Point(10, 11);
            this.lbl_dlPensionista.Name = "lbl_dlPensionista";
            this.lbl_dlPensionista.Size = new System.Drawing.Size(94, 13);
            this.lbl_dlPensionista.Text = "Pensionista (*)";
            // 
            // dlPensionista
            // 
            this.dlPensionista.AutoCompleteSearch = false;
            this.dlPensionista.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlPensionista.BackColor = System.Drawing.Color.Transparent;
            this.dlPensionista.DataListConfig.DataBase = "alriRia_Contabilis";
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlPensionista_0 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlPensionista_0.DataPropertyName = "nu_cpfFunc";
            dataListColumn_dlPensionista_0.HeaderText = "CPF";
            dataListColumn_dlPensionista_0.Name = "nu_cpfFunc";
            dataListColumn_dlPensionista_0.Visible = true;
            dataListColumn_dlPensionista_0.Width = 100;
            this.dlPensionista.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlPensionista_0);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlPensionista_1 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlPensionista_1.DataPropertyName = "nu_matricula";
            dataListColumn_dlPensionista_1.HeaderText = "Matrícula";
            dataListColumn_dlPensionista_1.Name = "nu_matricula";
            dataListColumn_dlPensionista_1.Visible = true;
            dataListColumn_dlPensionista_1.Width = 80;
            this.dlPensionista.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlPensionista_1);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlPensionista_2 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlPensionista_2.DataPropertyName = "nm_funcionario";
            dataListColumn_dlPensionista_2.HeaderText = "Nome";
            dataListColumn_dlPensionista_2.Name = "nm_funcionario";
            dataListColumn_dlPensionista_2.Visible = true;
            dataListColumn_dlPensionista_2.Width = 250;
            this.dlPensionista.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlPensionista_2);
            this.dlPensionista.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlPensionista.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlPensionista.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(520, 420);
            this.dlPensionista.DataListConfig.DataListFormSettings.Title = "Pensionistas";
            this.dlPensionista.DataListConfig.DisplayMember = "nm_funcionario";
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlPensionista_0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlPensionista_0.DataType = "varchar";
            storedProcedureParameter_dlPensionista_0.Name = "@busca";
            this.dlPensionista.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlPensionista_0);
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlPensionista_1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlPensionista_1.DataType = "varchar";
            storedProcedureParameter_dlPensionista_1.Name = "@nu_cnpj";
            storedProcedureParameter_dlPensionista_1.ValueByFrmPrincipal = "nu_cnpj";
            this.dlPensionista.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlPensionista_1);
            this.dlPensionista.DataListConfig.StoredProcedure = "pd_RH_ConsFuncionarioBasico";
            this.dlPensionista.DataListConfig.ValueMember = "nu_cpfFunc";
            this.dlPensionista.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Normal;
            this.dlPensionista.LockSize = true;
            this.dlPensionista.MaxLength = 14;
            this.dlPensionista.WidthValue = 100;
            this.dlPensionista.Required = true;
            this.dlPensionista.RequiredText = "Pensionista";
            this.dlPensionista.Location = new System.Drawing.Point(108, 8);
            this.dlPensionista.Name = "dlPensionista";
            this.dlPensionista.Size = new System.Drawing.Size(330, 20);
            this.dlPensionista.TabIndex = 123;
            // 
            // btnCPF
            // 
            this.btnCPF.Text = "...";
            this.btnCPF.UseVisualStyleBackColor = true;
            this.btnCPF.Location = new System.Drawing.Point(450, 8);
            this.btnCPF.Name = "btnCPF";
            this.btnCPF.Size = new System.Drawing.Size(26, 23);
            this.btnCPF.TabIndex = 124;
            this.btnCPF.Click += new System.EventHandler(this.btnCPF_Click);
            // 
            // lbl_mskMatriculaPensao
            // 
            this.lbl_mskMatriculaPensao.AutoSize = true;
            this.lbl_mskMatriculaPensao.Location = new System.Drawing.Point(488, 11);
            this.lbl_mskMatriculaPensao.Name = "lbl_mskMatriculaPensao";
            this.lbl_mskMatriculaPensao.Size = new System.Drawing.Size(58, 13);
            this.lbl_mskMatriculaPensao.Text = "Matrícula";
            // 
            // mskMatriculaPensao
            // 
            this.mskMatriculaPensao.Location = new System.Drawing.Point(550, 8);
            this.mskMatriculaPensao.Name = "mskMatriculaPensao";
            this.mskMatriculaPensao.Size = new System.Drawing.Size(90, 20);
            this.mskMatriculaPensao.TabIndex = 125;
            // 
            // lbl_dlEvento
            // 
            this.lbl_dlEvento.AutoSize = true;
            this.lbl_dlEvento.Location = new System.Drawing.Point(10, 42);
            this.lbl_dlEvento.Name = "lbl_dlEvento";
            this.lbl_dlEvento.Size = new System.Drawing.Size(118, 13);
            this.lbl_dlEvento.Text = "Evento Desconto (*)";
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
            dataListColumn_dlEvento_1.Width = 300;
            this.dlEvento.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlEvento_1);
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
            this.dlEvento.DataListConfig.StoredProcedure = "pd_RH_ConsEventoFinanceiro";
            this.dlEvento.DataListConfig.ValueMember = "sq_evento";
            this.dlEvento.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlEvento.LockSize = true;
            this.dlEvento.MaxLength = 10;
            this.dlEvento.WidthValue = 60;
            this.dlEvento.Required = true;
            this.dlEvento.RequiredText = "Evento";
            this.dlEvento.Location = new System.Drawing.Point(132, 39);
            this.dlEvento.Name = "dlEvento";
            this.dlEvento.Size = new System.Drawing.Size(320, 20);
            this.dlEvento.TabIndex = 126;
            // 
            // lbl_dlEventoPensionista
            // 
            this.lbl_dlEventoPensionista.AutoSize = true;
            this.lbl_dlEventoPensionista.Location = new System.Drawing.Point(10, 70);
            this.lbl_dlEventoPensionista.Name = "lbl_dlEventoPensionista";
            this.lbl_dlEventoPensionista.Size = new System.Drawing.Size(106, 13);
            this.lbl_dlEventoPensionista.Text = "Evento Pensão (*)";
            // 
            // dlEventoPensionista
            // 
            this.dlEventoPensionista.AutoCompleteSearch = false;
            this.dlEventoPensionista.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlEventoPensionista.BackColor = System.Drawing.Color.Transparent;
            this.dlEventoPensionista.DataListConfig.DataBase = "alriRia_Contabilis";
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlEventoPensionista_0 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlEventoPensionista_0.DataPropertyName = "sq_evento";
            dataListColumn_dlEventoPensionista_0.HeaderText = "Código";
            dataListColumn_dlEventoPensionista_0.Name = "sq_evento";
            dataListColumn_dlEventoPensionista_0.Visible = true;
            dataListColumn_dlEventoPensionista_0.Width = 60;
            this.dlEventoPensionista.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlEventoPensionista_0);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlEventoPensionista_1 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlEventoPensionista_1.DataPropertyName = "nm_evento";
            dataListColumn_dlEventoPensionista_1.HeaderText = "Evento";
            dataListColumn_dlEventoPensionista_1.Name = "nm_evento";
            dataListColumn_dlEventoPensionista_1.Visible = true;
            dataListColumn_dlEventoPensionista_1.Width = 300;
            this.dlEventoPensionista.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlEventoPensionista_1);
            this.dlEventoPensionista.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlEventoPensionista.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlEventoPensionista.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(520, 420);
            this.dlEventoPensionista.DataListConfig.DataListFormSettings.Title = "Eventos";
            this.dlEventoPensionista.DataListConfig.DisplayMember = "nm_evento";
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlEventoPensionista_0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlEventoPensionista_0.DataType = "varchar";
            storedProcedureParameter_dlEventoPensionista_0.Name = "@busca";
            this.dlEventoPensionista.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlEventoPensionista_0);
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlEventoPensionista_1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlEventoPensionista_1.DataType = "varchar";
            storedProcedureParameter_dlEventoPensionista_1.Name = "@nu_cnpj";
            storedProcedureParameter_dlEventoPensionista_1.ValueByFrmPrincipal = "nu_cnpj";
            this.dlEventoPensionista.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlEventoPensionista_1);
            this.dlEventoPensionista.DataListConfig.StoredProcedure = "pd_RH_ConsEventoFinanceiro";
            this.dlEventoPensionista.DataListConfig.ValueMember = "sq_evento";
            this.dlEventoPensionista.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlEventoPensionista.LockSize = true;
            this.dlEventoPensionista.MaxLength = 10;
            this.dlEventoPensionista.WidthValue = 60;
            this.dlEventoPensionista.Required = true;
            this.dlEventoPensionista.RequiredText = "Evento da Pensão";
            this.dlEventoPensionista.Location = new System.Drawing.Point(120, 67);
            this.dlEventoPensionista.Name = "dlEventoPensionista";
            this.dlEventoPensionista.Size = new System.Drawing.Size(320, 20);
            this.dlEventoPensionista.TabIndex = 127;
            // 
            // btnAddPensionista
            // 
            this.btnAddPensionista.Text = "Adicionar";
            this.btnAddPensionista.UseVisualStyleBackColor = true;
            this.btnAddPensionista.Location = new System.Drawing.Point(10, 95);
            this.btnAddPensionista.Name = "btnAddPensionista";
            this.btnAddPensionista.Size = new System.Drawing.Size(80, 23);
            this.btnAddPensionista.TabIndex = 128;
            this.btnAddPensionista.Click += new System.EventHandler(this.btnAddPensionista_Click);
            // 
            // btnRmvPensionista
            // 
            this.btnRmvPensionista.Text = "Remover";
            this.btnRmvPensionista.UseVisualStyleBackColor = true;
            this.btnRmvPensionista.Location = new System.Drawing.Point(102, 95);
            this.btnRmvPensionista.Name = "btnRmvPensionista";
            this.btnRmvPensionista.Size = new System.Drawing.Size(80, 23);
            this.btnRmvPensionista.TabIndex = 129;
            this.btnRmvPensionista.Click += new System.EventHandler(this.btnRmvPensionista_Click);
            // 
            // btnCancEdtPensionista
            // 
            this.btnCancEdtPensionista.Text = "Cancelar Edição";
            this.btnCancEdtPensionista.UseVisualStyleBackColor = true;
            this.btnCancEdtPensionista.Visible = false;
            this.btnCancEdtPensionista.Location = new System.Drawing.Point(194, 95);
            this.btnCancEdtPensionista.Name = "btnCancEdtPensionista";
            this.btnCancEdtPensionista.Size = new System.Drawing.Size(100, 23);
            this.btnCancEdtPensionista.TabIndex = 130;
            this.btnCancEdtPensionista.Click += new System.EventHandler(this.btnCancEdtPensionista_Click);
            // 
            // gridPensionista
            // 
            this.gridPensionista.AllowUserToAddRows = false;
            this.gridPensionista.AllowUserToDeleteRows = false;
            this.gridPensionista.AllowUserToResizeRows = false;
            this.gridPensionista.AutoGenerateColumns = false;
            this.gridPensionista.BackgroundColor = System.Drawing.Color.White;
            this.gridPensionista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridPensionista.RowHeadersVisible = false;
            this.gridPensionista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridPensionista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkItemPensionista,
            this.nu_cpfPensionista,
            this.nm_Pensionista,
            this.nu_matriculaPensionista,
            this.sq_eventoPensionista,
            this.nm_eventoPensionista,
            this.sq_eventoPensao,
            this.nm_eventoPensao});
            this.gridPensionista.ContextMenuStrip = this.contextMenuPensionista;
            this.gridPensionista.Location = new System.Drawing.Point(10, 126);
            this.gridPensionista.Name = "gridPensionista";
            this.gridPensionista.Size = new System.Drawing.Size(950, 180);
            this.gridPensionista.TabIndex = 131;
            // 
            // tabPensionista
            // 
            this.tabPensionista.Controls.Add(this.lbl_dlPensionista);
            this.tabPensionista.Controls.Add(this.dlPensionista);
            this.tabPensionista.Controls.Add(this.btnCPF);
            this.tabPensionista.Controls.Add(this.lbl_mskMatriculaPensao);
            this.tabPensionista.Controls.Add(this.mskMatriculaPensao);
            this.tabPensionista.Controls.Add(this.lbl_dlEvento);
            this.tabPensionista.Controls.Add(this.dlEvento);
            this.tabPensionista.Controls.Add(this.lbl_dlEventoPensionista);
            this.tabPensionista.Controls.Add(this.dlEventoPensionista);
            this.tabPensionista.Controls.Add(this.btnAddPensionista);
            this.tabPensionista.Controls.Add(this.btnRmvPensionista);
            this.tabPensionista.Controls.Add(this.btnCancEdtPensionista);
            this.tabPensionista.Controls.Add(this.gridPensionista);
            this.tabPensionista.Location = new System.Drawing.Point(4, 22);
            this.tabPensionista.Name = "tabPensionista";
            this.tabPensionista.Size = new System.Drawing.Size(860, 318);
            this.tabPensionista.Text = "Pensionistas";
            this.tabPensionista.UseVisualStyleBackColor = true;
            this.tabPensionista.TabIndex = 132;
            // 
            // lbl_mskQtFeraisGozada
            // 
            this.lbl_mskQtFeraisGozada.AutoSize = true;
            this.lbl_mskQtFeraisGozada.Location = new System.Drawing.Point(10, 21);
            this.lbl_mskQtFeraisGozada.Name = "lbl_mskQtFeraisGozada";
            this.lbl_mskQtFeraisGozada.Size = new System.Drawing.Size(112, 13);
            this.lbl_mskQtFeraisGozada.Text = "Quantidade de dias";
            // 
            // mskQtFeraisGozada
            // 
            this.mskQtFeraisGozada.Location = new System.Drawing.Point(126, 18);
            this.mskQtFeraisGozada.Name = "mskQtFeraisGozada";
            this.mskQtFeraisGozada.Size = new System.Drawing.Size(50, 20);
            this.mskQtFeraisGozada.TabIndex = 133;
            // 
            // rbtPeriodo1
            // 
            this.rbtPeriodo1.AutoSize = true;
            this.rbtPeriodo1.Text = "1 período";
            this.rbtPeriodo1.Location = new System.Drawing.Point(188, 18);
            this.rbtPeriodo1.Name = "rbtPeriodo1";
            this.rbtPeriodo1.Size = new System.Drawing.Size(96, 20);
            this.rbtPeriodo1.TabIndex = 134;
            this.rbtPeriodo1.CheckedChanged += new System.EventHandler(this.rbtPeriodo1_CheckedChanged);
            // 
            // rbtPeriodo2
            // 
            this.rbtPeriodo2.AutoSize = true;
            this.rbtPeriodo2.Text = "2 períodos";
            this.rbtPeriodo2.Location = new System.Drawing.Point(296, 18);
            this.rbtPeriodo2.Name = "rbtPeriodo2";
            this.rbtPeriodo2.Size = new System.Drawing.Size(104, 20);
            this.rbtPeriodo2.TabIndex = 135;
            this.rbtPeriodo2.CheckedChanged += new System.EventHandler(this.rbtPeriodo1_CheckedChanged);
            // 
            // gbFerias
            // 
            this.gbFerias.Controls.Add(this.lbl_mskQtFeraisGozada);
            this.gbFerias.Controls.Add(this.mskQtFeraisGozada);
            this.gbFerias.Controls.Add(this.rbtPeriodo1);
            this.gbFerias.Controls.Add(this.rbtPeriodo2);
            this.gbFerias.Location = new System.Drawing.Point(10, 8);
            this.gbFerias.Name = "gbFerias";
            this.gbFerias.Size = new System.Drawing.Size(500, 50);
            this.gbFerias.Text = "Férias gozadas antes da implantação";
            this.gbFerias.TabIndex = 136;
            // 
            // gridFerias
            // 
            this.gridFerias.AllowUserToAddRows = false;
            this.gridFerias.AllowUserToDeleteRows = false;
            this.gridFerias.AllowUserToResizeRows = false;
            this.gridFerias.AutoGenerateColumns = false;
            this.gridFerias.BackgroundColor = System.Drawing.Color.White;
            this.gridFerias.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridFerias.RowHeadersVisible = false;
            this.gridFerias.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridFerias.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkItemFerias,
            this.dt_inicioaquisitivo,
            this.dt_fimaquisitivo,
            this.dt_inicioFerias,
            this.dt_fimFerias,
            this.qt_dias,
            this.tp_periodoFerias,
            this.tp_situacaoFerias,
            this.imgDescFaltas});
            this.gridFerias.Location = new System.Drawing.Point(10, 66);
            this.gridFerias.Name = "gridFerias";
            this.gridFerias.Size = new System.Drawing.Size(950, 250);
            this.gridFerias.TabIndex = 137;
            // 
            // tabFerias
            // 
            this.tabFerias.Controls.Add(this.gbFerias);
            this.tabFerias.Controls.Add(this.gridFerias);
            this.tabFerias.Location = new System.Drawing.Point(4, 22);
            this.tabFerias.Name = "tabFerias";
            this.tabFerias.Size = new System.Drawing.Size(860, 328);
            this.tabFerias.Text = "Férias";
            this.tabFerias.UseVisualStyleBackColor = true;
            this.tabFerias.TabIndex = 138;
            // 
            // gridAfastamento
            // 
            this.gridAfastamento.AllowUserToAddRows = false;
            this.gridAfastamento.AllowUserToDeleteRows = false;
            this.gridAfastamento.AllowUserToResizeRows = false;
            this.gridAfastamento.AutoGenerateColumns = false;
            this.gridAfastamento.BackgroundColor = System.Drawing.Color.White;
            this.gridAfastamento.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridAfastamento.RowHeadersVisible = false;
            this.gridAfastamento.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridAfastamento.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkItemAfastamento,
            this.nm_tipoafastamento,
            this.dt_inicioAfastamento,
            this.dt_fimAfastamento,
            this.imgRetAutomatico,
            this.ds_observacao});
            this.gridAfastamento.Location = new System.Drawing.Point(10, 8);
            this.gridAfastamento.Name = "gridAfastamento";
            this.gridAfastamento.Size = new System.Drawing.Size(950, 280);
            this.gridAfastamento.TabIndex = 139;
            // 
            // tabAfastamento
            // 
            this.tabAfastamento.Controls.Add(this.gridAfastamento);
            this.tabAfastamento.Location = new System.Drawing.Point(4, 22);
            this.tabAfastamento.Name = "tabAfastamento";
            this.tabAfastamento.Size = new System.Drawing.Size(860, 300);
            this.tabAfastamento.Text = "Afastamentos";
            this.tabAfastamento.UseVisualStyleBackColor = true;
            this.tabAfastamento.TabIndex = 140;
            // 
            // gridAto
            // 
            this.gridAto.AllowUserToAddRows = false;
            this.gridAto.AllowUserToDeleteRows = false;
            this.gridAto.AllowUserToResizeRows = false;
            this.gridAto.AutoGenerateColumns = false;
            this.gridAto.BackgroundColor = System.Drawing.Color.White;
            this.gridAto.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridAto.RowHeadersVisible = false;
            this.gridAto.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridAto.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nu_ato,
            this.nm_atoPessoal,
            this.dt_publicacao,
            this.nm_publicacao,
            this.ds_observacaoAto});
            this.gridAto.Location = new System.Drawing.Point(10, 8);
            this.gridAto.Name = "gridAto";
            this.gridAto.Size = new System.Drawing.Size(950, 280);
            this.gridAto.TabIndex = 141;
            // 
            // tabAtoAdministrativo
            // 
            this.tabAtoAdministrativo.Controls.Add(this.gridAto);
            this.tabAtoAdministrativo.Location = new System.Drawing.Point(4, 22);
            this.tabAtoAdministrativo.Name = "tabAtoAdministrativo";
            this.tabAtoAdministrativo.Size = new System.Drawing.Size(860, 300);
            this.tabAtoAdministrativo.Text = "Atos Administrativos";
            this.tabAtoAdministrativo.UseVisualStyleBackColor = true;
            this.tabAtoAdministrativo.TabIndex = 142;
            // 
            // lbl_txtDataAnotacao
            // 
            this.lbl_txtDataAnotacao.AutoSize = true;
            this.lbl_txtDataAnotacao.Location = new System.Drawing.Point(10, 11);
            this.lbl_txtDataAnotacao.Name = "lbl_txtDataAnotacao";
            this.lbl_txtDataAnotacao.Size = new System.Drawing.Size(52, 13);
            this.lbl_txtDataAnotacao.Text = "Data (*)";
            // 
            // txtDataAnotacao
            // 
            this.txtDataAnotacao.Tag = "Data da Anotação";
            this.txtDataAnotacao.Location = new System.Drawing.Point(66, 8);
            this.txtDataAnotacao.Name = "txtDataAnotacao";
            this.txtDataAnotacao.Size = new System.Drawing.Size(100, 20);
            this.txtDataAnotacao.TabIndex = 143;
            // 
            // lbl_cbbTipoAnotacao
            // 
            this.lbl_cbbTipoAnotacao.AutoSize = true;
            this.lbl_cbbTipoAnotacao.Location = new System.Drawing.Point(178, 11);
            this.lbl_cbbTipoAnotacao.Name = "lbl_cbbTipoAnotacao";
            this.lbl_cbbTipoAnotacao.Size = new System.Drawing.Size(52, 13);
            this.lbl_cbbTipoAnotacao.Text = "Tipo (*)";
            // 
            // cbbTipoAnotacao
            // 
            this.cbbTipoAnotacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipoAnotacao.FormattingEnabled = true;
            this.cbbTipoAnotacao.Items.AddRange(new object[] {
            "",
            "Elogio",
            "Advertência",
            "Suspensão",
            "Outros"});
            this.cbbTipoAnotacao.Tag = "Tipo de Anotação";
            this.cbbTipoAnotacao.Location = new System.Drawing.Point(234, 8);
            this.cbbTipoAnotacao.Name = "cbbTipoAnotacao";
            this.cbbTipoAnotacao.Size = new System.Drawing.Size(130, 21);
            this.cbbTipoAnotacao.TabIndex = 144;
            // 
            // lbl_txtAnotacao
            // 
            this.lbl_txtAnotacao.AutoSize = true;
            this.lbl_txtAnotacao.Location = new System.Drawing.Point(10, 40);
            this.lbl_txtAnotacao.Name = "lbl_txtAnotacao";
            this.lbl_txtAnotacao.Size = new System.Drawing.Size(76, 13);
            this.lbl_txtAnotacao.Text = "Anotação (*)";
            // 
            // txtAnotacao
            // 
            this.txtAnotacao.Multiline = true;
            this.txtAnotacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtAnotacao.MaxLength = 1000;
            this.txtAnotacao.Tag = "Anotação";
            this.txtAnotacao.Location = new System.Drawing.Point(90, 37);
            this.txtAnotacao.Name = "txtAnotacao";
            this.txtAnotacao.Size = new System.Drawing.Size(600, 50);
            this.txtAnotacao.TabIndex = 145;
            // 
            // btnAddAnotacao
            // 
            this.btnAddAnotacao.Text = "Adicionar";
            this.btnAddAnotacao.UseVisualStyleBackColor = true;
            this.btnAddAnotacao.Location = new System.Drawing.Point(702, 37);
            this.btnAddAnotacao.Name = "btnAddAnotacao";
            this.btnAddAnotacao.Size = new System.Drawing.Size(80, 23);
            this.btnAddAnotacao.TabIndex = 146;
            this.btnAddAnotacao.Click += new System.EventHandler(this.btnAddAnotacao_Click);
            // 
            // btnRmvAnotacao
            // 
            this.btnRmvAnotacao.Text = "Remover";
            this.btnRmvAnotacao.UseVisualStyleBackColor = true;
            this.btnRmvAnotacao.Location = new System.Drawing.Point(10, 95);
            this.btnRmvAnotacao.Name = "btnRmvAnotacao";
            this.btnRmvAnotacao.Size = new System.Drawing.Size(80, 23);
            this.btnRmvAnotacao.TabIndex = 147;
            this.btnRmvAnotacao.Click += new System.EventHandler(this.btnRmvAnotacao_Click);
            // 
            // btnCancEdtAnotacao
            // 
            this.btnCancEdtAnotacao.Text = "Cancelar Edição";
            this.btnCancEdtAnotacao.UseVisualStyleBackColor = true;
            this.btnCancEdtAnotacao.Visible = false;
            this.btnCancEdtAnotacao.Location = new System.Drawing.Point(102, 95);
            this.btnCancEdtAnotacao.Name = "btnCancEdtAnotacao";
            this.btnCancEdtAnotacao.Size = new System.Drawing.Size(100, 23);
            this.btnCancEdtAnotacao.TabIndex = 148;
            this.btnCancEdtAnotacao.Click += new System.EventHandler(this.btnCancEdtAnotacao_Click);
            // 
            // gridAnotacoes
            // 
            this.gridAnotacoes.AllowUserToAddRows = false;
            this.gridAnotacoes.AllowUserToDeleteRows = false;
            this.gridAnotacoes.AllowUserToResizeRows = false;
            this.gridAnotacoes.AutoGenerateColumns = false;
            this.gridAnotacoes.BackgroundColor = System.Drawing.Color.White;
            this.gridAnotacoes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridAnotacoes.RowHeadersVisible = false;
            this.gridAnotacoes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridAnotacoes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkItemAnotacao,
            this.dt_anotacao,
            this.tp_anotacao,
            this.nm_tipoAnotacao,
            this.ds_anotacao});
            this.gridAnotacoes.ContextMenuStrip = this.contextMenuAnotacao;
            this.gridAnotacoes.Location = new System.Drawing.Point(10, 126);
            this.gridAnotacoes.Name = "gridAnotacoes";
            this.gridAnotacoes.Size = new System.Drawing.Size(950, 180);
            this.gridAnotacoes.TabIndex = 149;
            // 
            // tabAnotacoes
            // 
            this.tabAnotacoes.Controls.Add(this.lbl_txtDataAnotacao);
            this.tabAnotacoes.Controls.Add(this.txtDataAnotacao);
            this.tabAnotacoes.Controls.Add(this.lbl_cbbTipoAnotacao);
            this.tabAnotacoes.Controls.Add(this.cbbTipoAnotacao);
            this.tabAnotacoes.Controls.Add(this.lbl_txtAnotacao);
            this.tabAnotacoes.Controls.Add(this.txtAnotacao);
            this.tabAnotacoes.Controls.Add(this.btnAddAnotacao);
            this.tabAnotacoes.Controls.Add(this.btnRmvAnotacao);
            this.tabAnotacoes.Controls.Add(this.btnCancEdtAnotacao);
            this.tabAnotacoes.Controls.Add(this.gridAnotacoes);
            this.tabAnotacoes.Location = new System.Drawing.Point(4, 22);
            this.tabAnotacoes.Name = "tabAnotacoes";
            this.tabAnotacoes.Size = new System.Drawing.Size(860, 318);
            this.tabAnotacoes.Text = "Anotações";
            this.tabAnotacoes.UseVisualStyleBackColor = true;
            this.tabAnotacoes.TabIndex = 150;
            // 
            // chkGerarLancamento
            // 
            this.chkGerarLancamento.AutoSize = true;
            this.chkGerarLancamento.Text = "Gerar lançamentos automáticos";
            this.chkGerarLancamento.Location = new System.Drawing.Point(10, 18);
            this.chkGerarLancamento.Name = "chkGerarLancamento";
            this.chkGerarLancamento.Size = new System.Drawing.Size(256, 20);
            this.chkGerarLancamento.TabIndex = 151;
            this.chkGerarLancamento.Click += new System.EventHandler(this.chkGerarLancamento_Click);
            // 
            // chkGerarAdiantamento
            // 
            this.chkGerarAdiantamento.AutoSize = true;
            this.chkGerarAdiantamento.Text = "Adiantamento quinzenal";
            this.chkGerarAdiantamento.Location = new System.Drawing.Point(10, 46);
            this.chkGerarAdiantamento.Name = "chkGerarAdiantamento";
            this.chkGerarAdiantamento.Size = new System.Drawing.Size(200, 20);
            this.chkGerarAdiantamento.TabIndex = 152;
            // 
            // chkFaltaDia
            // 
            this.chkFaltaDia.AutoSize = true;
            this.chkFaltaDia.Text = "Falta em dias";
            this.chkFaltaDia.Location = new System.Drawing.Point(10, 74);
            this.chkFaltaDia.Name = "chkFaltaDia";
            this.chkFaltaDia.Size = new System.Drawing.Size(128, 20);
            this.chkFaltaDia.TabIndex = 153;
            // 
            // chkLancamentoZerado
            // 
            this.chkLancamentoZerado.AutoSize = true;
            this.chkLancamentoZerado.Text = "Lançamento zerado";
            this.chkLancamentoZerado.Location = new System.Drawing.Point(150, 74);
            this.chkLancamentoZerado.Name = "chkLancamentoZerado";
            this.chkLancamentoZerado.Size = new System.Drawing.Size(160, 20);
            this.chkLancamentoZerado.TabIndex = 154;
            // 
            // chkPrimeiroLancamentoMesPosterior
            // 
            this.chkPrimeiroLancamentoMesPosterior.AutoSize = true;
            this.chkPrimeiroLancamentoMesPosterior.Text = "Primeiro lançamento no mês posterior";
            this.chkPrimeiroLancamentoMesPosterior.Location = new System.Drawing.Point(10, 102);
            this.chkPrimeiroLancamentoMesPosterior.Name = "chkPrimeiroLancamentoMesPosterior";
            this.chkPrimeiroLancamentoMesPosterior.Size = new System.Drawing.Size(312, 20);
            this.chkPrimeiroLancamentoMesPosterior.TabIndex = 155;
            // 
            // chkGerarMargemConsignavel
            // 
            this.chkGerarMargemConsignavel.AutoSize = true;
            this.chkGerarMargemConsignavel.Text = "Gerar margem consignável";
            this.chkGerarMargemConsignavel.Location = new System.Drawing.Point(10, 130);
            this.chkGerarMargemConsignavel.Name = "chkGerarMargemConsignavel";
            this.chkGerarMargemConsignavel.Size = new System.Drawing.Size(216, 20);
            this.chkGerarMargemConsignavel.TabIndex = 156;
            // 
            // chkMenorAprendiz
            // 
            this.chkMenorAprendiz.AutoSize = true;
            this.chkMenorAprendiz.Text = "Menor aprendiz";
            this.chkMenorAprendiz.Location = new System.Drawing.Point(238, 130);
            this.chkMenorAprendiz.Name = "chkMenorAprendiz";
            this.chkMenorAprendiz.Size = new System.Drawing.Size(136, 20);
            this.chkMenorAprendiz.TabIndex = 157;
            this.chkMenorAprendiz.CheckedChanged += new System.EventHandler(this.chkMenorAprendiz_CheckedChanged);
            // 
            // chkNepotismo
            // 
            this.chkNepotismo.AutoSize = true;
            this.chkNepotismo.Text = "Declaração de nepotismo";
            this.chkNepotismo.Location = new System.Drawing.Point(10, 158);
            this.chkNepotismo.Name = "chkNepotismo";
            this.chkNepotismo.Size = new System.Drawing.Size(208, 20);
            this.chkNepotismo.TabIndex = 158;
            // 
            // chk13MesesTrabalhados
            // 
            this.chk13MesesTrabalhados.AutoSize = true;
            this.chk13MesesTrabalhados.Text = "13º pelos meses trabalhados";
            this.chk13MesesTrabalhados.Location = new System.Drawing.Point(10, 186);
            this.chk13MesesTrabalhados.Name = "chk13MesesTrabalhados";
            this.chk13MesesTrabalhados.Size = new System.Drawing.Size(240, 20);
            this.chk13MesesTrabalhados.TabIndex = 159;
            // 
            // lbl_nudPerc13
            // 
            this.lbl_nudPerc13.AutoSize = true;
            this.lbl_nudPerc13.Location = new System.Drawing.Point(10, 217);
            this.lbl_nudPerc13.Name = "lbl_nudPerc13";
            this.lbl_nudPerc13.Size = new System.Drawing.Size(118, 13);
            this.lbl_nudPerc13.Text = "% 1ª parcela do 13º";
            // 
            // nudPerc13
            // 
            this.nudPerc13.Maximum = new decimal(new int[] { 100, 0, 0, 0});
            this.nudPerc13.Location = new System.Drawing.Point(132, 214);
            this.nudPerc13.Name = "nudPerc13";
            this.nudPerc13.Size = new System.Drawing.Size(60, 20);
            this.nudPerc13.TabIndex = 160;
            // 
            // gbLancamentos
            // 
            this.gbLancamentos.Controls.Add(this.chkGerarLancamento);
            this.gbLancamentos.Controls.Add(this.chkGerarAdiantamento);
            this.gbLancamentos.Controls.Add(this.chkFaltaDia);
            this.gbLancamentos.Controls.Add(this.chkLancamentoZerado);
            this.gbLancamentos.Controls.Add(this.chkPrimeiroLancamentoMesPosterior);
            this.gbLancamentos.Controls.Add(this.chkGerarMargemConsignavel);
            this.gbLancamentos.Controls.Add(this.chkMenorAprendiz);
            this.gbLancamentos.Controls.Add(this.chkNepotismo);
            this.gbLancamentos.Controls.Add(this.chk13MesesTrabalhados);
            this.gbLancamentos.Controls.Add(this.lbl_nudPerc13);
            this.gbLancamentos.Controls.Add(this.nudPerc13);
            this.gbLancamentos.Location = new System.Drawing.Point(10, 8);
            this.gbLancamentos.Name = "gbLancamentos";
            this.gbLancamentos.Size = new System.Drawing.Size(460, 246);
            this.gbLancamentos.Text = "Lançamentos";
            this.gbLancamentos.TabIndex = 161;
            // 
            // chkRegimeProprio
            // 
            this.chkRegimeProprio.AutoSize = true;
            this.chkRegimeProprio.Text = "Regime próprio";
            this.chkRegimeProprio.Location = new System.Drawing.Point(10, 18);
            this.chkRegimeProprio.Name = "chkRegimeProprio";
            this.chkRegimeProprio.Size = new System.Drawing.Size(136, 20);
            this.chkRegimeProprio.TabIndex = 162;
            this.chkRegimeProprio.CheckedChanged += new System.EventHandler(this.chkRegimeProprio_CheckedChanged);
            // 
            // cbbRegimeProprio
            // 
            this.cbbRegimeProprio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbRegimeProprio.FormattingEnabled = true;
            this.cbbRegimeProprio.Visible = false;
            this.cbbRegimeProprio.Location = new System.Drawing.Point(158, 18);
            this.cbbRegimeProprio.Name = "cbbRegimeProprio";
            this.cbbRegimeProprio.Size = new System.Drawing.Size(250, 21);
            this.cbbRegimeProprio.TabIndex = 163;
            // 
            // chkValeTransporte
            // 
            this.chkValeTransporte.AutoSize = true;
            this.chkValeTransporte.Text = "Vale transporte";
            this.chkValeTransporte.Location = new System.Drawing.Point(10, 47);
            this.chkValeTransporte.Name = "chkValeTransporte";
            this.chkValeTransporte.Size = new System.Drawing.Size(144, 20);
            this.chkValeTransporte.TabIndex = 164;
            this.chkValeTransporte.CheckedChanged += new System.EventHandler(this.chkValeTransporte_CheckedChanged);
            // 
            // dlLinhaTransporte
            // 
            this.dlLinhaTransporte.AutoCompleteSearch = false;
            this.dlLinhaTransporte.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlLinhaTransporte.BackColor = System.Drawing.Color.Transparent;
            this.dlLinhaTransporte.DataListConfig.DataBase = "alriRia_Contabilis";
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlLinhaTransporte_0 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlLinhaTransporte_0.DataPropertyName = "sq_linhaTransporte";
            dataListColumn_dlLinhaTransporte_0.HeaderText = "Código";
            dataListColumn_dlLinhaTransporte_0.Name = "sq_linhaTransporte";
            dataListColumn_dlLinhaTransporte_0.Visible = true;
            dataListColumn_dlLinhaTransporte_0.Width = 60;
            this.dlLinhaTransporte.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlLinhaTransporte_0);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlLinhaTransporte_1 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlLinhaTransporte_1.DataPropertyName = "nm_linha";
            dataListColumn_dlLinhaTransporte_1.HeaderText = "Linha";
            dataListColumn_dlLinhaTransporte_1.Name = "nm_linha";
            dataListColumn_dlLinhaTransporte_1.Visible = true;
            dataListColumn_dlLinhaTransporte_1.Width = 300;
            this.dlLinhaTransporte.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlLinhaTransporte_1);
            this.dlLinhaTransporte.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlLinhaTransporte.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlLinhaTransporte.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(520, 420);
            this.dlLinhaTransporte.DataListConfig.DataListFormSettings.Title = "Linhas de Transporte";
            this.dlLinhaTransporte.DataListConfig.DisplayMember = "nm_linha";
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlLinhaTransporte_0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlLinhaTransporte_0.DataType = "varchar";
            storedProcedureParameter_dlLinhaTransporte_0.Name = "@busca";
            this.dlLinhaTransporte.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlLinhaTransporte_0);
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlLinhaTransporte_1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlLinhaTransporte_1.DataType = "varchar";
            storedProcedureParameter_dlLinhaTransporte_1.Name = "@nu_cnpj";
            storedProcedureParameter_dlLinhaTransporte_1.ValueByFrmPrincipal = "nu_cnpj";
            this.dlLinhaTransporte.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlLinhaTransporte_1);
            this.dlLinhaTransporte.DataListConfig.StoredProcedure = "pd_RH_ConsLinhaTransporte";
            this.dlLinhaTransporte.DataListConfig.ValueMember = "sq_linhaTransporte";
            this.dlLinhaTransporte.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlLinhaTransporte.LockSize = true;
            this.dlLinhaTransporte.MaxLength = 10;
            this.dlLinhaTransporte.WidthValue = 60;
            this.dlLinhaTransporte.Location = new System.Drawing.Point(166, 47);
            this.dlLinhaTransporte.Name = "dlLinhaTransporte";
            this.dlLinhaTransporte.Size = new System.Drawing.Size(250, 20);
            this.dlLinhaTransporte.TabIndex = 165;
            // 
            // lbl_txtValorIsentoIRRF
            // 
            this.lbl_txtValorIsentoIRRF.AutoSize = true;
            this.lbl_txtValorIsentoIRRF.Location = new System.Drawing.Point(10, 78);
            this.lbl_txtValorIsentoIRRF.Name = "lbl_txtValorIsentoIRRF";
            this.lbl_txtValorIsentoIRRF.Size = new System.Drawing.Size(106, 13);
            this.lbl_txtValorIsentoIRRF.Text = "Valor isento IRRF";
            // 
            // txtValorIsentoIRRF
            // 
            this.txtValorIsentoIRRF.Location = new System.Drawing.Point(120, 75);
            this.txtValorIsentoIRRF.Name = "txtValorIsentoIRRF";
            this.txtValorIsentoIRRF.Size = new System.Drawing.Size(100, 20);
            this.txtValorIsentoIRRF.TabIndex = 166;
            // 
            // lbl_txtValorRemExterna
            // 
            this.lbl_txtValorRemExterna.AutoSize = true;
            this.lbl_txtValorRemExterna.Location = new System.Drawing.Point(10, 106);
            this.lbl_txtValorRemExterna.Name = "lbl_txtValorRemExterna";
            this.lbl_txtValorRemExterna.Size = new System.Drawing.Size(118, 13);
            this.lbl_txtValorRemExterna.Text = "Remuneração externa";
            // 
            // txtValorRemExterna
            // 
            this.txtValorRemExterna.Location = new System.Drawing.Point(132, 103);
            this.txtValorRemExterna.Name = "txtValorRemExterna";
            this.txtValorRemExterna.Size = new System.Drawing.Size(100, 20);
            this.txtValorRemExterna.TabIndex = 167;
            // 
            // gbRegime
            // 
            this.gbRegime.Controls.Add(this.chkRegimeProprio);
            this.gbRegime.Controls.Add(this.cbbRegimeProprio);
            this.gbRegime.Controls.Add(this.chkValeTransporte);
            this.gbRegime.Controls.Add(this.dlLinhaTransporte);
            this.gbRegime.Controls.Add(this.lbl_txtValorIsentoIRRF);
            this.gbRegime.Controls.Add(this.txtValorIsentoIRRF);
            this.gbRegime.Controls.Add(this.lbl_txtValorRemExterna);
            this.gbRegime.Controls.Add(this.txtValorRemExterna);
            this.gbRegime.Location = new System.Drawing.Point(10, 262);
            this.gbRegime.Name = "gbRegime";
            this.gbRegime.Size = new System.Drawing.Size(470, 135);
            this.gbRegime.Text = "Previdência e IRRF";
            this.gbRegime.TabIndex = 168;
            // 
            // chkAnuenio
            // 
            this.chkAnuenio.AutoSize = true;
            this.chkAnuenio.Text = "Anuênio";
            this.chkAnuenio.Location = new System.Drawing.Point(10, 18);
            this.chkAnuenio.Name = "chkAnuenio";
            this.chkAnuenio.Size = new System.Drawing.Size(80, 20);
            this.chkAnuenio.TabIndex = 169;
            // 
            // chkBienio
            // 
            this.chkBienio.AutoSize = true;
            this.chkBienio.Text = "Biênio";
            this.chkBienio.Location = new System.Drawing.Point(102, 18);
            this.chkBienio.Name = "chkBienio";
            this.chkBienio.Size = new System.Drawing.Size(72, 20);
            this.chkBienio.TabIndex = 170;
            // 
            // chkTrienio
            // 
            this.chkTrienio.AutoSize = true;
            this.chkTrienio.Text = "Triênio";
            this.chkTrienio.Location = new System.Drawing.Point(186, 18);
            this.chkTrienio.Name = "chkTrienio";
            this.chkTrienio.Size = new System.Drawing.Size(80, 20);
            this.chkTrienio.TabIndex = 171;
            // 
            // chkQuadrienio
            // 
            this.chkQuadrienio.AutoSize = true;
            this.chkQuadrienio.Text = "Quadriênio";
            this.chkQuadrienio.Location = new System.Drawing.Point(10, 46);
            this.chkQuadrienio.Name = "chkQuadrienio";
            this.chkQuadrienio.Size = new System.Drawing.Size(104, 20);
            this.chkQuadrienio.TabIndex = 172;
            // 
            // chkQuinquenio
            // 
            this.chkQuinquenio.AutoSize = true;
            this.chkQuinquenio.Text = "Quinquênio";
            this.chkQuinquenio.Location = new System.Drawing.Point(126, 46);
            this.chkQuinquenio.Name = "chkQuinquenio";
            this.chkQuinquenio.Size = new System.Drawing.Size(104, 20);
            this.chkQuinquenio.TabIndex = 173;
            // 
            // chkOutros
            // 
            this.chkOutros.AutoSize = true;
            this.chkOutros.Text = "Eventos especiais";
            this.chkOutros.Location = new System.Drawing.Point(242, 46);
            this.chkOutros.Name = "chkOutros";
            this.chkOutros.Size = new System.Drawing.Size(160, 20);
            this.chkOutros.TabIndex = 174;
            this.chkOutros.Click += new System.EventHandler(this.chkOutros_Click);
            // 
            // btnEventosEspeciais
            // 
            this.btnEventosEspeciais.Text = "...";
            this.btnEventosEspeciais.UseVisualStyleBackColor = true;
            this.btnEventosEspeciais.Location = new System.Drawing.Point(414, 46);
            this.btnEventosEspeciais.Name = "btnEventosEspeciais";
            this.btnEventosEspeciais.Size = new System.Drawing.Size(26, 23);
            this.btnEventosEspeciais.TabIndex = 175;
            this.btnEventosEspeciais.Click += new System.EventHandler(this.btnEventosEspeciais_Click);
            // 
            // lbl_txtListaEventosEspeciais
            // 
            this.lbl_txtListaEventosEspeciais.AutoSize = true;
            this.lbl_txtListaEventosEspeciais.Location = new System.Drawing.Point(10, 80);
            this.lbl_txtListaEventosEspeciais.Name = "lbl_txtListaEventosEspeciais";
            this.lbl_txtListaEventosEspeciais.Size = new System.Drawing.Size(46, 13);
            this.lbl_txtListaEventosEspeciais.Text = "Eventos";
            // 
            // txtListaEventosEspeciais
            // 
            this.txtListaEventosEspeciais.ReadOnly = true;
            this.txtListaEventosEspeciais.Location = new System.Drawing.Point(60, 77);
            this.txtListaEventosEspeciais.Name = "txtListaEventosEspeciais";
            this.txtListaEventosEspeciais.Size = new System.Drawing.Size(300, 20);
            this.txtListaEventosEspeciais.TabIndex = 176;
            // 
            // chkAjustarEnio
            // 
            this.chkAjustarEnio.AutoSize = true;
            this.chkAjustarEnio.Text = "Ajustar ÊNIO a partir de";
            this.chkAjustarEnio.Location = new System.Drawing.Point(10, 105);
            this.chkAjustarEnio.Name = "chkAjustarEnio";
            this.chkAjustarEnio.Size = new System.Drawing.Size(216, 20);
            this.chkAjustarEnio.TabIndex = 177;
            this.chkAjustarEnio.CheckedChanged += new System.EventHandler(this.chkAjustarEnio_CheckedChanged);
            // 
            // mskAnoMesAjusteEnio
            // 
            this.mskAnoMesAjusteEnio.Mask = "000000";
            this.mskAnoMesAjusteEnio.PromptChar = ' ';
            this.mskAnoMesAjusteEnio.Visible = false;
            this.mskAnoMesAjusteEnio.Location = new System.Drawing.Point(238, 105);
            this.mskAnoMesAjusteEnio.Name = "mskAnoMesAjusteEnio";
            this.mskAnoMesAjusteEnio.Size = new System.Drawing.Size(60, 20);
            this.mskAnoMesAjusteEnio.TabIndex = 178;
            // 
            // lbl_nudLimiteEnioAno
            // 
            this.lbl_nudLimiteEnioAno.AutoSize = true;
            this.lbl_nudLimiteEnioAno.Location = new System.Drawing.Point(10, 136);
            this.lbl_nudLimiteEnioAno.Name = "lbl_nudLimiteEnioAno";
            this.lbl_nudLimiteEnioAno.Size = new System.Drawing.Size(94, 13);
            this.lbl_nudLimiteEnioAno.Text = "Limite ÊNIO/ano";
            // 
            // nudLimiteEnioAno
            // 
            this.nudLimiteEnioAno.Maximum = new decimal(new int[] { 99, 0, 0, 0});
            this.nudLimiteEnioAno.Location = new System.Drawing.Point(108, 133);
            this.nudLimiteEnioAno.Name = "nudLimiteEnioAno";
            this.nudLimiteEnioAno.Size = new System.Drawing.Size(50, 20);
            this.nudLimiteEnioAno.TabIndex = 179;
            // 
            // lbl_txtDataLimiteTrienio
            // 
            this.lbl_txtDataLimiteTrienio.AutoSize = true;
            this.lbl_txtDataLimiteTrienio.Location = new System.Drawing.Point(170, 136);
            this.lbl_txtDataLimiteTrienio.Name = "lbl_txtDataLimiteTrienio";
            this.lbl_txtDataLimiteTrienio.Size = new System.Drawing.Size(88, 13);
            this.lbl_txtDataLimiteTrienio.Text = "Limite triênio";
            // 
            // txtDataLimiteTrienio
            // 
            this.txtDataLimiteTrienio.Location = new System.Drawing.Point(262, 133);
            this.txtDataLimiteTrienio.Name = "txtDataLimiteTrienio";
            this.txtDataLimiteTrienio.Size = new System.Drawing.Size(100, 20);
            this.txtDataLimiteTrienio.TabIndex = 180;
            // 
            // lbl_txtDataBaseContribuicao
            // 
            this.lbl_txtDataBaseContribuicao.AutoSize = true;
            this.lbl_txtDataBaseContribuicao.Location = new System.Drawing.Point(10, 164);
            this.lbl_txtDataBaseContribuicao.Name = "lbl_txtDataBaseContribuicao";
            this.lbl_txtDataBaseContribuicao.Size = new System.Drawing.Size(136, 13);
            this.lbl_txtDataBaseContribuicao.Text = "Data base contribuição";
            // 
            // txtDataBaseContribuicao
            // 
            this.txtDataBaseContribuicao.Location = new System.Drawing.Point(150, 161);
            this.txtDataBaseContribuicao.Name = "txtDataBaseContribuicao";
            this.txtDataBaseContribuicao.Size = new System.Drawing.Size(100, 20);
            this.txtDataBaseContribuicao.TabIndex = 181;
            // 
            // gbEnio
            // 
            this.gbEnio.Controls.Add(this.chkAnuenio);
            this.gbEnio.Controls.Add(this.chkBienio);
            this.gbEnio.Controls.Add(this.chkTrienio);
            this.gbEnio.Controls.Add(this.chkQuadrienio);
            this.gbEnio.Controls.Add(this.chkQuinquenio);
            this.gbEnio.Controls.Add(this.chkOutros);
            this.gbEnio.Controls.Add(this.btnEventosEspeciais);
            this.gbEnio.Controls.Add(this.lbl_txtListaEventosEspeciais);
            this.gbEnio.Controls.Add(this.txtListaEventosEspeciais);
            this.gbEnio.Controls.Add(this.chkAjustarEnio);
            this.gbEnio.Controls.Add(this.mskAnoMesAjusteEnio);
            this.gbEnio.Controls.Add(this.lbl_nudLimiteEnioAno);
            this.gbEnio.Controls.Add(this.nudLimiteEnioAno);
            this.gbEnio.Controls.Add(this.lbl_txtDataLimiteTrienio);
            this.gbEnio.Controls.Add(this.txtDataLimiteTrienio);
            this.gbEnio.Controls.Add(this.lbl_txtDataBaseContribuicao);
            this.gbEnio.Controls.Add(this.txtDataBaseContribuicao);
            this.gbEnio.Location = new System.Drawing.Point(10, 405);
            this.gbEnio.Name = "gbEnio";
            this.gbEnio.Size = new System.Drawing.Size(460, 193);
            this.gbEnio.Text = "Adicionais por tempo de serviço (ÊNIO)";
            this.gbEnio.TabIndex = 182;
            // 
            // chkAtivoContraCheque
            // 
            this.chkAtivoContraCheque.AutoSize = true;
            this.chkAtivoContraCheque.Text = "Ativo";
            this.chkAtivoContraCheque.Location = new System.Drawing.Point(10, 18);
            this.chkAtivoContraCheque.Name = "chkAtivoContraCheque";
            this.chkAtivoContraCheque.Size = new System.Drawing.Size(64, 20);
            this.chkAtivoContraCheque.TabIndex = 183;
            // 
            // chkSolicitarAlteracao
            // 
            this.chkSolicitarAlteracao.AutoSize = true;
            this.chkSolicitarAlteracao.Text = "Solicitar alteração da senha";
            this.chkSolicitarAlteracao.Location = new System.Drawing.Point(86, 18);
            this.chkSolicitarAlteracao.Name = "chkSolicitarAlteracao";
            this.chkSolicitarAlteracao.Size = new System.Drawing.Size(248, 20);
            this.chkSolicitarAlteracao.TabIndex = 184;
            // 
            // lbl_txtSenhaContraCheque
            // 
            this.lbl_txtSenhaContraCheque.AutoSize = true;
            this.lbl_txtSenhaContraCheque.Location = new System.Drawing.Point(10, 49);
            this.lbl_txtSenhaContraCheque.Name = "lbl_txtSenhaContraCheque";
            this.lbl_txtSenhaContraCheque.Size = new System.Drawing.Size(36, 13);
            this.lbl_txtSenhaContraCheque.Text = "Senha";
            // 
            // txtSenhaContraCheque
            // 
            this.txtSenhaContraCheque.MaxLength = 20;
            this.txtSenhaContraCheque.Location = new System.Drawing.Point(50, 46);
            this.txtSenhaContraCheque.Name = "txtSenhaContraCheque";
            this.txtSenhaContraCheque.Size = new System.Drawing.Size(150, 20);
            this.txtSenhaContraCheque.TabIndex = 185;
            // 
            // btnGerarSenha
            // 
            this.btnGerarSenha.Text = "Gerar";
            this.btnGerarSenha.UseVisualStyleBackColor = true;
            this.btnGerarSenha.Location = new System.Drawing.Point(212, 46);
            this.btnGerarSenha.Name = "btnGerarSenha";
            this.btnGerarSenha.Size = new System.Drawing.Size(60, 23);
            this.btnGerarSenha.TabIndex = 186;
            this.btnGerarSenha.Click += new System.EventHandler(this.btnGerarSenha_Click);
            // 
            // gbContraCheque
            // 
            this.gbContraCheque.Controls.Add(this.chkAtivoContraCheque);
            this.gbContraCheque.Controls.Add(this.chkSolicitarAlteracao);
            this.gbContraCheque.Controls.Add(this.lbl_txtSenhaContraCheque);
            this.gbContraCheque.Controls.Add(this.txtSenhaContraCheque);
            this.gbContraCheque.Controls.Add(this.btnGerarSenha);
            this.gbContraCheque.Location = new System.Drawing.Point(10, 606);
            this.gbContraCheque.Name = "gbContraCheque";
            this.gbContraCheque.Size = new System.Drawing.Size(470, 81);
            this.gbContraCheque.Text = "Contracheque on-line";
            this.gbContraCheque.TabIndex = 187;
            // 
            // tabOutrosDados
            // 
            this.tabOutrosDados.Controls.Add(this.gbLancamentos);
            this.tabOutrosDados.Controls.Add(this.gbRegime);
            this.tabOutrosDados.Controls.Add(this.gbEnio);
            this.tabOutrosDados.Controls.Add(this.gbContraCheque);
            this.tabOutrosDados.Location = new System.Drawing.Point(4, 22);
            this.tabOutrosDados.Name = "tabOutrosDados";
            this.tabOutrosDados.Size = new System.Drawing.Size(860, 699);
            this.tabOutrosDados.Text = "Outros Dados";
            this.tabOutrosDados.UseVisualStyleBackColor = true;
            this.tabOutrosDados.TabIndex = 188;
            // 
            // lbl_cbbDeclaraRais
            // 
            this.lbl_cbbDeclaraRais.AutoSize = true;
            this.lbl_cbbDeclaraRais.Location = new System.Drawing.Point(10, 21);
            this.lbl_cbbDeclaraRais.Name = "lbl_cbbDeclaraRais";
            this.lbl_cbbDeclaraRais.Size = new System.Drawing.Size(76, 13);
            this.lbl_cbbDeclaraRais.Text = "Declara RAIS";
            // 
            // cbbDeclaraRais
            // 
            this.cbbDeclaraRais.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbDeclaraRais.FormattingEnabled = true;
            this.cbbDeclaraRais.Items.AddRange(new object[] {
            "",
            "Não",
            "Sim"});
            this.cbbDeclaraRais.Location = new System.Drawing.Point(90, 18);
            this.cbbDeclaraRais.Name = "cbbDeclaraRais";
            this.cbbDeclaraRais.Size = new System.Drawing.Size(60, 21);
            this.cbbDeclaraRais.TabIndex = 189;
            this.cbbDeclaraRais.SelectedIndexChanged += new System.EventHandler(this.cbbDeclaraRais_SelectedIndexChanged);
            // 
            // lbl_dlVinculoRais
            // 
            this.lbl_dlVinculoRais.AutoSize = true;
            this.lbl_dlVinculoRais.Location = new System.Drawing.Point(162, 21);
            this.lbl_dlVinculoRais.Name = "lbl_dlVinculoRais";
            this.lbl_dlVinculoRais.Size = new System.Drawing.Size(76, 13);
            this.lbl_dlVinculoRais.Text = "Vínculo RAIS";
            // 
            // dlVinculoRais
            // 
            this.dlVinculoRais.AutoCompleteSearch = false;
            this.dlVinculoRais.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlVinculoRais.BackColor = System.Drawing.Color.Transparent;
            this.dlVinculoRais.DataListConfig.DataBase = "alriRia_Contabilis";
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlVinculoRais_0 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlVinculoRais_0.DataPropertyName = "tp_vinculoRais";
            dataListColumn_dlVinculoRais_0.HeaderText = "Código";
            dataListColumn_dlVinculoRais_0.Name = "tp_vinculoRais";
            dataListColumn_dlVinculoRais_0.Visible = true;
            dataListColumn_dlVinculoRais_0.Width = 60;
            this.dlVinculoRais.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlVinculoRais_0);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlVinculoRais_1 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlVinculoRais_1.DataPropertyName = "nm_tpVinculoRais";
            dataListColumn_dlVinculoRais_1.HeaderText = "Vínculo";
            dataListColumn_dlVinculoRais_1.Name = "nm_tpVinculoRais";
            dataListColumn_dlVinculoRais_1.Visible = true;
            dataListColumn_dlVinculoRais_1.Width = 300;
            this.dlVinculoRais.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlVinculoRais_1);
            this.dlVinculoRais.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlVinculoRais.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlVinculoRais.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(520, 420);
            this.dlVinculoRais.DataListConfig.DataListFormSettings.Title = "Vínculos da RAIS";
            this.dlVinculoRais.DataListConfig.DisplayMember = "nm_tpVinculoRais";
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlVinculoRais_0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlVinculoRais_0.DataType = "varchar";
            storedProcedureParameter_dlVinculoRais_0.Name = "@busca";
            this.dlVinculoRais.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlVinculoRais_0);
            this.dlVinculoRais.DataListConfig.StoredProcedure = "pd_RH_ConsVinculoRais";
            this.dlVinculoRais.DataListConfig.ValueMember = "tp_vinculoRais";
            this.dlVinculoRais.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Normal;
            this.dlVinculoRais.LockSize = true;
            this.dlVinculoRais.MaxLength = 10;
            this.dlVinculoRais.WidthValue = 60;
            this.dlVinculoRais.Location = new System.Drawing.Point(242, 18);
            this.dlVinculoRais.Name = "dlVinculoRais";
            this.dlVinculoRais.Size = new System.Drawing.Size(330, 20);
            this.dlVinculoRais.TabIndex = 190;
            // 
            // lbl_cbbDeclaraSefip
            // 
            this.lbl_cbbDeclaraSefip.AutoSize = true;
            this.lbl_cbbDeclaraSefip.Location = new System.Drawing.Point(10, 50);
            this.lbl_cbbDeclaraSefip.Name = "lbl_cbbDeclaraSefip";
            this.lbl_cbbDeclaraSefip.Size = new System.Drawing.Size(82, 13);
            this.lbl_cbbDeclaraSefip.Text = "Declara SEFIP";
            // 
            // cbbDeclaraSefip
            // 
            this.cbbDeclaraSefip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbDeclaraSefip.FormattingEnabled = true;
            this.cbbDeclaraSefip.Items.AddRange(new object[] {
            "",
            "Não",
            "Sim"});
            this.cbbDeclaraSefip.Location = new System.Drawing.Point(96, 47);
            this.cbbDeclaraSefip.Name = "cbbDeclaraSefip";
            this.cbbDeclaraSefip.Size = new System.Drawing.Size(60, 21);
            this.cbbDeclaraSefip.TabIndex = 191;
            this.cbbDeclaraSefip.SelectedIndexChanged += new System.EventHandler(this.cbbDeclaraSefip_SelectedIndexChanged);
            // 
            // lbl_dlTpOcorrencia
            // 
            this.lbl_dlTpOcorrencia.AutoSize = true;
            this.lbl_dlTpOcorrencia.Location = new System.Drawing.Point(168, 50);
            this.lbl_dlTpOcorrencia.Name = "lbl_dlTpOcorrencia";
            this.lbl_dlTpOcorrencia.Size = new System.Drawing.Size(64, 13);
            this.lbl_dlTpOcorrencia.Text = "Ocorrência";
            // 
            // dlTpOcorrencia
            // 
            this.dlTpOcorrencia.AutoCompleteSearch = false;
            this.dlTpOcorrencia.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlTpOcorrencia.BackColor = System.Drawing.Color.Transparent;
            this.dlTpOcorrencia.DataListConfig.DataBase = "alriRia_Contabilis";
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlTpOcorrencia_0 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlTpOcorrencia_0.DataPropertyName = "tp_ocorrencia";
            dataListColumn_dlTpOcorrencia_0.HeaderText = "Código";
            dataListColumn_dlTpOcorrencia_0.Name = "tp_ocorrencia";
            dataListColumn_dlTpOcorrencia_0.Visible = true;
            dataListColumn_dlTpOcorrencia_0.Width = 60;
            this.dlTpOcorrencia.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlTpOcorrencia_0);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlTpOcorrencia_1 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlTpOcorrencia_1.DataPropertyName = "nm_tpOcorrencia";
            dataListColumn_dlTpOcorrencia_1.HeaderText = "Ocorrência";
            dataListColumn_dlTpOcorrencia_1.Name = "nm_tpOcorrencia";
            dataListColumn_dlTpOcorrencia_1.Visible = true;
            dataListColumn_dlTpOcorrencia_1.Width = 300;
            this.dlTpOcorrencia.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlTpOcorrencia_1);
            this.dlTpOcorrencia.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlTpOcorrencia.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlTpOcorrencia.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(520, 420);
            this.dlTpOcorrencia.DataListConfig.DataListFormSettings.Title = "Ocorrências da SEFIP";
            this.dlTpOcorrencia.DataListConfig.DisplayMember = "nm_tpOcorrencia";
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlTpOcorrencia_0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlTpOcorrencia_0.DataType = "varchar";
            storedProcedureParameter_dlTpOcorrencia_0.Name = "@busca";
            this.dlTpOcorrencia.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlTpOcorrencia_0);
            this.dlTpOcorrencia.DataListConfig.StoredProcedure = "pd_RH_ConsOcorrenciaSefip";
            this.dlTpOcorrencia.DataListConfig.ValueMember = "tp_ocorrencia";
            this.dlTpOcorrencia.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Normal;
            this.dlTpOcorrencia.LockSize = true;
            this.dlTpOcorrencia.MaxLength = 10;
            this.dlTpOcorrencia.WidthValue = 60;
            this.dlTpOcorrencia.Location = new System.Drawing.Point(236, 47);
            this.dlTpOcorrencia.Name = "dlTpOcorrencia";
            this.dlTpOcorrencia.Size = new System.Drawing.Size(330, 20);
            this.dlTpOcorrencia.TabIndex = 192;
            this.dlTpOcorrencia.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlTpOcorrencia_AfterLoadedValueMember);
            this.dlTpOcorrencia.ValueChanged += new System.EventHandler(this.dlTpOcorrencia_ValueChanged);
            // 
            // lbl_dlTpCategoria
            // 
            this.lbl_dlTpCategoria.AutoSize = true;
            this.lbl_dlTpCategoria.Location = new System.Drawing.Point(10, 79);
            this.lbl_dlTpCategoria.Name = "lbl_dlTpCategoria";
            this.lbl_dlTpCategoria.Size = new System.Drawing.Size(58, 13);
            this.lbl_dlTpCategoria.Text = "Categoria";
            // 
            // dlTpCategoria
            // 
            this.dlTpCategoria.AutoCompleteSearch = false;
            this.dlTpCategoria.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlTpCategoria.BackColor = System.Drawing.Color.Transparent;
            this.dlTpCategoria.DataListConfig.DataBase = "alriRia_Contabilis";
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlTpCategoria_0 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlTpCategoria_0.DataPropertyName = "tp_categoria";
            dataListColumn_dlTpCategoria_0.HeaderText = "Código";
            dataListColumn_dlTpCategoria_0.Name = "tp_categoria";
            dataListColumn_dlTpCategoria_0.Visible = true;
            dataListColumn_dlTpCategoria_0.Width = 60;
            this.dlTpCategoria.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlTpCategoria_0);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlTpCategoria_1 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlTpCategoria_1.DataPropertyName = "nm_tpCategoria";
            dataListColumn_dlTpCategoria_1.HeaderText = "Categoria";
            dataListColumn_dlTpCategoria_1.Name = "nm_tpCategoria";
            dataListColumn_dlTpCategoria_1.Visible = true;
            dataListColumn_dlTpCategoria_1.Width = 300;
            this.dlTpCategoria.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlTpCategoria_1);
            this.dlTpCategoria.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlTpCategoria.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlTpCategoria.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(520, 420);
            this.dlTpCategoria.DataListConfig.DataListFormSettings.Title = "Categorias da SEFIP";
            this.dlTpCategoria.DataListConfig.DisplayMember = "nm_tpCategoria";
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlTpCategoria_0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlTpCategoria_0.DataType = "varchar";
            storedProcedureParameter_dlTpCategoria_0.Name = "@busca";
            this.dlTpCategoria.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlTpCategoria_0);
            this.dlTpCategoria.DataListConfig.StoredProcedure = "pd_RH_ConsCategoriaSefip";
            this.dlTpCategoria.DataListConfig.ValueMember = "tp_categoria";
            this.dlTpCategoria.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Normal;
            this.dlTpCategoria.LockSize = true;
            this.dlTpCategoria.MaxLength = 10;
            this.dlTpCategoria.WidthValue = 60;
            this.dlTpCategoria.Location = new System.Drawing.Point(72, 76);
            this.dlTpCategoria.Name = "dlTpCategoria";
            this.dlTpCategoria.Size = new System.Drawing.Size(330, 20);
            this.dlTpCategoria.TabIndex = 193;
            // 
            // lbl_cbbModalidadeSefip
            // 
            this.lbl_cbbModalidadeSefip.AutoSize = true;
            this.lbl_cbbModalidadeSefip.Location = new System.Drawing.Point(414, 79);
            this.lbl_cbbModalidadeSefip.Name = "lbl_cbbModalidadeSefip";
            this.lbl_cbbModalidadeSefip.Size = new System.Drawing.Size(64, 13);
            this.lbl_cbbModalidadeSefip.Text = "Modalidade";
            // 
            // cbbModalidadeSefip
            // 
            this.cbbModalidadeSefip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbModalidadeSefip.FormattingEnabled = true;
            this.cbbModalidadeSefip.Location = new System.Drawing.Point(482, 76);
            this.cbbModalidadeSefip.Name = "cbbModalidadeSefip";
            this.cbbModalidadeSefip.Size = new System.Drawing.Size(200, 21);
            this.cbbModalidadeSefip.TabIndex = 194;
            // 
            // lbl_txtValorContribucao
            // 
            this.lbl_txtValorContribucao.AutoSize = true;
            this.lbl_txtValorContribucao.Location = new System.Drawing.Point(10, 108);
            this.lbl_txtValorContribucao.Name = "lbl_txtValorContribucao";
            this.lbl_txtValorContribucao.Size = new System.Drawing.Size(172, 13);
            this.lbl_txtValorContribucao.Text = "Contribuição outros vínculos";
            // 
            // txtValorContribucao
            // 
            this.txtValorContribucao.Location = new System.Drawing.Point(186, 105);
            this.txtValorContribucao.Name = "txtValorContribucao";
            this.txtValorContribucao.Size = new System.Drawing.Size(100, 20);
            this.txtValorContribucao.TabIndex = 195;
            // 
            // lblObrValorContribuicao
            // 
            this.lblObrValorContribuicao.AutoSize = true;
            this.lblObrValorContribuicao.Text = "(*)";
            this.lblObrValorContribuicao.Visible = false;
            this.lblObrValorContribuicao.ForeColor = System.Drawing.Color.Red;
            this.lblObrValorContribuicao.Location = new System.Drawing.Point(298, 105);
            this.lblObrValorContribuicao.Name = "lblObrValorContribuicao";
            this.lblObrValorContribuicao.Size = new System.Drawing.Size(20, 13);
            this.lblObrValorContribuicao.TabIndex = 196;
            // 
            // gbRaisSefip
            // 
            this.gbRaisSefip.Controls.Add(this.lbl_cbbDeclaraRais);
            this.gbRaisSefip.Controls.Add(this.cbbDeclaraRais);
            this.gbRaisSefip.Controls.Add(this.lbl_dlVinculoRais);
            this.gbRaisSefip.Controls.Add(this.dlVinculoRais);
            this.gbRaisSefip.Controls.Add(this.lbl_cbbDeclaraSefip);
            this.gbRaisSefip.Controls.Add(this.cbbDeclaraSefip);
            this.gbRaisSefip.Controls.Add(this.lbl_dlTpOcorrencia);
            this.gbRaisSefip.Controls.Add(this.dlTpOcorrencia);
            this.gbRaisSefip.Controls.Add(this.lbl_dlTpCategoria);
            this.gbRaisSefip.Controls.Add(this.dlTpCategoria);
            this.gbRaisSefip.Controls.Add(this.lbl_cbbModalidadeSefip);
            this.gbRaisSefip.Controls.Add(this.cbbModalidadeSefip);
            this.gbRaisSefip.Controls.Add(this.lbl_txtValorContribucao);
            this.gbRaisSefip.Controls.Add(this.txtValorContribucao);
            this.gbRaisSefip.Controls.Add(this.lblObrValorContribuicao);
            this.gbRaisSefip.Location = new System.Drawing.Point(10, 8);
            this.gbRaisSefip.Name = "gbRaisSefip";
            this.gbRaisSefip.Size = new System.Drawing.Size(950, 137);
            this.gbRaisSefip.Text = "RAIS e SEFIP";
            this.gbRaisSefip.TabIndex = 197;
            // 
            // lbl_dlLotacaoFuncionario
            // 
            this.lbl_dlLotacaoFuncionario.AutoSize = true;
            this.lbl_dlLotacaoFuncionario.Location = new System.Drawing.Point(10, 11);
            this.lbl_dlLotacaoFuncionario.Name = "lbl_dlLotacaoFuncionario";
            this.lbl_dlLotacaoFuncionario.Size = new System.Drawing.Size(70, 13);
            this.lbl_dlLotacaoFuncionario.Text = "Lotação (*)";
            // 
            // dlLotacaoFuncionario
            // 
            this.dlLotacaoFuncionario.AutoCompleteSearch = false;
            this.dlLotacaoFuncionario.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlLotacaoFuncionario.BackColor = System.Drawing.Color.Transparent;
            this.dlLotacaoFuncionario.DataListConfig.DataBase = "alriRia_Contabilis";
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlLotacaoFuncionario_0 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlLotacaoFuncionario_0.DataPropertyName = "cd_mes";
            dataListColumn_dlLotacaoFuncionario_0.HeaderText = "Mês";
            dataListColumn_dlLotacaoFuncionario_0.Name = "cd_mes";
            dataListColumn_dlLotacaoFuncionario_0.Visible = true;
            dataListColumn_dlLotacaoFuncionario_0.Width = 40;
            this.dlLotacaoFuncionario.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlLotacaoFuncionario_0);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlLotacaoFuncionario_1 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlLotacaoFuncionario_1.DataPropertyName = "ds_lotacaoAnoMes";
            dataListColumn_dlLotacaoFuncionario_1.HeaderText = "Mês/Ano";
            dataListColumn_dlLotacaoFuncionario_1.Name = "ds_lotacaoAnoMes";
            dataListColumn_dlLotacaoFuncionario_1.Visible = true;
            dataListColumn_dlLotacaoFuncionario_1.Width = 120;
            this.dlLotacaoFuncionario.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlLotacaoFuncionario_1);
            this.dlLotacaoFuncionario.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlLotacaoFuncionario.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlLotacaoFuncionario.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(520, 420);
            this.dlLotacaoFuncionario.DataListConfig.DataListFormSettings.Title = "Lotações";
            this.dlLotacaoFuncionario.DataListConfig.DisplayMember = "ds_lotacaoAnoMes";
            this.dlLotacaoFuncionario.DataListConfig.StoredProcedure = "";
            this.dlLotacaoFuncionario.DataListConfig.ValueMember = "cd_mes";
            this.dlLotacaoFuncionario.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Memory;
            this.dlLotacaoFuncionario.LockSize = true;
            this.dlLotacaoFuncionario.MaxLength = 10;
            this.dlLotacaoFuncionario.WidthValue = 60;
            this.dlLotacaoFuncionario.Required = true;
            this.dlLotacaoFuncionario.RequiredText = "Lotação";
            this.dlLotacaoFuncionario.Location = new System.Drawing.Point(84, 8);
            this.dlLotacaoFuncionario.Name = "dlLotacaoFuncionario";
            this.dlLotacaoFuncionario.Size = new System.Drawing.Size(250, 20);
            this.dlLotacaoFuncionario.TabIndex = 198;
            // 
            // lbl_cbbFuncaoServidor
            // 
            this.lbl_cbbFuncaoServidor.AutoSize = true;
            this.lbl_cbbFuncaoServidor.Location = new System.Drawing.Point(346, 11);
            this.lbl_cbbFuncaoServidor.Name = "lbl_cbbFuncaoServidor";
            this.lbl_cbbFuncaoServidor.Size = new System.Drawing.Size(82, 13);
            this.lbl_cbbFuncaoServidor.Text = "Aplicação (*)";
            // 
            // cbbFuncaoServidor
            // 
            this.cbbFuncaoServidor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbFuncaoServidor.FormattingEnabled = true;
            this.cbbFuncaoServidor.Tag = "Aplicação";
            this.cbbFuncaoServidor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbFuncaoServidor.Location = new System.Drawing.Point(432, 8);
            this.cbbFuncaoServidor.Name = "cbbFuncaoServidor";
            this.cbbFuncaoServidor.Size = new System.Drawing.Size(250, 21);
            this.cbbFuncaoServidor.TabIndex = 199;
            // 
            // lbl_dlSiope
            // 
            this.lbl_dlSiope.AutoSize = true;
            this.lbl_dlSiope.Location = new System.Drawing.Point(10, 40);
            this.lbl_dlSiope.Name = "lbl_dlSiope";
            this.lbl_dlSiope.Size = new System.Drawing.Size(118, 13);
            this.lbl_dlSiope.Text = "Categoria SIOPE (*)";
            // 
            // dlSiope
            // 
            this.dlSiope.AutoCompleteSearch = false;
            this.dlSiope.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlSiope.BackColor = System.Drawing.Color.Transparent;
            this.dlSiope.DataListConfig.DataBase = "alriRia_Contabilis";
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlSiope_0 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlSiope_0.DataPropertyName = "cd_categoria";
            dataListColumn_dlSiope_0.HeaderText = "Código";
            dataListColumn_dlSiope_0.Name = "cd_categoria";
            dataListColumn_dlSiope_0.Visible = true;
            dataListColumn_dlSiope_0.Width = 60;
            this.dlSiope.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlSiope_0);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlSiope_1 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlSiope_1.DataPropertyName = "nm_categoria";
            dataListColumn_dlSiope_1.HeaderText = "Categoria";
            dataListColumn_dlSiope_1.Name = "nm_categoria";
            dataListColumn_dlSiope_1.Visible = true;
            dataListColumn_dlSiope_1.Width = 250;
            this.dlSiope.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlSiope_1);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlSiope_2 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlSiope_2.DataPropertyName = "tp_categoria";
            dataListColumn_dlSiope_2.HeaderText = "Tipo";
            dataListColumn_dlSiope_2.Name = "tp_categoria";
            dataListColumn_dlSiope_2.Visible = true;
            dataListColumn_dlSiope_2.Width = 40;
            dataListColumn_dlSiope_2.TargetControl = "txtCategoriaSiope";
            this.dlSiope.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlSiope_2);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlSiope_3 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlSiope_3.DataPropertyName = "nm_tipocategoria";
            dataListColumn_dlSiope_3.HeaderText = "Descrição";
            dataListColumn_dlSiope_3.Name = "nm_tipocategoria";
            dataListColumn_dlSiope_3.Visible = true;
            dataListColumn_dlSiope_3.Width = 150;
            dataListColumn_dlSiope_3.TargetControl = "lblListCategoriaSiope";
            this.dlSiope.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlSiope_3);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlSiope_4 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlSiope_4.DataPropertyName = "sq_tiposiope";
            dataListColumn_dlSiope_4.HeaderText = "Seq.";
            dataListColumn_dlSiope_4.Name = "sq_tiposiope";
            dataListColumn_dlSiope_4.Visible = true;
            dataListColumn_dlSiope_4.Width = 40;
            dataListColumn_dlSiope_4.DataKey = true;
            this.dlSiope.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlSiope_4);
            this.dlSiope.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlSiope.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlSiope.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(520, 420);
            this.dlSiope.DataListConfig.DataListFormSettings.Title = "Categorias do SIOPE";
            this.dlSiope.DataListConfig.DisplayMember = "nm_categoria";
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlSiope_0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlSiope_0.DataType = "varchar";
            storedProcedureParameter_dlSiope_0.Name = "@busca";
            this.dlSiope.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlSiope_0);
            this.dlSiope.DataListConfig.StoredProcedure = "pd_RH_Tipo_siope";
            this.dlSiope.DataListConfig.ValueMember = "cd_categoria";
            this.dlSiope.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Normal;
            this.dlSiope.LockSize = true;
            this.dlSiope.MaxLength = 10;
            this.dlSiope.WidthValue = 60;
            this.dlSiope.Required = true;
            this.dlSiope.RequiredText = "Categoria SIOPE";
            this.dlSiope.Location = new System.Drawing.Point(132, 37);
            this.dlSiope.Name = "dlSiope";
            this.dlSiope.Size = new System.Drawing.Size(320, 20);
            this.dlSiope.TabIndex = 200;
            this.dlSiope.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlSiope_AfterLoadedValueMember);
            // 
            // lbl_txtCategoriaSiope
            // 
            this.lbl_txtCategoriaSiope.AutoSize = true;
            this.lbl_txtCategoriaSiope.Location = new System.Drawing.Point(464, 40);
            this.lbl_txtCategoriaSiope.Name = "lbl_txtCategoriaSiope";
            this.lbl_txtCategoriaSiope.Size = new System.Drawing.Size(36, 13);
            this.lbl_txtCategoriaSiope.Text = "Tipo";
            // 
            // txtCategoriaSiope
            // 
            this.txtCategoriaSiope.ReadOnly = true;
            this.txtCategoriaSiope.Location = new System.Drawing.Point(504, 37);
            this.txtCategoriaSiope.Name = "txtCategoriaSiope";
            this.txtCategoriaSiope.Size = new System.Drawing.Size(40, 20);
            this.txtCategoriaSiope.TabIndex = 201;
            // 
            // lblListCategoriaSiope
            // 
            this.lblListCategoriaSiope.AutoSize = true;
            this.lblListCategoriaSiope.Text = "";
            this.lblListCategoriaSiope.Location = new System.Drawing.Point(556, 37);
            this.lblListCategoriaSiope.Name = "lblListCategoriaSiope";
            this.lblListCategoriaSiope.Size = new System.Drawing.Size(200, 13);
            this.lblListCategoriaSiope.TabIndex = 202;
            // 
            // lbl_dlSiopeSituacao
            // 
            this.lbl_dlSiopeSituacao.AutoSize = true;
            this.lbl_dlSiopeSituacao.Location = new System.Drawing.Point(10, 68);
            this.lbl_dlSiopeSituacao.Name = "lbl_dlSiopeSituacao";
            this.lbl_dlSiopeSituacao.Size = new System.Drawing.Size(76, 13);
            this.lbl_dlSiopeSituacao.Text = "Situação (*)";
            // 
            // dlSiopeSituacao
            // 
            this.dlSiopeSituacao.AutoCompleteSearch = false;
            this.dlSiopeSituacao.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlSiopeSituacao.BackColor = System.Drawing.Color.Transparent;
            this.dlSiopeSituacao.DataListConfig.DataBase = "alriRia_Contabilis";
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlSiopeSituacao_0 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlSiopeSituacao_0.DataPropertyName = "cd_siopeSituacao";
            dataListColumn_dlSiopeSituacao_0.HeaderText = "Código";
            dataListColumn_dlSiopeSituacao_0.Name = "cd_siopeSituacao";
            dataListColumn_dlSiopeSituacao_0.Visible = true;
            dataListColumn_dlSiopeSituacao_0.Width = 60;
            this.dlSiopeSituacao.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlSiopeSituacao_0);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlSiopeSituacao_1 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlSiopeSituacao_1.DataPropertyName = "nm_siopesituacao";
            dataListColumn_dlSiopeSituacao_1.HeaderText = "Situação";
            dataListColumn_dlSiopeSituacao_1.Name = "nm_siopesituacao";
            dataListColumn_dlSiopeSituacao_1.Visible = true;
            dataListColumn_dlSiopeSituacao_1.Width = 250;
            this.dlSiopeSituacao.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlSiopeSituacao_1);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlSiopeSituacao_2 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlSiopeSituacao_2.DataPropertyName = "id_siopeSituacao";
            dataListColumn_dlSiopeSituacao_2.HeaderText = "Id";
            dataListColumn_dlSiopeSituacao_2.Name = "id_siopeSituacao";
            dataListColumn_dlSiopeSituacao_2.Visible = true;
            dataListColumn_dlSiopeSituacao_2.Width = 40;
            dataListColumn_dlSiopeSituacao_2.DataKey = true;
            this.dlSiopeSituacao.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlSiopeSituacao_2);
            this.dlSiopeSituacao.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlSiopeSituacao.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlSiopeSituacao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(520, 420);
            this.dlSiopeSituacao.DataListConfig.DataListFormSettings.Title = "Situações do SIOPE";
            this.dlSiopeSituacao.DataListConfig.DisplayMember = "nm_siopesituacao";
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlSiopeSituacao_0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlSiopeSituacao_0.DataType = "varchar";
            storedProcedureParameter_dlSiopeSituacao_0.Name = "@busca";
            this.dlSiopeSituacao.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlSiopeSituacao_0);
            this.dlSiopeSituacao.DataListConfig.StoredProcedure = "pd_RH_Tipo_Siope_Situacao";
            this.dlSiopeSituacao.DataListConfig.ValueMember = "cd_siopeSituacao";
            this.dlSiopeSituacao.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Normal;
            this.dlSiopeSituacao.LockSize = true;
            this.dlSiopeSituacao.MaxLength = 10;
            this.dlSiopeSituacao.WidthValue = 60;
            this.dlSiopeSituacao.Required = true;
            this.dlSiopeSituacao.RequiredText = "Situação";
            this.dlSiopeSituacao.Location = new System.Drawing.Point(90, 65);
            this.dlSiopeSituacao.Name = "dlSiopeSituacao";
            this.dlSiopeSituacao.Size = new System.Drawing.Size(300, 20);
            this.dlSiopeSituacao.TabIndex = 203;
            // 
            // btnSiopeAdicionar
            // 
            this.btnSiopeAdicionar.Text = "Adicionar";
            this.btnSiopeAdicionar.UseVisualStyleBackColor = true;
            this.btnSiopeAdicionar.Location = new System.Drawing.Point(402, 65);
            this.btnSiopeAdicionar.Name = "btnSiopeAdicionar";
            this.btnSiopeAdicionar.Size = new System.Drawing.Size(80, 23);
            this.btnSiopeAdicionar.TabIndex = 204;
            this.btnSiopeAdicionar.Click += new System.EventHandler(this.btnSiopeAdicionar_Click);
            // 
            // btnSiopeRemover
            // 
            this.btnSiopeRemover.Text = "Remover";
            this.btnSiopeRemover.UseVisualStyleBackColor = true;
            this.btnSiopeRemover.Location = new System.Drawing.Point(494, 65);
            this.btnSiopeRemover.Name = "btnSiopeRemover";
            this.btnSiopeRemover.Size = new System.Drawing.Size(80, 23);
            this.btnSiopeRemover.TabIndex = 205;
            this.btnSiopeRemover.Click += new System.EventHandler(this.btnSiopeRemover_Click);
            // 
            // btnSiopeCancelar
            // 
            this.btnSiopeCancelar.Text = "Cancelar Edição";
            this.btnSiopeCancelar.UseVisualStyleBackColor = true;
            this.btnSiopeCancelar.Visible = false;
            this.btnSiopeCancelar.Location = new System.Drawing.Point(586, 65);
            this.btnSiopeCancelar.Name = "btnSiopeCancelar";
            this.btnSiopeCancelar.Size = new System.Drawing.Size(100, 23);
            this.btnSiopeCancelar.TabIndex = 206;
            this.btnSiopeCancelar.Click += new System.EventHandler(this.btnSiopeCancelar_Click);
            // 
            // chkTodosItensSiope
            // 
            this.chkTodosItensSiope.AutoSize = true;
            this.chkTodosItensSiope.Text = "Todos";
            this.chkTodosItensSiope.Location = new System.Drawing.Point(698, 65);
            this.chkTodosItensSiope.Name = "chkTodosItensSiope";
            this.chkTodosItensSiope.Size = new System.Drawing.Size(64, 20);
            this.chkTodosItensSiope.TabIndex = 207;
            this.chkTodosItensSiope.CheckedChanged += new System.EventHandler(this.chkTodosItensSiope_CheckedChanged);
            // 
            // lbl_findBoxSiope
            // 
            this.lbl_findBoxSiope.AutoSize = true;
            this.lbl_findBoxSiope.Location = new System.Drawing.Point(10, 99);
            this.lbl_findBoxSiope.Name = "lbl_findBoxSiope";
            this.lbl_findBoxSiope.Size = new System.Drawing.Size(58, 13);
            this.lbl_findBoxSiope.Text = "Pesquisar";
            // 
            // findBoxSiope
            // 
            this.findBoxSiope.GridViewSource = this.gridSiope;
            this.findBoxSiope.Location = new System.Drawing.Point(72, 96);
            this.findBoxSiope.Name = "findBoxSiope";
            this.findBoxSiope.Size = new System.Drawing.Size(200, 22);
            this.findBoxSiope.TabIndex = 208;
            // 
            // gridSiope
            // 
            this.gridSiope.AllowUserToAddRows = false;
            this.gridSiope.AllowUserToDeleteRows = false;
            this.gridSiope.AllowUserToResizeRows = false;
            this.gridSiope.AutoGenerateColumns = false;
            this.gridSiope.BackgroundColor = System.Drawing.Color.White;
            this.gridSiope.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridSiope.RowHeadersVisible = false;
            this.gridSiope.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridSiope.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkItensSiope,
            this.cd_mesSiope,
            this.dt_anoSiope,
            this.ds_lotacaoAnoMes2,
            this.sq_tipoSiope,
            this.tp_aplicacaoSiope,
            this.nm_aplicacaoSIOPE,
            this.cd_categoria,
            this.nm_categoria,
            this.tp_categoriaSiope,
            this.nm_tipoCategoria,
            this.cd_siopeSituacao,
            this.nm_siopeSituacao});
            this.gridSiope.ContextMenuStrip = this.contextMenuSiope;
            this.gridSiope.Location = new System.Drawing.Point(10, 126);
            this.gridSiope.Name = "gridSiope";
            this.gridSiope.Size = new System.Drawing.Size(920, 120);
            this.gridSiope.TabIndex = 209;
            // 
            // tabSiope
            // 
            this.tabSiope.Controls.Add(this.lbl_dlLotacaoFuncionario);
            this.tabSiope.Controls.Add(this.dlLotacaoFuncionario);
            this.tabSiope.Controls.Add(this.lbl_cbbFuncaoServidor);
            this.tabSiope.Controls.Add(this.cbbFuncaoServidor);
            this.tabSiope.Controls.Add(this.lbl_dlSiope);
            this.tabSiope.Controls.Add(this.dlSiope);
            this.tabSiope.Controls.Add(this.lbl_txtCategoriaSiope);
            this.tabSiope.Controls.Add(this.txtCategoriaSiope);
            this.tabSiope.Controls.Add(this.lblListCategoriaSiope);
            this.tabSiope.Controls.Add(this.lbl_dlSiopeSituacao);
            this.tabSiope.Controls.Add(this.dlSiopeSituacao);
            this.tabSiope.Controls.Add(this.btnSiopeAdicionar);
            this.tabSiope.Controls.Add(this.btnSiopeRemover);
            this.tabSiope.Controls.Add(this.btnSiopeCancelar);
            this.tabSiope.Controls.Add(this.chkTodosItensSiope);
            this.tabSiope.Controls.Add(this.lbl_findBoxSiope);
            this.tabSiope.Controls.Add(this.findBoxSiope);
            this.tabSiope.Controls.Add(this.gridSiope);
            this.tabSiope.Location = new System.Drawing.Point(4, 22);
            this.tabSiope.Name = "tabSiope";
            this.tabSiope.Size = new System.Drawing.Size(860, 258);
            this.tabSiope.Text = "SIOPE";
            this.tabSiope.UseVisualStyleBackColor = true;
            this.tabSiope.TabIndex = 210;
            // 
            // tabControlExportacoes
            // 
            this.tabControlExportacoes.Controls.Add(this.tabSiope);
            this.tabControlExportacoes.Location = new System.Drawing.Point(10, 153);
            this.tabControlExportacoes.Name = "tabControlExportacoes";
            this.tabControlExportacoes.Size = new System.Drawing.Size(950, 300);
            this.tabControlExportacoes.TabIndex = 211;
            // 
            // tabExportacoes
            // 
            this.tabExportacoes.Controls.Add(this.gbRaisSefip);
            this.tabExportacoes.Controls.Add(this.tabControlExportacoes);
            this.tabExportacoes.Location = new System.Drawing.Point(4, 22);
            this.tabExportacoes.Name = "tabExportacoes";
            this.tabExportacoes.Size = new System.Drawing.Size(860, 465);
            this.tabExportacoes.Text = "Exportações";
            this.tabExportacoes.UseVisualStyleBackColor = true;
            this.tabExportacoes.TabIndex = 212;
            // 
            // docGrid
            // 
            this.docGrid.Location = new System.Drawing.Point(10, 8);
            this.docGrid.Name = "docGrid";
            this.docGrid.Size = new System.Drawing.Size(950, 280);
            this.docGrid.TabIndex = 213;
            // 
            // tabAnexos
            // 
            this.tabAnexos.Controls.Add(this.docGrid);
            this.tabAnexos.Location = new System.Drawing.Point(4, 22);
            this.tabAnexos.Name = "tabAnexos";
            this.tabAnexos.Size = new System.Drawing.Size(860, 300);
            this.tabAnexos.Text = "Anexos";
            this.tabAnexos.UseVisualStyleBackColor = true;
            this.tabAnexos.TabIndex = 214;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPessoal);
            this.tabControl.Controls.Add(this.tabDocumentos);
            this.tabControl.Controls.Add(this.tabFuncional);
            this.tabControl.Controls.Add(this.tabLotacao);
            this.tabControl.Controls.Add(this.tabDependente);
            this.tabControl.Controls.Add(this.tabPensionista);
            this.tabControl.Controls.Add(this.tabFerias);
            this.tabControl.Controls.Add(this.tabAfastamento);
            this.tabControl.Controls.Add(this.tabAtoAdministrativo);
            this.tabControl.Controls.Add(this.tabAnotacoes);
            this.tabControl.Controls.Add(this.tabOutrosDados);
            this.tabControl.Controls.Add(this.tabExportacoes);
            this.tabControl.Controls.Add(this.tabAnexos);
            this.tabControl.Location = new System.Drawing.Point(10, 164);
            this.tabControl.Name = "tabControl";
            this.tabControl.Size = new System.Drawing.Size(990, 420);
            this.tabControl.TabIndex = 215;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            this.tabCadastro.Controls.Add(this.tabControl);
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
            this.tabCadastro.Click += new System.EventHandler(this.tabCadastro_Click);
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
            this.chkItemConsulta,
            this.imgSituacao,
            this.nu_matricula,
            this.nu_cpfFunc,
            this.nm_funcionario,
            this.ds_apelido,
            this.nm_cargo,
            this.ds_situacao});
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(0, 30);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.Size = new System.Drawing.Size(1002, 550);
            this.gridConsulta.TabIndex = 216;
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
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
            // chkItemCargo
            // 
            this.chkItemCargo.DataPropertyName = "chkItemCargo";
            this.chkItemCargo.HeaderText = "";
            this.chkItemCargo.Name = "chkItemCargo";
            this.chkItemCargo.Width = 30;
            this.chkItemCargo.FalseValue = false;
            this.chkItemCargo.TrueValue = true;
            // 
            // cd_cargoCargos
            // 
            this.cd_cargoCargos.DataPropertyName = "cd_cargo";
            this.cd_cargoCargos.HeaderText = "Cargo";
            this.cd_cargoCargos.Name = "cd_cargo";
            this.cd_cargoCargos.Width = 60;
            this.cd_cargoCargos.ReadOnly = true;
            // 
            // nm_cargoCargos
            // 
            this.nm_cargoCargos.DataPropertyName = "nm_cargo";
            this.nm_cargoCargos.HeaderText = "Nome";
            this.nm_cargoCargos.Name = "nm_cargo";
            this.nm_cargoCargos.Width = 200;
            this.nm_cargoCargos.ReadOnly = true;
            // 
            // sq_nivel
            // 
            this.sq_nivel.DataPropertyName = "sq_nivel";
            this.sq_nivel.HeaderText = "Nível";
            this.sq_nivel.Name = "sq_nivel";
            this.sq_nivel.Width = 40;
            this.sq_nivel.ReadOnly = true;
            // 
            // nm_nivel
            // 
            this.nm_nivel.DataPropertyName = "nm_nivel";
            this.nm_nivel.HeaderText = "Descrição";
            this.nm_nivel.Name = "nm_nivel";
            this.nm_nivel.Width = 120;
            this.nm_nivel.ReadOnly = true;
            // 
            // vl_salario
            // 
            this.vl_salario.DataPropertyName = "vl_salario";
            this.vl_salario.HeaderText = "Salário";
            this.vl_salario.Name = "vl_salario";
            this.vl_salario.Width = 80;
            this.vl_salario.ReadOnly = true;
            // 
            // sq_funcao
            // 
            this.sq_funcao.DataPropertyName = "sq_funcao";
            this.sq_funcao.HeaderText = "Função";
            this.sq_funcao.Name = "sq_funcao";
            this.sq_funcao.Width = 50;
            this.sq_funcao.ReadOnly = true;
            this.sq_funcao.Visible = false;
            // 
            // nm_funcao
            // 
            this.nm_funcao.DataPropertyName = "nm_funcao";
            this.nm_funcao.HeaderText = "Função";
            this.nm_funcao.Name = "nm_funcao";
            this.nm_funcao.Width = 150;
            this.nm_funcao.ReadOnly = true;
            // 
            // nu_cnpjSindicato
            // 
            this.nu_cnpjSindicato.DataPropertyName = "nu_cnpjSindicato";
            this.nu_cnpjSindicato.HeaderText = "Sindicato";
            this.nu_cnpjSindicato.Name = "nu_cnpjSindicato";
            this.nu_cnpjSindicato.Width = 50;
            this.nu_cnpjSindicato.ReadOnly = true;
            this.nu_cnpjSindicato.Visible = false;
            // 
            // nm_sindicato
            // 
            this.nm_sindicato.DataPropertyName = "nm_sindicato";
            this.nm_sindicato.HeaderText = "Sindicato";
            this.nm_sindicato.Name = "nm_sindicato";
            this.nm_sindicato.Width = 150;
            this.nm_sindicato.ReadOnly = true;
            // 
            // dt_admissaoCargos
            // 
            this.dt_admissaoCargos.DataPropertyName = "dt_admissao";
            this.dt_admissaoCargos.HeaderText = "Admissão";
            this.dt_admissaoCargos.Name = "dt_admissao";
            this.dt_admissaoCargos.Width = 80;
            this.dt_admissaoCargos.ReadOnly = true;
            // 
            // qt_horasMensal
            // 
            this.qt_horasMensal.DataPropertyName = "qt_horasMensal";
            this.qt_horasMensal.HeaderText = "Horas";
            this.qt_horasMensal.Name = "qt_horasMensal";
            this.qt_horasMensal.Width = 50;
            this.qt_horasMensal.ReadOnly = true;
            // 
            // ds_simbolo
            // 
            this.ds_simbolo.DataPropertyName = "ds_simbolo";
            this.ds_simbolo.HeaderText = "Símbolo";
            this.ds_simbolo.Name = "ds_simbolo";
            this.ds_simbolo.Width = 60;
            this.ds_simbolo.ReadOnly = true;
            // 
            // chkItensLotacaoFuncionario
            // 
            this.chkItensLotacaoFuncionario.DataPropertyName = "chkItensLotacaoFuncionario";
            this.chkItensLotacaoFuncionario.HeaderText = "";
            this.chkItensLotacaoFuncionario.Name = "chkItensLotacaoFuncionario";
            this.chkItensLotacaoFuncionario.Width = 30;
            this.chkItensLotacaoFuncionario.FalseValue = false;
            this.chkItensLotacaoFuncionario.TrueValue = true;
            // 
            // ds_lotacaoAnoMes
            // 
            this.ds_lotacaoAnoMes.DataPropertyName = "ds_lotacaoAnoMes";
            this.ds_lotacaoAnoMes.HeaderText = "Mês/Ano";
            this.ds_lotacaoAnoMes.Name = "ds_lotacaoAnoMes";
            this.ds_lotacaoAnoMes.Width = 110;
            // 
            // cd_mes
            // 
            this.cd_mes.DataPropertyName = "cd_mes";
            this.cd_mes.HeaderText = "Mês";
            this.cd_mes.Name = "cd_mes";
            this.cd_mes.Width = 40;
            this.cd_mes.Visible = false;
            // 
            // dt_anoLotacao
            // 
            this.dt_anoLotacao.DataPropertyName = "dt_anoLotacao";
            this.dt_anoLotacao.HeaderText = "Ano";
            this.dt_anoLotacao.Name = "dt_anoLotacao";
            this.dt_anoLotacao.Width = 40;
            this.dt_anoLotacao.Visible = false;
            // 
            // cd_orgaoLotacao
            // 
            this.cd_orgaoLotacao.DataPropertyName = "cd_orgao";
            this.cd_orgaoLotacao.HeaderText = "Órgão";
            this.cd_orgaoLotacao.Name = "cd_orgao";
            this.cd_orgaoLotacao.Width = 50;
            // 
            // nm_orgao
            // 
            this.nm_orgao.DataPropertyName = "nm_orgao";
            this.nm_orgao.HeaderText = "Nome do Órgão";
            this.nm_orgao.Name = "nm_orgao";
            this.nm_orgao.Width = 160;
            // 
            // cd_unidorcamentaria
            // 
            this.cd_unidorcamentaria.DataPropertyName = "cd_unidorcamentaria";
            this.cd_unidorcamentaria.HeaderText = "Unidade";
            this.cd_unidorcamentaria.Name = "cd_unidorcamentaria";
            this.cd_unidorcamentaria.Width = 60;
            // 
            // nm_unidorcamentaria
            // 
            this.nm_unidorcamentaria.DataPropertyName = "nm_unidorcamentaria";
            this.nm_unidorcamentaria.HeaderText = "Nome da Unidade";
            this.nm_unidorcamentaria.Name = "nm_unidorcamentaria";
            this.nm_unidorcamentaria.Width = 160;
            // 
            // cd_localtrabalho
            // 
            this.cd_localtrabalho.DataPropertyName = "cd_localtrabalho";
            this.cd_localtrabalho.HeaderText = "Local";
            this.cd_localtrabalho.Name = "cd_localtrabalho";
            this.cd_localtrabalho.Width = 50;
            // 
            // nm_localtrabalho
            // 
            this.nm_localtrabalho.DataPropertyName = "nm_localtrabalho";
            this.nm_localtrabalho.HeaderText = "Local de Trabalho";
            this.nm_localtrabalho.Name = "nm_localtrabalho";
            this.nm_localtrabalho.Width = 140;
            // 
            // sq_tipo
            // 
            this.sq_tipo.DataPropertyName = "sq_tipo";
            this.sq_tipo.HeaderText = "Regime";
            this.sq_tipo.Name = "sq_tipo";
            this.sq_tipo.Width = 40;
            this.sq_tipo.Visible = false;
            // 
            // nm_tiporegime
            // 
            this.nm_tiporegime.DataPropertyName = "nm_tiporegime";
            this.nm_tiporegime.HeaderText = "Regime";
            this.nm_tiporegime.Name = "nm_tiporegime";
            this.nm_tiporegime.Width = 100;
            // 
            // cd_centrocusto
            // 
            this.cd_centrocusto.DataPropertyName = "cd_centrocusto";
            this.cd_centrocusto.HeaderText = "C. Custo";
            this.cd_centrocusto.Name = "cd_centrocusto";
            this.cd_centrocusto.Width = 50;
            // 
            // nm_centrocusto
            // 
            this.nm_centrocusto.DataPropertyName = "nm_centrocusto";
            this.nm_centrocusto.HeaderText = "Centro de Custo";
            this.nm_centrocusto.Name = "nm_centrocusto";
            this.nm_centrocusto.Width = 120;
            // 
            // cd_centrocustoSuperior
            // 
            this.cd_centrocustoSuperior.DataPropertyName = "cd_centrocustoSuperior";
            this.cd_centrocustoSuperior.HeaderText = "Superior";
            this.cd_centrocustoSuperior.Name = "cd_centrocustoSuperior";
            this.cd_centrocustoSuperior.Width = 50;
            this.cd_centrocustoSuperior.Visible = false;
            // 
            // nm_centrocustoSuperior
            // 
            this.nm_centrocustoSuperior.DataPropertyName = "nm_centrocustoSuperior";
            this.nm_centrocustoSuperior.HeaderText = "Superior";
            this.nm_centrocustoSuperior.Name = "nm_centrocustoSuperior";
            this.nm_centrocustoSuperior.Width = 100;
            this.nm_centrocustoSuperior.Visible = false;
            // 
            // chkItemDependente
            // 
            this.chkItemDependente.DataPropertyName = "chkItemDependente";
            this.chkItemDependente.HeaderText = "";
            this.chkItemDependente.Name = "chkItemDependente";
            this.chkItemDependente.Width = 30;
            this.chkItemDependente.FalseValue = false;
            this.chkItemDependente.TrueValue = true;
            // 
            // nm_dependente
            // 
            this.nm_dependente.DataPropertyName = "nm_dependente";
            this.nm_dependente.HeaderText = "Nome";
            this.nm_dependente.Name = "nm_dependente";
            this.nm_dependente.Width = 200;
            this.nm_dependente.ReadOnly = true;
            // 
            // nu_cpf
            // 
            this.nu_cpf.DataPropertyName = "nu_cpf";
            this.nu_cpf.HeaderText = "CPF";
            this.nu_cpf.Name = "nu_cpf";
            this.nu_cpf.Width = 100;
            this.nu_cpf.ReadOnly = true;
            // 
            // nu_rg
            // 
            this.nu_rg.DataPropertyName = "nu_rg";
            this.nu_rg.HeaderText = "RG";
            this.nu_rg.Name = "nu_rg";
            this.nu_rg.Width = 80;
            this.nu_rg.ReadOnly = true;
            // 
            // cd_parentesco
            // 
            this.cd_parentesco.DataPropertyName = "cd_parentesco";
            this.cd_parentesco.HeaderText = "Parentesco";
            this.cd_parentesco.Name = "cd_parentesco";
            this.cd_parentesco.Width = 40;
            this.cd_parentesco.ReadOnly = true;
            this.cd_parentesco.Visible = false;
            // 
            // nm_parentesco
            // 
            this.nm_parentesco.DataPropertyName = "nm_parentesco";
            this.nm_parentesco.HeaderText = "Parentesco";
            this.nm_parentesco.Name = "nm_parentesco";
            this.nm_parentesco.Width = 100;
            this.nm_parentesco.ReadOnly = true;
            // 
            // fl_sexo
            // 
            this.fl_sexo.DataPropertyName = "fl_sexo";
            this.fl_sexo.HeaderText = "Sexo";
            this.fl_sexo.Name = "fl_sexo";
            this.fl_sexo.Width = 70;
            this.fl_sexo.ReadOnly = true;
            // 
            // dt_nascimentoDependente
            // 
            this.dt_nascimentoDependente.DataPropertyName = "dt_nascimento";
            this.dt_nascimentoDependente.HeaderText = "Nascimento";
            this.dt_nascimentoDependente.Name = "dt_nascimento";
            this.dt_nascimentoDependente.Width = 80;
            this.dt_nascimentoDependente.ReadOnly = true;
            // 
            // nm_maeDependente
            // 
            this.nm_maeDependente.DataPropertyName = "nm_mae";
            this.nm_maeDependente.HeaderText = "Mãe";
            this.nm_maeDependente.Name = "nm_mae";
            this.nm_maeDependente.Width = 150;
            this.nm_maeDependente.ReadOnly = true;
            // 
            // imgDeficiente
            // 
            this.imgDeficiente.DataPropertyName = "imgDeficiente";
            this.imgDeficiente.HeaderText = "Deficiente";
            this.imgDeficiente.Name = "imgDeficiente";
            this.imgDeficiente.Width = 60;
            this.imgDeficiente.ReadOnly = true;
            this.imgDeficiente.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            // 
            // imgEstudante
            // 
            this.imgEstudante.DataPropertyName = "imgEstudante";
            this.imgEstudante.HeaderText = "Estudante";
            this.imgEstudante.Name = "imgEstudante";
            this.imgEstudante.Width = 60;
            this.imgEstudante.ReadOnly = true;
            this.imgEstudante.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            // 
            // imgIRRF
            // 
            this.imgIRRF.DataPropertyName = "imgIRRF";
            this.imgIRRF.HeaderText = "IRRF";
            this.imgIRRF.Name = "imgIRRF";
            this.imgIRRF.Width = 40;
            this.imgIRRF.ReadOnly = true;
            this.imgIRRF.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            // 
            // imgSalarioFamilia
            // 
            this.imgSalarioFamilia.DataPropertyName = "imgSalarioFamilia";
            this.imgSalarioFamilia.HeaderText = "Sal. Família";
            this.imgSalarioFamilia.Name = "imgSalarioFamilia";
            this.imgSalarioFamilia.Width = 60;
            this.imgSalarioFamilia.ReadOnly = true;
            this.imgSalarioFamilia.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            // 
            // fl_deficiente
            // 
            this.fl_deficiente.DataPropertyName = "fl_deficiente";
            this.fl_deficiente.HeaderText = "";
            this.fl_deficiente.Name = "fl_deficiente";
            this.fl_deficiente.Width = 10;
            this.fl_deficiente.ReadOnly = true;
            this.fl_deficiente.Visible = false;
            // 
            // fl_estudante
            // 
            this.fl_estudante.DataPropertyName = "fl_estudante";
            this.fl_estudante.HeaderText = "";
            this.fl_estudante.Name = "fl_estudante";
            this.fl_estudante.Width = 10;
            this.fl_estudante.ReadOnly = true;
            this.fl_estudante.Visible = false;
            // 
            // fl_irrf
            // 
            this.fl_irrf.DataPropertyName = "fl_irrf";
            this.fl_irrf.HeaderText = "";
            this.fl_irrf.Name = "fl_irrf";
            this.fl_irrf.Width = 10;
            this.fl_irrf.ReadOnly = true;
            this.fl_irrf.Visible = false;
            // 
            // fl_auxilioCreche
            // 
            this.fl_auxilioCreche.DataPropertyName = "fl_auxilioCreche";
            this.fl_auxilioCreche.HeaderText = "";
            this.fl_auxilioCreche.Name = "fl_auxilioCreche";
            this.fl_auxilioCreche.Width = 10;
            this.fl_auxilioCreche.ReadOnly = true;
            this.fl_auxilioCreche.Visible = false;
            // 
            // fl_salarioFamilia
            // 
            this.fl_salarioFamilia.DataPropertyName = "fl_salarioFamilia";
            this.fl_salarioFamilia.HeaderText = "";
            this.fl_salarioFamilia.Name = "fl_salarioFamilia";
            this.fl_salarioFamilia.Width = 10;
            this.fl_salarioFamilia.ReadOnly = true;
            this.fl_salarioFamilia.Visible = false;
            // 
            // chkItemPensionista
            // 
            this.chkItemPensionista.DataPropertyName = "chkItemPensionista";
            this.chkItemPensionista.HeaderText = "";
            this.chkItemPensionista.Name = "chkItemPensionista";
            this.chkItemPensionista.Width = 30;
            this.chkItemPensionista.FalseValue = false;
            this.chkItemPensionista.TrueValue = true;
            // 
            // nu_cpfPensionista
            // 
            this.nu_cpfPensionista.DataPropertyName = "nu_cpfPensionista";
            this.nu_cpfPensionista.HeaderText = "CPF";
            this.nu_cpfPensionista.Name = "nu_cpfPensionista";
            this.nu_cpfPensionista.Width = 100;
            this.nu_cpfPensionista.ReadOnly = true;
            // 
            // nm_Pensionista
            // 
            this.nm_Pensionista.DataPropertyName = "nm_Pensionista";
            this.nm_Pensionista.HeaderText = "Pensionista";
            this.nm_Pensionista.Name = "nm_Pensionista";
            this.nm_Pensionista.Width = 220;
            this.nm_Pensionista.ReadOnly = true;
            // 
            // nu_matriculaPensionista
            // 
            this.nu_matriculaPensionista.DataPropertyName = "nu_matriculaPensionista";
            this.nu_matriculaPensionista.HeaderText = "Matrícula";
            this.nu_matriculaPensionista.Name = "nu_matriculaPensionista";
            this.nu_matriculaPensionista.Width = 80;
            this.nu_matriculaPensionista.ReadOnly = true;
            // 
            // sq_eventoPensionista
            // 
            this.sq_eventoPensionista.DataPropertyName = "sq_evento";
            this.sq_eventoPensionista.HeaderText = "Evento";
            this.sq_eventoPensionista.Name = "sq_evento";
            this.sq_eventoPensionista.Width = 50;
            this.sq_eventoPensionista.ReadOnly = true;
            // 
            // nm_eventoPensionista
            // 
            this.nm_eventoPensionista.DataPropertyName = "nm_evento";
            this.nm_eventoPensionista.HeaderText = "Evento Desconto";
            this.nm_eventoPensionista.Name = "nm_evento";
            this.nm_eventoPensionista.Width = 180;
            this.nm_eventoPensionista.ReadOnly = true;
            // 
            // sq_eventoPensao
            // 
            this.sq_eventoPensao.DataPropertyName = "sq_eventoPensao";
            this.sq_eventoPensao.HeaderText = "Evento";
            this.sq_eventoPensao.Name = "sq_eventoPensao";
            this.sq_eventoPensao.Width = 50;
            this.sq_eventoPensao.ReadOnly = true;
            // 
            // nm_eventoPensao
            // 
            this.nm_eventoPensao.DataPropertyName = "nm_eventoPensao";
            this.nm_eventoPensao.HeaderText = "Evento Pensão";
            this.nm_eventoPensao.Name = "nm_eventoPensao";
            this.nm_eventoPensao.Width = 180;
            this.nm_eventoPensao.ReadOnly = true;
            // 
            // chkItemFerias
            // 
            this.chkItemFerias.DataPropertyName = "chkItemFerias";
            this.chkItemFerias.HeaderText = "";
            this.chkItemFerias.Name = "chkItemFerias";
            this.chkItemFerias.Width = 30;
            this.chkItemFerias.FalseValue = false;
            this.chkItemFerias.TrueValue = true;
            // 
            // dt_inicioaquisitivo
            // 
            this.dt_inicioaquisitivo.DataPropertyName = "dt_inicioaquisitivo";
            this.dt_inicioaquisitivo.HeaderText = "Início Aquisitivo";
            this.dt_inicioaquisitivo.Name = "dt_inicioaquisitivo";
            this.dt_inicioaquisitivo.Width = 100;
            this.dt_inicioaquisitivo.ReadOnly = true;
            // 
            // dt_fimaquisitivo
            // 
            this.dt_fimaquisitivo.DataPropertyName = "dt_fimaquisitivo";
            this.dt_fimaquisitivo.HeaderText = "Fim Aquisitivo";
            this.dt_fimaquisitivo.Name = "dt_fimaquisitivo";
            this.dt_fimaquisitivo.Width = 100;
            this.dt_fimaquisitivo.ReadOnly = true;
            // 
            // dt_inicioFerias
            // 
            this.dt_inicioFerias.DataPropertyName = "dt_inicio";
            this.dt_inicioFerias.HeaderText = "Início Gozo";
            this.dt_inicioFerias.Name = "dt_inicio";
            this.dt_inicioFerias.Width = 90;
            this.dt_inicioFerias.ReadOnly = true;
            // 
            // dt_fimFerias
            // 
            this.dt_fimFerias.DataPropertyName = "dt_fim";
            this.dt_fimFerias.HeaderText = "Fim Gozo";
            this.dt_fimFerias.Name = "dt_fim";
            this.dt_fimFerias.Width = 90;
            this.dt_fimFerias.ReadOnly = true;
            // 
            // qt_dias
            // 
            this.qt_dias.DataPropertyName = "qt_dias";
            this.qt_dias.HeaderText = "Dias";
            this.qt_dias.Name = "qt_dias";
            this.qt_dias.Width = 50;
            this.qt_dias.ReadOnly = true;
            // 
            // tp_periodoFerias
            // 
            this.tp_periodoFerias.DataPropertyName = "tp_periodoFerias";
            this.tp_periodoFerias.HeaderText = "Período";
            this.tp_periodoFerias.Name = "tp_periodoFerias";
            this.tp_periodoFerias.Width = 90;
            this.tp_periodoFerias.ReadOnly = true;
            // 
            // tp_situacaoFerias
            // 
            this.tp_situacaoFerias.DataPropertyName = "tp_situacaoFerias";
            this.tp_situacaoFerias.HeaderText = "Situação";
            this.tp_situacaoFerias.Name = "tp_situacaoFerias";
            this.tp_situacaoFerias.Width = 80;
            this.tp_situacaoFerias.ReadOnly = true;
            // 
            // imgDescFaltas
            // 
            this.imgDescFaltas.DataPropertyName = "imgDescFaltas";
            this.imgDescFaltas.HeaderText = "Desc. Faltas";
            this.imgDescFaltas.Name = "imgDescFaltas";
            this.imgDescFaltas.Width = 70;
            this.imgDescFaltas.ReadOnly = true;
            this.imgDescFaltas.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            // 
            // chkItemAfastamento
            // 
            this.chkItemAfastamento.DataPropertyName = "chkItemAfastamento";
            this.chkItemAfastamento.HeaderText = "";
            this.chkItemAfastamento.Name = "chkItemAfastamento";
            this.chkItemAfastamento.Width = 30;
            this.chkItemAfastamento.FalseValue = false;
            this.chkItemAfastamento.TrueValue = true;
            // 
            // nm_tipoafastamento
            // 
            this.nm_tipoafastamento.DataPropertyName = "nm_tipoafastamento";
            this.nm_tipoafastamento.HeaderText = "Afastamento";
            this.nm_tipoafastamento.Name = "nm_tipoafastamento";
            this.nm_tipoafastamento.Width = 250;
            this.nm_tipoafastamento.ReadOnly = true;
            // 
            // dt_inicioAfastamento
            // 
            this.dt_inicioAfastamento.DataPropertyName = "dt_inicio";
            this.dt_inicioAfastamento.HeaderText = "Início";
            this.dt_inicioAfastamento.Name = "dt_inicio";
            this.dt_inicioAfastamento.Width = 90;
            this.dt_inicioAfastamento.ReadOnly = true;
            // 
            // dt_fimAfastamento
            // 
            this.dt_fimAfastamento.DataPropertyName = "dt_fim";
            this.dt_fimAfastamento.HeaderText = "Fim";
            this.dt_fimAfastamento.Name = "dt_fim";
            this.dt_fimAfastamento.Width = 90;
            this.dt_fimAfastamento.ReadOnly = true;
            // 
            // imgRetAutomatico
            // 
            this.imgRetAutomatico.DataPropertyName = "imgRetAutomatico";
            this.imgRetAutomatico.HeaderText = "Retorno Automático";
            this.imgRetAutomatico.Name = "imgRetAutomatico";
            this.imgRetAutomatico.Width = 110;
            this.imgRetAutomatico.ReadOnly = true;
            this.imgRetAutomatico.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            // 
            // ds_observacao
            // 
            this.ds_observacao.DataPropertyName = "ds_observacao";
            this.ds_observacao.HeaderText = "Observação";
            this.ds_observacao.Name = "ds_observacao";
            this.ds_observacao.Width = 250;
            this.ds_observacao.ReadOnly = true;
            // 
            // nu_ato
            // 
            this.nu_ato.DataPropertyName = "nu_ato";
            this.nu_ato.HeaderText = "Nº Ato";
            this.nu_ato.Name = "nu_ato";
            this.nu_ato.Width = 80;
            this.nu_ato.ReadOnly = true;
            // 
            // nm_atoPessoal
            // 
            this.nm_atoPessoal.DataPropertyName = "nm_atoPessoal";
            this.nm_atoPessoal.HeaderText = "Tipo";
            this.nm_atoPessoal.Name = "nm_atoPessoal";
            this.nm_atoPessoal.Width = 250;
            this.nm_atoPessoal.ReadOnly = true;
            // 
            // dt_publicacao
            // 
            this.dt_publicacao.DataPropertyName = "dt_publicacao";
            this.dt_publicacao.HeaderText = "Publicação";
            this.dt_publicacao.Name = "dt_publicacao";
            this.dt_publicacao.Width = 90;
            this.dt_publicacao.ReadOnly = true;
            // 
            // nm_publicacao
            // 
            this.nm_publicacao.DataPropertyName = "nm_publicacao";
            this.nm_publicacao.HeaderText = "Veículo";
            this.nm_publicacao.Name = "nm_publicacao";
            this.nm_publicacao.Width = 120;
            this.nm_publicacao.ReadOnly = true;
            // 
            // ds_observacaoAto
            // 
            this.ds_observacaoAto.DataPropertyName = "ds_observacao";
            this.ds_observacaoAto.HeaderText = "Observação";
            this.ds_observacaoAto.Name = "ds_observacao";
            this.ds_observacaoAto.Width = 300;
            this.ds_observacaoAto.ReadOnly = true;
            // 
            // chkItemAnotacao
            // 
            this.chkItemAnotacao.DataPropertyName = "chkItemAnotacao";
            this.chkItemAnotacao.HeaderText = "";
            this.chkItemAnotacao.Name = "chkItemAnotacao";
            this.chkItemAnotacao.Width = 30;
            this.chkItemAnotacao.FalseValue = false;
            this.chkItemAnotacao.TrueValue = true;
            // 
            // dt_anotacao
            // 
            this.dt_anotacao.DataPropertyName = "dt_anotacao";
            this.dt_anotacao.HeaderText = "Data";
            this.dt_anotacao.Name = "dt_anotacao";
            this.dt_anotacao.Width = 90;
            this.dt_anotacao.ReadOnly = true;
            // 
            // tp_anotacao
            // 
            this.tp_anotacao.DataPropertyName = "tp_anotacao";
            this.tp_anotacao.HeaderText = "Tipo";
            this.tp_anotacao.Name = "tp_anotacao";
            this.tp_anotacao.Width = 40;
            this.tp_anotacao.ReadOnly = true;
            this.tp_anotacao.Visible = false;
            // 
            // nm_tipoAnotacao
            // 
            this.nm_tipoAnotacao.DataPropertyName = "nm_tipoAnotacao";
            this.nm_tipoAnotacao.HeaderText = "Tipo";
            this.nm_tipoAnotacao.Name = "nm_tipoAnotacao";
            this.nm_tipoAnotacao.Width = 100;
            this.nm_tipoAnotacao.ReadOnly = true;
            // 
            // ds_anotacao
            // 
            this.ds_anotacao.DataPropertyName = "ds_anotacao";
            this.ds_anotacao.HeaderText = "Anotação";
            this.ds_anotacao.Name = "ds_anotacao";
            this.ds_anotacao.Width = 600;
            this.ds_anotacao.ReadOnly = true;
            // 
            // chkItensSiope
            // 
            this.chkItensSiope.DataPropertyName = "";
            this.chkItensSiope.HeaderText = "";
            this.chkItensSiope.Name = "chkItensSiope";
            this.chkItensSiope.Width = 30;
            this.chkItensSiope.FalseValue = false;
            this.chkItensSiope.TrueValue = true;
            // 
            // cd_mesSiope
            // 
            this.cd_mesSiope.DataPropertyName = "cd_mes";
            this.cd_mesSiope.HeaderText = "Mês";
            this.cd_mesSiope.Name = "cd_mesSiope";
            this.cd_mesSiope.Width = 40;
            this.cd_mesSiope.Visible = false;
            // 
            // dt_anoSiope
            // 
            this.dt_anoSiope.DataPropertyName = "dt_anoLotacao";
            this.dt_anoSiope.HeaderText = "Ano";
            this.dt_anoSiope.Name = "dt_anoSiope";
            this.dt_anoSiope.Width = 40;
            this.dt_anoSiope.Visible = false;
            // 
            // ds_lotacaoAnoMes2
            // 
            this.ds_lotacaoAnoMes2.DataPropertyName = "ds_lotacaoAnoMes";
            this.ds_lotacaoAnoMes2.HeaderText = "Mês/Ano";
            this.ds_lotacaoAnoMes2.Name = "ds_lotacaoAnoMes2";
            this.ds_lotacaoAnoMes2.Width = 100;
            // 
            // sq_tipoSiope
            // 
            this.sq_tipoSiope.DataPropertyName = "sq_tipoSIOPE";
            this.sq_tipoSiope.HeaderText = "Seq.";
            this.sq_tipoSiope.Name = "sq_tipoSiope";
            this.sq_tipoSiope.Width = 40;
            this.sq_tipoSiope.Visible = false;
            // 
            // tp_aplicacaoSiope
            // 
            this.tp_aplicacaoSiope.DataPropertyName = "tp_aplicacaoSIOPE";
            this.tp_aplicacaoSiope.HeaderText = "Aplicação";
            this.tp_aplicacaoSiope.Name = "tp_aplicacaoSiope";
            this.tp_aplicacaoSiope.Width = 40;
            this.tp_aplicacaoSiope.Visible = false;
            // 
            // nm_aplicacaoSIOPE
            // 
            this.nm_aplicacaoSIOPE.DataPropertyName = "nm_aplicacaoSIOPE";
            this.nm_aplicacaoSIOPE.HeaderText = "Aplicação";
            this.nm_aplicacaoSIOPE.Name = "nm_aplicacaoSIOPE";
            this.nm_aplicacaoSIOPE.Width = 200;
            // 
            // cd_categoria
            // 
            this.cd_categoria.DataPropertyName = "cd_categoria";
            this.cd_categoria.HeaderText = "Categoria";
            this.cd_categoria.Name = "cd_categoria";
            this.cd_categoria.Width = 60;
            // 
            // nm_categoria
            // 
            this.nm_categoria.DataPropertyName = "nm_categoria";
            this.nm_categoria.HeaderText = "Nome da Categoria";
            this.nm_categoria.Name = "nm_categoria";
            this.nm_categoria.Width = 200;
            // 
            // tp_categoriaSiope
            // 
            this.tp_categoriaSiope.DataPropertyName = "tp_categoria";
            this.tp_categoriaSiope.HeaderText = "Tipo";
            this.tp_categoriaSiope.Name = "tp_categoria";
            this.tp_categoriaSiope.Width = 40;
            // 
            // nm_tipoCategoria
            // 
            this.nm_tipoCategoria.DataPropertyName = "nm_tipoCategoria";
            this.nm_tipoCategoria.HeaderText = "Descrição";
            this.nm_tipoCategoria.Name = "nm_tipoCategoria";
            this.nm_tipoCategoria.Width = 120;
            // 
            // cd_siopeSituacao
            // 
            this.cd_siopeSituacao.DataPropertyName = "cd_siopeSituacao";
            this.cd_siopeSituacao.HeaderText = "Situação";
            this.cd_siopeSituacao.Name = "cd_siopeSituacao";
            this.cd_siopeSituacao.Width = 50;
            // 
            // nm_siopeSituacao
            // 
            this.nm_siopeSituacao.DataPropertyName = "nm_siopesituacao";
            this.nm_siopeSituacao.HeaderText = "Situação";
            this.nm_siopeSituacao.Name = "nm_siopeSituacao";
            this.nm_siopeSituacao.Width = 120;
            // 
            // chkItemConsulta
            // 
            this.chkItemConsulta.DataPropertyName = "chkItemConsulta";
            this.chkItemConsulta.HeaderText = "";
            this.chkItemConsulta.Name = "chkItemConsulta";
            this.chkItemConsulta.Width = 30;
            this.chkItemConsulta.FalseValue = false;
            this.chkItemConsulta.TrueValue = true;
            // 
            // imgSituacao
            // 
            this.imgSituacao.DataPropertyName = "imgSituacao";
            this.imgSituacao.HeaderText = "";
            this.imgSituacao.Name = "imgSituacao";
            this.imgSituacao.Width = 30;
            this.imgSituacao.ReadOnly = true;
            this.imgSituacao.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            // 
            // nu_matricula
            // 
            this.nu_matricula.DataPropertyName = "nu_matricula";
            this.nu_matricula.HeaderText = "Matrícula";
            this.nu_matricula.Name = "nu_matricula";
            this.nu_matricula.Width = 90;
            this.nu_matricula.ReadOnly = true;
            // 
            // nu_cpfFunc
            // 
            this.nu_cpfFunc.DataPropertyName = "nu_cpfFunc";
            this.nu_cpfFunc.HeaderText = "CPF";
            this.nu_cpfFunc.Name = "nu_cpfFunc";
            this.nu_cpfFunc.Width = 110;
            this.nu_cpfFunc.ReadOnly = true;
            // 
            // nm_funcionario
            // 
            this.nm_funcionario.DataPropertyName = "nm_funcionario";
            this.nm_funcionario.HeaderText = "Nome";
            this.nm_funcionario.Name = "nm_funcionario";
            this.nm_funcionario.Width = 330;
            this.nm_funcionario.ReadOnly = true;
            // 
            // ds_apelido
            // 
            this.ds_apelido.DataPropertyName = "ds_apelido";
            this.ds_apelido.HeaderText = "Apelido";
            this.ds_apelido.Name = "ds_apelido";
            this.ds_apelido.Width = 120;
            this.ds_apelido.ReadOnly = true;
            // 
            // nm_cargo
            // 
            this.nm_cargo.DataPropertyName = "nm_cargo";
            this.nm_cargo.HeaderText = "Cargo";
            this.nm_cargo.Name = "nm_cargo";
            this.nm_cargo.Width = 180;
            this.nm_cargo.ReadOnly = true;
            // 
            // ds_situacao
            // 
            this.ds_situacao.DataPropertyName = "ds_situacao";
            this.ds_situacao.HeaderText = "Ativo";
            this.ds_situacao.Name = "ds_situacao";
            this.ds_situacao.Width = 50;
            this.ds_situacao.ReadOnly = true;
            // 
            // frmCadFuncionarioRH
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1010, 690);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.KeyPreview = true;
            this.Name = "frmCadFuncionarioRH";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Funcionários";
            this.Shown += new System.EventHandler(this.frmCadFuncionarioRH_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadastro_FormClosing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmCadastro_KeyUp);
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
            this.tabAnexos.ResumeLayout(false);
            this.tabAnexos.PerformLayout();
            this.tabExportacoes.ResumeLayout(false);
            this.tabExportacoes.PerformLayout();
            this.tabSiope.ResumeLayout(false);
            this.tabSiope.PerformLayout();
            this.tabControlExportacoes.ResumeLayout(false);
            this.gbRaisSefip.ResumeLayout(false);
            this.gbRaisSefip.PerformLayout();
            this.tabOutrosDados.ResumeLayout(false);
            this.tabOutrosDados.PerformLayout();
            this.gbContraCheque.ResumeLayout(false);
            this.gbContraCheque.PerformLayout();
            this.gbEnio.ResumeLayout(false);
            this.gbEnio.PerformLayout();
            this.gbRegime.ResumeLayout(false);
            this.gbRegime.PerformLayout();
            this.gbLancamentos.ResumeLayout(false);
            this.gbLancamentos.PerformLayout();
            this.tabAnotacoes.ResumeLayout(false);
            this.tabAnotacoes.PerformLayout();
            this.tabAtoAdministrativo.ResumeLayout(false);
            this.tabAtoAdministrativo.PerformLayout();
            this.tabAfastamento.ResumeLayout(false);
            this.tabAfastamento.PerformLayout();
            this.tabFerias.ResumeLayout(false);
            this.tabFerias.PerformLayout();
            this.gbFerias.ResumeLayout(false);
            this.gbFerias.PerformLayout();
            this.tabPensionista.ResumeLayout(false);
            this.tabPensionista.PerformLayout();
            this.tabDependente.ResumeLayout(false);
            this.tabDependente.PerformLayout();
            this.tabLotacao.ResumeLayout(false);
            this.tabLotacao.PerformLayout();
            this.tabFuncional.ResumeLayout(false);
            this.tabFuncional.PerformLayout();
            this.gbCargo.ResumeLayout(false);
            this.gbCargo.PerformLayout();
            this.tabDocumentos.ResumeLayout(false);
            this.tabDocumentos.PerformLayout();
            this.gbBanco.ResumeLayout(false);
            this.gbBanco.PerformLayout();
            this.tabPessoal.ResumeLayout(false);
            this.tabPessoal.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.pnSituacao.ResumeLayout(false);
            this.pnSituacao.PerformLayout();
            this.contextMenuSiope.ResumeLayout(false);
            this.contextMenuLotacao.ResumeLayout(false);
            this.contextMenuAnotacao.ResumeLayout(false);
            this.contextMenuPensionista.ResumeLayout(false);
            this.contextMenuDependente.ResumeLayout(false);
            this.contextMenuCargo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCargos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLotacaoFuncionario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDependentes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPensionista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFerias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAfastamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAnotacoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPerc13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLimiteEnioAno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSiope)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private _ixvivex.Tauro.Components.TaskManager taskManagerFuncionario;
        private _ixvivex.Tauro.Components.InputDialog inputDialog;
        private System.Windows.Forms.ContextMenuStrip contextMenuCargo;
        private System.Windows.Forms.ToolStripMenuItem mitEditarCargo;
        private System.Windows.Forms.ContextMenuStrip contextMenuDependente;
        private System.Windows.Forms.ToolStripMenuItem mitEditarDependente;
        private System.Windows.Forms.ContextMenuStrip contextMenuPensionista;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip contextMenuAnotacao;
        private System.Windows.Forms.ToolStripMenuItem mitEditarAnotacao;
        private System.Windows.Forms.ContextMenuStrip contextMenuLotacao;
        private System.Windows.Forms.ToolStripMenuItem mitEditarLotacaoFuncionario;
        private System.Windows.Forms.ContextMenuStrip contextMenuSiope;
        private System.Windows.Forms.ToolStripMenuItem mitEditarSiope;
        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label lblTopoTitulo;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnIncluir;
        private System.Windows.Forms.ToolStripButton btnGravar;
        private System.Windows.Forms.ToolStripButton btnCancelar;
        private System.Windows.Forms.ToolStripButton btnExcluir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnConsultar;
        private System.Windows.Forms.ToolStripButton btnImprimir;
        private System.Windows.Forms.ToolStripButton btnAutoInsert;
        private System.Windows.Forms.ToolStripButton btnClonar;
        private System.Windows.Forms.ToolStripButton btnTransferirVinculo;
        private System.Windows.Forms.ToolStripButton tsAtalhoLancamento;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnAjuda;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.TabControl paginas;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Label lbl_mskCpf;
        private System.Windows.Forms.MaskedTextBox mskCpf;
        private System.Windows.Forms.Label lbl_mskMatricula;
        private System.Windows.Forms.MaskedTextBox mskMatricula;
        private System.Windows.Forms.PictureBox picAjustarMatricula;
        private System.Windows.Forms.Button btnAlterarMatricula;
        private System.Windows.Forms.Label lbl_cbbVinculoEmpregado;
        private System.Windows.Forms.ComboBox cbbVinculoEmpregado;
        private System.Windows.Forms.CheckBox chkAtivo;
        private System.Windows.Forms.Label lbl_txtNome;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Label lbl_txtApelido;
        private System.Windows.Forms.TextBox txtApelido;
        private System.Windows.Forms.CheckBox chkVinculoMat;
        private System.Windows.Forms.Button btnMatVinculadas;
        private System.Windows.Forms.Panel pnSituacao;
        private System.Windows.Forms.Label lblSituacaoAfastado;
        private _ixvivex.Tauro.Components.CutImage cutImageFuncionario;
        private _ixvivex.Tauro.Components.DataList dlUGInferior;
        private System.Windows.Forms.Button btnUpDown;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPessoal;
        private System.Windows.Forms.Label lbl_txtDataNascimento;
        private _ixvivex.Tauro.Components.MaskDate txtDataNascimento;
        private System.Windows.Forms.Label lbl_cbbSexoFun;
        private System.Windows.Forms.ComboBox cbbSexoFun;
        private System.Windows.Forms.Label lbl_cbbEstCivil;
        private System.Windows.Forms.ComboBox cbbEstCivil;
        private System.Windows.Forms.Label lbl_cbbRacaCor;
        private System.Windows.Forms.ComboBox cbbRacaCor;
        private System.Windows.Forms.Label lbl_cbbTipoSanguineo;
        private System.Windows.Forms.ComboBox cbbTipoSanguineo;
        private System.Windows.Forms.Label lbl_cbbEscolaridade;
        private System.Windows.Forms.ComboBox cbbEscolaridade;
        private System.Windows.Forms.Label lbl_cbbDeficiencia;
        private System.Windows.Forms.ComboBox cbbDeficiencia;
        private System.Windows.Forms.Label lbl_dlNacionalidade;
        private _ixvivex.Tauro.Components.DataList dlNacionalidade;
        private System.Windows.Forms.Label lbl_cbbUfNascimento;
        private System.Windows.Forms.ComboBox cbbUfNascimento;
        private System.Windows.Forms.Label lbl_dlMunNascimento;
        private _ixvivex.Tauro.Components.DataList dlMunNascimento;
        private System.Windows.Forms.Label lbl_txtPai;
        private System.Windows.Forms.TextBox txtPai;
        private System.Windows.Forms.Label lbl_txtMae;
        private System.Windows.Forms.TextBox txtMae;
        private System.Windows.Forms.Label lbl_txtEndereco;
        private System.Windows.Forms.TextBox txtEndereco;
        private System.Windows.Forms.Label lbl_txtComplemento;
        private System.Windows.Forms.TextBox txtComplemento;
        private System.Windows.Forms.Label lbl_txtBairro;
        private System.Windows.Forms.TextBox txtBairro;
        private System.Windows.Forms.Label lbl_cbbUf;
        private System.Windows.Forms.ComboBox cbbUf;
        private System.Windows.Forms.Label lbl_dlMunicipio;
        private _ixvivex.Tauro.Components.DataList dlMunicipio;
        private System.Windows.Forms.Label lbl_mskCep;
        private System.Windows.Forms.MaskedTextBox mskCep;
        private System.Windows.Forms.Label lbl_mskTelefone;
        private System.Windows.Forms.MaskedTextBox mskTelefone;
        private System.Windows.Forms.Label lbl_mskCelular;
        private System.Windows.Forms.MaskedTextBox mskCelular;
        private System.Windows.Forms.CheckBox chkCelularWhatsapp;
        private System.Windows.Forms.Label lbl_txtEmail;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.TabPage tabDocumentos;
        private System.Windows.Forms.Label lbl_mskRG;
        private System.Windows.Forms.MaskedTextBox mskRG;
        private System.Windows.Forms.Label lbl_txtOrgaoExp;
        private System.Windows.Forms.TextBox txtOrgaoExp;
        private System.Windows.Forms.Label lbl_txtDataEmissaoRG;
        private _ixvivex.Tauro.Components.MaskDate txtDataEmissaoRG;
        private System.Windows.Forms.Label lbl_mskCtps;
        private System.Windows.Forms.MaskedTextBox mskCtps;
        private System.Windows.Forms.Label lbl_mskSerieCtps;
        private System.Windows.Forms.MaskedTextBox mskSerieCtps;
        private System.Windows.Forms.Label lbl_cbbUfCTPS;
        private System.Windows.Forms.ComboBox cbbUfCTPS;
        private System.Windows.Forms.Label lbl_mskPisPasep;
        private System.Windows.Forms.MaskedTextBox mskPisPasep;
        private System.Windows.Forms.Label lbl_mskTitulo;
        private System.Windows.Forms.MaskedTextBox mskTitulo;
        private System.Windows.Forms.Label lbl_mskZona;
        private System.Windows.Forms.MaskedTextBox mskZona;
        private System.Windows.Forms.Label lbl_mskSecao;
        private System.Windows.Forms.MaskedTextBox mskSecao;
        private System.Windows.Forms.Label lbl_mskCNH;
        private System.Windows.Forms.MaskedTextBox mskCNH;
        private System.Windows.Forms.Label lbl_cbbCategoriaCNH;
        private System.Windows.Forms.ComboBox cbbCategoriaCNH;
        private System.Windows.Forms.Label lbl_txtDataValidadeCNH;
        private _ixvivex.Tauro.Components.MaskDate txtDataValidadeCNH;
        private System.Windows.Forms.Label lbl_dlRegistroProfissional;
        private _ixvivex.Tauro.Components.DataList dlRegistroProfissional;
        private System.Windows.Forms.Label lbl_txtNuConselho;
        private System.Windows.Forms.TextBox txtNuConselho;
        private System.Windows.Forms.GroupBox gbBanco;
        private System.Windows.Forms.Label lbl_dlBanco;
        private _ixvivex.Tauro.Components.DataList dlBanco;
        private System.Windows.Forms.Label lbl_mskAgencia;
        private System.Windows.Forms.MaskedTextBox mskAgencia;
        private System.Windows.Forms.Label lbl_mskContaCorrente;
        private System.Windows.Forms.MaskedTextBox mskContaCorrente;
        private System.Windows.Forms.Label lbl_mskTipoOperacao;
        private System.Windows.Forms.MaskedTextBox mskTipoOperacao;
        private System.Windows.Forms.CheckBox chkNaoPossuiConta;
        private System.Windows.Forms.TabPage tabFuncional;
        private System.Windows.Forms.Label lbl_cbbConcurso;
        private System.Windows.Forms.ComboBox cbbConcurso;
        private System.Windows.Forms.Label lbl_cbbTipoAdmissao;
        private System.Windows.Forms.ComboBox cbbTipoAdmissao;
        private System.Windows.Forms.Label lbl_cbbRegimeContratacao;
        private System.Windows.Forms.ComboBox cbbRegimeContratacao;
        private System.Windows.Forms.Label lbl_txtAdmissao;
        private System.Windows.Forms.TextBox txtAdmissao;
        private System.Windows.Forms.Label lbl_txtDataOpcaoFgts;
        private _ixvivex.Tauro.Components.MaskDate txtDataOpcaoFgts;
        private System.Windows.Forms.Label lbl_txtTerminoContrato;
        private _ixvivex.Tauro.Components.MaskDate txtTerminoContrato;
        private System.Windows.Forms.Label lbl_txtDataRecadastramento;
        private _ixvivex.Tauro.Components.MaskDate txtDataRecadastramento;
        private System.Windows.Forms.Label lbl_mskProtocoloTcm;
        private System.Windows.Forms.MaskedTextBox mskProtocoloTcm;
        private System.Windows.Forms.GroupBox gbCargo;
        private System.Windows.Forms.Label lbl_dlCargo;
        private _ixvivex.Tauro.Components.DataList dlCargo;
        private System.Windows.Forms.Label lbl_dlFuncao;
        private _ixvivex.Tauro.Components.DataList dlFuncao;
        private System.Windows.Forms.Label lbl_dlSindicato;
        private _ixvivex.Tauro.Components.DataList dlSindicato;
        private System.Windows.Forms.Label lbl_txtDataAdmissao;
        private _ixvivex.Tauro.Components.MaskDate txtDataAdmissao;
        private System.Windows.Forms.Label lbl_mskNivel;
        private System.Windows.Forms.MaskedTextBox mskNivel;
        private System.Windows.Forms.Label lbl_txtDescricaoNivel;
        private System.Windows.Forms.TextBox txtDescricaoNivel;
        private System.Windows.Forms.Label lbl_txtSalario;
        private _ixvivex.Tauro.Components.MaskMoney txtSalario;
        private System.Windows.Forms.Label lbl_txtHorasMensal;
        private System.Windows.Forms.TextBox txtHorasMensal;
        private System.Windows.Forms.Label lbl_txtSimbolo;
        private System.Windows.Forms.TextBox txtSimbolo;
        private System.Windows.Forms.Button btnAddCargo;
        private System.Windows.Forms.Button btnRmvCargo;
        private System.Windows.Forms.Button btnCancEdtCargo;
        private System.Windows.Forms.DataGridView gridCargos;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkItemCargo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_cargoCargos;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_cargoCargos;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_nivel;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_nivel;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_salario;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_funcao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_funcao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cnpjSindicato;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_sindicato;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_admissaoCargos;
        private System.Windows.Forms.DataGridViewTextBoxColumn qt_horasMensal;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_simbolo;
        private System.Windows.Forms.TabPage tabLotacao;
        private System.Windows.Forms.Label lbl_cbbMeses;
        private System.Windows.Forms.ComboBox cbbMeses;
        private System.Windows.Forms.Label lbl_dlOrgao;
        private _ixvivex.Tauro.Components.DataList dlOrgao;
        private System.Windows.Forms.Label lbl_dlUnidOrc;
        private _ixvivex.Tauro.Components.DataList dlUnidOrc;
        private System.Windows.Forms.Label lbl_dlLocalTrabalho;
        private _ixvivex.Tauro.Components.DataList dlLocalTrabalho;
        private System.Windows.Forms.Label lbl_dlRegimeFuncao;
        private _ixvivex.Tauro.Components.DataList dlRegimeFuncao;
        private System.Windows.Forms.Label lbl_mskCCusto;
        private System.Windows.Forms.MaskedTextBox mskCCusto;
        private System.Windows.Forms.Button btnListCCusto;
        private System.Windows.Forms.Label lblCCusto;
        private System.Windows.Forms.Label lbl_mskCCustoSuperior;
        private System.Windows.Forms.MaskedTextBox mskCCustoSuperior;
        private System.Windows.Forms.Label lblCCustoSuperior;
        private System.Windows.Forms.Button btnLotacaoAdicionar;
        private System.Windows.Forms.Button btnLotacaoRemover;
        private System.Windows.Forms.Button btnLotacaoCancelar;
        private System.Windows.Forms.CheckBox chkTodosItensLotacao;
        private System.Windows.Forms.Label lbl_findBoxLotacao;
        private _ixvivex.Tauro.Components.FindBox findBoxLotacao;
        private System.Windows.Forms.DataGridView gridLotacaoFuncionario;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkItensLotacaoFuncionario;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_lotacaoAnoMes;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_mes;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_anoLotacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_orgaoLotacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_orgao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_unidorcamentaria;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_unidorcamentaria;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_localtrabalho;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_localtrabalho;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_tipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_tiporegime;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_centrocusto;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_centrocusto;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_centrocustoSuperior;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_centrocustoSuperior;
        private System.Windows.Forms.TabPage tabDependente;
        private System.Windows.Forms.Label lbl_txtNomeDependente;
        private System.Windows.Forms.TextBox txtNomeDependente;
        private System.Windows.Forms.Label lbl_mskCpfDependente;
        private System.Windows.Forms.MaskedTextBox mskCpfDependente;
        private System.Windows.Forms.Label lbl_txtRgDependente;
        private System.Windows.Forms.TextBox txtRgDependente;
        private System.Windows.Forms.Label lbl_txtDataNasctoDependente;
        private _ixvivex.Tauro.Components.MaskDate txtDataNasctoDependente;
        private System.Windows.Forms.Label lbl_cbbParentesco;
        private System.Windows.Forms.ComboBox cbbParentesco;
        private System.Windows.Forms.Label lbl_cbbSexoDependente;
        private System.Windows.Forms.ComboBox cbbSexoDependente;
        private System.Windows.Forms.Label lbl_cbEstadoCivilDep;
        private System.Windows.Forms.ComboBox cbEstadoCivilDep;
        private System.Windows.Forms.Label lbl_txtMaeDependente;
        private System.Windows.Forms.TextBox txtMaeDependente;
        private System.Windows.Forms.Label lbl_mskCertidaoNasc;
        private System.Windows.Forms.MaskedTextBox mskCertidaoNasc;
        private System.Windows.Forms.Label lbl_mskSus;
        private System.Windows.Forms.MaskedTextBox mskSus;
        private System.Windows.Forms.Label lbl_txtMotivoDep;
        private System.Windows.Forms.TextBox txtMotivoDep;
        private System.Windows.Forms.CheckBox chkDepDeficiente;
        private System.Windows.Forms.CheckBox chkEstudante;
        private System.Windows.Forms.CheckBox chkIRRF;
        private System.Windows.Forms.CheckBox chkAuxilioCreche;
        private System.Windows.Forms.CheckBox chkSalarioFamilia;
        private System.Windows.Forms.Button btnAddDependente;
        private System.Windows.Forms.Button btnRmvDependente;
        private System.Windows.Forms.Button btnCancEdtDependente;
        private System.Windows.Forms.DataGridView gridDependentes;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkItemDependente;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_dependente;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cpf;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_rg;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_parentesco;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_parentesco;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_sexo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_nascimentoDependente;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_maeDependente;
        private System.Windows.Forms.DataGridViewImageColumn imgDeficiente;
        private System.Windows.Forms.DataGridViewImageColumn imgEstudante;
        private System.Windows.Forms.DataGridViewImageColumn imgIRRF;
        private System.Windows.Forms.DataGridViewImageColumn imgSalarioFamilia;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_deficiente;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_estudante;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_irrf;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_auxilioCreche;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_salarioFamilia;
        private System.Windows.Forms.TabPage tabPensionista;
        private System.Windows.Forms.Label lbl_dlPensionista;
        private _ixvivex.Tauro.Components.DataList dlPensionista;
        private System.Windows.Forms.Button btnCPF;
        private System.Windows.Forms.Label lbl_mskMatriculaPensao;
        private System.Windows.Forms.MaskedTextBox mskMatriculaPensao;
        private System.Windows.Forms.Label lbl_dlEvento;
        private _ixvivex.Tauro.Components.DataList dlEvento;
        private System.Windows.Forms.Label lbl_dlEventoPensionista;
        private _ixvivex.Tauro.Components.DataList dlEventoPensionista;
        private System.Windows.Forms.Button btnAddPensionista;
        private System.Windows.Forms.Button btnRmvPensionista;
        private System.Windows.Forms.Button btnCancEdtPensionista;
        private System.Windows.Forms.DataGridView gridPensionista;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkItemPensionista;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cpfPensionista;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_Pensionista;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_matriculaPensionista;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_eventoPensionista;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_eventoPensionista;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_eventoPensao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_eventoPensao;
        private System.Windows.Forms.TabPage tabFerias;
        private System.Windows.Forms.GroupBox gbFerias;
        private System.Windows.Forms.Label lbl_mskQtFeraisGozada;
        private System.Windows.Forms.MaskedTextBox mskQtFeraisGozada;
        private System.Windows.Forms.RadioButton rbtPeriodo1;
        private System.Windows.Forms.RadioButton rbtPeriodo2;
        private System.Windows.Forms.DataGridView gridFerias;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkItemFerias;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_inicioaquisitivo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_fimaquisitivo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_inicioFerias;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_fimFerias;
        private System.Windows.Forms.DataGridViewTextBoxColumn qt_dias;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_periodoFerias;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_situacaoFerias;
        private System.Windows.Forms.DataGridViewImageColumn imgDescFaltas;
        private System.Windows.Forms.TabPage tabAfastamento;
        private System.Windows.Forms.DataGridView gridAfastamento;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkItemAfastamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_tipoafastamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_inicioAfastamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_fimAfastamento;
        private System.Windows.Forms.DataGridViewImageColumn imgRetAutomatico;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_observacao;
        private System.Windows.Forms.TabPage tabAtoAdministrativo;
        private System.Windows.Forms.DataGridView gridAto;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_ato;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_atoPessoal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_publicacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_publicacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_observacaoAto;
        private System.Windows.Forms.TabPage tabAnotacoes;
        private System.Windows.Forms.Label lbl_txtDataAnotacao;
        private _ixvivex.Tauro.Components.MaskDate txtDataAnotacao;
        private System.Windows.Forms.Label lbl_cbbTipoAnotacao;
        private System.Windows.Forms.ComboBox cbbTipoAnotacao;
        private System.Windows.Forms.Label lbl_txtAnotacao;
        private System.Windows.Forms.TextBox txtAnotacao;
        private System.Windows.Forms.Button btnAddAnotacao;
        private System.Windows.Forms.Button btnRmvAnotacao;
        private System.Windows.Forms.Button btnCancEdtAnotacao;
        private System.Windows.Forms.DataGridView gridAnotacoes;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkItemAnotacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_anotacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_anotacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_tipoAnotacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_anotacao;
        private System.Windows.Forms.TabPage tabOutrosDados;
        private System.Windows.Forms.GroupBox gbLancamentos;
        private System.Windows.Forms.CheckBox chkGerarLancamento;
        private System.Windows.Forms.CheckBox chkGerarAdiantamento;
        private System.Windows.Forms.CheckBox chkFaltaDia;
        private System.Windows.Forms.CheckBox chkLancamentoZerado;
        private System.Windows.Forms.CheckBox chkPrimeiroLancamentoMesPosterior;
        private System.Windows.Forms.CheckBox chkGerarMargemConsignavel;
        private System.Windows.Forms.CheckBox chkMenorAprendiz;
        private System.Windows.Forms.CheckBox chkNepotismo;
        private System.Windows.Forms.CheckBox chk13MesesTrabalhados;
        private System.Windows.Forms.Label lbl_nudPerc13;
        private System.Windows.Forms.NumericUpDown nudPerc13;
        private System.Windows.Forms.GroupBox gbRegime;
        private System.Windows.Forms.CheckBox chkRegimeProprio;
        private System.Windows.Forms.ComboBox cbbRegimeProprio;
        private System.Windows.Forms.CheckBox chkValeTransporte;
        private _ixvivex.Tauro.Components.DataList dlLinhaTransporte;
        private System.Windows.Forms.Label lbl_txtValorIsentoIRRF;
        private _ixvivex.Tauro.Components.MaskMoney txtValorIsentoIRRF;
        private System.Windows.Forms.Label lbl_txtValorRemExterna;
        private _ixvivex.Tauro.Components.MaskMoney txtValorRemExterna;
        private System.Windows.Forms.GroupBox gbEnio;
        private System.Windows.Forms.CheckBox chkAnuenio;
        private System.Windows.Forms.CheckBox chkBienio;
        private System.Windows.Forms.CheckBox chkTrienio;
        private System.Windows.Forms.CheckBox chkQuadrienio;
        private System.Windows.Forms.CheckBox chkQuinquenio;
        private System.Windows.Forms.CheckBox chkOutros;
        private System.Windows.Forms.Button btnEventosEspeciais;
        private System.Windows.Forms.Label lbl_txtListaEventosEspeciais;
        private System.Windows.Forms.TextBox txtListaEventosEspeciais;
        private System.Windows.Forms.CheckBox chkAjustarEnio;
        private System.Windows.Forms.MaskedTextBox mskAnoMesAjusteEnio;
        private System.Windows.Forms.Label lbl_nudLimiteEnioAno;
        private System.Windows.Forms.NumericUpDown nudLimiteEnioAno;
        private System.Windows.Forms.Label lbl_txtDataLimiteTrienio;
        private _ixvivex.Tauro.Components.MaskDate txtDataLimiteTrienio;
        private System.Windows.Forms.Label lbl_txtDataBaseContribuicao;
        private _ixvivex.Tauro.Components.MaskDate txtDataBaseContribuicao;
        private System.Windows.Forms.GroupBox gbContraCheque;
        private System.Windows.Forms.CheckBox chkAtivoContraCheque;
        private System.Windows.Forms.CheckBox chkSolicitarAlteracao;
        private System.Windows.Forms.Label lbl_txtSenhaContraCheque;
        private System.Windows.Forms.TextBox txtSenhaContraCheque;
        private System.Windows.Forms.Button btnGerarSenha;
        private System.Windows.Forms.TabPage tabExportacoes;
        private System.Windows.Forms.GroupBox gbRaisSefip;
        private System.Windows.Forms.Label lbl_cbbDeclaraRais;
        private System.Windows.Forms.ComboBox cbbDeclaraRais;
        private System.Windows.Forms.Label lbl_dlVinculoRais;
        private _ixvivex.Tauro.Components.DataList dlVinculoRais;
        private System.Windows.Forms.Label lbl_cbbDeclaraSefip;
        private System.Windows.Forms.ComboBox cbbDeclaraSefip;
        private System.Windows.Forms.Label lbl_dlTpOcorrencia;
        private _ixvivex.Tauro.Components.DataList dlTpOcorrencia;
        private System.Windows.Forms.Label lbl_dlTpCategoria;
        private _ixvivex.Tauro.Components.DataList dlTpCategoria;
        private System.Windows.Forms.Label lbl_cbbModalidadeSefip;
        private System.Windows.Forms.ComboBox cbbModalidadeSefip;
        private System.Windows.Forms.Label lbl_txtValorContribucao;
        private _ixvivex.Tauro.Components.MaskMoney txtValorContribucao;
        private System.Windows.Forms.Label lblObrValorContribuicao;
        private System.Windows.Forms.TabControl tabControlExportacoes;
        private System.Windows.Forms.TabPage tabSiope;
        private System.Windows.Forms.Label lbl_dlLotacaoFuncionario;
        private _ixvivex.Tauro.Components.DataList dlLotacaoFuncionario;
        private System.Windows.Forms.Label lbl_cbbFuncaoServidor;
        private System.Windows.Forms.ComboBox cbbFuncaoServidor;
        private System.Windows.Forms.Label lbl_dlSiope;
        private _ixvivex.Tauro.Components.DataList dlSiope;
        private System.Windows.Forms.Label lbl_txtCategoriaSiope;
        private System.Windows.Forms.TextBox txtCategoriaSiope;
        private System.Windows.Forms.Label lblListCategoriaSiope;
        private System.Windows.Forms.Label lbl_dlSiopeSituacao;
        private _ixvivex.Tauro.Components.DataList dlSiopeSituacao;
        private System.Windows.Forms.Button btnSiopeAdicionar;
        private System.Windows.Forms.Button btnSiopeRemover;
        private System.Windows.Forms.Button btnSiopeCancelar;
        private System.Windows.Forms.CheckBox chkTodosItensSiope;
        private System.Windows.Forms.Label lbl_findBoxSiope;
        private _ixvivex.Tauro.Components.FindBox findBoxSiope;
        private System.Windows.Forms.DataGridView gridSiope;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkItensSiope;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_mesSiope;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_anoSiope;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_lotacaoAnoMes2;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_tipoSiope;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_aplicacaoSiope;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_aplicacaoSIOPE;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_categoria;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_categoria;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_categoriaSiope;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_tipoCategoria;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_siopeSituacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_siopeSituacao;
        private System.Windows.Forms.TabPage tabAnexos;
        private _ixvivex.Tauro.Components.DocGrid docGrid;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkItemConsulta;
        private System.Windows.Forms.DataGridViewImageColumn imgSituacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_matricula;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cpfFunc;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_funcionario;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_apelido;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_cargo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_situacao;
        private System.ComponentModel.BackgroundWorker bgwSindicato;
    }
}
