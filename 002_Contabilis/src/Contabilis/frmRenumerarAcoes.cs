/*
 * Asks for an action code and the code that replaces it, then runs dbo.pd_RenumerarAcoes for the
 * company and exercise held in frmPrincipal's static nu_cnpj and anoReferencia. The click handler
 * works in a fixed order: it checks both fields, asks for confirmation, calls the procedure, and
 * only then reports the result and clears the inputs. Any exception from the data layer goes to
 * Funcoes.TratarExcecao, and the typed codes stay on screen.
 */
using System;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Dados;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Renumeração de ações: o código de uma ação do exercício passa ao novo em todo lugar que a guarda
    /// (pd_RenumerarAcoes).
    /// </summary>
    public partial class frmRenumerarAcoes : DevComponents.DotNetBar.Office2007Form
    {
        public frmRenumerarAcoes()
        {
            InitializeComponent();
        }

        private void btnRenumerar_Click(object sender, EventArgs e)
        {
            // Both codes are trimmed before the check, so a field holding only spaces counts as
            // empty and no call is made.
            if (txtAcao.Text.Trim().Length == 0 || txtAcaoNova.Text.Trim().Length == 0)
            {
                MessageBox.Show("Informe a ação e o novo código.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Any answer other than Yes returns before the database is touched.
            if (MessageBox.Show(Constante.MSG_CONFIRMACAO, Constante.TITULO_CONFIRMACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                // Company and year come from the main form, so the renumbering applies to the
                // entity and exercise already open, never to values typed here.
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, frmPrincipal.nu_cnpj);
                dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, frmPrincipal.anoReferencia);
                dados._ixvivexAddParametro("@cd_acao", SqlDbType.VarChar, txtAcao.Text.Trim());
                dados._ixvivexAddParametro("@cd_acaoNova", SqlDbType.VarChar, txtAcaoNova.Text.Trim());
                dados._ixvivexExecProcedure("dbo.pd_RenumerarAcoes");
                // This line is reached only when the procedure call did not throw.
                lblResultado.Text = "Ação " + txtAcao.Text.Trim() + " renumerada para " + txtAcaoNova.Text.Trim() + ".";
                MessageBox.Show(lblResultado.Text, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The fields are cleared only after success. On failure the catch skips these
                // lines and leaves the codes in place for a retry.
                txtAcao.Clear();
                txtAcaoNova.Clear();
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

        private void frmRenumerarAcoes_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
        }
    }
}
