using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    public partial class CTBTests
    {
        /// <summary>
        /// A Ordem Bancária aberta pelo ribbon fecha pelo X (Close, que no Mono valida os editores escondidos da grade
        /// antes de fechar) sem erro, com a grade vazia.
        /// </summary>
        [Fact]
        public void OrdemBancaria_FechadaPeloX_SemItens()
        {
            List<string> falhas = new List<string>();
            ThreadExceptionEventHandler erro = (o, ev) => falhas.Add(ev.Exception.GetType().Name + " " + ev.Exception.Message);
            Application.ThreadException += erro;
            frmNetBanking tela = AbrirPeloBotao<frmNetBanking>("btnOrdemBancaria_Click");
            try
            {
                tela.Close();
                Processar(50);
                Assert.True(falhas.Count == 0, string.Join(" | ", falhas));
                Assert.True(tela.IsDisposed);
            }
            finally { Application.ThreadException -= erro; Fechar(tela); }
        }
    }
}
