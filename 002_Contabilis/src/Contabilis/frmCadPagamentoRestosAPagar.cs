/*
 * Handles the payment of carried-over commitments, a screen whose report is titled "Nota de
 * Pagamento de Restos a Pagar". The constructor builds three in-memory tables for liquidations,
 * retentions and bank documents and binds each to its grid. Preparar switches the form between
 * modes, records the mode in Estado and the consult flag, toggles toolbar buttons, and then
 * empties the three tables and resets the per-payment fields. The tab handler uses the consult
 * flag to keep the user on the tab Preparar selected. Load starts in cancel mode and fills the
 * bank document type combo. Printing gathers display parameters and query keys and sends the
 * result to the shared report viewer.
 */
using _ixvivex.ContabilisBusinessRules;
using System;
using System.Collections;

using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using _ixvivex;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using DevComponents.DotNetBar;
using _ixvivex.Report;
using _ixvivex.Store;
using _ixvivex.Dominus;



namespace Contabilis
{
    public partial class frmCadPagamentoRestosAPagar : DevComponents.DotNetBar.Office2007Form
    {
        #region Variaveis

        /// <summary>
        /// Mode number set by Preparar: 1 include, 2 alter, 3 delete, 4 cancel, 5 after save, 6
        /// consult. Case 5 reads it before overwriting it, so it must still hold the previous mode
        /// at that point.
        /// </summary>
        private int Estado;
        /// <summary>
        /// True only in consult mode. paginas_SelectedIndexChanged reads it to decide which tab the
        /// form may show.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Consult result table. Its rows are cleared whenever Preparar enters consult mode.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        private DataTable DtPagRestosApagar = new DataTable();
        /// <summary>
        /// The three item tables start as null so the constructor's null checks create them. Once
        /// created they are never replaced, only emptied by Preparar, so the grid bindings stay
        /// valid.
        /// </summary>
        private DataTable DtItensLiq = null;
        private DataTable DtItensContaBanco = null;
        private DataTable DtItensRetencao = null;
        private string cdContaContabil;
        private string nmContaContabil;
        private string nuFornecedor;
        /// <summary>
        /// Reset to 0 by every Preparar call.
        /// </summary>
        private decimal pagamentoAnt = 0;
        private int sqMovimentacao;
        /// <summary>
        /// Reset to 0 by every Preparar call, together with nuFornecedor and the retained value.
        /// </summary>
        private int sqNetBanking = 0;
        /// <summary>
        /// Backing field for ValorRetidoAtivo. The getter overwrites it on every read.
        /// </summary>
        private double valorRetidoAtivo = 0;
        /// <summary>
        /// Starts as an empty string rather than null.
        /// </summary>
        private string nrProcLiq = "";
        private string cdItemReceita;
        private string cdBanco;
        private string cdAgencia;
        private string nuContaCorrente;
        private System.ComponentModel.IContainer components = null;


        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnIncluir;
        private System.Windows.Forms.ToolStripButton btnGravar;
        private System.Windows.Forms.ToolStripButton btnCancelar;
        private System.Windows.Forms.ToolStripButton btnExcluir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnConsultar;
        private System.Windows.Forms.ToolStripButton btnImprimir;
        private System.Windows.Forms.ToolStripButton btnAutoInsert;
        private System.Windows.Forms.ToolStripButton btnAjuda;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.TabControl paginas;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.GroupBox grbCadastro;
        private _ixvivex.Tauro.Components.MaskDate mskData;
        private System.Windows.Forms.TextBox txtDescricao;
        private System.Windows.Forms.MaskedTextBox mskProcesso;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditar;
        private System.Windows.Forms.ToolTip toolTipAjuda;
        private System.Windows.Forms.Button btnAlterarProcesso;
        private System.Windows.Forms.Label lblCentroCusto;
        private System.Windows.Forms.Button btnCentroCusto;
        private System.Windows.Forms.MaskedTextBox mskCentroCusto;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblEmpenho;
        private _ixvivex.Tauro.Components.MaskDate mskDataEmp;
        private System.Windows.Forms.Button btnRP;
        private System.Windows.Forms.TextBox txtTipoEmp;
        private System.Windows.Forms.TextBox txtDotacao;
        private System.Windows.Forms.TextBox txtFornecedor;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.MaskedTextBox mskRP;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TabControl paginasItem;
        private System.Windows.Forms.TabPage tabLiqRetencao;
        private System.Windows.Forms.SplitContainer split;
        private System.Windows.Forms.DataGridView gridViewLiquidacao;
        private System.Windows.Forms.GroupBox grbLiquidacao;
        private _ixvivex.Tauro.Components.MaskMoney mskValorLiquido;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Button btnCancelarLiq;
        private System.Windows.Forms.Button btnRemoverLiq;
        private System.Windows.Forms.Button btnLiquidacao;
        private System.Windows.Forms.Button btnAdicionarLiq;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label lblRetido;
        private System.Windows.Forms.Label lblDataLiq;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label lblSaldo;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label lblProcLiq;
        private System.Windows.Forms.Label lblPagoLiq;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label lblValorLiq;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label49;
        private _ixvivex.Tauro.Components.MaskMoney mskValorBruto;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.DataGridView gridViewRetencao;
        private System.Windows.Forms.GroupBox grbRetencao;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Button btnCancelarRetencao;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Button btnContaRetencao;
        private _ixvivex.Tauro.Components.MaskMoney mskValorRetencao;
        private System.Windows.Forms.Label lblContaRetencao;
        private System.Windows.Forms.Button btnAdicionarRet;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Button btnRemoverRet;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MaskedTextBox mskContaRetencao;
        private System.Windows.Forms.TabPage tabContaBanco;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnCancelarConta;
        private System.Windows.Forms.Button btnRemoverConta;
        private System.Windows.Forms.Button btnAdicionarConta;
        private System.Windows.Forms.Button btnContaBanco;
        private System.Windows.Forms.Label lblContaBanco;
        private _ixvivex.Tauro.Components.MaskMoney mskValorBanco;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cbbTipoDocBanco;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.MaskedTextBox mskContaBanco;
        private System.Windows.Forms.MaskedTextBox mskDocBanco;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.DataGridView gridViewConta;
        private System.Windows.Forms.DataGridView gridConsulta;
        private _ixvivex.Tauro.Components.MaskMoney mskResumoLiqAPagar;
        private _ixvivex.Tauro.Components.MaskMoney mskResumoPag;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label8;
        private _ixvivex.Tauro.Components.MaskMoney mskResumoRetido;
        private _ixvivex.Tauro.Components.MaskMoney mskValorAPagar;
        private System.Windows.Forms.Label label48;
        private _ixvivex.Tauro.Components.MaskMoney mskValorPago;
        private System.Windows.Forms.Label label14;
        private _ixvivex.Tauro.Components.MaskMoney mskValorEmpenhado;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel pnProcessado;
        private System.Windows.Forms.Label lblBordero;
        private System.Windows.Forms.PictureBox pbSituacao;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_liquidacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_liquidacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_baixado;
        private System.Windows.Forms.DataGridViewImageColumn icoMais;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_pago;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_retencaoLiq;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_saldoRP;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_bruto;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.MaskedTextBox mskLiqRet;
        private System.Windows.Forms.Label label2;
        private _ixvivex.Tauro.Components.TaskManager taskManagerPagamentoRP;
        private System.Windows.Forms.TabPage tabPage1;
        private _ixvivex.Tauro.Components.DataList dlContaCorrente;
        private TextBox mskOperacao;
        private Label label70;
        private TextBox mskBanco;
        private TextBox mskAgencia;
        private Label label71;
        private Label label72;
        private Label label73;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn LiqRet;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_contaContabil;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_contaContabil;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_retencao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_itemReceita;
        private DataGridViewCheckBoxColumn checkbox;
        private DataGridViewTextBoxColumn nu_documento;
        private DataGridViewTextBoxColumn nm_tipoDocPagamento;
        private DataGridViewTextBoxColumn vl_documento;
        private DataGridViewTextBoxColumn nu_contaCorrente;
        private DataGridViewTextBoxColumn nm_contaCorrente;
        private DataGridViewTextBoxColumn nu_tipoDocPagamento;
        private DataGridViewTextBoxColumn cd_bancoBancario;
        private DataGridViewTextBoxColumn cd_agenciaBancario;
        private DataGridViewTextBoxColumn nu_contaCorrenteBancario;
        private DataGridViewTextBoxColumn sq_netBanking;
        private DataGridViewTextBoxColumn TargetException;
        private DataGridViewTextBoxColumn sq_movimentacao;
        private DataGridViewTextBoxColumn nu_processo;
        private DataGridViewTextBoxColumn dt_movimentacao;
        private DataGridViewTextBoxColumn nu_empenho;
        private DataGridViewTextBoxColumn nm_forneCredor;
        private DataGridViewTextBoxColumn vl_pagamento;
        private DataGridViewTextBoxColumn vl_baixadoRetencao;
        private DataGridViewTextBoxColumn ds_movimentacao;


