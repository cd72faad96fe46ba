/*
 * Windows Forms screen that keeps one record keyed by a year and a number, with retention,
 * liquidation and document item tables and a query tab. Every toolbar button routes through
 * Preparar, which sets the mode held in Estado, picks the tab, enables the matching buttons and
 * clears the item tables. Saving and deleting call Gravar and Excluir only after a confirmation
 * dialog, then move the screen to the GRAVAR or EXCLUIR mode. The consulta flag and Estado are
 * shared by tab switching and form closing, so both must stay in step with Preparar. Printing
 * loads a report filtered by the year and number currently typed in.
 */
using System;
using System.Collections;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;
using DevComponents.DotNetBar.Controls;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;
using _ixvivex.Web;

namespace Contabilis
{
    public partial class frmCadRestosAPagar : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// True only in CONSULTAR mode; paginas_SelectedIndexChanged reads it to pin the visible
        /// tab, so every mode change must set it.
        /// </summary>
        private bool consulta = false;

        /// <summary>
        /// Set to false in the constructor when frmPrincipal.MesFechado(2, 1) returns true and
        /// frmPrincipal.Exclusivo is false; Preparar then locks the cadastro tab in every mode
        /// except ALTERAR.
        /// </summary>
        private bool flPodeCadastrar = true;

        /// <summary>
        /// Query result table; Preparar clears its rows when entering CONSULTAR so earlier search
        /// results are not shown.
        /// </summary>
        DataTable DtConsulta = new DataTable();
        DataTable DtRestosAPagar = new DataTable();
        /// <summary>
        /// Item tables for retentions, liquidations and documents start as null; Preparar checks
        /// for null before clearing their rows.
        /// </summary>
        DataTable DtItensRet = null;
        DataTable DtItensLiq = null;
        DataTable DtItensDoc = null;

        /// <summary>
        /// Screen modes for Preparar. GRAVAR and CANCELAR are resting states after an action, not
        /// editing states, and FormClosing lets the form close without a prompt in those states.
        /// </summary>
        private enum Modo
        {
            INCLUIR,
            ALTERAR,
            EXCLUIR,
            CANCELAR,
            GRAVAR,
            CONSULTAR
        }

        /// <summary>
        /// Last mode applied by Preparar. Preparar(Modo.GRAVAR) reads it before overwriting it, and
        /// frmCadastro_FormClosing reads it to decide whether to ask before closing.
        /// </summary>
        private Modo Estado;
        private double vlDocAnterior;
        string menorAnoParametros = null;
        /// <summary>
        /// Built by a field initializer, so frmPrincipal.anoReferencia is read once, when the form
        /// is constructed, before the constructor body runs; it yields "01/01/" followed by that
        /// year value.
        /// </summary>
        string dtDesativacao = "01/01/" + frmPrincipal.anoReferencia;
        private string nuLiqAnterior;

        private string TipoRestos;


