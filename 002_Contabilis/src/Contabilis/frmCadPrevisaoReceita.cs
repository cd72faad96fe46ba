/*
 * Windows Forms screen for maintaining the forecast of a revenue item split across funding
 * sources. The user picks an item in dlElemento, and its source rows are loaded into the DataTable
 * DtItens. Rows are then added, edited or flagged for removal in that table, and the whole table
 * goes to ReceitaOrcamentaria.AtualizarCompleto on save. Each row carries a tp_operacao mark ('I',
 * 'A' or 'E'). Removed rows stay in the table and are hidden by a RowFilter, so the save call
 * still receives them. Preparar(modo) acts as the state machine: it sets Estado, switches tabs,
 * enables toolbar buttons and clears fields, and each toolbar handler calls it after its action.
 * The Consulta tab fills DtConsulta through ConsultarCompletoSemFonte, and btnRetornar loads the
 * chosen row back into the Cadastro tab in alteration mode.
 */
using System;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Validations;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Contabilis
{
    public partial class frmCadPrevisaoReceita : DevComponents.DotNetBar.Office2007Form
    {
        #region Variáveis

        /// <summary>
        /// Holds a Modo value cast to int. Gravar, btnAdicionar_Click, btnRemover_Click, the
        /// closing handler and AtualizarPercentual branch on it. In the GRAVAR case it is only
        /// overwritten when auto insertion does not restart inclusion.
        /// </summary>
        private int Estado;
        /// <summary>
        /// True only while in query mode. paginas_SelectedIndexChanged uses it to snap the tab
        /// control back, so tabs change only through Preparar.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Reset to true by every Preparar call. DesabilitarItemOrcamento sets it to false when any
        /// grid row's period has "14" in characters 4–5. While false, btnExcluir_Click refuses
        /// deletion unless frmPrincipal.mesReferencia is "14".
        /// </summary>
        private bool podeExcluir = true;
        /// <summary>
        /// Search result of the Consulta tab. setCampoByGrid reads it through its DefaultView by
        /// grid row index, and btnImprimir_Click registers it as the report data, so printing shows
        /// the last search.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Source code of the row being edited, captured in EditarGridViewItem. AdicionarItens
        /// writes it into that row's cd_fonteRecursoAnt column next to the possibly changed new
        /// code. btnCancelarEdicao_Click resets it to an empty string.
        /// </summary>
        private String cd_fonteRecursoAnt = null;
        /// <summary>
        /// Set to frmPrincipal.anoMesReferencia whenever inclusion mode starts.
        /// </summary>
        private String DtAnoMes = null;
        /// <summary>
        /// Period of the row being edited, taken from its dt_anoMes cell. It falls back to
        /// frmPrincipal.anoMesReferencia when editing is cancelled. AdicionarItens checks its
        /// characters 4–5 for "14" to decide whether an edited row keeps a value or gets "0".
        /// </summary>
        private String DtAnoMesRec = null;
        /// <summary>
        /// Null until CarregarFontes loads an item or AdicionarItens builds the table on the first
        /// addition. Its columns match the DataPropertyName of the gridViewItem columns, plus
        /// tp_operacao and cd_fonteRecursoAnt.
        /// </summary>
        private DataTable DtItens = null;
        private String dtDesativacao =   "01/01/" + frmPrincipal.anoReferencia;

        #endregion
        #region Inicio
        public frmCadPrevisaoReceita()
        {
            InitializeComponent();

            // With auto-generation off, the grids show only designer columns, so the tp_operacao
            // and cd_fonteRecursoAnt columns added to DtItens stay hidden.
            gridConsulta.AutoGenerateColumns = false;
            gridViewItem.AutoGenerateColumns = false;

            // For sg_uf "AL" a source code is 9 characters long instead of the designer's 7.
            if (frmPrincipal.sg_uf == "AL")
                this.dlFonte.MaxLength = 9;

            // Searching starts only with a complete code. ValidaCamposItem also rejects any code
            // shorter than MaxLength, so a 5-character code fails when MaxLength is 7.
            dlFonte.MinLengthSearch = dlFonte.MaxLength;
        }
        #endregion
        #region Métodos
        //----Desabilitar campos que só podem ser manuseados na inclusão Receita Prevista
        private void AtivaSomenteLeitura(bool sim)
        {
            // True in alteration mode, so the revenue item cannot be changed once its sources are
            // loaded.
            dlElemento.ReadOnlyValue = sim;
           
            paginas.Focus();
        }

        //---Exibe os valores Iniciais dos Campos
        private void ValoresIniciais()
        {
            // When the reference month is "14" the source value is typed freely and starts blank.
            // In any other month it is read-only and shows "0,00".
            this.mskValorFonte.ReadOnly = (frmPrincipal.mesReferencia == "14" ? false : true);
            this.mskValorFonte.Text =  (frmPrincipal.mesReferencia == "14" ? "" : "0,00");
        }
        #endregion
        #region Procedimentos

        /// <summary>
        /// Values are cast to int and stored in Estado. Preparar switches on the same numbers.
        /// </summary>
        private enum Modo
        {
            INCLUIR = 1, ALTERAR = 2, EXCLUIR = 3, CANCELAR = 4, GRAVAR = 5, CONSULTAR = 6
        }
        /// <summary>
        /// Default overload that also empties the rows of DtItens.
        /// </summary>
        private void Preparar(int modo)
        {
            Preparar(modo, true);
        }
        /// <summary>
        /// Moves the screen into a mode. Each case sets toolbar buttons and field state, and the
        /// common tail after the switch runs for every mode. Pass limparGrid false to keep rows
        /// that were just loaded.
        /// </summary>
        private void Preparar(int modo, bool limparGrid)
        {
            switch (modo)
            {
                // Inclusion starts from empty fields, with the item selector editable and only
                // Gravar, Cancelar and auto insertion enabled.
                case (int)Modo.INCLUIR:
                    Estado = (int)Modo.INCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    txtValor.Text = frmPrincipal.mesReferencia == "14" ? "" : "0";
                    DtAnoMes = frmPrincipal.anoMesReferencia;
                    dlElemento.Focus();
                    break;
                // Alteration does not clear fields, because callers invoke it before or after
                // filling them with a loaded record. The item selector is locked.
                case (int)Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);
                    dlFonte.Focus();
                    break;
                case (int)Modo.EXCLUIR:
                    Estado = (int)Modo.EXCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;
                case (int)Modo.CANCELAR:
                    Estado = (int)Modo.CANCELAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    dlFonte.Focus();
                    break;
                // After saving, fields are cleared and disabled. If an inclusion was saved with
                // auto insertion checked, inclusion restarts at once, and Estado stays INCLUIR
                // through the recursive call.
                case (int)Modo.GRAVAR:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked)
                    {
                        Preparar((int)Modo.INCLUIR);
                    }
                    else
                    {
                        Estado = (int)Modo.GRAVAR;
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    }
                    break;
                // Query mode empties the previous result rows while keeping the same DtConsulta
                // instance bound to the grid.
                case (int)Modo.CONSULTAR:
                    Estado = (int)Modo.CONSULTAR;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    if (DtConsulta != null) DtConsulta.Rows.Clear();
                    txtBuscar.Focus();
                    break;
            }
            // Setting Checked to a value it already has raises no CheckedChanged event. The
            // handler is therefore called directly so nudExecucao is disabled in every mode.
            podeExcluir = true;
            chkCalcularPercentual.Checked = true;
            chkCalcularPercentual_CheckedChanged(null, null);
            // Clearing rows of the bound table also empties gridViewItem.
            // dlElemento_AfterLoadedValueMember passes false here so freshly loaded sources
            // survive the switch to alteration.
            if (limparGrid && DtItens != null) DtItens.Rows.Clear();
            if (frmPrincipal.mesReferencia != "14")
                mskValorFonte.Text = "0,00";
            else
                mskValorFonte.Text = "";
        }
        #endregion
        #region Eventos
        private void AdicionarEvento()
        {
        }
        private void RemoverEvento()
        {
        }
        /// <summary>
        /// Any tab change the user makes is undone. The visible tab follows consulta, which only
        /// Preparar sets.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!consulta) paginas.SelectedTab = tabCadastro;
            else paginas.SelectedTab = tabConsulta;
        }

        /// <summary>
        /// ValoresIniciais runs after Preparar so its read-only setting for mskValorFonte is the
        /// one that stays at startup.
        /// </summary>
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            Preparar((int)Modo.CANCELAR);
            ValoresIniciais();
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.INCLUIR);
        }
        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.CONSULTAR);
        }
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.CANCELAR);
        }
        //---------------
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // After confirmation, three checks run in order. A protected item outside month "14"
            // is refused, then an item already in use, and only then is the item deleted, provided
            // one is selected.
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    if (frmPrincipal.mesReferencia != "14" && !podeExcluir)
                    {
                        MessageBox.Show("Item protegido. Não pode ser excluído durante a execução.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else if (ReceitaEmUtilizacao())
                    {
                        MessageBox.Show("A Receita já está sendo utilizada.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(dlElemento.SelectedValue))
                        {
                            Excluir();
                            Preparar((int)Modo.EXCLUIR);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Asks the business layer whether the selected item is referenced elsewhere. The year
        /// passed is frmPrincipal.anoCompetencia.
        /// </summary>
        private bool ReceitaEmUtilizacao()
        {
            var param = new Hashtable();
            param["nu_cnpj"] = frmPrincipal.nu_cnpj;
            param["dt_ano"] = frmPrincipal.anoCompetencia;
            param["cd_itemReceita"] = dlElemento.SelectedValue;
            return ReceitaOrcamentaria.ReceitaEmUtilizacao(param);
        }

        /// <summary>
        /// Prints the rows of DtConsulta, which are empty until a search has run. Report editing is
        /// allowed only for the "Root" profile.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            MostraEspera me = new MostraEspera();
            Relatorio rel = new Relatorio("relCadPrevisaoReceita.frx");
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
            try
            {
                me.Executar(true);
                var param = new Hashtable();
                param["@Titulo"] = "Listagem Previsão de Receita";
                param["@Informativo"] = "";
                param["@Contador"] = frmPrincipal.nm_contador;
                param["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                param["@Federacao"] = frmPrincipal.federacao;
                param["@Empresa"] = frmPrincipal.nm_unidGestora;
                param["@Exercicio"] = frmPrincipal.anoReferencia;
                param["@Sistema"] = frmPrincipal.RodapeReport;
                rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                rel.RegistrarDados(DtConsulta);
                rel.AddParametro(param);
                // The wait indicator is closed before the viewer opens. It is closed again in
                // finally so it also closes when building the report throws.
                me.Executar(false);
                Viewer.Instance.AddRelatorio(rel);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                me.Executar(false);
            }
        }
        private void btnAjuda_Click(object sender, EventArgs e)
        {
        }
        //---------------
        private bool ValidaCampos()
        {
            // ToTable on the DefaultView copies only rows passing the RowFilter, so sources
            // flagged 'E' are not counted.
            if (DtItens.DefaultView.ToTable().Rows.Count == 0)
            {
                MessageBox.Show("Informe Fontes de Recurso.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dlFonte.Focus();
                return false;
            }
            else if (double.Parse(txtTotalExecucao.Text) != 100d)
            {
                MessageBox.Show("O total de execução deve ser 100%.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtTotalExecucao.Focus();
                return false;
            }
            else return true;
        }
        //---------------
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Required-field check over the form, with tabItens given as a second argument.
                // The fields on that tab are checked on their own when a source is added.
                if (RequiredControls.IsValid(this, new Control[] { tabItens }))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            Cursor = Cursors.WaitCursor;
                            // Validation has already used the displayed total. Percentages are
                            // recalculated from the final values just before DtItens is handed to
                            // Gravar, but only when automatic calculation is checked.
                            AtualizarPercentual();
                            Gravar();
                            Preparar((int)Modo.GRAVAR);
                        }
                        catch (Exception ex)
                        {
                            Funcoes.TratarExcecao(ex);
                        }
                        finally
                        {
                            Cursor = Cursors.Default;
                        }
                    }
                }
            }
        }
        //---------------
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused by default. It is allowed without asking in the saved, query,
            // cancelled and deleted states, after a Yes in inclusion or alteration, or when Tag
            // holds "Close". Any other non-null Tag keeps the form open.
            e.Cancel = true;
            if (Tag == null)
            {
                if (Estado == (int)Modo.INCLUIR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }
                if (Estado == (int)Modo.ALTERAR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }
                if (Estado == (int)Modo.GRAVAR || Estado == (int)Modo.CONSULTAR || Estado == (int)Modo.CANCELAR || Estado == (int)Modo.EXCLUIR)
                {
                    e.Cancel = false;
                }
            }
            else if (Tag != null && Tag.ToString() == "Close")
            {
                e.Cancel = false;
            }
        }
        /// <summary>
        /// Enter moves focus to the next control as Tab would. This is wired to txtValor and
        /// nudExecucao.
        /// </summary>
        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }
        #endregion
        #region Eventos - Controles ToolStrip
        /// <summary>
        /// Persists the whole DtItens, including rows flagged 'E' that the RowFilter only hides,
        /// and only in inclusion or alteration. The final argument compares
        /// frmPrincipal.mesCompetencia with "14".
        /// </summary>
        private void Gravar()
        {
            var Elemento = new ReceitaOrcamentaria
            {
                NuCnpj = frmPrincipal.nu_cnpj,
                DtAno = frmPrincipal.anoReferencia,
                CdItemreceita = this.dlElemento.SelectedValue
            };
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                Elemento.AtualizarCompleto(frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia, DtItens, frmPrincipal.mesCompetencia == "14");
            }
        }
        /// <summary>
        /// Deletes the selected item for the current CNPJ and reference year through the business
        /// layer.
        /// </summary>
        private void Excluir()
        {
            var Elemento = new ReceitaOrcamentaria();
            Elemento.NuCnpj = frmPrincipal.nu_cnpj;
            Elemento.DtAno = frmPrincipal.anoReferencia;
            Elemento.CdItemreceita = dlElemento.SelectedValue;
            Elemento.ExcluirCompleto();
        }
        /// <summary>
        /// Replaces DtConsulta with a new search result for the typed text. The grid is rebound and
        /// the counter shows the row count.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)

        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Hashtable param = new Hashtable();
                param["nu_cnpj"] = frmPrincipal.nu_cnpj;
                param["dt_ano"] = frmPrincipal.anoReferencia;
                DtConsulta = ReceitaOrcamentaria.ConsultarCompletoSemFonte(txtBuscar.Text, param);
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Also reached by double-click and Enter on gridConsulta. An empty result simply cancels.
        /// Otherwise the row under the current cell is loaded in alteration mode.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar((int)Modo.CANCELAR);
            }
            else
            {
                try
                {
                    // Alteration mode is entered first, which empties DtItens. The fields are
                    // filled only after that, so the loaded values are not cleared.
                    Preparar((int)Modo.ALTERAR);
                    RemoverEvento();
                    dlElemento.SelectedValue = setCampoByGrid("cd_itemReceita");
                    lblElemento.Text = setCampoByGrid("nm_itemReceita");
                    // The stored forecast is shown as an absolute value in currency format with
                    // the "R$ " prefix removed. Under pt-BR, a stored -1500 shows as "1.500,00".
                    txtValor.Text = (Math.Abs(Double.Parse(setCampoByGrid("vl_previsto")))).ToString("C2").Replace("R$ ", "");
                    CarregarFontes();
                    DesabilitarItemOrcamento();
                    // Resets the source-editing fields after loading, so no row starts highlighted
                    // as being edited.
                    btnCancelarEdicao_Click(null, null);
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                    // Any failure while loading returns the form to the cancelled state instead of
                    // leaving a half-filled alteration.
                    Preparar((int)Modo.CANCELAR);
                }
                finally
                {
                    AdicionarEvento();
                }
            }
        }
        /// <summary>
        /// Replaces DtItens with the sources of the selected item and reports whether there are
        /// any. Loaded rows have no tp_operacao value until they are changed.
        /// </summary>
        private bool CarregarFontes()
        {
            bool exist = false;
            Hashtable param = new Hashtable();
            param["nu_cnpj"] = frmPrincipal.nu_cnpj;
            param["dt_ano"] = frmPrincipal.anoReferencia;
            param["cd_itemReceita"] = dlElemento.SelectedValue;
            DtItens = ReceitaOrcamentaria.ConsultarCompleto(null, param);
            gridViewItem.DataSource = DtItens;
            exist = DtItens.Rows.Count > 0;
            // The tracking columns are added after binding. Since AutoGenerateColumns is off, they
            // never appear in the grid.
            if (!DtItens.Columns.Contains("tp_operacao"))
            {
                DtItens.Columns.Add(new DataColumn("tp_operacao"));
            }
            if (!DtItens.Columns.Contains("cd_fonteRecursoAnt"))
            {
                DtItens.Columns.Add(new DataColumn("cd_fonteRecursoAnt"));
            }
            AtualizarResumo();
            return exist;
        }
        /// <summary>
        /// The displayed total comes from summing the source rows, not from typing.
        /// AtualizarPercentual later reads it back from txtValor.
        /// </summary>
        private void AtualizarResumo()
        {
            double valor = getValorReceita();
            txtValor.Text = valor.ToString("C2").Replace("R$ ", "");
            txtTotalExecucao.Text = getTotalExecucao().ToString("C2").Replace("R$ ", "");
        }
        /// <summary>
        /// If a comparison form is already among this form's MDI children it is focused. Otherwise
        /// a new one opens as a modal dialog.
        /// </summary>
        private void btnComparativo_Click(object sender, EventArgs e)
        {
            foreach (Form frm in MdiChildren)
            {
                if (frm.GetType() == typeof(frmListCompReceitaDespesa))
                {
                    frm.Focus();
                    return;
                }
            }
            var form = new frmListCompReceitaDespesa();
            form.StartPosition = FormStartPosition.CenterParent;
            form.ShowDialog();
            form.BringToFront();
        }
        #endregion
        /// <summary>
        /// Reads a column of the current gridConsulta row through DtConsulta.DefaultView, whose
        /// order is the order the bound grid shows. With no current cell this throws, and
        /// btnRetornar_Click's catch handles it.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnBuscar_Click(btnBuscar, e);
            }
        }
        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnRetornar_Click(btnRetornar, e);
            }
        }
        /// <summary>
        /// Rules for one source row, checked in order. An item must be selected. The source code
        /// must reach dlFonte.MaxLength (7, or 9 for "AL"). When characters 4–5 of anoMesReferencia
        /// are "14", the value cannot be zero.
        /// </summary>
        private bool ValidaCamposItem()
        {
            if (string.IsNullOrEmpty(dlElemento.SelectedValue))
            {
                MessageBox.Show("Preencha o Item de Receita", Constante.TITULO_ERRO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                dlElemento.Focus();
                return false;
            }
            else if (dlFonte.SelectedValue.Length < dlFonte.MaxLength)
            {
                MessageBox.Show("Fonte Inválida.!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                dlFonte.Focus();
                return false;
            }
            else if (frmPrincipal.anoMesReferencia.Substring(4, 2) == "14" && double.Parse(this.mskValorFonte.Text) == 0)
            {
                MessageBox.Show("Valor da previsão não pode ser zero!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.mskValorFonte.Focus();
                return false;
            }
            else return true;
        }
        /// <summary>
        /// Skipped while a row is being edited, when the cancel button is visible, so an edited row
        /// is not reported as a duplicate of itself. Select searches the whole table regardless of
        /// RowFilter, so rows flagged 'E' are excluded explicitly. Apostrophes are doubled so a
        /// quote in a code cannot break the filter expression.
        /// </summary>
        private bool NaoExisteItemDuplicado()
        {
            if (DtItens != null && !btnCancelarEdicao.Visible)
            {
                if (DtItens.DefaultView.Table.Rows.Count > 0 && DtItens.DefaultView.Table.Select("cd_itemReceita = '" + dlElemento.SelectedValue.Replace("'", "''") + "' and cd_fonteRecurso = '" + dlFonte.SelectedValue.Replace("'", "''") + "' and (tp_operacao is null or tp_operacao <> 'E')").Length > 0)
                {
                    MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            return true;
        }

        #region Eventos - GridView Item e Botões das Fontes

        /// <summary>
        /// Adds or updates a source row, then refreshes in a fixed order. AtualizarResumo rewrites
        /// txtValor before AtualizarPercentual divides each row by it. Editing is then reset, and
        /// month "14" rows are locked again after the rebind.
        /// </summary>
        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                if (RequiredControls.IsValid(tabItens))
                {
                    if (ValidaCamposItem())
                    {
                        if (NaoExisteItemDuplicado())
                        {
                            AdicionarItens();
                            AtualizarResumo();
                            AtualizarPercentual();
                            btnCancelarEdicao_Click(sender, e);
                            DesabilitarItemOrcamento();
                            dlFonte.Focus();
                            dlFonte.ReadOnlyAll = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removal flags every row whose checkbox is ticked. The block on updated revenue, however,
        /// is looked up with the source currently selected in dlFonte.
        /// </summary>
        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    var param = new Hashtable();
                    param["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    param["dt_ano"] = frmPrincipal.anoReferencia;
                    param["cd_itemReceita"] = dlElemento.SelectedValue;
                    param["cd_fonteRecurso"] = dlFonte.SelectedValue;
                    if (ReceitaAtualizada.Existe(param))
                    {
                        MessageBox.Show("Não é possível excluir o Elemento de Receita. Verifique Atualização da Receita.", Constante.TITULO_ERRO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (!DtItens.Columns.Contains("tp_operacao"))
                    {
                        DtItens.Columns.Add(new DataColumn("tp_operacao"));
                    }
                    // Walks the view backwards and uses the same index for grid rows and view
                    // rows, which relies on the grid showing the view in order. A row whose
                    // checkbox was replaced by a text cell has a null value and is never flagged.
                    for (int i = DtItens.DefaultView.Count - 1; i >= 0; i--)
                    {
                        bool del = gridViewItem.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridViewItem.Rows[i].Cells[0].Value.ToString()) : false;
                        if (del) DtItens.DefaultView[i].Row["tp_operacao"] = "E";
                    }
                    // Flagged rows stay in DtItens for Gravar. The RowFilter only hides them from
                    // the grid, getValorReceita and ValidaCampos.
                    DtItens.AcceptChanges();
                    DtItens.DefaultView.RowFilter = "tp_operacao <> 'E' or tp_operacao is null";
                    gridViewItem.DataSource = DtItens.DefaultView;
                    AtualizarResumo();
                    AtualizarPercentual();
                    btnCancelarEdicao_Click(sender, e);
                    DesabilitarItemOrcamento();
                    dlFonte.ReadOnlyAll = false;
                }
            }
        }

        /// <summary>
        /// Leaves row-editing mode: clears the tab's fields, hides this button, restores the
        /// default period and zero percentage, and clears row highlighting. Outside month "14" the
        /// value goes back to read-only "0,00".
        /// </summary>
        private void btnCancelarEdicao_Click(object sender, EventArgs e)
        {
            Funcoes.LimparCampo(tabItens);
            btnCancelarEdicao.Visible = false;
            DtAnoMesRec = frmPrincipal.anoMesReferencia;
            nudExecucao.Value = 0;
            mskValorFonte.ReadOnly = false;
            cd_fonteRecursoAnt = "";
            // The percentage can be typed only while automatic calculation is off.
            nudExecucao.Enabled = !chkCalcularPercentual.Checked;
            if (frmPrincipal.mesReferencia != "14")
            {
                mskValorFonte.Text = "0,00";
                mskValorFonte.ReadOnly = true;
            }
            ResetarBGGridViewItem();
            dlFonte.ReadOnlyAll = false;
        }
        #endregion
        #region Métodos - GridView Item - Comum
        /// <summary>
        /// Sums vl_previsto over every table row not flagged 'E', ignoring the RowFilter. Rows of
        /// 1.000,00 and 500,00 plus an 'E' row of 200,00 give 1500. Negative values of items
        /// starting with "9" reduce the sum.
        /// </summary>
        private double getValorReceita()
        {
            double valor = 0;
            if (DtItens != null)
            {
                for (int i = DtItens.Rows.Count - 1; i >= 0; i--)
                {
                    if (DtItens.Rows[i]["tp_operacao"].ToString() != "E")
                    {
                        valor += Double.Parse(DtItens.Rows[i]["vl_previsto"].ToString().Trim());
                    }
                }
            }
            return valor;
        }
        /// <summary>
        /// Sums the execution percentages of rows that are not flagged 'E'. Blank percentages are
        /// skipped rather than parsed.
        /// </summary>
        private double getTotalExecucao()
        {
            double valor = 0;
            if (DtItens != null)
            {
                for (int i = DtItens.Rows.Count - 1; i >= 0; i--)
                {
                    if (DtItens.Rows[i]["tp_operacao"].ToString() != "E" && !string.IsNullOrEmpty(DtItens.Rows[i]["nu_percExecucao"].ToString()))
                    {
                        valor += Double.Parse(DtItens.Rows[i]["nu_percExecucao"].ToString().Trim());
                    }
                }
            }
            return valor;
        }
        /// <summary>
        /// Outside month "14", rows whose period has "14" in characters 4–5 get a read-only text
        /// cell instead of the checkbox, so they cannot be ticked for removal. Such a row also sets
        /// podeExcluir false, which blocks deleting the whole item.
        /// </summary>
        private void DesabilitarItemOrcamento()
        {
            if (frmPrincipal.mesReferencia != "14")
            {
                for (int i = 0; i < gridViewItem.Rows.Count; i++)
                {
                    if (gridViewItem.Rows[i].Cells["dt_anoMes"].Value.ToString().Substring(4, 2) == "14")
                    {
                        gridViewItem.Rows[i].Cells["chkItem"] = new DataGridViewTextBoxCell();
                        gridViewItem.Rows[i].Cells["chkItem"].ReadOnly = true;
                        podeExcluir = false;
                    }
                }
            }
        }
        /// <summary>
        /// Creates DtItens on first use with column names matching the grid's DataPropertyName
        /// values. It then updates the highlighted row if one is being edited, or appends a new row
        /// flagged 'I'.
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

                DtItens.Columns.Add(new DataColumn("vl_previsto"));
                DtItens.Columns.Add(new DataColumn("nu_percExecucao"));
                DtItens.Columns.Add(new DataColumn("dt_anoMes"));
            }
            if (!DtItens.Columns.Contains("tp_operacao"))
            {
                DtItens.Columns.Add(new DataColumn("tp_operacao"));
            }
            if (!DtItens.Columns.Contains("cd_fonteRecursoAnt"))
            {
                DtItens.Columns.Add(new DataColumn("cd_fonteRecursoAnt"));
            }
            int index = getIndiceItemEdicao();
            if (index >= 0)
            {
                DtItens.DefaultView[index].Row["sg_uf"] = frmPrincipal.sg_uf;
                DtItens.DefaultView[index].Row["cd_itemReceita"] = dlElemento.SelectedValue;
                DtItens.DefaultView[index].Row["nm_itemReceita"] = lblElemento.Text;
                DtItens.DefaultView[index].Row["cd_fonteRecurso"] = dlFonte.SelectedValue;
                DtItens.DefaultView[index].Row["cd_fonteRecursoAnt"] = cd_fonteRecursoAnt;
                DtItens.DefaultView[index].Row["nm_fonteRecurso"] = dlFonte.SelectedText;
                DtItens.DefaultView[index].Row["nu_percExecucao"] = nudExecucao.Value;
                // An edited row keeps a value only if its own period is in month "14", and
                // otherwise gets "0". Items whose code starts with "9" are stored negated, so
                // 250,00 typed for such an item becomes a negative 250.
                DtItens.DefaultView[index].Row["vl_previsto"] = DtAnoMesRec.Substring(4, 2) == "14" ? (dlElemento.SelectedValue.Substring(0, 1) == "9" ? -double.Parse(this.mskValorFonte.Text) : double.Parse(this.mskValorFonte.Text)).ToString("C2").Replace("R$ ", "") : "0";
                DtItens.DefaultView[index].Row["dt_anoMes"] = DtAnoMesRec;
                // Only a row with no mark becomes 'A'. A row still flagged 'I' stays an insertion.
                if (DtItens.DefaultView[index].Row["tp_operacao"] == DBNull.Value) DtItens.DefaultView[index].Row["tp_operacao"] = "A";
                DtItens.AcceptChanges();
            }
            else
            {
                var dr = DtItens.NewRow();
                dr["sg_uf"] = frmPrincipal.sg_uf;
                dr["cd_itemReceita"] = dlElemento.SelectedValue;
                dr["nm_itemReceita"] = lblElemento.Text;
                dr["cd_fonteRecurso"] = dlFonte.SelectedValue;
                dr["nm_fonteRecurso"] = dlFonte.SelectedText;
                dr["nu_percExecucao"] = nudExecucao.Value;
                // For new rows the month of the current reference period decides between "0,00"
                // and the typed value.
                dr["vl_previsto"] = frmPrincipal.anoMesReferencia.Substring(4, 2) != "14" ? "0,00" : (dlElemento.SelectedValue.Substring(0, 1) == "9" ? -double.Parse(this.mskValorFonte.Text) : double.Parse(this.mskValorFonte.Text)).ToString("C2").Replace("R$ ", "");
                dr["dt_anoMes"] = frmPrincipal.anoMesReferencia;
                dr["tp_operacao"] = "I";
                DtItens.Rows.Add(dr);
            }
            DtItens.DefaultView.RowFilter = "tp_operacao <> 'E' or tp_operacao is null";
            // Binding to the table goes through its DefaultView, so the RowFilter just set still
            // hides flagged rows.
            gridViewItem.DataSource = DtItens.DefaultView.Table;
        }
        /// <summary>
        /// The row being edited is recognised only by the light yellow background set in
        /// EditarGridViewItem. Returns -1 when no row has it. The index is a grid row index, used
        /// by AdicionarItens as a DefaultView index.
        /// </summary>
        private int getIndiceItemEdicao()
        {
            for (int i = 0; i < gridViewItem.Rows.Count; i++)
            {
                if (gridViewItem.Rows[i].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                {
                    return i;
                }
            }
            return -1;
        }
        /// <summary>
        /// Copies the current grid row into the source fields and highlights it. The next
        /// btnAdicionar_Click then updates that row instead of appending.
        /// </summary>
        private void EditarGridViewItem()
        {
            int index = gridViewItem.CurrentCell.RowIndex;
            DtAnoMesRec = gridViewItem.Rows[index].Cells["dt_anoMes"].Value.ToString();
            mskValorFonte.ReadOnly = frmPrincipal.mesReferencia == "14" ? false : true;
            // The source code is locked only when the screen is outside month "14" and the row's
            // own period is in month "14".
            dlFonte.ReadOnlyAll = frmPrincipal.mesReferencia == "14" || DtAnoMesRec.Substring(4, 2) != "14" ? false : true;
            dlFonte.SelectedValue = gridViewItem.Rows[index].Cells["cd_fonteRecurso"].Value.ToString();
            cd_fonteRecursoAnt = gridViewItem.Rows[index].Cells["cd_fonteRecurso"].Value.ToString();

            dlFonte.SelectedText = gridViewItem.Rows[index].Cells["nm_fonteRecurso"].Value.ToString();
            nudExecucao.Value = decimal.Parse(gridViewItem.Rows[index].Cells["nu_percExecucao"].Value.ToString());
            // The value is shown without its sign. AdicionarItens reapplies the negation for items
            // starting with "9".
            mskValorFonte.Text = Math.Abs(Convert.ToDouble(gridViewItem.Rows[index].Cells["vl_previstoFonte"].Value.ToString().Replace("R$ ", ""))).ToString("C2").Replace("R$ ", "");
            ResetarBGGridViewItem();
            MudarBGCell(index, Color.FromArgb(255, 255, 192));
            btnCancelarEdicao.Visible = true;
        }
        private void ResetarBGGridViewItem()
        {
            for (int i = 0; i < gridViewItem.Rows.Count; i++)
            {
                MudarBGCell(i, Color.White);
            }
        }
        /// <summary>
        /// Passing White restores the alternating pattern instead of painting white. Odd rows get
        /// Lavender to match the grid's AlternatingRowsDefaultCellStyle, so row 3 turns Lavender
        /// and row 2 turns White.
        /// </summary>
        private void MudarBGCell(int linha, Color cor)
        {
            for (int j = 0; j < gridViewItem.Columns.Count; j++)
            {
                if (cor != Color.White)
                {
                    gridViewItem.Rows[linha].Cells[j].Style.BackColor = cor;
                }
                else
                {
                    gridViewItem.Rows[linha].Cells[j].Style.BackColor = ((linha % 2 == 1) ? Color.Lavender : Color.White);
                }
            }            
        }
        #endregion
        #region Eventos - GridView Item
        /// <summary>
        /// Context menu entry that starts editing the current row. It does nothing on an empty
        /// grid.
        /// </summary>
        private void toolStripMenuItemEditar_Click(object sender, EventArgs e)
        {
            if (gridViewItem.Rows.Count > 0)
            {
                EditarGridViewItem();
            }
        }
        /// <summary>
        /// A right-click makes the clicked cell current, so EditarGridViewItem acts on it. The menu
        /// opens at the click point, because e.X and e.Y are relative to the cell and are offset by
        /// the cell's display rectangle.
        /// </summary>
        private void gridViewItem_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Right)
            {
                ((DataGridView)sender).CurrentCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
                ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                Rectangle r = ((DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                contextMenuStrip.Show((Control)sender, r.Left + e.X, r.Top + e.Y);
            }
        }
        private void gridViewItem_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
        }
        private void gridViewItem_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }
        /// <summary>
        /// Enter in the value field adds or updates the source, just as the add button does.
        /// </summary>
        private void mskValorFonte_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                btnAdicionar_Click(null, null);
            }
        }
        private void mskElemento_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                dlFonte.Focus();
            }
        }
        #endregion
        #region Eventos - Fonte Percentual
        /// <summary>
        /// With automatic calculation on, each visible row's percentage becomes its value over
        /// txtValor times 100, rounded to 2 places. A 500 row in a 1500 total gets 33.33. With a
        /// zero total, a single row gets 100 and several rows keep their stored percentages.
        /// </summary>
        private void AtualizarPercentual()
        {
            if (chkCalcularPercentual.Checked && DtItens != null)
            {
                double valorReceita = 0;
                if (!String.IsNullOrEmpty(this.txtValor.Text))
                    valorReceita = Double.Parse(this.txtValor.Text);
                double valorLinha = 0;
                decimal percLinha, atualLinha;
                for (int i = 0; i < DtItens.DefaultView.Count; i++)
                {
                    if (DtItens.DefaultView[i].Row["tp_operacao"].ToString() != "E")
                    {
                        valorLinha = double.Parse(DtItens.DefaultView[i].Row["vl_previsto"].ToString());
                        percLinha = 0;
                        if (valorReceita == 0 && DtItens.DefaultView.Count == 1)
                            percLinha = 100;
                        else if (valorReceita == 0 && DtItens.DefaultView.Count > 1)
                            percLinha = Math.Round(decimal.Parse(DtItens.DefaultView[i].Row["nu_percExecucao"].ToString()), 2);
                        else
                            percLinha = decimal.Parse(Math.Round(valorLinha / valorReceita * 100, 2).ToString());


                        atualLinha = Math.Round(decimal.Parse(DtItens.DefaultView[i].Row["nu_percExecucao"].ToString()), 2);
                        DtItens.DefaultView[i].Row["nu_percExecucao"] = percLinha;
                        // A changed percentage marks the row for saving, as 'I' during inclusion
                        // or 'A' otherwise, unless it is already 'I'. If no previous source code
                        // was recorded, the current one is copied in.
                        if (atualLinha != percLinha)
                        {
                            if (DtItens.DefaultView[i].Row["tp_operacao"].ToString() != "I")
                            {
                                DtItens.DefaultView[i].Row["tp_operacao"] = Estado == (int)Modo.INCLUIR ? "I" : "A";
                            }
                            if (DtItens.DefaultView[i].Row["cd_fonteRecursoAnt"] == DBNull.Value)
                            {
                                DtItens.DefaultView[i].Row["cd_fonteRecursoAnt"] = DtItens.DefaultView[i].Row["cd_fonteRecurso"];
                            }
                        }
                        DtItens.AcceptChanges();
                    }
                }
                // Shows "100,00" unless the total is zero with several rows. In that case it shows
                // the sum of the kept percentages, which ValidaCampos then requires to be 100.
                txtTotalExecucao.Text = valorReceita == 0 && DtItens.DefaultView.Count > 1 ? getTotalExecucao().ToString("C2").Replace("R$ ", "") : "100,00";
                DtItens.DefaultView.RowFilter = "tp_operacao <> 'E' or tp_operacao is null";
                gridViewItem.DataSource = DtItens.DefaultView.Table;
            }
        }
        private void chkCalcularPercentual_CheckedChanged(object sender, EventArgs e)
        {
            nudExecucao.Enabled = !chkCalcularPercentual.Checked;
        }
        /// <summary>
        /// Runs after dlElemento resolves a value. The description comes from the selector's
        /// DataKeys. An item that already has sources switches to alteration while keeping the rows
        /// just loaded.
        /// </summary>
        private void dlElemento_AfterLoadedValueMember(object sender, EventArgs e)
        {
            this.lblElemento.Text = this.dlElemento.DataKeys["nm_itemreceita"].ToString();
            if (CarregarFontes())
            {
                Preparar((int)Modo.ALTERAR, false);
            }
        }
        #endregion

        /// <summary>
        /// Every rebind recreates the grid rows, including their original checkbox cells, so the
        /// month "14" rows must be locked again here.
        /// </summary>
        private void gridViewItem_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            DesabilitarItemOrcamento();
        }
    }
}
