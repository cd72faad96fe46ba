/*
 * Lets the user pick one of the PPA reports, listed as radio buttons on tabRelatorio whose Tag
 * holds a .frx report name, and a PPA period from cbbAno, then builds and shows that report.
 * Printing runs in three steps on bgwRelatorio: ImprimirRelatorio records the year and report name
 * in fields, DoWork builds the query keys and fetches the data, and RunWorkerCompleted fills the
 * titles, picks the layout and hands the report to the shared Viewer. Several report names are
 * aliases that share one data source and one layout but keep their own keys and titles. The fields
 * keys, parametro, reportFilterResult and report carry state between these steps, so their order
 * matters.
 */
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components.ReportFilter.Main;
using _ixvivex.Tauro.Components.ReportFilter.Models;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Contabilis
{
    public partial class frmRelatorioPPA : DevComponents.DotNetBar.Office2007Form
    {
        #region [ Atributos ]

        /// <summary>
        /// Shown PPA start year, copied from the dt_anoppa column of the selected combo row when
        /// printing starts.
        /// </summary>
        private string AnoSelecionado;
        private string AnoFinalSelecionado;
        /// <summary>
        /// Tag of the checked radio button; RunWorkerCompleted overwrites it with
        /// relSemMovimento.frx or the shared layout name, so it is reset at every print.
        /// </summary>
        private string report;

        /// <summary>
        /// Form-level filter whose getFilterData is passed to the report; btnFiltrar_Click opens a
        /// separate local instance instead.
        /// </summary>
        ReportFilter reportFilter = new ReportFilter("");

        /// <summary>
        /// Filter values chosen in the filter dialog; cleared by a plain print, replaced when the
        /// dialog returns OK.
        /// </summary>
        List<ReportFilterResultModel> reportFilterResult = new List<ReportFilterResultModel>();

        MostraEspera espera = new MostraEspera();

        /// <summary>
        /// Reused by getParametro, which clears and refills this same table and returns it.
        /// </summary>
        private Hashtable parametro = new Hashtable();

        /// <summary>
        /// Reused by getKeys; the table DoWork fills is this same object, so RunWorkerCompleted
        /// passes the filtered keys to AssinaturaRelatorio.
        /// </summary>
        private Hashtable keys = new Hashtable();

        private Hashtable radioButtonCollection;

        private System.ComponentModel.BackgroundWorker bgwRelatorio = new System.ComponentModel.BackgroundWorker();

        /// <summary>
        /// Maps each non-empty radio Tag to its caption, across every nested control of the form.
        /// </summary>
        public Hashtable RadioButtonCollection
        {
            get
            {
                // Rebuilt on every get, so the result reflects the current controls; a repeated
                // Tag keeps the caption of the last button visited.
                radioButtonCollection = new Hashtable();
                isRadioButton(this);
                return radioButtonCollection;
            }
        }


        #endregion

        #region [ Construtor ]

        public frmRelatorioPPA()
        {
            InitializeComponent();
            // Must follow InitializeComponent, since it walks the radio buttons that method
            // creates.
            setLabelInformativo();
            // Needed so DoWork can call ReportProgress(0) to switch the UI to the waiting state.
            bgwRelatorio.WorkerReportsProgress = true;
            bgwRelatorio.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(bgwRelatorio_ProgressChanged);
            bgwRelatorio.DoWork += new System.ComponentModel.DoWorkEventHandler(bgwRelatorio_DoWork);
            bgwRelatorio.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(bgwRelatorio_RunWorkerCompleted);
        }

        /// <summary>
        /// Raised on the UI thread, so the worker changes the button and the wait indicator from
        /// here rather than from DoWork.
        /// </summary>
        void bgwRelatorio_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            switch (e.ProgressPercentage)
            {
                // Only progress 0 is ever reported; it locks printing until RunWorkerCompleted
                // re-enables the button.
                case 0:
                    this.btnImprimir.Enabled = false;
                    espera.Executar(true);
                    break;
            }
        }

        #endregion

        #region [ Métodos ]


        /// <summary>
        /// Fills cbbAno with the PPA periods of the current company: the list shows dt_anoPpa and
        /// carries dt_anoFim as its value.
        /// </summary>
        private void CarregarComboAno()
        {
            // A local table, separate from the parametro field used for report headers.
            Hashtable parametro = new Hashtable();
            parametro["nu_cnpj"] = frmPrincipal.nu_cnpj;

            DataTable dt = Ppa.Consultar(null, parametro);
            cbbAno.DataSource = dt;
            cbbAno.ValueMember = "dt_anoFim";
            cbbAno.DisplayMember = "dt_anoPpa";

            // With no PPA rows nothing is selected, and ImprimirRelatorio then returns without
            // printing.
            if (cbbAno.Items.Count > 0)
            {
                cbbAno.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Evento Closing
        /// </summary>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Never blocks closing.
            e.Cancel = false;
        }

        /// <summary>
        /// Hooks radio_Click on each radio button placed directly on tabRelatorio; the exact
        /// type-name comparison skips subclasses of RadioButton.
        /// </summary>
        private void setLabelInformativo()
        {
            foreach (Control obj in tabRelatorio.Controls)
            {
                if (obj.GetType().ToString() == typeof(RadioButton).ToString())
                {
                    RadioButton o = (RadioButton)obj;
                    o.Click += new EventHandler(radio_Click);
                }
            }
        }

        /// <summary>
        /// Shows the chosen report name and enables Filtrar only for reports that have a filter, so
        /// Filtrar stays disabled until a radio button is clicked.
        /// </summary>
        private void radio_Click(object sender, EventArgs e)
        {
            lblRelatorio.Text = ((RadioButton)sender).Text;
            btnFiltrar.Enabled = PossuiFiltro(((RadioButton)sender).Tag);
        }

        /// <summary>
        /// Both program variants share the filter of relPpaPrograma.frx, so their tags are mapped
        /// to it before the lookup.
        /// </summary>
        private bool PossuiFiltro(object tagRadioButton)
        {
            string tag = (string)tagRadioButton;

            if (tag == "relPpaProgramaPoliticas.frx" || tag == "relPpaProgramaApoioAdm.frx")
                tag = "relPpaPrograma.frx";

            return ReportFilter.FilterContains(tag);
        }

        /// <summary>
        /// Column lookup on DataRowView ignores case when no exact match exists, so dt_anoppa finds
        /// the dt_anoPpa column.
        /// </summary>
        private void ImprimirRelatorio()
        {
            DataRowView selectedValue = (System.Data.DataRowView)cbbAno.SelectedItem;
            if (selectedValue == null)
                return;
            AnoSelecionado = selectedValue["dt_anoppa"].ToString();
            AnoFinalSelecionado = selectedValue["dt_anoFim"].ToString();

            report = Funcoes.RadioButtonTag(tabRelatorio);

            // A checked button with no report name shows an information message instead of
            // starting the worker.
            if (string.IsNullOrEmpty(report))
            {
                MessageBox.Show("Relatório em Manutenção...", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
                bgwRelatorio.RunWorkerAsync();
        }

        /// <summary>
        /// Keys are built for the unmapped report name, so variants get their own tp_programa or
        /// fl_anual, and filter values then add to or overwrite them. Example:
        /// relPpaProgramaApoioAdm.frx gets tp_programa "3" and reads the data of
        /// relPpaPrograma.frx.
        /// </summary>
        private void bgwRelatorio_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            bgwRelatorio.ReportProgress(0);
            Hashtable keys = getKeys(report, AnoSelecionado);
            for (int i = 0; i < reportFilterResult.Count; i++)
            {
                // fl_exibirFiltro is not passed as a query key.
                if (reportFilterResult[i].FieldName != "fl_exibirFiltro")
                {
                    keys[reportFilterResult[i].FieldName] = reportFilterResult[i].FieldValue;
                }
            }

            // The three variant names have no data source of their own and use their base report's
            // source.
            if (report == "relPpaProgramaPoliticas.frx" || report == "relPpaProgramaApoioAdm.frx")
            {
                e.Result = Relatorio.getSource(keys, "relPpaPrograma.frx");
            }
            else if (report == "relPpaReceitaPrevistaPorFonteResumo.frx")
            {
                e.Result = Relatorio.getSource(keys, "relPpaReceitaPrevistaPorFonte.frx");
            }
            else
            {
                e.Result = Relatorio.getSource(keys, report);
            }
        }


        /// <summary>
        /// Headers are built before the name is swapped, so each variant keeps its own title; an
        /// empty first table switches to relSemMovimento.frx, and that name is also used for
        /// signatures.
        /// </summary>
        private void bgwRelatorio_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                DataSet ds = (System.Data.DataSet)e.Result;
                parametro = getParametro(report);
                report = ds.Tables[0].Rows.Count == 0 ? "relSemMovimento.frx" : report;
                string nomeAssinaturaResponsavel = report;

                // Maps variants to the layout file they share, after the signature name was taken.
                // Example: relPpaProgramaPoliticas.frx keeps its Anexo II title and signature name
                // but prints with relPpaPrograma.frx.
                if (report == "relPpaProgramaPoliticas.frx")
                {
                    report = "relPpaPrograma.frx";
                }
                else if (report == "relPpaProgramaApoioAdm.frx")
                {
                    report = "relPpaPrograma.frx";
                }
                else if (report == "relPpaReceitaPrevistaPorFonteResumo.frx")
                {
                    report = "relPpaReceitaPrevistaPorFonte.frx";
                }

                Relatorio r = new Relatorio(report);
                r.NomeRelatorioAssinatura = nomeAssinaturaResponsavel;
                // Receives ds by ref, so the dataset registered below may be a different object
                // from the one fetched.
                AssinaturaRelatorio.setAssinaturaRelatorio(r, ref ds, keys, frmPrincipal.flExibirAssinaturaDigitalizada);
                r.AddParametro(parametro);
                r.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                r.RegistrarDados(ds, reportFilter.getFilterData());
                r.ShowEmitidoEm = frmPrincipal.fl_imprimirData;

                //Habilita o botão e fecha a espera
                this.btnImprimir.Enabled = true;
                // The button is re-enabled and the wait closed before the viewer opens, on both
                // the success and the error paths.
                espera.Executar(false);

                Viewer.Instance.AddRelatorio(r);
                Viewer.Instance.Show();
            }
            else
            {
                //Habilita o botão e fecha a espera
                this.btnImprimir.Enabled = true;
                espera.Executar(false);

                Funcoes.TratarExcecao(e.Error);
            }
        }

        private Hashtable getParametro(string report)
        {
            parametro.Clear();

            ReportFilterResultModel dataFiltrada = ReportFilter.getReportFilterResultByField(reportFilterResult, "dt_periodo");

            parametro["@Contador"] = frmPrincipal.nm_contador;
            parametro["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
            parametro["@Federacao"] = frmPrincipal.federacao;
            parametro["@Empresa"] = frmPrincipal.nm_unidGestora;
            parametro["@Exercicio"] = "PPA " + AnoSelecionado + " / " + AnoFinalSelecionado;
            parametro["@Informativo"] = "";
            

            // Called with the unmapped name, so each variant gets a distinct title here.
            switch (report)
            {
                case "relPpaPrograma.frx":

                    parametro["@Titulo"] = "Programas Temáticos (Finalisticos)";
                    parametro["@Informativo"] = "Anexo I - Programas do PPA";

                    break;

                case "relPpaProgramaPoliticas.frx":

                    parametro["@Titulo"] = "Gestão, Manutenção e Serviços ao Estado (Políticas Públicas e Especiais)";
                    parametro["@Informativo"] = "Anexo II - Programas do PPA";

                    break;

                case "relPpaProgramaApoioAdm.frx":

                    parametro["@Titulo"] = "Programas Administrativos";
                    parametro["@Informativo"] = "Anexo III - Programas do PPA";

                    break;

                case "relPPADespesaFuncaoSubFuncao.frx":

                    parametro["@Titulo"] = "Despesa por Função e Subfunção";
                    parametro["@Informativo"] = "Anexo IV - Despesa por Função e Subfunção do PPA";

                    break;

                case "relPPADemonstrativoReceitaOrc.frx":

                    parametro["@Titulo"] = "Demonstrativo da Receita";
                    parametro["@Informativo"] = "";

                    break;

                case "relPpaReceitaPrevistaPorFonte.frx":
                case "relPpaReceitaPrevistaPorFonteResumo.frx":

                    parametro["@Titulo"] = "Receita por Fonte de Recurso";
                    parametro["@Informativo"] = "";

                    break;

                case "relPpaQuadroSinteticoDescritivo.frx":

                    parametro["@Titulo"] = "Quadro Sintético Descritivo";
                    parametro["@Informativo"] = "Anexo I";

                    break;

                case "relPPAOrgaoResponsavelProgramaAcao.frx":

                    parametro["@Titulo"] = "Órgãos Responsáveis por Programa e Ações de Governo";
                    parametro["@Informativo"] = "Anexo V";

                    break;

                case "relPPAOrgaoUnidResponsavelProgramaAcao.frx":

                    parametro["@Titulo"] = "Órgãos e Unidades Orçamentárias Responsáveis por Programa e Ações de Governo";
                    parametro["@Informativo"] = "Anexo VI";

                    break;

                case "relPPADespesaOrgaoFonte.frx":

                    parametro["@Titulo"] = "Despesas por Poder e Órgão";
                    parametro["@Informativo"] = "";

                    break;

                case "relQddPpa.frx":

                    parametro["@Titulo"] = "Quadro de Detalhamento da Despesa - QDD (PPA)";
                    parametro["@Informativo"] = "";

                    break;

                case "relPPADespesaOrgaoUnidOrcFonte.frx":

                    parametro["@Titulo"] = "Despesas por Poder, Órgão e Unidade Orçamentária";
                    parametro["@Informativo"] = "";

                    break;

                case "relPpaMetasRegionalizadas.frx":

                    parametro["@Titulo"] = "Metas Regionalizadas";
                    parametro["@Informativo"] = "Anexo II";

                    break;

                case "relPpaMetasObjetivos.frx":

                    parametro["@Titulo"] = "Metas por Objetivos";
                    parametro["@Informativo"] = "Anexo IV";

                    break;
            }

            return parametro;
        }

        /// <summary>
        /// Clears and fills the keys field: every listed report gets nu_cnpj and dt_anoPpa taken
        /// from AnoSelecionado. An unlisted name returns an empty table, leaving only filter values
        /// as keys.
        /// </summary>
        private Hashtable getKeys(string report, string AnoMesSelecionado)
        {
            keys.Clear();

            switch (report)
            {
                case "relPpaPrograma.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_anoPpa"] = AnoSelecionado.ToString();
                    // tp_programa is the only key that tells the three program reports apart,
                    // since they share one data source.
                    keys["tp_programa"] = "1"; //Programa Temático
                    break;

                case "relPpaProgramaPoliticas.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_anoPpa"] = AnoSelecionado.ToString();
                    keys["tp_programa"] = "2"; //Programa Gestão de Políticas Públicas e Especiais
                    break;

                case "relPpaProgramaApoioAdm.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_anoPpa"] = AnoSelecionado.ToString();
                    keys["tp_programa"] = "3"; //Programa Apoio Administrativo
                    break;

                case "relPPADespesaFuncaoSubFuncao.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_anoPpa"] = AnoSelecionado.ToString();
                    break;

                case "relPPADemonstrativoReceitaOrc.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_anoPpa"] = AnoSelecionado.ToString();
                    break;


                case "relPpaQuadroSinteticoDescritivo.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_anoPpa"] = AnoSelecionado.ToString();
                    break;

                case "relPPAOrgaoResponsavelProgramaAcao.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_anoPpa"] = AnoSelecionado.ToString();
                    break;

                case "relPPAOrgaoUnidResponsavelProgramaAcao.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_anoPpa"] = AnoSelecionado.ToString();
                    break;

                case "relPPADespesaOrgaoFonte.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_anoPpa"] = AnoSelecionado.ToString();
                    break;

                case "relPPADespesaOrgaoUnidOrcFonte.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_anoPpa"] = AnoSelecionado.ToString();
                    break;

                case "relQddPpa.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_anoPpa"] = AnoSelecionado.ToString();
                    break;

                case "relPpaMetasRegionalizadas.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_anoPpa"] = AnoSelecionado.ToString();
                    break;

                case "relPpaMetasObjetivos.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_anoPpa"] = AnoSelecionado.ToString();
                    break;

                case "relPpaReceitaPrevistaPorFonte.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_anoPpa"] = AnoSelecionado.ToString();
                    break;

                case "relPpaReceitaPrevistaPorFonteResumo.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_anoPpa"] = AnoSelecionado.ToString();
                    // The summary variant shares the source of the annual report; this flag is its
                    // only distinction.
                    keys["fl_anual"] = false;
                    break;
            }

            return keys;
        }

        private bool filtrouPorData = false;

        #endregion

        #region [ Eventos Componentes ]


        /// <summary>
        /// Evento Load
        /// </summary>
        private void frmRelatorioOrcamentario_Load(object sender, EventArgs e)
        {
            try
            {
                // Load errors are reported through Funcoes.TratarExcecao, leaving the combo empty.
                CarregarComboAno();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        /// <summary>
        /// KeyPreview is set on the form, so Escape closes it even when a child control has focus.
        /// </summary>
        private void frmRelatorioOrcamentario_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // A plain print discards filters left over from an earlier Filtrar run.
            reportFilterResult.Clear();
            this.filtrouPorData = false;
            ImprimirRelatorio();
        }

        /// <summary>
        /// Opens the filter dialog for the checked report, using the shared program filter for both
        /// variants, and prints only when it returns OK.
        /// </summary>
        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            string relatorioFiltro = Funcoes.RadioButtonTag(tabRelatorio);
            if (relatorioFiltro == "relPpaProgramaPoliticas.frx" || relatorioFiltro == "relPpaProgramaApoioAdm.frx")
                relatorioFiltro = "relPpaPrograma.frx";

            ReportFilter reportFilter = new ReportFilter(relatorioFiltro);
            if (reportFilter.ShowDialog() == DialogResult.OK)
            {
                // Replaces the list reference; DoWork reads this list to add the filter values to
                // the keys.
                reportFilterResult = reportFilter.ResultCollection;
                filtrouPorData = reportFilter.UsouAlgumaData;
                ImprimirRelatorio();
            }
        }

        #endregion eventos

        #region [ Métodos ]

        /// <summary>
        /// Depth-first walk that fills radioButtonCollection, which the RadioButtonCollection
        /// getter resets before calling it.
        /// </summary>
        private void isRadioButton(Control c)
        {
            foreach (Control control in c.Controls)
            {
                if (control.GetType().ToString() == typeof(RadioButton).ToString())
                {
                    if (control.Tag != null && !string.IsNullOrEmpty(control.Tag.ToString()))
                    {
                        radioButtonCollection[control.Tag.ToString()] = control.Text;
                    }
                }
                // Recursion reaches radio buttons inside nested containers such as tab pages and
                // panels.
                isRadioButton(control);
            }
        }

        

        #endregion
    }
}
