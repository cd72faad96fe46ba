/*
 * Builds dunning letters for overdue debts and prints them. On load, the message comes from the
 * unit's tax parameters and the two dates get defaults. Gerar checks the required fields, turns
 * the optional taxpayer and property picks into one-column filter tables, and asks CartaCobranca
 * for the letters. The result goes into the shared cartas table, so Imprimir has something to
 * print only after a Gerar that returned rows.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;
using _ixvivex.Tauro.Components.ReportFilter.Main;

namespace Contabilis
{
    /// <summary>
    /// Gera as cartas de cobrança dos débitos vencidos (de um contribuinte, de um imóvel ou de todos), com o texto dos
    /// parâmetros dos tributos, e imprime as cartas (CartaCobranca.gerarCartaCobranca).
    /// </summary>
    public partial class frmGerarCartaCobranca : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Result of the last Gerar. It is null until then, and Imprimir reads it.
        /// </summary>
        private DataTable cartas;

        public frmGerarCartaCobranca()
        {
            InitializeComponent();
            gridCartas.AutoGenerateColumns = false;
        }

        private void frmGerarCartaCobranca_Load(object sender, EventArgs e)
        {
            try
            {
                txtMensagem.Text = ParametrosTributosUnidade.Carregar(frmPrincipal.nu_cnpj).DsCartacobranca;
                // The dates come from the server clock: overdue up to the server's today, and pay
                // by fifteen days later.
                mskVencidasAte.Text = Funcoes.DataHoraServidor().ToShortDateString();
                mskVencimento.Text = Funcoes.DataHoraServidor().AddDays(15).ToShortDateString();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        /// <summary>
        /// Builds a one-column int table for a filter. A value of " 42 " gives one row, 42, and a
        /// blank value gives an empty table. Non-numeric text makes int.Parse throw, which
        /// btnGerar_Click catches.
        /// </summary>
        private static DataTable Lista(string coluna, string valor)
        {
            DataTable lista = new DataTable();
            lista.Columns.Add(coluna, typeof(int));
            if (!string.IsNullOrEmpty(valor.Trim())) lista.Rows.Add(int.Parse(valor.Trim()));
            return lista;
        }

        private void btnGerar_Click(object sender, EventArgs e)
        {
            // An invalid form returns here, so the grid and cartas keep the previous result.
            if (!RequiredControls.IsValid(this, null)) return;
            try
            {
                Cursor = Cursors.WaitCursor;
                CartaCobranca carta = new CartaCobranca();
                carta.NuCnpj = frmPrincipal.nu_cnpj;
                cartas = carta.gerarCartaCobranca(Lista("sq_contribuinte", dlContribuinte.SelectedValue), Lista("sq_imovel", dlImovel.SelectedValue),
                    frmPrincipal.anoReferencia, mskVencidasAte.Value, mskVencimento.Value, txtMensagem.Text, chkDividaAtiva.Checked);
                gridCartas.DataSource = cartas;
                tsContador.Text = cartas.Rows.Count + " Registro(s)";
                tsMensagem.Text = cartas.Rows.Count == 0 ? "Nenhum débito vencido para cobrar." : "Cartas geradas.";
                // Printing is allowed only when the last generation produced rows.
                btnImprimir.Enabled = cartas.Rows.Count > 0;
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                // Restores the cursor even when generation throws.
                Cursor = Cursors.Default;
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // Covers a call before any Gerar, or after one with no rows.
            if (cartas == null || cartas.Rows.Count == 0) return;
            try
            {
                Relatorio relatorio = new Relatorio("relCartaCobranca.frx");
                Hashtable cabecalho = new Hashtable();
                cabecalho["@Titulo"] = "CARTA DE COBRANÇA";
                cabecalho["@Empresa"] = frmPrincipal.nm_unidGestora;
                cabecalho["@Federacao"] = frmPrincipal.federacao;
                cabecalho["@Usuario"] = frmPrincipal.nm_Usuario;
                cabecalho["@Sistema"] = frmPrincipal.RodapeReport;
                relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                relatorio.RegistrarDados(cartas);
                relatorio.AddParametro(cabecalho);
                // The report goes to the shared Viewer instance, which then shows it.
                Viewer.Instance.AddRelatorio(relatorio);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }
    }
}
