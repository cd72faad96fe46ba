/*
 * Edits the legal-basis text kept in the tax parameters of the company selected in
 * frmPrincipal.nu_cnpj. Loading the form and pressing Cancel both reload the parameters and show
 * the text. Saving writes the edited text back into that same loaded object.
 */
using System;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Fundamento legal da dívida ativa que as certidões de dívida ativa citam (ParametrosTributos.DsFundamentodividaativa).
    /// </summary>
    public partial class frmCadFundamento : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Holds the parameters object from the last load. Save reuses it, so fields this form does
        /// not show keep their loaded values.
        /// </summary>
        private ParametrosTributos parametros;

        public frmCadFundamento()
        {
            InitializeComponent();
        }

        private void frmCadFundamento_Load(object sender, EventArgs e)
        {
            // The first fill uses the same reload that Cancel performs.
            btnCancelar_Click(sender, e);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            try
            {
                // Reloading from storage throws away any unsaved edits in the text box.
                parametros = ParametrosTributosUnidade.Carregar(frmPrincipal.nu_cnpj);
                txtFundamento.Text = parametros.DsFundamentodividaativa;
                tsMensagem.Text = "";
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes leaves the stored text unchanged.
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                parametros.NuCnpj = frmPrincipal.nu_cnpj;
                parametros.DsFundamentodividaativa = txtFundamento.Text;
                // If the save throws, the error goes to TratarExcecao and the status message is
                // not updated.
                parametros.InserirParametro();
                tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }
    }
}
