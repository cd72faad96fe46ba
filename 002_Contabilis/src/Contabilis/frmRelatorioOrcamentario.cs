/*
 * Lets the user pick one budget report from a list of radio buttons, optionally refine it through
 * a filter dialog, and shows it in a shared viewer. Each button's Tag holds a report file name.
 * Printing reads that tag and the chosen year, then a BackgroundWorker builds query keys with
 * getKeys, lays filter results over them and fetches a DataSet off the UI thread. On completion,
 * back on the UI thread, getParametro supplies header values, the layout may be swapped for
 * special cases, and the report goes to Viewer.Instance. Fields carry state between these steps,
 * so they must be set before the worker starts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Dados;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components.ReportFilter.Main;
using _ixvivex.Tauro.Components.ReportFilter.Models;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Funcoes;


namespace Contabilis
{
    public partial class frmRelatorioOrcamentario : DevComponents.DotNetBar.Office2007Form
    {
        #region Propriedades

        /// <summary>
        /// Starts as a filter built with an empty report name, so getFilterData has an object to
        /// read even when the user prints without ever opening the filter dialog; btnFiltrar_Click
        /// replaces it.
        /// </summary>
        ReportFilter reportFilter = new ReportFilter("");
        /// <summary>
        /// Field/value pairs chosen in the filter dialog. btnImprimir_Click empties it and
        /// btnFiltrar_Click replaces it, so only a filter confirmed just before printing reaches
        /// the query keys and headers.
        /// </summary>
        List<ReportFilterResultModel> reportFilterResult = new List<ReportFilterResultModel>();

        /// <summary>
        /// Wait indicator, shown from the worker's progress callback and hidden in both branches of
        /// the completion handler.
        /// </summary>
        MostraEspera espera = new MostraEspera();
        /// <summary>
        /// Year text taken from cbbAno when printing begins. getKeys and getParametro read it
        /// later, so it must be set before the worker runs.
        /// </summary>
        private string AnoSelecionado;
        /// <summary>
        /// Header values for the report. The field is reused: getParametro clears and refills it on
        /// every print.
        /// </summary>
        Hashtable parametro = new Hashtable();
        /// <summary>
        /// Query keys shared by the worker thread, which fills them, and the completion handler,
        /// which passes them to the signature setup. The worker and completion handler run one
        /// after the other, not at the same time.
        /// </summary>
        Hashtable keys = new Hashtable();
        /// <summary>
        /// Tag of the report being printed. The completion handler may overwrite it with a
        /// substitute layout name, and the next print resets it from the checked button.
        /// </summary>
        string report;
        /// <summary>
        /// Runs the data query so the form stays responsive. The constructor wires its handlers
        /// once.
        /// </summary>
        BackgroundWorker bgwRelatorio = new BackgroundWorker();
        /// <summary>
        /// Backing store refilled on every read of RadioButtonCollection.
        /// </summary>
        private Hashtable radioButtonCollection;
        ///<summary>
        /// Retornar HASH com os RadioButton do respectivo formulario
        /// </summary>
        public Hashtable RadioButtonCollection
        {
            // A new table is built on every read, so the result always reflects the controls that
            // exist at that moment.
            get
            {
                radioButtonCollection = new Hashtable();
                isRadioButton(this);
                return radioButtonCollection;
            }
        }

        /// <summary>
        /// Recursive walk over the whole control tree, so radio buttons nested inside panels or tab
        /// pages are also found.
        /// </summary>
        private void isRadioButton(Control c)
        {
            foreach (Control ctrl in c.Controls)
            {
                // The exact type name is compared, so subclasses of RadioButton are skipped.
                // Buttons with a null or empty Tag are left out. When two buttons share a tag, the
                // one visited later replaces the earlier text.
                if (ctrl.GetType().ToString() == "System.Windows.Forms.RadioButton" && ctrl.Tag != null && !string.IsNullOrEmpty(ctrl.Tag.ToString()))
                    radioButtonCollection[ctrl.Tag.ToString()] = ctrl.Text;
                isRadioButton(ctrl);
            }
        }
        #endregion

        #region Métodos Intenos

        /// <summary>
        /// Builds the report header values: shared fields from the main form, a period line, then a
        /// title and legal note picked by report file name.
        /// </summary>
        private Hashtable getParametro(string report)
        {
            parametro.Clear();
            ReportFilterResultModel dtPeriodoFilter = ReportFilter.getReportFilterResultByField(reportFilterResult, "dt_periodo");
            ReportFilterResultModel flConsolidadoFilter = ReportFilter.getReportFilterResultByField(reportFilterResult, "fl_consolidado");
            parametro["@Contador"] = frmPrincipal.nm_contador;
            parametro["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
            parametro["@Federacao"] = frmPrincipal.federacao;
            parametro["@Empresa"] = frmPrincipal.nm_unidGestora;
            // With a date-period filter, FieldValue holds start and end joined by '|', so "A|B"
            // becomes "De A à B". Without that filter, the line reads "Exercício: " plus the
            // chosen year. A FieldValue without '|' would make index 1 fail.
            parametro["@Exercicio"] = dtPeriodoFilter != null ? "De " + dtPeriodoFilter.FieldValue.Split('|')[0] + " à " + dtPeriodoFilter.FieldValue.Split('|')[1] : "Exercício: " + AnoSelecionado;
            parametro["@Sistema"] = frmPrincipal.RodapeReport;
            parametro["@Municipio"] = frmPrincipal.nm_cidade;
            // Defaults to empty so reports without a legal note still get the parameter.
            parametro["@Informativo"] = "";

            switch (report)
            {
                case "relAnexoIIResumoReceita.frx":
                    parametro["@Titulo"] = "III - Receita Segundo a Categoria Econômica";
                    parametro["@Informativo"] = "Anexo 2 da Lei 4.320/64";
                    break;
                case "relQdd.frx":
                // The plain QDD and the decree variant share one title, so both print with the
                // same header.
                case "relQddComDecreto.frx":
                    parametro["@Titulo"] = "QDD - Quadro de Detalhamento da Despesa";
                    parametro["@Informativo"] = "";
                    break;
                case "relAnexoICatEconomica.frx":
                    parametro["@Titulo"] = "II - Receita e Despesa segundo a Categoria Econômica";
                    parametro["@Informativo"] = "Anexo 1 da Lei 4.320/64";
                    break;
                case "relAnexoIINatDespesa.frx":
                    parametro["@Titulo"] = "IV - Despesa segundo a Categoria Econômica";
                    parametro["@Informativo"] = "Anexo 2 da Lei 4.320/64";
                    break;
                case "relAnexoIINatDespesaConsolidacao.frx":
                    parametro["@Titulo"] = "IV - Despesa segundo a Categoria Econômica - Consolidação";
                    parametro["@Informativo"] = "Anexo 2 da Lei 4.320/64";
                    break;
                case "relAnexoIINatDespesaRecurso.frx":
                    parametro["@Titulo"] = "IV - Despesa segundo a Categoria Econômica por Recurso";
                    parametro["@Informativo"] = "Anexo 2 da Lei 4.320/64";
                    break;
                case "relAnexoIINatDespesaRecursoConsolidacao.frx":
                    parametro["@Titulo"] = "IV - Despesa segundo a Categoria Econômica por Recurso - Consolidação";
                    parametro["@Informativo"] = "Anexo 2 da Lei 4.320/64";
                    break;
                case "relAnexoVIProgramaTrabalho.frx":
                    parametro["@Titulo"] = "V - Programa de Trabalho";
                    parametro["@Informativo"] = "Anexo 6 da Lei 4.320/64";
                    break;
                case "relAnexoVIProgramaTrabalhoCategoria.frx":
                    parametro["@Titulo"] = "V - Programa de Trabalho";
                    parametro["@Informativo"] = "Anexo 6 da Lei 4.320/64";
                    break;
                case "relAnexoVIIProgTrabConsolidacao.frx":
                    parametro["@Titulo"] = "VI - Despesa por Função, SubFunção e Prog. por Projeto, Ativ. e Oper. Especial";
                    parametro["@Informativo"] = "Anexo 7 da Lei 4.320/64";
                    break;
                case "relAnexoIXDespesaOrgaoFuncao.frx":
                    parametro["@Titulo"] = "VIII - Despesa por Órgão e Função";
                    parametro["@Informativo"] = "Anexo 9 da Lei 4.320/64";
                    break;
                case "relAnexoIXDespesa.frx":
                    parametro["@Titulo"] = "VIII - Despesa";
                    parametro["@Informativo"] = "Anexo 9 da Lei 4.320/64";
                    break;
                case "relAnexoVIIIVinculoRecursos.frx":
                    parametro["@Titulo"] = "VII - Despesa por Função, SubFunção e Programa Conf. Vínculo com Recursos";
                    parametro["@Informativo"] = "Anexo 8 da Lei 4.320/64";
                    break;
                case "relAnexoIVEspecificacaoDespesa.frx":
                    parametro["@Titulo"] = "Especificação da Despesa";
                    parametro["@Informativo"] = "Anexo 4 da Lei 4.320/64";
                    break;
                case "relAnexoDespesaFuncaoFonteRecurso.frx":
                    parametro["@Titulo"] = "Despesa por Função e Fonte de Recursos";
                    parametro["@Informativo"] = "";
                    break;
                case "relQdr.frx":
                    parametro["@Titulo"] = "Quadro Receita Prevista";
                    parametro["@Informativo"] = "";
                    break;
                case "relSumarioGeral.frx":
                    parametro["@Titulo"] = "I - Sumário Geral da Receita por Fonte e da Despesa por Função de Governo";
                    parametro["@Informativo"] = "";
                    break;
                case "relReceitaPrevistaPorFonte.frx":
                    parametro["@Titulo"] = "IX - Receita Prevista por Fonte de Recurso";
                    parametro["@Informativo"] = "";
                    break;
                case "relDespesaFixadaPorFonte.frx":
                    parametro["@Titulo"] = "Despesa Fixada por Fonte de Recurso";
                    parametro["@Informativo"] = "";
                    break;
                case "relReceitaDespesaPrevistaPorFonte.frx":
                    parametro["@Titulo"] = "XI - Receita e Despesa Prevista por Fonte de Recurso";
                    parametro["@Informativo"] = "";
                    break;
                case "relDespesaPorFonte.frx":
                    parametro["@Titulo"] = "X - Despesa por Fonte de Recurso";
                    parametro["@Informativo"] = "";
                    break;
                case "relLOA.frx":
                    // Only the LOA title includes the year itself.
                    parametro["@Titulo"] = "LEI ORÇAMENTÁRIA ANUAL - LOA " + AnoSelecionado;
                    parametro["@Informativo"] = "";
                    break;
                case "relReceitaSegundoOrigem.frx":
                    parametro["@Titulo"] = "Receita segundo Origem";
                    parametro["@Informativo"] = "";
                    break;
                case "relQuadroMetasRecursosPrograma.frx":
                    parametro["@Titulo"] = "Quadro de Prioridades e Metas da Administração Pública por Programa do Plano Plurianual ( CFBR Art. 165, § 2º)";
                    parametro["@Informativo"] = "Anexo XII";
                    break;
                case "relResumoAcoes.frx":
                    parametro["@Titulo"] = "Resumo das Ações";
                    parametro["@Informativo"] = "";
                    break;
                case "relDemonstrativoAplicacaoRecursosEnsinoBasico.frx":
                    parametro["@Titulo"] = "Demonstrativo de Aplicação dos Recursos Resultante de Impostos - MDE";
                    parametro["@Informativo"] = "Anexo XIII";
                    break;
                case "relDemonstrativoRecursosFundebProfissionaisMde.frx":
                    parametro["@Titulo"] = "Demonstrativo de Aplicação dos Recursos do FUNDEB na Remuneração dos Profissionais do Magistério da Educação Básica";
                    parametro["@Informativo"] = "Anexo XIV";
                    break;
                case "relDemonstrativoAplicacaoRecursosSaude.frx":
                    parametro["@Titulo"] = "Demonstrativo de Aplicação dos Recursos de Resultante de Impostos nas Ações e Serviços Públicos de Saúde";
                    parametro["@Informativo"] = "Anexo XV";
                    break;
                case "relDemonstrativoDespesaPessoal.frx":
                    parametro["@Titulo"] = "Demonstrativo da Despesa com Pessoal e Encargos Sociais do Município";
                    parametro["@Informativo"] = "Anexo XVI";
                    break;
                case "relQddProposta.frx":
                    parametro["@Titulo"] = "QDD - Quadro de Detalhamento da Despesa(Proposta)";
                    parametro["@Informativo"] = "";
                    break;
                case "relLdoMemoriaCalculoReceita.frx":
                    parametro["@Titulo"] = "Estudo de Estimativa da Receita";
                    parametro["@Informativo"] = "";
                    break;
                case "relLdoDemonstrativoEvolucaoReceitaDespesa.frx":
                    parametro["@Titulo"] = "XVII - Demonstrativo da Evolução da Receita e Despesa nos últimos três anos e sua projeção para os dois seguintes àquele a que se refere";
                    parametro["@Informativo"] = "";
                    break;
                case "relPpaPrograma.frx":
                    parametro["@Titulo"] = "Programas do PPA";
                    parametro["@Informativo"] = "Anexo IV - Programas do PPA";
                    break;

                // An unknown report gets no @Titulo entry here, so the concatenation below starts
                // from null and yields either an empty string or just " - Consolidado".
                default:
                    break;
            }

            // The suffix is added only when the consolidation filter value is exactly the string
            // "True". For example, "Quadro Receita Prevista" becomes "Quadro Receita Prevista -
            // Consolidado".
            parametro["@Titulo"] += flConsolidadoFilter != null && flConsolidadoFilter.FieldValue == "True" ? " - Consolidado"
                                                                                                            : "";
            return parametro;
        }

        /// <summary>
        /// Builds the query keys for the selected report. Every known report gets the CNPJ from the
        /// main form and the year. Most execution annexes also get fl_Orcamento=true. A report name
        /// not listed leaves keys empty.
        /// </summary>
        private Hashtable getKeys(string report, string AnoMesSelecionado)
        {
            // Clearing the shared table drops keys from the previous report, such as
            // fl_gerarDecreto, so they don't leak into the next query.
            keys.Clear();
            switch (report)
            {
                case "relAnexoIIResumoReceita.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = AnoSelecionado;
                    keys["fl_Orcamento"] = true;
                    break;
                case "relQddComDecreto.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = AnoSelecionado;
                    keys["fl_Orcamento"] = true;
                    // This flag is what separates the decree QDD query from the plain one; both
                    // later use the relQdd.frx source.
                    keys["fl_gerarDecreto"] = true;
                    break;
                case "relQdd.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = AnoSelecionado;
                    keys["fl_Orcamento"] = true;
                    break;
                case "relAnexoICatEconomica.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = AnoSelecionado;
                    keys["fl_Orcamento"] = true;
                    break;
                case "relAnexoIINatDespesa.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = AnoSelecionado;
                    keys["fl_Orcamento"] = true;
                    break;
                case "relAnexoIINatDespesaConsolidacao.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = AnoSelecionado;
                    keys["fl_Orcamento"] = true;
                    break;
                case "relAnexoIINatDespesaRecurso.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = AnoSelecionado;
                    keys["fl_Orcamento"] = true;
                    break;
                case "relAnexoIINatDespesaRecursoConsolidacao.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = AnoSelecionado;
                    keys["fl_Orcamento"] = true;
                    break;
                case "relAnexoVIProgramaTrabalho.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = AnoSelecionado;
                    keys["fl_Orcamento"] = true;
                    break;
                case "relAnexoVIProgramaTrabalhoCategoria.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = AnoSelecionado;
                    keys["fl_Orcamento"] = true;
                    break;
                case "relAnexoVIIProgTrabConsolidacao.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = AnoSelecionado;
                    keys["fl_Orcamento"] = true;
                    break;
                case "relAnexoIXDespesaOrgaoFuncao.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = AnoSelecionado;
                    keys["fl_Orcamento"] = true;
                    break;
                case "relAnexoIXDespesa.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = AnoSelecionado;
                    keys["fl_Orcamento"] = true;
                    break;
                case "relAnexoVIIIVinculoRecursos.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = AnoSelecionado;
                    keys["fl_Orcamento"] = true;
                    break;
                case "relAnexoIVEspecificacaoDespesa.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = AnoSelecionado;
                    break;
                case "relAnexoDespesaFuncaoFonteRecurso.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = AnoSelecionado;
                    break;
                case "relQdr.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = AnoSelecionado;
                    break;
                case "relSumarioGeral.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = AnoSelecionado;
                    break;
                case "relReceitaPrevistaPorFonte.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = AnoSelecionado;
                    break;
                case "relDespesaFixadaPorFonte.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = AnoSelecionado;
                    break;
                case "relReceitaDespesaPrevistaPorFonte.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = AnoSelecionado;
                    break;
                case "relDespesaPorFonte.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = AnoSelecionado;
                    keys["fl_Orcamento"] = true;
                    break;
                case "relLOA.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = AnoSelecionado;
                    break;
                case "relReceitaSegundoOrigem.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = AnoSelecionado;
                    break;
                case "relQuadroMetasRecursosPrograma.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = AnoSelecionado;
                    break;
                case "relResumoAcoes.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = AnoSelecionado;
                    break;
                case "relDemonstrativoAplicacaoRecursosEnsinoBasico.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = AnoSelecionado;
                    break;
                case "relDemonstrativoRecursosFundebProfissionaisMde.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = AnoSelecionado;
                    break;
                case "relDemonstrativoAplicacaoRecursosSaude.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = AnoSelecionado;
                    break;
                case "relDemonstrativoDespesaPessoal.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = AnoSelecionado;
                    break;
                case "relQddProposta.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = AnoSelecionado;
                    break;
                case "relLdoMemoriaCalculoReceita.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    // The two LDO reports key the year as dt_anoLdo rather than dt_ano.
                    keys["dt_anoLdo"] = AnoSelecionado;
                    keys["fl_porFonte"] = true;
                    break;
                case "relLdoDemonstrativoEvolucaoReceitaDespesa.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_anoLdo"] = AnoSelecionado;
                    break;
                case "relPpaPrograma.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = AnoSelecionado;
                    break;

                default:
                    break;
            }

            return keys;
        }

        #endregion

        /// <summary>
        /// Records whether the filter dialog used any date. A print without the filter resets it to
        /// false.
        /// </summary>
        bool filtrouPorData = false;
        /// <summary>
        /// Setup order matters: controls must exist before setLabelInformativo hooks their Click
        /// events, and the worker handlers are attached once here so repeated prints don't add
        /// duplicates.
        /// </summary>
        public frmRelatorioOrcamentario()
        {
            InitializeComponent();
            setLabelInformativo();
            // Only the "Root" profile may edit reports in the viewer. The setting is on the shared
            // viewer instance, so it affects whatever else uses it.
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";

            // Progress reporting must be on for the ReportProgress(0) call in DoWork; without it,
            // that call throws.
            bgwRelatorio.WorkerReportsProgress = true;
            bgwRelatorio.ProgressChanged += bgwRelatorio_ProgressChanged;
            bgwRelatorio.DoWork += bgwRelatorio_DoWork;
            bgwRelatorio.RunWorkerCompleted += bgwRelatorio_RunWorkerCompleted;
        }

        /// <summary>
        /// Runs on the UI thread. Progress 0 is sent at the start of DoWork, so the print button is
        /// disabled and the wait indicator shown while the query runs.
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
        /// Fills the year list from the parameter table for the current CNPJ and preselects the
        /// main form's reference year. The combo is a DropDownList, so only years from this table
        /// can be chosen.
        /// </summary>
        private void CarregarComboAno()
        {
            Hashtable htParams = new Hashtable();
            htParams["nu_cnpj"] = frmPrincipal.nu_cnpj;
            DataTable dtAno = Parametros.Consultar(null, htParams);
            cbbAno.DataSource = dtAno;
            cbbAno.ValueMember = "dt_ano";
            cbbAno.DisplayMember = "dt_ano";
            cbbAno.SelectedValue = frmPrincipal.anoReferencia;
        }

        #region Eventos de Controles

        /// <summary>
        /// Always lets the form close; nothing here blocks it.
        /// </summary>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = false;

        }

        /// <summary>
        /// Only direct children of tabRelatorio are scanned. Every report radio button sits there,
        /// while panel1 holds no radio buttons, so each report option gets the click handler.
        /// </summary>
        private void setLabelInformativo()
        {
            foreach (Control ctrl in tabRelatorio.Controls)
            {
                if (ctrl.GetType().ToString() == "System.Windows.Forms.RadioButton")
                {
                    RadioButton rad = (RadioButton)ctrl;
                    rad.Click += new EventHandler(radio_Click);
                }
            }
        }

        /// <summary>
        /// Shows the chosen report's caption and enables Filtrar only when a filter definition
        /// exists for that report's tag.
        /// </summary>
        void radio_Click(object sender, EventArgs e)
        {
            lblRelatorio.Text = ((RadioButton)sender).Text;
            btnFiltrar.Enabled = PossuiFiltro(((RadioButton)sender).Tag);
        }

        private bool PossuiFiltro(object tagRadioButton)
        {
            // The decree QDD variant has no filter definition of its own, so its filter is looked
            // up under relQdd.frx.
            if (tagRadioButton == "relQddComDecreto.frx") {
                tagRadioButton = "relQdd.frx";
            }

            return ReportFilter.FilterContains(tagRadioButton);
        }

        /// <summary>
        /// Shared entry point for plain printing and printing after a filter. It records the year
        /// and report in fields, then starts the worker.
        /// </summary>
        private void ImprimirRelatorio()
        {
            btnImprimir.Enabled = false;
            // Read on the UI thread before the worker starts, because the worker must not touch
            // controls.
            AnoSelecionado = cbbAno.SelectedValue.ToString();
            report = _ixvivex.Tauro.Funcoes.RadioButtonTag(tabRelatorio);

            // A checked button with an empty tag, as one option has, yields no report name. A
            // notice is shown instead of starting the query.
            if (string.IsNullOrEmpty(report))
            {
                MessageBox.Show("Relatório em Manutenção...", _ixvivex.Tauro.Constante.TITULO_INFORMACAO, MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
            }
            else
            {
                bgwRelatorio.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs on a worker thread. It builds keys, lays filter values over them, and returns the
        /// DataSet in e.Result for the completion handler.
        /// </summary>
        void bgwRelatorio_DoWork(object sender, DoWorkEventArgs e)
        {
            bgwRelatorio.ReportProgress(0);
            getKeys(report, AnoSelecionado);
            // Filter values override keys of the same name from getKeys; for example, a filtered
            // dt_ano replaces the combo year. fl_exibirFiltro is skipped because it is a display
            // option, not a query key.
            for (int i = 0; i < reportFilterResult.Count; i++)
            {
                if (reportFilterResult[i].FieldName != "fl_exibirFiltro")
                {
                    keys[reportFilterResult[i].FieldName] = reportFilterResult[i].FieldValue;
                }
            }

            if (report == "relSumarioGeral.frx")
            {
                // The general summary also needs the budget flag and is fetched together with the
                // organ-and-function annex source.
                keys["fl_Orcamento"] = true;
                e.Result = Relatorio.getSource(keys, report, "relAnexoIXDespesaOrgaoFuncao.frx");
            }
            else if (report == "relLOA.frx")
            {
                // The LOA data is fetched together with the revenue-by-origin source.
                e.Result = Relatorio.getSource(keys, report, "relReceitaSegundoOrigem.frx");
            }
            else if (report == "relQddComDecreto.frx")
            {
                // The decree variant uses the plain QDD source; the keys still carry
                // fl_gerarDecreto from getKeys.
                e.Result = Relatorio.getSource(keys, "relQdd.frx");
            }
            else if (report == "relDemonstrativoDespesaPessoal.frx")
            {
                e.Result = Relatorio.getSource(keys, report, "relDemonstrativoDespesaPessoal.frx");
            }
            else
            {
                e.Result = Relatorio.getSource(keys, report);
            }
        }

        /// <summary>
        /// Runs on the UI thread after the query. It builds the report from the DataSet, or reports
        /// the error. In both branches the button is re-enabled and the wait indicator hidden.
        /// </summary>
        void bgwRelatorio_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                DataSet DS = (DataSet)e.Result;
                // Called before the decree remapping below, so header values are chosen by the
                // name the user picked.
                parametro = getParametro(report);

                if (report == "relQddComDecreto.frx")
                {
                    // The decree variant is rendered with the plain QDD layout.
                    report = "relQdd.frx";
                }

                ReportFilterResultModel tpDemonstrativo;
                // Captured after the QDD remapping but before the layout swaps below, so
                // signatures follow the chosen report, not the summary or empty layout.
                string nomeRelatorioAssinatura = report;

                if (report == "relAnexoVIProgramaTrabalho.frx")
                {
                    tpDemonstrativo = ReportFilter.getReportFilterResultByField(reportFilterResult, "tp_anexo");
                    // Annex types "3" and "4" use the summary layout of the work program report.
                    if (tpDemonstrativo != null && (tpDemonstrativo.FieldValue == "3" || tpDemonstrativo.FieldValue == "4"))
                        report = "relAnexoVIProgramaTrabalhoResumo.frx";
                }

                // An empty first table switches to the no-activity layout. Only the first table is
                // checked, and it must exist.
                report = DS.Tables[0].Rows.Count == 0 ? "relSemMovimento.frx" : report;

                Relatorio rel = new Relatorio(report)
                {
                    NomeRelatorioAssinatura = nomeRelatorioAssinatura
                };

                // The DataSet is passed by reference, so the signature setup may replace it. The
                // calls after it use whatever comes back.
                AssinaturaRelatorio.setAssinaturaRelatorio(rel, ref DS, keys, frmPrincipal.flExibirAssinaturaDigitalizada);

                rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                rel.AddParametro(parametro);
                // Data is registered with the filter description from reportFilter, which is the
                // last filter dialog opened, or the initial empty one.
                rel.RegistrarDados(DS, reportFilter.getFilterData());
                rel.ShowEmitidoEm = frmPrincipal.fl_imprimirData;
                // The footer is shown for every reference CNPJ except the one literal compared
                // here.
                rel.ShowRodape = frmPrincipal.nu_cnpjReferencia != "99999999000199";
                btnImprimir.Enabled = true;
                espera.Executar(false);
                // The shared viewer receives the report and is shown. The viewer instance outlives
                // this form.
                Viewer.Instance.AddRelatorio(rel);
                Viewer.Instance.Show();
            }
            else
            {
                btnImprimir.Enabled = true;
                espera.Executar(false);
                // Errors thrown by the query in DoWork arrive here through e.Error rather than
                // being raised on the worker thread.
                _ixvivex.Tauro.Funcoes.TratarExcecao(e.Error);
            }
        }

        /// <summary>
        /// Printing without filtering discards previous filter choices, so the query uses only
        /// getKeys values and the default header.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            reportFilterResult.Clear();
            filtrouPorData = false;
            ImprimirRelatorio();
        }
        #endregion

        /// <summary>
        /// Opens the filter dialog for the checked report and prints right away when the user
        /// confirms. Cancelling keeps the previous filter object and results.
        /// </summary>
        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            // This local name hides the report field. The field is set later by ImprimirRelatorio,
            // using the real tag, not the remapped one.
            string report = _ixvivex.Tauro.Funcoes.RadioButtonTag(tabRelatorio);
            if (report == "relQddComDecreto.frx") {
                report = "relQdd.frx";
            }

            // A new filter object per click, so choices from a different report never carry over
            // into this dialog.
            reportFilter = new ReportFilter(report);

            if (reportFilter.ShowDialog() == DialogResult.OK)
            {
                // Stored before printing because the worker reads these results when building
                // keys.
                reportFilterResult = reportFilter.ResultCollection;
                filtrouPorData = reportFilter.UsouAlgumaData;
                ImprimirRelatorio();
            }
        }

        /// <summary>
        /// Loading the year list on Load, inside a try, lets a query failure go to the shared
        /// handler instead of stopping the form from opening.
        /// </summary>
        private void frmRelatorioOrcamentario_Load(object sender, EventArgs e)
        {
            try
            {
                CarregarComboAno();
            }
            catch (Exception ex)
            {
                _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
            }
        }

        /// <summary>
        /// KeyPreview is on, so Escape closes the form even when a child control has focus.
        /// </summary>
        private void frmRelatorioOrcamentario_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

    }
}
