using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using _ixvivex.Dados;

namespace _ixvivex.Dominus
{
    /// <summary>
    /// Abre os formulários do sistema na janela principal (MDI): confere a permissão do usuário e o gancho
    /// BeforeShow, não abre duas vezes o mesmo formulário, guarda os últimos abertos e liga as validações
    /// da janela principal aos botões Incluir, Gravar e Excluir de cada formulário.
    /// </summary>
    public class Formulario
    {
        #region Delegates e Eventos

        /// <summary>
        /// Valida o clique de um botão (sender) do formulário; falso cancela o clique.
        /// </summary>
        public delegate bool ValidationClick(object sender, EventArgs e);
        /// <summary>
        /// Consultado antes de abrir um formulário; falso não o abre.
        /// </summary>
        public delegate bool BeforeShow();

        public event ValidationClick btnIncluirValidationClick;
        public event ValidationClick btnExcluirValidationClick;
        public event ValidationClick btnGravarValidationClick;
        public event BeforeShow BeforeShowEventArgs;

        #endregion

        #region Propriedades

        Form principal;
        Usuario usuario;
        DataTable formularios;

        List<Form> top10Forms = new List<Form>();
        /// <summary>
        /// Os dez últimos formulários abertos, o mais recente primeiro.
        /// </summary>
        public List<Form> Top10Forms
        {
            get { return top10Forms; }
        }

        bool verificarPermissao = true;
        /// <summary>
        /// Confere se o usuário pode abrir o formulário (os módulos em que o formulário está).
        /// </summary>
        public bool VerificarPermissao
        {
            get { return verificarPermissao; }
            set { verificarPermissao = value; }
        }

        #endregion

        #region Construtores

        /// <param name="principal">Janela principal (MDI) do sistema</param>
        /// <param name="usuario">Usuário que entrou</param>
        public Formulario(Form principal, Usuario usuario)
        {
            this.principal = principal;
            this.usuario = usuario;
        }

        #endregion

        #region Métodos Públicos

        public void Show(Form form)
        {
            Show(form, form.Name);
        }

        /// <param name="nmFormulario">Nome com que o formulário é aberto e reconhecido</param>
        public void Show(Form form, string nmFormulario)
        {
            form.Name = nmFormulario;

            // o mesmo formulário já aberto volta para a frente
            foreach (Form aberto in principal.MdiChildren)
            {
                if (!string.IsNullOrEmpty(nmFormulario) && aberto.Name == nmFormulario && !aberto.IsDisposed)
                {
                    form.Dispose();
                    if (aberto.WindowState == FormWindowState.Minimized) aberto.WindowState = FormWindowState.Normal;
                    aberto.Activate();
                    return;
                }
            }

            if (!PodeAbrir(form))
            {
                form.Dispose();
                return;
            }

            form.MdiParent = principal;
            Preparar(form);
            form.Show();
        }

        public DialogResult ShowDialog(Form form)
        {
            if (!PodeAbrir(form))
            {
                form.Dispose();
                return DialogResult.Cancel;
            }

            Preparar(form);
            return form.ShowDialog(principal);
        }

        /// <summary>
        /// O usuário tem o formulário no módulo informado (o formulário está no módulo e o usuário usa o módulo).
        /// </summary>
        public bool EstaNoModulo(string nmFormulario, int sqModulo)
        {
            return getModulos(nmFormulario).Contains(sqModulo) && (usuario == null || usuario.Root || usuario.Modulos.Contains(sqModulo));
        }

        /// <summary>
        /// O formulário está somente no módulo informado.
        /// </summary>
        public bool ApenasNoModulo(string nmFormulario, int sqModulo)
        {
            List<int> modulos = getModulos(nmFormulario);
            return modulos.Count == 1 && modulos[0] == sqModulo;
        }

        #endregion

        #region Métodos Privados

        /// <summary>
        /// Módulos em que o formulário está (cadastro de formulários por sistema).
        /// </summary>
        private List<int> getModulos(string nmFormulario)
        {
            if (formularios == null)
            {
                clsAcessoDados D = new clsAcessoDados();
                try
                {
                    formularios = D._ixvivexGetDataTable("dbo.pd_Dominus_ConsFormularioSistema");
                }
                finally
                {
                    D.FecharConexao();
                }
            }

            List<int> modulos = new List<int>();
            foreach (DataRow r in formularios.Rows)
            {
                if (string.Equals(r["nm_formulario"].ToString().Trim(), nmFormulario, StringComparison.OrdinalIgnoreCase))
                {
                    modulos.Add(Convert.ToInt32(r["sq_sistema"]));
                }
            }
            return modulos;
        }

