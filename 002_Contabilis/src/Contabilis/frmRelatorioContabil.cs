/*
 * Lets the user pick an accounting report with a radio button, optionally narrow it through a
 * filter dialog, and shows the result in the shared report viewer. Each radio button's Tag holds
 * the report layout name, and both the print and filter buttons end in ImprimirRelatorio, which
 * stores the chosen month and layout name in fields and starts a BackgroundWorker. The worker
 * builds query keys from getKeys plus any filter results and fetches a DataSet off the UI thread.
 * The completion handler, back on the UI thread, builds header parameters with getParametro, picks
 * the layout and hands it to the viewer. The two synthetic report variants reuse the analytic data
 * source, filter and layout, and differ only by the fl_sintetico key and the title.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components.ReportFilter.Main;
using _ixvivex.Tauro.Components.ReportFilter.Models;
using System.Data;
using _ixvivex.Report;
using System.Collections.Generic;
using System.ComponentModel;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    public partial class frmRelatorioContabil : Office2007Form
    {
        /// <summary>
        /// Starts with an empty report name; btnFiltrar_Click replaces it. The completion handler
        /// reads this instance's filter data whichever button started the run.
        /// </summary>
        private ReportFilter reportFilter = new ReportFilter("");
        /// <summary>
        /// Field/value pairs chosen in the filter dialog. They are merged into the query keys, and
        /// getParametro reads dt_periodo and fl_consolidado from them.
        /// </summary>
        private List<ReportFilterResultModel> reportFilterResult = new List<ReportFilterResultModel>();
        private MostraEspera espera = new MostraEspera();
        /// <summary>
        /// Shared, reused tables. getParametro and getKeys clear and refill them on each run
        /// instead of allocating new ones, so callers must not hold on to an earlier result.
        /// </summary>
        private Hashtable parametro = new Hashtable();
        private Hashtable keys = new Hashtable();
        /// <summary>
        /// Year followed by the two-digit month, fed to the dt_anoMes key; MesSelecionado keeps the
        /// combo text for the header.
        /// </summary>
        private string AnoMesSelecionado;
        private string MesSelecionado;
        /// <summary>
        /// Only one run can be active at a time, because the fields above are written before
        /// RunWorkerAsync and read by both worker callbacks.
        /// </summary>
        private BackgroundWorker bgwRelatorio = new BackgroundWorker();
        private bool filtrouPorData = false;
        /// <summary>
        /// The selected layout name. The completion handler overwrites it with the layout actually
        /// loaded, and the next print reads it again from the radio buttons.
        /// </summary>
        private string report;
        private Hashtable radioButtonCollection;


        /// <summary>
        /// Rebuilds the table on every read. It maps each non-empty radio-button Tag to that
        /// button's caption across the whole control tree, and a later button with the same Tag
        /// replaces the earlier entry.
        /// </summary>
        public Hashtable RadioButtonCollection
        {
            get
            {
                radioButtonCollection = new Hashtable();
                isRadioButton(this);
                return radioButtonCollection;
            }
        }

        /// <summary>
        /// Recurses depth-first through every child, including containers that are not radio
        /// buttons. The exact type-name match leaves out subclasses of RadioButton.
        /// </summary>
        private void isRadioButton(Control c)
        {
            foreach (Control control in c.Controls)
            {
                //Se for RadioButton, adiciona na hashtable
                if (control.GetType().ToString() == "System.Windows.Forms.RadioButton" && control.Tag != null && !string.IsNullOrEmpty(control.Tag.ToString()))
                {
                    radioButtonCollection[control.Tag.ToString()] = control.Text;
                }
                isRadioButton(control);
            }
        }


        /// <summary>
        /// Builds the header values for the layout. The title is chosen from the report name the
        /// user selected, before any synthetic-to-analytic remapping, so synthetic reports keep
        /// their own title.
        /// </summary>
        private Hashtable getParametro(string report)
        {
            parametro.Clear();

            //Pegar Data Inserida no Filtro
            ReportFilterResultModel data = ReportFilter.getReportFilterResultByField(reportFilterResult, "dt_periodo");
            ReportFilterResultModel consolidado = ReportFilter.getReportFilterResultByField(reportFilterResult, "fl_consolidado"); ;

            parametro["@Contador"] = frmPrincipal.nm_contador;
            parametro["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
            parametro["@Federacao"] = frmPrincipal.federacao;
            parametro["@Empresa"] = frmPrincipal.nm_unidGestora;
            // A dt_periodo filter value is expected to hold two parts separated by '|'. "A|B"
            // yields "De A à B"; without that filter the header shows the month text, a slash and
            // the reference year.
            parametro["@Exercicio"] = (data != null) ? "De " + data.FieldValue.Split('|')[0] + " à " + data.FieldValue.Split('|')[1] : MesSelecionado + "/" + frmPrincipal.anoReferencia;
            parametro["@Sistema"] = frmPrincipal.RodapeReport;
            parametro["@Informativo"] = "";

            switch (report)
            {
                case "relPlanoContas.frx":
                    parametro["@Titulo"] = "Plano de Contas";
                    break;
                case "relDemonstrativoFluxoCaixa.frx":
                    parametro["@Titulo"] = "Demonstrativo do Fluxo de Caixa";
                    break;
                case "relDemonstrativoFluxoCaixaFundacao.frx":
                    parametro["@Titulo"] = "Demonstrativo do Fluxo de Caixa";
                    break;
                case "relDemonstrativoResultadoExercicio.frx":
                    parametro["@Titulo"] = "Demonstrativo do Resultado do Exercício";
                    break;
                case "relTermoConferenciaCaixa.frx":
                    parametro["@Titulo"] = "Termo Conferência de Caixa";
                    break;
                case "relBalanceteFinanceiro.frx":
                    parametro["@Titulo"] = "Balancete Financeiro";
                    break;
                case "relBalanceteContabilSintetico.frx":
                    parametro["@Titulo"] = "Balancete Contábil (Espelho)";
                    break;
                case "relBalanceteContabil.frx":
                    parametro["@Titulo"] = "Balancete Contábil Analítico";
                    break;
                case "relRazao.frx":
                    // For this one CNPJ the same layout is titled as a verification balance sheet;
                    // every other entity gets the ledger-statement title.
                    if (frmPrincipal.nu_cnpj == "13161344000124")
                    {
                        parametro["@Titulo"] = "Balancete Analítico de Verificação";
                    }
                    else
                    {
                        parametro["@Titulo"] = "Demonstrativo Contas do Razão";
                    }
                    break;
                case "relRazaoSintetico.frx":
                    if (frmPrincipal.nu_cnpj == "13161344000124")
                    {
                        parametro["@Titulo"] = "Balancete de Verificação - Sintético";
                    }
                    else
                    {
                        parametro["@Titulo"] = "Demonstrativo Contas do Razão - Sintético";
                    }
                    break;
                case "relBalanceteVerificacao.frx":
                    parametro["@Titulo"] = "Balancete de Verificação";
                    break;
                case "relBalanceteVerificacaoSintetico.frx":
                    parametro["@Titulo"] = "Balancete de Verificação - Sintético";
                    break;
                case "relLivroDiario.frx":
                    parametro["@Titulo"] = "Livro Diário";
                    break;
                case "relLivroCaixa.frx":
                    parametro["@Titulo"] = "Livro Caixa";
                    break;
                case "relLivroRazao.frx":
                    parametro["@Titulo"] = "Livro Razão";
                    break;
                case "relLivroRazaoCentroCusto.frx":
                    parametro["@Titulo"] = "Livro Razão por Centro de Custo";
                    break;
                case "relRPExercicioAnterior.frx":
                    parametro["@Titulo"] = "Movimentação de Restos a Pagar do Exercício Anterior";
                    break;
                case "relInformesMensais.frx":
                    parametro["@Titulo"] = "Resumo Informes Mensais";
                    break;
                case "relEventosPcasp.frx":
                    parametro["@Titulo"] = "Eventos PCASP";
                    break;   
                case "relanexoXIIBalancoOrcamentario.frx":
                    parametro["@Titulo"] = "Balancete Orçamentário";
                    break;    
            }

            // Appends the consolidated suffix only when the filter returned the exact text "True".
            // If no case above matched, the title ends up as just the suffix or an empty string.
            parametro["@Titulo"] += (consolidado != null && consolidado.FieldValue == "True") ? " - Consolidado" : "";


            return parametro;
        }

        /// <summary>
        /// Sets the base query keys for each layout: every case sets CNPJ and year. Most also
        /// restrict by dt_anoMes, the plan of accounts, cash-flow, income-statement and event
        /// reports do not, and an unknown report leaves the table empty.
        /// </summary>
        private Hashtable getKeys(string report, string AnoMesSelecionado)
        {
            keys.Clear();

            switch (report)
            {
                case "relPlanoContas.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    break;
                case "relDemonstrativoFluxoCaixa.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    break;
                case "relDemonstrativoFluxoCaixaFundacao.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    break;
                case "relDemonstrativoResultadoExercicio.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    break;
                case "relTermoConferenciaCaixa.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;                    
                    break;
                case "relBalanceteFinanceiro.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relBalanceteContabilSintetico.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relBalanceteContabil.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relRazao.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relRazaoSintetico.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    // This flag is what separates the synthetic data from the analytic one, since
                    // both are fetched through relRazao.frx.
                    keys["fl_sintetico"] = true;
                    break;
                case "relBalanceteVerificacao.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relBalanceteVerificacaoSintetico.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    keys["fl_sintetico"] = true;
                    break;
                case "relLivroDiario.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relLivroCaixa.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relLivroRazao.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relLivroRazaoCentroCusto.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relRPExercicioAnterior.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relInformesMensais.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relEventosPcasp.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    break;
                case "relanexoXIIBalancoOrcamentario.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    // Passed as false for the budget-balance layout.
                    keys["fl_balanco"] = false;
                    break;              
            }

            return keys;
        }

        public frmRelatorioContabil()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it attaches click handlers to radio
            // buttons that only exist once the designer code has created them.
            setLabelInformativo();

            // Editing inside the viewer is allowed only for the "Root" profile.
            Viewer.Instance.PermiteEdicao = (frmPrincipal.nm_Perfil == "Root");

            // Progress reporting must be on, or the ReportProgress(0) call in DoWork would throw
            // and the wait indicator would never appear.
            bgwRelatorio.WorkerReportsProgress = true;
            bgwRelatorio.ProgressChanged += new ProgressChangedEventHandler(bgwRelatorio_ProgressChanged);
            bgwRelatorio.DoWork += new DoWorkEventHandler(bgwRelatorio_DoWork);
            bgwRelatorio.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwRelatorio_RunWorkerCompleted);
        }

        /// <summary>
        /// BackgroundWorker raises this on the thread that started it, so UI controls can be
        /// touched here. Progress 0 marks the start of a run: it disables printing and shows the
        /// wait indicator.
        /// </summary>
        private void bgwRelatorio_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            switch (e.ProgressPercentage)
            {
                case 0:
                    btnImprimir.Enabled = false;
                    espera.Executar(true);
                    break;
                default:
                    break;
            }
        }

        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Always lets the form close, even while a report run is in progress.
            e.Cancel = false;
        }

        private void setLabelInformativo()
        {
            // Walks only the direct children of the tab page; radio buttons nested in another
            // container would get no click handler.
            foreach (Control control in this.tabRelatorio.Controls)
            {
                //Se for RadioButton, seta o programa
                if (control.GetType().ToString() == "System.Windows.Forms.RadioButton")
                {
                    RadioButton radioButton = (RadioButton)control;
                    radioButton.Click += new EventHandler(radio_Click);
                }
            }
        }

        private void radio_Click(object sender, EventArgs e)
        {
            lblRelatorio.Text = ((RadioButton)sender).Text;
            // The filter button is enabled only when a filter definition exists for the clicked
            // report.
            btnFiltrar.Enabled = PossuiFiltro(((RadioButton)sender).Tag);
        }

        /// <summary>
        /// The synthetic variants share their analytic report's filter definition. The Tag is
        /// compared by reference, which matches only because the Tags are set from string literals,
        /// which are interned.
        /// </summary>
        private bool PossuiFiltro(object tagRadioButton)
        {
            if (tagRadioButton == (object)"relRazaoSintetico.frx")
            {
                tagRadioButton = "relRazao.frx";
            }
            else if (tagRadioButton == (object)"relBalanceteVerificacaoSintetico.frx")
            {
                tagRadioButton = "relBalanceteVerificacao.frx";
            }

            return ReportFilter.FilterContains(tagRadioButton);
        }

        private void CarregarComboMes()
        {
            // When the competence month is 14, only that period is offered. Otherwise months 1 up
            // to the competence month are listed, and month 14 is skipped if the competence month
            // is above it: for 15 the list is 1 to 13 and then 15.
            if (int.Parse(frmPrincipal.mesCompetencia) != 14)
            {
                for (int i = 1; i <= int.Parse(frmPrincipal.mesCompetencia); i++)
                {
                    if (i != 14)
                    {
                        // The replicate count is 1 for single-digit months and 0 from 10 on, so 3
                        // becomes "03" and 12 stays "12" before conversion to the month name.
                        string mesStr = Funcoes.MesExtenso(Funcoes.Replicate("0", 2 - i.ToString().Length) + i.ToString());
                        cbbMes.Items.Add(mesStr);
                    }
                }
            }
            else
            {
                cbbMes.Items.Add(Funcoes.MesExtenso("14"));
            }

            // Preselects the competence month. It is always among the items added above.
            cbbMes.SelectedItem = Funcoes.MesExtenso(frmPrincipal.mesCompetencia);
        }

        private void ImprimirRelatorio()
        {
            // Month 15 is folded into 14, so a selection that resolves to the reference year plus
            // "15" queries the reference year plus "14".
            AnoMesSelecionado = frmPrincipal.anoReferencia + Funcoes.MesNumerico(cbbMes.SelectedItem.ToString());

            if (AnoMesSelecionado == frmPrincipal.anoReferencia + "15") AnoMesSelecionado = frmPrincipal.anoReferencia + "14";

            MesSelecionado = cbbMes.Text;

            // An empty Tag means the selected option has no layout yet; the user is told and no
            // worker run starts.
            report = Funcoes.RadioButtonTag(tabRelatorio);

            if ( string.IsNullOrEmpty( report ) )
            {
                MessageBox.Show("Relatório em Manutenção...", Constante.TITULO_INFORMACAO,
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            bgwRelatorio.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on a worker thread, so it only builds keys and fetches data; all UI work is left to
        /// the progress and completion handlers.
        /// </summary>
        private void bgwRelatorio_DoWork(object sender, DoWorkEventArgs e)
        {
            bgwRelatorio.ReportProgress(0);

            getKeys(report, AnoMesSelecionado);
            // Filter values are added after the base keys and can overwrite them. fl_exibirFiltro
            // is left out because it controls display, not the query.
            for (int i = 0; i < reportFilterResult.Count; i++)
            {
                if (reportFilterResult[i].FieldName != "fl_exibirFiltro")
                {
                    keys[reportFilterResult[i].FieldName] = reportFilterResult[i].FieldValue;
                }
            }

            // The synthetic variants fetch data through their analytic report's source; the
            // fl_sintetico key set in getKeys changes the result.
            if (report == "relRazaoSintetico.frx")
            {
                e.Result = Relatorio.getSource(keys, new string[] { "relRazao.frx" });
            }
            else if (report == "relBalanceteVerificacaoSintetico.frx")
            {
                e.Result = Relatorio.getSource(keys, new string[] { "relBalanceteVerificacao.frx" });
 
            }
            else
            {
                e.Result = Relatorio.getSource(keys, report);
            }
        }

        /// <summary>
        /// Runs on the UI thread. In both branches it re-enables printing and hides the wait
        /// indicator before showing the report or handling the error.
        /// </summary>
        private void bgwRelatorio_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                DataSet dsResultado = (DataSet)e.Result;
                // Keeps the report name as selected, because the signature lookup uses it even
                // after the layout is remapped below.
                string nomeReport = report;

                parametro = getParametro(report);

                if (report == "relRazaoSintetico.frx")
                {
                    report = "relRazao.frx";
                }
                else if (report == "relBalanceteVerificacaoSintetico.frx")
                {
                    report = "relBalanceteVerificacao.frx";
                }

                // An empty first table switches to the "no movement" layout. The two declaration
                // reports are exempt and are always shown with their own layout.
                report = (dsResultado.Tables[0].Rows.Count == 0 &&
                    report != "relDeclaracaoConcBancaria.frx" && report != "relDeclaracaoCredito.frx") ? "relSemMovimento.frx" : report;
                Relatorio relatorio = new Relatorio(report);

                relatorio.NomeRelatorioAssinatura = nomeReport;
                // Receives the DataSet by reference, so it runs before the data is registered with
                // the report.
                AssinaturaRelatorio.setAssinaturaRelatorio(relatorio, ref dsResultado, keys, frmPrincipal.flExibirAssinaturaDigitalizada);

                relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                relatorio.AddParametro(parametro);
                relatorio.RegistrarDados(dsResultado, reportFilter.getFilterData());
                relatorio.ShowEmitidoEm = frmPrincipal.fl_imprimirData;

                btnImprimir.Enabled = true;
                espera.Executar(false);
                Viewer.Instance.AddRelatorio(relatorio);
                Viewer.Instance.Show();
            }
            else
            {
                btnImprimir.Enabled = true;
                espera.Executar(false);
                Funcoes.TratarExcecao(e.Error);
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // A plain print ignores earlier filter choices: the query then uses only the base keys
            // and the header falls back to the month.
            reportFilterResult.Clear();
            filtrouPorData = false;
            ImprimirRelatorio();
        }

        private void frmRelatorioContabil_Load(object sender, EventArgs e)
        {
            try
            {
                CarregarComboMes();
                // The cash-flow option loads a different layout for unit type "005", and the
                // income-statement option is visible only for that type. Both are set here rather
                // than in the designer because they depend on the logged-in unit.
                radioButton15.Tag = (frmPrincipal.tp_UnidGestora == "005") ? "relDemonstrativoFluxoCaixaFundacao.frx" : "relDemonstrativoFluxoCaixa.frx";
                radioButton18.Visible = (frmPrincipal.tp_UnidGestora == "005");
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            // This local name hides the report field. It exists only to choose which filter dialog
            // to open, and ImprimirRelatorio reads the field again from the radio buttons.
            string report = _ixvivex.Tauro.Funcoes.RadioButtonTag(tabRelatorio);
            if (report == "relRazaoSintetico.frx")
            {
                report = "relRazao.frx";
            }
            else if (report == "relBalanceteVerificacaoSintetico.frx")
            {
                report = "relBalanceteVerificacao.frx";
            }
            reportFilter = new ReportFilter(report);
            // Cancelling the dialog leaves the earlier filter results in place and prints nothing.
            if (reportFilter.ShowDialog() == DialogResult.OK)
            {
                reportFilterResult = reportFilter.ResultCollection;
                filtrouPorData = reportFilter.UsouAlgumaData;
                ImprimirRelatorio();
            }
        }

        private void frmRelatorioContabil_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is on for this form, so Escape closes it even when a child control has
            // focus.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }

}
