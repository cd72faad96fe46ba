using System.Data;
using System.Windows.Forms;
using Xunit;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    public partial class LICTests
    {
        [Fact]
        public void CancelamentoLicitacao_EscolhidaNaListaGravadaEAchada()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                CadastrarFornecedorELicitacao();
                Executar("DELETE FROM Cancelamento_licitacao WHERE nu_cnpj = '" + CNPJ + "'");
                frmCadCancelamentoLicitacao tela = Abrir(new frmCadCancelamentoLicitacao());
                Clicar(tela, "btnIncluir");
                // a lista traz só a concorrência nº 10 (a dispensa nº 3 fica de fora)
                EscolherNaLista(() => Controle<Button>(tela, "btnLicitacao").PerformClick(), 0);
                Assert.Equal("10", Controle<Control>(tela, "mskLicitacao").Text.Trim());
                Assert.Equal("150.000,00", Controle<Control>(tela, "mskValorTotal").Text);
                Escrever(tela, "mskDataCancelamento", "20/02/" + ANO);
                Escrever(tela, "txtMotivo", "Licitação deserta");
                Escrever(tela, "mskDataPublicacao", "22/02/" + ANO);
                EscolherNaLista(() => ClicarBotao(tela, "btnPublicacao"), 2);
                Clicar(tela, "btnGravar");

                DataTable cancelamento = Consultar("SELECT * FROM Cancelamento_licitacao WHERE nu_cnpj = '" + CNPJ + "'");
                Assert.True(cancelamento.Rows.Count == 1, string.Join(" | ", Avisos));
                Assert.Equal(1, cancelamento.Rows[0]["sq_licitacao"]);
                Assert.Equal("03", cancelamento.Rows[0]["tp_publicacao"]);

                Assert.Equal(1, Buscar(tela, "deserta"));
                Assert.Equal("10", Controle<Control>(tela, "mskLicitacao").Text.Trim());
                Assert.Equal("Concorrência", Controle<Control>(tela, "txtModalidade").Text);
                FecharTela(tela);
            }
            finally
            {
                Executar("DELETE FROM Cancelamento_licitacao WHERE nu_cnpj = '" + CNPJ + "'");
                LimparEstrutura();
                Fechar(principal);
            }
        }
    }
}
