/*
 * Holds the editing state and control references for the empenho registration form, along with the
 * constructors and setup helpers that adjust its lookups. The adjustments depend on the UF code
 * (sg_uf), the reference year and the managing-unit type, all read from frmPrincipal. Both
 * constructors call inicializar, which builds the controls and stops the grids from generating
 * columns; the keyed constructor stores sqEmpenho only afterwards. ValoresIniciais fills
 * listBaseLegal, passes the SD setting to ObrigarSd, changes masks and field lengths per UF, and
 * turns the contract and convênio lookups online or offline. HabilitarSubElemento makes the
 * sub-element required or read-only, depending on whether ItemDespesaTc returns rows for the
 * chosen element.
 */
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Funcoes;
using _ixvivex.Tauro;
using _ixvivex.Web;
using DevComponents.DotNetBar;
using Ionic.Zip;

namespace Contabilis
{
    public partial class frmCadEmpenho : Office2007Form
    {
        #region Variáveis
        private int Estado;
        /// <summary>
        /// Left at zero by the parameterless constructor. The keyed constructor assigns it only
        /// after inicializar returns.
        /// </summary>
        private int sqEmpenho;
        private int sqEmpenhoComp;
        /// <summary>
        /// The monetary fields below are doubles that start at 0.00, so reading one before any
        /// value is loaded gives zero rather than an error.
        /// </summary>
        private double vlSolicitacao = 0.00;
        private string cd_acaoAnt;
        private string cd_itemDespesaAnt;
        private string cd_fonteRecursoAnt;
        private double vl_disponivelAnt = 0.00;
        private string empenhoSemSd;
        private string cdSdAnterior;
        private bool consulta = false;
        private bool flContratoRequerido = false;
        private int sqLicitacao;
        private string unidTC_Exclusao;
        /// <summary>
        /// DtConsulta starts as an empty table, while DtItens, DtResumo, DtPropostaReformulada and
        /// DtResumEmpDotacao start as null. Code that reads the null-initialised tables must check
        /// for null first.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        private DataTable DtItens = null;
        private DataTable DtResumo = null;
        private DataTable DtPropostaReformulada = null;
        private DataTable DtResumEmpDotacao = null;
        private DataTable DtItensResolucao;
        private double vl_empenhoAnt = 0.00;
        private double vl_empenhoAntSD = 0.00;
        private bool isLiquidado = false;
        private double vlLiquidado = 0.00;
        private double vlDisponivelSd = 0.00;
        private bool baixarSaldoSd = false;
        /// <summary>
        /// Starts as an empty string rather than null.
        /// </summary>
        private string dataAnterior = "";
        private string tpResolucao296Ant;
        private bool flSDRegistroPreco = false;
        private bool fl_suprimento = false;
        private double vlSaldoSolicitacao = 0.00;
        /// <summary>
        /// Starts at 1.
        /// </summary>
        private int modalidade = 1;
        /// <summary>
        /// When true, ValoresIniciais puts the contract lookup online even if the licitação
        /// parameters would keep it offline. It also makes the contract year required before that
        /// lookup opens.
        /// </summary>
        private bool isWelrovia = false;
        private bool flFilaGerada = false;
        private string cdAcao;
        private bool flEmpenhoSemSd = false;
        /// <summary>
        /// Created when the field is initialised, but it only receives a control name and message,
        /// and joins dlContrato's required list, inside ValoresIniciais when isWelrovia is set.
        /// </summary>
        private _ixvivex.Tauro.Components.RequiredControl requiredControl7 = new _ixvivex.Tauro.Components.RequiredControl();
        #endregion

