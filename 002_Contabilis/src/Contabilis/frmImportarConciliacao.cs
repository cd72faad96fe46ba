/*
 * Asks for confirmation, then runs Conciliacao.ImportarConciliacoes for the CNPJ and reference
 * year held by frmPrincipal, showing a wait indicator meanwhile.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    /// <summary>
    /// Importa para janeiro os documentos pendentes da conciliação bancária de dezembro do exercício anterior (Conciliacao.ImportarConciliacoes).
    /// </summary>
    public partial class frmImportarConciliacao : DevComponents.DotNetBar.Office2007Form
    {
        public frmImportarConciliacao()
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
                // The wait indicator is turned off on both the success and the exception path,
                // before any message box appears.
                espera.Executar(true);
                Hashtable keys = new Hashtable();
                keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                keys["dt_ano"] = frmPrincipal.anoReferencia;
                Conciliacao.ImportarConciliacoes(keys);
                espera.Executar(false);
                lblResultado.Text = "Conciliação do exercício anterior importada.";
                MessageBox.Show("Conciliação do exercício anterior importada.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                espera.Executar(false);
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmImportarConciliacao_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so Escape closes the form whichever control has
            // focus.
            if (e.KeyCode == Keys.Escape) this.Close();
        }
    }
}
