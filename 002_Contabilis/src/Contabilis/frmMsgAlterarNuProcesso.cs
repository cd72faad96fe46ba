/*
 * Shows a modal prompt that asks for a new number. The caller sets mensagem, TpCampo,
 * TamanhoMinimo and TamanhoMaximo before showing it. Keystrokes are filtered by field type. Sim
 * closes with Yes only when the trimmed text meets the minimum length and contains a digit; Não
 * closes with No. NovoNumero returns the trimmed text.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Mensagem que pede ao usuário o novo número (processo, código, agência, conta corrente) e devolve
    /// DialogResult.Yes com o número em NovoNumero, ou DialogResult.No.
    /// </summary>
    public partial class frmMsgAlterarNuProcesso : DevComponents.DotNetBar.Office2007Form
    {
        public enum TipoCampo
        {
            Numérico = 1,
            Agencia = 2,
            ContaCorrente = 3
        }

        public string mensagem
        {
            get { return lblMensagem.Text; }
            set { lblMensagem.Text = value; }
        }

        /// <summary>
        /// Numérico accepts digits only; Agencia and ContaCorrente also accept '-' and 'X' or 'x'.
        /// </summary>
        public TipoCampo TpCampo { get; set; }

        public int TamanhoMinimo { get; set; }

        /// <summary>
        /// Stored as the TextBox MaxLength, which limits how many characters can be typed.
        /// </summary>
        public int TamanhoMaximo
        {
            get { return txtNovoNumero.MaxLength; }
            set { txtNovoNumero.MaxLength = value; }
        }

        public string NovoNumero
        {
            get { return txtNovoNumero.Text.Trim(); }
            set { txtNovoNumero.Text = value; }
        }

        public frmMsgAlterarNuProcesso()
        {
            InitializeComponent();
            TpCampo = TipoCampo.Numérico;
            TamanhoMinimo = 1;
        }

        private void txtNovoNumero_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as backspace always pass.
            if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)) return;

            // Agência e conta corrente aceitam o dígito verificador (ex.: 1234-X)
            e.Handled = TpCampo == TipoCampo.Numérico || (e.KeyChar != '-' && char.ToUpper(e.KeyChar) != 'X');
        }

        private void btnSim_Click(object sender, EventArgs e)
        {
            // Length is counted after trimming and includes '-' and 'X'. With a minimum of 4,
            // "12-X" is accepted, while "--X" is rejected because it is too short and has no
            // digit.
            if (NovoNumero.Length < TamanhoMinimo || !NovoNumero.Any(char.IsDigit))
            {
                MessageBox.Show("Informe o novo número com pelo menos " + TamanhoMinimo + " dígito(s).", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtNovoNumero.Focus();
                return;
            }
            // Setting DialogResult closes the modal form with Yes.
            this.DialogResult = DialogResult.Yes;
        }

        private void btnNao_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
        }
    }
}
