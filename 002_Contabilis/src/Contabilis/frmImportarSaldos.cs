/*
 * After the user confirms, opens the exercise by passing the entity's CNPJ and reference year to
 * MovimentacaoBancaria.ImportarSaldos. No result is read back, so the success message is fixed
 * text and is shown only if the call returns without throwing.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    /// <summary>
    /// Abertura do exercício: importa do exercício anterior (encerrado) o plano de contas e os saldos das contas patrimoniais como o movimento de abertura (MovimentacaoBancaria.ImportarSaldos).
    /// </summary>
    public partial class frmImportarSaldos : DevComponents.DotNetBar.Office2007Form
    {
        public frmImportarSaldos()
        {
            InitializeComponent();
        }

        private void btnImportar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_CONFIRMACAO, Constante.TITULO_CONFIRMACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            MostraEspera espera = new MostraEspera();
            try
            {
                espera.Executar(true);
                // The Hashtable keys use the same nu_cnpj and dt_ano names as the organ query in
                // the budget import form.
                Hashtable keys = new Hashtable();
                keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                keys["dt_ano"] = frmPrincipal.anoReferencia;
                MovimentacaoBancaria.ImportarSaldos(keys);
                // MostraEspera is switched off before the message box, so it does not stay on
                // while the modal message waits.
                espera.Executar(false);
                lblResultado.Text = "Saldos do exercício anterior importados.";
                MessageBox.Show("Saldos do exercício anterior importados.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Switching it off here too covers an exception thrown by ImportarSaldos.
                espera.Executar(false);
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmImportarSaldos_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape works from any focused control because the designer sets KeyPreview.
            if (e.KeyCode == Keys.Escape) this.Close();
        }
    }
}
