/*
 * Builds a monthly stock map for one storeroom, or for all of them, by calling the stored
 * procedure dbo.pd_Almoxarifado_MapaEstoque. It shows the result in the grid with a product count
 * and the total stock value, and prints it with the relMapaEstoque.frx report. The Load handler
 * fills the month combo and picks the starting month. btnGerar_Click runs the query and records
 * which month and storeroom the table belongs to. btnImprimir_Click reuses that table only while
 * the screen still shows the same month and storeroom; otherwise it regenerates the table first.
 * dtMapa, mesGerado and almoxarifadoGerado are the state that generating and printing share.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using _ixvivex.Dados;
using _ixvivex.Report;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Mapa do estoque do mês: por almoxarifado e produto, o saldo do fim do mês anterior, as entradas (inventário,
    /// aquisição, entrada direta, doação, estorno, transferência recebida), as saídas (requisição, avaria, transferência
    /// enviada), o saldo do fim do mês, o custo médio e o valor do estoque; impresso em relMapaEstoque.
    /// </summary>
    public partial class frmMapaEstoque : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Starts as an empty table rather than null, so the print handler's Rows.Count check works
        /// before anything has been generated.
        /// </summary>
        private DataTable dtMapa = new DataTable();
        /// <summary>
        /// The month ("01" to "12") and storeroom value that dtMapa was generated for;
        /// btnImprimir_Click compares them with the screen to decide whether to regenerate.
        /// </summary>
        private string mesGerado;
        private string almoxarifadoGerado;

        /// <summary>
        /// O mês do mapa (aaaaMM); sem ele, o mês de referência do almoxarifado.
        /// </summary>
        public string AnoMes { get; set; }

        public frmMapaEstoque()
        {
            InitializeComponent();
            // The grid shows only its designer-defined columns, not every column the procedure
            // returns.
            gridMapa.AutoGenerateColumns = false;
        }

        private void frmMapaEstoque_Load(object sender, EventArgs e)
        {
            // Months are added in order from January to December, so a combo index is always the
            // month number minus one.
            for (int mes = 1; mes <= 12; mes++)
                cbbMes.Items.Add(Funcoes.MesExtenso(mes.ToString("00")));
            int escolhido;
            // AnoMes is aaaaMM, so Substring(4) gives the month: "202403" gives 3, which selects
            // index 2. If AnoMes is empty or its month is not numeric, the current month is used
            // when the reference year is the current year, and December otherwise.
            if (string.IsNullOrEmpty(AnoMes) || !int.TryParse(AnoMes.Substring(4), out escolhido))
                escolhido = DateTime.Today.Year.ToString() == frmPrincipal.anoReferencia ? DateTime.Today.Month : 12;
            cbbMes.SelectedIndex = escolhido - 1;
        }

        private void btnGerar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, frmPrincipal.nu_cnpj);
                dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, frmPrincipal.anoReferencia);
                // The month parameter joins the reference year and the zero-padded month: year
                // "2024" with index 2 gives "202403".
                dados._ixvivexAddParametro("@dt_anoMes", SqlDbType.VarChar, frmPrincipal.anoReferencia + (cbbMes.SelectedIndex + 1).ToString("00"));
                dados._ixvivexAddParametro("@sq_almoxarifado", SqlDbType.VarChar, dlAlmoxarifado.SelectedValue);
                dtMapa = dados._ixvivexGetDataTable("dbo.pd_Almoxarifado_MapaEstoque");
                // Recorded only after the query has succeeded; if it throws, the previous table
                // and its month and storeroom stay as they were.
                mesGerado = (cbbMes.SelectedIndex + 1).ToString("00");
                almoxarifadoGerado = dlAlmoxarifado.SelectedValue;
                gridMapa.DataSource = dtMapa;
                // Rows whose vl_estoque is DBNull count as 0. Values 10.50, null and 4.25 give
                // 14.75, formatted with N2 in the current culture.
                lblTotal.Text = "Produtos: " + dtMapa.Rows.Count + "   Valor do estoque: " + dtMapa.AsEnumerable().Sum(r => r["vl_estoque"] == DBNull.Value ? 0 : Convert.ToDecimal(r["vl_estoque"])).ToString("N2");
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // Regenerates when there are no rows, or when the month or storeroom has changed since
            // the last generation. An empty result therefore triggers a new query on every print.
            if (dtMapa.Rows.Count == 0 || mesGerado != (cbbMes.SelectedIndex + 1).ToString("00") || almoxarifadoGerado != dlAlmoxarifado.SelectedValue)
                btnGerar_Click(sender, e);
            MostraEspera espera = new MostraEspera();
            Relatorio relatorio = new Relatorio("relMapaEstoque.frx");
            // Report editing in the shared viewer is allowed only for the "Root" profile; this is
            // set before the report is added.
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
            try
            {
                espera.Executar(true);
                Hashtable parametros = new Hashtable();
                parametros["@Titulo"] = "Mapa do Estoque - " + cbbMes.Text + "/" + frmPrincipal.anoReferencia;
                // An empty storeroom selection is titled as all storerooms; otherwise the selected
                // text is shown.
                parametros["@Informativo"] = string.IsNullOrEmpty(dlAlmoxarifado.SelectedValue) ? "Todos os almoxarifados" : dlAlmoxarifado.SelectedText;
                parametros["@Federacao"] = frmPrincipal.federacao;
                parametros["@Empresa"] = frmPrincipal.nm_unidGestora;
                parametros["@Exercicio"] = cbbMes.Text + "/" + frmPrincipal.anoReferencia;
                parametros["@Sistema"] = frmPrincipal.RodapeReport;
                relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                relatorio.RegistrarDados(dtMapa);
                relatorio.AddParametro(parametros);
                // Hides the wait indicator before the viewer opens; the finally block hides it
                // again if anything above threw.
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
