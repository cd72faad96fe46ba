using System;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    /// <summary>
    /// PPA - Comparativo Receita X Despesa: a receita prevista, a despesa fixada e a diferença entre elas.
    /// </summary>
    public partial class frmListPPACompReceitaDespesa : DevComponents.DotNetBar.Office2007Form
    {
        public frmListPPACompReceitaDespesa()
        {
            InitializeComponent();
            this.gridComparativo.AutoGenerateColumns = false;
        }

        private void frmListPPACompReceitaDespesa_Load(object sender, EventArgs e)
        {
            try
            {
                this.gridComparativo.DataSource = Ppa.Comparativo(frmPrincipal.nu_cnpj);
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
