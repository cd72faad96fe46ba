/*
 * These are interface tests of the accounting screens. Each seeds rows by SQL through Executar,
 * opens a screen through the handler of the button that launches it, and fills and clicks controls
 * by name. It then checks control texts, grid rows or written files. Where a Mensagens block is
 * used, the messages shown (mensagens.Lidas) become the assertion failure text. The screens are
 * closed in finally blocks, and each test deletes its own key rows before inserting them, so a
 * rerun after a failure starts from the same data.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// Contabilidade: a anulação de contas a pagar gravada pela tela e achada na consulta dela, a remessa do
    /// repasse financeiro autorizado escrita pelo botão Gerar remessa e os restos a pagar liquidados na fila de pagamento.
    /// </summary>
    public partial class CTBTests
    {
        [Fact]
        public void AnulacaoContasApagar_GravadaComONumeroDoProcessoEAchadaComOSaldoAAnular()
        {
            // The filter for the managing unit and year of the test, reused by every statement
            // below.
            string ug = "nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'";
            // Payable 9741 is worth 5000 and was issued on 02/05; its annulment and the payable
            // itself are deleted first so the inserts below do not collide with an earlier run.
            Executar("DELETE FROM Anulacao_contas_apagar WHERE " + ug + " AND sq_contasapagar = 9741; DELETE FROM Contas_apagar WHERE " + ug + " AND sq_contasapagar = 9741;" +
                     "REPLACE INTO Fornecedor_credor (nu_cnpj, nu_cnpjcpffornecredor, nm_fornecredor) VALUES ('" + CNPJ + "', '13009717000146', 'Construtora Xingó Ltda');" +
                     "INSERT INTO Contas_apagar (sq_contasapagar, nu_cnpj, dt_ano, nu_contasapagar, dt_emissao, nu_cnpjcpffornecredor, ds_historico, vl_contasapagar, dt_anomes) VALUES " +
                     "(9741, '" + CNPJ + "', '" + ANO + "', 9741, '" + ANO + "-05-02', '13009717000146', 'Manutenção da rede de água', 5000, '" + ANO + "05')");
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadAnulacaoContasApagar tela = AbrirPeloBotao<frmCadAnulacaoContasApagar>("btnAnulacaoContasAPagar_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "mskDataAnulacao", "20/05/" + ANO);
                    // Typing the payable number must load its value and issue date, with 5000
                    // shown in pt-BR format as "5.000,00".
                    Texto(tela, "dlContasApagarABaixar", "9741");
                    Assert.Equal("5.000,00", Controle<Control>(tela, "mskValor").Text);
                    Assert.Equal("02/05/" + ANO, Controle<Control>(tela, "mskDataEmissao").Text);
                    // Annuls 1200 of the 5000.
                    Texto(tela, "mskValor", "1.200,00");
                    Texto(tela, "txtMotivo", "Serviço não prestado");
                    Clicar(tela, "btnGravar");
                    // The recorded annulment is looked up by its value, 1200; a process number
                    // above zero shows that saving assigned one.
                    object processo = Valor("SELECT nu_processo FROM Anulacao_contas_apagar WHERE " + ug + " AND sq_contasapagar = 9741 AND vl_anulacao = 1200");
                    Assert.True(processo != null && Convert.ToInt32(processo) > 0, string.Join(" | ", mensagens.Lidas));

                    // achada pela consulta: o saldo a anular é o valor da conta menos a anulação
                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "9741");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    Assert.Equal(processo.ToString(), Controle<Control>(tela, "mskProcesso").Text);
                    // The balance to annul is 5000 − 1200 = 3800, shown as "3.800,00".
                    Assert.Equal("3.800,00", Controle<Control>(tela, "mskValorAAnular").Text);
                    Assert.Equal("Construtora Xingó Ltda", Controle<Control>(tela, "txtFornecedor").Text);
                }
                finally { Fechar(tela); }
            }
        }

        [Fact]
        public void RepasseFinanceiro_RemessaDaContaPagadoraParaAOrdemBancariaDaInferior()
        {
            // UG_INFERIOR is registered with CNPJ as its superior unit. Its netbanking 72, linked
            // to authorization 9, has one authorized item of 1200 and one unauthorized item of
            // 300. The paying account 55001-9 of the superior unit is authorized to transfer 1200.
            string inf = "nu_cnpj = '" + UG_INFERIOR + "' AND dt_ano = '" + ANO + "'";
            Executar("REPLACE INTO Unid_gestora (nu_cnpj, nm_unidgestora, nu_cnpjsuperior, tp_unidgestora) VALUES ('" + UG_INFERIOR + "', 'Fundo Municipal de Saúde', '" + CNPJ + "', '003');" +
                     "DELETE FROM Item_netbanking WHERE " + inf + "; DELETE FROM Netbanking WHERE " + inf + ";" +
                     "DELETE FROM Conta_corrente_autorizacao_repasse WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "';" +
                     "INSERT INTO Netbanking (nu_cnpj, dt_ano, sq_netbanking, dt_emissao, cd_banco, cd_agencia, nu_contacorrente, ds_netbanking, dt_anomes, nu_solicitacao, " +
                     "fl_bloqueiosolicitacao, nu_autorizacaorepasse, dt_autorizacaorepasse) VALUES " +
                     "('" + UG_INFERIOR + "', '" + ANO + "', 72, '" + ANO + "-03-10', '001', '3344', '77001-2', 'Folha dos agentes de saúde', '" + ANO + "03', 1, 1, 9, '" + ANO + "-03-12');" +
                     "INSERT INTO Item_netbanking (nu_cnpj, dt_ano, sq_netbanking, sq_itemnetbanking, tp_itempagamento, tp_status, vl_pagamento, fl_autorizadosolicitacao) VALUES " +
                     "('" + UG_INFERIOR + "', '" + ANO + "', 72, 1, '1', '1', 1200, 1), ('" + UG_INFERIOR + "', '" + ANO + "', 72, 2, '1', '3', 300, 0);" +
                     "REPLACE INTO Conta_corrente (nu_cnpj, cd_banco, cd_agencia, nu_contacorrente, nm_conta) VALUES ('" + CNPJ + "', '001', '3344', '55001-9', 'Repasses à Saúde');" +
                     "INSERT INTO Conta_corrente_autorizacao_repasse (nu_cnpj, dt_ano, nu_autorizacaorepasse, cd_banco, cd_agencia, nu_contacorrente, vl_repasse) VALUES " +
                     "('" + CNPJ + "', '" + ANO + "', 9, '001', '3344', '55001-9', 1200)");
            // The remittance is searched for in both the temp folder and the chosen folder, so a
            // file written in either one is found and later deleted.
            string pasta = Path.Combine(Path.GetTempPath(), "repasse_ctbe");
            if (Directory.Exists(pasta)) Directory.Delete(pasta, true);
            Directory.CreateDirectory(pasta);
            Func<string[]> remessas = () => Directory.GetFiles(Path.GetTempPath(), "*RepasseFinanceiro_00009_55001-9.txt")
                .Concat(Directory.GetFiles(pasta, "*RepasseFinanceiro_00009_55001-9.txt")).ToArray();
            foreach (string r in remessas()) File.Delete(r);
            try
            {
                using (Mensagens mensagens = new Mensagens())
                {
                    frmNetbankingAprovacaoRepasse tela = AbrirPeloBotao<frmNetbankingAprovacaoRepasse>("btnAutorizarRepasse_Click");
                    try
                    {
                        Texto(tela, "txtBuscar", "9");
                        Clicar(tela, "btnBuscar");
                        Clicar(tela, "btnRetornar");
                        Assert.Equal("9", Controle<Control>(tela, "mskNuAutorizacao").Text);
                        // a pasta escolhida na caixa de pastas (o botão OK clicado de outra linha de execução)
                        Campo<FolderBrowserDialog>(tela, "folderBrowserDialog").SelectedPath = pasta;
                        // Polls up to 100 times at 100 ms for a visible modal form, other than the
                        // screen, that has an OK button (ignoring the '&' mnemonic). It then
                        // clicks that button on the form's own thread through BeginInvoke. An
                        // InvalidOperationException while reading OpenForms only skips that round.
                        System.Threading.Thread ok = new System.Threading.Thread(() =>
                        {
                            for (int i = 0; i < 100; i++)
                            {
                                System.Threading.Thread.Sleep(100);
                                Form caixa;
                                try { caixa = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != tela && f.Modal && f.Visible && Todos(f).OfType<Button>().Any(b => b.Text.Replace("&", "") == "OK")); }
                                catch (InvalidOperationException) { continue; }
                                if (caixa == null) continue;
                                caixa.BeginInvoke((Action)delegate { Todos(caixa).OfType<Button>().First(b => b.Text.Replace("&", "") == "OK").PerformClick(); });
                                return;
                            }
                        });
                        ok.Start();
                        // Clicar returns only after the modal dialog closes; Join then waits for
                        // the helper thread, and Processar runs once more before the screen is
                        // closed.
                        Clicar(tela, "btnGerarRemessas");
                        ok.Join();
                        Processar(100);
                    }
                    finally { Fechar(tela); }
                    string[] remessa = remessas();
                    Assert.True(remessa.Length == 1, string.Join(" | ", mensagens.Lidas));
                    string[] linhas = File.ReadAllLines(remessa[0]);
                    // The file has a header, one detail and a trailer: only the authorized 1200
                    // item is sent, and the 300 item is left out.
                    Assert.Equal(3, linhas.Length);
                    // Header: "0NTO", the CNPJ, authorization 00009, the authorization date as
                    // 1203 plus year, bank 001, agency 03344, and account 55001-9 as digits only,
                    // padded to 12: 000000550019.
                    Assert.StartsWith("0NTO" + CNPJ + "00009" + "1203" + ANO + "001" + "03344" + "000000550019", linhas[0]);
                    // Detail 00001 goes to the lower unit's account 77001-2 (000000770012), then
                    // its CNPJ and its name in upper case.
                    Assert.StartsWith("100001" + "001" + "03344" + "000000770012" + UG_INFERIOR + "FUNDO MUNICIPAL DE SA", linhas[1]);
                    // Characters 70 to 89 hold 1200.00 as 15 digits in cents, followed by "REP"
                    // and netbanking number 72.
                    Assert.Equal("000000000120000REP72", linhas[1].Substring(70, 20));
                    // Trailer: 9, a count of 000001, and the total 1200.00 in cents.
                    Assert.StartsWith("9000001" + "00000000000120000", linhas[2]);
                }
            }
            finally
            {
                // Removes the remittance files and the lower unit even when an assertion fails.
                foreach (string r in remessas()) File.Delete(r);
                Executar("DELETE FROM Unid_gestora WHERE nu_cnpj = '" + UG_INFERIOR + "'");
            }
        }

        [Fact]
        public void OrdemCronologica_FilaComALiquidacaoDeRestosAPagarDaListaEDaFonte()
        {
            // The commitment belongs to the previous year, so it reaches this year as a liquidated
            // unpaid balance; the funding source is registered for the state in
            // frmPrincipal.sg_uf.
            string ug = "nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'", anterior = (int.Parse(ANO) - 1).ToString(), uf = frmPrincipal.sg_uf;
            // The chain is commitment 9751 of 800, balance type '2', liquidation 1 of 800 on
            // 14/02, and a payment queue entry with number 9751.
            Executar("DELETE FROM Empenho WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + anterior + "' AND sq_empenho = 9751;" +
                     "DELETE FROM Restos_apagar WHERE " + ug + " AND nu_empenho = 9751; DELETE FROM Liquidacao_restos_apagar WHERE " + ug + " AND nu_empenho = 9751;" +
                     "DELETE FROM Fila_pagamento WHERE " + ug + " AND sq_processo = 9751; DELETE FROM Dotacao WHERE " + ug + " AND cd_acao = '9751';" +
                     "REPLACE INTO Fonte_recurso (sg_uf, cd_fonterecurso, nm_fonterecurso) VALUES ('" + uf + "', '1500000', 'Recursos Livres');" +
                     "INSERT INTO Dotacao (nu_cnpj, dt_ano, cd_acao, cd_itemdespesa, cd_fonterecurso, sg_uf, vl_saldoinicial, dt_anomes) VALUES ('" + CNPJ + "', '" + ANO + "', '9751', '33903000', '1500000', '" + uf + "', 0, '" + ANO + "01');" +
                     "REPLACE INTO Fornecedor_credor (nu_cnpj, nu_cnpjcpffornecredor, nm_fornecredor) VALUES ('" + CNPJ + "', '13009717000146', 'Construtora Xingó Ltda');" +
                     "INSERT INTO Empenho (nu_cnpj, dt_ano, sq_empenho, nu_empenho, cd_fonterecurso, nu_cnpjcpffornecredor, dt_emissao, vl_empenho, tp_resolucao296tce) VALUES " +
                     "('" + CNPJ + "', '" + anterior + "', 9751, '9751', '1500000', '13009717000146', '" + anterior + "-11-03', 800, 2);" +
                     "INSERT INTO Restos_apagar (nu_cnpj, dt_ano, dt_anoempenho, nu_empenho, tp_restosapagar, cd_fonterecurso, nu_cnpjcpffornecredor, vl_restosapagar) VALUES " +
                     "('" + CNPJ + "', '" + ANO + "', '" + anterior + "', 9751, '2', '1500000', '13009717000146', 800);" +
                     "INSERT INTO Liquidacao_restos_apagar (nu_cnpj, dt_ano, tp_restosapagar, nu_empenho, dt_anoempenho, nu_liquidacao, dt_liquidacao, vl_liquidacao) VALUES " +
                     "('" + CNPJ + "', '" + ANO + "', '2', 9751, '" + anterior + "', 1, '" + ANO + "-02-14', 800);" +
                     "INSERT INTO Fila_pagamento (sq_filapagamento, nu_cnpj, dt_ano, sq_processo, nu_fila, tp_restosapagar, nu_empenho, dt_anorp) VALUES " +
                     "(1, '" + CNPJ + "', '" + ANO + "', 9751, 9751, '2', 9751, '" + anterior + "')");
            frmOrdemCronologica tela = AbrirPeloBotao<frmOrdemCronologica>("btnJustificarPagamento_Click");
            try
            {
                // List 2 and source 1500000 are the tp_restosapagar and cd_fonterecurso given to
                // the seeded rows.
                Texto(tela, "dlLista", "2");
                Texto(tela, "dlFonteRecurso", "1500000");
                DataGridView fila = Controle<DataGridView>(tela, "gvFila");
                Func<DataGridViewRow> resto = () => fila.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells["nu_empenho"].Value) == "9751");
                // The grid can fill after the selection, so the test waits up to 50 × 100 ms for
                // row 9751.
                for (int i = 0; i < 50 && resto() == null; i++) Processar(100);
                Assert.NotNull(resto());
                Assert.Equal("9751", resto().Cells["nu_fila"].Value.ToString());
                // The document text is built from the liquidation number and date: liquidation 1
                // of 14/02 gives "Liq. RP 1 de 14/02/" plus the year.
                Assert.Equal("Liq. RP 1 de 14/02/" + ANO, resto().Cells["doc_liquidacao"].Value.ToString());
                Assert.Equal("Construtora Xingó Ltda", resto().Cells["nm_forneCredor"].Value.ToString());
            }
            finally
            {
                Fechar(tela);
                // Only the allocation is removed here; the other seeded rows stay until the
                // deletes at the start of the next run.
                Executar("DELETE FROM Dotacao WHERE " + ug + " AND cd_acao = '9751'");
            }
        }
    }
}