        #endregion

        /// <summary>
        /// Total retained on accounts whose code starts with "1". It is recomputed from
        /// DtItensRetencao on every read, so a value given to the setter lasts only until the next
        /// get.
        /// </summary>
        public double ValorRetidoAtivo
        {
            get
            {
                // Starts from zero so that a null or empty table yields 0 instead of the previous
                // total.
                this.valorRetidoAtivo = 0;

                if (this.DtItensRetencao != null && this.DtItensRetencao.Rows.Count > 0)
                {
                    // DataTable expression: it sums vl_retencao over rows whose cd_contaContabil
                    // begins with "1". For example, rows ("1.1.3", 50) and ("2.1.8", 30) give 50.
                    // When no row matches, the sum comes back as DBNull.
                    object valorRetido = this.DtItensRetencao.Compute("sum(vl_retencao)", "cd_contaContabil like '1%'");

                    // Guards the no-match case, where Compute returns DBNull and the total stays
                    // 0.
                    if (valorRetido != null && valorRetido != DBNull.Value)
                    {
                        // vl_retencao is typed as Double, so Compute returns a double. It is
                        // converted through its text form.
                        this.valorRetidoAtivo = double.Parse(valorRetido.ToString());
                    }
                }


                return this.valorRetidoAtivo;
            }
            set
            {
                this.valorRetidoAtivo = value;
            }
        }

