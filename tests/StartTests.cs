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
    /// A partida do programa como o Program.cs a encadeia: Login("Contabilis", "Gestão Pública", 2) com os módulos
    /// do sistema, a janela principal com o usuário, a escolha da unidade gestora e do ano no UGBox (Load) e os
    /// parâmetros da unidade (SetParametrosPrincipal); depois as regras do mês de referência e do módulo contratado.
    /// Carga inicial: usuário 000.000.001-91 / "contabilis"; unidade gestora 11222333000181 no ano corrente.
    /// </summary>
    public class StartTests
    {
        const string CNPJ = "11222333000181";
        static readonly string ANO = DateTime.Today.Year.ToString();

        static T Controle<T>(Form form, string nome) where T : Control
        {
            return (T)form.Controls.Find(nome, true)[0];
        }

        static T Campo<T>(object obj, string nome)
        {
            return (T)obj.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(obj);
        }

        /// <summary>
        /// O Login do Program.cs, preenchido e confirmado como o usuário faria.
        /// </summary>
        static Login Entrar(string senha)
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

        static void Processar(int ms)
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
        static frmPrincipal AbrirJanelaPrincipal()
        {
            Login lg = Entrar("contabilis");
            Assert.Equal(DialogResult.OK, lg.DialogResult);
            lg.Close();

            frmPrincipal principal = new frmPrincipal(lg.Usuario);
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
            principal.Show();
            Processar(500);
            timer.Stop();
            return principal;
        }

        static void Fechar(frmPrincipal principal)
        {
            principal.Hide();
            principal.Dispose();
        }

        /// <summary>
        /// Fecha as caixas de mensagem que o código abrir e devolve os títulos delas.
        /// </summary>
        static List<string> FecharMensagens(Timer timer)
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

        static void Executar(string sql)
        {
            clsAcessoDados dados = new clsAcessoDados();
            dados.ComandoSql = true;
            dados._ixvivexExecProcedure(sql);
        }

        [Fact]
        public void Login_SenhaErradaRecusadaComAMensagemDoPrograma()
        {
            Login lg = Entrar("errada");
            Assert.NotEqual(DialogResult.OK, lg.DialogResult);
            Assert.Null(lg.Usuario);
            Assert.Equal("Usuário ou senha inválidos.", Controle<Label>(lg, "lblMensagem").Text);
            lg.Close();
        }

        [Fact]
        public void Login_Aceito_JanelaPrincipalComUmaAbaPorModulo()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                RibbonControl ribbon = Controle<RibbonControl>(principal, "ribbonControlPrincipal");
                List<string> modulos = ribbon.Items.OfType<RibbonTabItem>().Select(t => t.Tag.ToString()).ToList();
                Assert.Equal(new[] { "26", "2", "3", "8", "5", "16", "4", "20", "21" }, modulos);
                Assert.Equal("Administrador", principal.Usuario.NmUsuario);
                Assert.Equal("PME | SE", ribbon.Items.OfType<LabelItem>().First(i => i.Name == "lblUnidGestora").Text);
                Assert.Equal(ANO, ribbon.Items.OfType<ButtonItem>().First(i => i.Name == "btnAno").Text);
            }
            finally
            {
                Fechar(principal);
            }
        }

        [Fact]
        public void UnidadeGestora_ParametrosCarregadosParaAUnidadeEscolhida()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                Assert.Equal(CNPJ, frmPrincipal.nu_cnpj);
                Assert.Equal(ANO, frmPrincipal.anoReferencia);
                Assert.Equal("Prefeitura Municipal de Exemplo", frmPrincipal.nm_unidGestora);
                Assert.Equal("Aracaju", frmPrincipal.nm_cidade);
                Assert.Equal("001", frmPrincipal.tp_UnidGestora);
                Assert.Equal("01", frmPrincipal.mesReferenciaAnt);
                Assert.Equal(DateTime.Today.Month.ToString("00"), frmPrincipal.mesCompetencia);
                Assert.Equal("00", frmPrincipal.mesRH);
                Assert.Equal(8, frmPrincipal.nu_digitosReceita);
                Assert.True(frmPrincipal.fl_empresaPossuiContabilidade);
                // a barra de "Preparando Ambiente" chegou ao fim e fechou
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.Text == "Processando" && f.Visible);
            }
            finally
            {
                Fechar(principal);
            }
        }

        [Fact]
        public void MesDeReferencia_MesFechadoNaContabilidadeENoRH()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                // fecha a contabilidade até março (abre abril) e a folha até março
                Executar("UPDATE Parametros SET dt_mesreferencia = '04', dt_mesrh = '03' WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'");
                frmPrincipal.SetParametrosPrincipal();

                Assert.True(frmPrincipal.MesFechado(2, 3));
                Assert.False(frmPrincipal.MesFechado(2, 4));
                Assert.True(frmPrincipal.MesFechado(5, 3));
                Assert.False(frmPrincipal.MesFechado(5, 4));

                // na aba RH, o combo do mês marca janeiro a março como fechados e abre em abril
                RibbonControl ribbon = Controle<RibbonControl>(principal, "ribbonControlPrincipal");
                ribbon.SelectedRibbonTabItem = Campo<RibbonTabItem>(principal, "ribbonTabRH");
                principal.AtualizarParametrosTela();
                ButtonItem btnMes = Campo<ButtonItem>(principal, "btnMes");
                Assert.Equal("Abril", btnMes.Text);
                List<string> fechados = btnMes.SubItems.Cast<BaseItem>().Where(i => i.Image != null).Select(i => i.Text).ToList();
                Assert.Equal(new[] { "Janeiro", "Fevereiro", "Março" }, fechados);
                Assert.False(frmPrincipal.MesEncerrado);
            }
            finally
            {
                Executar("UPDATE Parametros SET dt_mesreferencia = '01', dt_mesrh = '00' WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'");
                Fechar(principal);
            }
        }

        [Fact]
        public void Formulario_SoAbreNaAbaDeUmModuloContratado()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                // a unidade não contratou o patrimônio (8)
                UGBoxState.Instance.SqSistemas.Remove(8);
                RibbonControl ribbon = Controle<RibbonControl>(principal, "ribbonControlPrincipal");

                ribbon.SelectedRibbonTabItem = Campo<RibbonTabItem>(principal, "ribbonTabPatrimonio");
                using (Timer timer = new Timer())
                {
                    List<string> mensagens = FecharMensagens(timer);
                    frmPrincipal.formulario.Show(new Form { Name = "frmTesteModulo" });
                    Assert.Equal(new[] { "Acesso Negado" }, mensagens);
                }
                Assert.DoesNotContain(principal.MdiChildren, f => f.Name == "frmTesteModulo");

                ribbon.SelectedRibbonTabItem = Campo<RibbonTabItem>(principal, "ribbonTabContabilidade");
                frmPrincipal.formulario.Show(new Form { Name = "frmTesteModulo" });
                Assert.Contains(principal.MdiChildren, f => f.Name == "frmTesteModulo");
            }
            finally
            {
                Fechar(principal);
            }
        }
    }
}