        private string dataDesativacao;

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
        private System.Windows.Forms.MaskedTextBox mskUnidOrc;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtHistorico;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.MaskedTextBox mskOrgao;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.MaskedTextBox mskEmpenho;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private _ixvivex.Tauro.Components.MaskDate mskDataEmissao;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox cbbTipo;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private _ixvivex.Tauro.Components.MaskMoney mskValorRP;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.MaskedTextBox mskAno;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label4;
        private _ixvivex.Tauro.Components.MaskMoney mskValorBaixado;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TabControl paginasItem;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.MaskedTextBox mskAcao;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TabPage tabLiquidacao;
        private System.Windows.Forms.Label label44;
        private _ixvivex.Tauro.Components.MaskMoney mskValorRetido;
        private System.Windows.Forms.Label label38;
        private _ixvivex.Tauro.Components.MaskMoney mskValorLiq;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.ComboBox cbbTipoDoc;
        private _ixvivex.Tauro.Components.MaskDate mskDataLiq;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Button btnCancelarLiq;
        private System.Windows.Forms.Button btnRemLiq;
        private System.Windows.Forms.Button btnAddLiq;
        private System.Windows.Forms.MaskedTextBox mskLiq;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Button btnCancelarRetencao;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Button btnRemRet;
        private System.Windows.Forms.Button btnAddRet;
        private _ixvivex.Tauro.Components.MaskMoney mskValorRetencao;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.DataGridView gridViewLiquidacao;
        private System.Windows.Forms.DataGridView gridViewRetencao;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.ComboBox cbbTipoRP;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuEditar;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.MaskedTextBox mskContrato;
        private System.Windows.Forms.MaskedTextBox mskAnoContrato;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_anoEmpenho;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_empenho;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_tipoRP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_emissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_acao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_itemDespesa;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_fonteRecurso;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_contaDebito;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_rp;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_forneCredor;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label lblObrigatorioValorRP;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.MaskedTextBox mskNuDocumento;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label45;
        private _ixvivex.Tauro.Components.MaskDate mskDataDoc;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TabPage tabComplemento;
        private System.Windows.Forms.TabPage tabRetencao;
        private System.Windows.Forms.Panel pnRetencao;
        private System.Windows.Forms.ComboBox cbbLiquidacaoRetencao;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel pnLiquidacao;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_liqRetencao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_contaContabil;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_contaContabil;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_retencao;
        private System.Windows.Forms.TabPage tabDocumento;
        private System.Windows.Forms.Panel pnDocumento;
        private System.Windows.Forms.Button btnAddDoc;
        private System.Windows.Forms.Button btnCancelarDoc;
        private System.Windows.Forms.Button btnRemoverDoc;
        private System.Windows.Forms.ComboBox cbbLiquidacaoDocumento;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.DataGridView gridViewDocumento;
        private System.Windows.Forms.Label label40;
        private _ixvivex.Tauro.Components.MaskMoney mskValorDocumento;
        private System.Windows.Forms.Label label49;
        private _ixvivex.Tauro.Components.MaskMoney mskValorDoc;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_liquidacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_liquidacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_liquidacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_movimentacao;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_liquidacaoDoc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_documento;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_documento;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_Documento;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_documento;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_documento;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.TabPage tabDotacao;
        private System.Windows.Forms.Label lblTipoCredor;
        private _ixvivex.Tauro.Components.DataList dlCredor;
        private System.Windows.Forms.Label label34;
        private _ixvivex.Tauro.Components.DataList dlContaContabil;
        private _ixvivex.Tauro.Components.DataList dlSubElemento;
        private System.Windows.Forms.Label lblElementoExecucao;
        private _ixvivex.Tauro.Components.DataList dlElemento;
        private _ixvivex.Tauro.Components.DataList dlFonteRecurso;
        private _ixvivex.Tauro.Components.DataList dlSubFuncao;
        private _ixvivex.Tauro.Components.DataList dlFuncao;
        private _ixvivex.Tauro.Components.DataList dlModalidade;
        private _ixvivex.Tauro.Components.DataList dlBaseLegal;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private _ixvivex.Tauro.Components.DataList dlContaRetencao;
        private System.Windows.Forms.Panel pnlCamposChave;
        private System.Windows.Forms.TabPage tabContaCorrente;
        private _ixvivex.Tauro.Components.DataList dlContaCorrente;
        private System.Windows.Forms.TextBox mskOperacao;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.TextBox mskBanco;
        private System.Windows.Forms.TextBox mskAgencia;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.RadioButton rbOrigemRPNP;
        private System.Windows.Forms.RadioButton rbOrigemEmpenho;
        private System.Windows.Forms.Label label30;

