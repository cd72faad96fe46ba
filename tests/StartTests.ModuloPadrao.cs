using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using DevComponents.DotNetBar;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// O módulo padrão: o clique direito na aba de um módulo abre o menu "Definir como módulo padrão", e a aba
    /// escolhida é a selecionada na entrada seguinte (login e janela principal novos).
    /// </summary>
    public partial class StartTests
    {
        [Fact]
        public void ModuloPadrao_EscolhidoPeloCliqueDireitoNaAbaAbreNaEntradaSeguinte()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                RibbonControl ribbon = Controle<RibbonControl>(principal, "ribbonControlPrincipal");
                RibbonTabItem abaRH = Campo<RibbonTabItem>(principal, "ribbonTabRH");
                ribbon.SelectedRibbonTabItem = abaRH;
                Processar(100);

                // o botão direito solto sobre a aba RH
                Rectangle limites = (Rectangle)typeof(BaseItem).GetProperty("Limites", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(abaRH);
                MouseEventArgs direito = new MouseEventArgs(MouseButtons.Right, 1, limites.X + limites.Width / 2, limites.Y + limites.Height / 2, 0);
                typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ribbon, new object[] { direito });
                Processar(200);
                ContextMenuStrip menu = Campo<ContextMenuStrip>(principal, "contexMenuModuloPadrao");
                Assert.True(menu.Visible);
                menu.Items.Cast<ToolStripItem>().Single(i => i.Text == "Definir como módulo padrão").PerformClick();
                Processar(200);

                // a entrada seguinte: o login e uma janela principal nova
                principal.Hide();
                principal.Dispose();
                janelaAberta = null;
                principal = AbrirJanelaPrincipal();
                Assert.Same(Campo<RibbonTabItem>(principal, "ribbonTabRH"), Controle<RibbonControl>(principal, "ribbonControlPrincipal").SelectedRibbonTabItem);
            }
            finally
            {
                Executar("UPDATE Usuario SET sq_moduloPadrao = NULL WHERE nu_cpf = '00000000191'");
                Fechar(principal);
            }
        }
    }
}
