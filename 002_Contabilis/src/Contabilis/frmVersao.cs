using System;
using DevComponents.DotNetBar;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Versão do Contabilis instalada nesta máquina. Depois de uma atualização (o atualizador abre o programa
    /// com o número da versão), é mostrada antes do login e o usuário confirma para entrar.
    /// </summary>
    public partial class frmVersao : Office2007Form
    {
        public frmVersao() : this(false)
        {
        }

        /// <param name="atualizacao">Aberta logo depois de uma atualização</param>
        public frmVersao(bool atualizacao)
        {
            InitializeComponent();

            int versao = Funcoes.getVersaoAtual("Contabilis");
            lblVersao.Text = "Versão " + versao;
            lblMensagem.Text = atualizacao ? "O Contabilis foi atualizado para a versão " + versao + "." : "Contabilis - Gestão Pública";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
    }
}
