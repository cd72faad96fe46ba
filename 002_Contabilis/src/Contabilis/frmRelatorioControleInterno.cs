/*
 * Prints the internal-control reports. Each RadioButton in tabRelatorio has its .frx template in
 * Tag, and cbbMes picks the month. Imprimir clears any filter and prints; Filtrar opens the
 * ReportFilter dialog for the template and prints with its results. ImprimirRelatorio writes
 * report, AnoMesSelecionado and MesSelecionado, then starts bgwRelatorio. DoWork fills the shared
 * keys table with getKeys plus the filter values and fetches the data. RunWorkerCompleted builds
 * parametro, swaps in relSemMovimento.frx when the first table is empty, maps summary and per-unit
 * variants to their base template, and hands the report to Viewer.
 */
#region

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

#endregion

namespace Contabilis
{
    public partial class frmRelatorioControleInterno : Office2007Form
    {
        string AnoMesSelecionado;
        string MesSelecionado;
        string report;

        /// <summary>
        /// Filled only while the RadioButtonCollection getter runs, which creates a new table each
        /// time.
        /// </summary>
        private Hashtable radioButtonCollection;

        public Hashtable RadioButtonCollection
        {
            get
            {
                radioButtonCollection = new Hashtable();
                // Maps each option's Tag to its text across all nested controls. If two options
                // share a Tag, the one visited later wins.
                isRadioButton(this);
                return radioButtonCollection;
            }
        }

        private void isRadioButton(Control c)
        {
            foreach (Control control in c.Controls)
            {
                // Comparing the full type name matches only RadioButton itself, not subclasses.
                // Options with an empty Tag are left out.
                if (control.GetType().ToString() == "System.Windows.Forms.RadioButton" && control.Tag != null &&
                    !string.IsNullOrEmpty(control.Tag.ToString()))
                {
                    radioButtonCollection[control.Tag.ToString()] = control.Text;
                }

                isRadioButton(control);
            }
        }

