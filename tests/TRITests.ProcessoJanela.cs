using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Xunit;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// A janela do Processo, mostrada na aba Processo e escondida ao passar a outra aba, não derruba o programa.
    /// </summary>
    public partial class TRITests
    {
        [Fact]
        public void Processo_JanelaEscondidaAoTrocarDeAbaSemDerrubarOPrograma()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            List<string> falhas = new List<string>();
            System.Threading.ThreadExceptionEventHandler erro = (o, ev) => falhas.Add(ev.Exception.GetType().Name + " " + ev.Exception.Message);
            Application.ThreadException += erro;
            RibbonControl ribbon = Controle<RibbonControl>(principal, "ribbonControlPrincipal");
            // o clique do usuário na aba (a janela principal mostra ou esconde a do Processo no Click da aba)
            Action<string> clicarAba = nome => typeof(BaseItem).GetMethod("CliqueUsuario", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(Campo<RibbonTabItem>(principal, nome), new object[] { ribbon });
            try
            {
                clicarAba("ribbonTabProcesso");
                Processar(300);
                Assert.True(ContabilisComponents.Processo.Processo.Instance.Visible);
                clicarAba("ribbonTabTributos");
                Processar(300);
                Assert.False(ContabilisComponents.Processo.Processo.Instance.Visible);
                Assert.True(falhas.Count == 0, string.Join(" | ", falhas));
                Assert.False(principal.IsDisposed);
            }
            finally
            {
                Application.ThreadException -= erro;
            }
        }
    }
}
