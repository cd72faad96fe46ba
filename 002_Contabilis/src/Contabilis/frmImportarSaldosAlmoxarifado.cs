/*
 * Shows the inventory items of the reference year in a grid with an item count and a value total,
 * either for the chosen almoxarifado or for all of them when none is selected. On request it
 * imports the previous year's closing balances into that inventory, and it can print the items as
 * a report. Load, import and print each call CarregarItens, which replaces dtItens, the table that
 * the grid, the count and the report all read. The number of imported items is the difference
 * between the row counts before and after the import, so it relies on dtItens holding the current
 * inventory at click time.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Inventário de abertura do almoxarifado: os saldos de cada produto e lote no fim do exercício anterior entram
    /// como itens do inventário do exercício (Inventario.ImportarSaldosAlmoxarifado), de um almoxarifado ou de
    /// todos; os itens do inventário são mostrados e impressos (relItemInventario).
    /// </summary>
    public partial class frmImportarSaldosAlmoxarifado : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Replaced, not refilled, by every CarregarItens call; it starts empty so that the row
        /// count read by the import works even if the first load failed.
        /// </summary>
        private DataTable dtItens = new DataTable();

        public frmImportarSaldosAlmoxarifado()
        {
            InitializeComponent();
            gridItens.AutoGenerateColumns = false;
        }

        private string AnoAnterior
        {
            // One less than frmPrincipal.anoReferencia, as text; Convert.ToInt32 throws if the
            // reference year is not an integer string.
            get { return (Convert.ToInt32(frmPrincipal.anoReferencia) - 1).ToString(); }
        }

        /// <summary>
        /// Os itens do inventário do exercício (do almoxarifado escolhido, ou de todos).
        /// </summary>
        private void CarregarItens()
        {
            Hashtable H = new Hashtable();
            H["nu_cnpj"] = frmPrincipal.nu_cnpj;
            H["dt_ano"] = frmPrincipal.anoReferencia;
            // An empty string stands for all almoxarifados; the import sends the same key with the
            // same convention.
            H["sq_almoxarifado"] = dlAlmoxarifado.SelectedValue ?? "";
            dtItens = Inventario.ConsultarInventario(H);
            gridItens.DataSource = dtItens;
            // A null vl_total counts as zero, so a row without a value does not break the sum,
            // which is shown with two decimals.
            lblTotal.Text = "Itens: " + dtItens.Rows.Count + "   Valor do inventário: " + dtItens.AsEnumerable().Sum(r => r["vl_total"] == DBNull.Value ? 0 : Convert.ToDecimal(r["vl_total"])).ToString("N2");
        }

        private void frmImportarSaldosAlmoxarifado_Load(object sender, EventArgs e)
        {
            // Shows the closing date of the previous year, where the balances come from.
            lblAnoOrigem.Text = "31/12/" + AnoAnterior + " (entram no inventário de " + frmPrincipal.anoReferencia + ")";
            try
            {
                CarregarItens();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnImportar_Click(object sender, EventArgs e)
        {
            // An empty SelectedValue means all almoxarifados; SelectedText is used only to word
            // the confirmation.
            string alvo = string.IsNullOrEmpty(dlAlmoxarifado.SelectedValue) ? "de todos os almoxarifados" : "do almoxarifado " + dlAlmoxarifado.SelectedText;
            if (MessageBox.Show("Deseja importar os saldos de " + AnoAnterior + " " + alvo + " para o inventário de " + frmPrincipal.anoReferencia + "?",
                    "Importar Saldos", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                Cursor = Cursors.WaitCursor;
                // If the import also removes or replaces items, the message further down reports
                // the net change in rows, which can be zero or negative.
                int antes = dtItens.Rows.Count;
                Hashtable H = new Hashtable();
                H["nu_cnpj"] = frmPrincipal.nu_cnpj;
                H["dt_ano"] = frmPrincipal.anoReferencia;
                H["sq_almoxarifado"] = dlAlmoxarifado.SelectedValue ?? "";
                Inventario.ImportarSaldosAlmoxarifado(H);
                // Reloads so that the grid, the total and the row count used for the message
                // reflect what the import wrote.
                CarregarItens();
                MessageBox.Show((dtItens.Rows.Count - antes) + " item(ns) importado(s) para o inventário.", "Importar Saldos", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                // Runs even when the import throws, so the wait cursor never stays on.
                Cursor = Cursors.Default;
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            MostraEspera espera = new MostraEspera();
            Relatorio relatorio = new Relatorio("relItemInventario.frx");
            // Only the "Root" profile may edit the report in the viewer.
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
            try
            {
                espera.Executar(true);
                // Reloads before printing, so the report uses the current rows rather than what
                // the grid showed earlier.
                CarregarItens();
                Hashtable parametros = new Hashtable();
                parametros["@Titulo"] = "Inventário - Saldos Importados de " + AnoAnterior;
                parametros["@Informativo"] = string.IsNullOrEmpty(dlAlmoxarifado.SelectedValue) ? "Todos os almoxarifados" : dlAlmoxarifado.SelectedText;
                parametros["@Federacao"] = frmPrincipal.federacao;
                parametros["@Empresa"] = frmPrincipal.nm_unidGestora;
                parametros["@Exercicio"] = frmPrincipal.anoReferencia;
                parametros["@Sistema"] = frmPrincipal.RodapeReport;
                relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                relatorio.RegistrarDados(dtItens);
                relatorio.AddParametro(parametros);
                // Closed before the viewer opens; the finally block closes it too when an
                // exception skips this line.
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
    }
}
