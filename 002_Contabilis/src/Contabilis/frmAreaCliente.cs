using System;
using System.Configuration;
using System.Diagnostics;
using System.Windows.Forms;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Área do Cliente: o site de atendimento do fornecedor do sistema, aberto no navegador. O endereço é a appSetting
    /// "UrlAreaCliente" (aqui, um endereço nesta máquina: o site do fornecedor não existe neste ambiente).
    /// </summary>
    public partial class frmAreaCliente : DevComponents.DotNetBar.Office2007Form
    {
        public frmAreaCliente()
        {
            InitializeComponent();
        }

        private void frmAreaCliente_Load(object sender, EventArgs e)
        {
            string url = ConfigurationManager.AppSettings.Get("UrlAreaCliente");
            txtEndereco.Text = url ?? "";
            btnAbrir.Enabled = !String.IsNullOrEmpty(url);
            lblInformacao.Text = String.IsNullOrEmpty(url)
                ? "O endereço da Área do Cliente (UrlAreaCliente) não está configurado."
                : "Unidade gestora: " + frmPrincipal.nm_unidGestora + Environment.NewLine + "Usuário: " + frmPrincipal.nu_cpfUsuario;
        }

        private void btnAbrir_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(txtEndereco.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Não foi possível abrir a Área do Cliente: " + ex.Message, "Área do Cliente", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmAreaCliente_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
