/*
 * Modal dialog that collects the reason for a desclassificação: OK returns DialogResult.OK only
 * when RequiredControls accepts the form, and Cancel simply closes.
 */
using System;
using System.Windows.Forms;
using _ixvivex.Tauro.Validations;

namespace Contabilis
{
    public partial class frmDesclassificacao : DevComponents.DotNetBar.Office2007Form
    {
        public frmDesclassificacao()
        {
            InitializeComponent();
        }

        #region Botões

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (RequiredControls.IsValid(this, null))
            {
                Close();
                // Setting DialogResult after Close still gives OK to a ShowDialog caller.
                DialogResult = DialogResult.OK;
            }
        }

        private void frmDesclassificacao_Shown(object sender, EventArgs e)
        {
            txtMotivo.Focus();
        }

        #endregion Botões
    }
}
