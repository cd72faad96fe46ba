using System;
using System.Collections;

namespace _ixvivex.Dominus
{
    /// <summary>
    /// Trata uma mensagem recebida pela comunicação XMPP.
    /// </summary>
    public delegate void XmppMessageEventHandler(XmppMessageEventArgs x);

    /// <summary>
    /// Mensagem XMPP recebida: quem enviou, a ação pedida, o texto e os pares chave/valor que a acompanham.
    /// </summary>
    public class XmppMessageEventArgs : EventArgs
    {
        string nuCpfUsuario;
        /// <summary>
        /// CPF de quem enviou a mensagem.
        /// </summary>
        public string NuCpfUsuario
        {
            get { return nuCpfUsuario; }
        }

        string action;
        public string Action
        {
            get { return action; }
        }

        string message;
        public string Message
        {
            get { return message; }
        }

        Hashtable messageCollection;
        public Hashtable MessageCollection
        {
            get { return messageCollection; }
        }

        public XmppMessageEventArgs(string nuCpfUsuario, string action, string message, Hashtable messageCollection)
        {
            this.nuCpfUsuario = nuCpfUsuario;
            this.action = action;
            this.message = message;
            this.messageCollection = messageCollection ?? new Hashtable();
        }
    }
}
