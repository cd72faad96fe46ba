/*
 * Runs dbo.pd_AnaliseReceitaPrevista for the company and reference year and shows its rows, one
 * per funding source, in a read-only grid. The status bar shows the summed forecast revenue, the
 * summed fixed expense and their difference. Load and the refresh button both call Carregar, and
 * any error goes to Funcoes.TratarExcecao.
 */
using System;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Dados;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Análise da receita prevista: por fonte de recurso, a receita prevista do exercício, a despesa fixada nas dotações
    /// e a diferença entre elas (pd_AnaliseReceitaPrevista).
    /// </summary>
    public partial class frmAnaliseReceitaPrevista : DevComponents.DotNetBar.Office2007Form
    {
        private DataTable DtItens;

        public frmAnaliseReceitaPrevista()
        {
            InitializeComponent();
        }

        private void frmAnaliseReceitaPrevista_Load(object sender, EventArgs e)
        {
            Carregar();
        }

        private void Carregar()
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, frmPrincipal.nu_cnpj);
                dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, frmPrincipal.anoReferencia);
                // Both parameters, the year included, are passed as VarChar.
                DtItens = dados._ixvivexGetDataTable("dbo.pd_AnaliseReceitaPrevista");
                gridItens.DataSource = DtItens;
                decimal previsto = 0, fixado = 0;
                // NULL values add zero. The difference is taken from the two sums, not from the
                // per-row vl_diferenca column: previsto 1,000.00 and fixado 1,200.00 show -200.00.
                foreach (DataRow linha in DtItens.Rows)
                {
                    previsto += linha["vl_previsto"] == DBNull.Value ? 0m : Convert.ToDecimal(linha["vl_previsto"]);
                    fixado += linha["vl_fixado"] == DBNull.Value ? 0m : Convert.ToDecimal(linha["vl_fixado"]);
                }
                tsMensagem.Text = "Receita prevista: " + previsto.ToString("N2") + "   Despesa fixada: " + fixado.ToString("N2") +
                                  "   Diferença: " + (previsto - fixado).ToString("N2");
                tsContador.Text = DtItens.Rows.Count + " Registro(s)";
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Carregar();
        }

        private void frmAnaliseReceitaPrevista_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
        }
    }
}
