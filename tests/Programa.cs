using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using DevComponents.DotNetBar;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using _ixvivex.Tauro.Components;
using Contabilis;

namespace Contabilis.Tests
{
    /// <summary>
    /// O programa como o usuário o encontra: login com a carga inicial (000.000.001-91 / "contabilis"), a janela
    /// principal com a unidade gestora 11222333000181 e o ano corrente escolhidos no UGBox, e os meios de ler os
    /// controles e fechar as caixas de mensagem que os formulários abrem.
    /// </summary>
    internal static class Programa
    {
        internal const string CNPJ = "11222333000181";
        internal static readonly string ANO = DateTime.Today.Year.ToString();

        internal static T Controle<T>(Form form, string nome) where T : Control
        {
            return (T)form.Controls.Find(nome, true)[0];
        }

        internal static T Campo<T>(object obj, string nome)
        {
            return (T)obj.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(obj);
        }

        /// <summary>
        /// O Login do Program.cs, preenchido e confirmado como o usuário faria.
        /// </summary>
        internal static Login Entrar(string senha)
        {
            Login lg = new Login("Contabilis", "Gestão Pública", 2);
            int[] Permitidos = { 3, 5, 8, 16, 8, 21, 4, 20 };
            lg.ModuloSistema = Permitidos;
            lg.Show();
            Controle<TextBox>(lg, "txtCpf").Text = "000.000.001-91";
            Controle<TextBox>(lg, "txtSenha").Text = senha;
            Controle<Button>(lg, "btnEntrar").PerformClick();
            return lg;
        }

        internal static void Processar(int ms)
        {
            DateTime fim = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < fim)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Abre a janela principal com o usuário do Login; no Load, escolhe no UGBox a unidade gestora e o ano correntes.
        /// </summary>
        internal static frmPrincipal AbrirJanelaPrincipal()
        {
            // as fontes que as telas fechadas pelo teste anterior criaram (no designer) e não descartam são finalizadas
            // aqui, com este thread parado: o libgdiplus (pango) corrompe a memória quando o finalizador as apaga
            // enquanto este thread desenha texto
            GC.Collect();
            GC.WaitForPendingFinalizers();
            // aberta para um teste anterior da classe: a unidade gestora é escolhida de novo (o botão Unidade Gestora),
            // e a janela relê os parâmetros da unidade como na partida
            bool aberta = janelaAberta != null && !janelaAberta.IsDisposed;
            frmPrincipal principal = janelaAberta;
            if (!aberta)
            {
                Login lg = Entrar("contabilis");
                Assert.Equal(DialogResult.OK, lg.DialogResult);
                lg.Close();
                principal = new frmPrincipal(lg.Usuario);
            }
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                UGBox ugBox = Application.OpenForms.OfType<UGBox>().FirstOrDefault(f => f.Visible);
                if (ugBox == null) return;
                timer.Stop();
                Controle<ComboBox>(ugBox, "cbUnidGestora").SelectedValue = CNPJ;
                Controle<ComboBox>(ugBox, "cbAno").SelectedItem = ANO;
                Controle<Button>(ugBox, "btnOk").PerformClick();
            };
            timer.Start();
            if (aberta)
                principal.GetType().GetMethod("btnSelecionarUG_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(principal, new object[] { null, EventArgs.Empty });
            else
                principal.Show();
            Processar(500);
            timer.Stop();
            if (!aberta) telasDaJanela = Application.OpenForms.Cast<Form>().ToList();
            if (vigia == null)
            {
                // uma caixa de mensagem que aparece depois do fim do teste que a provocou (um trabalho em segundo plano)
                // ficaria aberta à espera de alguém: passados 20 segundos, é fechada e dita na saída
                Dictionary<Form, DateTime> vistas = new Dictionary<Form, DateTime>();
                vigia = new Timer { Interval = 1000 };
                vigia.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                    {
                        if (!vistas.ContainsKey(f)) vistas[f] = DateTime.Now;
                        else if (DateTime.Now - vistas[f] > TimeSpan.FromSeconds(20)) { Console.WriteLine("Caixa de mensagem esquecida, fechada: " + f.Text); f.Close(); }
                    }
                };
                vigia.Start();
            }
            janelaAberta = principal;
            return principal;
        }

        internal static frmPrincipal janelaAberta;
        private static List<Form> telasDaJanela;
        private static Timer vigia;

        /// <summary>
        /// Fecha as telas que o teste abriu; a janela principal fica aberta para os outros testes da classe, como o
        /// usuário a mantém, e JanelaPrincipal a fecha no fim da classe.
        /// </summary>
        internal static void Fechar(frmPrincipal principal)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Except(telasDaJanela).ToList())
            {
                f.Tag = "Close";
                f.Close();
                f.Dispose();
            }
        }

        /// <summary>
        /// Fecha as caixas de mensagem que o código abrir e devolve os títulos delas.
        /// </summary>
        internal static List<string> FecharMensagens(Timer timer)
        {
            List<string> titulos = new List<string>();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.GetType().Name.Contains("MessageBox")) { titulos.Add(f.Text); f.Close(); }
                }
            };
            timer.Start();
            return titulos;
        }

        internal static void Executar(string sql)
        {
            clsAcessoDados dados = new clsAcessoDados();
            dados.ComandoSql = true;
            dados._ixvivexExecProcedure(sql);
        }
    }

    /// <summary>
    /// A janela principal aberta uma vez para os testes de uma classe (IClassFixture) e fechada no fim dela.
    /// </summary>
    public sealed class JanelaPrincipal : IDisposable
    {
        public void Dispose()
        {
            if (Programa.janelaAberta == null) return;
            Programa.janelaAberta.Hide();
            Programa.janelaAberta.Dispose();
            Programa.janelaAberta = null;
        }
    }
}