        #region Componentes
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnGravar;
        private System.Windows.Forms.ToolStripButton btnCancelar;
        private System.Windows.Forms.ToolStripButton btnExcluir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnConsultar;
        private System.Windows.Forms.ToolStripButton btnImprimir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.StatusStrip statusStrip;
        /// <summary>
        /// AtivaSomenteLeitura gives keyboard focus to this tab control.
        /// </summary>
        private System.Windows.Forms.TabControl paginas;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.ToolStripButton btnIncluir;
        private System.Windows.Forms.ToolStripButton btnAutoInsert;
        private System.Windows.Forms.ToolStripButton btnAjuda;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// AutoGenerateColumns is switched off for this grid in inicializar.
        /// </summary>
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox mskEmpenho;
        private System.Windows.Forms.ComboBox cbbTipo;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtHistorico;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cbbNatureza;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        /// <summary>
        /// Bound by CarregarComboCategoria: the value is cd_categoria and the display text is
        /// nm_categoria.
        /// </summary>
        private System.Windows.Forms.ComboBox cbbCategoria;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TabControl Detalhe;
        private System.Windows.Forms.TabPage tabDotacao;
        private System.Windows.Forms.TabPage tabComplemento;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblSubFuncao;
        private System.Windows.Forms.Label lblFuncao;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabItens;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.MaskedTextBox mskAnoLicitacao;
        /// <summary>
        /// In BA, ValoresIniciais replaces the designer mask with one built from "C" and a length
        /// of 20. In a MaskedTextBox, each C accepts any character and is optional.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox mskLicitacao;
        private System.Windows.Forms.Label lbAnoLicitacao;
        private System.Windows.Forms.Label lbLicitacao;
        /// <summary>
        /// In BA, the mask is rebuilt from "C" with a length of 16.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox mskDispensaInexigibilidade;
        private System.Windows.Forms.Label lbDispensa;
        private System.Windows.Forms.Label lbAnoDispensa;
        private System.Windows.Forms.Label label43;
        /// <summary>
        /// AutoGenerateColumns is off, so only the columns declared in chkItem through vl_total are
        /// shown.
        /// </summary>
        private System.Windows.Forms.DataGridView gridViewItem;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Button btnRemover;
        private System.Windows.Forms.Button btnAdicionar;
        private System.Windows.Forms.MaskedTextBox mskAnoConvenio;
        /// <summary>
        /// ValoresIniciais clears its Tag when licitação integration is off. requiredControl7
        /// refers to this control by its name string, so renaming the control breaks that link.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox mskAnoContrato;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.MaskedTextBox mskAnoObra;
        /// <summary>
        /// In BA, the mask is rebuilt from "C" with a length of 16.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox mskObra;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private _ixvivex.Tauro.Components.MaskMoney txtValorItem;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.MaskedTextBox mskSubFuncao;
        private System.Windows.Forms.MaskedTextBox mskFuncao;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MaskedTextBox mskPrograma;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lblPrograma;
        private System.Windows.Forms.Label lblOrgao;
        private System.Windows.Forms.MaskedTextBox mskOrgao;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lblUnidOrc;
        private System.Windows.Forms.MaskedTextBox mskUnidOrc;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private _ixvivex.Tauro.Components.MaskDate mskDataEmissao;
        private _ixvivex.Tauro.Components.MaskMoney mskDisponivel;
        private System.Windows.Forms.Label label20;
        private _ixvivex.Tauro.Components.MaskMoney mskValorEmpenho;
        private System.Windows.Forms.Label label23;
        private _ixvivex.Tauro.Components.MaskMoney mskSaldoAnterior;
        private System.Windows.Forms.Label label28;
        private _ixvivex.Tauro.Components.MaskMoney mskValorAnulado;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditar;
        private System.Windows.Forms.Button btnCancelarEdicao;
        private System.Windows.Forms.Label lblCentroCusto;
        private System.Windows.Forms.Button btnCentroCusto;
        private System.Windows.Forms.MaskedTextBox mskCentroCusto;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label lblElementoExecucao;
        private System.ComponentModel.BackgroundWorker bgwActivate;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown nudCasasDecimais;
        private System.Windows.Forms.TabPage tabResumo;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label39;
        private _ixvivex.Tauro.Components.MaskMoney mskTotalLiquidado;
        private _ixvivex.Tauro.Components.MaskMoney mskTotalPago;
        private System.Windows.Forms.Label label41;
        private _ixvivex.Tauro.Components.MaskMoney mskTotalaLiquidar;
        private System.Windows.Forms.Label label42;
        private _ixvivex.Tauro.Components.MaskMoney mskTotalPagar;
        /// <summary>
        /// AutoGenerateColumns is switched off for this grid in inicializar.
        /// </summary>
        private System.Windows.Forms.DataGridView gridViewResumo;
        private System.Windows.Forms.Button btnAlterarProcesso;
        private System.Windows.Forms.ToolTip toolTipAjuda;
        private System.Windows.Forms.DataGridViewTextBoxColumn tipoEmpenho;
        private System.Windows.Forms.DataGridViewTextBoxColumn nrEmpenho;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtEmpenho;
        private System.Windows.Forms.DataGridViewTextBoxColumn vlEmpenho;
        private System.Windows.Forms.DataGridViewTextBoxColumn obsEmpenho;
        private _ixvivex.Tauro.Components.MaskMoney mskValorReforcado;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Button btnListLicitacao;
        private System.Windows.Forms.Button btnListDispensa;
        private System.Windows.Forms.Label lblAnoDispensaObrigatorio;
        private System.Windows.Forms.Label lblDispensaObrigatorio;
        private System.Windows.Forms.Label lblAnoLicitacaoObrigatorio;
        private _ixvivex.Tauro.Components.MaskDate mskDataSd;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label lblProduto;
        private System.Windows.Forms.MaskedTextBox txtUnidade;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Button btnAddProduto;
        private System.Windows.Forms.Label lblEspecificacao;
        private System.Windows.Forms.NumericUpDown nudCasasDecimaisQtd;
        private _ixvivex.Tauro.Components.MaskMoney mskQtdItem;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private _ixvivex.Tauro.Components.FindBox txtPesquisarItemEmpenho;
        private System.Windows.Forms.CheckBox chkTodosItens;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lblTotalRegistros;
        private System.Windows.Forms.ToolStrip tsMovimentacao;
        private System.Windows.Forms.ToolStripButton btnEmpenhoCopia;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TabControl tabLicitacao_Dispensa;
        private System.Windows.Forms.TabPage tabLicitacao;
        private System.Windows.Forms.TabPage tabDispensa;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Panel pnContratoInferior;
        private System.Windows.Forms.Panel pnContratoSuperior;
        private System.Windows.Forms.Panel pnObraInferior;
        private System.Windows.Forms.Panel pnObraSuperior;
        private System.Windows.Forms.Panel pnConvenioSuperior;
        private System.Windows.Forms.Panel pnConvenioInferior;
        private System.Windows.Forms.Panel pnLicitacaoInferior;
        private System.Windows.Forms.Panel pnLicitacaoSuperior;
        private System.Windows.Forms.Panel pnDispensaSuperior;
        private System.Windows.Forms.Panel pnDispensaInferior;
        private System.Windows.Forms.Label lblLicitacaoObrigatoria;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label lblLicitacaoDispensa;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.PanelEx pnProcessoLicitatorio;
        private DevComponents.DotNetBar.PanelEx pnObra;
        private DevComponents.DotNetBar.PanelEx panelEx9;
        private System.Windows.Forms.Label label68;
        private DevComponents.DotNetBar.PanelEx pnContrato;
        private DevComponents.DotNetBar.PanelEx panelEx21;
        private System.Windows.Forms.Label label67;
        private DevComponents.DotNetBar.PanelEx pnConvenio;
        private System.Windows.Forms.ToolTip toolTipInfoUTC;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Panel panel4;
        private _ixvivex.Tauro.Components.FindBox txtPesquisarResumo;
        private System.Windows.Forms.Button btnUpDown;
        private System.Windows.Forms.Panel pnCadastro;
        private DevComponents.DotNetBar.Controls.GroupPanel gpResumo;
        private System.Windows.Forms.MaskedTextBox mskAnoDispensaInexigibilidade;
        private System.Windows.Forms.TabPage tabAnexos;
        private _ixvivex.Tauro.Components.DocGrid dgAnexos;
        private _ixvivex.Tauro.Components.DataList dlAcao;
        /// <summary>
        /// HabilitarSubElemento assumes SelectedValue has at least two characters, because it drops
        /// the last two. MaxLength and MinLengthSearch are set from frmPrincipal.nu_digitosDespesa.
        /// </summary>
        private _ixvivex.Tauro.Components.DataList dlElemento;
        /// <summary>
        /// MaxLength and MinLengthSearch are set to 9 for AL and to 7 for every other UF.
        /// </summary>
        private _ixvivex.Tauro.Components.DataList dlFonteRecurso;
        /// <summary>
        /// Required, ReadOnlyAll and Enabled are all changed at run time by HabilitarSubElemento
        /// and ValoresIniciais, not fixed in the designer.
        /// </summary>
        private _ixvivex.Tauro.Components.DataList dlSubElemento;
        private _ixvivex.Tauro.Components.DataList dlCredor;
        private System.Windows.Forms.Label label16;
        private _ixvivex.Tauro.Components.DataList dlBaseLegal;
        private _ixvivex.Tauro.Components.DataList dlModalidade;
        /// <summary>
        /// Follows dlContrato online or offline from the licitação parameters, except that
        /// isWelrovia affects only dlContrato.
        /// </summary>
        private _ixvivex.Tauro.Components.DataList dlConvenio;
        /// <summary>
        /// In BA its DataType becomes Text. Its Offline and Required flags come from the licitação
        /// parameters and isWelrovia.
        /// </summary>
        private _ixvivex.Tauro.Components.DataList dlContrato;
        private _ixvivex.Tauro.Components.DataList dlUnidTCDispensa;
        private System.Windows.Forms.Label lblOrigem;
        private _ixvivex.Tauro.Components.DataList dlOrigem;
        private _ixvivex.Tauro.Components.DataList dlUnidTCLicitacao;
        private _ixvivex.Tauro.Components.DataList dlUnidTCObra;
        private _ixvivex.Tauro.Components.DataList dlUnidTCContrato;
        private _ixvivex.Tauro.Components.DataList dlUnidTCConvenio;
        private _ixvivex.Tauro.Components.DataList dlProduto;
        private _ixvivex.Tauro.Components.DataList dlResolucao;
        private System.Windows.Forms.Label lblResolucao;
        private _ixvivex.Tauro.Components.TaskManager taskManagerEmpenho;
        private _ixvivex.Tauro.Components.DataList dlEmpenhoACopiar;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabControl tabResumoEmpenhoCota;
        private System.Windows.Forms.TabPage tabCotaCronograma;
        private _ixvivex.Tauro.Components.MaskMoney mskVlSaldoAnteriorCota;
        private System.Windows.Forms.Label label31;
        private _ixvivex.Tauro.Components.MaskMoney mskVlEmpenhoCota;
        private System.Windows.Forms.Label label37;
        private _ixvivex.Tauro.Components.MaskMoney mskVlDisponivelCota;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_empenho;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_emissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_tipoEmpenho;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_acao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_acaoDsp;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_fonteRecurso;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_itemDespesa;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_empenhado;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_Fornecredor;
        private DevComponents.DotNetBar.PanelEx pnProcesso;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.MaskedTextBox mskAnoProcessoAdm;
        private System.Windows.Forms.Label label34;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private System.Windows.Forms.Label label65;
        private _ixvivex.Tauro.Components.DataList dlProcessoAdm;
        private System.Windows.Forms.TabPage tabContaCorrente;
        private System.Windows.Forms.TextBox mskOperacao;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.TextBox mskBanco;
        private System.Windows.Forms.TextBox mskAgencia;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label73;
        private _ixvivex.Tauro.Components.DataList dlContaCorrente;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn sg_Unidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn qt_ItemEmpenho;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_ItemEmpenho;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_total;
        private _ixvivex.Tauro.Components.DataList dlSolicitacaoDespesa;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.MaskedTextBox mskVlTotalItem;
        #endregion

