/*
 * Windows Forms screen that records, for a PPA year and a revenue item, the forecast split by
 * funding source, with four yearly values per source. Preparar moves the screen between the Modo
 * states by setting Estado, the toolbar buttons, the status text and the tab, and
 * paginas_SelectedIndexChanged keeps the user on the tab that the consulta flag allows. A search
 * fills DtConsulta. btnRetornar copies the chosen row into the header fields, and CarregarFontes
 * loads the per-source rows into DtItens. AdicionarItens and btnRemover then change DtItens in
 * memory, marking tp_operacao as I, A or E, until Gravar sends the whole table in one call. When
 * ckUtilizarPercentual is checked, CalcularValoresAnuais derives the later years from year 1 and
 * three percentages; CalcularValoresAnuais, btnRetornar and the item-lookup handler wrap their
 * writes to the value boxes in RemoverEvento and AdicionarEvento so the recalculation does not
 * fire again on its own output.
 */
using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;
using _ixvivex.ContabilisBusinessRules;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;

namespace Contabilis
{
    /// <summary>
    /// A form with two tabs, Cadastro for editing and Consulta for searching; the tab that is shown
    /// is driven by code, not by the user.
    /// </summary>
    public class frmCadPPAPrevisaoReceita : Office2007Form
    {
        #region Controles do Form

        #region "Controles padrão do Formulario de Cadastro"
        private System.Windows.Forms.Panel pnTopo;
        /// <summary>
        /// Preparar finds its buttons by name through toolStrip.Items["..."], so renaming a
        /// button's Name breaks the enable and disable lists without a compile error.
        /// </summary>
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
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.ToolStripButton btnIncluir;
        /// <summary>
        /// A toggle (CheckOnClick). It is read only when Preparar handles GRAVAR, where it sends
        /// the screen straight back to INCLUIR after a successful insert.
        /// </summary>
        private System.Windows.Forms.ToolStripButton btnAutoInsert;
        private System.Windows.Forms.ToolStripButton btnAjuda;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.Label label6;
        #endregion
        /// <summary>
        /// Holds a Modo value as an int. FormClosing, btnAdicionar, btnRemover, Gravar and the
        /// AfterLoadedValueMember handlers all branch on it. Preparar sets it in every branch; in
        /// GRAVAR with auto-insert it is set by the nested INCLUIR call instead.
        /// </summary>
        private int Estado;
        private Label label8;
        /// <summary>
        /// Its value is the PPA year (ValueMember dt_anoppa). Its hidden data-key columns
        /// nu_percano1 to nu_percano3 supply the default percentages read in
        /// dlPpa_AfterLoadedValueMember.
        /// </summary>
        private _ixvivex.Tauro.Components.DataList dlPpa;
        private _ixvivex.Tauro.Components.DataList dlItemReceita;
        private Label label1;
        private Panel panel1;
        private Button btnRetornar;
        private Button btnBuscar;
        private TextBox txtBuscar;
        private Label label7;
        private DataGridView gridConsulta;
        private Label label47;
        /// <summary>
        /// txtValor1 to txtValor4 hold the forecast of years 1 to 4 for the source being edited.
        /// Years 2 to 4 are overwritten by CalcularValoresAnuais while the percentage checkbox is
        /// checked.
        /// </summary>
        private _ixvivex.Tauro.Components.MaskMoney txtValor2;
        private _ixvivex.Tauro.Components.MaskMoney txtValor1;
        private _ixvivex.Tauro.Components.MaskMoney txtValor3;
        private _ixvivex.Tauro.Components.MaskMoney txtValor4;
        /// <summary>
        /// Shows the number of rows the last search returned; Preparar empties it in every mode
        /// except CONSULTAR.
        /// </summary>
        private ToolStripStatusLabel tsContador;
        private ToolStripButton btnComparativo;
        /// <summary>
        /// txtValorTotal1 to txtValorTotal4 are read-only sums over DtItens, refreshed by
        /// AtualizarResumo.
        /// </summary>
        private _ixvivex.Tauro.Components.MaskMoney txtValorTotal4;
        private _ixvivex.Tauro.Components.MaskMoney txtValorTotal3;
        private _ixvivex.Tauro.Components.MaskMoney txtValorTotal2;
        private _ixvivex.Tauro.Components.MaskMoney txtValorTotal1;
        private GroupBox groupBox6;
        private GroupBox groupBox1;
        private System.Windows.Forms.TabControl Detalhe;
        private TabPage tabItens;
        /// <summary>
        /// Column 0 (chkItem) is an unbound checkbox read by btnRemover. The back colour of a row's
        /// first cell marks the row being edited, as checked by getIndiceItemEdicao.
        /// </summary>
        private DataGridView gridViewItem;
        private Label label17;
        /// <summary>
        /// Its Visible property doubles as the "editing an existing row" flag: EditarGridViewItem
        /// shows it, btnCancelarEdicao hides it, and NaoExisteItemDuplicado skips the duplicate
        /// check while it is visible.
        /// </summary>
        private Button btnCancelarEdicao;
        private Button btnRemover;
        private Button btnAdicionar;
        private Label label2;
        private Label label3;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem toolStripMenuItemEditar;
        /// <summary>
        /// True only in CONSULTAR. paginas_SelectedIndexChanged uses it to pick which tab to force
        /// back.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Result of the last search. setCampoByGrid reads the selected row from its DefaultView,
        /// and btnImprimir prints it. Preparar(CONSULTAR) clears its rows, and btnBuscar replaces
        /// the table.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// The source code that the edited row had when EditarGridViewItem loaded it.
        /// AdicionarItens writes it into the row's cd_fonteRecursoAnt column. btnCancelarEdicao
        /// resets it to "".
        /// </summary>
        private string cd_fonteRecursoAnt = null;
        private _ixvivex.Tauro.Components.DataList dlFonteRecurso;
        /// <summary>
        /// Per-source rows of the current PPA year and item. It stays null until CarregarFontes or
        /// the first AdicionarItens. Removed rows are not deleted: they are marked tp_operacao "E"
        /// and hidden by the view's RowFilter, so they still travel to Gravar.
        /// </summary>
        private DataTable DtItens = null;
        private _ixvivex.Tauro.Components.DataList dlPPAComparativo;
        private PanelEx panelEx6;
        private PanelEx panelEx1;
        private PanelEx panelEx2;
        /// <summary>
        /// nudPercAno1 to nudPercAno3 hold the growth percentage from year N to year N+1.
        /// nudPercentual_ValueChanged takes N from the last character of the control's Name.
        /// </summary>
        private NumericUpDown nudPercAno2;
        private PanelEx panelEx3;
        private NumericUpDown nudPercAno3;
        private NumericUpDown nudPercAno1;
        /// <summary>
        /// nuPercAno1 to nuPercAno3 are the default percentages, taken from the PPA list or from a
        /// search row. Preparar and btnCancelarEdicao copy them back into the spinners.
        /// </summary>
        private decimal nuPercAno1 = 0;
        private decimal nuPercAno2;
        private decimal nuPercAno3;
        /// <summary>
        /// A toggle. While checked, CalcularValoresAnuais rounds years 2 to 4 to whole units;
        /// turning it on also rounds the current boxes at once.
        /// </summary>
        private ToolStripButton btnArredondarDecimais;
        private ToolStripSeparator toolStripSeparator3;
        private CheckBox ckUtilizarPercentual;
        /// <summary>
        /// Copied into each source row as nu_percExecucao and shown in the %Exec column.
        /// </summary>
        private NumericUpDown nudExecucao;
        private Label lblExecucao;
        private Label lblSimbolo;
        private Label lblAno3;
        private Label lblAno2;
        private Label lblAno4;
        private Label lblAno1;
        private Label lblTotalAno1;
        private Label lblTotalAno4;
        private Label lblTotalAno3;
        private Label lblTotalAno2;
        private string dtDesativacao = "01/01/" + frmPrincipal.anoReferencia;
        private DataGridViewCheckBoxColumn chkItem;
        private DataGridViewTextBoxColumn sg_uf;
        private DataGridViewTextBoxColumn cd_itemReceitaFonte;
        private DataGridViewTextBoxColumn nm_itemReceitaFonte;
        private DataGridViewTextBoxColumn cd_fonteRecurso;
        private DataGridViewTextBoxColumn nm_fonteRecurso;
        /// <summary>
        /// The header texts of vl_previsto1Fonte to vl_previsto4Fonte are replaced by the actual
        /// years in AtualizaAno. EditarGridViewItem reads row cells through these column names.
        /// </summary>
        private DataGridViewTextBoxColumn vl_previsto1Fonte;
        private DataGridViewTextBoxColumn vl_previsto2Fonte;
        private DataGridViewTextBoxColumn vl_previsto3Fonte;
        private DataGridViewTextBoxColumn vl_previsto4Fonte;
        private DataGridViewTextBoxColumn nu_percAno1;
        private DataGridViewTextBoxColumn nu_percAno2;
        private DataGridViewTextBoxColumn nu_percAno3;
        private DataGridViewTextBoxColumn nu_percExecucao;
        private DataGridViewTextBoxColumn dt_anoPpa;
        private DataGridViewTextBoxColumn cd_itemReceita;
        private DataGridViewTextBoxColumn nm_itemReceita;
        /// <summary>
        /// A hidden column bound to the same nm_itemReceita field as the visible description
        /// column.
        /// </summary>
        private DataGridViewTextBoxColumn TargetException;
        private DataGridViewTextBoxColumn vl_Previsto1;
        private DataGridViewTextBoxColumn vl_previsto2;
        private DataGridViewTextBoxColumn vl_previsto3;
        private DataGridViewTextBoxColumn vl_previsto4;
        /// <summary>
        /// Designer container; Dispose releases it together with the components registered in it,
        /// such as contextMenuStrip.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion "Controles do Form"
        /// <summary>
        /// Numeric codes kept in Estado. Preparar takes a plain int, so each caller casts, for
        /// example (int)Modo.ALTERAR.
        /// </summary>
        private enum Modo
        {
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6,
        };

        /// <summary>
        /// Builds the controls, then applies the settings that depend on runtime values.
        /// </summary>
        public frmCadPPAPrevisaoReceita()
        {
            this.InitializeComponent();
            // Only the designer columns, bound by DataPropertyName, are shown. The helper columns
            // tp_operacao and cd_fonteRecursoAnt that are added to DtItens therefore never appear
            // in the grid.
            this.gridConsulta.AutoGenerateColumns = false;
            this.gridViewItem.AutoGenerateColumns = false;

            // When frmPrincipal.sg_uf is "AL", the source code grows from the designer's 7
            // characters to 9. dlFonteRecurso_AfterLoadedValueMember pads to MaxLength, so the
            // padding follows this change.
            if (frmPrincipal.sg_uf == "AL")
            {
                this.dlFonteRecurso.MaxLength = 9;
                this.dlFonteRecurso.MinLengthSearch = 9;
            }
        }

        #region Métodos

        /// <summary>
        /// Locks or unlocks the two key pickers (PPA year and item). ALTERAR locks them so the
        /// record key stays fixed while its sources are edited.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            dlPpa.ReadOnlyAll = sim;
            dlItemReceita.ReadOnlyAll = sim;

            //auto foco no primeiro
            paginas.Focus();
        }

        private void ValoresIniciais()
        {
        }

        /// <summary>
        /// Define os modos para manipulação da tela.
        /// </summary>
        private void Preparar(int modo)
        {
            // Shorthand that also empties DtItens; only callers that pass false keep the item
            // rows.
            this.Preparar(modo, true);
        }

        /// <summary>
        /// Define os modos para manipulação da tela.
        /// </summary>
        private void Preparar(int modo, bool limparGrid)
        {
            // Every branch sets the status text and which toolbar buttons are active. The common
            // tail after the switch then resets the item table, the spinners, the year labels and
            // the spinner enablement.
            switch (modo)
            {
                // Starts a new record: clears the whole form and the item tab, unlocks the key
                // pickers and puts focus on dlPpa.
                case ((int)Modo.INCLUIR):
                    this.Estado = (int)Modo.INCLUIR;
                    this.consulta = false;
                    this.paginas.SelectedTab = this.tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    this.tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnImprimir"] }, false);

                    Funcoes.LimparCampo(this);
                    Funcoes.LimparCampo(this.tabItens);
                    Funcoes.AtivarCampo(this, true);
                    this.AtivaSomenteLeitura(false);

                    this.dlPpa.Focus(); //auto-foco no primeiro Codigo

                    break;
                // Clears only the item tab, because the callers (btnRetornar and
                // dlItemReceita_AfterLoadedValueMember) fill the header fields right after this
                // call. The key pickers become read-only.
                case ((int)Modo.ALTERAR):
                    this.Estado = (int)Modo.ALTERAR;
                    this.consulta = false;
                    this.paginas.SelectedTab = this.tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    this.tsContador.Text = "";

                    Funcoes.LimparCampo(this.tabItens);

                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"],
                        this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnIncluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    this.AtivaSomenteLeitura(true);

                    this.dlFonteRecurso.Focus(); //auto-foco no primeiro campo editavel

                    break;
                // State after a delete. btnExcluir appears in both lists; the second AtivarCampo
                // call runs last, so the button ends disabled.
                case ((int)Modo.EXCLUIR):
                    this.Estado = (int)Modo.EXCLUIR;
                    this.consulta = false;
                    this.paginas.SelectedTab = this.tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    this.tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"] }, false);

                    Funcoes.LimparCampo(this);
                    Funcoes.LimparCampo(this.tabItens);
                    Funcoes.AtivarCampo(this, false);

                    break;
                // Idle state, also used when the form loads: fields cleared and disabled, and only
                // Incluir, Consultar and auto-insert are available.
                case ((int)Modo.CANCELAR):
                    this.Estado = (int)Modo.CANCELAR;
                    this.consulta = false;
                    this.paginas.SelectedTab = this.tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    this.tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"] }, false);

                    Funcoes.LimparCampo(this);
                    Funcoes.LimparCampo(this.tabItens);
                    Funcoes.AtivarCampo(this, false);

                    this.dlFonteRecurso.Focus(); //auto-foco no primeiro Codigo

                    break;
                // Runs after a successful save. The check reads Estado before it changes, so only
                // a save that came from INCLUIR with auto-insert toggled goes straight into a
                // fresh INCLUIR. In that case the nested Preparar runs the common tail too, and
                // then the tail runs again here.
                case ((int)Modo.GRAVAR):
                    this.consulta = false;
                    this.paginas.SelectedTab = this.tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.LimparCampo(this.tabItens);
                    Funcoes.AtivarCampo(this, false);
                    if (this.Estado == ((int)Modo.INCLUIR) && this.btnAutoInsert.Checked)
                    {
                        this.Preparar((int)Modo.INCLUIR);
                    }
                    else
                    {
                        this.Estado = (int)Modo.GRAVAR;
                        Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"] }, false);
                    }

                    break;
                // Switches to the search tab and drops the previous results, so Retornar can't
                // load a stale row.
                case ((int)Modo.CONSULTAR):
                    this.Estado = (int)Modo.CONSULTAR;
                    this.consulta = true;
                    this.paginas.SelectedTab = this.tabConsulta;
                    this.tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    Funcoes.LimparCampo(this.tabItens);
                    if (this.DtConsulta != null)
                        this.DtConsulta.Rows.Clear();
                    this.txtBuscar.Focus();
                    break;
            }
            // Only the rows are removed; the columns stay, so a later AdicionarItens reuses this
            // table and the bound grid empties at once.
            if (limparGrid && DtItens != null)
                DtItens.Rows.Clear();

            // Setting Value raises nudPercentual_ValueChanged, which recalculates only when the
            // checkbox is checked and year 1 has text. The spinners keep the default NumericUpDown
            // range of 0 to 100, so a stored percentage outside it makes the setter throw.
            nudPercAno1.Value = nuPercAno1;
            nudPercAno2.Value = nuPercAno2;
            nudPercAno3.Value = nuPercAno3;
            AtualizaAno();
            // Called directly so the spinners' Enabled and ReadOnly follow the checkbox even when
            // CheckedChanged did not fire during the reset.
            ckUtilizarPercentual_CheckedChanged(null, null);
        }

