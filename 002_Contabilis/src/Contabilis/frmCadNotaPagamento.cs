/*
 * Windows Forms screen for payment notes, with a search tab and an edit tab whose toolbar and
 * fields are switched by the numeric mode passed to Preparar. Load puts the form in mode 4, the
 * toolbar handlers call Preparar with 1 for inclusion, 4 for cancel and 6 for search, and a
 * confirmed delete runs Excluir before mode 3. Each Preparar call resets per-note running values
 * and empties the rows of the shared DataTables for documents, retentions, certificates,
 * liquidations and summary, keeping their columns. Printing builds the relNotaPagamento.frx report
 * filtered by process number and payment month, and two helpers total the retention and
 * liquidation tables with DataTable.Compute.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;

using _ixvivex.Tauro;
using _ixvivex.ContabilisBusinessRules;


namespace Contabilis
{
    public partial class frmCadNotaPagamento : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// This field and the other previous-value fields (sq_liquidacaoAnt, sq_liquidacaoRetAnt,
        /// nr_contaRetAnt, vlLiquidoAnterior, vlRetencaoItemAnt, vlRetencaoTotalAnt) are zeroed or
        /// emptied by Preparar in modes 1 and 2, so each new or edited note starts from zero.
        /// </summary>
        private double vl_pagamentoAnt = 0.0;
        /// <summary>
        /// vlLiquidacao, vlPagoLiq, vlRetidoLiq and vlSaldoLiq are also set back to 0 in modes 1
        /// and 2.
        /// </summary>
        private double vlLiquidacao = 0.0;
        private double vlPagoLiq = 0;
        private double vlRetidoLiq = 0;
        private double vlSaldoLiq = 0;
        /// <summary>
        /// Current mode set by Preparar: 1 inclusion, 2 alteration, 3 after delete, 4 cancelled or
        /// idle, 5 after saving, 6 search. Mode 5 reads the earlier value before overwriting it, so
        /// it can tell whether the save ended an inclusion.
        /// </summary>
        int Estado;
        /// <summary>
        /// True only in mode 6; paginas_SelectedIndexChanged uses it to pin the visible page, so
        /// tabConsulta shows only while it is true and tabCadastro otherwise.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Created once with the form and only cleared, never replaced, when Preparar enters mode
        /// 6.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// The item tables start null; Preparar checks each for null before clearing its rows, so
        /// it can run before any of them has been assigned.
        /// </summary>
        private DataTable DtItens = null;
        private DataTable DtItensRet = null;
        private DataTable DtItensLiq = null;
        private DataTable DtItensCert = null;
        private DataTable DtResumo = null;
        /// <summary>
        /// DtFilaPagamento and DtResumoPagamento are not cleared by Preparar, unlike the item
        /// tables above.
        /// </summary>
        private DataTable DtFilaPagamento = null;
        private DataTable DtResumoPagamento = null;
        /// <summary>
        /// Created by the field initialiser, which runs before the constructor body, so Inicializar
        /// can add its four columns through CriarColunasLiqRet; Preparar later empties only its
        /// rows.
        /// </summary>
        private DataTable DtLiqRet = new DataTable();
        /// <summary>
        /// Nullable so that having no process or no queue entry is distinct from any number;
        /// Preparar puts both back to null in modes 1 and 2.
        /// </summary>
        private int? sqProcesso = null;
        private int? sqFilaPagamento = null;

        private int sqEmpenho;
        private int sqNotaPag;
        private string nuCnpjCpfForneCredor;
        private string nuEmpenho;
        private int sqLiquidacao;
        private string fonteRec;
        private int sq_liquidacaoAnt = 0;
        private int sq_liquidacaoRetAnt = 0;
        private string nr_contaRetAnt = "";
        private string nr_docPagamentoAnt = "";
        private string nr_certidaoAnt = "";
        private double vlLiquidoAnterior = 0.0;
        private bool alteracaoValor = false;
        private string tp_certidaoAnt = "";
        private double vlRetencaoItemAnt = 0.0;
        private double vlRetencaoTotalAnt = 0;
        private int sqNetBanking = 0;
        /// <summary>
        /// Built once per form instance as day 31, month 12 of frmPrincipal.anoReferencia in
        /// day/month/year text, so a later change to the reference year does not reach a form that
        /// is already open.
        /// </summary>
        private string dtOcorrencia = "31/12/" + frmPrincipal.anoReferencia;
        private string dsJustificativa = "";
        private string tpProcesso = "";
        /// <summary>
        /// cdItemReceita and contaContabilBancaria are emptied at the end of every Preparar call,
        /// together with sqNetBanking.
        /// </summary>
        string cdItemReceita = "";
        string contaContabilBancaria = "";

        #region Controles
        private System.ComponentModel.IContainer components = null;
        private Panel pnTopo;
        private ToolStrip toolStrip;
        private ToolStripButton btnGravar;
        private ToolStripButton btnCancelar;
        private ToolStripButton btnExcluir;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnConsultar;
        private ToolStripButton btnImprimir;
        private ToolStripSeparator toolStripSeparator2;
        private StatusStrip statusStrip;
        private TabControl paginas;
        private TabPage tabConsulta;
        private ToolStripButton btnIncluir;
        private ToolStripButton btnAutoInsert;
        private ToolStripButton btnAjuda;
        private ToolStripStatusLabel tsMensagem;
        private Label lblTitulo;
        private Panel panel1;
        private Button btnRetornar;
        private Button btnBuscar;
        private TextBox txtBuscar;
        private Label label7;
        private DataGridView gridConsulta;
        private TabPage tabCadastro;
        private ToolStripStatusLabel tsContador;
        private GroupBox grbNotaPagamento;
        private TabControl paginasItem;
        private TabPage tabDocPagamento;
        private DataGridView gridViewItem;
        private Panel panel4;
        private ComboBox cbbTipoDoc;
        private Label label19;
        private _ixvivex.Tauro.Components.MaskMoney mskValorDoc;
        private Label label21;
        private MaskedTextBox mskNumDoc;
        private Label label22;
        private Label label26;
        private Label label24;
        private Label label18;
        private GroupBox grbContaPag;
        private Label label3;
        private GroupBox groupBox1;
        private _ixvivex.Tauro.Components.MaskDate mskDataPag;
        private Label label2;
        private Label label8;
        private TextBox txtFornecedor;
        private Label label9;
        private Label label11;
        private TextBox txtDotacao;
        private Label label1;
        private MaskedTextBox mskAgencia;
        private MaskedTextBox mskBanco;
        private Label label16;
        private Label label20;
        private Label label23;
        private Button btnRemover;
        private Button btnAdicionar;
        private TextBox txtTipoEmp;
        private Label label15;
        private Label label13;
        private _ixvivex.Tauro.Components.MaskMoney mskResumoRetido;
        private Label label28;
        private MaskedTextBox mskProcesso;
        private Label label5;
        private TextBox txtHistorico;
        private Label label100;
        private Label label101;
        private TabPage tabCertidao;
        private DataGridView gridViewCertidao;
        private Panel panel3;
        private Button btnRemoverCert;
        private Button btnAdicionarCert;
        private Label label31;
        private TextBox txtNumCert;
        private Label label33;
        private Label label12;
        private _ixvivex.Tauro.Components.MaskDate mskValidadeCert;
        private Label label25;
        private _ixvivex.Tauro.Components.MaskDate mskEmissaoCert;
        private ComboBox cbbTipoCert;
        private Label label32;
        private Label label27;
        private Label label37;
        private Label label34;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem toolStripMenuEditar;
        private Button btnCancelarDoc;
        private Button btnCancelarCertidao;
        private Label label39;
        private _ixvivex.Tauro.Components.MaskMoney mskValorBruto;
        private Label label43;
        private DataGridView gridViewRetencao;
        private Label label42;
        private Button btnCancelarRetencao;
        private Label label36;
        private _ixvivex.Tauro.Components.MaskMoney mskValorRetencao;
        private Button btnAdicionarRet;
        private Label label29;
        private Button btnRemoverRet;
        private Label label45;
        private ImageList imageList;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private _ixvivex.Tauro.Components.MaskMoney mskValorLiquido;
        private Label label38;
        private Label label40;
        private _ixvivex.Tauro.Components.MaskMoney mskValorPago;
        private Label label14;
        private _ixvivex.Tauro.Components.MaskMoney mskValorEmpenhado;
        private Label label4;
        private _ixvivex.Tauro.Components.MaskMoney mskResumoPag;
        private _ixvivex.Tauro.Components.MaskMoney mskResumoLiqAPagar;
        private MaskedTextBox mskLiquidacao;
        private Label label6;
        private _ixvivex.Tauro.Components.MaskMoney mskValorAPagar;
        private Label label48;
        private _ixvivex.Tauro.Components.MaskMoney mskValorSaldo;
        private Label label35;
        private ToolTip toolTipAjuda;
        private Button btnAlterarProcesso;
        private TabPage tabResumoEmp;
        private DataGridView gridViewResumo;
        private DataGridViewTextBoxColumn tipoEmpenho;
        private DataGridViewTextBoxColumn nrEmpenho;
        private DataGridViewTextBoxColumn dtEmpenho;
        private DataGridViewTextBoxColumn vlEmpenho;
        private DataGridViewTextBoxColumn obsEmpenho;
        private GroupBox groupBox7;
        private _ixvivex.Tauro.Components.MaskMoney mskTotalPagar;
        private Label label50;
        private _ixvivex.Tauro.Components.MaskMoney mskTotalaLiquidar;
        private Label label51;
        private _ixvivex.Tauro.Components.MaskMoney mskTotalLiquidado;
        private _ixvivex.Tauro.Components.MaskMoney mskTotalPago;
        private Label label52;
        private Label label53;
        private Panel pnProcessado;
        private Label lblBordero;
        private PictureBox pbSituacao;
        private TabPage tabPage1;
        private _ixvivex.Tauro.Components.DocGrid docGrid;
        private TabPage tabAnexos;
        private DevComponents.DotNetBar.Controls.GroupPanel gpResumo;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private _ixvivex.Tauro.Components.DataList dlLiquidacao;
        private _ixvivex.Tauro.Components.DataList dlContaRetencao;
        private _ixvivex.Tauro.Components.DataList dlContaCorrente;
        private TabPage tabLiqRetencao;
        private TextBox mskDataEmp;
        private TextBox txtDtLiquidacao;
        private Panel panel2;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private DataGridViewTextBoxColumn nu_certidao;
        private DataGridViewTextBoxColumn tp_Certidao;
        private DataGridViewTextBoxColumn nm_tipoCertidao;
        private DataGridViewTextBoxColumn dt_emissao;
        private DataGridViewTextBoxColumn dt_validade;
        private _ixvivex.Tauro.Components.DocGrid docGridAnexos;
        private _ixvivex.Tauro.Components.TaskManager taskManagerNotaPagamento;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private DataGridViewTextBoxColumn SeqLiqRet;
        private DataGridViewTextBoxColumn LiqRet;
        private DataGridViewTextBoxColumn cd_contaContabil;
        private DataGridViewTextBoxColumn cd_itemReceita;
        private DataGridViewTextBoxColumn nm_contaContabil;
        private DataGridViewTextBoxColumn vl_retencao;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn3;
        private DataGridViewTextBoxColumn nu_documento;
        private DataGridViewTextBoxColumn nm_tipoDocPagamento;
        private DataGridViewTextBoxColumn vl_documento;
        private DataGridViewTextBoxColumn cd_bancoRec;
        private DataGridViewTextBoxColumn cd_agenciaRec;
        private DataGridViewTextBoxColumn nu_contaCorrenteRec;
        private DataGridViewTextBoxColumn cd_contaContabilBanco;
        private TabPage tabContaCorrenteCredor;
        private _ixvivex.Tauro.Components.DataList dlContaCredor;
        private TextBox mskOperacao;
        private Label label70;
        private TextBox mskBancoCredor;
        private TextBox mskAgenciaCredor;
        private Label label71;
        private Label label72;
        private Label label73;
        private DataGridViewTextBoxColumn sq_netBanking;
        private DataGridViewTextBoxColumn nu_processo;
        private DataGridViewTextBoxColumn TargetException;
        private DataGridViewTextBoxColumn dt_pagamento;
        private DataGridViewTextBoxColumn nu_empenho;
        private DataGridViewTextBoxColumn nu_liquidacao;
        private DataGridViewTextBoxColumn nu_contaCorrentePagamento;
        private DataGridViewTextBoxColumn vl_pagamento;
        private DataGridViewTextBoxColumn Retencao;
        private DataGridViewTextBoxColumn nm_forneCredor;
        private DataGridViewTextBoxColumn nu_cnpjcpffornecredor;
        private Label label98;
        private _ixvivex.Tauro.Components.MaskMoney mskPercentualRetencao;
        private Label label77;
        #endregion

        #region Construtor
        /// <summary>
        /// InitializeComponent must run first because Inicializar configures the grids, the mask
        /// and the DataTable columns that rely on the created controls.
        /// </summary>
        public frmCadNotaPagamento()
        {
            this.InitializeComponent();
            this.Inicializar();
        }

        /// <summary>
        /// The empenho number and liquidation sequence are stored only after Inicializar, so
        /// Inicializar itself runs with nuEmpenho null and sqLiquidacao zero.
        /// </summary>
        public frmCadNotaPagamento(string nuEmpenho, int sqLiquidacao)
        {
            this.InitializeComponent();
            this.Inicializar();
            this.nuEmpenho = nuEmpenho;
            this.sqLiquidacao = sqLiquidacao;
        }

        #endregion

        #region Método

        /// <summary>
        /// Turning off AutoGenerateColumns makes each grid show only its designer-defined columns
        /// even when bound to a DataTable that has more; for the state code BA the document number
        /// mask becomes ten digit positions.
        /// </summary>
        private void Inicializar()
        {
            //Inicializar a Tabela Principal
            this.gridConsulta.AutoGenerateColumns = false;
            this.gridViewItem.AutoGenerateColumns = false;
            this.gridViewRetencao.AutoGenerateColumns = false;
            this.gridViewCertidao.AutoGenerateColumns = false;
            this.gridViewResumo.AutoGenerateColumns = false;
            this.CriarColunasLiqRet();
            if (frmPrincipal.sg_uf == "BA")
            {
                mskNumDoc.Mask = "9999999999";
            }
        }

        /// <summary>
        /// Called once from Inicializar; a second call would throw because DataColumnCollection.Add
        /// rejects a name that already exists. The two columns given no type default to string,
        /// while sq_liquidacao and vl_retencao are typed so sums and comparisons are numeric.
        /// </summary>
        private void CriarColunasLiqRet()
        {
            DtLiqRet.Columns.Add("sq_liquidacao", Type.GetType("System.Int32"));

            DtLiqRet.Columns.Add("cd_contaContabil");

            DtLiqRet.Columns.Add("nm_contaContabil");

            DtLiqRet.Columns.Add("vl_retencao", Type.GetType("System.Double"));
        }

        private void CarregarComboTipoDocumento()
        {
            // The RowFilter is set on DefaultView, which is what a DataTable bound as a combo
            // DataSource displays, so only the three listed tp_docPagamento codes are offered
            // while the table itself keeps every row.
            DataTable dt = TipoDocPagamento.Consultar(null);
            dt.DefaultView.RowFilter = "tp_docPagamento in ('01','04','05')";
            cbbTipoDoc.DataSource = dt;
            this.cbbTipoDoc.ValueMember = "tp_docPagamento";
            this.cbbTipoDoc.DisplayMember = "nm_tipoDocPagamento";
        }

        private void CarregarComboTipoCertidao()
        {
            // The certificate types offered depend on the state code passed as sg_uf.
            Hashtable parametros = new Hashtable();
            parametros["sg_uf"] = frmPrincipal.sg_uf;
            DataTable dt = TipoCertidao.Consultar(null, parametros);
            cbbTipoCert.DataSource = dt;
            this.cbbTipoCert.ValueMember = "tp_certidao";
            this.cbbTipoCert.DisplayMember = "nm_tipoCertidao";
        }

        /// <summary>
        /// ReadOnlyAll follows the argument while ReadOnlyValue is set to true either way; mode 1
        /// passes false and mode 2 passes true, so the liquidation list is locked while editing an
        /// existing note.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            this.dlLiquidacao.ReadOnlyAll = sim;
            this.dlLiquidacao.ReadOnlyValue = true;
        }

        /// <summary>
        /// Each case sets Estado, the visible tab, the status text and which toolbar buttons are
        /// enabled; the shared tail after the switch then clears the item tables and per-note
        /// values. A mode outside 1 to 6 skips the switch but still runs that tail.
        /// </summary>
        private void Preparar(int modo)
        {
            // Hidden for every mode first; only case 2 can make it visible again.
            this.btnAlterarProcesso.Visible = false;
            //inclusão
            switch (modo)
            {
                // Starts a new note: fields are cleared and enabled, every running total and
                // previous value is reset, the retention tab is selected and focus goes to the
                // payment date.
                case 1:
                    this.Estado = 1;
                    this.consulta = false;

                    this.paginas.SelectedTab = tabCadastro;

                    this.tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    this.tsContador.Text = "";

                    //Condição de exibição dos botões com base no status.
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnImprimir"] }, false);

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    this.AtivaSomenteLeitura(false);
                    // mskValorLiquido stays read-only in modes 1 and 2 and is made writable only
                    // in mode 4.
                    this.mskValorLiquido.ReadOnly = true;
                    this.vlLiquidacao = 0;
                    this.vlPagoLiq = 0;
                    this.vlRetidoLiq = 0;
                    this.vlSaldoLiq = 0;
                    dsJustificativa = "";
                    tpProcesso = "";
                    vl_pagamentoAnt = 0;
                    this.sq_liquidacaoAnt = 0;
                    this.sq_liquidacaoRetAnt = 0;
                    this.nr_contaRetAnt = "";
                    this.vlLiquidoAnterior = 0;
                    this.vlRetencaoItemAnt = 0;
                    this.vlRetencaoTotalAnt = 0;
                    this.sqProcesso = null;
                    this.sqFilaPagamento = null;
                    this.paginasItem.SelectedTab = tabLiqRetencao;
                    this.mskDataPag.Focus();
                    this.cdItemReceita = "";
                    break;
                // Unlike mode 1 this does not call LimparCampo, so the fields keep the note
                // already loaded while totals, previous values and the process and queue keys are
                // reset.
                case 2:
                    this.Estado = 2;
                    // Only the Root and Administrador profiles see the process-change button; the
                    // string comparison is exact and case-sensitive.
                    this.btnAlterarProcesso.Visible = frmPrincipal.nm_Perfil == "Root"  || frmPrincipal.nm_Perfil == "Administrador";
                    this.consulta = false;
                    this.paginas.SelectedTab = tabCadastro;

                    this.tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    this.tsContador.Text = "";
                    //Condição de exibição dos botões com base no status.
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"], this.toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnIncluir"] }, false);

                    Funcoes.AtivarCampo(this, true);
                    this.AtivaSomenteLeitura(true);
                    this.mskValorLiquido.ReadOnly = true;
                    this.vlLiquidacao = 0;
                    this.vlPagoLiq = 0;
                    this.vlRetidoLiq = 0;
                    this.vlSaldoLiq = 0;
                    dsJustificativa = "";
                    tpProcesso = "";
                    this.sq_liquidacaoAnt = 0;
                    this.sq_liquidacaoRetAnt = 0;
                    this.vlLiquidoAnterior = 0;
                    this.nr_contaRetAnt = "";
                    this.vl_pagamentoAnt = 0;
                    this.vlRetencaoItemAnt = 0;
                    this.vlRetencaoTotalAnt = 0;
                    this.sqProcesso =null;
                    this.sqFilaPagamento = null;
                    this.paginasItem.SelectedTab = tabLiqRetencao;
                    
                    this.mskDataPag.Focus();
                    this.cdItemReceita = "";
                    break;
                // Used after a successful delete: fields are cleared and disabled, and the
                // inclusion, search and auto-insert buttons are enabled.
                case 3:
                    this.Estado = 3;
                    this.consulta = false;
                    this.paginas.SelectedTab = tabCadastro;

                    this.tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    this.tsContador.Text = "";
                    //Condição de exibição dos botões com base no status.
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnAutoInsert"]  }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"] }, false);

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;
                // Idle state used on load and on cancel: fields are cleared and disabled,
                // inclusion, search and auto-insert are enabled, and save, cancel, delete and
                // print are disabled.
                case 4:
                    this.Estado = 4;
                    this.consulta = false;
                    this.paginas.SelectedTab = tabCadastro;

                    this.tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    this.tsContador.Text = "";
                    //Condição de exibição dos botões com base no status.
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"] }, false);

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    this.mskValorLiquido.ReadOnly = false;
                    break;
                //gravar
                case 5:
                    this.consulta = false;
                    this.paginas.SelectedTab = tabCadastro;

                    this.tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    if (this.Estado == 1 && this.btnAutoInsert.Checked)
                    {
                        this.Preparar(1);
                    }
                    else
                    {
                        this.Estado = 5;
                        Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"] }, false);
                    }
                    break;
                //consulta
                case 6:
                    this.Estado = 6;
                    this.consulta = true;
                    this.paginas.SelectedTab = tabConsulta;

                    this.tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;

                    //Condição de exibição dos botões com base no status.
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);

                    Funcoes.LimparCampo(this);
                    DtConsulta.Clear();
                    this.gridConsulta.DataSource = null;
                    this.txtBuscar.Focus();
                    break;
            }

            //Foi necessário a inicialização dos datatables, pois ao clickar no botão Novo , o registro anterior
            // ficava sendo carregando, apesar de ser limpo os campos com o método de limpar.
            if (this.DtItens != null)
                this.DtItens.Rows.Clear();
            if (this.DtItensRet != null)
                this.DtItensRet.Rows.Clear();
            if (this.DtItensCert != null)
                this.DtItensCert.Rows.Clear();
            if (this.DtItensLiq != null)
                this.DtItensLiq.Rows.Clear();
            // Clearing rows instead of assigning a new DataTable keeps the columns made by
            // CriarColunasLiqRet in place.
            if (DtLiqRet != null)
                DtLiqRet.Rows.Clear();
            // These values are reset on every mode change, including search and idle.
            cdItemReceita = String.Empty;
            contaContabilBancaria = String.Empty;
            sqNetBanking = 0;
            if (DtResumo != null)
                DtResumo.Rows.Clear();
            // The processed panel is hidden on every mode change; nothing in this method shows it.
            this.pnProcessado.Visible = false;
            this.fonteRec = String.Empty;
        }

        /// <summary>
        /// Each call adds another subscription, so AdicionarEvento and RemoverEvento must be called
        /// in pairs or mskValorLiquido_TextChanged will run more than once per text change.
        /// </summary>
        private void AdicionarEvento()
        {
            mskValorLiquido.TextChanged += new System.EventHandler(mskValorLiquido_TextChanged);
        }

        private void RemoverEvento()
        {
            // Removal works with a new delegate instance because delegates compare equal when they
            // point to the same method on the same object.
            mskValorLiquido.TextChanged -= new System.EventHandler(mskValorLiquido_TextChanged);
        }
        #endregion

        #region Eventos

        /// <summary>
        /// Any tab change, by the user or by code, is redirected to the page that matches consulta,
        /// so the page only really changes through Preparar.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.consulta)
                this.paginas.SelectedTab = this.tabCadastro;
            else
                this.paginas.SelectedTab = this.tabConsulta;
        }

        /// <summary>
        /// Opens in mode 4 so nothing is editable until a toolbar button is used, then fills both
        /// combos; any failure during load is passed to Funcoes.TratarExcecao.
        /// </summary>
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            try
            {
                Preparar(4);
                CarregarComboTipoDocumento();
                CarregarComboTipoCertidao();
                // When fl_resolucao296Tce is false, the liquidation list drops its grouping, hides
                // the nu_fila column and turns on auto-complete search.
                if (!frmPrincipal.fl_resolucao296Tce)
                {
                    dlLiquidacao.DataListConfig.GroupByColumns.Clear();
                    dlLiquidacao.DataListConfig.DataListColumnCollection["nu_fila"].Visible = false;
                    dlLiquidacao.AutoCompleteSearch = true;
                }
            }
            catch (Exception excecao)
            {
                Funcoes.TratarExcecao(excecao);
            }
            
        }

        /// <summary>
        /// The toolbar handlers map straight to modes: include 1, search 6, cancel 4.
        /// </summary>
        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar(1);
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar(6);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar(4);
        }

        /// <summary>
        /// Deletes only after a Yes answer; if Excluir throws, Preparar(3) is skipped so the form
        /// stays on the loaded note, and the finally block restores the cursor in both cases.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    Excluir();
                    this.Preparar(3);
                }
                catch (Exception excecao)
                {
                    Funcoes.TratarExcecao(excecao);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Builds the relNotaPagamento.frx report for the current process and opens it in the
        /// shared viewer; editing in the viewer is allowed only for the Root profile.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            _ixvivex.Tauro.MostraEspera me = new MostraEspera();
            _ixvivex.Report.Relatorio report = new _ixvivex.Report.Relatorio("relNotaPagamento.frx");
            _ixvivex.Report.Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
            try
            {
                // The wait indicator is turned off before the viewer is shown and again in
                // finally, so it also goes away when data loading or report setup throws.
                me.Executar(true);
                Hashtable parms = new Hashtable();                
                parms["@Titulo"] = "Processo de Pagamento Orçamentário";
                parms["@Informativo"] = "";
                parms["@Contador"] = frmPrincipal.nm_contador;
                parms["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                parms["@Federacao"] = frmPrincipal.federacao;
                parms["@Empresa"] = frmPrincipal.nm_unidGestora;
                // The period label joins MesExtenso of the payment date's month with
                // frmPrincipal.anoReferencia, not with the year held in the date field.
                parms["@Exercicio"] = Funcoes.MesExtenso(mskDataPag.Mes) + "/" + frmPrincipal.anoReferencia;
                parms["@Sistema"] = frmPrincipal.RodapeReport;
                // The report data is filtered by nu_cnpj, the reference year, the year-month of
                // the payment date and the text of mskProcesso.
                Hashtable wheres = new Hashtable();
                wheres["nu_cnpj"] = frmPrincipal.nu_cnpj;
                wheres["dt_ano"] = frmPrincipal.anoReferencia;
                wheres["dt_anoMes"] = mskDataPag.AnoMes;
                wheres["nu_processo"] = mskProcesso.Text;
                DataSet ds = _ixvivex.Report.Relatorio.getSource(wheres, "relNotaPagamento.frx");
                report.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                // ds is passed by ref, so the signature step can change or replace the data set,
                // which is why RegistrarDados comes after it.
                AssinaturaRelatorio.setAssinaturaRelatorio(report, ref ds, wheres, frmPrincipal.flExibirAssinaturaDigitalizada);
                report.RegistrarDados(ds);
                report.AddParametro(parms);
                me.Executar(false);                
                
                _ixvivex.Report.Viewer.Instance.AddRelatorio(report);
                _ixvivex.Report.Viewer.Instance.Show();
            }
            catch (Exception excecao)
            {
                Funcoes.TratarExcecao(excecao);
            }
            finally
            {
                me.Executar(false);
            }
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {

        }
        
        #endregion

        /// <summary>
        /// Totals vl_retencao over DtItensRet; with retencaoAtivo only rows whose cd_contaContabil
        /// begins with 1 count. Example: rows 1.1.2 with 50 and 2.1.8 with 30 give 80 without the
        /// flag and 50 with it. Compute returns DBNull when no row matches, which becomes 0, and a
        /// null or empty table also gives 0.
        /// </summary>
        private double getValorRetencao(bool retencaoAtivo = false)
        {
            double vl_retencao = 0;
            if (DtItensRet != null && DtItensRet.Rows.Count > 0)
            {
                String filtro = null;
                if (retencaoAtivo)
                    filtro = "substring(cd_contaContabil, 1, 1) = '1'";
                object value = DtItensRet.Compute("sum(vl_retencao)", filtro);
                vl_retencao = double.Parse(value != DBNull.Value ? value.ToString() : "0");   
            }

            return vl_retencao;
        }

        /// <summary>
        /// Sums the vl_pagoLiq column of DtItensLiq; a null or empty table returns 0 without
        /// calling Compute. Example: rows of 100.00 and 250.50 give 350.5.
        /// </summary>
        private double getValorLiquidacao()
        {
            double vl_liquidacao = 0;
            if (DtItensLiq != null && DtItensLiq.Rows.Count > 0)
            {
                vl_liquidacao = double.Parse(DtItensLiq.Compute("sum(vl_pagoLiq)", null).ToString());
            }
            return vl_liquidacao;
        }
    }
}
