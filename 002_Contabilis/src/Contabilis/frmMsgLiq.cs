using System;
using System.Windows.Forms;

namespace Contabilis
{
    /// <summary>
    /// Pergunta da impressão da nota de liquidação (mensagem), com a opção de imprimir também o empenho
    /// (ImprimirEmpenho). Sim responde Yes.
    /// </summary>
    public partial class frmMsgLiq : DevComponents.DotNetBar.Office2007Form
    {
        public string mensagem
        {
            get { return lblMensagem.Text; }
            set { lblMensagem.Text = value; }
        }

        public bool ImprimirEmpenho
        {
            get { return chkImprimirEmpenho.Checked; }
        }

        public frmMsgLiq()
        {
            InitializeComponent();
        }

        private void btnSim_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Yes;
        }

        private void btnNao_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
        }
    }
}