        private Hashtable getParametro(string report)
        {
            // parametro is a shared field, so each call clears and refills the same table that
            // RunWorkerCompleted then passes to AddParametro.
            parametro.Clear();

            ReportFilterResultModel DescricaoFiltroPeriodo =
                ReportFilter.getReportFilterResultByField(reportFilterResult, "dt_periodo");
            ReportFilterResultModel DescricaoFiltroConsolidado =
                ReportFilter.getReportFilterResultByField(reportFilterResult, "fl_consolidado");

            parametro["@Contador"] = frmPrincipal.nm_contador;
            parametro["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
            parametro["@Federacao"] = frmPrincipal.federacao;
            parametro["@Empresa"] = frmPrincipal.nm_unidGestora;
            // With a dt_periodo filter, its value must hold a '|'. For example, FieldValue "A|B"
            // yields "De A à B". Without that filter, the chosen month name followed by "/" and
            // the reference year is used.
            parametro["@Exercicio"] = DescricaoFiltroPeriodo != null
                                          ? "De " +
                                            DescricaoFiltroPeriodo.FieldValue.Split((char)'|')[0] +
                                            " à " +
                                            DescricaoFiltroPeriodo.FieldValue.Split((char)'|')[1]
                                          : MesSelecionado + "/" + frmPrincipal.anoReferencia;


            parametro["@Sistema"] = frmPrincipal.RodapeReport;

            parametro["@Informativo"] = "";

            // The switch runs on the chosen template, before RunWorkerCompleted swaps it for
            // relSemMovimento.frx. Even an empty result keeps the chosen report's title.
            switch (report)
            {
                case "relCertificadoControleInterno.frx":
                    parametro["@Titulo"] = "Certificado do Controle Interno";
                    break;
                case "relDemonsDespONGAnalitico.frx":
                    parametro["@Titulo"] = "Despesa Anual de Entidades sem Fins Lucrativos";
                    break;
                case "relDemonstrativoMovDividaAtiva.frx":
                    parametro["@Titulo"] = "Demonstrativo Movimentação da Dívida Ativa";
                    break;
                case "relDemonsDespONGAnaliticoPorMes.frx":
                    parametro["@Titulo"] = "Despesa Anual de Entidades sem Fins Lucrativos Mês a Mês";
                    break;
                case "relControleMovBensPatrimoniais.frx":
                    parametro["@Titulo"] = "Controle da Movimentação dos Bens Patrimoniais";
                    break;
                case "relDemonstrativoDespesaOrcPorTipo.frx":
                    parametro["@Titulo"] = "Despesa Pessoal, Custeio e Investimento - Demonstrativo";
                    break;
                case "relDemonstrativoDespSubElemento.frx":
                    parametro["@Titulo"] = "Despesa por Subelemento";
                    break;

                case "relDemonstrativoDespSubElementoResumo.frx":
                    parametro["@Titulo"] = "Despesa por Subelemento - Resumo";
                    break;
                case "relDemonstrativoDespesaOrcPorTipoPorUO.frx":
                    parametro["@Titulo"] = "Despesa Pessoal, Custeio e Investimento por Unid Orçamentária - Demonstrativo";
                    break;
                case "relDemonstrativoDespesaOrcPorTipoResumo.frx":
                    parametro["@Titulo"] = "Despesa Pessoal, Custeio e Investimento (Resumo) - Demonstrativo";
                    break;
                case "relComparaNotasLiquidacaoAlmoxarifado.frx":
                    parametro["@Titulo"] = "Comparativos Notas Fiscais Liquidadas x Almoxarifado";
                    break;
                case "relRelacaoEmpenhoLiquidacao.frx":
                    parametro["@Titulo"] = "Relação de Empenhos liquidados - Bens Móveis e Imóveis";
                    break;

                case "relDemonstrativoRepasseEducacao.frx":
                    parametro["@Titulo"] = "Demonstrativo de Repasses para Educação";
                    break;

                case "relDemonstrativoRepasseSaude.frx":
                    parametro["@Titulo"] = "Demonstrativo de Repasses para Saúde";
                    break;

                case "relDemonstrativoDespCategoriaAnalitico.frx":
                    parametro["@Titulo"] = "Despesa Orçamentária por Categoria Econômica - Analítico";
                    break;

                case "relDemonstrativoDespCategoriaResumo.frx":
                    parametro["@Titulo"] = "Despesa Orçamentária por Categoria Econômica - Resumo";
                    break;

                case "relAplicacaoFundeb.frx":
                    parametro["@Titulo"] = "Demonstrativo da Aplicação dos Recursos do FUNDEB";
                    break;

                case "relFilaPagamento.frx":
                    parametro["@Titulo"] = frmPrincipal.sg_uf == "SE" ? "Fila de Pagamento Resolução 296/TCE" : "Pagamentos em Ordem Cronológica";
                    break;

                case "relSaldosProdutosEmpenhadosAlmoxarifado.frx":
                    parametro["@Titulo"] ="Saldo de Produtos Empenhados - Material de Consumo";
                    break;
                case "relFichaDotacao.frx":
                    parametro["@Titulo"] = "Ficha Diária de Dotação Orçamentária";
                    break;
            }

            // += on the Hashtable value concatenates strings. A template with no case above has no
            // title, and null + "" gives "" or " - Consolidado". The suffix is added only when
            // fl_consolidado's value is exactly "True".
            parametro["@Titulo"] += DescricaoFiltroConsolidado != null && DescricaoFiltroConsolidado.FieldValue == "True" ? " - Consolidado" : "";

            return parametro;
        }

        private Hashtable getKeys(string report, string AnoMesSelecionado)
        {
            // keys is shared with DoWork and with AssinaturaRelatorio in RunWorkerCompleted. The
            // parameter AnoMesSelecionado hides the field of the same name, although callers pass
            // that field.
            keys.Clear();
            bool temOrgaoUnidOrc = false;
            // Every case sets nu_cnpj and dt_ano. Four cases leave out dt_anoMes: both ONG
            // reports, the bens patrimoniais report and the dívida ativa report.
            switch (report)
            {
                case "relFilaPagamento.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;   
                case "relCertificadoControleInterno.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relDemonstrativoDespesaOrcPorTipo.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    // The three "por tipo" options share one data source and template. They differ
                    // only in these flags: the plain one is false here, the per-unit one is true,
                    // and the summary one is false with fl_resumo set.
                    keys["fl_agruparUnidOrc"] = false;
                    break;
            
                case "relDemonsDespONGAnalitico.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    break;

                case "relDemonsDespONGAnaliticoPorMes.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    break;

                case "relControleMovBensPatrimoniais.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    break;

                case "relDemonstrativoMovDividaAtiva.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    break;

                case "relDemonstrativoDespSubElemento.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;

                case "relDemonstrativoDespSubElementoResumo.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    // fl_resumo is what distinguishes this summary from
                    // relDemonstrativoDespSubElemento.frx, whose data source it shares.
                    keys["fl_resumo"] = true;
                    break;

                case "relDemonstrativoDespesaOrcPorTipoPorUO.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    keys["fl_agruparUnidOrc"] = true;
                    break;

                case "relDemonstrativoDespesaOrcPorTipoResumo.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    keys["fl_agruparUnidOrc"] = false;
                    keys["fl_resumo"] = true;
                    break;

                case "relComparaNotasLiquidacaoAlmoxarifado.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;

                case "relRelacaoEmpenhoLiquidacao.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    // Only this report filters by orgão and unidade orçamentária.
                    temOrgaoUnidOrc = true;
                    break;

                case "relDemonstrativoRepasseEducacao.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;

                case "relDemonstrativoRepasseSaude.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;

                case "relDemonstrativoDespCategoriaResumo.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;

                case "relAplicacaoFundeb.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;

                case "relSaldosProdutosEmpenhadosAlmoxarifado.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;

                case "relFichaDotacao.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;

                default:
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
            }

            // Both lists are added only when frmPrincipal.Orgaos is non-empty. Otherwise the
            // report runs without them.
            if (temOrgaoUnidOrc && !string.IsNullOrEmpty(frmPrincipal.Orgaos))
            {
                keys["orgaos"] = frmPrincipal.Orgaos;
                keys["unidOrcs"] = frmPrincipal.UnidOrcs;
            }

            return keys;
        }

        /// <summary>
        /// Starts as an empty-template filter so RunWorkerCompleted can call getFilterData before
        /// any filter dialog has been used.
        /// </summary>
        private ReportFilter reportFilter = new ReportFilter("");
        /// <summary>
        /// Written by btnFiltrar, cleared by btnImprimir, and read by DoWork on the worker thread.
        /// </summary>
        private List<ReportFilterResultModel> reportFilterResult = new List<ReportFilterResultModel>();

        private MostraEspera espera = new MostraEspera();
        private Hashtable parametro = new Hashtable();
        private Hashtable keys = new Hashtable();
        private BackgroundWorker bgwRelatorio = new BackgroundWorker();
        private bool filtrouPorData = false;

        public frmRelatorioControleInterno()
        {
            InitializeComponent();
            setLabelInformativo();

            // The setting goes on the shared Viewer instance, so editing is allowed only for the
            // "Root" profile.
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";

            // ReportProgress in DoWork needs this flag; without it the call throws
            // InvalidOperationException.
            bgwRelatorio.WorkerReportsProgress = true;
            bgwRelatorio.ProgressChanged += bgwRelatorio_ProgressChanged;
            bgwRelatorio.DoWork += bgwRelatorio_DoWork;
            bgwRelatorio.RunWorkerCompleted += bgwRelatorio_RunWorkerCompleted;
        }

        /// <summary>
        /// Runs on the UI thread, so the button and the wait indicator are changed here rather than
        /// in DoWork.
        /// </summary>
        private void bgwRelatorio_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            int value = e.ProgressPercentage;
            if (value == 0)
            {
                btnImprimir.Enabled = false;
                espera.Executar(true);
            }
        }

        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = false;
        }

