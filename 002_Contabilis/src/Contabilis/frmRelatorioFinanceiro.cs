/*
 * Shows a choice of financial reports, fetches the chosen one for the selected month and opens it
 * in the shared Viewer. Each radio button's Tag holds a report file name, and each tab keeps its
 * chosen radio button in its own Tag. Imprimir, or an accepted filter dialog, calls
 * ImprimirRelatorio, which stores the month strings and report name in fields and starts a
 * BackgroundWorker. The worker fills keys from getKeys and the filter results, then loads the data
 * set. The completion handler builds parametro with getParametro, picks the final layout and shows
 * it, so these fields must be set in that order.
 */
namespace Contabilis
{
    using _ixvivex.ContabilisBusinessRules;
    using _ixvivex.Funcoes;
    using _ixvivex.Report;
    using _ixvivex.Tauro;
    using _ixvivex.Tauro.Components.ReportFilter.Main;
    using _ixvivex.Tauro.Components.ReportFilter.Models;
    using DevComponents.DotNetBar;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    public partial class frmRelatorioFinanceiro : Office2007Form
    {
        #region Declarações
        /// <summary>
        /// Holds the most recent filter dialog. It is replaced each time Filtrar is clicked, and
        /// its getFilterData output is what the completion handler passes to the report.
        /// </summary>
        ReportFilter reportFilter = new ReportFilter("");
        /// <summary>
        /// Set by ImprimirRelatorio before the worker starts. It is the text of anoReferencia
        /// followed by the text MesNumerico returns, joined without any arithmetic, and getKeys
        /// reads it as dt_anoMes.
        /// </summary>
        string AnoMesSelecionado;
        string MesSelecionado;
        /// <summary>
        /// The file name of the report being produced. ImprimirRelatorio takes it from the selected
        /// tab, and the completion handler may replace it with a different layout name before
        /// building the Relatorio.
        /// </summary>
        string report;
        /// <summary>
        /// Field name and value pairs from the last accepted filter dialog. It is emptied by
        /// Imprimir, merged into keys by the worker, and read by getParametro for dt_periodo and
        /// fl_consolidado.
        /// </summary>
        private List<ReportFilterResultModel> reportFilterResult = new List<ReportFilterResultModel>();
        MostraEspera espera = new MostraEspera();
        /// <summary>
        /// Reused for every report. getParametro clears and refills it and returns this same
        /// instance.
        /// </summary>
        Hashtable parametro = new Hashtable();
        /// <summary>
        /// Reused for every report. getKeys clears and refills it, the worker adds filter values to
        /// it, and the completion handler passes it on for the logo source and the signature.
        /// </summary>
        Hashtable keys = new Hashtable();
        BackgroundWorker bgwRelatorio = new BackgroundWorker();
        Hashtable radioButtonCollection;
        /// <summary>
        /// Set from the filter dialog's UsouAlgumaData and reset to false by Imprimir.
        /// </summary>
        bool filtrouPorData = false;
        #endregion


        #region Métodos
        /// <summary>
        /// Maps each tagged RadioButton's Tag (the report file name) to its caption, covering every
        /// nested control on the form.
        /// </summary>
        public Hashtable RadioButtonCollection
        {
            get
            {
                // A new table is built on each read, so the result reflects the controls as they
                // are at that moment.
                radioButtonCollection = new Hashtable();
                isRadioButton(this);
                return this.radioButtonCollection;
            }
        }
        /// <summary>
        /// Walks the control tree depth first and adds each qualifying radio button to
        /// radioButtonCollection. The type test compares the exact runtime type name, so a subclass
        /// of RadioButton is not matched. Radio buttons with a null or empty Tag are skipped, and
        /// if two share a Tag the one visited last keeps its caption.
        /// </summary>
        private void isRadioButton(Control c)
        {

            foreach (Control control in c.Controls)
            {
                if (control.GetType().ToString() == "System.Windows.Forms.RadioButton" && control.Tag != null && !string.IsNullOrEmpty(control.Tag.ToString()))
                {
                    radioButtonCollection[control.Tag.ToString()] = control.Text;
                }

                // Recurses into every control, not just containers, so radio buttons inside panels
                // or tab pages are also reached.
                isRadioButton(control);
            }
        }
        /// <summary>
        /// Builds the header and footer parameters for the report. It reads global settings from
        /// frmPrincipal, builds the period caption, picks a title from the report name and adds a
        /// consolidated suffix.
        /// </summary>
        private Hashtable getParametro(string report)
        {
            parametro.Clear();

            // A dt_periodo filter result means the user filtered by a date range, and that range
            // replaces the month in the @Exercicio caption.
            ReportFilterResultModel searchByDate = ReportFilter.getReportFilterResultByField(reportFilterResult, "dt_periodo");
            ReportFilterResultModel consolidado = ReportFilter.getReportFilterResultByField(reportFilterResult, "fl_consolidado");

            parametro["@Contador"] = frmPrincipal.nm_contador;
            parametro["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
            parametro["@Federacao"] = frmPrincipal.federacao;
            parametro["@Empresa"] = frmPrincipal.nm_unidGestora;
            // The filter value must hold at least two parts separated by '|'. For example, "A|B"
            // gives "De A à B"; without the filter the caption is MesSelecionado, then "/", then
            // anoReferencia.
            parametro["@Exercicio"] = searchByDate != null ? "De " + searchByDate.FieldValue.Split('|')[0] + " à " + searchByDate.FieldValue.Split('|')[1] : MesSelecionado + "/" + frmPrincipal.anoReferencia;
            parametro["@Sistema"] = frmPrincipal.RodapeReport;
            // Stored as a bool: true only when tp_UnidGestora equals "005".
            parametro["@AdmDireta"] = frmPrincipal.tp_UnidGestora == "005";
            parametro["@Informativo"] = "";

            // Chooses the title from the report file name. A name with no case, such as
            // relExtratoContaCorrenteSintetica.frx, leaves @Titulo absent after the Clear above.
            switch (report)
            {
                case "relExtratoContaCorrente.frx":
                    parametro["@Titulo"] = "Extrato Conta Corrente";
                    break;
                case "relExtratoFornecedor.frx":
                    parametro["@Titulo"] = "Extrato de Fornecedor";
                    break;
                case "relExtratoFornecedorSintetico.frx":
                    parametro["@Titulo"] = "Extrato de Fornecedor Sintético";
                    break;
                case "relContaBanco.frx":
                    parametro["@Titulo"] = "Relação Bancária";
                    break;
                case "relContaBancoFonteRecurso.frx":
                    parametro["@Titulo"] = "Relação Bancária - Fonte de Recurso";
                    break;
                case "relContaBancoAnaliticoFonteRecurso.frx":
                    parametro["@Titulo"] = "Relação Bancária Analítica - Fonte de Recurso";
                    break;
                case "relChequeEmitido.frx":
                    parametro["@Titulo"] = "Relação de Recibos Emitidos";
                    break;
                case "relChequeAvulsoEmitido.frx":
                    parametro["@Titulo"] = "Cheques Avulsos Emitidos";
                    break;
                case "relConciliacaoBancaria.frx":
                    parametro["@Titulo"] = "Conciliação Bancária";
                    break;
                case "relDemonstrativoConciliacaoBancaria.frx":
                    parametro["@Titulo"] = "Demonstrativo de Conciliação Bancária";
                    break;
                case "relRepassesFinanceiros.frx":
                    parametro["@Titulo"] = "Repasses Financeiros";
                    break;
                case "relRepasseFinanceiroAnual.frx":
                    parametro["@Titulo"] = "Repasses Financeiros";
                    break;
                case "relNotaRepasseConcedido.frx":
                    parametro["@Titulo"] = "Nota de Repasse Concedido";
                    break;
                case "relBorderoPedidoRepasse.frx":
                    parametro["@Titulo"] = "Solicitação de Repasse Financeiro";
                    break;
                case "relNotaRepasseRecebido.frx":
                    parametro["@Titulo"] = "Nota de Repasse Recebido";
                    break;
                case "relNotaTransferencia.frx":
                    parametro["@Titulo"] = "Nota de Transferência Bancária";
                    break;
                case "relRelacaoNotaTransferencia.frx":
                    parametro["@Titulo"] = "Relação de Transferências Bancárias";
                    break;
                case "relCompensacaoBancaria.frx":
                    parametro["@Titulo"] = "Relação das Compensações Bancárias";
                    break;
                case "relNotaRecibo.frx":
                    parametro["@Titulo"] = "Cópia de Recibo";
                    break;
                case "relCreditosAReceber.frx":
                    parametro["@Titulo"] = "Crédito a Receber";
                    break;
                case "relNotaContasApagar.frx":
                    parametro["@Titulo"] = "Nota Contas a Pagar";
                    break;
                case "relContasAPagar.frx":
                    parametro["@Titulo"] = "Contas a Pagar por Fornecedor";
                    break;
                case "relContasAPagarAnalitico.frx":
                    parametro["@Titulo"] = "Contas a Pagar por Fornecedor";
                    break;
                case "relContasAPagarCentroCusto.frx":
                    parametro["@Titulo"] = "Contas a Pagar por Centro de Custo";
                    break;
                case "relContasAPagarRazao.frx":
                    parametro["@Titulo"] = "Contas a Pagar por Fornecedor (Razão)";
                    break;
                case "relContasAPagarFornecedor.frx":
                    parametro["@Titulo"] = "Contas a Pagar por Fornecedor (Sintético)";
                    break;
                case "relRelacaoBancariaSintetica.frx":
                    parametro["@Titulo"] = "Demonstrativo de Conta Bancária - Sintético";
                    break;
                case "relRelacaoBancaria.frx":
                    parametro["@Titulo"] = "Demonstrativo de Conta Bancária";
                    break;
                case "relAplicacaoFinanceira.frx":
                    parametro["@Titulo"] = "Demonstrativo de Aplicação Financeira";
                    break;
                case "relNotaPagamentoEmpresa.frx":
                    parametro["@Titulo"] = "Nota de Pagamento";
                    break;
                case "relNotaAnulacaoContasAPagar.frx":
                    parametro["@Titulo"] = "Nota Anulação Contas a Pagar";
                    break;
                case "relBordero.frx":
                    parametro["@Titulo"] = "Ordem Bancária";
                    break;
                case "relCapaBordero.frx":
                    parametro["@Titulo"] = "Capa Ordem Bancária";
                    break;
                case "relExtratoPagamentoFornecedor.frx":
                    parametro["@Titulo"] = "Extrato Pagamento Fornecedor";
                    break;
                case "relBorderoAutorizacaoRepasse.frx":
                    parametro["@Titulo"] = "Nota de Autorização Repasse Financeiro";
                    break;
                case "relLivroRazaoFinanceiro.frx":
                    parametro["@Titulo"] = "Extrato de Conta Corrente - Razão";
                    break;
            }
            // The Hashtable value is an object, so += does string concatenation, and an absent
            // title (null) becomes an empty string. The suffix is added only when the
            // fl_consolidado filter value is exactly "True".
            parametro["@Titulo"] += (consolidado != null && (consolidado.FieldValue == "True") ? " - Consolidado" : "");
            
            return parametro;
        }
        /// <summary>
        /// Fills the shared keys table with the selection keys for the report: the CNPJ and
        /// reference year for every report, plus dt_anoMes for every case except the two borderô
        /// repasse reports and relCompensacaoBancaria. The worker uses the filled field rather than
        /// the return value.
        /// </summary>
        private Hashtable getKeys(string report, string AnoMesSelecionado)
        {
            keys.Clear();
            switch (report)
            {
                case "relRelacaoBancaria.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relBorderoAutorizacaoRepasse.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    break;
                case "relBorderoPedidoRepasse.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    break;
                case "relRelacaoBancariaSintetica.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relExtratoContaCorrente.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relLivroRazaoFinanceiro.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relExtratoFornecedor.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relExtratoFornecedorSintetico.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relContaBanco.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relContaBancoFonteRecurso.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relContaBancoAnaliticoFonteRecurso.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relChequeEmitido.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relChequeAvulsoEmitido.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relConciliacaoBancaria.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relDemonstrativoConciliacaoBancaria.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relAplicacaoFinanceira.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relRepassesFinanceiros.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relRepasseFinanceiroAnual.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relNotaRepasseConcedido.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relNotaRepasseRecebido.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relNotaTransferencia.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relRelacaoNotaTransferencia.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relCompensacaoBancaria.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    break;
                case "relNotaRecibo.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relExtratoContaCorrenteSintetica.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relCreditosAReceber.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    // Only this report receives the administration flag as a key, using the same
                    // "005" test as @AdmDireta.
                    keys["fl_administracaoDireta"] = (frmPrincipal.tp_UnidGestora == "005");
                    break;
                default:
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;

            }
            return keys;
        }

        #endregion

        /// <summary>
        /// InitializeComponent must run first, because setLabelInformativo walks the tab pages and
        /// radio buttons it creates. Report editing in the shared Viewer is allowed only when the
        /// logged-in profile name is "Root". The worker is wired here once and reused for every
        /// report.
        /// </summary>
        public frmRelatorioFinanceiro()
        {
            InitializeComponent();
            setLabelInformativo();
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";

            // Without this, the ReportProgress(0) call in DoWork would throw, and the wait display
            // would never start.
            bgwRelatorio.WorkerReportsProgress = true;
            bgwRelatorio.ProgressChanged += new ProgressChangedEventHandler(bgwRelatorio_ProgressChanged);
            bgwRelatorio.DoWork += new DoWorkEventHandler(bgwRelatorio_DoWork);
            bgwRelatorio.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwRelatorio_RunWorkerCompleted);
        }

        #region BackgroundWorker
        /// <summary>
        /// Raised on the UI thread, since the worker is created on it. Only progress 0 is handled:
        /// printing is disabled and the wait indicator is shown until the completion handler
        /// reverses both.
        /// </summary>
        private void bgwRelatorio_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            switch (e.ProgressPercentage)
            {
                case 0: //Inicio
                    btnImprimir.Enabled = false;
                    espera.Executar(true);
                    break;
            }
        }
        #endregion
        /// <summary>
        /// Leaves the close request allowed.
        /// </summary>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = false;
        }

        /// <summary>
        /// Subscribes radio_Click to each RadioButton placed directly on a tab page and stores that
        /// tab's first checked radio button in the tab's Tag. For the first tab it then applies
        /// that choice at once, so the caption and Filtrar state match the default report when the
        /// form opens. Each tab needs a checked radio button, since
        /// tabRelatorios_SelectedIndexChanged and radio_Click cast the stored Tag and read its
        /// properties.
        /// </summary>
        private void setLabelInformativo()
        {
            foreach (TabPage tab in tabRelatorios.TabPages)
            {
                RadioButton radioSelecionada = null;
                foreach (Control control in tab.Controls)
                {
                    if (control.GetType().ToString() == "System.Windows.Forms.RadioButton")
                    {
                        RadioButton radio = (RadioButton)control;
                        radio.Click += new EventHandler(radio_Click);

                        // Guardar o RadioButton marcado de cada aba
                        if (radioSelecionada == null && radio.Checked)
                        {
                            radioSelecionada = radio;
                        }
                    }
                }
                tab.Tag = radioSelecionada;

                // Aplicar o RadioButton marcado da primeira aba
                if (tabRelatorios.TabPages.IndexOf(tab) == 0)
                {
                    radio_Click(radioSelecionada, null);
                }
            }
        }

        /// <summary>
        /// Shows the report caption, enables Filtrar only when a filter is defined for the report's
        /// file name, and records the radio button on its parent tab page. That record lets
        /// switching back to the tab restore this choice.
        /// </summary>
        private void radio_Click(object sender, EventArgs e)
        {
            lblRelatorio.Text = ((RadioButton)sender).Text;
            btnFiltrar.Enabled = PossuiFiltro(((RadioButton)sender).Tag);
            ((RadioButton)sender).Parent.Tag = sender;
        }
        /// <summary>
        /// relRazaoSintetico.frx shares the filter definition of relRazao.frx, so its name is
        /// swapped before asking ReportFilter. btnFiltrar_Click applies the same mapping.
        /// </summary>
        private bool PossuiFiltro(object tagRadioButton)
        {
            if (tagRadioButton == "relRazaoSintetico.frx")
            {
                tagRadioButton = "relRazao.frx";
            }
            return ReportFilter.FilterContains(tagRadioButton);
        }
        /// <summary>
        /// Fills cbbMes with month names from 1 up to mesCompetencia, leaving out 13, and zero-pads
        /// each number to two digits before MesExtenso. For example, i = 3 gives Replicate("0", 1)
        /// + "3" = "03". When mesCompetencia is 14, only the entry for "14" is added. Finally, the
        /// entry for mesCompetencia is selected.
        /// </summary>
        private void CarregarComboMes()
        {
            if (int.Parse(frmPrincipal.mesCompetencia) != 14)
            {
                for (int i = 1; i <= int.Parse(frmPrincipal.mesCompetencia); i++)
                {
                    if (i != 13)
                    {
                        string mes = Funcoes.MesExtenso(Funcoes.Replicate("0", 2 - i.ToString().Length) + i.ToString());
                        cbbMes.Items.Add(mes);
                    }
                }
            }
            else
            {
                cbbMes.Items.Add(Funcoes.MesExtenso("14"));
            }

            cbbMes.SelectedItem = Funcoes.MesExtenso(frmPrincipal.mesCompetencia);
        }
        /// <summary>
        /// Captures the month and report name into fields before the worker starts, because the
        /// worker and the completion handler read them instead of taking arguments. A selected tab
        /// with no report name shows a message and starts nothing.
        /// </summary>
        private void ImprimirRelatorio()
        {
            // SelectedItem must be set. CarregarComboMes selects the current competence month on
            // Load, and the list is a DropDownList.
            AnoMesSelecionado = frmPrincipal.anoReferencia + Funcoes.MesNumerico(cbbMes.SelectedItem.ToString());
            MesSelecionado = cbbMes.Text;
            report = Funcoes.RadioButtonTag(tabRelatorios.SelectedTab);
            if (string.IsNullOrEmpty(report))
            {
                MessageBox.Show("Relatório em Manutenção...", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else
            {
                bgwRelatorio.RunWorkerAsync();
            }
        }

        #region BackgroundWorker
        /// <summary>
        /// Runs on a worker thread. It signals the start, rebuilds keys, lets each filter result
        /// add or overwrite a key of the same name (except fl_exibirFiltro), and loads the DataSet
        /// into e.Result.
        /// </summary>
        private void bgwRelatorio_DoWork(object sender, DoWorkEventArgs e)
        {
            bgwRelatorio.ReportProgress(0);

            getKeys(report, AnoMesSelecionado);

            for (int index = 0; index < reportFilterResult.Count; index++)
            {
                if (reportFilterResult[index].FieldName != "fl_exibirFiltro")
                {
                    keys[reportFilterResult[index].FieldName] = reportFilterResult[index].FieldValue;
                }
            }
            // Some reports load their data under another source name or with an extra source name.
            // For example, the synthetic current-account extract reads the
            // relExtratoContaCorrente.frx source, and the analytical funding-source list reads the
            // relContaBancoFonteRecurso.frx source.
            if (report == "relExtratoContaCorrenteSintetica.frx")
            {
                e.Result = Relatorio.getSource(keys, "relExtratoContaCorrente.frx");
            }
            else if (report == "relContaBancoAnaliticoFonteRecurso.frx")
            {
                e.Result = Relatorio.getSource(keys, "relContaBancoFonteRecurso.frx");
            }
            else if (report == "relNotaContasAPagar.frx")
            {
                e.Result = Relatorio.getSource(keys, "relNotaContasAPagar.frx", "relNotaContasAPagarEvento.frx");
            }
            else if (report == "relContasAPagarAnalitico.frx")
            {
                e.Result = Relatorio.getSource(keys, "relContasAPagarAnalitico.frx", "relContasAPagarAnalitico.frx");
            }
            else
            {
                e.Result = Relatorio.getSource(keys, report);
            }
        }
        /// <summary>
        /// Runs on the UI thread. e.Result is read only when e.Error is null, because reading it
        /// after a failure would throw. Both branches re-enable Imprimir and stop the wait
        /// indicator.
        /// </summary>
        private void bgwRelatorio_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                // The emission date is the last day of the selected month in the reference year.
                // For example, month "04" gives DaysInMonth = 30, so dataEmissao is day 30 of that
                // month.
                int dias = DateTime.DaysInMonth(int.Parse(frmPrincipal.anoReferencia), int.Parse(Funcoes.MesNumerico(cbbMes.SelectedItem.ToString())));
                DateTime dataEmissao = new DateTime(int.Parse(frmPrincipal.anoReferencia), int.Parse(Funcoes.MesNumerico(cbbMes.SelectedItem.ToString())), dias);
                
                clsUtil util = new clsUtil();
                DataSet source = (DataSet)e.Result;

                parametro = getParametro(report);

                // Keeps the user's original choice, because report may be swapped below, while the
                // signature lookup must use the name that was selected.
                string reportName = report;

                // A bank reconciliation with no rows, printed with no filter results, becomes a
                // declaration. It uses a logo-only source and a place-and-date line built from the
                // city and dataEmissao.
                if (report == "relConciliacaoBancaria.frx" && source.Tables[0].Rows.Count == 0 && reportFilterResult.Count == 0)
                {
                    report = "relDeclaracaoConcBancaria.frx";
                    source = Relatorio.getSource(keys, "relLogomarca.frx");
                    parametro["@Local"] = frmPrincipal.nm_cidade + ", " + util._ixvivexDataExtenso(dataEmissao) + ".";
                }
                else if (report == "relRelacaoBancariaSintetica.frx")
                {
                    // The synthetic bank statement is drawn with the analytical layout's name. Its
                    // title was already set from the synthetic name by getParametro above.
                    report = "relRelacaoBancaria.frx";
                }
                
                // Any empty first table switches to the no-movement layout, except for the
                // declaration layouts, which are meant to print without rows. For example, a
                // synthetic bank statement with zero rows becomes relRelacaoBancaria.frx above,
                // and then relSemMovimento.frx here.
                report = (source.Tables[0].Rows.Count == 0 && report != "relDeclaracaoConcBancaria.frx" && report != "relDeclaracaoCredito.frx") ? "relSemMovimento.frx" : report;

             
                Relatorio objRelatorio = new Relatorio(report);
                objRelatorio.NomeRelatorioAssinatura = reportName;
                // source is passed by ref and may be replaced, so RegistrarDados must come after
                // this call to register the resulting data.
                AssinaturaRelatorio.setAssinaturaRelatorio(objRelatorio, ref source, keys, frmPrincipal.flExibirAssinaturaDigitalizada);
                objRelatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                objRelatorio.AddParametro(parametro);
                objRelatorio.RegistrarDados(source, reportFilter.getFilterData());
                objRelatorio.ShowEmitidoEm = frmPrincipal.fl_imprimirData;
                btnImprimir.Enabled = true;
                espera.Executar(false);
                Viewer viewer = Viewer.Instance;
                viewer.AddRelatorio(objRelatorio);
                viewer.Show();

            }
            else
            {
                btnImprimir.Enabled = true;
                espera.Executar(false);
                Funcoes.TratarExcecao(e.Error);
            }
        }
        #endregion
        /// <summary>
        /// The IsBusy check stops a second click from calling RunWorkerAsync while a report is
        /// still loading, which would throw. Clearing the filter results means Imprimir always uses
        /// only the default keys for the selected month.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            if (bgwRelatorio.IsBusy)
                return;
            reportFilterResult.Clear();
            filtrouPorData = false;
            ImprimirRelatorio();
        }

        /// <summary>
        /// Fills the month list once the form loads. Any error is passed to Funcoes.TratarExcecao
        /// instead of stopping the form.
        /// </summary>
        private void frmRelatorioFinanceiro_Load(object sender, EventArgs e)
        {
            try
            {
                CarregarComboMes();

            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);

            }
        }

        /// <summary>
        /// Opens a new filter dialog for the selected report and prints only when it returns OK.
        /// Cancelling keeps the earlier filter results and prints nothing.
        /// </summary>
        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            if (bgwRelatorio.IsBusy)
                return;
            string tag = Funcoes.RadioButtonTag(tabRelatorios.SelectedTab);
            if (tag == "relRazaoSintetico.frx")
            {
                tag = "relRazao.frx";
            }
            this.reportFilter = new ReportFilter(tag);
            if (reportFilter.ShowDialog() == DialogResult.OK)
            {
                // The dialog's collection replaces the field, so the worker merges these values
                // into keys and getParametro reads them.
                reportFilterResult = reportFilter.ResultCollection;
                filtrouPorData = reportFilter.UsouAlgumaData;
                ImprimirRelatorio();
            }
        }

        /// <summary>
        /// Escape closes the form. KeyPreview is on, so the form sees the key even when a child
        /// control has focus.
        /// </summary>
        private void frmRelatorioFinanceiro_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// Restores the radio button the newly selected tab last recorded in its Tag, so the
        /// caption and Filtrar state follow the visible tab.
        /// </summary>
        private void tabRelatorios_SelectedIndexChanged(object sender, EventArgs e)
        {
            RadioButton radioSelecionada = (RadioButton)((System.Windows.Forms.TabControl)sender).SelectedTab.Tag;
            radio_Click(radioSelecionada, null);
        }
    }
}
