/*
 * Lets the user pick a tax report template from radio buttons grouped on tabs, optionally narrow
 * it with a filter dialog, and then builds and shows the report. Each radio's Tag holds a .frx
 * template name, and clicking a radio records it on its parent tab page. ImprimirRelatorio checks
 * the month and starts a BackgroundWorker. DoWork builds query keys from the form and the filter
 * results and loads a DataSet; RunWorkerCompleted, on the UI side, builds header parameters,
 * attaches images and hands the report to the shared viewer. The keys, parametro, report and
 * reportFilterResult fields are shared across these steps and rewritten on every run, so they hold
 * only the latest run's values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components.ReportFilter.Main;
using _ixvivex.Tauro.Components.ReportFilter.Models;
using _ixvivex.Report;

namespace Contabilis
{
    /// <summary>
    /// Office-style DotNetBar form hosting the report picker; all of its state lives in the private
    /// fields at the end of the class.
    /// </summary>
    public class frmRelatorioTributos : DevComponents.DotNetBar.Office2007Form
    {
        #region Construtor

        /// <summary>
        /// InitializeComponent must run first because setLabelInformativo walks the controls it
        /// creates. Viewer editing is enabled only for the "Root" profile. WorkerReportsProgress
        /// must be true, or the ReportProgress(0) call in DoWork would throw. The worker handlers
        /// are wired here because the worker is created in code, not in the designer.
        /// </summary>
        public frmRelatorioTributos()
        {
            InitializeComponent();
            setLabelInformativo();
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
            bgwRelatorio.WorkerReportsProgress = true;
            bgwRelatorio.ProgressChanged += new ProgressChangedEventHandler(bgwRelatorio_ProgressChanged);
            bgwRelatorio.DoWork += new DoWorkEventHandler(bgwRelatorio_DoWork);
            bgwRelatorio.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwRelatorio_RunWorkerCompleted);
        }

        #endregion Construtor

        #region Propriedades

        /// <summary>
        /// Rebuilds the Tag-to-Text map on every read by walking the whole control tree from the
        /// form. A fresh Hashtable is assigned to the field first because isRadioButton writes into
        /// that field, not into a parameter.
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

        #endregion Propriedades

        #region Métodos

        /// <summary>
        /// Depth-first walk over all descendants. The type test compares the exact runtime type
        /// name, so subclasses of RadioButton are not collected. Radios with a null or empty Tag
        /// are skipped, and when two radios share a Tag the one visited later overwrites the
        /// earlier text.
        /// </summary>
        private void isRadioButton(System.Windows.Forms.Control c)
        {
            foreach (System.Windows.Forms.Control c1 in c.Controls)
            {
                if (c1.GetType().ToString() == "System.Windows.Forms.RadioButton")
                {
                    if (c1.Tag != null && c1.Tag.ToString() != String.Empty)
                    {
                        radioButtonCollection[c1.Tag.ToString()] = c1.Text;
                    }
                }
                // Recursing into every control, radio or not, is what reaches radios nested inside
                // tab pages and panels.
                isRadioButton(c1);
            }
        }

    /// <summary>
    /// Fills the shared parametro table with the header values printed on the report, clearing it
    /// first so entries from the previous report are dropped. Date-range filter values arrive as
    /// "start|end" and are split on '|': element 0 is the start and element 1 the end.
    /// </summary>
    private Hashtable getParametro( string report )
        {
            parametro.Clear();
            // The null checks below treat a null lookup as a filter that was not set.
            ReportFilterResultModel reportFilterResultModel = ReportFilter.getReportFilterResultByField( reportFilterResult, "dt_periodo" );
            ReportFilterResultModel reportFilterResultModelEmissao = ReportFilter.getReportFilterResultByField( reportFilterResult, "dt_periodoEmissao" );
            ReportFilterResultModel reportFilterResultModelVencimento = ReportFilter.getReportFilterResultByField( reportFilterResult, "dt_periodoVencimento" );
            ReportFilterResultModel reportFilterResultModelPagamento = ReportFilter.getReportFilterResultByField( reportFilterResult, "dt_periodoPagamento" );
            ReportFilterResultModel reportFilterResultModelCredito = ReportFilter.getReportFilterResultByField( reportFilterResult, "dt_periodoCredito" );
            ReportFilterResultModel reportFilterResultModelConsolidado = ReportFilter.getReportFilterResultByField( reportFilterResult, "fl_consolidado" );
            ReportFilterResultModel reportFilterResultModelBanco = ReportFilter.getReportFilterResultByField( reportFilterResult, "cd_banco" );
            ReportFilterResultModel reportFilterResultModelContaCorrente = ReportFilter.getReportFilterResultByField( reportFilterResult, "nu_contaCorrente" );
            // These values are read from frmPrincipal at print time, not when the form opened.
            parametro["@Contador"] = frmPrincipal.nm_contador;
            parametro["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
            parametro["@Federacao"] = frmPrincipal.federacao;
            parametro["@Empresa"] = frmPrincipal.nm_unidGestora;
            // Only one period prefix is used, tested in this order: general period, issue, due
            // date, payment. With none of them the text falls back to the reference year. Example:
            // a payment range "A|B" and no other period gives "Pagos de A à B".
            string strReferencia = reportFilterResultModel != null ? "De " + reportFilterResultModel.FieldValue.Split( '|' )[ 0 ] + " à " + reportFilterResultModel.FieldValue.Split( '|' )[ 1 ]
                                                                   : reportFilterResultModelEmissao != null ? "Emitidos de " + reportFilterResultModelEmissao.FieldValue.Split( '|' )[ 0 ] + " à " + reportFilterResultModelEmissao.FieldValue.Split( '|' )[ 1 ]
                                                                   : reportFilterResultModelVencimento != null ? "Vencidos de " + reportFilterResultModelVencimento.FieldValue.Split( '|' )[ 0 ] + " à " + reportFilterResultModelVencimento.FieldValue.Split( '|' )[ 1 ]
                                                                   : reportFilterResultModelPagamento != null ? "Pagos de " + reportFilterResultModelPagamento.FieldValue.Split('|')[0] + " à " + reportFilterResultModelPagamento.FieldValue.Split('|')[1]
                                                                   : "Exercício :" + frmPrincipal.anoReferencia;
            // The credit-date range is tested apart from the chain above and, when present, is
            // appended, e.g. "De A à B" + ". Data do crédito de C à D".
            string strReferenciaCredito = reportFilterResultModelCredito != null ? ". Data do crédito de " + reportFilterResultModelCredito.FieldValue.Split( '|' )[ 0 ] + " à " + reportFilterResultModelCredito.FieldValue.Split( '|' )[ 1 ] : "";
            parametro[ "@Exercicio" ] = strReferencia + strReferenciaCredito;
            parametro["@Sistema"] = frmPrincipal.RodapeReport;
            // The bank and account parts are always joined by one space. With neither filter set
            // the value is a single space, and with only the account it starts with a space.
            parametro["@Informativo"] = (reportFilterResultModelBanco != null ? "Banco Código " + reportFilterResultModelBanco.FieldValue.ToString() : "") + " " + (reportFilterResultModelContaCorrente != null ? "Conta Corrente " + reportFilterResultModelContaCorrente.FieldValue.ToString() : "");
            // The template file name picks the title; a name not listed leaves @Titulo absent
            // after the Clear above.
            switch (report)
            {
                case "relPeticao.frx":
                    parametro["@Titulo"] = "Petição"; break;
                case "relLancamentoIptu.frx":
                    parametro["@Titulo"] = "Lançamento IPTU"; break;
                case "relEstatisticaIptu.frx":
                    parametro["@Titulo"] = "Estatística do IPTU"; break;
                case "relComparativoIptu.frx":
                    parametro["@Titulo"] = "Comparativo do IPTU"; break;
                case "relProtocoloIptu.frx":
                    parametro["@Titulo"] = "Protocolo de Entrega do IPTU"; break;
                case "relRelacaoArrecadacao.frx":
                    parametro["@Titulo"] = "Relação de Arrecadação"; break;
                case "relResumoArrecadacao.frx":
                    parametro["@Titulo"] = "Resumo de Arrecadação"; break;
                case "relBCI.frx":
                    parametro["@Titulo"] = "BCI"; break;
                case "relRelacaoAlvara.frx":
                    parametro["@Titulo"] = "Relação de Alvará"; break;
                case "relRelacaoTransferenciaImovel.frx":
                    parametro["@Titulo"] = "Relação de Transferência Imobiliária"; break;
                case "relTransferenciaImovel.frx":
                    parametro["@Titulo"] = "Transferência Imobiliária"; break;
                case "relMaioresDevedores.frx":
                    parametro["@Titulo"] = "Maiores Devedores"; break;
                case "relRelacaoNotaFiscalServico.frx":
                    parametro["@Titulo"] = "Relação de Nota Fiscal de Serviço"; break;
                case "relRelacaoEconomico.frx":
                    parametro["@Titulo"] = "Relação de Cadastro Econômico"; break;
                case "relRelacaoIptuProgressivo.frx":
                    parametro["@Titulo"] = "Relação de Imóveis em IPTU Progressivo"; break;
                case "relRelacaoBox.frx":
                    parametro["@Titulo"] = "Relação de BOX"; break;
                case "relRelacaoContribuinte.frx":
                    parametro["@Titulo"] = "Relação de Contribuinte"; break;
                case "relRelacaoImovel.frx":
                    parametro["@Titulo"] = "Relação de Imóvel"; break;
                case "relArrecadacaoDividaAtiva.frx":
                    parametro["@Titulo"] = "Relação de Arrecadação de Dívida Ativa"; break;
                case "relReceitaArrecadadaTributos.frx":
                    parametro["@Titulo"] = "Receita Arrecadada"; break;
                case "relCadeiaSucessoria.frx":
                    parametro["@Titulo"] = "Cadeia Sucessória"; break;
                case "relRelacaoRefis.frx":
                    parametro["@Titulo"] = "Relação de REFIS"; break;
                case "relCartaCobranca.frx":
                    parametro["@Titulo"] = "Carta de Cobrança"; break;
                case "relBloqueto.frx":
                    parametro["@Titulo"] = "DAM"; break;
                case "relCertidaoBaixa.frx":
                    parametro["@Titulo"] = "Certidão de Baixa"; break;
                case "relCartaoAcesso.frx":
                    parametro["@Titulo"] = "Cartão de Acesso"; break;
                case "relGuiaInssNota.frx":
                    parametro["@Titulo"] = "Guia de INSS"; break;
                case "relContatoEconomico.frx":
                    parametro["@Titulo"] = "Cartão de Acesso"; break;
                case "relAutorizacaoGrafica.frx":
                    parametro["@Titulo"] = "Autorização"; break;
                case "relRelacaoRequerimento.frx":
                    parametro["@Titulo"] = "Relação de Requerimento"; break;
                case "relCertidao.frx":
                    parametro["@Titulo"] = "Certidão"; break;
                case "relAutoInfracao.frx":
                    parametro["@Titulo"] = "Auto de Infração"; break;
                case "relNotificacaoFiscalizacao.frx":
                    parametro["@Titulo"] = "Notificação"; break;
                case "relOrdemServicoFiscalizacao.frx":
                    parametro["@Titulo"] = "Ordem de Serviço"; break;
                case "relTermoFiscalizacao.frx":
                    parametro["@Titulo"] = "Termo de Fiscalização"; break;
                case "relTermoInscricaoDividaAtiva.frx":
                    parametro["@Titulo"] = "Termo de Inscrição de Dívida Ativa"; break;
                case "relTermoInscricaoDividaAtivaImovel.frx":
                    parametro["@Titulo"] = "Termo de Inscrição de Dívida Ativa Imóvel"; break;
                case "relLivroDividaAtiva.frx":
                    parametro["@Titulo"] = "Livro de Dívida Ativa"; break;
                case "relNotaFiscalServico.frx":
                    parametro["@Titulo"] = "Nota Fiscal de Serviço"; break;
                case "relAlvara.frx":
                    parametro["@Titulo"] = "Alvará"; break;
                case "relCertidaoDividaAtiva.frx":
                    parametro["@Titulo"] = "Certidão de Dívida Ativa"; break;
                case "relCertidaoDividaAtivaConsolidada.frx":
                    parametro["@Titulo"] = "Certidão de Dívida Ativa Consolidada"; break;
                case "relReceitaArrecadadaAnaliticoTributos.frx":
                    parametro["@Titulo"] = "Receita Arrecadada Analítica"; break;
                case "relClassificacaoContabilTributos.frx":
                    parametro["@Titulo"] = "Classificação Contábil da Receita"; break;
                case "relRelacaoRanfs.frx":
                    parametro["@Titulo"] = "Relação de RANFS"; break;
                case "relRelacaoFiscalizacao.frx":
                    parametro["@Titulo"] = "Relação de Fiscalização"; break;
                case "relRelacaoIsencao.frx":
                    parametro["@Titulo"] = "Relação de Isenção"; break;
                case "relAlertaExecucaoFiscal.frx":
                    parametro["@Titulo"] = "Alerta de Execução Fiscal"; break;
                case "relPrescreverArrecadacao.frx":
                    parametro["@Titulo"] = "Alerta de Prescrição - arrecadações vencidas 3 anos ou mais"; break;
            }
            // Adding a string to the object in the table concatenates as strings, with a missing
            // entry treated as empty, so an unlisted report ends up with "" or " - Consolidado".
            // The suffix depends only on the fl_consolidado filter being present, not on its
            // value.
            parametro[ "@Titulo" ] += reportFilterResultModelConsolidado != null ? " - Consolidado" : "";
    return parametro;
        }

        /// <summary>
        /// Clears and refills the shared keys table used as query criteria. Every report gets the
        /// company CNPJ from frmPrincipal. The templates listed here also get the year that
        /// ImprimirRelatorio captured from the year combo into AnoSelecionado before the worker
        /// started.
        /// </summary>
        private Hashtable getKeys( string report, string AnoMesSelecionado )
        {
            keys.Clear();
            keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
            switch (report)
            {
                case "relLancamentoIptu.frx":
                    keys["dt_ano"] = AnoSelecionado; break;
                case "relEstatisticaIptu.frx":
                    keys["dt_ano"] = AnoSelecionado; break;
                case "relComparativoIptu.frx":
                    keys["dt_ano"] = AnoSelecionado; break;
                case "relRelacaoArrecadacao.frx":
                    keys["dt_ano"] = AnoSelecionado; break;
                case "relResumoArrecadacao.frx":
                    keys["dt_ano"] = AnoSelecionado; break;
                case "relRelacaoAlvara.frx":
                    keys["dt_ano"] = AnoSelecionado; break;
                case "relRelacaoTransferenciaImovel.frx":
                    keys["dt_ano"] = AnoSelecionado; break;
                case "relTransferenciaImovel.frx":
                    keys["dt_ano"] = AnoSelecionado; break;
                case "relRelacaoNotaFiscalServico.frx":
                    keys["dt_ano"] = AnoSelecionado; break;
                case "relReceitaArrecadadaTributos.frx":
                    keys["dt_ano"] = AnoSelecionado; break;
                case "relRelacaoRefis.frx":
                    keys["dt_ano"] = AnoSelecionado; break;
                case "relBloqueto.frx":
                    keys["dt_ano"] = AnoSelecionado; break;
                case "relGuiaInssNota.frx":
                    keys["dt_ano"] = AnoSelecionado; break;
                case "relCertidao.frx":
                    keys["dt_ano"] = AnoSelecionado; break;
                case "relNotaFiscalServico.frx":
                    keys["dt_ano"] = AnoSelecionado; break;
                case "relAlvara.frx":
                    keys["dt_ano"] = AnoSelecionado; break;
                case "relPrescreverArrecadacao.frx":
                    // The prescription alert gets a fixed window of 3 years instead of a year, in
                    // line with the 3-year wording of its title in getParametro.
                    keys["qt_anos"]  = 3; break;
            }
            return keys;
        }

        /// <summary>
        /// Raised on the UI thread when DoWork calls ReportProgress. Only progress 0, the start
        /// signal, disables the print button and shows the wait indicator; any other value is
        /// ignored. RunWorkerCompleted reverses both steps.
        /// </summary>
        private void bgwRelatorio_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage != 0)
                return;
            btnImprimir.Enabled = false;
            espera.Executar(true);
        }

        /// <summary>
        /// Closing is never blocked: the flag is forced to false whatever an earlier handler set.
        /// </summary>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = false;
        }

        /// <summary>
        /// Runs once, from the constructor. For each tab it hooks radio_Click on every radio that
        /// is a direct child of the tab page and stores the first checked one in the tab's Tag, or
        /// null when none is checked. Only the first tab is activated here, by calling radio_Click
        /// directly; on other tabs the stored radio, if any, is replayed by
        /// tabRelatorios_SelectedIndexChanged.
        /// </summary>
        private void setLabelInformativo()
        {
            foreach (TabPage tabPage in tabRelatorios.TabPages)
            {
                RadioButton radioSelecionado = null;
                foreach (Control controle in tabPage.Controls)
                {
                    if (controle.GetType().ToString() == "System.Windows.Forms.RadioButton")
                    {
                        RadioButton radio = (RadioButton)controle;
                        // Radios also carry CheckRelatorio_Click from the designer. Because
                        // InitializeComponent ran first, that handler fires before this one on
                        // each click.
                        radio.Click += new EventHandler(radio_Click);
                        if (radioSelecionado == null && radio.Checked)
                        {
                            radioSelecionado = radio;
                        }
                    }
                }
                tabPage.Tag = radioSelecionado;
                if (tabRelatorios.TabPages.IndexOf(tabPage) == 0)
                {
                    radio_Click(radioSelecionado, null);
                }
            }
        }

        /// <summary>
        /// Shows the chosen report's caption and enables Filtrar only when a filter definition
        /// exists for its Tag. It then records the radio on its parent tab page, which
        /// tabRelatorios_SelectedIndexChanged reads back. Called with a null EventArgs from code,
        /// which it never reads.
        /// </summary>
        private void radio_Click(object sender, EventArgs e)
        {
            RadioButton radio = (RadioButton)sender;
            lblRelatorio.Text = radio.Text;
            btnFiltrar.Enabled = PossuiFiltro(radio.Tag);
            radio.Parent.Tag = sender;
        }

        /// <summary>
        /// Passes the radio's Tag, the template file name, to ReportFilter.FilterContains.
        /// </summary>
        private bool PossuiFiltro(object tagRadioButton)
        {
            return ReportFilter.FilterContains(tagRadioButton);
        }

        /// <summary>
        /// Fills the month combo up to the reference month from frmPrincipal. Each number is
        /// left-padded to two digits: month 5 gives Replicate("0", 1) + "5" = "05", and month 12
        /// gives "12" unpadded. Value 13 is skipped in the loop, while reference month 14 instead
        /// produces a single entry for "14". Example: reference "03" adds entries for "01", "02"
        /// and "03". int.Parse throws on non-numeric text, which the Load handler catches.
        /// </summary>
        private void CarregarComboMes()
        {
            if (int.Parse(frmPrincipal.mesReferencia) != 14)
            {
                for (int mes = 1; mes <= int.Parse(frmPrincipal.mesReferencia); mes++)
                {
                    if (mes != 13)
                    {
                        string mesExtenso = Funcoes.MesExtenso(Funcoes.Replicate("0", 2 - mes.ToString().Length) + mes.ToString());
                        cbbMes.Items.Add(mesExtenso);
                    }
                }
            }
            else
            {
                cbbMes.Items.Add(Funcoes.MesExtenso("14"));
            }
            // Selects the entry for the reference month; when no item matches, the last entry is
            // chosen instead.
            cbbMes.SelectedItem = Funcoes.MesExtenso(frmPrincipal.mesReferencia);
            if (cbbMes.SelectedItem == null && cbbMes.Items.Count > 0)
            {
                cbbMes.SelectedIndex = cbbMes.Items.Count - 1;
            }
        }

        /// <summary>
        /// Starts a report run from either button. A month that Funcoes.MesNumerico maps to "0" is
        /// rejected with a message. The year-month key is the reference year followed by the month
        /// number, e.g. year Y and month "05" give "Y05". The year combo text is captured here, on
        /// the UI thread, so DoWork never touches controls. A null or empty template name shows the
        /// maintenance message instead of running.
        /// </summary>
        private void ImprimirRelatorio()
        {
            AnoSelecionado = cbbAno.Text;
            if (Funcoes.MesNumerico(cbbMes.SelectedItem.ToString()) != "0")
            {
                AnoMesSelecionado = frmPrincipal.anoReferencia + Funcoes.MesNumerico(cbbMes.SelectedItem.ToString());
                report = Funcoes.RadioButtonTag(tabRelatorios.SelectedTab);
                if (string.IsNullOrEmpty(report))
                {
                    MessageBox.Show("Relatório em Manutenção...", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    bgwRelatorio.RunWorkerAsync();
                }
            }
            else
            {
                MessageBox.Show("Mês informado inválido!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Runs on the worker thread and touches no controls: it signals the start with
        /// ReportProgress(0), builds keys and loads the data. Filter values are copied in after
        /// getKeys, so a filter field with the same name as a fixed key replaces it, and
        /// fl_exibirFiltro is left out of the query.
        /// </summary>
        private void bgwRelatorio_DoWork(object sender, DoWorkEventArgs e)
        {
            bgwRelatorio.ReportProgress(0);
            getKeys(report, AnoMesSelecionado);
            foreach (ReportFilterResultModel filtro in reportFilterResult)
            {
                if (filtro.FieldName != "fl_exibirFiltro")
                {
                    keys[filtro.FieldName] = filtro.FieldValue;
                }
            }

            // Templates with subreports load several sources at once, with the main template first
            // in each array; any other report loads only its own template name.
            string[] relatorios = null;
            switch (report)
            {
                case "relTermoInscricaoDividaAtiva.frx":
                    relatorios = new string[] { "relTermoInscricaoDividaAtiva.frx", "relTermoInscricaoDividaAtivaItem.frx" }; break;
                case "relTermoInscricaoDividaAtivaImovel.frx":
                    relatorios = new string[] { "relTermoInscricaoDividaAtivaImovel.frx", "relTermoInscricaoDividaAtivaImovelItem.frx" }; break;
                case "relBCI.frx":
                    relatorios = new string[] { "relBCI.frx", "relBciFatorConstrucao.frx", "relBciArea.frx", "relBciFatorTerreno.frx" }; break;
                case "relLivroDividaAtiva.frx":
                    relatorios = new string[] { "relLivroDividaAtiva.frx", "relTributoLivro.frx" }; break;
                case "relAlvara.frx":
                    relatorios = new string[] { "relAlvara.frx", "relAlvaraCnae.frx" }; break;
                case "relCertidaoDividaAtiva.frx":
                    relatorios = new string[] { "relCertidaoDividaAtiva.frx", "relCertidaoDividaAtivaItem.frx", "relCertidaoDividaAtivaSocios.frx" }; break;
                case "relCertidaoDividaAtivaConsolidada.frx":
                    relatorios = new string[] { "relCertidaoDividaAtivaConsolidada.frx", "relCertidaoDividaAtivaConsolidadaItem.frx", "relCertidaoDividaAtivaSocios.frx" }; break;
                case "relTransferenciaImovel.frx":
                    relatorios = new string[] { "relTransferenciaImovel.frx", "relTransferenciaArea.frx" }; break;
                case "relOrdemServicoFiscalizacao.frx":
                    relatorios = new string[] { "relOrdemServicoFiscalizacao.frx", "relOrdemServicoFiscalizacaoAgente.frx" }; break;
                case "relTermoFiscalizacao.frx":
                    relatorios = new string[] { "relTermoFiscalizacao.frx", "relTermoFiscalizacaoDocumento.frx" }; break;
                case "relNotificacaoFiscalizacao.frx":
                    relatorios = new string[] { "relNotificacaoFiscalizacao.frx", "relNotificacaoFiscalizacaoDocumento.frx" }; break;
                case "relCartaCobranca.frx":
                    relatorios = new string[] { "relCartaCobranca.frx", "relCartaCobrancaItem.frx" }; break;
            }

            if (relatorios != null)
            {
                // The DataSet becomes e.Result, read back in RunWorkerCompleted; an exception
                // thrown here reaches that handler as e.Error instead.
                e.Result = Relatorio.getSource(keys, relatorios);
            }
            else
            {
                e.Result = Relatorio.getSource(keys, report);
            }
        }

        /// <summary>
        /// Completion step on the UI thread. On success it builds the header parameters and swaps
        /// in the no-data template when the first table has no rows. It then adds signatures, bank
        /// images for the DAM template, the logo, the parameters and the data with the filter
        /// description, re-enables printing and shows the viewer. Errors while assembling the
        /// report are shown raw in a message box; errors from DoWork go to Funcoes.TratarExcecao.
        /// </summary>
        private void bgwRelatorio_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                DataSet dsRelatorio = (DataSet)e.Result;
                parametro = getParametro(report);
                try
                {
                    // Replacing the field means the no-data template is the one built, using
                    // header parameters already computed for the requested report.
                    report = dsRelatorio.Tables[0].Rows.Count == 0 ? "relSemMovimento.frx" : report;
                    Relatorio relatorio = new Relatorio(report);
                    AssinaturaRelatorio.setAssinaturaRelatorio(relatorio, ref dsRelatorio, keys, frmPrincipal.flExibirAssinaturaDigitalizada);
                    // This test runs after the possible swap above, so an empty DAM run gets no
                    // bank images.
                    if (report == "relBloqueto.frx")
                    {
                        setImagemBancoRelatorio(relatorio, ref dsRelatorio);
                    }
                    relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                    relatorio.AddParametro(parametro);
                    relatorio.RegistrarDados(dsRelatorio, reportFilter.getFilterData());
                    btnImprimir.Enabled = true;
                    espera.Executar(false);
                    Viewer.Instance.AddRelatorio(relatorio);
                    Viewer.Instance.Show();
                }
                catch (Exception ex)
                {
                    // The button is still disabled only if the exception came before the normal
                    // re-enable step, so the wait indicator is not switched off twice.
                    if (!btnImprimir.Enabled)
                    {
                        btnImprimir.Enabled = true;
                        espera.Executar(false);
                    }
                    MessageBox.Show(ex.ToString());
                }
            }
            else
            {
                btnImprimir.Enabled = true;
                espera.Executar(false);
                Funcoes.TratarExcecao(e.Error);
            }
        }

        /// <summary>
        /// Adds an im_banco byte-array column to the data and points the template's picture objects
        /// at it. The DAM template keeps its rows in table 0, bound as "rel"; any other template
        /// uses table 1, bound as "rel2". Nothing happens when the DataSet is null or that table
        /// has no rows. Being static, it needs only the report and the data, not this form.
        /// </summary>
        public static void setImagemBancoRelatorio(Relatorio relatorio, ref DataSet DsLocal)
        {
            int indiceTabela = 0;
            if (relatorio.NomeRelatorio != "relBloqueto.frx")
            {
                indiceTabela = 1;
            }
            if (DsLocal != null && DsLocal.Tables[indiceTabela] != null && DsLocal.Tables[indiceTabela].Rows.Count > 0)
            {
                DataTable tabela = DsLocal.Tables[indiceTabela];
                if (!tabela.Columns.Contains("im_banco"))
                {
                    tabela.Columns.Add("im_banco", typeof(byte[]));
                }
                foreach (DataRow linha in tabela.Rows)
                {
                    // Each row's bank code picks a bundled logo, and any other code gets the
                    // "none" image, so every row receives a value.
                    switch (linha["cd_banco"].ToString())
                    {
                        case "047":
                            linha["im_banco"] = Funcoes.ImageToArray(Properties.Resources.Banese); break;
                        case "001":
                            linha["im_banco"] = Funcoes.ImageToArray(Properties.Resources.BancoBrasil); break;
                        case "104":
                            linha["im_banco"] = Funcoes.ImageToArray(Properties.Resources.CaixaEconomica); break;
                        case "036":
                            linha["im_banco"] = Funcoes.ImageToArray(Properties.Resources.Bradesco); break;
                        default:
                            linha["im_banco"] = Funcoes.ImageToArray(Properties.Resources.none); break;
                    }
                }
                // AcceptChanges marks the newly written image values as unchanged row data.
                tabela.AcceptChanges();

                FastReport.Report reportSource = relatorio.ReportSource;
                string fonteDados = indiceTabela == 1 ? "rel2" : "rel";
                // Up to three picture objects are rebound; a name absent from the template yields
                // null from the as-cast and is skipped.
                foreach (string nomeImagem in new string[] { "im_banco", "im_banco2", "im_banco3" })
                {
                    FastReport.PictureObject imagem = reportSource.FindObject(nomeImagem) as FastReport.PictureObject;
                    if (imagem != null)
                    {
                        imagem.DataColumn = fonteDados + ".im_banco";
                    }
                }
            }
        }

        /// <summary>
        /// Printing without the filter dialog drops earlier filter results, so this run uses only
        /// the fixed keys.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            reportFilterResult.Clear();
            ImprimirRelatorio();
        }

        /// <summary>
        /// Loading can fail on month parsing or on the exercise query; either error goes to
        /// TratarExcecao and the form still opens.
        /// </summary>
        private void frmRelatorioTributos_Load(object sender, EventArgs e)
        {
            try
            {
                CarregarComboMes();
                CarregarComboAno();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        /// <summary>
        /// Binds the year combo to the exercise rows for the current CNPJ, with dt_ano as both
        /// value and display text, and preselects the reference year. ImprimirRelatorio later reads
        /// the displayed text.
        /// </summary>
        private void CarregarComboAno()
        {
            Hashtable filtro = new Hashtable();
            filtro["nu_cnpj"] = frmPrincipal.nu_cnpj;
            DataTable exercicios = Parametros.Consultar((string)null, filtro);
            cbbAno.DataSource = exercicios;
            cbbAno.ValueMember = "dt_ano";
            cbbAno.DisplayMember = "dt_ano";
            cbbAno.SelectedValue = frmPrincipal.anoReferencia;
        }

        /// <summary>
        /// Opens the filter dialog for the current tab's template. Only OK stores its results and
        /// starts a run; cancelling keeps the previous dialog and results.
        /// </summary>
        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            string relatorioSelecionado = Funcoes.RadioButtonTag(tabRelatorios.SelectedTab);
            reportFilter = new ReportFilter(relatorioSelecionado);
            if (reportFilter.ShowDialog() == DialogResult.OK)
            {
                reportFilterResult = reportFilter.ResultCollection;
                ImprimirRelatorio();
            }
        }

        /// <summary>
        /// KeyPreview is set in the designer, so Escape reaches the form even when a child control
        /// has focus.
        /// </summary>
        private void frmRelatorioTributos_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Replays the last clicked, or initially checked, radio of the newly shown tab to refresh
        /// the caption and the filter button. A tab whose Tag is still null leaves both as they
        /// were.
        /// </summary>
        private void tabRelatorios_SelectedIndexChanged(object sender, EventArgs e)
        {
            RadioButton radio = (RadioButton)((TabControl)sender).SelectedTab.Tag;
            if (radio != null)
            {
                radio_Click(radio, null);
            }
        }

        /// <summary>
        /// Shows the exercise-year picker only for the listed templates. This list is kept apart
        /// from the templates that receive dt_ano in getKeys, so each must be edited on its own.
        /// </summary>
        private void CheckRelatorio_Click(object sender, EventArgs e)
        {
            object tag = ((RadioButton)sender).Tag;
            if (tag.Equals("relCertidao.frx") || tag.Equals("relGuiaInssNota.frx") || tag.Equals("relBloqueto.frx")
                || tag.Equals("relRelacaoRefis.frx") || tag.Equals("relReceitaArrecadadaTributos.frx") || tag.Equals("relRelacaoNotaFiscalServico.frx")
                || tag.Equals("relRelacaoTransferenciaImovel.frx") || tag.Equals("relRelacaoAlvara.frx") || tag.Equals("relResumoArrecadacao.frx")
                || tag.Equals("relRelacaoArrecadacao.frx") || tag.Equals("relComparativoIptu.frx"))
            {
                cbbAno.Visible = true;
                lbExercicio.Visible = true;
            }
            else
            {
                cbbAno.Visible = false;
                lbExercicio.Visible = false;
            }
        }

        /// <summary>
        /// components is declared null and never assigned in this class, so here only the base
        /// disposal does any work.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Métodos

        #region Código gerado pelo Designer

        /// <summary>
        /// Designer layout. Each radio's Tag holds the template file name used as the report key
        /// throughout the class, and the checked radio on the first tab is the initial selection.
        /// The month combo and its label are hidden, yet ImprimirRelatorio still reads the month
        /// that CarregarComboMes selected there.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelatorioTributos));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.tabRelatorios = new System.Windows.Forms.TabControl();
            this.tabRelatorio = new System.Windows.Forms.TabPage();
            this.radioButton47 = new System.Windows.Forms.RadioButton();
            this.radioButton45 = new System.Windows.Forms.RadioButton();
            this.radioButton44 = new System.Windows.Forms.RadioButton();
            this.radioButton41 = new System.Windows.Forms.RadioButton();
            this.radioButton40 = new System.Windows.Forms.RadioButton();
            this.radioButton30 = new System.Windows.Forms.RadioButton();
            this.radioButton25 = new System.Windows.Forms.RadioButton();
            this.radioButton23 = new System.Windows.Forms.RadioButton();
            this.radioButton22 = new System.Windows.Forms.RadioButton();
            this.radioButton21 = new System.Windows.Forms.RadioButton();
            this.radioButton20 = new System.Windows.Forms.RadioButton();
            this.radioButton19 = new System.Windows.Forms.RadioButton();
            this.radioButton15 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButton17 = new System.Windows.Forms.RadioButton();
            this.radioButton13 = new System.Windows.Forms.RadioButton();
            this.radioButton12 = new System.Windows.Forms.RadioButton();
            this.radioButton49 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton14 = new System.Windows.Forms.RadioButton();
            this.radioButton24 = new System.Windows.Forms.RadioButton();
            this.tabIptiu = new System.Windows.Forms.TabPage();
            this.radioButton35 = new System.Windows.Forms.RadioButton();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton11 = new System.Windows.Forms.RadioButton();
            this.tabImovel = new System.Windows.Forms.TabPage();
            this.radioButton27 = new System.Windows.Forms.RadioButton();
            this.radioButton18 = new System.Windows.Forms.RadioButton();
            this.radioButton10 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.tabISS = new System.Windows.Forms.TabPage();
            this.radioButton36 = new System.Windows.Forms.RadioButton();
            this.radioButton29 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.tabAlvara = new System.Windows.Forms.TabPage();
            this.radioButton26 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.tabDividaAtiva = new System.Windows.Forms.TabPage();
            this.radioButton48 = new System.Windows.Forms.RadioButton();
            this.radioButton16 = new System.Windows.Forms.RadioButton();
            this.radioButton46 = new System.Windows.Forms.RadioButton();
            this.radioButton43 = new System.Windows.Forms.RadioButton();
            this.radioButton39 = new System.Windows.Forms.RadioButton();
            this.radioButton38 = new System.Windows.Forms.RadioButton();
            this.radioButton37 = new System.Windows.Forms.RadioButton();
            this.radioButton28 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.tabFiscalizacao = new System.Windows.Forms.TabPage();
            this.radioButton42 = new System.Windows.Forms.RadioButton();
            this.radioButton34 = new System.Windows.Forms.RadioButton();
            this.radioButton33 = new System.Windows.Forms.RadioButton();
            this.radioButton32 = new System.Windows.Forms.RadioButton();
            this.radioButton31 = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbExercicio = new System.Windows.Forms.Label();
            this.cbbAno = new System.Windows.Forms.ComboBox();
            this.btnFiltrar = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cbbMes = new System.Windows.Forms.ComboBox();
            this.lblRelatorio = new System.Windows.Forms.Label();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.radioButton50 = new System.Windows.Forms.RadioButton();
            this.pnTopo.SuspendLayout();
            this.tabRelatorios.SuspendLayout();
            this.tabRelatorio.SuspendLayout();
            this.tabIptiu.SuspendLayout();
            this.tabImovel.SuspendLayout();
            this.tabISS.SuspendLayout();
            this.tabAlvara.SuspendLayout();
            this.tabDividaAtiva.SuspendLayout();
            this.tabFiscalizacao.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(605, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(453, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(151, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Relatórios Tributos";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabRelatorios
            // 
            this.tabRelatorios.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabRelatorios.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabRelatorios.Controls.Add(this.tabRelatorio);
            this.tabRelatorios.Controls.Add(this.tabIptiu);
            this.tabRelatorios.Controls.Add(this.tabImovel);
            this.tabRelatorios.Controls.Add(this.tabISS);
            this.tabRelatorios.Controls.Add(this.tabAlvara);
            this.tabRelatorios.Controls.Add(this.tabDividaAtiva);
            this.tabRelatorios.Controls.Add(this.tabFiscalizacao);
            this.tabRelatorios.Location = new System.Drawing.Point(0, 30);
            this.tabRelatorios.Name = "tabRelatorios";
            this.tabRelatorios.SelectedIndex = 0;
            this.tabRelatorios.Size = new System.Drawing.Size(605, 289);
            this.tabRelatorios.TabIndex = 3;
            this.tabRelatorios.TabStop = false;
            this.tabRelatorios.SelectedIndexChanged += new System.EventHandler(this.tabRelatorios_SelectedIndexChanged);
            // 
            // tabRelatorio
            // 
            this.tabRelatorio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabRelatorio.Controls.Add(this.radioButton50);
            this.tabRelatorio.Controls.Add(this.radioButton47);
            this.tabRelatorio.Controls.Add(this.radioButton45);
            this.tabRelatorio.Controls.Add(this.radioButton44);
            this.tabRelatorio.Controls.Add(this.radioButton41);
            this.tabRelatorio.Controls.Add(this.radioButton40);
            this.tabRelatorio.Controls.Add(this.radioButton30);
            this.tabRelatorio.Controls.Add(this.radioButton25);
            this.tabRelatorio.Controls.Add(this.radioButton23);
            this.tabRelatorio.Controls.Add(this.radioButton22);
            this.tabRelatorio.Controls.Add(this.radioButton21);
            this.tabRelatorio.Controls.Add(this.radioButton20);
            this.tabRelatorio.Controls.Add(this.radioButton19);
            this.tabRelatorio.Controls.Add(this.radioButton15);
            this.tabRelatorio.Controls.Add(this.radioButton6);
            this.tabRelatorio.Controls.Add(this.radioButton17);
            this.tabRelatorio.Controls.Add(this.radioButton13);
            this.tabRelatorio.Controls.Add(this.radioButton12);
            this.tabRelatorio.Controls.Add(this.radioButton49);
            this.tabRelatorio.Controls.Add(this.radioButton1);
            this.tabRelatorio.Controls.Add(this.radioButton14);
            this.tabRelatorio.Controls.Add(this.radioButton24);
            this.tabRelatorio.Location = new System.Drawing.Point(4, 25);
            this.tabRelatorio.Name = "tabRelatorio";
            this.tabRelatorio.Padding = new System.Windows.Forms.Padding(3);
            this.tabRelatorio.Size = new System.Drawing.Size(597, 260);
            this.tabRelatorio.TabIndex = 0;
            this.tabRelatorio.Text = "Diversos";
            this.tabRelatorio.UseVisualStyleBackColor = true;
            // 
            // radioButton47
            // 
            this.radioButton47.AutoSize = true;
            this.radioButton47.Location = new System.Drawing.Point(317, 29);
            this.radioButton47.Name = "radioButton47";
            this.radioButton47.Size = new System.Drawing.Size(117, 17);
            this.radioButton47.TabIndex = 4;
            this.radioButton47.Tag = "relMaioresDevedores.frx";
            this.radioButton47.Text = "Maiores Devedores";
            this.radioButton47.UseVisualStyleBackColor = true;
            this.radioButton47.Click += new System.EventHandler(this.CheckRelatorio_Click);
            // 
            // radioButton45
            // 
            this.radioButton45.AutoSize = true;
            this.radioButton45.Location = new System.Drawing.Point(10, 211);
            this.radioButton45.Name = "radioButton45";
            this.radioButton45.Size = new System.Drawing.Size(120, 17);
            this.radioButton45.TabIndex = 19;
            this.radioButton45.Tag = "relPrescreverArrecadacao.frx";
            this.radioButton45.Text = "Alerta de Prescrição";
            this.radioButton45.UseVisualStyleBackColor = true;
            this.radioButton45.Click += new System.EventHandler(this.CheckRelatorio_Click);
            // 
            // radioButton44
            // 
            this.radioButton44.AutoSize = true;
            this.radioButton44.Location = new System.Drawing.Point(452, 235);
            this.radioButton44.Name = "radioButton44";
            this.radioButton44.Size = new System.Drawing.Size(110, 17);
            this.radioButton44.TabIndex = 19;
            this.radioButton44.Tag = "relCertidaoNarrativa.frx";
            this.radioButton44.Text = "Certidão Narrativa";
            this.radioButton44.UseVisualStyleBackColor = true;
            this.radioButton44.Visible = false;
            // 
            // radioButton41
            // 
            this.radioButton41.AutoSize = true;
            this.radioButton41.Location = new System.Drawing.Point(317, 52);
            this.radioButton41.Name = "radioButton41";
            this.radioButton41.Size = new System.Drawing.Size(121, 17);
            this.radioButton41.TabIndex = 6;
            this.radioButton41.Tag = "relRelacaoIsencao.frx";
            this.radioButton41.Text = "Relação de Isenção";
            this.radioButton41.UseVisualStyleBackColor = true;
            this.radioButton41.Click += new System.EventHandler(this.CheckRelatorio_Click);
            // 
            // radioButton40
            // 
            this.radioButton40.AutoSize = true;
            this.radioButton40.Location = new System.Drawing.Point(317, 96);
            this.radioButton40.Name = "radioButton40";
            this.radioButton40.Size = new System.Drawing.Size(165, 17);
            this.radioButton40.TabIndex = 10;
            this.radioButton40.Tag = "relReceitaArrecadadaAnaliticoTributos.frx";
            this.radioButton40.Text = "Receita Arrecadada Analítico";
            this.radioButton40.UseVisualStyleBackColor = true;
            this.radioButton40.Click += new System.EventHandler(this.CheckRelatorio_Click);
            // 
            // radioButton30
            // 
            this.radioButton30.AutoSize = true;
            this.radioButton30.Location = new System.Drawing.Point(317, 235);
            this.radioButton30.Name = "radioButton30";
            this.radioButton30.Size = new System.Drawing.Size(113, 17);
            this.radioButton30.TabIndex = 12;
            this.radioButton30.Tag = "relCertidao.frx";
            this.radioButton30.Text = "Certidão de Débito";
            this.radioButton30.UseVisualStyleBackColor = true;
            this.radioButton30.Visible = false;
            this.radioButton30.Click += new System.EventHandler(this.CheckRelatorio_Click);
            // 
            // radioButton25
            // 
            this.radioButton25.AutoSize = true;
            this.radioButton25.Location = new System.Drawing.Point(10, 96);
            this.radioButton25.Name = "radioButton25";
            this.radioButton25.Size = new System.Drawing.Size(149, 17);
            this.radioButton25.TabIndex = 9;
            this.radioButton25.Tag = "relRelacaoRequerimento.frx";
            this.radioButton25.Text = "Relação de Requerimento";
            this.radioButton25.UseVisualStyleBackColor = true;
            this.radioButton25.Click += new System.EventHandler(this.CheckRelatorio_Click);
            // 
            // radioButton23
            // 
            this.radioButton23.AutoSize = true;
            this.radioButton23.Location = new System.Drawing.Point(10, 188);
            this.radioButton23.Name = "radioButton23";
            this.radioButton23.Size = new System.Drawing.Size(196, 17);
            this.radioButton23.TabIndex = 17;
            this.radioButton23.Tag = "relContatoEconomico.frx";
            this.radioButton23.Text = "Relação de Contatos do Econômico";
            this.radioButton23.UseVisualStyleBackColor = true;
            this.radioButton23.Click += new System.EventHandler(this.CheckRelatorio_Click);
            // 
            // radioButton22
            // 
            this.radioButton22.AutoSize = true;
            this.radioButton22.Location = new System.Drawing.Point(317, 212);
            this.radioButton22.Name = "radioButton22";
            this.radioButton22.Size = new System.Drawing.Size(205, 17);
            this.radioButton22.TabIndex = 20;
            this.radioButton22.Tag = "relAutorizacaoGrafica.frx";
            this.radioButton22.Text = "Autorização Impressão de Documento";
            this.radioButton22.UseVisualStyleBackColor = true;
            this.radioButton22.Click += new System.EventHandler(this.CheckRelatorio_Click);
            // 
            // radioButton21
            // 
            this.radioButton21.AutoSize = true;
            this.radioButton21.Location = new System.Drawing.Point(317, 189);
            this.radioButton21.Name = "radioButton21";
            this.radioButton21.Size = new System.Drawing.Size(134, 17);
            this.radioButton21.TabIndex = 18;
            this.radioButton21.Tag = "relCartaoAcesso.frx";
            this.radioButton21.Text = "Autorização de Acesso";
            this.radioButton21.UseVisualStyleBackColor = true;
            this.radioButton21.Click += new System.EventHandler(this.CheckRelatorio_Click);
            // 
            // radioButton20
            // 
            this.radioButton20.AutoSize = true;
            this.radioButton20.Location = new System.Drawing.Point(317, 142);
            this.radioButton20.Name = "radioButton20";
            this.radioButton20.Size = new System.Drawing.Size(210, 17);
            this.radioButton20.TabIndex = 14;
            this.radioButton20.Tag = "relCertidaoBaixa.frx";
            this.radioButton20.Text = "Certidão de Encerramento de Atividade";
            this.radioButton20.UseVisualStyleBackColor = true;
            this.radioButton20.Click += new System.EventHandler(this.CheckRelatorio_Click);
            // 
            // radioButton19
            // 
            this.radioButton19.AutoSize = true;
            this.radioButton19.Location = new System.Drawing.Point(317, 165);
            this.radioButton19.Name = "radioButton19";
            this.radioButton19.Size = new System.Drawing.Size(90, 17);
            this.radioButton19.TabIndex = 16;
            this.radioButton19.Tag = "relBloqueto.frx";
            this.radioButton19.Text = "DAM em Lote";
            this.radioButton19.UseVisualStyleBackColor = true;
            this.radioButton19.Click += new System.EventHandler(this.CheckRelatorio_Click);
            // 
            // radioButton15
            // 
            this.radioButton15.AutoSize = true;
            this.radioButton15.Location = new System.Drawing.Point(10, 29);
            this.radioButton15.Name = "radioButton15";
            this.radioButton15.Size = new System.Drawing.Size(143, 17);
            this.radioButton15.TabIndex = 3;
            this.radioButton15.Tag = "relResumoArrecadacao.frx";
            this.radioButton15.Text = "Resumo da Arrecadação";
            this.radioButton15.UseVisualStyleBackColor = true;
            this.radioButton15.Click += new System.EventHandler(this.CheckRelatorio_Click);
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Location = new System.Drawing.Point(10, 142);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(139, 17);
            this.radioButton6.TabIndex = 13;
            this.radioButton6.Tag = "relRelacaoContribuinte.frx";
            this.radioButton6.Text = "Relação de Contribuinte";
            this.radioButton6.UseVisualStyleBackColor = true;
            this.radioButton6.Click += new System.EventHandler(this.CheckRelatorio_Click);
            // 
            // radioButton17
            // 
            this.radioButton17.AutoSize = true;
            this.radioButton17.Location = new System.Drawing.Point(10, 74);
            this.radioButton17.Name = "radioButton17";
            this.radioButton17.Size = new System.Drawing.Size(197, 17);
            this.radioButton17.TabIndex = 7;
            this.radioButton17.Tag = "relRelacaoTransferenciaImovel.frx";
            this.radioButton17.Text = "Relação de Transferência Imobiliária";
            this.radioButton17.UseVisualStyleBackColor = true;
            this.radioButton17.Click += new System.EventHandler(this.CheckRelatorio_Click);
            // 
            // radioButton13
            // 
            this.radioButton13.AutoSize = true;
            this.radioButton13.Checked = true;
            this.radioButton13.Location = new System.Drawing.Point(10, 6);
            this.radioButton13.Name = "radioButton13";
            this.radioButton13.Size = new System.Drawing.Size(144, 17);
            this.radioButton13.TabIndex = 1;
            this.radioButton13.TabStop = true;
            this.radioButton13.Tag = "relRelacaoArrecadacao.frx";
            this.radioButton13.Text = "Relação de Arrecadação";
            this.radioButton13.UseVisualStyleBackColor = true;
            this.radioButton13.Click += new System.EventHandler(this.CheckRelatorio_Click);
            // 
            // radioButton12
            // 
            this.radioButton12.AutoSize = true;
            this.radioButton12.Location = new System.Drawing.Point(10, 118);
            this.radioButton12.Name = "radioButton12";
            this.radioButton12.Size = new System.Drawing.Size(136, 17);
            this.radioButton12.TabIndex = 11;
            this.radioButton12.Tag = "relRelacaoEconomico.frx";
            this.radioButton12.Text = "Relação de Econômico";
            this.radioButton12.UseVisualStyleBackColor = true;
            this.radioButton12.Click += new System.EventHandler(this.CheckRelatorio_Click);
            // 
            // radioButton49
            // 
            this.radioButton49.AutoSize = true;
            this.radioButton49.Location = new System.Drawing.Point(10, 52);
            this.radioButton49.Name = "radioButton49";
            this.radioButton49.Size = new System.Drawing.Size(107, 17);
            this.radioButton49.TabIndex = 5;
            this.radioButton49.Tag = "relRelacaoRefis.frx";
            this.radioButton49.Text = "Relação de Refis";
            this.radioButton49.UseVisualStyleBackColor = true;
            this.radioButton49.Click += new System.EventHandler(this.CheckRelatorio_Click);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(317, 6);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(227, 17);
            this.radioButton1.TabIndex = 2;
            this.radioButton1.Tag = "relMaioresDevedoresPorTributo.frx";
            this.radioButton1.Text = "Maiores Devedores/Pagadores por Tributo";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Click += new System.EventHandler(this.CheckRelatorio_Click);
            // 
            // radioButton14
            // 
            this.radioButton14.AutoSize = true;
            this.radioButton14.Location = new System.Drawing.Point(317, 74);
            this.radioButton14.Name = "radioButton14";
            this.radioButton14.Size = new System.Drawing.Size(120, 17);
            this.radioButton14.TabIndex = 8;
            this.radioButton14.Tag = "relReceitaArrecadadaTributos.frx";
            this.radioButton14.Text = "Receita Arrecadada";
            this.radioButton14.UseVisualStyleBackColor = true;
            this.radioButton14.Click += new System.EventHandler(this.CheckRelatorio_Click);
            // 
            // radioButton24
            // 
            this.radioButton24.AutoSize = true;
            this.radioButton24.Location = new System.Drawing.Point(10, 165);
            this.radioButton24.Name = "radioButton24";
            this.radioButton24.Size = new System.Drawing.Size(154, 17);
            this.radioButton24.TabIndex = 15;
            this.radioButton24.Tag = "relRelacaoBox.frx";
            this.radioButton24.Text = "Relação de Mercado / Box";
            this.radioButton24.UseVisualStyleBackColor = true;
            this.radioButton24.Click += new System.EventHandler(this.CheckRelatorio_Click);
            // 
            // tabIptiu
            // 
            this.tabIptiu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabIptiu.Controls.Add(this.radioButton35);
            this.tabIptiu.Controls.Add(this.radioButton8);
            this.tabIptiu.Controls.Add(this.radioButton9);
            this.tabIptiu.Controls.Add(this.radioButton7);
            this.tabIptiu.Controls.Add(this.radioButton11);
            this.tabIptiu.Location = new System.Drawing.Point(4, 25);
            this.tabIptiu.Name = "tabIptiu";
            this.tabIptiu.Padding = new System.Windows.Forms.Padding(3);
            this.tabIptiu.Size = new System.Drawing.Size(597, 260);
            this.tabIptiu.TabIndex = 1;
            this.tabIptiu.Text = "IPTU";
            this.tabIptiu.UseVisualStyleBackColor = true;
            // 
            // radioButton35
            // 
            this.radioButton35.AutoSize = true;
            this.radioButton35.Location = new System.Drawing.Point(11, 97);
            this.radioButton35.Name = "radioButton35";
            this.radioButton35.Size = new System.Drawing.Size(190, 17);
            this.radioButton35.TabIndex = 19;
            this.radioButton35.Tag = "relEstatisticaIptu.frx";
            this.radioButton35.Text = "Estatística de Pagamento do IPTU";
            this.radioButton35.UseVisualStyleBackColor = true;
            this.radioButton35.Click += new System.EventHandler(this.CheckRelatorio_Click);
            // 
            // radioButton8
            // 
            this.radioButton8.AutoSize = true;
            this.radioButton8.Location = new System.Drawing.Point(11, 74);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new System.Drawing.Size(158, 17);
            this.radioButton8.TabIndex = 18;
            this.radioButton8.Tag = "relRelacaoIptuProgressivo.frx";
            this.radioButton8.Text = "Imóvel em IPTU progressivo";
            this.radioButton8.UseVisualStyleBackColor = true;
            this.radioButton8.Click += new System.EventHandler(this.CheckRelatorio_Click);
            // 
            // radioButton9
            // 
            this.radioButton9.AutoSize = true;
            this.radioButton9.Location = new System.Drawing.Point(11, 7);
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.Size = new System.Drawing.Size(127, 17);
            this.radioButton9.TabIndex = 11;
            this.radioButton9.Tag = "relLancamentoIptu.frx";
            this.radioButton9.Text = "Lançamento de IPTU";
            this.radioButton9.UseVisualStyleBackColor = true;
            this.radioButton9.Click += new System.EventHandler(this.CheckRelatorio_Click);
            // 
            // radioButton7
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.Location = new System.Drawing.Point(11, 29);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(127, 17);
            this.radioButton7.TabIndex = 12;
            this.radioButton7.Tag = "relComparativoIptu.frx";
            this.radioButton7.Text = "Comparativo de IPTU";
            this.radioButton7.UseVisualStyleBackColor = true;
            this.radioButton7.Click += new System.EventHandler(this.CheckRelatorio_Click);
            // 
            // radioButton11
            // 
            this.radioButton11.AutoSize = true;
            this.radioButton11.Location = new System.Drawing.Point(11, 51);
            this.radioButton11.Name = "radioButton11";
            this.radioButton11.Size = new System.Drawing.Size(153, 17);
            this.radioButton11.TabIndex = 13;
            this.radioButton11.Tag = "relProtocoloIptu.frx";
            this.radioButton11.Text = "Protocolo de Entrega IPTU";
            this.radioButton11.UseVisualStyleBackColor = true;
            this.radioButton11.Click += new System.EventHandler(this.CheckRelatorio_Click);
            // 
            // tabImovel
            // 
            this.tabImovel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabImovel.Controls.Add(this.radioButton27);
            this.tabImovel.Controls.Add(this.radioButton18);
            this.tabImovel.Controls.Add(this.radioButton10);
            this.tabImovel.Controls.Add(this.radioButton5);
            this.tabImovel.Location = new System.Drawing.Point(4, 25);
            this.tabImovel.Name = "tabImovel";
            this.tabImovel.Padding = new System.Windows.Forms.Padding(3);
            this.tabImovel.Size = new System.Drawing.Size(597, 260);
            this.tabImovel.TabIndex = 3;
            this.tabImovel.Text = "Imóvel";
            this.tabImovel.UseVisualStyleBackColor = true;
            // 
            // radioButton27
            // 
            this.radioButton27.AutoSize = true;
            this.radioButton27.Location = new System.Drawing.Point(12, 77);
            this.radioButton27.Name = "radioButton27";
            this.radioButton27.Size = new System.Drawing.Size(153, 17);
            this.radioButton27.TabIndex = 20;
            this.radioButton27.Tag = "relTransferenciaImovel.frx";
            this.radioButton27.Text = "Transferência Imóvel (ITBI)";
            this.radioButton27.UseVisualStyleBackColor = true;
            this.radioButton27.Click += new System.EventHandler(this.CheckRelatorio_Click);
            // 
            // radioButton18
            // 
            this.radioButton18.AutoSize = true;
            this.radioButton18.Location = new System.Drawing.Point(12, 31);
            this.radioButton18.Name = "radioButton18";
            this.radioButton18.Size = new System.Drawing.Size(162, 17);
            this.radioButton18.TabIndex = 18;
            this.radioButton18.Tag = "relCadeiaSucessoria.frx";
            this.radioButton18.Text = "Cadeia Sucessória Imobiliária";
            this.radioButton18.UseVisualStyleBackColor = true;
            this.radioButton18.Click += new System.EventHandler(this.CheckRelatorio_Click);
            // 
            // radioButton10
            // 
            this.radioButton10.AutoSize = true;
            this.radioButton10.Location = new System.Drawing.Point(12, 8);
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.Size = new System.Drawing.Size(114, 17);
            this.radioButton10.TabIndex = 17;
            this.radioButton10.Tag = "relRelacaoImovel.frx";
            this.radioButton10.Text = "Relação de Imóvel";
            this.radioButton10.UseVisualStyleBackColor = true;
            this.radioButton10.Click += new System.EventHandler(this.CheckRelatorio_Click);
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(12, 54);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(83, 17);
            this.radioButton5.TabIndex = 19;
            this.radioButton5.Tag = "relBCI.frx";
            this.radioButton5.Text = "BCI em Lote";
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.Click += new System.EventHandler(this.CheckRelatorio_Click);
            // 
            // tabISS
            // 
            this.tabISS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabISS.Controls.Add(this.radioButton36);
            this.tabISS.Controls.Add(this.radioButton29);
            this.tabISS.Controls.Add(this.radioButton3);
            this.tabISS.Location = new System.Drawing.Point(4, 25);
            this.tabISS.Name = "tabISS";
            this.tabISS.Padding = new System.Windows.Forms.Padding(3);
            this.tabISS.Size = new System.Drawing.Size(597, 260);
            this.tabISS.TabIndex = 5;
            this.tabISS.Text = "ISS";
            this.tabISS.UseVisualStyleBackColor = true;
            // 
            // radioButton36
            // 
            this.radioButton36.AutoSize = true;
            this.radioButton36.Location = new System.Drawing.Point(11, 30);
            this.radioButton36.Name = "radioButton36";
            this.radioButton36.Size = new System.Drawing.Size(212, 17);
            this.radioButton36.TabIndex = 26;
            this.radioButton36.Tag = "relRelacaoRanfs.frx";
            this.radioButton36.Text = "Relação de Registro Auxiliar de Serviço";
            this.radioButton36.UseVisualStyleBackColor = true;
            this.radioButton36.Click += new System.EventHandler(this.CheckRelatorio_Click);
            // 
            // radioButton29
            // 
            this.radioButton29.AutoSize = true;
            this.radioButton29.Location = new System.Drawing.Point(11, 237);
            this.radioButton29.Name = "radioButton29";
            this.radioButton29.Size = new System.Drawing.Size(132, 17);
            this.radioButton29.TabIndex = 25;
            this.radioButton29.Tag = "relNotaFiscalServico.frx";
            this.radioButton29.Text = "Nota Fiscal de Serviço";
            this.radioButton29.UseVisualStyleBackColor = true;
            this.radioButton29.Visible = false;
            this.radioButton29.Click += new System.EventHandler(this.CheckRelatorio_Click);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(11, 7);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(136, 17);
            this.radioButton3.TabIndex = 24;
            this.radioButton3.Tag = "relRelacaoNotaFiscalServico.frx";
            this.radioButton3.Text = "Relação de Nota Fiscal";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.Click += new System.EventHandler(this.CheckRelatorio_Click);
            // 
            // tabAlvara
            // 
            this.tabAlvara.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabAlvara.Controls.Add(this.radioButton26);
            this.tabAlvara.Controls.Add(this.radioButton2);
            this.tabAlvara.Location = new System.Drawing.Point(4, 25);
            this.tabAlvara.Name = "tabAlvara";
            this.tabAlvara.Padding = new System.Windows.Forms.Padding(3);
            this.tabAlvara.Size = new System.Drawing.Size(597, 260);
            this.tabAlvara.TabIndex = 2;
            this.tabAlvara.Text = "Alvará";
            this.tabAlvara.UseVisualStyleBackColor = true;
            // 
            // radioButton26
            // 
            this.radioButton26.AutoSize = true;
            this.radioButton26.Location = new System.Drawing.Point(12, 31);
            this.radioButton26.Name = "radioButton26";
            this.radioButton26.Size = new System.Drawing.Size(55, 17);
            this.radioButton26.TabIndex = 2;
            this.radioButton26.Tag = "relAlvara.frx";
            this.radioButton26.Text = "Alvará";
            this.radioButton26.UseVisualStyleBackColor = true;
            this.radioButton26.Click += new System.EventHandler(this.CheckRelatorio_Click);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(12, 8);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(113, 17);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.Tag = "relRelacaoAlvara.frx";
            this.radioButton2.Text = "Relação de Alvará";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.Click += new System.EventHandler(this.CheckRelatorio_Click);
            // 
            // tabDividaAtiva
            // 
            this.tabDividaAtiva.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabDividaAtiva.Controls.Add(this.radioButton48);
            this.tabDividaAtiva.Controls.Add(this.radioButton16);
            this.tabDividaAtiva.Controls.Add(this.radioButton46);
            this.tabDividaAtiva.Controls.Add(this.radioButton43);
            this.tabDividaAtiva.Controls.Add(this.radioButton39);
            this.tabDividaAtiva.Controls.Add(this.radioButton38);
            this.tabDividaAtiva.Controls.Add(this.radioButton37);
            this.tabDividaAtiva.Controls.Add(this.radioButton28);
            this.tabDividaAtiva.Controls.Add(this.radioButton4);
            this.tabDividaAtiva.Location = new System.Drawing.Point(4, 25);
            this.tabDividaAtiva.Name = "tabDividaAtiva";
            this.tabDividaAtiva.Padding = new System.Windows.Forms.Padding(3);
            this.tabDividaAtiva.Size = new System.Drawing.Size(597, 260);
            this.tabDividaAtiva.TabIndex = 6;
            this.tabDividaAtiva.Text = "Dívida Ativa";
            this.tabDividaAtiva.UseVisualStyleBackColor = true;
            // 
            // radioButton48
            // 
            this.radioButton48.AutoSize = true;
            this.radioButton48.Location = new System.Drawing.Point(10, 167);
            this.radioButton48.Name = "radioButton48";
            this.radioButton48.Size = new System.Drawing.Size(202, 17);
            this.radioButton48.TabIndex = 7;
            this.radioButton48.Tag = "relCertidaoDividaAtivaConsolidada.frx";
            this.radioButton48.Text = "Certidão de Dívida Ativa Consolidada";
            this.radioButton48.UseVisualStyleBackColor = true;
            this.radioButton48.Click += new System.EventHandler(this.CheckRelatorio_Click);
            // 
            // radioButton16
            // 
            this.radioButton16.AutoSize = true;
            this.radioButton16.Location = new System.Drawing.Point(10, 53);
            this.radioButton16.Name = "radioButton16";
            this.radioButton16.Size = new System.Drawing.Size(114, 17);
            this.radioButton16.TabIndex = 2;
            this.radioButton16.Tag = "relCartaCobranca.frx";
            this.radioButton16.Text = "Carta de Cobrança";
            this.radioButton16.UseVisualStyleBackColor = true;
            this.radioButton16.Click += new System.EventHandler(this.CheckRelatorio_Click);
            // 
            // radioButton46
            // 
            this.radioButton46.AutoSize = true;
            this.radioButton46.Location = new System.Drawing.Point(10, 7);
            this.radioButton46.Name = "radioButton46";
            this.radioButton46.Size = new System.Drawing.Size(148, 17);
            this.radioButton46.TabIndex = 0;
            this.radioButton46.Tag = "relAlertaExecucaoFiscal.frx";
            this.radioButton46.Text = "Alerta de Execução Fiscal";
            this.radioButton46.UseVisualStyleBackColor = true;
            this.radioButton46.Click += new System.EventHandler(this.CheckRelatorio_Click);
            // 
            // radioButton43
            // 
            this.radioButton43.AutoSize = true;
            this.radioButton43.Location = new System.Drawing.Point(10, 190);
            this.radioButton43.Name = "radioButton43";
            this.radioButton43.Size = new System.Drawing.Size(61, 17);
            this.radioButton43.TabIndex = 8;
            this.radioButton43.Tag = "relPeticao.frx";
            this.radioButton43.Text = "Petição";
            this.radioButton43.UseVisualStyleBackColor = true;
            this.radioButton43.Click += new System.EventHandler(this.CheckRelatorio_Click);
            // 
            // radioButton39
            // 
            this.radioButton39.AutoSize = true;
            this.radioButton39.Location = new System.Drawing.Point(10, 144);
            this.radioButton39.Name = "radioButton39";
            this.radioButton39.Size = new System.Drawing.Size(141, 17);
            this.radioButton39.TabIndex = 6;
            this.radioButton39.Tag = "relCertidaoDividaAtiva.frx";
            this.radioButton39.Text = "Certidão de Dívida Ativa";
            this.radioButton39.UseVisualStyleBackColor = true;
            this.radioButton39.Click += new System.EventHandler(this.CheckRelatorio_Click);
            // 
            // radioButton38
            // 
            this.radioButton38.AutoSize = true;
            this.radioButton38.Location = new System.Drawing.Point(10, 122);
            this.radioButton38.Name = "radioButton38";
            this.radioButton38.Size = new System.Drawing.Size(151, 17);
            this.radioButton38.TabIndex = 5;
            this.radioButton38.Tag = "relTermoInscricaoDividaAtivaImovel.frx";
            this.radioButton38.Text = "Termo Dívida Ativa Imóvel";
            this.radioButton38.UseVisualStyleBackColor = true;
            this.radioButton38.Click += new System.EventHandler(this.CheckRelatorio_Click);
            // 
            // radioButton37
            // 
            this.radioButton37.AutoSize = true;
            this.radioButton37.Location = new System.Drawing.Point(10, 99);
            this.radioButton37.Name = "radioButton37";
            this.radioButton37.Size = new System.Drawing.Size(176, 17);
            this.radioButton37.TabIndex = 4;
            this.radioButton37.Tag = "relTermoInscricaoDividaAtiva.frx";
            this.radioButton37.Text = "Termo Dívida Ativa Contribuinte";
            this.radioButton37.UseVisualStyleBackColor = true;
            this.radioButton37.Click += new System.EventHandler(this.CheckRelatorio_Click);
            // 
            // radioButton28
            // 
            this.radioButton28.AutoSize = true;
            this.radioButton28.Location = new System.Drawing.Point(10, 76);
            this.radioButton28.Name = "radioButton28";
            this.radioButton28.Size = new System.Drawing.Size(125, 17);
            this.radioButton28.TabIndex = 3;
            this.radioButton28.Tag = "relLivroDividaAtiva.frx";
            this.radioButton28.Text = "Livro da Dívida Ativa";
            this.radioButton28.UseVisualStyleBackColor = true;
            this.radioButton28.Click += new System.EventHandler(this.CheckRelatorio_Click);
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(10, 30);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(148, 17);
            this.radioButton4.TabIndex = 1;
            this.radioButton4.Tag = "relArrecadacaoDividaAtiva.frx";
            this.radioButton4.Text = "Arrecadação Dívida Ativa";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.Click += new System.EventHandler(this.CheckRelatorio_Click);
            // 
            // tabFiscalizacao
            // 
            this.tabFiscalizacao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabFiscalizacao.Controls.Add(this.radioButton42);
            this.tabFiscalizacao.Controls.Add(this.radioButton34);
            this.tabFiscalizacao.Controls.Add(this.radioButton33);
            this.tabFiscalizacao.Controls.Add(this.radioButton32);
            this.tabFiscalizacao.Controls.Add(this.radioButton31);
            this.tabFiscalizacao.Location = new System.Drawing.Point(4, 25);
            this.tabFiscalizacao.Name = "tabFiscalizacao";
            this.tabFiscalizacao.Padding = new System.Windows.Forms.Padding(3);
            this.tabFiscalizacao.Size = new System.Drawing.Size(597, 260);
            this.tabFiscalizacao.TabIndex = 4;
            this.tabFiscalizacao.Text = "Fiscalização";
            this.tabFiscalizacao.UseVisualStyleBackColor = true;
            // 
            // radioButton42
            // 
            this.radioButton42.AutoSize = true;
            this.radioButton42.Location = new System.Drawing.Point(10, 6);
            this.radioButton42.Name = "radioButton42";
            this.radioButton42.Size = new System.Drawing.Size(141, 17);
            this.radioButton42.TabIndex = 0;
            this.radioButton42.Tag = "relRelacaoFiscalizacao.frx";
            this.radioButton42.Text = "Relação de Fiscalização";
            this.radioButton42.UseVisualStyleBackColor = true;
            this.radioButton42.Click += new System.EventHandler(this.CheckRelatorio_Click);
            // 
            // radioButton34
            // 
            this.radioButton34.AutoSize = true;
            this.radioButton34.Location = new System.Drawing.Point(10, 98);
            this.radioButton34.Name = "radioButton34";
            this.radioButton34.Size = new System.Drawing.Size(104, 17);
            this.radioButton34.TabIndex = 4;
            this.radioButton34.Tag = "relAutoInfracao.frx";
            this.radioButton34.Text = "Auto de Infração";
            this.radioButton34.UseVisualStyleBackColor = true;
            this.radioButton34.Click += new System.EventHandler(this.CheckRelatorio_Click);
            // 
            // radioButton33
            // 
            this.radioButton33.AutoSize = true;
            this.radioButton33.Location = new System.Drawing.Point(10, 75);
            this.radioButton33.Name = "radioButton33";
            this.radioButton33.Size = new System.Drawing.Size(79, 17);
            this.radioButton33.TabIndex = 3;
            this.radioButton33.Tag = "relNotificacaoFiscalizacao.frx";
            this.radioButton33.Text = "Notificação";
            this.radioButton33.UseVisualStyleBackColor = true;
            this.radioButton33.Click += new System.EventHandler(this.CheckRelatorio_Click);
            // 
            // radioButton32
            // 
            this.radioButton32.AutoSize = true;
            this.radioButton32.Location = new System.Drawing.Point(10, 52);
            this.radioButton32.Name = "radioButton32";
            this.radioButton32.Size = new System.Drawing.Size(55, 17);
            this.radioButton32.TabIndex = 2;
            this.radioButton32.Tag = "relTermoFiscalizacao.frx";
            this.radioButton32.Text = "Termo";
            this.radioButton32.UseVisualStyleBackColor = true;
            this.radioButton32.Click += new System.EventHandler(this.CheckRelatorio_Click);
            // 
            // radioButton31
            // 
            this.radioButton31.AutoSize = true;
            this.radioButton31.Location = new System.Drawing.Point(10, 29);
            this.radioButton31.Name = "radioButton31";
            this.radioButton31.Size = new System.Drawing.Size(110, 17);
            this.radioButton31.TabIndex = 1;
            this.radioButton31.Tag = "relOrdemServicoFiscalizacao.frx";
            this.radioButton31.Text = "Ordem de Serviço";
            this.radioButton31.UseVisualStyleBackColor = true;
            this.radioButton31.Click += new System.EventHandler(this.CheckRelatorio_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lbExercicio);
            this.panel1.Controls.Add(this.cbbAno);
            this.panel1.Controls.Add(this.btnFiltrar);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cbbMes);
            this.panel1.Controls.Add(this.lblRelatorio);
            this.panel1.Controls.Add(this.btnImprimir);
            this.panel1.Location = new System.Drawing.Point(4, 320);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(597, 65);
            this.panel1.TabIndex = 33;
            // 
            // lbExercicio
            // 
            this.lbExercicio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbExercicio.AutoSize = true;
            this.lbExercicio.Location = new System.Drawing.Point(418, 6);
            this.lbExercicio.Name = "lbExercicio";
            this.lbExercicio.Size = new System.Drawing.Size(99, 13);
            this.lbExercicio.TabIndex = 106;
            this.lbExercicio.Text = "Informe o Exercício";
            // 
            // cbbAno
            // 
            this.cbbAno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbAno.BackColor = System.Drawing.Color.White;
            this.cbbAno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbAno.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbbAno.FormattingEnabled = true;
            this.cbbAno.Location = new System.Drawing.Point(520, 3);
            this.cbbAno.Name = "cbbAno";
            this.cbbAno.Size = new System.Drawing.Size(67, 21);
            this.cbbAno.TabIndex = 105;
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFiltrar.Enabled = false;
            this.btnFiltrar.Image = global::Contabilis.Properties.Resources.btnFiltrar;
            this.btnFiltrar.Location = new System.Drawing.Point(492, 27);
            this.btnFiltrar.Name = "btnFiltrar";
            this.btnFiltrar.Size = new System.Drawing.Size(96, 35);
            this.btnFiltrar.TabIndex = 102;
            this.btnFiltrar.TabStop = false;
            this.btnFiltrar.Text = "Filtrar";
            this.btnFiltrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFiltrar.UseVisualStyleBackColor = true;
            this.btnFiltrar.Click += new System.EventHandler(this.btnFiltrar_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(239, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 13);
            this.label1.TabIndex = 100;
            this.label1.Text = "Informe o Mês";
            this.label1.Visible = false;
            // 
            // cbbMes
            // 
            this.cbbMes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbMes.BackColor = System.Drawing.Color.White;
            this.cbbMes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMes.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbbMes.FormattingEnabled = true;
            this.cbbMes.Location = new System.Drawing.Point(316, 3);
            this.cbbMes.Name = "cbbMes";
            this.cbbMes.Size = new System.Drawing.Size(96, 21);
            this.cbbMes.TabIndex = 51;
            this.cbbMes.Visible = false;
            // 
            // lblRelatorio
            // 
            this.lblRelatorio.AutoSize = true;
            this.lblRelatorio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRelatorio.ForeColor = System.Drawing.Color.DarkRed;
            this.lblRelatorio.Location = new System.Drawing.Point(6, 5);
            this.lblRelatorio.Name = "lblRelatorio";
            this.lblRelatorio.Size = new System.Drawing.Size(41, 13);
            this.lblRelatorio.TabIndex = 32;
            this.lblRelatorio.Text = "label1";
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimir.Image = global::Contabilis.Properties.Resources.btnImprimirMaior;
            this.btnImprimir.Location = new System.Drawing.Point(392, 27);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(96, 35);
            this.btnImprimir.TabIndex = 31;
            this.btnImprimir.TabStop = false;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // radioButton50
            // 
            this.radioButton50.AutoSize = true;
            this.radioButton50.Location = new System.Drawing.Point(317, 118);
            this.radioButton50.Name = "radioButton50";
            this.radioButton50.Size = new System.Drawing.Size(183, 17);
            this.radioButton50.TabIndex = 12;
            this.radioButton50.Tag = "relClassificacaoContabilTributos.frx";
            this.radioButton50.Text = "Classificação Contábil da Receita";
            this.radioButton50.UseVisualStyleBackColor = true;
            this.radioButton50.Click += new System.EventHandler(this.CheckRelatorio_Click);
            // 
            // frmRelatorioTributos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(605, 387);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabRelatorios);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmRelatorioTributos";
            this.ShowInTaskbar = false;
            this.Text = "Relatórios Tributos";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadastro_FormClosing);
            this.Load += new System.EventHandler(this.frmRelatorioTributos_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmRelatorioTributos_KeyUp);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.tabRelatorios.ResumeLayout(false);
            this.tabRelatorio.ResumeLayout(false);
            this.tabRelatorio.PerformLayout();
            this.tabIptiu.ResumeLayout(false);
            this.tabIptiu.PerformLayout();
            this.tabImovel.ResumeLayout(false);
            this.tabImovel.PerformLayout();
            this.tabISS.ResumeLayout(false);
            this.tabISS.PerformLayout();
            this.tabAlvara.ResumeLayout(false);
            this.tabAlvara.PerformLayout();
            this.tabDividaAtiva.ResumeLayout(false);
            this.tabDividaAtiva.PerformLayout();
            this.tabFiscalizacao.ResumeLayout(false);
            this.tabFiscalizacao.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion Código gerado pelo Designer

        #region Atributos

        /// <summary>
        /// Reference year followed by the two-digit month, set by ImprimirRelatorio before each
        /// run.
        /// </summary>
        private String AnoMesSelecionado;
        /// <summary>
        /// Year combo text captured on the UI thread for use by getKeys on the worker thread.
        /// </summary>
        private String AnoSelecionado;
        /// <summary>
        /// Template file name of the current run; set before the worker starts and replaced by the
        /// no-data template when the result is empty.
        /// </summary>
        private String report;
        /// <summary>
        /// Backing table filled by isRadioButton during each RadioButtonCollection read.
        /// </summary>
        private System.Collections.Hashtable radioButtonCollection;
        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.TabControl tabRelatorios;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabPage tabRelatorio;
        private System.Windows.Forms.RadioButton radioButton14;
        private System.Windows.Forms.RadioButton radioButton24;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton49;
        private System.Windows.Forms.RadioButton radioButton12;
        private System.Windows.Forms.RadioButton radioButton13;
        private System.Windows.Forms.RadioButton radioButton17;
        private System.Windows.Forms.RadioButton radioButton15;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.RadioButton radioButton19;
        private System.Windows.Forms.TabPage tabIptiu;
        private System.Windows.Forms.RadioButton radioButton9;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.RadioButton radioButton11;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnFiltrar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbbMes;
        private System.Windows.Forms.Label lblRelatorio;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.RadioButton radioButton22;
        private System.Windows.Forms.RadioButton radioButton21;
        private System.Windows.Forms.RadioButton radioButton20;
        private System.Windows.Forms.RadioButton radioButton8;
        private System.Windows.Forms.RadioButton radioButton23;
        private System.Windows.Forms.RadioButton radioButton25;
        private System.Windows.Forms.TabPage tabImovel;
        private System.Windows.Forms.RadioButton radioButton18;
        private System.Windows.Forms.RadioButton radioButton10;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.TabPage tabAlvara;
        private System.Windows.Forms.RadioButton radioButton26;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton30;
        private System.Windows.Forms.Label lbExercicio;
        private System.Windows.Forms.ComboBox cbbAno;
        private System.Windows.Forms.TabPage tabFiscalizacao;
        private System.Windows.Forms.RadioButton radioButton34;
        private System.Windows.Forms.RadioButton radioButton33;
        private System.Windows.Forms.RadioButton radioButton32;
        private System.Windows.Forms.RadioButton radioButton31;
        private System.Windows.Forms.RadioButton radioButton35;
        private System.Windows.Forms.TabPage tabISS;
        private System.Windows.Forms.RadioButton radioButton36;
        private System.Windows.Forms.RadioButton radioButton29;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.TabPage tabDividaAtiva;
        private System.Windows.Forms.RadioButton radioButton38;
        private System.Windows.Forms.RadioButton radioButton37;
        private System.Windows.Forms.RadioButton radioButton28;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton39;
        private System.Windows.Forms.RadioButton radioButton40;
        private System.Windows.Forms.RadioButton radioButton41;
        private System.Windows.Forms.RadioButton radioButton27;
        private System.Windows.Forms.RadioButton radioButton42;
        private System.Windows.Forms.RadioButton radioButton43;
        private System.Windows.Forms.RadioButton radioButton44;
        private System.Windows.Forms.RadioButton radioButton45;
        private System.Windows.Forms.RadioButton radioButton46;
        private System.Windows.Forms.RadioButton radioButton47;
        private System.Windows.Forms.RadioButton radioButton48;
        private System.Windows.Forms.RadioButton radioButton16;
        /// <summary>
        /// Created with an empty name so getFilterData can be called before any filter dialog was
        /// opened; btnFiltrar_Click replaces it.
        /// </summary>
        private ReportFilter reportFilter = new ReportFilter( "" );
        /// <summary>
        /// Filter criteria of the current run; DoWork copies them into keys and getParametro looks
        /// them up by field name.
        /// </summary>
        private List<ReportFilterResultModel> reportFilterResult = new List<ReportFilterResultModel>();
        private MostraEspera espera = new MostraEspera();
        /// <summary>
        /// Header parameters for the report, cleared and refilled by getParametro on each completed
        /// run.
        /// </summary>
        private Hashtable parametro = new Hashtable();
        /// <summary>
        /// Query criteria, cleared and refilled by getKeys at the start of each DoWork.
        /// </summary>
        private Hashtable keys = new Hashtable();
        /// <summary>
        /// Created in code, so its handlers are attached in the constructor rather than in
        /// InitializeComponent.
        /// </summary>
        private BackgroundWorker bgwRelatorio = new BackgroundWorker();
        private RadioButton radioButton50;
        private System.ComponentModel.IContainer components = null;

        #endregion Atributos
    }
}
