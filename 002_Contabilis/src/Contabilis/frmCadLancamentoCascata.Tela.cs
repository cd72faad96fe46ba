/*
 * Runs a group posting screen. The user picks a payroll type and an action, then gathers employees
 * and events into two grids; saving calls Gravar and then recalculates each employee's posting on
 * a BackgroundWorker. The fields below hold state shared across the partial class: DtFuncionario
 * feeds the employee grid and the worker, DtEventos feeds the event grid, and the save click sets
 * anoMesRecalculo and tipoRecalculo before the worker starts. Every programmatic clear of the
 * event lookup is wrapped in RemoverEvento/AdicionarEvento, so clearing never reruns the
 * event-loading handler. Load must run first, because it builds DtEventos and DtLancFormula.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components.ReportFilter.Main;
using _ixvivex.Tauro.Components.ReportFilter.Models;

namespace Contabilis
{
    /// <summary>
    /// Lançamento em grupo: o estado da tela e o que as outras peças chamam e nenhuma declara (as tabelas dos
    /// funcionários, dos eventos e dos lançamentos a recalcular, os filtros, a lista dos eventos), a carga dos tipos
    /// de folha, a inclusão do evento na grade, a gravação com o recálculo dos lançamentos em segundo plano.
    /// </summary>
    public partial class frmCadLancamentoCascata
    {
        #region Globais

        /// <summary>
        /// Created lazily by either AdicionarFuncionario overload with nu_cpfFunc, nu_matricula,
        /// nm_funcionario, Recalcular, tp_lancamento and imgStatus. It stays null until the first
        /// employee is added, which is why the save click tests for null.
        /// </summary>
        private DataTable DtFuncionario;
        private DataTable DtEventos;
        /// <summary>
        /// Built once by AdicionarLancamentos during Load and emptied after each successful
        /// recalculation.
        /// </summary>
        private DataTable DtLancFormula;
        /// <summary>
        /// Semicolon-terminated list of the sq_evento values in DtEventos, rebuilt from scratch by
        /// PreecherListaEventos.
        /// </summary>
        private string listaEventos = "";
        /// <summary>
        /// When true, the worker generates the 13th posting for rows that carry a tp_lancamento
        /// instead of recalculating them. The completion handler resets it after every run, whether
        /// the run failed or not.
        /// </summary>
        private bool flGerarDecimo = false;
        private List<ReportFilterResultModel> reportFilterResult = new List<ReportFilterResultModel>();
        /// <summary>
        /// Compact year-month the worker uses to look up the posting to recalculate: the reference
        /// month, or the new competence when action 3 is chosen.
        /// </summary>
        private string anoMesRecalculo;
        /// <summary>
        /// Payroll type captured from the combo at save time; the worker uses it for rows whose
        /// tp_lancamento is null.
        /// </summary>
        private string tipoRecalculo;

        public frmCadLancamentoCascata()
        {
            InitializeComponent();
            // Only the columns defined on the grids are shown, so data columns without a matching
            // grid column stay out of view.
            gridFuncionario.AutoGenerateColumns = false;
            gridEventos.AutoGenerateColumns = false;
        }

        #endregion

        #region Eventos da tela

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            try
            {
                // A blank row is inserted at position 0 so that index 0 means no payroll type; the
                // other handlers treat SelectedIndex > 0 as a real choice.
                DataTable tipos = TipoLancamento.Consultar("");
                DataRow vazio = tipos.NewRow();
                vazio["tp_lancamento"] = "";
                vazio["nm_tipolancamento"] = "";
                tipos.Rows.InsertAt(vazio, 0);
                cbbTipoLancamento.DisplayMember = "nm_tipolancamento";
                cbbTipoLancamento.ValueMember = "tp_lancamento";
                cbbTipoLancamento.DataSource = tipos;
                // Index 0 of the action combo is the no-choice state that mskEvento_TextChanged
                // rejects.
                cbbTipoAcao.SelectedIndex = 0;
                // Prefills the new-competence field with the reference year-month.
                mskAnoMes.Text = frmPrincipal.anoMesReferencia;
                // The events table must exist before any item is added, and the posting table
                // before a recalculation finishes and clears it.
                NovaTabelaEventos();
                AdicionarLancamentos();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void frmCadastro_KeyUp(object sender, KeyEventArgs e)
        {
            // F3 saves only while the save button is enabled; the button is disabled for the whole
            // background recalculation.
            if (e.KeyCode == Keys.F3 && btnGravarLancamento.Enabled)
                btnGravar_Click(btnGravarLancamento, e);
            else if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused while the worker runs, because its progress and completion
            // handlers write to this form's tables and controls.
            if (bgw.IsBusy)
            {
                MessageBox.Show("Aguarde o recálculo dos lançamentos.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                e.Cancel = true;
            }
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Escolha o tipo de folha e a ação, os funcionários (um a um ou pelo Filtrar) e os eventos; " +
                            "Gravar aplica os eventos ao lançamento do mês de cada funcionário e recalcula os lançamentos.",
                            "Lançamento em Grupo", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void cbbTipoLancamento_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The lookup is cleared with its handler detached, so the clear does not run
            // mskEvento_TextChanged against the newly chosen type.
            RemoverEvento();
            Funcoes.LimparCampo(dlEvento);
            AdicionarEvento();
        }

        private void cbbTipoLancamento_SelectedValueChanged(object sender, EventArgs e)
        {
            // The parameters group is usable only for a real payroll type, never for the blank row
            // at index 0.
            gbxParamentros.Enabled = cbbTipoLancamento.SelectedIndex > 0;
        }

        /// <summary>
        /// Inclusão e exclusão de eventos usam a grade dos itens; a exclusão pode levar o lançamento inteiro; a
        /// transferência pede a nova competência.
        /// </summary>
        private void cbbTipoAcao_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 2 shows the whole-posting exclusion box. Leaving index 2 unchecks it, so a
            // hidden checkbox cannot keep the items tab hidden.
            chkExcluirLancamento.Visible = cbbTipoAcao.SelectedIndex == 2;
            if (cbbTipoAcao.SelectedIndex != 2)
                chkExcluirLancamento.Checked = false;
            // Index 3 shows the new-competence field. The items tab is hidden for index 3 or when
            // the whole posting is excluded; the same rule is reapplied when the checkbox changes.
            lblCompetencia.Visible = mskAnoMes.Visible = cbbTipoAcao.SelectedIndex == 3;
            tabControlItens.Visible = cbbTipoAcao.SelectedIndex != 3 && !chkExcluirLancamento.Checked;
        }

        private void chkExcluirLancamento_CheckedChanged(object sender, EventArgs e)
        {
            tabControlItens.Visible = cbbTipoAcao.SelectedIndex != 3 && !chkExcluirLancamento.Checked;
        }

        private void dlFuncionario_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // The matrícula is cleared first, because mskCpf_TextChanged only picks or asks for
            // one when this field is empty.
            mskMatricula.Text = "";
            if (!string.IsNullOrEmpty(dlFuncionario.SelectedValue))
                mskCpf_TextChanged(sender, e);
        }

        private void dlEvento_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Focus jumps to the value only when an event was chosen and the value is editable;
            // formula events disable it.
            if (!string.IsNullOrEmpty(dlEvento.SelectedValue) && txtValor.Enabled)
                txtValor.Focus();
        }

        private void nudRef_ValueChanged(object sender, EventArgs e)
        {
            // Copies the spinner into mskRefItem, which is where AdicionarItemEvento reads the
            // reference when the spinner is hidden.
            mskRefItem.Text = nudRef.Value.ToString();
        }

        private void gridFuncionario_Resize(object sender, EventArgs e)
        {
            // The name column takes what is left of the grid width, less 4 pixels. For example,
            // with a 600-pixel grid and the other columns totalling 300, outras is 304 and the
            // name gets 296. Below 100 pixels the width is left alone.
            int outras = chkItem.Width + nu_cpfFunc.Width + nu_matricula.Width + imgStatus.Width + 4;
            if (gridFuncionario.Width - outras > 100)
                nm_funcionario.Width = gridFuncionario.Width - outras;
        }

        private void txtPesquisarEmAnalise_RowFiltered(PesquisarEventArgs p)
        {
            // Refreshes the employee count after the search box filters the grid.
            getTotalFuncionario();
        }

        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            // Sets the check cell of every grid row, then commits the edit so the values reach the
            // bound table.
            foreach (DataGridViewRow linha in gridFuncionario.Rows)
                linha.Cells[0].Value = chkAll.Checked;
            gridFuncionario.EndEdit();
        }

        /// <summary>
        /// Os funcionários ativos pelos filtros escolhidos (cargo, tipo do cargo, centro de custo, local de trabalho,
        /// evento, nome) entram na grade.
        /// </summary>
        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                // The filter dialog is created with this form's Name.
                ReportFilter filtro = new ReportFilter(Name);
                if (filtro.ShowDialog() == DialogResult.OK)
                {
                    reportFilterResult = filtro.ResultCollection;
                    AdicionarFiltros();
                    Hashtable keys = new Hashtable();
                    string filtros = "";
                    foreach (ReportFilterResultModel resultado in reportFilterResult)
                    {
                        // keys is reused for each result: it is cleared, then holds the company
                        // plus the one field chosen in the filter.
                        keys.Clear();
                        keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                        keys[resultado.FieldName] = resultado.FieldValue;
                        // The position in this array is the field code passed to LocalizaFiltros:
                        // "cd_cargo" gives 1 and "sq_evento" gives 8. Index 0 (empty name) and -1
                        // (unlisted name) fall back to "text - value; " from the dialog.
                        int campo = Array.IndexOf(new[] { "", "cd_cargo", "cd_centroCusto", "cd_centroCustoSuperior", "tp_cargo", "cd_localTrabalho", "sq_tipoRegime", "tp_regimeContratual", "sq_evento" }, resultado.FieldName);
                        filtros += campo > 0 ? LocalizaFiltros(keys, campo) : resultado.FieldText + " - " + resultado.FieldValue + "; ";
                    }
                    // With no filters the caption is just "Funcionários ".
                    gbxFuncionario.Text = "Funcionários " + (filtros.Length > 0 ? "(" + filtros.Trim() + ")" : "");
                }
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // Commits a cell still being edited, such as a just-clicked checkbox, before
            // validation reads the grid.
            gridEventos.EndEdit();
            if (!ValidarCampos())
                return;
            if (DtFuncionario == null || DtFuncionario.Rows.Count == 0)
            {
                MessageBox.Show("Informe os funcionários do lançamento!", "Funcionários", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Fewer than six characters means the year and month of the new competence are not
            // both typed.
            if (cbbTipoAcao.SelectedIndex == 3 && mskAnoMes.Text.Trim().Length < 6)
            {
                MessageBox.Show("Informe o ano e mês da nova competência!", "Competência", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mskAnoMes.Focus();
                return;
            }
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                Cursor = Cursors.WaitCursor;
                // Gravar runs synchronously on the UI thread; only the recalculation that follows
                // goes to the worker.
                Gravar();
                anoMesRecalculo = frmPrincipal.anoMesReferencia;
                if (cbbTipoAcao.SelectedIndex == 3)
                {
                    string competencia = mskAnoMes.Text.Trim();
                    // "3/2024" becomes "2024" + "03" = "202403"; a value without a slash is used
                    // as typed.
                    anoMesRecalculo = competencia.Contains("/") ? competencia.Substring(competencia.IndexOf('/') + 1) + competencia.Substring(0, competencia.IndexOf('/')).PadLeft(2, '0') : competencia;
                }
                // Captured before the worker starts, so the worker reads this field rather than
                // the combo.
                tipoRecalculo = cbbTipoLancamento.SelectedValue.ToString();
                // If a previous run is still active, the save is kept but no second recalculation
                // starts.
                if (!bgw.IsBusy)
                {
                    pnProcesso.Visible = true;
                    btnGravarLancamento.Enabled = false;
                    bgw.WorkerReportsProgress = true;
                    bgw.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                // The cursor returns as soon as the worker is started; the progress panel then
                // shows the work.
                Cursor = Cursors.Default;
            }
        }

        #endregion

        #region Recálculo em segundo plano

        /// <summary>
        /// Refaz as fórmulas e os impostos dos lançamentos alterados (e o 13º dos funcionários marcados para gerá-lo),
        /// informando cada funcionário recalculado.
        /// </summary>
        private void bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            // Each employee row is handled in order. Its index is reported after every row,
            // whether or not anything was generated for it.
            for (int i = 0; i < DtFuncionario.Rows.Count; i++)
            {
                DataRow linha = DtFuncionario.Rows[i];
                Hashtable keys = new Hashtable();
                keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                keys["dt_ano"] = frmPrincipal.anoReferencia;
                keys["nu_cpfFunc"] = linha["nu_cpfFunc"].ToString();
                keys["nu_matricula"] = linha["nu_matricula"].ToString();
                keys["dt_anomes"] = frmPrincipal.anoMesReferencia;
                // Rows added through this form's add methods carry no tp_lancamento, so they fall
                // back to the type captured at save time.
                keys["tp_lancamento"] = linha["tp_lancamento"] == DBNull.Value ? tipoRecalculo : linha["tp_lancamento"].ToString();
                // The 13th branch needs flGerarDecimo and a row-level tp_lancamento; it takes
                // precedence over recalculation for that row.
                if (flGerarDecimo && linha["tp_lancamento"] != DBNull.Value)
                {
                    keys["dt_anomesContabil"] = frmPrincipal.anoMesReferencia;
                    Lancamento.GerarLancamento13(keys);
                }
                else if (linha["Recalcular"] != DBNull.Value && (bool)linha["Recalcular"])
                {
                    // Only the recalculation lookup uses anoMesRecalculo; the 13th branch keeps
                    // the reference month.
                    keys["dt_anomes"] = anoMesRecalculo;
                    // A result of 0 means no posting was found, and the row is skipped.
                    int sqLancamento = Lancamento.ConsultarLancamentoDiverso(keys);
                    if (sqLancamento != 0)
                    {
                        // GerarLancamento receives its own table with differently cased keys
                        // (nu_cpffunc, dt_anoMes), copied from keys.
                        Hashtable gerar = new Hashtable();
                        gerar["nu_cnpj"] = keys["nu_cnpj"];
                        gerar["dt_ano"] = keys["dt_ano"];
                        gerar["nu_cpffunc"] = keys["nu_cpfFunc"];
                        gerar["nu_matricula"] = keys["nu_matricula"];
                        gerar["dt_anoMes"] = keys["dt_anomes"];
                        gerar["sq_lancamento"] = sqLancamento;
                        gerar["tp_lancamento"] = keys["tp_lancamento"];
                        Lancamento.GerarLancamento(gerar);
                    }
                }
                // The row index is passed as the progress value, and ProgressChanged uses it to
                // mark that row.
                bgw.ReportProgress(i);
            }
        }

        private void bgw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Guards against rows removed after the index was reported.
            if (e.ProgressPercentage < DtFuncionario.Rows.Count)
                DtFuncionario.Rows[e.ProgressPercentage]["imgStatus"] = Contabilis.Properties.Resources.btnAplicarPeq;
        }

        private void bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pnProcesso.Visible = false;
            btnGravarLancamento.Enabled = true;
            flGerarDecimo = false;
            // On failure, AcceptChanges and the clearing of DtLancFormula are skipped, so the
            // employee rows and posting rows stay as they were.
            if (e.Error != null)
            {
                Funcoes.TratarExcecao(e.Error);
                return;
            }
            DtFuncionario.AcceptChanges();
            DtLancFormula.Clear();
            MessageBox.Show("Lançamento em grupo gravado!", Constante.TITULO_GRAVACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion

        #region Métodos

        private void AdicionarEvento()
        {
            // Removing before adding means the handler is attached exactly once, however often
            // this runs.
            dlEvento.ValueChanged -= mskEvento_TextChanged;
            dlEvento.ValueChanged += mskEvento_TextChanged;
        }

        private void RemoverEvento()
        {
            dlEvento.ValueChanged -= mskEvento_TextChanged;
        }

        /// <summary>
        /// Algum item da grade (a coluna de marcar) está marcado.
        /// </summary>
        private bool ItemSelecionado(DataGridView grid, DataTable tabela)
        {
            // An absent or empty table counts as nothing selected without touching the grid.
            if (tabela == null || tabela.Rows.Count == 0)
                return false;
            // Commits a pending checkbox edit so the click just made is counted.
            grid.EndEdit();
            foreach (DataGridViewRow linha in grid.Rows)
            {
                object valor = linha.Cells[0].Value;
                // Null and DBNull cells count as unchecked.
                if (valor != null && valor != DBNull.Value && Convert.ToBoolean(valor))
                    return true;
            }
            return false;
        }

        private void NovaTabelaEventos()
        {
            // Typed columns are chkItem (bool), imgTipo (Bitmap), dt_vigencia (DateTime) and
            // vl_itemLancamento (decimal); the rest hold strings.
            DtEventos = new DataTable();
            DtEventos.Columns.Add(new DataColumn("chkItem", typeof(bool)));
            DtEventos.Columns.Add(new DataColumn("sq_evento"));
            DtEventos.Columns.Add(new DataColumn("nm_evento"));
            DtEventos.Columns.Add(new DataColumn("ds_parcela"));
            DtEventos.Columns.Add(new DataColumn("nu_parcelaAtual"));
            DtEventos.Columns.Add(new DataColumn("qt_parcela"));
            DtEventos.Columns.Add(new DataColumn("tp_evento"));
            DtEventos.Columns.Add(new DataColumn("imgTipo", typeof(System.Drawing.Bitmap)));
            DtEventos.Columns.Add(new DataColumn("dt_vigencia", typeof(DateTime)));
            DtEventos.Columns.Add(new DataColumn("vl_referencia"));
            DtEventos.Columns.Add(new DataColumn("vl_itemLancamento", typeof(decimal)));
            DtEventos.Columns.Add(new DataColumn("fl_fixo"));
            DtEventos.Columns.Add(new DataColumn("fl_protegido"));
            DtEventos.Columns.Add(new DataColumn("ds_formula"));
            gridEventos.DataSource = DtEventos;
        }

        /// <summary>
        /// O evento dos campos entra na grade dos itens (ou muda a linha em edição).
        /// </summary>
        private void AdicionarItemEvento()
        {
            // A non-negative index selects the row being edited in the default view, which is
            // overwritten in place; otherwise a new row is built.
            int index = getIndiceGridEdicao(gridEventos);
            DataRow linha = index >= 0 ? DtEventos.DefaultView[index].Row : DtEventos.NewRow();
            // The reference comes from the spinner if it is visible, else the hours box if it is
            // visible, else mskRefItem.
            string referencia = nudRef.Visible ? nudRef.Value.ToString() : txtHoraExtra.Visible ? txtHoraExtra.Text : mskRefItem.Text;
            decimal valor;
            // An unparsable value leaves valor at 0.
            decimal.TryParse(txtValor.Text, out valor);
            linha["chkItem"] = false;
            linha["sq_evento"] = dlEvento.SelectedValue;
            linha["nm_evento"] = dlEvento.SelectedText;
            // An empty current installment defaults to "1". With current "2" and quantity 3,
            // ds_parcela becomes "2/3"; with quantity 1 it stays empty.
            linha["nu_parcelaAtual"] = string.IsNullOrEmpty(txtNumParcelaAtual.Text) ? "1" : txtNumParcelaAtual.Text;
            linha["qt_parcela"] = nudQtdeParcelas.Value.ToString();
            linha["ds_parcela"] = nudQtdeParcelas.Value > 1 ? linha["nu_parcelaAtual"] + "/" + nudQtdeParcelas.Value : "";
            linha["tp_evento"] = txtTipoEvento.Text;
            DateTime vigencia;
            // An unparsable vigência date is stored as DBNull.
            linha["dt_vigencia"] = DateTime.TryParse(txtDataVigencia.Text, out vigencia) ? (object)vigencia : DBNull.Value;
            linha["vl_referencia"] = referencia;
            linha["vl_itemLancamento"] = valor;
            // Flags are stored as the strings "True"/"False". fl_protegido is always "False" here,
            // so ConfiguraGridEventos never locks a row added this way.
            linha["fl_fixo"] = chkFixo.Checked.ToString();
            linha["fl_protegido"] = "False";
            linha["ds_formula"] = txtFormula.Text;
            // Edited rows are already in the table, so only new rows are added.
            if (index < 0)
                DtEventos.Rows.Add(linha);
            DtEventos.AcceptChanges();
            gridEventos.DataSource = DtEventos;
            ConfiguraGridEventos();
            // The lookup is cleared with its handler detached, so the clear does not reload an
            // event.
            RemoverEvento();
            Funcoes.LimparCampo(dlEvento);
            AdicionarEvento();
        }

        #endregion
    }
}