        /// <summary>
        /// Only direct children of tabRelatorio get the click handler. The first checked option
        /// sets the label and filter button at start.
        /// </summary>
        private void setLabelInformativo()
        {
            RadioButton flag = null;
            foreach (Control control in tabRelatorio.Controls)
            {
                if (control.GetType().ToString() == "System.Windows.Forms.RadioButton")
                {
                    RadioButton rdb = (RadioButton)control;
                    rdb.Click += radio_Click;
                    if (flag == null && rdb.Checked)
                    {
                        flag = rdb;
                    }
                }
            }
            // Requires one of these options to be checked at construction, because radio_Click
            // reads the sender's Text and Tag.
            radio_Click(flag, null);
        }

        private void radio_Click(object sender, EventArgs e)
        {
            lblRelatorio.Text = ((RadioButton)sender).Text;
            btnFiltrar.Enabled = PossuiFiltro(((RadioButton)sender).Tag);
        }

        private bool PossuiFiltro(object tagRadioButton)
        {
            // Filters are looked up by base template. For example,
            // relDemonstrativoDespSubElementoResumo.frx is checked as
            // relDemonstrativoDespSubElemento.frx, which matches the template its data is fetched
            // under.
            if(tagRadioButton.ToString() == "relDemonstrativoDespesaOrcPorTipoPorUO.frx" || tagRadioButton.ToString() == "relDemonstrativoDespesaOrcPorTipoResumo.frx")
                tagRadioButton = "relDemonstrativoDespesaOrcPorTipo.frx";
            else if(tagRadioButton.ToString() == "relDemonstrativoDespSubElementoResumo.frx")
                tagRadioButton="relDemonstrativoDespSubElemento.frx";
            return ReportFilter.FilterContains(tagRadioButton);            
        }

