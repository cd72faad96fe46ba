/*
 * Modal dialog that gathers a justification text and closes with OK or Cancel. The caller sets
 * FlForaDaPosicao, FlEmpty and DsMensagem before showing it, then reads DsJustificativa after OK.
 * FlForaDaPosicao must be set before Load, because the title changes only there.
 */
using System;
using System.Windows.Forms;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Justificativa do pagamento fora da ordem cronológica (Res. 296 TCE) ou do pagamento parcial do processo.
    /// FlEmpty aceita a justificativa vazia (apaga a que havia).
    /// </summary>
    public partial class frmJustificativa : DevComponents.DotNetBar.Office2007Form
    {
        public bool FlForaDaPosicao = false;
        public bool FlEmpty = false;

        public string DsJustificativa
        {
            // Trimmed, so text of only spaces counts as empty in btnOk_Click.
            get { return txtJustificativa.Text.Trim(); }
            set { txtJustificativa.Text = value; }
        }

        public string DsMensagem
        {
            get { return lblMensagem.Text; }
            set { lblMensagem.Text = value; }
        }

        public frmJustificativa()
        {
            InitializeComponent();
        }

        private void frmJustificativa_Load(object sender, EventArgs e)
        {
            if (FlForaDaPosicao)
                this.Text = "Pagamento Fora da Ordem Cronológica";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Empty text is refused unless FlEmpty is set; the dialog stays open with focus back
            // on the box.
            if (!FlEmpty && DsJustificativa == "")
            {
                MessageBox.Show("Informe a justificativa.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtJustificativa.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
