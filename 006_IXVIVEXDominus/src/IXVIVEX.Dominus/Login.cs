using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace _ixvivex.Dominus
{
    /// <summary>
    /// Entrada no sistema: confere o CPF e a senha com o cadastro de usuários e devolve o Usuario,
    /// com os módulos do sistema que ele pode usar. Também troca a senha do usuário (alterarSenha).
    /// </summary>
    public partial class Login : Form
    {
        #region Propriedades

        string nmSistema;
        int sqSistema;
        bool alterarSenha;

        int[] moduloSistema = new int[0];
        /// <summary>
        /// Módulos que o sistema oferece além do próprio sistema.
        /// </summary>
        public int[] ModuloSistema
        {
            get { return moduloSistema; }
            set { moduloSistema = value ?? new int[0]; }
        }

        /// <summary>
        /// CPF do usuário (na troca de senha, o do usuário que entrou).
        /// </summary>
        public string NuCpf
        {
            get { return SomenteNumeros(txtCpf.Text); }
            set
            {
                txtCpf.Text = value;
                txtCpf.ReadOnly = alterarSenha;
            }
        }

        Usuario usuario;
        /// <summary>
        /// Usuário autenticado (depois do OK).
        /// </summary>
        public Usuario Usuario
        {
            get { return usuario; }
        }

        #endregion

        #region Construtores

        /// <param name="nmSistema">Nome do sistema</param>
        /// <param name="dsTitulo">Subtítulo do sistema</param>
        /// <param name="sqSistema">Código do sistema</param>
        public Login(string nmSistema, string dsTitulo, int sqSistema)
            : this(nmSistema, dsTitulo, sqSistema, false)
        {
        }

        /// <param name="alterarSenha">Pede a nova senha e a grava</param>
        public Login(string nmSistema, string dsTitulo, int sqSistema, bool alterarSenha)
        {
            InitializeComponent();
            this.nmSistema = nmSistema;
            this.sqSistema = sqSistema;
            this.alterarSenha = alterarSenha;

            this.Text = alterarSenha ? nmSistema + " - Alterar Senha" : nmSistema;
            lblSistema.Text = nmSistema;
            lblTitulo.Text = dsTitulo;
            lblNovaSenha.Visible = txtNovaSenha.Visible = alterarSenha;
            lblConfirmacao.Visible = txtConfirmacao.Visible = alterarSenha;
            lblSenha.Text = alterarSenha ? "Senha atual" : "Senha";
            btnEntrar.Text = alterarSenha ? "Alterar" : "Entrar";

            if (!alterarSenha)
            {
                // sem os campos da nova senha, o diálogo encolhe
                int altura = txtConfirmacao.Bottom - txtSenha.Bottom;
                lblMensagem.Top -= altura;
                btnEntrar.Top -= altura;
                btnCancelar.Top -= altura;
                this.ClientSize = new System.Drawing.Size(this.ClientSize.Width, this.ClientSize.Height - altura);
            }
        }

        #endregion

        #region Métodos

        private static string SomenteNumeros(string texto)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in texto ?? "")
            {
                if (char.IsDigit(c)) sb.Append(c);
            }
            return sb.ToString();
        }

        private void Mensagem(string texto)
        {
            lblMensagem.Text = texto;
        }

        #endregion

        #region Eventos

        private void btnEntrar_Click(object sender, EventArgs e)
        {
            if (NuCpf.Length == 0 || txtSenha.Text.Length == 0)
            {
                Mensagem("Informe o CPF e a senha.");
                return;
            }

            Usuario u = Usuario.Obter(NuCpf);
            if (u == null || !u.ConfereSenha(txtSenha.Text))
            {
                Mensagem("Usuário ou senha inválidos.");
                txtSenha.Clear();
                txtSenha.Focus();
                return;
            }

            if (alterarSenha)
            {
                if (txtNovaSenha.Text.Length == 0 || txtNovaSenha.Text != txtConfirmacao.Text)
                {
                    Mensagem("A nova senha e a confirmação não conferem.");
                    return;
                }
                u.AlterarSenha(txtNovaSenha.Text);
            }
            else
            {
                // o usuário precisa ter o sistema ou um dos seus módulos
                List<int> permitidos = new List<int>(moduloSistema);
                permitidos.Add(sqSistema);
                if (!u.Modulos.Exists(m => permitidos.Contains(m)))
                {
                    Mensagem("O usuário não tem acesso ao " + nmSistema + ".");
                    return;
                }
                Usuario.Logado = u;
                Usuario.SqSistemaLogado = sqSistema;
            }

            usuario = u;
            this.DialogResult = DialogResult.OK;
        }

        #endregion
    }
}
