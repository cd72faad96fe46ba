/*
 * After the user confirms, runs pd_ImportarRestosApagar for the entity and reference year. It then
 * shows the qt_importados count from the first result row. The constructor only labels the years,
 * with the origin year always one less than anoReferencia.
 */
using System;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Dados;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Importação dos restos a pagar do exercício anterior: os empenhos dele não pagos no seu fim são inscritos no
    /// exercício (processados e não processados) (pd_ImportarRestosApagar).
    /// </summary>
    public partial class frmImportarRestosApagar : DevComponents.DotNetBar.Office2007Form
    {
        public frmImportarRestosApagar()
        {
            InitializeComponent();
            // anoReferencia must parse as an integer, or the constructor throws before the form
            // opens. The subtraction affects this label only.
            lblExercicio.Text = "Exercício de origem: " + (int.Parse(frmPrincipal.anoReferencia) - 1) + "    Exercício de inscrição: " + frmPrincipal.anoReferencia;
        }

        private void btnImportar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_CONFIRMACAO, Constante.TITULO_CONFIRMACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, frmPrincipal.nu_cnpj);
                // Only the inscription year is sent, not the origin year shown in lblExercicio.
                dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, frmPrincipal.anoReferencia);
                DataTable dt = dados._ixvivexGetDataTable("dbo.pd_ImportarRestosApagar");
                // The count is concatenated exactly as returned, and a missing first row throws
                // into the catch.
                lblResultado.Text = dt.Rows[0]["qt_importados"] + " restos a pagar importados.";
                MessageBox.Show(lblResultado.Text, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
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

        private void frmImportarRestosApagar_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape works from any focused control because the designer sets KeyPreview, which
            // lets the form see keys first.
            if (e.KeyCode == Keys.Escape) this.Close();
        }
    }
}
