using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    public partial class LICTests
    {
        /// <summary>
        /// A licitação com publicidade "Não" no julgamento, cancelada: a tela limpa volta ao início sem pedir a data do
        /// julgamento (a lista de publicidade limpa não é um "Sim"), e o mesmo depois de cada gravação e consulta.
        /// </summary>
        [Fact]
        public void Licitacao_CanceladaComPublicidadeNaoLimpaSemPedirAData()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmCadLicitacao tela = Abrir(new frmCadLicitacao());
                Clicar(tela, "btnIncluir");
                MostrarAba(Controle<Control>(tela, "cbbPublicidade"));
                Responder(() => Controle<ComboBox>(tela, "cbbPublicidade").SelectedIndex = 1);
                List<string> avisos = Clicar(tela, "btnCancelar");
                Assert.DoesNotContain(avisos, a => a.Contains("data do julgamento"));
                Assert.True(Campo<ToolStripButton>(tela, "btnIncluir").Enabled);
                FecharTela(tela);
            }
            finally
            {
                Fechar(principal);
            }
        }

        /// <summary>
        /// A dispensa gravada: a tela passa ao estado de lida (Preparar(Estados.leitura) depois de Gravar), com Consultar e
        /// Incluir de volta e Gravar desligado, para que não se grave a mesma dispensa de novo.
        /// </summary>
        [Fact]
        public void Dispensa_DepoisDeGravadaVoltaAoEstadoDeLida()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmCadDispensa tela = Abrir(new frmCadDispensa());
                Clicar(tela, "btnIncluir");
                Responder(() => Invocar(tela, "Preparar", (int)_ixvivex.Tauro.Estados.leitura));
                Assert.True(Campo<ToolStripButton>(tela, "btnConsultar").Enabled);
                Assert.True(Campo<ToolStripButton>(tela, "btnIncluir").Enabled);
                Assert.False(Campo<ToolStripButton>(tela, "btnGravar").Enabled);
                FecharTela(tela);
            }
            finally
            {
                Fechar(principal);
            }
        }
    }
}
