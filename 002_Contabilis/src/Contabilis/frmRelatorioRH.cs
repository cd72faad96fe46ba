/*
 * Prints the human-resources report chosen on the selected tab for one month of the reference
 * year, optionally narrowed by that report's filter dialog. The print and filter buttons both call
 * ImprimirRelatorio, which sets the month and template fields and starts a background worker. The
 * worker's DoWork builds the query keys, adds any filter values and fetches the DataSet. Its
 * completion handler, on the UI thread, builds the parameters and signature, picks the template
 * (no-movement when empty) and shows the shared viewer. The fields report, AnoMesSelecionado, keys
 * and reportFilterResult carry state between these steps, so they must be set before the worker
 * starts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components.ReportFilter.Main;
using _ixvivex.Tauro.Components.ReportFilter.Models;
using DevComponents.DotNetBar;

namespace Contabilis
{
    /// <summary>
    /// Relatórios do RH (a tela de relatórios do módulo, como as dos outros módulos): o relatório escolhido nas abas é
    /// impresso para o mês escolhido, com os filtros do relatório quando ele os tem (btnFiltrar).
    /// </summary>
    public partial class frmRelatorioRH : Office2007Form
    {
        /// <summary>
        /// Set by ImprimirRelatorio on the UI thread and read later by the worker, together with
        /// report.
        /// </summary>
        private string AnoMesSelecionado;
        private string report;
        /// <summary>
        /// Replaced by each use of the filter dialog; the completion handler reads its filter data
        /// when registering the report data.
        /// </summary>
        ReportFilter reportFilter = new ReportFilter("");
        /// <summary>
        /// Cleared by a plain print and replaced by the filter dialog's results; DoWork copies each
        /// entry into the query keys.
        /// </summary>
        private List<ReportFilterResultModel> reportFilterResult = new List<ReportFilterResultModel>();
        MostraEspera espera = new MostraEspera();
        private BackgroundWorker bgwRelatorio = new BackgroundWorker();

        public frmRelatorioRH()
        {
            InitializeComponent();

            // Must run after InitializeComponent, since it attaches handlers to the radio buttons
            // that method creates.
            setLabelInformativo();

            _ixvivex.Report.Viewer.Instance.PermiteEdicao = (frmPrincipal.nm_Perfil == "Root");
            // ReportProgress(0) in DoWork throws unless progress reporting is enabled.
            bgwRelatorio.WorkerReportsProgress = true;
            bgwRelatorio.ProgressChanged += bgwRelatorio_ProgressChanged;
            bgwRelatorio.DoWork += bgwRelatorio_DoWork;
            bgwRelatorio.RunWorkerCompleted += bgwRelatorio_RunWorkerCompleted;
            CarregarComboMes();
        }

        /// <summary>
        /// Both tables are reused: getParametro and getKeys clear and refill them and return the
        /// same instance, so earlier values never carry over.
        /// </summary>
        private Hashtable parametro = new Hashtable();
        private Hashtable keys = new Hashtable();

        private Hashtable getParametro(string report)
        {
            parametro.Clear();
            parametro["@Contador"] = frmPrincipal.nm_contador;
            parametro["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
            parametro["@Federacao"] = frmPrincipal.federacao;
            parametro["@Empresa"] = frmPrincipal.nm_unidGestora;
            parametro["@Exercicio"] = cbbMes.Text + "/" + frmPrincipal.anoReferencia;
            parametro["@Sistema"] = frmPrincipal.RodapeReport;
            parametro["@Informativo"] = "";

            switch (report)
            {
                case "relContraCheque.frx":
                    parametro["@Titulo"] = "Contracheque";
                    break;
                case "relResumoFolhaPagamento.frx":
                    parametro["@Titulo"] = "Resumo da Folha de Pagamento";
                    break;
                case "relFuncionarioLotacao.frx":
                    parametro["@Titulo"] = "Funcionários por Lotação";
                    break;
            }
            return parametro;
        }

        private Hashtable getKeys(string report, string AnoMesSelecionado)
        {
            keys.Clear();
            keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
            // The year is the first four characters of the year+month string.
            keys["dt_ano"] = AnoMesSelecionado.Substring(0, 4);
            keys["dt_anoMes"] = AnoMesSelecionado;
            switch (report)
            {
                case "relContraCheque.frx":
                case "relResumoFolhaPagamento.frx":
                    // Only the payslip and payroll-summary templates get an empty tp_lancamento
                    // key.
                    keys["tp_lancamento"] = "";
                    break;
            }
            return keys;
        }

        #region BackgroundWork

        /// <summary>
        /// Raised on the UI thread, so the button and wait indicator can be changed safely here,
        /// before the query runs.
        /// </summary>
        private void bgwRelatorio_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage == 0)
            {
                btnImprimir.Enabled = false;
                espera.Executar(true);
            }
        }

        /// <summary>
        /// Runs on a worker thread; it uses only fields set before the worker started.
        /// </summary>
        private void bgwRelatorio_DoWork(object sender, DoWorkEventArgs e)
        {
            bgwRelatorio.ReportProgress(0);

            getKeys(report, AnoMesSelecionado);

            for (int i = 0; i < reportFilterResult.Count; i++)
            {
                // Every filter field except fl_exibirFiltro becomes a query key, overwriting a key
                // of the same name set by getKeys.
                if (reportFilterResult[i].FieldName != "fl_exibirFiltro")
                {
                    keys[reportFilterResult[i].FieldName] = reportFilterResult[i].FieldValue;
                }
            }
            // The payroll summary is fetched together with the withholding template, so both
            // templates' data arrive in one DataSet.
            if (report == "relResumoFolhaPagamento.frx")
                e.Result = Relatorio.getSource(keys, new[] { report, "relResumoRetencaoFolhaPagamento.frx" });
            else
                e.Result = Relatorio.getSource(keys, report);
        }

        private void bgwRelatorio_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnImprimir.Enabled = true;
            espera.Executar(false);
            if (e.Error == null)
            {
                DataSet relatorioDados = (DataSet)e.Result;
                parametro = getParametro(report);
                try
                {
                    string tipoRelatorio = report;
                    // An empty first table switches to the no-movement template, while
                    // NomeRelatorioAssinatura below keeps the chosen report's name for the
                    // signature.
                    string modelo = relatorioDados.Tables[0].Rows.Count == 0 ? "relSemMovimento.frx" : report;
                    Relatorio relatorio = new Relatorio(modelo);
                    relatorio.NomeRelatorioAssinatura = tipoRelatorio;
                    // The DataSet is passed by reference, so the signature step may replace it
                    // before it is registered.
                    AssinaturaRelatorio.setAssinaturaRelatorio(relatorio, ref relatorioDados, keys, frmPrincipal.flExibirAssinaturaDigitalizada);
                    relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                    relatorio.AddParametro(parametro);
                    relatorio.RegistrarDados(relatorioDados, reportFilter.getFilterData());
                    Viewer.Instance.AddRelatorio(relatorio);
                    Viewer.Instance.Show();
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
            }
            else
            {
                Funcoes.TratarExcecao(e.Error);
            }
        }

        #endregion

        /// <summary>
        /// Only radio buttons placed directly on a tab page are wired; buttons inside nested
        /// containers would not update the label or filter button.
        /// </summary>
        private void setLabelInformativo()
        {
            foreach (TabPage tab in tabRelatorios.TabPages)
            {
                foreach (Control c in tab.Controls)
                {
                    RadioButton radioButton = c as RadioButton;
                    if (radioButton != null)
                        radioButton.Click += radio_Click;
                }
            }
        }

        private void radio_Click(object sender, EventArgs e)
        {
            lblRelatorio.Text = ((RadioButton)sender).Text;
            // The filter button is enabled only when a filter exists for the clicked report's
            // template.
            btnFiltrar.Enabled = ReportFilter.FilterContains(((RadioButton)sender).Tag);
        }

        private void CarregarComboMes()
        {
            for (int i = 1; i <= 12; i++)
                cbbMes.Items.Add(Funcoes.MesExtenso(i.ToString("00")));
            // Takes the month from characters 5-6 of the year+month reference, so a month part of
            // "07" selects index 6, July; a reference shorter than six characters falls back to
            // today's month.
            string mes = string.IsNullOrEmpty(frmPrincipal.anoMesReferencia) || frmPrincipal.anoMesReferencia.Length < 6
                ? DateTime.Today.Month.ToString("00") : frmPrincipal.anoMesReferencia.Substring(4, 2);
            int indice = int.Parse(mes) - 1;
            // An index outside 0-11 selects January; a non-numeric month makes int.Parse throw,
            // which nothing in the constructor catches.
            cbbMes.SelectedIndex = indice >= 0 && indice < 12 ? indice : 0;
        }

        private void ImprimirRelatorio()
        {
            // Index 2 becomes "03", appended to the reference year.
            AnoMesSelecionado = frmPrincipal.anoReferencia + (cbbMes.SelectedIndex + 1).ToString("00");
            report = Funcoes.RadioButtonTag(tabRelatorios.SelectedTab);
            if (string.IsNullOrEmpty(report))
            {
                MessageBox.Show("Escolha o relatório.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (!bgwRelatorio.IsBusy)
                bgwRelatorio.RunWorkerAsync();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // A plain print drops filter values chosen earlier, so the query uses only the default
            // keys.
            reportFilterResult.Clear();
            ImprimirRelatorio();
        }

        /// <summary>
        /// Os filtros do relatório escolhido (o contracheque de um funcionário, por exemplo) e a impressão.
        /// </summary>
        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                string radio = Funcoes.RadioButtonTag(tabRelatorios.SelectedTab);
                // The dialog is created for the template of the report selected on the current
                // tab; cancelling it prints nothing.
                reportFilter = new ReportFilter(radio);
                if (reportFilter.ShowDialog() == DialogResult.OK)
                {
                    reportFilterResult = reportFilter.ResultCollection;
                    ImprimirRelatorio();
                }
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void frmRelatorioRH_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
