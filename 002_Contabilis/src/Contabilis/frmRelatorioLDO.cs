/*
 * Prints LDO reports synchronously on the UI thread. Load binds the year list to the LDOs found
 * for the current CNPJ. Imprimir takes the template from the checked option in grpRelatorios and
 * queries with the chosen year and a by-source flag. It then fills header parameters and adds the
 * report to the shared viewer. Both estimate options use the same template and differ only in that
 * flag.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Relatórios da LDO: da LDO escolhida, o demonstrativo da evolução da receita e da despesa e o estudo de estimativa
    /// da receita (por elemento ou por fonte), impressos dos seus modelos como em frmRelatorioPPA.
    /// </summary>
    public partial class frmRelatorioLDO : DevComponents.DotNetBar.Office2007Form
    {
        public frmRelatorioLDO()
        {
            InitializeComponent();
        }

        private void frmRelatorioLDO_Load(object sender, EventArgs e)
        {
            try
            {
                Hashtable keys = new Hashtable();
                keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                DataTable ldos = Ldo.Consultar(null, keys);
                cbbAno.DataSource = ldos;
                cbbAno.ValueMember = "dt_anoldo";
                cbbAno.DisplayMember = "dt_anoldo";
                // The reference year is selected only if an LDO row matches it. Otherwise the
                // combo keeps the selection left by data binding.
                foreach (DataRow ldo in ldos.Rows)
                    if (ldo["dt_anoldo"].ToString() == frmPrincipal.anoReferencia)
                        cbbAno.SelectedValue = frmPrincipal.anoReferencia;
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void radio_Click(object sender, EventArgs e)
        {
            lblRelatorio.Text = ((RadioButton)sender).Text;
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            string report = Funcoes.RadioButtonTag(grpRelatorios);
            // Both a checked report and a selected LDO are needed before any query runs.
            if (string.IsNullOrEmpty(report) || cbbAno.SelectedValue == null)
            {
                MessageBox.Show("Escolha a LDO e o relatório.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                Cursor = Cursors.WaitCursor;
                Hashtable keys = new Hashtable();
                keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                keys["dt_anoLdo"] = cbbAno.SelectedValue.ToString();
                // Only the by-source option sends "1". This is the single difference between the
                // two options that share relLdoMemoriaCalculoReceita.frx.
                keys["fl_porFonte"] = rdMemoriaCalculoFonte.Checked ? "1" : "0";
                DataSet ds = Relatorio.getSource(keys, report);

                Hashtable parametro = new Hashtable();
                parametro["@Contador"] = frmPrincipal.nm_contador;
                parametro["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                parametro["@Federacao"] = frmPrincipal.federacao;
                parametro["@Empresa"] = frmPrincipal.nm_unidGestora;
                parametro["@Exercicio"] = "LDO " + cbbAno.SelectedValue;
                parametro["@Informativo"] = "";
                // The title follows the template, so the by-element and by-source estimates print
                // the same title.
                parametro["@Titulo"] = report == "relLdoMemoriaCalculoReceita.frx" ? "Estudo de Estimativa da Receita" :
                    "Demonstrativo da Evolução da Receita e Despesa nos últimos três anos e sua projeção para os dois seguintes";

                // An empty first table prints the no-movement template with the same parameters.
                Relatorio r = new Relatorio(ds.Tables[0].Rows.Count == 0 ? "relSemMovimento.frx" : report);
                r.AddParametro(parametro);
                r.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                r.RegistrarDados(ds);
                r.ShowEmitidoEm = frmPrincipal.fl_imprimirData;
                Viewer.Instance.AddRelatorio(r);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                // Restores the cursor even when the query or the report setup throws.
                Cursor = Cursors.Default;
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmRelatorioLDO_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
        }
    }
}