        /// <summary>
        /// Sets up the designer controls, reads the lowest parameter year for the current CNPJ,
        /// checks whether the month is closed, and switches the grids to designer-defined columns.
        /// </summary>
        public frmCadRestosAPagar()
        {
            InitializeComponent();

            // When frmPrincipal.sg_uf equals "AL", the fonte de recurso list accepts at most 9
            // characters.
            if (frmPrincipal.sg_uf == "AL")
            {
                dlFonteRecurso.MaxLength = 9;
            }

            Hashtable ht = new Hashtable();
            ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
            // The filter table holds only nu_cnpj, so Compute("min(dt_ano)") takes the minimum
            // over all parameter rows of that CNPJ. If there are no rows, Compute returns DBNull
            // and ToString gives an empty string.
            DataTable dtParam = Parametros.Consultar(null, ht);
            Object minimo = dtParam.Compute("min(dt_ano)", "");
            menorAnoParametros = minimo.ToString();

            // A closed month does not stop the form from opening; it only clears flPodeCadastrar
            // and shows an information box, and the lock itself is applied later in Preparar.
            if (frmPrincipal.MesFechado(2, 1) && !frmPrincipal.Exclusivo)
            {
                flPodeCadastrar = false;
                MessageBox.Show("O mês de Janeiro está fechado.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            
            // Without this, binding a DataTable would add one extra column for each data column
            // next to the columns defined in the designer.
            gridConsulta.AutoGenerateColumns = false;
            gridViewRetencao.AutoGenerateColumns = false;
            gridViewLiquidacao.AutoGenerateColumns = false;
            gridViewDocumento.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Passing true locks the key fields (RP type combo, empenho number and year) so an
        /// existing record's key cannot be edited. Passing false unlocks them. Focus then moves to
        /// the tab control so no key field is left focused.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            cbbTipoRP.Enabled  = !sim;
            mskEmpenho.ReadOnly = sim;
            mskAno.ReadOnly = sim;
            paginas.Focus();
        }


        /// <summary>
        /// Central mode switch. Each case sets Estado, the consulta flag, the visible tab, the
        /// status text and two button lists: the first list is enabled, the second disabled. After
        /// the switch it clears the item tables, calls AjustarTelaRP, applies the closed-month lock
        /// and, for INCLUIR, reopens the key fields.
        /// </summary>
        private void Preparar(Modo modo)
        {
            switch (modo)
            {
                case Modo.INCLUIR:
                    Estado = Modo.INCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    // Auto-insert stays enabled while including so the user can toggle it before
                    // saving; the GRAVAR case reads btnAutoInsert.Checked.
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                    // Fields are cleared before being enabled, so a new inclusion never starts
                    // with values from the previous record.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    cbbTipoRP.Focus();
                    break;
                // Fields are not cleared here, because ALTERAR edits the record already loaded on
                // screen; only the key fields are locked through AtivaSomenteLeitura(true).
                case Modo.ALTERAR:
                    Estado = Modo.ALTERAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);
                    mskDataEmissao.Focus();
                    break;
                // After a deletion the fields are cleared and disabled, leaving only include,
                // query and auto-insert as next steps.
                case Modo.EXCLUIR:
                    Estado = Modo.EXCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;
                // Also the starting mode, because frmCadastro_Load calls Preparar(Modo.CANCELAR);
                // the fields are cleared and disabled.
                case Modo.CANCELAR:
                    Estado = Modo.CANCELAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;
                // Estado is not set at the start of this case, because the check below needs the
                // mode that was active before saving.
                case Modo.GRAVAR:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    // Example: the user saved in INCLUIR with auto-insert checked, so the screen
                    // goes straight into a fresh inclusion. The nested call runs the block after
                    // the switch with Estado INCLUIR, and that block runs again here when the call
                    // returns.
                    if (Estado == Modo.INCLUIR && btnAutoInsert.Checked)
                    {
                        Preparar(Modo.INCLUIR);
                    }
                    else
                    {
                        Estado = Modo.GRAVAR;
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    }
                    break;
                // Only this mode sets consulta to true, which keeps the query tab selected until
                // another mode is prepared.
                case Modo.CONSULTAR:
                    Estado = Modo.CONSULTAR;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
            }

            // Only rows are removed; the tables keep their columns, so grids bound to them stay
            // valid.
            if ( DtItensRet != null)
                DtItensRet.Rows.Clear();

            if ( DtItensLiq != null)
                DtItensLiq.Rows.Clear();

            if (DtItensDoc != null)
                DtItensDoc.Rows.Clear();

            AjustarTelaRP();

            // With the month closed, every mode except ALTERAR runs the recursive lock on the
            // cadastro tab. Because this runs after the switch, it overrides the enabling done by
            // the INCLUIR case.
            if (!flPodeCadastrar && !(Estado == Modo.ALTERAR))
            {
                AtivarCamposRecursivamente(tabCadastro, true);
            }

            // Runs after the closed-month lock, so in INCLUIR the RP type combo, year and empenho
            // number stay editable even when the rest of the cadastro tab was just locked.
            if(Estado == Modo.INCLUIR)
            {
                cbbTipoRP.Enabled = true; 
                mskAno.ReadOnly = mskEmpenho.ReadOnly = false;
            }
        }

        /// <summary>
        /// The ativar parameter means lock: true sets text boxes to read-only and disables combo
        /// boxes. A control that has children is only recursed into and is not changed itself.
        /// Controls that are neither TextBoxBase nor ComboBox are left as they are.
        /// </summary>
        private void AtivarCamposRecursivamente(Control container, bool ativar)
        {
            foreach (Control c in container.Controls)
            {
                if (c.HasChildren)
                {
                    // Descends into panels, group boxes and tab pages so fields nested at any
                    // depth are reached.
                    AtivarCamposRecursivamente(c, ativar);
                }

                else if (c is TextBoxBase)
                {
                    ((TextBoxBase)c).ReadOnly = ativar;
                }
                else if (c is ComboBox)
                {
                    ((ComboBox)c).Enabled = !ativar;
                }
            }
        }

        /// <summary>
        /// Attaches the Leave handlers of the empenho number and year fields and the RP type change
        /// handler. Calling it twice without RemoverEvento would attach each handler twice, so the
        /// two methods should be called in pairs.
        /// </summary>
        private void AdicionarEvento()
        {
            this.mskEmpenho.Leave += new System.EventHandler(this.mskEmpenho_Leave);
            this.mskAno.Leave += new System.EventHandler(this.mskAno_Leave);
			 this.cbbTipoRP.SelectedIndexChanged += new System.EventHandler(this.cbbTipoRP_SelectedIndexChanged);
        }

        /// <summary>
        /// Removal works with new delegate instances because delegates compare equal by target and
        /// method, so each line detaches the handler attached by AdicionarEvento.
        /// </summary>
        private void RemoverEvento()
        {
            this.mskEmpenho.Leave -= new System.EventHandler(this.mskEmpenho_Leave);
            this.mskAno.Leave -= new System.EventHandler(this.mskAno_Leave);
			 this.cbbTipoRP.SelectedIndexChanged -= new System.EventHandler(this.cbbTipoRP_SelectedIndexChanged);
        }

        /// <summary>
        /// Forces the selected tab back to the one matching consulta, so clicking another tab has
        /// no effect. Setting SelectedTab raises the event again, but the second pass selects the
        /// tab that is already current, so no further change event follows.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!consulta) paginas.SelectedTab = tabCadastro;
            else paginas.SelectedTab = tabConsulta;
        }

