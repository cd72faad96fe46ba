/*
 * Windows Forms screen that records an employee's vacation periods. The periods are kept in an
 * in-memory DataTable bound to a grid until the whole set is saved. Preparar switches the toolbar
 * and fields between the include, alter, query, cancel and save modes and stores the mode in
 * Estado, which Gravar, the add and remove handlers and the closing handler all read. Choosing an
 * employee, either directly or from the query tab through btnRetornar, loads that employee's
 * stored vacations and job rows. btnAddFerias then runs ValidarPeriodoFerias, which fills in the
 * entitled, enjoyed and bonus day counts, before AdicionarFerias inserts or updates a row. On
 * save, Gravar hands the table to the business-rules layer and, when the change calls for it,
 * reprocesses fixed postings for the reference month and the month after it.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using Contabilis.Shared;
using Validations = _ixvivex.Tauro.Validations;

namespace Contabilis
{
    using ContabilisBusinessRules = _ixvivex.ContabilisBusinessRules;
    public partial class frmCadFerias : Office2007Form
    {
        /// <summary>
        /// Screen modes. Preparar receives them cast to int and Estado stores that int, so every
        /// comparison casts back with (int)Modo.X.
        /// </summary>
        private enum Modo
        {
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6
        };

        #region Variáveis
        /// <summary>
        /// Current mode as an int from Modo. It stays 0 until frmCadastro_Load calls Preparar with
        /// CANCELAR.
        /// </summary>
        private int Estado;
        /// <summary>
        /// Result of the last search on the query tab. btnRetornar and setCampoByGrid read the
        /// selected row through its DefaultView.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Vacation rows of the selected employee, either loaded from the database or built by
        /// AdicionarFerias. The table is bound to gridFerias and passed whole to the business layer
        /// in Gravar. It is null until the first load or add.
        /// </summary>
        private System.Data.DataTable DtFerias = null;
        /// <summary>
        /// Job rows of the selected employee. The admission date in its last row anchors the
        /// acquisitive period computed in ObterPeriodoAquisitivoEConcessivoDeFerias.
        /// </summary>
        private System.Data.DataTable DtCargo = null;
        /// <summary>
        /// Number of vacations already taken outside the rows in DtFerias. It is reset to 0 on each
        /// employee load and added to the launched rows when the acquisitive period is computed. A
        /// negative value blocks that computation with a message.
        /// </summary>
        private int QtFeraisGozada = 0;
        /// <summary>
        /// Whether Gravar may reprocess fixed postings. AdicionarFerias clears it when a row is
        /// added with "do not calculate"; Preparar and ObterAlteracoesCriticas set it back.
        /// </summary>
        private bool flCalcular = true;
        /// <summary>
        /// Copy of the adiantamento checkbox from the most recently added or edited row. Gravar
        /// uses it to pick the accounting month and the month-closing flag.
        /// </summary>
        private bool flGerarAdiantamento = false;
        #endregion

        public frmCadFerias()
        {
            InitializeComponent();
            // The grids show only designer-defined columns. Extra table columns such as
            // sq_lancamento stay hidden but can still be reached by name through Cells[...].
            gridConsulta.AutoGenerateColumns = false;
            gridFerias.AutoGenerateColumns = false;
        }

        #region Métodos

        /// <summary>
        /// Applies a screen mode. It sets Estado, the selected tab, the status text and the enabled
        /// toolbar buttons, then clears or locks the fields as that mode needs. Every mode ends
        /// with the shared reset below, which empties the vacation and job tables and returns the
        /// day counters and both flags to their defaults.
        /// </summary>
        private void Preparar(int modo)
        {
            switch (modo)
            {
                case (int)Modo.INCLUIR:
                    Estado = (int)Modo.INCLUIR;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    // A new record starts with the employee picker editable; the edit paths lock
                    // it again.
                    dlFuncionario.ReadOnlyAll = false;
                    dlFuncionario.Focus();
                    break;
                // This case does not call LimparCampo, so values set before or right after the
                // call survive. btnRetornar and dlFuncionario_AfterLoadedValueMember rely on this
                // when they enter this mode in the middle of a load.
                case (int)Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    dlFuncionario.Focus();
                    break;

                case (int)Modo.EXCLUIR:
                    Estado = (int)Modo.EXCLUIR;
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
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;

                // Estado is not assigned before the test below, so the test still sees the mode
                // that was just saved.
                case (int)Modo.GRAVAR:
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    // With auto-insert checked, a saved inclusion goes straight into a fresh
                    // inclusion. The shared reset at the end of this method then simply runs a
                    // second time.
                    if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked)
                    {
                        this.Preparar((int)Modo.INCLUIR);
                    }
                    else
                    {
                        Estado = (int)Modo.GRAVAR;
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    }
                    break;

                case (int)Modo.CONSULTAR:
                    Estado = (int)Modo.CONSULTAR;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    // Empties the previous search results, which also empties gridConsulta while
                    // the grid is bound to this table.
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
            }

            // Only the rows are cleared; the column schema stays, so AdicionarFerias can keep
            // adding to the same table. Employee loads may later replace these tables.
            if (DtFerias != null) DtFerias.Rows.Clear();
            if (DtCargo != null) DtCargo.Rows.Clear();

            txtQtdeDiasAbono.Text = "0";
            txtQtdeDiasGozo.Text = "0";
            txtQtdeDiasDireiro.Text = "0";
            // Every mode change turns automatic recalculation back on and drops the adiantamento
            // choice.
            this.flCalcular = true;
            this.flGerarAdiantamento = false;
        }

        private void AdicionarEvento()
        {

        }

        private void RemoverEvento()
        {

        }

        #endregion

        #region Eventos

        /// <summary>
        /// Starting in CANCELAR leaves only include, query and auto-insert enabled, with all fields
        /// locked.
        /// </summary>
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            Preparar((int)Modo.CANCELAR);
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

        /// <summary>
        /// Deleting a whole vacation record is refused. Single periods are removed with
        /// btnRmvFerias before saving.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.MessageBox.Show("Não é possível excluir as férias.", Constante.TITULO_INFORMACAO, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns the index of the grid row whose first cell has the highlight color painted by
        /// EditarGridViewFerias, or -1. It runs the same search as getIndiceFeriasEdicao.
        /// </summary>
        private int getIndiceItemEdicao()
        {
            for (int i = 0; i < gridFerias.Rows.Count; i++)
            {
                if (gridFerias.Rows[i].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192)) {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Saves only after the user confirms, Validations.RequiredControls.IsValid accepts the
        /// form and ValidaCampos accepts the date pairs. An exception from Gravar goes to
        /// Funcoes.TratarExcecao and skips Preparar(GRAVAR), so the form stays in its current mode.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (Validations.RequiredControls.IsValid(this, new Control[] { tabPageItens }))
                {
                    if (ValidaCampos()) {
                        try
                        {
                            Cursor = Cursors.WaitCursor;
                            Gravar();
                            this.Preparar((int)Modo.GRAVAR);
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

        /// <summary>
        /// Checks three start/end pairs in order: launch, enjoyment, then acquisitive. A pair is
        /// tested only when both fields have text after the mask is removed. The first pair whose
        /// end is before its start has its end field cleared and focused, and the method returns
        /// false.
        /// </summary>
        private bool ValidaCampos()
        {
            if (!String.IsNullOrEmpty(txtDataFim.Text.RemoveMask())
                && !String.IsNullOrEmpty(txtDataInicio.Text.RemoveMask())
                && DataMenor(txtDataFim.Text, txtDataInicio.Text)) {
                MessageBox.Show("A Data de Fim do lançamento é menor que a Data de Inicio do lançamento.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtDataFim.Text = "";
                txtDataFim.Focus();
                return false;
            }else if (!String.IsNullOrEmpty(txtDataFimGozo.Text.RemoveMask())
                && !String.IsNullOrEmpty(txtDataInicioGozo.Text.RemoveMask())
                && DataMenor(txtDataFimGozo.Text, txtDataInicioGozo.Text))
            {
                MessageBox.Show("A Data de Fim do gozo é menor que a Data de Inicio do gozo.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtDataFimGozo.Text = "";
                txtDataFimGozo.Focus();
                return false;
            } else if (!String.IsNullOrEmpty(txtDataFimAquisitivo.Text.RemoveMask())
                && !String.IsNullOrEmpty(txtDataInicioAquisitivo.Text.RemoveMask())
                && DataMenor(txtDataFimAquisitivo.Text, txtDataInicioAquisitivo.Text))
            {
                MessageBox.Show("A Data de Fim de aquisição é menor que a Data de Inicio de aquisição.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtDataFimAquisitivo.Text = "";
                txtDataFimAquisitivo.Focus();
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// True only when both strings parse and fim is strictly earlier than inicio. An
        /// unparseable date or two equal dates count as "not earlier", so ValidaCampos lets them
        /// pass.
        /// </summary>
        private static bool DataMenor(string fim, string inicio)
        {
            DateTime dtFim, dtInicio;
            return DateTime.TryParse(fim, out dtFim) && DateTime.TryParse(inicio, out dtInicio) && dtFim < dtInicio;
        }

        /// <summary>
        /// Compares two tables cell by cell in their current row order, using object Equals; a
        /// different row count is an immediate mismatch. It first removes the three display-only
        /// columns from DtFerias, so only data columns are compared, and restores them through
        /// AjustarImagemGridFerias on both the equal and unequal paths. ObterAlteracoesCriticas
        /// passes DtFerias as dt1.
        /// </summary>
        public bool CompareDatatable(DataTable dt1, DataTable dt2)
        {
            if (dt1.Rows.Count == dt2.Rows.Count)
            {
                this.RemoverColunasCustomizadas();
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    object[] rw1 = dt1.Rows[i].ItemArray;
                    object[] rw2 = dt2.Rows[i].ItemArray;
                    for (int j = 0; j < rw1.Length; j++)
                    {
                        if (!rw1[j].Equals(rw2[j]))
                        {
                            this.AjustarImagemGridFerias();
                            return false;
                        }
                    }
                }
                this.AjustarImagemGridFerias();
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Function keys mirror the toolbar buttons and fire only when the matching button is
        /// enabled, so they follow the same mode rules as Preparar. Escape closes the form through
        /// FormClosing, like any other close.
        /// </summary>
        private void frmCadastro_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2 && btnIncluir.Enabled)
            {
                btnIncluir_Click(btnIncluir, e);
            }
            else if (e.KeyCode == Keys.F3 && btnGravar.Enabled)
            {
                btnGravar_Click(btnGravar, e);
            }
            else if (e.KeyCode == Keys.F4 && btnCancelar.Enabled)
            {
                btnCancelar_Click(btnCancelar, e);
            }
            else if (e.KeyCode == Keys.F5 && btnExcluir.Enabled)
            {
                btnExcluir_Click(btnExcluir, e);
            }
            else if (e.KeyCode == Keys.F6 && btnConsultar.Enabled)
            {
                btnConsultar_Click(btnConsultar, e);
            }
            else if (e.KeyCode == Keys.F7 && btnImprimir.Enabled)
            {
                btnImprimir_Click(btnImprimir, e);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            else if (e.KeyCode == Keys.F1)
            {
                btnAjuda_Click(btnAjuda, e);
            }
        }

        /// <summary>
        /// Closing is cancelled by default and only allowed back in these cases. With no Tag,
        /// include and alter modes ask for confirmation and the other modes close freely. With a
        /// Tag set, only the text "Close" lets the form close, and it does so without asking.
        /// </summary>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;

            if (Tag == null)
            {
                // Verifica se o usuário está editando uma inclusão
                if (Estado == (int)Modo.INCLUIR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }

                // Verifica se o usuário está editando uma alteração
                if (Estado == (int)Modo.ALTERAR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }

                // Permite fechar a tela estando em qualquer outro modo que não seja Inserção|Alteração
                if (Estado == (int)Modo.GRAVAR || Estado == (int)Modo.CONSULTAR || Estado == (int)Modo.CANCELAR || Estado == (int)Modo.EXCLUIR)
                {
                    e.Cancel = false;
                }
            }
            else
            {
                if (Tag != null && Tag.ToString() == "Close")
                {
                    e.Cancel = false;
                }
            }
        }

        /// <summary>
        /// Enter is marked handled and moves focus to the next control in tab order.
        /// </summary>
        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Builds the vacation business object from the company, the unmasked CPF, the matricula
        /// with spaces removed and the whole DtFerias table. It then inserts in include mode or
        /// updates in alter and exclude modes. Fixed postings are reprocessed for an inclusion, or
        /// for an update with critical changes, unless calculation is off on this form (flCalcular)
        /// or globally (flIgnorarCalculoFeriasSistema).
        /// </summary>
        private void Gravar()
        {
            ContabilisBusinessRules.Ferias ferias = new ContabilisBusinessRules.Ferias();

            ferias.NuCnpj = frmPrincipal.nu_cnpj;
            ferias.NuCpffunc = dlFuncionario.SelectedValue.RemoveMask();
            ferias.NuMatricula = mskMatricula.Text.Replace(" ", "");
            ferias.DadosFerias = DtFerias;

            if (Estado == (int)Modo.INCLUIR)
            {
                ferias.InserirCompleto();
            }
            bool temAlteracoesCriticas = false;
            if(Estado == (int)Modo.ALTERAR || Estado == (int)Modo.EXCLUIR)
            {
                // ObterAlteracoesCriticas reads the stored rows to compare them with DtFerias, so
                // it is called before AtualizarCompleto sends the update.
                temAlteracoesCriticas = ObterAlteracoesCriticas();
                ferias.AtualizarCompleto();
            }
            if ((Estado == (int)Modo.INCLUIR || (Estado == (int) Modo.ALTERAR && temAlteracoesCriticas) || (Estado == (int)Modo.EXCLUIR && temAlteracoesCriticas)) && this.flCalcular && !frmPrincipal.flIgnorarCalculoFeriasSistema)
            {
                // The wait dialog stays up for the whole reprocessing and is closed in finally,
                // even when a step throws.
                MostraEspera msgEspera = new MostraEspera();
                msgEspera.Executar(true);

                // One Hashtable is reused by all three ProcessarFixos calls. Keys set for an
                // earlier call stay unless overwritten, so the second call still carries the
                // dt_anoMesContabil chosen here.
                Hashtable parameters = new Hashtable();
                parameters["nu_cnpj"] = frmPrincipal.nu_cnpj;
                parameters["dt_ano"] = frmPrincipal.anoReferencia;
                parameters["nu_cpffunc"] = ferias.NuCpffunc;
                parameters["nu_matricula"] = ferias.NuMatricula;
                try
                {
                    // The test reduces to: the accounting month for vacations equals the reference
                    // month AND (the third is not paid in the monthly payroll OR vacations are
                    // advanced). When it holds, the accounting month is the reference month;
                    // otherwise it is the following month.
                    if (!(!frmPrincipal.flMesContabilFeriasIgualAMesReferencia || frmPrincipal.flTercoFeriasNaFolhaMensal) || 
                        ((frmPrincipal.flMesContabilFeriasIgualAMesReferencia && frmPrincipal.flAntenciparFerias)))
                    {
                        parameters["dt_anoMesContabil"] = frmPrincipal.anoMesReferencia;
                    }else
                    {
                        // Builds the next month. In December the year is incremented and "01"
                        // appended. In other months anoMesReferencia is parsed as a number and 1
                        // is added, so a value ending in 05 becomes one ending in 06.
                        parameters["dt_anoMesContabil"] = (int.Parse(frmPrincipal.mesReferencia) == 12 ? int.Parse(frmPrincipal.anoReferencia) + 1 + "01" : int.Parse(frmPrincipal.anoMesReferencia) + 1 + "");
                    }

                    // With an adiantamento requested, same-month accounting and the third not in
                    // the monthly payroll, the accounting month moves to the following month even
                    // if the test above chose the reference month.
                    if (frmPrincipal.flMesContabilFeriasIgualAMesReferencia && !frmPrincipal.flTercoFeriasNaFolhaMensal && this.flGerarAdiantamento)
                    {
                        parameters["dt_anoMesContabil"] = (int.Parse(frmPrincipal.mesReferencia) == 12 ? int.Parse(frmPrincipal.anoReferencia) + 1 + "01" : int.Parse(frmPrincipal.anoMesReferencia) + 1 + "");
                    }

                    // Mês de referência
                    parameters["dt_anoMes"] = frmPrincipal.anoMesReferencia;
                    // First pass: type "02" postings for the reference month, with month closing.
                    parameters["tp_lancamento"] = "02";
                    parameters["fl_encerramentoMes"] = true;
                    ContabilisBusinessRules.Lancamento.ProcessarFixos(parameters);

                    // Mês seguinte ao de referência
                    parameters["dt_ano"] = (int.Parse(frmPrincipal.mesReferencia) == 12 ? int.Parse(frmPrincipal.anoReferencia) + 1 : int.Parse(frmPrincipal.anoReferencia)).ToString();
                    parameters["dt_anoMes"] = (int.Parse(frmPrincipal.mesReferencia) == 12 ? int.Parse(frmPrincipal.anoReferencia) + 1 + "01" : int.Parse(frmPrincipal.anoMesReferencia) + 1 + "");
                    parameters["tp_lancamento"] = "02";
                    parameters["fl_encerramentoMes"] = true;
                    ContabilisBusinessRules.Lancamento.ProcessarFixos(parameters);


                    // Third pass: type "01" postings back in the reference month, with the
                    // reference month as the accounting month. Month closing is turned off when
                    // the third goes in the monthly payroll or an adiantamento was requested.
                    parameters["dt_ano"] = frmPrincipal.anoReferencia;
                    parameters["dt_anoMesContabil"] = frmPrincipal.anoMesReferencia;
                    parameters["dt_anoMes"] = frmPrincipal.anoMesReferencia;
                    parameters["tp_lancamento"] = "01";
                    if (frmPrincipal.flTercoFeriasNaFolhaMensal || this.flGerarAdiantamento)
                    {
                        parameters["fl_encerramentoMes"] = false;
                    }else
                    {
                        parameters["fl_encerramentoMes"] = true;
                    }
                    ContabilisBusinessRules.Lancamento.ProcessarFixos(parameters);
                }
                catch(Exception ex)
                {
                    // A failure in the automatic calculation is reported but not rethrown. The
                    // insert or update above has already run, and btnGravar still moves to GRAVAR.
                    MessageBox.Show("Não foi possível efetuar os cálculos automáticos, contate o suporte informando o cpf e a matrícula do Funcionário!\r\n Erro: " + ex.ToString(), "Geração Automática", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                finally
                {
                    msgEspera.Executar(false);
                }
            }
        }

        /// <summary>
        /// Tells Gravar whether the edited vacations differ from those stored for the employee. It
        /// returns false when the employee is not found or DtFerias is null. On a difference it
        /// returns true; if the stored table also has fewer rows than the in-memory one (say 2
        /// stored, 3 in memory), it turns flCalcular back on, overriding a "do not calculate" row.
        /// A difference with an equal or smaller in-memory count leaves flCalcular unchanged.
        /// </summary>
        private bool ObterAlteracoesCriticas()
        {
            bool gerarNovamente = false;
            string CPF = dlFuncionario.SelectedValue.RemoveMask();
            Hashtable parameters = new Hashtable();
            parameters["nu_cnpj"] = frmPrincipal.nu_cnpj;
            parameters["nu_cpfFunc"] = CPF;
            parameters["nu_matricula"] = mskMatricula.Text;
            var FuncionarioDataTable = ContabilisBusinessRules.Funcionario.ConsultarCompleto(null, parameters);
            if(FuncionarioDataTable.Rows.Count > 0)
            {
                // Recupera Ferias do Banco
                var ferias = new ContabilisBusinessRules.Funcionario();
                ferias.NuCnpj = frmPrincipal.nu_cnpj;
                ferias.NuCpffunc = dlFuncionario.SelectedValue.RemoveMask();
                ferias.NuMatricula = mskMatricula.Text;
                var DtFerias_Aux = ferias.getFeriasFuncionarioCompleto();
                if(this.DtFerias != null && !this.CompareDatatable(DtFerias, DtFerias_Aux))
                {
                    if(DtFerias_Aux.Rows.Count < DtFerias.Rows.Count)
                    {
                        this.flCalcular = true;
                    }
                    return true;
                }
            }

            return gerarNovamente;
        }

        /// <summary>
        /// Always throws, so deleting a vacation record through this path is refused.
        /// </summary>
        private void Excluir()
        {
            throw new Exception("Não é possível excluir as férias!");
        }

        /// <summary>
        /// Searches the current company's vacation records using the free text in txtBuscar. The
        /// result replaces DtConsulta, is bound to the grid, and the row count is shown.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                Hashtable parameters = new Hashtable();
                parameters["nu_cnpj"] = frmPrincipal.nu_cnpj;
                DtConsulta = ContabilisBusinessRules.Ferias.ConsultarCompleto(txtBuscar.Text, parameters);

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

        private void mskCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Opens the selected search result for editing; with no results it just cancels.
        /// Preparar(ALTERAR) runs first because it does not clear fields. The matricula and
        /// employee are then filled from the grid, and the employee load is run by hand to bring in
        /// that employee's vacations and jobs. Any failure returns the form to CANCELAR.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar((int)Modo.CANCELAR);
                return;
            }

            try
            {
                Preparar((int)Modo.ALTERAR);

                mskMatricula.Text = setCampoByGrid("nu_matricula");
                dlFuncionario.SelectedValue = setCampoByGrid("nu_cpfFunc");
                dlFuncionario.SelectedText = setCampoByGrid("nm_funcionario");
                dlFuncionario.ReadOnlyAll = true;

                dlFuncionario_AfterLoadedValueMember(null, new EventArgs());
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
                Preparar((int)Modo.CANCELAR);
            }
        }

        /// <summary>
        /// Reads one column of the current gridConsulta row through DtConsulta's DefaultView, so
        /// the grid row index must match the view's order. The value is trimmed.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        #endregion

        /// <summary>
        /// Enter in the search box runs the search.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnBuscar_Click(btnBuscar, e);
                return;
            }
        }

        /// <summary>
        /// Enter on a search result opens it, the same as btnRetornar.
        /// </summary>
        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnRetornar_Click(btnRetornar, e);
                return;
            }
        }

        /// <summary>
        /// Clears the employee, empties the vacation rows, unbinds gridFerias and leaves any
        /// row-edit state.
        /// </summary>
        private void LimparDadosFuncionarios()
        {
            dlFuncionario.Clear();
            if (this.DtFerias != null) this.DtFerias.Clear();
            this.gridFerias.DataSource = null;
            btnCancEdtFerias_Click(this, null);
        }

        /// <summary>
        /// Adds or updates a vacation period, but only in include or alter mode and only after the
        /// required controls on the register tab pass. ExisteFeriasDuplicado runs first, and
        /// &amp;&amp; stops on a repeated start date. That way ValidarPeriodoFerias, which queries
        /// the database and may ask the user questions, runs only for acceptable rows. On success
        /// the date fields are cleared and the edit state is left.
        /// </summary>
        private void btnAddFerias_Click(object sender, EventArgs e)
        {
            if(Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)            
            {
                if (Validations.RequiredControls.IsValid(tabCadastro))
                {
                    // Validar Períodos
                    if(this.ExisteFeriasDuplicado() && this.ValidarPeriodoFerias()) { 
                        AdicionarFerias();
                        Funcoes.LimparCampo(new Control[] { this.txtDataInicio, this.txtDataFim, this.txtDataFimGozo, this.txtDataInicioGozo, this.txtDataFimAquisitivo, this.txtDataInicioAquisitivo });
                        btnCancEdtFerias_Click(sender, e);
                    }
                    else
                    {
                        // After a failed check, focus returns to the launch start date.
                        txtDataInicio.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Writes the validated inputs into DtFerias, creating the table with its full column set
        /// on first use. A row highlighted for editing is overwritten in place; otherwise a new row
        /// is appended. Afterwards the display columns are refreshed, the view is sorted with the
        /// newest start first, the grid is rebound, and the form flags are updated from the
        /// checkboxes.
        /// </summary>
        private void AdicionarFerias()
        {
            if(DtFerias == null)
            {
                DtFerias = new DataTable();
                DtFerias.Columns.Add(new DataColumn("dt_inicio"));
                DtFerias.Columns.Add(new DataColumn("dt_fim"));
                DtFerias.Columns.Add(new DataColumn("fl_descFaltas"));
                DtFerias.Columns.Add(new DataColumn("qt_diasAbono"));
                DtFerias.Columns.Add(new DataColumn("tp_situacao"));
                DtFerias.Columns.Add(new DataColumn("qt_diasDireito"));
                DtFerias.Columns.Add(new DataColumn("tp_periodo"));
                DtFerias.Columns.Add(new DataColumn("tp_periodoFerias"));
                DtFerias.Columns.Add(new DataColumn("tp_situacaoFerias"));
                DtFerias.Columns.Add(new DataColumn("imgDescFaltas", typeof(System.Drawing.Bitmap)));
                DtFerias.Columns.Add(new DataColumn("dt_ano"));
                DtFerias.Columns.Add(new DataColumn("sq_lancamento"));
                DtFerias.Columns.Add(new DataColumn("dt_inicioAquisicao"));
                DtFerias.Columns.Add(new DataColumn("dt_fimAquisicao"));
                DtFerias.Columns.Add(new DataColumn("dt_inicioGozo"));
                DtFerias.Columns.Add(new DataColumn("dt_fimGozo"));
                DtFerias.Columns.Add(new DataColumn("fl_gerarTerco"));
                DtFerias.Columns.Add(new DataColumn("qt_diasGozo"));
                DtFerias.Columns.Add(new DataColumn("fl_calcular"));
                DtFerias.Columns.Add(new DataColumn("fl_gerarAdiantamento"));
            }

            // A table without the icon column gets it here, because the assignments below write to
            // it.
            if (!DtFerias.Columns.Contains("imgDescFaltas"))
            {
                DtFerias.Columns.Add(new DataColumn("imgDescFaltas", typeof(System.Drawing.Bitmap)));
            }

            // The highlighted grid row index is applied to DtFerias.DefaultView. That is the
            // sorted view a DataGridView bound to a DataTable displays, so both indexes point at
            // the same row.
            int indice = getIndiceFeriasEdicao();
            if (indice >= 0)
            {
                DtFerias.DefaultView[indice].Row["dt_inicio"] = txtDataInicio.Text;
                DtFerias.DefaultView[indice].Row["dt_fim"] = txtDataFim.Text;
                DtFerias.DefaultView[indice].Row["fl_descFaltas"] = chkDescFaltas.Checked;
                DtFerias.DefaultView[indice].Row["qt_diasAbono"] = txtQtdeDiasAbono.Text;
                // The situation is stored as the upper-cased first letter of the selected combo
                // item's text.
                DtFerias.DefaultView[indice].Row["tp_situacao"] = cbbSituacaoFerias.SelectedItem.ToString().Substring(0, 1).ToUpper();
                DtFerias.DefaultView[indice].Row["qt_diasDireito"] = txtQtdeDiasDireiro.Text;
                // "1" and "2" mark the first and second split period. "0" is used when neither
                // radio is checked, and AjustarImagemGridFerias shows it as integral.
                DtFerias.DefaultView[indice].Row["tp_periodo"] = rbtPeriodo1.Checked ? "1" : rbtPeriodo2.Checked ? "2" : "0";
                DtFerias.DefaultView[indice].Row["imgDescFaltas"] = null;
                // dt_ano comes from the launch start date. DateTime.Parse throws if that text does
                // not parse, but ValidarPeriodoFerias has already required it to parse.
                DtFerias.DefaultView[indice].Row["dt_ano"] = System.DateTime.Parse(txtDataInicio.Text).Year;
                DtFerias.DefaultView[indice].Row["fl_calcular"] = !chkNaoCalcular.Checked;
                DtFerias.DefaultView[indice].Row["fl_gerarAdiantamento"] = chkAdiantamento.Checked;
                // Optional dates are written only when filled. Editing a row with one of these
                // fields blank therefore keeps the date the row already had.
                if (!this.txtDataInicioAquisitivo.Text.RemoveMask().Equals(""))
                {
                    DtFerias.DefaultView[indice].Row["dt_inicioAquisicao"] = txtDataInicioAquisitivo.Text;
                }
                if (!this.txtDataFimAquisitivo.Text.RemoveMask().Equals(""))
                {
                    DtFerias.DefaultView[indice].Row["dt_fimAquisicao"] = txtDataFimAquisitivo.Text;
                }
                if (!this.txtDataInicioGozo.Text.RemoveMask().Equals(""))
                {
                    DtFerias.DefaultView[indice].Row["dt_inicioGozo"] = txtDataInicioGozo.Text;
                }
                if (!this.txtDataFimGozo.Text.RemoveMask().Equals(""))
                {
                    DtFerias.DefaultView[indice].Row["dt_fimGozo"] = txtDataFimGozo.Text;
                }
                // The form holds the negative choices and the row stores their opposites. Checking
                // "do not generate third" saves false here, and EditarGridViewFerias negates it
                // back.
                DtFerias.DefaultView[indice].Row["fl_gerarTerco"] = !chkNaoGerarTerco.Checked;
                DtFerias.DefaultView[indice].Row["qt_diasGozo"] = txtQtdeDiasGozo.Text;

                // AcceptChanges commits the edit in memory, so the row's state becomes Unchanged
                // rather than Modified.
                DtFerias.AcceptChanges();
            }
            else
            {
                DataRow row = DtFerias.NewRow();
                row["dt_inicio"] = txtDataInicio.Text;
                row["dt_fim"] = txtDataFim.Text;
                row["fl_descFaltas"] = chkDescFaltas.Checked;
                row["qt_diasAbono"] = txtQtdeDiasAbono.Text;
                row["tp_situacao"] = cbbSituacaoFerias.SelectedItem.ToString().Substring(0, 1).ToUpper();
                row["qt_diasDireito"] = txtQtdeDiasDireiro.Text;
                row["tp_periodo"] = rbtPeriodo1.Checked ? "1" : rbtPeriodo2.Checked ? "2" : "0";
                row["imgDescFaltas"] = null;
                row["dt_ano"] = System.DateTime.Parse(txtDataInicio.Text).Year;
                row["fl_calcular"] = !chkNaoCalcular.Checked;
                row["fl_gerarAdiantamento"] = chkAdiantamento.Checked;
                if (!this.txtDataInicioAquisitivo.Text.RemoveMask().Equals(""))
                {
                    row["dt_inicioAquisicao"] = txtDataInicioAquisitivo.Text;
                }
                if (!this.txtDataFimAquisitivo.Text.RemoveMask().Equals(""))
                {
                    row["dt_fimAquisicao"] = txtDataFimAquisitivo.Text;
                }
                if (!this.txtDataInicioGozo.Text.RemoveMask().Equals(""))
                {
                    row["dt_inicioGozo"] = txtDataInicioGozo.Text;
                }
                if (!this.txtDataFimGozo.Text.RemoveMask().Equals(""))
                {
                    row["dt_fimGozo"] = txtDataFimGozo.Text;
                }
                row["fl_gerarTerco"] = !chkNaoGerarTerco.Checked;
                row["qt_diasGozo"] = txtQtdeDiasGozo.Text;
                DtFerias.Rows.Add(row);
            }
            this.AjustarImagemGridFerias();
            // Newest start date first. This sorted view is what the grid shows and what
            // DefaultView indexes elsewhere refer to.
            DtFerias.DefaultView.Sort = "dt_inicio desc";
            gridFerias.DataSource = DtFerias;

            // A single row marked "do not calculate" turns automatic recalculation off for the
            // whole save. Only Preparar or ObterAlteracoesCriticas turn it back on.
            if (chkNaoCalcular.Checked)
            {
                this.flCalcular = false;
            }
            this.flGerarAdiantamento = chkAdiantamento.Checked;
        }

        /// <summary>
        /// Fills the display-only columns of every row: a check icon when fl_descFaltas is true (a
        /// blank 16x16 bitmap otherwise), a period label from tp_periodo and a situation label from
        /// tp_situacao. The three columns are added only when all three are missing, which is the
        /// state RemoverColunasCustomizadas leaves behind.
        /// </summary>
        private void AjustarImagemGridFerias()
        {
            if(!DtFerias.Columns.Contains("tp_situacaoFerias") &&
                !DtFerias.Columns.Contains("imgDescFaltas") &&
                !DtFerias.Columns.Contains("tp_periodoFerias"))
            {
                DtFerias.Columns.Add(new DataColumn("imgDescFaltas", typeof(System.Drawing.Bitmap)));
                DtFerias.Columns.Add(new DataColumn("tp_periodoFerias"));
                DtFerias.Columns.Add(new DataColumn("tp_situacaoFerias"));
            }
            for (int i = 0; i < DtFerias.Rows.Count; i++)
            {
                // fl_descFaltas goes through ToString and Boolean.Parse, so it must hold text
                // Boolean.Parse accepts, such as True or False.
                DtFerias.Rows[i]["imgDescFaltas"] = DtFerias.Rows[i]["fl_descFaltas"] != null ? !Boolean.Parse(DtFerias.Rows[i]["fl_descFaltas"].ToString()) ? new Bitmap(16, 16) : Contabilis.Properties.Resources.btnAplicarPeq : new Bitmap(16, 16);
                // tp_periodo "1" and "2" give the first and second period labels. Any other value,
                // including "0", shows as integral.
                DtFerias.Rows[i]["tp_periodoFerias"] = DtFerias.Rows[i]["tp_periodo"].ToString() == "1" ? "1º Período" : DtFerias.Rows[i]["tp_periodo"].ToString() == "2" ? "2º Período" : "Integral";
                // Only "L" shows as launched; every other code shows as scheduled.
                DtFerias.Rows[i]["tp_situacaoFerias"] = DtFerias.Rows[i]["tp_situacao"].ToString() == "L" ? "Lançada" : "Agendada";
            }
        }

        /// <summary>
        /// Drops the three display columns. Columns.Remove throws if one is absent, so DtFerias
        /// must already have been through AjustarImagemGridFerias or AdicionarFerias.
        /// </summary>
        private void RemoverColunasCustomizadas()
        {
            DtFerias.Columns.Remove("imgDescFaltas");
            DtFerias.Columns.Remove("tp_periodoFerias");
            DtFerias.Columns.Remove("tp_situacaoFerias");
        }

        /// <summary>
        /// Returns the index of the grid row painted with the edit highlight by
        /// EditarGridViewFerias, or -1 when no row is being edited. EditarGridViewFerias resets
        /// every row before painting one, so at most one row carries the highlight through that
        /// path.
        /// </summary>
        private int getIndiceFeriasEdicao()
        {
            for (int i = 0; i < gridFerias.Rows.Count; i++)
            {
                if (gridFerias.Rows[i].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Returns true when the row may be added. While a row is being edited (cancel-edit button
        /// visible) the check is skipped. Otherwise a row with the same dt_inicio text shows the
        /// repetition message and returns false. The match is on exact text, not on a parsed date.
        /// </summary>
        private bool ExisteFeriasDuplicado()
        {
            if (this.DtFerias != null && !btnCancEdtFerias.Visible)
            {
                if (this.DtFerias.Rows.Count != 0 && this.DtFerias.Select("dt_inicio = '" + txtDataInicio.Text + "'").Length > 0)
                {
                    MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            // The launch start field is enabled again on the accepted path.
            Funcoes.AtivarCampo(new Control[] { this.txtDataInicio }, true);
            return true;
        }

        /// <summary>
        /// True when any checkbox in the first grid column is ticked, and only in include or alter
        /// mode. Rows are walked by the DtFerias row count, so the grid and the table must hold the
        /// same number of rows.
        /// </summary>
        private bool ItemSelecionado()
        {
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                for (int i = DtFerias.Rows.Count - 1; i >= 0; i--)
                {
                    bool dataGridViewCheckBoxColumn = (gridFerias.Rows[i].Cells[0].Value != null) ? Convert.ToBoolean(gridFerias.Rows[i].Cells[0].Value.ToString()) : false;
                    if (dataGridViewCheckBoxColumn) return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Moves the current cell to the clicked cell, so actions that read CurrentCell, such as
        /// EditarGridViewFerias, act on the row under the pointer. Clicks on the header row (index
        /// -1) are ignored.
        /// </summary>
        private void gridViewItem_CellMouseDown(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgview = (DataGridView)sender;
            if (e.RowIndex >= 0)
            {
                dgview.CurrentCell = dgview.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        /// <summary>
        /// Returns false only when a ticked row already has an sq_lancamento and the user either
        /// lacks exclusive RH access or declines the confirmation. Ticked rows with an empty
        /// sq_lancamento pass without a question. Grid row i is paired with DefaultView row i.
        /// </summary>
        private bool VerificarSituacaoFerias() {
            bool filledSqLancamento = false;

            for (int i = DtFerias.Rows.Count - 1; i >= 0; i--)
            {
                bool dataGridViewCheckBoxColumn = (gridFerias.Rows[i].Cells[0].Value != null) ? Convert.ToBoolean(gridFerias.Rows[i].Cells[0].Value.ToString()) : false;
                if (dataGridViewCheckBoxColumn)
                {
                    // A non-empty sequence number marks the period as already posted. The flag is
                    // ORed, so one such row is enough.
                    filledSqLancamento = filledSqLancamento || !String.IsNullOrEmpty(this.DtFerias.DefaultView[i]["sq_lancamento"].ToString());
                }
                
            }
            if (filledSqLancamento)
            {
                MessageBox.Show("O(s) périodo(s) de Férias selecionado(s) já foi(ram) Gozado(s) e não pode(m) ser(em) excluído(s)!", "FÉRIAS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (RH.AllowRootAccess(RH.ACESS_TYPE.EXCLUSIVO) && MessageBox.Show("Deseja realmente remover o(s) Registro(s) de Férias?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    return true;
                }
                else
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Removes the ticked rows from DtFerias, only in include or alter mode, after the
        /// posted-row check and a confirmation. Nothing is saved here; Gravar later sends the
        /// smaller table.
        /// </summary>
        private void btnRmvFerias_Click(object sender, EventArgs e)
        {
            if (this.FeriasSelecionado())
            {
                
                if (VerificarSituacaoFerias())
                {
                    if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
                    {
                        if (MessageBox.Show("Deseja realmente remover o(s) Registro(s) de Férias?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // Walking backwards keeps the indexes of rows not yet visited valid as
                            // deleted rows drop out of the default view. Grid row i therefore
                            // still lines up with view row i.
                            for (int i = DtFerias.Rows.Count - 1; i >= 0; i--)
                            {
                                bool dataGridViewCheckBoxColumn = (gridFerias.Rows[i].Cells[0].Value != null) ? Convert.ToBoolean(gridFerias.Rows[i].Cells[0].Value.ToString()) : false;
                                if (dataGridViewCheckBoxColumn)
                                {
                                    DtFerias.DefaultView[i].Delete();
                                }
                            }
                        }

                        // With nothing deleted, this leaves the table as it was. After deletes it
                        // removes the deleted rows from the table for good, so RejectChanges can
                        // no longer bring them back.
                        DtFerias.AcceptChanges();
                        gridFerias.DataSource = DtFerias;
                        this.btnCancEdtFerias_Click(sender, e);
                    }
                }
            }else
            {
                System.Windows.Forms.MessageBox.Show("Selecione ao menos um Registro de Férias?", "FÉRIAS", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// True when DtFerias exists and at least one row is ticked in the grid's first (checkbox)
        /// column. A null cell counts as unticked.
        /// </summary>
        private bool FeriasSelecionado()
        {
            if(DtFerias != null){
                for (int i = DtFerias.Rows.Count -1; i >= 0; i--)
                {
                    bool dataGridViewCheckBoxColumn = (gridFerias.Rows[i].Cells[0].Value != null) ? Convert.ToBoolean(gridFerias.Rows[i].Cells[0].Value.ToString()) : false;
                    if (dataGridViewCheckBoxColumn)
                        return true;
                }
            }

            return false;
        }
        
        /// <summary>
        /// Leaves row-edit state. It hides this button and removes the highlight, so
        /// getIndiceFeriasEdicao returns -1. It also resets the checkboxes and the day counters to
        /// 0, clears the six date fields, and re-enables the launch group, the situation combo and
        /// the overdue checkbox.
        /// </summary>
        private void btnCancEdtFerias_Click(object sender, EventArgs e)
        {
            btnCancEdtFerias.Visible = false;
            ResetarBGGridViewItem(gridFerias);
            chkDescFaltas.Checked = false;
            txtQtdeDiasAbono.Text = "0";
            txtQtdeDiasGozo.Text = "0";
            txtQtdeDiasDireiro.Text = "0";
            chkNaoGerarTerco.Checked = false;
            chkNaoCalcular.Checked = false;
            chkAdiantamento.Checked = false;
            Funcoes.LimparCampo(new Control[] { txtDataInicio, txtDataFim, this.txtDataFimGozo, this.txtDataInicioGozo, this.txtDataFimAquisitivo, this.txtDataInicioAquisitivo });
            Funcoes.AtivarCampo(new Control[] { gbLancamento, cbbSituacaoFerias, chkFeriasVencidas }, true);
        }

        /// <summary>
        /// Runs the validation only for its side effect of filling the entitled, enjoyed and bonus
        /// day fields; the result is discarded.
        /// </summary>
        private void btnCalcularFerias_Click(object sender, EventArgs e)
        {
            ValidarPeriodoFerias();
        }

        /// <summary>
        /// Validates the typed launch period and fills txtQtdeDiasDireiro, txtQtdeDiasGozo and
        /// txtQtdeDiasAbono. Both launch dates must parse, and no leave may overlap them. With
        /// calculation on and the period not overdue, it enforces the reference-month rules,
        /// derives entitled days from the acquisitive period and absences, and checks the one-third
        /// minimum. Overdue or not-calculated periods just take the typed quantity or 30. The final
        /// checks reject zero entitlement, more enjoyed than entitled days, and a start in the
        /// reference month under advance regimes.
        /// </summary>
        private bool ValidarPeriodoFerias()
        {
            DateTime dtIni, dt_futura = new DateTime(), dtFim;
            DateTime dtIniGozo, dtFimGozo;
            if (DateTime.TryParse(this.txtDataInicio.Text, out dtIni) && DateTime.TryParse(this.txtDataFim.Text, out dtFim))
            {
                dtIni = DateTime.Parse(this.txtDataInicio.Text);

                dtFim = DateTime.Parse(this.txtDataFim.Text);

                // The same day in the following month, minus one day. It is only used together
                // with dtIni.Day == 1, where it is the last day of dtIni's month, for example 31
                // for a 31-day month.
                DateTime firstDayNextMonth = dtIni.AddMonths(1);
                DateTime dtLastDayMonth = firstDayNextMonth.AddDays(-1);

                var parametersAfastamento = new Hashtable();

                parametersAfastamento["nu_cnpj"] = frmPrincipal.nu_cnpj;
                parametersAfastamento["nu_cpffunc"] = this.dlFuncionario.SelectedValue.RemoveMask();
                parametersAfastamento["nu_matricula"] = this.mskMatricula.Text;
                parametersAfastamento["dt_inicio"] = this.txtDataInicio.Text;
                parametersAfastamento["dt_fim"] = this.txtDataFim.Text;

                // Any leave record returned for the launch range rejects the period.
                DataTable dtAfastamento = ContabilisBusinessRules.AfastamentoFuncionario.ConsultaAfastamentoPeriodo(parametersAfastamento);

                if (dtAfastamento.Rows.Count > 0)
                {
                    MessageBox.Show("No período de Lançamento informado o funcionário possui afastamento!", "Validação de Período", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

                if (!chkNaoCalcular.Checked) {

                    if (!chkFeriasVencidas.Checked)
                    {
                        // Valida Período de Abono
                        if (int.Parse(txtQtdeDiasAbono.Text) > 10)
                        {
                            MessageBox.Show("O perído de abono não pode ser superior a 10 dias", "Validação de Período de Abono", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }

                        // A start in an earlier month of the reference year, or in any earlier
                        // year, is allowed only after the user accepts that no vacation posting
                        // will be generated.
                        if ((dtIni.Month < int.Parse(frmPrincipal.mesReferencia) && dtIni.Year == int.Parse(frmPrincipal.anoReferencia)) ||
                            dtIni.Year < int.Parse(frmPrincipal.anoReferencia))
                        {
                            if (MessageBox.Show("No período de Lançamento informado não será gerado o lançamento de férias . Deseja continuar?", Constante.TITULO_CONFIRMACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                                == DialogResult.No)
                                return false;
                        }

                        // Every row already in the grid must end strictly after it starts. One bad
                        // row blocks adding any new one.
                        for (int i = 0; i < this.gridFerias.Rows.Count; i++)
                        {
                            DateTime dtInicioFeriadoAnterior = new DateTime();
                            DateTime? dtFimFeriadoAnterior = null;
                            if (DateTime.TryParse(this.gridFerias.Rows[i].Cells["dt_inicio"].Value.ToString(), out dtInicioFeriadoAnterior))
                            {
                                if (this.gridFerias.Rows[i].Cells["dt_fim"] != null)
                                {
                                    dtFimFeriadoAnterior = DateTime.Parse(this.gridFerias.Rows[i].Cells["dt_fim"].Value.ToString());
                                }

                                if (dtFimFeriadoAnterior == null || dtFimFeriadoAnterior <= dtInicioFeriadoAnterior)
                                {
                                    MessageBox.Show("Período inválido!", "Validação de Período de Gozo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return false;
                                }
                            }
                        }

                        // With combo index 2, the start may not be more than one month after the
                        // reference month within the reference year. For reference month 5, a
                        // start in month 7 is refused and month 6 passes.
                        if (this.cbbSituacaoFerias.SelectedIndex == 2)
                        {
                            if (dtIni.Month > int.Parse(frmPrincipal.mesReferencia) + 1 && dtIni.Year == int.Parse(frmPrincipal.anoReferencia))
                            {
                                MessageBox.Show("Só é possível [Agendar] essas férias para o Período de Gozo informado!", "Validação de Período de Gozo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return false;
                            }
                        }
                        // With combo index 1, the start must come after the reference month in the
                        // reference year, or more than one month after it when vacations are
                        // advanced. For reference month 5 with advancing on, month 6 is refused
                        // and month 7 passes.
                        if (this.cbbSituacaoFerias.SelectedIndex == 1)
                        {
                            if (frmPrincipal.flAntenciparFerias)
                            {
                                if (dtIni.Month <= int.Parse(frmPrincipal.mesReferencia) + 1 && dtIni.Year == int.Parse(frmPrincipal.anoReferencia))
                                {
                                    MessageBox.Show("Só é possível [Lançar] essas férias para o Período de Gozo informado!", "Validação de Período de Gozo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return false;
                                }

                            }
                            if (dtIni.Month <= int.Parse(frmPrincipal.mesReferencia) && dtIni.Year == int.Parse(frmPrincipal.anoReferencia))
                            {
                                MessageBox.Show("Só é possível [Lançar] essas férias para o Período de Gozo informado!", "Validação de Período de Gozo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return false;
                            }
                        }

                        DateTime dtInicioAquisitivo = new DateTime();
                        DateTime dtFimAquisitivo = new DateTime();
                        DateTime dtInicioConcessivo = new DateTime();
                        DateTime dtFimConcessivo = new DateTime();
                        // Fills the four period dates from the admission date and the count of
                        // vacations taken. It returns false, after showing its own message, when
                        // there is no job row or the prior count is negative.
                        bool obterPeriodoAquisitivo = this.ObterPeriodoAquisitivoEConcessivoDeFerias(ref dtInicioAquisitivo, ref dtFimAquisitivo, ref dtInicioConcessivo, ref dtFimConcessivo);
                        // Entitlement comes from absences only when the typed quantity is 0 and
                        // the periods were found. A typed quantity overrides this. With neither,
                        // the method stops without a message of its own, because
                        // ObterPeriodoAquisitivoEConcessivoDeFerias has already shown one.
                        if ((obterPeriodoAquisitivo || chkFeriasVencidas.Checked) && numQtFerias.Value == 0)
                        {
                            if (chkDescFaltas.Checked)
                            {
                            var parameters = new Hashtable();

                            parameters["nu_cnpj"] = frmPrincipal.nu_cnpj;
                            parameters["nu_cpffunc"] = this.dlFuncionario.SelectedValue.RemoveMask();
                            parameters["dt_inicio"] = dtInicioConcessivo;
                            parameters["dt_fim"] = dtFimConcessivo;

                                // Absences are counted over the concessive window and read from
                                // vl_referencia in the first returned row, or taken as 0 when no
                                // row comes back.
                                var faltasFuncionario = ContabilisBusinessRules.Funcionario.ConsultarFaltas(parameters);

                                var QtdeFaltasFuncionario = faltasFuncionario.Rows.Count > 0 ? Double.Parse(faltasFuncionario.Rows[0]["vl_referencia"].ToString()) : 0;
                                // Absence scale: up to 5 gives 30 days, 6 to 14 gives 24, 15 to 23
                                // gives 18, 24 to 32 gives 12, and above 32 gives 0. For example,
                                // 10 absences give 24 entitled days.
                                txtQtdeDiasDireiro.Text = QtdeFaltasFuncionario <= 5 ? "30" :
                                QtdeFaltasFuncionario >= 6 && QtdeFaltasFuncionario <= 14 ? "24" :
                                QtdeFaltasFuncionario >= 15 && QtdeFaltasFuncionario <= 23 ? "18" :
                                QtdeFaltasFuncionario >= 24 && QtdeFaltasFuncionario <= 32 ? "12" :
                                QtdeFaltasFuncionario > 32 ? "0" : "0";

                            }
                            else
                            {
                                txtQtdeDiasDireiro.Text = "30";
                            }
                            dt_futura = DateTime.Parse(this.DtCargo.Rows[0]["dt_admissao"].ToString());
                        }else if(numQtFerias.Value > 0)
                        {
                            txtQtdeDiasDireiro.Text = numQtFerias.Value.ToString();
                        }
                        else
                        {
                            return false;
                        }

                        // When both enjoyment dates parse and enjoyment starts before the
                        // concessive window, the user must confirm to continue.
                        if(DateTime.TryParse(this.txtDataInicioGozo.Text, out dtIniGozo) && DateTime.TryParse(this.txtDataFimGozo.Text, out dtFimGozo))
                        {
                            dtIniGozo = DateTime.Parse(this.txtDataInicioGozo.Text);
                            dtFimGozo = DateTime.Parse(this.txtDataFimGozo.Text);
                            if (dtIniGozo < dtInicioConcessivo && !chkFeriasVencidas.Checked)
                            {

                                if(MessageBox.Show("O funcionário ainda não possui direito a concessão de férias no período informado, deseja continuar?!", "Validação de Período de Concessão", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                                    == DialogResult.No)
                                    return false;
                            }
                        }

                        // The inclusive day count is diferenca.Days + 1, so a start and end on the
                        // same day counts as 1 day.
                        TimeSpan diferenca = dtFim - dtIni;

                        // Valida dias de abono
                        if (!((diferenca.Days + 1) > int.Parse(txtQtdeDiasDireiro.Text)))
                        {
                            // The day split is computed only for an integral period. With the
                            // first or second period radio checked, the enjoyed and bonus fields
                            // keep their previous values.
                            if (!rbtPeriodo1.Checked && !rbtPeriodo2.Checked)
                            {
                                // A period covering a whole calendar month from day 1 counts as 30
                                // enjoyed days and no bonus, whatever the month length, for
                                // example day 1 to day 31 of a 31-day month.
                                if (diferenca.Days + 1 == dtLastDayMonth.Day && dtIni.Day == 1)
                                {
                                    txtQtdeDiasGozo.Text = "30";
                                    txtQtdeDiasAbono.Text = "0";
                                }
                                else
                                {
                                    // The minimum is one third of the entitlement, using integer
                                    // division. With 30 entitled days, day 1 to day 20 gives 20
                                    // enjoyed and 10 bonus. With 24 entitled, 7 days is under 8
                                    // and is refused.
                                    if (!((diferenca.Days + 1) < int.Parse(txtQtdeDiasDireiro.Text) / 3))
                                    {
                                        txtQtdeDiasGozo.Text = Convert.ToString(diferenca.Days + 1);
                                        txtQtdeDiasAbono.Text = Convert.ToString(int.Parse(txtQtdeDiasDireiro.Text) - (diferenca.Days + 1));
                                    }
                                    else
                                    {
                                        MessageBox.Show("O intevalo fornecidos possui um número de dias inferior a 1/3 das férias de direito, número mínimo de dias previsto pelo art. 143 da CLT!", "Validação de Período de Concessão", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        return false;
                                    }
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("O intevalo fornecidos possui um número de dias superior ao número de dias que o funcionário tem direito!", "Validação de Período de Concessão", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }
                    }
                    else
                    {
                        // Overdue vacations skip the reference-month, period and minimum checks.
                        // The entitlement is the typed quantity or 30.
                        if (numQtFerias.Value > 0)
                        {
                            txtQtdeDiasDireiro.Text = numQtFerias.Value.ToString();
                        }
                        else
                        {
                            txtQtdeDiasDireiro.Text = "30";
                        }
                        // Valida Período de Gozo
                        if (DateTime.TryParse(this.txtDataInicio.Text, out dtIni) && DateTime.TryParse(this.txtDataFim.Text, out dtFim))
                        {
                            dtIni = DateTime.Parse(this.txtDataInicio.Text);

                            dtFim = DateTime.Parse(this.txtDataFim.Text);
                            

                            TimeSpan diferenca1 = dtFim - dtIni;

                            // Valida dias de abono
                            if (diferenca1.Days + 1 == dtLastDayMonth.Day && dtIni.Day == 1)
                            {
                                txtQtdeDiasGozo.Text = "30";
                                txtQtdeDiasAbono.Text = "0";
                            }
                            else
                            {
                                txtQtdeDiasGozo.Text = Convert.ToString(diferenca1.Days + 1);
                                // The bonus is entitlement minus the inclusive day count and can
                                // go negative here. The entitled-versus-enjoyed check below then
                                // refuses it, for example 31 days not starting on day 1 against 30
                                // entitled.
                                txtQtdeDiasAbono.Text = Convert.ToString(int.Parse(txtQtdeDiasDireiro.Text) - (diferenca1.Days + 1));
                            }
                        }
                    }
                }else // Não Calcular
                {
                    // Not-calculated rows follow the same rule as overdue ones: the typed quantity
                    // or 30, and a plain day count.
                    if (numQtFerias.Value > 0)
                    {
                        txtQtdeDiasDireiro.Text = numQtFerias.Value.ToString();
                    }
                    else
                    {
                        txtQtdeDiasDireiro.Text = "30";
                    }
                    // Valida Período de Gozo
                    if (DateTime.TryParse(this.txtDataInicio.Text, out dtIni) && DateTime.TryParse(this.txtDataFim.Text, out dtFim))
                    {
                        dtIni = DateTime.Parse(this.txtDataInicio.Text);

                        dtFim = DateTime.Parse(this.txtDataFim.Text);


                        TimeSpan diferenca1 = dtFim - dtIni;

                        // Valida dias de abono
                        if (diferenca1.Days + 1 == dtLastDayMonth.Day && dtIni.Day == 1)
                        {
                            txtQtdeDiasGozo.Text = "30";
                            txtQtdeDiasAbono.Text = "0";
                        }
                        else
                        {
                            txtQtdeDiasGozo.Text = Convert.ToString(diferenca1.Days + 1);
                            txtQtdeDiasAbono.Text = Convert.ToString(int.Parse(txtQtdeDiasDireiro.Text) - (diferenca1.Days + 1));
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("Período de Lançamento Inicial ou Final inválido!", "Período de Gozo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            // Final checks shared by every branch. Zero or negative entitlement (for example more
            // than 32 absences) is refused, and so is a count of enjoyed days above the entitled
            // days.
            if(int.Parse(txtQtdeDiasDireiro.Text) <= 0)
            {
                MessageBox.Show("O funcionário não possui direito a férias!", "Férias", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else if(int.Parse(txtQtdeDiasDireiro.Text) < int.Parse(txtQtdeDiasGozo.Text))
            {
                MessageBox.Show("A quantidade de dias de direito não pode ser inferior a quantidade de dias de gozo!", "Férias", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            dtIni = DateTime.Parse(this.txtDataInicio.Text);
                // Under advance regimes, a start in the reference month number is refused. Only
                // the month is compared, not the year.
                if ((dtIni.Month == int.Parse(frmPrincipal.mesReferencia)) && (frmPrincipal.flAntenciparFerias || frmPrincipal.flTercoFeriasNaFolhaMensal))
                {
                    MessageBox.Show("Essas férias não terão efeito correto no sistema, pois você possue um regime de antecipação de férias ou parte dela!", "Férias", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

            return true;
        }
        
        /// <summary>
        /// Editing needs at least one grid row. The row used is the grid's current cell, which
        /// gridViewItem_CellMouseDown sets on click.
        /// </summary>
        private void mitEditarFerias_Click(object sender, EventArgs e)
        {
            if (gridFerias.Rows.Count > 0)
            {
                EditarGridViewFerias();
            }
        }

        /// <summary>
        /// Copies the current grid row into the form and recomputes the enjoyed days. It then
        /// paints the row with the edit highlight that getIndiceFeriasEdicao looks for and shows
        /// the cancel-edit button. From then on AdicionarFerias overwrites this row instead of
        /// appending one.
        /// </summary>
        private void EditarGridViewFerias() {
            int indice = gridFerias.CurrentCell.RowIndex;

            txtDataInicio.Text = gridFerias.Rows[indice].Cells["dt_inicio"].Value.ToString();
            this.txtDataFim.Text = gridFerias.Rows[indice].Cells["dt_fim"].Value.ToString();
            this.chkDescFaltas.Checked = Boolean.Parse(gridFerias.Rows[indice].Cells["fl_descFaltas"].Value.ToString());
            this.txtQtdeDiasAbono.Text = gridFerias.Rows[indice].Cells["qt_diasAbono"].Value.ToString();
            this.txtQtdeDiasDireiro.Text = gridFerias.Rows[indice].Cells["qt_diasDireito"].Value.ToString();
            this.rbtPeriodo1.Checked = (gridFerias.Rows[indice].Cells["tp_periodo"].Value.ToString() == "1" ? true : false);
            this.rbtPeriodo2.Checked = (gridFerias.Rows[indice].Cells["tp_periodo"].Value.ToString() == "2" ? true : false);
            // A stored situation of "A" selects combo index 1; any other code selects index 2.
            this.cbbSituacaoFerias.SelectedIndex = gridFerias.Rows[indice].Cells["tp_situacao"].Value.ToString() == "A" ? 1 : 2;
            DateTime dtInicio = DateTime.Parse(txtDataInicio.Text);

            DateTime dtFim = DateTime.Parse(txtDataFim.Text);
            // Enjoyed days are the inclusive span minus the bonus: start day 1, end day 30 and
            // bonus 10 give 20. When the start is not before the end, the field keeps its value.
            if (dtInicio < dtFim)
            {
                TimeSpan diferenca = dtFim - dtInicio;

                this.txtQtdeDiasGozo.Text = Convert.ToString((diferenca.Days + 1) - int.Parse(this.txtQtdeDiasAbono.Text));
            }
            this.txtDataInicioAquisitivo.Text = gridFerias.Rows[indice].Cells["dt_inicioAquisicao"].Value.ToString();
            this.txtDataFimAquisitivo.Text = gridFerias.Rows[indice].Cells["dt_fimAquisicao"].Value.ToString();
            this.txtDataInicioGozo.Text = gridFerias.Rows[indice].Cells["dt_inicioGozo"].Value.ToString();
            this.txtDataFimGozo.Text = gridFerias.Rows[indice].Cells["dt_fimGozo"].Value.ToString();
            // Empty or null flags count as false, and the checkboxes hold the negation. A row with
            // no fl_gerarTerco or fl_calcular therefore loads with "do not generate third" and "do
            // not calculate" checked.
            this.chkNaoGerarTerco.Checked = !( gridFerias.Rows[indice].Cells["fl_gerarTerco"].Value != null && !gridFerias.Rows[indice].Cells["fl_gerarTerco"].Value.ToString().Equals("") ? Boolean.Parse(gridFerias.Rows[indice].Cells["fl_gerarTerco"].Value.ToString()) : false);
            this.chkNaoCalcular.Checked = !(gridFerias.Rows[indice].Cells["fl_calcular"].Value != null && !gridFerias.Rows[indice].Cells["fl_calcular"].Value.ToString().Equals("") ? Boolean.Parse(gridFerias.Rows[indice].Cells["fl_calcular"].Value.ToString()) : false);
            this.chkAdiantamento.Checked = (gridFerias.Rows[indice].Cells["fl_gerarAdiantamento"].Value != null && !gridFerias.Rows[indice].Cells["fl_gerarAdiantamento"].Value.ToString().Equals("") ? Boolean.Parse(gridFerias.Rows[indice].Cells["fl_gerarAdiantamento"].Value.ToString()) : false);

            ResetarBGGridViewItem(gridFerias);
            MudarBGCell(gridFerias, indice, Color.FromArgb(255, 255, 192));
            btnCancEdtFerias.Visible = true;
            // Rows with situation "A" keep the launch group editable. Other rows also lock the
            // launch group and the third and adiantamento checkboxes.
            if (gridFerias.Rows[indice].Cells["tp_situacao"].Value.ToString() == "A")
            {
                Funcoes.AtivarCampo(new Control[] { cbbSituacaoFerias, chkFeriasVencidas }, false);
            }
            else
            {
                Funcoes.AtivarCampo(new Control[] { gbLancamento, cbbSituacaoFerias, chkFeriasVencidas, chkNaoGerarTerco, chkAdiantamento }, false);
            }
        }

        /// <summary>
        /// Repaints every row with the normal striping, which removes the edit highlight.
        /// </summary>
        private void ResetarBGGridViewItem(DataGridView grid)
        {
            for (int i = 0; i < grid.Rows.Count; i++)
            {
                MudarBGCell(grid, i, Color.White);
            }
        }

        /// <summary>
        /// Paints every cell of one row. Any color other than white is applied as given. White
        /// means normal striping: Lavender on odd rows and White on even rows.
        /// </summary>
        private void MudarBGCell(DataGridView grid, int linha, Color cor) {
            for (int i = 0; i < grid.Columns.Count; i++)
            {
                if(cor != Color.White)
                {
                    grid.Rows[linha].Cells[i].Style.BackColor = cor;
                }
                else
                {
                    grid.Rows[linha].Cells[i].Style.BackColor = linha % 2 == 1 ? Color.Lavender : Color.White;
                }
            }
        }

        /// <summary>
        /// Derives the acquisitive and concessive windows from the admission date in the last
        /// DtCargo row, moved forward one year per vacation already taken. Vacations taken are
        /// QtFeraisGozada, plus the launched integral rows, plus half the launched split rows
        /// (integer division, counted only when there are at least two). Example: prior count 0,
        /// one launched integral row and three launched split rows give 1 + 1 = 2. The acquisitive
        /// period then runs from admission + 2 years to the day before admission + 3 years, and the
        /// concessive period covers the following year.
        /// </summary>
        private bool ObterPeriodoAquisitivoEConcessivoDeFerias(ref DateTime dtInicioAquisitivo, ref DateTime dtFimAquisitivo, ref DateTime dtInicioConcessivo, ref DateTime dtFimConcessivo)
        {
            if (QtFeraisGozada >= 0)
            {
                if (DtCargo != null && DtCargo.Rows.Count > 0)
                {
                    var dtAdmissao = DateTime.Parse(DtCargo.Rows[DtCargo.Rows.Count - 1]["dt_admissao"].ToString());
                    int qtFeriasGozadas = QtFeraisGozada;
                    if (this.DtFerias != null && this.DtFerias.Rows.Count > 0)
                    {
                        qtFeriasGozadas += this.DtFerias.Select("tp_periodo = '0' and tp_situacao = 'L'").Length;
                        if (this.DtFerias.Select("tp_periodo <> '0' and tp_situacao = 'L'").Length > 1)
                        {
                            qtFeriasGozadas += this.DtFerias.Select("tp_periodo <> '0' and tp_situacao = 'L'").Length / 2;
                        }
                    }
                    dtInicioAquisitivo = dtAdmissao.AddYears(qtFeriasGozadas);
                    dtFimAquisitivo = dtAdmissao.AddYears(qtFeriasGozadas + 1).AddDays(-1);

                    // The concessive window starts the day after the acquisitive one ends and
                    // lasts one year.
                    dtInicioConcessivo = dtFimAquisitivo.AddDays(1);
                    dtFimConcessivo = dtInicioConcessivo.AddYears(1).AddDays(-1);
                    return true;
                }
                else
                {
                    MessageBox.Show("Nenhum Cargo foi definido para o funcionário!", "Validação de Período de Concessão", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }else
            {
                MessageBox.Show("É necessário informar a quantidade de férias gozadas até a data de implantação do sistema!!", "Férias", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
        }

        /// <summary>
        /// Any key pressed in this field clears the matricula.
        /// </summary>
        private void mskCpf_KeyDown(object sender, KeyEventArgs e)
        {
            this.mskMatricula.Text = "";
        }

        /// <summary>
        /// Runs when an employee is loaded; btnRetornar also calls it with null arguments. Nothing
        /// is loaded without a matricula. Otherwise the stored vacations decide the mode. Existing
        /// rows switch the form to alter mode, become DtFerias with display columns, and lock the
        /// employee picker. No rows leaves the picker editable for an inclusion. The job rows are
        /// reloaded and the prior vacation count is reset to 0.
        /// </summary>
        private void dlFuncionario_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Unbinds gridFerias first, so a previous employee's rows do not stay on screen.
            dlFuncionario_AfterCleanValueMember(null, null);

            if (mskMatricula.Text.Trim().Length > 0)
            {
                ContabilisBusinessRules.Funcionario Funcionario = new ContabilisBusinessRules.Funcionario();

                Funcionario.NuCnpj = frmPrincipal.nu_cnpj;
                Funcionario.NuCpffunc = dlFuncionario.SelectedValue.RemoveMask();
                Funcionario.NuMatricula = mskMatricula.Text;

                DataTable FeriasFuncionario = Funcionario.getFeriasFuncionarioCompleto();

                if (FeriasFuncionario.Rows.Count > 0)
                {
                    // Edição
                    Preparar((int)Modo.ALTERAR);

                    // Preparar above emptied the old DtFerias rows. The loaded table now replaces
                    // it completely, columns included.
                    DtFerias = FeriasFuncionario;

                    gridFerias.DataSource = DtFerias;

                    AjustarImagemGridFerias();

                    dlFuncionario.ReadOnlyAll = true;
                    
                }else // Inclusão
                {
                    dlFuncionario.ReadOnlyAll = false;
                }

                DtCargo = Funcionario.getCargoFuncionarioCompleto();

                // QtFeraisGozada restarts at 0 for each employee loaded, so only the launched rows
                // in DtFerias move the acquisitive period.
                QtFeraisGozada = 0;
            }
            
        }

        /// <summary>
        /// Unbinds gridFerias whenever the employee picker is cleared.
        /// </summary>
        private void dlFuncionario_AfterCleanValueMember(object sender, EventArgs e)
        {
            gridFerias.DataSource = null;
        }
    }
}
