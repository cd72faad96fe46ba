/*
 * Tests bank payment orders. One helper seeds a liquidation of 600 to pay, together with the
 * creditor, its bank account and the paying account 98101. A second helper saves an order for that
 * liquidation directly through the business class. One test builds an order on the screen and
 * checks both the stored rows and the remittance file it exports. Another checks that choosing the
 * same withholding twice adds one item. The bank-return path turns a paid item into the
 * liquidation's payment note, and paying beyond the balance must cancel the item. The
 * sent-remittances screen lists an order marked as sent and can return it to unsent.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro.Components;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// Ordem bancária (netbanking): os pagamentos do dia gravados e o arquivo de remessa escrito; o retorno do banco lido
    /// e os pagos processados (a nota de pagamento de cada liquidação); as remessas enviadas listadas.
    /// </summary>
    public partial class CTBTests
    {
        #region Meios do netbanking

        /// <summary>
        /// Sem ordens bancárias no exercício; a liquidação de teste (600,00 a pagar, sem retenção) do credor com a sua
        /// conta bancária, e a conta pagadora 98101.
        /// </summary>
        private static LiquidacaoEmpenho LiquidacaoAPagarDeTeste()
        {
            // WHERE clause for the test unit and year, used to empty the order tables.
            string ug = " WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'";
            // Unit and year as the first two values of an INSERT list.
            string v = "'" + CNPJ + "', '" + ANO + "'";
            // Clears earlier commitments of this creditor before commitment 9801 is inserted
            // again.
            LimparEmpenhos("07526557000100");
            // All orders of the year are removed, so every test starts with none. Commitment 9801
            // (1000) gets liquidation 9801 of 600 with nothing withheld. The paying account is
            // 98101 at agency 3001, and the creditor's own account is 55501.
            Executar("DELETE FROM Item_netbanking" + ug + "; DELETE FROM Netbanking" + ug + "; " +
                     "REPLACE INTO Fornecedor_credor (nu_cnpj, nu_cnpjcpffornecredor, nm_fornecredor) VALUES ('" + CNPJ + "', '07526557000100', 'Comercial Atalaia Ltda'); " +
                     "REPLACE INTO Empenho (nu_cnpj, dt_ano, sq_empenho, nu_empenho, nu_cnpjcpffornecredor, dt_emissao, dt_anomes, cd_fonterecurso, sg_uf, tp_empenho, vl_empenho) " +
                     "VALUES (" + v + ", 9801, 9801, '07526557000100', '" + ANO + "-03-10', '" + ANO + "03', '1500000', 'SE', '1', 1000); " +
                     "REPLACE INTO Liquidacao_empenho (sq_liquidacao, nu_cnpj, dt_ano, sq_empenho, nu_processo, dt_liquidacao, dt_anomes, vl_liquidacao, vl_retido) " +
                     "VALUES (9801, " + v + ", 9801, '9801', '" + ANO + "-03-20', '" + ANO + "03', 600, 0); " +
                     "REPLACE INTO Banco (cd_banco, nm_banco) VALUES ('001', 'Banco do Brasil'); " +
                     "REPLACE INTO Agencia (nu_cnpj, cd_banco, cd_agencia, nm_agencia) VALUES ('" + CNPJ + "', '001', '3001', 'Centro'); " +
                     "REPLACE INTO Conta_corrente (nu_cnpj, cd_banco, cd_agencia, nu_contacorrente, nm_conta, tp_conta) VALUES ('" + CNPJ + "', '001', '3001', '98101', 'Movimento Geral', '0'); " +
                     "REPLACE INTO Conta_corrente_fornecedor (nu_cnpj, cd_banco, cd_agencia, nu_contacorrente, nu_tipooperacao, nu_cnpjcpffornecredor) VALUES " +
                     "('" + CNPJ + "', '001', '3001', '55501', '000', '07526557000100')");
            // Only the key is set. The callers use nothing else from this object.
            LiquidacaoEmpenho liquidacao = new LiquidacaoEmpenho();
            liquidacao.SqLiquidacao = 9801;
            return liquidacao;
        }

        /// <summary>
        /// A ordem bancária gravada pela regra de negócio: o item LIQ da liquidação, na conta do credor.
        /// </summary>
        private static int OrdemBancariaDeTeste(LiquidacaoEmpenho liquidacao, double valor)
        {
            // Header dated 25 March of the test year, paying from account 98101 at bank 001,
            // agency 3001.
            Netbanking netbanking = new Netbanking();
            netbanking.NuCnpj = CNPJ;
            netbanking.DtAno = ANO;
            netbanking.DtEmissao = new DateTime(int.Parse(ANO), 3, 25);
            netbanking.DtAnomes = ANO + "03";
            netbanking.CdBanco = "001";
            netbanking.CdAgencia = "3001";
            netbanking.NuContacorrente = "98101";
            netbanking.ItemNetbanking = new DataTable();
            // These columns are only filled as text, or left empty, so they are created untyped.
            foreach (string c in new[] { "tp_itempagamento", "tp_status", "cd_bancodestino", "cd_agenciadestino", "nu_contacorrentedestino", "sg_uf",
                "tp_restosapagar", "nu_rp", "nu_liqrp", "sq_contasapagar", "dt_anocontasapagar", "dt_anocontasapagaranterior", "vl_desconto", "nu_cnpjretencao",
                "fl_autorizadosolicitacao", "dt_anorp", "cd_contaretencao", "cd_fonteretencao", "sq_contasapagaranterior", "fl_compensado", "vl_juros", "nu_tipooperacao" })
                netbanking.ItemNetbanking.Columns.Add(c);
            // The key, amount and transfer flag are added with their types, because these values
            // are set as int, double and bool.
            netbanking.ItemNetbanking.Columns.Add("sq_liquidacao", typeof(int));
            netbanking.ItemNetbanking.Columns.Add("vl_pagamento", typeof(double));
            netbanking.ItemNetbanking.Columns.Add("fl_transferir", typeof(bool));
            DataRow item = netbanking.ItemNetbanking.NewRow();
            // One LIQ item with status "1" that pays into the creditor's account 55501.
            item["tp_itempagamento"] = "LIQ"; item["tp_status"] = "1"; item["cd_bancodestino"] = "001"; item["cd_agenciadestino"] = "3001";
            item["nu_contacorrentedestino"] = "55501"; item["sg_uf"] = "SE"; item["sq_liquidacao"] = liquidacao.SqLiquidacao;
            item["vl_pagamento"] = valor; item["fl_transferir"] = true;
            netbanking.ItemNetbanking.Rows.Add(item);
            // Inserir saves the header and its item. Its key is read right after, and the tests
            // rely on it holding the new order's key.
            netbanking.Inserir();
            return netbanking.SqNetbanking;
        }

        #endregion

        [Fact]
        public void OrdemBancaria_LiquidacaoDoDia_GravadaERemessaEscrita()
        {
            // Opens March, the month of the commitment, liquidation and order dates.
            MesAberto(3);
            LiquidacaoEmpenho liquidacao = LiquidacaoAPagarDeTeste();
            string pasta = PastaExportacao("netbanking_remessa");
            using (Mensagens mensagens = new Mensagens())
            {
                frmNetBanking tela = AbrirPeloBotao<frmNetBanking>("btnOrdemBancaria_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "mskDtEmissao", "25/03/" + ANO);
                    Texto(tela, "dlContaOrigem", "98101");
                    Assert.Equal("001", Controle<Control>(tela, "mskBancoOrigem").Text);
                    // a liquidação escolhida na lista das liquidações a pagar entra com a conta do credor
                    Texto(tela, "dlLiquidacaoAPagar", liquidacao.SqLiquidacao.ToString());
                    DataGridView itens = Controle<DataGridView>(tela, "gvItem");
                    Assert.Equal(1, itens.Rows.Count);
                    Assert.Equal("55501", itens.Rows[0].Cells["nu_ContaCorrenteDestino"].Value.ToString());
                    Assert.Equal("600,00", Controle<Control>(tela, "txtValor").Text);
                    Clicar(tela, "btnGravar");

                    // Header joined to items for the test year. Exactly one row means one order
                    // holding one item.
                    DataTable gravado = Consulta("SELECT n.sq_netbanking, n.nu_contacorrente, i.tp_itempagamento, i.vl_pagamento, i.nu_contacorrentedestino FROM Netbanking n " +
                        "JOIN Item_netbanking i ON i.nu_cnpj = n.nu_cnpj AND i.dt_ano = n.dt_ano AND i.sq_netbanking = n.sq_netbanking " +
                        "WHERE n.nu_cnpj = '" + CNPJ + "' AND n.dt_ano = '" + ANO + "'");
                    Assert.True(gravado.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("98101", gravado.Rows[0]["nu_contacorrente"]);
                    Assert.Equal("LIQ", gravado.Rows[0]["tp_itempagamento"]);
                    Assert.Equal(600m, Convert.ToDecimal(gravado.Rows[0]["vl_pagamento"]));
                    // Key of the saved order, used for the file name and the later queries.
                    int sq = Convert.ToInt32(gravado.Rows[0]["sq_netbanking"]);
                    // a ordem gravada volta aberta na tela, e a remessa é escrita na pasta escolhida
                    Assert.Equal(sq.ToString(), Controle<Control>(tela, "mskSqNetbanking").Text);
                    // (a caixa de pastas do Mono deixa as janelas desabilitadas depois de fechada: a remessa é escrita pelo
                    // mesmo Netbanking.ExportarNetbanking que o botão Gerar Remessa chama, na pasta de destino)
                    Netbanking.ExportarNetbanking(CNPJ, ANO, sq, pasta.TrimEnd(Path.DirectorySeparatorChar));
                    // Status 1 on the order is checked below as fl_remessa = 1.
                    Netbanking.AlterarStatusRemessa(CNPJ, ANO, sq, 1);
                    // The export path is passed without its trailing separator, so both the parent
                    // folder and the folder itself are searched recursively. Distinct removes a
                    // file found twice. The key is padded to five digits: order 7 gives
                    // "*Netbanking_00007.txt".
                    string[] remessa = Directory.GetFiles(Path.GetDirectoryName(pasta.TrimEnd(Path.DirectorySeparatorChar)), "*Netbanking_" + sq.ToString("00000") + ".txt", SearchOption.AllDirectories)
                        .Concat(Directory.GetFiles(pasta, "*Netbanking_" + sq.ToString("00000") + ".txt", SearchOption.AllDirectories)).Distinct().ToArray();
                    Assert.True(remessa.Length >= 1, string.Join(" | ", mensagens.Lidas));
                    string[] linhas = File.ReadAllLines(remessa[0]);
                    // The files are deleted before the content checks, so a failed assertion
                    // leaves no remittance behind.
                    foreach (string r in remessa) File.Delete(r);
                    // Three lines: a header, one detail for the single item, and a trailer.
                    Assert.Equal(3, linhas.Length);
                    // The header carries the unit, the five-digit order key, the emission date
                    // written "2503" plus the year, and bank 001.
                    Assert.StartsWith("0NTO" + CNPJ + sq.ToString("00000") + "2503" + ANO + "001", linhas[0]);
                    // The detail carries agency 3001 padded to "03001", account 55501 padded to
                    // twelve digits, and the creditor's document and name in upper case.
                    Assert.StartsWith("100001001" + "03001" + "000000055501" + "07526557000100" + "COMERCIAL ATALAIA LTDA", linhas[1]);
                    // The amount is in cents at characters 70 to 84: 600,00 becomes 60000,
                    // zero-padded to 15 digits.
                    Assert.Equal("000000000060000", linhas[1].Substring(70, 15));
                    // The trailer starts with "9000001" and then the total, 60000 cents padded to
                    // 17 digits.
                    Assert.StartsWith("9000001" + "00000000000060000", linhas[2]);
                    Assert.Equal(1, Convert.ToInt32(Valor("SELECT fl_remessa FROM Netbanking WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_netbanking = " + sq)));
                }
                finally
                {
                    Fechar(tela);
                }
            }
        }

        [Fact]
        public void OrdemBancaria_MesmaRetencaoEscolhidaDuasVezes_EntraUmaVez()
        {
            MesAberto(3);
            LiquidacaoEmpenho liquidacao = LiquidacaoAPagarDeTeste();
            // Adds the withholding account used as the item below.
            Contas("218810199|INSS Retido de Fornecedores|92189");
            // Withholds 60 on the test liquidation under account 218810199.
            Executar("REPLACE INTO Retencao_liquidacao (nu_cnpj, dt_ano, sq_liquidacao, cd_contacontabil, vl_retencao, sq_retencaoliq) VALUES " +
                     "('" + CNPJ + "', '" + ANO + "', " + liquidacao.SqLiquidacao + ", '218810199', 60, 1)");
            using (Mensagens mensagens = new Mensagens())
            {
                frmNetBanking tela = AbrirPeloBotao<frmNetBanking>("btnOrdemBancaria_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "mskDtEmissao", "25/03/" + ANO);
                    Texto(tela, "dlContaOrigem", "98101");
                    Texto(tela, "dlRetencaoAPagar", "218810199");
                    // The same withholding is chosen a second time. The grid must still hold one
                    // row, not two.
                    Texto(tela, "dlRetencaoAPagar", "218810199");
                    Assert.True(1 == Controle<DataGridView>(tela, "gvItem").Rows.Count, string.Join(" | ", mensagens.Lidas));
                }
                finally
                {
                    Fechar(tela);
                    // Only the withholding is removed. The other seeded rows are cleared the next
                    // time the seeding helper runs.
                    Executar("DELETE FROM Retencao_liquidacao WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_liquidacao = " + liquidacao.SqLiquidacao);
                }
            }
        }

        [Fact]
        public void ProcessarRetorno_ItemPagoPeloBanco_ViraANotaDePagamentoDaLiquidacao()
        {
            MesAberto(3);
            LiquidacaoEmpenho liquidacao = LiquidacaoAPagarDeTeste();
            // The order is saved directly with the full 600, so the return can pay the whole
            // liquidation.
            int sq = OrdemBancariaDeTeste(liquidacao, 600);
            // o retorno do banco: a remessa com a ocorrência 00 (pago) e a data do pagamento em cada detalhe
            string arquivo = Path.Combine(Path.GetTempPath(), "netbanking_retorno.txt");
            // The return file is built from the remittance lines produced by
            // pd_Netbanking_Remessa. On each detail line starting with "1", the 10 characters from
            // position 98 are replaced with "00" plus "26", "03" and the four-digit year. Header
            // and trailer lines are kept as they are.
            string[] linhas = Consulta("CALL pd_Netbanking_Remessa('" + CNPJ + "', '" + ANO + "', '" + sq + "')").Rows.Cast<DataRow>()
                .Select(r => r[0].ToString()).Select(l => l.StartsWith("1") ? l.Substring(0, 98) + "0026" + "03" + ANO + l.Substring(108) : l).ToArray();
            File.WriteAllLines(arquivo, linhas);
            using (Mensagens mensagens = new Mensagens())
            {
                frmProcessarRetorno tela = Abrir(new frmProcessarRetorno());
                try
                {
                    // Calls the form's non-public Carregar with the file path, so no file dialog
                    // opens.
                    tela.GetType().GetMethod("Carregar", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tela, new object[] { arquivo });
                    // The summary must count the order's one item as paid, and only then may
                    // processing be enabled.
                    Assert.True(Controle<Label>(tela, "lblNetbanking").Text.Contains("Ordem Bancária nº " + sq + ": 1 item(ns), 1 pago(s)"), string.Join(" | ", mensagens.Lidas));
                    // On failure, the message also lists each open form with its Enabled and Modal
                    // state.
                    Assert.True(Controle<Button>(tela, "btnProcessar").Enabled, string.Join(" | ", mensagens.Lidas) + " | " +
                        string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + ":" + f.Enabled + ":" + f.Modal)));
                    Controle<Button>(tela, "btnProcessar").PerformClick();
                    Processar(100);

                    DataTable nota = Consulta("SELECT n.dt_pagamento, p.vl_pagoliq, i.tp_docpagamento, i.nu_contacorrente FROM Nota_pagamento n " +
                        "JOIN Pagamento_liquidacao p ON p.nu_cnpj = n.nu_cnpj AND p.dt_ano = n.dt_ano AND p.sq_notapag = n.sq_notapag " +
                        "JOIN Item_nota_pagamento i ON i.nu_cnpj = n.nu_cnpj AND i.dt_ano = n.dt_ano AND i.sq_notapag = n.sq_notapag " +
                        "WHERE n.nu_cnpj = '" + CNPJ + "' AND n.dt_ano = '" + ANO + "' AND n.sq_netbanking = " + sq + " AND p.sq_liquidacao = " + liquidacao.SqLiquidacao);
                    Assert.True(nota.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    // The note takes the payment date written into the return file, 26 March.
                    Assert.Equal(new DateTime(int.Parse(ANO), 3, 26), Convert.ToDateTime(nota.Rows[0]["dt_pagamento"]));
                    Assert.Equal(600m, Convert.ToDecimal(nota.Rows[0]["vl_pagoliq"]));
                    Assert.Equal("02", nota.Rows[0]["tp_docpagamento"]);
                    Assert.Equal("98101", nota.Rows[0]["nu_contacorrente"]);
                    // Processing moves the order's item to status "2".
                    Assert.Equal("2", Valor("SELECT tp_status FROM Item_netbanking WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_netbanking = " + sq));
                    // a liquidação fica paga: não volta à lista das liquidações a pagar
                    Assert.Empty(Consulta("CALL pd_ListLiquidacaoAPagar('" + CNPJ + "', '" + ANO + "', NULL, NULL)").Select("sq_liquidacao = " + liquidacao.SqLiquidacao));
                }
                finally
                {
                    Fechar(tela);
                    File.Delete(arquivo);
                }
            }
        }

        [Fact]
        public void ProcessarItem_AlemDoSaldoDaLiquidacao_NaoPagaECancelaOItem()
        {
            MesAberto(3);
            LiquidacaoEmpenho liquidacao = LiquidacaoAPagarDeTeste();
            // The order asks for 700 against a liquidation of 600, which is 100 more than its
            // balance.
            int sq = OrdemBancariaDeTeste(liquidacao, 700);
            // A second object holding only the order key, the compensation date and item 1 with
            // status "2", enough for ProcessarItens.
            Netbanking netbanking = new Netbanking();
            netbanking.NuCnpj = CNPJ;
            netbanking.DtAno = ANO;
            netbanking.SqNetbanking = sq;
            netbanking.DtCompensacao = new DateTime(int.Parse(ANO), 3, 26);
            netbanking.ItemNetbanking = new DataTable();
            netbanking.ItemNetbanking.Columns.Add("sq_itemNetBanking", typeof(int));
            netbanking.ItemNetbanking.Columns.Add("tp_status");
            netbanking.ItemNetbanking.Rows.Add(1, "2");
            Hashtable capturado = null;
            // Keeps the Hashtable raised with the failed item, so its liquidation number can be
            // checked.
            netbanking.ExceptionItemProcessado += (tipo, item, ht) => capturado = ht;
            // Processing must throw with the no-balance message rather than pay.
            Exception erro = Assert.ThrowsAny<Exception>(() => netbanking.ProcessarItens());
            Assert.Contains("Não existe Saldo a Pagar para a Liquidação", erro.Message);
            Assert.NotNull(capturado);
            // The reported liquidation number is the liquidation's nu_processo.
            Assert.Equal(Valor("SELECT nu_processo FROM Liquidacao_empenho WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_liquidacao = " + liquidacao.SqLiquidacao).ToString(), capturado["nu_liquidacao"]);
            // The failed item ends with status "3", and no payment note is created for the order.
            Assert.Equal("3", Valor("SELECT tp_status FROM Item_netbanking WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_netbanking = " + sq));
            Assert.Equal(0L, Convert.ToInt64(Valor("SELECT COUNT(*) FROM Nota_pagamento WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_netbanking = " + sq)));
        }

        [Fact]
        public void RemessasEnviadas_ListaAOrdemEnviadaEVoltaANaoEnviada()
        {
            MesAberto(3);
            int sq = OrdemBancariaDeTeste(LiquidacaoAPagarDeTeste(), 600);
            // Marks the order as sent, so it appears on the sent-remittances screen.
            Netbanking.AlterarStatusRemessa(CNPJ, ANO, sq, 1);
            using (Mensagens mensagens = new Mensagens())
            {
                frmNetbankingRemessasEnviadas tela = AbrirPeloBotao<frmNetbankingRemessasEnviadas>("btnRemessasEnviadas_Click");
                try
                {
                    DataGridView grade = Controle<DataGridView>(tela, "gridRemessas");
                    // Exactly one sent order, with its key and its total of 600.
                    Assert.Equal(1, grade.Rows.Count);
                    Assert.Equal(sq.ToString(), grade.Rows[0].Cells["sq_netBanking"].Value.ToString());
                    Assert.Equal(600m, Convert.ToDecimal(grade.Rows[0].Cells["vl_netbanking"].Value));
                    // Cancelling the send removes the order from the grid and sets fl_remessa back
                    // to 0.
                    Clicar(tela, "btnCancelarEnvio");
                    Assert.Equal(0, grade.Rows.Count);
                    Assert.Equal(0, Convert.ToInt32(Valor("SELECT fl_remessa FROM Netbanking WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_netbanking = " + sq)));
                }
                finally
                {
                    Fechar(tela);
                }
            }
        }
    }
}
