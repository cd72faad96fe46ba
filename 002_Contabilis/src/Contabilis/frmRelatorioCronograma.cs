/*
 * Lets the user pick one of several schedule reports by radio button, choose a year and optionally
 * a filter, then loads the data on a background worker and opens the result in the shared report
 * viewer. Each radio button's Tag holds a report file name. Several buttons share a file and are
 * told apart by which one is checked, which sets the tp_cronograma key ("O" or "F") and the title.
 * Both buttons end in ImprimirRelatorio, which stores the year and report name in fields that
 * DoWork and RunWorkerCompleted read later. DoWork builds the query keys and fetches the DataSet.
 * RunWorkerCompleted builds the header parameters, swaps in relSemMovimento.frx when the first
 * table is empty, and shows the report.
 */
#region Referências

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components.ReportFilter.Main;
using _ixvivex.Tauro.Components.ReportFilter.Models;

#endregion

namespace Contabilis
{
    public partial class frmRelatorioCronograma : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Year text taken from the combo when printing; read by the worker and used in the
        /// "Exercício" header.
        /// </summary>
        private string AnoSelecionado;
        private Hashtable radioButtonCollection;
        /// <summary>
        /// Filter values from the last accepted filter dialog. The print button clears them so a
        /// plain print runs unfiltered, and DoWork merges them into the query keys.
        /// </summary>
        private List<ReportFilterResultModel> reportFilterResult = new List<ReportFilterResultModel>();
        private MostraEspera espera = new MostraEspera();
        /// <summary>
        /// Report file name for the current run: set in ImprimirRelatorio, read by the worker, and
        /// replaced by relSemMovimento.frx in RunWorkerCompleted when no rows come back.
        /// </summary>
        private string report;
        /// <summary>
        /// Reused across runs; getParametro and getKeys clear these tables first so no values carry
        /// over from an earlier report.
        /// </summary>
        private Hashtable parametro = new Hashtable();
        private Hashtable keys = new Hashtable();
        private System.ComponentModel.BackgroundWorker bgwRelatorio = new System.ComponentModel.BackgroundWorker();
        private bool filtrouPorData = false;
        /// <summary>
        /// Replaced by a new dialog each time Filtrar is clicked. RunWorkerCompleted passes its
        /// getFilterData() to the report, so a plain print uses whichever filter object was created
        /// last.
        /// </summary>
        private _ixvivex.Tauro.Components.ReportFilter.Main.ReportFilter reportFilter = new _ixvivex.Tauro.Components.ReportFilter.Main.ReportFilter("");

        public frmRelatorioCronograma()
        {
            InitializeComponent();
            // Needs InitializeComponent to have run, because it hooks the designer's radio buttons
            // and reads the initially checked one.
            setLabelInformativo();
            // Report editing in the viewer is allowed only for the "Root" profile.
            _ixvivex.Report.Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";

            // ReportProgress in DoWork throws InvalidOperationException unless this is true.
            bgwRelatorio.WorkerReportsProgress = true;
            bgwRelatorio.ProgressChanged += 
                new System.ComponentModel.ProgressChangedEventHandler(bgwRelatorio_ProgressChanged);
            bgwRelatorio.DoWork += 
                new System.ComponentModel.DoWorkEventHandler(bgwRelatorio_DoWork);
            bgwRelatorio.RunWorkerCompleted += 
                new System.ComponentModel.RunWorkerCompletedEventHandler(bgwRelatorio_RunWorkerCompleted);
        }

        #region Funções Auxiliares

