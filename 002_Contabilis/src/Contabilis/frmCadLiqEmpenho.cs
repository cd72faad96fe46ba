/*
 * Windows Forms screen on the DotNetBar Office2007Form whose code shown here prepares the form
 * before the user works with it. A constructor creates the controls, limits the grids to their
 * designer-defined columns, and reads global settings from frmPrincipal. The Load handler then
 * calls Preparar and fills the month combo. If a number was passed to the second constructor, it
 * also preselects that number in dlEmpenho, and it copies company flags into fields. The fields
 * under Atributo hold state that all of the form's handlers share. The constructor must therefore
 * run before Load, and the helper methods change single controls based on their current values.
 */
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using ContabilisBusinessRules;
using DevComponents.DotNetBar;
using System;
using System.ComponentModel;
using System.Data;
using System.Media;
using System.Windows.Forms;


namespace Contabilis
{
    public partial class frmCadLiqEmpenho : Office2007Form
    {
        #region Atributo

        private bool consulta = false;

        /// <summary>
        /// The plain value fields start at the language defaults: 0 for the ints and the double,
        /// false for the bools, and null for the strings and the nullable sqContasApagar.
        /// </summary>
        private int Estado;
        private int sqEmpenho;
        private int sqLiquidacao;
        /// <summary>
        /// The int constructor stores its argument here. Load treats any value above zero as a
        /// request to preselect that entry in dlEmpenho, while 0 or a negative value selects
        /// nothing.
        /// </summary>
        private int nuEmpenho;
        private string tpIncorporacaoDebito;
        private string tpIncorporacaoCredito;
        private string codCategoria;
        private string codNatureza;
        private string nuMatriculaFunc;
        private int nuEmpenhoAnterior;
        private double vlAliquidarNf;
        private bool flAlmoxarifadoIntegrado;
        private bool flEmpresaPossuiAlmoxarifado;
        private bool flEmpresaPossuiPatrimonio;
        private bool flPatrimonioIntegrado;
        private bool flEmpenhoNaFila;
        private string anoContasAPagar;
        private int? sqContasApagar;

        /// <summary>
        /// Created empty at construction, unlike the DataTable fields that follow. Those stay null
        /// until assigned, so reading them earlier yields null rather than an empty table.
        /// </summary>
        private DataTable DtConsulta = new DataTable();

        private DataTable DtItens = null;

        private DataTable DtItensRet = null;

        private DataTable DtResumo = null;

        private DataTable DtItensSubEventoLiq = null;

        private DataTable DtResumoLiqEmpenho = null;

        private DataTable dttItensResumoFolhaLiquidacao = null;

        private string dtLiquidacaoAnt;

        /// <summary>
        /// Created empty at construction like DtConsulta, so it can be read before anything fills
        /// it.
        /// </summary>
        private DataTable dtItensSubEventoPCASP = new DataTable();

        /// <summary>
        /// Decimal fields written with the M suffix start at zero, so sums built on them start from
        /// an exact decimal zero rather than a converted double.
        /// </summary>
        private decimal vl_liquidacaoAnt = 0M;

        private string cnpjCpfCredor = null;

        private bool isPago = false;

        private decimal vlPago = 0M;

        private bool imprimirEmpenho = false;

        private string tipoNota = "";

        /// <summary>
        /// Starts at -1, which is outside the zero-based index range of any combo box.
        /// </summary>
        private int tipoDocSelecionado = -1;

        private string nuNotaAnterior = "";

        private string codSubElemento = "";

        /// <summary>
        /// Starts at 4 rather than at the int default of 0.
        /// </summary>
        private int cdEventoPcasp = 4;

        /// <summary>
        /// The nullable ints start as null, which keeps "no value" distinct from the number 0.
        /// </summary>
        private int? sqProcesso = null;

        private int? sqFilaPagamento = null;

        /// <summary>
        /// Recomputed in both constructors and again in Load by comparing frmPrincipal.nu_cnpj with
        /// one fixed literal. Any other value, null included, gives false.
        /// </summary>
        private bool isWelrovia = false;

        private decimal vlAnuladoLiquidacaoGeral = 0M;

        #endregion Atributo

        #region Componentes

