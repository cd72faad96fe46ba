/*
 * Exercises the prestação de contas screen and the restos a pagar liquidation and payment screens
 * end to end. Each UI test seeds rows through helpers and SQL, opens its screen through the ribbon
 * handler, types into controls and clicks toolbar buttons. It then checks the database, the
 * printed note and the consultation grid, and deletes what it created in finally. Lists a screen
 * opens as modal dialogs are answered by EscolhaNaListagem, which must exist before the click that
 * opens them and lives until its using block ends. One test calls the PrestacaoContas business
 * methods directly instead of the screen.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using _ixvivex.Tauro.Components;
using _ixvivex.ContabilisBusinessRules;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// Contabilidade: a prestação de contas do suprimento pago, os restos a pagar liquidados e pagos, e as telas de
    /// bloqueio, importação, informe de pagamento e renumeração.
    /// </summary>
    public partial class CTBTests
    {
        #region Prestação de contas

        [Fact]
        public void PrestacaoContas_DoPagamentoComComprovanteEDevolucao_GravadaEncontradaImpressaEExcluida()
        {
            // Every date typed below falls in March, the month passed to MesAberto.
            MesAberto(3);
            Empenho empenho = EmpenhoDeTeste();
            // The payment is made over a liquidation of the test commitment; its amount is the
            // 600,00 the screen must show as supplied.
            NotaPagamento nota = PagamentoDeTeste(empenho, LiquidacaoDeTeste(empenho, 0));
            // One FROM/WHERE suffix keyed by the payment's sequence serves the selects and the
            // cleanup.
            string prestacao = " FROM Prestacao_contas WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_notapag = " + nota.SqNotapag;
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadPrestacaoContas tela = AbrirPeloBotao<frmCadPrestacaoContas>("btnPrestacaoContas_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "mskDtPrestacao", "30/03/" + ANO);
                    // Typing the payment's process number loads the supplied value and the
                    // commitment number checked below.
                    Texto(tela, "dlPagamento", nota.NuProcesso);
                    Assert.True("600,00" == Controle<Control>(tela, "mskVlSuprimento").Text, string.Join(" | ", mensagens.Lidas));
                    Control resumo = Controle<Control>(tela, "gpResumo");
                    // The summary group must end inside its parent's client area, or it would be
                    // drawn off screen.
                    Assert.True(resumo.Bottom <= resumo.Parent.ClientSize.Height, "Resumo fora da tela: " + resumo.Bounds);
                    Assert.Equal(empenho.NuEmpenho, Controle<Control>(tela, "txtNuEmpenho").Text);

                    Texto(tela, "dlCredor", "07526557000100");
                    Texto(tela, "mskDtDoc", "26/03/" + ANO);
                    Controle<ComboBox>(tela, "comboTpDoc").SelectedValue = "05";
                    Texto(tela, "txtNuDoc", "881");
                    Texto(tela, "txtVlDoc", "450,00");
                    Texto(tela, "txtDsDoc", "Material de expediente");
                    Clicar(tela, "btnAddItem");
                    // Adding a 450,00 receipt against 600,00 supplied leaves 600 − 450 = 150,00 to
                    // return, and the return field becomes editable.
                    Assert.Equal("150,00", Controle<Control>(tela, "mskVlDevolucao").Text);
                    Assert.True(Controle<Control>(tela, "txtVlDevolucao").Enabled);

                    Texto(tela, "dlContaCorrente", "98101");
                    Texto(tela, "mskDtDevolucao", "29/03/" + ANO);
                    Texto(tela, "txtNuDocDevolucao", "7001");
                    Texto(tela, "txtObsDevolucao", "Saldo não utilizado do suprimento");
                    // Saves with the return recorded against current account 98101.
                    Clicar(tela, "btnGravar");

                    DataTable gravada = Consulta("SELECT *" + prestacao);
                    Assert.True(gravada.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal(150m, gravada.Rows[0]["vl_devolucao"]);
                    // The saved row carries bank '001', the bank the test expects for account
                    // 98101.
                    Assert.Equal("001", gravada.Rows[0]["cd_banco"]);
                    // The receipt items must add up to the 450 typed above.
                    Assert.Equal(450m, Valor("SELECT SUM(vl_documento) FROM Item_prestacao_contas WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_prestacaocontas = " + gravada.Rows[0]["sq_prestacaocontas"]));

                    // Searching by the process number must find exactly this record. Returning
                    // then reloads its return, its used amount and its single item.
                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", nota.NuProcesso);
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    Assert.Equal("150,00", Controle<Control>(tela, "txtVlDevolucao").Text);
                    Assert.Equal("450,00", Controle<Control>(tela, "mskVlUtilizado").Text);
                    Assert.Equal(1, Controle<DataGridView>(tela, "gvItensPrestacao").Rows.Count);

                    Clicar(tela, "btnImprimir");
                    string impresso = RelatorioAberto();
                    Assert.Contains("Pagamento Nº " + nota.NuProcesso + " de 25/03/" + ANO, impresso);
                    Assert.Contains("Valor pago: 600,00   Valor comprovado: 450,00   Valor devolvido: 150,00", impresso);
                    // Document type '05', chosen above, prints as this description, followed by
                    // the number and the receipt date.
                    Assert.Contains("Transferência Eletrônica (DOC/TED) 881 de 26/03/" + ANO, impresso);

                    Clicar(tela, "btnExcluir");
                    // After deleting, the select for the record's key comes back null.
                    Assert.Null(Valor("SELECT sq_prestacaocontas" + prestacao));
                }
                finally
                {
                    Fechar(tela);
                    // Items are deleted first, through a join on their record, because the join
                    // needs the header row that the second statement then deletes. This runs even
                    // when an assertion failed midway.
                    Executar("DELETE i FROM Item_prestacao_contas i JOIN Prestacao_contas p ON p.nu_cnpj = i.nu_cnpj AND p.dt_ano = i.dt_ano AND p.sq_prestacaocontas = i.sq_prestacaocontas" +
                             " WHERE p.nu_cnpj = '" + CNPJ + "' AND p.dt_ano = '" + ANO + "' AND p.sq_notapag = " + nota.SqNotapag + "; DELETE" + prestacao);
                    RemoverDotacaoDeTeste();
                }
            }
        }

        /// <summary>
        /// Gravar uma prestação com os seus comprovantes não mexe nos de outra prestação cujos comprovantes foram lidos
        /// depois (outra tela de prestação aberta): só os da prestação gravada são comparados.
        /// </summary>
        [Fact]
        public void PrestacaoContas_GravadaDepoisDeLerOutra_ComprovantesDaOutraFicam()
        {
            string ug = "nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'";
            // Two records, 9871 and 9872, each with one receipt (881 for 450, 882 for 300),
            // replace any left by an earlier run.
            Executar("DELETE FROM Item_prestacao_contas WHERE " + ug + " AND sq_prestacaocontas IN (9871, 9872);" +
                     "DELETE FROM Prestacao_contas WHERE " + ug + " AND sq_prestacaocontas IN (9871, 9872);" +
                     "INSERT INTO Prestacao_contas (sq_prestacaocontas, nu_cnpj, dt_ano, dt_prestacao) VALUES " +
                     "(9871, '" + CNPJ + "', '" + ANO + "', '" + ANO + "-03-30'), (9872, '" + CNPJ + "', '" + ANO + "', '" + ANO + "-03-31');" +
                     "INSERT INTO Item_prestacao_contas (nu_cnpj, dt_ano, sq_prestacaocontas, sq_itemprestacao, nu_documento, vl_documento) VALUES " +
                     "('" + CNPJ + "', '" + ANO + "', 9871, 1, '881', 450), ('" + CNPJ + "', '" + ANO + "', 9872, 1, '882', 300)");
            try
            {
                Hashtable b = new Hashtable { { "nu_cnpj", CNPJ }, { "dt_ano", ANO }, { "sq_prestacaocontas", 9872 } };
                // The items of 9872 are read first and copied into a table of their own, which is
                // the list handed to Atualizar below.
                DataTable itensB = PrestacaoContas.ObterCompletoItemPrestacao(b).Copy();
                // Then the items of 9871 are read, as another open screen would, and the result is
                // discarded; saving 9872 afterwards must not act on them.
                PrestacaoContas.ObterCompletoItemPrestacao(new Hashtable { { "nu_cnpj", CNPJ }, { "dt_ano", ANO }, { "sq_prestacaocontas", 9871 } });

                PrestacaoContas prestacao = new PrestacaoContas();
                prestacao.NuCnpj = CNPJ;
                prestacao.DtAno = ANO;
                prestacao.SqPrestacaocontas = 9872;
                prestacao.DtPrestacao = new DateTime(int.Parse(ANO), 3, 31);
                prestacao.ItemPrestacaoContas = itensB;
                // Saves 9872 with its unchanged item list.
                prestacao.Atualizar();

                // 9871 still has receipt 881 and 9872 has exactly one item, so the save compared
                // only its own receipts.
                Assert.Equal("881", Valor("SELECT nu_documento FROM Item_prestacao_contas WHERE " + ug + " AND sq_prestacaocontas = 9871"));
                Assert.Equal(1L, Convert.ToInt64(Valor("SELECT COUNT(*) FROM Item_prestacao_contas WHERE " + ug + " AND sq_prestacaocontas = 9872")));
            }
            finally
            {
                // Items are removed before their headers, for both records.
                Executar("DELETE FROM Item_prestacao_contas WHERE " + ug + " AND sq_prestacaocontas IN (9871, 9872);" +
                         "DELETE FROM Prestacao_contas WHERE " + ug + " AND sq_prestacaocontas IN (9871, 9872)");
            }
        }

        #endregion

        #region Restos a pagar: liquidação e pagamento

        /// <summary>
        /// Escolhe, na listagem (frmListPadrao) que a tela abrir, a linha cuja coluna tem o valor dado ("coluna=valor",
        /// a primeira escolha cuja coluna a listagem tem), e confirma.
        /// </summary>
        private sealed class EscolhaNaListagem : IDisposable
        {
            /// <summary>
            /// A 50 ms Windows Forms timer, which ticks on the UI thread while a list's modal loop
            /// runs. It is owned by this object and stopped in Dispose.
            /// </summary>
            private readonly Timer timer = new Timer { Interval = 50 };

            public EscolhaNaListagem(params string[] escolhas)
            {
                // The timer is not stopped after a choice, so each list the screen opens while
                // this object lives is answered in turn.
                timer.Tick += delegate
                {
                    frmListPadrao lista = Application.OpenForms.OfType<frmListPadrao>().FirstOrDefault(f => f.Visible);
                    if (lista == null) return;
                    DataGridView grade = Controle<DataGridView>(lista, "gridConsulta");
                    // Each choice is split at '=' and the first one whose column exists in
                    // DtConsulta is used. For example, with 'nu_empenho=984' and
                    // 'cd_contadebitada=332110100', a list with nu_empenho is matched on 984, and
                    // one that only has cd_contadebitada is matched on 332110100.
                    string[] escolha = escolhas.Select(e => e.Split('=')).FirstOrDefault(e => lista.DtConsulta.Columns.Contains(e[0]));
                    // A list with none of the columns is left open and checked again on the next
                    // tick.
                    if (escolha == null) return;
                    for (int i = 0; i < lista.DtConsulta.DefaultView.Count; i++)
                    {
                        // Values are compared as text. A view row beyond the grid's row count is
                        // passed over, and if no row matches, the list stays open for the next
                        // tick.
                        if (lista.DtConsulta.DefaultView[i][escolha[0]].ToString() != escolha[1] || grade.Rows.Count <= i) continue;
                        // CurrentCell must be a visible cell, so the row's first visible one is
                        // selected before OK confirms it.
                        grade.CurrentCell = grade.Rows[i].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                        Controle<Button>(lista, "btnOk").PerformClick();
                        return;
                    }
                };
                timer.Start();
            }

            /// <summary>
            /// Stops the timer before disposing it, so no tick runs after the using block ends.
            /// </summary>
            public void Dispose()
            {
                timer.Stop();
                timer.Dispose();
            }
        }

        /// <summary>
        /// O resto a pagar não processado 984 do exercício anterior (5.000,00, credor e dotação de teste), o evento de
        /// liquidação 4/1 e as suas contas.
        /// </summary>
        private static string RestoNaoProcessadoDeTeste()
        {
            // RestosAPagarDeTeste runs before the seeding, and the tests call it again in finally.
            RestosAPagarDeTeste();
            // The previous exercise is ANO minus one. It is returned so the tests can build keys
            // and expected texts such as 'Empenho Nº 984/' followed by it.
            string anterior = (int.Parse(ANO) - 1).ToString();
            Contas("332110100|Material de Consumo|91011", "213110100|Fornecedores a Pagar|92131");
            // Event 4/1 debits 332110100 and credits 213110100, the pair the liquidation note
            // prints. Record 984 of type '2' is worth 5000, the amount the screen offers to
            // liquidate.
            Executar("REPLACE INTO Evento_pcasp (nu_cnpj, dt_ano, cd_eventopcasp, cd_subeventopcasp, nm_eventopcasp, nm_subeventopcasp) VALUES " +
                     "('" + CNPJ + "', '" + ANO + "', 4, 1, 'Liquidação', 'Liquidação de despesa com material de consumo'); " +
                     "REPLACE INTO Item_evento_pcasp (nu_cnpj, dt_ano, cd_eventopcasp, cd_subeventopcasp, cd_contadebitada, cd_contacreditada) VALUES ('" + CNPJ + "', '" + ANO + "', 4, 1, '332110100', '213110100'); " +
                     "INSERT INTO Restos_apagar (nu_cnpj, dt_ano, dt_anoempenho, nu_empenho, tp_restosapagar, nu_cnpjcpffornecredor, ds_historico, vl_restosapagar, " +
                     "dt_emissao, cd_acao, cd_itemdespesa, cd_fonterecurso, cd_contacontabil, tp_empenho) VALUES ('" + CNPJ + "', '" + ANO + "', '" + anterior + "', 984, '2', " +
                     "'07526557000100', 'Material de limpeza para as escolas', 5000, '" + anterior + "-11-10', '2981', '33903000', '1500000', '213110100', '1')");
            return anterior;
        }

        [Fact]
        public void LiquidacaoRestosAPagar_NotaSemDataDeEmissao_AvisadaENaoAdicionada()
        {
            MesAberto(3);
            RestoNaoProcessadoDeTeste();
            using (Mensagens mensagens = new Mensagens())
            using (EscolhaNaListagem escolha = new EscolhaNaListagem("nu_empenho=984"))
            {
                frmCadLiqRestosAPagar tela = AbrirPeloBotao<frmCadLiqRestosAPagar>("btnLancamentoLiqRP_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    Clicar(tela, "btnRP");
                    Texto(tela, "mskDataLiq", "20/03/" + ANO);
                    Controle<TabControl>(tela, "paginasItem").SelectedTab = Controle<TabPage>(tela, "tabDocumento");
                    // The note gets a number, series, UF and value, but no emission date.
                    Texto(tela, "dlNota", "7310");
                    Texto(tela, "mskSerie", "1");
                    Texto(tela, "cbbUf", "SE");
                    Texto(tela, "mskValorNota", "1.200,00");
                    Clicar(tela, "btnAddDoc");
                    // Adding it must warn about the missing date and leave the liquidated value
                    // empty, showing that nothing was added.
                    Assert.Contains(mensagens.Lidas, m => m.Contains("A Data de Emissão da Nota Fiscal deve ser informada."));
                    Assert.Equal("", Controle<Control>(tela, "mskValorLiq").Text);
                }
                finally { Fechar(tela); }
            }
        }

        [Fact]
        public void LiquidacaoRestosAPagar_NotaRepetida_AvisadaENaoAdicionada()
        {
            MesAberto(3);
            RestoNaoProcessadoDeTeste();
            using (Mensagens mensagens = new Mensagens())
            using (EscolhaNaListagem escolha = new EscolhaNaListagem("nu_empenho=984"))
            {
                frmCadLiqRestosAPagar tela = AbrirPeloBotao<frmCadLiqRestosAPagar>("btnLancamentoLiqRP_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    Clicar(tela, "btnRP");
                    Texto(tela, "mskDataLiq", "20/03/" + ANO);
                    Controle<TabControl>(tela, "paginasItem").SelectedTab = Controle<TabPage>(tela, "tabDocumento");
                    // The same note is added twice with identical fields.
                    for (int vez = 0; vez < 2; vez++)
                    {
                        Texto(tela, "dlNota", "7310");
                        Texto(tela, "mskSerie", "1");
                        Texto(tela, "cbbUf", "SE");
                        Texto(tela, "mskDataNota", "18/03/" + ANO);
                        Texto(tela, "mskValorNota", "1.200,00");
                        Clicar(tela, "btnAddDoc");
                    }
                    // The second add is refused as already registered: one grid row, and the value
                    // stays 1.200,00 rather than 2.400,00.
                    Assert.Contains(mensagens.Lidas, m => m.Contains("Registro já cadastrado."));
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridViewDocumento").Rows.Count);
                    Assert.Equal("1.200,00", Controle<Control>(tela, "mskValorLiq").Text);
                }
                finally { Fechar(tela); RestosAPagarDeTeste(); RemoverDotacaoDeTeste(); }
            }
        }

        [Fact]
        public void LiquidacaoRestosAPagar_DoNaoProcessadoComEvento_GravadaImpressaEncontradaEExcluida()
        {
            MesAberto(3);
            string anterior = RestoNaoProcessadoDeTeste();
            // Key of record 984 of type '2' from the previous exercise, shared by the liquidation,
            // event and document tables.
            string chave = " WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND dt_anoempenho = '" + anterior + "' AND nu_empenho = 984 AND tp_restosapagar = '2'";
            using (Mensagens mensagens = new Mensagens())
            using (EscolhaNaListagem escolha = new EscolhaNaListagem("nu_empenho=984", "cd_contadebitada=332110100"))
            {
                frmCadLiqRestosAPagar tela = AbrirPeloBotao<frmCadLiqRestosAPagar>("btnLancamentoLiqRP_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    Clicar(tela, "btnRP");
                    // Choosing the record fills the creditor and offers the full 5.000,00 to
                    // liquidate.
                    Assert.True("Comercial Atalaia Ltda" == Controle<Control>(tela, "txtFornecedor").Text, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("5.000,00", Controle<Control>(tela, "mskValorALiquidar").Text);
                    Texto(tela, "mskDataLiq", "20/03/" + ANO);
                    // Sub-event 1 of event 4 resolves to the name seeded in
                    // RestoNaoProcessadoDeTeste.
                    Texto(tela, "dlSubEvento", "1");
                    Assert.Equal("Liquidação de despesa com material de consumo", Controle<DataList>(tela, "dlSubEvento").SelectedText);
                    TabControl itens = Controle<TabControl>(tela, "paginasItem");
                    itens.SelectedTab = Controle<TabPage>(tela, "tabDocumento");
                    Texto(tela, "dlNota", "7310");
                    Texto(tela, "mskSerie", "1");
                    Texto(tela, "cbbUf", "SE");
                    Texto(tela, "mskDataNota", "18/03/" + ANO);
                    Texto(tela, "mskValorNota", "1.200,00");
                    Clicar(tela, "btnAddDoc");
                    // The 1.200,00 document sets the liquidated value.
                    Assert.True("1.200,00" == Controle<Control>(tela, "mskValorLiq").Text, string.Join(" | ", mensagens.Lidas));
                    itens.SelectedTab = Controle<TabPage>(tela, "tabEventoLiquidacao");
                    // The event item is chosen from the list and given the full 1.200,00.
                    Clicar(tela, "btnItemSubEventoLiq");
                    Texto(tela, "mskValorEvento", "1.200,00");
                    Clicar(tela, "btnAddEventoLiq");
                    Assert.Equal("Material de Consumo", Controle<DataGridView>(tela, "gridViewEventoLiq").Rows[0].Cells["nm_contaDebitada"].Value);
                    Clicar(tela, "btnGravar");

                    // This is the record's first liquidation, so nu_liquidacao is 1. The event row
                    // keeps the credited account and the document row keeps the note number.
                    Assert.True(1200m.Equals(Valor("SELECT vl_liquidacao FROM Liquidacao_restos_apagar" + chave + " AND nu_liquidacao = 1")), string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("213110100", Valor("SELECT cd_contacreditada FROM Evento_liquidacao_restos_apagar" + chave + " AND nu_liquidacao = 1"));
                    Assert.Equal("7310", Valor("SELECT nu_documento FROM Documento_liquidacao_restos_apagar" + chave + " AND nu_liquidacao = 1"));
                    // Saving opens the note, which shows number, date, value, the record line and
                    // the debit/credit pair.
                    string nota = RelatorioAberto();
                    Assert.Contains("Liquidação Nº 1 de 20/03/" + ANO + "   Valor liquidado: 1.200,00", nota);
                    Assert.Contains("RP Não Processado - Empenho Nº 984/" + anterior, nota);
                    Assert.Contains("Eventos: D 332110100 C 213110100 1.200,00", nota);

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "limpeza");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    DataGridView eventos = Controle<DataGridView>(tela, "gridViewEventoLiq");
                    // After returning, the event grid fills later; up to 100 waits of 100 ms let
                    // it load before the checks.
                    for (int i = 0; i < 100 && eventos.Rows.Count == 0; i++) Processar(100);
                    Assert.Equal("1.200,00", Controle<Control>(tela, "mskValorLiq").Text);
                    // 5.000,00 minus the 1.200,00 liquidated leaves 3.800,00.
                    Assert.Equal("3.800,00", Controle<Control>(tela, "mskValorALiquidar").Text);
                    Assert.Equal(1, eventos.Rows.Count);
                    Assert.Equal("Fornecedores a Pagar", eventos.Rows[0].Cells["nm_ContaCreditada"].Value);
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridViewDocumento").Rows.Count);

                    Clicar(tela, "btnExcluir");
                    // Deleting removes the liquidation together with its events.
                    Assert.Null(Valor("SELECT nu_liquidacao FROM Liquidacao_restos_apagar" + chave));
                    Assert.Equal(0L, Convert.ToInt64(Valor("SELECT COUNT(*) FROM Evento_liquidacao_restos_apagar" + chave)));
                }
                finally { Fechar(tela); RestosAPagarDeTeste(); RemoverDotacaoDeTeste(); }
            }
        }

        [Fact]
        public void PagamentoRestosAPagar_DaLiquidacaoPelaContaDoBanco_GravadoImpressoEncontradoEExcluido()
        {
            MesAberto(3);
            string anterior = RestoNaoProcessadoDeTeste();
            // Bank account 111110281 is tied to bank 001, agency 3001, current account 98101 and
            // the record's resource source. Liquidation 1 of 2000 is seeded directly, so the
            // payment has something to pay.
            Contas("111110281|Banco do Brasil c/c 98101|91111");
            Executar("UPDATE Conta_contabil SET cd_banco = '001', cd_agencia = '3001', nu_contacorrente = '98101', cd_fonterecurso = '1500000' WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_contacontabil = '111110281'; " +
                     "REPLACE INTO Banco (cd_banco, nm_banco) VALUES ('001', 'Banco do Brasil'); " +
                     "REPLACE INTO Agencia (nu_cnpj, cd_banco, cd_agencia, nm_agencia) VALUES ('" + CNPJ + "', '001', '3001', 'Centro'); " +
                     "REPLACE INTO Conta_corrente (nu_cnpj, cd_banco, cd_agencia, nu_contacorrente, nm_conta, tp_conta) VALUES ('" + CNPJ + "', '001', '3001', '98101', 'Movimento Geral', '0'); " +
                     "INSERT INTO Liquidacao_restos_apagar (nu_cnpj, dt_ano, dt_anoempenho, nu_empenho, tp_restosapagar, nu_liquidacao, dt_liquidacao, vl_liquidacao, cd_contacontabil, ds_historico) VALUES " +
                     "('" + CNPJ + "', '" + ANO + "', '" + anterior + "', 984, '2', 1, '" + ANO + "-03-05', 2000, '213110100', 'Entrega de fevereiro')");
            // Payment movements are found by unit, the restos flag and the record's creditor, both
            // for the checks and for the cleanup.
            string ug = " WHERE m.nu_cnpj = '" + CNPJ + "' AND m.dt_ano = '" + ANO + "' AND m.fl_restosapagar = 1 AND m.nu_cnpjcpffornecredor = '07526557000100'";
            using (Mensagens mensagens = new Mensagens())
            using (EscolhaNaListagem escolha = new EscolhaNaListagem("nu_liquidacao=1", "nu_empenho=984", "cd_ContaContabil=111110281"))
            {
                frmCadPagamentoRestosAPagar tela = AbrirPeloBotao<frmCadPagamentoRestosAPagar>("btnPagamentoRP_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "mskData", "25/03/" + ANO);
                    Clicar(tela, "btnRP");
                    Assert.True("Comercial Atalaia Ltda" == Controle<Control>(tela, "txtFornecedor").Text, string.Join(" | ", mensagens.Lidas));
                    Clicar(tela, "btnLiquidacao");
                    // Choosing liquidation 1 loads its 2000 as the gross value, shown as 2.000,00.
                    Assert.Equal("2.000,00", Controle<Control>(tela, "mskValorBruto").Text);
                    Clicar(tela, "btnAdicionarLiq");
                    Controle<TabControl>(tela, "paginasItem").SelectedTab = Controle<TabPage>(tela, "tabContaBanco");
                    Clicar(tela, "btnContaBanco");
                    Assert.Equal("111110281", Controle<Control>(tela, "mskContaBanco").Text);
                    Controle<ComboBox>(tela, "cbbTipoDocBanco").SelectedValue = "05";
                    Texto(tela, "mskDocBanco", "5521");
                    Clicar(tela, "btnAdicionarConta");
                    Texto(tela, "dlContaCorrente", "98101");
                    Clicar(tela, "btnGravar");

                    // The credit-nature item of the movement for record 984 carries the paid
                    // value.
                    DataTable pago = Consulta("SELECT m.nu_processo, i.vl_movimentacao FROM Movimentacao_bancaria m JOIN Item_movimentacao_bancaria i ON i.nu_cnpj = m.nu_cnpj AND i.dt_ano = m.dt_ano " +
                                              "AND i.sq_movimentacao = m.sq_movimentacao AND i.fl_natureza = 'C' AND i.nu_empenho = 984" + ug);
                    Assert.True(pago.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal(2000m, pago.Rows[0]["vl_movimentacao"]);
                    // The database function ix_rpValor with 'PAG' must report the same 2000 as
                    // paid.
                    Assert.Equal(2000m, Valor("SELECT ix_rpValor('" + CNPJ + "', '" + ANO + "', '" + anterior + "', 984, '2', 'PAG')"));
                    // The process number is generated on saving and reused for the note text and
                    // the search.
                    string processo = pago.Rows[0]["nu_processo"].ToString();
                    string nota = RelatorioAberto();
                    Assert.Contains("Pagamento Nº " + processo + " de 25/03/" + ANO + "   Valor pago: 2.000,00", nota);
                    Assert.Contains("Empenho Nº 984/" + anterior + "   Liquidação Nº 1", nota);

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", processo);
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    Assert.Equal(processo, Controle<Control>(tela, "mskProcesso").Text);
                    Assert.Equal("Comercial Atalaia Ltda", Controle<Control>(tela, "txtFornecedor").Text);
                    // tabPage1 is shown and messages are processed before the current account
                    // list's text is checked.
                    Controle<TabControl>(tela, "paginasItem").SelectedTab = Controle<TabPage>(tela, "tabPage1");
                    Processar(100);
                    Assert.Equal("Movimento Geral", Controle<DataList>(tela, "dlContaCorrente").SelectedText);

                    Clicar(tela, "btnExcluir");
                    Assert.Null(Valor("SELECT m.sq_movimentacao FROM Movimentacao_bancaria m" + ug));
                }
                finally
                {
                    Fechar(tela);
                    // Items are removed before their movements, joined to the movements the filter
                    // finds.
                    Executar("DELETE i FROM Item_movimentacao_bancaria i JOIN Movimentacao_bancaria m ON m.nu_cnpj = i.nu_cnpj AND m.dt_ano = i.dt_ano AND m.sq_movimentacao = i.sq_movimentacao" + ug + "; DELETE m FROM Movimentacao_bancaria m" + ug);
                    RestosAPagarDeTeste(); RemoverDotacaoDeTeste();
                }
            }
        }

        [Fact]
        public void PagamentoRestosAPagar_DataDoPagamentoInvalida_AvisaSemGravar()
        {
            MesAberto(3);
            string anterior = RestoNaoProcessadoDeTeste();
            Contas("111110281|Banco do Brasil c/c 98101|91111");
            Executar("UPDATE Conta_contabil SET cd_banco = '001', cd_agencia = '3001', nu_contacorrente = '98101', cd_fonterecurso = '1500000' WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_contacontabil = '111110281'; " +
                     "REPLACE INTO Banco (cd_banco, nm_banco) VALUES ('001', 'Banco do Brasil'); " +
                     "REPLACE INTO Agencia (nu_cnpj, cd_banco, cd_agencia, nm_agencia) VALUES ('" + CNPJ + "', '001', '3001', 'Centro'); " +
                     "REPLACE INTO Conta_corrente (nu_cnpj, cd_banco, cd_agencia, nu_contacorrente, nm_conta, tp_conta) VALUES ('" + CNPJ + "', '001', '3001', '98101', 'Movimento Geral', '0'); " +
                     "INSERT INTO Liquidacao_restos_apagar (nu_cnpj, dt_ano, dt_anoempenho, nu_empenho, tp_restosapagar, nu_liquidacao, dt_liquidacao, vl_liquidacao, cd_contacontabil, ds_historico) VALUES " +
                     "('" + CNPJ + "', '" + ANO + "', '" + anterior + "', 984, '2', 1, '" + ANO + "-03-05', 2000, '213110100', 'Entrega de fevereiro')");
            string ug = " WHERE m.nu_cnpj = '" + CNPJ + "' AND m.dt_ano = '" + ANO + "' AND m.fl_restosapagar = 1 AND m.nu_cnpjcpffornecredor = '07526557000100'";
            using (Mensagens mensagens = new Mensagens())
            using (EscolhaNaListagem escolha = new EscolhaNaListagem("nu_liquidacao=1", "nu_empenho=984", "cd_ContaContabil=111110281"))
            {
                frmCadPagamentoRestosAPagar tela = AbrirPeloBotao<frmCadPagamentoRestosAPagar>("btnPagamentoRP_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "mskData", "25/03/" + ANO);
                    Clicar(tela, "btnRP");
                    Clicar(tela, "btnLiquidacao");
                    Clicar(tela, "btnAdicionarLiq");
                    Controle<TabControl>(tela, "paginasItem").SelectedTab = Controle<TabPage>(tela, "tabContaBanco");
                    Clicar(tela, "btnContaBanco");
                    Controle<ComboBox>(tela, "cbbTipoDocBanco").SelectedValue = "05";
                    Texto(tela, "mskDocBanco", "5521");
                    Clicar(tela, "btnAdicionarConta");
                    Texto(tela, "dlContaCorrente", "98101");
                    // Before the date is broken, the payment is complete, with one bank account
                    // row.
                    Assert.True(1 == Controle<DataGridView>(tela, "gridViewConta").Rows.Count, string.Join(" | ", mensagens.Lidas));
                    // a data do pagamento mudada para um dia que não existe, e Gravar clicado sem sair do campo
                    Texto(tela, "mskData", "31/02/" + ANO);
                    Clicar(tela, "btnGravar");

                    // Saving must stop at the invalid-date message: no movement is written, and
                    // Gravar stays enabled for another try.
                    Assert.Contains(mensagens.Lidas, m => m.Contains("Data inválida."));
                    Assert.Null(Valor("SELECT m.sq_movimentacao FROM Movimentacao_bancaria m" + ug));
                    Assert.True(Controle<ToolStrip>(tela, "toolStrip").Items["btnGravar"].Enabled);
                }
                finally
                {
                    Fechar(tela);
                    Executar("DELETE i FROM Item_movimentacao_bancaria i JOIN Movimentacao_bancaria m ON m.nu_cnpj = i.nu_cnpj AND m.dt_ano = i.dt_ano AND m.sq_movimentacao = i.sq_movimentacao" + ug + "; DELETE m FROM Movimentacao_bancaria m" + ug);
                    RestosAPagarDeTeste(); RemoverDotacaoDeTeste();
                }
            }
        }

        #endregion
    }
}
