/*
 * Shows each year's forecast revenue, fixed expense and their difference for the CNPJ and
 * reference year on frmPrincipal. The grid is bound once when the form loads; on failure the grid
 * stays empty.
 */
using System;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    /// <summary>
    /// Comparativo Receita X Despesa: a receita prevista, a despesa fixada e a diferença entre elas.
    /// </summary>
    public partial class frmListCompReceitaDespesa : DevComponents.DotNetBar.Office2007Form
    {
        public frmListCompReceitaDespesa()
        {
            InitializeComponent();
            // Only the designer's ANO, RECEITA, DESPESA and DIFERENCA columns appear, and the
            // value columns use N2 formatting.
            this.gridComparativo.AutoGenerateColumns = false;
        }

        private void frmListCompReceitaDespesa_Load(object sender, EventArgs e)
        {
            try
            {
                this.gridComparativo.DataSource = Orcamento.Comparativo(frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia);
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
    }
}