        /// <summary>
        /// Controls, menu items and grid columns of the form. Each one other than components is
        /// null until InitializeComponent runs, which is why both constructors call it before
        /// touching any of them.
        /// </summary>
        private IContainer components = null;
        private Panel pnTopo;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private Label lblTitulo;
        private ToolStrip toolStrip;
        private ToolStripButton btnIncluir;
        private ToolStripButton btnGravar;
        private ToolStripButton btnCancelar;
        private ToolStripButton btnExcluir;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton btnConsultar;
        private ToolStripButton btnImprimir;
        private ToolStripButton btnAutoInsert;
        private ToolStripButton btnAjuda;
        private ToolStripSeparator toolStripSeparator4;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel tsMensagem;
        private ToolStripStatusLabel tsContador;
        private System.Windows.Forms.TabControl paginas;
        private TabPage tabCadastro;
        private GroupBox groupBox1;
        private MaskedTextBox mskProcesso;
        private Label label1;
        private Label label4;
        private TabPage tabConsulta;
        private DataGridView gridConsulta;
        private Panel panel1;
        private Label label7;
        private Button btnRetornar;
        private Button btnBuscar;
        private TextBox txtBuscar;
        private System.Windows.Forms.TabControl paginasItem;
        private TabPage tabNota;
        private TabPage tabDiaria;
        private TabPage tabRecibo;
        private TabPage tabFolha;
        private TabPage tabBilhete;
        private TabPage tabRepasse;
        private TabPage tabDocDiverso;
        private ComboBox cbbTipoDoc;
        private Label label8;
        private MaskMoney mskValorALiquidar;
        private Label label15;
        private MaskMoney mskValorLiquidado;
        private Label label14;
        private MaskMoney mskValorEmpenhado;
        private Label label9;
        private DataGridView gridViewNota;
        private DataGridView gridViewFolha;
        private DataGridView gridViewRecibo;
        private DataGridView gridViewDiaria;
        private DataGridView gridViewDoc;
        private DataGridView gridViewRepasse;
        private Label label12;
        private DataGridView gridViewBilhete;
        private MaskDate mskDataLiq;
        private GroupBox grbEmpenho;
        private MaskDate mskDataEmp;
        private TextBox txtTipoEmp;
        private TextBox txtDotacao;
        private TextBox txtFornecedor;
        private Label label2;
        private Label label10;
        private Label label17;
        private Label label79;
        private Label label97;
        private Label label16;
        private Panel panel6;
        private Label label28;
        private Label lblObrigatorioMes;
        private MaskMoney txmValorFolha;
        private Label label29;
        private Button btnRemFolha;
        private Button btnAddFolha;
        private Label label38;
        private MaskDate mskDataRecibo;
        private MaskMoney txmValorRecibo;
        private Label label35;
        private Button btnRemRecibo;
        private Button btnAddRecibo;
        private MaskedTextBox mskRecibo;
        private Label label41;
        private Label label43;
        private Label label46;
        private Label label47;
        private Label label50;
        private MaskDate mskDataRetorno;
        private MaskDate mskDataSaida;
        private NumericUpDown nudQtd;
        private Label label55;
        private Label label49;
        private TextBox txtDestino;
        private MaskMoney txmValorDiaria;
        private Label label59;
        private Label label33;
        private Button btnRemDiaria;
        private Label label58;
        private Button btnAddDiaria;
        private Label label48;
        private Label label57;
        private Label label60;
        private Label label53;
        private Label label54;
        private MaskedTextBox mskBeneficiario;
        private Label label93;
        private Label label91;
        private MaskDate mskChegadaBilhete;
        private MaskDate mskSaidaBilhete;
        private Label label81;
        private TextBox txtDestinoBilhete;
        private MaskDate mskEmissaoBilhete;
        private MaskMoney mskValorBilhete;
        private Label label13;
        private Button btnRemBilhete;
        private Button btnAddBilhete;
        private Label label92;
        private MaskedTextBox mskBilhete;
        private Label label90;
        private Label label83;
        private Label label84;
        private Label label94;
        private Label label96;
        private Label label87;
        private Label label95;
        private Label label88;
        private Label label89;
        private MaskDate mskDataNota;
        private ComboBox cbbUf;
        private Label label19;
        private TextBox mskSerie;
        private MaskMoney mskValorNota;
        private Label label21;
        private Button btnRemover;
        private Button btnAdicionar;
        private Label label20;
        private Label label3;
        private Label label22;
        private Label label26;
        private Label label25;
        private Label label24;
        private Label label23;
        private GroupBox groupBox8;
        private MaskedTextBox mskConta;
        private MaskedTextBox mskAgencia;
        private MaskMoney txmValorRepasse;
        private Label label75;
        private Label label73;
        private Label label74;
        private Label label78;
        private Label label72;
        private Button btnRemRepasse;
        private Button btnAddRepasse;
        private MaskDate mskDataDoc;
        private TextBox txtNomeDoc;
        private Label label70;
        private Label label71;
        private MaskMoney txmValorDoc;
        private Label label39;
        private Button btnRemDoc;
        private Button btnAddDoc;
        private MaskedTextBox mskDoc;
        private Label label63;
        private Label label64;
        private Label label67;
        private Label label68;
        private Label label69;
        private Label label56;
        private TextBox txtObservacaoLiq;
        private Label label100;
        private Label label101;
        private ComboBox cbbMes;
        private MaskMoney mskValorLiquidacao;
        private Label label27;
        private MaskDate mskValidade;
        private Label label11;
        private Label label31;
        private TextBox txtNomeBeneficiario;
        private Label label34;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem toolStripMenuItemEditar;
        private Button btnCancelarFolha;
        private Button btnCancelarRecibo;
        private Button btnCancelarDiaria;
        private Button btnCancelarBilhete;
        private Button btnCancelarNota;
        private Button btnCancelarRepasse;
        private Button btnCancelarDoc;
        private MaskMoney mskValorPago;
        private Label label5;
        private TabPage tabRetencao;
        private DataGridView gridViewRetencao;
        private Panel pnRetencao;
        private Button btnCancelarRetencao;
        private Label label6;
        private Button btnRemRet;
        private Button btnAddRet;
        private MaskMoney mskValorRetencao;
        private Label label37;
        private Label label40;
        private Label label44;
        private MaskMoney mskValorRetido;
        private BackgroundWorker bgwActivate;
        private TabPage tabEventoLiquidacao;
        private DataGridView gridViewEventoLiq;
        private Panel panel3;
        private Button btnCancelarEventoLiq;
        private Button btnRemEventoLiq;
        private Button btnAddEventoLiq;
        private MaskMoney mskValorEvento;
        private Label label66;
        private Label label76;
        private Label lblTitSubEvento;
        private Label label45;
        private Label lblEvento;
        private MaskMoney mskValorTotalEvento;
        private Button btnAlterarProcesso;
        private ToolTip toolTipAjuda;
        private TabPage tabResumoEmp;
        private DataGridView gridViewResumo;
        private DataGridViewTextBoxColumn tipoEmpenho;
        private DataGridViewTextBoxColumn nrEmpenho;
        private DataGridViewTextBoxColumn dtEmpenho;
        private DataGridViewTextBoxColumn vlEmpenho;
        private DataGridViewTextBoxColumn obsEmpenho;
        private MaskMoney mskTotalPagar;
        private Label label30;
        private MaskMoney mskTotalaLiquidar;
        private Label label62;
        private MaskMoney mskTotalLiquidado;
        private MaskMoney mskTotalPago;
        private Label label65;
        private Label label80;
        private Panel panel4;
        private Panel panel5;
        private Panel panel7;
        private Panel panel8;
        private Panel panel9;
        private Panel panel10;
        private System.Windows.Forms.TabControl paginasResumo;
        private TabPage tabResumoMes;
        private TabPage tabResumoAtual;
        private Label label82;
        private MaskMoney mskValorEmpenhadoAteMes;
        private MaskMoney mskValorALiquidarAteMes;
        private Label label102;
        private Label label103;
        private MaskMoney mskTotalReforcadoAteMes;
        private Label label104;
        private MaskMoney mskAnuladoEmpAteMes;
        private Label label51;
        private MaskMoney mskSaldoEmpenho;
        private Label label52;
        private MaskMoney mskLiquidadoAteMes;
        private Label label85;
        private MaskMoney mskAnuladoLiquidacao;
        private Label label86;
        private MaskMoney mskSaldoLiq;
        private Button btnBuscarFolha;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private DataGridViewTextBoxColumn nu_recibo;
        private DataGridViewTextBoxColumn dt_emissaoRecibo;
        private DataGridViewTextBoxColumn vl_recibo;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private DataGridViewTextBoxColumn nu_bilhete;
        private DataGridViewTextBoxColumn dt_emissaoBilhete;
        private DataGridViewTextBoxColumn nu_cpfBeneficiario;
        private DataGridViewTextBoxColumn nm_Beneficiario;
        private DataGridViewTextBoxColumn vl_bilhete;
        private DataGridViewTextBoxColumn dt_saidaBilhete;
        private DataGridViewTextBoxColumn dt_chegada;
        private DataGridViewTextBoxColumn nm_destinoViagemBilhete;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn5;
        private DataGridViewTextBoxColumn cd_banco;
        private DataGridViewTextBoxColumn cd_agencia;
        private DataGridViewTextBoxColumn nu_contaCorrente;
        private DataGridViewTextBoxColumn vl_repasse;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn6;
        private DataGridViewTextBoxColumn nu_documento;
        private DataGridViewTextBoxColumn nm_Documento;
        private DataGridViewTextBoxColumn dt_emissaoDoc;
        private DataGridViewTextBoxColumn vl_documento;
        private DataGridViewCheckBoxColumn chkRetencao;
        private DataGridViewTextBoxColumn cd_contaContabil;
        private DataGridViewTextBoxColumn nm_contaContabil;
        private DataGridViewTextBoxColumn vl_retencao;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn9;
        private DataGridViewTextBoxColumn cd_contaDebitada;
        private DataGridViewTextBoxColumn nm_contaDebitada;
        private DataGridViewTextBoxColumn cd_contaCreditada;
        private DataGridViewTextBoxColumn nm_ContaCreditada;
        private DataGridViewTextBoxColumn vl_evento;
        private TabPage tabAnexos;
        private DocGrid docGrid;
        private TabPage tabAnexo;
        private DocGrid docGridAnexos;
        private Panel panel2;
        private DataList dlBanco;
        private DataList dlItemSubEventoLiq;
        private Label lblItemSubEvento;
        private DataList dlEmpenho;
        private DataList dlContaRetencao;
        private DataList dlFuncionario;
        private DataList dlNota;
        private DataList dlSubEventoLiq;
        private DataList dlDocumentoFila;
        private Label label18;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn3;
        private DataGridViewTextBoxColumn nu_notaFiscal;
        private DataGridViewTextBoxColumn nu_serie;
        private DataGridViewTextBoxColumn sg_uf;
        private DataGridViewTextBoxColumn dt_emissao;
        private DataGridViewTextBoxColumn dt_validade;
        private DataGridViewTextBoxColumn vl_notaFiscal;
        private DataList dlContasApagar;
        private Label label32;
        private TaskManager taskManagerLiqEmpenho;
        private DataList dlNotaFiscal;
        private TabPage tabCotaFinanceira;
        private MaskMoney mskVlSaldoAnteriorCota;
        private Label label36;
        private MaskMoney mskVlLiquidacaoCota;
        private Label label42;
        private MaskMoney mskVlDisponivelCota;
        private Label label61;
        private DataGridViewTextBoxColumn nu_Processo;
        private DataGridViewTextBoxColumn TargetException;
        private DataGridViewTextBoxColumn dt_Liquidacao;
        private DataGridViewTextBoxColumn nu_empenho;
        private DataGridViewTextBoxColumn tp_documento;
        private DataGridViewTextBoxColumn Dotacao;
        private DataGridViewTextBoxColumn Documento;
        private DataGridViewTextBoxColumn cd_subEventoPcasp;
        private DataGridViewTextBoxColumn vl_liquidacao;
        private DataGridViewTextBoxColumn retencao;
        private DataGridViewTextBoxColumn nm_forneCredor;
        private DataGridViewTextBoxColumn ds_observacao;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn7;
        private DataGridViewTextBoxColumn nu_matricula;
        private DataGridViewTextBoxColumn nu_cpfFunc;
        private DataGridViewTextBoxColumn nm_funcionario;
        private DataGridViewTextBoxColumn dt_saida;
        private DataGridViewTextBoxColumn dt_retorno;
        private DataGridViewTextBoxColumn nm_destinoViagem;
        private DataGridViewTextBoxColumn qt_diaria;
        private DataGridViewTextBoxColumn vl_diaria;
        private DataGridViewTextBoxColumn vl_total;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn4;
        private DataGridViewTextBoxColumn dt_mesReferencia;
        private DataGridViewTextBoxColumn descricao_folha;
        private DataGridViewTextBoxColumn vl_folha;
        private MaskMoney mskPercentualRetencao;
        private Label label77;
        private Label label98;

