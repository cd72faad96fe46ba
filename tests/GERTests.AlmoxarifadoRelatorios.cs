using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using _ixvivex.Report;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// Os relatórios do almoxarifado (frmRelatorioAlmoxarifado) como o usuário os imprime: o relatório escolhido na
    /// lista, o mês da competência, Imprimir, o relatório lido no visualizador.
    /// </summary>
    public partial class GERTests
    {
        private static string ImprimirRelatorioDaTela(Form tela, string modelo)
        {
            RadioButton opcao = Todos(tela).OfType<RadioButton>().Single(r => (string)r.Tag == modelo);
            Controle<TabControl>(tela, "tabRelatorios").SelectedTab = (TabPage)opcao.Parent;
            opcao.Checked = true;
            Clicar(tela, "btnImprimir");
            for (int i = 0; i < 100 && !Application.OpenForms.Cast<Form>().Any(f => f is frmRelatorio); i++) Processar(50);
            Assert.True(Application.OpenForms.Cast<Form>().Any(f => f is frmRelatorio), "sem relatório: " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.Name + " " + f.Text)));
            return RelatorioAberto();
        }

        /// <summary>
        /// A requisição autorizada de 12 resmas, com 50 no estoque: a atender, com o estoque; baixadas 5, o balancete do
        /// mês tira as 5 do saldo e o gasto do setor as mostra ao custo médio (5 x 20,50).
        /// </summary>
        [Fact]
        public void RelatorioAlmoxarifado_RequisicaoAtenderBalanceteEGastoDoSetor_Impressos()
        {
            RequisicaoAutorizada();
            string mes = DateTime.Today.ToString("yyyyMM");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmRelatorioAlmoxarifado tela = Abrir(new frmRelatorioAlmoxarifado());
                try
                {
                    string atender = ImprimirRelatorioDaTela(tela, "relRequisicaoAtenderPorProduto.frx");
                    Assert.Contains("Requisições a Atender por Produto", atender);
                    Assert.Contains("Resma de papel (teste)", atender);
                    Assert.Matches(@"12([,.]0+)?\s", atender);
                    Assert.Contains("50", atender);

                    Executar(@"CALL pd_Almoxarifado_InserirBaixaRequisicao('" + CNPJ + "', '" + ANO + "', 9601, 9501, '" + DateTime.Today.ToString("yyyy-MM-dd") + "', NULL, NULL, NULL, '" + mes + @"');
                               CALL pi_baixa_requisicao_baixa_item_requisicao('" + CNPJ + "', '" + ANO + "', 9601, 9501, '0', 9501, 5);");
                    string balancete = ImprimirRelatorioDaTela(tela, "relBalanceteAlmoxarifado.frx");
                    Assert.Contains("Almoxarifado Central (teste)", balancete);
                    Assert.Matches(@"45([,.]0+)?\s", balancete);

                    string gasto = ImprimirRelatorioDaTela(tela, "relGastoSetorDetalhado.frx");
                    Assert.Contains("Almoxarifado Central", gasto);
                    Assert.Matches(@"102[,.]50?", gasto);
                    Assert.Empty(mensagens.Lidas);
                }
                finally
                {
                    Fechar(tela);
                    Programa.Fechar(principal);
                }
            }
        }
    }
}