        #region Construtor

        /// <summary>
        /// Builds the designer controls first, then the item tables, because the tables are bound
        /// to grids that InitializeComponent creates.
        /// </summary>
        public frmCadPagamentoRestosAPagar()
        {
            InitializeComponent();

            // With automatic column generation off, these grids show only their predefined columns
            // and ignore extra table columns such as sq_guiaRecolhimento.
            gridConsulta.AutoGenerateColumns = false;
            gridViewRetencao.AutoGenerateColumns = false;
            gridViewLiquidacao.AutoGenerateColumns = false;

            // When the main form's sg_uf is "BA", the bank document field takes a ten-digit mask.
            // Otherwise it keeps its designer mask.
            if (frmPrincipal.sg_uf == "BA")
            {
                this.mskDocBanco.Mask = "9999999999";
            }

            // Always true here, because the field starts as null. The table is created once and
            // bound to the liquidation grid.
            if (this.DtItensLiq == null)
            {
                this.DtItensLiq = new DataTable();
                this.DtItensLiq.Columns.Add(new DataColumn("nu_liquidacao"));
                // Date and amount columns are typed so that values sort and sum as dates and
                // doubles. The untyped columns default to string.
                this.DtItensLiq.Columns.Add(new DataColumn("dt_liquidacao", System.Type.GetType("System.DateTime")));
                this.DtItensLiq.Columns.Add(new DataColumn("vl_baixado", System.Type.GetType("System.Double")));
                this.DtItensLiq.Columns.Add(new DataColumn("vl_pago", System.Type.GetType("System.Double")));
                this.DtItensLiq.Columns.Add(new DataColumn("vl_saldoRP", System.Type.GetType("System.Double")));
                this.DtItensLiq.Columns.Add(new DataColumn("vl_retencaoLiq", System.Type.GetType("System.Double")));
                this.DtItensLiq.Columns.Add(new DataColumn("vl_bruto", System.Type.GetType("System.Double")));
                
                this.gridViewLiquidacao.DataSource = DtItensLiq;
            }

            // Retention rows carry their liquidation number, so each retention can be tied back to
            // a liquidation line.
            if (this.DtItensRetencao == null)
            {
                this.DtItensRetencao = new DataTable();
                this.DtItensRetencao.Columns.Add(new DataColumn("nu_liquidacao"));
                this.DtItensRetencao.Columns.Add(new DataColumn("nm_contaContabil"));
                this.DtItensRetencao.Columns.Add(new DataColumn("cd_contaContabil"));
                // Only vl_retencao is numeric, which lets ValorRetidoAtivo sum it with Compute.
                this.DtItensRetencao.Columns.Add(new DataColumn("vl_retencao", System.Type.GetType("System.Double")));
                this.DtItensRetencao.Columns.Add(new DataColumn("cd_itemReceita"));
                this.DtItensRetencao.Columns.Add(new DataColumn("sq_guiaRecolhimento"));
                this.DtItensRetencao.Columns.Add(new DataColumn("nu_processoReceita"));

                this.gridViewRetencao.DataSource = DtItensRetencao;
            }

            // Bank document table, bound to gridViewConta. Its account and bank identifiers are
            // kept as strings.
            if (this.DtItensContaBanco == null)
            {
                this.DtItensContaBanco = new DataTable();
                this.DtItensContaBanco.Columns.Add(new DataColumn("nu_documento"));
                this.DtItensContaBanco.Columns.Add(new DataColumn("nm_tipoDocPagamento"));
                this.DtItensContaBanco.Columns.Add(new DataColumn("vl_documento", System.Type.GetType("System.Double")));
                this.DtItensContaBanco.Columns.Add(new DataColumn("nu_contaCorrente"));
                this.DtItensContaBanco.Columns.Add(new DataColumn("nm_contaCorrente"));
                this.DtItensContaBanco.Columns.Add(new DataColumn("nu_tipoDocPagamento"));
                this.DtItensContaBanco.Columns.Add(new DataColumn("cd_bancoBancario"));
                this.DtItensContaBanco.Columns.Add(new DataColumn("cd_agenciaBancario"));
                this.DtItensContaBanco.Columns.Add(new DataColumn("nu_contaCorrenteBancario"));

                this.gridViewConta.DataSource = DtItensContaBanco;
            }
        }

