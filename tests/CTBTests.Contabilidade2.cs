/*
 * Checks two accounting outputs against data the tests write straight into the database: the DIRF
 * text file made by the export screen, and four internal-control reports printed for March. Each
 * test opens the month, loads the exported budget and registers the accounts it needs. It then
 * creates its empenhos through EmpenhoLiquidadoEPago, drives the screen with the shared helpers
 * and compares lines or report text with exact values. DesfazerEmpenhos ties both together: it
 * deletes the empenhos a test created, with their liquidations and payments, so nothing stays
 * behind in the shared CNPJ and ANO exercise.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using _ixvivex.ContabilisBusinessRules;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// Contabilidade II: a DIRF da contabilidade pela tela de exportação e os relatórios contábeis que faltavam.
    /// </summary>
    public partial class CTBTests
    {
        #region DIRF da contabilidade

        /// <summary>
        /// Tira do exercício os empenhos dados com os seus itens, liquidações e pagamentos (as exportações e as telas
        /// de outros testes contam o que há no mês, e um item que sobrasse iria para o próximo empenho de mesmo número).
        /// </summary>
        private static void DesfazerEmpenhos(params int[] empenhos)
        {
            // ug filters on the current unit and year, and lista is the given numbers joined as
            // "12, 15". Callers must pass at least one number; the DIRF test appends a 0 through
            // UNION SELECT 0 so that its list is never empty.
            string ug = "nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'", lista = string.Join(", ", empenhos);
            // These are kept as subquery text, not as ids. Each DELETE below runs them again, so
            // the rows they read must still exist when each statement runs.
            string liquidacoes = "SELECT l.sq_liquidacao FROM Liquidacao_empenho l WHERE l." + ug + " AND l.sq_empenho IN (" + lista + ")";
            string notas = "SELECT n.sq_notapag FROM Nota_pagamento n WHERE n." + ug + " AND n.sq_empenho IN (" + lista + ")";
            // Children go first. Payment items, payment links and retentions are found through
            // Nota_pagamento, and invoices through Liquidacao_empenho, so those parent rows are
            // deleted only after them. Empenho itself is deleted last.
            Executar("DELETE FROM Item_pagamento_liquidacao WHERE " + ug + " AND sq_notapag IN (" + notas + "); " +
                     "DELETE FROM Pagamento_liquidacao WHERE " + ug + " AND sq_notapag IN (" + notas + "); " +
                     "DELETE FROM Retencao_pagamento WHERE " + ug + " AND sq_notapag IN (" + notas + "); " +
                     "DELETE FROM Nota_fiscal WHERE " + ug + " AND sq_liquidacao IN (" + liquidacoes + "); " +
                     "DELETE FROM Nota_pagamento WHERE " + ug + " AND sq_empenho IN (" + lista + "); " +
                     "DELETE FROM Liquidacao_empenho WHERE " + ug + " AND sq_empenho IN (" + lista + "); " +
                     "DELETE FROM Item_empenho WHERE " + ug + " AND sq_empenho IN (" + lista + "); " +
                     "DELETE FROM Empenho WHERE " + ug + " AND sq_empenho IN (" + lista + ")");
        }

        [Fact]
        public void ExportacaoDirf_CredoresComImpostoDeRendaRetidoNoAno()
        {
            // March is opened because the empenhos written below belong to that month.
            MesAberto(3);
            OrcamentoExportado();
            // Registers the accounts the retentions use; each one is given as code, name and
            // number separated by |.
            Contas("218810101|Consignações a Pagar|91002", "218810299|IRRF a Recolher|91003");
            // os pagamentos a esses credores que outros testes deixaram no exercício saem com os seus empenhos
            DesfazerEmpenhos(Consulta("SELECT n.sq_empenho FROM Nota_pagamento n WHERE n.nu_cnpj = '" + CNPJ + "' AND n.dt_ano = '" + ANO +
                                      "' AND n.sq_empenho IS NOT NULL AND n.nu_cnpjcpffornecredor IN ('52998224725', '12345678000190') UNION SELECT 0")
                             .Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])).ToArray());
            // REPLACE leaves exactly one row per credor even if an earlier run left one. The
            // export writes these names in upper case, as the BPFDEC and BPJDEC assertions expect.
            Executar("REPLACE INTO Fornecedor_credor (nu_cnpj, nu_cnpjcpffornecredor, nm_fornecredor) VALUES ('" + CNPJ + "', '52998224725', 'Carlos Eduardo Lima'), " +
                     "('" + CNPJ + "', '12345678000190', 'Papelaria Central Ltda')");
            // A person with an 11-digit document and a company with a 14-digit one. The amounts
            // passed here reappear in cents in the RTRT and RTIRF lines checked below.
            int pessoaFisica = EmpenhoLiquidadoEPago("52998224725", 2000, 150).SqEmpenho;
            int pessoaJuridica = EmpenhoLiquidadoEPago("12345678000190", 900, 13.5).SqEmpenho;
            // as duas retenções passam à conta do IR
            Executar("UPDATE Retencao_pagamento r JOIN Nota_pagamento n ON n.nu_cnpj = r.nu_cnpj AND n.dt_ano = r.dt_ano AND n.sq_notapag = r.sq_notapag " +
                     "SET r.cd_contacontabil = '218810299' WHERE n.nu_cnpj = '" + CNPJ + "' AND n.dt_ano = '" + ANO + "' AND n.sq_empenho IN (" + pessoaFisica + ", " + pessoaJuridica + ")");
            CheckListSemFalha();
            // The export writes into this folder, and the file is read back from it after the
            // screen closes.
            string pasta = PastaExportacao("exportacao_dirf");
            using (Mensagens mensagens = new Mensagens())
            {
                // The screen is opened through the main form's button handler, the way a user
                // reaches it. The finally block closes it even when a step throws.
                frmExportacao tela = AbrirPeloBotao<frmExportacao>("btnExportacaoContabilidade_Click");
                try
                {
                    // Both the DIRF radio option and the DIRF item must be set before the
                    // destination is typed and the export is clicked.
                    Controle<RadioButton>(tela, "rdbDirf").Checked = true;
                    Marcar(tela, "DIRF");
                    Texto(tela, "txtDestino", pasta);
                    Clicar(tela, "btnExportar");
                }
                finally { Fechar(tela); }
                // Any message shown during the export fails the test, and the messages are listed
                // in the assertion text.
                Assert.True(mensagens.Lidas.Count == 0, string.Join(" | ", mensagens.Lidas));
            }

            // os empenhos de março saem do exercício (as exportações do mês de outros testes contam os seus)
            DesfazerEmpenhos(pessoaFisica, pessoaJuridica);
            // The file is named DIRF- followed by the exercise year ANO.
            string[] linhas = Arquivo(pasta, "DIRF-" + ANO + ".txt");
            // The header carries ANO + 1 before ANO itself: for an ANO of N it starts
            // "Dirf|N+1|N".
            Assert.Equal("Dirf|" + (int.Parse(ANO) + 1) + "|" + ANO + "|N||T17BS45|", linhas[0]);
            // The third line holds the declarant's own CNPJ.
            Assert.StartsWith("DECPJ|" + CNPJ + "|", linhas[2]);
            // a pessoa física no código 0588 e a jurídica no 1708: rendimentos e IR de março (o terceiro mês)
            int pf = Array.IndexOf(linhas, "IDREC|0588|"), pj = Array.IndexOf(linhas, "IDREC|1708|");
            // The person's block must come before the company's. On failure the whole file is
            // printed.
            Assert.True(pf > 0 && pj > pf, string.Join(Environment.NewLine, linhas));
            Assert.Equal("BPFDEC|52998224725|CARLOS EDUARDO LIMA||N|N|", linhas[pf + 1]);
            // Amounts are written in cents without separators: 2000,00 becomes 200000.
            Assert.Equal("RTRT|||200000|||||||||||", linhas[pf + 2]);
            // The 150,00 retained from the person becomes 15000.
            Assert.Equal("RTIRF|||15000|||||||||||", linhas[pf + 3]);
            Assert.Equal("BPJDEC|12345678000190|PAPELARIA CENTRAL LTDA|", linhas[pj + 1]);
            // The company's 13,50 retained becomes 1350. Its line at pj + 2 is not checked.
            Assert.Equal("RTIRF|||1350|||||||||||", linhas[pj + 3]);
            // The file must end with the FIMDirf trailer.
            Assert.Equal("FIMDirf|", linhas.Last());
        }

        #endregion
        #region Relatórios do controle interno

        [Fact]
        public void RelatoriosDoControleInterno_DespesaPorTipoSubelementoFichaDaDotacaoEFilaDePagamento()
        {
            MesAberto(3);
            OrcamentoExportado();
            Contas("218810101|Consignações a Pagar|91002");
            Executar("REPLACE INTO Fornecedor_credor (nu_cnpj, nu_cnpjcpffornecredor, nm_fornecredor) VALUES ('" + CNPJ + "', '12345678000190', 'Papelaria Central Ltda')");
            // One empenho of 1.800,00 for the stationery company, liquidated and paid with 198
            // retained. All four reports below list it.
            Empenho empenho = EmpenhoLiquidadoEPago("12345678000190", 1800, 198);
            // o pagamento como a tela o grava também no pago da liquidação
            Executar("REPLACE INTO Pagamento_liquidacao (nu_cnpj, dt_ano, sq_notapag, sq_liquidacao, vl_pagoliq) SELECT p.nu_cnpj, p.dt_ano, p.sq_notapag, p.sq_liquidacao, p.vl_pagoliq " +
                     "FROM Item_pagamento_liquidacao p JOIN Nota_pagamento n ON n.nu_cnpj = p.nu_cnpj AND n.dt_ano = p.dt_ano AND n.sq_notapag = p.sq_notapag " +
                     "WHERE n.nu_cnpj = '" + CNPJ + "' AND n.dt_ano = '" + ANO + "' AND n.sq_empenho = " + empenho.SqEmpenho);
            // The form is opened while the global competence month is "03", and the previous value
            // is put back right after. A failing assertion later on therefore cannot leave other
            // tests on March.
            string competencia = frmPrincipal.mesCompetencia;
            frmPrincipal.mesCompetencia = "03";
            frmRelatorioControleInterno tela = AbrirPeloBotao<frmRelatorioControleInterno>("btnRelatorioControleInterno_Click");
            frmPrincipal.mesCompetencia = competencia;
            try
            {
                // Picks a report model, chooses March, clicks print and returns the text of the
                // report that opens.
                Func<string, string> imprimir = modelo =>
                {
                    // The model is found by the radio button whose Tag holds its .frx file name.
                    Todos(tela).OfType<RadioButton>().First(r => (r.Tag as string) == modelo).Checked = true;
                    ComboBox mes = Controle<ComboBox>(tela, "cbbMes");
                    // March is chosen by its name as MesExtenso writes it, so that text must be
                    // one of the combo's items.
                    mes.SelectedIndex = mes.Items.IndexOf(_ixvivex.Tauro.Funcoes.MesExtenso("03"));
                    Clicar(tela, "btnImprimir");
                    return RelatorioAbertoEmSegundoPlano();
                };
                string numero = empenho.NuEmpenho;
                // a dotação inicial da unidade e, no custeio, o que foi empenhado, liquidado e pago até março
                string porUnidade = imprimir("relDemonstrativoDespesaOrcPorTipoPorUO.frx");
                // The unit's initial allocation for element 339030 is 800.000,00, taken from the
                // exported budget.
                Assert.Contains("02001   Fundo Municipal de Educação   Outras Despesas Correntes (Custeio)   339030   Material de Consumo   800.000,00", porUnidade);
                Assert.Contains("Despesa Pessoal, Custeio e Investimento por Unid Orçamentária", porUnidade);
                // The test empenho appears under sub-element 33903000 with 1.800,00 committed,
                // liquidated and paid.
                Assert.Contains("33903000   Material de Consumo   " + numero + "   Papelaria Central Ltda   1.800,00   1.800,00   1.800,00", imprimir("relDemonstrativoDespSubElemento.frx"));
                string ficha = imprimir("relFichaDotacao.frx");
                // The ficha opens with the initial allocation of 800.000,00 for unit 2001, element
                // 33903000 and source 1500000. Each empenho then follows on its own line.
                Assert.Contains("2001.33903000.1500000      Dotação inicial   800.000,00   0,00   800.000,00", ficha);
                Assert.Contains("Empenho " + numero + " - Papelaria Central Ltda   0,00   1.800,00", ficha);
                // The payment queue line shows the liquidation date, the number, the credor,
                // 1.800,00 twice, the payment date (both in March) and 0,00 in the last column.
                Assert.Contains("20/03/" + ANO + "   " + numero + "   Papelaria Central Ltda   1.800,00   1.800,00   28/03/" + ANO + "   0,00", imprimir("relFilaPagamento.frx"));
            }
            finally
            {
                // The form is closed before the empenho is removed, and both steps run even when
                // an assertion fails.
                Fechar(tela);
                DesfazerEmpenhos(empenho.SqEmpenho);
            }
        }

        #endregion
    }
}
