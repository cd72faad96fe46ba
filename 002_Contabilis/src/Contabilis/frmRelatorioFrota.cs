/*
 * Lets the user pick a fleet report from the radio buttons on the selected tab and a month of the
 * competence period, then fetches and shows that report on a BackgroundWorker. The Load handler
 * fills the month list. Imprimir checks the month and the checked option, stores the year-month,
 * template and title in fields, and starts the worker. The worker reads those fields to query the
 * data, and the completion handler reads them again to build the report. The fields must therefore
 * not change between RunWorkerAsync and completion.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Funcoes;
using _ixvivex.Report;
using _ixvivex.Tauro;
using DevComponents.DotNetBar;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    /// <summary>
    /// Relatórios do módulo de Frota, no padrão da tela de relatórios do almoxarifado (frmRelatorioAlmoxarifado): o
    /// relatório escolhido na lista (o modelo no Tag da opção), o mês da competência, Imprimir.
    /// </summary>
    public partial class frmRelatorioFrota : Office2007Form
    {
        /// <summary>
        /// Reference year followed by the value MesNumerico gives for the chosen month; it is set
        /// by ImprimirRelatorio before the worker starts.
        /// </summary>
        private string AnoMesSelecionado;
        private string report;
        private string titulo;
        MostraEspera espera = new MostraEspera();
        private BackgroundWorker bgwRelatorio = new BackgroundWorker();
        private Hashtable parametro = new Hashtable();
        /// <summary>
        /// The worker fills this through getKeys, and the completion handler passes the same table
        /// to the signature setup, so both use the same run's keys.
        /// </summary>
        private Hashtable keys = new Hashtable();

        public frmRelatorioFrota()
        {
            InitializeComponent();

            setLabelInformativo();

            // Sets an option on the shared viewer instance, so report editing is on only while the
            // logged-in profile is Root.
            _ixvivex.Report.Viewer.Instance.PermiteEdicao = (frmPrincipal.nm_Perfil == "Root");
            bgwRelatorio.WorkerReportsProgress = true;
            bgwRelatorio.ProgressChanged += bgwRelatorio_ProgressChanged;
            bgwRelatorio.DoWork += bgwRelatorio_DoWork;
            bgwRelatorio.RunWorkerCompleted += bgwRelatorio_RunWorkerCompleted;
        }

        private Hashtable getParametro()
        {
            parametro.Clear();
            parametro["@Contador"] = frmPrincipal.nm_contador;
            parametro["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
            parametro["@Federacao"] = frmPrincipal.federacao;
            parametro["@Empresa"] = frmPrincipal.nm_unidGestora;
            // Built from the displayed month name, which is read when the report is assembled
            // after the worker finishes.
            parametro["@Exercicio"] = cbbMes.Text + "/" + frmPrincipal.anoReferencia;
            parametro["@Sistema"] = frmPrincipal.RodapeReport;
            parametro["@Informativo"] = "";
            parametro["@Titulo"] = titulo;
            return parametro;
        }

        private Hashtable getKeys()
        {
            keys.Clear();
            keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
            keys["dt_ano"] = frmPrincipal.anoReferencia;
            keys["dt_anoMes"] = AnoMesSelecionado;
            return keys;
        }

        private void bgwRelatorio_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Only the progress value 0 is used; it arrives on the UI thread and blocks a second
            // print while the query runs.
            if (e.ProgressPercentage == 0)
            {
                btnImprimir.Enabled = false;
                espera.Executar(true);
            }
        }

        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is never cancelled.
            e.Cancel = false;
        }

        private void setLabelInformativo()
        {
            // Only radio buttons placed directly on a tab page get the click handler; buttons
            // nested inside panels are not reached.
            foreach (TabPage tab in tabRelatorios.TabPages)
            {
                foreach (Control c in tab.Controls)
                {
                    if (c is RadioButton)
                        ((RadioButton)c).Click += radio_Click;
                }
            }
        }

        private void radio_Click(object sender, EventArgs e)
        {
            lblRelatorio.Text = ((RadioButton)sender).Text;
        }

        private void CarregarComboMes()
        {
            // Lists months 1 up to mesCompetencia, capped at 12. For example, "13" yields twelve
            // entries and selects "12". A non-numeric value makes int.Parse throw, and the Load
            // handler catches that.
            for (int i = 1; i <= Math.Min(int.Parse(frmPrincipal.mesCompetencia), 12); i++)
                cbbMes.Items.Add(Funcoes.MesExtenso(i.ToString("00")));
            cbbMes.SelectedItem = Funcoes.MesExtenso(int.Parse(frmPrincipal.mesCompetencia) > 12 ? "12" : frmPrincipal.mesCompetencia);
        }

        private void ImprimirRelatorio()
        {
            // Rejects an empty selection or a name that MesNumerico maps to "0".
            if (cbbMes.SelectedItem == null || Funcoes.MesNumerico(cbbMes.SelectedItem.ToString()) == "0")
            {
                MessageBox.Show(@"Mês informado inválido!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            AnoMesSelecionado = frmPrincipal.anoReferencia + Funcoes.MesNumerico(cbbMes.SelectedItem.ToString());
            // Template file name taken from the Tag of the checked option on the current tab;
            // empty means nothing is checked there.
            report = Funcoes.RadioButtonTag(tabRelatorios.SelectedTab);
            if (string.IsNullOrEmpty(report))
            {
                MessageBox.Show("Selecione o relatório.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // If more than one option were checked, the last one in control order would set the
            // title.
            foreach (Control c in tabRelatorios.SelectedTab.Controls)
                if (c is RadioButton && ((RadioButton)c).Checked)
                    titulo = c.Text;
            bgwRelatorio.RunWorkerAsync();
        }

        private void bgwRelatorio_DoWork(object sender, DoWorkEventArgs e)
        {
            // Reports progress before the query so the wait indicator shows while
            // Relatorio.getSource runs.
            bgwRelatorio.ReportProgress(0);
            e.Result = Relatorio.getSource(getKeys(), report);
        }

        private void bgwRelatorio_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs whether the query failed or not, so the button is never left disabled.
            btnImprimir.Enabled = true;
            espera.Executar(false);
            if (e.Error != null)
            {
                Funcoes.TratarExcecao(e.Error);
                return;
            }
            try
            {
                DataSet relatorioDados = (DataSet)e.Result;
                string tipoRelatorio = report;
                // An empty first table swaps in the no-movement template. The signature name still
                // keeps the chosen report, so the signature setup looks up the selected report and
                // not the placeholder.
                Relatorio relatorio = new Relatorio(relatorioDados.Tables[0].Rows.Count == 0 ? "relSemMovimento.frx" : report);
                relatorio.NomeRelatorioAssinatura = tipoRelatorio;
                // The DataSet is passed by ref, so relatorioDados may be replaced before it is
                // registered below.
                AssinaturaRelatorio.setAssinaturaRelatorio(relatorio, ref relatorioDados, keys, frmPrincipal.flExibirAssinaturaDigitalizada);
                relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                relatorio.AddParametro(getParametro());
                relatorio.RegistrarDados(relatorioDados);
                Viewer.Instance.AddRelatorio(relatorio);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            ImprimirRelatorio();
        }

        private void frmRelatorioFrota_Load(object sender, EventArgs e)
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

        private void frmRelatorioFrota_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
