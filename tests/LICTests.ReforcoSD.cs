using System.Linq;
using System.Windows.Forms;
using Xunit;
using _ixvivex.Tauro.Components;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    public partial class LICTests
    {
        /// <summary>
        /// A data do reforço fora do exercício é recusada ao sair do campo, com um só aviso, e o foco volta à caixa da
        /// data para o usuário corrigi-la (no Mono, a mensagem mostrada na troca de foco deixava a tela sem foco).
        /// </summary>
        [Fact]
        public void ReforcoSD_data_fora_do_exercicio_avisada_uma_vez_e_o_foco_volta_a_data()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            frmCadReforcoSolicitacaoDespesa tela = Abrir(new frmCadReforcoSolicitacaoDespesa());
            try
            {
                Clicar(tela, "btnIncluir");
                Escrever(tela, "mskDataReforco", "10/01/" + ANO_ANTERIOR);
                Avisos.Clear();
                Escrever(tela, "mskValor", "100,00");
                Assert.True(Avisos.Count(a => a.Contains("fora do exercício")) == 1, string.Join(" | ", Avisos));
                MaskedTextBox data = Controle<MaskDate>(tela, "mskDataReforco").Controls.OfType<MaskedTextBox>().First();
                Assert.True(data.Focused);
                Assert.Equal(10, data.SelectionLength);
            }
            finally
            {
                FecharTela(tela);
                Fechar(principal);
            }
        }
    }
}
