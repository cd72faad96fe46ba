namespace Contabilis
{
    partial class frmCadPatrimonio
    {
        private System.Windows.Forms.Label lblTopoTitulo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lbl_mskNuPatrimonio;
        private System.Windows.Forms.Label lbl_dlProduto;
        private System.Windows.Forms.Label lbl_cbbTipoBem;
        private System.Windows.Forms.Label lbl_mskGrupo;
        private System.Windows.Forms.Label lbl_txtDsMarca;
        private System.Windows.Forms.Label lbl_txtDsModelo;
        private System.Windows.Forms.Label lbl_txtDsSerie;
        private System.Windows.Forms.Label lbl_txtDsComplemento;
        private System.Windows.Forms.Label lbl_cbbEstado;
        private System.Windows.Forms.Label lbl_txtSituacao;
        private System.Windows.Forms.Label lbl_dlTipoEntrada;
        private System.Windows.Forms.Label lbl_mskDtEntrega;
        private System.Windows.Forms.Label lbl_txtLocalFisico;
        private System.Windows.Forms.Label lbl_nudCasasDecimais;
        private System.Windows.Forms.Label lbl_mskValorPatrimonio;
        private System.Windows.Forms.Label lbl_mskValorDepreciavel;
        private System.Windows.Forms.Label lbl_mskValorResidual;
        private System.Windows.Forms.Label lbl_mskValorDepreciacao;
        private System.Windows.Forms.Label lbl_mskValorAtual;
        private System.Windows.Forms.Label lbl_dlOrgao;
        private System.Windows.Forms.Label lbl_dlUnidOrc;
        private System.Windows.Forms.Label lbl_dlSetor;
        private System.Windows.Forms.Label lbl_mskCentroCusto;
        private System.Windows.Forms.Label lbl_dlApolice;
        private System.Windows.Forms.Label lbl_dlUnidadeEmpenho;
        private System.Windows.Forms.Label lbl_mskAnoEmpenho;
        private System.Windows.Forms.Label lbl_mskNuEmpenhoExterior;
        private System.Windows.Forms.Label lbl_dlEmpenho;
        private System.Windows.Forms.Label lbl_mskDataEmp;
        private System.Windows.Forms.Label lbl_mskVlEmpenho;
        private System.Windows.Forms.Label lbl_txtDotacao;
        private System.Windows.Forms.Label lbl_dlFornecedor;
        private System.Windows.Forms.Label lbl_mskNuNota;
        private System.Windows.Forms.Label lbl_mskSerieNF;
        private System.Windows.Forms.Label lbl_mskDtEmissaoNF;
        private System.Windows.Forms.Label lbl_cbbUfNotaFiscal;
        private System.Windows.Forms.Label lbl_mskValorAquisicao;
        private System.Windows.Forms.Label lbl_txtNmComponente;
        private System.Windows.Forms.Label lbl_mskNuSerieComp;
        private System.Windows.Forms.Label lbl_mskVlComponente;
        private System.Windows.Forms.Label lbl_mskValorMercado;
        private System.Windows.Forms.Label lbl_mskComissao;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter29 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn27 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn26 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter28 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter27 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter26 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn25 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn24 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn23 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn22 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn21 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn20 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn19 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter25 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter24 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter23 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter22 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter21 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn18 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn17 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter20 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter19 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn16 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn15 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn14 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn13 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter18 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter17 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter16 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter15 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter14 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter13 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn12 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn11 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn10 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter12 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter11 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter10 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn9 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn8 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadPatrimonio));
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
            this.mskNuPatrimonio = new System.Windows.Forms.MaskedTextBox();
            this.lblNrTomboObrigatorio = new System.Windows.Forms.Label();
            this.btnAlterarNrTombo = new System.Windows.Forms.Button();
            this.mskDtTombo = new _ixvivex.Tauro.Components.MaskDate();
            this.chkClonar = new System.Windows.Forms.CheckBox();
            this.nudQtClonar = new System.Windows.Forms.NumericUpDown();
            this.dlProduto = new _ixvivex.Tauro.Components.DataList();
            this.cbbTipoBem = new System.Windows.Forms.ComboBox();
            this.mskGrupo = new System.Windows.Forms.MaskedTextBox();
            this.lblNmGrupo = new System.Windows.Forms.Label();
            this.txtDsMarca = new System.Windows.Forms.TextBox();
            this.txtDsModelo = new System.Windows.Forms.TextBox();
            this.txtDsSerie = new System.Windows.Forms.TextBox();
            this.txtDsComplemento = new System.Windows.Forms.TextBox();
            this.cbbEstado = new System.Windows.Forms.ComboBox();
            this.txtSituacao = new System.Windows.Forms.TextBox();
            this.mskDataSituacao = new _ixvivex.Tauro.Components.MaskDate();
            this.chkDoacao = new System.Windows.Forms.CheckBox();
            this.dlTipoEntrada = new _ixvivex.Tauro.Components.DataList();
            this.mskDtEntrega = new _ixvivex.Tauro.Components.MaskDate();
            this.lblDataEntregaObrigatoria = new System.Windows.Forms.Label();
            this.txtLocalFisico = new System.Windows.Forms.TextBox();
            this.nudCasasDecimais = new System.Windows.Forms.NumericUpDown();
            this.gpResumo = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.mskValorPatrimonio = new _ixvivex.Tauro.Components.MaskMoney();
            this.mskValorDepreciavel = new _ixvivex.Tauro.Components.MaskMoney();
            this.mskValorResidual = new _ixvivex.Tauro.Components.MaskMoney();
            this.mskValorDepreciacao = new _ixvivex.Tauro.Components.MaskMoney();
            this.mskValorAtual = new _ixvivex.Tauro.Components.MaskMoney();
            this.pbPatrimonio = new System.Windows.Forms.PictureBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnIncluirFoto = new System.Windows.Forms.ToolStripButton();
            this.btnExcluirFoto = new System.Windows.Forms.ToolStripButton();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tbLotacao = new System.Windows.Forms.TabPage();
            this.tbNotaFiscal = new System.Windows.Forms.TabPage();
            this.tbComponentes = new System.Windows.Forms.TabPage();
            this.tbReavaliacao = new System.Windows.Forms.TabPage();
            this.tbComissao = new System.Windows.Forms.TabPage();
            this.tbTransferencias = new System.Windows.Forms.TabPage();
            this.tbAnexos = new System.Windows.Forms.TabPage();
            this.dlOrgao = new _ixvivex.Tauro.Components.DataList();
            this.dlUnidOrc = new _ixvivex.Tauro.Components.DataList();
            this.dlSetor = new _ixvivex.Tauro.Components.DataList();
            this.mskCentroCusto = new System.Windows.Forms.MaskedTextBox();
            this.btnListCentroCusto = new System.Windows.Forms.Button();
            this.lblNmCentroCusto = new System.Windows.Forms.Label();
            this.dlApolice = new _ixvivex.Tauro.Components.DataList();
            this.dlUnidadeEmpenho = new _ixvivex.Tauro.Components.DataList();
            this.mskAnoEmpenho = new System.Windows.Forms.MaskedTextBox();
            this.lblAnoEmpenhoObrigatorio = new System.Windows.Forms.Label();
            this.chkRestos = new System.Windows.Forms.CheckBox();
            this.mskNuEmpenhoExterior = new System.Windows.Forms.MaskedTextBox();
            this.dlEmpenho = new _ixvivex.Tauro.Components.DataList();
            this.mskDataEmp = new _ixvivex.Tauro.Components.MaskDate();
            this.mskVlEmpenho = new _ixvivex.Tauro.Components.MaskMoney();
            this.txtDotacao = new System.Windows.Forms.TextBox();
            this.dlFornecedor = new _ixvivex.Tauro.Components.DataList();
            this.mskNuNota = new System.Windows.Forms.MaskedTextBox();
            this.lblNrNotaFiscalObrigatorio = new System.Windows.Forms.Label();
            this.mskSerieNF = new System.Windows.Forms.MaskedTextBox();
            this.lblNrSerieObrigatorio = new System.Windows.Forms.Label();
            this.mskDtEmissaoNF = new _ixvivex.Tauro.Components.MaskDate();
            this.lblDtEmissaoObrigatorio = new System.Windows.Forms.Label();
            this.cbbUfNotaFiscal = new System.Windows.Forms.ComboBox();
            this.lblUFNotaFiscalObrigatorio = new System.Windows.Forms.Label();
            this.mskValorAquisicao = new _ixvivex.Tauro.Components.MaskMoney();
            this.txtNmComponente = new System.Windows.Forms.TextBox();
            this.mskNuSerieComp = new System.Windows.Forms.MaskedTextBox();
            this.mskVlComponente = new _ixvivex.Tauro.Components.MaskMoney();
            this.btnAdicionarComponente = new System.Windows.Forms.Button();
            this.btnRemoverComponente = new System.Windows.Forms.Button();
            this.btnCancelarComponentes = new System.Windows.Forms.Button();
            this.gridComponentes = new System.Windows.Forms.DataGridView();
            this.lblSumarioComponentes = new System.Windows.Forms.Label();
            this.mskDtReavaliacao = new _ixvivex.Tauro.Components.MaskDate();
            this.mskValorMercado = new _ixvivex.Tauro.Components.MaskMoney();
            this.mskComissaoReavaliacao = new System.Windows.Forms.MaskedTextBox();
            this.btnListComissaoReavaliacao = new System.Windows.Forms.Button();
            this.lblNmPresidenteComissao = new System.Windows.Forms.Label();
            this.btnAdicionarReavaliacao = new System.Windows.Forms.Button();
            this.btnRemoverReavaliacao = new System.Windows.Forms.Button();
            this.btnCancelarReavaliacao = new System.Windows.Forms.Button();
            this.chkAllReavaliacao = new System.Windows.Forms.CheckBox();
            this.gridReavaliacao = new System.Windows.Forms.DataGridView();
            this.lblSumarioReavaliacao = new System.Windows.Forms.Label();
            this.mskComissao = new System.Windows.Forms.MaskedTextBox();
            this.btnListComissao = new System.Windows.Forms.Button();
            this.lblComissao = new System.Windows.Forms.Label();
            this.gvMembrosComissao = new System.Windows.Forms.DataGridView();
            this.lblSumarioComissao = new System.Windows.Forms.Label();
            this.gridTransferencias = new System.Windows.Forms.DataGridView();
            this.docGrid = new _ixvivex.Tauro.Components.DocGrid();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.bgw = new System.ComponentModel.BackgroundWorker();
            this.openFileDialogFoto = new System.Windows.Forms.OpenFileDialog();
            this.taskManagerPatrimonio = new _ixvivex.Tauro.Components.TaskManager();
            this.lbl_mskNuPatrimonio = new System.Windows.Forms.Label();
            this.lblDataTombo = new System.Windows.Forms.Label();
            this.lbl_dlProduto = new System.Windows.Forms.Label();
            this.lbl_cbbTipoBem = new System.Windows.Forms.Label();
            this.lbl_mskGrupo = new System.Windows.Forms.Label();
            this.lbl_txtDsMarca = new System.Windows.Forms.Label();
            this.lbl_txtDsModelo = new System.Windows.Forms.Label();
            this.lbl_txtDsSerie = new System.Windows.Forms.Label();
            this.lbl_txtDsComplemento = new System.Windows.Forms.Label();
            this.lbl_cbbEstado = new System.Windows.Forms.Label();
            this.lbl_txtSituacao = new System.Windows.Forms.Label();
            this.lbl_dlTipoEntrada = new System.Windows.Forms.Label();
            this.lbl_mskDtEntrega = new System.Windows.Forms.Label();
            this.lbl_txtLocalFisico = new System.Windows.Forms.Label();
            this.lbl_nudCasasDecimais = new System.Windows.Forms.Label();
            this.lbl_mskValorPatrimonio = new System.Windows.Forms.Label();
            this.lbl_mskValorDepreciavel = new System.Windows.Forms.Label();
            this.lbl_mskValorResidual = new System.Windows.Forms.Label();
            this.lbl_mskValorDepreciacao = new System.Windows.Forms.Label();
            this.lbl_mskValorAtual = new System.Windows.Forms.Label();
            this.lbl_dlOrgao = new System.Windows.Forms.Label();
            this.lbl_dlUnidOrc = new System.Windows.Forms.Label();
            this.lbl_dlSetor = new System.Windows.Forms.Label();
            this.lbl_mskCentroCusto = new System.Windows.Forms.Label();
            this.lbl_dlApolice = new System.Windows.Forms.Label();
            this.lbl_dlUnidadeEmpenho = new System.Windows.Forms.Label();
            this.lbl_mskAnoEmpenho = new System.Windows.Forms.Label();
            this.lbl_mskNuEmpenhoExterior = new System.Windows.Forms.Label();
            this.lbl_dlEmpenho = new System.Windows.Forms.Label();
            this.lbl_mskDataEmp = new System.Windows.Forms.Label();
            this.lbl_mskVlEmpenho = new System.Windows.Forms.Label();
            this.lbl_txtDotacao = new System.Windows.Forms.Label();
            this.lbl_dlFornecedor = new System.Windows.Forms.Label();
            this.lbl_mskNuNota = new System.Windows.Forms.Label();
            this.lbl_mskSerieNF = new System.Windows.Forms.Label();
            this.lbl_mskDtEmissaoNF = new System.Windows.Forms.Label();
            this.lbl_cbbUfNotaFiscal = new System.Windows.Forms.Label();
            this.lbl_mskValorAquisicao = new System.Windows.Forms.Label();
            this.lbl_txtNmComponente = new System.Windows.Forms.Label();
            this.lbl_mskNuSerieComp = new System.Windows.Forms.Label();
            this.lbl_mskVlComponente = new System.Windows.Forms.Label();
            this.lblDataReavaliacao = new System.Windows.Forms.Label();
            this.lbl_mskValorMercado = new System.Windows.Forms.Label();
            this.lblComissaoReavaliacao = new System.Windows.Forms.Label();
            this.lbl_mskComissao = new System.Windows.Forms.Label();
            this.sq_patrimonio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_patrimonio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_orgao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.setor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_situacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_notaFiscal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_estado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nm_componente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_serie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_componente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dt_reavaliacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_mercado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_reavaliacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_reducaorecuperavel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Comissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_responsavel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_comissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cpfFunc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_matricula = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_Funcionario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_tpQualificacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cnpj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_qualificacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_transferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_orgaoOrigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_unidOrcamentariaOrigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_setorOrigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_orgaoDestino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_unidOrcamentariaDestino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_setorDestino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gpResumo.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tbLotacao.SuspendLayout();
            this.tbNotaFiscal.SuspendLayout();
            this.tbComponentes.SuspendLayout();
            this.tbReavaliacao.SuspendLayout();
            this.tbComissao.SuspendLayout();
            this.tbTransferencias.SuspendLayout();
            this.tbAnexos.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudQtClonar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCasasDecimais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPatrimonio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridComponentes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridReavaliacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMembrosComissao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTransferencias)).BeginInit();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.Controls.Add(this.lblTopoTitulo);
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(900, 30);
            // 
            // lblTopoTitulo
            // 
            this.lblTopoTitulo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTopoTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            this.lblTopoTitulo.Location = new System.Drawing.Point(495, 3);
            this.lblTopoTitulo.Name = "lblTopoTitulo";
            this.lblTopoTitulo.Size = new System.Drawing.Size(400, 22);
            this.lblTopoTitulo.Text = "Patrimônio";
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
            this.tabCadastro.Controls.Add(this.mskNuPatrimonio);
            this.tabCadastro.Controls.Add(this.lbl_mskNuPatrimonio);
            this.tabCadastro.Controls.Add(this.lblNrTomboObrigatorio);
            this.tabCadastro.Controls.Add(this.btnAlterarNrTombo);
            this.tabCadastro.Controls.Add(this.mskDtTombo);
            this.tabCadastro.Controls.Add(this.lblDataTombo);
            this.tabCadastro.Controls.Add(this.chkClonar);
            this.tabCadastro.Controls.Add(this.nudQtClonar);
            this.tabCadastro.Controls.Add(this.dlProduto);
            this.tabCadastro.Controls.Add(this.lbl_dlProduto);
            this.tabCadastro.Controls.Add(this.cbbTipoBem);
            this.tabCadastro.Controls.Add(this.lbl_cbbTipoBem);
            this.tabCadastro.Controls.Add(this.mskGrupo);
            this.tabCadastro.Controls.Add(this.lbl_mskGrupo);
            this.tabCadastro.Controls.Add(this.lblNmGrupo);
            this.tabCadastro.Controls.Add(this.txtDsMarca);
            this.tabCadastro.Controls.Add(this.lbl_txtDsMarca);
            this.tabCadastro.Controls.Add(this.txtDsModelo);
            this.tabCadastro.Controls.Add(this.lbl_txtDsModelo);
            this.tabCadastro.Controls.Add(this.txtDsSerie);
            this.tabCadastro.Controls.Add(this.lbl_txtDsSerie);
            this.tabCadastro.Controls.Add(this.txtDsComplemento);
            this.tabCadastro.Controls.Add(this.lbl_txtDsComplemento);
            this.tabCadastro.Controls.Add(this.cbbEstado);
            this.tabCadastro.Controls.Add(this.lbl_cbbEstado);
            this.tabCadastro.Controls.Add(this.txtSituacao);
            this.tabCadastro.Controls.Add(this.lbl_txtSituacao);
            this.tabCadastro.Controls.Add(this.mskDataSituacao);
            this.tabCadastro.Controls.Add(this.chkDoacao);
            this.tabCadastro.Controls.Add(this.dlTipoEntrada);
            this.tabCadastro.Controls.Add(this.lbl_dlTipoEntrada);
            this.tabCadastro.Controls.Add(this.mskDtEntrega);
            this.tabCadastro.Controls.Add(this.lbl_mskDtEntrega);
            this.tabCadastro.Controls.Add(this.lblDataEntregaObrigatoria);
            this.tabCadastro.Controls.Add(this.txtLocalFisico);
            this.tabCadastro.Controls.Add(this.lbl_txtLocalFisico);
            this.tabCadastro.Controls.Add(this.nudCasasDecimais);
            this.tabCadastro.Controls.Add(this.lbl_nudCasasDecimais);
            this.tabCadastro.Controls.Add(this.gpResumo);
            this.tabCadastro.Controls.Add(this.pbPatrimonio);
            this.tabCadastro.Controls.Add(this.tabControl);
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
            this.panel1.Size = new System.Drawing.Size(890, 32);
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
            this.txtBuscar.Size = new System.Drawing.Size(660, 20);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.TabIndex = 2;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(720, 3);
            this.btnBuscar.Size = new System.Drawing.Size(75, 24);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.TabIndex = 3;
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // btnRetornar
            // 
            this.btnRetornar.Location = new System.Drawing.Point(800, 3);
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
            this.sq_patrimonio,
            this.nu_patrimonio,
            this.nm_produto,
            this.nm_orgao,
            this.setor,
            this.ds_situacao,
            this.nu_notaFiscal,
            this.ds_estado});
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // mskNuPatrimonio
            // 
            this.mskNuPatrimonio.Location = new System.Drawing.Point(128, 10);
            this.mskNuPatrimonio.Size = new System.Drawing.Size(90, 20);
            this.mskNuPatrimonio.Name = "mskNuPatrimonio";
            this.mskNuPatrimonio.TabIndex = 6;
            this.mskNuPatrimonio.Tag = "Nº Tombo";
            this.mskNuPatrimonio.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            // 
            // lblNrTomboObrigatorio
            // 
            this.lblNrTomboObrigatorio.Location = new System.Drawing.Point(226, 10);
            this.lblNrTomboObrigatorio.Size = new System.Drawing.Size(10, 20);
            this.lblNrTomboObrigatorio.Name = "lblNrTomboObrigatorio";
            this.lblNrTomboObrigatorio.Text = "*";
            // 
            // btnAlterarNrTombo
            // 
            this.btnAlterarNrTombo.Location = new System.Drawing.Point(244, 10);
            this.btnAlterarNrTombo.Size = new System.Drawing.Size(60, 22);
            this.btnAlterarNrTombo.Name = "btnAlterarNrTombo";
            this.btnAlterarNrTombo.TabIndex = 8;
            this.btnAlterarNrTombo.Text = "Alterar";
            this.btnAlterarNrTombo.UseVisualStyleBackColor = true;
            this.btnAlterarNrTombo.Click += new System.EventHandler(this.btnAlterarNrTombo_Click);
            // 
            // mskDtTombo
            // 
            this.mskDtTombo.Location = new System.Drawing.Point(387, 10);
            this.mskDtTombo.Size = new System.Drawing.Size(110, 20);
            this.mskDtTombo.Name = "mskDtTombo";
            this.mskDtTombo.TabIndex = 9;
            // 
            // chkClonar
            // 
            this.chkClonar.Location = new System.Drawing.Point(505, 10);
            this.chkClonar.Size = new System.Drawing.Size(65, 20);
            this.chkClonar.Name = "chkClonar";
            this.chkClonar.TabIndex = 10;
            this.chkClonar.Text = "Clonar";
            this.chkClonar.UseVisualStyleBackColor = true;
            this.chkClonar.CheckedChanged += new System.EventHandler(this.chkClonar_CheckedChanged);
            // 
            // nudQtClonar
            // 
            this.nudQtClonar.Location = new System.Drawing.Point(578, 10);
            this.nudQtClonar.Size = new System.Drawing.Size(50, 20);
            this.nudQtClonar.Name = "nudQtClonar";
            this.nudQtClonar.TabIndex = 11;
            this.nudQtClonar.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            // 
            // dlProduto
            // 
            this.dlProduto.Location = new System.Drawing.Point(128, 38);
            this.dlProduto.Size = new System.Drawing.Size(460, 20);
            this.dlProduto.Name = "dlProduto";
            this.dlProduto.TabIndex = 12;
            this.dlProduto.AutoCompleteSearch = false;
            this.dlProduto.BackColor = System.Drawing.Color.Transparent;
            dataListColumn1.DataPropertyName = "sq_produto";
            dataListColumn1.HeaderText = "Código";
            dataListColumn1.Name = "sq_produto";
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 12;
            this.dlProduto.DataListConfig.DataListColumnCollection.Add(dataListColumn1);
            dataListColumn2.DataPropertyName = "nm_produto";
            dataListColumn2.HeaderText = "Produto";
            dataListColumn2.Name = "nm_produto";
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 50;
            this.dlProduto.DataListConfig.DataListColumnCollection.Add(dataListColumn2);
            dataListColumn3.DataPropertyName = "cd_grupo";
            dataListColumn3.HeaderText = "Grupo";
            dataListColumn3.Name = "cd_grupo";
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 10;
            this.dlProduto.DataListConfig.DataListColumnCollection.Add(dataListColumn3);
            this.dlProduto.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlProduto.DataListConfig.DataListFormSettings.Title = "Item";
            this.dlProduto.DataListConfig.DisplayMember = "nm_produto";
            storedProcedureParameter1.DataType = "varchar";
            storedProcedureParameter1.Name = "@nu_cnpj";
            storedProcedureParameter1.ValueByFrmPrincipal = "nu_cnpj";
            this.dlProduto.DataListConfig.ParameterCollection.Add(storedProcedureParameter1);
            storedProcedureParameter2.DataType = "varchar";
            storedProcedureParameter2.Name = "@dt_ano";
            storedProcedureParameter2.ValueByFrmPrincipal = "anoReferencia";
            this.dlProduto.DataListConfig.ParameterCollection.Add(storedProcedureParameter2);
            storedProcedureParameter3.DataType = "bit";
            storedProcedureParameter3.Name = "@fl_catalogo";
            storedProcedureParameter3.Value = "1";
            this.dlProduto.DataListConfig.ParameterCollection.Add(storedProcedureParameter3);
            storedProcedureParameter4.DataType = "int";
            storedProcedureParameter4.Name = "@sq_produto";
            this.dlProduto.DataListConfig.ParameterCollection.Add(storedProcedureParameter4);
            this.dlProduto.DataListConfig.StoredProcedure = "pd_Almoxarifado_ConsProdutoAlmoxarifado";
            this.dlProduto.DataListConfig.ValueMember = "sq_produto";
            this.dlProduto.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Int;
            this.dlProduto.Required = true;
            this.dlProduto.RequiredText = "Item";
            this.dlProduto.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlProduto.DataKeys")));
            this.dlProduto.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlProduto_AfterLoadedValueMember);
            // 
            // cbbTipoBem
            // 
            this.cbbTipoBem.Location = new System.Drawing.Point(128, 64);
            this.cbbTipoBem.Size = new System.Drawing.Size(150, 20);
            this.cbbTipoBem.Name = "cbbTipoBem";
            this.cbbTipoBem.TabIndex = 13;
            this.cbbTipoBem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipoBem.Items.AddRange(new object[] {"MÓVEL", "IMÓVEL", "INTANGÍVEL"});
            // 
            // mskGrupo
            // 
            this.mskGrupo.Location = new System.Drawing.Point(336, 64);
            this.mskGrupo.Size = new System.Drawing.Size(50, 20);
            this.mskGrupo.Name = "mskGrupo";
            this.mskGrupo.TabIndex = 14;
            this.mskGrupo.Mask = "9999";
            this.mskGrupo.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // lblNmGrupo
            // 
            this.lblNmGrupo.Location = new System.Drawing.Point(394, 64);
            this.lblNmGrupo.Size = new System.Drawing.Size(280, 20);
            this.lblNmGrupo.Name = "lblNmGrupo";
            this.lblNmGrupo.Text = "";
            // 
            // txtDsMarca
            // 
            this.txtDsMarca.Location = new System.Drawing.Point(128, 90);
            this.txtDsMarca.Size = new System.Drawing.Size(200, 20);
            this.txtDsMarca.Name = "txtDsMarca";
            this.txtDsMarca.TabIndex = 16;
            // 
            // txtDsModelo
            // 
            this.txtDsModelo.Location = new System.Drawing.Point(391, 90);
            this.txtDsModelo.Size = new System.Drawing.Size(200, 20);
            this.txtDsModelo.Name = "txtDsModelo";
            this.txtDsModelo.TabIndex = 17;
            // 
            // txtDsSerie
            // 
            this.txtDsSerie.Location = new System.Drawing.Point(644, 90);
            this.txtDsSerie.Size = new System.Drawing.Size(150, 20);
            this.txtDsSerie.Name = "txtDsSerie";
            this.txtDsSerie.TabIndex = 18;
            // 
            // txtDsComplemento
            // 
            this.txtDsComplemento.Location = new System.Drawing.Point(128, 116);
            this.txtDsComplemento.Size = new System.Drawing.Size(460, 20);
            this.txtDsComplemento.Name = "txtDsComplemento";
            this.txtDsComplemento.TabIndex = 19;
            // 
            // cbbEstado
            // 
            this.cbbEstado.Location = new System.Drawing.Point(128, 142);
            this.cbbEstado.Size = new System.Drawing.Size(140, 20);
            this.cbbEstado.Name = "cbbEstado";
            this.cbbEstado.TabIndex = 20;
            this.cbbEstado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbEstado.Items.AddRange(new object[] {"NOVO", "BOM", "REGULAR", "RUIM"});
            // 
            // txtSituacao
            // 
            this.txtSituacao.Location = new System.Drawing.Point(336, 142);
            this.txtSituacao.Size = new System.Drawing.Size(150, 20);
            this.txtSituacao.Name = "txtSituacao";
            this.txtSituacao.TabIndex = 21;
            this.txtSituacao.ReadOnly = true;
            // 
            // mskDataSituacao
            // 
            this.mskDataSituacao.Location = new System.Drawing.Point(494, 142);
            this.mskDataSituacao.Size = new System.Drawing.Size(110, 20);
            this.mskDataSituacao.Name = "mskDataSituacao";
            this.mskDataSituacao.TabIndex = 22;
            // 
            // chkDoacao
            // 
            this.chkDoacao.Location = new System.Drawing.Point(612, 142);
            this.chkDoacao.Size = new System.Drawing.Size(70, 20);
            this.chkDoacao.Name = "chkDoacao";
            this.chkDoacao.TabIndex = 23;
            this.chkDoacao.Text = "Doação";
            this.chkDoacao.UseVisualStyleBackColor = true;
            this.chkDoacao.CheckedChanged += new System.EventHandler(this.chkDoacao_CheckedChanged);
            // 
            // dlTipoEntrada
            // 
            this.dlTipoEntrada.Location = new System.Drawing.Point(128, 168);
            this.dlTipoEntrada.Size = new System.Drawing.Size(330, 20);
            this.dlTipoEntrada.Name = "dlTipoEntrada";
            this.dlTipoEntrada.TabIndex = 24;
            this.dlTipoEntrada.AutoCompleteSearch = false;
            this.dlTipoEntrada.BackColor = System.Drawing.Color.Transparent;
            dataListColumn4.DataPropertyName = "tp_entrada";
            dataListColumn4.HeaderText = "Código";
            dataListColumn4.Name = "tp_entrada";
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 12;
            this.dlTipoEntrada.DataListConfig.DataListColumnCollection.Add(dataListColumn4);
            dataListColumn5.DataPropertyName = "nm_tipoEntrada";
            dataListColumn5.HeaderText = "Tipo de Entrada";
            dataListColumn5.Name = "nm_tipoEntrada";
            dataListColumn5.Visible = true;
            dataListColumn5.Width = 50;
            this.dlTipoEntrada.DataListConfig.DataListColumnCollection.Add(dataListColumn5);
            this.dlTipoEntrada.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlTipoEntrada.DataListConfig.DataListFormSettings.Title = "Tipo de Entrada";
            this.dlTipoEntrada.DataListConfig.DisplayMember = "nm_tipoEntrada";
            storedProcedureParameter5.DataType = "varchar";
            storedProcedureParameter5.Name = "@tp_entrada";
            this.dlTipoEntrada.DataListConfig.ParameterCollection.Add(storedProcedureParameter5);
            this.dlTipoEntrada.DataListConfig.StoredProcedure = "pc_Tipo_entrada";
            this.dlTipoEntrada.DataListConfig.ValueMember = "tp_entrada";
            this.dlTipoEntrada.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Int;
            this.dlTipoEntrada.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlTipoEntrada.DataKeys")));
            // 
            // mskDtEntrega
            // 
            this.mskDtEntrega.Location = new System.Drawing.Point(521, 168);
            this.mskDtEntrega.Size = new System.Drawing.Size(110, 20);
            this.mskDtEntrega.Name = "mskDtEntrega";
            this.mskDtEntrega.TabIndex = 25;
            // 
            // lblDataEntregaObrigatoria
            // 
            this.lblDataEntregaObrigatoria.Location = new System.Drawing.Point(639, 168);
            this.lblDataEntregaObrigatoria.Size = new System.Drawing.Size(10, 20);
            this.lblDataEntregaObrigatoria.Name = "lblDataEntregaObrigatoria";
            this.lblDataEntregaObrigatoria.Text = "*";
            // 
            // txtLocalFisico
            // 
            this.txtLocalFisico.Location = new System.Drawing.Point(128, 194);
            this.txtLocalFisico.Size = new System.Drawing.Size(460, 20);
            this.txtLocalFisico.Name = "txtLocalFisico";
            this.txtLocalFisico.TabIndex = 27;
            // 
            // nudCasasDecimais
            // 
            this.nudCasasDecimais.Location = new System.Drawing.Point(691, 194);
            this.nudCasasDecimais.Size = new System.Drawing.Size(45, 20);
            this.nudCasasDecimais.Name = "nudCasasDecimais";
            this.nudCasasDecimais.TabIndex = 28;
            this.nudCasasDecimais.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            this.nudCasasDecimais.ValueChanged += new System.EventHandler(this.nudCasasDecimais_ValueChanged);
            // 
            // gpResumo
            // 
            this.gpResumo.Controls.Add(this.mskValorPatrimonio);
            this.gpResumo.Controls.Add(this.lbl_mskValorPatrimonio);
            this.gpResumo.Controls.Add(this.mskValorDepreciavel);
            this.gpResumo.Controls.Add(this.lbl_mskValorDepreciavel);
            this.gpResumo.Controls.Add(this.mskValorResidual);
            this.gpResumo.Controls.Add(this.lbl_mskValorResidual);
            this.gpResumo.Controls.Add(this.mskValorDepreciacao);
            this.gpResumo.Controls.Add(this.lbl_mskValorDepreciacao);
            this.gpResumo.Controls.Add(this.mskValorAtual);
            this.gpResumo.Controls.Add(this.lbl_mskValorAtual);
            this.gpResumo.Location = new System.Drawing.Point(8, 220);
            this.gpResumo.Size = new System.Drawing.Size(760, 50);
            this.gpResumo.Name = "gpResumo";
            this.gpResumo.TabIndex = 29;
            // 
            // mskValorPatrimonio
            // 
            this.mskValorPatrimonio.Location = new System.Drawing.Point(53, 4);
            this.mskValorPatrimonio.Size = new System.Drawing.Size(90, 20);
            this.mskValorPatrimonio.Name = "mskValorPatrimonio";
            this.mskValorPatrimonio.TabIndex = 30;
            // 
            // mskValorDepreciavel
            // 
            this.mskValorDepreciavel.Location = new System.Drawing.Point(226, 4);
            this.mskValorDepreciavel.Size = new System.Drawing.Size(90, 20);
            this.mskValorDepreciavel.Name = "mskValorDepreciavel";
            this.mskValorDepreciavel.TabIndex = 31;
            // 
            // mskValorResidual
            // 
            this.mskValorResidual.Location = new System.Drawing.Point(384, 4);
            this.mskValorResidual.Size = new System.Drawing.Size(90, 20);
            this.mskValorResidual.Name = "mskValorResidual";
            this.mskValorResidual.TabIndex = 32;
            // 
            // mskValorDepreciacao
            // 
            this.mskValorDepreciacao.Location = new System.Drawing.Point(557, 4);
            this.mskValorDepreciacao.Size = new System.Drawing.Size(90, 20);
            this.mskValorDepreciacao.Name = "mskValorDepreciacao";
            this.mskValorDepreciacao.TabIndex = 33;
            // 
            // mskValorAtual
            // 
            this.mskValorAtual.Location = new System.Drawing.Point(700, 4);
            this.mskValorAtual.Size = new System.Drawing.Size(90, 20);
            this.mskValorAtual.Name = "mskValorAtual";
            this.mskValorAtual.TabIndex = 34;
            // 
            // pbPatrimonio
            // 
            this.pbPatrimonio.Location = new System.Drawing.Point(640, 276);
            this.pbPatrimonio.Size = new System.Drawing.Size(110, 90);
            this.pbPatrimonio.Name = "pbPatrimonio";
            this.pbPatrimonio.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbPatrimonio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbPatrimonio.DoubleClick += new System.EventHandler(this.pbPatrimonio_DoubleClick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnIncluirFoto,
            this.btnExcluirFoto});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // btnIncluirFoto
            // 
            this.btnIncluirFoto.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnIncluirFoto.Name = "btnIncluirFoto";
            this.btnIncluirFoto.Text = "Incluir foto";
            this.btnIncluirFoto.Click += new System.EventHandler(this.btnIncluirFoto_Click);
            // 
            // btnExcluirFoto
            // 
            this.btnExcluirFoto.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnExcluirFoto.Name = "btnExcluirFoto";
            this.btnExcluirFoto.Text = "Excluir foto";
            this.btnExcluirFoto.Click += new System.EventHandler(this.btnExcluirFoto_Click);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tbLotacao);
            this.tabControl.Controls.Add(this.tbNotaFiscal);
            this.tabControl.Controls.Add(this.tbComponentes);
            this.tabControl.Controls.Add(this.tbReavaliacao);
            this.tabControl.Controls.Add(this.tbComissao);
            this.tabControl.Controls.Add(this.tbTransferencias);
            this.tabControl.Controls.Add(this.tbAnexos);
            this.tabControl.Location = new System.Drawing.Point(8, 372);
            this.tabControl.Size = new System.Drawing.Size(844, 230);
            this.tabControl.Name = "tabControl";
            this.tabControl.TabIndex = 36;
            // 
            // tbLotacao
            // 
            this.tbLotacao.Controls.Add(this.dlOrgao);
            this.tbLotacao.Controls.Add(this.lbl_dlOrgao);
            this.tbLotacao.Controls.Add(this.dlUnidOrc);
            this.tbLotacao.Controls.Add(this.lbl_dlUnidOrc);
            this.tbLotacao.Controls.Add(this.dlSetor);
            this.tbLotacao.Controls.Add(this.lbl_dlSetor);
            this.tbLotacao.Controls.Add(this.mskCentroCusto);
            this.tbLotacao.Controls.Add(this.lbl_mskCentroCusto);
            this.tbLotacao.Controls.Add(this.btnListCentroCusto);
            this.tbLotacao.Controls.Add(this.lblNmCentroCusto);
            this.tbLotacao.Controls.Add(this.dlApolice);
            this.tbLotacao.Controls.Add(this.lbl_dlApolice);
            this.tbLotacao.Name = "tbLotacao";
            this.tbLotacao.Padding = new System.Windows.Forms.Padding(3);
            this.tbLotacao.Text = "Lotação";
            this.tbLotacao.UseVisualStyleBackColor = true;
            // 
            // tbNotaFiscal
            // 
            this.tbNotaFiscal.Controls.Add(this.dlUnidadeEmpenho);
            this.tbNotaFiscal.Controls.Add(this.lbl_dlUnidadeEmpenho);
            this.tbNotaFiscal.Controls.Add(this.mskAnoEmpenho);
            this.tbNotaFiscal.Controls.Add(this.lbl_mskAnoEmpenho);
            this.tbNotaFiscal.Controls.Add(this.lblAnoEmpenhoObrigatorio);
            this.tbNotaFiscal.Controls.Add(this.chkRestos);
            this.tbNotaFiscal.Controls.Add(this.mskNuEmpenhoExterior);
            this.tbNotaFiscal.Controls.Add(this.lbl_mskNuEmpenhoExterior);
            this.tbNotaFiscal.Controls.Add(this.dlEmpenho);
            this.tbNotaFiscal.Controls.Add(this.lbl_dlEmpenho);
            this.tbNotaFiscal.Controls.Add(this.mskDataEmp);
            this.tbNotaFiscal.Controls.Add(this.lbl_mskDataEmp);
            this.tbNotaFiscal.Controls.Add(this.mskVlEmpenho);
            this.tbNotaFiscal.Controls.Add(this.lbl_mskVlEmpenho);
            this.tbNotaFiscal.Controls.Add(this.txtDotacao);
            this.tbNotaFiscal.Controls.Add(this.lbl_txtDotacao);
            this.tbNotaFiscal.Controls.Add(this.dlFornecedor);
            this.tbNotaFiscal.Controls.Add(this.lbl_dlFornecedor);
            this.tbNotaFiscal.Controls.Add(this.mskNuNota);
            this.tbNotaFiscal.Controls.Add(this.lbl_mskNuNota);
            this.tbNotaFiscal.Controls.Add(this.lblNrNotaFiscalObrigatorio);
            this.tbNotaFiscal.Controls.Add(this.mskSerieNF);
            this.tbNotaFiscal.Controls.Add(this.lbl_mskSerieNF);
            this.tbNotaFiscal.Controls.Add(this.lblNrSerieObrigatorio);
            this.tbNotaFiscal.Controls.Add(this.mskDtEmissaoNF);
            this.tbNotaFiscal.Controls.Add(this.lbl_mskDtEmissaoNF);
            this.tbNotaFiscal.Controls.Add(this.lblDtEmissaoObrigatorio);
            this.tbNotaFiscal.Controls.Add(this.cbbUfNotaFiscal);
            this.tbNotaFiscal.Controls.Add(this.lbl_cbbUfNotaFiscal);
            this.tbNotaFiscal.Controls.Add(this.lblUFNotaFiscalObrigatorio);
            this.tbNotaFiscal.Controls.Add(this.mskValorAquisicao);
            this.tbNotaFiscal.Controls.Add(this.lbl_mskValorAquisicao);
            this.tbNotaFiscal.Name = "tbNotaFiscal";
            this.tbNotaFiscal.Padding = new System.Windows.Forms.Padding(3);
            this.tbNotaFiscal.Text = "Empenho / Nota Fiscal";
            this.tbNotaFiscal.UseVisualStyleBackColor = true;
            // 
            // tbComponentes
            // 
            this.tbComponentes.Controls.Add(this.txtNmComponente);
            this.tbComponentes.Controls.Add(this.lbl_txtNmComponente);
            this.tbComponentes.Controls.Add(this.mskNuSerieComp);
            this.tbComponentes.Controls.Add(this.lbl_mskNuSerieComp);
            this.tbComponentes.Controls.Add(this.mskVlComponente);
            this.tbComponentes.Controls.Add(this.lbl_mskVlComponente);
            this.tbComponentes.Controls.Add(this.btnAdicionarComponente);
            this.tbComponentes.Controls.Add(this.btnRemoverComponente);
            this.tbComponentes.Controls.Add(this.btnCancelarComponentes);
            this.tbComponentes.Controls.Add(this.gridComponentes);
            this.tbComponentes.Controls.Add(this.lblSumarioComponentes);
            this.tbComponentes.Name = "tbComponentes";
            this.tbComponentes.Padding = new System.Windows.Forms.Padding(3);
            this.tbComponentes.Text = "Componentes";
            this.tbComponentes.UseVisualStyleBackColor = true;
            // 
            // tbReavaliacao
            // 
            this.tbReavaliacao.Controls.Add(this.mskDtReavaliacao);
            this.tbReavaliacao.Controls.Add(this.lblDataReavaliacao);
            this.tbReavaliacao.Controls.Add(this.mskValorMercado);
            this.tbReavaliacao.Controls.Add(this.lbl_mskValorMercado);
            this.tbReavaliacao.Controls.Add(this.mskComissaoReavaliacao);
            this.tbReavaliacao.Controls.Add(this.lblComissaoReavaliacao);
            this.tbReavaliacao.Controls.Add(this.btnListComissaoReavaliacao);
            this.tbReavaliacao.Controls.Add(this.lblNmPresidenteComissao);
            this.tbReavaliacao.Controls.Add(this.btnAdicionarReavaliacao);
            this.tbReavaliacao.Controls.Add(this.btnRemoverReavaliacao);
            this.tbReavaliacao.Controls.Add(this.btnCancelarReavaliacao);
            this.tbReavaliacao.Controls.Add(this.chkAllReavaliacao);
            this.tbReavaliacao.Controls.Add(this.gridReavaliacao);
            this.tbReavaliacao.Controls.Add(this.lblSumarioReavaliacao);
            this.tbReavaliacao.Name = "tbReavaliacao";
            this.tbReavaliacao.Padding = new System.Windows.Forms.Padding(3);
            this.tbReavaliacao.Text = "Reavaliação";
            this.tbReavaliacao.UseVisualStyleBackColor = true;
            // 
            // tbComissao
            // 
            this.tbComissao.Controls.Add(this.mskComissao);
            this.tbComissao.Controls.Add(this.lbl_mskComissao);
            this.tbComissao.Controls.Add(this.btnListComissao);
            this.tbComissao.Controls.Add(this.lblComissao);
            this.tbComissao.Controls.Add(this.gvMembrosComissao);
            this.tbComissao.Controls.Add(this.lblSumarioComissao);
            this.tbComissao.Name = "tbComissao";
            this.tbComissao.Padding = new System.Windows.Forms.Padding(3);
            this.tbComissao.Text = "Comissão";
            this.tbComissao.UseVisualStyleBackColor = true;
            // 
            // tbTransferencias
            // 
            this.tbTransferencias.Controls.Add(this.gridTransferencias);
            this.tbTransferencias.Name = "tbTransferencias";
            this.tbTransferencias.Padding = new System.Windows.Forms.Padding(3);
            this.tbTransferencias.Text = "Transferências";
            this.tbTransferencias.UseVisualStyleBackColor = true;
            // 
            // tbAnexos
            // 
            this.tbAnexos.Controls.Add(this.docGrid);
            this.tbAnexos.Name = "tbAnexos";
            this.tbAnexos.Padding = new System.Windows.Forms.Padding(3);
            this.tbAnexos.Text = "Anexos";
            this.tbAnexos.UseVisualStyleBackColor = true;
            // 
            // dlOrgao
            // 
            this.dlOrgao.Location = new System.Drawing.Point(128, 8);
            this.dlOrgao.Size = new System.Drawing.Size(420, 20);
            this.dlOrgao.Name = "dlOrgao";
            this.dlOrgao.TabIndex = 37;
            this.dlOrgao.AutoCompleteSearch = false;
            this.dlOrgao.BackColor = System.Drawing.Color.Transparent;
            dataListColumn6.DataPropertyName = "cd_orgao";
            dataListColumn6.HeaderText = "Código";
            dataListColumn6.Name = "cd_orgao";
            dataListColumn6.Visible = true;
            dataListColumn6.Width = 15;
            this.dlOrgao.DataListConfig.DataListColumnCollection.Add(dataListColumn6);
            dataListColumn7.DataPropertyName = "nm_orgao";
            dataListColumn7.HeaderText = "Órgão";
            dataListColumn7.Name = "nm_orgao";
            dataListColumn7.Visible = true;
            dataListColumn7.Width = 60;
            this.dlOrgao.DataListConfig.DataListColumnCollection.Add(dataListColumn7);
            this.dlOrgao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlOrgao.DataListConfig.DataListFormSettings.Title = "Órgão";
            this.dlOrgao.DataListConfig.DisplayMember = "nm_orgao";
            storedProcedureParameter6.DataType = "varchar";
            storedProcedureParameter6.Name = "@nu_cnpj";
            storedProcedureParameter6.ValueByFrmPrincipal = "nu_cnpj";
            this.dlOrgao.DataListConfig.ParameterCollection.Add(storedProcedureParameter6);
            storedProcedureParameter7.DataType = "varchar";
            storedProcedureParameter7.Name = "@dt_ano";
            storedProcedureParameter7.ValueByFrmPrincipal = "anoReferencia";
            this.dlOrgao.DataListConfig.ParameterCollection.Add(storedProcedureParameter7);
            storedProcedureParameter8.DataType = "varchar";
            storedProcedureParameter8.Name = "@cd_orgao";
            this.dlOrgao.DataListConfig.ParameterCollection.Add(storedProcedureParameter8);
            this.dlOrgao.DataListConfig.StoredProcedure = "pd_Global_ObterOrgao";
            this.dlOrgao.DataListConfig.ValueMember = "cd_orgao";
            this.dlOrgao.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Int;
            this.dlOrgao.Required = true;
            this.dlOrgao.RequiredText = "Órgão";
            this.dlOrgao.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlOrgao.DataKeys")));
            // 
            // dlUnidOrc
            // 
            this.dlUnidOrc.Location = new System.Drawing.Point(128, 34);
            this.dlUnidOrc.Size = new System.Drawing.Size(420, 20);
            this.dlUnidOrc.Name = "dlUnidOrc";
            this.dlUnidOrc.TabIndex = 38;
            this.dlUnidOrc.AutoCompleteSearch = false;
            this.dlUnidOrc.BackColor = System.Drawing.Color.Transparent;
            dataListColumn8.DataPropertyName = "cd_unidOrcamentaria";
            dataListColumn8.HeaderText = "Código";
            dataListColumn8.Name = "cd_unidOrcamentaria";
            dataListColumn8.Visible = true;
            dataListColumn8.Width = 15;
            this.dlUnidOrc.DataListConfig.DataListColumnCollection.Add(dataListColumn8);
            dataListColumn9.DataPropertyName = "nm_unidOrcamentaria";
            dataListColumn9.HeaderText = "Unidade Orçamentária";
            dataListColumn9.Name = "nm_unidOrcamentaria";
            dataListColumn9.Visible = true;
            dataListColumn9.Width = 60;
            this.dlUnidOrc.DataListConfig.DataListColumnCollection.Add(dataListColumn9);
            this.dlUnidOrc.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlUnidOrc.DataListConfig.DataListFormSettings.Title = "Unid. Orçamentária";
            this.dlUnidOrc.DataListConfig.DisplayMember = "nm_unidOrcamentaria";
            storedProcedureParameter9.DataType = "varchar";
            storedProcedureParameter9.Name = "@nu_cnpj";
            storedProcedureParameter9.ValueByFrmPrincipal = "nu_cnpj";
            this.dlUnidOrc.DataListConfig.ParameterCollection.Add(storedProcedureParameter9);
            storedProcedureParameter10.DataType = "varchar";
            storedProcedureParameter10.Name = "@dt_ano";
            storedProcedureParameter10.ValueByFrmPrincipal = "anoReferencia";
            this.dlUnidOrc.DataListConfig.ParameterCollection.Add(storedProcedureParameter10);
            storedProcedureParameter11.DataType = "varchar";
            storedProcedureParameter11.Name = "@cd_orgao";
            storedProcedureParameter11.ValueBySourceControl = "dlOrgao";
            this.dlUnidOrc.DataListConfig.ParameterCollection.Add(storedProcedureParameter11);
            storedProcedureParameter12.DataType = "varchar";
            storedProcedureParameter12.Name = "@cd_unidOrcamentaria";
            this.dlUnidOrc.DataListConfig.ParameterCollection.Add(storedProcedureParameter12);
            this.dlUnidOrc.DataListConfig.StoredProcedure = "pd_Global_ObterUnidOrcamentaria";
            this.dlUnidOrc.DataListConfig.ValueMember = "cd_unidOrcamentaria";
            this.dlUnidOrc.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Int;
            this.dlUnidOrc.Required = true;
            this.dlUnidOrc.RequiredText = "Unid. Orçamentária";
            this.dlUnidOrc.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlUnidOrc.DataKeys")));
            // 
            // dlSetor
            // 
            this.dlSetor.Location = new System.Drawing.Point(128, 60);
            this.dlSetor.Size = new System.Drawing.Size(420, 20);
            this.dlSetor.Name = "dlSetor";
            this.dlSetor.TabIndex = 39;
            this.dlSetor.AutoCompleteSearch = false;
            this.dlSetor.BackColor = System.Drawing.Color.Transparent;
            dataListColumn10.DataPropertyName = "sq_setor";
            dataListColumn10.HeaderText = "sq_setor";
            dataListColumn10.Name = "sq_setor";
            dataListColumn10.Visible = false;
            dataListColumn10.Width = 20;
            this.dlSetor.DataListConfig.DataListColumnCollection.Add(dataListColumn10);
            dataListColumn11.DataPropertyName = "nu_setor";
            dataListColumn11.HeaderText = "Setor";
            dataListColumn11.Name = "nu_setor";
            dataListColumn11.Visible = true;
            dataListColumn11.Width = 12;
            this.dlSetor.DataListConfig.DataListColumnCollection.Add(dataListColumn11);
            dataListColumn12.DataPropertyName = "nm_setor";
            dataListColumn12.HeaderText = "Nome";
            dataListColumn12.Name = "nm_setor";
            dataListColumn12.Visible = true;
            dataListColumn12.Width = 60;
            this.dlSetor.DataListConfig.DataListColumnCollection.Add(dataListColumn12);
            this.dlSetor.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlSetor.DataListConfig.DataListFormSettings.Title = "Setor";
            this.dlSetor.DataListConfig.DisplayMember = "nm_setor";
            storedProcedureParameter13.DataType = "varchar";
            storedProcedureParameter13.Name = "@nu_cnpj";
            storedProcedureParameter13.ValueByFrmPrincipal = "nu_cnpj";
            this.dlSetor.DataListConfig.ParameterCollection.Add(storedProcedureParameter13);
            storedProcedureParameter14.DataType = "varchar";
            storedProcedureParameter14.Name = "@dt_ano";
            storedProcedureParameter14.ValueByFrmPrincipal = "anoReferencia";
            this.dlSetor.DataListConfig.ParameterCollection.Add(storedProcedureParameter14);
            storedProcedureParameter15.DataType = "varchar";
            storedProcedureParameter15.Name = "@cd_orgao";
            storedProcedureParameter15.ValueBySourceControl = "dlOrgao";
            this.dlSetor.DataListConfig.ParameterCollection.Add(storedProcedureParameter15);
            storedProcedureParameter16.DataType = "varchar";
            storedProcedureParameter16.Name = "@cd_unidorcamentaria";
            storedProcedureParameter16.ValueBySourceControl = "dlUnidOrc";
            this.dlSetor.DataListConfig.ParameterCollection.Add(storedProcedureParameter16);
            storedProcedureParameter17.DataType = "int";
            storedProcedureParameter17.Name = "@nu_setor";
            this.dlSetor.DataListConfig.ParameterCollection.Add(storedProcedureParameter17);
            storedProcedureParameter18.DataType = "bit";
            storedProcedureParameter18.Name = "@fl_naoExibirSetorDesativado";
            storedProcedureParameter18.Value = "1";
            this.dlSetor.DataListConfig.ParameterCollection.Add(storedProcedureParameter18);
            this.dlSetor.DataListConfig.StoredProcedure = "pd_Global_ObterSetorOrgaoUnidOrcamentaria";
            this.dlSetor.DataListConfig.ValueMember = "nu_setor";
            this.dlSetor.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Int;
            this.dlSetor.Required = true;
            this.dlSetor.RequiredText = "Setor";
            this.dlSetor.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlSetor.DataKeys")));
            this.dlSetor.ValueChanged += new System.EventHandler(this.dlSetor_ValueChanged);
            this.dlSetor.AfterCleanValueMember += new _ixvivex.Tauro.Components.DataList.AfterCleanValueMemberHandler(this.dlSetor_AfterCleanValueMember);
            this.dlSetor.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlSetor_AfterLoadedValueMember);
            // 
            // mskCentroCusto
            // 
            this.mskCentroCusto.Location = new System.Drawing.Point(128, 86);
            this.mskCentroCusto.Size = new System.Drawing.Size(60, 20);
            this.mskCentroCusto.Name = "mskCentroCusto";
            this.mskCentroCusto.TabIndex = 40;
            this.mskCentroCusto.Mask = "99999";
            this.mskCentroCusto.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // btnListCentroCusto
            // 
            this.btnListCentroCusto.Location = new System.Drawing.Point(196, 86);
            this.btnListCentroCusto.Size = new System.Drawing.Size(26, 22);
            this.btnListCentroCusto.Name = "btnListCentroCusto";
            this.btnListCentroCusto.TabIndex = 41;
            this.btnListCentroCusto.Text = "...";
            this.btnListCentroCusto.UseVisualStyleBackColor = true;
            this.btnListCentroCusto.Click += new System.EventHandler(this.btnListCentroCusto_Click);
            // 
            // lblNmCentroCusto
            // 
            this.lblNmCentroCusto.Location = new System.Drawing.Point(230, 86);
            this.lblNmCentroCusto.Size = new System.Drawing.Size(380, 20);
            this.lblNmCentroCusto.Name = "lblNmCentroCusto";
            this.lblNmCentroCusto.Text = "";
            // 
            // dlApolice
            // 
            this.dlApolice.Location = new System.Drawing.Point(128, 114);
            this.dlApolice.Size = new System.Drawing.Size(420, 20);
            this.dlApolice.Name = "dlApolice";
            this.dlApolice.TabIndex = 43;
            this.dlApolice.AutoCompleteSearch = false;
            this.dlApolice.BackColor = System.Drawing.Color.Transparent;
            dataListColumn13.DataPropertyName = "sq_apolice";
            dataListColumn13.HeaderText = "sq_apolice";
            dataListColumn13.Name = "sq_apolice";
            dataListColumn13.Visible = false;
            dataListColumn13.Width = 20;
            this.dlApolice.DataListConfig.DataListColumnCollection.Add(dataListColumn13);
            dataListColumn14.DataPropertyName = "nu_apolice";
            dataListColumn14.HeaderText = "Apólice";
            dataListColumn14.Name = "nu_apolice";
            dataListColumn14.Visible = true;
            dataListColumn14.Width = 15;
            this.dlApolice.DataListConfig.DataListColumnCollection.Add(dataListColumn14);
            dataListColumn15.DataPropertyName = "nm_seguradora";
            dataListColumn15.HeaderText = "Seguradora";
            dataListColumn15.Name = "nm_seguradora";
            dataListColumn15.Visible = true;
            dataListColumn15.Width = 40;
            this.dlApolice.DataListConfig.DataListColumnCollection.Add(dataListColumn15);
            dataListColumn16.DataPropertyName = "nu_cnpjseguradora";
            dataListColumn16.HeaderText = "CNPJ";
            dataListColumn16.Name = "nu_cnpjseguradora";
            dataListColumn16.Visible = false;
            dataListColumn16.Width = 20;
            this.dlApolice.DataListConfig.DataListColumnCollection.Add(dataListColumn16);
            this.dlApolice.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlApolice.DataListConfig.DataListFormSettings.Title = "Apólice";
            this.dlApolice.DataListConfig.DisplayMember = "nm_seguradora";
            storedProcedureParameter19.DataType = "varchar";
            storedProcedureParameter19.Name = "@nu_cnpj";
            storedProcedureParameter19.ValueByFrmPrincipal = "nu_cnpj";
            this.dlApolice.DataListConfig.ParameterCollection.Add(storedProcedureParameter19);
            storedProcedureParameter20.DataType = "varchar";
            storedProcedureParameter20.Name = "@nu_apolice";
            this.dlApolice.DataListConfig.ParameterCollection.Add(storedProcedureParameter20);
            this.dlApolice.DataListConfig.StoredProcedure = "pd_ConsApolice_seguro";
            this.dlApolice.DataListConfig.ValueMember = "nu_apolice";
            this.dlApolice.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Text;
            this.dlApolice.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlApolice.DataKeys")));
            this.dlApolice.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlApolice_AfterLoadedValueMember);
            // 
            // dlUnidadeEmpenho
            // 
            this.dlUnidadeEmpenho.Location = new System.Drawing.Point(128, 8);
            this.dlUnidadeEmpenho.Size = new System.Drawing.Size(420, 20);
            this.dlUnidadeEmpenho.Name = "dlUnidadeEmpenho";
            this.dlUnidadeEmpenho.TabIndex = 44;
            this.dlUnidadeEmpenho.AutoCompleteSearch = false;
            this.dlUnidadeEmpenho.BackColor = System.Drawing.Color.Transparent;
            dataListColumn17.DataPropertyName = "nu_cnpj";
            dataListColumn17.HeaderText = "CNPJ";
            dataListColumn17.Name = "nu_cnpj";
            dataListColumn17.Visible = true;
            dataListColumn17.Width = 20;
            this.dlUnidadeEmpenho.DataListConfig.DataListColumnCollection.Add(dataListColumn17);
            dataListColumn18.DataPropertyName = "nm_unidGestora";
            dataListColumn18.HeaderText = "Unidade Gestora";
            dataListColumn18.Name = "nm_unidGestora";
            dataListColumn18.Visible = true;
            dataListColumn18.Width = 50;
            this.dlUnidadeEmpenho.DataListConfig.DataListColumnCollection.Add(dataListColumn18);
            this.dlUnidadeEmpenho.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlUnidadeEmpenho.DataListConfig.DataListFormSettings.Title = "UG do Empenho";
            this.dlUnidadeEmpenho.DataListConfig.DisplayMember = "nm_unidGestora";
            storedProcedureParameter21.DataType = "bit";
            storedProcedureParameter21.Name = "@fl_apenasInferiores";
            this.dlUnidadeEmpenho.DataListConfig.ParameterCollection.Add(storedProcedureParameter21);
            storedProcedureParameter22.DataType = "bit";
            storedProcedureParameter22.Name = "@fl_ugRelacionada";
            this.dlUnidadeEmpenho.DataListConfig.ParameterCollection.Add(storedProcedureParameter22);
            storedProcedureParameter23.DataType = "varchar";
            storedProcedureParameter23.Name = "@nu_cnpj";
            storedProcedureParameter23.ValueByFrmPrincipal = "nu_cnpj";
            this.dlUnidadeEmpenho.DataListConfig.ParameterCollection.Add(storedProcedureParameter23);
            storedProcedureParameter24.DataType = "varchar";
            storedProcedureParameter24.Name = "@dt_ano";
            storedProcedureParameter24.ValueByFrmPrincipal = "anoReferencia";
            this.dlUnidadeEmpenho.DataListConfig.ParameterCollection.Add(storedProcedureParameter24);
            storedProcedureParameter25.DataType = "varchar";
            storedProcedureParameter25.Name = "@sg_uf";
            this.dlUnidadeEmpenho.DataListConfig.ParameterCollection.Add(storedProcedureParameter25);
            this.dlUnidadeEmpenho.DataListConfig.StoredProcedure = "pd_ConsUGInferiores";
            this.dlUnidadeEmpenho.DataListConfig.ValueMember = "nu_cnpj";
            this.dlUnidadeEmpenho.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Text;
            this.dlUnidadeEmpenho.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlUnidadeEmpenho.DataKeys")));
            this.dlUnidadeEmpenho.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlUnidadeEmpenho_AfterLoadedValueMember);
            // 
            // mskAnoEmpenho
            // 
            this.mskAnoEmpenho.Location = new System.Drawing.Point(128, 34);
            this.mskAnoEmpenho.Size = new System.Drawing.Size(45, 20);
            this.mskAnoEmpenho.Name = "mskAnoEmpenho";
            this.mskAnoEmpenho.TabIndex = 45;
            this.mskAnoEmpenho.Mask = "0000";
            this.mskAnoEmpenho.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            // 
            // lblAnoEmpenhoObrigatorio
            // 
            this.lblAnoEmpenhoObrigatorio.Location = new System.Drawing.Point(181, 34);
            this.lblAnoEmpenhoObrigatorio.Size = new System.Drawing.Size(10, 20);
            this.lblAnoEmpenhoObrigatorio.Name = "lblAnoEmpenhoObrigatorio";
            this.lblAnoEmpenhoObrigatorio.Text = "*";
            // 
            // chkRestos
            // 
            this.chkRestos.Location = new System.Drawing.Point(199, 34);
            this.chkRestos.Size = new System.Drawing.Size(110, 20);
            this.chkRestos.Name = "chkRestos";
            this.chkRestos.TabIndex = 47;
            this.chkRestos.Text = "Restos a Pagar";
            this.chkRestos.UseVisualStyleBackColor = true;
            // 
            // mskNuEmpenhoExterior
            // 
            this.mskNuEmpenhoExterior.Location = new System.Drawing.Point(397, 34);
            this.mskNuEmpenhoExterior.Size = new System.Drawing.Size(80, 20);
            this.mskNuEmpenhoExterior.Name = "mskNuEmpenhoExterior";
            this.mskNuEmpenhoExterior.TabIndex = 48;
            this.mskNuEmpenhoExterior.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            // 
            // dlEmpenho
            // 
            this.dlEmpenho.Location = new System.Drawing.Point(128, 60);
            this.dlEmpenho.Size = new System.Drawing.Size(420, 20);
            this.dlEmpenho.Name = "dlEmpenho";
            this.dlEmpenho.TabIndex = 49;
            this.dlEmpenho.AutoCompleteSearch = false;
            this.dlEmpenho.BackColor = System.Drawing.Color.Transparent;
            dataListColumn19.DataPropertyName = "sq_empenho";
            dataListColumn19.HeaderText = "sq_empenho";
            dataListColumn19.Name = "sq_empenho";
            dataListColumn19.Visible = false;
            dataListColumn19.Width = 20;
            this.dlEmpenho.DataListConfig.DataListColumnCollection.Add(dataListColumn19);
            dataListColumn20.DataPropertyName = "nu_empenho";
            dataListColumn20.HeaderText = "Empenho";
            dataListColumn20.Name = "nu_empenho";
            dataListColumn20.Visible = true;
            dataListColumn20.Width = 10;
            this.dlEmpenho.DataListConfig.DataListColumnCollection.Add(dataListColumn20);
            dataListColumn21.DataPropertyName = "nm_forneCredor";
            dataListColumn21.HeaderText = "Credor";
            dataListColumn21.Name = "nm_forneCredor";
            dataListColumn21.Visible = true;
            dataListColumn21.Width = 40;
            this.dlEmpenho.DataListConfig.DataListColumnCollection.Add(dataListColumn21);
            dataListColumn22.DataPropertyName = "dt_anoEmpenho";
            dataListColumn22.HeaderText = "dt_anoEmpenho";
            dataListColumn22.Name = "dt_anoEmpenho";
            dataListColumn22.Visible = false;
            dataListColumn22.Width = 20;
            this.dlEmpenho.DataListConfig.DataListColumnCollection.Add(dataListColumn22);
            dataListColumn23.DataPropertyName = "dt_ano";
            dataListColumn23.HeaderText = "dt_ano";
            dataListColumn23.Name = "dt_ano";
            dataListColumn23.Visible = false;
            dataListColumn23.Width = 20;
            this.dlEmpenho.DataListConfig.DataListColumnCollection.Add(dataListColumn23);
            dataListColumn24.DataPropertyName = "tp_restosApagar";
            dataListColumn24.HeaderText = "tp_restosApagar";
            dataListColumn24.Name = "tp_restosApagar";
            dataListColumn24.Visible = false;
            dataListColumn24.Width = 20;
            this.dlEmpenho.DataListConfig.DataListColumnCollection.Add(dataListColumn24);
            dataListColumn25.DataPropertyName = "nu_cnpjcpffornecredor";
            dataListColumn25.HeaderText = "nu_cnpjcpffornecredor";
            dataListColumn25.Name = "nu_cnpjcpffornecredor";
            dataListColumn25.Visible = false;
            dataListColumn25.Width = 20;
            this.dlEmpenho.DataListConfig.DataListColumnCollection.Add(dataListColumn25);
            this.dlEmpenho.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlEmpenho.DataListConfig.DataListFormSettings.Title = "Empenho";
            this.dlEmpenho.DataListConfig.DisplayMember = "nm_forneCredor";
            storedProcedureParameter26.DataType = "varchar";
            storedProcedureParameter26.Name = "@nu_cnpj";
            storedProcedureParameter26.ValueBySourceControl = "dlUnidadeEmpenho";
            this.dlEmpenho.DataListConfig.ParameterCollection.Add(storedProcedureParameter26);
            storedProcedureParameter27.DataType = "varchar";
            storedProcedureParameter27.Name = "@dt_ano";
            storedProcedureParameter27.ValueBySourceControl = "mskAnoEmpenho";
            this.dlEmpenho.DataListConfig.ParameterCollection.Add(storedProcedureParameter27);
            storedProcedureParameter28.DataType = "int";
            storedProcedureParameter28.Name = "@nu_empenho";
            this.dlEmpenho.DataListConfig.ParameterCollection.Add(storedProcedureParameter28);
            this.dlEmpenho.DataListConfig.StoredProcedure = "pd_ListEmpenho";
            this.dlEmpenho.DataListConfig.ValueMember = "nu_empenho";
            this.dlEmpenho.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Int;
            this.dlEmpenho.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlEmpenho.DataKeys")));
            this.dlEmpenho.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlEmpenho_AfterLoadedValueMember);
            this.dlEmpenho.AfterCleanValueMember += new _ixvivex.Tauro.Components.DataList.AfterCleanValueMemberHandler(this.dlEmpenho_AfterCleanValueMember);
            // 
            // mskDataEmp
            // 
            this.mskDataEmp.Location = new System.Drawing.Point(128, 86);
            this.mskDataEmp.Size = new System.Drawing.Size(110, 20);
            this.mskDataEmp.Name = "mskDataEmp";
            this.mskDataEmp.TabIndex = 50;
            // 
            // mskVlEmpenho
            // 
            this.mskVlEmpenho.Location = new System.Drawing.Point(291, 86);
            this.mskVlEmpenho.Size = new System.Drawing.Size(100, 20);
            this.mskVlEmpenho.Name = "mskVlEmpenho";
            this.mskVlEmpenho.TabIndex = 51;
            // 
            // txtDotacao
            // 
            this.txtDotacao.Location = new System.Drawing.Point(128, 112);
            this.txtDotacao.Size = new System.Drawing.Size(300, 20);
            this.txtDotacao.Name = "txtDotacao";
            this.txtDotacao.TabIndex = 52;
            this.txtDotacao.ReadOnly = true;
            // 
            // dlFornecedor
            // 
            this.dlFornecedor.Location = new System.Drawing.Point(128, 138);
            this.dlFornecedor.Size = new System.Drawing.Size(420, 20);
            this.dlFornecedor.Name = "dlFornecedor";
            this.dlFornecedor.TabIndex = 53;
            this.dlFornecedor.AutoCompleteSearch = false;
            this.dlFornecedor.BackColor = System.Drawing.Color.Transparent;
            dataListColumn26.DataPropertyName = "nu_cnpjCpfForneCredor";
            dataListColumn26.HeaderText = "CNPJ/CPF";
            dataListColumn26.Name = "nu_cnpjCpfForneCredor";
            dataListColumn26.Visible = true;
            dataListColumn26.Width = 20;
            this.dlFornecedor.DataListConfig.DataListColumnCollection.Add(dataListColumn26);
            dataListColumn27.DataPropertyName = "nm_forneCredor";
            dataListColumn27.HeaderText = "Nome";
            dataListColumn27.Name = "nm_forneCredor";
            dataListColumn27.Visible = true;
            dataListColumn27.Width = 50;
            this.dlFornecedor.DataListConfig.DataListColumnCollection.Add(dataListColumn27);
            this.dlFornecedor.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlFornecedor.DataListConfig.DataListFormSettings.Title = "Fornecedor";
            this.dlFornecedor.DataListConfig.DisplayMember = "nm_forneCredor";
            storedProcedureParameter29.DataType = "varchar";
            storedProcedureParameter29.Name = "@nu_cnpjCpfForneCredor";
            this.dlFornecedor.DataListConfig.ParameterCollection.Add(storedProcedureParameter29);
            this.dlFornecedor.DataListConfig.StoredProcedure = "pd_Fornecedor_credor";
            this.dlFornecedor.DataListConfig.ValueMember = "nu_cnpjCpfForneCredor";
            this.dlFornecedor.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Text;
            this.dlFornecedor.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlFornecedor.DataKeys")));
            // 
            // mskNuNota
            // 
            this.mskNuNota.Location = new System.Drawing.Point(128, 164);
            this.mskNuNota.Size = new System.Drawing.Size(90, 20);
            this.mskNuNota.Name = "mskNuNota";
            this.mskNuNota.TabIndex = 54;
            this.mskNuNota.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            // 
            // lblNrNotaFiscalObrigatorio
            // 
            this.lblNrNotaFiscalObrigatorio.Location = new System.Drawing.Point(226, 164);
            this.lblNrNotaFiscalObrigatorio.Size = new System.Drawing.Size(10, 20);
            this.lblNrNotaFiscalObrigatorio.Name = "lblNrNotaFiscalObrigatorio";
            this.lblNrNotaFiscalObrigatorio.Text = "*";
            // 
            // mskSerieNF
            // 
            this.mskSerieNF.Location = new System.Drawing.Point(284, 164);
            this.mskSerieNF.Size = new System.Drawing.Size(50, 20);
            this.mskSerieNF.Name = "mskSerieNF";
            this.mskSerieNF.TabIndex = 56;
            this.mskSerieNF.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            // 
            // lblNrSerieObrigatorio
            // 
            this.lblNrSerieObrigatorio.Location = new System.Drawing.Point(342, 164);
            this.lblNrSerieObrigatorio.Size = new System.Drawing.Size(10, 20);
            this.lblNrSerieObrigatorio.Name = "lblNrSerieObrigatorio";
            this.lblNrSerieObrigatorio.Text = "*";
            // 
            // mskDtEmissaoNF
            // 
            this.mskDtEmissaoNF.Location = new System.Drawing.Point(415, 164);
            this.mskDtEmissaoNF.Size = new System.Drawing.Size(110, 20);
            this.mskDtEmissaoNF.Name = "mskDtEmissaoNF";
            this.mskDtEmissaoNF.TabIndex = 58;
            // 
            // lblDtEmissaoObrigatorio
            // 
            this.lblDtEmissaoObrigatorio.Location = new System.Drawing.Point(533, 164);
            this.lblDtEmissaoObrigatorio.Size = new System.Drawing.Size(10, 20);
            this.lblDtEmissaoObrigatorio.Name = "lblDtEmissaoObrigatorio";
            this.lblDtEmissaoObrigatorio.Text = "*";
            // 
            // cbbUfNotaFiscal
            // 
            this.cbbUfNotaFiscal.Location = new System.Drawing.Point(581, 164);
            this.cbbUfNotaFiscal.Size = new System.Drawing.Size(55, 20);
            this.cbbUfNotaFiscal.Name = "cbbUfNotaFiscal";
            this.cbbUfNotaFiscal.TabIndex = 60;
            this.cbbUfNotaFiscal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbUfNotaFiscal.Items.AddRange(new object[] {"AC", "AL", "AM", "AP", "BA", "CE", "DF", "ES", "GO", "MA", "MG", "MS", "MT", "PA", "PB", "PE", "PI", "PR", "RJ", "RN", "RO", "RR", "RS", "SC", "SE", "SP", "TO"});
            // 
            // lblUFNotaFiscalObrigatorio
            // 
            this.lblUFNotaFiscalObrigatorio.Location = new System.Drawing.Point(644, 164);
            this.lblUFNotaFiscalObrigatorio.Size = new System.Drawing.Size(10, 20);
            this.lblUFNotaFiscalObrigatorio.Name = "lblUFNotaFiscalObrigatorio";
            this.lblUFNotaFiscalObrigatorio.Text = "*";
            // 
            // mskValorAquisicao
            // 
            this.mskValorAquisicao.Location = new System.Drawing.Point(128, 190);
            this.mskValorAquisicao.Size = new System.Drawing.Size(100, 20);
            this.mskValorAquisicao.Name = "mskValorAquisicao";
            this.mskValorAquisicao.TabIndex = 62;
            // 
            // txtNmComponente
            // 
            this.txtNmComponente.Location = new System.Drawing.Point(128, 8);
            this.txtNmComponente.Size = new System.Drawing.Size(250, 20);
            this.txtNmComponente.Name = "txtNmComponente";
            this.txtNmComponente.TabIndex = 63;
            // 
            // mskNuSerieComp
            // 
            this.mskNuSerieComp.Location = new System.Drawing.Point(426, 8);
            this.mskNuSerieComp.Size = new System.Drawing.Size(90, 20);
            this.mskNuSerieComp.Name = "mskNuSerieComp";
            this.mskNuSerieComp.TabIndex = 64;
            this.mskNuSerieComp.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            // 
            // mskVlComponente
            // 
            this.mskVlComponente.Location = new System.Drawing.Point(564, 8);
            this.mskVlComponente.Size = new System.Drawing.Size(80, 20);
            this.mskVlComponente.Name = "mskVlComponente";
            this.mskVlComponente.TabIndex = 65;
            // 
            // btnAdicionarComponente
            // 
            this.btnAdicionarComponente.Location = new System.Drawing.Point(652, 8);
            this.btnAdicionarComponente.Size = new System.Drawing.Size(70, 24);
            this.btnAdicionarComponente.Name = "btnAdicionarComponente";
            this.btnAdicionarComponente.TabIndex = 66;
            this.btnAdicionarComponente.Text = "Adicionar";
            this.btnAdicionarComponente.UseVisualStyleBackColor = true;
            this.btnAdicionarComponente.Click += new System.EventHandler(this.btnAdicionarComponente_Click);
            // 
            // btnRemoverComponente
            // 
            this.btnRemoverComponente.Location = new System.Drawing.Point(730, 8);
            this.btnRemoverComponente.Size = new System.Drawing.Size(70, 24);
            this.btnRemoverComponente.Name = "btnRemoverComponente";
            this.btnRemoverComponente.TabIndex = 67;
            this.btnRemoverComponente.Text = "Remover";
            this.btnRemoverComponente.UseVisualStyleBackColor = true;
            this.btnRemoverComponente.Click += new System.EventHandler(this.btnRemoverComponente_Click);
            // 
            // btnCancelarComponentes
            // 
            this.btnCancelarComponentes.Location = new System.Drawing.Point(808, 8);
            this.btnCancelarComponentes.Size = new System.Drawing.Size(70, 24);
            this.btnCancelarComponentes.Name = "btnCancelarComponentes";
            this.btnCancelarComponentes.TabIndex = 68;
            this.btnCancelarComponentes.Text = "Cancelar";
            this.btnCancelarComponentes.Visible = false;
            this.btnCancelarComponentes.UseVisualStyleBackColor = true;
            this.btnCancelarComponentes.Click += new System.EventHandler(this.btnCancelarComponentes_Click);
            // 
            // gridComponentes
            // 
            this.gridComponentes.Location = new System.Drawing.Point(8, 38);
            this.gridComponentes.Size = new System.Drawing.Size(816, 120);
            this.gridComponentes.Name = "gridComponentes";
            this.gridComponentes.TabIndex = 69;
            this.gridComponentes.AllowUserToAddRows = false;
            this.gridComponentes.AllowUserToDeleteRows = false;
            this.gridComponentes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridComponentes.BackgroundColor = System.Drawing.Color.White;
            this.gridComponentes.RowHeadersVisible = false;
            this.gridComponentes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridComponentes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn2,
            this.nm_componente,
            this.nu_serie,
            this.vl_componente});
            this.gridComponentes.ContextMenuStrip = this.contextMenuStrip;
            // 
            // lblSumarioComponentes
            // 
            this.lblSumarioComponentes.Location = new System.Drawing.Point(8, 164);
            this.lblSumarioComponentes.Size = new System.Drawing.Size(300, 20);
            this.lblSumarioComponentes.Name = "lblSumarioComponentes";
            this.lblSumarioComponentes.Text = "";
            this.lblSumarioComponentes.AutoSize = true;
            // 
            // mskDtReavaliacao
            // 
            this.mskDtReavaliacao.Location = new System.Drawing.Point(128, 8);
            this.mskDtReavaliacao.Size = new System.Drawing.Size(110, 20);
            this.mskDtReavaliacao.Name = "mskDtReavaliacao";
            this.mskDtReavaliacao.TabIndex = 71;
            // 
            // mskValorMercado
            // 
            this.mskValorMercado.Location = new System.Drawing.Point(346, 8);
            this.mskValorMercado.Size = new System.Drawing.Size(100, 20);
            this.mskValorMercado.Name = "mskValorMercado";
            this.mskValorMercado.TabIndex = 72;
            // 
            // mskComissaoReavaliacao
            // 
            this.mskComissaoReavaliacao.Location = new System.Drawing.Point(128, 34);
            this.mskComissaoReavaliacao.Size = new System.Drawing.Size(60, 20);
            this.mskComissaoReavaliacao.Name = "mskComissaoReavaliacao";
            this.mskComissaoReavaliacao.TabIndex = 73;
            this.mskComissaoReavaliacao.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            // 
            // btnListComissaoReavaliacao
            // 
            this.btnListComissaoReavaliacao.Location = new System.Drawing.Point(196, 34);
            this.btnListComissaoReavaliacao.Size = new System.Drawing.Size(26, 22);
            this.btnListComissaoReavaliacao.Name = "btnListComissaoReavaliacao";
            this.btnListComissaoReavaliacao.TabIndex = 74;
            this.btnListComissaoReavaliacao.Text = "...";
            this.btnListComissaoReavaliacao.UseVisualStyleBackColor = true;
            this.btnListComissaoReavaliacao.Click += new System.EventHandler(this.btnListComissaoReavaliacao_Click);
            // 
            // lblNmPresidenteComissao
            // 
            this.lblNmPresidenteComissao.Location = new System.Drawing.Point(230, 34);
            this.lblNmPresidenteComissao.Size = new System.Drawing.Size(300, 20);
            this.lblNmPresidenteComissao.Name = "lblNmPresidenteComissao";
            this.lblNmPresidenteComissao.Text = "";
            // 
            // btnAdicionarReavaliacao
            // 
            this.btnAdicionarReavaliacao.Location = new System.Drawing.Point(538, 34);
            this.btnAdicionarReavaliacao.Size = new System.Drawing.Size(70, 24);
            this.btnAdicionarReavaliacao.Name = "btnAdicionarReavaliacao";
            this.btnAdicionarReavaliacao.TabIndex = 76;
            this.btnAdicionarReavaliacao.Text = "Adicionar";
            this.btnAdicionarReavaliacao.UseVisualStyleBackColor = true;
            this.btnAdicionarReavaliacao.Click += new System.EventHandler(this.btnAdicionarReavaliacao_Click);
            // 
            // btnRemoverReavaliacao
            // 
            this.btnRemoverReavaliacao.Location = new System.Drawing.Point(616, 34);
            this.btnRemoverReavaliacao.Size = new System.Drawing.Size(70, 24);
            this.btnRemoverReavaliacao.Name = "btnRemoverReavaliacao";
            this.btnRemoverReavaliacao.TabIndex = 77;
            this.btnRemoverReavaliacao.Text = "Remover";
            this.btnRemoverReavaliacao.UseVisualStyleBackColor = true;
            this.btnRemoverReavaliacao.Click += new System.EventHandler(this.btnRemoverReavaliacao_Click);
            // 
            // btnCancelarReavaliacao
            // 
            this.btnCancelarReavaliacao.Location = new System.Drawing.Point(694, 34);
            this.btnCancelarReavaliacao.Size = new System.Drawing.Size(70, 24);
            this.btnCancelarReavaliacao.Name = "btnCancelarReavaliacao";
            this.btnCancelarReavaliacao.TabIndex = 78;
            this.btnCancelarReavaliacao.Text = "Cancelar";
            this.btnCancelarReavaliacao.Visible = false;
            this.btnCancelarReavaliacao.UseVisualStyleBackColor = true;
            this.btnCancelarReavaliacao.Click += new System.EventHandler(this.btnCancelarReavaliacao_Click);
            // 
            // chkAllReavaliacao
            // 
            this.chkAllReavaliacao.Location = new System.Drawing.Point(8, 64);
            this.chkAllReavaliacao.Size = new System.Drawing.Size(70, 20);
            this.chkAllReavaliacao.Name = "chkAllReavaliacao";
            this.chkAllReavaliacao.TabIndex = 79;
            this.chkAllReavaliacao.Text = "Todos";
            this.chkAllReavaliacao.UseVisualStyleBackColor = true;
            this.chkAllReavaliacao.CheckedChanged += new System.EventHandler(this.chkAllReavaliacao_CheckedChanged);
            // 
            // gridReavaliacao
            // 
            this.gridReavaliacao.Location = new System.Drawing.Point(8, 90);
            this.gridReavaliacao.Size = new System.Drawing.Size(816, 100);
            this.gridReavaliacao.Name = "gridReavaliacao";
            this.gridReavaliacao.TabIndex = 80;
            this.gridReavaliacao.AllowUserToAddRows = false;
            this.gridReavaliacao.AllowUserToDeleteRows = false;
            this.gridReavaliacao.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridReavaliacao.BackgroundColor = System.Drawing.Color.White;
            this.gridReavaliacao.RowHeadersVisible = false;
            this.gridReavaliacao.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridReavaliacao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.dt_reavaliacao,
            this.vl_mercado,
            this.vl_reavaliacao,
            this.vl_reducaorecuperavel,
            this.Comissao,
            this.nm_responsavel});
            this.gridReavaliacao.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridReavaliacao_CellMouseClick);
            this.gridReavaliacao.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridReavaliacao_CellMouseDown);
            // 
            // lblSumarioReavaliacao
            // 
            this.lblSumarioReavaliacao.Location = new System.Drawing.Point(8, 196);
            this.lblSumarioReavaliacao.Size = new System.Drawing.Size(300, 20);
            this.lblSumarioReavaliacao.Name = "lblSumarioReavaliacao";
            this.lblSumarioReavaliacao.Text = "";
            this.lblSumarioReavaliacao.AutoSize = true;
            // 
            // mskComissao
            // 
            this.mskComissao.Location = new System.Drawing.Point(128, 8);
            this.mskComissao.Size = new System.Drawing.Size(60, 20);
            this.mskComissao.Name = "mskComissao";
            this.mskComissao.TabIndex = 82;
            this.mskComissao.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            this.mskComissao.TextChanged += new System.EventHandler(this.mskComissao_TextChanged);
            // 
            // btnListComissao
            // 
            this.btnListComissao.Location = new System.Drawing.Point(196, 8);
            this.btnListComissao.Size = new System.Drawing.Size(26, 22);
            this.btnListComissao.Name = "btnListComissao";
            this.btnListComissao.TabIndex = 83;
            this.btnListComissao.Text = "...";
            this.btnListComissao.UseVisualStyleBackColor = true;
            this.btnListComissao.Click += new System.EventHandler(this.btnListComissao_Click);
            // 
            // lblComissao
            // 
            this.lblComissao.Location = new System.Drawing.Point(230, 8);
            this.lblComissao.Size = new System.Drawing.Size(400, 20);
            this.lblComissao.Name = "lblComissao";
            this.lblComissao.Text = "";
            // 
            // gvMembrosComissao
            // 
            this.gvMembrosComissao.Location = new System.Drawing.Point(8, 36);
            this.gvMembrosComissao.Size = new System.Drawing.Size(816, 130);
            this.gvMembrosComissao.Name = "gvMembrosComissao";
            this.gvMembrosComissao.TabIndex = 85;
            this.gvMembrosComissao.AllowUserToAddRows = false;
            this.gvMembrosComissao.AllowUserToDeleteRows = false;
            this.gvMembrosComissao.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvMembrosComissao.BackgroundColor = System.Drawing.Color.White;
            this.gvMembrosComissao.RowHeadersVisible = false;
            this.gvMembrosComissao.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvMembrosComissao.ReadOnly = true;
            this.gvMembrosComissao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sq_comissao,
            this.nu_cpfFunc,
            this.nu_matricula,
            this.nm_Funcionario,
            this.ds_tpQualificacao,
            this.nu_cnpj,
            this.tp_qualificacao});
            this.gvMembrosComissao.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gvMembrosComissao_DataBindingComplete);
            // 
            // lblSumarioComissao
            // 
            this.lblSumarioComissao.Location = new System.Drawing.Point(8, 172);
            this.lblSumarioComissao.Size = new System.Drawing.Size(300, 20);
            this.lblSumarioComissao.Name = "lblSumarioComissao";
            this.lblSumarioComissao.Text = "";
            this.lblSumarioComissao.AutoSize = true;
            // 
            // gridTransferencias
            // 
            this.gridTransferencias.Location = new System.Drawing.Point(8, 8);
            this.gridTransferencias.Size = new System.Drawing.Size(816, 170);
            this.gridTransferencias.Name = "gridTransferencias";
            this.gridTransferencias.TabIndex = 87;
            this.gridTransferencias.AllowUserToAddRows = false;
            this.gridTransferencias.AllowUserToDeleteRows = false;
            this.gridTransferencias.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridTransferencias.BackgroundColor = System.Drawing.Color.White;
            this.gridTransferencias.RowHeadersVisible = false;
            this.gridTransferencias.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridTransferencias.ReadOnly = true;
            this.gridTransferencias.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sq_transferencia,
            this.dataGridViewTextBoxColumn1,
            this.nm_orgaoOrigem,
            this.nm_unidOrcamentariaOrigem,
            this.nm_setorOrigem,
            this.nm_orgaoDestino,
            this.nm_unidOrcamentariaDestino,
            this.nm_setorDestino});
            // 
            // docGrid
            // 
            this.docGrid.Location = new System.Drawing.Point(8, 8);
            this.docGrid.Size = new System.Drawing.Size(816, 170);
            this.docGrid.Name = "docGrid";
            this.docGrid.TabIndex = 88;
            this.docGrid.Mode = _ixvivex.Tauro.Components.DocGridMode.Icons;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemEditar});
            // 
            // toolStripMenuItemEditar
            // 
            this.toolStripMenuItemEditar.Name = "toolStripMenuItemEditar";
            this.toolStripMenuItemEditar.Text = "Editar";
            this.toolStripMenuItemEditar.Click += new System.EventHandler(this.toolStripMenuItemEditar_Click);
            // 
            // bgw
            // 
            this.bgw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw_RunWorkerCompleted);
            this.bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_DoWork);
            // 
            // openFileDialogFoto
            // 
            this.openFileDialogFoto.Filter = "Imagens|*.jpg;*.jpeg;*.png;*.bmp";
            // 
            // taskManagerPatrimonio
            // 
            // 
            // lbl_mskNuPatrimonio
            // 
            this.lbl_mskNuPatrimonio.AutoSize = true;
            this.lbl_mskNuPatrimonio.Location = new System.Drawing.Point(8, 13);
            this.lbl_mskNuPatrimonio.Name = "lbl_mskNuPatrimonio";
            this.lbl_mskNuPatrimonio.Text = "Nº Tombo:";
            // 
            // lblDataTombo
            // 
            this.lblDataTombo.AutoSize = true;
            this.lblDataTombo.Location = new System.Drawing.Point(312, 13);
            this.lblDataTombo.Name = "lblDataTombo";
            this.lblDataTombo.Text = "Data Tombo:";
            // 
            // lbl_dlProduto
            // 
            this.lbl_dlProduto.AutoSize = true;
            this.lbl_dlProduto.Location = new System.Drawing.Point(8, 41);
            this.lbl_dlProduto.Name = "lbl_dlProduto";
            this.lbl_dlProduto.Text = "Item:";
            // 
            // lbl_cbbTipoBem
            // 
            this.lbl_cbbTipoBem.AutoSize = true;
            this.lbl_cbbTipoBem.Location = new System.Drawing.Point(8, 67);
            this.lbl_cbbTipoBem.Name = "lbl_cbbTipoBem";
            this.lbl_cbbTipoBem.Text = "Tipo do Bem:";
            // 
            // lbl_mskGrupo
            // 
            this.lbl_mskGrupo.AutoSize = true;
            this.lbl_mskGrupo.Location = new System.Drawing.Point(286, 67);
            this.lbl_mskGrupo.Name = "lbl_mskGrupo";
            this.lbl_mskGrupo.Text = "Grupo:";
            // 
            // lbl_txtDsMarca
            // 
            this.lbl_txtDsMarca.AutoSize = true;
            this.lbl_txtDsMarca.Location = new System.Drawing.Point(8, 93);
            this.lbl_txtDsMarca.Name = "lbl_txtDsMarca";
            this.lbl_txtDsMarca.Text = "Marca:";
            // 
            // lbl_txtDsModelo
            // 
            this.lbl_txtDsModelo.AutoSize = true;
            this.lbl_txtDsModelo.Location = new System.Drawing.Point(336, 93);
            this.lbl_txtDsModelo.Name = "lbl_txtDsModelo";
            this.lbl_txtDsModelo.Text = "Modelo:";
            // 
            // lbl_txtDsSerie
            // 
            this.lbl_txtDsSerie.AutoSize = true;
            this.lbl_txtDsSerie.Location = new System.Drawing.Point(599, 93);
            this.lbl_txtDsSerie.Name = "lbl_txtDsSerie";
            this.lbl_txtDsSerie.Text = "Série:";
            // 
            // lbl_txtDsComplemento
            // 
            this.lbl_txtDsComplemento.AutoSize = true;
            this.lbl_txtDsComplemento.Location = new System.Drawing.Point(8, 119);
            this.lbl_txtDsComplemento.Name = "lbl_txtDsComplemento";
            this.lbl_txtDsComplemento.Text = "Complemento:";
            // 
            // lbl_cbbEstado
            // 
            this.lbl_cbbEstado.AutoSize = true;
            this.lbl_cbbEstado.Location = new System.Drawing.Point(8, 145);
            this.lbl_cbbEstado.Name = "lbl_cbbEstado";
            this.lbl_cbbEstado.Text = "Estado:";
            // 
            // lbl_txtSituacao
            // 
            this.lbl_txtSituacao.AutoSize = true;
            this.lbl_txtSituacao.Location = new System.Drawing.Point(276, 145);
            this.lbl_txtSituacao.Name = "lbl_txtSituacao";
            this.lbl_txtSituacao.Text = "Situação:";
            // 
            // lbl_dlTipoEntrada
            // 
            this.lbl_dlTipoEntrada.AutoSize = true;
            this.lbl_dlTipoEntrada.Location = new System.Drawing.Point(8, 171);
            this.lbl_dlTipoEntrada.Name = "lbl_dlTipoEntrada";
            this.lbl_dlTipoEntrada.Text = "Tipo de Entrada:";
            // 
            // lbl_mskDtEntrega
            // 
            this.lbl_mskDtEntrega.AutoSize = true;
            this.lbl_mskDtEntrega.Location = new System.Drawing.Point(466, 171);
            this.lbl_mskDtEntrega.Name = "lbl_mskDtEntrega";
            this.lbl_mskDtEntrega.Text = "Entrega:";
            // 
            // lbl_txtLocalFisico
            // 
            this.lbl_txtLocalFisico.AutoSize = true;
            this.lbl_txtLocalFisico.Location = new System.Drawing.Point(8, 197);
            this.lbl_txtLocalFisico.Name = "lbl_txtLocalFisico";
            this.lbl_txtLocalFisico.Text = "Local Físico:";
            // 
            // lbl_nudCasasDecimais
            // 
            this.lbl_nudCasasDecimais.AutoSize = true;
            this.lbl_nudCasasDecimais.Location = new System.Drawing.Point(596, 197);
            this.lbl_nudCasasDecimais.Name = "lbl_nudCasasDecimais";
            this.lbl_nudCasasDecimais.Text = "Casas decimais:";
            // 
            // lbl_mskValorPatrimonio
            // 
            this.lbl_mskValorPatrimonio.AutoSize = true;
            this.lbl_mskValorPatrimonio.Location = new System.Drawing.Point(8, 7);
            this.lbl_mskValorPatrimonio.Name = "lbl_mskValorPatrimonio";
            this.lbl_mskValorPatrimonio.Text = "Valor:";
            // 
            // lbl_mskValorDepreciavel
            // 
            this.lbl_mskValorDepreciavel.AutoSize = true;
            this.lbl_mskValorDepreciavel.Location = new System.Drawing.Point(151, 7);
            this.lbl_mskValorDepreciavel.Name = "lbl_mskValorDepreciavel";
            this.lbl_mskValorDepreciavel.Text = "Depreciável:";
            // 
            // lbl_mskValorResidual
            // 
            this.lbl_mskValorResidual.AutoSize = true;
            this.lbl_mskValorResidual.Location = new System.Drawing.Point(324, 7);
            this.lbl_mskValorResidual.Name = "lbl_mskValorResidual";
            this.lbl_mskValorResidual.Text = "Residual:";
            // 
            // lbl_mskValorDepreciacao
            // 
            this.lbl_mskValorDepreciacao.AutoSize = true;
            this.lbl_mskValorDepreciacao.Location = new System.Drawing.Point(482, 7);
            this.lbl_mskValorDepreciacao.Name = "lbl_mskValorDepreciacao";
            this.lbl_mskValorDepreciacao.Text = "Depreciação:";
            // 
            // lbl_mskValorAtual
            // 
            this.lbl_mskValorAtual.AutoSize = true;
            this.lbl_mskValorAtual.Location = new System.Drawing.Point(655, 7);
            this.lbl_mskValorAtual.Name = "lbl_mskValorAtual";
            this.lbl_mskValorAtual.Text = "Atual:";
            // 
            // lbl_dlOrgao
            // 
            this.lbl_dlOrgao.AutoSize = true;
            this.lbl_dlOrgao.Location = new System.Drawing.Point(8, 11);
            this.lbl_dlOrgao.Name = "lbl_dlOrgao";
            this.lbl_dlOrgao.Text = "Órgão:";
            // 
            // lbl_dlUnidOrc
            // 
            this.lbl_dlUnidOrc.AutoSize = true;
            this.lbl_dlUnidOrc.Location = new System.Drawing.Point(8, 37);
            this.lbl_dlUnidOrc.Name = "lbl_dlUnidOrc";
            this.lbl_dlUnidOrc.Text = "Unid. Orçamentária:";
            // 
            // lbl_dlSetor
            // 
            this.lbl_dlSetor.AutoSize = true;
            this.lbl_dlSetor.Location = new System.Drawing.Point(8, 63);
            this.lbl_dlSetor.Name = "lbl_dlSetor";
            this.lbl_dlSetor.Text = "Setor:";
            // 
            // lbl_mskCentroCusto
            // 
            this.lbl_mskCentroCusto.AutoSize = true;
            this.lbl_mskCentroCusto.Location = new System.Drawing.Point(8, 89);
            this.lbl_mskCentroCusto.Name = "lbl_mskCentroCusto";
            this.lbl_mskCentroCusto.Text = "Centro de Custo:";
            // 
            // lbl_dlApolice
            // 
            this.lbl_dlApolice.AutoSize = true;
            this.lbl_dlApolice.Location = new System.Drawing.Point(8, 117);
            this.lbl_dlApolice.Name = "lbl_dlApolice";
            this.lbl_dlApolice.Text = "Apólice:";
            // 
            // lbl_dlUnidadeEmpenho
            // 
            this.lbl_dlUnidadeEmpenho.AutoSize = true;
            this.lbl_dlUnidadeEmpenho.Location = new System.Drawing.Point(8, 11);
            this.lbl_dlUnidadeEmpenho.Name = "lbl_dlUnidadeEmpenho";
            this.lbl_dlUnidadeEmpenho.Text = "UG do Empenho:";
            // 
            // lbl_mskAnoEmpenho
            // 
            this.lbl_mskAnoEmpenho.AutoSize = true;
            this.lbl_mskAnoEmpenho.Location = new System.Drawing.Point(8, 37);
            this.lbl_mskAnoEmpenho.Name = "lbl_mskAnoEmpenho";
            this.lbl_mskAnoEmpenho.Text = "Ano Empenho:";
            // 
            // lbl_mskNuEmpenhoExterior
            // 
            this.lbl_mskNuEmpenhoExterior.AutoSize = true;
            this.lbl_mskNuEmpenhoExterior.Location = new System.Drawing.Point(317, 37);
            this.lbl_mskNuEmpenhoExterior.Name = "lbl_mskNuEmpenhoExterior";
            this.lbl_mskNuEmpenhoExterior.Text = "Empenho ext.:";
            // 
            // lbl_dlEmpenho
            // 
            this.lbl_dlEmpenho.AutoSize = true;
            this.lbl_dlEmpenho.Location = new System.Drawing.Point(8, 63);
            this.lbl_dlEmpenho.Name = "lbl_dlEmpenho";
            this.lbl_dlEmpenho.Text = "Empenho:";
            // 
            // lbl_mskDataEmp
            // 
            this.lbl_mskDataEmp.AutoSize = true;
            this.lbl_mskDataEmp.Location = new System.Drawing.Point(8, 89);
            this.lbl_mskDataEmp.Name = "lbl_mskDataEmp";
            this.lbl_mskDataEmp.Text = "Data:";
            // 
            // lbl_mskVlEmpenho
            // 
            this.lbl_mskVlEmpenho.AutoSize = true;
            this.lbl_mskVlEmpenho.Location = new System.Drawing.Point(246, 89);
            this.lbl_mskVlEmpenho.Name = "lbl_mskVlEmpenho";
            this.lbl_mskVlEmpenho.Text = "Valor:";
            // 
            // lbl_txtDotacao
            // 
            this.lbl_txtDotacao.AutoSize = true;
            this.lbl_txtDotacao.Location = new System.Drawing.Point(8, 115);
            this.lbl_txtDotacao.Name = "lbl_txtDotacao";
            this.lbl_txtDotacao.Text = "Dotação:";
            // 
            // lbl_dlFornecedor
            // 
            this.lbl_dlFornecedor.AutoSize = true;
            this.lbl_dlFornecedor.Location = new System.Drawing.Point(8, 141);
            this.lbl_dlFornecedor.Name = "lbl_dlFornecedor";
            this.lbl_dlFornecedor.Text = "Fornecedor:";
            // 
            // lbl_mskNuNota
            // 
            this.lbl_mskNuNota.AutoSize = true;
            this.lbl_mskNuNota.Location = new System.Drawing.Point(8, 167);
            this.lbl_mskNuNota.Name = "lbl_mskNuNota";
            this.lbl_mskNuNota.Text = "Nota Fiscal:";
            // 
            // lbl_mskSerieNF
            // 
            this.lbl_mskSerieNF.AutoSize = true;
            this.lbl_mskSerieNF.Location = new System.Drawing.Point(244, 167);
            this.lbl_mskSerieNF.Name = "lbl_mskSerieNF";
            this.lbl_mskSerieNF.Text = "Série:";
            // 
            // lbl_mskDtEmissaoNF
            // 
            this.lbl_mskDtEmissaoNF.AutoSize = true;
            this.lbl_mskDtEmissaoNF.Location = new System.Drawing.Point(360, 167);
            this.lbl_mskDtEmissaoNF.Name = "lbl_mskDtEmissaoNF";
            this.lbl_mskDtEmissaoNF.Text = "Emissão:";
            // 
            // lbl_cbbUfNotaFiscal
            // 
            this.lbl_cbbUfNotaFiscal.AutoSize = true;
            this.lbl_cbbUfNotaFiscal.Location = new System.Drawing.Point(551, 167);
            this.lbl_cbbUfNotaFiscal.Name = "lbl_cbbUfNotaFiscal";
            this.lbl_cbbUfNotaFiscal.Text = "UF:";
            // 
            // lbl_mskValorAquisicao
            // 
            this.lbl_mskValorAquisicao.AutoSize = true;
            this.lbl_mskValorAquisicao.Location = new System.Drawing.Point(8, 193);
            this.lbl_mskValorAquisicao.Name = "lbl_mskValorAquisicao";
            this.lbl_mskValorAquisicao.Text = "Valor Aquisição:";
            // 
            // lbl_txtNmComponente
            // 
            this.lbl_txtNmComponente.AutoSize = true;
            this.lbl_txtNmComponente.Location = new System.Drawing.Point(8, 11);
            this.lbl_txtNmComponente.Name = "lbl_txtNmComponente";
            this.lbl_txtNmComponente.Text = "Componente:";
            // 
            // lbl_mskNuSerieComp
            // 
            this.lbl_mskNuSerieComp.AutoSize = true;
            this.lbl_mskNuSerieComp.Location = new System.Drawing.Point(386, 11);
            this.lbl_mskNuSerieComp.Name = "lbl_mskNuSerieComp";
            this.lbl_mskNuSerieComp.Text = "Série:";
            // 
            // lbl_mskVlComponente
            // 
            this.lbl_mskVlComponente.AutoSize = true;
            this.lbl_mskVlComponente.Location = new System.Drawing.Point(524, 11);
            this.lbl_mskVlComponente.Name = "lbl_mskVlComponente";
            this.lbl_mskVlComponente.Text = "Valor:";
            // 
            // lblDataReavaliacao
            // 
            this.lblDataReavaliacao.AutoSize = true;
            this.lblDataReavaliacao.Location = new System.Drawing.Point(8, 11);
            this.lblDataReavaliacao.Name = "lblDataReavaliacao";
            this.lblDataReavaliacao.Text = "Data:";
            // 
            // lbl_mskValorMercado
            // 
            this.lbl_mskValorMercado.AutoSize = true;
            this.lbl_mskValorMercado.Location = new System.Drawing.Point(246, 11);
            this.lbl_mskValorMercado.Name = "lbl_mskValorMercado";
            this.lbl_mskValorMercado.Text = "Valor de Mercado:";
            // 
            // lblComissaoReavaliacao
            // 
            this.lblComissaoReavaliacao.AutoSize = true;
            this.lblComissaoReavaliacao.Location = new System.Drawing.Point(8, 37);
            this.lblComissaoReavaliacao.Name = "lblComissaoReavaliacao";
            this.lblComissaoReavaliacao.Text = "Comissão:";
            // 
            // lbl_mskComissao
            // 
            this.lbl_mskComissao.AutoSize = true;
            this.lbl_mskComissao.Location = new System.Drawing.Point(8, 11);
            this.lbl_mskComissao.Name = "lbl_mskComissao";
            this.lbl_mskComissao.Text = "Comissão:";
            // 
            // sq_patrimonio
            // 
            this.sq_patrimonio.DataPropertyName = "sq_patrimonio";
            this.sq_patrimonio.HeaderText = "Código";
            this.sq_patrimonio.FillWeight = 6F;
            this.sq_patrimonio.Name = "sq_patrimonio";
            // 
            // nu_patrimonio
            // 
            this.nu_patrimonio.DataPropertyName = "nu_patrimonio";
            this.nu_patrimonio.HeaderText = "Tombo";
            this.nu_patrimonio.FillWeight = 10F;
            this.nu_patrimonio.Name = "nu_patrimonio";
            // 
            // nm_produto
            // 
            this.nm_produto.DataPropertyName = "nm_produto";
            this.nm_produto.HeaderText = "Item";
            this.nm_produto.FillWeight = 35F;
            this.nm_produto.Name = "nm_produto";
            // 
            // nm_orgao
            // 
            this.nm_orgao.DataPropertyName = "nm_orgao";
            this.nm_orgao.HeaderText = "Órgão";
            this.nm_orgao.FillWeight = 15F;
            this.nm_orgao.Name = "nm_orgao";
            // 
            // setor
            // 
            this.setor.DataPropertyName = "setor";
            this.setor.HeaderText = "Setor";
            this.setor.FillWeight = 15F;
            this.setor.Name = "setor";
            // 
            // ds_situacao
            // 
            this.ds_situacao.DataPropertyName = "ds_situacao";
            this.ds_situacao.HeaderText = "Situação";
            this.ds_situacao.FillWeight = 10F;
            this.ds_situacao.Name = "ds_situacao";
            // 
            // nu_notaFiscal
            // 
            this.nu_notaFiscal.DataPropertyName = "nu_notaFiscal";
            this.nu_notaFiscal.HeaderText = "Nota";
            this.nu_notaFiscal.FillWeight = 8F;
            this.nu_notaFiscal.Name = "nu_notaFiscal";
            // 
            // ds_estado
            // 
            this.ds_estado.DataPropertyName = "ds_estado";
            this.ds_estado.HeaderText = "Estado";
            this.ds_estado.FillWeight = 8F;
            this.ds_estado.Name = "ds_estado";
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.DataPropertyName = "chk";
            this.dataGridViewCheckBoxColumn2.HeaderText = "";
            this.dataGridViewCheckBoxColumn2.FillWeight = 5F;
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            // 
            // nm_componente
            // 
            this.nm_componente.DataPropertyName = "nm_componente";
            this.nm_componente.HeaderText = "Componente";
            this.nm_componente.FillWeight = 50F;
            this.nm_componente.Name = "nm_componente";
            this.nm_componente.ReadOnly = true;
            // 
            // nu_serie
            // 
            this.nu_serie.DataPropertyName = "nu_serie";
            this.nu_serie.HeaderText = "Série";
            this.nu_serie.FillWeight = 20F;
            this.nu_serie.Name = "nu_serie";
            this.nu_serie.ReadOnly = true;
            // 
            // vl_componente
            // 
            this.vl_componente.DataPropertyName = "vl_componente";
            this.vl_componente.HeaderText = "Valor";
            this.vl_componente.FillWeight = 15F;
            this.vl_componente.Name = "vl_componente";
            this.vl_componente.DefaultCellStyle.Format = "N2";
            this.vl_componente.ReadOnly = true;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "chk";
            this.dataGridViewCheckBoxColumn1.HeaderText = "";
            this.dataGridViewCheckBoxColumn1.FillWeight = 5F;
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            // 
            // dt_reavaliacao
            // 
            this.dt_reavaliacao.DataPropertyName = "dt_reavaliacao";
            this.dt_reavaliacao.HeaderText = "Data";
            this.dt_reavaliacao.FillWeight = 12F;
            this.dt_reavaliacao.Name = "dt_reavaliacao";
            this.dt_reavaliacao.ReadOnly = true;
            // 
            // vl_mercado
            // 
            this.vl_mercado.DataPropertyName = "vl_mercado";
            this.vl_mercado.HeaderText = "Valor de Mercado";
            this.vl_mercado.FillWeight = 15F;
            this.vl_mercado.Name = "vl_mercado";
            this.vl_mercado.DefaultCellStyle.Format = "N2";
            this.vl_mercado.ReadOnly = true;
            // 
            // vl_reavaliacao
            // 
            this.vl_reavaliacao.DataPropertyName = "vl_reavaliacao";
            this.vl_reavaliacao.HeaderText = "Reavaliação";
            this.vl_reavaliacao.FillWeight = 15F;
            this.vl_reavaliacao.Name = "vl_reavaliacao";
            this.vl_reavaliacao.DefaultCellStyle.Format = "N2";
            this.vl_reavaliacao.ReadOnly = true;
            // 
            // vl_reducaorecuperavel
            // 
            this.vl_reducaorecuperavel.DataPropertyName = "vl_reducaorecuperavel";
            this.vl_reducaorecuperavel.HeaderText = "Redução";
            this.vl_reducaorecuperavel.FillWeight = 15F;
            this.vl_reducaorecuperavel.Name = "vl_reducaorecuperavel";
            this.vl_reducaorecuperavel.DefaultCellStyle.Format = "N2";
            this.vl_reducaorecuperavel.ReadOnly = true;
            // 
            // Comissao
            // 
            this.Comissao.DataPropertyName = "sq_comissao";
            this.Comissao.HeaderText = "Comissão";
            this.Comissao.FillWeight = 10F;
            this.Comissao.Name = "Comissao";
            this.Comissao.ReadOnly = true;
            // 
            // nm_responsavel
            // 
            this.nm_responsavel.DataPropertyName = "nm_responsavel";
            this.nm_responsavel.HeaderText = "Responsável";
            this.nm_responsavel.FillWeight = 30F;
            this.nm_responsavel.Name = "nm_responsavel";
            this.nm_responsavel.ReadOnly = true;
            // 
            // sq_comissao
            // 
            this.sq_comissao.DataPropertyName = "sq_comissao";
            this.sq_comissao.HeaderText = "Comissão";
            this.sq_comissao.FillWeight = 8F;
            this.sq_comissao.Name = "sq_comissao";
            // 
            // nu_cpfFunc
            // 
            this.nu_cpfFunc.DataPropertyName = "nu_cpfFunc";
            this.nu_cpfFunc.HeaderText = "CPF";
            this.nu_cpfFunc.FillWeight = 15F;
            this.nu_cpfFunc.Name = "nu_cpfFunc";
            // 
            // nu_matricula
            // 
            this.nu_matricula.DataPropertyName = "nu_matricula";
            this.nu_matricula.HeaderText = "Matrícula";
            this.nu_matricula.FillWeight = 12F;
            this.nu_matricula.Name = "nu_matricula";
            // 
            // nm_Funcionario
            // 
            this.nm_Funcionario.DataPropertyName = "nm_funcionario";
            this.nm_Funcionario.HeaderText = "Nome";
            this.nm_Funcionario.FillWeight = 40F;
            this.nm_Funcionario.Name = "nm_Funcionario";
            // 
            // ds_tpQualificacao
            // 
            this.ds_tpQualificacao.DataPropertyName = "ds_tpQualificacao";
            this.ds_tpQualificacao.HeaderText = "Qualificação";
            this.ds_tpQualificacao.FillWeight = 20F;
            this.ds_tpQualificacao.Name = "ds_tpQualificacao";
            // 
            // nu_cnpj
            // 
            this.nu_cnpj.DataPropertyName = "nu_cnpj";
            this.nu_cnpj.HeaderText = "nu_cnpj";
            this.nu_cnpj.Visible = false;
            this.nu_cnpj.Name = "nu_cnpj";
            // 
            // tp_qualificacao
            // 
            this.tp_qualificacao.DataPropertyName = "tp_qualificacao";
            this.tp_qualificacao.HeaderText = "tp_qualificacao";
            this.tp_qualificacao.Visible = false;
            this.tp_qualificacao.Name = "tp_qualificacao";
            // 
            // sq_transferencia
            // 
            this.sq_transferencia.DataPropertyName = "sq_transferencia";
            this.sq_transferencia.HeaderText = "Código";
            this.sq_transferencia.FillWeight = 8F;
            this.sq_transferencia.Name = "sq_transferencia";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "dt_transferencia";
            this.dataGridViewTextBoxColumn1.HeaderText = "Data";
            this.dataGridViewTextBoxColumn1.FillWeight = 10F;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // nm_orgaoOrigem
            // 
            this.nm_orgaoOrigem.DataPropertyName = "nm_orgaoOrigem";
            this.nm_orgaoOrigem.HeaderText = "Órgão Origem";
            this.nm_orgaoOrigem.FillWeight = 15F;
            this.nm_orgaoOrigem.Name = "nm_orgaoOrigem";
            // 
            // nm_unidOrcamentariaOrigem
            // 
            this.nm_unidOrcamentariaOrigem.DataPropertyName = "nm_unidOrcamentariaOrigem";
            this.nm_unidOrcamentariaOrigem.HeaderText = "Unidade Origem";
            this.nm_unidOrcamentariaOrigem.FillWeight = 15F;
            this.nm_unidOrcamentariaOrigem.Name = "nm_unidOrcamentariaOrigem";
            // 
            // nm_setorOrigem
            // 
            this.nm_setorOrigem.DataPropertyName = "nm_setorOrigem";
            this.nm_setorOrigem.HeaderText = "Setor Origem";
            this.nm_setorOrigem.FillWeight = 15F;
            this.nm_setorOrigem.Name = "nm_setorOrigem";
            // 
            // nm_orgaoDestino
            // 
            this.nm_orgaoDestino.DataPropertyName = "nm_orgaoDestino";
            this.nm_orgaoDestino.HeaderText = "Órgão Destino";
            this.nm_orgaoDestino.FillWeight = 15F;
            this.nm_orgaoDestino.Name = "nm_orgaoDestino";
            // 
            // nm_unidOrcamentariaDestino
            // 
            this.nm_unidOrcamentariaDestino.DataPropertyName = "nm_unidOrcamentariaDestino";
            this.nm_unidOrcamentariaDestino.HeaderText = "Unidade Destino";
            this.nm_unidOrcamentariaDestino.FillWeight = 15F;
            this.nm_unidOrcamentariaDestino.Name = "nm_unidOrcamentariaDestino";
            // 
            // nm_setorDestino
            // 
            this.nm_setorDestino.DataPropertyName = "nm_setorDestino";
            this.nm_setorDestino.HeaderText = "Setor Destino";
            this.nm_setorDestino.FillWeight = 15F;
            this.nm_setorDestino.Name = "nm_setorDestino";
            // 
            // frmCadPatrimonio
            // 
            this.ClientSize = new System.Drawing.Size(900, 660);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadPatrimonio";
            this.Text = "Patrimônio";
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadastro_FormClosing);
            this.Activated += new System.EventHandler(this.frmCadpatrimonio_Activated);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmCadastro_KeyUp);
            this.Shown += new System.EventHandler(this.frmCadPatrimonio_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudQtClonar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCasasDecimais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPatrimonio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridComponentes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridReavaliacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMembrosComissao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTransferencias)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.contextMenuStrip.PerformLayout();
            this.tbAnexos.ResumeLayout(false);
            this.tbAnexos.PerformLayout();
            this.tbTransferencias.ResumeLayout(false);
            this.tbTransferencias.PerformLayout();
            this.tbComissao.ResumeLayout(false);
            this.tbComissao.PerformLayout();
            this.tbReavaliacao.ResumeLayout(false);
            this.tbReavaliacao.PerformLayout();
            this.tbComponentes.ResumeLayout(false);
            this.tbComponentes.PerformLayout();
            this.tbNotaFiscal.ResumeLayout(false);
            this.tbNotaFiscal.PerformLayout();
            this.tbLotacao.ResumeLayout(false);
            this.tbLotacao.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabControl.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.gpResumo.ResumeLayout(false);
            this.gpResumo.PerformLayout();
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