        /// <summary>
        /// Verifica os parametros de HASH com sua respectivas condições de acordo com o relatório escolhido
        /// </summary>
        private Hashtable getParametro(string report)
        {
            parametro.Clear();
            // This local named reportFilter is the dt_periodo filter entry, not the form's field;
            // it is null when no period filter was applied.
            ReportFilterResultModel reportFilter = ReportFilter.getReportFilterResultByField(reportFilterResult, "dt_periodo");
            ReportFilterResultModel consolidado = ReportFilter.getReportFilterResultByField(reportFilterResult, "fl_consolidado");
            parametro["@Contador"] = frmPrincipal.nm_contador;
            parametro["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
            parametro["@Federacao"] = frmPrincipal.federacao;
            parametro["@Empresa"] = frmPrincipal.nm_unidGestora;
            // With a period filter the value is split on '|', so "A|B" gives "De A à B"; without
            // one the header reads "Exercício: " plus the chosen year.
            parametro["@Exercicio"] = reportFilter != null ? "De " + reportFilter.FieldValue.Split('|')[0] + " à " + reportFilter.FieldValue.Split('|')[1] : "Exercício: " + AnoSelecionado;
            parametro["@Sistema"] = frmPrincipal.RodapeReport;
            parametro["@Informativo"] = "";

            // Two report files are each shared by two buttons, so the checked button picks the
            // title; other reports use the checked button's text.
            switch (report)
            {
                case "relPosicaoCronogramaDespesaMensal.frx":
                    if (rbPosiDesnbOrcMensal.Checked)
                        parametro["@Titulo"] = "Posição da Cota Orçamentária Mensal";
                    else parametro["@Titulo"] = "Posição da Cota Financeira Mensal";
                    break;
                // The period button texts are set in Load from the configured period, so this
                // title carries Bimestre, Trimestre, Quadrimestre or Semestre.
                case "relPosicaoCronogramaDespesaPeriodo.frx":
                    if (rbCronDesemOrcPeriodo.Checked)
                        parametro["@Titulo"] = rbCronDesemOrcPeriodo.Text; else
                        parametro["@Titulo"] = rbCronDesemFinPeriodo.Text;
                    break;
                default:
                    parametro["@Titulo"] = getRadioSelecionado(tabRelatorioCronograma).Text;
                    break;
            }
            // Appended only when the fl_consolidado filter value is the string "True", e.g.
            // "Quadro da Cota Financeira - Consolidado".
            parametro["@Titulo"] += consolidado != null && consolidado.FieldValue == "True" ? " - Consolidado" : "";
            return parametro;
        }

        /// <summary>
        /// Verifica os parametros de HASH com sua respectiva condição de acordo com o relatório escolhido
        /// </summary>
        /// <param name="report">Nome do relatorio escolhido</param>
        /// <param name="AnoSelecionado">Ano escolhido para a busca</param>
        /// <returns>Retorna HASH</returns>
        private Hashtable getKeys(string report, string AnoSelecionado)
        {
            keys.Clear();
            // The four cases are exactly the files shared by two buttons; each sets tp_cronograma
            // to "O" when its orçamentária button is checked and "F" otherwise. All reports get
            // nu_cnpj and dt_ano.
            switch (report)
            {
                case "relPosicaoCronogramaDespesaMensal.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = AnoSelecionado;
                    if (rbPosiDesnbOrcMensal.Checked)
                        keys["tp_cronograma"] = "O"; else
                        keys["tp_cronograma"] = "F";
                    break;
                case "relPosicaoCronogramaDespesaPeriodo.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = AnoSelecionado;
                    if (rbCronDesemOrcPeriodo.Checked)
                        keys["tp_cronograma"] = "O"; else 
                        keys["tp_cronograma"] = "F";
                    break;
                case "relCronogramaFinanceiroDespesaMensal.frx":
                     keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                        keys["dt_ano"] = AnoSelecionado;
                    if (rbDesemOrcMensal.Checked)
                        keys["tp_cronograma"] = "O"; else 
                        keys["tp_cronograma"] = "F";
                    break;
                case "relQuadroCronogramaFinanceiroDespesa.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = AnoSelecionado;
                    if (rbQuadroCotaOrc.Checked)
                        keys["tp_cronograma"] = "O"; else
                        keys["tp_cronograma"] = "F";
                    break;
                default: keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = AnoSelecionado;
                    break;
            }
            return keys;
        }

        /// <summary>
        /// Pega a Collection de todos os radio button da Tela
        /// </summary>
        public Hashtable RadioButtonCollection
        {
            get
            {
                // A new table is built on every read by walking all controls recursively. Buttons
                // sharing a tag overwrite each other, so the one visited later keeps its text.
                radioButtonCollection = new Hashtable();
                isRadioButton(this);
                return radioButtonCollection;
            }
        }

        /// <summary>
        /// Pega todos os radio button do controle e de seus controles filhos
        /// </summary>
        /// <param name="c">Controle principal da tela</param>
        private void isRadioButton(Control c)
        {
            foreach (Control k in c.Controls)
            {
                // Buttons with a null or empty Tag are skipped, but the recursion still descends
                // into every control.
                if (k is RadioButton && k.Tag != null && !string.IsNullOrEmpty(k.Tag.ToString()))
                {
                    radioButtonCollection[k.Tag.ToString()] = k.Text;
                }
                isRadioButton(k);
            }
        }

        #endregion

        #region Eventos

        void bgwRelatorio_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // DoWork reports only 0, at its start. The print button stays disabled and the wait
            // indicator shown until RunWorkerCompleted restores them.
            int i = e.ProgressPercentage;
            if (i != 0)
                return;
            btnImprimir.Enabled = false;
            espera.Executar(true);
        }

