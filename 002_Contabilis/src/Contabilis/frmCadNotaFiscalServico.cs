/*
 * A Windows Forms screen for entering, searching and printing service invoices. It handles three
 * kinds of invoice (avulsa, eletrônica and RANFS), chosen through the public tipoNota field.
 * Preparar is the hub: each toolbar button calls it with a FuncoesAuxiliares.Propriedades mode,
 * and it sets Estado, the consulta flag, the selected tab, the status text and which toolbar
 * buttons and fields are enabled. Load applies the title for the invoice type, drops the RPS tab
 * and fills the year and month combos on the UI thread. For avulsa invoices it also reads the INSS
 * ceiling. Printing builds a report parameter set and sends it to the shared Viewer, but only
 * after the payment check passes.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Report;
using System.ComponentModel;
using DevComponents.DotNetBar;
using _ixvivex.Store;
using _ixvivex.Tauro.Components.ReportFilter.Main;
using System.Collections.Generic;
using Contabilis.Properties;

namespace Contabilis
{
    public partial class frmCadNotaFiscalServico : Office2007Form
    {
        /// <summary>
        /// The grid keeps only its designer-defined columns, because automatic column generation is
        /// turned off before any data is bound. The UF combo is filled once, here, rather than on
        /// each Load.
        /// </summary>
        public frmCadNotaFiscalServico()
        {
            InitializeComponent();
            // Without this, binding DtConsulta would add a column for every field of the query
            // result, next to the designer columns.
            gridConsulta.AutoGenerateColumns = false;
            CarregarComboUF();
        }

        #region Componentes

        /// <summary>
        /// Designer-created controls. The fields from here down to the grid columns are assigned by
        /// InitializeComponent and must keep these names, because Preparar looks up toolbar buttons
        /// by name through toolStrip.Items["..."].
        /// </summary>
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
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditar;
        private System.ComponentModel.BackgroundWorker bgwActivate;
        private System.Windows.Forms.ToolTip toolTipAjuda;
        private System.Windows.Forms.ToolTip toolTipInfoUTC;
        private System.Windows.Forms.ToolStrip miniToolStrip;
        private System.Windows.Forms.ToolStrip tsMovimentacao;
        private System.Windows.Forms.ToolStripButton btnEmpenhoCopia;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox grbNotaFiscalServico;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label8;
        private _ixvivex.Tauro.Components.MaskDate mskEmissao;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cbbNatureza;
        private System.Windows.Forms.TabControl tabNotaFiscal;
        private System.Windows.Forms.TabPage tabServico;
        private System.Windows.Forms.TextBox txtServico;
        private System.Windows.Forms.TabPage tabObra;
        private System.Windows.Forms.TabPage tabRps;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtNumART;
        private System.Windows.Forms.Label lblNome;
        private System.Windows.Forms.TextBox txtNumObra;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtSerieRps;
        private _ixvivex.Tauro.Components.MaskDate mskEmissaoRps;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.MaskedTextBox mskNumRps;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cbbTipoRps;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TabPage tabIntermediario;
        private System.Windows.Forms.ComboBox cbbEconomicoIntermediario;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.ComboBox cbbUf;
        private System.Windows.Forms.TabPage tabBaseCalculo;
        private System.Windows.Forms.GroupBox grbEmpenho;
        private _ixvivex.Tauro.Components.MaskMoney txtInssRetido;
        private System.Windows.Forms.Label label39;
        private _ixvivex.Tauro.Components.MaskMoney txtAliqIrrf;
        private System.Windows.Forms.Label label29;
        private _ixvivex.Tauro.Components.MaskMoney txtAliqInss;
        private System.Windows.Forms.Label label33;
        private _ixvivex.Tauro.Components.MaskMoney txtOutras;
        private System.Windows.Forms.Label label21;
        private _ixvivex.Tauro.Components.MaskMoney txtCsll;
        private System.Windows.Forms.Label label23;
        private _ixvivex.Tauro.Components.MaskMoney txtCofins;
        private System.Windows.Forms.Label label26;
        private _ixvivex.Tauro.Components.MaskMoney txtPis;
        private System.Windows.Forms.Label label28;
        private _ixvivex.Tauro.Components.MaskMoney txtIrrf;
        private System.Windows.Forms.Label label22;
        private _ixvivex.Tauro.Components.MaskMoney txtInss;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label3;
        private _ixvivex.Tauro.Components.MaskMoney txtIssRetido;
        private System.Windows.Forms.Label label37;
        private _ixvivex.Tauro.Components.MaskMoney txtIss;
        private System.Windows.Forms.Label label25;
        private _ixvivex.Tauro.Components.MaskMoney txtValorLiquido;
        private System.Windows.Forms.Label label27;
        private _ixvivex.Tauro.Components.MaskMoney txtAliqIss;
        private System.Windows.Forms.Label label31;
        private _ixvivex.Tauro.Components.MaskMoney txtDescCondicionado;
        private System.Windows.Forms.Label label32;
        private _ixvivex.Tauro.Components.MaskMoney txtValorTributavel;
        private System.Windows.Forms.Label label43;
        private _ixvivex.Tauro.Components.MaskMoney txtDescIncondicionado;
        private System.Windows.Forms.Label label30;
        private _ixvivex.Tauro.Components.MaskMoney txtValorServico;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chbPIS;
        private System.Windows.Forms.CheckBox chbIssRetido;
        private System.Windows.Forms.CheckBox chbOutras;
        private System.Windows.Forms.CheckBox chbCofins;
        private System.Windows.Forms.CheckBox chbISS;
        private System.Windows.Forms.CheckBox chbCSLL;
        private System.Windows.Forms.CheckBox chbIRRF;
        private System.Windows.Forms.CheckBox chbINSS;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.ToolStripButton btnStatus;
        private DevComponents.DotNetBar.ItemContainer itemContainerTributosTaxas;
        private DevComponents.DotNetBar.ButtonItem btnUnidadeFinanceira;
        private DevComponents.DotNetBar.ButtonItem btnMulta;
        private DevComponents.DotNetBar.ButtonItem btnAliquotaServico;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripStatus;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFinalizar;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCancelar;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemClonar;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemImprimirDAM;
        private _ixvivex.Tauro.Components.DataList dlTomador;
        private _ixvivex.Tauro.Components.DataList dlContribuinte;
        private _ixvivex.Tauro.Components.DataList dlIntermediario;
        private _ixvivex.Tauro.Components.DataList dlMunicipio;
        private System.Windows.Forms.CheckBox chbDescIncondicionado;
        private System.Windows.Forms.CheckBox chbDescCondicionado;
        private _ixvivex.Tauro.Components.DataList dlEconomico;
        private _ixvivex.Tauro.Components.DataList dlServico;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemImprimirGuiaInss;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemGerarXml;
        private _ixvivex.Tauro.Components.TaskManager taskManagerNotaFiscal;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.ComboBox cbbAno;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.ComboBox cbbMes;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_nota_fiscal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_ano;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_autenticacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_notaFiscal;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cpfCnpjContribuinte;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_contribuinte;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_tomador;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_emissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_servico;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_percBaseCalculo;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_ramoAtividade;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_economico;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_tributavel;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_regimetributacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn iss;
        private System.Windows.Forms.DataGridViewImageColumn imgSituacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_municipio_contribuinte;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_municipio_tomador;
        private System.Windows.Forms.DataGridViewTextBoxColumn sg_uf_tomador;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_cidade_tomador;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_anoCompetencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_mesCompetencia;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Campos Fixos

        // Campos de controle
        int Estado;
        /// <summary>
        /// Estado holds the current Propriedades mode as an int, and the Gravar branch of Preparar
        /// reads it before overwriting it. consulta is true only in Consultar mode;
        /// paginas_SelectedIndexChanged uses it to lock which tab is visible.
        /// </summary>
        bool consulta = false;

        #endregion

        #region Propriedades

        /// <summary>
        /// State of the loaded invoice. dtAno and sqNotaFiscalServico are the keys passed as dt_ano
        /// and sq_notaFiscal when printing. btnIncluir_Click resets the four nullable fields so
        /// that values from a previously opened invoice do not carry over into a new one.
        /// </summary>
        string dtAno;
        int sqNotaFiscalServico;
        int sqServicoEconomico;
        DateTime? dtFinalizacao;
        DateTime? dtCancelamento;
        string nuAutenticacao;
        int? nuNota;
        public int? tipoCancelamento;
        public string mensagemCancelamento;

        /// <summary>
        /// Defaults to AVULSA. A caller picking another type must set it before the form's Load
        /// runs, because Load sets the title from it and only reads the INSS ceiling for AVULSA.
        /// </summary>
        public Tipo tipoNota = Tipo.AVULSA;

        #endregion

        #region "DATATABLE"

        /// <summary>
        /// DtConsulta is created once and cleared, not replaced, when entering Consultar mode.
        /// DtItens may stay null; Preparar only clears its rows when it exists.
        /// </summary>
        DataTable DtConsulta = new DataTable();
        DataTable DtItens = null;
        /// <summary>
        /// limiteTributavel is a percentage used by ValidaCampos to find the lowest allowed taxable
        /// value. While it is 0, the taxable value may not be lower than the full service value.
        /// valorTetoINSS stays 0 unless Load finds a non-empty vl_inss for an avulsa invoice.
        /// </summary>
        double limiteTributavel = 0;
        double valorTetoINSS = 0;

        #endregion

        AttachFile attachFile = null;

        /// <summary>
        /// Called with true in Alterar mode and false in Incluir mode. As written, its only effect
        /// is to move focus to the tab control.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            paginas.Focus();
        }

        /// <summary>
        /// Switches the form into one of the Propriedades modes. The modes differ in which toolbar
        /// buttons are enabled, whether the fields are cleared and whether they are editable. In
        /// every mode, any rows in DtItens are cleared after the switch.
        /// </summary>
        private void Preparar(int modo)
        {
            switch (modo)
            {
                // Incluir mode: fields are cleared and editable, and only Gravar, Cancelar and
                // AutoInsert are enabled, so the user can only save or abandon the new record.
                case (int)FuncoesAuxiliares.Propriedades.Incluir:
                    Estado = (int)FuncoesAuxiliares.Propriedades.Incluir;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    break;
                // Alterar mode keeps the loaded field values: unlike Incluir, it does not call
                // LimparCampo. Excluir and Imprimir stay available for the record being edited.
                case (int)FuncoesAuxiliares.Propriedades.Alterar:
                    Estado = (int)FuncoesAuxiliares.Propriedades.Alterar;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);
                    break;
                case (int)FuncoesAuxiliares.Propriedades.Excluir:
                    Estado = (int)FuncoesAuxiliares.Propriedades.Excluir;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";

                    // btnExcluir is in both lists. The later call disables it, so it ends up
                    // disabled in Excluir mode.
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;
                // Cancelar is the idle state. Fields are cleared and locked, and only Incluir,
                // Consultar and AutoInsert are enabled. Load also uses this mode to put the form
                // in its starting state.
                case (int)FuncoesAuxiliares.Propriedades.Cancelar:
                    Estado = (int)FuncoesAuxiliares.Propriedades.Cancelar;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;
                // Estado is still the previous mode at this point, so the check below can tell
                // whether the save came from an insert.
                case (int)FuncoesAuxiliares.Propriedades.Gravar:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    // Example: with AutoInsert checked, saving a new invoice goes straight back
                    // into Incluir through a recursive call, so another invoice can be typed.
                    // Saving after Alterar, or with AutoInsert off, ends in the locked Gravar
                    // state.
                    if (Estado == (int)FuncoesAuxiliares.Propriedades.Incluir && btnAutoInsert.Checked)
                        Preparar((int)FuncoesAuxiliares.Propriedades.Incluir);
                    else
                    {
                        Estado = (int)FuncoesAuxiliares.Propriedades.Gravar;

                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    }
                    break;
                // Consultar mode switches to the search tab and empties the previous results.
                // Clearing DtConsulta and detaching the grid's DataSource avoids showing stale
                // rows before the next search.
                case (int)FuncoesAuxiliares.Propriedades.Consultar:
                    Estado = (int)FuncoesAuxiliares.Propriedades.Consultar;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);


                    Funcoes.LimparCampo(this);
                    DtConsulta.Clear();
                    gridConsulta.DataSource = null;

                    txtBuscar.Focus();
                    break;
            }
            if (DtItens != null)
                DtItens.Rows.Clear();
        }

        /// <summary>
        /// Attaches the nature combo handler, and the shared CalculaTributavelCheckedChanged
        /// handler to all eight tax checkboxes, so toggling any one of them runs the same
        /// recalculation. Its list must match RemoverEvento exactly. Because += adds a subscription
        /// each time, calling it twice without RemoverEvento in between would run each handler
        /// twice.
        /// </summary>
        private void AdicionarEvento()
        {
            cbbNatureza.SelectedIndexChanged += cbbNatureza_SelectedIndexChanged;
            chbIssRetido.CheckedChanged += CalculaTributavelCheckedChanged;
            chbCSLL.CheckedChanged += CalculaTributavelCheckedChanged;
            chbOutras.CheckedChanged += CalculaTributavelCheckedChanged;
            chbIRRF.CheckedChanged += CalculaTributavelCheckedChanged;
            chbCofins.CheckedChanged += CalculaTributavelCheckedChanged;
            chbINSS.CheckedChanged += CalculaTributavelCheckedChanged;
            chbPIS.CheckedChanged += CalculaTributavelCheckedChanged;
            chbISS.CheckedChanged += CalculaTributavelCheckedChanged;
        }

        /// <summary>
        /// Detaches the same handlers, so controls can be filled in code without firing the
        /// recalculation. Removing a handler that is not attached has no effect, so calling this
        /// first is harmless.
        /// </summary>
        private void RemoverEvento()
        {
            cbbNatureza.SelectedIndexChanged -= cbbNatureza_SelectedIndexChanged;
            chbIssRetido.CheckedChanged -= CalculaTributavelCheckedChanged;
            chbCSLL.CheckedChanged -= CalculaTributavelCheckedChanged;
            chbOutras.CheckedChanged -= CalculaTributavelCheckedChanged;
            chbIRRF.CheckedChanged -= CalculaTributavelCheckedChanged;
            chbCofins.CheckedChanged -= CalculaTributavelCheckedChanged;
            chbINSS.CheckedChanged -= CalculaTributavelCheckedChanged;
            chbPIS.CheckedChanged -= CalculaTributavelCheckedChanged;
            chbISS.CheckedChanged -= CalculaTributavelCheckedChanged;
        }

        /// <summary>
        /// Keeps the visible tab tied to the mode. Any tab change the user makes is undone: the
        /// search tab while consulta is true, the entry tab otherwise.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }

        /// <summary>
        /// Sets up the form by invoice type and starts in the idle Cancelar state. Work that
        /// touches controls runs inside Invoke, so the background tasks only marshal back to the UI
        /// thread.
        /// </summary>
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            try
            {
                // The title label is moved left by an amount that fits each title's length: 80 for
                // the electronic title and 152 for the longer RANFS title. The avulsa title keeps
                // the designer position.
                if (tipoNota == Tipo.ELETRONICA)
                {
                    this.Text = "Nota Fiscal de Serviço Eletrônica";
                    label6.Text = "Nota Fiscal de Serviço Eletrônica";
                    label6.Left -= 80;
                }
                else if (tipoNota == Tipo.RANFS)
                {
                    this.Text = "Registro Auxiliar de Nota Fiscal de Serviço";
                    label6.Text = "Registro Auxiliar de Nota Fiscal de Serviço";
                    label6.Left -= 152;
                }
                else
                {
                    this.Text = "Nota Fiscal de Serviço";
                    label6.Text = "Nota Fiscal de Serviço";
                    label6.Left = label6.Left;
                }

                Preparar((int)FuncoesAuxiliares.Propriedades.Cancelar);

                // The RPS tab is removed from the invoice tab control for every invoice type, so
                // its fields are never shown on this form.
                tabNotaFiscal.Controls.Remove(tabRps);

                // The task only calls Invoke, so the year and month combos are filled on the UI
                // thread. Handlers are detached around the fill so that setting the combos does
                // not run the nature and tax recalculation handlers.
                System.Threading.Tasks.Task.Factory.StartNew(() =>
                {
                    Invoke(new Action(() =>
                    {
                        RemoverEvento();
                        CarregarComboAno();
                        CarregarComboMes();
                        AdicionarEvento();
                    }));
                }).ContinueWith(task =>
                {
                    if (task.Exception != null) Funcoes.TratarExcecao(task.Exception);
                });
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }

            // This runs after, and outside, the try block, so it is reached even if the setup
            // above threw. The INSS ceiling is only loaded for avulsa invoices.
            if (tipoNota == Tipo.AVULSA)
            {
                System.Threading.Tasks.Task.Factory.StartNew(() =>
                {
                    Invoke(new Action(() =>
                    {
                        var parametrosDeConsulta = new Hashtable();
                        parametrosDeConsulta["nu_cnpj"] = frmPrincipal.nu_cnpj;

                        DataTable DtTetoINSS = NotaFiscalServico.ConsultarTetoDescontoINSS();

                        // The value is parsed only when the first row exists and vl_inss is not
                        // empty; otherwise valorTetoINSS keeps its previous value, which starts at
                        // 0. Double.Parse uses the current culture's number format.
                        if (DtTetoINSS != null && DtTetoINSS.Rows.Count > 0 && !string.IsNullOrEmpty(DtTetoINSS.Rows[0]["vl_inss"].ToString()))
                        {
                            valorTetoINSS = Double.Parse(DtTetoINSS.Rows[0]["vl_inss"].ToString());
                        }
                    }));
                }).ContinueWith(task =>
                {
                    if (task.Exception != null) Funcoes.TratarExcecao(task.Exception);
                });
            }
        }

        /// <summary>
        /// Only avulsa invoices can be created here; the other types show a message directing the
        /// user to the web module.
        /// </summary>
        private void btnIncluir_Click(object sender, EventArgs e)
        {
            if (tipoNota == Tipo.AVULSA)
            {
                Preparar((int)FuncoesAuxiliares.Propriedades.Incluir);
                // Resetting these fields means a new invoice starts with no status, authentication
                // or number left over from the last invoice shown.
                dtCancelamento = null;
                dtFinalizacao = null;
                nuAutenticacao = null;
                nuNota = null;
                // The emission date comes from the server clock, not the local machine, and is
                // formatted with the current culture's short date pattern.
                mskEmissao.Text = Funcoes.DataHoraServidor().ToShortDateString();
                btnStatus.Visible = false;
            }
            else
            {
                MessageBox.Show("Não é possível Incluir, por favor use o módulo web.", "INFORMAÇÃO", MessageBoxButtons.OK);
            }
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar((int)FuncoesAuxiliares.Propriedades.Consultar);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar((int)FuncoesAuxiliares.Propriedades.Cancelar);
            // The status button is hidden because no invoice is loaded after cancelling.
            btnStatus.Visible = false;
        }

        /// <summary>
        /// Records are never deleted from this form; the message tells the user to cancel the
        /// invoice instead.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Não é possível realizar a exclusão, por favor cancele.", "INFORMAÇÃO", MessageBoxButtons.OK);
        }

        /// <summary>
        /// Prints the current invoice through the relNotaFiscalServico.frx report. For avulsa
        /// invoices that are not drafts, it first checks that the payment has been made. The report
        /// title depends on tipoNota, and a prefeito signature and a provider logo are added only
        /// under the conditions below.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            Hashtable parametros = new Hashtable();

            parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
            parametros["dt_ano"] = dtAno;
            parametros["sq_notaFiscal"] = sqNotaFiscalServico;
            var nfs = new NotaFiscalServico();

            // Example: an avulsa invoice whose status button reads "Finalizada" is blocked until
            // getSituacaoPagamentoNota returns true, while one reading " rascunho " passes,
            // because the text is trimmed and upper-cased. Eletrônica and RANFS invoices skip this
            // check.
            if (tipoNota == Tipo.AVULSA && btnStatus.Text.ToUpper().Trim() != "RASCUNHO" && !nfs.getSituacaoPagamentoNota(parametros))
            {
                MessageBox.Show("Não é possível imprimir porque a arrecadação ainda não foi paga!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            MostraEspera mostraEspera = new MostraEspera();
            Relatorio relatorio = new Relatorio("relNotaFiscalServico.frx");

            // Report editing in the viewer is allowed only for the "Root" profile.
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";


            try
            {

                mostraEspera.Executar(true);
                Hashtable parametrosRelatorio = new Hashtable();

                if (tipoNota == Tipo.AVULSA)
                {
                    parametrosRelatorio["@Titulo"] = "NOTA FISCAL AVULSA DE SERVIÇO - NFA";
                }
                else if (tipoNota == Tipo.RANFS)
                {
                    parametrosRelatorio["@Titulo"] = "REGISTRO AUXILIAR DE NOTA FISCAL DE SERVIÇO - RANFS";
                }
                else
                {
                    parametrosRelatorio["@Titulo"] = "NOTA FISCAL DE SERVIÇO ELETRÔNICA - NFS-e";
                }


                parametrosRelatorio["@Informativo"] = "";
                parametrosRelatorio["@Contador"] = frmPrincipal.nm_contador;
                parametrosRelatorio["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                parametrosRelatorio["@Federacao"] = frmPrincipal.federacao;
                parametrosRelatorio["@Empresa"] = frmPrincipal.nm_unidGestora;
                parametrosRelatorio["@Usuario"] = frmPrincipal.nm_Usuario;
                parametrosRelatorio["@Sistema"] = frmPrincipal.RodapeReport;
                relatorio.AddImagem("im_fundoQrCode", Funcoes.ImageToArray(Resources.fundoQrCode));


                // The signature is added when the numeric reference month is earlier than the
                // previous reference month, or when the year is closed, and only if a signature
                // image exists. Example: a reference month converting to "03" against
                // mesReferenciaAnt "05" gives 3 < 5, so the image is added.
                if ((int.Parse(Funcoes.MesNumerico(frmPrincipal.mesReferencia)) < int.Parse(frmPrincipal.mesReferenciaAnt) || frmPrincipal.AnoEncerrado) && frmPrincipal.AssinaturaPrefeito != null)
                {
                    relatorio.AddImagem("im_prefeito", frmPrincipal.AssinaturaPrefeito);
                }

                DataSet dataGeral = Relatorio.getSource(parametros, "relNotaFiscalServico.frx");

                relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);

                // gd_logomarca is read from the grid row. The file id is the part before the first
                // dot, so "abc.png" gives "abc", and the downloaded bytes become the provider
                // image.
                if (!string.IsNullOrEmpty(setCampoByGrid("gd_logomarca").ToString()))
                {
                    string idFile = setCampoByGrid("gd_logomarca").ToString().Split('.')[0];
                    relatorio.AddImagem("im_prestador", attachFile.Download(idFile).ByteArray);
                }
                relatorio.RegistrarDados(dataGeral, new ReportFilter("").getFilterData());

                relatorio.AddParametro(parametrosRelatorio);

                // The wait indicator is turned off before the viewer opens. The finally block
                // turns it off again, so it is also cleared when any step above throws.
                mostraEspera.Executar(false);
                Viewer.Instance.AddRelatorio(relatorio);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                mostraEspera.Executar(false);
            }
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Checks the entry fields in order and stops at the first failure: it shows a message,
        /// focuses that field and returns false. The taxable-value check comes first, so it runs
        /// before the service value is checked for zero.
        /// </summary>
        private bool ValidaCampos()
        {
            // The lowest allowed taxable value is the service value minus limiteTributavel percent
            // of it. Example: a service of 1000 with limiteTributavel 20 gives 1000 − 200 = 800,
            // so a taxable value of 750 is rejected and the message shows 800 in currency format.
            if (Double.Parse(txtValorTributavel.Text) < (Double.Parse(txtValorServico.Text) - (Double.Parse(txtValorServico.Text) * limiteTributavel) / 100))
            {
                MessageBox.Show("Valor tributável inválido, ele não pode ser menor que " + ((Double.Parse(txtValorServico.Text)) - (Double.Parse(txtValorServico.Text) * limiteTributavel) / 100).ToString("C2") + ".", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtValorTributavel.Focus();
                return false;
            }

            if (String.IsNullOrEmpty(txtServico.Text))
            {
                MessageBox.Show("Descrição do Serviço Não Informado!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtServico.Focus();
                return false;
            }

            // An empty service value text is not treated as zero here; only text that parses to
            // exactly 0 is rejected.
            if (!String.IsNullOrEmpty(txtValorServico.Text) && Double.Parse(txtValorServico.Text) == 0)
            {
                MessageBox.Show("O campo [Valor Serviço] é obrigatório!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                txtValorServico.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Saving happens only after the user answers Yes to the confirmation. The clicked sender
        /// is passed on to GravarNota.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                GravarNota(sender);
            }
        }
    }
}
