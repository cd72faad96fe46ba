namespace Contabilis
{
    partial class frmCadVeiculo
    {
        private System.ComponentModel.IContainer components = null;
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
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnAjuda;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.TabControl paginas;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.MaskedTextBox mskCodigo;
        private System.Windows.Forms.MaskedTextBox mskPlaca;
        private System.Windows.Forms.CheckBox chkLocado;
        private System.Windows.Forms.MaskedTextBox mskRenavam;
        private System.Windows.Forms.MaskedTextBox mskChassi;
        private System.Windows.Forms.ComboBox cbbTipoMarca;
        private System.Windows.Forms.ComboBox cbbTipoVeiculo;
        private System.Windows.Forms.MaskedTextBox mskModelo;
        private System.Windows.Forms.MaskedTextBox mskCor;
        private System.Windows.Forms.MaskedTextBox mskAnoFabricacao;
        private System.Windows.Forms.MaskedTextBox mskAnoModelo;
        private System.Windows.Forms.ComboBox cbbQtPortas;
        private System.Windows.Forms.ComboBox cbbCombustivel;
        private System.Windows.Forms.MaskedTextBox mskTanque;
        private System.Windows.Forms.MaskedTextBox mskPassageiros;
        private System.Windows.Forms.MaskedTextBox txtDataAquisicao;
        private System.Windows.Forms.MaskedTextBox mskValorAquisicao;
        private System.Windows.Forms.MaskedTextBox mskKmInicial;
        private System.Windows.Forms.MaskedTextBox txtDataDesativacao;
        private System.Windows.Forms.MaskedTextBox mskCentroCusto;
        private System.Windows.Forms.Button btnCentroCusto;
        private System.Windows.Forms.Label lblCentroCusto;
        private _ixvivex.Tauro.Components.DataList dlOrgao;
        private _ixvivex.Tauro.Components.DataList dlUnidOrc;
        private _ixvivex.Tauro.Components.DataList dlSetor;
        private System.Windows.Forms.TabControl tabControlVeiculo;
        private System.Windows.Forms.TabPage tabSeguro;
        private System.Windows.Forms.TabPage tabAcessorio;
        private System.Windows.Forms.TabPage tabPneus;
        private System.Windows.Forms.TabPage tabManutencoes;
        private System.Windows.Forms.TabPage tabInfracoes;
        private System.Windows.Forms.TabPage tabAbastecimentos;
        private _ixvivex.Tauro.Components.DataList dlApolice;
        private System.Windows.Forms.MaskedTextBox mskSeguradora;
        private System.Windows.Forms.Label lblNmSeguradora;
        private System.Windows.Forms.MaskedTextBox txtDataInicioApolice;
        private System.Windows.Forms.MaskedTextBox txtDataFimApolice;
        private System.Windows.Forms.TextBox txtVlFranquia;
        private System.Windows.Forms.TextBox txtVlPremio;
        private System.Windows.Forms.TextBox txtObservacao;
        private _ixvivex.Tauro.Components.DataList dlAcessorio;
        private System.Windows.Forms.TextBox mskValorAcessorio;
        private System.Windows.Forms.Button btnAdicionar;
        private System.Windows.Forms.Button btnRemover;
        private System.Windows.Forms.CheckBox chkTodosItens;
        private _ixvivex.Tauro.Components.FindBox txtPesquisarAdicao;
        private System.Windows.Forms.DataGridView gvAcessorios;
        private System.Windows.Forms.Label lblTotalAcessorio;
        private System.Windows.Forms.DataGridView gridPneus;
        private System.Windows.Forms.Label lblTotalPneus;
        private System.Windows.Forms.DataGridView gridManutencoes;
        private System.Windows.Forms.Label lblTotalManutencao;
        private System.Windows.Forms.DataGridView gridInfracoes;
        private System.Windows.Forms.Label lblTotalInfracao;
        private System.Windows.Forms.DataGridView gridAbastecimentos;
        private System.Windows.Forms.Label lblTotalAbastecimento;
        private System.Windows.Forms.Label lbl_mskCodigo;
        private System.Windows.Forms.Label lbl_mskPlaca;
        private System.Windows.Forms.Label lbl_mskRenavam;
        private System.Windows.Forms.Label lbl_mskChassi;
        private System.Windows.Forms.Label lbl_cbbTipoMarca;
        private System.Windows.Forms.Label lbl_cbbTipoVeiculo;
        private System.Windows.Forms.Label lbl_mskModelo;
        private System.Windows.Forms.Label lbl_mskCor;
        private System.Windows.Forms.Label lbl_mskAnoFabricacao;
        private System.Windows.Forms.Label lbl_mskAnoModelo;
        private System.Windows.Forms.Label lbl_cbbQtPortas;
        private System.Windows.Forms.Label lbl_cbbCombustivel;
        private System.Windows.Forms.Label lbl_mskTanque;
        private System.Windows.Forms.Label lbl_mskPassageiros;
        private System.Windows.Forms.Label lbl_txtDataAquisicao;
        private System.Windows.Forms.Label lbl_mskValorAquisicao;
        private System.Windows.Forms.Label lbl_mskKmInicial;
        private System.Windows.Forms.Label lbl_txtDataDesativacao;
        private System.Windows.Forms.Label lbl_mskCentroCusto;
        private System.Windows.Forms.Label lbl_dlOrgao;
        private System.Windows.Forms.Label lbl_dlUnidOrc;
        private System.Windows.Forms.Label lbl_dlSetor;
        private System.Windows.Forms.Label lbl_dlApolice;
        private System.Windows.Forms.Label lbl_mskSeguradora;
        private System.Windows.Forms.Label lbl_txtDataInicioApolice;
        private System.Windows.Forms.Label lbl_txtVlFranquia;
        private System.Windows.Forms.Label lbl_txtVlPremio;
        private System.Windows.Forms.Label lbl_txtObservacao;
        private System.Windows.Forms.Label lbl_dlAcessorio;
        private System.Windows.Forms.Label lbl_mskValorAcessorio;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_veiculo;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_placa;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_modelo;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_tipoMarca;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_anoModelo;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_cor;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chk;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_acessorio;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_acessorio;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_patrimonio;
        private System.Windows.Forms.DataGridViewTextBoxColumn pneu_nu_serie;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_fabricante;
        private System.Windows.Forms.DataGridViewTextBoxColumn pneu_nm_modelo;
        private System.Windows.Forms.DataGridViewTextBoxColumn qt_pneu;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_total;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_manutencao;
        private System.Windows.Forms.DataGridViewTextBoxColumn man_dt_saida;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_retorno;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_motivo;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_notaFiscal;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_infracao;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_infracao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_tipoInfracao;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_infracao;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_abastecimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_abastecimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn ab_qt_litros;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_totalAbastecimento;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter17 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter16 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn18 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn17 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn16 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter15 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter14 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn15 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn14 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn13 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn12 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn11 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn10 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn9 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn8 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter13 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter12 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter11 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter10 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadVeiculo));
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
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAjuda = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.mskCodigo = new System.Windows.Forms.MaskedTextBox();
            this.mskPlaca = new System.Windows.Forms.MaskedTextBox();
            this.chkLocado = new System.Windows.Forms.CheckBox();
            this.mskRenavam = new System.Windows.Forms.MaskedTextBox();
            this.mskChassi = new System.Windows.Forms.MaskedTextBox();
            this.cbbTipoMarca = new System.Windows.Forms.ComboBox();
            this.cbbTipoVeiculo = new System.Windows.Forms.ComboBox();
            this.mskModelo = new System.Windows.Forms.MaskedTextBox();
            this.mskCor = new System.Windows.Forms.MaskedTextBox();
            this.mskAnoFabricacao = new System.Windows.Forms.MaskedTextBox();
            this.mskAnoModelo = new System.Windows.Forms.MaskedTextBox();
            this.cbbQtPortas = new System.Windows.Forms.ComboBox();
            this.cbbCombustivel = new System.Windows.Forms.ComboBox();
            this.mskTanque = new System.Windows.Forms.MaskedTextBox();
            this.mskPassageiros = new System.Windows.Forms.MaskedTextBox();
            this.txtDataAquisicao = new System.Windows.Forms.MaskedTextBox();
            this.mskValorAquisicao = new System.Windows.Forms.MaskedTextBox();
            this.mskKmInicial = new System.Windows.Forms.MaskedTextBox();
            this.txtDataDesativacao = new System.Windows.Forms.MaskedTextBox();
            this.mskCentroCusto = new System.Windows.Forms.MaskedTextBox();
            this.btnCentroCusto = new System.Windows.Forms.Button();
            this.lblCentroCusto = new System.Windows.Forms.Label();
            this.dlOrgao = new _ixvivex.Tauro.Components.DataList();
            this.dlUnidOrc = new _ixvivex.Tauro.Components.DataList();
            this.dlSetor = new _ixvivex.Tauro.Components.DataList();
            this.tabControlVeiculo = new System.Windows.Forms.TabControl();
            this.tabSeguro = new System.Windows.Forms.TabPage();
            this.tabAcessorio = new System.Windows.Forms.TabPage();
            this.tabPneus = new System.Windows.Forms.TabPage();
            this.tabManutencoes = new System.Windows.Forms.TabPage();
            this.tabInfracoes = new System.Windows.Forms.TabPage();
            this.tabAbastecimentos = new System.Windows.Forms.TabPage();
            this.dlApolice = new _ixvivex.Tauro.Components.DataList();
            this.mskSeguradora = new System.Windows.Forms.MaskedTextBox();
            this.lblNmSeguradora = new System.Windows.Forms.Label();
            this.txtDataInicioApolice = new System.Windows.Forms.MaskedTextBox();
            this.txtDataFimApolice = new System.Windows.Forms.MaskedTextBox();
            this.txtVlFranquia = new System.Windows.Forms.TextBox();
            this.txtVlPremio = new System.Windows.Forms.TextBox();
            this.txtObservacao = new System.Windows.Forms.TextBox();
            this.dlAcessorio = new _ixvivex.Tauro.Components.DataList();
            this.mskValorAcessorio = new System.Windows.Forms.TextBox();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.btnRemover = new System.Windows.Forms.Button();
            this.chkTodosItens = new System.Windows.Forms.CheckBox();
            this.txtPesquisarAdicao = new _ixvivex.Tauro.Components.FindBox();
            this.gvAcessorios = new System.Windows.Forms.DataGridView();
            this.lblTotalAcessorio = new System.Windows.Forms.Label();
            this.gridPneus = new System.Windows.Forms.DataGridView();
            this.lblTotalPneus = new System.Windows.Forms.Label();
            this.gridManutencoes = new System.Windows.Forms.DataGridView();
            this.lblTotalManutencao = new System.Windows.Forms.Label();
            this.gridInfracoes = new System.Windows.Forms.DataGridView();
            this.lblTotalInfracao = new System.Windows.Forms.Label();
            this.gridAbastecimentos = new System.Windows.Forms.DataGridView();
            this.lblTotalAbastecimento = new System.Windows.Forms.Label();
            this.lbl_mskCodigo = new System.Windows.Forms.Label();
            this.lbl_mskPlaca = new System.Windows.Forms.Label();
            this.lbl_mskRenavam = new System.Windows.Forms.Label();
            this.lbl_mskChassi = new System.Windows.Forms.Label();
            this.lbl_cbbTipoMarca = new System.Windows.Forms.Label();
            this.lbl_cbbTipoVeiculo = new System.Windows.Forms.Label();
            this.lbl_mskModelo = new System.Windows.Forms.Label();
            this.lbl_mskCor = new System.Windows.Forms.Label();
            this.lbl_mskAnoFabricacao = new System.Windows.Forms.Label();
            this.lbl_mskAnoModelo = new System.Windows.Forms.Label();
            this.lbl_cbbQtPortas = new System.Windows.Forms.Label();
            this.lbl_cbbCombustivel = new System.Windows.Forms.Label();
            this.lbl_mskTanque = new System.Windows.Forms.Label();
            this.lbl_mskPassageiros = new System.Windows.Forms.Label();
            this.lbl_txtDataAquisicao = new System.Windows.Forms.Label();
            this.lbl_mskValorAquisicao = new System.Windows.Forms.Label();
            this.lbl_mskKmInicial = new System.Windows.Forms.Label();
            this.lbl_txtDataDesativacao = new System.Windows.Forms.Label();
            this.lbl_mskCentroCusto = new System.Windows.Forms.Label();
            this.lbl_dlOrgao = new System.Windows.Forms.Label();
            this.lbl_dlUnidOrc = new System.Windows.Forms.Label();
            this.lbl_dlSetor = new System.Windows.Forms.Label();
            this.lbl_dlApolice = new System.Windows.Forms.Label();
            this.lbl_mskSeguradora = new System.Windows.Forms.Label();
            this.lbl_txtDataInicioApolice = new System.Windows.Forms.Label();
            this.lbl_txtVlFranquia = new System.Windows.Forms.Label();
            this.lbl_txtVlPremio = new System.Windows.Forms.Label();
            this.lbl_txtObservacao = new System.Windows.Forms.Label();
            this.lbl_dlAcessorio = new System.Windows.Forms.Label();
            this.lbl_mskValorAcessorio = new System.Windows.Forms.Label();
            this.sq_veiculo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_placa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_modelo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_tipoMarca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_anoModelo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_cor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sq_acessorio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_acessorio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_patrimonio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pneu_nu_serie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_fabricante = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pneu_nm_modelo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qt_pneu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_manutencao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.man_dt_saida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_retorno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_motivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_notaFiscal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_infracao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_infracao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_tipoInfracao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_infracao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_abastecimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_abastecimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ab_qt_litros = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_totalAbastecimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControlVeiculo.SuspendLayout();
            this.tabSeguro.SuspendLayout();
            this.tabAcessorio.SuspendLayout();
            this.tabPneus.SuspendLayout();
            this.tabManutencoes.SuspendLayout();
            this.tabInfracoes.SuspendLayout();
            this.tabAbastecimentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAcessorios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPneus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridManutencoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridInfracoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAbastecimentos)).BeginInit();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.Controls.Add(this.lblTopoTitulo);
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(800, 30);
            // 
            // lblTopoTitulo
            // 
            this.lblTopoTitulo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTopoTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            this.lblTopoTitulo.Location = new System.Drawing.Point(395, 3);
            this.lblTopoTitulo.Name = "lblTopoTitulo";
            this.lblTopoTitulo.Size = new System.Drawing.Size(400, 22);
            this.lblTopoTitulo.Text = "Veículos";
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
            this.toolStripSeparator2,
            this.btnAjuda});
            this.toolStrip.Name = "toolStrip";
            // 
            // btnIncluir
            // 
            this.btnIncluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnIncluir.Image = global::Contabilis.Properties.Resources.btnIncluir;
            this.btnIncluir.Name = "btnIncluir";
            this.btnIncluir.Text = "&Incluir";
            this.btnIncluir.Click += new System.EventHandler(this.btnIncluir_Click);
            // 
            // btnGravar
            // 
            this.btnGravar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGravar.Image = global::Contabilis.Properties.Resources.btnGravar;
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Text = "&Gravar";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCancelar.Image = global::Contabilis.Properties.Resources.btnCancelar;
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExcluir.Image = global::Contabilis.Properties.Resources.btnExcluir;
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Text = "&Excluir";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // btnConsultar
            // 
            this.btnConsultar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnConsultar.Image = global::Contabilis.Properties.Resources.btnConsultar;
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Text = "C&onsultar";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnImprimir.Image = global::Contabilis.Properties.Resources.btnImprimir;
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Text = "Im&primir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnAutoInsert
            // 
            this.btnAutoInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAutoInsert.Image = global::Contabilis.Properties.Resources.btnAutoInsert;
            this.btnAutoInsert.CheckOnClick = true;
            this.btnAutoInsert.Name = "btnAutoInsert";
            this.btnAutoInsert.Text = "Inclusão automática";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // btnAjuda
            // 
            this.btnAjuda.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAjuda.Image = global::Contabilis.Properties.Resources.btnAjuda;
            this.btnAjuda.Name = "btnAjuda";
            this.btnAjuda.Text = "Ajuda";
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Name = "statusStrip";
            // 
            // tsMensagem
            // 
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Spring = true;
            this.tsMensagem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsContador
            // 
            this.tsContador.Name = "tsContador";
            // 
            // paginas
            // 
            this.paginas.Controls.Add(this.tabCadastro);
            this.paginas.Controls.Add(this.tabConsulta);
            this.paginas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paginas.Name = "paginas";
            this.paginas.SelectedIndex = 0;
            this.paginas.TabIndex = 2;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.mskCodigo);
            this.tabCadastro.Controls.Add(this.lbl_mskCodigo);
            this.tabCadastro.Controls.Add(this.mskPlaca);
            this.tabCadastro.Controls.Add(this.lbl_mskPlaca);
            this.tabCadastro.Controls.Add(this.chkLocado);
            this.tabCadastro.Controls.Add(this.mskRenavam);
            this.tabCadastro.Controls.Add(this.lbl_mskRenavam);
            this.tabCadastro.Controls.Add(this.mskChassi);
            this.tabCadastro.Controls.Add(this.lbl_mskChassi);
            this.tabCadastro.Controls.Add(this.cbbTipoMarca);
            this.tabCadastro.Controls.Add(this.lbl_cbbTipoMarca);
            this.tabCadastro.Controls.Add(this.cbbTipoVeiculo);
            this.tabCadastro.Controls.Add(this.lbl_cbbTipoVeiculo);
            this.tabCadastro.Controls.Add(this.mskModelo);
            this.tabCadastro.Controls.Add(this.lbl_mskModelo);
            this.tabCadastro.Controls.Add(this.mskCor);
            this.tabCadastro.Controls.Add(this.lbl_mskCor);
            this.tabCadastro.Controls.Add(this.mskAnoFabricacao);
            this.tabCadastro.Controls.Add(this.lbl_mskAnoFabricacao);
            this.tabCadastro.Controls.Add(this.mskAnoModelo);
            this.tabCadastro.Controls.Add(this.lbl_mskAnoModelo);
            this.tabCadastro.Controls.Add(this.cbbQtPortas);
            this.tabCadastro.Controls.Add(this.lbl_cbbQtPortas);
            this.tabCadastro.Controls.Add(this.cbbCombustivel);
            this.tabCadastro.Controls.Add(this.lbl_cbbCombustivel);
            this.tabCadastro.Controls.Add(this.mskTanque);
            this.tabCadastro.Controls.Add(this.lbl_mskTanque);
            this.tabCadastro.Controls.Add(this.mskPassageiros);
            this.tabCadastro.Controls.Add(this.lbl_mskPassageiros);
            this.tabCadastro.Controls.Add(this.txtDataAquisicao);
            this.tabCadastro.Controls.Add(this.lbl_txtDataAquisicao);
            this.tabCadastro.Controls.Add(this.mskValorAquisicao);
            this.tabCadastro.Controls.Add(this.lbl_mskValorAquisicao);
            this.tabCadastro.Controls.Add(this.mskKmInicial);
            this.tabCadastro.Controls.Add(this.lbl_mskKmInicial);
            this.tabCadastro.Controls.Add(this.txtDataDesativacao);
            this.tabCadastro.Controls.Add(this.lbl_txtDataDesativacao);
            this.tabCadastro.Controls.Add(this.mskCentroCusto);
            this.tabCadastro.Controls.Add(this.lbl_mskCentroCusto);
            this.tabCadastro.Controls.Add(this.btnCentroCusto);
            this.tabCadastro.Controls.Add(this.lblCentroCusto);
            this.tabCadastro.Controls.Add(this.dlOrgao);
            this.tabCadastro.Controls.Add(this.lbl_dlOrgao);
            this.tabCadastro.Controls.Add(this.dlUnidOrc);
            this.tabCadastro.Controls.Add(this.lbl_dlUnidOrc);
            this.tabCadastro.Controls.Add(this.dlSetor);
            this.tabCadastro.Controls.Add(this.lbl_dlSetor);
            this.tabCadastro.Controls.Add(this.tabControlVeiculo);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            this.tabCadastro.AutoScroll = true;
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Text = "Consulta";
            this.tabConsulta.UseVisualStyleBackColor = true;
            this.tabConsulta.AutoScroll = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.txtBuscar);
            this.panel1.Controls.Add(this.btnBuscar);
            this.panel1.Controls.Add(this.btnRetornar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(790, 32);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 9);
            this.label7.Size = new System.Drawing.Size(45, 13);
            this.label7.Name = "label7";
            this.label7.Text = "Buscar:";
            this.label7.AutoSize = true;
            // 
            // txtBuscar
            // 
            this.txtBuscar.Location = new System.Drawing.Point(56, 5);
            this.txtBuscar.Size = new System.Drawing.Size(560, 20);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.TabIndex = 2;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(620, 3);
            this.btnBuscar.Size = new System.Drawing.Size(75, 24);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.TabIndex = 3;
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // btnRetornar
            // 
            this.btnRetornar.Location = new System.Drawing.Point(700, 3);
            this.btnRetornar.Size = new System.Drawing.Size(75, 24);
            this.btnRetornar.Name = "btnRetornar";
            this.btnRetornar.TabIndex = 4;
            this.btnRetornar.Text = "Retornar";
            this.btnRetornar.UseVisualStyleBackColor = true;
            this.btnRetornar.Click += new System.EventHandler(this.btnRetornar_Click);
            // 
            // gridConsulta
            // 
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.TabIndex = 5;
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            this.gridConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConsulta.BackgroundColor = System.Drawing.Color.White;
            this.gridConsulta.RowHeadersVisible = false;
            this.gridConsulta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridConsulta.ReadOnly = true;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sq_veiculo,
            this.nu_placa,
            this.nm_modelo,
            this.nm_tipoMarca,
            this.dt_anoModelo,
            this.nm_cor});
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // mskCodigo
            // 
            this.mskCodigo.Location = new System.Drawing.Point(128, 10);
            this.mskCodigo.Size = new System.Drawing.Size(70, 20);
            this.mskCodigo.Name = "mskCodigo";
            this.mskCodigo.TabIndex = 6;
            this.mskCodigo.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            this.mskCodigo.ReadOnly = true;
            // 
            // mskPlaca
            // 
            this.mskPlaca.Location = new System.Drawing.Point(266, 10);
            this.mskPlaca.Size = new System.Drawing.Size(90, 20);
            this.mskPlaca.Name = "mskPlaca";
            this.mskPlaca.TabIndex = 7;
            this.mskPlaca.Mask = "AAA-9A99";
            this.mskPlaca.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            this.mskPlaca.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskPlaca_KeyDown_Supressed);
            // 
            // chkLocado
            // 
            this.chkLocado.Location = new System.Drawing.Point(364, 10);
            this.chkLocado.Size = new System.Drawing.Size(90, 20);
            this.chkLocado.Name = "chkLocado";
            this.chkLocado.TabIndex = 8;
            this.chkLocado.Text = "Locado";
            this.chkLocado.UseVisualStyleBackColor = true;
            // 
            // mskRenavam
            // 
            this.mskRenavam.Location = new System.Drawing.Point(128, 36);
            this.mskRenavam.Size = new System.Drawing.Size(120, 20);
            this.mskRenavam.Name = "mskRenavam";
            this.mskRenavam.TabIndex = 9;
            this.mskRenavam.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            // 
            // mskChassi
            // 
            this.mskChassi.Location = new System.Drawing.Point(316, 36);
            this.mskChassi.Size = new System.Drawing.Size(170, 20);
            this.mskChassi.Name = "mskChassi";
            this.mskChassi.TabIndex = 10;
            this.mskChassi.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            // 
            // cbbTipoMarca
            // 
            this.cbbTipoMarca.Location = new System.Drawing.Point(128, 62);
            this.cbbTipoMarca.Size = new System.Drawing.Size(200, 20);
            this.cbbTipoMarca.Name = "cbbTipoMarca";
            this.cbbTipoMarca.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_To_ComboBox);
            this.cbbTipoMarca.TabIndex = 11;
            this.cbbTipoMarca.Tag = "Marca";
            this.cbbTipoMarca.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // cbbTipoVeiculo
            // 
            this.cbbTipoVeiculo.Location = new System.Drawing.Point(396, 62);
            this.cbbTipoVeiculo.Size = new System.Drawing.Size(200, 20);
            this.cbbTipoVeiculo.Name = "cbbTipoVeiculo";
            this.cbbTipoVeiculo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_To_ComboBox);
            this.cbbTipoVeiculo.TabIndex = 12;
            this.cbbTipoVeiculo.Tag = "Tipo de Veículo";
            this.cbbTipoVeiculo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // mskModelo
            // 
            this.mskModelo.Location = new System.Drawing.Point(128, 88);
            this.mskModelo.Size = new System.Drawing.Size(260, 20);
            this.mskModelo.Name = "mskModelo";
            this.mskModelo.TabIndex = 13;
            this.mskModelo.Tag = "Modelo";
            this.mskModelo.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            // 
            // mskCor
            // 
            this.mskCor.Location = new System.Drawing.Point(456, 88);
            this.mskCor.Size = new System.Drawing.Size(120, 20);
            this.mskCor.Name = "mskCor";
            this.mskCor.TabIndex = 14;
            this.mskCor.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            // 
            // mskAnoFabricacao
            // 
            this.mskAnoFabricacao.Location = new System.Drawing.Point(128, 114);
            this.mskAnoFabricacao.Size = new System.Drawing.Size(50, 20);
            this.mskAnoFabricacao.Name = "mskAnoFabricacao";
            this.mskAnoFabricacao.TabIndex = 15;
            this.mskAnoFabricacao.Tag = "Ano Fabricação";
            this.mskAnoFabricacao.Mask = "0000";
            this.mskAnoFabricacao.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            // 
            // mskAnoModelo
            // 
            this.mskAnoModelo.Location = new System.Drawing.Point(266, 114);
            this.mskAnoModelo.Size = new System.Drawing.Size(50, 20);
            this.mskAnoModelo.Name = "mskAnoModelo";
            this.mskAnoModelo.TabIndex = 16;
            this.mskAnoModelo.Tag = "Ano Modelo";
            this.mskAnoModelo.Mask = "0000";
            this.mskAnoModelo.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            // 
            // cbbQtPortas
            // 
            this.cbbQtPortas.Location = new System.Drawing.Point(384, 114);
            this.cbbQtPortas.Size = new System.Drawing.Size(50, 20);
            this.cbbQtPortas.Name = "cbbQtPortas";
            this.cbbQtPortas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_To_ComboBox);
            this.cbbQtPortas.TabIndex = 17;
            this.cbbQtPortas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbQtPortas.Items.AddRange(new object[] {"", "2", "3", "4", "5"});
            // 
            // cbbCombustivel
            // 
            this.cbbCombustivel.Location = new System.Drawing.Point(128, 140);
            this.cbbCombustivel.Size = new System.Drawing.Size(130, 20);
            this.cbbCombustivel.Name = "cbbCombustivel";
            this.cbbCombustivel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_To_ComboBox);
            this.cbbCombustivel.TabIndex = 18;
            this.cbbCombustivel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbCombustivel.Items.AddRange(new object[] {"", "ÁLCOOL", "DIESEL", "DIESEL S10", "FLEX", "GASOLINA", "GÁS NATURAL"});
            // 
            // mskTanque
            // 
            this.mskTanque.Location = new System.Drawing.Point(336, 140);
            this.mskTanque.Size = new System.Drawing.Size(50, 20);
            this.mskTanque.Name = "mskTanque";
            this.mskTanque.TabIndex = 19;
            this.mskTanque.Mask = "999";
            this.mskTanque.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // mskPassageiros
            // 
            this.mskPassageiros.Location = new System.Drawing.Point(474, 140);
            this.mskPassageiros.Size = new System.Drawing.Size(50, 20);
            this.mskPassageiros.Name = "mskPassageiros";
            this.mskPassageiros.TabIndex = 20;
            this.mskPassageiros.Mask = "999";
            this.mskPassageiros.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // txtDataAquisicao
            // 
            this.txtDataAquisicao.Location = new System.Drawing.Point(128, 166);
            this.txtDataAquisicao.Size = new System.Drawing.Size(80, 20);
            this.txtDataAquisicao.Name = "txtDataAquisicao";
            this.txtDataAquisicao.TabIndex = 21;
            this.txtDataAquisicao.Tag = "Data Aquisição";
            this.txtDataAquisicao.Mask = "00/00/0000";
            this.txtDataAquisicao.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            // 
            // mskValorAquisicao
            // 
            this.mskValorAquisicao.Location = new System.Drawing.Point(266, 166);
            this.mskValorAquisicao.Size = new System.Drawing.Size(100, 20);
            this.mskValorAquisicao.Name = "mskValorAquisicao";
            this.mskValorAquisicao.TabIndex = 22;
            this.mskValorAquisicao.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            // 
            // mskKmInicial
            // 
            this.mskKmInicial.Location = new System.Drawing.Point(444, 166);
            this.mskKmInicial.Size = new System.Drawing.Size(70, 20);
            this.mskKmInicial.Name = "mskKmInicial";
            this.mskKmInicial.TabIndex = 23;
            this.mskKmInicial.Mask = "9999999";
            this.mskKmInicial.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // txtDataDesativacao
            // 
            this.txtDataDesativacao.Location = new System.Drawing.Point(602, 166);
            this.txtDataDesativacao.Size = new System.Drawing.Size(80, 20);
            this.txtDataDesativacao.Name = "txtDataDesativacao";
            this.txtDataDesativacao.TabIndex = 24;
            this.txtDataDesativacao.Mask = "00/00/0000";
            this.txtDataDesativacao.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            // 
            // mskCentroCusto
            // 
            this.mskCentroCusto.Location = new System.Drawing.Point(128, 192);
            this.mskCentroCusto.Size = new System.Drawing.Size(60, 20);
            this.mskCentroCusto.Name = "mskCentroCusto";
            this.mskCentroCusto.TabIndex = 25;
            this.mskCentroCusto.Mask = "99999";
            this.mskCentroCusto.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // btnCentroCusto
            // 
            this.btnCentroCusto.Location = new System.Drawing.Point(196, 192);
            this.btnCentroCusto.Size = new System.Drawing.Size(26, 22);
            this.btnCentroCusto.Name = "btnCentroCusto";
            this.btnCentroCusto.TabIndex = 26;
            this.btnCentroCusto.Text = "...";
            this.btnCentroCusto.UseVisualStyleBackColor = true;
            this.btnCentroCusto.Click += new System.EventHandler(this.btnCentroCusto_Click);
            // 
            // lblCentroCusto
            // 
            this.lblCentroCusto.Location = new System.Drawing.Point(230, 192);
            this.lblCentroCusto.Size = new System.Drawing.Size(400, 20);
            this.lblCentroCusto.Name = "lblCentroCusto";
            this.lblCentroCusto.Text = "";
            // 
            // dlOrgao
            // 
            this.dlOrgao.Location = new System.Drawing.Point(128, 220);
            this.dlOrgao.Size = new System.Drawing.Size(420, 20);
            this.dlOrgao.Name = "dlOrgao";
            this.dlOrgao.TabIndex = 28;
            this.dlOrgao.AutoCompleteSearch = false;
            this.dlOrgao.BackColor = System.Drawing.Color.Transparent;
            dataListColumn1.DataPropertyName = "cd_orgao";
            dataListColumn1.HeaderText = "Código";
            dataListColumn1.Name = "cd_orgao";
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 15;
            this.dlOrgao.DataListConfig.DataListColumnCollection.Add(dataListColumn1);
            dataListColumn2.DataPropertyName = "nm_orgao";
            dataListColumn2.HeaderText = "Órgão";
            dataListColumn2.Name = "nm_orgao";
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 60;
            this.dlOrgao.DataListConfig.DataListColumnCollection.Add(dataListColumn2);
            this.dlOrgao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlOrgao.DataListConfig.DataListFormSettings.Title = "Órgão";
            this.dlOrgao.DataListConfig.DisplayMember = "nm_orgao";
            storedProcedureParameter1.DataType = "varchar";
            storedProcedureParameter1.Name = "@nu_cnpj";
            storedProcedureParameter1.ValueByFrmPrincipal = "nu_cnpj";
            this.dlOrgao.DataListConfig.ParameterCollection.Add(storedProcedureParameter1);
            storedProcedureParameter2.DataType = "varchar";
            storedProcedureParameter2.Name = "@dt_ano";
            storedProcedureParameter2.ValueByFrmPrincipal = "anoReferencia";
            this.dlOrgao.DataListConfig.ParameterCollection.Add(storedProcedureParameter2);
            storedProcedureParameter3.DataType = "varchar";
            storedProcedureParameter3.Name = "@cd_orgao";
            this.dlOrgao.DataListConfig.ParameterCollection.Add(storedProcedureParameter3);
            this.dlOrgao.DataListConfig.StoredProcedure = "pd_Global_ObterOrgao";
            this.dlOrgao.DataListConfig.ValueMember = "cd_orgao";
            this.dlOrgao.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Int;
            this.dlOrgao.Required = true;
            this.dlOrgao.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlOrgao.DataKeys")));
            // 
            // dlUnidOrc
            // 
            this.dlUnidOrc.Location = new System.Drawing.Point(128, 246);
            this.dlUnidOrc.Size = new System.Drawing.Size(420, 20);
            this.dlUnidOrc.Name = "dlUnidOrc";
            this.dlUnidOrc.TabIndex = 29;
            this.dlUnidOrc.AutoCompleteSearch = false;
            this.dlUnidOrc.BackColor = System.Drawing.Color.Transparent;
            dataListColumn3.DataPropertyName = "cd_unidOrcamentaria";
            dataListColumn3.HeaderText = "Código";
            dataListColumn3.Name = "cd_unidOrcamentaria";
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 15;
            this.dlUnidOrc.DataListConfig.DataListColumnCollection.Add(dataListColumn3);
            dataListColumn4.DataPropertyName = "nm_unidOrcamentaria";
            dataListColumn4.HeaderText = "Unidade Orçamentária";
            dataListColumn4.Name = "nm_unidOrcamentaria";
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 60;
            this.dlUnidOrc.DataListConfig.DataListColumnCollection.Add(dataListColumn4);
            this.dlUnidOrc.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlUnidOrc.DataListConfig.DataListFormSettings.Title = "Unid. Orçamentária";
            this.dlUnidOrc.DataListConfig.DisplayMember = "nm_unidOrcamentaria";
            storedProcedureParameter4.DataType = "varchar";
            storedProcedureParameter4.Name = "@nu_cnpj";
            storedProcedureParameter4.ValueByFrmPrincipal = "nu_cnpj";
            this.dlUnidOrc.DataListConfig.ParameterCollection.Add(storedProcedureParameter4);
            storedProcedureParameter5.DataType = "varchar";
            storedProcedureParameter5.Name = "@dt_ano";
            storedProcedureParameter5.ValueByFrmPrincipal = "anoReferencia";
            this.dlUnidOrc.DataListConfig.ParameterCollection.Add(storedProcedureParameter5);
            storedProcedureParameter6.DataType = "varchar";
            storedProcedureParameter6.Name = "@cd_orgao";
            storedProcedureParameter6.ValueBySourceControl = "dlOrgao";
            this.dlUnidOrc.DataListConfig.ParameterCollection.Add(storedProcedureParameter6);
            storedProcedureParameter7.DataType = "varchar";
            storedProcedureParameter7.Name = "@cd_unidOrcamentaria";
            this.dlUnidOrc.DataListConfig.ParameterCollection.Add(storedProcedureParameter7);
            this.dlUnidOrc.DataListConfig.StoredProcedure = "pd_Global_ObterUnidOrcamentaria";
            this.dlUnidOrc.DataListConfig.ValueMember = "cd_unidOrcamentaria";
            this.dlUnidOrc.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Int;
            this.dlUnidOrc.Required = true;
            this.dlUnidOrc.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlUnidOrc.DataKeys")));
            // 
            // dlSetor
            // 
            this.dlSetor.Location = new System.Drawing.Point(128, 272);
            this.dlSetor.Size = new System.Drawing.Size(420, 20);
            this.dlSetor.Name = "dlSetor";
            this.dlSetor.TabIndex = 30;
            this.dlSetor.AutoCompleteSearch = false;
            this.dlSetor.BackColor = System.Drawing.Color.Transparent;
            dataListColumn5.DataPropertyName = "sq_setor";
            dataListColumn5.HeaderText = "sq_setor";
            dataListColumn5.Name = "sq_setor";
            dataListColumn5.Visible = false;
            dataListColumn5.Width = 20;
            this.dlSetor.DataListConfig.DataListColumnCollection.Add(dataListColumn5);
            dataListColumn6.DataPropertyName = "nu_setor";
            dataListColumn6.HeaderText = "Setor";
            dataListColumn6.Name = "nu_setor";
            dataListColumn6.Visible = true;
            dataListColumn6.Width = 12;
            this.dlSetor.DataListConfig.DataListColumnCollection.Add(dataListColumn6);
            dataListColumn7.DataPropertyName = "nm_setor";
            dataListColumn7.HeaderText = "Nome";
            dataListColumn7.Name = "nm_setor";
            dataListColumn7.Visible = true;
            dataListColumn7.Width = 60;
            this.dlSetor.DataListConfig.DataListColumnCollection.Add(dataListColumn7);
            this.dlSetor.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlSetor.DataListConfig.DataListFormSettings.Title = "Setor";
            this.dlSetor.DataListConfig.DisplayMember = "nm_setor";
            storedProcedureParameter8.DataType = "varchar";
            storedProcedureParameter8.Name = "@nu_cnpj";
            storedProcedureParameter8.ValueByFrmPrincipal = "nu_cnpj";
            this.dlSetor.DataListConfig.ParameterCollection.Add(storedProcedureParameter8);
            storedProcedureParameter9.DataType = "varchar";
            storedProcedureParameter9.Name = "@dt_ano";
            storedProcedureParameter9.ValueByFrmPrincipal = "anoReferencia";
            this.dlSetor.DataListConfig.ParameterCollection.Add(storedProcedureParameter9);
            storedProcedureParameter10.DataType = "varchar";
            storedProcedureParameter10.Name = "@cd_orgao";
            storedProcedureParameter10.ValueBySourceControl = "dlOrgao";
            this.dlSetor.DataListConfig.ParameterCollection.Add(storedProcedureParameter10);
            storedProcedureParameter11.DataType = "varchar";
            storedProcedureParameter11.Name = "@cd_unidorcamentaria";
            storedProcedureParameter11.ValueBySourceControl = "dlUnidOrc";
            this.dlSetor.DataListConfig.ParameterCollection.Add(storedProcedureParameter11);
            storedProcedureParameter12.DataType = "int";
            storedProcedureParameter12.Name = "@nu_setor";
            this.dlSetor.DataListConfig.ParameterCollection.Add(storedProcedureParameter12);
            storedProcedureParameter13.DataType = "bit";
            storedProcedureParameter13.Name = "@fl_naoExibirSetorDesativado";
            storedProcedureParameter13.Value = "True";
            this.dlSetor.DataListConfig.ParameterCollection.Add(storedProcedureParameter13);
            this.dlSetor.DataListConfig.StoredProcedure = "pd_Global_ObterSetorOrgaoUnidOrcamentaria";
            this.dlSetor.DataListConfig.ValueMember = "nu_setor";
            this.dlSetor.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Int;
            this.dlSetor.Required = true;
            this.dlSetor.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlSetor.DataKeys")));
            // 
            // tabControlVeiculo
            // 
            this.tabControlVeiculo.Controls.Add(this.tabSeguro);
            this.tabControlVeiculo.Controls.Add(this.tabAcessorio);
            this.tabControlVeiculo.Controls.Add(this.tabPneus);
            this.tabControlVeiculo.Controls.Add(this.tabManutencoes);
            this.tabControlVeiculo.Controls.Add(this.tabInfracoes);
            this.tabControlVeiculo.Controls.Add(this.tabAbastecimentos);
            this.tabControlVeiculo.Location = new System.Drawing.Point(8, 298);
            this.tabControlVeiculo.Size = new System.Drawing.Size(744, 220);
            this.tabControlVeiculo.Name = "tabControlVeiculo";
            this.tabControlVeiculo.TabIndex = 31;
            // 
            // tabSeguro
            // 
            this.tabSeguro.Controls.Add(this.dlApolice);
            this.tabSeguro.Controls.Add(this.lbl_dlApolice);
            this.tabSeguro.Controls.Add(this.mskSeguradora);
            this.tabSeguro.Controls.Add(this.lbl_mskSeguradora);
            this.tabSeguro.Controls.Add(this.lblNmSeguradora);
            this.tabSeguro.Controls.Add(this.txtDataInicioApolice);
            this.tabSeguro.Controls.Add(this.lbl_txtDataInicioApolice);
            this.tabSeguro.Controls.Add(this.txtDataFimApolice);
            this.tabSeguro.Controls.Add(this.txtVlFranquia);
            this.tabSeguro.Controls.Add(this.lbl_txtVlFranquia);
            this.tabSeguro.Controls.Add(this.txtVlPremio);
            this.tabSeguro.Controls.Add(this.lbl_txtVlPremio);
            this.tabSeguro.Controls.Add(this.txtObservacao);
            this.tabSeguro.Controls.Add(this.lbl_txtObservacao);
            this.tabSeguro.Name = "tabSeguro";
            this.tabSeguro.Padding = new System.Windows.Forms.Padding(3);
            this.tabSeguro.Text = "Seguro";
            this.tabSeguro.UseVisualStyleBackColor = true;
            // 
            // tabAcessorio
            // 
            this.tabAcessorio.Controls.Add(this.dlAcessorio);
            this.tabAcessorio.Controls.Add(this.lbl_dlAcessorio);
            this.tabAcessorio.Controls.Add(this.mskValorAcessorio);
            this.tabAcessorio.Controls.Add(this.lbl_mskValorAcessorio);
            this.tabAcessorio.Controls.Add(this.btnAdicionar);
            this.tabAcessorio.Controls.Add(this.btnRemover);
            this.tabAcessorio.Controls.Add(this.chkTodosItens);
            this.tabAcessorio.Controls.Add(this.txtPesquisarAdicao);
            this.tabAcessorio.Controls.Add(this.gvAcessorios);
            this.tabAcessorio.Controls.Add(this.lblTotalAcessorio);
            this.tabAcessorio.Name = "tabAcessorio";
            this.tabAcessorio.Padding = new System.Windows.Forms.Padding(3);
            this.tabAcessorio.Text = "Acessórios";
            this.tabAcessorio.UseVisualStyleBackColor = true;
            // 
            // tabPneus
            // 
            this.tabPneus.Controls.Add(this.gridPneus);
            this.tabPneus.Controls.Add(this.lblTotalPneus);
            this.tabPneus.Name = "tabPneus";
            this.tabPneus.Padding = new System.Windows.Forms.Padding(3);
            this.tabPneus.Text = "Pneus";
            this.tabPneus.UseVisualStyleBackColor = true;
            // 
            // tabManutencoes
            // 
            this.tabManutencoes.Controls.Add(this.gridManutencoes);
            this.tabManutencoes.Controls.Add(this.lblTotalManutencao);
            this.tabManutencoes.Name = "tabManutencoes";
            this.tabManutencoes.Padding = new System.Windows.Forms.Padding(3);
            this.tabManutencoes.Text = "Manutenções";
            this.tabManutencoes.UseVisualStyleBackColor = true;
            // 
            // tabInfracoes
            // 
            this.tabInfracoes.Controls.Add(this.gridInfracoes);
            this.tabInfracoes.Controls.Add(this.lblTotalInfracao);
            this.tabInfracoes.Name = "tabInfracoes";
            this.tabInfracoes.Padding = new System.Windows.Forms.Padding(3);
            this.tabInfracoes.Text = "Infrações";
            this.tabInfracoes.UseVisualStyleBackColor = true;
            // 
            // tabAbastecimentos
            // 
            this.tabAbastecimentos.Controls.Add(this.gridAbastecimentos);
            this.tabAbastecimentos.Controls.Add(this.lblTotalAbastecimento);
            this.tabAbastecimentos.Name = "tabAbastecimentos";
            this.tabAbastecimentos.Padding = new System.Windows.Forms.Padding(3);
            this.tabAbastecimentos.Text = "Abastecimentos";
            this.tabAbastecimentos.UseVisualStyleBackColor = true;
            // 
            // dlApolice
            // 
            this.dlApolice.Location = new System.Drawing.Point(128, 8);
            this.dlApolice.Size = new System.Drawing.Size(400, 20);
            this.dlApolice.Name = "dlApolice";
            this.dlApolice.TabIndex = 32;
            this.dlApolice.AutoCompleteSearch = false;
            this.dlApolice.BackColor = System.Drawing.Color.Transparent;
            dataListColumn8.DataPropertyName = "sq_apolice";
            dataListColumn8.HeaderText = "sq_apolice";
            dataListColumn8.Name = "sq_apolice";
            dataListColumn8.Visible = false;
            dataListColumn8.Width = 20;
            this.dlApolice.DataListConfig.DataListColumnCollection.Add(dataListColumn8);
            dataListColumn9.DataPropertyName = "nu_apolice";
            dataListColumn9.HeaderText = "Apólice";
            dataListColumn9.Name = "nu_apolice";
            dataListColumn9.Visible = true;
            dataListColumn9.Width = 15;
            this.dlApolice.DataListConfig.DataListColumnCollection.Add(dataListColumn9);
            dataListColumn10.DataPropertyName = "nm_seguradora";
            dataListColumn10.HeaderText = "Seguradora";
            dataListColumn10.Name = "nm_seguradora";
            dataListColumn10.Visible = true;
            dataListColumn10.Width = 40;
            this.dlApolice.DataListConfig.DataListColumnCollection.Add(dataListColumn10);
            dataListColumn11.DataPropertyName = "nu_cnpjSeguradora";
            dataListColumn11.HeaderText = "CNPJ";
            dataListColumn11.Name = "nu_cnpjSeguradora";
            dataListColumn11.TargetControl = "mskSeguradora";
            dataListColumn11.Visible = false;
            dataListColumn11.Width = 20;
            this.dlApolice.DataListConfig.DataListColumnCollection.Add(dataListColumn11);
            dataListColumn12.DataPropertyName = "dt_inicio";
            dataListColumn12.HeaderText = "Início";
            dataListColumn12.Name = "dt_inicio";
            dataListColumn12.TargetControl = "txtDataInicioApolice";
            dataListColumn12.Visible = true;
            dataListColumn12.Width = 12;
            this.dlApolice.DataListConfig.DataListColumnCollection.Add(dataListColumn12);
            dataListColumn13.DataPropertyName = "dt_fim";
            dataListColumn13.HeaderText = "Fim";
            dataListColumn13.Name = "dt_fim";
            dataListColumn13.TargetControl = "txtDataFimApolice";
            dataListColumn13.Visible = true;
            dataListColumn13.Width = 12;
            this.dlApolice.DataListConfig.DataListColumnCollection.Add(dataListColumn13);
            dataListColumn14.DataPropertyName = "vl_franquia";
            dataListColumn14.HeaderText = "Franquia";
            dataListColumn14.Name = "vl_franquia";
            dataListColumn14.TargetControl = "txtVlFranquia";
            dataListColumn14.Visible = false;
            dataListColumn14.Width = 20;
            this.dlApolice.DataListConfig.DataListColumnCollection.Add(dataListColumn14);
            dataListColumn15.DataPropertyName = "vl_premio";
            dataListColumn15.HeaderText = "Prêmio";
            dataListColumn15.Name = "vl_premio";
            dataListColumn15.TargetControl = "txtVlPremio";
            dataListColumn15.Visible = false;
            dataListColumn15.Width = 20;
            this.dlApolice.DataListConfig.DataListColumnCollection.Add(dataListColumn15);
            this.dlApolice.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlApolice.DataListConfig.DataListFormSettings.Title = "Apólice";
            this.dlApolice.DataListConfig.DisplayMember = "nm_seguradora";
            storedProcedureParameter14.DataType = "varchar";
            storedProcedureParameter14.Name = "@nu_cnpj";
            storedProcedureParameter14.ValueByFrmPrincipal = "nu_cnpj";
            this.dlApolice.DataListConfig.ParameterCollection.Add(storedProcedureParameter14);
            storedProcedureParameter15.DataType = "varchar";
            storedProcedureParameter15.Name = "@nu_apolice";
            this.dlApolice.DataListConfig.ParameterCollection.Add(storedProcedureParameter15);
            this.dlApolice.DataListConfig.StoredProcedure = "pd_ConsApolice_seguro";
            this.dlApolice.DataListConfig.ValueMember = "nu_apolice";
            this.dlApolice.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Text;
            this.dlApolice.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlApolice.DataKeys")));
            this.dlApolice.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlApolice_AfterLoadedValueMember);
            // 
            // mskSeguradora
            // 
            this.mskSeguradora.Location = new System.Drawing.Point(128, 34);
            this.mskSeguradora.Size = new System.Drawing.Size(120, 20);
            this.mskSeguradora.Name = "mskSeguradora";
            this.mskSeguradora.TabIndex = 33;
            this.mskSeguradora.Mask = "00,000,000/0000-00";
            this.mskSeguradora.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            this.mskSeguradora.ReadOnly = true;
            // 
            // lblNmSeguradora
            // 
            this.lblNmSeguradora.Location = new System.Drawing.Point(256, 34);
            this.lblNmSeguradora.Size = new System.Drawing.Size(300, 20);
            this.lblNmSeguradora.Name = "lblNmSeguradora";
            this.lblNmSeguradora.Text = "";
            // 
            // txtDataInicioApolice
            // 
            this.txtDataInicioApolice.Location = new System.Drawing.Point(128, 60);
            this.txtDataInicioApolice.Size = new System.Drawing.Size(80, 20);
            this.txtDataInicioApolice.Name = "txtDataInicioApolice";
            this.txtDataInicioApolice.TabIndex = 35;
            this.txtDataInicioApolice.Mask = "00/00/0000";
            this.txtDataInicioApolice.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            this.txtDataInicioApolice.ReadOnly = true;
            // 
            // txtDataFimApolice
            // 
            this.txtDataFimApolice.Location = new System.Drawing.Point(216, 60);
            this.txtDataFimApolice.Size = new System.Drawing.Size(80, 20);
            this.txtDataFimApolice.Name = "txtDataFimApolice";
            this.txtDataFimApolice.TabIndex = 36;
            this.txtDataFimApolice.Mask = "00/00/0000";
            this.txtDataFimApolice.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            this.txtDataFimApolice.ReadOnly = true;
            // 
            // txtVlFranquia
            // 
            this.txtVlFranquia.Location = new System.Drawing.Point(128, 86);
            this.txtVlFranquia.Size = new System.Drawing.Size(100, 20);
            this.txtVlFranquia.Name = "txtVlFranquia";
            this.txtVlFranquia.TabIndex = 37;
            this.txtVlFranquia.ReadOnly = true;
            // 
            // txtVlPremio
            // 
            this.txtVlPremio.Location = new System.Drawing.Point(296, 86);
            this.txtVlPremio.Size = new System.Drawing.Size(100, 20);
            this.txtVlPremio.Name = "txtVlPremio";
            this.txtVlPremio.TabIndex = 38;
            this.txtVlPremio.ReadOnly = true;
            // 
            // txtObservacao
            // 
            this.txtObservacao.Location = new System.Drawing.Point(128, 112);
            this.txtObservacao.Size = new System.Drawing.Size(500, 20);
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.TabIndex = 39;
            this.txtObservacao.ReadOnly = true;
            // 
            // dlAcessorio
            // 
            this.dlAcessorio.Location = new System.Drawing.Point(128, 8);
            this.dlAcessorio.Size = new System.Drawing.Size(380, 20);
            this.dlAcessorio.Name = "dlAcessorio";
            this.dlAcessorio.TabIndex = 40;
            this.dlAcessorio.AutoCompleteSearch = false;
            this.dlAcessorio.BackColor = System.Drawing.Color.Transparent;
            dataListColumn16.DataPropertyName = "sq_acessorio";
            dataListColumn16.HeaderText = "Código";
            dataListColumn16.Name = "sq_acessorio";
            dataListColumn16.Visible = true;
            dataListColumn16.Width = 12;
            this.dlAcessorio.DataListConfig.DataListColumnCollection.Add(dataListColumn16);
            dataListColumn17.DataPropertyName = "nm_acessorio";
            dataListColumn17.HeaderText = "Acessório";
            dataListColumn17.Name = "nm_acessorio";
            dataListColumn17.Visible = true;
            dataListColumn17.Width = 50;
            this.dlAcessorio.DataListConfig.DataListColumnCollection.Add(dataListColumn17);
            dataListColumn18.DataPropertyName = "vl_patrimonio";
            dataListColumn18.HeaderText = "Valor";
            dataListColumn18.Name = "vl_patrimonio";
            dataListColumn18.Visible = true;
            dataListColumn18.Width = 15;
            this.dlAcessorio.DataListConfig.DataListColumnCollection.Add(dataListColumn18);
            this.dlAcessorio.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlAcessorio.DataListConfig.DataListFormSettings.Title = "Acessório";
            this.dlAcessorio.DataListConfig.DisplayMember = "nm_acessorio";
            storedProcedureParameter16.DataType = "varchar";
            storedProcedureParameter16.Name = "@busca";
            this.dlAcessorio.DataListConfig.ParameterCollection.Add(storedProcedureParameter16);
            storedProcedureParameter17.DataType = "varchar";
            storedProcedureParameter17.Name = "@nu_cnpj";
            storedProcedureParameter17.ValueByFrmPrincipal = "nu_cnpj";
            this.dlAcessorio.DataListConfig.ParameterCollection.Add(storedProcedureParameter17);
            this.dlAcessorio.DataListConfig.StoredProcedure = "pc_Acessorio";
            this.dlAcessorio.DataListConfig.ValueMember = "sq_acessorio";
            this.dlAcessorio.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Int;
            this.dlAcessorio.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlAcessorio.DataKeys")));
            this.dlAcessorio.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlAcessorio_AfterLoadedValueMember);
            // 
            // mskValorAcessorio
            // 
            this.mskValorAcessorio.Location = new System.Drawing.Point(561, 8);
            this.mskValorAcessorio.Size = new System.Drawing.Size(80, 20);
            this.mskValorAcessorio.Name = "mskValorAcessorio";
            this.mskValorAcessorio.TabIndex = 41;
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Location = new System.Drawing.Point(649, 8);
            this.btnAdicionar.Size = new System.Drawing.Size(75, 24);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.TabIndex = 42;
            this.btnAdicionar.Text = "Adicionar";
            this.btnAdicionar.UseVisualStyleBackColor = true;
            this.btnAdicionar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnAdicionar_KeyDown);
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // btnRemover
            // 
            this.btnRemover.Location = new System.Drawing.Point(732, 8);
            this.btnRemover.Size = new System.Drawing.Size(75, 24);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.TabIndex = 43;
            this.btnRemover.Text = "Remover";
            this.btnRemover.UseVisualStyleBackColor = true;
            this.btnRemover.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnRemover_KeyDown);
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // chkTodosItens
            // 
            this.chkTodosItens.Location = new System.Drawing.Point(8, 38);
            this.chkTodosItens.Size = new System.Drawing.Size(70, 20);
            this.chkTodosItens.Name = "chkTodosItens";
            this.chkTodosItens.TabIndex = 44;
            this.chkTodosItens.Text = "Todos";
            this.chkTodosItens.UseVisualStyleBackColor = true;
            this.chkTodosItens.CheckedChanged += new System.EventHandler(this.chkTodosItens_CheckedChanged);
            // 
            // txtPesquisarAdicao
            // 
            this.txtPesquisarAdicao.Location = new System.Drawing.Point(86, 38);
            this.txtPesquisarAdicao.Size = new System.Drawing.Size(250, 20);
            this.txtPesquisarAdicao.Name = "txtPesquisarAdicao";
            this.txtPesquisarAdicao.TabIndex = 45;
            this.txtPesquisarAdicao.GridViewSource = this.gvAcessorios;
            this.txtPesquisarAdicao.RowFiltered += new _ixvivex.Tauro.RowFilteredEventHandler(this.txtPesquisarAdicao_RowFiltered);
            // 
            // gvAcessorios
            // 
            this.gvAcessorios.Location = new System.Drawing.Point(8, 64);
            this.gvAcessorios.Size = new System.Drawing.Size(716, 90);
            this.gvAcessorios.Name = "gvAcessorios";
            this.gvAcessorios.TabIndex = 46;
            this.gvAcessorios.AllowUserToAddRows = false;
            this.gvAcessorios.AllowUserToDeleteRows = false;
            this.gvAcessorios.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvAcessorios.BackgroundColor = System.Drawing.Color.White;
            this.gvAcessorios.RowHeadersVisible = false;
            this.gvAcessorios.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvAcessorios.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chk,
            this.sq_acessorio,
            this.nm_acessorio,
            this.vl_patrimonio});
            // 
            // lblTotalAcessorio
            // 
            this.lblTotalAcessorio.Location = new System.Drawing.Point(8, 160);
            this.lblTotalAcessorio.Size = new System.Drawing.Size(300, 20);
            this.lblTotalAcessorio.Name = "lblTotalAcessorio";
            this.lblTotalAcessorio.Text = "";
            this.lblTotalAcessorio.AutoSize = true;
            // 
            // gridPneus
            // 
            this.gridPneus.Location = new System.Drawing.Point(8, 8);
            this.gridPneus.Size = new System.Drawing.Size(716, 140);
            this.gridPneus.Name = "gridPneus";
            this.gridPneus.TabIndex = 48;
            this.gridPneus.AllowUserToAddRows = false;
            this.gridPneus.AllowUserToDeleteRows = false;
            this.gridPneus.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridPneus.BackgroundColor = System.Drawing.Color.White;
            this.gridPneus.RowHeadersVisible = false;
            this.gridPneus.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridPneus.ReadOnly = true;
            this.gridPneus.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pneu_nu_serie,
            this.nm_fabricante,
            this.pneu_nm_modelo,
            this.qt_pneu,
            this.vl_total});
            // 
            // lblTotalPneus
            // 
            this.lblTotalPneus.Location = new System.Drawing.Point(8, 154);
            this.lblTotalPneus.Size = new System.Drawing.Size(300, 20);
            this.lblTotalPneus.Name = "lblTotalPneus";
            this.lblTotalPneus.Text = "";
            this.lblTotalPneus.AutoSize = true;
            // 
            // gridManutencoes
            // 
            this.gridManutencoes.Location = new System.Drawing.Point(8, 8);
            this.gridManutencoes.Size = new System.Drawing.Size(716, 140);
            this.gridManutencoes.Name = "gridManutencoes";
            this.gridManutencoes.TabIndex = 50;
            this.gridManutencoes.AllowUserToAddRows = false;
            this.gridManutencoes.AllowUserToDeleteRows = false;
            this.gridManutencoes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridManutencoes.BackgroundColor = System.Drawing.Color.White;
            this.gridManutencoes.RowHeadersVisible = false;
            this.gridManutencoes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridManutencoes.ReadOnly = true;
            this.gridManutencoes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sq_manutencao,
            this.man_dt_saida,
            this.dt_retorno,
            this.ds_motivo,
            this.vl_notaFiscal});
            // 
            // lblTotalManutencao
            // 
            this.lblTotalManutencao.Location = new System.Drawing.Point(8, 154);
            this.lblTotalManutencao.Size = new System.Drawing.Size(300, 20);
            this.lblTotalManutencao.Name = "lblTotalManutencao";
            this.lblTotalManutencao.Text = "";
            this.lblTotalManutencao.AutoSize = true;
            // 
            // gridInfracoes
            // 
            this.gridInfracoes.Location = new System.Drawing.Point(8, 8);
            this.gridInfracoes.Size = new System.Drawing.Size(716, 140);
            this.gridInfracoes.Name = "gridInfracoes";
            this.gridInfracoes.TabIndex = 52;
            this.gridInfracoes.AllowUserToAddRows = false;
            this.gridInfracoes.AllowUserToDeleteRows = false;
            this.gridInfracoes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridInfracoes.BackgroundColor = System.Drawing.Color.White;
            this.gridInfracoes.RowHeadersVisible = false;
            this.gridInfracoes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridInfracoes.ReadOnly = true;
            this.gridInfracoes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sq_infracao,
            this.dt_infracao,
            this.nm_tipoInfracao,
            this.vl_infracao});
            // 
            // lblTotalInfracao
            // 
            this.lblTotalInfracao.Location = new System.Drawing.Point(8, 154);
            this.lblTotalInfracao.Size = new System.Drawing.Size(300, 20);
            this.lblTotalInfracao.Name = "lblTotalInfracao";
            this.lblTotalInfracao.Text = "";
            this.lblTotalInfracao.AutoSize = true;
            // 
            // gridAbastecimentos
            // 
            this.gridAbastecimentos.Location = new System.Drawing.Point(8, 8);
            this.gridAbastecimentos.Size = new System.Drawing.Size(716, 140);
            this.gridAbastecimentos.Name = "gridAbastecimentos";
            this.gridAbastecimentos.TabIndex = 54;
            this.gridAbastecimentos.AllowUserToAddRows = false;
            this.gridAbastecimentos.AllowUserToDeleteRows = false;
            this.gridAbastecimentos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridAbastecimentos.BackgroundColor = System.Drawing.Color.White;
            this.gridAbastecimentos.RowHeadersVisible = false;
            this.gridAbastecimentos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridAbastecimentos.ReadOnly = true;
            this.gridAbastecimentos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sq_abastecimento,
            this.dt_abastecimento,
            this.ab_qt_litros,
            this.vl_totalAbastecimento});
            // 
            // lblTotalAbastecimento
            // 
            this.lblTotalAbastecimento.Location = new System.Drawing.Point(8, 154);
            this.lblTotalAbastecimento.Size = new System.Drawing.Size(300, 20);
            this.lblTotalAbastecimento.Name = "lblTotalAbastecimento";
            this.lblTotalAbastecimento.Text = "";
            this.lblTotalAbastecimento.AutoSize = true;
            // 
            // lbl_mskCodigo
            // 
            this.lbl_mskCodigo.AutoSize = true;
            this.lbl_mskCodigo.Location = new System.Drawing.Point(8, 13);
            this.lbl_mskCodigo.Name = "lbl_mskCodigo";
            this.lbl_mskCodigo.Text = "Código:";
            // 
            // lbl_mskPlaca
            // 
            this.lbl_mskPlaca.AutoSize = true;
            this.lbl_mskPlaca.Location = new System.Drawing.Point(206, 13);
            this.lbl_mskPlaca.Name = "lbl_mskPlaca";
            this.lbl_mskPlaca.Text = "Placa:";
            // 
            // lbl_mskRenavam
            // 
            this.lbl_mskRenavam.AutoSize = true;
            this.lbl_mskRenavam.Location = new System.Drawing.Point(8, 39);
            this.lbl_mskRenavam.Name = "lbl_mskRenavam";
            this.lbl_mskRenavam.Text = "Renavam:";
            // 
            // lbl_mskChassi
            // 
            this.lbl_mskChassi.AutoSize = true;
            this.lbl_mskChassi.Location = new System.Drawing.Point(256, 39);
            this.lbl_mskChassi.Name = "lbl_mskChassi";
            this.lbl_mskChassi.Text = "Chassi:";
            // 
            // lbl_cbbTipoMarca
            // 
            this.lbl_cbbTipoMarca.AutoSize = true;
            this.lbl_cbbTipoMarca.Location = new System.Drawing.Point(8, 65);
            this.lbl_cbbTipoMarca.Name = "lbl_cbbTipoMarca";
            this.lbl_cbbTipoMarca.Text = "Marca:";
            // 
            // lbl_cbbTipoVeiculo
            // 
            this.lbl_cbbTipoVeiculo.AutoSize = true;
            this.lbl_cbbTipoVeiculo.Location = new System.Drawing.Point(336, 65);
            this.lbl_cbbTipoVeiculo.Name = "lbl_cbbTipoVeiculo";
            this.lbl_cbbTipoVeiculo.Text = "Tipo:";
            // 
            // lbl_mskModelo
            // 
            this.lbl_mskModelo.AutoSize = true;
            this.lbl_mskModelo.Location = new System.Drawing.Point(8, 91);
            this.lbl_mskModelo.Name = "lbl_mskModelo";
            this.lbl_mskModelo.Text = "Modelo:";
            // 
            // lbl_mskCor
            // 
            this.lbl_mskCor.AutoSize = true;
            this.lbl_mskCor.Location = new System.Drawing.Point(396, 91);
            this.lbl_mskCor.Name = "lbl_mskCor";
            this.lbl_mskCor.Text = "Cor:";
            // 
            // lbl_mskAnoFabricacao
            // 
            this.lbl_mskAnoFabricacao.AutoSize = true;
            this.lbl_mskAnoFabricacao.Location = new System.Drawing.Point(8, 117);
            this.lbl_mskAnoFabricacao.Name = "lbl_mskAnoFabricacao";
            this.lbl_mskAnoFabricacao.Text = "Ano Fabricação:";
            // 
            // lbl_mskAnoModelo
            // 
            this.lbl_mskAnoModelo.AutoSize = true;
            this.lbl_mskAnoModelo.Location = new System.Drawing.Point(186, 117);
            this.lbl_mskAnoModelo.Name = "lbl_mskAnoModelo";
            this.lbl_mskAnoModelo.Text = "Ano Modelo:";
            // 
            // lbl_cbbQtPortas
            // 
            this.lbl_cbbQtPortas.AutoSize = true;
            this.lbl_cbbQtPortas.Location = new System.Drawing.Point(324, 117);
            this.lbl_cbbQtPortas.Name = "lbl_cbbQtPortas";
            this.lbl_cbbQtPortas.Text = "Portas:";
            // 
            // lbl_cbbCombustivel
            // 
            this.lbl_cbbCombustivel.AutoSize = true;
            this.lbl_cbbCombustivel.Location = new System.Drawing.Point(8, 143);
            this.lbl_cbbCombustivel.Name = "lbl_cbbCombustivel";
            this.lbl_cbbCombustivel.Text = "Combustível:";
            // 
            // lbl_mskTanque
            // 
            this.lbl_mskTanque.AutoSize = true;
            this.lbl_mskTanque.Location = new System.Drawing.Point(266, 143);
            this.lbl_mskTanque.Name = "lbl_mskTanque";
            this.lbl_mskTanque.Text = "Tanque (l):";
            // 
            // lbl_mskPassageiros
            // 
            this.lbl_mskPassageiros.AutoSize = true;
            this.lbl_mskPassageiros.Location = new System.Drawing.Point(394, 143);
            this.lbl_mskPassageiros.Name = "lbl_mskPassageiros";
            this.lbl_mskPassageiros.Text = "Passageiros:";
            // 
            // lbl_txtDataAquisicao
            // 
            this.lbl_txtDataAquisicao.AutoSize = true;
            this.lbl_txtDataAquisicao.Location = new System.Drawing.Point(8, 169);
            this.lbl_txtDataAquisicao.Name = "lbl_txtDataAquisicao";
            this.lbl_txtDataAquisicao.Text = "Data Aquisição:";
            // 
            // lbl_mskValorAquisicao
            // 
            this.lbl_mskValorAquisicao.AutoSize = true;
            this.lbl_mskValorAquisicao.Location = new System.Drawing.Point(216, 169);
            this.lbl_mskValorAquisicao.Name = "lbl_mskValorAquisicao";
            this.lbl_mskValorAquisicao.Text = "Valor:";
            // 
            // lbl_mskKmInicial
            // 
            this.lbl_mskKmInicial.AutoSize = true;
            this.lbl_mskKmInicial.Location = new System.Drawing.Point(374, 169);
            this.lbl_mskKmInicial.Name = "lbl_mskKmInicial";
            this.lbl_mskKmInicial.Text = "Km Inicial:";
            // 
            // lbl_txtDataDesativacao
            // 
            this.lbl_txtDataDesativacao.AutoSize = true;
            this.lbl_txtDataDesativacao.Location = new System.Drawing.Point(522, 169);
            this.lbl_txtDataDesativacao.Name = "lbl_txtDataDesativacao";
            this.lbl_txtDataDesativacao.Text = "Desativação:";
            // 
            // lbl_mskCentroCusto
            // 
            this.lbl_mskCentroCusto.AutoSize = true;
            this.lbl_mskCentroCusto.Location = new System.Drawing.Point(8, 195);
            this.lbl_mskCentroCusto.Name = "lbl_mskCentroCusto";
            this.lbl_mskCentroCusto.Text = "Centro de Custo:";
            // 
            // lbl_dlOrgao
            // 
            this.lbl_dlOrgao.AutoSize = true;
            this.lbl_dlOrgao.Location = new System.Drawing.Point(8, 223);
            this.lbl_dlOrgao.Name = "lbl_dlOrgao";
            this.lbl_dlOrgao.Text = "Órgão:";
            // 
            // lbl_dlUnidOrc
            // 
            this.lbl_dlUnidOrc.AutoSize = true;
            this.lbl_dlUnidOrc.Location = new System.Drawing.Point(8, 249);
            this.lbl_dlUnidOrc.Name = "lbl_dlUnidOrc";
            this.lbl_dlUnidOrc.Text = "Unid. Orçamentária:";
            // 
            // lbl_dlSetor
            // 
            this.lbl_dlSetor.AutoSize = true;
            this.lbl_dlSetor.Location = new System.Drawing.Point(8, 275);
            this.lbl_dlSetor.Name = "lbl_dlSetor";
            this.lbl_dlSetor.Text = "Setor:";
            // 
            // lbl_dlApolice
            // 
            this.lbl_dlApolice.AutoSize = true;
            this.lbl_dlApolice.Location = new System.Drawing.Point(8, 11);
            this.lbl_dlApolice.Name = "lbl_dlApolice";
            this.lbl_dlApolice.Text = "Apólice:";
            // 
            // lbl_mskSeguradora
            // 
            this.lbl_mskSeguradora.AutoSize = true;
            this.lbl_mskSeguradora.Location = new System.Drawing.Point(8, 37);
            this.lbl_mskSeguradora.Name = "lbl_mskSeguradora";
            this.lbl_mskSeguradora.Text = "Seguradora:";
            // 
            // lbl_txtDataInicioApolice
            // 
            this.lbl_txtDataInicioApolice.AutoSize = true;
            this.lbl_txtDataInicioApolice.Location = new System.Drawing.Point(8, 63);
            this.lbl_txtDataInicioApolice.Name = "lbl_txtDataInicioApolice";
            this.lbl_txtDataInicioApolice.Text = "Vigência:";
            // 
            // lbl_txtVlFranquia
            // 
            this.lbl_txtVlFranquia.AutoSize = true;
            this.lbl_txtVlFranquia.Location = new System.Drawing.Point(8, 89);
            this.lbl_txtVlFranquia.Name = "lbl_txtVlFranquia";
            this.lbl_txtVlFranquia.Text = "Franquia:";
            // 
            // lbl_txtVlPremio
            // 
            this.lbl_txtVlPremio.AutoSize = true;
            this.lbl_txtVlPremio.Location = new System.Drawing.Point(236, 89);
            this.lbl_txtVlPremio.Name = "lbl_txtVlPremio";
            this.lbl_txtVlPremio.Text = "Prêmio:";
            // 
            // lbl_txtObservacao
            // 
            this.lbl_txtObservacao.AutoSize = true;
            this.lbl_txtObservacao.Location = new System.Drawing.Point(8, 115);
            this.lbl_txtObservacao.Name = "lbl_txtObservacao";
            this.lbl_txtObservacao.Text = "Observação:";
            // 
            // lbl_dlAcessorio
            // 
            this.lbl_dlAcessorio.AutoSize = true;
            this.lbl_dlAcessorio.Location = new System.Drawing.Point(8, 11);
            this.lbl_dlAcessorio.Name = "lbl_dlAcessorio";
            this.lbl_dlAcessorio.Text = "Acessório:";
            // 
            // lbl_mskValorAcessorio
            // 
            this.lbl_mskValorAcessorio.AutoSize = true;
            this.lbl_mskValorAcessorio.Location = new System.Drawing.Point(516, 11);
            this.lbl_mskValorAcessorio.Name = "lbl_mskValorAcessorio";
            this.lbl_mskValorAcessorio.Text = "Valor:";
            // 
            // sq_veiculo
            // 
            this.sq_veiculo.DataPropertyName = "sq_veiculo";
            this.sq_veiculo.HeaderText = "Código";
            this.sq_veiculo.FillWeight = 10F;
            this.sq_veiculo.Name = "sq_veiculo";
            // 
            // nu_placa
            // 
            this.nu_placa.DataPropertyName = "nu_placa";
            this.nu_placa.HeaderText = "Placa";
            this.nu_placa.FillWeight = 12F;
            this.nu_placa.Name = "nu_placa";
            // 
            // nm_modelo
            // 
            this.nm_modelo.DataPropertyName = "nm_modelo";
            this.nm_modelo.HeaderText = "Modelo";
            this.nm_modelo.FillWeight = 30F;
            this.nm_modelo.Name = "nm_modelo";
            // 
            // nm_tipoMarca
            // 
            this.nm_tipoMarca.DataPropertyName = "nm_tipoMarca";
            this.nm_tipoMarca.HeaderText = "Marca";
            this.nm_tipoMarca.FillWeight = 18F;
            this.nm_tipoMarca.Name = "nm_tipoMarca";
            // 
            // dt_anoModelo
            // 
            this.dt_anoModelo.DataPropertyName = "dt_anoModelo";
            this.dt_anoModelo.HeaderText = "Ano";
            this.dt_anoModelo.FillWeight = 8F;
            this.dt_anoModelo.Name = "dt_anoModelo";
            // 
            // nm_cor
            // 
            this.nm_cor.DataPropertyName = "nm_cor";
            this.nm_cor.HeaderText = "Cor";
            this.nm_cor.FillWeight = 12F;
            this.nm_cor.Name = "nm_cor";
            // 
            // chk
            // 
            this.chk.DataPropertyName = "chk";
            this.chk.HeaderText = "";
            this.chk.FillWeight = 6F;
            this.chk.Name = "chk";
            // 
            // sq_acessorio
            // 
            this.sq_acessorio.DataPropertyName = "sq_acessorio";
            this.sq_acessorio.HeaderText = "Código";
            this.sq_acessorio.FillWeight = 12F;
            this.sq_acessorio.Name = "sq_acessorio";
            this.sq_acessorio.ReadOnly = true;
            // 
            // nm_acessorio
            // 
            this.nm_acessorio.DataPropertyName = "nm_acessorio";
            this.nm_acessorio.HeaderText = "Acessório";
            this.nm_acessorio.FillWeight = 50F;
            this.nm_acessorio.Name = "nm_acessorio";
            this.nm_acessorio.ReadOnly = true;
            // 
            // vl_patrimonio
            // 
            this.vl_patrimonio.DataPropertyName = "vl_patrimonio";
            this.vl_patrimonio.HeaderText = "Valor";
            this.vl_patrimonio.FillWeight = 15F;
            this.vl_patrimonio.Name = "vl_patrimonio";
            this.vl_patrimonio.DefaultCellStyle.Format = "N2";
            this.vl_patrimonio.ReadOnly = true;
            // 
            // pneu_nu_serie
            // 
            this.pneu_nu_serie.DataPropertyName = "nu_serie";
            this.pneu_nu_serie.HeaderText = "Série";
            this.pneu_nu_serie.FillWeight = 15F;
            this.pneu_nu_serie.Name = "pneu_nu_serie";
            // 
            // nm_fabricante
            // 
            this.nm_fabricante.DataPropertyName = "nm_fabricante";
            this.nm_fabricante.HeaderText = "Fabricante";
            this.nm_fabricante.FillWeight = 25F;
            this.nm_fabricante.Name = "nm_fabricante";
            // 
            // pneu_nm_modelo
            // 
            this.pneu_nm_modelo.DataPropertyName = "nm_modelo";
            this.pneu_nm_modelo.HeaderText = "Modelo";
            this.pneu_nm_modelo.FillWeight = 20F;
            this.pneu_nm_modelo.Name = "pneu_nm_modelo";
            // 
            // qt_pneu
            // 
            this.qt_pneu.DataPropertyName = "qt_pneu";
            this.qt_pneu.HeaderText = "Qtde";
            this.qt_pneu.FillWeight = 8F;
            this.qt_pneu.Name = "qt_pneu";
            // 
            // vl_total
            // 
            this.vl_total.DataPropertyName = "vl_total";
            this.vl_total.HeaderText = "Total";
            this.vl_total.FillWeight = 12F;
            this.vl_total.Name = "vl_total";
            this.vl_total.DefaultCellStyle.Format = "N2";
            // 
            // sq_manutencao
            // 
            this.sq_manutencao.DataPropertyName = "sq_manutencao";
            this.sq_manutencao.HeaderText = "Código";
            this.sq_manutencao.FillWeight = 10F;
            this.sq_manutencao.Name = "sq_manutencao";
            // 
            // man_dt_saida
            // 
            this.man_dt_saida.DataPropertyName = "dt_saida";
            this.man_dt_saida.HeaderText = "Saída";
            this.man_dt_saida.FillWeight = 12F;
            this.man_dt_saida.Name = "man_dt_saida";
            // 
            // dt_retorno
            // 
            this.dt_retorno.DataPropertyName = "dt_retorno";
            this.dt_retorno.HeaderText = "Retorno";
            this.dt_retorno.FillWeight = 12F;
            this.dt_retorno.Name = "dt_retorno";
            // 
            // ds_motivo
            // 
            this.ds_motivo.DataPropertyName = "ds_motivo";
            this.ds_motivo.HeaderText = "Motivo";
            this.ds_motivo.FillWeight = 40F;
            this.ds_motivo.Name = "ds_motivo";
            // 
            // vl_notaFiscal
            // 
            this.vl_notaFiscal.DataPropertyName = "vl_notaFiscal";
            this.vl_notaFiscal.HeaderText = "Valor";
            this.vl_notaFiscal.FillWeight = 12F;
            this.vl_notaFiscal.Name = "vl_notaFiscal";
            this.vl_notaFiscal.DefaultCellStyle.Format = "N2";
            // 
            // sq_infracao
            // 
            this.sq_infracao.DataPropertyName = "sq_infracao";
            this.sq_infracao.HeaderText = "Código";
            this.sq_infracao.FillWeight = 10F;
            this.sq_infracao.Name = "sq_infracao";
            // 
            // dt_infracao
            // 
            this.dt_infracao.DataPropertyName = "dt_infracao";
            this.dt_infracao.HeaderText = "Data";
            this.dt_infracao.FillWeight = 12F;
            this.dt_infracao.Name = "dt_infracao";
            // 
            // nm_tipoInfracao
            // 
            this.nm_tipoInfracao.DataPropertyName = "nm_tipoInfracao";
            this.nm_tipoInfracao.HeaderText = "Infração";
            this.nm_tipoInfracao.FillWeight = 40F;
            this.nm_tipoInfracao.Name = "nm_tipoInfracao";
            // 
            // vl_infracao
            // 
            this.vl_infracao.DataPropertyName = "vl_infracao";
            this.vl_infracao.HeaderText = "Valor";
            this.vl_infracao.FillWeight = 12F;
            this.vl_infracao.Name = "vl_infracao";
            this.vl_infracao.DefaultCellStyle.Format = "N2";
            // 
            // sq_abastecimento
            // 
            this.sq_abastecimento.DataPropertyName = "sq_abastecimento";
            this.sq_abastecimento.HeaderText = "Código";
            this.sq_abastecimento.FillWeight = 10F;
            this.sq_abastecimento.Name = "sq_abastecimento";
            // 
            // dt_abastecimento
            // 
            this.dt_abastecimento.DataPropertyName = "dt_abastecimento";
            this.dt_abastecimento.HeaderText = "Data";
            this.dt_abastecimento.FillWeight = 12F;
            this.dt_abastecimento.Name = "dt_abastecimento";
            // 
            // ab_qt_litros
            // 
            this.ab_qt_litros.DataPropertyName = "qt_litros";
            this.ab_qt_litros.HeaderText = "Litros";
            this.ab_qt_litros.FillWeight = 10F;
            this.ab_qt_litros.Name = "ab_qt_litros";
            // 
            // vl_totalAbastecimento
            // 
            this.vl_totalAbastecimento.DataPropertyName = "vl_totalAbastecimento";
            this.vl_totalAbastecimento.HeaderText = "Total";
            this.vl_totalAbastecimento.FillWeight = 12F;
            this.vl_totalAbastecimento.Name = "vl_totalAbastecimento";
            this.vl_totalAbastecimento.DefaultCellStyle.Format = "N2";
            // 
            // frmCadVeiculo
            // 
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadVeiculo";
            this.Text = "Veículos";
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadastro_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAcessorios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPneus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridManutencoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridInfracoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAbastecimentos)).EndInit();
            this.tabAbastecimentos.ResumeLayout(false);
            this.tabAbastecimentos.PerformLayout();
            this.tabInfracoes.ResumeLayout(false);
            this.tabInfracoes.PerformLayout();
            this.tabManutencoes.ResumeLayout(false);
            this.tabManutencoes.PerformLayout();
            this.tabPneus.ResumeLayout(false);
            this.tabPneus.PerformLayout();
            this.tabAcessorio.ResumeLayout(false);
            this.tabAcessorio.PerformLayout();
            this.tabSeguro.ResumeLayout(false);
            this.tabSeguro.PerformLayout();
            this.tabControlVeiculo.ResumeLayout(false);
            this.tabControlVeiculo.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabConsulta.ResumeLayout(false);
            this.tabConsulta.PerformLayout();
            this.tabCadastro.ResumeLayout(false);
            this.tabCadastro.PerformLayout();
            this.paginas.ResumeLayout(false);
            this.paginas.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