        private bool PodeAbrir(Form form)
        {
            if (BeforeShowEventArgs != null)
            {
                foreach (BeforeShow antes in BeforeShowEventArgs.GetInvocationList())
                {
                    if (!antes())
                    {
                        MessageBox.Show("O módulo deste formulário não foi contratado pela unidade gestora.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
            }

            if (verificarPermissao && usuario != null && !usuario.Root)
            {
                List<int> modulos = getModulos(form.Name);
                if (modulos.Count > 0 && !modulos.Exists(m => usuario.Modulos.Contains(m)))
                {
                    MessageBox.Show("O usuário não tem permissão para acessar este formulário.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Liga as validações aos botões do formulário e o põe entre os últimos abertos.
        /// </summary>
        private void Preparar(Form form)
        {
            foreach (ToolStripItem item in getItens(form))
            {
                if (item.Name == "btnIncluir") Validar(item, () => btnIncluirValidationClick);
                else if (item.Name == "btnExcluir") Validar(item, () => btnExcluirValidationClick);
                else if (item.Name == "btnGravar") Validar(item, () => btnGravarValidationClick);
            }

            CursorNaMascara(form);

            top10Forms.RemoveAll(f => f.Name == form.Name);
            top10Forms.Insert(0, form);
            if (top10Forms.Count > 10) top10Forms.RemoveAt(10);
        }

        /// <summary>
        /// No Mono o cursor da caixa com máscara fica onde se clicou, além das posições vazias, e lá continua quando se
        /// volta à caixa por Tab (só a primeira entrada seleciona tudo); ali as teclas se perdem. Ao soltar o mouse e
        /// antes de cada tecla que escreve, o cursor volta à primeira posição livre.
        /// </summary>
        private static void CursorNaMascara(Control controle)
        {
            foreach (Control c in controle.Controls)
            {
                MaskedTextBox caixa = c as MaskedTextBox;
                if (caixa != null)
                {
                    caixa.MouseUp += delegate { PrimeiraLivre(caixa); };
                    caixa.KeyDown += delegate(object s, KeyEventArgs e) { if (e.KeyCode >= Keys.D0) PrimeiraLivre(caixa); };
                }
                CursorNaMascara(c);
            }
        }

        private static void PrimeiraLivre(MaskedTextBox caixa)
        {
            MaskedTextProvider mascara = caixa.MaskedTextProvider;
            if (mascara == null) return;
            int livre = mascara.LastAssignedPosition + 1;
            if (caixa.SelectionLength == 0 && caixa.SelectionStart > livre) caixa.SelectionStart = livre;
        }

        private static List<ToolStripItem> getItens(Control controle)
        {
            List<ToolStripItem> itens = new List<ToolStripItem>();
            foreach (Control c in controle.Controls)
            {
                if (c is ToolStrip)
                {
                    foreach (ToolStripItem i in ((ToolStrip)c).Items) itens.Add(i);
                }
                itens.AddRange(getItens(c));
            }
            return itens;
        }

        /// <summary>
        /// Os tratamentos do clique do botão só rodam se a validação (lida no clique) permitir.
        /// </summary>
        private static void Validar(ToolStripItem item, Func<ValidationClick> validacao)
        {
            FieldInfo chave = typeof(ToolStripItem).GetField("EventClick", BindingFlags.Static | BindingFlags.NonPublic)
                ?? typeof(ToolStripItem).GetField("ClickEvent", BindingFlags.Static | BindingFlags.NonPublic);
            EventHandlerList eventos = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(item, null);
            Delegate clique = eventos[chave.GetValue(null)];
            if (clique == null) return;

            eventos.RemoveHandler(chave.GetValue(null), clique);
            item.Click += delegate(object sender, EventArgs e)
            {
                ValidationClick v = validacao();
                if (v == null || v(sender, e))
                {
                    ((EventHandler)clique)(sender, e);
                }
            };
        }

        #endregion
    }
}