        #endregion

        #region Metodos Auxiliares de Ação

        /// <summary>
        /// Metodo que carrega os tipos de pagamentos bancários existentes no combobox
        /// </summary>
        private void CarregarComboTipoDocumento()
        {
            // Loads every payment document type. The lookup is passed null.
            DataTable Dt_TipoDocPagamento = TipoDocPagamento.Consultar(null);
            // The filter sits on the DefaultView, which is what the combo binds to, so only the
            // four listed type codes appear while the table keeps all rows.
            Dt_TipoDocPagamento.DefaultView.RowFilter = "tp_docPagamento in ('01','02','05','08')";
            // DataSource is set before ValueMember and DisplayMember. The combo then returns
            // tp_docPagamento as its value and shows nm_tipoDocPagamento.
            this.cbbTipoDocBanco.DataSource = Dt_TipoDocPagamento;
            this.cbbTipoDocBanco.ValueMember = "tp_docPagamento";
            this.cbbTipoDocBanco.DisplayMember = "nm_tipoDocPagamento";
        }

        /// <summary>
        /// Puts the form into one of six modes. Every mode, including an unknown number, then falls
        /// through to the common reset below the switch. Only cases 1, 3, 4 and 6 clear the fields.
        /// Case 2 leaves the loaded record in place for editing.
        /// </summary>
        private void Preparar(int modo)
        {
            // Hidden by default. Only the alter case shows it again, and only for the "Root" or
            // "Administrador" profiles.
            btnAlterarProcesso.Visible = false;

            switch (modo)
            {
                // Include mode: saving, cancelling and auto insert are enabled, while the other
                // buttons are locked until the record is saved or cancelled.
                case 1://Incluir

                    this.Estado = 1;
                    this.consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    mskRP.Enabled = true;
                    btnRP.Enabled = true;

                    //Controle dos Botões
                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        this.toolStrip.Items["btnGravar"],
                        this.toolStrip.Items["btnCancelar"],
                        this.toolStrip.Items["btnAutoInsert"]},
                        true);

