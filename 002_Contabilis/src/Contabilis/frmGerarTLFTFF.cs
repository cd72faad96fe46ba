/*
 * Drives a wizard that simulates or generates the TLF or TFF fee for selected economic units. The
 * wizard shows one tab at a time. Next and Back swap that tab for its neighbour in the
 * tbListagemPai order, and each step is checked before the swap. The operation and fee radios, the
 * chosen activity branches, the selected units in DtEconomicoSelecionado and the instalment rules
 * in DtItens all feed ProcessarTLFTFF. ProcessarTLFTFF calls simularTaxa or gerarTaxa and binds
 * the result to gridConsulta. A simulation can then be confirmed as a generation, and
 * btnImprimir_Click prints the DAM slips for the generated rows or for units that already have the
 * fee.
 */
using System;
using DevComponents.DotNetBar;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using System.Collections;
using DevComponents.DotNetBar.SuperGrid;
using System.Collections.Generic;
using _ixvivex.Tauro.Components;
using System.Text;
using _ixvivex.Tauro.Components.ReportFilter.Models;
using System.Data;
using System.Linq;

using System.Threading;
using System.Xml.XPath;
using System.Xml.Xsl;
using Microsoft.Win32;
using System.ComponentModel;

using _ixvivex.Funcoes;
using Ionic.Zip;
using System.Threading.Tasks;
using ContabilisComponents;

namespace Contabilis
{
    public partial class frmGerarTLFTFF : Office2007Form
    {

        /// <summary>
        /// Passed as the "acao" filter of the detail report in btnDetalhar_Click.
        /// </summary>
        private string tipoAcao;
        /// <summary>
        /// Read by ValidarCheckList, which rejects it when any row has status "Falha".
        /// </summary>
        private DataTable dtCheckList = new DataTable();
        private Exportacao exportacao;
        private List<ReportFilterResultModel> reportFilterResult = new List<ReportFilterResultModel>();

        //Pega Diretorio que sera salvo o arquivo/pasta
        private FolderBrowserDialog fbdDestino;
        private Panel pnBotes1;
        private ToolStrip miniToolStrip;
        private BackgroundWorker bgw;
        private System.Windows.Forms.Timer timer;
        /// <summary>
        /// Holds the tab names in step order once AdicionaTab runs. Next and Back find the current
        /// tab here and move to the neighbouring index.
        /// </summary>
        private ArrayList tbListagemPai = new ArrayList();
        private ButtonX btnVoltar;
        private ButtonX btnCancelar;
        private ButtonX btnNext;
        private bool fitrou = false;

