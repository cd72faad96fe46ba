/*
 * Covers two flows. In the transfer flow, a lower management unit requests a transfer for a bank
 * order and the superior unit approves it, naming the source account. In the printed-notes flow,
 * each screen's print handler is called and the printed text is checked for a collection guide
 * bulletin, a guide annulment, a company payment annulment and a document delivery term. Each test
 * first clears and inserts its own rows under reserved keys, opens the screen, fills the fields
 * that pick those rows, and checks the printed text or the stored rows. Globals on frmPrincipal
 * that a test changes are saved beforehand and restored in finally blocks.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// Contabilidade: o repasse financeiro pedido pela unidade inferior e autorizado pela superior, e as notas
    /// impressas da guia de recolhimento, da anulação da guia, da anulação do pagamento da empresa e da entrega de
    /// documentos.
    /// </summary>
    public partial class CTBTests
    {
        /// <summary>
        /// CNPJ of the lower unit; the transfer test registers it under CNPJ as its superior and
        /// removes it at the end.
        /// </summary>
        private const string UG_INFERIOR = "44555666000172";

        #region Repasse financeiro

        [Fact]
        public void RepasseFinanceiro_PedidoPelaInferiorAutorizadoPelaSuperiorComAContaPagadora()
        {
            // Filter for the lower unit's rows in the current year, reused by the deletes and by
            // the final queries.
            string inf = "nu_cnpj = '" + UG_INFERIOR + "' AND dt_ano = '" + ANO + "'";
            // Registers the lower unit with CNPJ as its superior, clears its bank orders and
            // CNPJ's transfer authorizations, then inserts order 71 with two items of 1200 and 300
            // and the bank, agency and account 55001-9 that will fund the transfer.
            Executar("REPLACE INTO Unid_gestora (nu_cnpj, nm_unidgestora, nu_cnpjsuperior, tp_unidgestora) VALUES ('" + UG_INFERIOR + "', 'Fundo Municipal de Saúde', '" + CNPJ + "', '003');" +
                     "DELETE FROM Item_netbanking WHERE " + inf + "; DELETE FROM Netbanking WHERE " + inf + ";" +
                     "DELETE FROM Conta_corrente_autorizacao_repasse WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "';" +
                     "INSERT INTO Netbanking (nu_cnpj, dt_ano, sq_netbanking, dt_emissao, cd_banco, cd_agencia, nu_contacorrente, ds_netbanking, dt_anomes) VALUES " +
                     "('" + UG_INFERIOR + "', '" + ANO + "', 71, '" + ANO + "-03-10', '001', '3344', '77001-2', 'Folha dos agentes de saúde', '" + ANO + "03');" +
                     "INSERT INTO Item_netbanking (nu_cnpj, dt_ano, sq_netbanking, sq_itemnetbanking, tp_itempagamento, tp_status, vl_pagamento) VALUES " +
                     "('" + UG_INFERIOR + "', '" + ANO + "', 71, 1, '1', '1', 1200), ('" + UG_INFERIOR + "', '" + ANO + "', 71, 2, '1', '1', 300);" +
                     "REPLACE INTO Banco (cd_banco, nm_banco) VALUES ('001', 'Banco do Brasil');" +
                     "REPLACE INTO Agencia (nu_cnpj, cd_banco, cd_agencia, nm_agencia) VALUES ('" + CNPJ + "', '001', '3344', 'Centro');" +
                     "REPLACE INTO Conta_corrente (nu_cnpj, cd_banco, cd_agencia, nu_contacorrente, nm_conta) VALUES ('" + CNPJ + "', '001', '3344', '55001-9', 'Repasses à Saúde')");
            // Saved so the unit identity can be switched to the lower unit and switched back in
            // the finally block.
            string cnpj = frmPrincipal.nu_cnpj, superior = frmPrincipal.nu_cnpjSuperior;
            try
            {
                using (Mensagens mensagens = new Mensagens())
                {
                    // a unidade inferior pede o repasse da ordem bancária
                    frmPrincipal.nu_cnpj = UG_INFERIOR;
                    frmPrincipal.nu_cnpjSuperior = CNPJ;
                    try
                    {
                        frmNetBankingPedidoRepasse pedido = AbrirPeloBotao<frmNetBankingPedidoRepasse>("btnSolicitarRepasse_Click");
                        try
                        {
                            Clicar(pedido, "btnIncluir");
                            // Selects bank order 71, the order seeded above.
                            Texto(pedido, "dlNetbanking", "71");
                            // The grid is expected to show one row for order 71; on failure, the
                            // messages read so far are shown.
                            Assert.True(1 == Controle<DataGridView>(pedido, "gvItem").Rows.Count, string.Join(" | ", mensagens.Lidas));
                            Clicar(pedido, "btnGravar");
                            // Saving opens the request report; its title in the printed text is
                            // checked.
                            Assert.Contains("Solicitacao de Repasse", RelatorioAberto());
                            // Saving stores request number 1 on order 71; the approval step below
                            // looks it up by that number.
                            Assert.Equal(1, Valor("SELECT nu_solicitacao FROM Netbanking WHERE " + inf + " AND sq_netbanking = 71"));
                        }
                        finally { Fechar(pedido); }
                    }
                    finally
                    {
                        // Restored before the approval screen opens, because approval is done as
                        // the superior unit.
                        frmPrincipal.nu_cnpj = cnpj;
                        frmPrincipal.nu_cnpjSuperior = superior;
                    }

                    // a superior aceita os pagamentos e informa a conta de que sai o repasse
                    frmNetbankingAprovacaoRepasse aprovacao = AbrirPeloBotao<frmNetbankingAprovacaoRepasse>("btnAutorizarRepasse_Click");
                    try
                    {
                        Clicar(aprovacao, "btnIncluir");
                        // The lower unit and request 1 together pick which request's items fill
                        // the grid.
                        Texto(aprovacao, "dlOrgao", UG_INFERIOR);
                        Texto(aprovacao, "dlSolicitacao", "1");
                        // Both seeded items are expected in the approval grid.
                        Assert.True(2 == Controle<DataGridView>(aprovacao, "gvItem").Rows.Count, string.Join(" | ", mensagens.Lidas));
                        Controle<CheckBox>(aprovacao, "chkTodos").Checked = true;
                        Clicar(aprovacao, "btnAceitar");
                        // Accepting every item adds 1200 + 300, shown as "1.500,00".
                        Assert.Equal("1.500,00", Controle<Control>(aprovacao, "mskValorAceito").Text);
                        // The source account is entered on its own tab, so that tab is selected
                        // first.
                        Controle<TabControl>(aprovacao, "paginasItem").SelectedTab = Controle<TabPage>(aprovacao, "tabContaOrigemRepasse");
                        Texto(aprovacao, "dlContaOrigem", "55001-9");
                        // The full accepted amount comes out of account 55001-9 as a single entry.
                        Texto(aprovacao, "mskValor", "1.500,00");
                        Clicar(aprovacao, "btnAdicionar");
                        Assert.True(1 == Controle<DataGridView>(aprovacao, "gridViewItem").Rows.Count, string.Join(" | ", mensagens.Lidas));
                        Clicar(aprovacao, "btnGravar");
                        Assert.Contains("Autorização", RelatorioAberto());
                    }
                    finally { Fechar(aprovacao); }
                    // Both items must be flagged as authorized. The literals 2L, 1500m and 1 match
                    // the boxed types the assertions compare against.
                    Assert.Equal(2L, Valor("SELECT COUNT(*) FROM Item_netbanking WHERE " + inf + " AND fl_autorizadosolicitacao = 1"));
                    // The authorization row records 1500 against the account chosen as the source.
                    Assert.Equal(1500m, Valor("SELECT vl_repasse FROM Conta_corrente_autorizacao_repasse WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND nu_contacorrente = '55001-9'"));
                    // Order 71 is linked to authorization number 1.
                    Assert.Equal(1, Valor("SELECT nu_autorizacaorepasse FROM Netbanking WHERE " + inf + " AND sq_netbanking = 71"));
                }
            }
            finally { Executar("DELETE FROM Unid_gestora WHERE nu_cnpj = '" + UG_INFERIOR + "'"); }
        }

        #endregion

        #region Notas impressas

        /// <summary>
        /// Imprime pela tela (o clique do botão Imprimir) e devolve o texto da nota.
        /// </summary>
        private static string ImprimirNota(Form tela)
        {
            // Calls the screen's private click handler by reflection with a null sender and empty
            // event args. If the handler does not exist, GetMethod returns null and Invoke throws;
            // exceptions raised inside the handler come back wrapped in TargetInvocationException.
            tela.GetType().GetMethod("btnImprimir_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(tela, new object[] { null, System.EventArgs.Empty });
            // Processing runs before reading, so the report that was opened is available to
            // RelatorioAberto.
            Processar(100);
            return RelatorioAberto();
        }

        [Fact]
        public void GuiaRecolhimento_BoletimDiarioDeArrecadacaoDaContaNoDia()
        {
            string uf = frmPrincipal.sg_uf;
            // Guide 9701 is recreated with one revenue item of 85000 on account 66001-3, dated
            // 14/04. Its revenue item, funding source and bank account are written with REPLACE so
            // they can already exist.
            Executar("DELETE FROM Item_guia_recolhimento WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_guiarecolhimento = 9701;" +
                     "DELETE FROM Guia_recolhimento WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_guiarecolhimento = 9701;" +
                     "REPLACE INTO Item_receita (nu_cnpj, dt_ano, cd_itemreceita, nm_itemreceita, fl_recebelanc, sg_uf) VALUES ('" + CNPJ + "', '" + ANO + "', '17180121', 'Cota-Parte do FPM', '1', '" + uf + "');" +
                     "REPLACE INTO Fonte_recurso (sg_uf, cd_fonterecurso, nm_fonterecurso) VALUES ('" + uf + "', '1500000', 'Recursos Livres');" +
                     "REPLACE INTO Conta_corrente (nu_cnpj, cd_banco, cd_agencia, nu_contacorrente, nm_conta) VALUES ('" + CNPJ + "', '001', '3344', '66001-3', 'Arrecadação FPM');" +
                     "INSERT INTO Guia_recolhimento (sq_guiarecolhimento, nu_cnpj, dt_ano, nu_processo, dt_emissao, cd_itemreceita, vl_guia, cd_banco, cd_agencia, nu_contacorrente, dt_anomes) VALUES " +
                     "(9701, '" + CNPJ + "', '" + ANO + "', '9701', '" + ANO + "-04-14', '17180121', 85000, '001', '3344', '66001-3', '" + ANO + "04');" +
                     "INSERT INTO Item_guia_recolhimento (nu_cnpj, dt_ano, sq_guiarecolhimento, cd_itemreceita, sg_uf, cd_fonterecurso, vl_recolhimento) VALUES " +
                     "('" + CNPJ + "', '" + ANO + "', 9701, '17180121', '" + uf + "', '1500000', 85000)");
            frmCadRecolhimento tela = AbrirPeloBotao<frmCadRecolhimento>("btnGuiaRecolhimento_Click");
            try
            {
                // The date, account, bank and agency entered here are the seeded guide's values,
                // so the bulletin for that day and account includes guide 9701.
                Texto(tela, "mskDataRecolhimento", "14/04/" + ANO);
                // The account is chosen by setting SelectedValue on the list control directly
                // instead of typing into it.
                Controle<_ixvivex.Tauro.Components.DataList>(tela, "dlContaCorrente").SelectedValue = "66001-3";
                Texto(tela, "mskBanco", "001");
                Texto(tela, "mskAgencia", "3344");
                string boletim = ImprimirNota(tela);
                Assert.Contains("Boletim Diário de Arrecadação", boletim);
                Assert.Contains("Guia 9701", boletim);
                Assert.Contains("Cota-Parte do FPM", boletim);
                Assert.Contains("85.000,00", boletim);
            }
            finally { Fechar(tela); }
        }

        [Fact]
        public void AnulacaoGuiaRecolhimento_NotaDaAnulacaoComAReceitaDevolvida()
        {
            string uf = frmPrincipal.sg_uf;
            string ug = "nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'";
            // Clears annulment 9702 by key and by process number, then recreates guide 9702 of
            // 85000 and an annulment of 1250 on it with one revenue item.
            Executar("DELETE FROM Item_anulacao_receita WHERE " + ug + " AND sq_anulacaorec = 9702; DELETE FROM Anulacao_receita WHERE " + ug + " AND (sq_anulacaorec = 9702 OR nu_processo = '9702');" +
                     "DELETE FROM Guia_recolhimento WHERE " + ug + " AND sq_guiarecolhimento = 9702;" +
                     "REPLACE INTO Item_receita (nu_cnpj, dt_ano, cd_itemreceita, nm_itemreceita, fl_recebelanc, sg_uf) VALUES ('" + CNPJ + "', '" + ANO + "', '17180121', 'Cota-Parte do FPM', '1', '" + uf + "');" +
                     "INSERT INTO Guia_recolhimento (sq_guiarecolhimento, nu_cnpj, dt_ano, nu_processo, dt_emissao, cd_itemreceita, vl_guia, cd_banco, cd_agencia, nu_contacorrente, dt_anomes) VALUES " +
                     "(9702, '" + CNPJ + "', '" + ANO + "', '9702', '" + ANO + "-04-14', '17180121', 85000, '001', '3344', '66001-3', '" + ANO + "04');" +
                     "INSERT INTO Anulacao_receita (sq_anulacaorec, nu_cnpj, dt_ano, nu_processo, sq_guiarecolhimento, dt_anulacao, vl_anulacao, ds_motivo, dt_anomes) VALUES " +
                     "(9702, '" + CNPJ + "', '" + ANO + "', '9702', 9702, '" + ANO + "-04-20', 1250, 'Crédito em duplicidade', '" + ANO + "04');" +
                     "INSERT INTO Item_anulacao_receita (nu_cnpj, dt_ano, sq_anulacaorec, cd_itemreceita, sg_uf, cd_fonterecurso, vl_anulacao) VALUES ('" + CNPJ + "', '" + ANO + "', 9702, '17180121', '" + uf + "', '1500000', 1250)");
            frmCadAnulacaoRecolhimento tela = AbrirPeloBotao<frmCadAnulacaoRecolhimento>("btnAnulacaoReceita_Click");
            try
            {
                // The screen is addressed by the annulment's process number "9702".
                Texto(tela, "mskProcesso", "9702");
                string nota = ImprimirNota(tela);
                Assert.Contains("Nota de Anulação de Guia de Recolhimento", nota);
                // The amount annulled is the seeded 1250, printed as "1.250,00".
                Assert.Contains("Valor anulado: 1.250,00", nota);
                Assert.Contains("Crédito em duplicidade", nota);
                Assert.Contains("Cota-Parte do FPM", nota);
            }
            finally { Fechar(tela); }
        }

        [Fact]
        public void AnulacaoPagamentoEmpresa_NotaComOPagamentoEAContaAPagar()
        {
            string ug = "nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'";
            // Payable 9703 gets one payment of 7300 (document "TED 4411") and an annulment of 300
            // whose process number, 973, is not the same as its key 9703.
            Executar("DELETE FROM Anulacao_pagamento_empresa WHERE " + ug + " AND (nu_processo = 973 OR sq_anulacaopag = 9703); DELETE FROM Nota_pagamento_empresa WHERE " + ug + " AND sq_notapagamento = 9703;" +
                     "DELETE FROM Contas_apagar WHERE " + ug + " AND sq_contasapagar = 9703;" +
                     "REPLACE INTO Fornecedor_credor (nu_cnpj, nu_cnpjcpffornecredor, nm_fornecredor) VALUES ('" + CNPJ + "', '13009717000146', 'Construtora Xingó Ltda');" +
                     "INSERT INTO Contas_apagar (sq_contasapagar, nu_cnpj, dt_ano, nu_contasapagar, dt_emissao, nu_cnpjcpffornecredor, ds_historico) VALUES " +
                     "(9703, '" + CNPJ + "', '" + ANO + "', 9703, '" + ANO + "-05-02', '13009717000146', 'Manutenção da rede de água');" +
                     "INSERT INTO Nota_pagamento_empresa (sq_notapagamento, nu_cnpj, dt_ano, dt_anocontasapagar, sq_contasapagar, nu_processo, nu_documento, vl_documento, dt_pagamento) VALUES " +
                     "(9703, '" + CNPJ + "', '" + ANO + "', '" + ANO + "', 9703, 9703, 'TED 4411', 7300, '" + ANO + "-05-10');" +
                     "INSERT INTO Anulacao_pagamento_empresa (sq_anulacaopag, nu_cnpj, dt_ano, dt_anopagamento, sq_notapagamento, nu_processo, dt_anulacao, vl_anulacao, ds_motivo, dt_anomes, dt_anocontasapagar, sq_contasapagar) VALUES " +
                     "(9703, '" + CNPJ + "', '" + ANO + "', '" + ANO + "', 9703, 973, '" + ANO + "-05-12', 300, 'Juros pagos a maior', '" + ANO + "05', '" + ANO + "', 9703)");
            string tipo = frmPrincipal.tp_UnidGestora;
            // The unit type is set to "005" before the screen opens and restored in finally, even
            // when opening fails.
            frmPrincipal.tp_UnidGestora = "005";
            try
            {
                frmCadAnulacaoPagamentoEmpresa tela = AbrirPeloBotao<frmCadAnulacaoPagamentoEmpresa>("btnAnulacaoNotaPagamentoEmpresa_Click");
                try
                {
                    // The screen is addressed by process 973, not by key 9703.
                    Texto(tela, "mskProcesso", "973");
                    // The date typed is the seeded annulment date, 12/05.
                    Texto(tela, "mskDataAnulacao", "12/05/" + ANO);
                    string nota = ImprimirNota(tela);
                    Assert.Contains("Nota de Anulação do Pagamento", nota);
                    // The annulled amount is the seeded 300; the supplier and document come from
                    // the linked payable and payment.
                    Assert.Contains("Valor anulado: 300,00", nota);
                    Assert.Contains("Construtora Xingó Ltda", nota);
                    Assert.Contains("TED 4411", nota);
                }
                finally { Fechar(tela); }
            }
            finally { frmPrincipal.tp_UnidGestora = tipo; }
        }

        [Fact]
        public void EntregaDocumentos_TermoComOsDocumentosDoProcesso()
        {
            // Clears process 9704's payment queue and inserts one document, 3381, of 4200 from the
            // supplier registered by REPLACE.
            Executar("DELETE FROM Fila_pagamento WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_processo = 9704;" +
                     "REPLACE INTO Fornecedor_credor (nu_cnpj, nu_cnpjcpffornecredor, nm_fornecredor) VALUES ('" + CNPJ + "', '13009717000146', 'Construtora Xingó Ltda');" +
                     "INSERT INTO Fila_pagamento (sq_filapagamento, nu_cnpj, dt_ano, sq_processo, nu_fila, tp_documento, nu_documento, nu_serie, dt_emissao, vl_documento, nu_cnpjcpffornecredor) VALUES " +
                     "(1, '" + CNPJ + "', '" + ANO + "', 9704, 12, '05', '3381', '1', '" + ANO + "-06-03', 4200, '13009717000146')");
            // Unlike the other notes, this screen is created directly instead of through a button
            // on the main form.
            frmCadEntrega tela = Abrir(new frmCadEntrega());
            try
            {
                // The private field sqProcesso is set to 9704 by reflection so the print handler
                // reads the queue rows seeded for that process; the boxed int must be assignable
                // to the field's type.
                tela.GetType().GetField("sqProcesso", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(tela, 9704);
                string termo = ImprimirNota(tela);
                Assert.Contains("Termo de Entrega de Documentos", termo);
                // The seeded document 3381 is expected to print as a Nota Fiscal line.
                Assert.Contains("Nota Fiscal   Nº 3381", termo);
                Assert.Contains("Construtora Xingó Ltda", termo);
                // The document value of 4200 is printed as "4.200,00".
                Assert.Contains("4.200,00", termo);
            }
            finally { Fechar(tela); }
        }

        #endregion
    }
}
