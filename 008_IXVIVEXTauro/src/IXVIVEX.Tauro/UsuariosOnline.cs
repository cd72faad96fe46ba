/*
 * Lists the CPFs an Xmpp instance reports online and refreshes itself: it subscribes to
 * UsuariosOnlineAlterado when built, reloads the list on each change and unsubscribes when closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace _ixvivex.Tauro
{
    /// <summary>
    /// Janela com os usuários (CPF) que a comunicação XMPP informa estarem online; atualiza-se sozinha.
    /// </summary>
    public class UsuariosOnline : Form
    {
        private readonly Xmpp xmpp;
        private readonly ListBox lstUsuarios;

        public UsuariosOnline(Xmpp xmpp)
        {
            this.xmpp = xmpp;
            this.Name = "UsuariosOnline";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(280, 360);
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.lstUsuarios = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
            this.Controls.Add(lstUsuarios);

            this.xmpp.UsuariosOnlineAlterado += xmpp_UsuariosOnlineAlterado;
            // Unsubscribing on close stops the long-lived Xmpp object from keeping a closed form
            // alive and calling into it.
            this.FormClosed += delegate { this.xmpp.UsuariosOnlineAlterado -= xmpp_UsuariosOnlineAlterado; };
            Atualizar();
        }

        private void xmpp_UsuariosOnlineAlterado(object sender, EventArgs e)
        {
            // The event is raised on the listener thread, so the reload is posted to the UI
            // thread, and it is skipped while no window handle exists.
            if (this.IsHandleCreated) this.BeginInvoke((Action)Atualizar);
        }

        private void Atualizar()
        {
            string[] usuarios = xmpp.UsuariosOnline;
            lstUsuarios.Items.Clear();
            lstUsuarios.Items.AddRange(usuarios);
            // The title shows the count, e.g. "Usuários Online (3)", or that there is no
            // connection.
            this.Text = xmpp.Conectado ? "Usuários Online (" + usuarios.Length + ")" : "Usuários Online (sem conexão com o servidor de chat)";
        }
    }
}
