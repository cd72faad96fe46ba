/*
 * Lets the user pick one of many licitação, compras and contratos reports, gathers its query keys,
 * loads its data on a background worker and opens it in the shared viewer. Each radio button's Tag
 * holds a report id that drives everything: getKeys builds default keys from frmPrincipal, any
 * ReportFilter dialog result overrides them, and DoWork maps some ids onto another id's data
 * source. RunWorkerCompleted then builds titles and parameters from the original id, swaps in a
 * shared layout for some ids or an empty-data layout when there are no rows, and splits XML
 * columns into detail tables. The fields report, AnoMesSelecionado, keys, parametro and
 * reportFilterResult are shared state, so ImprimirRelatorio must set them before the worker
 * starts.
 */
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Components.ReportFilter.Main;
using _ixvivex.Tauro.Components.ReportFilter.Models;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Contabilis
{
    public partial class frmRelatorioLicitacao : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Starts with an empty report id so RegistrarDados can call getFilterData even when no
        /// filter dialog was opened; btnFiltrar_Click replaces it with a filter for the chosen
        /// report.
        /// </summary>
        ReportFilter reportFilter = new ReportFilter("");
        /// <summary>
        /// Field/value pairs from the last accepted filter dialog. DoWork copies them into keys,
        /// and getParametro reads dt_periodo and fl_consolidado from them. btnImprimir_Click
        /// empties the list so a plain print uses only the defaults from getKeys.
        /// </summary>
        List<ReportFilterResultModel> reportFilterResult = new List<ReportFilterResultModel>();
        /// <summary>
        /// Year followed directly by the month's numeric form, built in ImprimirRelatorio and
        /// passed to getKeys as dt_anoMes.
        /// </summary>
        string AnoMesSelecionado;
        /// <summary>
        /// Report id of the checked radio button. RunWorkerCompleted may overwrite it with the
        /// layout actually rendered.
        /// </summary>
        string report;
        /// <summary>
        /// The same ProgressBox instance is used by every report run. It is shown in
        /// ImprimirRelatorio and advanced or closed in RunWorkerCompleted.
        /// </summary>
        ProgressBox progresso = ProgressBox.Instance;
        /// <summary>
        /// Report parameters, rebuilt from scratch by getParametro on each run.
        /// </summary>
        Hashtable parametro = new Hashtable();
        /// <summary>
        /// Query keys for the data source. getKeys refills them, then DoWork overlays the filter
        /// results.
        /// </summary>
        Hashtable keys = new Hashtable();
        /// <summary>
        /// Only filled on demand by the RadioButtonCollection getter.
        /// </summary>
        Hashtable radioButtonCollection;
        BackgroundWorker bgwRelatorio = new BackgroundWorker();
        
        /// <summary>
        /// Wiring order matters here. InitializeComponent must create the tabGeral buttons before
        /// setLabelInformativo hooks their Click events. The worker's events are attached once, so
        /// every later run reuses the same handlers.
        /// </summary>
        public frmRelatorioLicitacao()
        {
            InitializeComponent();
            setLabelInformativo();
            // Report editing in the shared viewer is allowed only when the main form's profile
            // name is exactly "Root".
            Viewer.Instance.PermiteEdicao = (frmPrincipal.nm_Perfil == "Root");
            // Needed so DoWork's ReportProgress(0) raises ProgressChanged, which is the step that
            // disables the print button during a run.
            bgwRelatorio.WorkerReportsProgress = true;
            bgwRelatorio.ProgressChanged   += new ProgressChangedEventHandler(bgwRelatorio_ProgressChanged);
            bgwRelatorio.DoWork += new DoWorkEventHandler(bgwRelatorio_DoWork);
            bgwRelatorio.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwRelatorio_RunWorkerCompleted);
        }

        /// <summary>
        /// Runs on the UI thread for the worker's ReportProgress calls. Only value 0 is handled: it
        /// disables Imprimir so the same worker cannot be started again while busy.
        /// RunWorkerCompleted re-enables it on success or on a worker error.
        /// </summary>
        private void bgwRelatorio_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            switch (e.ProgressPercentage)
            {
                case 0:
                    btnImprimir.Enabled = false;
                    break;

            }
        }

        private void frmRelatorioLicitacao_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is never vetoed, including while a report run is in progress.
            e.Cancel = false;
        }

        /// <summary>
        /// Each read builds a new table by walking every control on the form, both tabs included.
        /// Keys are the radio buttons' Tag values and values are their Text. A button with a null
        /// or empty Tag is left out, and when two buttons share a Tag the one visited last wins.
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
        /// Depth-first recursion over the control tree. The type test compares the exact runtime
        /// type name, so a control derived from RadioButton would not match, although its children
        /// are still searched.
        /// </summary>
        private void isRadioButton(Control c)
        {

            foreach (Control childControl in c.Controls)
            {
                if (childControl.GetType().ToString() == "System.Windows.Forms.RadioButton")
                {
                    if (childControl.Tag != null && !String.IsNullOrEmpty(childControl.Tag.ToString()))
                    {
                        radioButtonCollection[childControl.Tag.ToString()] = childControl.Text;
                    }
                }
                isRadioButton(childControl);
            }
        }

        /// <summary>
        /// Hooks radio_Click only on direct children of tabGeral. Buttons on the Contrato /
        /// Convênio tab therefore never update lblRelatorio or btnFiltrar.
        /// </summary>
        private void setLabelInformativo()
        {
            foreach (Control childControl in tabGeral.Controls)
            {
                if (childControl.GetType().ToString() == "System.Windows.Forms.RadioButton")
                {
                    RadioButton childControlChange = (RadioButton)childControl;
                    childControlChange.Click += new EventHandler(radio_Click);
                }
            }
        }

        /// <summary>
        /// Shows the chosen report's caption and enables Filtrar only when a filter definition
        /// exists for its Tag.
        /// </summary>
        private void radio_Click(object sender, EventArgs e)
        {
            lblRelatorio.Text = ((RadioButton)sender).Text;
            btnFiltrar.Enabled = PossuiFiltro(((RadioButton)sender).Tag);
        }

        /// <summary>
        /// The analytic list of solicitações de despesa shares the filter of the plain list, so its
        /// id is swapped before the lookup. btnFiltrar_Click performs the same swap.
        /// </summary>
        private bool PossuiFiltro(object tagRadioButton)
        {
            if (tagRadioButton.ToString() == "relRelacaoSolicitacaoDespesaAnalitico.frx") {
                tagRadioButton = "relRelacaoSolicitacaoDespesa.frx";
            }

            return ReportFilter.FilterContains(tagRadioButton);
        }

        /// <summary>
        /// The combo lists month names up to the competence month. It does this unless the
        /// reference month is 14, in which case only month 14 is offered.
        /// </summary>
        private void CarregarComboMes()
        {
            if (int.Parse(frmPrincipal.mesReferencia) != 14)
            {

                // The loop runs 1..mesCompetencia and skips 13. With mesCompetencia "03" it adds
                // months 01 to 03. With "14" it adds 01 to 12 and then 14.
                for (int i = 1; i <= int.Parse(frmPrincipal.mesCompetencia); i++)
                {
                    if (i == 13) continue;

                    // Left-pads to two digits before converting. For i = 5, Replicate("0", 1) +
                    // "5" gives "05"; for i = 11 the pad count is 0, giving "11".
                    string strMes = Funcoes.Replicate("0", 2 - i.ToString().Length) + i.ToString();
                    strMes = Funcoes.MesExtenso(strMes);
                    cbbMes.Items.Add(strMes);
                }
            }
            else
            {
                cbbMes.Items.Add(Funcoes.MesExtenso("14"));
            }

            // Preselects the competence month by its name. This relies on MesExtenso returning the
            // same text for mesCompetencia as it did for the matching loop value.
            cbbMes.SelectedItem = Funcoes.MesExtenso(frmPrincipal.mesCompetencia);
        }

        /// <summary>
        /// Shared entry point for both the Imprimir and Filtrar buttons. It sets the fields the
        /// worker reads, then starts the worker, and it returns before any data is loaded.
        /// </summary>
        private void ImprimirRelatorio()
        {
            // Plain concatenation of the reference year and the numeric form of the selected month
            // name. It needs a selected month.
            AnoMesSelecionado = frmPrincipal.anoReferencia + Funcoes.MesNumerico(cbbMes.SelectedItem.ToString());
            // Reads the checked button's Tag on the tab currently shown, so the Contrato /
            // Convênio tab can supply the id too.
            report = Funcoes.RadioButtonTag(tabRelatorios.SelectedTab);

            // An empty id means no checked button with a Tag was found on that tab.
            if (String.IsNullOrEmpty(report))
            {
                MessageBox.Show("Relatório em Manutenção...", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {

                progresso.Show("Abrindo Relatório", "Obtendo os dados");
                // DoWork runs on a thread-pool thread and reads report, AnoMesSelecionado and
                // reportFilterResult. Those must not change until RunWorkerCompleted fires.
                bgwRelatorio.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Builds the final keys and loads the data set. The worker stores it in e.Result, and
        /// RunWorkerCompleted casts it to DataSet.
        /// </summary>
        private void bgwRelatorio_DoWork(object sender, DoWorkEventArgs e)
        {
            // Sent first so the print button is disabled before the slow data load starts.
            bgwRelatorio.ReportProgress(0);
            // The return value is ignored because getKeys fills the shared keys field directly.
            getKeys(report, AnoMesSelecionado);

            // Filter values are written after the defaults, so a filter field with the same name
            // replaces the default. For example, a filtered dt_anoMes replaces the combo's month.
            // fl_exibirFiltro is kept out of the query keys.
            for (int i = 0; i < reportFilterResult.Count; i++)
            {
                if (reportFilterResult[i].FieldName != "fl_exibirFiltro")
                {
                    keys[reportFilterResult[i].FieldName] = reportFilterResult[i].FieldValue;
                }
            }

            // Some ids reuse another id's data source while keeping their own layout. Termo de
            // Adjudicação reads the Homologação e Adjudicação data, and the Lote variants of
            // Itens, Resumo and Proposta read their item-level sources. The history reports pass
            // two source names.
            if (report == "relTermoAdjudicacao.frx") 
            {
                e.Result = Relatorio.getSource(keys, new string[] { "relTermoHomologacaoAdjudicacao.frx"});
            }
            else if (report == "relRelacaoSolicitacaoDespesaAnalitico.frx")
            {
                e.Result = Relatorio.getSource(keys, new string[] { "relRelacaoSolicitacaoDespesa.frx" });
            }
            else if (report == "relLicitacaoHistoricoPregao.frx")
            {
                e.Result = Relatorio.getSource(keys, new string[] { "relLicitacaoHistoricoPregao.frx","relLicitacaoHistoricoPregaoLance.frx" });
            }
            else if (report == "relLicitacaoHistoricoPregaoLote.frx")
            {
                e.Result = Relatorio.getSource(keys, new string[] { "relLicitacaoHistoricoPregaoLote.frx", "relLicitacaoHistoricoPregaoLote.frx" });
            }
            else if (report == "relItensLicitacaoLote.frx")
            {
                e.Result = Relatorio.getSource(keys, new string[] { "relItensLicitacao.frx" });
            }
            else if (report == "relPesquisadeMercado.frx")
            {
                e.Result = Relatorio.getSource(keys, new string[] { "relPesquisadeMercado.frx" });
            }
            else if (report == "relResumoLicitacaoLote.frx")
            {
                e.Result = Relatorio.getSource(keys, new string[] { "relResumoLicitacao.frx" });
            }
            else if (report == "relPropostaLote.frx")
            {
                e.Result = Relatorio.getSource(keys, new string[] { "relProposta.frx" });
            }
            else if (report == "relAtaCredenciamentoPregao.frx")
            {
                e.Result = Relatorio.getSource(keys, new string[] { "relAtaCredenciamentoPregao.frx", "relAtaCredenciamentoPregao.frx" });
            }
            else if (report == "relTermoHomologacaoLicitacao.frx" || report == "relTermoHomologacaoAdjudicacaoAnalitico.frx")
            {
                e.Result = Relatorio.getSource(keys, new string[] { "relTermoHomologacaoAdjudicacaoAnalitico.frx" });
            }
            else
            {
                // All other ids use a data source with the same name as the report id.
                e.Result = Relatorio.getSource(keys, report);
            }
        }

        /// <summary>
        /// Turns XML-valued columns of the master table into separate tables named after each
        /// column. A name that is already a table is skipped, so a second call on the same set
        /// changes nothing. An empty name list returns the set unchanged.
        /// </summary>
        private DataSet setMasterDetails(DataSet ds, string[] colunas)
        {
            for (int i = 0; i < colunas.Length; i++)
            {
                if (!ds.Tables.Contains(colunas[i]))
                {
                    // The detail table must be built before the column is removed, because
                    // XmlToDataTable reads that column from ds.Tables[0].
                    DataTable table = Funcoes.XmlToDataTable(ds.Tables[0], colunas[i]);
                    ds.Tables.Add(table);
                    ds.Tables[0].Columns.Remove(colunas[i]);
                }
                
            }

            return ds;
        }

        /// <summary>
        /// Only the three pregão ata layouts get detail tables; every other report passes through
        /// unchanged. It runs after the empty-data swap, so relSemMovimento.frx is never split.
        /// </summary>
        private DataSet MasterDetails(string report, DataSet ds)
        {
            switch (report)
            {
                case "relAtaAberturaPregao.frx":
                    {
                        ds = setMasterDetails(ds, new string[] { "fornecedores", "propostas", "lances" , "proclamacao", "interrupcoes","itens_adicionais_ata" });
                        break;
                    }
                case "relAtaCredenciamentoPregao.frx":
                    {
                        ds = setMasterDetails(ds, new string[] { "itens_adicionais_ata" });
                        break;
                    }
                case "relAtaAberturaPregaoDeserta.frx":
                    {
                        ds = setMasterDetails(ds, new string[] { "itens_adicionais_ata" });
                        break;
                    }
            }
            return ds;
        }

        private void bgwRelatorio_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                try
                {
                    progresso.Value = 50;
                    progresso.Operation = "Configurando relatório";

                    DataSet source = (DataSet)e.Result;
                    parametro = getParametro(report);

                    if (report == "relRelacaoSolicitacaoDespesaAnalitico.frx")
                    {
                        report = "relRelacaoSolicitacaoDespesa.frx";
                    }
                    else if (report == "relTermoHomologacaoLicitacao.frx" || report == "relTermoHomologacaoAdjudicacaoAnalitico.frx")
                    {
                        report = "relTermoHomologacaoAdjudicacaoAnalitico.frx";
                    }

                    // A result whose first table has no rows is rendered with the empty-data
                    // layout, whatever the chosen id was. The source must contain at least one
                    // table here.
                    report = (source.Tables[0].Rows.Count == 0 ? "relSemMovimento.frx" : report);
                    Relatorio relatorio = new Relatorio(report);

                    // Receives source by ref and may replace it. MasterDetails has to work on
                    // whatever comes back, so it runs after this call.
                    _ixvivex.ContabilisBusinessRules.AssinaturaRelatorio.setAssinaturaRelatorio(relatorio, ref source, keys, frmPrincipal.flExibirAssinaturaDigitalizada);
                    source = MasterDetails(report, source);
                    relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                    relatorio.AddParametro(parametro);
                    // Filter data comes from the current reportFilter, which is the one from the
                    // last Filtrar dialog or the initial empty-id filter.
                    relatorio.RegistrarDados(source, reportFilter.getFilterData());
                    btnImprimir.Enabled = true;
                    progresso.Value = 100;
                    Viewer.Instance.AddRelatorio(relatorio);
                    Viewer.Instance.Show();
                }
                catch (Exception error)
                {
                    // A failure while setting up the report shows the full exception text and
                    // closes the progress box. The print button is not re-enabled on this path.
                    MessageBox.Show(error.ToString());
                    progresso.Close();
                }
            }
            else
            {
                // DoWork threw, so e.Result would throw if read. Only the error is reported.
                btnImprimir.Enabled = true;
                progresso.Close();
                Funcoes.TratarExcecao(e.Error);
            }
        }

        private Hashtable getParametro(string report)
        {

            ReportFilterResultModel reportFilterResultByPeriodo = ReportFilter.getReportFilterResultByField(reportFilterResult, "dt_periodo");
            ReportFilterResultModel reportFilterResultByConsolidado = ReportFilter.getReportFilterResultByField(reportFilterResult, "fl_consolidado");

            parametro.Clear();
            parametro["@Contador"] = frmPrincipal.nm_contador;
            parametro["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
            parametro["@Federacao"] = frmPrincipal.federacao;
            parametro["@Empresa"] = frmPrincipal.nm_unidGestora;
            // With a period filter, FieldValue is read as start|end, so "01/01|31/03" gives "De
            // 01/01 à 31/03". Without one, the value is the combo's month text, "/", and the
            // reference year.
            parametro["@Exercicio"] = (reportFilterResultByPeriodo != null ? "De " + reportFilterResultByPeriodo.FieldValue.Split('|')[0] + " à " + reportFilterResultByPeriodo.FieldValue.Split('|')[1] : cbbMes.Text + "/" + frmPrincipal.anoReferencia);
            parametro["@Sistema"] = frmPrincipal.RodapeReport;
            parametro["@Informativo"] = "";

            switch (report) 
            {
                case "relItensLicitacao.frx":
                    parametro["@Titulo"] = "Itens da Licitação";
                    break;
                case "relTermoHomologacaoAdjudicacao.frx":
                    parametro["@Titulo"] = "Termo de Homologação e Adjudicação - Sintético";
                    break;
                case "relTermoHomologacaoAdjudicacaoAnalitico.frx":
                    parametro["@Titulo"] = "Termo de Homologação e Adjudicação - Analítico";
                    parametro["@SubTitulo"] = "TERMO DE HOMOLOGAÇÃO E ADJUDICAÇÃO DE PROCESSO LICITATÓRIO";
                    parametro["@FlAdjudicacao"] = true;
                    break;
                case "relTermoAdjudicacao.frx":
                    parametro["@Titulo"] = "Termo de Adjudicação";
                    break;
                case "relTermoHomologacaoLicitacao.frx":
                    parametro["@Titulo"] = "Termo de Homologação Licitacao";
                    parametro["@SubTitulo"] = "TERMO DE HOMOLOGAÇÃO DE PROCESSO LICITATÓRIO";
                    parametro["@FlAdjudicacao"] = false;
                    break;
                case "relNotaAutorizacaoFornecimento.frx":
                    parametro["@Titulo"] = "Nota Autorização de Fornecimento";
                    break;
                case "relAtaCartaConvite.frx":
                    parametro["@Titulo"] = "Ata Carta Convite";
                    break;
                case "relItensLicitacaoLote.frx":
                    parametro["@Titulo"] = "Itens da Licitação";
                    break;
                case "relResumoLicitacao.frx":
                    parametro["@Titulo"] = "Resumo Licitação - Analítico";
                    break;
                case "relResumoLicitacaoLote.frx":
                    parametro["@Titulo"] = "Resumo Licitação - Analítico";
                    break;
                case "relQuadroComparativoPrecos.frx":
                    parametro["@Titulo"] = "Quadro Comparativo de Preços";
                    break;
                case "relNotaSolicitacaoFornecimento.frx":
                    parametro["@Titulo"] = "Solicitação de Fornecimento";
                    break;
                case "relNotaSolicitacaoFornecimentoAnalitico.frx":
                    parametro["@Titulo"] = "Solicitação de Fornecimento(Analítico)";
                    break;
                case "relProposta.frx":
                    parametro["@Titulo"] = "Proposta do Fornecedor";
                    break;
                case "relPropostaLote.frx":
                    parametro["@Titulo"] = "Proposta do Fornecedor";
                    break;
                case "relResumoContrato.frx":
                    parametro["@Titulo"] = "Resumo Contrato - Analítico";
                    break;
                case "relResumoDispensa.frx":
                    parametro["@Titulo"] = "Resumo Dispensa - Analítico";
                    break;
                case "relResumoConvenio.frx":
                    parametro["@Titulo"] = "Resumo Convênio - Analítico";
                    break;
                case "relResumoConvenioSintetico.frx":
                    parametro["@Titulo"] = "Resumo Convênio - Sintético";
                    break;
                case "relLicitacaoTotalPorFornecedor.frx":
                    parametro["@Titulo"] = "Relatório Final - Total por Fornecedor (Item)";
                    break;
                case "relLicitacaoPropostaReformuladaPorFornecedor.frx":
                    parametro["@Titulo"] = "Proposta Reformulada por Fornecedor" ;
                    break;
                case "relLicitacaoPropostaReformuladaPorFornecedorPorFonte.frx":
                    parametro["@Titulo"] = "Proposta Reformulada por Fornecedor  (Dotação)";
                    break;
                case "relLicitacaoPropostaReformuladaPorFornecedorPorUnidade.frx":
                    parametro["@Titulo"] = "Proposta Reformulada por Fornecedor  (Unidade)";
                    break;
                case "relLicitacaoPropostaReformuladaPorFornecedorLote.frx":
                    parametro["@Titulo"] = "Proposta Reformulada por Fornecedor  (Lote)";
                    break;
                case "relLicitacaoHistoricoPregao.frx":
                    parametro["@Titulo"] = "Histórico da Licitação";
                    break;
                case "relLicitacaoHistoricoPregaoLote.frx":
                    parametro["@Titulo"] = "Histórico da Licitação";
                    break;
                case "relLicitacaoRelatorioFinalPorItem.frx":
                    parametro["@Titulo"] = "Relátório Final - Por Item";
                    break;
                case "relAtaCredenciamentoPregao.frx":
                    parametro["@Titulo"] = "Ata de Credenciamento do Pregão Presencial";
                    break;
                case "relAtaAberturaPregao.frx":
                    parametro["@Titulo"] = "Ata de Sessão do Pregão Presencial"; 
                    break;
                case "relSolicitacaoDespesa.frx":
                    parametro["@Titulo"] = "Solicitação / Reserva de Dotação";
                    break;
                case "relRelacaoSolicitacaoDespesa.frx":
                    parametro["@Titulo"] = "Relação de Solicitações de Despesa";
                    break;
                case "relRelacaoSolicitacaoDespesaAnalitico.frx":
                    parametro["@Titulo"] = "Relação de Solicitações de Despesa (Analítico)";
                    break;
                case "relNotaAnulacaoSD.frx":
                    parametro["@Titulo"] = "Nota de Anulação de SD";
                    break;
                case "relAtaAberturaPregaoDeserta.frx":
                    parametro["@Titulo"] = "Ata de Abertura de Pregão";
                    break;
                case "relItensSolicitacaoDespesa.frx":
                    parametro["@Titulo"] = "Itens Solicitação de Despesa";
                    break;
                case "relItensSolicitacaoFornecimento.frx":
                    parametro["@Titulo"] = "Itens Solicitação de Fornecimento";
                    break;
                case "relPesquisadeMercado.frx":
                    parametro["@Titulo"] = "Lista de Pesquisa de Mercado";
                    break;
                case "relPedidoCompraItens.frx":
                    parametro["@Titulo"] = "Relação de Itens por Pedido de Compra";
                    break;
                case "relControleAtaSaldo.frx":
                    parametro["@Titulo"] = "Relação de Saldo de Itens";
                    break;
                case "relDeclaracaoOrcamentoImpacto.frx":
                    parametro["@Titulo"] = "Declaração Sobre Estimativa Impacto Orçamentário-Financeiro";
                    break;

            }

            // Only the presence of a fl_consolidado filter result matters, not its value. For an
            // id with no case above, @Titulo is still null; object-plus-string concatenation then
            // yields "" or " - Consolidado".
            parametro["@Titulo"] += (reportFilterResultByConsolidado != null ? " - Consolidado" : "");
            return parametro;
        }

        /// <summary>
        /// Clears and refills the shared keys table for one report id. Nearly every id gets the
        /// CNPJ and reference year, and some also get a year-month. An id with no case gets an
        /// empty table, and the filter results are merged in later by DoWork.
        /// </summary>
        private Hashtable getKeys(string report, string AnoMesSelecionado)
        {
            keys.Clear();
            switch (report)
            {
                case "relItensLicitacao.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    break;
                case "relTermoHomologacaoAdjudicacao.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    break;
                case "relTermoHomologacaoAdjudicacaoAnalitico.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    break;
                case "relTermoHomologacaoLicitacao.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    break;
                case "relTermoAdjudicacao.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    break;
                case "relAtaCartaConvite.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    break;
                case "relNotaAutorizacaoFornecimento.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    break;
                case "relPesquisadeMercado.frx":
                    // Market research is queried by CNPJ only, with no year.
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    break;
                case "relItensLicitacaoLote.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    break;
                case "relResumoLicitacao.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relResumoLicitacaoLote.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relNotaSolicitacaoFornecimento.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    break;
                case "relNotaSolicitacaoFornecimentoAnalitico.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    break;
                case "relProposta.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    break;
                case "relPropostaLote.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    break;
                case "relResumoContrato.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relResumoDispensa.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relResumoConvenio.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relResumoConvenioSintetico.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relLicitacaoTotalPorFornecedor.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    break;
                case "relLicitacaoPropostaReformuladaPorFornecedor.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    break;
                case "relLicitacaoPropostaReformuladaPorFornecedorPorFonte.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    break;
                case "relLicitacaoPropostaReformuladaPorFornecedorPorUnidade.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    break;
                case "relLicitacaoPropostaReformuladaPorFornecedorLote.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    break;
                case "relLicitacaoHistoricoPregao.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    break;
                case "relLicitacaoHistoricoPregaoLote.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    break;
                case "relLicitacaoRelatorioFinalPorItem.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    break;
                case "relAtaAberturaPregao.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    break;
                case "relAtaCredenciamentoPregao.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    break;
                case "relSolicitacaoDespesa.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relNotaAnulacaoSD.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relRelacaoSolicitacaoDespesa.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relRelacaoSolicitacaoDespesaAnalitico.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    // This flag is the only key that sets the analytic list apart from the plain
                    // one, since both read the same data source.
                    keys["fl_analitico"] = true;
                    break;
                case "relQuadroComparativoPrecos.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relAtaAberturaPregaoDeserta.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    break;
                case "relItensSolicitacaoDespesa.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    break;
                case "relItensSolicitacaoFornecimento.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    break;
                case "relPedidoCompraItens.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    break;
                case "relControleAtaSaldo.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    break;
                case "relDeclaracaoOrcamentoImpacto.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    // Takes the year-month from the main form rather than from the month selected
                    // in the combo.
                    keys["dt_anoMes"] = frmPrincipal.anoMesReferencia;
                    break;
            }
            return keys;
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // A plain print must not reuse values from an earlier filter dialog, so the list is
            // emptied before the run.
            reportFilterResult.Clear();
            ImprimirRelatorio();
        }

        private void frmRelatorioLicitacao_Load(object sender, EventArgs e)
        {
            try
            {
                // int.Parse on the main form's month values can throw, and the handler reports
                // that instead of failing the form load.
                CarregarComboMes();
            }
            catch (Exception error)
            {
                Funcoes.TratarExcecao(error);
            }
        }

        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            // Reads the checked Tag from tabGeral, the only tab whose buttons can enable this
            // button. It applies the same analytic-to-plain mapping as PossuiFiltro, so the dialog
            // opened is the one checked there.
            string report = Funcoes.RadioButtonTag(tabGeral);

            if (report == "relRelacaoSolicitacaoDespesaAnalitico.frx")
            {
                report = "relRelacaoSolicitacaoDespesa.frx";
            }

            reportFilter = new ReportFilter(report);

            // Printing happens only when the dialog is confirmed. Cancelling leaves the previous
            // filter results and reportFilter unchanged.
            if (reportFilter.ShowDialog() == DialogResult.OK)
            {
                reportFilterResult = reportFilter.ResultCollection;
                ImprimirRelatorio(); 
            }
        }

        private void frmRelatorioLicitacao_KeyUp(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so Escape closes the form even while a child control
            // has focus.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