        /// <summary>
        /// Adicionar Evento
        /// </summary>
        private void AdicionarEvento()
        {
            this.txtValor1.TextChanged += new EventHandler(this.txtValor1_TextChanged);
            this.txtValor2.TextChanged += new EventHandler(this.txtValor2_TextChanged);
            this.txtValor3.TextChanged += new EventHandler(this.txtValor3_TextChanged);
        }

        /// <summary>
        ///  Remover Evento
        /// </summary>
        private void RemoverEvento()
        {
            this.txtValor1.TextChanged -= new EventHandler(this.txtValor1_TextChanged);
            this.txtValor2.TextChanged -= new EventHandler(this.txtValor2_TextChanged);
            this.txtValor3.TextChanged -= new EventHandler(this.txtValor3_TextChanged);
        }

        #endregion "Métodos"

        #region "Eventos da Tela"

        /// <summary>
        /// Undoes any tab click by the user. Only Preparar, by setting consulta, decides which tab
        /// is visible.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.consulta)
                this.paginas.SelectedTab = this.tabCadastro;
            else
                this.paginas.SelectedTab = this.tabConsulta;
        }

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // Starts in CANCELAR, so Estado is set before any FormClosing check can run.
            this.Preparar((int)Modo.CANCELAR);
            this.ValoresIniciais();
        }

        #region "Eventos click dos botões"

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            this.Preparar((int)Modo.INCLUIR);
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            this.Preparar((int)Modo.CONSULTAR);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Preparar((int)Modo.CANCELAR);
        }

        /// <summary>
        /// Asks for confirmation, deletes the record keyed by nu_cnpj, PPA year and item code, and
        /// only then switches to EXCLUIR. If the delete throws, the mode and fields stay as they
        /// were.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    this.Excluir();
                    this.Preparar((int)Modo.EXCLUIR);
                }
                catch (Exception excp)
                {
                    Funcoes.TratarExcecao(excp);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Prints the rows of the last search (DtConsulta), not the record open on the Cadastro
        /// tab. The report can be edited only when the profile name is "Root".
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            MostraEspera espera = new MostraEspera();
            _ixvivex.Report.Relatorio _report = new _ixvivex.Report.Relatorio("relCadPPAPrevisaoReceita.frx");
            _ixvivex.Report.Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";

            try
            {
                espera.Executar(true);

                Hashtable campos = new Hashtable();
                campos["@Titulo"] = "Listagem Previsão de Receita";
                campos["@Informativo"] = "";
                campos["@Contador"] = frmPrincipal.nm_contador;
                campos["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                campos["@Federacao"] = frmPrincipal.federacao;
                campos["@Empresa"] = frmPrincipal.nm_unidGestora;
                campos["@Exercicio"] = frmPrincipal.anoReferencia;
                campos["@Sistema"] = frmPrincipal.RodapeReport;
                _report.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                _report.RegistrarDados(this.DtConsulta);
                _report.AddParametro(campos);

                espera.Executar(false);

                _ixvivex.Report.Viewer.Instance.AddRelatorio(_report);
                _ixvivex.Report.Viewer.Instance.Show();
            }
            catch (Exception excp)
            {
                Funcoes.TratarExcecao(excp);
            }
            finally
            {
                // Hides the wait indicator even when building the report failed.
                espera.Executar(false);
            }
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {
        }

        #endregion "Eventos click dos botões"

        private bool ValidaCampos()
        {
            return true;
        }

        /// <summary>
        /// Asks for confirmation, checks the required controls of the form (tabItens is passed as
        /// the second argument, while btnAdicionar validates tabItens itself), then saves and moves
        /// to GRAVAR. A failure leaves the screen in its current mode.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this, new Control[] { this.tabItens }))
                {
                    if (this.ValidaCampos())
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;
                            this.Gravar();
                            this.Preparar((int)Modo.GRAVAR);
                        }
                        catch (Exception excp)
                        {
                            Funcoes.TratarExcecao(excp);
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
        /// Closing is refused by default and allowed case by case. With Tag "Close" the form closes
        /// without asking; with any other non-null Tag it cannot close. In INCLUIR or ALTERAR the
        /// user must confirm that the unsaved work is dropped.
        /// </summary>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;

            if (base.Tag == null)
            {
                if (this.Estado == (int)Modo.INCLUIR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }
                if (this.Estado == (int)Modo.ALTERAR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }
                if ((this.Estado == (int)Modo.GRAVAR) || (this.Estado == (int)Modo.CONSULTAR) || (this.Estado == (int)Modo.CANCELAR) || (this.Estado == (int)Modo.EXCLUIR))
                {
                    e.Cancel = false;
                }
            }
            else if (base.Tag != null && base.Tag.ToString() == "Close")
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Enter moves focus to the next control, like Tab. The designer attaches this only to
        /// txtValor1.
        /// </summary>
        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                base.SelectNextControl(base.ActiveControl, true, true, true, true);
            }
        }

        #endregion "Eventos da Tela"

        #region "Acesso a Dados"

        /// <summary>
        /// Grava dados na tela.
        /// </summary>
        private void Gravar()
        {
            PpaReceitaOrcamentaria ppaReceitaOrcamentaria = new PpaReceitaOrcamentaria();
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                ppaReceitaOrcamentaria.AtualizarCompleto(frmPrincipal.nu_cnpj, dlPpa.SelectedValue, DtItens);
            }
        }

        /// <summary>
        /// Exclui dados na tela.
        /// </summary>
        private void Excluir()
        {
            PpaReceitaOrcamentaria ppaReceitaOrcamentaria = new PpaReceitaOrcamentaria();
            ppaReceitaOrcamentaria.NuCnpj = frmPrincipal.nu_cnpj;
            ppaReceitaOrcamentaria.DtAnoppa = dlPpa.SelectedValue;
            ppaReceitaOrcamentaria.CdItemreceita = dlItemReceita.SelectedValue;
            ppaReceitaOrcamentaria.Excluir();
        }

        #endregion "Acesso a Dados"

        /// <summary>
        /// Searches with the free text and the nu_cnpj filter. The result replaces DtConsulta and
        /// the grid binding, and the counter shows the row count.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Hashtable campos = new Hashtable();
                campos["nu_cnpj"] = frmPrincipal.nu_cnpj;

                this.DtConsulta = PpaReceitaOrcamentaria.ConsultarCompletoSemFonte(this.txtBuscar.Text, campos);
                this.gridConsulta.DataSource = this.DtConsulta;

                this.tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
            }
            catch (Exception excp)
            {
                Funcoes.TratarExcecao(excp);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Also wired to the search grid's double-click and Enter key. With no results it goes back
        /// to CANCELAR. Otherwise it opens the selected row in ALTERAR with the value-box handlers
        /// detached, so loading does not recompute anything. Any error returns to CANCELAR.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if (this.DtConsulta.Rows.Count == 0)
            {
                this.Preparar((int)Modo.CANCELAR);
            }
            else
            {
                try
                {
                    this.Preparar((int)Modo.ALTERAR);
                    this.RemoverEvento();

                    this.dlPpa.SelectedValue = this.setCampoByGrid("dt_anoPPA");
                    this.dlPpa.SelectedText = this.setCampoByGrid("nm_PPA");
                    this.dlItemReceita.SelectedValue = this.setCampoByGrid("cd_itemReceita");
                    this.dlItemReceita.SelectedText = this.setCampoByGrid("nm_itemReceita");
                    // Item codes whose first character is "9" accept negative values. An empty
                    // code makes Substring throw, and the catch below then cancels.
                    txtValor1.PermitirNegativo = txtValor2.PermitirNegativo = txtValor3.PermitirNegativo = txtValor4.PermitirNegativo = this.dlItemReceita.SelectedValue.Trim().Substring(0, 1) == ("9") ? true : false;
                    // bool.Parse accepts only "True" or "False" text (any letter case), so any
                    // other stored value ends in the catch.
                    this.ckUtilizarPercentual.Checked = bool.Parse(this.setCampoByGrid("fl_percentual"));

                    // Math.Abs shows the magnitude. ToString("C2") gives currency text, and
                    // Replace strips the "R$ " prefix that it has under a culture using that
                    // symbol, for example 1234.5 → "R$ 1.234,50" → "1.234,50". CarregarFontes
                    // later recomputes all four totals from the source rows.
                    this.txtValorTotal1.Text = Math.Abs(double.Parse(this.setCampoByGrid("vl_previsto1"))).ToString("C2").Replace("R$ ", "");
                    this.txtValorTotal2.Text = !string.IsNullOrEmpty(this.setCampoByGrid("vl_previsto2")) ? Math.Abs(double.Parse(this.setCampoByGrid("vl_previsto2").Trim())).ToString("C2").Replace("R$ ", "") : "";
                    this.txtValorTotal3.Text = !string.IsNullOrEmpty(this.setCampoByGrid("vl_previsto3")) ? Math.Abs(double.Parse(this.setCampoByGrid("vl_previsto3").Trim())).ToString("C2").Replace("R$ ", "") : "";
                    this.txtValorTotal4.Text = !string.IsNullOrEmpty(this.setCampoByGrid("vl_previsto4")) ? Math.Abs(double.Parse(this.setCampoByGrid("vl_previsto4").Trim())).ToString("C2").Replace("R$ ", "") : "";

                    // Each percentage is replaced only when the row has one, so an empty field
                    // keeps the previous default. The spinners are not updated here; Preparar
                    // already ran, so they pick these values up at the next Preparar or
                    // btnCancelarEdicao.
                    if (!string.IsNullOrEmpty(this.setCampoByGrid("nu_percAno1")))
                    {
                        nuPercAno1 = decimal.Parse(this.setCampoByGrid("nu_percAno1"));
                    }
                    if (!string.IsNullOrEmpty(this.setCampoByGrid("nu_percAno2")))
                    {
                        nuPercAno2 = decimal.Parse(this.setCampoByGrid("nu_percAno2"));
                    }
                    if (!string.IsNullOrEmpty(this.setCampoByGrid("nu_percAno3")))
                    {
                        nuPercAno3 = decimal.Parse(this.setCampoByGrid("nu_percAno3"));
                    }

                    this.CarregarFontes();
                    this.AtualizaAno();
                }
                catch (Exception excp)
                {
                    Funcoes.TratarExcecao(excp);
                    this.Preparar((int)Modo.CANCELAR);
                }
                finally
                {
                    // Runs even on failure, so the handlers removed above are attached again.
                    this.AdicionarEvento();
                }
            }
        }

        /// <summary>
        /// Reloads DtItens from the stored per-source rows of the selected PPA year and item, binds
        /// it to the grid, adds the two helper columns when the query lacks them, and recomputes
        /// the totals. It returns whether any row came back.
        /// </summary>
        private bool CarregarFontes()
        {
            bool ret = false;

            #region Carregar Itens do Gasto
            Hashtable campos = new Hashtable();
            campos["nu_cnpj"] = frmPrincipal.nu_cnpj;
            campos["dt_anoPpa"] = this.dlPpa.SelectedValue;
            campos["cd_itemReceita"] = this.dlItemReceita.SelectedValue;

            DtItens = PpaReceitaOrcamentaria.ConsultarCompleto(null, campos);

            // Atribuindo a grid um datatable
            gridViewItem.DataSource = DtItens;

            ret = DtItens.Rows.Count > 0;

            #endregion Carregar Itens do Gasto

            // The helper columns are added after binding; the grid does not show them because
            // AutoGenerateColumns is off.
            if (!DtItens.Columns.Contains("tp_operacao"))
            {
                DtItens.Columns.Add(new DataColumn("tp_operacao"));
            }
            if (!DtItens.Columns.Contains("cd_fonteRecursoAnt"))
            {
                DtItens.Columns.Add(new DataColumn("cd_fonteRecursoAnt"));
            }

            this.AtualizarResumo();

            return ret;
        }

        /// <summary>
        /// Fills each year's total from getValorReceita. A zero sum shows as an empty box rather
        /// than "0,00". Example: rows of 1000 and 250.5 give 1250.5, shown as "1.250,50" under a
        /// culture with "R$ ".
        /// </summary>
        private void AtualizarResumo()
        {
            double val = getValorReceita("1");
            this.txtValorTotal1.Text = val != 0d ? val.ToString("C2").Replace("R$ ", "") : "";
            val = getValorReceita("2");
            this.txtValorTotal2.Text = val != 0d ? val.ToString("C2").Replace("R$ ", "") : "";
            val = getValorReceita("3");
            this.txtValorTotal3.Text = val != 0d ? val.ToString("C2").Replace("R$ ", "") : "";
            val = getValorReceita("4");
            this.txtValorTotal4.Text = val != 0d ? val.ToString("C2").Replace("R$ ", "") : "";
        }

        /// <summary>
        /// If a frmListPPACompReceitaDespesa is already among this form's MdiChildren, it is
        /// focused. Otherwise a new one opens as a centred modal dialog. ShowDialog blocks, so
        /// BringToFront runs only after that dialog closes.
        /// </summary>
        private void btnComparativo_Click(object sender, EventArgs e)
        {
            foreach (Form frm in this.MdiChildren)
            {
                if (frm.GetType() == typeof(frmListPPACompReceitaDespesa))
                {
                    frm.Focus();
                    return;
                }
            }

            frmListPPACompReceitaDespesa ListPPAComp = new frmListPPACompReceitaDespesa();
            ListPPAComp.StartPosition = FormStartPosition.CenterParent;
            ListPPAComp.ShowDialog();
            ListPPAComp.BringToFront();
        }

        /// <summary>
        /// Reads a field of the selected search row as trimmed text, with DBNull giving "". The
        /// grid row index is used as the DefaultView index, which holds because the grid is bound
        /// to that view. It throws when the grid has no current cell.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return this.DtConsulta.DefaultView[this.gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        /// <summary>
        /// Enter in the search box runs the search.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btnBuscar_Click(this.btnBuscar, e);
            }
        }

        /// <summary>
        /// Enter on the results grid opens the selected row, the same as Retornar.
        /// </summary>
        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btnRetornar_Click(this.btnRetornar, e);
            }
        }

        /// <summary>
        /// Takes the year number from the last character of the spinner's name: "nudPercAno2" gives
        /// 2, and CalcularValoresAnuais(2) keeps year 2 and recomputes years 3 and 4. Renaming the
        /// spinners breaks this.
        /// </summary>
        private void nudPercentual_ValueChanged(object sender, EventArgs e)
        {
            string ano = ((NumericUpDown)sender).Name.Substring(((NumericUpDown)sender).Name.Length - 1);
            CalcularValoresAnuais(int.Parse(ano));
        }

        /// <summary>
        /// ano is the year the user just changed: years up to ano are read from their boxes, and
        /// later years are built by compounding. Example with year 1 = 1000 and percentages 5, 10,
        /// 0: ano 1 gives 1050, 1155, 1155. With ano 2 and year 2 typed as 2000, it gives 2200,
        /// 2200. Nothing happens while the checkbox is unchecked.
        /// </summary>
        private void CalcularValoresAnuais(int ano = 1)
        {
            if (ckUtilizarPercentual.Checked)
            {
                if (!string.IsNullOrEmpty(txtValor1.Text))
                {
                    Double percAno1 = ConversaoNUPtoDouble(nudPercAno1);
                    Double percAno2 = ConversaoNUPtoDouble(nudPercAno2);
                    Double percAno3 = ConversaoNUPtoDouble(nudPercAno3);

                    // Parsed with the current culture, so the formatted text "1.000,00" written by
                    // this form reads back as 1000 under a culture with those separators.
                    double val1 = double.Parse(txtValor1.Text.Trim());
                    double val2 = (val1 + (val1 * percAno1 / 100));

                    if (ano >= 2) val2 = double.Parse(!string.IsNullOrEmpty(txtValor2.Text) ? txtValor2.Text : "0");

                    double val3 = (val2 + (val2 * percAno2 / 100));

                    if (ano >= 3) val3 = double.Parse(!string.IsNullOrEmpty(txtValor3.Text) ? txtValor3.Text : "0");

                    double val4 = (val3 + (val3 * percAno3 / 100));

                    if (ano == 4) val4 = double.Parse(!string.IsNullOrEmpty(txtValor4.Text) ? txtValor4.Text : "0");

                    // Handlers are off while writing, otherwise the txtValor2 write would call
                    // CalcularValoresAnuais(2) mid-update.
                    RemoverEvento();
                    // Math.Round uses banker's rounding, so with the toggle on 1050.5 becomes 1050
                    // and then "1.050,00". With the toggle off the values round to 2 places.
                    int casas = btnArredondarDecimais.Checked ? 0 : 2;
                    this.txtValor2.Text = Math.Round(val2, casas).ToString("C2").Replace("R$ ", "");
                    this.txtValor3.Text = Math.Round(val3, casas).ToString("C2").Replace("R$ ", "");
                    this.txtValor4.Text = Math.Round(val4, casas).ToString("C2").Replace("R$ ", "");
                    AdicionarEvento();
                }
                else
                {
                    // An empty year 1 leaves nothing to compound from, so the derived years are
                    // cleared.
                    Funcoes.LimparCampo(this.txtValor2, this.txtValor3, this.txtValor4);
                }
            }
        }

        /// <summary>
        /// Converts the spinner's decimal to double through its text form and yields 0 if that text
        /// does not parse.
        /// </summary>
        private double ConversaoNUPtoDouble(NumericUpDown nud)
        {
            double val = 0.0;

            if (!double.TryParse(nud.Value.ToString(), out val))
                return 0.0;

            return val;
        }

        /// <summary>
        /// A change to year 1 recomputes all later years (ano defaults to 1).
        /// </summary>
        private void txtValor1_TextChanged(object sender, EventArgs e)
        {
            CalcularValoresAnuais();
        }

        /// <summary>
        /// Both Enabled and ReadOnly are set, so a disabled spinner also rejects typing if it is
        /// re-enabled by other code.
        /// </summary>
        private void HabilitarPercentual(bool sim)
        {
            this.nudPercAno1.Enabled = this.nudPercAno2.Enabled = this.nudPercAno3.Enabled = sim;
            this.nudPercAno1.ReadOnly = this.nudPercAno2.ReadOnly = this.nudPercAno3.ReadOnly = !sim;
        }

        #region Gravar Itens

        /// <summary>
        /// Valida a inclusão dos itens.
        /// </summary>
        private bool ValidaCamposItem()
        {
            return true;
        }

        /// <summary>
        /// Rejects a second row with the same item and source. The check is skipped while an
        /// existing row is being edited, so a row never collides with itself. Select runs on the
        /// table, not the filtered view, so rows already marked "E" still count as taken.
        /// </summary>
        private bool NaoExisteItemDuplicado()
        {
            if (DtItens != null && !btnCancelarEdicao.Visible)
            {
                if (DtItens.DefaultView.Table.Rows.Count != 0)
                {
                    var verifica = DtItens.DefaultView.Table.Select("cd_itemReceita = '" + this.dlItemReceita.SelectedValue + "' and cd_fonteRecurso = '" + this.dlFonteRecurso.SelectedValue + "'");

                    if (verifica.Length != 0)
                    {
                        MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Only in INCLUIR or ALTERAR. After validation and the duplicate check, it inserts or
        /// updates the row, refreshes the totals, leaves edit mode and returns focus to the item
        /// picker.
        /// </summary>
        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                if (RequiredControls.IsValid(this.tabItens, null))
                {
                    if (this.ValidaCamposItem())
                    {
                        if (NaoExisteItemDuplicado())
                        {
                            AdicionarItens();
                            AtualizarResumo();
                            btnCancelarEdicao_Click(sender, e);
                            this.dlItemReceita.Focus();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Marks every ticked row as "E" rather than deleting it, so Gravar can still send the
        /// removal. The loop walks backwards over the view and reads the checkbox of the grid row
        /// with the same index, which assumes grid rows and view rows line up.
        /// </summary>
        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                if (DtItens != null && MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (!DtItens.Columns.Contains("tp_operacao"))
                    {
                        DtItens.Columns.Add(new DataColumn("tp_operacao"));
                    }

                    for (int i = DtItens.DefaultView.Count - 1; i >= 0; i--)
                    {
                        // The checkbox column is unbound, so a row that was never ticked has a
                        // null Value and counts as not selected.
                        bool selected = gridViewItem.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridViewItem.Rows[i].Cells[0].Value.ToString()) : false;

                        if (selected)
                            DtItens.DefaultView[i].Row["tp_operacao"] = "E";
                    }
                    DtItens.AcceptChanges();
                    // Hides the "E" rows while keeping the rows whose marker is still null, which
                    // are the rows loaded from the database and not yet changed.
                    DtItens.DefaultView.RowFilter = "tp_operacao <> 'E' or tp_operacao is null";
                    gridViewItem.DataSource = DtItens.DefaultView;
                    AtualizarResumo();
                    btnCancelarEdicao_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Leaves edit mode: clears the item fields, forgets the previous source code, resets the
        /// spinners to the defaults and removes the edit highlight. btnAdicionar and btnRemover
        /// also call it after each change.
        /// </summary>
        private void btnCancelarEdicao_Click(object sender, EventArgs e)
        {
            Funcoes.LimparCampo(this.tabItens);
            this.btnCancelarEdicao.Visible = false;
            cd_fonteRecursoAnt = "";
            nudPercAno1.Value = nuPercAno1;
            nudPercAno2.Value = nuPercAno2;
            nudPercAno3.Value = nuPercAno3;
            ResetarBGGridViewItem();
        }

        #region Grid, Linha e célula

        /// <summary>
        /// Sums column "vl_previsto" + ano (ano "1" to "4") over the rows not marked "E", skipping
        /// empty cells. The column tp_operacao must exist, or the row lookup throws. Values are
        /// stored as formatted text, so parsing depends on the current culture.
        /// </summary>
        private double getValorReceita(string ano)
        {
            double ret = 0;

            if (DtItens != null)
            {
                for (int i = DtItens.Rows.Count - 1; i >= 0; i--)
                {
                    if (DtItens.Rows[i]["tp_operacao"].ToString() != "E")
                    {
                        string valor = DtItens.Rows[i]["vl_previsto" + ano].ToString().Trim();
                        if (!string.IsNullOrEmpty(valor))
                            ret += double.Parse(valor);
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Sums the execution percentage over the rows not marked "E". An empty cell makes
        /// double.Parse throw.
        /// </summary>
        private double getTotalExecucao()
        {
            double ret = 0;

            if (DtItens != null)
            {
                for (int i = DtItens.Rows.Count - 1; i >= 0; i--)
                {
                    if (DtItens.Rows[i]["tp_operacao"].ToString() != "E")
                    {
                        ret += double.Parse(DtItens.Rows[i]["nu_percExecucao"].ToString().Trim());
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Writes the item fields into DtItens. If a row is highlighted for editing it is updated;
        /// otherwise a new row marked "I" is appended. When no table exists yet, for example on the
        /// first item of a new record, one is created with the same columns the grid binds to.
        /// </summary>
        private void AdicionarItens()
        {
            if (DtItens == null)
            {
                DtItens = new DataTable();
                DtItens.Columns.Add(new DataColumn("sg_uf"));
                DtItens.Columns.Add(new DataColumn("cd_itemReceita"));
                DtItens.Columns.Add(new DataColumn("nm_itemReceita"));
                DtItens.Columns.Add(new DataColumn("cd_fonteRecurso"));
                DtItens.Columns.Add(new DataColumn("nm_fonteRecurso"));
                DtItens.Columns.Add(new DataColumn("vl_previsto1"));
                DtItens.Columns.Add(new DataColumn("vl_previsto2"));
                DtItens.Columns.Add(new DataColumn("vl_previsto3"));
                DtItens.Columns.Add(new DataColumn("vl_previsto4"));
                DtItens.Columns.Add(new DataColumn("nu_percAno1"));
                DtItens.Columns.Add(new DataColumn("nu_percAno2"));
                DtItens.Columns.Add(new DataColumn("nu_percAno3"));
                DtItens.Columns.Add(new DataColumn("fl_percentual"));
                DtItens.Columns.Add(new DataColumn("nu_percExecucao"));
            }

            if (!DtItens.Columns.Contains("tp_operacao"))
            {
                DtItens.Columns.Add(new DataColumn("tp_operacao"));
            }
            if (!DtItens.Columns.Contains("cd_fonteRecursoAnt"))
            {
                DtItens.Columns.Add(new DataColumn("cd_fonteRecursoAnt"));
            }

            // The grid row index is used as a DefaultView index, so this relies on the grid
            // showing the filtered view in the same order.
            var indexEdicao = this.getIndiceItemEdicao();

            if (indexEdicao >= 0)
            {
                this.DtItens.DefaultView[indexEdicao].Row["sg_uf"] = frmPrincipal.sg_uf;
                this.DtItens.DefaultView[indexEdicao].Row["cd_itemReceita"] = this.dlItemReceita.SelectedValue;
                this.DtItens.DefaultView[indexEdicao].Row["nm_itemReceita"] = this.dlItemReceita.SelectedText;
                this.DtItens.DefaultView[indexEdicao].Row["cd_fonteRecurso"] = this.dlFonteRecurso.SelectedValue;
                this.DtItens.DefaultView[indexEdicao].Row["cd_fonteRecursoAnt"] = this.cd_fonteRecursoAnt;
                this.DtItens.DefaultView[indexEdicao].Row["nm_fonteRecurso"] = this.dlFonteRecurso.SelectedText;
                this.DtItens.DefaultView[indexEdicao].Row["nu_percAno1"] = this.nudPercAno1.Value;
                this.DtItens.DefaultView[indexEdicao].Row["nu_percAno2"] = this.nudPercAno2.Value;
                this.DtItens.DefaultView[indexEdicao].Row["nu_percAno3"] = this.nudPercAno3.Value;
                this.DtItens.DefaultView[indexEdicao].Row["vl_previsto1"] = this.txtValor1.Text;
                this.DtItens.DefaultView[indexEdicao].Row["vl_previsto2"] = this.txtValor2.Text;
                this.DtItens.DefaultView[indexEdicao].Row["vl_previsto3"] = this.txtValor3.Text;
                this.DtItens.DefaultView[indexEdicao].Row["vl_previsto4"] = this.txtValor4.Text;
                this.DtItens.DefaultView[indexEdicao].Row["fl_percentual"] = this.ckUtilizarPercentual.Checked;
                this.DtItens.DefaultView[indexEdicao].Row["nu_percExecucao"] = this.nudExecucao.Value;
                // Only unmarked rows, which came from the database, become "A". A row still marked
                // "I" keeps that marker, so an edited new row is still inserted.
                if (this.DtItens.DefaultView[indexEdicao].Row["tp_operacao"] == DBNull.Value)
                    this.DtItens.DefaultView[indexEdicao].Row["tp_operacao"] = "A";
                this.DtItens.AcceptChanges();
            }
            else
            {
                DataRow itemRow = DtItens.NewRow();
                itemRow["sg_uf"] = frmPrincipal.sg_uf;
                itemRow["cd_itemReceita"] = this.dlItemReceita.SelectedValue;
                itemRow["nm_itemReceita"] = this.dlItemReceita.SelectedText;
                itemRow["cd_fonteRecurso"] = this.dlFonteRecurso.SelectedValue;
                itemRow["nm_fonteRecurso"] = this.dlFonteRecurso.SelectedText;
                itemRow["nu_percAno1"] = this.nudPercAno1.Value;
                itemRow["nu_percAno2"] = this.nudPercAno2.Value;
                itemRow["nu_percAno3"] = this.nudPercAno3.Value;
                itemRow["vl_previsto1"] = this.txtValor1.Text;
                itemRow["vl_previsto2"] = this.txtValor2.Text;
                itemRow["vl_previsto3"] = this.txtValor3.Text;
                itemRow["vl_previsto4"] = this.txtValor4.Text;
                itemRow["nu_percExecucao"] = this.nudExecucao.Value;
                itemRow["tp_operacao"] = "I";
                itemRow["fl_percentual"] = this.ckUtilizarPercentual.Checked;
                DtItens.Rows.Add(itemRow);
            }
            // Hides the "E" rows. Binding the table shows its DefaultView, so the filter applies
            // to the grid either way.
            DtItens.DefaultView.RowFilter = "tp_operacao <> 'E' or tp_operacao is null";
            gridViewItem.DataSource = DtItens.DefaultView.Table;
        }

        /// <summary>
        /// Finds the row under edit by the light-yellow back colour, Color.FromArgb(255, 255, 192),
        /// that EditarGridViewItem gives its cells. It returns -1 when no row is highlighted, which
        /// makes AdicionarItens insert. The colour must match in both places.
        /// </summary>
        private int getIndiceItemEdicao()
        {
            for (int i = 0; i < this.gridViewItem.Rows.Count; i++)
            {
                if (this.gridViewItem.Rows[i].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary> Salva os valores do Item no escopo de edição (carregar nos comboBox's e TextBox's)
        /// </summary>
        private void EditarGridViewItem()
        {
            int linha = this.gridViewItem.CurrentCell.RowIndex;
            // Captured before any edit, so the stored row can be matched by its previous source
            // code even if the user picks another source.
            this.dlFonteRecurso.SelectedValue = this.gridViewItem.Rows[linha].Cells["cd_fonteRecurso"].Value.ToString();
            this.cd_fonteRecursoAnt = this.gridViewItem.Rows[linha].Cells["cd_fonteRecurso"].Value.ToString();
            this.dlFonteRecurso.SelectedText = this.gridViewItem.Rows[linha].Cells["nm_fonteRecurso"].Value.ToString();
            // The spinners' ValueChanged and the value boxes' TextChanged stay attached here.
            // Because txtValor2 and txtValor3 are written after the years before them, each box
            // ends holding the grid's value.
            nudPercAno1.Value = decimal.Parse((this.gridViewItem.Rows[linha].Cells["nu_percAno1"].Value.ToString()));
            nudPercAno2.Value = decimal.Parse((this.gridViewItem.Rows[linha].Cells["nu_percAno2"].Value.ToString()));
            nudPercAno3.Value = decimal.Parse((this.gridViewItem.Rows[linha].Cells["nu_percAno3"].Value.ToString()));
            // Math.Abs drops the sign, so a negative value loaded from the grid shows as positive.
            this.txtValor1.Text = Math.Abs(Convert.ToDouble(this.gridViewItem.Rows[linha].Cells["vl_previsto1Fonte"].Value.ToString().Replace("R$ ", ""))).ToString("C2").Replace("R$ ", "");
            this.txtValor2.Text = Math.Abs(Convert.ToDouble(this.gridViewItem.Rows[linha].Cells["vl_previsto2Fonte"].Value.ToString().Replace("R$ ", ""))).ToString("C2").Replace("R$ ", "");
            this.txtValor3.Text = Math.Abs(Convert.ToDouble(this.gridViewItem.Rows[linha].Cells["vl_previsto3Fonte"].Value.ToString().Replace("R$ ", ""))).ToString("C2").Replace("R$ ", "");
            this.txtValor4.Text = Math.Abs(Convert.ToDouble(this.gridViewItem.Rows[linha].Cells["vl_previsto4Fonte"].Value.ToString().Replace("R$ ", ""))).ToString("C2").Replace("R$ ", "");
            this.nudExecucao.Value = decimal.Parse(this.gridViewItem.Rows[linha].Cells["nu_percExecucao"].Value.ToString());

            // Clears any earlier highlight first, so at most one row carries the edit colour that
            // getIndiceItemEdicao looks for.
            ResetarBGGridViewItem();
            MudarBGCell(linha, Color.FromArgb(255, 255, 192));
            btnCancelarEdicao.Visible = true;
        }

        /// <summary>
        /// Puts every row back to the normal alternating colours.
        /// </summary>
        private void ResetarBGGridViewItem()
        {
            for (int i = 0; i < this.gridViewItem.Rows.Count; i++)
            {
                MudarBGCell(i, Color.White);
            }
        }

        /// <summary>
        /// Color.White means "restore": odd rows get Lavender and even rows White, matching the
        /// designer's alternating style. A per-cell Style overrides that style, so it has to be
        /// restored by row parity. Any other colour paints every cell of the row.
        /// </summary>
        private void MudarBGCell(int linha, Color cor)
        {
            for (int x = 0; x < this.gridViewItem.Columns.Count; x++)
            {
                if (cor != Color.White)
                {
                    this.gridViewItem.Rows[linha].Cells[x].Style.BackColor = cor;
                }
                else
                {
                    this.gridViewItem.Rows[linha].Cells[x].Style.BackColor = linha % 2 == 1 ? Color.Lavender : Color.White;
                }
            }
        }

        #endregion Grid, Linha e célula

        #endregion Gravar Itens

        private void toolStripMenuItemEditar_Click(object sender, EventArgs e)
        {
            // Does nothing on an empty grid, where EditarGridViewItem would have no current row to
            // read.
            if (this.gridViewItem.Rows.Count > 0)
            {
                this.EditarGridViewItem();
            }
        }

        /// <summary>
        /// A right-click first makes the clicked cell current, so the Editar menu loads that row.
        /// The menu opens at the cell's corner plus the mouse offset inside the cell.
        /// </summary>
        private void gridViewItem_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (e.Button == MouseButtons.Right)
                {
                    (sender as DataGridView).CurrentCell = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                    (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                    Rectangle cell = (sender as DataGridView).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                    this.contextMenuStrip.Show(sender as DataGridView, cell.Left + e.X, cell.Top + e.Y);
                }
            }
        }

        private void gridViewItem_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        /// <summary>
        /// Having a handler attached stops the DataGridView from showing its default error dialog
        /// when a cell value can't be formatted or parsed.
        /// </summary>
        private void gridViewItem_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Takes the PPA's default percentages from its hidden data-key columns, stores them as the
        /// defaults, and shows them, which may trigger a recalculation. A missing or non-numeric
        /// key throws here, and a value outside 0 to 100 is rejected by the spinner.
        /// </summary>
        private void dlPpa_AfterLoadedValueMember(object sender, EventArgs e)
        {
            nuPercAno1 = decimal.Parse((this.dlPpa.DataKeys["nu_percano1"].ToString()));
            nuPercAno2 = decimal.Parse((this.dlPpa.DataKeys["nu_percano2"].ToString()));
            nuPercAno3 = decimal.Parse((this.dlPpa.DataKeys["nu_percano3"].ToString()));
            nudPercAno1.Value = nuPercAno1;
            nudPercAno2.Value = nuPercAno2;
            nudPercAno3.Value = nuPercAno3;
            AtualizaAno();
        }

        /// <summary>
        /// Names the four years from the selected PPA year, or from frmPrincipal.anoCompetencia + 1
        /// when none is selected. Example: "2022" labels the years 2022, 2023, 2024 and 2025 on the
        /// fields, the totals and the grid headers. A non-numeric year throws in int.Parse.
        /// </summary>
        private void AtualizaAno()
        {
            var ano = this.dlPpa.ValueIsNotNull && !string.IsNullOrEmpty(this.dlPpa.SelectedValue) ?
                this.dlPpa.SelectedValue : ((int.Parse(frmPrincipal.anoCompetencia)) + 1).ToString();
            this.lblAno1.Text = this.lblTotalAno1.Text = this.vl_previsto1Fonte.HeaderText = ano;
            this.lblAno2.Text = this.lblTotalAno2.Text = this.vl_previsto2Fonte.HeaderText = (int.Parse(ano) + 1).ToString();
            this.lblAno3.Text = this.lblTotalAno3.Text = this.vl_previsto3Fonte.HeaderText = (int.Parse(ano) + 2).ToString();
            this.lblAno4.Text = this.lblTotalAno4.Text = this.vl_previsto4Fonte.HeaderText = (int.Parse(ano) + 3).ToString();

            // Uses the selected value even when it is empty, which gives "01/01/".
            dtDesativacao = "01/01/" + this.dlPpa.SelectedValue;
        }

        /// <summary>
        /// Runs only while inserting and the item code is not empty. It sets whether negative
        /// values are allowed, normalises the code's length, and when that PPA year already has
        /// this item, switches to ALTERAR and loads the stored sources so the same item is not
        /// entered twice.
        /// </summary>
        private void dlItemReceita_AfterLoadedValueMember(object sender, EventArgs e)
        {
            if (this.Estado == ((int)Modo.INCLUIR) && this.dlItemReceita.SelectedValue.Length != 0)
            {
                try
                {
                    txtValor1.PermitirNegativo = txtValor2.PermitirNegativo = txtValor3.PermitirNegativo = txtValor4.PermitirNegativo =
                        this.dlItemReceita.SelectedValue.Trim().Substring(0, 1) == ("9") ? true : false;

                    int MaxLen = 0;

                    // The code is kept as typed only when MaxLength is 9 and the code starts with
                    // "9"; otherwise it is normalised by Funcoes.preencherZerosAEsquerda to 8
                    // characters.
                    if (this.dlItemReceita.MaxLength == 9 && this.dlItemReceita.SelectedValue.Trim().Substring(0, 1) == ("9"))
                    { // Item de Intra Orçamentarios
                        MaxLen = 9;
                    }
                    else
                    {
                        MaxLen = 8;
                        this.dlItemReceita.SelectedValue = Funcoes.preencherZerosAEsquerda(this.dlItemReceita.SelectedValue.Trim(), MaxLen);
                    }
                    Hashtable ht = new Hashtable();
                    ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    ht["dt_anoPPA"] = this.dlPpa.SelectedValue;
                    ht["cd_itemReceita"] = this.dlItemReceita.SelectedValue;

                    // This local table hides the DtConsulta field, so the search results are left
                    // untouched.
                    DataTable DtConsulta = PpaReceitaOrcamentaria.ConsultarCompleto(null, ht);

                    if (DtConsulta.Rows.Count != 0)
                    {
                        // Preparar(ALTERAR) clears the item tab and the rows of DtItens before the
                        // stored data is loaded.
                        this.Preparar((int)Modo.ALTERAR);
                        this.RemoverEvento();

                        this.dlPpa.SelectedValue = DtConsulta.Rows[0]["dt_anoPpa"].ToString().Trim();
                        this.dlPpa.SelectedText = DtConsulta.Rows[0]["nm_ppa"].ToString().Trim();
                        this.dlItemReceita.SelectedText = DtConsulta.Rows[0]["nm_itemReceita"].ToString().Trim();
                        this.dlItemReceita.SelectedValue = DtConsulta.Rows[0]["cd_itemReceita"].ToString().Trim();
                        this.dlItemReceita.SelectedText = DtConsulta.Rows[0]["nm_itemReceita"].ToString().Trim();

                        this.CarregarFontes();
                        this.CalcularValoresAnuais(1);
                        this.AdicionarEvento();
                    }
                }
                catch (Exception excp)
                {
                    Funcoes.TratarExcecao(excp);
                }
            }
        }

        /// <summary>
        /// While inserting, normalises the typed source code to the picker's MaxLength: 7 by
        /// default, or 9 when the constructor applied the "AL" setting.
        /// </summary>
        private void dlFonteRecurso_AfterLoadedValueMember(object sender, EventArgs e)
        {
            if (this.Estado == ((int)Modo.INCLUIR) && this.dlFonteRecurso.SelectedValue.Trim().Length != 0)
            {
                try
                {
                    this.dlFonteRecurso.SelectedValue = Funcoes.preencherZerosAEsquerda(this.dlFonteRecurso.SelectedValue.Trim(), this.dlFonteRecurso.MaxLength);
                }
                catch (Exception excp)
                {
                    Funcoes.TratarExcecao(excp);
                }
            }
        }

        /// <summary>
        /// A change to year 2 keeps years 1 and 2 and recomputes years 3 and 4.
        /// </summary>
        private void txtValor2_TextChanged(object sender, EventArgs e)
        {
            CalcularValoresAnuais(2);
        }

        /// <summary>
        /// A change to year 3 recomputes only year 4.
        /// </summary>
        private void txtValor3_TextChanged(object sender, EventArgs e)
        {
            CalcularValoresAnuais(3);
        }

        /// <summary>
        /// Only enables or disables the spinners; no values are recomputed until a value or
        /// percentage changes.
        /// </summary>
        private void ckUtilizarPercentual_CheckedChanged(object sender, EventArgs e)
        {
            HabilitarPercentual(ckUtilizarPercentual.Checked);
        }

        /// <summary>
        /// CheckOnClick has already toggled Checked when Click runs, so the rounding happens only
        /// when the toggle is turned on; turning it off does not restore decimals. Year 1 is left
        /// as is. Each write to txtValor2 or txtValor3 fires its handler, so the later years are
        /// recomputed from the rounded value.
        /// </summary>
        private void btnArredondarDecimais_Click(object sender, EventArgs e)
        {
            if (btnArredondarDecimais.Checked)
            {
                int casas = btnArredondarDecimais.Checked ? 0 : 2;
                double valor2 = 0;
                if (double.TryParse(txtValor2.Text, out valor2))
                {
                    this.txtValor2.Text = Math.Round(valor2, casas).ToString("C2").Replace("R$ ", "");
                }
                double valor3 = 0;
                if (double.TryParse(txtValor3.Text, out valor3))
                {
                    this.txtValor3.Text = Math.Round(valor3, casas).ToString("C2").Replace("R$ ", "");
                }
                double valor4 = 0;
                if (double.TryParse(txtValor4.Text, out valor4))
                {
                    this.txtValor4.Text = Math.Round(valor4, casas).ToString("C2").Replace("R$ ", "");
                }
            }
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Standard disposal: releases the designer container's components when called from
            // Dispose(), then lets the base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadPPAPrevisaoReceita));
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl1 = new _ixvivex.Tauro.Components.RequiredControl();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn8 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn9 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn10 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn11 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn12 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter10 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn13 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn14 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter11 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter12 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter13 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter14 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter15 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter16 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl2 = new _ixvivex.Tauro.Components.RequiredControl();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnTopo = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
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
            this.btnArredondarDecimais = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnComparativo = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.ckUtilizarPercentual = new System.Windows.Forms.CheckBox();
            this.dlItemReceita = new _ixvivex.Tauro.Components.DataList();
            this.dlPpa = new _ixvivex.Tauro.Components.DataList();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtValorTotal4 = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblTotalAno4 = new System.Windows.Forms.Label();
            this.txtValorTotal3 = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblTotalAno3 = new System.Windows.Forms.Label();
            this.txtValorTotal2 = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblTotalAno2 = new System.Windows.Forms.Label();
            this.txtValorTotal1 = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblTotalAno1 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.dlPPAComparativo = new _ixvivex.Tauro.Components.DataList();
            this.Detalhe = new System.Windows.Forms.TabControl();
            this.tabItens = new System.Windows.Forms.TabPage();
            this.nudExecucao = new System.Windows.Forms.NumericUpDown();
            this.lblExecucao = new System.Windows.Forms.Label();
            this.lblSimbolo = new System.Windows.Forms.Label();
            this.dlFonteRecurso = new _ixvivex.Tauro.Components.DataList();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.lblAno3 = new System.Windows.Forms.Label();
            this.lblAno2 = new System.Windows.Forms.Label();
            this.lblAno4 = new System.Windows.Forms.Label();
            this.lblAno1 = new System.Windows.Forms.Label();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.nudPercAno1 = new System.Windows.Forms.NumericUpDown();
            this.txtValor2 = new _ixvivex.Tauro.Components.MaskMoney();
            this.label47 = new System.Windows.Forms.Label();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.txtValor1 = new _ixvivex.Tauro.Components.MaskMoney();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.nudPercAno2 = new System.Windows.Forms.NumericUpDown();
            this.txtValor3 = new _ixvivex.Tauro.Components.MaskMoney();
            this.label2 = new System.Windows.Forms.Label();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.nudPercAno3 = new System.Windows.Forms.NumericUpDown();
            this.txtValor4 = new _ixvivex.Tauro.Components.MaskMoney();
            this.label3 = new System.Windows.Forms.Label();
            this.btnCancelarEdicao = new System.Windows.Forms.Button();
            this.btnRemover = new System.Windows.Forms.Button();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.gridViewItem = new System.Windows.Forms.DataGridView();
            this.chkItem = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sg_uf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_itemReceitaFonte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_itemReceitaFonte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_fonteRecurso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_fonteRecurso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_previsto1Fonte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_previsto2Fonte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_previsto3Fonte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_previsto4Fonte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_percAno1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_percAno2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_percAno3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_percExecucao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label17 = new System.Windows.Forms.Label();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.dt_anoPpa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_itemReceita = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_itemReceita = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_Previsto1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_previsto2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_previsto3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_previsto4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.Detalhe.SuspendLayout();
            this.tabItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudExecucao)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.panelEx6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPercAno1)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPercAno2)).BeginInit();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPercAno3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItem)).BeginInit();
            this.tabConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panel1.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(699, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(487, 4);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(208, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "PPA - Previsão de Receita";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.toolStripSeparator2,
            this.btnArredondarDecimais,
            this.toolStripSeparator3,
            this.btnComparativo});
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(699, 25);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "toolStrip1";
            // 
            // btnIncluir
            // 
            this.btnIncluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnIncluir.Image = global::Contabilis.Properties.Resources.btnIncluir;
            this.btnIncluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnIncluir.Name = "btnIncluir";
            this.btnIncluir.Size = new System.Drawing.Size(23, 22);
            this.btnIncluir.Text = "&Incluir";
            this.btnIncluir.Click += new System.EventHandler(this.btnIncluir_Click);
            // 
            // btnGravar
            // 
            this.btnGravar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGravar.Image = global::Contabilis.Properties.Resources.btnGravar;
            this.btnGravar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Size = new System.Drawing.Size(23, 22);
            this.btnGravar.Text = "Gravar";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCancelar.Image = global::Contabilis.Properties.Resources.btnCancelar;
            this.btnCancelar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(23, 22);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExcluir.Image = global::Contabilis.Properties.Resources.btnExcluir;
            this.btnExcluir.ImageTransparentColor = System.Drawing.Color.Magenta;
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
            this.btnConsultar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(23, 22);
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnImprimir.Image = global::Contabilis.Properties.Resources.btnImprimir;
            this.btnImprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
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
            this.btnAutoInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAutoInsert.Name = "btnAutoInsert";
            this.btnAutoInsert.Size = new System.Drawing.Size(23, 22);
            this.btnAutoInsert.Text = "Auto Inserção";
            // 
            // btnAjuda
            // 
            this.btnAjuda.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAjuda.Image = global::Contabilis.Properties.Resources.btnAjuda;
            this.btnAjuda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAjuda.Name = "btnAjuda";
            this.btnAjuda.Size = new System.Drawing.Size(23, 22);
            this.btnAjuda.Text = "Ajuda";
            this.btnAjuda.Click += new System.EventHandler(this.btnAjuda_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnArredondarDecimais
            // 
            this.btnArredondarDecimais.CheckOnClick = true;
            this.btnArredondarDecimais.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnArredondarDecimais.Image = global::Contabilis.Properties.Resources.btnCalculadora;
            this.btnArredondarDecimais.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnArredondarDecimais.Name = "btnArredondarDecimais";
            this.btnArredondarDecimais.Size = new System.Drawing.Size(23, 22);
            this.btnArredondarDecimais.Text = "Arredondar Decimais";
            this.btnArredondarDecimais.Click += new System.EventHandler(this.btnArredondarDecimais_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnComparativo
            // 
            this.btnComparativo.Image = global::Contabilis.Properties.Resources.btnComparativo;
            this.btnComparativo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnComparativo.Name = "btnComparativo";
            this.btnComparativo.Size = new System.Drawing.Size(96, 22);
            this.btnComparativo.Text = "Comparativo";
            this.btnComparativo.Click += new System.EventHandler(this.btnComparativo_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 418);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(699, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)
                        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
                        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(617, 19);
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
            this.paginas.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.paginas.Controls.Add(this.tabCadastro);
            this.paginas.Controls.Add(this.tabConsulta);
            this.paginas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paginas.Location = new System.Drawing.Point(0, 55);
            this.paginas.Name = "paginas";
            this.paginas.SelectedIndex = 0;
            this.paginas.Size = new System.Drawing.Size(699, 363);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.ckUtilizarPercentual);
            this.tabCadastro.Controls.Add(this.dlItemReceita);
            this.tabCadastro.Controls.Add(this.dlPpa);
            this.tabCadastro.Controls.Add(this.groupBox1);
            this.tabCadastro.Controls.Add(this.label1);
            this.tabCadastro.Controls.Add(this.label8);
            this.tabCadastro.Controls.Add(this.dlPPAComparativo);
            this.tabCadastro.Controls.Add(this.Detalhe);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(691, 334);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // ckUtilizarPercentual
            // 
            this.ckUtilizarPercentual.AutoSize = true;
            this.ckUtilizarPercentual.Location = new System.Drawing.Point(56, 80);
            this.ckUtilizarPercentual.Name = "ckUtilizarPercentual";
            this.ckUtilizarPercentual.Size = new System.Drawing.Size(117, 17);
            this.ckUtilizarPercentual.TabIndex = 144;
            this.ckUtilizarPercentual.Text = "  Utilizar Percentual";
            this.ckUtilizarPercentual.UseVisualStyleBackColor = true;
            this.ckUtilizarPercentual.CheckedChanged += new System.EventHandler(this.ckUtilizarPercentual_CheckedChanged);
            // 
            // dlItemReceita
            // 
            this.dlItemReceita.AutoCompleteSearch = false;
            this.dlItemReceita.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlItemReceita.BackColor = System.Drawing.Color.Transparent;
            this.dlItemReceita.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlItemReceita.DataKeys")));
            this.dlItemReceita.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "cd_itemreceita";
            dataListColumn1.HeaderText = "Código";
            dataListColumn1.Name = "cd_itemreceita";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToBeSelected;
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 45;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "nm_itemreceita";
            dataListColumn2.HeaderText = "Nome";
            dataListColumn2.Name = "nm_itemreceita";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToBeSelected;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 221;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "fl_recebelanc";
            dataListColumn3.HeaderText = "Lanç.";
            dataListColumn3.Name = "fl_recebelanc";
            dataListColumn3.ReturnIf.CellValue = "S";
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NotEquals;
            dataListColumn3.ReturnIf.ExceptionMessage = "O item selecionado não Recebe Lançamento.";
            dataListColumn3.TargetControl = null;
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToBeSelected;
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 32;
            this.dlItemReceita.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2,
            dataListColumn3});
            this.dlItemReceita.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlItemReceita.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlItemReceita.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlItemReceita.DataListConfig.DataListFormSettings.Title = "PPA - Listagem de Elemento Receita";
            this.dlItemReceita.DataListConfig.DataSourceJSON = "";
            this.dlItemReceita.DataListConfig.DataSourceOffline = false;
            this.dlItemReceita.DataListConfig.DisplayMember = "nm_itemreceita";
            this.dlItemReceita.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter1.DataType = "varchar";
            storedProcedureParameter1.Name = "@busca";
            storedProcedureParameter1.Value = null;
            storedProcedureParameter1.ValueByFrmPrincipal = null;
            storedProcedureParameter1.ValueByGlobalVariable = null;
            storedProcedureParameter1.ValueBySourceControl = null;
            storedProcedureParameter2.DataType = "varchar";
            storedProcedureParameter2.Name = "@sg_uf";
            storedProcedureParameter2.Value = "";
            storedProcedureParameter2.ValueByFrmPrincipal = "";
            storedProcedureParameter2.ValueByGlobalVariable = null;
            storedProcedureParameter2.ValueBySourceControl = null;
            storedProcedureParameter3.DataType = "varchar";
            storedProcedureParameter3.Name = "@nu_cnpj";
            storedProcedureParameter3.Value = "00000000000100";
            storedProcedureParameter3.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            storedProcedureParameter4.DataType = "varchar";
            storedProcedureParameter4.Name = "@dt_anoppa";
            storedProcedureParameter4.Value = null;
            storedProcedureParameter4.ValueByFrmPrincipal = null;
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = "dlPpa";
            storedProcedureParameter5.DataType = "varchar";
            storedProcedureParameter5.Name = "@cd_itemreceita";
            storedProcedureParameter5.Value = null;
            storedProcedureParameter5.ValueByFrmPrincipal = null;
            storedProcedureParameter5.ValueByGlobalVariable = null;
            storedProcedureParameter5.ValueBySourceControl = null;
            this.dlItemReceita.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3,
            storedProcedureParameter4,
            storedProcedureParameter5});
            this.dlItemReceita.DataListConfig.StoredProcedure = "pc_Ppa_item_receita";
            this.dlItemReceita.DataListConfig.ValueMember = "cd_itemreceita";
            this.dlItemReceita.DataListConfig.Viewer = null;
            this.dlItemReceita.DataSource = null;
            this.dlItemReceita.DataType = _ixvivex.Tauro.Components.DataList.DataListType.STORED_PROCEDURE;
            this.dlItemReceita.Location = new System.Drawing.Point(56, 47);
            this.dlItemReceita.LockSize = true;
            this.dlItemReceita.MaxLength = 12;
            this.dlItemReceita.MinLengthSearch = 8;
            this.dlItemReceita.Name = "dlItemReceita";
            this.dlItemReceita.Offline = false;
            this.dlItemReceita.ReadOnlyAll = false;
            this.dlItemReceita.ReadOnlyValue = false;
            this.dlItemReceita.Required = true;
            requiredControl1.ControlName = "dlPpa";
            requiredControl1.Text = "Preencha o PPA";
            this.dlItemReceita.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl1});
            this.dlItemReceita.RequiredText = "Item Receita";
            this.dlItemReceita.SelectedText = "";
            this.dlItemReceita.SelectedValue = "";
            this.dlItemReceita.Size = new System.Drawing.Size(414, 20);
            this.dlItemReceita.TabIndex = 2;
            this.dlItemReceita.WidthValue = 85;
            this.dlItemReceita.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlItemReceita_AfterLoadedValueMember);
            // 
            // dlPpa
            // 
            this.dlPpa.AutoCompleteSearch = false;
            this.dlPpa.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlPpa.BackColor = System.Drawing.Color.Transparent;
            this.dlPpa.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlPpa.DataKeys")));
            this.dlPpa.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "dt_anoppa";
            dataListColumn4.HeaderText = "Ano PPA";
            dataListColumn4.Name = "dt_anoppa";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = null;
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToBeSelected;
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 32;
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = false;
            dataListColumn5.DataPropertyName = "nm_ppa";
            dataListColumn5.HeaderText = "Nome";
            dataListColumn5.Name = "nm_ppa";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = null;
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToBeSelected;
            dataListColumn5.Visible = true;
            dataListColumn5.Width = 167;
            dataListColumn6.BooleanImage.FalseImage = null;
            dataListColumn6.BooleanImage.TrueImage = null;
            dataListColumn6.DataKey = true;
            dataListColumn6.DataPropertyName = "nu_percano1";
            dataListColumn6.HeaderText = "";
            dataListColumn6.Name = "nu_percano1";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = null;
            dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToBeSelected;
            dataListColumn6.Visible = false;
            dataListColumn6.Width = 20;
            dataListColumn7.BooleanImage.FalseImage = null;
            dataListColumn7.BooleanImage.TrueImage = null;
            dataListColumn7.DataKey = true;
            dataListColumn7.DataPropertyName = "nu_percano2";
            dataListColumn7.HeaderText = "";
            dataListColumn7.Name = "nu_percano2";
            dataListColumn7.ReturnIf.CellValue = null;
            dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn7.ReturnIf.ExceptionMessage = null;
            dataListColumn7.TargetControl = null;
            dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToBeSelected;
            dataListColumn7.Visible = false;
            dataListColumn7.Width = 20;
            dataListColumn8.BooleanImage.FalseImage = null;
            dataListColumn8.BooleanImage.TrueImage = null;
            dataListColumn8.DataKey = true;
            dataListColumn8.DataPropertyName = "nu_percano3";
            dataListColumn8.HeaderText = "";
            dataListColumn8.Name = "nu_percano3";
            dataListColumn8.ReturnIf.CellValue = null;
            dataListColumn8.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn8.ReturnIf.ExceptionMessage = null;
            dataListColumn8.TargetControl = null;
            dataListColumn8.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToBeSelected;
            dataListColumn8.Visible = false;
            dataListColumn8.Width = 20;
            this.dlPpa.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn4,
            dataListColumn5,
            dataListColumn6,
            dataListColumn7,
            dataListColumn8});
            this.dlPpa.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlPpa.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlPpa.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlPpa.DataListConfig.DataListFormSettings.Title = "Listagem de PPA";
            this.dlPpa.DataListConfig.DataSourceJSON = "";
            this.dlPpa.DataListConfig.DataSourceOffline = false;
            this.dlPpa.DataListConfig.DisplayMember = "nm_ppa";
            this.dlPpa.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns1")));
            storedProcedureParameter7.DataType = "varchar";
            storedProcedureParameter7.Name = "@busca";
            storedProcedureParameter7.Value = null;
            storedProcedureParameter7.ValueByFrmPrincipal = null;
            storedProcedureParameter7.ValueByGlobalVariable = null;
            storedProcedureParameter7.ValueBySourceControl = null;
            storedProcedureParameter8.DataType = "varchar";
            storedProcedureParameter8.Name = "@nu_cnpj";
            storedProcedureParameter8.Value = "00000000000100";
            storedProcedureParameter8.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter8.ValueByGlobalVariable = null;
            storedProcedureParameter8.ValueBySourceControl = null;
            storedProcedureParameter9.DataType = "varchar";
            storedProcedureParameter9.Name = "@dt_anoppa";
            storedProcedureParameter9.Value = null;
            storedProcedureParameter9.ValueByFrmPrincipal = null;
            storedProcedureParameter9.ValueByGlobalVariable = null;
            storedProcedureParameter9.ValueBySourceControl = null;
            this.dlPpa.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter7,
            storedProcedureParameter8,
            storedProcedureParameter9});
            this.dlPpa.DataListConfig.StoredProcedure = "pc_Ppa";
            this.dlPpa.DataListConfig.ValueMember = "dt_anoppa";
            this.dlPpa.DataListConfig.Viewer = null;
            this.dlPpa.DataSource = null;
            this.dlPpa.DataType = _ixvivex.Tauro.Components.DataList.DataListType.STORED_PROCEDURE;
            this.dlPpa.Location = new System.Drawing.Point(56, 11);
            this.dlPpa.LockSize = true;
            this.dlPpa.MaxLength = 4;
            this.dlPpa.MinLengthSearch = 0;
            this.dlPpa.Name = "dlPpa";
            this.dlPpa.Offline = false;
            this.dlPpa.ReadOnlyAll = false;
            this.dlPpa.ReadOnlyValue = false;
            this.dlPpa.Required = true;
            this.dlPpa.RequiredText = "PPA";
            this.dlPpa.SelectedText = "";
            this.dlPpa.SelectedValue = "";
            this.dlPpa.Size = new System.Drawing.Size(414, 20);
            this.dlPpa.TabIndex = 1;
            this.dlPpa.WidthValue = 49;
            this.dlPpa.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlPpa_AfterLoadedValueMember);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.txtValorTotal4);
            this.groupBox1.Controls.Add(this.lblTotalAno4);
            this.groupBox1.Controls.Add(this.txtValorTotal3);
            this.groupBox1.Controls.Add(this.lblTotalAno3);
            this.groupBox1.Controls.Add(this.txtValorTotal2);
            this.groupBox1.Controls.Add(this.lblTotalAno2);
            this.groupBox1.Controls.Add(this.txtValorTotal1);
            this.groupBox1.Controls.Add(this.lblTotalAno1);
            this.groupBox1.Location = new System.Drawing.Point(506, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(177, 107);
            this.groupBox1.TabIndex = 105;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Resumo";
            // 
            // txtValorTotal4
            // 
            this.txtValorTotal4.CasasDecimais = 2;
            this.txtValorTotal4.Location = new System.Drawing.Point(73, 81);
            this.txtValorTotal4.Name = "txtValorTotal4";
            this.txtValorTotal4.PermitirNegativo = true;
            this.txtValorTotal4.ReadOnly = true;
            this.txtValorTotal4.Size = new System.Drawing.Size(90, 20);
            this.txtValorTotal4.TabIndex = 27;
            this.txtValorTotal4.Tag = "";
            this.txtValorTotal4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalAno4
            // 
            this.lblTotalAno4.AutoSize = true;
            this.lblTotalAno4.Location = new System.Drawing.Point(9, 85);
            this.lblTotalAno4.Name = "lblTotalAno4";
            this.lblTotalAno4.Size = new System.Drawing.Size(62, 13);
            this.lblTotalAno4.TabIndex = 28;
            this.lblTotalAno4.Text = "Total Ano 4";
            // 
            // txtValorTotal3
            // 
            this.txtValorTotal3.CasasDecimais = 2;
            this.txtValorTotal3.Location = new System.Drawing.Point(73, 58);
            this.txtValorTotal3.Name = "txtValorTotal3";
            this.txtValorTotal3.PermitirNegativo = true;
            this.txtValorTotal3.ReadOnly = true;
            this.txtValorTotal3.Size = new System.Drawing.Size(90, 20);
            this.txtValorTotal3.TabIndex = 25;
            this.txtValorTotal3.Tag = "";
            this.txtValorTotal3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalAno3
            // 
            this.lblTotalAno3.AutoSize = true;
            this.lblTotalAno3.Location = new System.Drawing.Point(9, 62);
            this.lblTotalAno3.Name = "lblTotalAno3";
            this.lblTotalAno3.Size = new System.Drawing.Size(62, 13);
            this.lblTotalAno3.TabIndex = 26;
            this.lblTotalAno3.Text = "Total Ano 3";
            // 
            // txtValorTotal2
            // 
            this.txtValorTotal2.CasasDecimais = 2;
            this.txtValorTotal2.Location = new System.Drawing.Point(73, 35);
            this.txtValorTotal2.Name = "txtValorTotal2";
            this.txtValorTotal2.PermitirNegativo = true;
            this.txtValorTotal2.ReadOnly = true;
            this.txtValorTotal2.Size = new System.Drawing.Size(90, 20);
            this.txtValorTotal2.TabIndex = 23;
            this.txtValorTotal2.Tag = "";
            this.txtValorTotal2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalAno2
            // 
            this.lblTotalAno2.AutoSize = true;
            this.lblTotalAno2.Location = new System.Drawing.Point(9, 39);
            this.lblTotalAno2.Name = "lblTotalAno2";
            this.lblTotalAno2.Size = new System.Drawing.Size(62, 13);
            this.lblTotalAno2.TabIndex = 24;
            this.lblTotalAno2.Text = "Total Ano 2";
            // 
            // txtValorTotal1
            // 
            this.txtValorTotal1.CasasDecimais = 2;
            this.txtValorTotal1.Location = new System.Drawing.Point(73, 12);
            this.txtValorTotal1.Name = "txtValorTotal1";
            this.txtValorTotal1.PermitirNegativo = true;
            this.txtValorTotal1.ReadOnly = true;
            this.txtValorTotal1.Size = new System.Drawing.Size(90, 20);
            this.txtValorTotal1.TabIndex = 2;
            this.txtValorTotal1.Tag = "";
            this.txtValorTotal1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalAno1
            // 
            this.lblTotalAno1.AutoSize = true;
            this.lblTotalAno1.Location = new System.Drawing.Point(9, 16);
            this.lblTotalAno1.Name = "lblTotalAno1";
            this.lblTotalAno1.Size = new System.Drawing.Size(62, 13);
            this.lblTotalAno1.TabIndex = 22;
            this.lblTotalAno1.Text = "Total Ano 1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 13);
            this.label1.TabIndex = 101;
            this.label1.Text = "PPA";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 52);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(44, 13);
            this.label8.TabIndex = 16;
            this.label8.Text = "Receita";
            // 
            // dlPPAComparativo
            // 
            this.dlPPAComparativo.AutoCompleteSearch = false;
            this.dlPPAComparativo.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlPPAComparativo.BackColor = System.Drawing.Color.Transparent;
            this.dlPPAComparativo.DataKeys = null;
            this.dlPPAComparativo.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn9.BooleanImage.FalseImage = null;
            dataListColumn9.BooleanImage.TrueImage = null;
            dataListColumn9.DataKey = false;
            dataListColumn9.DataPropertyName = "PPA";
            dataListColumn9.HeaderText = "PPA";
            dataListColumn9.Name = "PPA";
            dataListColumn9.ReturnIf.CellValue = null;
            dataListColumn9.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn9.ReturnIf.ExceptionMessage = null;
            dataListColumn9.TargetControl = null;
            dataListColumn9.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToBeSelected;
            dataListColumn9.Visible = true;
            dataListColumn9.Width = 20;
            dataListColumn10.BooleanImage.FalseImage = null;
            dataListColumn10.BooleanImage.TrueImage = null;
            dataListColumn10.DataKey = false;
            dataListColumn10.DataPropertyName = "RECEITA";
            dataListColumn10.HeaderText = "Receita";
            dataListColumn10.Name = "RECEITA";
            dataListColumn10.ReturnIf.CellValue = null;
            dataListColumn10.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn10.ReturnIf.ExceptionMessage = null;
            dataListColumn10.TargetControl = null;
            dataListColumn10.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToBeSelected;
            dataListColumn10.Visible = true;
            dataListColumn10.Width = 30;
            dataListColumn11.BooleanImage.FalseImage = null;
            dataListColumn11.BooleanImage.TrueImage = null;
            dataListColumn11.DataKey = false;
            dataListColumn11.DataPropertyName = "DESPESA";
            dataListColumn11.HeaderText = "Despesa";
            dataListColumn11.Name = "DESPESA";
            dataListColumn11.ReturnIf.CellValue = null;
            dataListColumn11.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn11.ReturnIf.ExceptionMessage = null;
            dataListColumn11.TargetControl = null;
            dataListColumn11.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToBeSelected;
            dataListColumn11.Visible = true;
            dataListColumn11.Width = 30;
            dataListColumn12.BooleanImage.FalseImage = null;
            dataListColumn12.BooleanImage.TrueImage = null;
            dataListColumn12.DataKey = false;
            dataListColumn12.DataPropertyName = "DIFERENCA";
            dataListColumn12.HeaderText = "Diferença";
            dataListColumn12.Name = "DIFERENCA";
            dataListColumn12.ReturnIf.CellValue = null;
            dataListColumn12.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn12.ReturnIf.ExceptionMessage = null;
            dataListColumn12.TargetControl = null;
            dataListColumn12.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToBeSelected;
            dataListColumn12.Visible = true;
            dataListColumn12.Width = 20;
            this.dlPPAComparativo.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn9,
            dataListColumn10,
            dataListColumn11,
            dataListColumn12});
            this.dlPPAComparativo.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlPPAComparativo.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlPPAComparativo.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(507, 355);
            this.dlPPAComparativo.DataListConfig.DataListFormSettings.Title = "PPA - Comparativo Receita X Despesa";
            this.dlPPAComparativo.DataListConfig.DataSourceJSON = "";
            this.dlPPAComparativo.DataListConfig.DataSourceOffline = false;
            this.dlPPAComparativo.DataListConfig.DisplayMember = "";
            this.dlPPAComparativo.DataListConfig.GroupByColumns = null;
            storedProcedureParameter10.DataType = "varchar";
            storedProcedureParameter10.Name = "@nu_cnpj";
            storedProcedureParameter10.Value = "00000000000200";
            storedProcedureParameter10.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter10.ValueByGlobalVariable = null;
            storedProcedureParameter10.ValueBySourceControl = null;
            this.dlPPAComparativo.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter10});
            this.dlPPAComparativo.DataListConfig.StoredProcedure = "pd_PPAComparativo";
            this.dlPPAComparativo.DataListConfig.ValueMember = "PPA";
            this.dlPPAComparativo.DataListConfig.Viewer = null;
            this.dlPPAComparativo.DataSource = null;
            this.dlPPAComparativo.DataType = _ixvivex.Tauro.Components.DataList.DataListType.STORED_PROCEDURE;
            this.dlPPAComparativo.Location = new System.Drawing.Point(56, 11);
            this.dlPPAComparativo.LockSize = true;
            this.dlPPAComparativo.MaxLength = 6;
            this.dlPPAComparativo.MinLengthSearch = 0;
            this.dlPPAComparativo.Name = "dlPPAComparativo";
            this.dlPPAComparativo.Offline = false;
            this.dlPPAComparativo.ReadOnlyAll = false;
            this.dlPPAComparativo.ReadOnlyValue = false;
            this.dlPPAComparativo.Required = false;
            this.dlPPAComparativo.RequiredText = null;
            this.dlPPAComparativo.SelectedText = "";
            this.dlPPAComparativo.SelectedValue = "";
            this.dlPPAComparativo.Size = new System.Drawing.Size(82, 20);
            this.dlPPAComparativo.TabIndex = 143;
            this.dlPPAComparativo.WidthValue = 57;
            // 
            // Detalhe
            // 
            this.Detalhe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Detalhe.Controls.Add(this.tabItens);
            this.Detalhe.Location = new System.Drawing.Point(0, 104);
            this.Detalhe.Name = "Detalhe";
            this.Detalhe.SelectedIndex = 0;
            this.Detalhe.Size = new System.Drawing.Size(691, 231);
            this.Detalhe.TabIndex = 106;
            // 
            // tabItens
            // 
            this.tabItens.BackColor = System.Drawing.Color.White;
            this.tabItens.Controls.Add(this.nudExecucao);
            this.tabItens.Controls.Add(this.lblExecucao);
            this.tabItens.Controls.Add(this.lblSimbolo);
            this.tabItens.Controls.Add(this.dlFonteRecurso);
            this.tabItens.Controls.Add(this.groupBox6);
            this.tabItens.Controls.Add(this.btnCancelarEdicao);
            this.tabItens.Controls.Add(this.btnRemover);
            this.tabItens.Controls.Add(this.btnAdicionar);
            this.tabItens.Controls.Add(this.gridViewItem);
            this.tabItens.Controls.Add(this.label17);
            this.tabItens.Location = new System.Drawing.Point(4, 22);
            this.tabItens.Name = "tabItens";
            this.tabItens.Size = new System.Drawing.Size(683, 205);
            this.tabItens.TabIndex = 2;
            this.tabItens.Text = "Fonte de Recurso";
            // 
            // nudExecucao
            // 
            this.nudExecucao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudExecucao.DecimalPlaces = 2;
            this.nudExecucao.Location = new System.Drawing.Point(492, 5);
            this.nudExecucao.Name = "nudExecucao";
            this.nudExecucao.Size = new System.Drawing.Size(65, 20);
            this.nudExecucao.TabIndex = 2;
            this.nudExecucao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblExecucao
            // 
            this.lblExecucao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblExecucao.AutoSize = true;
            this.lblExecucao.Location = new System.Drawing.Point(459, 9);
            this.lblExecucao.Name = "lblExecucao";
            this.lblExecucao.Size = new System.Drawing.Size(31, 13);
            this.lblExecucao.TabIndex = 60;
            this.lblExecucao.Text = "Exec";
            this.lblExecucao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSimbolo
            // 
            this.lblSimbolo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSimbolo.AutoSize = true;
            this.lblSimbolo.ForeColor = System.Drawing.Color.Red;
            this.lblSimbolo.Location = new System.Drawing.Point(559, 9);
            this.lblSimbolo.Name = "lblSimbolo";
            this.lblSimbolo.Size = new System.Drawing.Size(15, 13);
            this.lblSimbolo.TabIndex = 61;
            this.lblSimbolo.Text = "%";
            // 
            // dlFonteRecurso
            // 
            this.dlFonteRecurso.AutoCompleteSearch = false;
            this.dlFonteRecurso.AutoCompleteWithZero.AutoComplete = true;
            this.dlFonteRecurso.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Right;
            this.dlFonteRecurso.BackColor = System.Drawing.Color.Transparent;
            this.dlFonteRecurso.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlFonteRecurso.DataKeys")));
            this.dlFonteRecurso.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn13.BooleanImage.FalseImage = null;
            dataListColumn13.BooleanImage.TrueImage = null;
            dataListColumn13.DataKey = false;
            dataListColumn13.DataPropertyName = "cd_fonterecurso";
            dataListColumn13.HeaderText = "Código";
            dataListColumn13.Name = "cd_fonterecurso";
            dataListColumn13.ReturnIf.CellValue = null;
            dataListColumn13.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn13.ReturnIf.ExceptionMessage = null;
            dataListColumn13.TargetControl = null;
            dataListColumn13.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToBeSelected;
            dataListColumn13.Visible = true;
            dataListColumn13.Width = 30;
            dataListColumn14.BooleanImage.FalseImage = null;
            dataListColumn14.BooleanImage.TrueImage = null;
            dataListColumn14.DataKey = false;
            dataListColumn14.DataPropertyName = "nm_fonterecurso";
            dataListColumn14.HeaderText = "Nome";
            dataListColumn14.Name = "nm_fonterecurso";
            dataListColumn14.ReturnIf.CellValue = null;
            dataListColumn14.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn14.ReturnIf.ExceptionMessage = null;
            dataListColumn14.TargetControl = null;
            dataListColumn14.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToBeSelected;
            dataListColumn14.Visible = true;
            dataListColumn14.Width = 169;
            this.dlFonteRecurso.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn13,
            dataListColumn14});
            this.dlFonteRecurso.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlFonteRecurso.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlFonteRecurso.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlFonteRecurso.DataListConfig.DataListFormSettings.Title = "Listagem Fonte Recurso";
            this.dlFonteRecurso.DataListConfig.DataSourceJSON = "";
            this.dlFonteRecurso.DataListConfig.DataSourceOffline = false;
            this.dlFonteRecurso.DataListConfig.DisplayMember = "nm_fonterecurso";
            this.dlFonteRecurso.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns2")));
            storedProcedureParameter11.DataType = "bit";
            storedProcedureParameter11.Name = "@fl_protegido";
            storedProcedureParameter11.Value = null;
            storedProcedureParameter11.ValueByFrmPrincipal = null;
            storedProcedureParameter11.ValueByGlobalVariable = null;
            storedProcedureParameter11.ValueBySourceControl = null;
            storedProcedureParameter12.DataType = "varchar";
            storedProcedureParameter12.Name = "@busca";
            storedProcedureParameter12.Value = null;
            storedProcedureParameter12.ValueByFrmPrincipal = null;
            storedProcedureParameter12.ValueByGlobalVariable = null;
            storedProcedureParameter12.ValueBySourceControl = null;
            storedProcedureParameter13.DataType = "varchar";
            storedProcedureParameter13.Name = "@sg_uf";
            storedProcedureParameter13.Value = "BA";
            storedProcedureParameter13.ValueByFrmPrincipal = "sg_uf";
            storedProcedureParameter13.ValueByGlobalVariable = null;
            storedProcedureParameter13.ValueBySourceControl = null;
            storedProcedureParameter14.DataType = "varchar";
            storedProcedureParameter14.Name = "@cd_fonteRecurso";
            storedProcedureParameter14.Value = null;
            storedProcedureParameter14.ValueByFrmPrincipal = null;
            storedProcedureParameter14.ValueByGlobalVariable = null;
            storedProcedureParameter14.ValueBySourceControl = null;
            storedProcedureParameter15.DataType = "varchar";
            storedProcedureParameter15.Name = "@grupo_fonte";
            storedProcedureParameter15.Value = null;
            storedProcedureParameter15.ValueByFrmPrincipal = null;
            storedProcedureParameter15.ValueByGlobalVariable = null;
            storedProcedureParameter15.ValueBySourceControl = null;
            storedProcedureParameter16.DataType = "varchar";
            storedProcedureParameter16.Name = "@dt_desativacao";
            storedProcedureParameter16.Value = null;
            storedProcedureParameter16.ValueByFrmPrincipal = null;
            storedProcedureParameter16.ValueByGlobalVariable = "dtDesativacao";
            storedProcedureParameter16.ValueBySourceControl = null;
            this.dlFonteRecurso.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter11,
            storedProcedureParameter12,
            storedProcedureParameter13,
            storedProcedureParameter14,
            storedProcedureParameter15,
            storedProcedureParameter16});
            this.dlFonteRecurso.DataListConfig.StoredProcedure = "pd_Contabilidade_ConsFonteRecurso";
            this.dlFonteRecurso.DataListConfig.ValueMember = "cd_fonterecurso";
            this.dlFonteRecurso.DataListConfig.Viewer = null;
            this.dlFonteRecurso.DataSource = null;
            this.dlFonteRecurso.DataType = _ixvivex.Tauro.Components.DataList.DataListType.STORED_PROCEDURE;
            this.dlFonteRecurso.Location = new System.Drawing.Point(50, 5);
            this.dlFonteRecurso.LockSize = true;
            this.dlFonteRecurso.MaxLength = 7;
            this.dlFonteRecurso.MinLengthSearch = 7;
            this.dlFonteRecurso.Name = "dlFonteRecurso";
            this.dlFonteRecurso.Offline = false;
            this.dlFonteRecurso.ReadOnlyAll = false;
            this.dlFonteRecurso.ReadOnlyValue = false;
            this.dlFonteRecurso.Required = true;
            requiredControl2.ControlName = "dlPpa";
            requiredControl2.Text = "Preencha o PPA";
            this.dlFonteRecurso.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl2});
            this.dlFonteRecurso.RequiredText = "Fonte Recurso";
            this.dlFonteRecurso.SelectedText = "";
            this.dlFonteRecurso.SelectedValue = "";
            this.dlFonteRecurso.Size = new System.Drawing.Size(414, 20);
            this.dlFonteRecurso.TabIndex = 1;
            this.dlFonteRecurso.WidthValue = 85;
            this.dlFonteRecurso.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlFonteRecurso_AfterLoadedValueMember);
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox6.BackColor = System.Drawing.Color.White;
            this.groupBox6.Controls.Add(this.lblAno3);
            this.groupBox6.Controls.Add(this.lblAno2);
            this.groupBox6.Controls.Add(this.lblAno4);
            this.groupBox6.Controls.Add(this.lblAno1);
            this.groupBox6.Controls.Add(this.panelEx6);
            this.groupBox6.Controls.Add(this.panelEx1);
            this.groupBox6.Controls.Add(this.panelEx2);
            this.groupBox6.Controls.Add(this.panelEx3);
            this.groupBox6.Location = new System.Drawing.Point(2, 27);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(608, 76);
            this.groupBox6.TabIndex = 3;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Previsões Anuais";
            // 
            // lblAno3
            // 
            this.lblAno3.AutoSize = true;
            this.lblAno3.Location = new System.Drawing.Point(309, 35);
            this.lblAno3.Name = "lblAno3";
            this.lblAno3.Size = new System.Drawing.Size(35, 13);
            this.lblAno3.TabIndex = 109;
            this.lblAno3.Text = "Ano 3";
            // 
            // lblAno2
            // 
            this.lblAno2.AutoSize = true;
            this.lblAno2.Location = new System.Drawing.Point(163, 35);
            this.lblAno2.Name = "lblAno2";
            this.lblAno2.Size = new System.Drawing.Size(35, 13);
            this.lblAno2.TabIndex = 106;
            this.lblAno2.Text = "Ano 2";
            // 
            // lblAno4
            // 
            this.lblAno4.AutoSize = true;
            this.lblAno4.Location = new System.Drawing.Point(453, 35);
            this.lblAno4.Name = "lblAno4";
            this.lblAno4.Size = new System.Drawing.Size(35, 13);
            this.lblAno4.TabIndex = 112;
            this.lblAno4.Text = "Ano 4";
            // 
            // lblAno1
            // 
            this.lblAno1.AutoSize = true;
            this.lblAno1.Location = new System.Drawing.Point(12, 35);
            this.lblAno1.Name = "lblAno1";
            this.lblAno1.Size = new System.Drawing.Size(35, 13);
            this.lblAno1.TabIndex = 22;
            this.lblAno1.Text = "Ano 1";
            // 
            // panelEx6
            // 
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx6.Controls.Add(this.nudPercAno1);
            this.panelEx6.Controls.Add(this.txtValor2);
            this.panelEx6.Controls.Add(this.label47);
            this.panelEx6.Location = new System.Drawing.Point(181, 15);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(125, 55);
            this.panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx6.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx6.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.TabIndex = 2;
            // 
            // nudPercAno1
            // 
            this.nudPercAno1.DecimalPlaces = 2;
            this.nudPercAno1.Location = new System.Drawing.Point(19, 6);
            this.nudPercAno1.Name = "nudPercAno1";
            this.nudPercAno1.Size = new System.Drawing.Size(76, 20);
            this.nudPercAno1.TabIndex = 1;
            this.nudPercAno1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPercAno1.ValueChanged += new System.EventHandler(this.nudPercentual_ValueChanged);
            // 
            // txtValor2
            // 
            this.txtValor2.CasasDecimais = 2;
            this.txtValor2.Location = new System.Drawing.Point(19, 30);
            this.txtValor2.Name = "txtValor2";
            this.txtValor2.PermitirNegativo = false;
            this.txtValor2.Size = new System.Drawing.Size(99, 20);
            this.txtValor2.TabIndex = 2;
            this.txtValor2.Tag = "Valor Ano 2";
            this.txtValor2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValor2.TextChanged += new System.EventHandler(this.txtValor2_TextChanged);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.ForeColor = System.Drawing.Color.Red;
            this.label47.Location = new System.Drawing.Point(101, 10);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(15, 13);
            this.label47.TabIndex = 114;
            this.label47.Text = "%";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.txtValor1);
            this.panelEx1.Location = new System.Drawing.Point(35, 15);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(125, 55);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            // 
            // txtValor1
            // 
            this.txtValor1.CasasDecimais = 2;
            this.txtValor1.Location = new System.Drawing.Point(13, 30);
            this.txtValor1.Name = "txtValor1";
            this.txtValor1.PermitirNegativo = false;
            this.txtValor1.Size = new System.Drawing.Size(99, 20);
            this.txtValor1.TabIndex = 3;
            this.txtValor1.Tag = "Valor Ano 1";
            this.txtValor1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValor1.TextChanged += new System.EventHandler(this.txtValor1_TextChanged);
            this.txtValor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.nudPercAno2);
            this.panelEx2.Controls.Add(this.txtValor3);
            this.panelEx2.Controls.Add(this.label2);
            this.panelEx2.Location = new System.Drawing.Point(326, 15);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(125, 55);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 3;
            // 
            // nudPercAno2
            // 
            this.nudPercAno2.DecimalPlaces = 2;
            this.nudPercAno2.Location = new System.Drawing.Point(19, 6);
            this.nudPercAno2.Name = "nudPercAno2";
            this.nudPercAno2.Size = new System.Drawing.Size(76, 20);
            this.nudPercAno2.TabIndex = 1;
            this.nudPercAno2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPercAno2.ValueChanged += new System.EventHandler(this.nudPercentual_ValueChanged);
            // 
            // txtValor3
            // 
            this.txtValor3.CasasDecimais = 2;
            this.txtValor3.Location = new System.Drawing.Point(19, 30);
            this.txtValor3.Name = "txtValor3";
            this.txtValor3.PermitirNegativo = false;
            this.txtValor3.Size = new System.Drawing.Size(99, 20);
            this.txtValor3.TabIndex = 2;
            this.txtValor3.Tag = "Valor Ano 3";
            this.txtValor3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValor3.TextChanged += new System.EventHandler(this.txtValor3_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(101, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(15, 13);
            this.label2.TabIndex = 114;
            this.label2.Text = "%";
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.nudPercAno3);
            this.panelEx3.Controls.Add(this.txtValor4);
            this.panelEx3.Controls.Add(this.label3);
            this.panelEx3.Location = new System.Drawing.Point(471, 15);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(125, 55);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 4;
            // 
            // nudPercAno3
            // 
            this.nudPercAno3.DecimalPlaces = 2;
            this.nudPercAno3.Location = new System.Drawing.Point(19, 6);
            this.nudPercAno3.Name = "nudPercAno3";
            this.nudPercAno3.Size = new System.Drawing.Size(76, 20);
            this.nudPercAno3.TabIndex = 1;
            this.nudPercAno3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPercAno3.ValueChanged += new System.EventHandler(this.nudPercentual_ValueChanged);
            // 
            // txtValor4
            // 
            this.txtValor4.CasasDecimais = 2;
            this.txtValor4.Location = new System.Drawing.Point(19, 30);
            this.txtValor4.Name = "txtValor4";
            this.txtValor4.PermitirNegativo = false;
            this.txtValor4.Size = new System.Drawing.Size(99, 20);
            this.txtValor4.TabIndex = 2;
            this.txtValor4.Tag = "Valor Ano 4";
            this.txtValor4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(101, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(15, 13);
            this.label3.TabIndex = 114;
            this.label3.Text = "%";
            // 
            // btnCancelarEdicao
            // 
            this.btnCancelarEdicao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelarEdicao.Location = new System.Drawing.Point(616, 51);
            this.btnCancelarEdicao.Name = "btnCancelarEdicao";
            this.btnCancelarEdicao.Size = new System.Drawing.Size(63, 23);
            this.btnCancelarEdicao.TabIndex = 6;
            this.btnCancelarEdicao.Text = "Cancelar";
            this.btnCancelarEdicao.UseVisualStyleBackColor = true;
            this.btnCancelarEdicao.Visible = false;
            this.btnCancelarEdicao.Click += new System.EventHandler(this.btnCancelarEdicao_Click);
            // 
            // btnRemover
            // 
            this.btnRemover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemover.Image = global::Contabilis.Properties.Resources.btnRemoverPeq;
            this.btnRemover.Location = new System.Drawing.Point(649, 74);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(30, 25);
            this.btnRemover.TabIndex = 5;
            this.btnRemover.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRemover.UseVisualStyleBackColor = true;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdicionar.Image = global::Contabilis.Properties.Resources.btnAdicionarPeq;
            this.btnAdicionar.Location = new System.Drawing.Point(616, 74);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(30, 25);
            this.btnAdicionar.TabIndex = 4;
            this.btnAdicionar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdicionar.UseVisualStyleBackColor = true;
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // gridViewItem
            // 
            this.gridViewItem.AllowUserToAddRows = false;
            this.gridViewItem.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.gridViewItem.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridViewItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridViewItem.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridViewItem.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Single;
            this.gridViewItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkItem,
            this.sg_uf,
            this.cd_itemReceitaFonte,
            this.nm_itemReceitaFonte,
            this.cd_fonteRecurso,
            this.nm_fonteRecurso,
            this.vl_previsto1Fonte,
            this.vl_previsto2Fonte,
            this.vl_previsto3Fonte,
            this.vl_previsto4Fonte,
            this.nu_percAno1,
            this.nu_percAno2,
            this.nu_percAno3,
            this.nu_percExecucao});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridViewItem.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridViewItem.Location = new System.Drawing.Point(0, 106);
            this.gridViewItem.Name = "gridViewItem";
            this.gridViewItem.ShowCellErrors = false;
            this.gridViewItem.Size = new System.Drawing.Size(681, 99);
            this.gridViewItem.TabIndex = 58;
            this.gridViewItem.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewItem_CellMouseClick);
            this.gridViewItem.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewItem_CellMouseDown);
            this.gridViewItem.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridViewItem_DataError);
            // 
            // chkItem
            // 
            this.chkItem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.chkItem.FillWeight = 10F;
            this.chkItem.HeaderText = "";
            this.chkItem.Name = "chkItem";
            this.chkItem.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.chkItem.Width = 20;
            // 
            // sg_uf
            // 
            this.sg_uf.DataPropertyName = "sg_uf";
            this.sg_uf.HeaderText = "UF";
            this.sg_uf.Name = "sg_uf";
            this.sg_uf.ReadOnly = true;
            this.sg_uf.Visible = false;
            // 
            // cd_itemReceitaFonte
            // 
            this.cd_itemReceitaFonte.DataPropertyName = "cd_itemReceita";
            this.cd_itemReceitaFonte.FillWeight = 64.25032F;
            this.cd_itemReceitaFonte.HeaderText = "Item";
            this.cd_itemReceitaFonte.Name = "cd_itemReceitaFonte";
            this.cd_itemReceitaFonte.ReadOnly = true;
            this.cd_itemReceitaFonte.Visible = false;
            // 
            // nm_itemReceitaFonte
            // 
            this.nm_itemReceitaFonte.DataPropertyName = "nm_itemReceita";
            this.nm_itemReceitaFonte.FillWeight = 223.2922F;
            this.nm_itemReceitaFonte.HeaderText = "Descrição";
            this.nm_itemReceitaFonte.Name = "nm_itemReceitaFonte";
            this.nm_itemReceitaFonte.ReadOnly = true;
            this.nm_itemReceitaFonte.Visible = false;
            // 
            // cd_fonteRecurso
            // 
            this.cd_fonteRecurso.DataPropertyName = "cd_fonteRecurso";
            this.cd_fonteRecurso.FillWeight = 15F;
            this.cd_fonteRecurso.HeaderText = "Fonte";
            this.cd_fonteRecurso.MaxInputLength = 6;
            this.cd_fonteRecurso.Name = "cd_fonteRecurso";
            this.cd_fonteRecurso.ReadOnly = true;
            // 
            // nm_fonteRecurso
            // 
            this.nm_fonteRecurso.DataPropertyName = "nm_fonteRecurso";
            this.nm_fonteRecurso.FillWeight = 30F;
            this.nm_fonteRecurso.HeaderText = "Descrição";
            this.nm_fonteRecurso.Name = "nm_fonteRecurso";
            this.nm_fonteRecurso.ReadOnly = true;
            // 
            // vl_previsto1Fonte
            // 
            this.vl_previsto1Fonte.DataPropertyName = "vl_previsto1";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.vl_previsto1Fonte.DefaultCellStyle = dataGridViewCellStyle3;
            this.vl_previsto1Fonte.FillWeight = 10F;
            this.vl_previsto1Fonte.HeaderText = "Ano 1";
            this.vl_previsto1Fonte.Name = "vl_previsto1Fonte";
            this.vl_previsto1Fonte.ReadOnly = true;
            // 
            // vl_previsto2Fonte
            // 
            this.vl_previsto2Fonte.DataPropertyName = "vl_previsto2";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.vl_previsto2Fonte.DefaultCellStyle = dataGridViewCellStyle4;
            this.vl_previsto2Fonte.FillWeight = 10F;
            this.vl_previsto2Fonte.HeaderText = "Ano 2";
            this.vl_previsto2Fonte.Name = "vl_previsto2Fonte";
            this.vl_previsto2Fonte.ReadOnly = true;
            // 
            // vl_previsto3Fonte
            // 
            this.vl_previsto3Fonte.DataPropertyName = "vl_previsto3";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.vl_previsto3Fonte.DefaultCellStyle = dataGridViewCellStyle5;
            this.vl_previsto3Fonte.FillWeight = 10F;
            this.vl_previsto3Fonte.HeaderText = "Ano 3";
            this.vl_previsto3Fonte.Name = "vl_previsto3Fonte";
            this.vl_previsto3Fonte.ReadOnly = true;
            // 
            // vl_previsto4Fonte
            // 
            this.vl_previsto4Fonte.DataPropertyName = "vl_previsto4";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.vl_previsto4Fonte.DefaultCellStyle = dataGridViewCellStyle6;
            this.vl_previsto4Fonte.FillWeight = 10F;
            this.vl_previsto4Fonte.HeaderText = "Ano 4";
            this.vl_previsto4Fonte.Name = "vl_previsto4Fonte";
            this.vl_previsto4Fonte.ReadOnly = true;
            // 
            // nu_percAno1
            // 
            this.nu_percAno1.DataPropertyName = "nu_percAno1";
            this.nu_percAno1.HeaderText = "%ano1";
            this.nu_percAno1.Name = "nu_percAno1";
            this.nu_percAno1.ReadOnly = true;
            this.nu_percAno1.Visible = false;
            // 
            // nu_percAno2
            // 
            this.nu_percAno2.DataPropertyName = "nu_percAno2";
            this.nu_percAno2.HeaderText = "%ano2";
            this.nu_percAno2.Name = "nu_percAno2";
            this.nu_percAno2.ReadOnly = true;
            this.nu_percAno2.Visible = false;
            // 
            // nu_percAno3
            // 
            this.nu_percAno3.DataPropertyName = "nu_percAno3";
            this.nu_percAno3.HeaderText = "%ano3";
            this.nu_percAno3.Name = "nu_percAno3";
            this.nu_percAno3.ReadOnly = true;
            this.nu_percAno3.Visible = false;
            // 
            // nu_percExecucao
            // 
            this.nu_percExecucao.DataPropertyName = "nu_percExecucao";
            this.nu_percExecucao.FillWeight = 5F;
            this.nu_percExecucao.HeaderText = "%Exec";
            this.nu_percExecucao.Name = "nu_percExecucao";
            this.nu_percExecucao.ReadOnly = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(14, 9);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(34, 13);
            this.label17.TabIndex = 22;
            this.label17.Text = "Fonte";
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(691, 334);
            this.tabConsulta.TabIndex = 1;
            this.tabConsulta.Text = "Consulta";
            // 
            // gridConsulta
            // 
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.Lavender;
            this.gridConsulta.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.gridConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConsulta.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Single;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dt_anoPpa,
            this.cd_itemReceita,
            this.nm_itemReceita,
            this.TargetException,
            this.vl_Previsto1,
            this.vl_previsto2,
            this.vl_previsto3,
            this.vl_previsto4});
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.ReadOnly = true;
            this.gridConsulta.Size = new System.Drawing.Size(685, 285);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // dt_anoPpa
            // 
            this.dt_anoPpa.DataPropertyName = "dt_anoPpa";
            this.dt_anoPpa.FillWeight = 41.04718F;
            this.dt_anoPpa.HeaderText = "PPA";
            this.dt_anoPpa.Name = "dt_anoPpa";
            this.dt_anoPpa.ReadOnly = true;
            // 
            // cd_itemReceita
            // 
            this.cd_itemReceita.DataPropertyName = "cd_itemReceita";
            this.cd_itemReceita.FillWeight = 70.21366F;
            this.cd_itemReceita.HeaderText = "Item";
            this.cd_itemReceita.Name = "cd_itemReceita";
            this.cd_itemReceita.ReadOnly = true;
            // 
            // nm_itemReceita
            // 
            this.nm_itemReceita.DataPropertyName = "nm_itemReceita";
            this.nm_itemReceita.FillWeight = 256.7205F;
            this.nm_itemReceita.HeaderText = "Descrição";
            this.nm_itemReceita.Name = "nm_itemReceita";
            this.nm_itemReceita.ReadOnly = true;
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "nm_itemReceita";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.ReadOnly = true;
            this.TargetException.Visible = false;
            // 
            // vl_Previsto1
            // 
            this.vl_Previsto1.DataPropertyName = "vl_Previsto1";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.vl_Previsto1.DefaultCellStyle = dataGridViewCellStyle8;
            this.vl_Previsto1.FillWeight = 101.1247F;
            this.vl_Previsto1.HeaderText = "Ano 1";
            this.vl_Previsto1.Name = "vl_Previsto1";
            this.vl_Previsto1.ReadOnly = true;
            // 
            // vl_previsto2
            // 
            this.vl_previsto2.DataPropertyName = "vl_previsto2";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.vl_previsto2.DefaultCellStyle = dataGridViewCellStyle9;
            this.vl_previsto2.HeaderText = "Ano 2";
            this.vl_previsto2.Name = "vl_previsto2";
            this.vl_previsto2.ReadOnly = true;
            // 
            // vl_previsto3
            // 
            this.vl_previsto3.DataPropertyName = "vl_previsto3";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.vl_previsto3.DefaultCellStyle = dataGridViewCellStyle10;
            this.vl_previsto3.HeaderText = "Ano 3";
            this.vl_previsto3.Name = "vl_previsto3";
            this.vl_previsto3.ReadOnly = true;
            // 
            // vl_previsto4
            // 
            this.vl_previsto4.DataPropertyName = "vl_previsto4";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.vl_previsto4.DefaultCellStyle = dataGridViewCellStyle11;
            this.vl_previsto4.HeaderText = "Ano 4";
            this.vl_previsto4.Name = "vl_previsto4";
            this.vl_previsto4.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.btnRetornar);
            this.panel1.Controls.Add(this.btnBuscar);
            this.panel1.Controls.Add(this.txtBuscar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(685, 43);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(88, 13);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(115, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "O que está buscando?";
            // 
            // btnRetornar
            // 
            this.btnRetornar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnRetornar.Image = global::Contabilis.Properties.Resources.btnRetornar;
            this.btnRetornar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRetornar.Location = new System.Drawing.Point(525, 7);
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
            this.btnBuscar.Location = new System.Drawing.Point(445, 7);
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
            this.txtBuscar.Location = new System.Drawing.Point(211, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(228, 20);
            this.txtBuscar.TabIndex = 3;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemEditar});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(105, 26);
            // 
            // toolStripMenuItemEditar
            // 
            this.toolStripMenuItemEditar.Name = "toolStripMenuItemEditar";
            this.toolStripMenuItemEditar.Size = new System.Drawing.Size(104, 22);
            this.toolStripMenuItemEditar.Text = "Editar";
            this.toolStripMenuItemEditar.Click += new System.EventHandler(this.toolStripMenuItemEditar_Click);
            // 
            // frmCadPPAPrevisaoReceita
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(699, 442);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = (System.Drawing.Icon)(resources.GetObject("$this.Icon"));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(715, 468);
            this.Name = "frmCadPPAPrevisaoReceita";
            this.ShowInTaskbar = false;
            this.Text = "PPA - Previsão Receita";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadastro_FormClosing);
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.paginas.ResumeLayout(false);
            this.tabCadastro.ResumeLayout(false);
            this.tabCadastro.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.Detalhe.ResumeLayout(false);
            this.tabItens.ResumeLayout(false);
            this.tabItens.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudExecucao)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.panelEx6.ResumeLayout(false);
            this.panelEx6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPercAno1)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPercAno2)).EndInit();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPercAno3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItem)).EndInit();
            this.tabConsulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Windows Form Designer generated code
    }
}
