/*
 * Prints the fiscal-responsibility reports for a chosen month. Loading fills the month list up to
 * the competence month. Printing turns the chosen template name and month into query keys for
 * Relatorio.getSource and builds a Relatorio with the header parameters and logo. It then queues
 * that report in the shared Viewer. Both the print and load handlers pass any exception to
 * Funcoes.TratarExcecao instead of letting it escape.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    /// <summary>
    /// Relatórios da Lei de Responsabilidade Fiscal: o balanço orçamentário do RREO, a receita corrente líquida e a despesa com pessoal do RGF. O relatório escolhido (a marca do botão é o modelo) sai para o mês escolhido.
    /// </summary>
    public partial class frmRelatorioFiscal : DevComponents.DotNetBar.Office2007Form
    {
        public frmRelatorioFiscal()
        {
            InitializeComponent();
            // Viewer.Instance is one shared object, so opening this form overwrites its edit
            // permission: it is true only for the "Root" profile.
            Viewer.Instance.PermiteEdicao = (frmPrincipal.nm_Perfil == "Root");
        }

        private void CarregarComboMes()
        {
            // The month list runs from 1 to the competence month but never past 12. With "05" it
            // lists five months and selects the fifth. A competence value that is not a number
            // makes int.Parse throw, which the Load handler catches.
            for (int i = 1; i <= Math.Min(12, int.Parse(frmPrincipal.mesCompetencia)); i++)
                cbbMes.Items.Add(Funcoes.MesExtenso(i.ToString("00")));
            cbbMes.SelectedItem = Funcoes.MesExtenso(int.Parse(frmPrincipal.mesCompetencia) > 12 ? "12" : frmPrincipal.mesCompetencia);
            // Falls back to the last listed month when the month selection matched no item.
            if (cbbMes.SelectedIndex < 0 && cbbMes.Items.Count > 0)
                cbbMes.SelectedIndex = cbbMes.Items.Count - 1;
        }

        private string TituloRelatorio()
        {
            // Gives the caption of the first checked radio button in the group, used as the report
            // title, or "" if none is checked.
            foreach (Control c in gbRelatorios.Controls)
                if (c is RadioButton && ((RadioButton)c).Checked)
                    return c.Text;
            return "";
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            string report = gbRelatorios.RadioButtonTag();
            // Printing stops quietly when there is no template name or no month chosen.
            if (string.IsNullOrEmpty(report) || cbbMes.SelectedItem == null)
                return;
            MostraEspera espera = new MostraEspera();
            try
            {
                espera.Executar(true);
                Hashtable keys = new Hashtable();
                keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                keys["dt_ano"] = frmPrincipal.anoReferencia;
                keys["dt_anoMes"] = frmPrincipal.anoReferencia + Funcoes.MesNumerico(cbbMes.SelectedItem.ToString());
                // True only when the chosen template is the balanço orçamentário one, and false
                // for the other two reports.
                keys["fl_balanco"] = report == "relanexoXIIBalancoOrcamentario.frx";
                DataSet dados = Relatorio.getSource(keys, report);

                Hashtable parametro = new Hashtable();
                parametro["@Titulo"] = TituloRelatorio();
                parametro["@Informativo"] = "";
                parametro["@Contador"] = frmPrincipal.nm_contador;
                parametro["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                parametro["@Federacao"] = frmPrincipal.federacao;
                parametro["@Empresa"] = frmPrincipal.nm_unidGestora;
                parametro["@Exercicio"] = cbbMes.Text + "/" + frmPrincipal.anoReferencia;
                parametro["@Sistema"] = frmPrincipal.RodapeReport;

                // An empty first table switches to the no-movement template, while the data and
                // parameters built above are still registered on it.
                Relatorio relatorio = new Relatorio(dados.Tables[0].Rows.Count == 0 ? "relSemMovimento.frx" : report);
                relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                relatorio.AddParametro(parametro);
                relatorio.RegistrarDados(dados);
                relatorio.ShowEmitidoEm = frmPrincipal.fl_imprimirData;
                // The wait indicator is closed before the viewer is shown. The finally block
                // repeats the call so that an exception also ends the wait.
                espera.Executar(false);
                Viewer.Instance.AddRelatorio(relatorio);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                espera.Executar(false);
            }
        }

        private void frmRelatorioFiscal_Load(object sender, EventArgs e)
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

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmRelatorioFiscal_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape closes the form from any focused control, because KeyPreview is on.
            if (e.KeyCode == Keys.Escape) this.Close();
        }
    }
}
