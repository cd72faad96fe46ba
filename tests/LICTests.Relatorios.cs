/*
 * Prints reports from the general tab of the licitação report screen against seeded data and
 * checks the text of each print. Every seeded row carries the fixed key 951 (or 952 for the second
 * bid), and LimparRelatoriosLicitacao removes exactly these rows before and after the run. For
 * each radio option whose Tag names a listed template, the test checks the option, clicks
 * Imprimir, waits until the report preview form is open, and keeps the output under the template
 * name. The assertions then look for the winner, the competing supplier, the ata balance, the
 * solicitation and the pregão history in the matching prints.
 */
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
        /// Relatórios da aba Licitação: com um pregão de registro de preço (itens, propostas de dois fornecedores, proposta
        /// reformulada, lance, item adicional da ata) e uma solicitação de despesa a um fornecedor com pedido de compra,
        /// as opções imprimem dos seus modelos sem aviso; o vencedor, o saldo da ata e a solicitação saem nos seus.
        /// </summary>
        [Fact]
        public void RelatoriosLicitacao_CadaRelatorioImprimeDoSeuModelo()
        {
            // This is the shared "CNPJ, year" prefix that starts most VALUES lists below.
            string c = "'" + CNPJ + "', '" + ANO + "'";
            // Cleanup also runs up front, so rows left by an aborted earlier run do not collide
            // with the fixed keys.
            LimparRelatoriosLicitacao();
            // The two suppliers bid 25 and 29 on 100 units of item 1. The cheaper one also
            // reformulates to 24 and bids 24 in round 1. The solicitation of 1500 goes to that
            // same supplier, and its item shares purchase order 77 with it.
            Executar("INSERT INTO Fornecedor_credor (nu_cnpj, nu_cnpjcpffornecredor, nm_fornecredor) VALUES ('" + CNPJ + "', '55666777000188', 'Papelaria Relatório Ltda'), ('" + CNPJ + "', '55666777000269', 'Distribuidora Cara Ltda');" +
                     "INSERT INTO Licitacao (sq_licitacao, nu_cnpj, dt_ano, nu_licitacao, ds_objeto, dt_abertura, dt_homologacao, dt_adjudicacao, tp_modalidade, fl_registropreco, dt_anomes) VALUES " +
                     "(951, " + c + ", '951/" + ANO + "', 'Material de expediente', '" + ANO + "-01-10', '" + ANO + "-01-20', '" + ANO + "-01-20', '7', 1, '" + ANO + "01');" +
                     // o item como a tela da licitação o grava: só o produto, sem nome nem unidade
                     "INSERT INTO Produto (sq_produto, nu_cnpj, nm_produto, sg_unidade) VALUES (951, '" + CNPJ + "', 'Resma de papel A4', 'CX');" +
                     "INSERT INTO Item_licitacao (nu_cnpj, dt_ano, sg_uf, cd_modalidade, sq_licitacao, sq_itemlicitacao, sq_produto, qt_itemlicitacao, vl_estimado, nu_lote, nu_ordem, qt_reservada) VALUES " +
                     "(" + c + ", 'SE', '7', 951, 1, 951, 100, 30, 1, 1, 40);" +
                     "INSERT INTO Proposta (sq_proposta, nu_cnpj, dt_ano, sq_licitacao, sq_itemlicitacao, nu_cnpjcpffornecredor, vl_unitario, ds_marca, dt_proposta, fl_reservadoeppme) VALUES " +
                     "(951, " + c + ", 951, 1, '55666777000188', 25, 'Chamex', '" + ANO + "-01-10', 0), (952, " + c + ", 951, 1, '55666777000269', 29, 'Report', '" + ANO + "-01-10', 0);" +
                     "INSERT INTO Proposta_reformulada (sq_proposta, nu_cnpj, dt_ano, sq_licitacao, sq_itemlicitacao, nu_cnpjcpffornecredor, vl_unitario, fl_reservadoeppme) VALUES (951, " + c + ", 951, 1, '55666777000188', 24, 0);" +
                     "INSERT INTO Lance (sq_lance, nu_cnpj, dt_ano, sq_licitacao, nu_cnpjcpffornecredor, sq_itemlicitacao, vl_unitario, nu_rodada, nu_lote) VALUES (951, " + c + ", 951, '55666777000188', 1, 24, 1, 1);" +
                     "INSERT INTO Item_ata_licitacao (sq_item, nu_cnpj, dt_ano, sq_licitacao, nm_ata, ds_item, nm_sessao) VALUES (951, " + c + ", 951, 'Abertura', 'Pregoeiro abriu a sessão às 9h', 'Primeira');" +
                     "INSERT INTO Solicitacao_despesa (nu_cnpj, dt_ano, cd_solicitacao, dt_solicitacao, dt_anomes, sg_uf, ds_objeto, sq_pedidocompra, vl_solicitacao, nu_cnpjcpffornecredor, cd_acao, cd_itemdespesa, cd_fonterecurso) VALUES " +
                     "(" + c + ", 951, '" + ANO + "-01-05', '" + ANO + "01', 'SE', 'Papel para as escolas', 77, 1500, '55666777000188', '2911', '33903000', '1500000');" +
                     "INSERT INTO Item_solicitacao_despesa (nu_cnpj, dt_ano, cd_solicitacao, sq_item, nm_itemsolicitacao, sg_unidade, qt_itemsolicitacao, vl_estimado, sq_pedidocompra) VALUES (" + c + ", 951, 1, 'Resma de papel A4', 'CX', 50, 30, 77)");
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                // The screen is opened only after all data is inserted, so whatever it loads on
                // opening already includes the seeded process.
                frmRelatorioLicitacao tela = Abrir(new frmRelatorioLicitacao());
                TabControl abas = Controle<TabControl>(tela, "tabRelatorios");
                // Only this tab's options are searched below, so every name in modelos must be an
                // option on tabGeral.
                abas.SelectedTab = Controle<TabPage>(tela, "tabGeral");
                // Prints are keyed by template file name. A name checked below that was never
                // printed makes the dictionary lookup throw KeyNotFoundException.
                Dictionary<string, string> impressos = new Dictionary<string, string>();
                // cada impressão leva segundos na tela: imprime os modelos cujos dados o teste confere (um de cada procedimento)
                string[] modelos = { "relTermoHomologacaoAdjudicacao.frx", "relTermoHomologacaoAdjudicacaoAnalitico.frx", "relNotaAutorizacaoFornecimento.frx", "relLicitacaoRelatorioFinalPorItem.frx",
                                     "relLicitacaoTotalPorFornecedor.frx", "relTermoAdjudicacao.frx", "relQuadroComparativoPrecos.frx", "relControleAtaSaldo.frx", "relRelacaoSolicitacaoDespesa.frx",
                                     "relNotaSolicitacaoFornecimento.frx", "relAtaAberturaPregao.frx", "relLicitacaoHistoricoPregao.frx", "relItensLicitacao.frx" };
                // ToList takes the options before any clicks, so printing cannot change the
                // sequence being iterated.
                foreach (RadioButton opcao in OpcoesDeRelatorio(abas.SelectedTab).Where(r => modelos.Contains((string)r.Tag)).ToList())
                {
                    opcao.Checked = true;
                    // Responder collects the messages shown while printing, and they become the
                    // failure text if no preview opens.
                    List<string> avisos = Responder(() =>
                    {
                        Controle<Button>(tela, "btnImprimir").PerformClick();
                        // PerformClick can return before the preview exists, so this polls up to
                        // 200 rounds of Processar(25) until a frmRelatorio form is open.
                        for (int i = 0; i < 200 && !Application.OpenForms.Cast<Form>().Any(f => f is _ixvivex.Report.frmRelatorio); i++) Processar(25);
                    });
                    Assert.True(Application.OpenForms.Cast<Form>().Any(f => f is _ixvivex.Report.frmRelatorio), opcao.Tag + ": " + string.Join(" / ", avisos));
                    // Whatever Impresso returns right after this print is stored under the
                    // option's template name.
                    impressos[(string)opcao.Tag] = Impresso();
                }
                // These six templates name the winning supplier, so they must contain the cheaper
                // supplier and not the dearer one.
                foreach (string modelo in new[] { "relTermoHomologacaoAdjudicacao.frx", "relTermoHomologacaoAdjudicacaoAnalitico.frx", "relNotaAutorizacaoFornecimento.frx",
                                                  "relLicitacaoRelatorioFinalPorItem.frx", "relLicitacaoTotalPorFornecedor.frx", "relTermoAdjudicacao.frx" })
                    Assert.True(impressos[modelo].Contains("Papelaria Relatório Ltda") && !impressos[modelo].Contains("Distribuidora Cara Ltda"), modelo + ": " + impressos[modelo]);
                // vence pela proposta reformulada: 100 x 24,00
                Assert.Contains("2.400,00", impressos["relLicitacaoRelatorioFinalPorItem.frx"]);
                // The price comparison lists every bidder, so the losing supplier has to appear
                // here.
                Assert.Contains("Distribuidora Cara Ltda", impressos["relQuadroComparativoPrecos.frx"]);
                Assert.Contains("60,00", impressos["relControleAtaSaldo.frx"]);
                Assert.Contains("Papel para as escolas", impressos["relRelacaoSolicitacaoDespesa.frx"]);
                Assert.Contains("1.500,00", impressos["relNotaSolicitacaoFornecimento.frx"]);
                Assert.Contains("Pregoeiro abriu a sessão às 9h", impressos["relAtaAberturaPregao.frx"]);
                Assert.Contains("24,00", impressos["relLicitacaoHistoricoPregao.frx"]);
                Assert.True(impressos["relItensLicitacao.frx"].Contains("Resma de papel A4") && impressos["relItensLicitacao.frx"].Contains("CX"), impressos["relItensLicitacao.frx"]);
                FecharTela(tela);
            }
            finally
            {
                // The main window is closed before the data cleanup, and the cleanup runs even
                // when an assertion fails.
                Fechar(principal);
                LimparRelatoriosLicitacao();
            }
        }

        /// <summary>
        /// A recursive depth-first walk over the control tree in Controls order. It yields each
        /// RadioButton whose Tag is a string ending in ".frx". Every child is descended into,
        /// matched or not, so options nested in containers at any depth are found.
        /// </summary>
        private static IEnumerable<RadioButton> OpcoesDeRelatorio(Control controle)
        {
            foreach (Control filho in controle.Controls)
            {
                RadioButton opcao = filho as RadioButton;
                if (opcao != null && opcao.Tag is string && ((string)opcao.Tag).EndsWith(".frx")) yield return opcao;
                foreach (RadioButton neto in OpcoesDeRelatorio(filho)) yield return neto;
            }
        }

        private static void LimparRelatoriosLicitacao()
        {
            // This filter limits deletions to the fixture entity and year. Products and suppliers
            // are filtered by entity and key only.
            string ug = " WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'";
            // Child rows are deleted ahead of their parents. Bids, lances, ata items and items go
            // before the licitação, and solicitation items go before the solicitation.
            Executar("DELETE FROM Proposta_reformulada" + ug + " AND sq_licitacao = 951; DELETE FROM Proposta" + ug + " AND sq_licitacao = 951; DELETE FROM Lance" + ug + " AND sq_licitacao = 951;" +
                     "DELETE FROM Item_ata_licitacao" + ug + " AND sq_licitacao = 951; DELETE FROM Item_licitacao" + ug + " AND sq_licitacao = 951; DELETE FROM Licitacao" + ug + " AND sq_licitacao = 951;" +
                     "DELETE FROM Item_solicitacao_despesa" + ug + " AND cd_solicitacao = 951; DELETE FROM Solicitacao_despesa" + ug + " AND cd_solicitacao = 951;" +
                     "DELETE FROM Produto WHERE nu_cnpj = '" + CNPJ + "' AND sq_produto = 951;" +
                     "DELETE FROM Fornecedor_credor WHERE nu_cnpj = '" + CNPJ + "' AND nu_cnpjcpffornecredor IN ('55666777000188', '55666777000269')");
        }
    }
}
