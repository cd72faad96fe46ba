/*
 * Keeps the absences of one employee for the reference month and year held in frmPrincipal. The
 * user picks an employee, builds a list of absence rows in DtFaltas (shown in gridFaltas) and
 * saves that whole list through Falta, after which fixed postings are reprocessed through
 * Lancamento. Preparar is the only method that assigns Estado, and it also switches the toolbar
 * between include, edit, delete, cancel, save and query modes; most handlers check Estado before
 * they act. Choosing an employee runs dlFuncionario_AfterLoadedValueMember, which loads the daily
 * hour limit, the postings in dtLanc and SqLancamento, and switches to edit mode when absences
 * already exist. The query tab fills DtConsulta, and btnRetornar_Click loads the chosen row back
 * into the entry tab.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    public partial class frmCadFalta : DevComponents.DotNetBar.Office2007Form
    {
        //variavel global dos acoes dos botoes da tela
        private enum Modo { INCLUIR = 1, ALTERAR = 2, EXCLUIR = 3, CANCELAR = 4, GRAVAR = 5, CONSULTAR = 6 }
        /// <summary>
        /// Holds a Modo value cast to int. Only Preparar assigns it, and the add, remove,
        /// edit-menu, save and close paths all read it to decide whether they may act.
        /// </summary>
        private int Estado; //recebera os status da tela como: INCLUIR, ALTERAR, EXCLUIR ...
        /// <summary>
        /// Results of the last search on the query tab. btnRetornar_Click and setCampoByGrid read
        /// the selected row from its DefaultView.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Absence rows being edited and bound to gridFaltas. It stays null until AdicionarItens
        /// first creates it, or until existing absences loaded for the employee replace it.
        /// Preparar empties it on every mode change.
        /// </summary>
        private DataTable DtFaltas = null;
        /// <summary>
        /// SqLancamento is the posting sequence the absences attach to. SqLancamentoAnt keeps the
        /// value loaded from the query, so ObterAlteracoesCriticas can tell when the posting
        /// changed. Both are reset to 0 on include.
        /// </summary>
        private int SqLancamento = 0, SqLancamentoAnt = 0;
        /// <summary>
        /// flFaltaDia starts from frmPrincipal.fl_faltaDia and may be replaced per employee. When
        /// it is true, txtHora is disabled and ValidaCampos skips the hour check. flEscala stores
        /// the employee's fl_escala value.
        /// </summary>
        private bool flEscala = false, flFaltaDia;
        /// <summary>
        /// Postings of the selected employee, filled by ConsultarLancamentos. ConfigurarRb and
        /// ObterSqLancamento read it, so it must be loaded before they run.
        /// </summary>
        private DataTable dtLanc = null;
        /// <summary>
        /// Worker that recomputes the daily hour limit off the UI thread each time the form is
        /// entered. It hands the result to bgwEvento_RunWorkerCompleted.
        /// </summary>
        private BackgroundWorker bgwEvento = new BackgroundWorker();

        public frmCadFalta()
        {
            InitializeComponent();
            // With auto-generation off, both grids show only the designer columns, bound through
            // their DataPropertyName. Extra DataTable columns such as fl_abonada or dt_anoMes stay
            // hidden.
            gridConsulta.AutoGenerateColumns = false;
            gridFaltas.AutoGenerateColumns = false;
            bgwEvento.DoWork += new DoWorkEventHandler(CarregarDadosFuncionario);
            bgwEvento.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwEvento_RunWorkerCompleted);

            // The global day-based absence flag decides whether the hour box can be edited. It
            // also sets the starting value of flFaltaDia, which later employee lookups may
            // override.
            if (frmPrincipal.fl_faltaDia)
            {
                txtHora.Enabled = false;
                flFaltaDia = true;
            }
            else
            {
                txtHora.Enabled = true;
                flFaltaDia = false;
            }
        }

        /// <summary>
        /// Returns true only when the text parses as a date that is not a Sunday and
        /// Feriado.ExisteFeriado reports no holiday for it. The holiday check uses the reference
        /// year and company CNPJ from frmPrincipal. A Saturday counts as a working day here.
        /// </summary>
        public static Boolean DiaUtil(String data)
        {
            DateTime dtData;
            Hashtable parans = new Hashtable();
            parans["dt_ano"] = frmPrincipal.anoReferencia;
            parans["nu_cnpj"] = frmPrincipal.nu_cnpj;
            // The holiday lookup receives the parsed date under dt_feriado alongside the year and
            // CNPJ filters.
            parans["dt_feriado"] = DateTime.Parse(data);

            if (DateTime.TryParse(data, out dtData))
            {
                if (dtData.DayOfWeek != DayOfWeek.Sunday && !Feriado.ExisteFeriado(parans))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// DoWork handler of bgwEvento. It runs only in include or edit mode with an employee
        /// chosen. e.Result ends up as the daily hour limit as a string, or stays null when the
        /// cargo query returns no rows.
        /// </summary>
        private void CarregarDadosFuncionario(object sender, DoWorkEventArgs e)
        {

            if ((Estado == (int)Modo.ALTERAR || Estado == (int)Modo.INCLUIR) && !dlFuncionario.SelectedValue.RemoveMask().Equals(""))
            {
                Funcionario funcionario = new Funcionario();
                funcionario.NuCnpj = frmPrincipal.nu_cnpj;
                funcionario.NuCpffunc = dlFuncionario.SelectedValue.RemoveMask();
                funcionario.NuMatricula = mskMatricula.Text;

                DataTable dt = funcionario.getCargoFuncionarioCompleto();

                if (dt.Rows.Count > 0)
                {
                    int jornada = int.Parse(dt.Rows[0]["qt_horasMensal"].ToString());
                    // Maps the monthly workload to a default daily limit. For example, 220 or 200
                    // give 8, 180 or 150 give 6, 120 gives 4, 90 gives 3, and any other value
                    // gives 0.
                    int horaMax = jornada == 220 ? 8 : jornada == 200 ? 8 : jornada == 180 ? 6 : jornada == 150 ? 6 : jornada == 120 ? 4 : jornada == 90 ? 3 : 0;
                    // A non-zero qt_horasDia from the cargo row wins over the mapped default. So a
                    // row with qt_horasDia "0" and qt_horasMensal 180 yields "6".
                    e.Result = !dt.Rows[0]["qt_horasDia"].ToString().Equals("0") ? dt.Rows[0]["qt_horasDia"].ToString() : horaMax.ToString();
                }
            }
        }

        /// <summary>
        /// Applies the worker's result only if it finished without error and the form is still in
        /// include or edit mode with an employee selected. The state may have changed while the
        /// worker ran.
        /// </summary>
        private void bgwEvento_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null && e.Result != null && (Estado == (int)Modo.ALTERAR || Estado == (int)Modo.INCLUIR) && !dlFuncionario.SelectedValue.RemoveMask().Equals(""))
            {
                txtHora.HoraMaxima = e.Result.ToString();

                // Prefixing "0" keeps the parse valid when the box holds only separators or
                // blanks. For example, "  :  " becomes "0", which parses to 0, so the box is then
                // filled with the new limit. A non-zero hour the user already typed is kept.
                if (int.Parse("0" + txtHora.Text.Replace(":", "").Replace(" ", "")) == 0)
                    txtHora.Text = txtHora.HoraMaxima;
            }
        }

        /// <summary>
        /// Adds the current input as new absence rows, or overwrites the row marked for editing. It
        /// then rebinds gridFaltas and recomputes the display hours. Callers validate the input
        /// first, through btnAdicionar_Click.
        /// </summary>
        private void AdicionarItens()
        {
            // The table is created lazily with the columns Falta and the grid expect. Every value
            // is stored as a string or boolean with no typed columns.
            if (DtFaltas == null)
            {
                DtFaltas = new DataTable();
                DtFaltas.Columns.Add(new DataColumn("nu_cpfFunc"));
                DtFaltas.Columns.Add(new DataColumn("nu_matricula"));
                DtFaltas.Columns.Add(new DataColumn("dt_falta"));
                DtFaltas.Columns.Add(new DataColumn("qt_hora"));
                DtFaltas.Columns.Add(new DataColumn("ds_observacao"));
                DtFaltas.Columns.Add(new DataColumn("dt_anoMes"));
                DtFaltas.Columns.Add(new DataColumn("dt_ano"));
                DtFaltas.Columns.Add(new DataColumn("fl_abonada"));
                DtFaltas.Columns.Add(new DataColumn("ds_abonada"));
            }

            // A non-negative index means EditarGridViewItem highlighted a row. The grid index is
            // used directly on DefaultView because the grid is bound to DtFaltas, so both follow
            // the same order, including after a sort.
            int indexEdicao = getIndiceItemEdicao();
            if (indexEdicao >= 0)
            {
                DtFaltas.DefaultView[indexEdicao].Row["dt_falta"] = txtDataFalta.Text;
                // Hours are stored without the colon. For example, "08:00" is stored as "0800",
                // and ConfigurarGridFalta puts the colon back for display.
                DtFaltas.DefaultView[indexEdicao].Row["qt_hora"] = txtHora.Text.Replace(":", "");
                DtFaltas.DefaultView[indexEdicao].Row["nu_cpfFunc"] = dlFuncionario.SelectedValue.RemoveMask();
                DtFaltas.DefaultView[indexEdicao].Row["nu_matricula"] = mskMatricula.Text;
                DtFaltas.DefaultView[indexEdicao].Row["ds_observacao"] = txtObservacao.Text;
                DtFaltas.DefaultView[indexEdicao].Row["dt_anoMes"] = frmPrincipal.anoMesReferencia;
                DtFaltas.DefaultView[indexEdicao].Row["dt_ano"] = frmPrincipal.anoReferencia;
                DtFaltas.DefaultView[indexEdicao].Row["fl_abonada"] = chkAbonada.Checked;
                DtFaltas.DefaultView[indexEdicao].Row["ds_abonada"] = chkAbonada.Checked ? "Sim" : "Não";
            }
            else
            {
                // Number of rows to generate: 1 for a single date, or a whole month when
                // chkMesCompleto is checked.
                double qtdDiasInsert = 0;
                if (chkMesCompleto.Checked && frmPrincipal.fl_faltaDia)
                {
                    // In day-based mode the month contributes one row per calendar day, capped at
                    // 30. A 31-day month gives 30 rows, and a 28-day month gives 28.
                    qtdDiasInsert = DateTime.DaysInMonth(int.Parse(frmPrincipal.anoReferencia), int.Parse(frmPrincipal.mesReferencia));
                    qtdDiasInsert = qtdDiasInsert > 30 ? 30 : qtdDiasInsert;
                }
                else if (chkMesCompleto.Checked && !frmPrincipal.fl_faltaDia)
                {
                    // In hour-based mode the day count is the monthly workload divided by the
                    // daily limit, capped at 30 and at the month's length. For example, 220 / 8 =
                    // 27.5, the loop below then adds 27 rows, and 180 / 6 = 30. The colon is
                    // swapped for a comma before parsing, so a value like "08:00" parses as 8 only
                    // under a culture whose decimal separator is a comma.
                    double _qtJornada = double.Parse(mskJornadaTrabalho.Text);
                    double _qtHoraDia = double.Parse(txtHora.HoraMaxima.Replace(":", ","));
                    qtdDiasInsert = _qtJornada / _qtHoraDia;
                    qtdDiasInsert = Math.Min(qtdDiasInsert > 30 ? 30 : qtdDiasInsert, DateTime.DaysInMonth(int.Parse(frmPrincipal.anoReferencia), int.Parse(frmPrincipal.mesReferencia)));
                }
                else qtdDiasInsert = 1;

                // Because i is compared with a double, a fractional count such as 27.5 stops after
                // day 27.
                for (int i = 1; i <= qtdDiasInsert; i++)
                {
                    DataRow row = DtFaltas.NewRow();
                    // Generated month rows get day i, zero-padded below 10, followed by
                    // mesReferencia and anoReferencia. For example, day 5 begins with "05/". A
                    // single row takes the typed date instead.
                    if (qtdDiasInsert > 1)
                        if (i < 10)
                            row["dt_falta"] = "0" + i.ToString() + "/" + frmPrincipal.mesReferencia + "/" + frmPrincipal.anoReferencia;
                        else row["dt_falta"] = i.ToString() + "/" + frmPrincipal.mesReferencia + "/" + frmPrincipal.anoReferencia;
                    else row["dt_falta"] = txtDataFalta.Text;
                    row["qt_hora"] = txtHora.Text.Replace(":", "");
                    row["nu_cpfFunc"] = dlFuncionario.SelectedValue.RemoveMask();
                    row["nu_matricula"] = mskMatricula.Text;
                    row["ds_observacao"] = txtObservacao.Text;
                    row["dt_anoMes"] = frmPrincipal.anoMesReferencia;
                    row["dt_ano"] = frmPrincipal.anoReferencia;
                    row["fl_abonada"] = chkAbonada.Checked;
                    row["ds_abonada"] = chkAbonada.Checked ? "Sim" : "Não";
                    DtFaltas.Rows.Add(row);
                }
            }

            // Committing leaves every row Unchanged, so later removals and comparisons work on
            // plain rows rather than Added ones.
            DtFaltas.AcceptChanges();
            gridFaltas.DataSource = DtFaltas;
            ConfigurarGridFalta();
        }

        /// <summary>
        /// Fills the display-only qt_horaExibicao cells from qt_hora, because DtFaltas has no such
        /// column and the grid keeps those cells itself. It has to run after every rebind or sort.
        /// For example, "0800" becomes "08:00". A stored value shorter than two characters cannot
        /// take the inserted colon.
        /// </summary>
        private void ConfigurarGridFalta()
        {
            for (int i = 0; i < gridFaltas.Rows.Count; i++)
            {
                String qt_hora_exib = gridFaltas.Rows[i].Cells["qt_hora"].Value.ToString();
                gridFaltas.Rows[i].Cells["qt_horaExibicao"].Value = qt_hora_exib.Replace(":", "").Insert(2, ":");
            }
        }

        /// <summary>
        /// Enables the Mensal and Férias choices from dtLanc. Both stay disabled as soon as any
        /// posting has a dt_pagamento. Otherwise Mensal is enabled by any unpaid type '01' posting,
        /// and Férias only by an unpaid type '02' posting in the current anoMes.
        /// </summary>
        private void ConfigurarRb()
        {
            rdMensal.Enabled = false; rdFerias.Enabled = false;
            if (dtLanc.Select("dt_pagamento is not null").Length == 0)
            {
                if (dtLanc.Select("tp_lancamento = '01' and dt_pagamento is null").Length != 0)
                    this.rdMensal.Enabled = true;
                if (dtLanc.Select("tp_lancamento = '02' and dt_pagamento is null and dt_anoMes = " + frmPrincipal.anoMesReferencia).Length != 0)
                    this.rdFerias.Enabled = true;
            }
        }
        /// <summary>
        /// Loads the employee's postings for the reference year and month into dtLanc, filtered by
        /// CNPJ, CPF and registration, with tp_lancamento "01" passed as a parameter.
        /// </summary>
        private void ConsultarLancamentos()
        {
            Hashtable parans = new Hashtable();
            parans["nu_cnpj"] = frmPrincipal.nu_cnpj;
            parans["nu_cpfFunc"] = dlFuncionario.SelectedValue.RemoveMask();
            parans["nu_matricula"] = mskMatricula.Text;
            parans["dt_ano"] = frmPrincipal.anoReferencia;
            parans["dt_anomes"] = frmPrincipal.anoMesReferencia;
            parans["tp_lancamento"] = "01";

            dtLanc = Lancamento.ConsultarCompleto(null, parans);

        }

        /// <summary>
        /// Returns false after showing a repetition message, and true when the new input may be
        /// added. While a row is being edited, the duplicate checks are skipped. On success the
        /// date field is passed to AtivarCampo with true again.
        /// </summary>
        bool ExisteItemDuplicado()
        {
            if (DtFaltas != null && !btnCancelarEdicao.Visible)
            {
                // "  /  /" is the text of the empty date mask. A blank date skips the same-date
                // check, which covers a full-month entry.
                if (!txtDataFalta.Text.Equals("  /  /"))
                {
                    // Dates are compared as the exact strings stored in dt_falta, so the same day
                    // written differently would not match.
                    if (DtFaltas.Rows.Count != 0 && DtFaltas.Select("dt_falta = '" + txtDataFalta.Text + "'").Length != 0)
                    {
                        MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
                // A full-month entry is refused whenever any row already exists, because it would
                // generate every day of the month again.
                if (DtFaltas.Rows.Count != 0 && chkMesCompleto.Checked)
                {
                    MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            Funcoes.AtivarCampo(new Control[] { txtDataFalta }, true);
            return true;
        }

        /// <summary>
        /// Switches the screen into a mode. It sets Estado, chooses the tab, sets the status text,
        /// and sets which toolbar buttons are passed to AtivarCampo with true or false. The steps
        /// after the switch run for every mode: they empty DtFaltas and hide the scale label.
        /// </summary>
        private void Preparar(int modo)
        {
            switch (modo)
            {
                #region Aba Cadastro
                case (int)Modo.INCLUIR:
                    Estado = (int)Modo.INCLUIR;
                    this.paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    // Include mode offers only Save, Cancel and Auto Insert. Include, Delete,
                    // Query and Print are passed to AtivarCampo with false.
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    dlFuncionario.Focus();
                    // The hour box and the posting state are reset so nothing is carried over from
                    // a previous employee. The radio buttons stay disabled until ConfigurarRb runs
                    // for the newly chosen employee.
                    txtHora.Text = "00:00";
                    SqLancamento = 0;
                    SqLancamentoAnt = 0;
                    rdFerias.Checked = false;
                    rdMensal.Checked = false;
                    rdFerias.Enabled = false;
                    rdMensal.Enabled = false;
                    dlFuncionario.ReadOnlyAll = false;
                    break;

                // Edit mode does not call LimparCampo, so the employee fields loaded just before
                // this call stay in place. Both btnRetornar_Click and the employee lookup depend
                // on this.
                case (int)Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR;
                    this.paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    // Delete is enabled only in this branch, which is why Excluir always runs with
                    // Estado set to ALTERAR.
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"], toolStrip.Items["btnExcluir"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    dlFuncionario.Focus();
                    break;

                case (int)Modo.EXCLUIR:
                    Estado = (int)Modo.EXCLUIR;
                    this.paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;

                case (int)Modo.CANCELAR:
                    Estado = (int)Modo.CANCELAR;
                    this.paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    chkMesCompleto.Checked = false;
                    chkAbonada.Checked = false;
                    rdFerias.Enabled = false;
                    rdMensal.Enabled = false;
                    break;

                // Save does not set Estado before its check. That way an include with Auto Insert
                // toggled on goes straight back into a fresh include, while every other case
                // settles in GRAVAR.
                case (int)Modo.GRAVAR:
                    this.paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    if (Estado == (int)Modo.INCLUIR && this.btnAutoInsert.Checked)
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
                #endregion
                #region Aba Consulta
                // The query tab clears the previous results and focuses the search box. Both grids
                // then show empty data.
                case (int)Modo.CONSULTAR:
                    Estado = (int)Modo.CONSULTAR;
                    this.paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    chkMesCompleto.Checked = false;
                    chkAbonada.Checked = false;
                    break;
                #endregion
            }

            // Rows are cleared rather than the table dropped, so the same DtFaltas object stays
            // bound to gridFaltas. On the edit paths, the caller assigns the loaded table right
            // after this call.
            if (DtFaltas != null)
                DtFaltas.Rows.Clear();
            lblRegimeEscala.Visible = false;
        }

        #region Eventos

        void AdicionarEvento()
        {
        }

        void RemoverEvento()
        {
        }
        #endregion
        #region [Buttons]

        /// <summary>
        /// On load, the form starts in cancel mode, so only Include, Query and Auto Insert are
        /// available.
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
            //quando clicar em cancelar ele vai prepara novamente para o inicio que é: "Estado = Cancelar"
            Preparar((int)Modo.CANCELAR);

            // Unbinding after Preparar leaves the items grid empty, not merely with its rows
            // cleared.
            gridFaltas.DataSource = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // After confirmation, Excluir saves an empty absence list for the loaded employee.
            // Delete mode then clears the screen. Any failure is passed to Funcoes.TratarExcecao
            // and the cursor is restored.
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    Excluir();
                    Preparar((int)Modo.EXCLUIR);
                }
                catch (Exception erro)
                {
                    Funcoes.TratarExcecao(erro);
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Checks run in order, and the first failure shows its message and returns false. A date
        /// is needed unless the full month is checked. Hours are needed unless flFaltaDia is set.
        /// SqLancamento must be positive, and ObterSqLancamento returns -1 when the employee has no
        /// posting.
        /// </summary>
        private bool ValidaCampos()
        {
            if (txtDataFalta.Text.Equals("  /  /") && !chkMesCompleto.Checked)
            {
                MessageBox.Show("Selecione a Data da Falta ou marque o mês completo!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtDataFalta.Focus();
                return false;
            }
            if (txtHora.Text.Equals("0000") && !flFaltaDia)
            {
                MessageBox.Show("Informe a quantidade de Horas!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                dlFuncionario.Focus();
                return false;
            }
            if (SqLancamento <= 0)
            {
                MessageBox.Show("Selecione um funcionário válido!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                dlFuncionario.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the grid index of the row whose first cell carries the edit highlight colour set
        /// by EditarGridViewItem, or -1 when no row is being edited.
        /// </summary>
        private int getIndiceItemEdicao()
        {
            for (int i = 0; i < gridFaltas.Rows.Count; i++)
            {
                if (gridFaltas.Rows[i].Cells[0].Style.BackColor == System.Drawing.Color.FromArgb(255, 255, 192))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Copies the current grid row into the input fields, locks the date so the edited row
        /// keeps its key, and marks the row with the highlight colour. AdicionarItens later finds
        /// that row through getIndiceItemEdicao and overwrites it.
        /// </summary>
        private void EditarGridViewItem()
        {
            int linhaSelecionada = gridFaltas.CurrentCell.RowIndex;
            txtDataFalta.Text = gridFaltas.Rows[linhaSelecionada].Cells["dt_falta"].Value.ToString();
            // The stored hours are compared as digits with the box's current value. For example, a
            // stored 900 against a box showing "08:00" (800) is larger, so the limit is used
            // instead. A smaller value such as 400 is written back without padding.
            int _hr = int.Parse(gridFaltas.Rows[linhaSelecionada].Cells["qt_hora"].Value.ToString());
            txtHora.Text = _hr > int.Parse(txtHora.Text.Replace(":", "")) ? txtHora.HoraMaxima : _hr.ToString();
            txtObservacao.Text = gridFaltas.Rows[linhaSelecionada].Cells["ds_observacao"].Value.ToString();
            // fl_abonada is read from the DataView at the same index as the grid row. An empty
            // value counts as not excused.
            chkAbonada.Checked = !String.IsNullOrEmpty(DtFaltas.DefaultView[linhaSelecionada]["fl_abonada"].ToString()) ? bool.Parse(DtFaltas.DefaultView[linhaSelecionada]["fl_abonada"].ToString()) : false;
            Funcoes.AtivarCampo(new Control[] { txtDataFalta }, false);
            ResetarBGGridViewItem();
            MudarBGCell(linhaSelecionada, System.Drawing.Color.FromArgb(255, 255, 192));
            btnCancelarEdicao.Visible = true;
        }

        /// <summary>
        /// Removes any edit highlight by repainting every row in its normal alternating colour.
        /// </summary>
        private void ResetarBGGridViewItem()
        {
            for (int i = 0; i < gridFaltas.Rows.Count; i++)
            {
                MudarBGCell(i, System.Drawing.Color.White);
            }
        }

        /// <summary>
        /// Any colour other than White paints the whole row. White restores the base look: odd rows
        /// get Lavender, matching the grid's AlternatingRowsDefaultCellStyle, and even rows get
        /// White.
        /// </summary>
        private void MudarBGCell(int linha, System.Drawing.Color cor)
        {
            for (int i = 0; i < gridFaltas.Columns.Count; i++)
            {
                if (cor != System.Drawing.Color.White)
                {
                    gridFaltas.Rows[linha].Cells[i].Style.BackColor = cor;
                }
                else
                {
                    gridFaltas.Rows[linha].Cells[i].Style.BackColor = linha % 2 == 1 ? System.Drawing.Color.Lavender : System.Drawing.Color.White;
                }
            }
        }

        /// <summary>
        /// After confirmation, saving needs the required controls outside tabPageItens to be valid
        /// and no more than 30 absence rows. Errors from Gravar are handled and leave the screen in
        /// its current mode.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this, new Control[] { tabPageItens }))
                {
                    if (ValidarDias())
                    {
                        try
                        {
                            Cursor = Cursors.WaitCursor;
                            Gravar();
                            Preparar((int)Modo.GRAVAR);
                        }
                        catch (Exception erro)
                        {
                            Funcoes.TratarExcecao(erro);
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
        /// Blocks saving a list with more than 30 rows, which matches the 30-day cap used when a
        /// full month is generated.
        /// </summary>
        private bool ValidarDias()
        {
            if (DtFaltas != null && DtFaltas.Rows.Count > 30)
            {
                MessageBox.Show("Não é possível adicionar mais que 30 dias!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else return true;
        }

        /// <summary>
        /// Returns true only when both tables have the same row count and every cell matches by
        /// position, using Equals on the boxed values. Row order and column order therefore matter.
        /// For example, "0800" and "800" differ, and so do a string and a boolean.
        /// </summary>
        public bool CompareDatatable(DataTable dt1, DataTable dt2)
        {
            // Check for the Row Count of the Tables          
            if (dt1.Rows.Count == dt2.Rows.Count)
            {
                // Each row's ItemArray is compared index by index, up to the length of the first
                // table's row.
                for (int iRowCount = 0; iRowCount < dt1.Rows.Count; iRowCount++)
                {
                    // Now Check for Value in Each Cell of dt1 and dt2
                    object[] a = dt1.Rows[iRowCount].ItemArray;
                    object[] b = dt2.Rows[iRowCount].ItemArray;
                    for (int i = 0; i < a.Length; i++)
                    {
                        if (!a[i].Equals(b[i]))
                        {
                            return false;
                        }
                    }
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        #endregion
        #region [KeyDown]

        /// <summary>
        /// KeyPreview is on, so these shortcuts reach the form from any control. F2 to F7 call the
        /// toolbar handlers only when the matching button is enabled. Escape closes the form and F1
        /// calls help.
        /// </summary>
        private void frmCadastro_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2 && btnIncluir.Enabled)
                btnIncluir_Click(btnIncluir, e);
            else if (e.KeyCode == Keys.F3 && btnGravar.Enabled)
                btnGravar_Click(btnGravar, e);
            else if (e.KeyCode == Keys.F4 && btnCancelar.Enabled)
                btnCancelar_Click(btnCancelar, e);
            else if (e.KeyCode == Keys.F5 && btnExcluir.Enabled)
                btnExcluir_Click(btnExcluir, e);
            else if (e.KeyCode == Keys.F6 && btnConsultar.Enabled)
                btnConsultar_Click(btnConsultar, e);
            else if (e.KeyCode == Keys.F7 && btnImprimir.Enabled)
                btnImprimir_Click(btnImprimir, e);
            else if (e.KeyCode == Keys.Escape)
                this.Close();
            else if (e.KeyCode == Keys.F1)
                btnAjuda_Click(btnAjuda, e);
        }

        /// <summary>
        /// Closing is cancelled by default. With no Tag, it is allowed when the user confirms
        /// leaving during include or edit, or at once in the save, query, cancel and delete modes.
        /// A Tag of "Close" always allows it. Any other Tag keeps the form open.
        /// </summary>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;

            if (this.Tag == null)
            {
                if (Estado == (int)Modo.INCLUIR)
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) e.Cancel = false;

                if (Estado == (int)Modo.ALTERAR)
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) e.Cancel = false;

                if (Estado == (int)Modo.GRAVAR || Estado == (int)Modo.CONSULTAR || Estado == (int)Modo.CANCELAR || Estado == (int)Modo.EXCLUIR)
                    e.Cancel = false;
            }
            else if (this.Tag != null && this.Tag.ToString() == "Close")
                e.Cancel = false;
        }

        #endregion

        #region[KeyPress]

        /// <summary>
        /// Enter moves focus to the next control in tab order. Handled stops the key from going any
        /// further.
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
        #region [CRUD]

        /// <summary>
        /// Saves the absence list for the selected employee. It inserts in include mode, updates in
        /// edit mode only when ObterAlteracoesCriticas finds a change, and then reprocesses fixed
        /// postings. The payroll type comes from the checked radio's Tag, "01" or "02", or is empty
        /// when neither is checked.
        /// </summary>
        private void Gravar()
        {
            Falta falta = new Falta();
            falta.NuCnpj = frmPrincipal.nu_cnpj;
            falta.NuCpffunc = dlFuncionario.SelectedValue.RemoveMask();
            falta.NuMatricula = mskMatricula.Text.Replace(" ", "");
            falta.DtAno = frmPrincipal.anoReferencia;
            falta.DtAnomes = frmPrincipal.anoMesReferencia;
            falta.TpFolhalancada = rdMensal.Checked ? rdMensal.Tag.ToString() : rdFerias.Checked ? rdFerias.Tag.ToString() : "";

            // The posting sequence is taken again from the radio state at save time, so switching
            // between Mensal and Férias before saving moves the absences to the other posting.
            SqLancamento = ObterSqLancamento();
            falta.SqLancamento = SqLancamento;
            falta.DadosFalta = DtFaltas;

            if (Estado == (int)Modo.INCLUIR)
            {
                falta.InserirCompleto();
            }

            Boolean flag = false;
            // ObterAlteracoesCriticas compares against the stored absences, so an unchanged list
            // with an unchanged posting skips both the update and the reprocessing.
            if (Estado == (int)Modo.ALTERAR || Estado == (int)Modo.EXCLUIR)
            {
                flag = ObterAlteracoesCriticas();
                if (flag) falta.AtualizarCompleto();
            }

            if (flag || Estado == (int)Modo.INCLUIR)
            {
                MostraEspera mostraEspera = new MostraEspera();
                try
                {
                    mostraEspera.Executar(true);
                    Hashtable parans = new Hashtable();
                    parans["dt_ano"] = frmPrincipal.anoReferencia;
                    parans["dt_anoMes"] = frmPrincipal.anoMesReferencia;
                    parans["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    parans["nu_cpfFunc"] = dlFuncionario.SelectedValue.RemoveMask();
                    parans["nu_matricula"] = mskMatricula.Text;
                    // When the employee has more than one posting link for the month, both the
                    // '01' and '02' types are reprocessed. With exactly one link, only its own
                    // tp_lancamento is reprocessed.
                    DataTable vinculos = Lancamento.ObterLancamentosFuncionario(parans);
                    if (vinculos.Rows.Count > 1)
                    {
                        parans["dt_anoMesContabil"] = frmPrincipal.anoMesReferencia;
                        parans["tp_lancamento"] = "01";
                        Lancamento.ProcessarFixos(parans);
                        parans["tp_lancamento"] = "02";
                        Lancamento.ProcessarFixos(parans);
                    }
                    else if (vinculos.Rows.Count > 0)
                    {
                        parans["dt_anoMesContabil"] = frmPrincipal.anoMesReferencia;
                        parans["tp_lancamento"] = vinculos.Rows[0]["tp_lancamento"].ToString();
                        Lancamento.ProcessarFixos(parans);
                    }
                }
                catch (Exception)
                {
                    // Errors here are reported but not rethrown, so the absences already saved
                    // stay saved and the caller still moves to save mode.
                    MessageBox.Show("Ocorreu um problema ao gerar os lançamentos automáticos, contate o administrador informando o CPF do funcionário!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally { mostraEspera.Executar(false); }

            }
        }
        /// <summary>
        /// Returns true when the in-memory list differs from the stored absences for the reference
        /// month, or when the posting sequence differs from the one loaded with the record.
        /// </summary>
        private Boolean ObterAlteracoesCriticas()
        {
            bool flgErro = false;

            Hashtable parans = new Hashtable();
            parans["dt_anoMes"] = frmPrincipal.anoMesReferencia;
            Funcionario funcionario = new Funcionario();
            funcionario.NuCnpj = frmPrincipal.nu_cnpj;
            funcionario.NuCpffunc = dlFuncionario.SelectedValue.RemoveMask();
            funcionario.NuMatricula = mskMatricula.Text;
            if (DtFaltas != null)
                if (!CompareDatatable(DtFaltas, funcionario.getFaltasFuncionarioCompleto(parans))) flgErro = true;

            if (SqLancamento != SqLancamentoAnt) flgErro = true;
            return flgErro;
        }

        /// <summary>
        /// Deletion is done by saving an empty absence list. An empty table differs from any stored
        /// list that has rows, so the update branch in Gravar runs.
        /// </summary>
        private void Excluir()
        {
            if (DtFaltas != null)
                DtFaltas.Rows.Clear();
            else
                DtFaltas = new DataTable();

            Gravar();
        }

        /// <summary>
        /// Searches absences for the company and reference period, using the typed text. It binds
        /// the result to the query grid and shows the row count.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Hashtable parans = new Hashtable();
                parans["nu_cnpj"] = frmPrincipal.nu_cnpj;
                parans["dt_ano"] = frmPrincipal.anoReferencia;
                parans["dt_anoMes"] = frmPrincipal.anoMesReferencia;
                DtConsulta = Falta.ConsultarCompleto(txtBuscar.Text, parans);

                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
            }
            catch (Exception erro)
            {
                Funcoes.TratarExcecao(erro);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same Enter-to-next-control handling as txtCodigo_KeyDown.
        /// </summary>
        private void mskCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// With no results, this returns to cancel mode. Otherwise it enters edit mode first, so
        /// the fields filled afterwards are not cleared. It then copies the selected row in and
        /// locks the employee picker.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if (DtConsulta.Rows.Count == 0)
                Preparar((int)Modo.CANCELAR);
            else
            {
                try
                {
                    Preparar((int)Modo.ALTERAR);
                    SqLancamento = int.Parse(setCampoByGrid("sq_lancamento"));
                    // Recording the loaded sequence lets ObterAlteracoesCriticas detect a later
                    // switch of payroll type.
                    SqLancamentoAnt = SqLancamento;
                    mskMatricula.Text = setCampoByGrid("nu_matricula");
                    dlFuncionario.SelectedText = setCampoByGrid("nm_funcionario");
                    dlFuncionario.SelectedValue = setCampoByGrid("nu_cpfFunc");
                    dlFuncionario.ReadOnlyAll = true;
                    // The lookup is run by hand, since setting SelectedValue here is not assumed
                    // to raise it. It loads the schedule, postings and existing absences.
                    dlFuncionario_AfterLoadedValueMember(null, new EventArgs());
                }
                catch (Exception erro)
                {
                    Funcoes.TratarExcecao(erro);
                    Preparar((int)Modo.CANCELAR);
                }
                finally
                {
                }
            }
        }

        //devolvendo campo a consultar da grid
        private String setCampoByGrid(String campo)
        {
            // The grid is bound to DtConsulta, so the current grid row index also indexes
            // DefaultView under any sort order. Values come back trimmed.
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        /// <summary>
        /// Enter in the search box runs the search.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnBuscar_Click(btnBuscar, e);
            }
        }

        /// <summary>
        /// Enter in the result grid loads the selected row, the same as a double click.
        /// </summary>
        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnRetornar_Click(btnRetornar, e);
            }
        }

        /// <summary>
        /// Looks up the employee's active registrations by CPF and settles the registration number.
        /// It then loads the schedule, postings and any existing absences, in the same way as
        /// dlFuncionario_AfterLoadedValueMember.
        /// </summary>
        private void mskCpf_TextChanged(object sender, EventArgs e)
        {
            String nuCpfFunc = dlFuncionario.SelectedValue.RemoveMask();

            if (DtFaltas != null)
            {
                DtFaltas.Clear();
            }

            Hashtable parans = new Hashtable();
            parans["nu_cnpj"] = frmPrincipal.nu_cnpj;
            parans["nu_cpfFunc"] = nuCpfFunc;
            parans["fl_situacao"] = true;
            parans["dt_ano"] = frmPrincipal.anoReferencia;
            parans["dt_anoMes"] = frmPrincipal.anoMesReferencia;
            DataTable dt = Funcionario.ConsultarCompleto(null, parans);

            // Several registrations with none chosen yet open frmListFuncionario so the user can
            // pick one. A single registration is filled in directly. A registration already typed
            // is left as it is.
            if (dt.Rows.Count > 1)
            {
                if (mskMatricula.Text.Equals(""))
                {
                    frmListFuncionario frmFunc = new frmListFuncionario();
                    frmFunc.cpf = nuCpfFunc;
                    frmFunc.Multiplo = false;
                    frmFunc.flFolha = true;

                    if (frmFunc.ShowDialog() == DialogResult.OK)
                    {
                        mskMatricula.Text = frmFunc.DtConsulta.DefaultView[frmFunc.IndexGrid]["nu_matricula"].ToString();
                        // Per-employee fl_faltaDia replaces flFaltaDia only when the global flag
                        // is off. A global day-based setting cannot be turned off here.
                        if (!frmPrincipal.fl_faltaDia) flFaltaDia = bool.Parse(frmFunc.DtConsulta.DefaultView[frmFunc.IndexGrid]["fl_faltaDia"].ToString());
                    }
                }
            }
            else if (dt.Rows.Count == 1 && mskMatricula.Text.Equals(""))
            {
                mskMatricula.Text = dt.Rows[0]["nu_matricula"].ToString();
                if (!frmPrincipal.fl_faltaDia) flFaltaDia = bool.Parse(dt.Rows[0]["fl_faltaDia"].ToString());
            }

            try
            {
                if (!mskMatricula.Text.Equals(""))
                {
                    Funcionario funcionario = new Funcionario();
                    funcionario.NuCnpj = frmPrincipal.nu_cnpj;
                    funcionario.NuCpffunc = dlFuncionario.SelectedValue.RemoveMask();
                    funcionario.NuMatricula = mskMatricula.Text;

                    DataTable dt2 = funcionario.getCargoFuncionarioCompleto();

                    if (dt2.Rows.Count > 0)
                    {
                        int jornada = int.Parse(dt2.Rows[0]["qt_horasMensal"].ToString());
                        int horaMax = jornada == 220 ? 8 : jornada == 200 ? 8 : jornada == 180 ? 6 : jornada == 150 ? 6 : jornada == 120 ? 4 : jornada == 90 ? 3 : 0;
                        mskJornadaTrabalho.Text = jornada.ToString();
                        txtHora.HoraMaxima = !dt2.Rows[0]["qt_horasDia"].ToString().Equals("0") ? dt2.Rows[0]["qt_horasDia"].ToString() : horaMax.ToString();
                        lblRegimeEscala.Visible = dt2.Rows[0]["fl_escala"].ToString().Equals("True") ? true : false;
                        txtHora.Text = txtHora.HoraMaxima;
                        flEscala = bool.Parse(dt2.Rows[0]["fl_escala"].ToString());
                    }

                    ConsultarLancamentos();
                    ConfigurarRb();
                    SqLancamento = ObterSqLancamento();
                    // In include mode, Mensal is preferred whenever it is enabled. Férias is
                    // checked only when it is the sole enabled choice. With neither enabled, both
                    // stay as they are.
                    if (Estado == (int)Modo.INCLUIR)
                    {
                        // The condition is true exactly when Mensal is enabled, whatever the state
                        // of Férias.
                        if (rdMensal.Enabled && rdFerias.Enabled || rdMensal.Enabled && !rdFerias.Enabled)
                        {
                            rdMensal.Checked = true; rdFerias.Checked = false;
                        }
                        else if (!rdMensal.Enabled && rdFerias.Enabled)
                        {
                            rdMensal.Checked = false; rdFerias.Checked = true;
                        }
                    }

                    // A valid posting with absences already stored for this month switches to edit
                    // mode. Preparar empties the old rows before the loaded table is bound. The
                    // radios then follow the stored tp_folhaLancada.
                    if (SqLancamento > 0)
                    {
                        Hashtable paransCont = new Hashtable();
                        paransCont["dt_anomes"] = frmPrincipal.anoMesReferencia;
                        DataTable dtFaltaExistente = funcionario.getFaltasFuncionarioCompleto(paransCont);

                        if (dtFaltaExistente.Rows.Count > 0)
                        {
                            Preparar((int)Modo.ALTERAR);
                            DtFaltas = dtFaltaExistente;
                            rdMensal.Checked = DtFaltas.Rows[0]["tp_folhaLancada"].ToString().Equals("01") ? true : false;
                            rdFerias.Checked = DtFaltas.Rows[0]["tp_folhaLancada"].ToString().Equals("02") ? true : false;
                            gridFaltas.DataSource = DtFaltas;
                            ConfigurarGridFalta();
                            ConfigurarRb();
                        }
                        else
                        {
                            Hashtable paransMat = new Hashtable();
                            paransMat["nu_cnpj"] = frmPrincipal.nu_cnpj;
                            paransMat["nu_cpfFunc"] = nuCpfFunc;
                            paransMat["nu_matricula"] = mskMatricula.Text;
                            DataTable dtMat = Funcionario.ConsultarCompleto(null, paransMat);
                            if (dtMat.Rows.Count > 0)
                            {
                                mskMatricula.Text = dtMat.Rows[0]["nu_matricula"].ToString();
                            }
                        }
                    }
                }
                else
                {
                    // An empty registration means no active registration was found for the CPF, so
                    // the user is told and the scale label stays hidden.
                    MessageBox.Show("Não é possível alterar as faltas de funcionários Inativos ou não cadastrado", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    lblRegimeEscala.Visible = false;
                }
                // Whatever path ran above, the hour box ends enabled or disabled to match
                // flFaltaDia.
                if (flFaltaDia)
                {
                    txtHora.Enabled = false;
                }
                else
                {
                    txtHora.Enabled = true;
                }
            }
            catch (Exception erro)
            {
                Funcoes.TratarExcecao(erro);
            }
        }

        private void LimparDadosFuncionarios()
        {
            dlFuncionario.Clear();
            txtObservacao.Text = "";
            mskJornadaTrabalho.Text = "";

            if (DtFaltas != null)
                DtFaltas.Clear();
        }

        /// <summary>
        /// Chooses the posting type from the checked radio, or "01" when neither is checked. It
        /// filters dtLanc.DefaultView to that type only when matching rows exist, and returns the
        /// first sq_lancamento, or -1 when the view is empty. The filter stays on the view after
        /// return. For example, with only a '02' posting and Mensal checked, no filter is applied
        /// and that '02' sequence is returned.
        /// </summary>
        private Int32 ObterSqLancamento()
        {
            String tipoLancamento = rdMensal.Checked ? rdMensal.Tag.ToString() : rdFerias.Checked ? rdFerias.Tag.ToString() : "01";
            if (dtLanc.Rows.Count > 0)
                if (dtLanc.Select("tp_lancamento = '" + tipoLancamento + "'").Length != 0) dtLanc.DefaultView.RowFilter = "tp_lancamento = '" + tipoLancamento + "'";
            if (dtLanc.DefaultView.Count > 0)
            {
                return int.Parse(dtLanc.DefaultView[0]["sq_lancamento"].ToString());
            }
            else return -1;
        }

        /// <summary>
        /// Adding needs include or edit mode, valid required controls on the form and on the items
        /// page, no duplicate, and valid fields. After adding, the inputs are reset and any edit
        /// highlight is cleared.
        /// </summary>
        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
                if (RequiredControls.IsValid(this, null) && RequiredControls.IsValid(tabPageItens, null))
                    if (ExisteItemDuplicado() && ValidaCampos())
                    {
                        AdicionarItens();
                        btnCancelarEdicao_Click(sender, e);
                    }
        }

        /// <summary>
        /// Scans the check-box column from the last row back and returns true at the first ticked
        /// row. It relies on grid rows lining up one-to-one with DtFaltas rows.
        /// </summary>
        private Boolean ItemSelecionado()
        {
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
                if (DtFaltas != null)
                    for (int i = DtFaltas.Rows.Count - 1; i >= 0; i--)
                    {
                        Boolean chkCurrent = gridFaltas.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridFaltas.Rows[i].Cells[0].Value.ToString()) : false;
                        if (chkCurrent)
                            return true;
                    }
            return false;
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                if (ItemSelecionado())
                {
                    if (MessageBox.Show("Deseja realmente remover o(s) Item(ns)?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Rows are deleted from the end, so the indices of rows not yet visited do
                        // not shift. AcceptChanges below then removes the deleted rows from the
                        // table.
                        for (int i = DtFaltas.Rows.Count - 1; i >= 0; i--)
                        {
                            Boolean chkCurrent = gridFaltas.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridFaltas.Rows[i].Cells[0].Value.ToString()) : false;
                            if (chkCurrent)
                            {
                                DtFaltas.DefaultView[i].Delete();
                            }
                        }
                    }

                    // The rebind, the display refresh and the edit reset run even when the user
                    // answers No, so any edit in progress is also cancelled.
                    DtFaltas.AcceptChanges();
                    gridFaltas.DataSource = DtFaltas;
                    ConfigurarGridFalta();
                    btnCancelarEdicao_Click(sender, e);
                }
                else
                {
                    MessageBox.Show("Selecione ao menos um Item", "ITEM", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Moves the current cell on any mouse button, so a right click targets the row under the
        /// pointer before the context menu's Edit reads CurrentCell. Header clicks (row -1) are
        /// ignored.
        /// </summary>
        private void gridViewItem_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;

            if (e.RowIndex >= 0)
            {
                dgv.CurrentCell = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }
        /// <summary>
        /// Resets the input fields for a new entry: the hour box returns to the employee's limit,
        /// the highlight is removed and the date is unlocked again.
        /// </summary>
        private void btnCancelarEdicao_Click(object sender, EventArgs e)
        {
            txtDataFalta.Text = "";
            chkMesCompleto.Checked = false;
            txtHora.Text = txtHora.HoraMaxima;
            txtObservacao.Text = "";
            btnCancelarEdicao.Visible = false;
            chkAbonada.Checked = false;
            ResetarBGGridViewItem();
            Funcoes.AtivarCampo(new Control[] { txtDataFalta }, true);
        }

        /// <summary>
        /// Edit runs only when the grid has rows, since EditarGridViewItem reads CurrentCell.
        /// </summary>
        private void editarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridFaltas.Rows.Count > 0)
                EditarGridViewItem();
        }

        /// <summary>
        /// Each time the form is entered, the daily hour limit is recomputed in the background.
        /// </summary>
        private void frmCadFalta_Enter(object sender, EventArgs e)
        {
            bgwEvento.RunWorkerAsync();
        }

        private void gridFaltas_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

            // The menu opens only for a right click on a real cell in include or edit mode. e.X
            // and e.Y are relative to the cell, so the cell's display rectangle offsets them into
            // grid coordinates.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == System.Windows.Forms.MouseButtons.Right && (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR))
            {
                DataGridView grid = (DataGridView)sender;
                grid.CurrentCell = grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
                grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                System.Drawing.Rectangle rec = grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                contextMenuStrip.Show(grid, rec.Left + e.X, rec.Top + e.Y);
            }
        }

        /// <summary>
        /// Any key in the CPF field drops the current registration, so the next lookup chooses it
        /// again.
        /// </summary>
        private void mskCpf_KeyDown(object sender, KeyEventArgs e)
        {
            mskMatricula.Text = "";
        }

        /// <summary>
        /// A full-month entry generates its own dates, so any typed date is cleared.
        /// </summary>
        private void chkMesCompleto_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMesCompleto.Checked)
            {
                txtDataFalta.Text = "";
            }
        }

        /// <summary>
        /// Sorting rebuilds the rows the grid shows, and the unbound display-hour cells must then
        /// be filled again.
        /// </summary>
        private void gridFaltas_Sorted(object sender, EventArgs e)
        {
            ConfigurarGridFalta();
        }

        /// <summary>
        /// Ticks or clears every check-box cell. chkItem has no matching column in DtFaltas, so
        /// these values live only in the grid.
        /// </summary>
        private void chkTodos_CheckedChanged(object sender, EventArgs e)
        {
            if (DtFaltas != null && DtFaltas.Rows.Count > 0)
            {
                if (chkTodos.Checked)
                {
                    for (int i = DtFaltas.Rows.Count - 1; i >= 0; i--)
                        gridFaltas.Rows[i].Cells[0].Value = true;
                }
                else
                {
                    for (int i = DtFaltas.Rows.Count - 1; i >= 0; i--)
                        gridFaltas.Rows[i].Cells[0].Value = false;

                }
            }
        }

        /// <summary>
        /// Runs after the employee picker resolves a value. It clears the items grid, and when the
        /// lookup returned several rows it clears the registration and shows the list to choose
        /// from. With a registration set, it then loads the schedule, the postings and any stored
        /// absences for the month.
        /// </summary>
        private void dlFuncionario_AfterLoadedValueMember(object sender, EventArgs e)
        {
            dlFuncionario_AfterCleanValueMember(null, null);
            if (dlFuncionario.ReturnTable.Rows.Count > 1)
            {
                mskMatricula.Clear();
                dlFuncionario.DataSource = dlFuncionario.ReturnTable;
                dlFuncionario.ShowList(this);
            }
            if (mskMatricula.Text.Trim().Length > 0)
            {
                // ReturnTable row 0 supplies the per-employee fl_faltaDia only when the global
                // flag is off.
                if (!frmPrincipal.fl_faltaDia && dlFuncionario.ReturnTable != null && dlFuncionario.ReturnTable.Rows.Count > 0) flFaltaDia = bool.Parse(dlFuncionario.ReturnTable.Rows[0]["fl_faltaDia"].ToString());
                Funcionario funcionario = new Funcionario();
                funcionario.NuCnpj = frmPrincipal.nu_cnpj;
                funcionario.NuCpffunc = dlFuncionario.SelectedValue.RemoveMask();
                funcionario.NuMatricula = mskMatricula.Text;

                DataTable dt = funcionario.getCargoFuncionarioCompleto();

                if (dt.Rows.Count > 0)
                {
                    int jornada = int.Parse(dt.Rows[0]["qt_horasMensal"].ToString());
                    // Same mapping as in CarregarDadosFuncionario: for example, 220 gives 8 and 90
                    // gives 3, and a non-zero qt_horasDia overrides it.
                    int horaMax = jornada == 220 ? 8 : jornada == 200 ? 8 : jornada == 180 ? 6 : jornada == 150 ? 6 : jornada == 120 ? 4 : jornada == 90 ? 3 : 0;
                    mskJornadaTrabalho.Text = jornada.ToString();
                    txtHora.HoraMaxima = !dt.Rows[0]["qt_horasDia"].ToString().Equals("0") ? dt.Rows[0]["qt_horasDia"].ToString() : horaMax.ToString();
                    lblRegimeEscala.Visible = dt.Rows[0]["fl_escala"].ToString().Equals("True") ? true : false;
                    txtHora.Text = txtHora.HoraMaxima;
                    flEscala = bool.Parse(dt.Rows[0]["fl_escala"].ToString());
                }

                ConsultarLancamentos();
                ConfigurarRb();
                SqLancamento = ObterSqLancamento();
                if (Estado == (int)Modo.INCLUIR)
                {
                    if (rdMensal.Enabled && rdFerias.Enabled || rdMensal.Enabled && !rdFerias.Enabled)
                    {
                        rdMensal.Checked = true; rdFerias.Checked = false;
                    }
                    else if (!rdMensal.Enabled && rdFerias.Enabled)
                    {
                        rdMensal.Checked = false; rdFerias.Checked = true;
                    }
                }

                // With a posting found, stored absences switch the form to edit mode and bind
                // them. Otherwise the registration is reread for the CPF in ReturnTable row 0.
                if (SqLancamento > 0)
                {
                    Hashtable paransCont = new Hashtable();
                    paransCont["dt_anomes"] = frmPrincipal.anoMesReferencia;
                    DataTable dtFaltaExistente = funcionario.getFaltasFuncionarioCompleto(paransCont);

                    if (dtFaltaExistente.Rows.Count > 0)
                    {
                        Preparar((int)Modo.ALTERAR);
                        DtFaltas = dtFaltaExistente;
                        rdMensal.Checked = DtFaltas.Rows[0]["tp_folhaLancada"].ToString().Equals("01") ? true : false;
                        rdFerias.Checked = DtFaltas.Rows[0]["tp_folhaLancada"].ToString().Equals("02") ? true : false;
                        gridFaltas.DataSource = DtFaltas;
                        ConfigurarGridFalta();
                        // ConfigurarRb runs again after the radios are set from the stored type,
                        // so their enabled state still follows dtLanc.
                        ConfigurarRb();
                    }
                    else
                    {
                        Hashtable paransMat = new Hashtable();
                        paransMat["nu_cnpj"] = frmPrincipal.nu_cnpj;
                        paransMat["nu_cpfFunc"] = dlFuncionario.ReturnTable.Rows[0]["nu_cpffunc"].ToString().RemoveMask();
                        paransMat["nu_matricula"] = mskMatricula.Text;
                        DataTable dtMat = Funcionario.ConsultarCompleto(null, paransMat);
                        if (dtMat.Rows.Count > 0)
                        {
                            mskMatricula.Text = dtMat.Rows[0]["nu_matricula"].ToString();
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("Não é possível alterar as faltas de funcionários Inativos ou não cadastrado", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                lblRegimeEscala.Visible = false;
            }
            if (flFaltaDia)
            {
                txtHora.Enabled = false;
            }
            else
            {
                txtHora.Enabled = true;
            }
        }

        /// <summary>
        /// Clearing the picker unbinds gridFaltas, so rows from the previous employee are no longer
        /// shown.
        /// </summary>
        private void dlFuncionario_AfterCleanValueMember(object sender, EventArgs e)
        {
            gridFaltas.DataSource = null;
        }
    }
    #endregion
}
