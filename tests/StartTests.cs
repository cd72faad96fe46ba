/*
 * Drives the real start-up sequence and the main window through the shared JanelaPrincipal fixture
 * and the Programa helpers, reaching private controls and fields by name. Each test opens the main
 * window, checks what start-up loaded into static members of frmPrincipal or into ribbon items,
 * and closes the window in a finally block. Tests that change the database or the UGBoxState
 * singleton undo the change in that block too, because those values outlive the window and would
 * leak into later tests. The last test clicks every ribbon button in turn while a timer closes
 * dialogs, and collects the failures instead of stopping at the first.
 */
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
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// A partida do programa como o Program.cs a encadeia: Login("Contabilis", "Gestão Pública", 2) com os módulos
    /// do sistema, a janela principal com o usuário, a escolha da unidade gestora e do ano no UGBox (Load) e os
    /// parâmetros da unidade (SetParametrosPrincipal); depois as regras do mês de referência e do módulo contratado.
    /// Carga inicial: usuário 000.000.001-91 / "contabilis"; unidade gestora 11222333000181 no ano corrente.
    /// </summary>
    public partial class StartTests : IClassFixture<JanelaPrincipal>
    {
        [Fact]
        public void Login_SenhaErradaRecusadaComAMensagemDoPrograma()
        {
            // A wrong password leaves the dialog unaccepted, with no user and the program's own
            // text in lblMensagem; the test closes the dialog itself.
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
                // Each module tab carries its module number in Tag; the expected list fixes both
                // which modules the user gets and their order on the ribbon.
                List<string> modulos = ribbon.Items.OfType<RibbonTabItem>().Select(t => t.Tag.ToString()).ToList();
                Assert.Equal(new[] { "26", "2", "3", "8", "5", "16", "4", "20", "21" }, modulos);
                Assert.Equal("Administrador", principal.Usuario.NmUsuario);
                // The unit label and the year button are found by name among the ribbon items and
                // hold the unit and year chosen at start-up.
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
                // These are static fields filled by SetParametrosPrincipal for the chosen unit and
                // year; they outlive the window, which is why tests that change them restore them.
                Assert.Equal(CNPJ, frmPrincipal.nu_cnpj);
                Assert.Equal(ANO, frmPrincipal.anoReferencia);
                Assert.Equal("Prefeitura Municipal de Exemplo", frmPrincipal.nm_unidGestora);
                Assert.Equal("Aracaju", frmPrincipal.nm_cidade);
                Assert.Equal("001", frmPrincipal.tp_UnidGestora);
                Assert.Equal("01", frmPrincipal.mesReferenciaAnt);
                // The competence month follows today's month with two digits, for example "07" in
                // July, so this check does not pin a fixed month.
                Assert.Equal(DateTime.Today.Month.ToString("00"), frmPrincipal.mesCompetencia);
                // The seeded RH month "00" means no payroll month is closed yet, while the
                // accounting reference starts at "01".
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
                // The statics only change after this reload; without it the UPDATE above would
                // have no effect on MesFechado.
                frmPrincipal.SetParametrosPrincipal();

                // The first argument is a module number, as in the tab Tags; with reference 04 and
                // RH 03, both modules 2 and 5 see March closed and April open.
                Assert.True(frmPrincipal.MesFechado(2, 3));
                Assert.False(frmPrincipal.MesFechado(2, 4));
                Assert.True(frmPrincipal.MesFechado(5, 3));
                Assert.False(frmPrincipal.MesFechado(5, 4));

                // na aba RH, o combo do mês marca janeiro a março como fechados e abre em abril
                RibbonControl ribbon = Controle<RibbonControl>(principal, "ribbonControlPrincipal");
                ribbon.SelectedRibbonTabItem = Campo<RibbonTabItem>(principal, "ribbonTabRH");
                // Selecting the tab does not rebuild the month button by itself;
                // AtualizarParametrosTela refreshes it for the selected module.
                principal.AtualizarParametrosTela();
                ButtonItem btnMes = Campo<ButtonItem>(principal, "btnMes");
                Assert.Equal("Abril", btnMes.Text);
                // A month counts as closed when its submenu item has an image; items without one
                // are open months.
                List<string> fechados = btnMes.SubItems.Cast<BaseItem>().Where(i => i.Image != null).Select(i => i.Text).ToList();
                Assert.Equal(new[] { "Janeiro", "Fevereiro", "Março" }, fechados);
                Assert.False(frmPrincipal.MesEncerrado);

                // o botão Exclusivo (Root e Administrador) liga o modo que libera alterar o mês fechado, e o desliga
                ButtonItem btnExclusivo = Campo<ButtonItem>(principal, "btnExclusivo");
                // RaiseClick is non-public on BaseItem, so it is invoked by reflection to run the
                // button's click handlers as a user click would.
                MethodInfo clicar = typeof(BaseItem).GetMethod("RaiseClick", BindingFlags.Instance | BindingFlags.NonPublic);
                clicar.Invoke(btnExclusivo, null);
                Assert.True(frmPrincipal.Exclusivo && _ixvivex.Tauro.Components.ModoExclusivo.Instance.ON && btnExclusivo.Text == "Exclusivo");
                // A second click turns the mode off; both the static flag on frmPrincipal and the
                // ModoExclusivo singleton must follow.
                clicar.Invoke(btnExclusivo, null);
                Assert.False(frmPrincipal.Exclusivo || _ixvivex.Tauro.Components.ModoExclusivo.Instance.ON);
            }
            finally
            {
                // Restores the seeded months and reloads the statics even when an assertion
                // failed, so later tests start from reference 01 and RH 00.
                Executar("UPDATE Parametros SET dt_mesreferencia = '01', dt_mesrh = '00' WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'");
                frmPrincipal.SetParametrosPrincipal();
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

                // Show checks the module of the selected tab: with the removed module's tab
                // selected it must refuse with exactly one "Acesso Negado" message and add no MDI
                // child.
                ribbon.SelectedRibbonTabItem = Campo<RibbonTabItem>(principal, "ribbonTabPatrimonio");
                using (Timer timer = new Timer())
                {
                    // The timer goes to FecharMensagens, and the list it returns is expected to
                    // hold the titles of the messages raised by the refused Show.
                    List<string> mensagens = FecharMensagens(timer);
                    frmPrincipal.formulario.Show(new Form { Name = "frmTesteModulo" });
                    Assert.Equal(new[] { "Acesso Negado" }, mensagens);
                }
                Assert.DoesNotContain(principal.MdiChildren, f => f.Name == "frmTesteModulo");

                // Contabilidade is still in SqSistemas, so the same call now opens the form as an
                // MDI child of the main window.
                ribbon.SelectedRibbonTabItem = Campo<RibbonTabItem>(principal, "ribbonTabContabilidade");
                frmPrincipal.formulario.Show(new Form { Name = "frmTesteModulo" });
                Assert.Contains(principal.MdiChildren, f => f.Name == "frmTesteModulo");
            }
            finally
            {
                // Puts module 8 back into the shared singleton; otherwise every later test in the
                // process would treat it as not contracted.
                UGBoxState.Instance.SqSistemas.Add(8);
                Fechar(principal);
            }
        }

        /// <summary>
        /// Counts busy pool worker threads as the maximum minus the available ones, for example
        /// 32767 − 32765 = 2; the completion-port counts land in es and are not used.
        /// </summary>
        private static int TrabalhosEmSegundoPlano()
        {
            int maximo, es, livres;
            System.Threading.ThreadPool.GetMaxThreads(out maximo, out es);
            System.Threading.ThreadPool.GetAvailableThreads(out livres, out es);
            return maximo - livres;
        }

        [Fact]
        public void FaixaDeOpcoes_CadaBotaoDosModulosAbreOSeuFormulario()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            List<string> falhas = new List<string>();
            int botoes = 0;
            using (Timer timer = new Timer { Interval = 100 })
            {
                // fecha as caixas de mensagem e os diálogos modais que os formulários abrirem
                List<string> mensagens = new List<string>();
                // Runs on the UI thread whenever Processar pumps messages, closing every modal
                // form or message box other than the main window and recording its title.
                timer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != principal && (f.Modal || f.GetType().Name.Contains("MessageBox"))).ToList())
                    {
                        mensagens.Add(f.Text);
                        f.Close();
                    }
                };
                timer.Start();
                string botaoAtual = null;
                // Exceptions raised on the UI thread while a button runs arrive here instead of in
                // a crash dialog, tagged with the current button's name; the handler is removed in
                // finally.
                System.Threading.ThreadExceptionEventHandler erro = (o, ev) => falhas.Add(botaoAtual + ": " + ev.Exception.Message);
                Application.ThreadException += erro;
                try
                {
                    RibbonControl ribbon = Controle<RibbonControl>(principal, "ribbonControlPrincipal");
                    MethodInfo clicar = typeof(BaseItem).GetMethod("RaiseClick", BindingFlags.Instance | BindingFlags.NonPublic);
                    foreach (RibbonTabItem aba in ribbon.Items.OfType<RibbonTabItem>())
                    {
                        ribbon.SelectedRibbonTabItem = aba;
                        // Buttons are collected two levels deep: the items of each RibbonBar on
                        // the tab panel, then each item's SubItems.
                        foreach (BaseItem botao in aba.Panel.Controls.OfType<RibbonBar>().SelectMany(b => b.Items.Cast<BaseItem>()).SelectMany(c => c.SubItems.Cast<BaseItem>()))
                        {
                            botoes++;
                            botaoAtual = botao.Name;
                            // The MDI count and the busy pool threads are recorded before the
                            // click, so a new form and unfinished background work can both be
                            // measured against them.
                            int antes = principal.MdiChildren.Length, ocupados = TrabalhosEmSegundoPlano();
                            // Cleared for each button so that a dialog raised by an earlier button
                            // is not counted as this one's response.
                            mensagens.Clear();
                            try
                            {
                                clicar.Invoke(botao, null);
                                Processar(30);
                                // a tela que carrega as listas em segundo plano (frmCadFuncionarioRH) só é fechada quando
                                // elas chegam: fechada antes, o seu Invoke falha e o erro aparece numa caixa fora do thread
                                // da interface, que o Mono trava ao fechá-la
                                for (DateTime fim = DateTime.Now.AddSeconds(10); TrabalhosEmSegundoPlano() > ocupados && DateTime.Now < fim; )
                                    Processar(20);
                            }
                            catch (TargetInvocationException ex)
                            {
                                // Invoke wraps the handler's exception; the inner exception holds
                                // the real type and message.
                                falhas.Add(botao.Name + ": " + ex.InnerException.GetType().Name + " " + ex.InnerException.Message);
                            }
                            // A button passes if it opened an MDI child or raised a dialog that
                            // the timer closed; doing neither is recorded as a failure.
                            if (principal.MdiChildren.Length == antes && mensagens.Count == 0)
                                falhas.Add(botao.Name + ": nenhum formulário aberto");
                            // Disposes the forms the button opened so the next button starts from
                            // the same window count; frmGraficoBackground forms stay open.
                            foreach (Form f in principal.MdiChildren.Where(f => !(f is frmGraficoBackground)))
                                f.Dispose();
                        }
                    }
                }
                finally
                {
                    Application.ThreadException -= erro;
                    timer.Stop();
                    Fechar(principal);
                }
            }
            // Requiring more than 100 buttons makes sure the traversal actually found buttons,
            // since an empty run would also leave falhas empty.
            Assert.True(botoes > 100);
            // All failures are joined into the assertion message, so a single run reports every
            // broken button.
            Assert.True(falhas.Count == 0, string.Join("\n", falhas));
        }
    }
}
