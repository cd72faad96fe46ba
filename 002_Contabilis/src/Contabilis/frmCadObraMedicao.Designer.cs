namespace Contabilis
{
    public partial class frmCadObraMedicao
    {
        #region Campos
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.ToolStripButton btnAutoInsert;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.TabControl paginas;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.Label lblMskDtInicio;
        private System.Windows.Forms.ToolStripButton btnAjuda;
        private System.Windows.Forms.Label lblDsReforma;
        private System.Windows.Forms.Label lblObra;
        private System.Windows.Forms.MaskedTextBox mskNrObra;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.TextBox txtDsReforma;
        private System.Windows.Forms.Label lblNrMedicao;
        private System.Windows.Forms.Label lblObrigatorio;
        private System.Windows.Forms.TabControl Item;
        private System.Windows.Forms.TabPage tabItens;
        private System.Windows.Forms.TabPage tabAnexos;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblBuscando;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private _ixvivex.Tauro.Components.DocGrid docGrid;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.MaskedTextBox mskAnoEmpenho;
        private System.Windows.Forms.Label lblAnoEmpenhoObrigatorio;
        private System.Windows.Forms.ComboBox cbbCnpjEmpenho;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.GroupBox grbEmpenho;
        private System.Windows.Forms.GroupBox grbNotaFiscal;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.MaskedTextBox mskNuNota;
        private System.Windows.Forms.Label lblAsteriscosDtNota;
        private System.Windows.Forms.ComboBox cbbUfNotaFiscal;
        private System.Windows.Forms.Label lblAsteriscosNrNota;
        private System.Windows.Forms.MaskedTextBox mskNuSerie;
        private System.Windows.Forms.Label lblAsteriscosNuSerie;
        private System.Windows.Forms.NumericUpDown nudCasasDecimais;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label lblValorBemObrigatorio;
        private System.Windows.Forms.Label lblAsteriscosUFNota;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label10;
        private _ixvivex.Tauro.Components.MaskMoney mskValorNotaFiscal;
        private _ixvivex.Tauro.Components.MaskDate mskDtNota;
        private System.Windows.Forms.Label label26;
        private _ixvivex.Tauro.Components.MaskMoney mskVlEmpenho;
        private System.Windows.Forms.TextBox txtDotacao;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label lblUnidadeEmpenhoObrigatorio;
        private _ixvivex.Tauro.Components.DataList dlEmpenho;
        private _ixvivex.Tauro.Components.MaskDate mskDataEmp;
        private System.Windows.Forms.Label label1;
        private _ixvivex.Tauro.Components.DataList dlFornecedor;
        private System.Windows.Forms.CheckBox chkRestos;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label lblMedicao;
        private _ixvivex.Tauro.Components.MaskDate mskDataFim;
        private System.Windows.Forms.Label lblDataFim;
        private _ixvivex.Tauro.Components.MaskDate mskDataInicio;
        private System.Windows.Forms.Label lblDataInicio;
        private System.Windows.Forms.MaskedTextBox mskNrMedicao;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox mskCodigo;
        private System.Windows.Forms.Label lblCodigo;
        private System.Windows.Forms.GroupBox gbResponsavelFiscal1;
        private System.Windows.Forms.TextBox txtNomeRespFiscal1;
        private System.Windows.Forms.Label lblNomeRespFisc1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblNrRespFisc1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblMatRespFisc1;
        private System.Windows.Forms.GroupBox gbAtestador2;
        private System.Windows.Forms.TextBox txtNomeAtestador2;
        private System.Windows.Forms.Label lblAtestador2;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.GroupBox gbAtestador1;
        private System.Windows.Forms.TextBox txtNomeAtestador1;
        private System.Windows.Forms.Label lblAtestador1;
        private System.Windows.Forms.Label lblCPFAtestador1;
        private System.Windows.Forms.Label lblNomeAtestador1;
        private System.Windows.Forms.Label lblMskDtFim;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cbTipo;
        private System.Windows.Forms.Label label12;
        private _ixvivex.Tauro.Components.MaskDate mskDataMedicao;
        private _ixvivex.Tauro.Components.DataList dlPatrimonio;
        private System.Windows.Forms.Label lblBem;
        private System.Windows.Forms.MaskedTextBox mskCpfAtestador1;
        private System.Windows.Forms.Label llblNmAtestador1;
        private System.Windows.Forms.MaskedTextBox mskCpfAtestador2;
        private System.Windows.Forms.MaskedTextBox mskCnpjCpfRespFiscal1;
        private System.Windows.Forms.Label lblCnpjCpfRespFiscal1;
        private System.Windows.Forms.Label lblCPFCNPJRespFisc1;
        private System.Windows.Forms.Label lblNomeRespFiscal1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.MaskedTextBox mskOrgaoClasse02;
        private System.Windows.Forms.MaskedTextBox mskCnpjCpfRespFiscal2;
        private System.Windows.Forms.Label lblCnpjCpfRespFiscal2;
        private System.Windows.Forms.GroupBox gbResponsavelFiscal2;
        private System.Windows.Forms.TextBox txtNomeRespFiscal2;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.MaskedTextBox mskMatFiscalizador2;
        private System.Windows.Forms.MaskedTextBox mskOrgaoClasse01;
        private System.Windows.Forms.MaskedTextBox mskMatFiscalizador1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ano;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_empenho;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_reforma;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_obra;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_medicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_reforma;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_notafiscal;
        private System.Windows.Forms.Label lblSumario;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem editarToolStripMenuItem;
        private _ixvivex.Tauro.Components.DataList dlPatrimonio2;
        private System.Windows.Forms.OpenFileDialog openFileDialogBaixa;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        #endregion

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadObraMedicao));
            _ixvivex.Tauro.Components.DataListColumn dlPatrimonioConfig = new _ixvivex.Tauro.Components.DataListColumn();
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
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter10 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter11 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl1 = new _ixvivex.Tauro.Components.RequiredControl();
            _ixvivex.Tauro.Components.RequiredControl requiredControl2 = new _ixvivex.Tauro.Components.RequiredControl();
            _ixvivex.Tauro.Components.RequiredControl requiredControl3 = new _ixvivex.Tauro.Components.RequiredControl();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn8 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn9 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn10 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn11 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn13 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter12 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter13 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter14 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter15 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter16 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter17 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter18 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter19 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter20 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter21 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl4 = new _ixvivex.Tauro.Components.RequiredControl();
            _ixvivex.Tauro.Components.RequiredControl requiredControl5 = new _ixvivex.Tauro.Components.RequiredControl();
            _ixvivex.Tauro.Components.RequiredControl requiredControl6 = new _ixvivex.Tauro.Components.RequiredControl();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn14 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn15 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter23 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter24 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter25 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn16 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn17 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn18 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn19 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn20 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn21 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn22 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn23 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn24 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter26 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter27 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter28 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter29 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter30 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter31 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter32 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter33 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter34 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter35 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter36 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter37 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter38 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter39 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter40 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter41 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl7 = new _ixvivex.Tauro.Components.RequiredControl();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.btnAjuda = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.dlPatrimonio2 = new _ixvivex.Tauro.Components.DataList();
            this.gbResponsavelFiscal2 = new System.Windows.Forms.GroupBox();
            this.mskCnpjCpfRespFiscal2 = new System.Windows.Forms.MaskedTextBox();
            this.mskMatFiscalizador2 = new System.Windows.Forms.MaskedTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.mskOrgaoClasse02 = new System.Windows.Forms.MaskedTextBox();
            this.lblCnpjCpfRespFiscal2 = new System.Windows.Forms.Label();
            this.txtNomeRespFiscal2 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.dlPatrimonio = new _ixvivex.Tauro.Components.DataList();
            this.lblBem = new System.Windows.Forms.Label();
            this.gbResponsavelFiscal1 = new System.Windows.Forms.GroupBox();
            this.mskCnpjCpfRespFiscal1 = new System.Windows.Forms.MaskedTextBox();
            this.lblCnpjCpfRespFiscal1 = new System.Windows.Forms.Label();
            this.lblCPFCNPJRespFisc1 = new System.Windows.Forms.Label();
            this.txtNomeRespFiscal1 = new System.Windows.Forms.TextBox();
            this.lblNomeRespFiscal1 = new System.Windows.Forms.Label();
            this.lblNomeRespFisc1 = new System.Windows.Forms.Label();
            this.mskOrgaoClasse01 = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lblNrRespFisc1 = new System.Windows.Forms.Label();
            this.mskMatFiscalizador1 = new System.Windows.Forms.MaskedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblMatRespFisc1 = new System.Windows.Forms.Label();
            this.gbAtestador2 = new System.Windows.Forms.GroupBox();
            this.mskCpfAtestador2 = new System.Windows.Forms.MaskedTextBox();
            this.txtNomeAtestador2 = new System.Windows.Forms.TextBox();
            this.lblAtestador2 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.gbAtestador1 = new System.Windows.Forms.GroupBox();
            this.mskCpfAtestador1 = new System.Windows.Forms.MaskedTextBox();
            this.llblNmAtestador1 = new System.Windows.Forms.Label();
            this.txtNomeAtestador1 = new System.Windows.Forms.TextBox();
            this.lblAtestador1 = new System.Windows.Forms.Label();
            this.lblCPFAtestador1 = new System.Windows.Forms.Label();
            this.lblNomeAtestador1 = new System.Windows.Forms.Label();
            this.lblMskDtFim = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cbTipo = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.mskDataMedicao = new _ixvivex.Tauro.Components.MaskDate();
            this.lblMedicao = new System.Windows.Forms.Label();
            this.mskDataFim = new _ixvivex.Tauro.Components.MaskDate();
            this.lblDataFim = new System.Windows.Forms.Label();
            this.mskDataInicio = new _ixvivex.Tauro.Components.MaskDate();
            this.lblDataInicio = new System.Windows.Forms.Label();
            this.mskNrMedicao = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.mskCodigo = new System.Windows.Forms.MaskedTextBox();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.Item = new System.Windows.Forms.TabControl();
            this.tabItens = new System.Windows.Forms.TabPage();
            this.grbEmpenho = new System.Windows.Forms.GroupBox();
            this.label37 = new System.Windows.Forms.Label();
            this.chkRestos = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dlFornecedor = new _ixvivex.Tauro.Components.DataList();
            this.label41 = new System.Windows.Forms.Label();
            this.mskDataEmp = new _ixvivex.Tauro.Components.MaskDate();
            this.label26 = new System.Windows.Forms.Label();
            this.mskVlEmpenho = new _ixvivex.Tauro.Components.MaskMoney();
            this.txtDotacao = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.lblUnidadeEmpenhoObrigatorio = new System.Windows.Forms.Label();
            this.cbbCnpjEmpenho = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.mskAnoEmpenho = new System.Windows.Forms.MaskedTextBox();
            this.lblAnoEmpenhoObrigatorio = new System.Windows.Forms.Label();
            this.dlEmpenho = new _ixvivex.Tauro.Components.DataList();
            this.grbNotaFiscal = new System.Windows.Forms.GroupBox();
            this.nudCasasDecimais = new System.Windows.Forms.NumericUpDown();
            this.label82 = new System.Windows.Forms.Label();
            this.lblValorBemObrigatorio = new System.Windows.Forms.Label();
            this.lblAsteriscosUFNota = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.mskValorNotaFiscal = new _ixvivex.Tauro.Components.MaskMoney();
            this.label10 = new System.Windows.Forms.Label();
            this.mskNuNota = new System.Windows.Forms.MaskedTextBox();
            this.lblAsteriscosDtNota = new System.Windows.Forms.Label();
            this.cbbUfNotaFiscal = new System.Windows.Forms.ComboBox();
            this.lblAsteriscosNrNota = new System.Windows.Forms.Label();
            this.mskDtNota = new _ixvivex.Tauro.Components.MaskDate();
            this.mskNuSerie = new System.Windows.Forms.MaskedTextBox();
            this.lblAsteriscosNuSerie = new System.Windows.Forms.Label();
            this.tabAnexos = new System.Windows.Forms.TabPage();
            this.docGrid = new _ixvivex.Tauro.Components.DocGrid();
            this.lblObrigatorio = new System.Windows.Forms.Label();
            this.txtDsReforma = new System.Windows.Forms.TextBox();
            this.lblNrMedicao = new System.Windows.Forms.Label();
            this.mskNrObra = new System.Windows.Forms.MaskedTextBox();
            this.lblDsReforma = new System.Windows.Forms.Label();
            this.lblObra = new System.Windows.Forms.Label();
            this.lblMskDtInicio = new System.Windows.Forms.Label();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.Ano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_empenho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_reforma = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_obra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_medicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_reforma = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_notafiscal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblBuscando = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialogBaixa = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.lblSumario = new System.Windows.Forms.Label();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.gbResponsavelFiscal2.SuspendLayout();
            this.gbResponsavelFiscal1.SuspendLayout();
            this.gbAtestador2.SuspendLayout();
            this.gbAtestador1.SuspendLayout();
            this.Item.SuspendLayout();
            this.tabItens.SuspendLayout();
            this.grbEmpenho.SuspendLayout();
            this.grbNotaFiscal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCasasDecimais)).BeginInit();
            this.tabAnexos.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panel1.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.lblTopoTitulo);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(744, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // lblTopoTitulo
            // 
            this.lblTopoTitulo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTopoTitulo.AutoSize = true;
            this.lblTopoTitulo.BackColor = System.Drawing.Color.Transparent;
            this.lblTopoTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTopoTitulo.Location = new System.Drawing.Point(593, 5);
            this.lblTopoTitulo.Name = "lblTopoTitulo";
            this.lblTopoTitulo.Size = new System.Drawing.Size(146, 20);
            this.lblTopoTitulo.TabIndex = 1;
            this.lblTopoTitulo.Text = "Obras e Medições";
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
            this.btnAjuda,
            this.toolStripSeparator2});
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(744, 25);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "toolStrip1";
            // 
            // btnIncluir
            // 
            this.btnIncluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnIncluir.Image = global::Contabilis.Properties.Resources.btnIncluir;
            this.btnIncluir.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.btnIncluir.Name = "btnIncluir";
            this.btnIncluir.Size = new System.Drawing.Size(23, 22);
            this.btnIncluir.Text = "&Incluir";
            this.btnIncluir.Click += new System.EventHandler(this.btnIncluir_Click);
            // 
            // btnGravar
            // 
            this.btnGravar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGravar.Image = global::Contabilis.Properties.Resources.btnGravar;
            this.btnGravar.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Size = new System.Drawing.Size(23, 22);
            this.btnGravar.Text = "Gravar";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCancelar.Image = global::Contabilis.Properties.Resources.btnCancelar;
            this.btnCancelar.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(23, 22);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExcluir.Image = global::Contabilis.Properties.Resources.btnExcluir;
            this.btnExcluir.ImageTransparentColor = global::System.Drawing.Color.Magenta;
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
            this.btnConsultar.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(23, 22);
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnImprimir.Image = global::Contabilis.Properties.Resources.btnImprimir;
            this.btnImprimir.ImageTransparentColor = global::System.Drawing.Color.Magenta;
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
            this.btnAutoInsert.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.btnAutoInsert.Name = "btnAutoInsert";
            this.btnAutoInsert.Size = new System.Drawing.Size(23, 22);
            this.btnAutoInsert.Text = "Auto Inserção";
            // 
            // btnAjuda
            // 
            this.btnAjuda.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAjuda.Image = global::Contabilis.Properties.Resources.btnAjuda;
            this.btnAjuda.ImageTransparentColor = global::System.Drawing.Color.Magenta;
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
            this.statusStrip.Location = new System.Drawing.Point(0, 447);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(744, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(662, 19);
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Mensagem";
            // 
            // tsContador
            // 
            this.tsContador.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tsContador.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsContador.Name = "tsContador";
            this.tsContador.Size = new System.Drawing.Size(67, 19);
            this.tsContador.Text = "Registro(s)";
            // 
            // paginas
            // 
            this.paginas.AccessibleDescription = "s";
            this.paginas.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.paginas.Controls.Add(this.tabCadastro);
            this.paginas.Controls.Add(this.tabConsulta);
            this.paginas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paginas.Location = new System.Drawing.Point(0, 55);
            this.paginas.Name = "paginas";
            this.paginas.SelectedIndex = 0;
            this.paginas.Size = new System.Drawing.Size(744, 392);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.dlPatrimonio2);
            this.tabCadastro.Controls.Add(this.gbResponsavelFiscal2);
            this.tabCadastro.Controls.Add(this.dlPatrimonio);
            this.tabCadastro.Controls.Add(this.lblBem);
            this.tabCadastro.Controls.Add(this.gbResponsavelFiscal1);
            this.tabCadastro.Controls.Add(this.gbAtestador2);
            this.tabCadastro.Controls.Add(this.gbAtestador1);
            this.tabCadastro.Controls.Add(this.lblMskDtFim);
            this.tabCadastro.Controls.Add(this.label16);
            this.tabCadastro.Controls.Add(this.label11);
            this.tabCadastro.Controls.Add(this.cbTipo);
            this.tabCadastro.Controls.Add(this.label12);
            this.tabCadastro.Controls.Add(this.mskDataMedicao);
            this.tabCadastro.Controls.Add(this.lblMedicao);
            this.tabCadastro.Controls.Add(this.mskDataFim);
            this.tabCadastro.Controls.Add(this.lblDataFim);
            this.tabCadastro.Controls.Add(this.mskDataInicio);
            this.tabCadastro.Controls.Add(this.lblDataInicio);
            this.tabCadastro.Controls.Add(this.mskNrMedicao);
            this.tabCadastro.Controls.Add(this.label2);
            this.tabCadastro.Controls.Add(this.mskCodigo);
            this.tabCadastro.Controls.Add(this.lblCodigo);
            this.tabCadastro.Controls.Add(this.Item);
            this.tabCadastro.Controls.Add(this.lblObrigatorio);
            this.tabCadastro.Controls.Add(this.txtDsReforma);
            this.tabCadastro.Controls.Add(this.lblNrMedicao);
            this.tabCadastro.Controls.Add(this.mskNrObra);
            this.tabCadastro.Controls.Add(this.lblDsReforma);
            this.tabCadastro.Controls.Add(this.lblObra);
            this.tabCadastro.Controls.Add(this.lblMskDtInicio);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(736, 363);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // dlPatrimonio2
            // 
            this.dlPatrimonio2.AutoCompleteSearch = true;
            this.dlPatrimonio2.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlPatrimonio2.BackColor = System.Drawing.Color.Transparent;
            this.dlPatrimonio2.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlPatrimonio2.DataKeys")));
            // 
            // 
            // 
            this.dlPatrimonio2.DataListConfig.DataBase = "alriRia_Contabilis";
            // 
            // 
            // 
            dlPatrimonioConfig.BooleanImage.FalseImage = null;
            dlPatrimonioConfig.BooleanImage.TrueImage = null;
            dlPatrimonioConfig.DataKey = false;
            dlPatrimonioConfig.DataPropertyName = "nu_patrimonio";
            dlPatrimonioConfig.HeaderText = "Tombo";
            dlPatrimonioConfig.Name = "nu_patrimonio";
            dlPatrimonioConfig.ReturnIf.CellValue = null;
            dlPatrimonioConfig.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NotEqualTo;
            dlPatrimonioConfig.ReturnIf.ExceptionMessage = null;
            dlPatrimonioConfig.TargetControl = null;
            dlPatrimonioConfig.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.FromSourceToControl;
            dlPatrimonioConfig.Visible = true;
            dlPatrimonioConfig.Width = 10;
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "nm_patrimonio";
            dataListColumn1.HeaderText = "Nome";
            dataListColumn1.Name = "nm_patrimonio";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NotEqualTo;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.FromSourceToControl;
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 65;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "ds_situacao";
            dataListColumn2.HeaderText = "Situação";
            dataListColumn2.Name = "ds_situacao";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NotEqualTo;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.FromSourceToControl;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 15;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "ds_estado";
            dataListColumn3.HeaderText = "Estado";
            dataListColumn3.Name = "ds_estado";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NotEqualTo;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = null;
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.FromSourceToControl;
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 10;
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "nu_notaFiscal";
            dataListColumn4.HeaderText = "Nota Fiscal";
            dataListColumn4.Name = "nu_notaFiscal";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NotEqualTo;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = null;
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.FromSourceToControl;
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 20;
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = true;
            dataListColumn5.DataPropertyName = "sq_patrimonio";
            dataListColumn5.HeaderText = "";
            dataListColumn5.Name = "sq_patrimonio";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NotEqualTo;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = null;
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.FromSourceToControl;
            dataListColumn5.Visible = false;
            dataListColumn5.Width = 20;
            this.dlPatrimonio2.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlPatrimonioConfig,
            dataListColumn1,
            dataListColumn2,
            dataListColumn3,
            dataListColumn4,
            dataListColumn5});
            // 
            // 
            // 
            this.dlPatrimonio2.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlPatrimonio2.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlPatrimonio2.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(726, 389);
            this.dlPatrimonio2.DataListConfig.DataListFormSettings.Title = "Listagem dos Patrimônios";
            this.dlPatrimonio2.DataListConfig.DataSourceJSON = "";
            this.dlPatrimonio2.DataListConfig.DataSourceOffline = false;
            this.dlPatrimonio2.DataListConfig.DisplayMember = "";
            this.dlPatrimonio2.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter1.DataType = "int";
            storedProcedureParameter1.Name = "@sq_patrimonio";
            storedProcedureParameter1.Value = null;
            storedProcedureParameter1.ValueByFrmPrincipal = null;
            storedProcedureParameter1.ValueByGlobalVariable = null;
            storedProcedureParameter1.ValueBySourceControl = null;
            storedProcedureParameter2.DataType = "bit";
            storedProcedureParameter2.Name = "@fl_ComNotaFiscal";
            storedProcedureParameter2.Value = "1";
            storedProcedureParameter2.ValueByFrmPrincipal = null;
            storedProcedureParameter2.ValueByGlobalVariable = null;
            storedProcedureParameter2.ValueBySourceControl = null;
            storedProcedureParameter3.DataType = "varchar";
            storedProcedureParameter3.Name = "@nu_cnpj";
            storedProcedureParameter3.Value = "11222333000181";
            storedProcedureParameter3.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            storedProcedureParameter4.DataType = "varchar";
            storedProcedureParameter4.Name = "@cd_grupo";
            storedProcedureParameter4.Value = null;
            storedProcedureParameter4.ValueByFrmPrincipal = null;
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = null;
            storedProcedureParameter5.DataType = "varchar";
            storedProcedureParameter5.Name = "@cd_orgao";
            storedProcedureParameter5.Value = null;
            storedProcedureParameter5.ValueByFrmPrincipal = null;
            storedProcedureParameter5.ValueByGlobalVariable = null;
            storedProcedureParameter5.ValueBySourceControl = null;
            storedProcedureParameter6.DataType = "varchar";
            storedProcedureParameter6.Name = "@cd_unidorcamentaria";
            storedProcedureParameter6.Value = null;
            storedProcedureParameter6.ValueByFrmPrincipal = null;
            storedProcedureParameter6.ValueByGlobalVariable = null;
            storedProcedureParameter6.ValueBySourceControl = null;
            storedProcedureParameter7.DataType = "varchar";
            storedProcedureParameter7.Name = "@nu_patrimonio";
            storedProcedureParameter7.Value = null;
            storedProcedureParameter7.ValueByFrmPrincipal = null;
            storedProcedureParameter7.ValueByGlobalVariable = null;
            storedProcedureParameter7.ValueBySourceControl = null;
            storedProcedureParameter8.DataType = "varchar";
            storedProcedureParameter8.Name = "@ds_autoComplete";
            storedProcedureParameter8.Value = null;
            storedProcedureParameter8.ValueByFrmPrincipal = null;
            storedProcedureParameter8.ValueByGlobalVariable = null;
            storedProcedureParameter8.ValueBySourceControl = null;
            storedProcedureParameter9.DataType = "varchar";
            storedProcedureParameter9.Name = "@nu_cnpjempenho";
            storedProcedureParameter9.Value = null;
            storedProcedureParameter9.ValueByFrmPrincipal = null;
            storedProcedureParameter9.ValueByGlobalVariable = null;
            storedProcedureParameter9.ValueBySourceControl = null;
            storedProcedureParameter10.DataType = "char";
            storedProcedureParameter10.Name = "@tp_situacao";
            storedProcedureParameter10.Value = "A";
            storedProcedureParameter10.ValueByFrmPrincipal = null;
            storedProcedureParameter10.ValueByGlobalVariable = null;
            storedProcedureParameter10.ValueBySourceControl = null;
            storedProcedureParameter11.DataType = "char";
            storedProcedureParameter11.Name = "@tp_bem";
            storedProcedureParameter11.Value = "3";
            storedProcedureParameter11.ValueByFrmPrincipal = null;
            storedProcedureParameter11.ValueByGlobalVariable = null;
            storedProcedureParameter11.ValueBySourceControl = null;
            this.dlPatrimonio2.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3,
            storedProcedureParameter4,
            storedProcedureParameter5,
            storedProcedureParameter6,
            storedProcedureParameter7,
            storedProcedureParameter8,
            storedProcedureParameter9,
            storedProcedureParameter10,
            storedProcedureParameter11});
            this.dlPatrimonio2.DataListConfig.StoredProcedure = "pd_Patrimonio_ConsultarBemUGInferior";
            this.dlPatrimonio2.DataListConfig.ValueMember = "nu_notaFiscal";
            this.dlPatrimonio2.DataListConfig.Viewer = null;
            this.dlPatrimonio2.DataSource = null;
            this.dlPatrimonio2.DataType = _ixvivex.Tauro.Components.DataList.DataListType.AutoFormGrid;
            this.dlPatrimonio2.Location = new System.Drawing.Point(608, 57);
            this.dlPatrimonio2.LockSize = true;
            this.dlPatrimonio2.MaxLength = 6;
            this.dlPatrimonio2.MinLengthSearch = 0;
            this.dlPatrimonio2.Name = "dlPatrimonio2";
            this.dlPatrimonio2.Offline = false;
            this.dlPatrimonio2.ReadOnlyAll = false;
            this.dlPatrimonio2.ReadOnlyValue = false;
            this.dlPatrimonio2.Required = false;
            requiredControl1.ControlName = "dlOrgaoOrigem";
            requiredControl1.Text = "Órgão de Origem";
            requiredControl2.ControlName = "dlUnidOrcOrigem";
            requiredControl2.Text = "Unid. Orcamentária de Origem";
            requiredControl3.ControlName = "dlSetorOrigem";
            requiredControl3.Text = "Setor de Origem";
            this.dlPatrimonio2.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl1,
            requiredControl2,
            requiredControl3});
            this.dlPatrimonio2.RequiredText = "Patrimônio";
            this.dlPatrimonio2.SelectedText = "";
            this.dlPatrimonio2.SelectedValue = "";
            this.dlPatrimonio2.Size = new System.Drawing.Size(20, 20);
            this.dlPatrimonio2.TabIndex = 18;
            this.dlPatrimonio2.Visible = false;
            this.dlPatrimonio2.WidthValue = 0;
            // 
            // gbResponsavelFiscal2
            // 
            this.gbResponsavelFiscal2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbResponsavelFiscal2.Controls.Add(this.mskCnpjCpfRespFiscal2);
            this.gbResponsavelFiscal2.Controls.Add(this.mskMatFiscalizador2);
            this.gbResponsavelFiscal2.Controls.Add(this.label6);
            this.gbResponsavelFiscal2.Controls.Add(this.mskOrgaoClasse02);
            this.gbResponsavelFiscal2.Controls.Add(this.lblCnpjCpfRespFiscal2);
            this.gbResponsavelFiscal2.Controls.Add(this.txtNomeRespFiscal2);
            this.gbResponsavelFiscal2.Controls.Add(this.label14);
            this.gbResponsavelFiscal2.Controls.Add(this.label22);
            this.gbResponsavelFiscal2.Location = new System.Drawing.Point(331, 141);
            this.gbResponsavelFiscal2.Name = "gbResponsavelFiscal2";
            this.gbResponsavelFiscal2.Size = new System.Drawing.Size(403, 65);
            this.gbResponsavelFiscal2.TabIndex = 88;
            this.gbResponsavelFiscal2.TabStop = false;
            this.gbResponsavelFiscal2.Text = "Responsável Fiscal n° 2";
            // 
            // mskCnpjCpfRespFiscal2
            // 
            this.mskCnpjCpfRespFiscal2.HidePromptOnLeave = true;
            this.mskCnpjCpfRespFiscal2.Location = new System.Drawing.Point(41, 16);
            this.mskCnpjCpfRespFiscal2.Mask = "999,999,999-99";
            this.mskCnpjCpfRespFiscal2.Name = "mskCnpjCpfRespFiscal2";
            this.mskCnpjCpfRespFiscal2.PromptChar = ' ';
            this.mskCnpjCpfRespFiscal2.Size = new System.Drawing.Size(82, 20);
            this.mskCnpjCpfRespFiscal2.TabIndex = 88;
            this.mskCnpjCpfRespFiscal2.Tag = "";
            this.mskCnpjCpfRespFiscal2.Leave += new System.EventHandler(this.mskCnpjCpfRespFiscal2_Leave);
            // 
            // mskMatFiscalizador2
            // 
            this.mskMatFiscalizador2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskMatFiscalizador2.HidePromptOnLeave = true;
            this.mskMatFiscalizador2.Location = new System.Drawing.Point(317, 17);
            this.mskMatFiscalizador2.Mask = "9999999999";
            this.mskMatFiscalizador2.Name = "mskMatFiscalizador2";
            this.mskMatFiscalizador2.PromptChar = ' ';
            this.mskMatFiscalizador2.Size = new System.Drawing.Size(63, 20);
            this.mskMatFiscalizador2.TabIndex = 90;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(292, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(25, 13);
            this.label6.TabIndex = 82;
            this.label6.Text = "Mat";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskOrgaoClasse02
            // 
            this.mskOrgaoClasse02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskOrgaoClasse02.HidePromptOnLeave = true;
            this.mskOrgaoClasse02.Location = new System.Drawing.Point(207, 16);
            this.mskOrgaoClasse02.Mask = "9999999999";
            this.mskOrgaoClasse02.Name = "mskOrgaoClasse02";
            this.mskOrgaoClasse02.PromptChar = ' ';
            this.mskOrgaoClasse02.Size = new System.Drawing.Size(68, 20);
            this.mskOrgaoClasse02.TabIndex = 89;
            // 
            // lblCnpjCpfRespFiscal2
            // 
            this.lblCnpjCpfRespFiscal2.AutoSize = true;
            this.lblCnpjCpfRespFiscal2.Location = new System.Drawing.Point(11, 21);
            this.lblCnpjCpfRespFiscal2.Name = "lblCnpjCpfRespFiscal2";
            this.lblCnpjCpfRespFiscal2.Size = new System.Drawing.Size(27, 13);
            this.lblCnpjCpfRespFiscal2.TabIndex = 24;
            this.lblCnpjCpfRespFiscal2.Text = "CPF";
            this.lblCnpjCpfRespFiscal2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNomeRespFiscal2
            // 
            this.txtNomeRespFiscal2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNomeRespFiscal2.Location = new System.Drawing.Point(41, 39);
            this.txtNomeRespFiscal2.MaxLength = 120;
            this.txtNomeRespFiscal2.Name = "txtNomeRespFiscal2";
            this.txtNomeRespFiscal2.Size = new System.Drawing.Size(339, 20);
            this.txtNomeRespFiscal2.TabIndex = 91;
            this.txtNomeRespFiscal2.Tag = "";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(4, 43);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(35, 13);
            this.label14.TabIndex = 27;
            this.label14.Text = "Nome";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(171, 20);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(36, 13);
            this.label22.TabIndex = 35;
            this.label22.Text = "CREA";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dlPatrimonio
            // 
            this.dlPatrimonio.AutoCompleteSearch = false;
            this.dlPatrimonio.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlPatrimonio.BackColor = System.Drawing.Color.Transparent;
            this.dlPatrimonio.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlPatrimonio.DataKeys")));
            // 
            // 
            // 
            this.dlPatrimonio.DataListConfig.DataBase = "alriRia_Contabilis";
            // 
            // 
            // 
            dataListColumn6.BooleanImage.FalseImage = null;
            dataListColumn6.BooleanImage.TrueImage = null;
            dataListColumn6.DataKey = false;
            dataListColumn6.DataPropertyName = "nu_patrimonio";
            dataListColumn6.HeaderText = "Tombo";
            dataListColumn6.Name = "nu_patrimonio";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NotEqualTo;
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = null;
            dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.FromSourceToControl;
            dataListColumn6.Visible = true;
            dataListColumn6.Width = 10;
            dataListColumn7.BooleanImage.FalseImage = null;
            dataListColumn7.BooleanImage.TrueImage = null;
            dataListColumn7.DataKey = false;
            dataListColumn7.DataPropertyName = "nm_patrimonio";
            dataListColumn7.HeaderText = "Nome";
            dataListColumn7.Name = "nm_patrimonio";
            dataListColumn7.ReturnIf.CellValue = null;
            dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NotEqualTo;
            dataListColumn7.ReturnIf.ExceptionMessage = null;
            dataListColumn7.TargetControl = null;
            dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.FromSourceToControl;
            dataListColumn7.Visible = true;
            dataListColumn7.Width = 40;
            dataListColumn8.BooleanImage.FalseImage = null;
            dataListColumn8.BooleanImage.TrueImage = null;
            dataListColumn8.DataKey = false;
            dataListColumn8.DataPropertyName = "ds_situacao";
            dataListColumn8.HeaderText = "Situação";
            dataListColumn8.Name = "ds_situacao";
            dataListColumn8.ReturnIf.CellValue = null;
            dataListColumn8.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NotEqualTo;
            dataListColumn8.ReturnIf.ExceptionMessage = null;
            dataListColumn8.TargetControl = null;
            dataListColumn8.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.FromSourceToControl;
            dataListColumn8.Visible = false;
            dataListColumn8.Width = 15;
            dataListColumn9.BooleanImage.FalseImage = null;
            dataListColumn9.BooleanImage.TrueImage = null;
            dataListColumn9.DataKey = false;
            dataListColumn9.DataPropertyName = "ds_estado";
            dataListColumn9.HeaderText = "Estado";
            dataListColumn9.Name = "ds_estado";
            dataListColumn9.ReturnIf.CellValue = null;
            dataListColumn9.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NotEqualTo;
            dataListColumn9.ReturnIf.ExceptionMessage = null;
            dataListColumn9.TargetControl = null;
            dataListColumn9.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.FromSourceToControl;
            dataListColumn9.Visible = true;
            dataListColumn9.Width = 15;
            dataListColumn10.BooleanImage.FalseImage = null;
            dataListColumn10.BooleanImage.TrueImage = null;
            dataListColumn10.DataKey = true;
            dataListColumn10.DataPropertyName = "sq_patrimonio";
            dataListColumn10.HeaderText = "";
            dataListColumn10.Name = "sq_patrimonio";
            dataListColumn10.ReturnIf.CellValue = null;
            dataListColumn10.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NotEqualTo;
            dataListColumn10.ReturnIf.ExceptionMessage = null;
            dataListColumn10.TargetControl = null;
            dataListColumn10.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.FromSourceToControl;
            dataListColumn10.Visible = false;
            dataListColumn10.Width = 20;
            dataListColumn11.BooleanImage.FalseImage = null;
            dataListColumn11.BooleanImage.TrueImage = null;
            dataListColumn11.DataKey = false;
            dataListColumn11.DataPropertyName = "cd_grupo";
            dataListColumn11.HeaderText = "";
            dataListColumn11.Name = "cd_grupo";
            dataListColumn11.ReturnIf.CellValue = null;
            dataListColumn11.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NotEqualTo;
            dataListColumn11.ReturnIf.ExceptionMessage = null;
            dataListColumn11.TargetControl = "mskGrupo";
            dataListColumn11.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.FromSourceToControl;
            dataListColumn11.Visible = false;
            dataListColumn11.Width = 10;
            dataListColumn13.BooleanImage.FalseImage = null;
            dataListColumn13.BooleanImage.TrueImage = null;
            dataListColumn13.DataKey = true;
            dataListColumn13.DataPropertyName = "nm_grupo";
            dataListColumn13.HeaderText = "Grupo";
            dataListColumn13.Name = "nm_grupo";
            dataListColumn13.ReturnIf.CellValue = null;
            dataListColumn13.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NotEqualTo;
            dataListColumn13.ReturnIf.ExceptionMessage = null;
            dataListColumn13.TargetControl = "lblNmGrupo";
            dataListColumn13.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.FromSourceToControl;
            dataListColumn13.Visible = true;
            dataListColumn13.Width = 35;
            this.dlPatrimonio.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn6,
            dataListColumn7,
            dataListColumn8,
            dataListColumn9,
            dataListColumn10,
            dataListColumn11,
            dataListColumn13});
            // 
            // 
            // 
            this.dlPatrimonio.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlPatrimonio.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlPatrimonio.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(726, 389);
            this.dlPatrimonio.DataListConfig.DataListFormSettings.Title = "Listagem dos Patrimônios";
            this.dlPatrimonio.DataListConfig.DataSourceJSON = "";
            this.dlPatrimonio.DataListConfig.DataSourceOffline = false;
            this.dlPatrimonio.DataListConfig.DisplayMember = "nm_patrimonio";
            this.dlPatrimonio.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns1")));
            storedProcedureParameter12.DataType = "int";
            storedProcedureParameter12.Name = "@sq_patrimonio";
            storedProcedureParameter12.Value = null;
            storedProcedureParameter12.ValueByFrmPrincipal = null;
            storedProcedureParameter12.ValueByGlobalVariable = null;
            storedProcedureParameter12.ValueBySourceControl = null;
            storedProcedureParameter13.DataType = "varchar";
            storedProcedureParameter13.Name = "@nu_cnpj";
            storedProcedureParameter13.Value = "11222333000181";
            storedProcedureParameter13.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter13.ValueByGlobalVariable = null;
            storedProcedureParameter13.ValueBySourceControl = null;
            storedProcedureParameter14.DataType = "varchar";
            storedProcedureParameter14.Name = "@cd_grupo";
            storedProcedureParameter14.Value = "5199;5245;5246;5298";
            storedProcedureParameter14.ValueByFrmPrincipal = null;
            storedProcedureParameter14.ValueByGlobalVariable = null;
            storedProcedureParameter14.ValueBySourceControl = null;
            storedProcedureParameter15.DataType = "varchar";
            storedProcedureParameter15.Name = "@cd_orgao";
            storedProcedureParameter15.Value = null;
            storedProcedureParameter15.ValueByFrmPrincipal = null;
            storedProcedureParameter15.ValueByGlobalVariable = null;
            storedProcedureParameter15.ValueBySourceControl = null;
            storedProcedureParameter16.DataType = "varchar";
            storedProcedureParameter16.Name = "@cd_unidorcamentaria";
            storedProcedureParameter16.Value = null;
            storedProcedureParameter16.ValueByFrmPrincipal = null;
            storedProcedureParameter16.ValueByGlobalVariable = null;
            storedProcedureParameter16.ValueBySourceControl = null;
            storedProcedureParameter17.DataType = "varchar";
            storedProcedureParameter17.Name = "@nu_patrimonio";
            storedProcedureParameter17.Value = null;
            storedProcedureParameter17.ValueByFrmPrincipal = null;
            storedProcedureParameter17.ValueByGlobalVariable = null;
            storedProcedureParameter17.ValueBySourceControl = null;
            storedProcedureParameter18.DataType = "varchar";
            storedProcedureParameter18.Name = "@ds_autoComplete";
            storedProcedureParameter18.Value = null;
            storedProcedureParameter18.ValueByFrmPrincipal = null;
            storedProcedureParameter18.ValueByGlobalVariable = null;
            storedProcedureParameter18.ValueBySourceControl = null;
            storedProcedureParameter19.DataType = "varchar";
            storedProcedureParameter19.Name = "@nu_cnpjempenho";
            storedProcedureParameter19.Value = null;
            storedProcedureParameter19.ValueByFrmPrincipal = null;
            storedProcedureParameter19.ValueByGlobalVariable = null;
            storedProcedureParameter19.ValueBySourceControl = null;
            storedProcedureParameter20.DataType = "char";
            storedProcedureParameter20.Name = "@tp_situacao";
            storedProcedureParameter20.Value = "A";
            storedProcedureParameter20.ValueByFrmPrincipal = null;
            storedProcedureParameter20.ValueByGlobalVariable = null;
            storedProcedureParameter20.ValueBySourceControl = null;
            storedProcedureParameter21.DataType = "char";
            storedProcedureParameter21.Name = "@tp_bem";
            storedProcedureParameter21.Value = "1";
            storedProcedureParameter21.ValueByFrmPrincipal = null;
            storedProcedureParameter21.ValueByGlobalVariable = null;
            storedProcedureParameter21.ValueBySourceControl = null;
            this.dlPatrimonio.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter12,
            storedProcedureParameter13,
            storedProcedureParameter14,
            storedProcedureParameter15,
            storedProcedureParameter16,
            storedProcedureParameter17,
            storedProcedureParameter18,
            storedProcedureParameter19,
            storedProcedureParameter20,
            storedProcedureParameter21});
            this.dlPatrimonio.DataListConfig.StoredProcedure = "pd_Patrimonio_ConsultarBem";
            this.dlPatrimonio.DataListConfig.ValueMember = "nu_patrimonio";
            this.dlPatrimonio.DataListConfig.Viewer = null;
            this.dlPatrimonio.DataSource = null;
            this.dlPatrimonio.DataType = _ixvivex.Tauro.Components.DataList.DataListType.AutoFormGrid;
            this.dlPatrimonio.Location = new System.Drawing.Point(60, 54);
            this.dlPatrimonio.LockSize = true;
            this.dlPatrimonio.MaxLength = 6;
            this.dlPatrimonio.MinLengthSearch = 0;
            this.dlPatrimonio.Name = "dlPatrimonio";
            this.dlPatrimonio.Offline = false;
            this.dlPatrimonio.ReadOnlyAll = false;
            this.dlPatrimonio.ReadOnlyValue = false;
            this.dlPatrimonio.Required = false;
            requiredControl4.ControlName = "dlOrgaoOrigem";
            requiredControl4.Text = "Órgão de Origem";
            requiredControl5.ControlName = "dlUnidOrcOrigem";
            requiredControl5.Text = "Unid. Orcamentária de Origem";
            requiredControl6.ControlName = "dlSetorOrigem";
            requiredControl6.Text = "Setor de Origem";
            this.dlPatrimonio.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl4,
            requiredControl5,
            requiredControl6});
            this.dlPatrimonio.RequiredText = "Patrimônio";
            this.dlPatrimonio.SelectedText = "";
            this.dlPatrimonio.SelectedValue = "";
            this.dlPatrimonio.Size = new System.Drawing.Size(652, 20);
            this.dlPatrimonio.TabIndex = 23;
            this.dlPatrimonio.WidthValue = 86;
            // 
            // lblBem
            // 
            this.lblBem.AutoSize = true;
            this.lblBem.Location = new System.Drawing.Point(3, 57);
            this.lblBem.Name = "lblBem";
            this.lblBem.Size = new System.Drawing.Size(56, 13);
            this.lblBem.TabIndex = 22;
            this.lblBem.Text = "Patrimônio";
            this.lblBem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gbResponsavelFiscal1
            // 
            this.gbResponsavelFiscal1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbResponsavelFiscal1.Controls.Add(this.mskCnpjCpfRespFiscal1);
            this.gbResponsavelFiscal1.Controls.Add(this.lblCnpjCpfRespFiscal1);
            this.gbResponsavelFiscal1.Controls.Add(this.lblCPFCNPJRespFisc1);
            this.gbResponsavelFiscal1.Controls.Add(this.txtNomeRespFiscal1);
            this.gbResponsavelFiscal1.Controls.Add(this.lblNomeRespFiscal1);
            this.gbResponsavelFiscal1.Controls.Add(this.lblNomeRespFisc1);
            this.gbResponsavelFiscal1.Controls.Add(this.mskOrgaoClasse01);
            this.gbResponsavelFiscal1.Controls.Add(this.label5);
            this.gbResponsavelFiscal1.Controls.Add(this.lblNrRespFisc1);
            this.gbResponsavelFiscal1.Controls.Add(this.mskMatFiscalizador1);
            this.gbResponsavelFiscal1.Controls.Add(this.label3);
            this.gbResponsavelFiscal1.Controls.Add(this.lblMatRespFisc1);
            this.gbResponsavelFiscal1.Location = new System.Drawing.Point(330, 77);
            this.gbResponsavelFiscal1.Name = "gbResponsavelFiscal1";
            this.gbResponsavelFiscal1.Size = new System.Drawing.Size(403, 65);
            this.gbResponsavelFiscal1.TabIndex = 85;
            this.gbResponsavelFiscal1.TabStop = false;
            this.gbResponsavelFiscal1.Text = "Responsável Fiscal n° 1";
            // 
            // mskCnpjCpfRespFiscal1
            // 
            this.mskCnpjCpfRespFiscal1.HidePromptOnLeave = true;
            this.mskCnpjCpfRespFiscal1.Location = new System.Drawing.Point(41, 16);
            this.mskCnpjCpfRespFiscal1.Mask = "999,999,999-99";
            this.mskCnpjCpfRespFiscal1.Name = "mskCnpjCpfRespFiscal1";
            this.mskCnpjCpfRespFiscal1.PromptChar = ' ';
            this.mskCnpjCpfRespFiscal1.Size = new System.Drawing.Size(82, 20);
            this.mskCnpjCpfRespFiscal1.TabIndex = 82;
            this.mskCnpjCpfRespFiscal1.Tag = "CNPJ/CPF Responsável Fiscal nr° 1";
            this.mskCnpjCpfRespFiscal1.Leave += new System.EventHandler(this.mskCnpjCpfRespFiscal1_Leave);
            // 
            // lblCnpjCpfRespFiscal1
            // 
            this.lblCnpjCpfRespFiscal1.AutoSize = true;
            this.lblCnpjCpfRespFiscal1.Location = new System.Drawing.Point(11, 21);
            this.lblCnpjCpfRespFiscal1.Name = "lblCnpjCpfRespFiscal1";
            this.lblCnpjCpfRespFiscal1.Size = new System.Drawing.Size(27, 13);
            this.lblCnpjCpfRespFiscal1.TabIndex = 24;
            this.lblCnpjCpfRespFiscal1.Text = "CPF";
            this.lblCnpjCpfRespFiscal1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCPFCNPJRespFisc1
            // 
            this.lblCPFCNPJRespFisc1.AutoSize = true;
            this.lblCPFCNPJRespFisc1.ForeColor = System.Drawing.Color.Navy;
            this.lblCPFCNPJRespFisc1.Location = new System.Drawing.Point(126, 20);
            this.lblCPFCNPJRespFisc1.Name = "lblCPFCNPJRespFisc1";
            this.lblCPFCNPJRespFisc1.Size = new System.Drawing.Size(17, 13);
            this.lblCPFCNPJRespFisc1.TabIndex = 78;
            this.lblCPFCNPJRespFisc1.Text = "(*)";
            // 
            // txtNomeRespFiscal1
            // 
            this.txtNomeRespFiscal1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNomeRespFiscal1.Location = new System.Drawing.Point(41, 39);
            this.txtNomeRespFiscal1.MaxLength = 120;
            this.txtNomeRespFiscal1.Name = "txtNomeRespFiscal1";
            this.txtNomeRespFiscal1.Size = new System.Drawing.Size(339, 20);
            this.txtNomeRespFiscal1.TabIndex = 85;
            this.txtNomeRespFiscal1.Tag = "Razão/Nome Responsável Fiscal nr° 1";
            // 
            // lblNomeRespFiscal1
            // 
            this.lblNomeRespFiscal1.AutoSize = true;
            this.lblNomeRespFiscal1.Location = new System.Drawing.Point(4, 43);
            this.lblNomeRespFiscal1.Name = "lblNomeRespFiscal1";
            this.lblNomeRespFiscal1.Size = new System.Drawing.Size(35, 13);
            this.lblNomeRespFiscal1.TabIndex = 27;
            this.lblNomeRespFiscal1.Text = "Nome";
            this.lblNomeRespFiscal1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNomeRespFisc1
            // 
            this.lblNomeRespFisc1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNomeRespFisc1.AutoSize = true;
            this.lblNomeRespFisc1.ForeColor = System.Drawing.Color.Navy;
            this.lblNomeRespFisc1.Location = new System.Drawing.Point(382, 43);
            this.lblNomeRespFisc1.Name = "lblNomeRespFisc1";
            this.lblNomeRespFisc1.Size = new System.Drawing.Size(17, 13);
            this.lblNomeRespFisc1.TabIndex = 80;
            this.lblNomeRespFisc1.Text = "(*)";
            // 
            // mskOrgaoClasse01
            // 
            this.mskOrgaoClasse01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskOrgaoClasse01.HidePromptOnLeave = true;
            this.mskOrgaoClasse01.Location = new System.Drawing.Point(208, 16);
            this.mskOrgaoClasse01.Mask = "9999999999";
            this.mskOrgaoClasse01.Name = "mskOrgaoClasse01";
            this.mskOrgaoClasse01.PromptChar = ' ';
            this.mskOrgaoClasse01.Size = new System.Drawing.Size(65, 20);
            this.mskOrgaoClasse01.TabIndex = 83;
            this.mskOrgaoClasse01.Tag = "Registro Profissional no Órgão de Classe nr° 1";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(171, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(36, 13);
            this.label5.TabIndex = 35;
            this.label5.Text = "CREA";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNrRespFisc1
            // 
            this.lblNrRespFisc1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNrRespFisc1.AutoSize = true;
            this.lblNrRespFisc1.ForeColor = System.Drawing.Color.Navy;
            this.lblNrRespFisc1.Location = new System.Drawing.Point(275, 20);
            this.lblNrRespFisc1.Name = "lblNrRespFisc1";
            this.lblNrRespFisc1.Size = new System.Drawing.Size(17, 13);
            this.lblNrRespFisc1.TabIndex = 79;
            this.lblNrRespFisc1.Text = "(*)";
            // 
            // mskMatFiscalizador1
            // 
            this.mskMatFiscalizador1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskMatFiscalizador1.HidePromptOnLeave = true;
            this.mskMatFiscalizador1.Location = new System.Drawing.Point(316, 16);
            this.mskMatFiscalizador1.Mask = "9999999999";
            this.mskMatFiscalizador1.Name = "mskMatFiscalizador1";
            this.mskMatFiscalizador1.PromptChar = ' ';
            this.mskMatFiscalizador1.Size = new System.Drawing.Size(64, 20);
            this.mskMatFiscalizador1.TabIndex = 84;
            this.mskMatFiscalizador1.Tag = "Matrícula na entidade do Responsável Fiscal nr° 1";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(291, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(25, 13);
            this.label3.TabIndex = 37;
            this.label3.Text = "Mat";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMatRespFisc1
            // 
            this.lblMatRespFisc1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMatRespFisc1.AutoSize = true;
            this.lblMatRespFisc1.ForeColor = System.Drawing.Color.Navy;
            this.lblMatRespFisc1.Location = new System.Drawing.Point(382, 20);
            this.lblMatRespFisc1.Name = "lblMatRespFisc1";
            this.lblMatRespFisc1.Size = new System.Drawing.Size(17, 13);
            this.lblMatRespFisc1.TabIndex = 66;
            this.lblMatRespFisc1.Text = "(*)";
            // 
            // gbAtestador2
            // 
            this.gbAtestador2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbAtestador2.Controls.Add(this.mskCpfAtestador2);
            this.gbAtestador2.Controls.Add(this.txtNomeAtestador2);
            this.gbAtestador2.Controls.Add(this.lblAtestador2);
            this.gbAtestador2.Controls.Add(this.label19);
            this.gbAtestador2.Location = new System.Drawing.Point(6, 141);
            this.gbAtestador2.Name = "gbAtestador2";
            this.gbAtestador2.Size = new System.Drawing.Size(322, 65);
            this.gbAtestador2.TabIndex = 84;
            this.gbAtestador2.TabStop = false;
            this.gbAtestador2.Text = "Atestador nr° 2";
            // 
            // mskCpfAtestador2
            // 
            this.mskCpfAtestador2.HidePromptOnLeave = true;
            this.mskCpfAtestador2.Location = new System.Drawing.Point(43, 16);
            this.mskCpfAtestador2.Mask = "999,999,999-99";
            this.mskCpfAtestador2.Name = "mskCpfAtestador2";
            this.mskCpfAtestador2.PromptChar = ' ';
            this.mskCpfAtestador2.Size = new System.Drawing.Size(82, 20);
            this.mskCpfAtestador2.TabIndex = 86;
            this.mskCpfAtestador2.Tag = "";
            this.mskCpfAtestador2.Leave += new System.EventHandler(this.mskCpfAtestador2_Leave);
            // 
            // txtNomeAtestador2
            // 
            this.txtNomeAtestador2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNomeAtestador2.Location = new System.Drawing.Point(43, 39);
            this.txtNomeAtestador2.MaxLength = 120;
            this.txtNomeAtestador2.Name = "txtNomeAtestador2";
            this.txtNomeAtestador2.Size = new System.Drawing.Size(258, 20);
            this.txtNomeAtestador2.TabIndex = 87;
            this.txtNomeAtestador2.Tag = "";
            // 
            // lblAtestador2
            // 
            this.lblAtestador2.AutoSize = true;
            this.lblAtestador2.Location = new System.Drawing.Point(7, 21);
            this.lblAtestador2.Name = "lblAtestador2";
            this.lblAtestador2.Size = new System.Drawing.Size(27, 13);
            this.lblAtestador2.TabIndex = 14;
            this.lblAtestador2.Text = "CPF";
            this.lblAtestador2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(3, 44);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(35, 13);
            this.label19.TabIndex = 16;
            this.label19.Text = "Nome";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gbAtestador1
            // 
            this.gbAtestador1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbAtestador1.Controls.Add(this.mskCpfAtestador1);
            this.gbAtestador1.Controls.Add(this.llblNmAtestador1);
            this.gbAtestador1.Controls.Add(this.txtNomeAtestador1);
            this.gbAtestador1.Controls.Add(this.lblAtestador1);
            this.gbAtestador1.Controls.Add(this.lblCPFAtestador1);
            this.gbAtestador1.Controls.Add(this.lblNomeAtestador1);
            this.gbAtestador1.Location = new System.Drawing.Point(7, 77);
            this.gbAtestador1.Name = "gbAtestador1";
            this.gbAtestador1.Size = new System.Drawing.Size(319, 65);
            this.gbAtestador1.TabIndex = 83;
            this.gbAtestador1.TabStop = false;
            this.gbAtestador1.Text = "Atestador nr° 1";
            // 
            // mskCpfAtestador1
            // 
            this.mskCpfAtestador1.HidePromptOnLeave = true;
            this.mskCpfAtestador1.Location = new System.Drawing.Point(42, 17);
            this.mskCpfAtestador1.Mask = "999,999,999-99";
            this.mskCpfAtestador1.Name = "mskCpfAtestador1";
            this.mskCpfAtestador1.PromptChar = ' ';
            this.mskCpfAtestador1.Size = new System.Drawing.Size(82, 20);
            this.mskCpfAtestador1.TabIndex = 80;
            this.mskCpfAtestador1.Tag = "CPF Atestador nr° 1";
            this.mskCpfAtestador1.Leave += new System.EventHandler(this.mskCpfAtestador1_Leave);
            // 
            // llblNmAtestador1
            // 
            this.llblNmAtestador1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.llblNmAtestador1.AutoSize = true;
            this.llblNmAtestador1.ForeColor = System.Drawing.Color.Navy;
            this.llblNmAtestador1.Location = new System.Drawing.Point(299, 44);
            this.llblNmAtestador1.Name = "llblNmAtestador1";
            this.llblNmAtestador1.Size = new System.Drawing.Size(17, 13);
            this.llblNmAtestador1.TabIndex = 79;
            this.llblNmAtestador1.Text = "(*)";
            // 
            // txtNomeAtestador1
            // 
            this.txtNomeAtestador1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNomeAtestador1.Location = new System.Drawing.Point(42, 40);
            this.txtNomeAtestador1.MaxLength = 120;
            this.txtNomeAtestador1.Name = "txtNomeAtestador1";
            this.txtNomeAtestador1.Size = new System.Drawing.Size(255, 20);
            this.txtNomeAtestador1.TabIndex = 81;
            this.txtNomeAtestador1.Tag = "Nome do Atestador nr° 1";
            // 
            // lblAtestador1
            // 
            this.lblAtestador1.AutoSize = true;
            this.lblAtestador1.Location = new System.Drawing.Point(7, 22);
            this.lblAtestador1.Name = "lblAtestador1";
            this.lblAtestador1.Size = new System.Drawing.Size(27, 13);
            this.lblAtestador1.TabIndex = 14;
            this.lblAtestador1.Text = "CPF";
            this.lblAtestador1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCPFAtestador1
            // 
            this.lblCPFAtestador1.AutoSize = true;
            this.lblCPFAtestador1.ForeColor = System.Drawing.Color.Navy;
            this.lblCPFAtestador1.Location = new System.Drawing.Point(126, 20);
            this.lblCPFAtestador1.Name = "lblCPFAtestador1";
            this.lblCPFAtestador1.Size = new System.Drawing.Size(17, 13);
            this.lblCPFAtestador1.TabIndex = 77;
            this.lblCPFAtestador1.Text = "(*)";
            // 
            // lblNomeAtestador1
            // 
            this.lblNomeAtestador1.AutoSize = true;
            this.lblNomeAtestador1.Location = new System.Drawing.Point(3, 45);
            this.lblNomeAtestador1.Name = "lblNomeAtestador1";
            this.lblNomeAtestador1.Size = new System.Drawing.Size(35, 13);
            this.lblNomeAtestador1.TabIndex = 16;
            this.lblNomeAtestador1.Text = "Nome";
            this.lblNomeAtestador1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMskDtFim
            // 
            this.lblMskDtFim.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMskDtFim.AutoSize = true;
            this.lblMskDtFim.ForeColor = System.Drawing.Color.Navy;
            this.lblMskDtFim.Location = new System.Drawing.Point(712, 10);
            this.lblMskDtFim.Name = "lblMskDtFim";
            this.lblMskDtFim.Size = new System.Drawing.Size(17, 13);
            this.lblMskDtFim.TabIndex = 15;
            this.lblMskDtFim.Text = "(*)";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Navy;
            this.label16.Location = new System.Drawing.Point(170, 34);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(17, 13);
            this.label16.TabIndex = 18;
            this.label16.Text = "(*)";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(30, 34);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(28, 13);
            this.label11.TabIndex = 16;
            this.label11.Text = "Tipo";
            // 
            // cbTipo
            // 
            this.cbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipo.FormattingEnabled = true;
            this.cbTipo.ItemHeight = 13;
            this.cbTipo.Items.AddRange(new object[] {
            "",
            "Patrimonial",
            "Não Patrimonial"});
            this.cbTipo.Location = new System.Drawing.Point(60, 29);
            this.cbTipo.Name = "cbTipo";
            this.cbTipo.Size = new System.Drawing.Size(108, 21);
            this.cbTipo.TabIndex = 17;
            this.cbTipo.Tag = "Tipo";
            this.cbTipo.SelectedIndexChanged += new System.EventHandler(this.cbTipo_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(437, 10);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 13);
            this.label12.TabIndex = 9;
            this.label12.Text = "(*)";
            // 
            // mskDataMedicao
            // 
            this.mskDataMedicao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDataMedicao.BackColor = System.Drawing.Color.Transparent;
            this.mskDataMedicao.Error = null;
            this.mskDataMedicao.LastDate = null;
            this.mskDataMedicao.Location = new System.Drawing.Point(344, 6);
            this.mskDataMedicao.LockedDescription = null;
            this.mskDataMedicao.Name = "mskDataMedicao";
            this.mskDataMedicao.NaoValidarExercicio = true;
            this.mskDataMedicao.ReadOnly = false;
            this.mskDataMedicao.SetDateFromControl = false;
            this.mskDataMedicao.Size = new System.Drawing.Size(94, 21);
            this.mskDataMedicao.TabIndex = 8;
            this.mskDataMedicao.Tag = "Data Medição";
            this.mskDataMedicao.ValidaFeriado = true;
            this.mskDataMedicao.ValidaMesOuDiaFechado = true;
            this.mskDataMedicao.VisibleCalendar = false;
            // 
            // lblMedicao
            // 
            this.lblMedicao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMedicao.AutoSize = true;
            this.lblMedicao.Location = new System.Drawing.Point(311, 10);
            this.lblMedicao.Name = "lblMedicao";
            this.lblMedicao.Size = new System.Drawing.Size(30, 13);
            this.lblMedicao.TabIndex = 7;
            this.lblMedicao.Text = "Data";
            this.lblMedicao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskDataFim
            // 
            this.mskDataFim.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDataFim.BackColor = System.Drawing.Color.Transparent;
            this.mskDataFim.Error = null;
            this.mskDataFim.LastDate = null;
            this.mskDataFim.Location = new System.Drawing.Point(619, 6);
            this.mskDataFim.LockedDescription = null;
            this.mskDataFim.Name = "mskDataFim";
            this.mskDataFim.NaoValidarExercicio = true;
            this.mskDataFim.ReadOnly = false;
            this.mskDataFim.SetDateFromControl = false;
            this.mskDataFim.Size = new System.Drawing.Size(94, 21);
            this.mskDataFim.TabIndex = 14;
            this.mskDataFim.Tag = "Data Fim Medição";
            this.mskDataFim.ValidaFeriado = true;
            this.mskDataFim.ValidaMesOuDiaFechado = true;
            this.mskDataFim.VisibleCalendar = false;
            // 
            // lblDataFim
            // 
            this.lblDataFim.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDataFim.AutoSize = true;
            this.lblDataFim.Location = new System.Drawing.Point(596, 10);
            this.lblDataFim.Name = "lblDataFim";
            this.lblDataFim.Size = new System.Drawing.Size(23, 13);
            this.lblDataFim.TabIndex = 13;
            this.lblDataFim.Text = "Fim";
            this.lblDataFim.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskDataInicio
            // 
            this.mskDataInicio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDataInicio.BackColor = System.Drawing.Color.Transparent;
            this.mskDataInicio.Error = null;
            this.mskDataInicio.LastDate = null;
            this.mskDataInicio.Location = new System.Drawing.Point(487, 6);
            this.mskDataInicio.LockedDescription = null;
            this.mskDataInicio.Name = "mskDataInicio";
            this.mskDataInicio.NaoValidarExercicio = true;
            this.mskDataInicio.ReadOnly = false;
            this.mskDataInicio.SetDateFromControl = false;
            this.mskDataInicio.Size = new System.Drawing.Size(94, 21);
            this.mskDataInicio.TabIndex = 11;
            this.mskDataInicio.Tag = "Data Início Medição";
            this.mskDataInicio.ValidaFeriado = true;
            this.mskDataInicio.ValidaMesOuDiaFechado = true;
            this.mskDataInicio.VisibleCalendar = false;
            // 
            // lblDataInicio
            // 
            this.lblDataInicio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDataInicio.AutoSize = true;
            this.lblDataInicio.Location = new System.Drawing.Point(453, 10);
            this.lblDataInicio.Name = "lblDataInicio";
            this.lblDataInicio.Size = new System.Drawing.Size(34, 13);
            this.lblDataInicio.TabIndex = 10;
            this.lblDataInicio.Text = "Início";
            this.lblDataInicio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskNrMedicao
            // 
            this.mskNrMedicao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskNrMedicao.HidePromptOnLeave = true;
            this.mskNrMedicao.Location = new System.Drawing.Point(238, 6);
            this.mskNrMedicao.Mask = "999";
            this.mskNrMedicao.Name = "mskNrMedicao";
            this.mskNrMedicao.PromptChar = ' ';
            this.mskNrMedicao.Size = new System.Drawing.Size(50, 20);
            this.mskNrMedicao.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(713, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "(*)";
            // 
            // mskCodigo
            // 
            this.mskCodigo.HidePromptOnLeave = true;
            this.mskCodigo.Location = new System.Drawing.Point(60, 6);
            this.mskCodigo.Name = "mskCodigo";
            this.mskCodigo.PromptChar = ' ';
            this.mskCodigo.ReadOnly = true;
            this.mskCodigo.Size = new System.Drawing.Size(30, 20);
            this.mskCodigo.TabIndex = 2;
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Location = new System.Drawing.Point(18, 10);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(40, 13);
            this.lblCodigo.TabIndex = 1;
            this.lblCodigo.Text = "Código";
            this.lblCodigo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Item
            // 
            this.Item.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Item.Controls.Add(this.tabItens);
            this.Item.Controls.Add(this.tabAnexos);
            this.Item.Location = new System.Drawing.Point(3, 206);
            this.Item.Name = "Item";
            this.Item.SelectedIndex = 0;
            this.Item.Size = new System.Drawing.Size(730, 154);
            this.Item.TabIndex = 41;
            // 
            // tabItens
            // 
            this.tabItens.BackColor = System.Drawing.Color.White;
            this.tabItens.Controls.Add(this.grbEmpenho);
            this.tabItens.Controls.Add(this.grbNotaFiscal);
            this.tabItens.Location = new System.Drawing.Point(4, 22);
            this.tabItens.Name = "tabItens";
            this.tabItens.Padding = new System.Windows.Forms.Padding(3);
            this.tabItens.Size = new System.Drawing.Size(722, 128);
            this.tabItens.TabIndex = 3;
            this.tabItens.Text = "Nota Fiscal";
            // 
            // grbEmpenho
            // 
            this.grbEmpenho.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbEmpenho.Controls.Add(this.label37);
            this.grbEmpenho.Controls.Add(this.chkRestos);
            this.grbEmpenho.Controls.Add(this.label1);
            this.grbEmpenho.Controls.Add(this.dlFornecedor);
            this.grbEmpenho.Controls.Add(this.label41);
            this.grbEmpenho.Controls.Add(this.mskDataEmp);
            this.grbEmpenho.Controls.Add(this.label26);
            this.grbEmpenho.Controls.Add(this.mskVlEmpenho);
            this.grbEmpenho.Controls.Add(this.txtDotacao);
            this.grbEmpenho.Controls.Add(this.label15);
            this.grbEmpenho.Controls.Add(this.label21);
            this.grbEmpenho.Controls.Add(this.lblUnidadeEmpenhoObrigatorio);
            this.grbEmpenho.Controls.Add(this.cbbCnpjEmpenho);
            this.grbEmpenho.Controls.Add(this.label34);
            this.grbEmpenho.Controls.Add(this.mskAnoEmpenho);
            this.grbEmpenho.Controls.Add(this.lblAnoEmpenhoObrigatorio);
            this.grbEmpenho.Controls.Add(this.dlEmpenho);
            this.grbEmpenho.Location = new System.Drawing.Point(9, 6);
            this.grbEmpenho.Name = "grbEmpenho";
            this.grbEmpenho.Size = new System.Drawing.Size(482, 116);
            this.grbEmpenho.TabIndex = 8;
            this.grbEmpenho.TabStop = false;
            this.grbEmpenho.Text = "Empenho";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(222, 45);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(19, 13);
            this.label37.TabIndex = 15;
            this.label37.Text = "Nº";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkRestos
            // 
            this.chkRestos.AutoSize = true;
            this.chkRestos.Location = new System.Drawing.Point(133, 43);
            this.chkRestos.Name = "chkRestos";
            this.chkRestos.Size = new System.Drawing.Size(93, 17);
            this.chkRestos.TabIndex = 60;
            this.chkRestos.Text = "Restos a Pag.";
            this.chkRestos.UseVisualStyleBackColor = true;
            this.chkRestos.CheckedChanged += new System.EventHandler(this.chkRestos_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 94);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 23;
            this.label1.Text = "Fornecedor";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dlFornecedor
            // 
            this.dlFornecedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlFornecedor.AutoCompleteSearch = false;
            this.dlFornecedor.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlFornecedor.BackColor = System.Drawing.Color.Transparent;
            this.dlFornecedor.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlFornecedor.DataKeys")));
            // 
            // 
            // 
            this.dlFornecedor.DataListConfig.DataBase = "alriRia_Contabilis";
            // 
            // 
            // 
            dataListColumn14.BooleanImage.FalseImage = null;
            dataListColumn14.BooleanImage.TrueImage = null;
            dataListColumn14.DataKey = false;
            dataListColumn14.DataPropertyName = "nu_cnpjcpffornecredor";
            dataListColumn14.HeaderText = "CNPJ/CPF";
            dataListColumn14.Name = "nu_cnpjcpffornecredor";
            dataListColumn14.ReturnIf.CellValue = null;
            dataListColumn14.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NotEqualTo;
            dataListColumn14.ReturnIf.ExceptionMessage = null;
            dataListColumn14.TargetControl = null;
            dataListColumn14.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.FromSourceToControl;
            dataListColumn14.Visible = true;
            dataListColumn14.Width = 53;
            dataListColumn15.BooleanImage.FalseImage = null;
            dataListColumn15.BooleanImage.TrueImage = null;
            dataListColumn15.DataKey = false;
            dataListColumn15.DataPropertyName = "nm_fornecredor";
            dataListColumn15.HeaderText = "Razão/Nome";
            dataListColumn15.Name = "nm_fornecredor";
            dataListColumn15.ReturnIf.CellValue = null;
            dataListColumn15.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NotEqualTo;
            dataListColumn15.ReturnIf.ExceptionMessage = null;
            dataListColumn15.TargetControl = null;
            dataListColumn15.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.FromSourceToControl;
            dataListColumn15.Visible = true;
            dataListColumn15.Width = 159;
            this.dlFornecedor.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn14,
            dataListColumn15});
            // 
            // 
            // 
            this.dlFornecedor.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlFornecedor.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlFornecedor.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(592, 442);
            this.dlFornecedor.DataListConfig.DataListFormSettings.Title = "Listagem de Fornecedor/Credor";
            this.dlFornecedor.DataListConfig.DataSourceJSON = null;
            this.dlFornecedor.DataListConfig.DataSourceOffline = false;
            this.dlFornecedor.DataListConfig.DisplayMember = "nm_fornecredor";
            this.dlFornecedor.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns2")));
            storedProcedureParameter23.DataType = "varchar";
            storedProcedureParameter23.Name = "@nu_cnpj";
            storedProcedureParameter23.Value = "11222333000181";
            storedProcedureParameter23.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter23.ValueByGlobalVariable = null;
            storedProcedureParameter23.ValueBySourceControl = null;
            storedProcedureParameter24.DataType = "varchar";
            storedProcedureParameter24.Name = "@nu_cnpjcpffornecredor";
            storedProcedureParameter24.Value = null;
            storedProcedureParameter24.ValueByFrmPrincipal = null;
            storedProcedureParameter24.ValueByGlobalVariable = null;
            storedProcedureParameter24.ValueBySourceControl = null;
            storedProcedureParameter25.DataType = "char";
            storedProcedureParameter25.Name = "@tp_pessoa";
            storedProcedureParameter25.Value = null;
            storedProcedureParameter25.ValueByFrmPrincipal = null;
            storedProcedureParameter25.ValueByGlobalVariable = null;
            storedProcedureParameter25.ValueBySourceControl = null;
            this.dlFornecedor.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter23,
            storedProcedureParameter24,
            storedProcedureParameter25});
            this.dlFornecedor.DataListConfig.StoredProcedure = "pd_Fornecedor_credor";
            this.dlFornecedor.DataListConfig.ValueMember = "nu_cnpjcpffornecredor";
            this.dlFornecedor.DataListConfig.Viewer = null;
            this.dlFornecedor.DataSource = null;
            this.dlFornecedor.DataType = _ixvivex.Tauro.Components.DataList.DataListType.AutoFormGridNumber;
            this.dlFornecedor.Location = new System.Drawing.Point(67, 90);
            this.dlFornecedor.LockSize = true;
            this.dlFornecedor.MaxLength = 14;
            this.dlFornecedor.MinLengthSearch = 0;
            this.dlFornecedor.Name = "dlFornecedor";
            this.dlFornecedor.Offline = false;
            this.dlFornecedor.ReadOnlyAll = false;
            this.dlFornecedor.ReadOnlyValue = false;
            this.dlFornecedor.Required = true;
            this.dlFornecedor.RequiredText = "Fornecedor";
            this.dlFornecedor.SelectedText = "";
            this.dlFornecedor.SelectedValue = "";
            this.dlFornecedor.Size = new System.Drawing.Size(415, 20);
            this.dlFornecedor.TabIndex = 47;
            this.dlFornecedor.WidthValue = 145;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(3, 21);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(61, 13);
            this.label41.TabIndex = 9;
            this.label41.Text = "Unidade G.";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskDataEmp
            // 
            this.mskDataEmp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDataEmp.BackColor = System.Drawing.Color.Transparent;
            this.mskDataEmp.Error = null;
            this.mskDataEmp.LastDate = null;
            this.mskDataEmp.Location = new System.Drawing.Point(369, 41);
            this.mskDataEmp.LockedDescription = null;
            this.mskDataEmp.Name = "mskDataEmp";
            this.mskDataEmp.NaoValidarExercicio = false;
            this.mskDataEmp.ReadOnly = true;
            this.mskDataEmp.SetDateFromControl = false;
            this.mskDataEmp.Size = new System.Drawing.Size(94, 21);
            this.mskDataEmp.TabIndex = 44;
            this.mskDataEmp.ValidaFeriado = false;
            this.mskDataEmp.ValidaMesOuDiaFechado = false;
            this.mskDataEmp.VisibleCalendar = false;
            // 
            // label26
            // 
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(337, 45);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(30, 13);
            this.label26.TabIndex = 17;
            this.label26.Text = "Data";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskVlEmpenho
            // 
            this.mskVlEmpenho.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskVlEmpenho.CasasDecimais = 2;
            this.mskVlEmpenho.Location = new System.Drawing.Point(369, 65);
            this.mskVlEmpenho.MaxLength = 18;
            this.mskVlEmpenho.Name = "mskVlEmpenho";
            this.mskVlEmpenho.PermitirNegativo = false;
            this.mskVlEmpenho.ReadOnly = true;
            this.mskVlEmpenho.Size = new System.Drawing.Size(92, 20);
            this.mskVlEmpenho.TabIndex = 46;
            this.mskVlEmpenho.TabStop = false;
            this.mskVlEmpenho.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDotacao
            // 
            this.txtDotacao.Location = new System.Drawing.Point(67, 65);
            this.txtDotacao.MaxLength = 255;
            this.txtDotacao.Name = "txtDotacao";
            this.txtDotacao.ReadOnly = true;
            this.txtDotacao.Size = new System.Drawing.Size(252, 20);
            this.txtDotacao.TabIndex = 45;
            this.txtDotacao.TabStop = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(16, 68);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(48, 13);
            this.label15.TabIndex = 19;
            this.label15.Text = "Dotação";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(336, 68);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(31, 13);
            this.label21.TabIndex = 21;
            this.label21.Text = "Valor";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblUnidadeEmpenhoObrigatorio
            // 
            this.lblUnidadeEmpenhoObrigatorio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUnidadeEmpenhoObrigatorio.AutoSize = true;
            this.lblUnidadeEmpenhoObrigatorio.ForeColor = System.Drawing.Color.Navy;
            this.lblUnidadeEmpenhoObrigatorio.Location = new System.Drawing.Point(463, 21);
            this.lblUnidadeEmpenhoObrigatorio.Name = "lblUnidadeEmpenhoObrigatorio";
            this.lblUnidadeEmpenhoObrigatorio.Size = new System.Drawing.Size(17, 13);
            this.lblUnidadeEmpenhoObrigatorio.TabIndex = 11;
            this.lblUnidadeEmpenhoObrigatorio.Text = "(*)";
            this.lblUnidadeEmpenhoObrigatorio.Visible = false;
            // 
            // cbbCnpjEmpenho
            // 
            this.cbbCnpjEmpenho.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.cbbCnpjEmpenho.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbCnpjEmpenho.FormattingEnabled = true;
            this.cbbCnpjEmpenho.Location = new System.Drawing.Point(67, 16);
            this.cbbCnpjEmpenho.Name = "cbbCnpjEmpenho";
            this.cbbCnpjEmpenho.Size = new System.Drawing.Size(394, 21);
            this.cbbCnpjEmpenho.TabIndex = 42;
            this.cbbCnpjEmpenho.Tag = "Unidade Empenho";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(38, 45);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(26, 13);
            this.label34.TabIndex = 12;
            this.label34.Text = "Ano";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskAnoEmpenho
            // 
            this.mskAnoEmpenho.HidePromptOnLeave = true;
            this.mskAnoEmpenho.Location = new System.Drawing.Point(67, 41);
            this.mskAnoEmpenho.Mask = "9999";
            this.mskAnoEmpenho.Name = "mskAnoEmpenho";
            this.mskAnoEmpenho.PromptChar = ' ';
            this.mskAnoEmpenho.Size = new System.Drawing.Size(44, 20);
            this.mskAnoEmpenho.TabIndex = 43;
            this.mskAnoEmpenho.Tag = "Ano Empenho";
            this.mskAnoEmpenho.TextChanged += new System.EventHandler(this.mskAnoEmpenho_TextChanged);
            // 
            // lblAnoEmpenhoObrigatorio
            // 
            this.lblAnoEmpenhoObrigatorio.AutoSize = true;
            this.lblAnoEmpenhoObrigatorio.ForeColor = System.Drawing.Color.Navy;
            this.lblAnoEmpenhoObrigatorio.Location = new System.Drawing.Point(113, 45);
            this.lblAnoEmpenhoObrigatorio.Name = "lblAnoEmpenhoObrigatorio";
            this.lblAnoEmpenhoObrigatorio.Size = new System.Drawing.Size(17, 13);
            this.lblAnoEmpenhoObrigatorio.TabIndex = 14;
            this.lblAnoEmpenhoObrigatorio.Text = "(*)";
            this.lblAnoEmpenhoObrigatorio.Visible = false;
            // 
            // dlEmpenho
            // 
            this.dlEmpenho.AutoCompleteSearch = false;
            this.dlEmpenho.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlEmpenho.BackColor = System.Drawing.Color.Transparent;
            this.dlEmpenho.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlEmpenho.DataKeys")));
            // 
            // 
            // 
            this.dlEmpenho.DataListConfig.DataBase = "alriRia_Contabilis";
            // 
            // 
            // 
            dataListColumn16.BooleanImage.FalseImage = null;
            dataListColumn16.BooleanImage.TrueImage = null;
            dataListColumn16.DataKey = true;
            dataListColumn16.DataPropertyName = "sq_empenho";
            dataListColumn16.HeaderText = "Seq.";
            dataListColumn16.Name = "sq_empenho";
            dataListColumn16.ReturnIf.CellValue = null;
            dataListColumn16.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NotEqualTo;
            dataListColumn16.ReturnIf.ExceptionMessage = null;
            dataListColumn16.TargetControl = null;
            dataListColumn16.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.FromSourceToControl;
            dataListColumn16.Visible = false;
            dataListColumn16.Width = 64;
            dataListColumn17.BooleanImage.FalseImage = null;
            dataListColumn17.BooleanImage.TrueImage = null;
            dataListColumn17.DataKey = false;
            dataListColumn17.DataPropertyName = "nu_empenho";
            dataListColumn17.HeaderText = "Emp.";
            dataListColumn17.Name = "nu_empenho";
            dataListColumn17.ReturnIf.CellValue = null;
            dataListColumn17.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NotEqualTo;
            dataListColumn17.ReturnIf.ExceptionMessage = null;
            dataListColumn17.TargetControl = null;
            dataListColumn17.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.FromSourceToControl;
            dataListColumn17.Visible = true;
            dataListColumn17.Width = 49;
            dataListColumn18.BooleanImage.FalseImage = null;
            dataListColumn18.BooleanImage.TrueImage = null;
            dataListColumn18.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Date;
            dataListColumn18.DataKey = false;
            dataListColumn18.DataPropertyName = "dt_emissao";
            dataListColumn18.HeaderText = "Emissão";
            dataListColumn18.Name = "dt_emissao";
            dataListColumn18.ReturnIf.CellValue = null;
            dataListColumn18.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NotEqualTo;
            dataListColumn18.ReturnIf.ExceptionMessage = null;
            dataListColumn18.TargetControl = "mskDataEmp";
            dataListColumn18.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.FromSourceToControl;
            dataListColumn18.Visible = true;
            dataListColumn18.Width = 74;
            dataListColumn19.BooleanImage.FalseImage = null;
            dataListColumn19.BooleanImage.TrueImage = null;
            dataListColumn19.DataKey = false;
            dataListColumn19.DataPropertyName = "dotacao";
            dataListColumn19.HeaderText = "Dotacao";
            dataListColumn19.Name = "dotacao";
            dataListColumn19.ReturnIf.CellValue = null;
            dataListColumn19.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NotEqualTo;
            dataListColumn19.ReturnIf.ExceptionMessage = null;
            dataListColumn19.TargetControl = "txtDotacao";
            dataListColumn19.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.FromSourceToControl;
            dataListColumn19.Visible = true;
            dataListColumn19.Width = 117;
            dataListColumn20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataListColumn20.BooleanImage.FalseImage = null;
            dataListColumn20.BooleanImage.TrueImage = null;
            dataListColumn20.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.N2;
            dataListColumn20.DataKey = false;
            dataListColumn20.DataPropertyName = "vl_empenhado";
            dataListColumn20.HeaderText = "Vl. Emp.";
            dataListColumn20.Name = "vl_empenhado";
            dataListColumn20.ReturnIf.CellValue = null;
            dataListColumn20.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NotEqualTo;
            dataListColumn20.ReturnIf.ExceptionMessage = null;
            dataListColumn20.TargetControl = "mskVlEmpenho";
            dataListColumn20.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.FromSourceToControl;
            dataListColumn20.Visible = true;
            dataListColumn20.Width = 87;
            dataListColumn21.BooleanImage.FalseImage = null;
            dataListColumn21.BooleanImage.TrueImage = null;
            dataListColumn21.DataKey = false;
            dataListColumn21.DataPropertyName = "nm_forneCredor";
            dataListColumn21.HeaderText = "Fornecedor";
            dataListColumn21.Name = "nm_forneCredor";
            dataListColumn21.ReturnIf.CellValue = null;
            dataListColumn21.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NotEqualTo;
            dataListColumn21.ReturnIf.ExceptionMessage = null;
            dataListColumn21.TargetControl = "dlFornecedor";
            dataListColumn21.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.FromControlToSource;
            dataListColumn21.Visible = true;
            dataListColumn21.Width = 165;
            dataListColumn22.BooleanImage.FalseImage = null;
            dataListColumn22.BooleanImage.TrueImage = null;
            dataListColumn22.DataKey = false;
            dataListColumn22.DataPropertyName = "nu_cnpjcpffornecredor";
            dataListColumn22.HeaderText = "CNPJ/CPF";
            dataListColumn22.Name = "nu_cnpjcpffornecredor";
            dataListColumn22.ReturnIf.CellValue = null;
            dataListColumn22.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NotEqualTo;
            dataListColumn22.ReturnIf.ExceptionMessage = null;
            dataListColumn22.TargetControl = "dlFornecedor";
            dataListColumn22.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.FromSourceToData;
            dataListColumn22.Visible = false;
            dataListColumn22.Width = 20;
            dataListColumn23.BooleanImage.FalseImage = null;
            dataListColumn23.BooleanImage.TrueImage = null;
            dataListColumn23.DataKey = true;
            dataListColumn23.DataPropertyName = "dt_anoEmpenho";
            dataListColumn23.HeaderText = "";
            dataListColumn23.Name = "dt_anoEmpenho";
            dataListColumn23.ReturnIf.CellValue = null;
            dataListColumn23.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NotEqualTo;
            dataListColumn23.ReturnIf.ExceptionMessage = null;
            dataListColumn23.TargetControl = null;
            dataListColumn23.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.FromSourceToControl;
            dataListColumn23.Visible = false;
            dataListColumn23.Width = 20;
            dataListColumn24.BooleanImage.FalseImage = null;
            dataListColumn24.BooleanImage.TrueImage = null;
            dataListColumn24.DataKey = true;
            dataListColumn24.DataPropertyName = "tp_restosApagar";
            dataListColumn24.HeaderText = "";
            dataListColumn24.Name = "tp_restosApagar";
            dataListColumn24.ReturnIf.CellValue = null;
            dataListColumn24.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NotEqualTo;
            dataListColumn24.ReturnIf.ExceptionMessage = null;
            dataListColumn24.TargetControl = null;
            dataListColumn24.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.FromSourceToControl;
            dataListColumn24.Visible = false;
            dataListColumn24.Width = 20;
            this.dlEmpenho.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn16,
            dataListColumn17,
            dataListColumn18,
            dataListColumn19,
            dataListColumn20,
            dataListColumn21,
            dataListColumn22,
            dataListColumn23,
            dataListColumn24});
            // 
            // 
            // 
            this.dlEmpenho.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlEmpenho.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlEmpenho.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(596, 413);
            this.dlEmpenho.DataListConfig.DataListFormSettings.Title = "Listagem Empenho";
            this.dlEmpenho.DataListConfig.DataSourceJSON = "";
            this.dlEmpenho.DataListConfig.DataSourceOffline = false;
            this.dlEmpenho.DataListConfig.DisplayMember = "";
            this.dlEmpenho.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns3")));
            storedProcedureParameter26.DataType = "int";
            storedProcedureParameter26.Name = "@nu_empenho";
            storedProcedureParameter26.Value = null;
            storedProcedureParameter26.ValueByFrmPrincipal = null;
            storedProcedureParameter26.ValueByGlobalVariable = null;
            storedProcedureParameter26.ValueBySourceControl = null;
            storedProcedureParameter27.DataType = "bit";
            storedProcedureParameter27.Name = "@fl_NaoincluirEmpMes";
            storedProcedureParameter27.Value = null;
            storedProcedureParameter27.ValueByFrmPrincipal = null;
            storedProcedureParameter27.ValueByGlobalVariable = null;
            storedProcedureParameter27.ValueBySourceControl = null;
            storedProcedureParameter28.DataType = "bit";
            storedProcedureParameter28.Name = "@fl_RestosApagar";
            storedProcedureParameter28.Value = null;
            storedProcedureParameter28.ValueByFrmPrincipal = null;
            storedProcedureParameter28.ValueByGlobalVariable = null;
            storedProcedureParameter28.ValueBySourceControl = "chkRestos";
            storedProcedureParameter29.DataType = "varchar";
            storedProcedureParameter29.Name = "@nu_cnpj";
            storedProcedureParameter29.Value = "99888777000166";
            storedProcedureParameter29.ValueByFrmPrincipal = null;
            storedProcedureParameter29.ValueByGlobalVariable = null;
            storedProcedureParameter29.ValueBySourceControl = "cbbCnpjEmpenho";
            storedProcedureParameter30.DataType = "varchar";
            storedProcedureParameter30.Name = "@dt_ano";
            storedProcedureParameter30.Value = "2016";
            storedProcedureParameter30.ValueByFrmPrincipal = null;
            storedProcedureParameter30.ValueByGlobalVariable = null;
            storedProcedureParameter30.ValueBySourceControl = "mskAnoEmpenho";
            storedProcedureParameter31.DataType = "varchar";
            storedProcedureParameter31.Name = "@dt_anomes";
            storedProcedureParameter31.Value = null;
            storedProcedureParameter31.ValueByFrmPrincipal = null;
            storedProcedureParameter31.ValueByGlobalVariable = null;
            storedProcedureParameter31.ValueBySourceControl = null;
            storedProcedureParameter32.DataType = "varchar";
            storedProcedureParameter32.Name = "@dt_anoEmpenho";
            storedProcedureParameter32.Value = null;
            storedProcedureParameter32.ValueByFrmPrincipal = null;
            storedProcedureParameter32.ValueByGlobalVariable = null;
            storedProcedureParameter32.ValueBySourceControl = null;
            storedProcedureParameter33.DataType = "varchar";
            storedProcedureParameter33.Name = "@elemento";
            storedProcedureParameter33.Value = null;
            storedProcedureParameter33.ValueByFrmPrincipal = null;
            storedProcedureParameter33.ValueByGlobalVariable = null;
            storedProcedureParameter33.ValueBySourceControl = null;
            storedProcedureParameter34.DataType = "varchar";
            storedProcedureParameter34.Name = "@listElemento";
            storedProcedureParameter34.Value = "51;61;92";
            storedProcedureParameter34.ValueByFrmPrincipal = null;
            storedProcedureParameter34.ValueByGlobalVariable = null;
            storedProcedureParameter34.ValueBySourceControl = null;
            storedProcedureParameter35.DataType = "varchar";
            storedProcedureParameter35.Name = "@orgaos";
            storedProcedureParameter35.Value = null;
            storedProcedureParameter35.ValueByFrmPrincipal = null;
            storedProcedureParameter35.ValueByGlobalVariable = null;
            storedProcedureParameter35.ValueBySourceControl = null;
            storedProcedureParameter36.DataType = "varchar";
            storedProcedureParameter36.Name = "@unidOrcs";
            storedProcedureParameter36.Value = null;
            storedProcedureParameter36.ValueByFrmPrincipal = null;
            storedProcedureParameter36.ValueByGlobalVariable = null;
            storedProcedureParameter36.ValueBySourceControl = null;
            storedProcedureParameter37.DataType = "varchar";
            storedProcedureParameter37.Name = "@nu_cnpjcpffornecredor";
            storedProcedureParameter37.Value = null;
            storedProcedureParameter37.ValueByFrmPrincipal = null;
            storedProcedureParameter37.ValueByGlobalVariable = null;
            storedProcedureParameter37.ValueBySourceControl = null;
            storedProcedureParameter38.DataType = "varchar";
            storedProcedureParameter38.Name = "@dt_base";
            storedProcedureParameter38.Value = null;
            storedProcedureParameter38.ValueByFrmPrincipal = null;
            storedProcedureParameter38.ValueByGlobalVariable = null;
            storedProcedureParameter38.ValueBySourceControl = null;
            storedProcedureParameter39.DataType = "varchar";
            storedProcedureParameter39.Name = "@ds_autoComplete";
            storedProcedureParameter39.Value = null;
            storedProcedureParameter39.ValueByFrmPrincipal = null;
            storedProcedureParameter39.ValueByGlobalVariable = null;
            storedProcedureParameter39.ValueBySourceControl = null;
            storedProcedureParameter40.DataType = "char";
            storedProcedureParameter40.Name = "@dt_Emissao";
            storedProcedureParameter40.Value = null;
            storedProcedureParameter40.ValueByFrmPrincipal = null;
            storedProcedureParameter40.ValueByGlobalVariable = null;
            storedProcedureParameter40.ValueBySourceControl = null;
            storedProcedureParameter41.DataType = "char";
            storedProcedureParameter41.Name = "@tp_restosApagar";
            storedProcedureParameter41.Value = null;
            storedProcedureParameter41.ValueByFrmPrincipal = null;
            storedProcedureParameter41.ValueByGlobalVariable = null;
            storedProcedureParameter41.ValueBySourceControl = null;
            this.dlEmpenho.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter26,
            storedProcedureParameter27,
            storedProcedureParameter28,
            storedProcedureParameter29,
            storedProcedureParameter30,
            storedProcedureParameter31,
            storedProcedureParameter32,
            storedProcedureParameter33,
            storedProcedureParameter34,
            storedProcedureParameter35,
            storedProcedureParameter36,
            storedProcedureParameter37,
            storedProcedureParameter38,
            storedProcedureParameter39,
            storedProcedureParameter40,
            storedProcedureParameter41});
            this.dlEmpenho.DataListConfig.StoredProcedure = "pd_ListEmpenho";
            this.dlEmpenho.DataListConfig.ValueMember = "nu_empenho";
            this.dlEmpenho.DataListConfig.Viewer = null;
            this.dlEmpenho.DataSource = null;
            this.dlEmpenho.DataType = _ixvivex.Tauro.Components.DataList.DataListType.AutoForm;
            this.dlEmpenho.Location = new System.Drawing.Point(242, 41);
            this.dlEmpenho.LockSize = true;
            this.dlEmpenho.MaxLength = 8;
            this.dlEmpenho.MinLengthSearch = 0;
            this.dlEmpenho.Name = "dlEmpenho";
            this.dlEmpenho.Offline = false;
            this.dlEmpenho.ReadOnlyAll = false;
            this.dlEmpenho.ReadOnlyValue = false;
            this.dlEmpenho.Required = true;
            requiredControl7.ControlName = "mskAnoEmpenho";
            requiredControl7.Text = "Ano Empenho";
            this.dlEmpenho.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl7});
            this.dlEmpenho.RequiredText = "Empenho";
            this.dlEmpenho.SelectedText = "";
            this.dlEmpenho.SelectedValue = "";
            this.dlEmpenho.Size = new System.Drawing.Size(114, 20);
            this.dlEmpenho.TabIndex = 44;
            this.dlEmpenho.WidthValue = 55;
            this.dlEmpenho.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlEmpenho_AfterLoadedValueMember);
            this.dlEmpenho.AfterCleanValueMember += new _ixvivex.Tauro.Components.DataList.AfterCleanValueMemberHandler(this.dlEmpenho_AfterCleanValueMember);
            this.dlEmpenho.ValueChanged += new System.EventHandler(this.dlEmpenho_ValueChanged);
            // 
            // grbNotaFiscal
            // 
            this.grbNotaFiscal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbNotaFiscal.BackColor = System.Drawing.Color.White;
            this.grbNotaFiscal.Controls.Add(this.nudCasasDecimais);
            this.grbNotaFiscal.Controls.Add(this.label82);
            this.grbNotaFiscal.Controls.Add(this.lblValorBemObrigatorio);
            this.grbNotaFiscal.Controls.Add(this.lblAsteriscosUFNota);
            this.grbNotaFiscal.Controls.Add(this.label17);
            this.grbNotaFiscal.Controls.Add(this.label30);
            this.grbNotaFiscal.Controls.Add(this.label28);
            this.grbNotaFiscal.Controls.Add(this.mskValorNotaFiscal);
            this.grbNotaFiscal.Controls.Add(this.label10);
            this.grbNotaFiscal.Controls.Add(this.mskNuNota);
            this.grbNotaFiscal.Controls.Add(this.lblAsteriscosDtNota);
            this.grbNotaFiscal.Controls.Add(this.cbbUfNotaFiscal);
            this.grbNotaFiscal.Controls.Add(this.lblAsteriscosNrNota);
            this.grbNotaFiscal.Controls.Add(this.mskDtNota);
            this.grbNotaFiscal.Controls.Add(this.mskNuSerie);
            this.grbNotaFiscal.Controls.Add(this.lblAsteriscosNuSerie);
            this.grbNotaFiscal.Location = new System.Drawing.Point(497, 6);
            this.grbNotaFiscal.Name = "grbNotaFiscal";
            this.grbNotaFiscal.Size = new System.Drawing.Size(221, 116);
            this.grbNotaFiscal.TabIndex = 25;
            this.grbNotaFiscal.TabStop = false;
            this.grbNotaFiscal.Text = "Nota Fiscal";
            // 
            // nudCasasDecimais
            // 
            this.nudCasasDecimais.Location = new System.Drawing.Point(146, 90);
            this.nudCasasDecimais.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudCasasDecimais.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudCasasDecimais.Name = "nudCasasDecimais";
            this.nudCasasDecimais.Size = new System.Drawing.Size(30, 20);
            this.nudCasasDecimais.TabIndex = 53;
            this.nudCasasDecimais.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(26, 45);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(21, 13);
            this.label82.TabIndex = 26;
            this.label82.Text = "UF";
            // 
            // lblValorBemObrigatorio
            // 
            this.lblValorBemObrigatorio.AutoSize = true;
            this.lblValorBemObrigatorio.ForeColor = System.Drawing.Color.Navy;
            this.lblValorBemObrigatorio.Location = new System.Drawing.Point(178, 94);
            this.lblValorBemObrigatorio.Name = "lblValorBemObrigatorio";
            this.lblValorBemObrigatorio.Size = new System.Drawing.Size(17, 13);
            this.lblValorBemObrigatorio.TabIndex = 41;
            this.lblValorBemObrigatorio.Text = "(*)";
            // 
            // lblAsteriscosUFNota
            // 
            this.lblAsteriscosUFNota.AutoSize = true;
            this.lblAsteriscosUFNota.ForeColor = System.Drawing.Color.Navy;
            this.lblAsteriscosUFNota.Location = new System.Drawing.Point(99, 45);
            this.lblAsteriscosUFNota.Name = "lblAsteriscosUFNota";
            this.lblAsteriscosUFNota.Size = new System.Drawing.Size(17, 13);
            this.lblAsteriscosUFNota.TabIndex = 28;
            this.lblAsteriscosUFNota.Text = "(*)";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(21, 94);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(31, 13);
            this.label17.TabIndex = 38;
            this.label17.Text = "Valor";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label30
            // 
            this.label30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(125, 21);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(31, 13);
            this.label30.TabIndex = 32;
            this.label30.Text = "Série";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(18, 21);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(30, 13);
            this.label28.TabIndex = 29;
            this.label28.Text = "Nota";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskValorNotaFiscal
            // 
            this.mskValorNotaFiscal.CasasDecimais = 2;
            this.mskValorNotaFiscal.Location = new System.Drawing.Point(52, 90);
            this.mskValorNotaFiscal.MaxLength = 18;
            this.mskValorNotaFiscal.Name = "mskValorNotaFiscal";
            this.mskValorNotaFiscal.PermitirNegativo = false;
            this.mskValorNotaFiscal.Size = new System.Drawing.Size(92, 20);
            this.mskValorNotaFiscal.TabIndex = 52;
            this.mskValorNotaFiscal.Tag = "Valor";
            this.mskValorNotaFiscal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(5, 70);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(46, 13);
            this.label10.TabIndex = 35;
            this.label10.Text = "Emissão";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskNuNota
            // 
            this.mskNuNota.HidePromptOnLeave = true;
            this.mskNuNota.Location = new System.Drawing.Point(51, 17);
            this.mskNuNota.Mask = "999999999999999";
            this.mskNuNota.Name = "mskNuNota";
            this.mskNuNota.PromptChar = ' ';
            this.mskNuNota.Size = new System.Drawing.Size(71, 20);
            this.mskNuNota.TabIndex = 50;
            this.mskNuNota.Tag = "Nº Nota";
            // 
            // lblAsteriscosDtNota
            // 
            this.lblAsteriscosDtNota.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAsteriscosDtNota.AutoSize = true;
            this.lblAsteriscosDtNota.ForeColor = System.Drawing.Color.Navy;
            this.lblAsteriscosDtNota.Location = new System.Drawing.Point(146, 70);
            this.lblAsteriscosDtNota.Name = "lblAsteriscosDtNota";
            this.lblAsteriscosDtNota.Size = new System.Drawing.Size(17, 13);
            this.lblAsteriscosDtNota.TabIndex = 37;
            this.lblAsteriscosDtNota.Text = "(*)";
            // 
            // cbbUfNotaFiscal
            // 
            this.cbbUfNotaFiscal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbUfNotaFiscal.FormattingEnabled = true;
            this.cbbUfNotaFiscal.ItemHeight = 13;
            this.cbbUfNotaFiscal.Items.AddRange(new object[] {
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
            this.cbbUfNotaFiscal.Location = new System.Drawing.Point(52, 41);
            this.cbbUfNotaFiscal.Name = "cbbUfNotaFiscal";
            this.cbbUfNotaFiscal.Size = new System.Drawing.Size(45, 21);
            this.cbbUfNotaFiscal.TabIndex = 48;
            this.cbbUfNotaFiscal.Tag = "UF";
            // 
            // lblAsteriscosNrNota
            // 
            this.lblAsteriscosNrNota.AutoSize = true;
            this.lblAsteriscosNrNota.ForeColor = System.Drawing.Color.Navy;
            this.lblAsteriscosNrNota.Location = new System.Drawing.Point(140, 21);
            this.lblAsteriscosNrNota.Name = "lblAsteriscosNrNota";
            this.lblAsteriscosNrNota.Size = new System.Drawing.Size(17, 13);
            this.lblAsteriscosNrNota.TabIndex = 31;
            this.lblAsteriscosNrNota.Text = "(*)";
            // 
            // mskDtNota
            // 
            this.mskDtNota.BackColor = System.Drawing.Color.Transparent;
            this.mskDtNota.Error = null;
            this.mskDtNota.LastDate = null;
            this.mskDtNota.Location = new System.Drawing.Point(52, 66);
            this.mskDtNota.LockedDescription = null;
            this.mskDtNota.Name = "mskDtNota";
            this.mskDtNota.NaoValidarExercicio = false;
            this.mskDtNota.ReadOnly = false;
            this.mskDtNota.SetDateFromControl = false;
            this.mskDtNota.Size = new System.Drawing.Size(94, 21);
            this.mskDtNota.TabIndex = 51;
            this.mskDtNota.Tag = "Data Emissão";
            this.mskDtNota.ValidaFeriado = false;
            this.mskDtNota.ValidaMesOuDiaFechado = false;
            this.mskDtNota.VisibleCalendar = false;
            // 
            // mskNuSerie
            // 
            this.mskNuSerie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskNuSerie.HidePromptOnLeave = true;
            this.mskNuSerie.Location = new System.Drawing.Point(159, 17);
            this.mskNuSerie.Mask = "AAA";
            this.mskNuSerie.Name = "mskNuSerie";
            this.mskNuSerie.PromptChar = ' ';
            this.mskNuSerie.Size = new System.Drawing.Size(38, 20);
            this.mskNuSerie.TabIndex = 49;
            this.mskNuSerie.Tag = "Nº Série";
            // 
            // lblAsteriscosNuSerie
            // 
            this.lblAsteriscosNuSerie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAsteriscosNuSerie.AutoSize = true;
            this.lblAsteriscosNuSerie.ForeColor = System.Drawing.Color.Navy;
            this.lblAsteriscosNuSerie.Location = new System.Drawing.Point(199, 21);
            this.lblAsteriscosNuSerie.Name = "lblAsteriscosNuSerie";
            this.lblAsteriscosNuSerie.Size = new System.Drawing.Size(17, 13);
            this.lblAsteriscosNuSerie.TabIndex = 34;
            this.lblAsteriscosNuSerie.Text = "(*)";
            // 
            // tabAnexos
            // 
            this.tabAnexos.Controls.Add(this.docGrid);
            this.tabAnexos.Location = new System.Drawing.Point(4, 22);
            this.tabAnexos.Name = "tabAnexos";
            this.tabAnexos.Size = new System.Drawing.Size(722, 128);
            this.tabAnexos.TabIndex = 4;
            this.tabAnexos.Text = "Anexos";
            this.tabAnexos.UseVisualStyleBackColor = true;
            // 
            // docGrid
            // 
            this.docGrid.BackColor = System.Drawing.Color.White;
            this.docGrid.Certificate = null;
            this.docGrid.clsAcessoDados = null;
            this.docGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.docGrid.FullPath = null;
            this.docGrid.Keys = null;
            this.docGrid.Location = new System.Drawing.Point(0, 0);
            this.docGrid.Mode = _ixvivex.Tauro.Components.DocGridMode.Icons;
            this.docGrid.Name = "docGrid";
            this.docGrid.ParentFormName = null;
            this.docGrid.Permissions = null;
            this.docGrid.RequestAsync = true;
            this.docGrid.Required = false;
            this.docGrid.RequiredFiles = ((System.Collections.Generic.List<string>)(resources.GetObject("docGrid.RequiredFiles")));
            this.docGrid.Size = new System.Drawing.Size(722, 128);
            this.docGrid.SourceTrash = false;
            this.docGrid.SqSistema = ((long)(0));
            this.docGrid.TabIndex = 0;
            this.docGrid.ToolStripEnabled = false;
            this.docGrid.WorkRecentFiles = false;
            this.docGrid.WorkTrash = false;
            // 
            // lblObrigatorio
            // 
            this.lblObrigatorio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblObrigatorio.AutoSize = true;
            this.lblObrigatorio.ForeColor = System.Drawing.Color.Navy;
            this.lblObrigatorio.Location = new System.Drawing.Point(591, 345);
            this.lblObrigatorio.Name = "lblObrigatorio";
            this.lblObrigatorio.Size = new System.Drawing.Size(139, 13);
            this.lblObrigatorio.TabIndex = 4;
            this.lblObrigatorio.Text = "(*) Para campos obrigatórios";
            // 
            // txtDsReforma
            // 
            this.txtDsReforma.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDsReforma.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDsReforma.Location = new System.Drawing.Point(238, 29);
            this.txtDsReforma.MaxLength = 300;
            this.txtDsReforma.Multiline = true;
            this.txtDsReforma.Name = "txtDsReforma";
            this.txtDsReforma.Size = new System.Drawing.Size(473, 22);
            this.txtDsReforma.TabIndex = 20;
            this.txtDsReforma.Tag = "Descrição";
            // 
            // lblNrMedicao
            // 
            this.lblNrMedicao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNrMedicao.AutoSize = true;
            this.lblNrMedicao.Location = new System.Drawing.Point(189, 10);
            this.lblNrMedicao.Name = "lblNrMedicao";
            this.lblNrMedicao.Size = new System.Drawing.Size(48, 13);
            this.lblNrMedicao.TabIndex = 5;
            this.lblNrMedicao.Text = "Medição";
            this.lblNrMedicao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskNrObra
            // 
            this.mskNrObra.HidePromptOnLeave = true;
            this.mskNrObra.Location = new System.Drawing.Point(118, 6);
            this.mskNrObra.Mask = "9999999999";
            this.mskNrObra.Name = "mskNrObra";
            this.mskNrObra.PromptChar = ' ';
            this.mskNrObra.Size = new System.Drawing.Size(50, 20);
            this.mskNrObra.TabIndex = 4;
            // 
            // lblDsReforma
            // 
            this.lblDsReforma.AutoSize = true;
            this.lblDsReforma.Location = new System.Drawing.Point(201, 32);
            this.lblDsReforma.Name = "lblDsReforma";
            this.lblDsReforma.Size = new System.Drawing.Size(35, 13);
            this.lblDsReforma.TabIndex = 19;
            this.lblDsReforma.Text = "Desc.";
            this.lblDsReforma.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblObra
            // 
            this.lblObra.AutoSize = true;
            this.lblObra.Location = new System.Drawing.Point(91, 10);
            this.lblObra.Name = "lblObra";
            this.lblObra.Size = new System.Drawing.Size(30, 13);
            this.lblObra.TabIndex = 3;
            this.lblObra.Text = "Obra";
            this.lblObra.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMskDtInicio
            // 
            this.lblMskDtInicio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMskDtInicio.AutoSize = true;
            this.lblMskDtInicio.ForeColor = System.Drawing.Color.Navy;
            this.lblMskDtInicio.Location = new System.Drawing.Point(579, 10);
            this.lblMskDtInicio.Name = "lblMskDtInicio";
            this.lblMskDtInicio.Size = new System.Drawing.Size(17, 13);
            this.lblMskDtInicio.TabIndex = 12;
            this.lblMskDtInicio.Text = "(*)";
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(736, 363);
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
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Ano,
            this.sq_empenho,
            this.sq_reforma,
            this.nu_obra,
            this.nu_medicao,
            this.ds_reforma,
            this.vl_notafiscal});
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.Size = new System.Drawing.Size(730, 314);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // Ano
            // 
            this.Ano.DataPropertyName = "dt_ano";
            this.Ano.FillWeight = 10F;
            this.Ano.HeaderText = "Ano";
            this.Ano.Name = "Ano";
            this.Ano.ReadOnly = true;
            // 
            // sq_empenho
            // 
            this.sq_empenho.DataPropertyName = "sq_empenho";
            this.sq_empenho.HeaderText = "sq_empenho";
            this.sq_empenho.Name = "sq_empenho";
            this.sq_empenho.Visible = false;
            // 
            // sq_reforma
            // 
            this.sq_reforma.DataPropertyName = "sq_reforma";
            this.sq_reforma.FillWeight = 10F;
            this.sq_reforma.HeaderText = "Cód.";
            this.sq_reforma.Name = "sq_reforma";
            this.sq_reforma.ReadOnly = true;
            // 
            // nu_obra
            // 
            this.nu_obra.DataPropertyName = "nu_obra";
            this.nu_obra.FillWeight = 12F;
            this.nu_obra.HeaderText = "Obra";
            this.nu_obra.Name = "nu_obra";
            // 
            // nu_medicao
            // 
            this.nu_medicao.DataPropertyName = "nu_medicao";
            this.nu_medicao.FillWeight = 8F;
            this.nu_medicao.HeaderText = "Medição";
            this.nu_medicao.Name = "nu_medicao";
            // 
            // ds_reforma
            // 
            this.ds_reforma.DataPropertyName = "ds_reforma";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.Format = "d";
            dataGridViewCellStyle2.NullValue = null;
            this.ds_reforma.DefaultCellStyle = dataGridViewCellStyle2;
            this.ds_reforma.FillWeight = 45F;
            this.ds_reforma.HeaderText = "Descrição";
            this.ds_reforma.Name = "ds_reforma";
            this.ds_reforma.ReadOnly = true;
            // 
            // vl_notafiscal
            // 
            this.vl_notafiscal.DataPropertyName = "vl_notafiscal";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "C2";
            dataGridViewCellStyle3.NullValue = null;
            this.vl_notafiscal.DefaultCellStyle = dataGridViewCellStyle3;
            this.vl_notafiscal.FillWeight = 15F;
            this.vl_notafiscal.HeaderText = "Valor";
            this.vl_notafiscal.Name = "vl_notafiscal";
            this.vl_notafiscal.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblBuscando);
            this.panel1.Controls.Add(this.btnRetornar);
            this.panel1.Controls.Add(this.btnBuscar);
            this.panel1.Controls.Add(this.txtBuscar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(730, 43);
            this.panel1.TabIndex = 0;
            // 
            // lblBuscando
            // 
            this.lblBuscando.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblBuscando.AutoSize = true;
            this.lblBuscando.Location = new System.Drawing.Point(79, 13);
            this.lblBuscando.Name = "lblBuscando";
            this.lblBuscando.Size = new System.Drawing.Size(115, 13);
            this.lblBuscando.TabIndex = 6;
            this.lblBuscando.Text = "O que está buscando?";
            // 
            // btnRetornar
            // 
            this.btnRetornar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnRetornar.Image = global::Contabilis.Properties.Resources.btnRetornar;
            this.btnRetornar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRetornar.Location = new System.Drawing.Point(570, 8);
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
            this.btnBuscar.Location = new System.Drawing.Point(491, 8);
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
            this.txtBuscar.Location = new System.Drawing.Point(202, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(283, 20);
            this.txtBuscar.TabIndex = 3;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editarToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip1";
            this.contextMenuStrip.Size = new System.Drawing.Size(105, 26);
            // 
            // editarToolStripMenuItem
            // 
            this.editarToolStripMenuItem.Name = "editarToolStripMenuItem";
            this.editarToolStripMenuItem.Size = new System.Drawing.Size(104, 22);
            this.editarToolStripMenuItem.Text = "Editar";
            // 
            // openFileDialogBaixa
            // 
            this.openFileDialogBaixa.FileName = "openFileDialog1";
            // 
            // lblSumario
            // 
            this.lblSumario.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSumario.Location = new System.Drawing.Point(483, 1);
            this.lblSumario.Name = "lblSumario";
            this.lblSumario.Size = new System.Drawing.Size(248, 23);
            this.lblSumario.TabIndex = 74;
            this.lblSumario.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmCadObraMedicao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(744, 471);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadObraMedicao";
            this.ShowInTaskbar = false;
            this.Tag = "Close";
            this.Text = "Obras e Medições";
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
            this.tabCadastro.PerformLayout();
            this.gbResponsavelFiscal2.ResumeLayout(false);
            this.gbResponsavelFiscal2.PerformLayout();
            this.gbResponsavelFiscal1.ResumeLayout(false);
            this.gbResponsavelFiscal1.PerformLayout();
            this.gbAtestador2.ResumeLayout(false);
            this.gbAtestador2.PerformLayout();
            this.gbAtestador1.ResumeLayout(false);
            this.gbAtestador1.PerformLayout();
            this.Item.ResumeLayout(false);
            this.tabItens.ResumeLayout(false);
            this.grbEmpenho.ResumeLayout(false);
            this.grbEmpenho.PerformLayout();
            this.grbNotaFiscal.ResumeLayout(false);
            this.grbNotaFiscal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCasasDecimais)).EndInit();
            this.tabAnexos.ResumeLayout(false);
            this.tabConsulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