        private void frmRelatorioCronograma_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clears any cancel request so closing proceeds.
            e.Cancel = false;
        }

        private void setLabelInformativo()
        {
            RadioButton r = null;
            foreach (Control controle in tabRelatorioCronograma.Controls)
            {
                if (controle is RadioButton)
                {
                    RadioButton radioSelecionado = controle as RadioButton;
                    radioSelecionado.Click += radio_Click;
                    // The first checked button found, rbRelatorio1 from the designer, sets the
                    // initial label and the Filtrar state.
                    if(r == null && radioSelecionado.Checked)
                    {
                        r = radioSelecionado;
                    }
                }
            }

            // Passing null EventArgs works because radio_Click reads only sender.
            radio_Click(r, null);
        }

        private void radio_Click(object sender, EventArgs e)
        {
            lblRelatorio.Text = ((RadioButton)sender).Text;
            // Filtrar is enabled only when ReportFilter.FilterContains returns true for the
            // button's tag.
            btnFiltrar.Enabled = PossuiFiltro(((RadioButton)sender).Tag);
        }

        private bool PossuiFiltro(object tagRadioButton)
        {
            return ReportFilter.FilterContains(tagRadioButton);
        }

        private void CarregarComboAno()
        {
            Hashtable keys = new Hashtable();
            keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
            // Years come from Parametros rows for the current CNPJ; the combo then preselects
            // frmPrincipal.anoReferencia.
            DataTable dt = Parametros.Consultar(null, keys);
            cbbAno.DataSource = dt;
            cbbAno.ValueMember = "dt_ano";
            cbbAno.DisplayMember = "dt_ano";
            cbbAno.SelectedValue = frmPrincipal.anoReferencia;
        }

        private void ImprimirRelatorio()
        {
            // Year and report are saved in fields before the worker starts, because DoWork and
            // RunWorkerCompleted read these fields.
            AnoSelecionado = cbbAno.SelectedValue.ToString();
            report = tabRelatorioCronograma.RadioButtonTag();
            // An empty report name shows a maintenance notice and starts nothing.
            if (string.IsNullOrEmpty(report)) { MessageBox.Show("Relatório em Manutenção...", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
            else bgwRelatorio.RunWorkerAsync();
        }

        private void bgwRelatorio_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Raises ProgressChanged with 0 so the wait indicator appears before the query runs.
            bgwRelatorio.ReportProgress(0);
            keys = getKeys(report, AnoSelecionado);

            // Filter results are added after getKeys, so a filter field named like a base key
            // (e.g. dt_ano) replaces it. fl_exibirFiltro is kept out of the query.
            for (int i = 0; i < reportFilterResult.Count; i++)
            {
                if (reportFilterResult[i].FieldName != "fl_exibirFiltro")
                {
                    keys[reportFilterResult[i].FieldName] = reportFilterResult[i].FieldValue;
                }
            }

            e.Result = Relatorio.getSource(keys, report);
        }

        private void bgwRelatorio_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {

                DataSet ds = (DataSet)e.Result;
                // Built before the swap below so the title switch in getParametro still sees the
                // real report name.
                parametro = getParametro(report);
                // The field keeps relSemMovimento.frx until the next print sets the report again.
                report = ds.Tables[0].Rows.Count == 0 ? "relSemMovimento.frx" : report;
                var nomeRelAssinatura = report;
                var relatorio = new Relatorio(report);
                relatorio.NomeRelatorioAssinatura = nomeRelAssinatura;
                // Takes ds by ref, so the DataSet registered below is whatever this call leaves in
                // ds.
                AssinaturaRelatorio.setAssinaturaRelatorio(relatorio, ref ds, keys, frmPrincipal.flExibirAssinaturaDigitalizada);
                relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                relatorio.AddParametro(parametro);
                relatorio.RegistrarDados(ds, reportFilter.getFilterData());
                relatorio.ShowEmitidoEm = frmPrincipal.fl_imprimirData;
                btnImprimir.Enabled = true;
                espera.Executar(false);
                _ixvivex.Report.Viewer.Instance.AddRelatorio(relatorio);
                _ixvivex.Report.Viewer.Instance.Show();
                        
            }
            else
            {
                btnImprimir.Enabled = true;
                espera.Executar(false);
                e.Error.TratarExcecao();
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // A plain print drops earlier filter values, so the query uses only the base year and
            // report keys.
            reportFilterResult.Clear();
            filtrouPorData = false;
            ImprimirRelatorio();
        }

        private void frmRelatorioCronograma_Load(object sender, EventArgs e)
        {
            try
            {
                CarregarComboAno();
                // '2' and any unlisted value give Bimestre, '3' Trimestre, '4' Quadrimestre, '6'
                // Semestre; these texts also become report titles.
                switch (frmPrincipal.tp_periodoCronograma)
                {
                    case '2':
                    default:
                        rbCronDesemOrcPeriodo.Text = "Posição da Cota Orçamentária - Bimestre";
                        rbCronDesemFinPeriodo.Text = "Posição da Cota Financeira - Bimestre";
                        break;
                    case '3':
                        rbCronDesemOrcPeriodo.Text = "Posição da Cota Orçamentária - Trimestre";
                        rbCronDesemFinPeriodo.Text = "Posição da Cota Financeira - Trimestre";
                        break;
                    case '4':
                        rbCronDesemOrcPeriodo.Text = "Posição da Cota Orçamentária - Quadrimestre";
                        rbCronDesemFinPeriodo.Text = "Posição da Cota Financeira - Quadrimestre";
                        break;
                    case '6':
                        rbCronDesemOrcPeriodo.Text = "Posição da Cota Orçamentária - Semestre";
                        rbCronDesemFinPeriodo.Text = "Posição da Cota Financeira - Semestre";
                        break;
                }

            }

            catch (Exception ex)
            {
                // Errors from loading years or setting texts go to TratarExcecao and leave the
                // form open.
                ex.TratarExcecao();
            }
        }

        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            string rep = tabRelatorioCronograma.RadioButtonTag();
            // A new dialog is built per click for the checked report. Cancelling keeps the
            // previous filter results and does not print.
            reportFilter = new _ixvivex.Tauro.Components.ReportFilter.Main.ReportFilter(rep);
            if (reportFilter.ShowDialog() == DialogResult.OK)
            {
                reportFilterResult = reportFilter.ResultCollection;
                filtrouPorData = reportFilter.UsouAlgumaData;
                ImprimirRelatorio();
            }
        }

        #endregion

        private RadioButton getRadioSelecionado(TabPage tab)
        {
            // Looks only at direct children of the page and returns the first checked button, or
            // null when none is checked.
            Control.ControlCollection objControlCollection = tab.Controls;

            foreach (Control objControl in objControlCollection)
            {
                if (objControl is RadioButton)
                {
                    RadioButton radioButton = (RadioButton)objControl;
                    if (radioButton.Checked)
                        return radioButton;
                }
            }
            return null;
        }

        private void frmRelatorioCronograma_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is on in the designer, so Escape closes the form even when a child
            // control has focus.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

    }
}
