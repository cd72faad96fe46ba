using System;
using System.Diagnostics;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Fale Conosco: atendimento do parceiro (revenda) pela página de atendimento dele, aberta no navegador
    /// com o nome, o e-mail e a unidade gestora do usuário (e o atendente, quando ele iniciou a conversa).
    /// </summary>
    public partial class frmFaleConosco : Office2007Form
    {
        private string dsUrlAtendimento;

        public frmFaleConosco(string dsUrlAtendimento, string nmUsuario, string dsEmail, string nmUnidGestora)
            : this(dsUrlAtendimento, nmUsuario, dsEmail, nmUnidGestora, null)
        {
        }

        /// <param name="nuCpfColaborador">Atendente que iniciou a conversa (chat)</param>
        public frmFaleConosco(string dsUrlAtendimento, string nmUsuario, string dsEmail, string nmUnidGestora, string nuCpfColaborador)
        {
            InitializeComponent();

            txtUsuario.Text = nmUsuario;
            txtEmail.Text = dsEmail;
            txtUnidGestora.Text = nmUnidGestora;

            this.dsUrlAtendimento = dsUrlAtendimento + (dsUrlAtendimento != null && dsUrlAtendimento.Contains("?") ? "&" : "?") +
                "nome=" + Uri.EscapeDataString(nmUsuario ?? "") +
                "&email=" + Uri.EscapeDataString(dsEmail ?? "") +
                "&unidade=" + Uri.EscapeDataString(nmUnidGestora ?? "") +
                (string.IsNullOrEmpty(nuCpfColaborador) ? "" : "&colaborador=" + Uri.EscapeDataString(nuCpfColaborador));
            lblAtendimento.Text = dsUrlAtendimento;
        }

        private void btnAbrir_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(dsUrlAtendimento);
            }
            catch (Exception exc)
            {
                Funcoes.TratarExcecao(exc);
            }
        }
    }
}
