/*
 * Drives a Windows Forms screen for entering, querying, printing and deleting accountability
 * records, each with an in-memory table of items. Preparar(modo) is the single place that switches
 * the screen between include, alter, delete, cancel, save and query modes: it sets Estado and the
 * consulta flag, picks the visible tab, enables or disables toolbar buttons, clears fields and
 * empties DtItens. The toolbar handlers call it after their work succeeds, and the tab-change
 * handler uses the consulta flag so the user cannot leave the tab the current mode chose. Saving
 * and deleting ask for confirmation first; saving also runs field and return validation. Printing
 * builds parameter and filter tables for a report file and hands the result to the shared viewer.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Drawing;
using DevComponents.DotNetBar;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.Controls;
using System.Data;
using _ixvivex.Dados;
using _ixvivex.Tauro.Components;

namespace Contabilis
{
    public partial class frmCadPrestacaoContas : DevComponents.DotNetBar.Office2007Form
    {
        #region local vars

        /// <summary>
        /// Current mode code as set by Preparar: 1 include, 2 alter, 3 delete, 4 cancel, 5 saved, 6
        /// query. Preparar(5) reads the previous value before overwriting it to decide whether to
        /// start a new inclusion.
        /// </summary>
        private int Estado;
        /// <summary>
        /// Key passed as the sq_notaPag filter when the report is printed, so it must hold the
        /// current record's key before btnImprimir_Click runs.
        /// </summary>
        private int sqNotaPag;
        private int cdAgencia;
        private int cdBanco;
        private int sqContasAPagar;
        private int sqPrestacaoContas;
        private string dtAnoContasAPagar = null;
        DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Item rows shown in gvItensPrestacao; created in the constructor, bound to the grid on
        /// load, and emptied at the end of every Preparar call.
        /// </summary>
        DataTable DtItens = null;
        DataTable DtLiqRet = new DataTable();
        /// <summary>
        /// True only in query mode (Preparar(6)); paginas_SelectedIndexChanged uses it to pin the
        /// selected tab to either the query page or the entry page.
        /// </summary>
        private bool consulta = false;

        #endregion

        #region Componentes

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Label lblTitulo;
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
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.TabControl paginas;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private _ixvivex.Tauro.Components.MaskDate mskDataLiq;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditar;
        private System.Windows.Forms.ToolTip toolTipAjuda;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblAsteriscosDtNota;
        private _ixvivex.Tauro.Components.MaskDate mskDtPrestacao;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtFornecedorEmpenho;
        private System.Windows.Forms.Label lblFornecedor;
        private System.Windows.Forms.GroupBox gbLiquidacao;
        private System.Windows.Forms.MaskedTextBox txtNuLiquidacao;
        private System.Windows.Forms.Label label23;
        private _ixvivex.Tauro.Components.MaskDate mskDataLiquidacao;
        private System.Windows.Forms.Label lblDtLiquidacao;
        private System.Windows.Forms.GroupBox gbPagamento;
        private _ixvivex.Tauro.Components.MaskDate mskDataPagamento;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TabControl paginasItem;
        private System.Windows.Forms.TextBox mskVlDevolucao;
        private System.Windows.Forms.TextBox mskVlUtilizado;
        private System.Windows.Forms.TextBox mskVlSuprimento;
        private System.Windows.Forms.Button btnUpDown;
        private System.Windows.Forms.TabPage tabItens;
        private System.Windows.Forms.Label label13;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblSumario;
        private System.Windows.Forms.CheckBox chkAll;
        private _ixvivex.Tauro.Components.FindBox txtPesquisarEmAnalise;
        private _ixvivex.Tauro.Components.MaskMoney txtVlDoc;
        private System.Windows.Forms.ComboBox comboTpDoc;
        private System.Windows.Forms.TextBox txtDsDoc;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private _ixvivex.Tauro.Components.MaskDate mskDtDoc;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnCancelarItem;
        private System.Windows.Forms.Button btnRemItem;
        private System.Windows.Forms.Button btnAddItem;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel pnDados;
        private System.Windows.Forms.Label lblObrigatorioNuDoc;
        private System.Windows.Forms.TabPage tabAnexo;
        private _ixvivex.Tauro.Components.DocGrid docGrid;
        private System.Windows.Forms.MaskedTextBox txtNuDoc;
        private System.Windows.Forms.TabPage tabDevolucao;
        private System.Windows.Forms.MaskedTextBox mskAgencia;
        private System.Windows.Forms.MaskedTextBox mskBanco;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label29;
        private _ixvivex.Tauro.Components.MaskMoney txtVlDevolucao;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private _ixvivex.Tauro.Components.MaskDate mskDtDevolucao;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtObsDevolucao;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.MaskedTextBox txtNuDocDevolucao;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private DevComponents.DotNetBar.Controls.GroupPanel gpResumo;
        private System.Windows.Forms.Label lblAgencia;
        private System.Windows.Forms.Label lblBanco;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.GroupBox gbEmpenho;
        private _ixvivex.Tauro.Components.MaskDate mskDataEmp;
        private System.Windows.Forms.TextBox txtTipoEmp;
        private System.Windows.Forms.TextBox txtDotacao;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.MaskedTextBox txtNuEmpenho;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_processo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_pagamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_empenho;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_forneCredor;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_pag;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_pagoLiq;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_utilizado;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_devolvido;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtDocPagamento;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.MaskedTextBox mskNumDocPagamento;
        private System.Windows.Forms.Label label39;
        private _ixvivex.Tauro.Components.MaskDate mskDtDocPagamento;
        private System.Windows.Forms.Label label24;
        private _ixvivex.Tauro.Components.DataList dlContaCorrente;
        private System.Windows.Forms.Label label30;
        private _ixvivex.Tauro.Components.DataList dlCredor;
        private _ixvivex.Tauro.Components.DataList dlPagamento;
        private System.Windows.Forms.DataGridView gvItensPrestacao;
        private _ixvivex.Tauro.Components.TaskManager taskManagerPrestacaoContas;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkEmAnalise;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_doc;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_requisicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_documento;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_documento;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_cnpjCpfForneCredor;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_documento;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cnpjCpfForneCredor;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_docPagamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_docPagamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_docPagamento;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Construtor

        /// <summary>
        /// Builds the designer controls, applies the initial grid setting and then defines the
        /// column layout of the item table the grid binds to on load.
        /// </summary>
        public frmCadPrestacaoContas()
        {
            // Requerido para designer.
            InitializeComponent();

            // Determina valores iniciais.
            Inicializar();

            // With auto-generation off, only the designer-defined columns appear and they pick
            // values from DtItens by their data property names, so any extra columns below stay
            // hidden.
            this.gvItensPrestacao.AutoGenerateColumns = false;

            // Columns.Add with only a name creates string-typed columns, so values such as
            // vl_documento and dt_documento are held as text and must be parsed wherever they are
            // used as numbers or dates.
            this.DtItens = new DataTable();
            this.DtItens.Columns.Add("nu_cnpjCpfForneCredor");
            this.DtItens.Columns.Add("nm_forneCredor");
            this.DtItens.Columns.Add("tp_docPagamento");
            this.DtItens.Columns.Add("nu_documento");
            this.DtItens.Columns.Add("vl_documento");
            this.DtItens.Columns.Add("ds_documento");
            this.DtItens.Columns.Add("dt_documento");
            this.DtItens.Columns.Add("nu_processo");
            this.DtItens.Columns.Add("sq_notaPag");
            this.DtItens.Columns.Add("nm_tipoDocPagamento");
            this.DtItens.Columns.Add("sq_itemprestacao");
            this.DtItens.Columns.Add("dt_pagamento");
            this.DtItens.Columns.Add("ds_docPagamento");
            this.DtItens.Columns.Add("nu_docPagamento");

            // Accounting event and debit/credit account codes are kept per item alongside the
            // document data.
            this.DtItens.Columns.Add("cd_eventoPcasp");
            this.DtItens.Columns.Add("cd_contaDebitada");
            this.DtItens.Columns.Add("cd_contaCreditada");
            this.DtItens.Columns.Add("cd_subEventoPcasp");
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Inicializar os dados necessário
        /// </summary>

        private void Inicializar()
        {
            // Stops the query grid from creating its own columns so it shows only the designer
            // columns when DtConsulta is bound.
            this.gridConsulta.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Ignores its argument; the only effect is moving focus to the tab control.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            this.paginas.Focus();
        }

        /// <summary>
        /// Each branch sets Estado and consulta first, then the tab, status text and toolbar state,
        /// because paginas_SelectedIndexChanged reads consulta when the tab changes. Values outside
        /// 1 to 6 match no case and only clear DtItens.
        /// </summary>
        private void Preparar(int modo)
        {
            switch (modo)
            {
                // Include mode clears every field and enables the whole form before re-enabling
                // the item buttons; the payment list stays selectable while its value text is
                // read-only, and the return section is turned off until needed.
                case 1: // incluir
                    this.Estado = 1;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);

                    AtivaSomenteLeitura(false);
                    Funcoes.AtivarCampo(new System.Windows.Forms.Control[] { this.btnUpDown, this.btnAddItem, this.btnRemItem }, true);
                    this.mskDtPrestacao.ReadOnly = false;
                    this.dlPagamento.ReadOnlyAll = false;
                    this.dlPagamento.ReadOnlyValue = true;
                    this.habilitarDevolucao(false);

                    break;

                // Alter mode does not call LimparCampo, so the values already loaded into the form
                // stay in place for editing; Excluir and Imprimir become available because a
                // record is present.
                case 2: // alterar
                    this.Estado = 2;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);


                    Funcoes.AtivarCampo(this, true);

                    AtivaSomenteLeitura(true);

                    Funcoes.AtivarCampo(new System.Windows.Forms.Control[] { this.btnUpDown, this.btnAddItem, this.btnRemItem }, true);

                    break;

                // Delete mode runs after a successful delete: the form is cleared and disabled,
                // the item grid is unbound and the item buttons are turned off.
                case 3: // excluir
                    this.Estado = 3;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"]}, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);

                    Funcoes.AtivarCampo(this.paginasItem, false);

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    // Unbinding the grid makes it drop the rows it showed; a later Preparar(4)
                    // through the load handler is not needed to rebind because btnIncluir_Click
                    // leads back into include mode, which leaves the grid source as it is.
                    this.gvItensPrestacao.DataSource = null;
                    this.gvItensPrestacao.Refresh();

                    lblSumario.Text = "";

                    Funcoes.AtivarCampo(new System.Windows.Forms.Control[] { this.btnUpDown, this.btnAddItem, this.btnRemItem }, false);
                    this.habilitarDevolucao(false);

                    break;

                // Cancel mode is also the starting state set on load, so the form opens cleared
                // and disabled with only Incluir, Consultar and AutoInsert available.
                case 4: // cancelar
                    this.Estado = 4;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);

                    Funcoes.AtivarCampo(this.paginasItem, false);

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    this.gvItensPrestacao.DataSource = null;
                    this.gvItensPrestacao.Refresh();

                    lblSumario.Text = "";

                    Funcoes.AtivarCampo(new System.Windows.Forms.Control[] { this.btnUpDown, this.btnAddItem, this.btnRemItem }, false);

                    break;

                // Estado is not assigned before the check below, so it still holds the mode that
                // was active when Gravar was pressed.
                case 5: // gravar
                    consulta = false;

                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    // With auto-insert checked after an inclusion, the screen goes straight back
                    // into include mode (Estado stays 1) so the next record can be typed; the item
                    // buttons are enabled again after that call.
                    if ((Estado == 1) && (btnAutoInsert.Checked == true))
                    {

                        this.Preparar(1);
                        Funcoes.AtivarCampo(new System.Windows.Forms.Control[] { this.btnUpDown, this.btnAddItem, this.btnRemItem }, true);
                    }
                    else
                    {
                        // Any other save, for example after alter mode or after an inclusion
                        // without auto-insert, ends in an idle, disabled form with the item grid
                        // unbound.
                        this.Estado = 5; //Gravar

                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);


                        this.gvItensPrestacao.DataSource = null;
                        this.gvItensPrestacao.Refresh();

                        lblSumario.Text = "";

                        Funcoes.AtivarCampo(new System.Windows.Forms.Control[] { this.btnUpDown, this.btnAddItem, this.btnRemItem }, false);
                        this.habilitarDevolucao(false);
                    }

                    break;

                // Query mode sets consulta to true before choosing the query tab so the tab
                // handler does not force the entry tab back; previous query results are cleared
                // and the grid unbound.
                case 6://Consultar

                    this.Estado = 6;
                    this.consulta = true;
                    paginas.SelectedTab = tabConsulta;

                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);

                    Funcoes.LimparCampo(this);

                    this.DtConsulta.Clear();
                    this.gridConsulta.DataSource = null;

                    txtBuscar.Focus();
                    break;

            }

            // Runs after every branch, so leaving any mode discards the item rows typed so far; on
            // the auto-insert path it runs once inside the nested Preparar(1) call and again here,
            // which leaves the same empty table.
            if (DtItens != null)
                DtItens.Rows.Clear();

        }

        #endregion

        #region Eventos


        /// <summary>
        /// Any tab change the user makes is undone by reselecting the tab that matches consulta;
        /// when the tab is already the target, setting it again does not change the index, so the
        /// handler does not loop.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.consulta == false)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }

        /// <summary>
        /// Exceptions during setup are reported through TratarExcecao instead of stopping the form
        /// from opening.
        /// </summary>
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            try
            {
                // For the unit type code "005" the layout is rearranged and the nu_empenho and
                // nm_categoriaEmp columns are hidden in the payment list.
                if (frmPrincipal.tp_UnidGestora.Equals("005"))
                {
                    mudarTelaAdmDireta();
                    dlPagamento.DataListConfig.DataListColumnCollection["nu_empenho"].Visible = false;
                    dlPagamento.DataListConfig.DataListColumnCollection["nm_categoriaEmp"].Visible = false;
                }
                // The idle cancel state is set before binding, so the grid is attached to an
                // already emptied DtItens.
                Preparar(4);
                gvItensPrestacao.DataSource = DtItens;
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        /// <summary>
        /// Hides gbEmpenho and gives its width to the payment and liquidation group boxes, then
        /// moves the supplier label and text box into gbLiquidacao near its right edge.
        /// </summary>
        private void mudarTelaAdmDireta()
        {
            gbEmpenho.Visible = false;
            gbLiquidacao.Text = "Conta a Pagar";
            lblDtLiquidacao.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            mskDataLiquidacao.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // Both boxes grow by the width of the hidden box; for example a 200-pixel gbEmpenho
            // turns a 400-pixel gbLiquidacao into 600 pixels, and that new width is used for the
            // positions below.
            gbPagamento.Width += gbEmpenho.Width;
            gbLiquidacao.Width += gbEmpenho.Width;

            // espace is the gap kept from the right edge and posY lifts the text box a little
            // above the label's top.
            int espace = 10;
            int posY = 3;

            this.txtFornecedorEmpenho.Text = "Credor";
            // Right-aligns the text box: with gbLiquidacao 600 wide and the text box 150 wide, x
            // is 600 - (150 + 10) = 440, and y is the date field height minus 3.
            this.txtFornecedorEmpenho.Location = new Point(this.gbLiquidacao.Width - (this.txtFornecedorEmpenho.Width + espace), mskDataLiquidacao.Height - posY);
            // Puts the label just left of the text box: with a 60-pixel label, x is 600 - (60 + 10
            // + 150) = 380, so the label ends where the text box starts.
            this.lblFornecedor.Location = new Point(this.gbLiquidacao.Width - (this.lblFornecedor.Width + espace + this.txtFornecedorEmpenho.Width), mskDataLiquidacao.Height);
            // Adding the controls to gbLiquidacao moves them into that group box, so the locations
            // above are relative to it.
            this.gbLiquidacao.Controls.Add(this.lblFornecedor);
            this.gbLiquidacao.Controls.Add(this.txtFornecedorEmpenho);
            // Anchoring on all four sides makes both group boxes stretch with the form once they
            // fill the space of the hidden box.
            gbPagamento.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gbLiquidacao.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        }

        /// <summary>
        /// Include mode is prepared first, which clears and enables the fields; the document-type
        /// combo is then filled from getTpDocPagamentos, showing nm_tipoDocPagamento and storing
        /// tp_docPagamento as its value.
        /// </summary>
        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar(1);
            comboTpDoc.DataSource = getTpDocPagamentos();
            comboTpDoc.DisplayMember = "nm_tipoDocPagamento";
            comboTpDoc.ValueMember = "tp_docPagamento";
            mskDtPrestacao.Focus();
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
        /// Asks for confirmation; Preparar(3) runs only if Excluir returns without an exception,
        /// and the wait cursor is restored in every case.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    Excluir();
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
        /// The wait indicator is shown while the report data is gathered, hidden before the viewer
        /// opens, and hidden again in finally so an exception does not leave it on screen.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            MostraEspera mostraEspera = new MostraEspera();

            try
            {
                Relatorio r = new Relatorio("relPrestacaoContas.frx");
                // Report editing in the viewer is allowed only when the user profile name is
                // exactly "Root".
                Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";

                mostraEspera.Executar(true);

                Hashtable parametros = new Hashtable();
                parametros["@Titulo"] = "Prestação de Contas";
                parametros["@Informativo"] = "";
                parametros["@Contador"] = frmPrincipal.nm_contador;
                parametros["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                parametros["@Federacao"] = frmPrincipal.federacao;
                parametros["@Empresa"] = frmPrincipal.nm_unidGestora;
                // The period text is the month of the accounting date written in words, a slash
                // and the reference year.
                parametros["@Exercicio"] = Funcoes.MesExtenso(mskDtPrestacao.Mes) + "/" + frmPrincipal.anoReferencia;
                parametros["@Sistema"] = frmPrincipal.RodapeReport;

                // Passed as the string "1" or "0" so the report can test it as a parameter value.
                parametros["@mostrarOrdenador1"] = frmPrincipal.fl_assinaturaPagRec ? "1" : "0";
                // The signature image is added only when a signature exists and either the year is
                // closed or the current reference month number is lower than the previous
                // reference month; a non-numeric month makes int.Parse throw, which the catch
                // below reports.
                if ((int.Parse(Funcoes.MesNumerico(frmPrincipal.mesReferencia)) < int.Parse(frmPrincipal.mesReferenciaAnt) || frmPrincipal.AnoEncerrado) && frmPrincipal.AssinaturaPrefeito != null)
                {
                    r.AddImagem("im_prefeito", frmPrincipal.AssinaturaPrefeito);
                }

                // The report data is selected by company CNPJ, reference year and the current
                // record key sqNotaPag.
                Hashtable filtros = new Hashtable();
                filtros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                filtros["dt_ano"] = frmPrincipal.anoReferencia;
                filtros["sq_notaPag"] = this.sqNotaPag;

                DataSet ds = Relatorio.getSource(filtros, "relPrestacaoContas.frx");
                r.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                // The dataset is passed by reference so the signature routine can change or
                // replace it before it is registered with the report; the order of these calls
                // matters because RegistrarDados must receive the final dataset.
                _ixvivex.ContabilisBusinessRules.AssinaturaRelatorio.setAssinaturaRelatorio(r, ref ds, filtros, frmPrincipal.flExibirAssinaturaDigitalizada);
                r.RegistrarDados(ds);
                r.AddParametro(parametros);
                mostraEspera.Executar(false);

                // Adiciona o relatório a visualização.
                Viewer.Instance.AddRelatorio(r);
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

        private void rdFisica_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rdJuridica_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Checks the accounting date first and stops at the first failure, so only one message is
        /// shown; the item count uses DefaultView, which counts the rows visible through any row
        /// filter.
        /// </summary>
        private bool validaCampos()
        {
            if (string.IsNullOrEmpty(mskDtPrestacao.Text.RemoveMask()))
            {
                MessageBox.Show("Você deve inserir a data da Prestação de Contas!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskDtPrestacao.Focus();
                return false;
            }
            else if (DtItens.DefaultView.Count == 0)
            {
                MessageBox.Show("Você deve adicionar pelo menos um Item!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Return details become required only when the return amount is greater than zero: the
        /// four return controls then get their display names in Tag, otherwise their Tag is
        /// emptied. A value such as "150" gives true; non-numeric text makes double.Parse throw.
        /// </summary>
        private bool precisaValidarDevolucao()
        {
            if (!string.IsNullOrEmpty(this.txtVlDevolucao.Text) && double.Parse(this.txtVlDevolucao.Text) > 0)
            {
                this.dlContaCorrente.Tag = "Conta Pagadora";
                this.mskDtDevolucao.Tag = "Data Devolução";
                this.txtObsDevolucao.Tag = "Observação";
                this.txtNuDocDevolucao.Tag = "Nº Documento da Devolução";
                return true;
            }
            else
            {
                this.dlContaCorrente.Tag = "";
                this.mskDtDevolucao.Tag = "";
                this.txtObsDevolucao.Tag = "";
                this.txtNuDocDevolucao.Tag = "";
                return false;
            }
        }

        /// <summary>
        /// Accepts a return date that is on or between the payment date and the accounting date;
        /// for example a return five days after the accounting date fails the first check, and one
        /// dated before the payment fails the second. Empty or invalid date text makes
        /// DateTime.Parse throw.
        /// </summary>
        private bool validaDataDevolucao()
        {
            if (DateTime.Parse(this.mskDtDevolucao.Text).CompareTo(DateTime.Parse(this.mskDtPrestacao.Text)) > 0)
            {
                MessageBox.Show("A data do Devolução não deve ser posterior à data da Prestação de Contas.", "Adicionar Itens", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else if (DateTime.Parse(this.mskDtDevolucao.Text).CompareTo(DateTime.Parse(this.mskDataPagamento.Text)) < 0)
            {
                MessageBox.Show("A data da Devolução não deve ser anterior à data do Pagamento.", "Adicionar Itens", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        /// <summary>
        /// After confirmation, the return tab is checked with RequiredControls only when
        /// precisaValidarDevolucao reports a return amount; otherwise that part counts as valid.
        /// This check runs before validaCampos, so its result is known before the date and item
        /// messages appear.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                bool precisaValidarDevolucao = this.precisaValidarDevolucao() ? _ixvivex.Tauro.Validations.RequiredControls.IsValid(this.tabDevolucao, null) : true;

                // Gravar runs only when both checks pass, and Preparar(5) runs only if Gravar
                // returns without an exception, so a failed save leaves the form in its current
                // mode with its data intact.
                if (validaCampos() && precisaValidarDevolucao)
                {
                    try
                    {
                        this.Cursor = Cursors.WaitCursor;

                        Gravar();
                        Preparar(5);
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
        #endregion

    }
}
