/*
 * Lists the fixed budget allocations for the company and reference year in a read-only grid, using
 * Orcamento.AnaliseQDDFixado. The list can be limited to the organ code typed in txtOrgao. The
 * status bar shows the row count and the total. Load and the Consultar button both run Carregar.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Análise do QDD fixado: as dotações iniciais do exercício por órgão, unidade orçamentária, ação, elemento e fonte
    /// (de um órgão ou de todos), com o total fixado (Orcamento.AnaliseQDDFixado).
    /// </summary>
    public partial class frmAnaliseQDDFixado : DevComponents.DotNetBar.Office2007Form
    {
        private DataTable DtItens;

        public frmAnaliseQDDFixado()
        {
            InitializeComponent();
        }

        private void frmAnaliseQDDFixado_Load(object sender, EventArgs e)
        {
            Carregar();
        }

        private void Carregar()
        {
            try
            {
                Hashtable keys = new Hashtable();
                keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                keys["dt_ano"] = frmPrincipal.anoReferencia;
                // A blank organ box leaves cd_orgao out of the keys, so the query is not filtered
                // by organ.
                if (txtOrgao.Text.Trim().Length > 0)
                    keys["cd_orgao"] = txtOrgao.Text.Trim();
                DtItens = Orcamento.AnaliseQDDFixado(keys);
                gridItens.DataSource = DtItens;
                decimal total = 0;
                // NULL amounts count as zero: rows of 100.00, NULL and 50.50 give a total of
                // 150.50.
                foreach (DataRow linha in DtItens.Rows)
                    total += linha["vl_fixado"] == DBNull.Value ? 0m : Convert.ToDecimal(linha["vl_fixado"]);
                tsMensagem.Text = "Total fixado: " + total.ToString("N2");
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

        private void frmAnaliseQDDFixado_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
        }
    }
}
