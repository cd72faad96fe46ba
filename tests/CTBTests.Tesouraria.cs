/*
 * Drives the treasury forms of the accounting module end to end. Each test seeds the rows it needs
 * with SQL, opens a form through the button handler whose name it passes, fills controls by name
 * and clicks buttons. It then checks both the form's fields or grids and the database rows. The
 * cases cover retention accounts, bank movements and their annulment, and the cancellation and
 * annulment of restos a pagar from the previous year. Tests that seed rows use their own fixed
 * sequence or empenho numbers, delete leftovers for them before seeding, and most also clean up in
 * finally. Messages collected by Mensagens are joined into assertion texts, so a failure shows
 * what the form reported.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// Tesouraria da contabilidade: as contas de retenção, a movimentação financeira entre contas bancárias e a
    /// sua anulação.
    /// </summary>
    public partial class CTBTests
    {
        #region Retenção

        /// <summary>
        /// Creating a retention account under a superior account must give the child code 218810100
        /// and switch the superior's fl_recebelanc from S to N. Deleting the child must switch it
        /// back to S, and search and return must load the saved record.
        /// </summary>
        [Fact]
        public void Retencao_IncluidaSobASuperior_EncontradaEExcluida()
        {
            string uf = frmPrincipal.sg_uf;
            // Filter shared by the queries below that limits rows to the test's CNPJ and ANO.
            string ug = "nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'";
            // Deletes every account starting with 21881 so a child left by a failed run does not
            // change the generated code, then seeds the superior as an account that accepts
            // entries. REPLACE keeps the TC element insert from failing on a second run.
            Executar("DELETE FROM Conta_contabil WHERE " + ug + " AND cd_contacontabil LIKE '21881%'; " +
                     "INSERT INTO Conta_contabil (cd_contacontabil, nu_cnpj, dt_ano, nm_contacontabil, cd_contasuperior, nu_sequencialtc, fl_recebelanc, sg_uf) VALUES " +
                     "('218810000', '" + CNPJ + "', '" + ANO + "', 'Consignações', '218800000', '92188', 'S', '" + uf + "'); " +
                     "REPLACE INTO Elenco_conta_tc (sg_uf, nu_sequencialtc, cd_contatc, nm_contatc, fl_recebelanc) VALUES ('" + uf + "', '92189', '21881', 'INSS Retido', 'S')");
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadRetencao tela = AbrirPeloBotao<frmCadRetencao>("btnRetencao_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "txtNome", "INSS Retido de Prestadores");
                    Texto(tela, "mskContaSuperior", "218810000");
                    // Typing the superior code makes the form look it up and show its name, which
                    // proves the seeded row is the one used.
                    Assert.Equal("Consignações", Controle<Label>(tela, "lblContaSuperior").Text);
                    Texto(tela, "mskCodigoTC", "92189");
                    Assert.Equal("INSS Retido", Controle<Label>(tela, "lbCodigoTC").Text);
                    Controle<ComboBox>(tela, "cbxPerguntaIRRF_ISS").SelectedIndex = 0;
                    Texto(tela, "mskCnpjRetencao", "29979036000140");
                    Clicar(tela, "btnGravar");

                    DataTable conta = Consulta("SELECT * FROM Conta_contabil WHERE " + ug + " AND cd_contasuperior = '218810000'");
                    Assert.True(conta.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    // The form generates the child code from the superior: the first child of
                    // 218810000 is expected at 218810100.
                    Assert.Equal("218810100", conta.Rows[0]["cd_contacontabil"]);
                    Assert.Equal("29979036000140", conta.Rows[0]["nu_cnpjretencao"]);
                    // Once the superior has a child it no longer accepts entries, so its flag
                    // turns to N.
                    Assert.Equal("N", Valor("SELECT fl_recebelanc FROM Conta_contabil WHERE " + ug + " AND cd_contacontabil = '218810000'"));

                    Clicar(tela, "btnConsultar");
                    // A partial name is enough for the search, which must return only the account
                    // just saved.
                    Texto(tela, "txtBuscar", "INSS Retido de");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    Assert.True("INSS Retido de Prestadores" == Controle<TextBox>(tela, "txtNome").Text, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("Consignações", Controle<Label>(tela, "lblContaSuperior").Text);

                    // After deletion the superior has no child left and its flag goes back to S.
                    Clicar(tela, "btnExcluir");
                    Assert.Equal(0L, Valor("SELECT COUNT(*) FROM Conta_contabil WHERE " + ug + " AND cd_contacontabil = '218810100'"));
                    Assert.Equal("S", Valor("SELECT fl_recebelanc FROM Conta_contabil WHERE " + ug + " AND cd_contacontabil = '218810000'"));
                }
                finally { Fechar(tela); }
            }
        }

        #endregion
            #region Movimentação financeira

        /// <summary>
        /// Records a 2.500,00 transfer between two bank accounts and checks the stored operation
        /// type and the debit and credit items. It then finds the transfer by description, prints
        /// its note and deletes it.
        /// </summary>
        [Fact]
        public void MovimentacaoFinanceira_TransferenciaEntreContasBancarias_GravadaEncontradaImpressaEExcluida()
        {
            MesAberto(1);
            string ug = "nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'";
            // Each argument gives an account code, a name and a sequential number, separated by
            // pipes.
            Contas("111110281|Banco do Brasil c/c 4521-7|91111", "111110282|Caixa Econômica c/c 3310-2|91111");
            // Deletes the items of every earlier movement whose description starts with the text
            // used here, through a join on the movement key, and then the movements themselves.
            // The m. prefix and the Replace qualify nu_cnpj and dt_ano, which both tables have. It
            // then seeds movement 985 with the same description prefix but flagged as restos a
            // pagar.
            Executar("DELETE i FROM Item_movimentacao_bancaria i JOIN Movimentacao_bancaria m ON m.nu_cnpj = i.nu_cnpj AND m.dt_ano = i.dt_ano AND m.sq_movimentacao = i.sq_movimentacao " +
                     "WHERE m." + ug.Replace(" AND dt_ano", " AND m.dt_ano") + " AND m.ds_movimentacao LIKE 'Aplicação do FPM%'; DELETE FROM Movimentacao_bancaria WHERE " + ug + " AND ds_movimentacao LIKE 'Aplicação do FPM%'; " +
                     "INSERT INTO Movimentacao_bancaria (sq_movimentacao, nu_cnpj, dt_ano, nu_processo, dt_movimentacao, tp_operacao, fl_restosapagar, ds_movimentacao) VALUES (985, '" + CNPJ + "', '" + ANO + "', '9850001', '" + ANO + "-01-10', '2', 1, 'Aplicação do FPM paga como resto a pagar')");
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadMovFinanceira tela = AbrirPeloBotao<frmCadMovFinanceira>("btnMovFinanceira_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "mskData", "15/01/" + ANO);
                    // Index 2 of the operation list is stored as tp_operacao "3", as asserted
                    // after saving.
                    Controle<ComboBox>(tela, "cbbOperacao").SelectedIndex = 2;
                    Texto(tela, "txtDescricao", "Aplicação do FPM na conta da Caixa");
                    Texto(tela, "dlContaOrigem", "111110281");
                    Texto(tela, "dlContaDestino", "111110282");
                    Controle<ComboBox>(tela, "cbbTipoDocTransf").SelectedValue = "05";
                    Texto(tela, "mskDocTranf", "778");
                    Texto(tela, "mskValorTransf", "2.500,00");
                    // One transfer entry becomes two grid rows, a debit and a credit of the same
                    // value, so the difference field reads 0,00.
                    Clicar(tela, "btnAdicionar");
                    Assert.True(2 == Controle<DataGridView>(tela, "gridViewItem").Rows.Count, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("0,00", Controle<TextBox>(tela, "mskDiferenca").Text);
                    Clicar(tela, "btnGravar");

                    DataTable movimento = Consulta("SELECT * FROM Movimentacao_bancaria WHERE " + ug + " AND ds_movimentacao = 'Aplicação do FPM na conta da Caixa'");
                    Assert.True(movimento.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("3", movimento.Rows[0]["tp_operacao"]);
                    string sq = movimento.Rows[0]["sq_movimentacao"].ToString();
                    // Ordered by fl_natureza so the credit row comes first: the destination
                    // 111110282 is credited and the origin 111110281 debited. Each shows 2500.00,
                    // written with a decimal point by the invariant culture.
                    DataTable itens = Consulta("SELECT * FROM Item_movimentacao_bancaria WHERE " + ug + " AND sq_movimentacao = " + sq + " ORDER BY fl_natureza");
                    Assert.Equal(new[] { "C 111110282 2500.00", "D 111110281 2500.00" },
                                 itens.Rows.Cast<DataRow>().Select(r => r["fl_natureza"] + " " + r["cd_contacontabil"] + " " + ((decimal)r["vl_movimentacao"]).ToString(System.Globalization.CultureInfo.InvariantCulture)).ToArray());

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "Aplicação do FPM");
                    Clicar(tela, "btnBuscar");
                    // Only one row may come back although movement 985 also starts with "Aplicação
                    // do FPM", so this form's search must leave out the movement flagged as restos
                    // a pagar.
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    Assert.True("Aplicação do FPM na conta da Caixa" == Controle<TextBox>(tela, "txtDescricao").Text, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal(2, Controle<DataGridView>(tela, "gridViewItem").Rows.Count);
                    // Returning from the search reloads the movement with both items and the debit
                    // total of 2.500,00.
                    Assert.Equal("2.500,00", Controle<TextBox>(tela, "mskDebito").Text);

                    Clicar(tela, "btnImprimir");
                    string nota = RelatorioAberto();
                    Assert.Contains("Transferência", nota);
                    Assert.Contains("Caixa Econômica c/c 3310-2", nota);

                    Clicar(tela, "btnExcluir");
                    Assert.Equal(0L, Valor("SELECT COUNT(*) FROM Item_movimentacao_bancaria WHERE " + ug + " AND sq_movimentacao = " + sq));
                }
                finally { Fechar(tela); Executar("DELETE FROM Movimentacao_bancaria WHERE " + ug + " AND sq_movimentacao = 985"); }
            }
        }

        /// <summary>
        /// Uma receita extra por movimentação: a segunda, de outra conta, é recusada com o aviso, e os itens ficam com a primeira.
        /// </summary>
        [Fact]
        public void MovimentacaoFinanceira_SegundaReceitaExtra_Recusada()
        {
            MesAberto(1);
            Contas("218820101|Consignações ao INSS|92188", "218820102|Consignações ao IRRF|92188");
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadMovFinanceira tela = AbrirPeloBotao<frmCadMovFinanceira>("btnMovFinanceira_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    Controle<ComboBox>(tela, "cbbOperacao").SelectedIndex = 0;
                    // Two different extra-revenue accounts with the same source and value are
                    // added in turn; the first must go in and the second must be refused.
                    foreach (string conta in new[] { "218820101", "218820102" })
                    {
                        // Each pass starts from the first page of paginasDoc before filling the
                        // revenue fields, so both entries are made the same way.
                        Controle<System.Windows.Forms.TabControl>(tela, "paginasDoc").SelectedIndex = 0;
                        Texto(tela, "dlFonteReceita", "1500000");
                        Texto(tela, "dlContaReceita", conta);
                        Texto(tela, "mskValorReceita", "300,00");
                        Clicar(tela, "btnAdicionar");
                    }
                    // Only the first account may remain in the grid, and the refusal must have
                    // been shown as a message.
                    Assert.True(1 == Controle<DataGridView>(tela, "gridViewItem").Rows.Count, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("218820101", Controle<DataGridView>(tela, "gridViewItem").Rows[0].Cells["cd_contaContabil"].Value);
                    Assert.Contains("Só é permitido uma Conta de Receita Extra por movimentação!", string.Join(" | ", mensagens.Lidas));
                }
                finally { Fechar(tela); }
            }
        }

        /// <summary>
        /// Annuls part of an 1.800,00 transfer. A value above the balance is refused, and 300,00 is
        /// recorded, leaving 1.500,00 to annul. The annulment is then found, printed and deleted.
        /// </summary>
        [Fact]
        public void AnulacaoMovimentacaoFinanceira_ParteDaTransferenciaAnulada_SaldoBaixaEncontradaImpressaEExcluida()
        {
            MesAberto(2);
            string ug = "nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'";
            Contas("111110281|Banco do Brasil c/c 4521-7|91111", "111110282|Caixa Econômica c/c 3310-2|91111");
            // Removes annulments, items and the movement 981 left by earlier runs, children first.
            // It then seeds 981 as a transfer (tp_operacao '3') with a debit and a credit of 1800
            // on the two bank accounts. The a. prefix and the Replace qualify both filter columns
            // with the table alias.
            Executar("DELETE a FROM Anulacao_movimentacao a WHERE a." + ug.Replace(" AND dt_ano", " AND a.dt_ano") + " AND a.sq_movimentacao = 981; " +
                     "DELETE FROM Item_movimentacao_bancaria WHERE " + ug + " AND sq_movimentacao = 981; DELETE FROM Movimentacao_bancaria WHERE " + ug + " AND sq_movimentacao = 981; " +
                     "INSERT INTO Movimentacao_bancaria (sq_movimentacao, nu_cnpj, dt_ano, nu_processo, dt_movimentacao, tp_operacao, ds_movimentacao, dt_anomes) VALUES " +
                     "(981, '" + CNPJ + "', '" + ANO + "', '9810001', '" + ANO + "-02-03', '3', 'Resgate da aplicação do FUNDEB', '" + ANO + "02'); " +
                     "INSERT INTO Item_movimentacao_bancaria (nu_cnpj, dt_ano, sq_movimentacao, sq_itemmovimentacao, fl_natureza, cd_contacontabil, vl_movimentacao, tp_docpagamento) VALUES " +
                     "('" + CNPJ + "', '" + ANO + "', 981, 1, 'D', '111110281', 1800, '05'), ('" + CNPJ + "', '" + ANO + "', 981, 2, 'C', '111110282', 1800, '05')");
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadAnulacaoMovimentacaoFinanceira tela = AbrirPeloBotao<frmCadAnulacaoMovimentacaoFinanceira>("btnAnulacaoMovFinanceira_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "mskData", "10/02/" + ANO);
                    // Picking the movement by its process number loads its operation name and its
                    // balance to annul, the full 1.800,00 while nothing is annulled yet.
                    Texto(tela, "dlMovimentacao", "9810001");
                    Assert.Equal("Transferência", Controle<Label>(tela, "lblOperacao").Text);
                    Assert.Equal("1.800,00", Controle<TextBox>(tela, "mskSaldo").Text);
                    // 2.000,00 exceeds the 1.800,00 balance, so saving must write no row and show
                    // the message that the value must be less than or equal to the balance.
                    Texto(tela, "mskValor", "2.000,00");
                    Texto(tela, "txtMotivo", "Valor resgatado a maior");
                    Clicar(tela, "btnGravar");
                    Assert.Equal(0L, Valor("SELECT COUNT(*) FROM Anulacao_movimentacao WHERE " + ug + " AND sq_movimentacao = 981"));
                    Assert.Contains(mensagens.Lidas, m => m.Contains("menor ou igual ao Saldo"));

                    Texto(tela, "mskValor", "300,00");
                    Clicar(tela, "btnGravar");
                    Assert.True(300m == (decimal)Valor("SELECT vl_anulacao FROM Anulacao_movimentacao WHERE " + ug + " AND sq_movimentacao = 981"), string.Join(" | ", mensagens.Lidas));
                    // The SQL function and the form must agree on the remaining balance: 1.800,00
                    // minus 300,00 gives 1.500,00.
                    Assert.Equal(1500m, Valor("SELECT ix_movSaldoAnular('" + CNPJ + "', '" + ANO + "', 981)"));
                    Assert.Equal("1.500,00", Controle<TextBox>(tela, "mskSaldo").Text);

                    Clicar(tela, "btnConsultar");
                    // The annulment is found by the process number of its movement.
                    Texto(tela, "txtBuscar", "9810001");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    Assert.Equal("Valor resgatado a maior", Controle<TextBox>(tela, "txtMotivo").Text);
                    Assert.Equal("1.500,00", Controle<TextBox>(tela, "mskSaldo").Text);

                    Clicar(tela, "btnImprimir");
                    string nota = RelatorioAberto();
                    Assert.Contains("Valor anulado: 300,00", nota);
                    // Checks the order of the note text, not only its content: the title must come
                    // before the annulled value.
                    Assert.True(nota.IndexOf("Nota de Anulação de Movimentação Financeira") < nota.IndexOf("Valor anulado"), nota);
                    Assert.Contains("Resgate da aplicação do FUNDEB", nota);

                    Clicar(tela, "btnExcluir");
                    Assert.Equal(0L, Valor("SELECT COUNT(*) FROM Anulacao_movimentacao WHERE " + ug + " AND sq_movimentacao = 981"));
                }
                finally { Fechar(tela); }
            }
        }

        #endregion
            #region Cancelamento de restos a pagar

        /// <summary>
        /// Cancels 12.500,00 of a 40.000,00 not processed resto a pagar of the previous year.
        /// 45.000,00 is refused for exceeding the balance, and the saved cancellation leaves
        /// 27.500,00. The cancellation is then found by creditor name, printed and deleted.
        /// </summary>
        [Fact]
        public void CancelamentoRestosAPagar_ParteDoNaoProcessadoCancelada_SaldoBaixaEncontradoImpressoEExcluido()
        {
            MesAberto(3);
            // Restos a pagar of ANO belong to empenhos of the year before, so the previous year is
            // ANO minus one.
            string anterior = (int.Parse(ANO) - 1).ToString();
            // Filter identifying the seeded resto a pagar: empenho 981 of the previous year, type
            // '2', which the note below prints as "RP Não Processado".
            string rp = "nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND dt_anoempenho = '" + anterior + "' AND nu_empenho = 981 AND tp_restosapagar = '2'";
            // Upserts the creditor so its name can be shown and searched. It then deletes any
            // cancellations and liquidações of the resto before the resto itself, and seeds the
            // resto with 40000.
            Executar("REPLACE INTO Fornecedor_credor (nu_cnpj, nu_cnpjcpffornecredor, nm_fornecredor) VALUES ('" + CNPJ + "', '13009717000146', 'Construtora Xingó Ltda'); " +
                     "DELETE FROM Cancelamento_restos_apagar WHERE " + rp + "; DELETE FROM Liquidacao_restos_apagar WHERE " + rp + "; DELETE FROM Restos_apagar WHERE " + rp + "; " +
                     "INSERT INTO Restos_apagar (nu_cnpj, dt_ano, dt_anoempenho, nu_empenho, tp_restosapagar, nu_cnpjcpffornecredor, ds_historico, cd_itemdespesa, cd_fonterecurso, vl_restosapagar) VALUES " +
                     "('" + CNPJ + "', '" + ANO + "', '" + anterior + "', 981, '2', '13009717000146', 'Pavimentação da Rua do Sol', '44905100', '1500000', 40000)");
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadRestosApagarCancelamento tela = AbrirPeloBotao<frmCadRestosApagarCancelamento>("btnRPCancelamento_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "mskData", "20/03/" + ANO);
                    // Index 1 of the type list selects type '2', not processed, matching the
                    // seeded row. Year and number then identify that row, whose creditor and
                    // 40.000,00 balance the form shows.
                    Controle<ComboBox>(tela, "cbbTipoRP").SelectedIndex = 1;
                    Texto(tela, "mskAnoEmpenho", anterior);
                    Texto(tela, "mskEmpenho", "981");
                    Assert.Equal("Construtora Xingó Ltda", Controle<Label>(tela, "lblCredor").Text);
                    Assert.Equal("40.000,00", Controle<TextBox>(tela, "mskSaldo").Text);
                    Texto(tela, "mskValor", "45.000,00");
                    Texto(tela, "txtMotivo", "Obra concluída abaixo do valor empenhado");
                    // 45.000,00 is above the 40.000,00 balance, so no cancellation is written and
                    // the message about the balance to cancel is shown.
                    Clicar(tela, "btnGravar");
                    Assert.Equal(0L, Valor("SELECT COUNT(*) FROM Cancelamento_restos_apagar WHERE " + rp));
                    Assert.Contains(mensagens.Lidas, m => m.Contains("Saldo a Cancelar"));

                    Texto(tela, "mskValor", "12.500,00");
                    Clicar(tela, "btnGravar");
                    Assert.True(12500m == (decimal)Valor("SELECT vl_cancelamento FROM Cancelamento_restos_apagar WHERE " + rp), string.Join(" | ", mensagens.Lidas));

                    Clicar(tela, "btnConsultar");
                    // Searches by part of the creditor name seeded above.
                    Texto(tela, "txtBuscar", "Xingó");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    Assert.Equal("Obra concluída abaixo do valor empenhado", Controle<TextBox>(tela, "txtMotivo").Text);
                    // After return the balance is 40.000,00 minus the 12.500,00 cancelled.
                    Assert.Equal("27.500,00", Controle<TextBox>(tela, "mskSaldo").Text);

                    Clicar(tela, "btnImprimir");
                    string nota = RelatorioAberto();
                    Assert.Contains("Valor cancelado: 12.500,00", nota);
                    // The note identifies the resto by type, empenho number and the previous year.
                    Assert.Contains("RP Não Processado - Empenho Nº 981/" + anterior, nota);

                    Clicar(tela, "btnExcluir");
                    Assert.Equal(0L, Valor("SELECT COUNT(*) FROM Cancelamento_restos_apagar WHERE " + rp));
                }
                finally { Fechar(tela); Executar("DELETE FROM Restos_apagar WHERE " + rp); }
            }
        }

        /// <summary>
        /// Annuls 2.000,00 of an 8.000,00 liquidação of a not processed resto a pagar, after which
        /// the balance shown is 6.000,00. The annulment is then found by its reason, printed and
        /// deleted.
        /// </summary>
        [Fact]
        public void AnulacaoLiquidacaoRestosAPagar_ParteDaLiquidacaoAnulada_SaldoBaixaEncontradaImpressaEExcluida()
        {
            MesAberto(3);
            string anterior = (int.Parse(ANO) - 1).ToString();
            string rp = "nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND dt_anoempenho = '" + anterior + "' AND nu_empenho = 982 AND tp_restosapagar = '2'";
            // Deletes annulments, liquidações and the resto from earlier runs, in that order. It
            // then seeds the 30000 resto for empenho 982 and its liquidação 1 of 8000, dated in
            // March of ANO.
            Executar("REPLACE INTO Fornecedor_credor (nu_cnpj, nu_cnpjcpffornecredor, nm_fornecredor) VALUES ('" + CNPJ + "', '13009717000146', 'Construtora Xingó Ltda'); " +
                     "DELETE FROM Anulacao_liquidacao_restos_apagar WHERE " + rp + "; DELETE FROM Liquidacao_restos_apagar WHERE " + rp + "; DELETE FROM Restos_apagar WHERE " + rp + "; " +
                     "INSERT INTO Restos_apagar (nu_cnpj, dt_ano, dt_anoempenho, nu_empenho, tp_restosapagar, nu_cnpjcpffornecredor, ds_historico, vl_restosapagar) VALUES " +
                     "('" + CNPJ + "', '" + ANO + "', '" + anterior + "', 982, '2', '13009717000146', 'Drenagem do Bairro Industrial', 30000); " +
                     "INSERT INTO Liquidacao_restos_apagar (nu_cnpj, dt_ano, dt_anoempenho, nu_empenho, tp_restosapagar, nu_liquidacao, dt_liquidacao, vl_liquidacao) VALUES " +
                     "('" + CNPJ + "', '" + ANO + "', '" + anterior + "', 982, '2', 1, '" + ANO + "-03-02', 8000)");
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadAnulacaoLiqRestosAPagar tela = AbrirPeloBotao<frmCadAnulacaoLiqRestosAPagar>("btnAnulacaoLiqRP_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "mskData", "25/03/" + ANO);
                    Controle<ComboBox>(tela, "cbbTipoRP").SelectedIndex = 1;
                    Texto(tela, "mskAnoEmpenho", anterior);
                    Texto(tela, "mskEmpenho", "982");
                    Texto(tela, "mskLiquidacao", "1");
                    Assert.Equal("Construtora Xingó Ltda", Controle<Label>(tela, "lblCredor").Text);
                    // The balance comes from the chosen liquidação (8.000,00), not from the
                    // 30.000,00 of the resto.
                    Assert.Equal("8.000,00", Controle<TextBox>(tela, "mskSaldo").Text);
                    Texto(tela, "mskValor", "2.000,00");
                    Texto(tela, "txtMotivo", "Medição refeita");
                    Clicar(tela, "btnGravar");
                    Assert.True(2000m == (decimal)Valor("SELECT vl_anulacao FROM Anulacao_liquidacao_restos_apagar WHERE " + rp + " AND nu_liquidacao = 1"), string.Join(" | ", mensagens.Lidas));

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "Medição refeita");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    // 8.000,00 minus the 2.000,00 annulled.
                    Assert.Equal("6.000,00", Controle<TextBox>(tela, "mskSaldo").Text);

                    Clicar(tela, "btnImprimir");
                    string nota = RelatorioAberto();
                    Assert.Contains("Valor anulado: 2.000,00", nota);
                    // The liquidação date, stored as yyyy-MM-dd, is printed in day/month/year
                    // form.
                    Assert.Contains("Liquidação Nº 1 de 02/03/" + ANO, nota);

                    Clicar(tela, "btnExcluir");
                    Assert.Equal(0L, Valor("SELECT COUNT(*) FROM Anulacao_liquidacao_restos_apagar WHERE " + rp));
                }
                finally { Fechar(tela); Executar("DELETE FROM Liquidacao_restos_apagar WHERE " + rp + "; DELETE FROM Restos_apagar WHERE " + rp); }
            }
        }

        /// <summary>
        /// Annuls in full a 950,00 payment of a processed resto a pagar of the previous year and
        /// checks that the resto no longer counts as paid. The annulment is then found by process
        /// number and deleted.
        /// </summary>
        [Fact]
        public void AnulacaoPagamentoRestosAPagar_PagamentoDoRPAnulado_EncontradoEExcluido()
        {
            MesAberto(3);
            string anterior = (int.Parse(ANO) - 1).ToString();
            string ug = "nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'";
            Contas("111110281|Banco do Brasil c/c 4521-7|91111", "213110100|Fornecedores a Pagar|92131");
            // Seeds movement 983 as a payment (tp_operacao '2') flagged as restos a pagar. It has
            // a debit on the supplier account and a credit on the bank account, both of 950 and
            // tied to empenho 123, type '1', liquidação 1.
            Executar("DELETE FROM Anulacao_movimentacao WHERE " + ug + " AND sq_movimentacao = 983; " +
                     "DELETE FROM Item_movimentacao_bancaria WHERE " + ug + " AND sq_movimentacao = 983; DELETE FROM Movimentacao_bancaria WHERE " + ug + " AND sq_movimentacao = 983; " +
                     "INSERT INTO Movimentacao_bancaria (sq_movimentacao, nu_cnpj, dt_ano, nu_processo, dt_movimentacao, tp_operacao, fl_restosapagar, ds_movimentacao, dt_anomes) VALUES " +
                     "(983, '" + CNPJ + "', '" + ANO + "', '9830001', '" + ANO + "-03-05', '2', 1, 'Pagamento do RP 123/" + anterior + "', '" + ANO + "03'); " +
                     "INSERT INTO Item_movimentacao_bancaria (nu_cnpj, dt_ano, sq_movimentacao, sq_itemmovimentacao, fl_natureza, cd_contacontabil, vl_movimentacao, dt_anoempenho, nu_empenho, tp_restosapagar, nu_liquidacao) VALUES " +
                     "('" + CNPJ + "', '" + ANO + "', 983, 1, 'D', '213110100', 950, '" + anterior + "', 123, '1', 1), ('" + CNPJ + "', '" + ANO + "', 983, 2, 'C', '111110281', 950, '" + anterior + "', 123, '1', 1)");
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadAnulacaoMovimentacaoRestosAPagar tela = AbrirPeloBotao<frmCadAnulacaoMovimentacaoRestosAPagar>("btnAnulacaoRP_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "mskData", "12/03/" + ANO);
                    Texto(tela, "dlMovimentacao", "9830001");
                    // The movement must be recognised as a payment of restos a pagar.
                    Assert.Equal("Pagamento de Restos a Pagar", Controle<Label>(tela, "lblOperacao").Text);
                    Texto(tela, "mskValor", "950,00");
                    Texto(tela, "txtMotivo", "Cheque devolvido");
                    Clicar(tela, "btnGravar");
                    Assert.True(950m == (decimal)Valor("SELECT vl_anulacao FROM Anulacao_movimentacao WHERE " + ug + " AND sq_movimentacao = 983"), string.Join(" | ", mensagens.Lidas));
                    // With the whole 950 annulled, the amount paid on liquidação 1 and the paid
                    // total of the resto, as read by the two SQL functions, must add up to zero.
                    Assert.Equal(0m, Valor("SELECT ix_rpLiquidacaoPaga('" + CNPJ + "', '" + ANO + "', '" + anterior + "', 123, '1', 1) + ix_rpValor('" + CNPJ + "', '" + ANO + "', '" + anterior + "', 123, '1', 'PAG')"));

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "9830001");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    Assert.Equal("Cheque devolvido", Controle<TextBox>(tela, "txtMotivo").Text);
                    // Excluir removes the annulment only; the movement and its items are removed
                    // in finally.
                    Clicar(tela, "btnExcluir");
                    Assert.Equal(0L, Valor("SELECT COUNT(*) FROM Anulacao_movimentacao WHERE " + ug + " AND sq_movimentacao = 983"));
                }
                finally { Fechar(tela); Executar("DELETE FROM Item_movimentacao_bancaria WHERE " + ug + " AND sq_movimentacao = 983; DELETE FROM Movimentacao_bancaria WHERE " + ug + " AND sq_movimentacao = 983"); }
            }
        }

        /// <summary>
        /// Annuls only 300,00 of another 950,00 payment and checks that the balance left to annul
        /// drops to 650,00.
        /// </summary>
        [Fact]
        public void AnulacaoPagamentoRestosAPagar_AnulacaoParcialGravada_SaldoAAnularAtualizado()
        {
            MesAberto(3);
            string anterior = (int.Parse(ANO) - 1).ToString();
            string ug = "nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'";
            // Same seeding as the full annulment test but with movement 984 and empenho 124, so
            // the two tests do not share rows.
            Executar("DELETE FROM Anulacao_movimentacao WHERE " + ug + " AND sq_movimentacao = 984; " +
                     "DELETE FROM Item_movimentacao_bancaria WHERE " + ug + " AND sq_movimentacao = 984; DELETE FROM Movimentacao_bancaria WHERE " + ug + " AND sq_movimentacao = 984; " +
                     "INSERT INTO Movimentacao_bancaria (sq_movimentacao, nu_cnpj, dt_ano, nu_processo, dt_movimentacao, tp_operacao, fl_restosapagar, ds_movimentacao, dt_anomes) VALUES " +
                     "(984, '" + CNPJ + "', '" + ANO + "', '9840001', '" + ANO + "-03-05', '2', 1, 'Pagamento do RP 124/" + anterior + "', '" + ANO + "03'); " +
                     "INSERT INTO Item_movimentacao_bancaria (nu_cnpj, dt_ano, sq_movimentacao, sq_itemmovimentacao, fl_natureza, cd_contacontabil, vl_movimentacao, dt_anoempenho, nu_empenho, tp_restosapagar, nu_liquidacao) VALUES " +
                     "('" + CNPJ + "', '" + ANO + "', 984, 1, 'D', '213110100', 950, '" + anterior + "', 124, '1', 1), ('" + CNPJ + "', '" + ANO + "', 984, 2, 'C', '111110281', 950, '" + anterior + "', 124, '1', 1)");
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadAnulacaoMovimentacaoRestosAPagar tela = AbrirPeloBotao<frmCadAnulacaoMovimentacaoRestosAPagar>("btnAnulacaoRP_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "mskData", "12/03/" + ANO);
                    Texto(tela, "dlMovimentacao", "9840001");
                    Texto(tela, "mskValor", "300,00");
                    Clicar(tela, "btnGravar");
                    Assert.True(300m == (decimal)Valor("SELECT vl_anulacao FROM Anulacao_movimentacao WHERE " + ug + " AND sq_movimentacao = 984"), string.Join(" | ", mensagens.Lidas));
                    // 950,00 minus the 300,00 just annulled.
                    Assert.Equal("650,00", Controle<TextBox>(tela, "mskSaldo").Text);
                }
                finally
                {
                    Fechar(tela);
                    // The annulment is deleted here together with the seeded rows, since this test
                    // never deletes it through the form.
                    Executar("DELETE FROM Anulacao_movimentacao WHERE " + ug + " AND sq_movimentacao = 984; DELETE FROM Item_movimentacao_bancaria WHERE " + ug + " AND sq_movimentacao = 984; " +
                             "DELETE FROM Movimentacao_bancaria WHERE " + ug + " AND sq_movimentacao = 984");
                }
            }
        }

        #endregion
    }
}