        #endregion Componentes

        #region Construtor

        public frmCadLiqEmpenho()
        {
            // Must come first, because the assignments below dereference grid fields that are null
            // before this call.
            InitializeComponent();

            // With AutoGenerateColumns off, binding a DataTable shows only the columns already
            // defined on the grid. Otherwise the grid would add one column per table column, so
            // extra columns in the data stay hidden.
            gridViewRepasse.AutoGenerateColumns = false;
            gridViewFolha.AutoGenerateColumns = false;
            gridViewRecibo.AutoGenerateColumns = false;
            gridViewDiaria.AutoGenerateColumns = false;
            gridViewBilhete.AutoGenerateColumns = false;
            gridViewNota.AutoGenerateColumns = false;
            gridViewDoc.AutoGenerateColumns = false;
            gridConsulta.AutoGenerateColumns = false;            
            gridViewRetencao.AutoGenerateColumns = false;
            gridViewEventoLiq.AutoGenerateColumns = false;
            gridViewResumo.AutoGenerateColumns = false;
            // Pushes the reference year from frmPrincipal into the object returned by
            // WelroviaCompras.Instance, before any handler of this form runs.
            WelroviaCompras.Instance.DtAno = Contabilis.frmPrincipal.anoReferencia;
            // The result is stored once here, so code that reads isWelrovia does not repeat the
            // comparison.
            isWelrovia = frmPrincipal.nu_cnpj == "36167591000133";


        }