                    //Controle dos Botões
                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        this.toolStrip.Items["btnIncluir"],
                        this.toolStrip.Items["btnExcluir"],
                        this.toolStrip.Items["btnConsultar"],
                        this.toolStrip.Items["btnImprimir"]},
                        false);

                    // Fields are cleared before being enabled, so a new record starts blank and
                    // editable. Focus then goes to the date.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);

                    mskData.Focus();

                    break;

                // Alter mode keeps the current field values and enables deleting and printing of
                // the loaded record.
                case 2:// Alterar

                    Estado = 2;
                    // Shows the process change button only for the Root or Administrador profile.
                    btnAlterarProcesso.Visible = frmPrincipal.nm_Perfil == "Root" || frmPrincipal.nm_Perfil == "Administrador";
                    this.consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    mskRP.Enabled = true;
                    btnRP.Enabled = true;
                
                    //Controle dos Botões
                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        this.toolStrip.Items["btnGravar"],
                        this.toolStrip.Items["btnCancelar"],
                        this.toolStrip.Items["btnExcluir"],
                        this.toolStrip.Items["btnImprimir"],
                        this.toolStrip.Items["btnAutoInsert"]},
                        true);

                    //Controle dos Botões
                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        this.toolStrip.Items["btnConsultar"],
                        this.toolStrip.Items["btnIncluir"]},
                        false);

                    // Re-enables every field without clearing, so the loaded payment can be edited
                    // in place.
                    Funcoes.AtivarCampo(this, true);

                    //Foca no processo
                    mskProcesso.Focus();

                    break;

                // Delete mode runs after a deletion. It clears and disables the fields and turns
                // off RP selection.
                case 3://Excluir
                    Estado = 3;
                    this.consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";
                    mskRP.Enabled = false;
                    btnRP.Enabled = false;

                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        this.toolStrip.Items["btnIncluir"],
                        this.toolStrip.Items["btnConsultar"],
                        this.toolStrip.Items["btnExcluir"],
                        this.toolStrip.Items["btnAutoInsert"]},
                        true);

                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        this.toolStrip.Items["btnGravar"],
                        this.toolStrip.Items["btnCancelar"],
                        this.toolStrip.Items["btnExcluir"],
                        this.toolStrip.Items["btnImprimir"]},
                        false);

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    break;
                // Cancel mode is also the initial state set by Load. It leaves only include,
                // consult and auto insert available.
                case 4://Cancelar
                    Estado = 4;
                    this.consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    mskRP.Enabled = false;
                    btnRP.Enabled = false;

                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        this.toolStrip.Items["btnIncluir"],
                        this.toolStrip.Items["btnConsultar"],
                        this.toolStrip.Items["btnAutoInsert"]},
                        true);

                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        this.toolStrip.Items["btnGravar"],
                        this.toolStrip.Items["btnCancelar"],
                        this.toolStrip.Items["btnExcluir"],
                        this.toolStrip.Items["btnImprimir"]},
                        false);

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;

                // Save mode does not set Estado before the test below, so the test sees the mode
                // that was active when saving began.
                case 5://Gravar

                    this.consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);


                    //AutoInclusão
                    if (Estado == 1 && btnAutoInsert.Checked)
                    {
                        Preparar(1);
                    }
                    else
                    {
                        // Any other save ends in mode 5, with only include, consult and auto
                        // insert available.
                        Estado = 5;

                        Funcoes.AtivarCampo(new ToolStripItem[] {
                        this.toolStrip.Items["btnIncluir"],
                        this.toolStrip.Items["btnConsultar"],
                        this.toolStrip.Items["btnAutoInsert"]},
                        true);

                        Funcoes.AtivarCampo(new ToolStripItem[] {
                        this.toolStrip.Items["btnGravar"],
                        this.toolStrip.Items["btnCancelar"],
                        this.toolStrip.Items["btnExcluir"],
                        this.toolStrip.Items["btnImprimir"]},
                        false);

                    }

                    break;

                // Consult mode switches to the search tab, which paginas_SelectedIndexChanged then
                // keeps selected because consulta is true.
                case 6://Consulta
                    this.Estado = 6;
                    this.consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;

                    Funcoes.AtivarCampo(new ToolStripItem[] { 
                        this.toolStrip.Items["btnIncluir"],
                        this.toolStrip.Items["btnAutoInsert"]}, 
                        true);

                    Funcoes.AtivarCampo(new ToolStripItem[] { 
                        this.toolStrip.Items["btnGravar"],
                        this.toolStrip.Items["btnCancelar"],
                        this.toolStrip.Items["btnConsultar"],
                        this.toolStrip.Items["btnExcluir"], 
                        this.toolStrip.Items["btnImprimir"]}, 
                        false);

                    // Fields are enabled before being cleared here, the reverse of include mode,
                    // and the previous search results are dropped.
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    if (DtConsulta != null) DtConsulta.Rows.Clear();
                    //Foca no campo de busca
                    txtBuscar.Focus();

                    break;

             
                // An unknown mode changes nothing in the switch, but still runs the reset below.
                default:
                    break;
            }

            // Every mode ends with empty item grids, so no liquidation, retention or bank line
            // carries over to the next record.
            if (DtItensRetencao != null) DtItensRetencao.Rows.Clear();
            if (DtItensLiq != null) DtItensLiq.Rows.Clear();
            if (DtItensContaBanco != null) DtItensContaBanco.Rows.Clear();

            // The item group boxes, grids and liquidation button are re-enabled, and the per-item
            // cancel buttons hidden, whatever mode was chosen.
            grbRetencao.Enabled = true;
            grbLiquidacao.Enabled = true;

            gridViewLiquidacao.Enabled = true;
            gridViewRetencao.Enabled = true;
            btnLiquidacao.Enabled = true;

            btnCancelarConta.Visible = false;
            btnCancelarLiq.Visible = false;
            btnCancelarRetencao.Visible = false;

            // The shared read-only setup runs first. The net value is then forced read-only after
            // it.
            this.AtivarCamposReadOnly();
            mskValorLiquido.ReadOnly = true;
            this.nuFornecedor = null;
            // Stores 0, but the getter recomputes from the retention table, which was already
            // emptied above, so reads also return 0.
            this.ValorRetidoAtivo = 0;
            this.sqNetBanking = 0;
            pnProcessado.Visible = false;
            // Per-payment state is reset so values from the previous record do not reach the next
            // one.
            pagamentoAnt = 0;
        }

        #endregion

        #region Metodos Auxiliares de Eventos

        /// <summary>
        /// Adiciona os eventos nos controles
        /// </summary>
        private void AdicionarEventos()
        {
            // Pairs with RemoverEventos. Each call adds another subscription, so two calls in a
            // row would make each handler run twice.
            this.mskContaBanco.TextChanged += new System.EventHandler(this.mskContaBanco_TextChanged);
            this.mskCentroCusto.TextChanged += new System.EventHandler(this.mskCentroCusto_TextChanged);
            this.mskContaRetencao.TextChanged += new System.EventHandler(this.mskContaRetencao_TextChanged);
        }

        /// <summary>
        /// Remove os eventos nos controles
        /// </summary>
        private void RemoverEventos()
        {
            // Removing with a new delegate still works, because delegates with the same target and
            // method compare equal. Calling this before setting these texts from code, and
            // AdicionarEventos afterwards, keeps the handlers from running in between.
            this.mskContaBanco.TextChanged -= new System.EventHandler(this.mskContaBanco_TextChanged);
            this.mskCentroCusto.TextChanged -= new System.EventHandler(this.mskCentroCusto_TextChanged);
            this.mskContaRetencao.TextChanged -= new System.EventHandler(this.mskContaRetencao_TextChanged);
        }
        #endregion

        #region Eventos dos Controles

        /// <summary>
        /// Any tab change is undone: the form returns to the registration tab unless consult mode
        /// is active. A user therefore cannot move between tabs by clicking; only Preparar decides.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.consulta)
                this.paginas.SelectedTab = tabCadastro;
            else
                this.paginas.SelectedTab = tabConsulta;
        }

        /// <summary>
        /// Starts in cancel mode, then fills the document type combo. RP entry stays disabled, as
        /// case 4 already left it.
        /// </summary>
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            try
            {
                Preparar(4);
                this.CarregarComboTipoDocumento();
                mskRP.Enabled = false;

            }
            catch (Exception ex)
            {
                // Any failure during setup is passed to the shared exception handler, and the form
                // still opens.
                Funcoes.TratarExcecao(ex);
            }
        }


        private void btnIncluir_Click(object sender, EventArgs e)
        {//botao que chama a metodo preparar para inclusão de campos para ser preenchidos
            Preparar(1);
        }


        private void btnConsultar_Click(object sender, EventArgs e)
        {
            // Switches to the search tab with cleared results.
            Preparar(6);
        }


        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Discards the current entry and returns to the initial toolbar state.
            Preparar(4);
        }


        /// <summary>
        /// Deletion runs only after a Yes in the confirmation box.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            //Exibir uma mensagem de confirmação
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    // The wait cursor is restored in the finally block, whether Excluir succeeds
                    // or throws.
                    this.Cursor = Cursors.WaitCursor;
                    //Metodo que exclui o pagamento
                    Excluir();
                    //chamado botao exclui metodo preparar para não atualizar os campos e mostrar vazio
                    Preparar(3);
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }

            }
        }

        /// <summary>
        /// Builds the payment note report. One hashtable holds display parameters for the report,
        /// the other holds the keys used to fetch its data, including the process number typed on
        /// the form.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            MostraEspera espera = new MostraEspera();
            Relatorio report = null;
            string reportName = null;

            // Only the Root profile may edit the report in the viewer. The flag is set before the
            // report is built.
            Viewer.Instance.PermiteEdicao = (frmPrincipal.nm_Perfil == "Root");

            try
            {

                // The wait indicator is hidden before the viewer opens and again in finally, so it
                // also closes when an exception is thrown.
                espera.Executar(true);

                Hashtable parameters = new Hashtable();
                parameters["@Titulo"] = "Nota de Pagamento de Restos a Pagar";

                reportName = "relNotaPagamentoRestosAPagar.frx";
                report = new Relatorio(reportName);

                //Parâmetros definidos no relatorio
                parameters["@Informativo"] = "";
                parameters["@Federacao"] = frmPrincipal.federacao;
                parameters["@Empresa"] = frmPrincipal.nm_unidGestora;
                // Month text from Funcoes.MesExtenso for the form's date, a slash, then the
                // reference year from the main form.
                parameters["@Exercicio"] = Funcoes.MesExtenso(mskData.Mes) + "/" + frmPrincipal.anoReferencia;
                parameters["@Sistema"] = frmPrincipal.RodapeReport;

                report.AddImagem("im_logomarca", frmPrincipal.logoMarca);

                //Montar DataSet de dados
                Hashtable parameter = new Hashtable();
                parameter["nu_cnpj"] = frmPrincipal.nu_cnpj;
                parameter["dt_ano"] = frmPrincipal.anoReferencia;
                parameter["dt_anoMes"] = this.mskData.AnoMes;
                parameter["nu_processo"] = this.mskProcesso.Text;

                DataSet dsData = null;
                // Data is fetched by report name with the CNPJ, year, year-month and process
                // number as keys.
                dsData = Relatorio.getSource(parameter, reportName);
                //Verifica a Assinatura digital.
                AssinaturaRelatorio.setAssinaturaRelatorio(report, ref dsData, parameter, frmPrincipal.flExibirAssinaturaDigitalizada);
                report.RegistrarDados(dsData);
                report.AddParametro(parameters);

                espera.Executar(false);

                // The report is added to the shared viewer instance before that viewer is shown.
                Viewer.Instance.AddRelatorio(report);
                Viewer.Instance.Show();

            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                espera.Executar(false);
            }

        }


        private void btnAjuda_Click(object sender, EventArgs e)
        {
         
        }
         

        #endregion


    }
}
