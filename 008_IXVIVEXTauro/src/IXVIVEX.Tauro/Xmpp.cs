/*
 * Keeps one XMPP session per process for the logged-in user and turns incoming stanzas into
 * events. Connect runs the whole handshake synchronously: stream, SASL PLAIN, stream restart,
 * resource bind, then presence. It then publishes the socket and stream under trava and starts a
 * background thread running Ouvir, which reads stanzas until the connection ends. SendMessage and
 * Disconnect write to that shared stream under the same lock. Presences update usuariosOnline,
 * which is locked on itself, and chat messages raise OnXmppMessage, both on the listener thread.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net.Sockets;
using System.Security;
using System.Text;
using System.Threading;
using System.Xml;
using _ixvivex.Dominus;
using _ixvivex.Tauro.Utils;

namespace _ixvivex.Tauro
{
    /// <summary>
    /// Comunicação XMPP do sistema com o servidor de chat da alriRia: cada usuário entra com o seu CPF,
    /// recebe e envia mensagens com uma ação e pares chave/valor (OnXmppMessage, SendMessage).
    /// O servidor é a appSetting "XmppServidor" ("endereço[:porta]", porta 5222 sem ela) e a senha
    /// dos usuários no servidor a appSetting "XmppSenha". Sem servidor configurado ou alcançável o
    /// sistema segue sem a comunicação: as mensagens enviadas são descartadas.
    /// </summary>
    public class Xmpp
    {
        /// <summary>
        /// Namespace of the dados element: SendMessage writes the key/value items in it, and Ouvir
        /// reads only the items in it.
        /// </summary>
        private const string NS_DADOS = "ixvivex:xmpp:dados";
        /// <summary>
        /// Milliseconds: TEMPO_CONEXAO bounds the TCP connect, and TEMPO_RESPOSTA bounds each read
        /// during the handshake.
        /// </summary>
        private const int TEMPO_CONEXAO = 3000;
        private const int TEMPO_RESPOSTA = 10000;

        private static readonly Xmpp instance = new Xmpp();
        /// <summary>
        /// Guards cliente and fluxo together and serializes writes, so stanzas sent from different
        /// threads do not interleave on the socket.
        /// </summary>
        private readonly object trava = new object();
        private TcpClient cliente;
        private Stream fluxo;
        private string dominio;
        private readonly List<string> usuariosOnline = new List<string>();

        public static Xmpp Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Mensagem recebida de outro usuário.
        /// </summary>
        public event XmppMessageEventHandler OnXmppMessage;

        /// <summary>
        /// Mudou a lista de usuários online.
        /// </summary>
        public event EventHandler UsuariosOnlineAlterado;

        public bool Conectado
        {
            // fluxo is set only after the whole handshake, and it is cleared by Disconnect or by
            // the listener when the connection ends.
            get { return fluxo != null; }
        }

        /// <summary>
        /// CPFs dos usuários que o servidor informou estarem online.
        /// </summary>
        public string[] UsuariosOnline
        {
            // Returns a copy taken under the lock, so callers can enumerate it while the listener
            // keeps changing the list.
            get { lock (usuariosOnline) return usuariosOnline.ToArray(); }
        }

        /// <summary>
        /// Entra no servidor de chat com o CPF do usuário. Se não conseguir, o sistema segue sem a comunicação.
        /// </summary>
        public void Connect(Usuario usuario)
        {
            string servidor = ConfigurationManager.AppSettings.Get("XmppServidor");
            // Without a user or a configured server nothing happens; otherwise any earlier session
            // is closed before the new one.
            if (usuario == null || string.IsNullOrEmpty(servidor)) return;
            Disconnect();

            string[] partes = servidor.Split(':');
            // "host:5223" gives port 5223, and "host" alone gives 5222.
            int porta = partes.Length > 1 ? int.Parse(partes[1]) : 5222;
            TcpClient tcp = new TcpClient();
            try
            {
                // The connect is awaited for at most TEMPO_CONEXAO; on timeout the exception sends
                // control to the catch, which closes the socket.
                if (!tcp.ConnectAsync(partes[0], porta).Wait(TEMPO_CONEXAO)) throw new IOException("Tempo esgotado.");
                // The host part is also the XMPP domain, used in the stream header and in every
                // recipient address.
                dominio = partes[0];
                tcp.ReceiveTimeout = TEMPO_RESPOSTA;
                Stream stream = tcp.GetStream();
                // The mask is removed, e.g. "111.222.333-44" becomes "11122233344", which is the
                // account name on the server.
                string cpf = usuario.NuCpf.RemoveMask();

                XmlReader leitor = AbrirFluxo(stream);
                Esperar(leitor, "features");
                // SASL PLAIN credential: empty authorization identity, NUL, CPF, NUL, shared
                // password, all in Base64.
                string credencial = Convert.ToBase64String(Encoding.UTF8.GetBytes("\0" + cpf + "\0" + ConfigurationManager.AppSettings.Get("XmppSenha")));
                Escrever(stream, "<auth xmlns='urn:ietf:params:xml:ns:xmpp-sasl' mechanism='PLAIN'>" + credencial + "</auth>");
                if (Esperar(leitor, "success", "failure") != "success") throw new IOException("Usuário recusado pelo servidor de chat.");

                // After SASL success the XMPP stream has to be restarted, so a new header is sent
                // and a new reader parses the server's reply.
                leitor = AbrirFluxo(stream);
                Esperar(leitor, "features");
                Escrever(stream, "<iq type='set' id='bind'><bind xmlns='urn:ietf:params:xml:ns:xmpp-bind'><resource>Contabilis</resource></bind></iq>");
                // Continues once the next top-level iq, the bind reply, arrives.
                Esperar(leitor, "iq");
                Escrever(stream, "<presence/>");
                // Zero removes the read timeout, so the listener can block indefinitely on an idle
                // connection.
                tcp.ReceiveTimeout = 0;

                lock (trava)
                {
                    cliente = tcp;
                    fluxo = stream;
                }
                // A background thread does not keep the process open; it gets this stream so it
                // can later check whether it is still the current one.
                Thread ouvinte = new Thread(() => Ouvir(leitor, stream)) { IsBackground = true, Name = "Xmpp" };
                ouvinte.Start();
            }
            catch (Exception)
            {
                // Any handshake failure only closes the socket; the fields stay null, so Conectado
                // stays false and sends are dropped.
                tcp.Close();
            }
        }

        public void Disconnect()
        {
            lock (trava)
            {
                // Also returns here when the listener has already cleaned up after a lost
                // connection.
                if (cliente == null) return;
                // The closing tag is sent if possible; a write error on a dead socket is ignored.
                try { Escrever(fluxo, "</stream:stream>"); } catch (Exception) { }
                cliente.Close();
                cliente = null;
                fluxo = null;
            }
            lock (usuariosOnline) usuariosOnline.Clear();
        }

        public void SendMessage(string nuCpf, string action, string message)
        {
            SendMessage(nuCpf, action, message, null);
        }

        /// <summary>
        /// Envia ao usuário (CPF) a ação, o texto e os pares chave/valor. Sem conexão, a mensagem é descartada.
        /// </summary>
        public void SendMessage(string nuCpf, string action, string message, Hashtable messageCollection)
        {
            StringBuilder sb = new StringBuilder();
            // The recipient is the unmasked CPF at the connected domain, escaped for use inside
            // the attribute.
            sb.Append("<message type='chat' to='").Append(SecurityElement.Escape(nuCpf.RemoveMask() + "@" + dominio)).Append("'>");
            sb.Append("<subject>").Append(SecurityElement.Escape(action ?? string.Empty)).Append("</subject>");
            sb.Append("<body>").Append(SecurityElement.Escape(message ?? string.Empty)).Append("</body>");
            // The dados element is always written, and it stays empty when there are no pairs.
            sb.Append("<dados xmlns='").Append(NS_DADOS).Append("'>");
            if (messageCollection != null)
            {
                foreach (DictionaryEntry par in messageCollection)
                {
                    sb.Append("<item chave='").Append(SecurityElement.Escape(par.Key.ToString())).Append("'>")
                      .Append(SecurityElement.Escape(Convert.ToString(par.Value) ?? string.Empty)).Append("</item>");
                }
            }
            sb.Append("</dados></message>");
            lock (trava)
            {
                // The stanza is built outside the lock; without a stream it is discarded here, and
                // write errors are ignored.
                if (fluxo == null) return;
                try { Escrever(fluxo, sb.ToString()); }
                catch (Exception) { }
            }
        }

        #region Protocolo

        /// <summary>
        /// Sends the stream header, then reads the server's reply up to its stream element. The
        /// returned reader sits where depth 1 means a top-level stanza. Throws IOException if the
        /// server closes first.
        /// </summary>
        private XmlReader AbrirFluxo(Stream stream)
        {
            Escrever(stream, "<?xml version='1.0'?><stream:stream to='" + SecurityElement.Escape(dominio)
                + "' xmlns='jabber:client' xmlns:stream='http://etherx.jabber.org/streams' version='1.0'>");
            // Auto conformance lets the reader parse the stream as one open-ended document; DTDs
            // are refused.
            XmlReader leitor = XmlReader.Create(stream, new XmlReaderSettings { ConformanceLevel = ConformanceLevel.Auto, IgnoreWhitespace = true, DtdProcessing = DtdProcessing.Prohibit });
            while (leitor.Read())
            {
                if (leitor.NodeType == XmlNodeType.Element && leitor.LocalName == "stream") return leitor;
            }
            throw new IOException("O servidor de chat fechou a conexão.");
        }

        /// <summary>
        /// Lê os elementos de primeiro nível do fluxo até um dos nomes esperados.
        /// </summary>
        private static string Esperar(XmlReader leitor, params string[] nomes)
        {
            while (leitor.Read())
            {
                // Only direct children of the stream element count, and Skip consumes each one
                // whole, so nested elements never match and other stanzas are discarded. Example:
                // a refused login makes Esperar(leitor, "success", "failure") return "failure".
                if (leitor.NodeType != XmlNodeType.Element || leitor.Depth != 1) continue;
                string nome = leitor.LocalName;
                leitor.Skip();
                if (Array.IndexOf(nomes, nome) >= 0) return nome;
            }
            throw new IOException("O servidor de chat fechou a conexão.");
        }

        private static void Escrever(Stream stream, string xml)
        {
            byte[] dados = Encoding.UTF8.GetBytes(xml);
            stream.Write(dados, 0, dados.Length);
            // Every write is flushed so each stanza reaches the server immediately.
            stream.Flush();
        }

        private void Ouvir(XmlReader leitor, Stream stream)
        {
            try
            {
                while (leitor.Read())
                {
                    if (leitor.NodeType != XmlNodeType.Element || leitor.Depth != 1) continue;
                    XmlDocument doc = new XmlDocument();
                    // Each stanza is loaded into its own document through a subtree reader, which
                    // leaves the main reader at the stanza's end tag.
                    doc.Load(leitor.ReadSubtree());
                    XmlElement estrofe = doc.DocumentElement;
                    string de = estrofe.GetAttribute("from");
                    // "11122233344@host/Contabilis" gives "11122233344"; an address without @ is
                    // kept whole.
                    string cpf = de.Contains("@") ? de.Substring(0, de.IndexOf('@')) : de;
                    if (estrofe.LocalName == "presence")
                    {
                        lock (usuariosOnline)
                        {
                            // Remove followed by Add keeps one entry per CPF; an unavailable
                            // presence only removes it.
                            usuariosOnline.Remove(cpf);
                            if (estrofe.GetAttribute("type") != "unavailable") usuariosOnline.Add(cpf);
                        }
                        // Raised on the listener thread, so UI handlers must marshal, as
                        // UsuariosOnline does with BeginInvoke.
                        if (UsuariosOnlineAlterado != null) UsuariosOnlineAlterado(this, EventArgs.Empty);
                    }
                    else if (estrofe.LocalName == "message" && estrofe.GetAttribute("type") != "error")
                    {
                        Hashtable colecao = new Hashtable();
                        // Only items in NS_DADOS are read; if a chave repeats, the last value
                        // wins.
                        foreach (XmlNode no in estrofe.GetElementsByTagName("item", NS_DADOS))
                        {
                            colecao[((XmlElement)no).GetAttribute("chave")] = no.InnerText;
                        }
                        // A missing subject becomes an empty action, and a missing body becomes
                        // null.
                        XmlNode assunto = estrofe["subject"], corpo = estrofe["body"];
                        XmppMessageEventArgs mensagem = new XmppMessageEventArgs(cpf, assunto == null ? string.Empty : assunto.InnerText,
                            corpo == null ? null : corpo.InnerText, colecao);
                        try
                        {
                            if (OnXmppMessage != null) OnXmppMessage(mensagem);
                        }
                        catch (Exception)
                        {
                            // uma mensagem que a tela não soube tratar não derruba a comunicação
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            // Cleans up only if this stream is still the current one. After a Disconnect or a new
            // Connect, fluxo points elsewhere and the fields belong to that newer state.
            lock (trava)
            {
                if (fluxo == stream)
                {
                    cliente.Close();
                    cliente = null;
                    fluxo = null;
                }
            }
        }

        #endregion
    }
}