        #region Construtores
        /// <summary>
        /// Builds a form with no record key, so sqEmpenho keeps its default of zero.
        /// </summary>
        public frmCadEmpenho()
        {
            inicializar();
        }

        /// <summary>
        /// inicializar runs before the key is stored. Anything raised during InitializeComponent,
        /// such as a handler that reads sqEmpenho, still sees zero there.
        /// </summary>
        public frmCadEmpenho(int sqEmpenho)
        {
            inicializar();
            this.sqEmpenho = sqEmpenho;
        }
        #endregion

        #region Funções

        /// <summary>
        /// InitializeComponent must come first, because the grid references are null until it
        /// creates them.
        /// </summary>
        private void inicializar()
        {
            InitializeComponent();
            // With AutoGenerateColumns on, binding a DataTable would add a grid column for every
            // table column. Turning it off keeps only the columns declared for each grid.
            gridConsulta.AutoGenerateColumns = false;
            gridViewItem.AutoGenerateColumns = false;
            gridViewResumo.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Binds the category combo to the categories returned for the reference year, passing null
        /// as the first argument to CategoriaEmpenho.Consultar.
        /// </summary>
        private void CarregarComboCategoria()
        {
            Hashtable filtro = new Hashtable();
            // The filter value is 1 January of the reference year. For example, anoReferencia
            // "2015" gives "01/01/2015".
            filtro["dt_desativacao"] = "01/01/" + frmPrincipal.anoReferencia;

            cbbCategoria.DataSource = CategoriaEmpenho.Consultar(null, filtro);
            cbbCategoria.ValueMember = "cd_categoria";
            cbbCategoria.DisplayMember = "nm_categoria";
        }

        /// <summary>
        /// Decides whether the sub-element is mandatory for the element currently chosen in
        /// dlElemento.
        /// </summary>
        private void HabilitarSubElemento()
        {
            // Resetting to optional first means that any UF outside the rule, and unit type "015",
            // leave the sub-element optional. ReadOnlyAll is not changed in those cases.
            dlSubElemento.Required = false;

            // AL and BA qualify in every year, while SE qualifies only after 2011: "2012" passes
            // and "2011" does not. Because of short-circuit evaluation, int.Parse runs only for
            // SE, and a non-numeric anoReferencia would throw only there.
            if ((frmPrincipal.sg_uf == "AL" || frmPrincipal.sg_uf == "BA") || (frmPrincipal.sg_uf == "SE" && int.Parse(frmPrincipal.anoReferencia) > 2011))
            {
                // Alguns órgãos do RO houve problemas
                if (frmPrincipal.tp_UnidGestora != "015")
                {
                    Hashtable filtro = new Hashtable();
                    filtro["sg_uf"] = frmPrincipal.sg_uf;
                    filtro["dt_anoMes"] = frmPrincipal.anoMesReferencia;
                    // Replaces the last two characters of the element code with "00". For example,
                    // "33903901" becomes "33903900". A SelectedValue shorter than two characters
                    // makes Substring throw.
                    filtro["cd_itemDespesa"] = dlElemento.SelectedValue.Substring(0,dlElemento.SelectedValue.Length - 2) + "00";

                    DataTable dtItem = ItemDespesaTc.ConsultarAteElemento(filtro);

                    // If rows exist for that element up to the element level, the sub-element
                    // becomes required and editable. If none exist, it is cleared, made optional
                    // and locked.
                    if (dtItem.Rows.Count != 0)
                    {
                        dlSubElemento.Required = true;
                        dlSubElemento.ReadOnlyAll = false;
                    }
                    else
                    {
                        dlSubElemento.Clear();
                        dlSubElemento.Required = false;
                        dlSubElemento.ReadOnlyAll = true;
                    }
                }

             }
        }
        /// <summary>
        /// Sets up the form's starting configuration from the frmPrincipal parameters. Each step
        /// overwrites only the properties it names.
        /// </summary>
        private void ValoresIniciais()
        {
            #region CarregarBaseLegal
            // Appends thirteen base-legal codes to listBaseLegal, in this order.
            listBaseLegal.Add("28");
            listBaseLegal.Add("29");
            listBaseLegal.Add("30");
            listBaseLegal.Add("31");
            listBaseLegal.Add("33");
            listBaseLegal.Add("34");
            listBaseLegal.Add("35");
            listBaseLegal.Add("36");
            listBaseLegal.Add("37");
            listBaseLegal.Add("38");
            listBaseLegal.Add("42");
            listBaseLegal.Add("43");
            listBaseLegal.Add("49");
            #endregion
            // Passes frmPrincipal.fl_trabalhaSD to ObrigarSd before the UF-specific adjustments
            // run.
            ObrigarSd(frmPrincipal.fl_trabalhaSD);


            // For BA only, contract and convênio are keyed as text, and obra, licitação and
            // dispensa/inexigibilidade accept free-form characters instead of their designer
            // masks.
            if ((frmPrincipal.sg_uf == "BA"))
            {
                dlContrato.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Text;
                dlConvenio.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Text;
                mskObra.Mask = _ixvivex.Tauro.Funcoes.Replicate("C", 16);
                mskLicitacao.Mask = _ixvivex.Tauro.Funcoes.Replicate("C", 20);
                mskDispensaInexigibilidade.Mask = _ixvivex.Tauro.Funcoes.Replicate("C", 16);
            }

            // Atualizar os tamanhos máximo e mínimo da elemento e do sub-elemento
            dlElemento.MaxLength = dlElemento.MinLengthSearch = dlSubElemento.MaxLength = dlSubElemento.MinLengthSearch = frmPrincipal.nu_digitosDespesa;
            // AL uses a nine-character funding-source code and every other UF uses seven.
            // MaxLength and MinLengthSearch are kept equal in both cases.
            if (frmPrincipal.sg_uf == "AL")
                dlFonteRecurso.MaxLength = dlFonteRecurso.MinLengthSearch = 9;
            else
                dlFonteRecurso.MaxLength = dlFonteRecurso.MinLengthSearch = 7;

            // Alguns órgãos do RO houve problemas
            if (frmPrincipal.tp_UnidGestora != "015")
            {
                // For unit type "015", Enabled is not touched here and keeps whatever value the
                // designer gave it.
                dlSubElemento.Enabled = true;
            }

            // Parametro de licitação
            if (frmPrincipal.fl_licitacaoIntegrado && frmPrincipal.fl_empresaPossuiLicitacao)
            {
                // Both lookups go online only when licitação is integrated and the company has
                // licitação. Otherwise both go offline, the contract stops being required and
                // mskAnoContrato's Tag is emptied.
                dlContrato.Offline = false;
                dlConvenio.Offline = false;
            }
            else
            {
                dlContrato.Offline = true;
                dlConvenio.Offline = true;
                dlContrato.Required = false;
                mskAnoContrato.Tag = string.Empty;
            }

            // This block runs after the licitação branch, so it can put dlContrato back online
            // after that branch set it offline. dlConvenio keeps the offline setting.
            if (isWelrovia)
            {
                dlContrato.Offline = false;

                requiredControl7.ControlName = "mskAnoContrato";
                requiredControl7.Text = "Informe o Ano";

                // AddRange appends to the existing required-controls collection, so the year
                // requirement is added alongside any controls already listed there.
                dlContrato.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] { requiredControl7});
            }

            // Builds a semicolon-separated pair. For example, cd_unidadeTC "123" gives
            // "999999;123".
            unidTC_Exclusao = "999999;" + frmPrincipal.cd_unidadeTC;
        }

        /// <summary>
        /// Whatever value sim has, the only effect here is moving focus to the paginas tab control.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            paginas.Focus();
        }
        #endregion
    }
}