        #region Metodos

        private void CarregarComboMes()
        {
            // mesCompetencia must parse as an integer. Below 14, months 1 up to it are listed,
            // with 13 skipped; at 14, only the "14" entry is listed.
            if (int.Parse(frmPrincipal.mesCompetencia) != 14)
            {
                for (int i = 1; i <= int.Parse(frmPrincipal.mesCompetencia); i++)
                {
                    if (i != 13)
                    {
                        // Pads single digits to two places. For example, i = 3 gives
                        // Replicate("0", 1) + "3" = "03" before it is turned into a month name.
                        string mes = Funcoes.MesExtenso(Funcoes.Replicate("0", 2 - i.ToString().Length) + i);
                        cbbMes.Items.Add(mes);
                    }
                }
            }
            else
            {
                cbbMes.Items.Add(Funcoes.MesExtenso("14"));
            }

            // Selects the competence month. If its name is not in the list, as with 13, which the
            // loop skips, the last listed month is chosen.
            cbbMes.SelectedItem = Funcoes.MesExtenso(frmPrincipal.mesCompetencia);
            if (cbbMes.SelectedItem == null && cbbMes.Items.Count > 0)
                cbbMes.SelectedIndex = cbbMes.Items.Count - 1;
        }

        private void ImprimirRelatorio()
        {
            // The year string is followed by whatever MesNumerico returns for the chosen month
            // name. DoWork and getKeys read these fields later, so they must be set before the
            // worker starts.
            AnoMesSelecionado = frmPrincipal.anoReferencia + Funcoes.MesNumerico(cbbMes.SelectedItem.ToString());
            MesSelecionado = cbbMes.SelectedItem.ToString();
            report = Funcoes.RadioButtonTag(tabRelatorio);
            if (string.IsNullOrEmpty(report))
            {
                MessageBox.Show("Relatório em Manutenção...", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else 
                bgwRelatorio.RunWorkerAsync();
        }

        #endregion

        #region Controles

        #region BGW

        private void bgwRelatorio_DoWork(object sender, DoWorkEventArgs e)
        {
            // Progress 0 makes the UI thread disable Imprimir and show the wait indicator.
            bgwRelatorio.ReportProgress(0);
            getKeys(report, AnoMesSelecionado);
            for (int i = 0; i < reportFilterResult.Count; i++)
            {
                if (reportFilterResult[i].FieldName != "fl_exibirFiltro")
                {
                    // Every filter field except fl_exibirFiltro becomes a key, overwriting a
                    // default key of the same name. For example, a dt_periodo filter adds a
                    // dt_periodo key next to dt_anoMes.
                    keys[reportFilterResult[i].FieldName] = reportFilterResult[i].FieldValue;
                }
            }
            // Variant reports fetch the data of their base template. The flags getKeys set are
            // what shape the result.
            if (report == "relDemonstrativoDespesaOrcPorTipoPorUO.frx" || report == "relDemonstrativoDespesaOrcPorTipoResumo.frx")
            {
                e.Result = Relatorio.getSource(keys, "relDemonstrativoDespesaOrcPorTipo.frx");
            }
            else if(report == "relDemonstrativoDespSubElementoResumo.frx")
            {
                e.Result = Relatorio.getSource(keys, "relDemonstrativoDespSubElemento.frx");
            }
            else
            {
                e.Result = Relatorio.getSource(keys, report);
            }
        }

        private void bgwRelatorio_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                DataSet resultado = (DataSet)e.Result;
                // parametro is built before report can change, so the title is the one for the
                // chosen option.
                parametro = getParametro(report);

                report = resultado.Tables[0].Rows.Count == 0 ? "relSemMovimento.frx" : report;

                // The signature is looked up under the option's own name, or relSemMovimento.frx,
                // while the template below may be the base one.
                string nomeRelatorioAssinatura = report;
                if (report == "relDemonstrativoDespesaOrcPorTipoPorUO.frx" || report == "relDemonstrativoDespesaOrcPorTipoResumo.frx")
                    report = "relDemonstrativoDespesaOrcPorTipo.frx";
                else if(report == "relDemonstrativoDespSubElementoResumo.frx")
                {
                    report = "relDemonstrativoDespSubElemento.frx";
                }

                Relatorio relatorio = new Relatorio(report);
                relatorio.NomeRelatorioAssinatura = nomeRelatorioAssinatura;
                // resultado is passed by ref, so the data set registered below is whatever
                // setAssinaturaRelatorio leaves in it.
                AssinaturaRelatorio.setAssinaturaRelatorio(relatorio, ref resultado, keys, frmPrincipal.flExibirAssinaturaDigitalizada);
                relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                relatorio.AddParametro(parametro);
                relatorio.RegistrarDados(resultado, reportFilter.getFilterData());
                relatorio.ShowEmitidoEm = frmPrincipal.fl_imprimirData;

                // The button and the wait indicator are restored in both branches, so a failed
                // query does not leave the form locked.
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

        #endregion

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // A plain print discards the last filter's values, so DoWork sends only the keys from
            // getKeys.
            reportFilterResult.Clear();
            filtrouPorData = false;
            ImprimirRelatorio();
        }

        private void frmRelatorioControleInterno_Load(object sender, EventArgs e)
        {
            try
            {
                CarregarComboMes();
                // Uses the same state-dependent wording as the relFilaPagamento.frx title in
                // getParametro.
                radioButton14.Text = frmPrincipal.sg_uf == "SE" ? "Fila de Pagamento Resolução 296/TCE" : "Pagamentos em Ordem Cronológica";
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        #endregion

        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            // Opening the dialog while a report is running would lead to a second RunWorkerAsync
            // on a busy worker.
            if (bgwRelatorio.IsBusy)
                return;
            // This local hides the report field. It only picks which filter dialog to open, using
            // the same base-template mapping as PossuiFiltro and DoWork.
            string report = Funcoes.RadioButtonTag(tabRelatorio);
            if (report == "relDemonstrativoDespesaOrcPorTipoPorUO.frx" || report == "relDemonstrativoDespesaOrcPorTipoResumo.frx")
                report = "relDemonstrativoDespesaOrcPorTipo.frx";
            else if(report == "relDemonstrativoDespSubElementoResumo.frx")
            {
                report="relDemonstrativoDespSubElemento.frx";
            }
                
            reportFilter = new ReportFilter(report);
            if (reportFilter.ShowDialog() == DialogResult.OK)
            {
                // Cancelling the dialog keeps the previous filter results and prints nothing.
                reportFilterResult = reportFilter.ResultCollection;
                filtrouPorData = reportFilter.UsouAlgumaData; 
                ImprimirRelatorio();                 
            }
        }

        private void frmRelatorioControleInterno_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
