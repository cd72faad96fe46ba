using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// Caixas com máscara no Mono: o cursor que ficou além das posições vazias (clique, ou a caixa limpa depois de uma
    /// gravação) volta à primeira posição livre antes da tecla, na tela aberta como a janela principal a abre.
    /// </summary>
    public partial class LICTests
    {
        [Fact]
        public void AjusteContrato_AnoLimpoComCursorAlemDasPosicoesVaziasAceitaODigito()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmCadAjusteContrato tela = Abrir(new frmCadAjusteContrato());
                Clicar(tela, "btnIncluir");
                MaskedTextBox ano = Controle<MaskedTextBox>(tela, "mskAnoAjuste");
                ano.Text = "2026";
                ano.SelectionStart = 4;
                ano.Text = "";
                ano.SelectionStart = 4;
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ano, new object[] { new KeyEventArgs(Keys.D2) });
                typeof(MaskedTextBox).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ano, new object[] { new KeyPressEventArgs('2') });
                Assert.Equal("2", ano.Text.Trim());
                FecharTela(tela);
            }
            finally
            {
                Fechar(principal);
            }
        }
    }
}