        /// <summary>
        /// Turning off AutoGenerateColumns keeps only the designer columns, which bind through
        /// DataPropertyName. Without it, binding a DataTable would add an extra column for every
        /// field the query returns.
        /// </summary>
        public frmGerarTLFTFF()
        {
            InitializeComponent();
            gridConsulta.AutoGenerateColumns = false;
            chkListRamo.AutoGenerateColumns = false;
            chkListEconomico.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Maps a name stored in tbListagemPai to its TabItem. An unknown name yields null.
        /// </summary>
        private TabItem GetTabPage(string tab)
        {
            switch (tab)
            {
                case "tbOperacao": return tbOperacao;
                case "tbForma": return tbForma;
                case "tbRamo": return tbRamo;
                case "tbEconomico": return tbEconomico;
                case "tbPassoFinal": return tbPassoFinal;
                case "tbCheckList": return tbCheckList;
                default: return null;
            }
        }

        /// <summary>
        /// Appends each given TabItem to the tab control in array order.
        /// </summary>
        public static void AdicionarTab(DevComponents.DotNetBar.TabControl tab, TabItem[] controles)
        {
            foreach (TabItem control in controles)
            {
                tab.Tabs.Add(control);
            }
        }

        /// <summary>
        /// Detaches each given TabItem from the tab control. The item itself is kept, so it can be
        /// added back later.
        /// </summary>
        public static void RemoverTab(DevComponents.DotNetBar.TabControl tab, TabItem[] controles)
        {
            foreach (TabItem control in controles)
            {
                tab.Tabs.Remove(control);
            }
        }

        /// <summary>
        /// Leaves only the Operação tab, which becomes the wizard's first step.
        /// </summary>
        private void CarregarTab()
        {
            var contador = tbWizard.Tabs.Count;
            // Walks from the last index down, so each removal does not shift the indexes still to
            // be visited.
            for (int i = contador - 1; i >= 0; i--)
            {
                if (!tbWizard.Tabs[i].Name.Equals("tbOperacao"))
                {
                    tbWizard.Tabs.Remove(tbWizard.Tabs[i]);
                }
            }
            Funcoes.LimparCampo(this);
        }

        private void AdicionarEvento()
        {

        }

        private void RemoverEvento()
        {

        }

        /// <summary>
        /// Checks only the due date and the instalment count, in that order. It reports the first
        /// empty one and focuses it. The exercise combo and the optional fields are not checked
        /// here.
        /// </summary>
        private bool ValidaCampos()
        {
            // Strips the mask first, so a date box that shows only its mask characters counts as
            // empty.
            if (string.IsNullOrEmpty(_ixvivex.Tauro.Utils.ExtendedMethods.RemoveMask(mskVencimento.Text.Trim())))
            {
                MessageBox.Show("Selecione a Data de Vencimento!", "Data de Vencimento", MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskVencimento.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(cbbParcela.Text.Trim()))
            {
                MessageBox.Show("Selecione a Quantidade de Parcelas!", "Parcelas", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cbbParcela.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Resets the wizard, then fills the year combo. CarregarComboAno runs on the UI thread
        /// through Invoke from a worker task.
        /// </summary>
        private void frmGerarTLFTFF_Load(object sender, EventArgs e)
        {
            try
            {
                CarregarTab();
                // An exception inside Invoke surfaces as task.Exception. The continuation hands it
                // to TratarExcecao, so a failed year load does not escape Load.
                Task.Factory.StartNew(() =>
                {
                    Invoke(new Action(() =>
                    {
                        CarregarComboAno();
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
        }

        /// <summary>
        /// Builds a ContaCorrente for the current company and competence year and stores the new
        /// FEBRABAN sequence. int.Parse throws FormatException when nuSeqFebraban is not an
        /// integer.
        /// </summary>
        private void AtualizarNuSeqFebraban(string cdBanco, string cdAgencia, string nuConContaCorrente, string nuSeqFebraban)
        {
            var contaCorrente = new ContaCorrente();
            contaCorrente.NuCnpj = frmPrincipal.nu_cnpj;
            contaCorrente.DtAno = frmPrincipal.anoCompetencia;
            contaCorrente.CdBanco = cdBanco;
            contaCorrente.CdAgencia = cdAgencia;
            contaCorrente.NuContacorrente = nuConContaCorrente;
            contaCorrente.NuSeqfebraban = int.Parse(nuSeqFebraban);
            contaCorrente.AtualizarNuSeqFebraban();
        }

        /// <summary>
        /// Runs for every cell of the result grid and recolours the whole row. Red is used when
        /// "situacao" is exactly "Não Gerado", and blue for any other status.
        /// </summary>
        private void gridCheckList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridViewRow row = gridConsulta.Rows[e.RowIndex];
            string status = row.Cells["situacao"].Value.ToString();
            if (status == "Não Gerado")
            {
                row.DefaultCellStyle.ForeColor = Color.Red;
            }
            else
            {
                row.DefaultCellStyle.ForeColor = Color.Blue;
            }
        }

        /// <summary>
        /// Wired to the whole result tool strip. It opens the inconsistency detail report, filtered
        /// by company, reference year and tipoAcao.
        /// </summary>
        private void btnDetalhar_Click(object sender, EventArgs e)
        {
            MostraEspera vinculo = new MostraEspera();
            Relatorio relatorio = new Relatorio("relDetalheCheckListRH.frx");
            // The report viewer allows editing only for the "Root" profile.
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
            try
            {
                vinculo.Executar(true);
                frmRelatorio frm = new frmRelatorio();
                Hashtable parametros = new Hashtable
                {
                    {"@Titulo", "Relatório de Inconsistência"},
                    {"@Informativo", ""},
                    {"@Federacao", frmPrincipal.federacao},
                    {"@Empresa", frmPrincipal.nm_unidGestora},
                    {"@Exercicio", Funcoes.MesExtenso(frmPrincipal.mesReferencia) + "/" + frmPrincipal.anoReferencia},
                    {"@Sistema", frmPrincipal.RodapeReport}
                };

                Hashtable filtros = new Hashtable();
                filtros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                filtros["dt_ano"] = frmPrincipal.anoReferencia;
                filtros["acao"] = tipoAcao;

                DataSet relatorioInfo = Relatorio.getSource(filtros, "relDetalheCheckListRH.frx");
                relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                relatorio.RegistrarDados(relatorioInfo);
                relatorio.AddParametro(parametros);
                // The wait indicator is hidden before the viewer opens. The finally block hides it
                // again, so it also closes when an exception is thrown.
                vinculo.Executar(false);
                Viewer.Instance.AddRelatorio(relatorio);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                vinculo.Executar(false);
            }
        }

        /// <summary>
        /// Instalment rules typed on the last step, with columns qt_parcela and vl_ate. It is
        /// created on the first Adicionar.
        /// </summary>
        private DataTable DtItens = null;
        /// <summary>
        /// Ids of the units checked when leaving the Econômico step. It is rebuilt each time that
        /// step is passed.
        /// </summary>
        private DataTable DtEconomicoSelecionado = null;
        /// <summary>
        /// Scratch flag shared by Next and Imprimir to record whether any grid row is checked.
        /// </summary>
        private bool selecionado = false;


        /// <summary>
        /// Handles the step on the single visible tab. The switch validates it or does the step's
        /// work. A failing check returns before any tab moves. Then the inner loop swaps the tab
        /// for the next one in tbListagemPai.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            string verificaTab = "";
            int indice = 0;
            int posicao = 0;
            var contador = tbWizard.Tabs.Count;
            // CarregarTab and each swap leave one tab, so this loop normally runs once, with Count
            // read before the swap.
            for (int i = contador - 1; i >= 0; i--)
            {

                verificaTab = tbWizard.Tabs[i].Name.ToString();
                switch (verificaTab)
                {
                    // The step order is registered here, on the first Next, because tbListagemPai
                    // is empty until AdicionaTab runs.
                    case "tbOperacao":
                        AdicionaTab();
                        if (rdbSimulacao.Checked)
                        {
                            lblTipo.Text = "Simulação";
                        }
                        else
                        {
                            lblTipo.Text = "Geração";
                        }
                        break;
                    case "tbForma":
                        AdicionaTab();
                        if (rbtTLF.Checked)
                        {
                            labelX1.Text = "TLF";

                        }
                        else
                        {
                            labelX1.Text = "TFF";
                        }
                        // carregaRamo fills the branch grid through Invoke from a task. The UI
                        // thread is busy in this handler, so the grid is normally filled after the
                        // handler returns.
                        carregaRamo();
                        // Clears the "select all" box. Its CheckedChanged only touches rows
                        // already in the grid.
                        chkTodos.Checked = false;
                        break;
                    case "tbRamo":
                        // The first checked branch is enough to continue. Cell 0 is the checkbox
                        // column, and an unset cell is null.
                        selecionado = false;
                        foreach (DataGridViewRow dr in chkListRamo.Rows)
                        {
                            if (dr.Cells[0].Value != null && Convert.ToBoolean(dr.Cells[0].Value.ToString()))
                            {
                                selecionado = true;
                                break;
                            }
                        }
                        if (selecionado)
                        {
                            carregaEconomico();
                            chkTodosEconomico.Checked = false;
                        }
                        else
                        {
                            MessageBox.Show("Selecione o Ramo Atividade!", "Ramo Atividade", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        break;
                    case "tbEconomico":
                        selecionado = false;
                        foreach (DataGridViewRow dr in chkListEconomico.Rows)
                        {
                            if (dr.Cells[0].Value != null && Convert.ToBoolean(dr.Cells[0].Value.ToString()))
                            {
                                selecionado = true;
                                break;
                            }
                        }
                        if (selecionado)
                        {
                            // Only "id" is filled. valor, dtInicial and dtFinal are added as null
                            // and left to simularTaxa or gerarTaxa.
                            DtEconomicoSelecionado = new DataTable();
                            DtEconomicoSelecionado.Columns.Add("id", typeof(int));
                            DtEconomicoSelecionado.Columns.Add("valor", typeof(float));
                            DtEconomicoSelecionado.Columns.Add("dtInicial", typeof(DateTime));
                            DtEconomicoSelecionado.Columns.Add("dtFinal", typeof(DateTime));

                            foreach (DataGridViewRow dr in chkListEconomico.Rows)
                            {
                                if (dr.Cells[0].Value != null && Convert.ToBoolean(dr.Cells[0].Value.ToString()))
                                {
                                    DtEconomicoSelecionado.Rows.Add(dr.Cells["sq_economico"].Value, null, null, null);
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("Selecione o Econômico!", "Econômico", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        // The label on Next tells the user that the following step runs the
                        // simulation or the generation.
                        if (rdbSimulacao.Checked)
                        {
                            btnNext.Text = "Simular";
                        }
                        else
                        {
                            btnNext.Text = "Gerar";
                        }
                        break;
                    // The result step does not move to another tab. The button text decides the
                    // action: after a simulation it offers generation, and after a generation it
                    // prints the slips.
                    case "tbCheckList":
                        if(btnNext.Text == "Confirmar")
                        {
                            if(MessageBox.Show("Deseja realmente realizar a geração com base nos valores da simulação?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // Switching the radios makes ProcessarTLFTFF take the gerarTaxa
                                // branch. It reuses the units, year, date and rules entered for
                                // the simulation.
                                rdbSimulacao.Checked = false;
                                rdbGeracao.Checked = true;               
                                try
                                {
                                    ProcessarTLFTFF();
                                }
                                catch (Exception ex)
                                {
                                    // On failure the worker is cancelled and the progress panel
                                    // hidden. The return keeps the button text, so the user can
                                    // try again.
                                    if (bgw.IsBusy)
                                        bgw.CancelAsync();
                                    pnProgresso.Visible = false;
                                    Funcoes.TratarExcecao(ex);
                                    return;
                                }
                                btnNext.Text = "Imprimir DAM";
                            }
                        }
                        else if(btnNext.Text == "Imprimir DAM")
                        {
                            // Passes btnNext as sender. Its text "Imprimir DAM" makes
                            // btnImprimir_Click print from the result grid, not from the unit
                            // list.
                            btnImprimir_Click(sender, e);
                        }
                        break;
                    case "tbPassoFinal":
                        btnNext.Visible = true;

                        // A failed validation returns before processing and before the move to the
                        // result tab.
                        if(!ValidaCampos()) return;

                        try
                        {
                            ProcessarTLFTFF();
                        }
                        catch (Exception ex)
                        {
                            if (bgw.IsBusy)
                                bgw.CancelAsync();
                            pnProgresso.Visible = false;
                            Funcoes.TratarExcecao(ex);
                            return;
                        }
                        // After a simulation, Next offers confirmation. After a generation it
                        // offers printing.
                        if (rdbSimulacao.Checked)
                        {
                            btnNext.Text = "Confirmar";
                        }
                        else
                        {                       
                            btnNext.Text = "Imprimir DAM";
                        }
                        break;
                    default:
                        break;
                }

                // Finds the current tab in the step order, adds the next step's tab and removes
                // the current one. At the last step, tbCheckList, it stops without moving.
                for (int p = 0; p < tbListagemPai.Count; p++)
                {
                    if (verificaTab.Equals(tbListagemPai[p]))
                    {
                        indice = p;
                        posicao = p;
                        // tbCheckList has no following step, so the break avoids indexing past the
                        // end of tbListagemPai.
                        if (tbListagemPai[posicao].ToString().Equals("tbCheckList"))
                        {
                            break;
                        }
                        posicao = p + 1;
                        AdicionarTab(tbWizard, new[] { GetTabPage(tbListagemPai[posicao].ToString()) });
                        RemoverTab(tbWizard, new[] { GetTabPage(tbListagemPai[indice].ToString()) });
                        if (posicao < tbListagemPai.Count)
                        {
                            // Back stays hidden only while the Operação step is shown.
                            if (!tbListagemPai[posicao].ToString().Equals("tbOperacao"))
                                btnVoltar.Visible = true;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors Next without validation. It finds the current tab, swaps in the previous step,
        /// and restores the labels that step expects. Nothing happens at index 0.
        /// </summary>
        private void btnVoltar_Click(object sender, EventArgs e)
        {
            string verificaTab = "";
            btnNext.Visible = true;
            int indice = 0;
            int posicao = 0;
            var contador = tbWizard.Tabs.Count;
            for (int i = contador - 1; i >= 0; i--)
            {
                verificaTab = tbWizard.Tabs[i].Name.ToString();
                for (int p = 0; p < tbListagemPai.Count; p++)
                {
                    if (verificaTab.Equals(tbListagemPai[p]))
                    {
                        indice = p;
                        posicao = p;
                        // Index 0 is the Operação step, which has no previous step.
                        if (indice == 0)
                        {
                            break;
                        }
                        else
                        {
                            posicao = p - 1;
                            AdicionarTab(tbWizard, new[] { GetTabPage(tbListagemPai[posicao].ToString()) });
                            RemoverTab(tbWizard, new[] { GetTabPage(tbListagemPai[indice].ToString()) });
                            // Returning to the start clears the operation label that Next set.
                            if (tbListagemPai[posicao].ToString().Equals("tbOperacao"))
                            {
                                btnVoltar.Visible = false;
                                lblTipo.Text = "";
                            }
                            if (tbListagemPai[posicao].ToString().Equals("tbEconomico"))
                            {
                                btnNext.Text = "Próximo >";
                            }
                            // Next on the final step runs the processing whatever its text. Here
                            // the text shows "Simular" in simulation mode and "Confirmar"
                            // otherwise.
                            if (tbListagemPai[posicao].ToString().Equals("tbPassoFinal"))
                            {
                                if(rdbSimulacao.Checked)
                                {
                                    btnNext.Text = "Simular";
                                }
                                else
                                {
                                    btnNext.Text = "Confirmar";
                                }
                            }
                            break;
                        }
                    }
                }
            }
        }

        #region [ BackgroundWorker ]

        /// <summary>
        /// Shows a marquee while the fee calculation runs on the calling thread. The background
        /// worker only sleeps, so it does not do the calculation. The result table is bound to the
        /// result grid.
        /// </summary>
        private void ProcessarTLFTFF()
        {
            pnProgresso.Visible = true;
            // The worker is started before the panel styling and is cancelled once the calculation
            // returns.
            bgw.RunWorkerAsync();
            progressBar.Style = ProgressBarStyle.Marquee;
            progressBar.MarqueeAnimationSpeed = 10;
            lblTitulo.Text = "Gerando...";

            // Same four-column shape as DtEconomicoSelecionado. Only id and valor are filled from
            // the rules.
            DataTable dtParcelamento = new DataTable();
            dtParcelamento.Columns.Add("id", typeof(int));
            dtParcelamento.Columns.Add("valor", typeof(float));
            dtParcelamento.Columns.Add("dtInicial", typeof(DateTime));
            dtParcelamento.Columns.Add("dtFinal", typeof(DateTime));

            foreach (DataGridViewRow dr in gridViewParcelamento.Rows)
            {
                // Each rule becomes a row, with id as the instalment count and valor as the "up
                // to" amount. For example, "Até R$ 500,00, Qtd. 3" gives id 3 and valor 500. Both
                // cells are parsed from their text, so a null cell throws.
                dtParcelamento.Rows.Add(int.Parse(dr.Cells["qt_parcela"].Value.ToString()), double.Parse(dr.Cells["vl_ate"].Value.ToString()));
            }

            var tlftff = new Economico();
            tlftff.NuCnpj = frmPrincipal.nu_cnpj;
            var tipo = "TLF";
            if (rbtTFF.Checked)
                tipo = "TFF";
            // An empty minimum value or discount percent is sent as 0.
            if (rdbSimulacao.Checked)
            {
                gridConsulta.DataSource = tlftff.simularTaxa(DtEconomicoSelecionado, cbbAno.Text, !string.IsNullOrEmpty(txtValorMinimo.Text.Trim()) ? double.Parse(txtValorMinimo.Text.Trim()) : 0d, tipo, !string.IsNullOrEmpty(txtPercDeconto.Text.Trim()) ? double.Parse(txtPercDeconto.Text.Trim()) : 0d);
            }
            else
            {
                // The instalment count is the combo index plus one. "ÚNICA" at index 0 gives 1,
                // and "3 Parcelas" at index 2 gives 3. The due date is parsed from the masked
                // text, and "A" is passed as a fixed argument.
                gridConsulta.DataSource = tlftff.gerarTaxa(DtEconomicoSelecionado, dtParcelamento, cbbAno.Text, DateTime.Parse(mskVencimento.Text.Trim()), ((cbbParcela.SelectedIndex + 1)), !string.IsNullOrEmpty(txtValorMinimo.Text.Trim()) ? double.Parse(txtValorMinimo.Text.Trim()) : 0d, !string.IsNullOrEmpty(txtPercDeconto.Text.Trim()) ? double.Parse(txtPercDeconto.Text.Trim()) : 0d, txtMensagem.Text.Trim(), "A", tipo);
            }

            // Stops the sleeping worker as soon as the calculation is done.
            if (bgw.IsBusy)
                bgw.CancelAsync();

            pnProgresso.Visible = false;
        }

        /// <summary>
        /// Restores the buttons and returns the progress bar from marquee to an empty block bar. A
        /// cancelled run has no Error, so it also takes the success branch.
        /// </summary>
        private void bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                lblTitulo.Text = "Finalizado com sucesso!";
                btnNext.Enabled = true;
                btnVoltar.Enabled = true;
                btnCancelar.Enabled = true;
            }
            else
            {
                Funcoes.TratarExcecao(e.Error);
                progressBar.Value = progressBar.Maximum;
            }

            progressBar.MarqueeAnimationSpeed = 0;
            progressBar.Style = ProgressBarStyle.Blocks;
            progressBar.Value = 0;
        }

        /// <summary>
        /// Forwards each generated file's record count and name to the worker's progress report.
        /// </summary>
        private void exportacao_AposGerarArquivo(string nmArquivo, ProgressBarEventArgs e)
        {
            bgw.ReportProgress(e.Registro, nmArquivo);
        }

        /// <summary>
        /// Sleeps p milliseconds 11 times, for i from 0 through 10. TarefaLonga(100) takes about
        /// 1.1 s and TarefaLonga(500) about 5.5 s.
        /// </summary>
        private void TarefaLonga(Int32 p)
        {
            for (Int32 i = 0; i <= 10; i++)
            {
                Thread.Sleep(p);
            }
        }
        /// <summary>
        /// Waits in two stages and checks for cancellation after each. The run lasts at most about
        /// 6.6 s, and a cancel is seen at the next check.
        /// </summary>
        private void bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            TarefaLonga(100);
            if (bgw.CancellationPending)
            {
                e.Cancel = true;
            }
            else
            {
                TarefaLonga(500);
                if (bgw.CancellationPending)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Shows the file name and the "N de Total Registro(s)" count. The percentage is used
        /// directly as the progress bar value.
        /// </summary>
        private void bgw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            lblTitulo.Text = "Arquivo : " + e.UserState.ToString();
            progressBar.Value = e.ProgressPercentage;
            lblTotal.Text = e.ProgressPercentage.ToString() + " de " + exportacao.TotalSelecionado + " Registro(s)";
        }

        #endregion [ BackgroundWorker ]

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Disables the timer after one tick, so each enabling restarts the worker once.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            if (bgw.IsBusy)
                bgw.CancelAsync();

            bgw.RunWorkerAsync();

            timer.Enabled = false;
        }

        /// <summary>
        /// The form has KeyPreview set, so Escape closes it from any control.
        /// </summary>
        private void frmExportaTC_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Sets every item of the list to the state of the given checkbox.
        /// </summary>
        private void CheckAll(CheckBox chk, CheckedListBox lb)
        {
            for (int i = 0; i < lb.Items.Count; i++)
            {
                lb.SetItemChecked(i, chk.Checked);
            }
        }
        /// <summary>
        /// Returns false at the first row whose trimmed status is "Falha". An empty table returns
        /// true.
        /// </summary>
        private bool ValidarCheckList()
        {
            for (int i = (dtCheckList.Rows.Count - 1); i >= 0; i--)
            {
                if (dtCheckList.Rows[i]["status"].ToString().Trim() == "Falha")
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Copies the "select all" state into the checkbox cell of every branch row currently in
        /// the grid.
        /// </summary>
        private void chkTodos_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dr in chkListRamo.Rows)
            {
                dr.Cells[0].Value = chkTodos.Checked;
            }
        }

        /// <summary>
        /// Does the same as chkTodos_CheckedChanged for the unit grid.
        /// </summary>
        private void chkTodosEconomico_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dr in chkListEconomico.Rows)
            {
                dr.Cells[0].Value = chkTodosEconomico.Checked;
            }
        }

        #region [ Metodos ]
        /// <summary>
        /// Rebuilds the step order from scratch. Calling it again leaves the same six entries, with
        /// no duplicates.
        /// </summary>
        private void AdicionaTab()
        {
            tbListagemPai.Clear();
            tbListagemPai.Add("tbOperacao");
            tbListagemPai.Add("tbForma");
            tbListagemPai.Add("tbRamo");
            tbListagemPai.Add("tbEconomico");
            tbListagemPai.Add("tbPassoFinal");
            tbListagemPai.Add("tbCheckList");
        }

        private void ExportarArquivos()
        {
        }

        /// <summary>
        /// Queries the company's activity branches and binds them to the branch grid. Invoke runs
        /// the query and the binding on the UI thread, and the continuation reports any exception.
        /// </summary>
        private void carregaRamo()
        {
            Task.Factory.StartNew(() =>
            {
                Invoke(new Action(() =>
                {
                    Hashtable filtros = new Hashtable();
                    filtros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    chkListRamo.DataSource = RamoAtividade.Consultar(null, filtros);
                }));
            }).ContinueWith(task =>
            {
                if (task.Exception != null) Funcoes.TratarExcecao(task.Exception);
            });
        }

        /// <summary>
        /// Collects the units of every checked branch that have the chosen fee flag set to "1".
        /// Non-empty results are merged into one table. If nothing matches, the grid gets a null
        /// source.
        /// </summary>
        private void carregaEconomico()
        {
            DataTable dtEconomico = null;
            foreach (DataGridViewRow dr in chkListRamo.Rows)
            {
                if (dr.Cells[0].Value != null && Convert.ToBoolean(dr.Cells[0].Value.ToString()))
                {
                    Hashtable filtros = new Hashtable();
                    filtros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    filtros["sq_ramoAtividade"] = Convert.ToInt32(dr.Cells["sq_ramoAtividade"].Value);
                    if (rbtTFF.Checked)
                    {
                        filtros["tff"] = "1";
                    }
                    else
                    {
                        filtros["tlf"] = "1";
                    }
                    // One query per checked branch. For example, checking two branches makes two
                    // calls, and their rows are merged into the first non-empty table.
                    DataTable dtRamo = Economico.ConsultarCompletoTlfTff(null, filtros);
                    if (dtRamo.Rows.Count > 0)
                    {
                        // The first non-empty result becomes the target table, and later ones are
                        // merged into it.
                        if (dtEconomico == null)
                        {
                            dtEconomico = dtRamo;
                        }
                        else
                        {
                            dtEconomico.Merge(dtRamo);
                        }
                    }
                }
            }
            chkListEconomico.DataSource = dtEconomico;
        }

        /// <summary>
        /// Creates the rules table on first use, appends the typed rule and rebinds the grid. The
        /// table persists, so rules accumulate until removed.
        /// </summary>
        private void AdicionarItens()
        {
            if (DtItens == null)
            {
                DtItens = new DataTable();
                DtItens.Columns.Add(new DataColumn("qt_parcela"));
                DtItens.Columns.Add(new DataColumn("vl_ate", typeof(double)));
            }
            DataRow row = DtItens.NewRow();
            row["qt_parcela"] = cbbRegraParcela.Text.Trim();
            // The text is stored in a double column, so the DataRow converts it. Text that cannot
            // be converted throws.
            row["vl_ate"] = txtRegraValor.Text;
            DtItens.Rows.Add(row);
            gridViewParcelamento.DataSource = DtItens;
        }

        /// <summary>
        /// Rejects a rule whose instalment count is already listed. The value does not matter: a
        /// second "Qtd. 3" rule is refused even with a different amount.
        /// </summary>
        private bool NaoExisteItemDuplicado()
        {
            if (DtItens != null)
            {
                if (DtItens.Rows.Count != 0 && DtItens.Select("qt_parcela = '" + cbbRegraParcela.Text.Trim() + "'").Length != 0)
                {
                    MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Both the amount and the count are required. On success both inputs are cleared, ready
        /// for the next rule.
        /// </summary>
        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtRegraValor.Text.Trim()) && !string.IsNullOrEmpty(cbbRegraParcela.Text.Trim()))
            {
                if (NaoExisteItemDuplicado())
                {
                    AdicionarItens();
                    txtRegraValor.Text = "";
                    cbbRegraParcela.Text = "";
                }
            }
            else
            {
                if (string.IsNullOrEmpty(txtRegraValor.Text.Trim()))
                {
                    MessageBox.Show("Por favor preencha o campo Até R$.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (string.IsNullOrEmpty(cbbRegraParcela.Text.Trim()))
                {
                    MessageBox.Show("Por favor preencha o Qtd.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Deletes every rule whose checkbox is ticked, after a confirmation.
        /// </summary>
        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (DtItens != null)
                {
                    // Grid row i matches DefaultView row i because the grid is bound to DtItens.
                    // Going backwards keeps the lower indexes valid while rows are removed.
                    for (int i = DtItens.DefaultView.Count - 1; i >= 0; i--)
                    {
                        bool marcado = gridViewParcelamento.Rows[i].Cells[0].Value != null && Convert.ToBoolean(gridViewParcelamento.Rows[i].Cells[0].Value.ToString());
                        if (marcado) DtItens.DefaultView[i].Delete();
                    }
                    // Commits the deletions so the rows leave the table. The rebinding then shows
                    // only the remaining rules.
                    DtItens.AcceptChanges();
                    gridViewParcelamento.DataSource = DtItens;
                }
            }
        }

        #endregion [ Metodos ]

        #region [ Campos ]

        /// <summary>
        /// Prints DAM slips through two paths. The path depends on the sending ButtonX's text: the
        /// unit step's button prints the checked units, and btnNext prints the generated result
        /// rows. Both paths share the company, year, issue date and tributo filters.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            MostraEspera vinculo = new MostraEspera();
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
            try
            {
                vinculo.Executar(true);
                Hashtable parametros = new Hashtable
                {
                    {"@Titulo", ""},
                    {"@Informativo", ""},
                    {"@Federacao", frmPrincipal.federacao},
                    {"@Empresa", frmPrincipal.nm_unidGestora},
                    {"@Usuario", frmPrincipal.nm_Usuario},
                    {"@Sistema", frmPrincipal.RodapeReport}
                };

                Hashtable filtrosParTributos = new Hashtable();
                filtrosParTributos["nu_cnpj"] = frmPrincipal.nu_cnpj;
                DataTable dtTributos = ParametrosTributos.ConsultarCompleta("", filtrosParTributos);
                // Both id lists start with "-1" so they are never empty. Checking units 12 and 40
                // gives "-1,12,40", and checking none gives "-1".
                StringBuilder sbContribuinte = new StringBuilder();
                sbContribuinte.Append("-1");
                StringBuilder sbEconomico = new StringBuilder();
                sbEconomico.Append("-1");

                Hashtable filtros = new Hashtable();
                // The unit-step button lists checked unit ids under "listEconomico". The other
                // path lists contributor ids under "listContribuinte".
                if (((DevComponents.DotNetBar.ButtonX)sender).Text.Trim() == "Imprimir taxa existente")
                {
                    selecionado = false;
                    foreach (DataGridViewRow dr in chkListEconomico.Rows)
                    {
                        if (dr.Cells[0].Value != null && Convert.ToBoolean(dr.Cells[0].Value.ToString()))
                        {
                            selecionado = true;
                            break;
                        }
                    }
                    if (selecionado)
                    {
                        foreach (DataGridViewRow dr in chkListEconomico.Rows)
                        {
                            if (dr.Cells["checkEconomico"].Value != null && Convert.ToBoolean(dr.Cells["checkEconomico"].Value.ToString()))
                            {
                                sbContribuinte.Append("," + dr.Cells["sq_economico"].Value);
                            }
                        }                        
                    }
                    filtros["listEconomico"] = sbContribuinte.ToString();
                }
                else
                {
                    foreach (DataGridViewRow dr in gridConsulta.Rows)
                    {
                        // Only rows whose status is "GERADO", compared case-insensitively, are
                        // printed.
                        if (dr.Cells["situacao"].Value != null && dr.Cells["situacao"].Value.ToString().ToUpper() == "GERADO")
                        {
                            sbContribuinte.Append("," + dr.Cells["sq_contribuinte"].Value);
                        }
                    }
                    filtros["listContribuinte"] = sbContribuinte.ToString();
                }

                filtros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                // Uses the competence year from the main form, not the year chosen in cbbAno.
                filtros["dt_ano"] = frmPrincipal.anoCompetencia;
                filtros["dt_emissao"] = (Funcoes.DataHoraServidor()).ToShortDateString();
                // Takes the TLF or TFF tributo from the first fee-parameter row. An empty value is
                // sent as -1.
                if (rbtTLF.Checked)
                {
                    if (!string.IsNullOrEmpty(dtTributos.DefaultView[0]["sq_tributoTlf"].ToString()))
                        filtros["sq_tributo"] = int.Parse(dtTributos.DefaultView[0]["sq_tributoTlf"].ToString());
                    else
                        filtros["sq_tributo"] = -1;
                }
                else
                {
                    if (!string.IsNullOrEmpty(dtTributos.DefaultView[0]["sq_tributoTff"].ToString()))
                        filtros["sq_tributo"] = int.Parse(dtTributos.DefaultView[0]["sq_tributoTff"].ToString());
                    else
                        filtros["sq_tributo"] = -1;
                }

                // The first table decides between a no-movement report and the DAM report.
                DataSet relatorioInfo = Relatorio.getSource(filtros, new[] { "DamTaxa.frx", "DamTaxaParcela.frx" });
                Relatorio relatorio;

                if (relatorioInfo.Tables[0].Rows.Count == 0)
                {
                    relatorio = new Relatorio("relSemMovimento.frx");
                }
                else
                {
                    relatorio = new Relatorio("relDamTaxa.frx");

                    // The mayor's signature is added when a signature exists and either the
                    // reference month is earlier than the previous reference month or the year is
                    // closed.
                    if ((int.Parse(Funcoes.MesNumerico(frmPrincipal.mesReferencia)) < int.Parse(frmPrincipal.mesReferenciaAnt) || frmPrincipal.AnoEncerrado) && frmPrincipal.AssinaturaPrefeito != null)
                    {
                        relatorio.AddImagem("im_prefeito", frmPrincipal.AssinaturaPrefeito);
                  
                    }
                    relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                    // Passed by ref, so relatorioInfo may be replaced before it is registered.
                    frmRelatorioTributos.setImagemBancoRelatorio(relatorio, ref relatorioInfo);

                }
                relatorio.RegistrarDados(relatorioInfo, new _ixvivex.Tauro.Components.ReportFilter.Main.ReportFilter("").getFilterData());
                relatorio.AddParametro(parametros);
                vinculo.Executar(false);
                Viewer.Instance.AddRelatorio(relatorio);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                vinculo.Executar(false);
            }
        }

        private void btnDetalhar_Click_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fills the exercise combo with the parameter years up to the reference year, newest
        /// first, and selects the reference year.
        /// </summary>
        private void CarregarComboAno()
        {
            Hashtable filtros = new Hashtable();
            filtros["nu_cnpj"] = frmPrincipal.nu_cnpj;
            DataTable dtParametros = Parametros.Consultar(null, filtros);
            // For example, a reference year of 2020 keeps only parameter rows with dt_ano up to
            // 2020.
            string filtroAno = "dt_ano <= " + frmPrincipal.anoReferencia;
            string ordem = "dt_ano Desc";
            DataRow[] anos = dtParametros.Select(filtroAno, ordem);
            // CopyToDataTable throws when no row matches. The exception reaches the Load
            // continuation through Invoke.
            cbbAno.DataSource = anos.CopyToDataTable();
            cbbAno.ValueMember = "dt_ano";
            cbbAno.DisplayMember = "dt_ano";
            // If the reference year is not in the list, the value does not match any item.
            cbbAno.SelectedValue = frmPrincipal.anoReferencia;
        }
    }
    #endregion [ Campos ]
}
