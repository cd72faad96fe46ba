using System;
using System.Collections;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using _ixvivex.Tauro;
using System.Reflection;
using System.Reflection.Emit;
using System.Linq.Expressions;
using _ixvivex.Dominus;
using System.IO;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Classe que gerencia e instancia rotinas p/ comunicação XMPP 
    /// </summary>
    public class XmppContabilis
    {
        /// <summary>
        /// Delegate para gerenciar o evento que é disparado ao iniciar o chat 
        /// </summary>
        /// <param name="nuCpfColaborador">CPF do colaboraodor convidado</param>
        public delegate void IniciarChatEventHandler(string nuCpfColaborador);
        /// <summary>
        /// Evento que é disparado ao iniciar um chat
        /// </summary>
        public event IniciarChatEventHandler IniciarChat;
        /// <summary>
        /// Form MDI onde está instaciado o listener da comunicação XMPP
        /// </summary>
        private Form frmPrincipal;

        public XmppContabilis()
        {

        }

        /// <summary>
        /// Habilita o envio de notificações pela classe2Xmpp quando a msg passada é igual a configurada
        /// </summary>
        /// <param name="frmPrincipal">Form MDI onde está instaciado o listener da comunicação XMPP</param>
        public void Listener(Form frmPrincipal)
        {
            this.frmPrincipal = frmPrincipal;
            Xmpp.Instance.OnXmppMessage += new XmppMessageEventHandler(Instance_OnXmppMessage);
        }

        private void Instance_OnXmppMessage(XmppMessageEventArgs x)
        {
            switch (x.Action)
            {
                case "ConvidarChat":
                    this.frmPrincipal.BeginInvoke(new ConvidarChatEventHandler(ConvidarChat), "Convite de Chat", x.Message, x.MessageCollection);
                    break;
                    
                case "PropriedadeUsuario":
                    Hashtable dados = new Hashtable();

                    Hashtable variaveisPrincipal = this.getVariaveisEstatiscas();

                    dados["nu_cnpj"] = variaveisPrincipal["nu_cnpj"];
                    dados["sq_grupoEmpresa"] = variaveisPrincipal["sq_grupoEmpresa"];
                    dados["nm_grupoEmpresa"] = variaveisPrincipal["nm_grupoEmpresa"];
                    dados["nm_unidGestora"] = variaveisPrincipal["nm_unidGestora"];
                    dados["versaoAtual"] = variaveisPrincipal["versaoAtual"];
                    dados["ds_software"] = this.getSoftwaresalriRia();
                    dados["ds_formsAbertos"] = this.getFormsAbertos();

                    Xmpp.Instance.SendMessage(x.NuCpfUsuario, "PropriedadeUsuario", null, dados);
                    break;

                case "MensagemSimples":
                    MessageBox.Show("Mensagem de: " + x.MessageCollection["nm_colaborador"].ToString() + "(alriRia Tecnologia)\n\n" + x.Message, "Mensagem da alriRia" , MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;

                case "ProcessoPendente":
                    Hashtable variaveisGlobais = this.getVariaveisEstatiscas();
                    if (variaveisGlobais["nu_cnpj"].ToString() == x.MessageCollection["nu_cnpj"].ToString() && variaveisGlobais["anoReferencia"].ToString() == x.MessageCollection["dt_ano"].ToString())
                    {
                        this.frmPrincipal.BeginInvoke(
                            (Action)delegate
                            {
                                TaskBarNotification t = new TaskBarNotification("Novo Processo", x.Message);
                                t.Collection = x.MessageCollection;
                                t.Click += new EventHandler(tbnNovoProcesso_Click);
                                t.Show();
                            });
                    }
                    break;

                case "AprovacaoRequisicao":
                    this.frmPrincipal.BeginInvoke(
                        (Action)delegate
                        {
                            Hashtable variaveisGlobais4 = this.getVariaveisEstatiscas();
                            if (variaveisGlobais4["nu_cnpj"].ToString() == x.MessageCollection["nu_cnpj"].ToString() && variaveisGlobais4["anoReferencia"].ToString() == x.MessageCollection["dt_ano"].ToString())
                            {
                                TaskBarNotification t4 = new TaskBarNotification("Aprovação Requisição", x.Message);
                                t4.Collection = x.MessageCollection;
                                t4.Click += new EventHandler(tbnAprovacaoRequisicao_Click);
                                t4.Show();
                            }
                        });
                    break;

                case "Requisicao":
                    this.frmPrincipal.BeginInvoke(
                        (Action)delegate
                        {
                            Hashtable variaveisGlobais5 = this.getVariaveisEstatiscas();
                            if (variaveisGlobais5["nu_cnpj"].ToString() == x.MessageCollection["nu_cnpj"].ToString() && variaveisGlobais5["anoReferencia"].ToString() == x.MessageCollection["dt_ano"].ToString())
                            {
                                TaskBarNotification t5 = new TaskBarNotification("Requisição", x.Message);
                                t5.Collection = x.MessageCollection;
                                t5.Click += new EventHandler(tbnRequisicao_Click);
                                t5.Show();
                            }
                        });
                    break;

                case "AprovacaoSD":
                    this.frmPrincipal.BeginInvoke(
                        (Action)delegate
                        {
                            TaskBarNotification t6 = new TaskBarNotification("Aprovação SD", x.Message);
                            t6.Collection = x.MessageCollection;
                            t6.Click += new EventHandler(tbnAprovacaoSD_Click);
                            t6.Show();
                        });
                    break;
            }
        }
         
        /// <summary>
        /// Evento Click para tratar o clique na notificação de uma requisição 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbnRequisicao_Click(object sender, EventArgs e)
        {
            TaskBarNotification t = sender as TaskBarNotification;
            int sqRequisicao = Convert.ToInt32(t.Collection["sq_requisicao"].ToString());

            Form form = null;

            MethodInfo[] methods = frmPrincipal.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);

            //btnRequisicao_Click
            MethodInfo methodBtnRequisicao = methods.Where(m => m.Name == "btnRequisicao_Click").First();
            if (methodBtnRequisicao != null)
            {
                //Executa método de abertura da tela das requisições
                methodBtnRequisicao.Invoke(frmPrincipal, new object[] { null, null });

                //Obtém o form das requisições
                form = Application.OpenForms.Cast<Form>().Where(f => f.Name == "frmCadRequisicao").Single();
            }

            if (form != null)
            {
                MethodInfo[] methodsFormRequisicao = form.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);

                //XmppRetornarRequisicao                
                MethodInfo methodXmppRetornarRequisicao = methodsFormRequisicao.Where(m => m.Name == "XmppRetornarRequisicao").First();
                if (methodXmppRetornarRequisicao != null)
                {
                    //Executa método para buscar e exibir o registro atualizado na tela das requisições
                    methodXmppRetornarRequisicao.Invoke(form, new object[] { sqRequisicao });
                }
            }
        }

        /// <summary>
        /// Evento Click para tratar o clique na notificação da aprovação de uma SD 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbnAprovacaoSD_Click(object sender, EventArgs e)
        {
            TaskBarNotification t = sender as TaskBarNotification;
            int cdSolicitacao = Convert.ToInt32(t.Collection["cd_solicitacao"].ToString());

            Form form = null;

            MethodInfo[] methods = frmPrincipal.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);

            MethodInfo methodBtnNotaSoliciDespesaLic = methods.Where(m => m.Name == "btnNotaSoliciDespesaLic_Click").First();
            if (methodBtnNotaSoliciDespesaLic != null)
            {
                //Executa método de abertura da tela das solicitações de despesa
                methodBtnNotaSoliciDespesaLic.Invoke(frmPrincipal, new object[] { null, null });

                //Obtém o form das solicitações de despesa
                form = Application.OpenForms.Cast<Form>().Where(f => f.Name == "frmCadSolicitacaoDespesaPed").Single();
            }

            if (form != null)
            {
                MethodInfo[] methodsFormRequisicao = form.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);

                //XmppRetornarSD
                MethodInfo methodXmppRetornarSD = methodsFormRequisicao.Where(m => m.Name == "XmppRetornarSD").First();
                if (methodXmppRetornarSD != null)
                {
                    //Executa método para buscar e exibir o registro atualizado na tela das solicitações de despesa
                    methodXmppRetornarSD.Invoke(form, new object[] { cdSolicitacao });
                }
            }
        }

        /// <summary>
        /// Evento Click para tratar o clique na notificação da aprovação de uma requisição 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbnAprovacaoRequisicao_Click(object sender, EventArgs e)
        {
            TaskBarNotification t = sender as TaskBarNotification;
            int sqRequisicao = Convert.ToInt32(t.Collection["sq_requisicao"].ToString());
            
            Form form = null;
            
            MethodInfo[] methods = frmPrincipal.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);

            //btnRequisicao_Click
            MethodInfo methodBtnRequisicao = methods.Where(m => m.Name == "btnRequisicao_Click").First();
            if (methodBtnRequisicao != null)
            {
                //Executa método de abertura da tela das requisições
                methodBtnRequisicao.Invoke(frmPrincipal, new object[]{null, null});

                //Obtém o form das requisições
                form = Application.OpenForms.Cast<Form>().Where(f => f.Name == "frmCadRequisicao").Single();
            }
            
            if (form != null)
            {                
                MethodInfo[] methodsFormRequisicao = form.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);

                //XmppRetornarRequisicao
                MethodInfo methodXmppRetornarRequisicao = methodsFormRequisicao.Where(m => m.Name == "XmppRetornarRequisicao").First();
                if (methodXmppRetornarRequisicao != null)
                {
                    //Executa método para buscar e exibir o registro atualizado na tela das requisições
                    methodXmppRetornarRequisicao.Invoke(form, new object[] { sqRequisicao });
                }            
            }
        }

        /// <summary>
        /// Evento click da notificação de um novo processo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbnNovoProcesso_Click(object sender, EventArgs e)
        {
            TaskBarNotification t = sender as TaskBarNotification;
            int nuTramitacao = Convert.ToInt32(t.Collection["nu_tramitacao"].ToString());
            bool frmProcessoOpen = Application.OpenForms.Cast<Form>().Any(f => f.Name == "frmProcesso");
            if (frmProcessoOpen)
            {
                Form frmProcesso = Application.OpenForms.Cast<Form>().Where(f => f.Name == "frmProcesso").Single();
                if (frmProcesso != null)
                {
                    MethodInfo[] methods2 = frmProcesso.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
                    MethodInfo m = methods2.Where(m2 => m2.Name == "XmppAtualizarProcessoPendente").First();
                    if (m != null)
                    {
                        m.Invoke(frmProcesso, new object[] { });
                    }
                }
            }
            else
            {
                Assembly masterAssembly = Assembly.GetEntryAssembly();
                Type frmDadosSolicitacoesType = masterAssembly.GetType("Contabilis.frmProcesso");

                Form frmProcesso = (Form)Activator.CreateInstance(frmDadosSolicitacoesType);
                frmProcesso.MdiParent = frmPrincipal;
                PropertyInfo p = frmProcesso.GetType().GetProperty("XmppNuTramitacao");
                if (p != null)
                {
                    p.SetValue(frmProcesso, nuTramitacao, null);
                }

                frmProcesso.BeginInvoke(
                    (Action)delegate
                    {
                        frmProcesso.Show();
                    });
            }
        }

        #region [ Rotina de listagem de softwares instalados ]
        private string getSoftwaresalriRia()
        {
            StringBuilder sb = new StringBuilder();
            DirectoryInfo di = new DirectoryInfo("C:\\alriRia");
            DirectoryInfo[] folders = di.GetDirectories();
            for (int i = 0; i < folders.Length; i++)
            {
                sb.Append(folders[i].Name);
                if (i < (folders.Length - 1))
                {
                    sb.Append(";");
                }
            }
            sb.Capacity = sb.Length;
            return sb.ToString();
        }

        private string getFormsAbertos()
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < Application.OpenForms.Count; i++)
            {
                if (!blackListForms(Application.OpenForms[i].Name) && !string.IsNullOrEmpty(Application.OpenForms[i].Text))
                {
                    sb.Append(Application.OpenForms[i].Text);
                    if (i < (Application.OpenForms.Count - 1))
                    {
                        sb.Append(";");
                    }
                }
            }
            sb.Capacity = sb.Length;
            return sb.ToString();
        }

        private bool blackListForms(string formName)
        {
            ArrayList forms = new ArrayList();
            forms.Add("frmCaixaPostal");
            forms.Add("frmPrincipal");
            forms.Add("frmGraficoBackground");
            forms.Add("frmEspera");
            forms.Add("frmMensagemAtualizacao");
            return forms.Contains(formName);
        }

        private Hashtable getVariaveisEstatiscas()
        {
            Hashtable pairs = new Hashtable();
            FieldInfo[] fi = this.frmPrincipal.GetType().GetFields(BindingFlags.Static | BindingFlags.Public);
            for (int i = 0; i < fi.Length; i++)
            {
                pairs[fi[i].Name] = fi[i].GetValue(null);
            }
            return pairs;
        }
        #endregion

        #region [ Rotina para iniciar chat remoto ] 
        /// <summary>
        /// Delegate para gerenciar o evento para convidar um usuário para o chat
        /// </summary>
        /// <param name="title">Título da notificação</param>
        /// <param name="message">Mensagem da notificação / Pergunta de convite do chat</param>
        /// <param name="collection">Chave / Valor para ser tratado no evento click da notificação</param>
        public delegate void ConvidarChatEventHandler(string title, string message, Hashtable collection);
        /// <summary>
        /// Exibe uma notificação ( http://www.codeproject.com/Articles/3172/Display-a-Notification-on-the-Windows-System-Tray ) e pergunta se o usuário deseja 
        /// iniciar o chat com o colaborador convidado, caso clique em "Não", envia uma notificação de chat recusado para o 
        /// colaborador que enviou o convite, caso contrário, envia uma notificação de chat aceito e dispara um evento para informar o form 
        /// do chat que deve ser carregado
        /// </summary>
        /// <param name="title"></param>
        /// <param name="message"></param>
        /// <param name="collection"></param>
        private void ConvidarChat(string title, string message, Hashtable collection)
        {
            TaskBarNotification t = new TaskBarNotification(title, message);
            t.Collection = collection;
            t.Click += new EventHandler(tbn_Click);
            t.Show();            
        }

        /// <summary>
        /// Trata o evento de clique da notificação que foi exibida para convidar um usuário para o chat
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbn_Click(object sender, EventArgs e)
        {
            TaskBarNotification t = sender as TaskBarNotification;
            string nuCpfColaborador = t.Collection["nu_cpfColaborador"].ToString();
            string nmColaborador = t.Collection["nm_colaborador"].ToString();
            if (MessageBox.Show("Aceita iniciar o Chat com " + nmColaborador + " ?", "Iniciar Chat", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Xmpp.Instance.SendMessage(nuCpfColaborador, "ChatAceito", "ChatAceito");
                if (IniciarChat != null) { IniciarChat(nuCpfColaborador); }
            }
            else
            {
                Xmpp.Instance.SendMessage(nuCpfColaborador, "ChatNegado", "ChatNegado");
            }
        }
        #endregion
    }
}