        /// <summary>
        /// Repeats the setup of the parameterless constructor, then keeps the number that Load uses
        /// to choose an entry in dlEmpenho.
        /// </summary>
        public frmCadLiqEmpenho(int nuEmpenho)
        {
            InitializeComponent();

            gridViewRepasse.AutoGenerateColumns = false;
            gridViewFolha.AutoGenerateColumns = false;
            gridViewRecibo.AutoGenerateColumns = false;
            gridViewDiaria.AutoGenerateColumns = false;
            gridViewBilhete.AutoGenerateColumns = false;
            gridViewNota.AutoGenerateColumns = false;
            gridViewDoc.AutoGenerateColumns = false;
            gridConsulta.AutoGenerateColumns = false;           
            gridViewRetencao.AutoGenerateColumns = false;
            gridViewEventoLiq.AutoGenerateColumns = false;
            WelroviaCompras.Instance.DtAno = Contabilis.frmPrincipal.anoReferencia;
            isWelrovia = frmPrincipal.nu_cnpj == "36167591000133";

            this.nuEmpenho = nuEmpenho;
        }

        #endregion Construtor                    

        #region Eventos Componentes

        /// <summary>
        /// Order matters here. Preparar(4) and the defaults run first, then the month combo is
        /// filled, and only then is the optional preselection applied.
        /// </summary>
        private void frmCadLiqEmpenho_Load(object sender, EventArgs e)
        {
            // Runs unconditionally. When a number was supplied, Preparar(1) runs afterwards on top
            // of it.
            Preparar(4);
            // Resets the quantity spinner to 1 each time the form loads.
            nudQtd.Value = 1;
            // Selects the fifth entry of cbbTipoDoc by index, so the order of the combo's items
            // decides which type is the default. This throws ArgumentOutOfRangeException if the
            // combo has fewer than five items.
            cbbTipoDoc.SelectedIndex = 4;
            CarregarComboMes();
            if (this.nuEmpenho > 0)
            {
                Preparar(1);
                // The number is turned into its text form before it is assigned, so 123 becomes
                // "123".
                dlEmpenho.SelectedValue = nuEmpenho.ToString();
            }

            // Int32.Parse throws FormatException on text that is not a number. For "2013" or later
            // the sub-event list is shown and tagged; for "2012" its visibility stays as the
            // designer set it.
            if (Int32.Parse(frmPrincipal.anoCompetencia) >= 2013)
            {
                dlSubEventoLiq.Visible = true;
                dlSubEventoLiq.Tag = "SubEvento";
            }


            // These flags are copied once, at load time. Later changes to the frmPrincipal values
            // are not seen by this form until it is opened again.
            flAlmoxarifadoIntegrado = frmPrincipal.fl_almoxarifadoIntegrado;

            flEmpresaPossuiAlmoxarifado = frmPrincipal.fl_empresaPossuiAlmoxarifado;

            flEmpresaPossuiPatrimonio = frmPrincipal.fl_empresaPossuiPatrimonio;

            flPatrimonioIntegrado = frmPrincipal.fl_patrimonioIntegrado;

            // When schedule-balance validation is off, the cota financeira tab is taken out of
            // paginasResumo through Funcoes.RemoverTab. It then stays hidden for the life of this
            // form instance.
            if (!frmPrincipal.fl_validaSaldoCronograma)
            {
                Funcoes.RemoverTab(paginasResumo, tabCotaFinanceira);
            }

            // Repeats the constructor's assignments at load time, so the year and the flag reflect
            // the frmPrincipal values when the form is shown, not when it was constructed.
            WelroviaCompras.Instance.DtAno = Contabilis.frmPrincipal.anoReferencia;

            isWelrovia = frmPrincipal.nu_cnpj == "36167591000133";
        }

