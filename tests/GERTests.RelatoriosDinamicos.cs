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
    /// Os modelos que faltavam ao almoxarifado (frmRelatorioAlmoxarifado) e à contabilidade (frmRelatorioContabil),
    /// impressos como o usuário os imprime: o relatório escolhido na lista, Imprimir, o relatório lido no visualizador.
    /// </summary>
    public partial class GERTests
    {
        /// <summary>
        /// Os modelos novos do almoxarifado abrem sem mensagem; com 50 resmas no estoque a 20,50, as sobras do mês
        /// mostram as 50 e o anexo VII o saldo de 1.025,00; o resto a pagar inscrito sai no relatório de RP da contabilidade.
        /// </summary>
        [Fact]
        public void RelatoriosDinamicos_ModelosDoAlmoxarifadoEDaContabilidade_Impressos()
        {
            RequisicaoAutorizada();
            string anterior = (int.Parse(ANO) - 1).ToString();
            Executar("DELETE FROM Restos_apagar WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND nu_empenho = 96101;" +
                     "INSERT INTO Restos_apagar (nu_cnpj, dt_ano, dt_anoempenho, nu_empenho, tp_restosapagar, nu_cnpjcpffornecredor, ds_historico, vl_restosapagar) VALUES " +
                     "('" + CNPJ + "', '" + ANO + "', '" + anterior + "', 96101, '2', '11144477735', 'RP de teste', 1234.56);");
            // um modelo de cada procedimento novo (o anexo XVI, o termo de entrada direta, a nota de cancelamento e os fornecedores
            // x produtos leem os mesmos que o anexo VII, as aquisições por grupo e os produtos x fornecedores)
            string[] modelos = { "relAnexoVII.frx", "relBalanceteAlmoxarifadoSobras.frx", "relAquisicaoProdutoGrupo.frx",
                                 "relProdutosXFornecedores.frx", "relSaldosProdutosEmpenhadosAlmoxarifado.frx" };
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmRelatorioAlmoxarifado tela = Abrir(new frmRelatorioAlmoxarifado());
                try
                {
                    foreach (string modelo in modelos)
                    {
                        string texto = ImprimirRelatorioDaTela(tela, modelo);
                        Assert.False(string.IsNullOrEmpty(texto), modelo);
                        Assert.Empty(mensagens.Lidas);
                        if (modelo == "relBalanceteAlmoxarifadoSobras.frx")
                        {
                            Assert.Contains("Resma de papel (teste)", texto);
                            Assert.Matches(@"50([,.]0+)?\s", texto);
                        }
                        else if (modelo == "relAnexoVII.frx")
                            Assert.Matches(@"1\.?025[,.]00?", texto);
                    }
                }
                finally
                {
                    Fechar(tela);
                }
                frmRelatorioContabil contabil = Abrir(new frmRelatorioContabil());
                try
                {
                    string rp = ImprimirRelatorioDaTela(contabil, "relRPExercicioAnterior.frx");
                    Assert.Contains("Restos a Pagar do Exercício Anterior", rp);
                    Assert.Matches(@"1\.?234[,.]56", rp);
                    Assert.Empty(mensagens.Lidas);
                }
                finally
                {
                    Fechar(contabil);
                    Programa.Fechar(principal);
                }
            }
        }
    }
}