        /// <summary>
        /// The form opens in the idle state: fields cleared and disabled, with only include, query
        /// and auto-insert available.
        /// </summary>
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            Preparar(Modo.CANCELAR);
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar(Modo.INCLUIR);
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar(Modo.CONSULTAR);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar(Modo.CANCELAR);
        }

        /// <summary>
        /// Asks for confirmation first. Preparar(Modo.EXCLUIR) runs only if Excluir returns without
        /// an exception. On failure the screen stays in its current mode with the record still
        /// shown, and the cursor is restored in every case.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    Excluir();
                    Preparar(Modo.EXCLUIR);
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
        /// Builds the report relNotaRestosAPagar.frx for the record on screen and shows it in a
        /// viewer window, with a wait indicator while the data loads.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            MostraEspera mostra = new MostraEspera();
            Relatorio report = new Relatorio("relNotaRestosAPagar.frx");
            Viewer viewer = new Viewer();
            try
            {
                mostra.Executar(true);
                Hashtable hp = new Hashtable();
                hp["@Titulo"] = "RP (Processado/não Processado)";
                hp["@Informativo"] = "";
                hp["@Federacao"] = frmPrincipal.federacao;
                hp["@Empresa"] = frmPrincipal.nm_unidGestora;
                // The exercise label is the written-out reference month, a slash, and the
                // reference year.
                hp["@Exercicio"] = Funcoes.MesExtenso(frmPrincipal.mesReferencia) + "/" + frmPrincipal.anoReferencia;
                hp["@Sistema"] = frmPrincipal.RodapeReport;
                report.AddImagem("im_logomarca", frmPrincipal.logoMarca);

                // The data filter combines the current CNPJ and reference year with the empenho
                // year and number typed in the form, so the report covers the record on screen.
                Hashtable f = new Hashtable();
                f["nu_cnpj"] = frmPrincipal.nu_cnpj;
                f["dt_ano"] = frmPrincipal.anoReferencia;
                f["dt_anoempenho"] = mskAno.Text;
                f["nu_empenho"] = mskEmpenho.Text;

                DataSet Conjunto = Relatorio.getSource(f, "relNotaRestosAPagar.frx");
                report.RegistrarDados(Conjunto);
                report.AddParametro(hp);
                // The wait indicator is closed before the viewer opens; the call in finally closes
                // it again if loading the data throws.
                mostra.Executar(false);
                viewer.AddRelatorio(report);
                viewer.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                mostra.Executar(false);
            }
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Three gates must pass in order: the confirmation dialog, the required-control check
        /// (with the liquidation, retention and document tabs passed separately), then
        /// ValidaCampos. Any failed gate returns without changing the mode. Preparar(Modo.GRAVAR)
        /// runs only after Gravar completes without an exception, so on failure the typed data
        /// stays on screen.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this, new Control[] { tabLiquidacao, tabRetencao, tabDocumento }))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;
                            Gravar();
                            Preparar(Modo.GRAVAR);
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
            }
        }
        /// <summary>
        /// Closing is cancelled by default and allowed only in the cases below. With a null Tag,
        /// INCLUIR and ALTERAR ask for confirmation, and the resting modes close at once. A Tag
        /// whose text is "Close" closes without any prompt. Any other non-null Tag keeps the form
        /// open.
        /// </summary>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            if (this.Tag == null)
            {
                if (Estado == Modo.INCLUIR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) e.Cancel = false;
                }
                if (Estado == Modo.ALTERAR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) e.Cancel = false;
                }
                // These modes hold no unsaved edits, so no prompt is shown.
                if (Estado == Modo.GRAVAR || Estado == Modo.CONSULTAR || Estado == Modo.CANCELAR || Estado == Modo.EXCLUIR)
                {
                    e.Cancel = false;
                }
            }
            else
                if (this.Tag != null && this.Tag.ToString() == "Close")
            {
                e.Cancel = false;
            }

        }

    }
}