        #endregion Eventos Componentes

        #region Metodos

        /// <summary>
        /// Passing true disables cbbTipoDoc and passing false enables it. In both cases focus moves
        /// to the paginas tab control.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            cbbTipoDoc.Enabled = !sim;

            paginas.Focus();
        }
        /// <summary>
        /// Fills cbbMes with month names from Funcoes.MesExtenso, based on the competence month in
        /// frmPrincipal, then selects the reference month.
        /// </summary>
        private void CarregarComboMes()
        {
            // Month 14 is handled apart: the combo then holds only that single entry instead of a
            // range.
            if (Int32.Parse(frmPrincipal.mesCompetencia) == 14)
            {
                cbbMes.Items.Add(Funcoes.MesExtenso("14"));
            }
            else
            {
                // Adds every month from 1 up to the competence month, except 13. For "05" it adds
                // months 01 to 05; for "13" it adds 01 to 12. Int32.Parse throws on non-numeric
                // text.
                for (int i = 1; i <= Int32.Parse(frmPrincipal.mesCompetencia); i++)
                {
                    if (i != 13)
                    {
                        // Pads the number to two digits before the lookup: i = 7 gives "0" + "7" =
                        // "07", and i = 11 gives "" + "11" = "11".
                        string nome = Funcoes.MesExtenso(Funcoes.Replicate("0", 2 - i.ToString().Length) + i.ToString());
                        cbbMes.Items.Add(nome);
                    }
                }
            }

            // Selection uses mesReferencia, which is a different setting from the mesCompetencia
            // that built the list.
            cbbMes.SelectedItem = Funcoes.MesExtenso(frmPrincipal.mesReferencia);
        }
        /// <summary>
        /// Rebuilds the mask of mskAgencia from the text already typed. The mask's length follows
        /// the text, and the last position allows a letter only when the text ends in x, X, y or Y.
        /// </summary>
        private void setMaskAgencia()
        {
            var c = "";
            if (!string.IsNullOrEmpty(mskAgencia.Text))
            {
                // Reads the last character typed. It stays empty when the box is empty, so d below
                // comes out false.
                c = mskAgencia.Text.Substring(mskAgencia.Text.Length - 1, 1);
            }

            // d is true only for x, X, y or Y in the last position. Any other character, or an
            // empty box, gives false.
            var d = c == "x" || c == "X" ? true : c == "y" || c == "Y" ? true : false;

            // Text longer than 6 characters leaves the current mask unchanged.
            if (mskAgencia.Text.Length <= 6)
            {
                var agencia = mskAgencia.Text;
                // Builds one '9' per character except the last, then "A" or "9" for the last one.
                // "1234X" gives "9999A", "123" gives "999", and empty text gives "99". In
                // MaskedTextBox syntax, 9 is an optional digit or space and A is a required letter
                // or digit.
                mskAgencia.Mask = new string('9', mskAgencia.Text.Length == 0 ? 1 : mskAgencia.Text.Length - 1) + (d ? "A" : "9");
                // Changing Mask reformats the box's contents, so the text read beforehand is
                // written back and the caret is moved to its end.
                mskAgencia.Text = agencia;
                mskAgencia.SelectionStart = mskAgencia.Text.Length;
            }

        }

        #endregion
    }
}
