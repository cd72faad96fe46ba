/*
 * Seeds a fixed March financial movement under reserved keys, then drives the financial reports
 * screen and the receipt issuing screen the way a user would. MovimentoFinanceiroDeMarco clears
 * and then inserts rows for bank movements, a payable with its payment, annulment and receipt, a
 * loose cheque, a reconciliation item, a compensated document, a transfer authorization and a
 * receivable, all scoped by CNPJ and ANO. The first test runs that seeding, opens the reports form
 * in March, prints every report option and looks for expected lines in each printed text. The
 * second test opens the receipt screen in month 13 and waits for its month list to become enabled.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Contabilis;
using Xunit;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    public partial class CTBTests
    {
        #region Relatórios financeiros

        /// <summary>
        /// Movimento financeiro de março: transferência, repasses concedido e recebido, conta a pagar paga em parte,
        /// anulada em parte e com recibo, cheque avulso, conciliação, compensação, autorização de repasse e crédito a receber.
        /// </summary>
        private static void MovimentoFinanceiroDeMarco()
        {
            // Called with 3 to match the March dates used by most of the rows inserted below.
            MesAberto(3);
            // Each argument packs an account code and name separated by pipes; the three codes are
            // the accounts the bank movement items below post to.
            Contas("111110281|Banco do Brasil c/c 4521-7|91111", "111110282|Caixa Econômica c/c 3310-2|91111", "351110100|Repasses à Câmara|93511");
            // u is the quoted CNPJ and ANO pair spliced into VALUES tuples, and ug is the same
            // pair as a WHERE filter used by every DELETE.
            string u = "'" + CNPJ + "', '" + ANO + "'";
            string ug = "nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'";
            // One batch first deletes everything under the reserved keys (9601 and 9611 to 9614)
            // and then inserts fresh rows, so each run starts from the same data. Worked balance
            // for 111110281: 10000 debited in February, then credits of 1234.56 (transfer 9612)
            // and 777 (9613) in March, so 10000 − 2011.56 = 7988.44. Payable 9601: 3210 issued,
            // 1000 paid, 210 annulled, leaving 2000.
            Executar("DELETE FROM Item_movimentacao_bancaria WHERE " + ug + " AND sq_movimentacao BETWEEN 9611 AND 9614; DELETE FROM Movimentacao_bancaria WHERE " + ug + " AND sq_movimentacao BETWEEN 9611 AND 9614; " +
                     "DELETE FROM Contas_apagar WHERE " + ug + " AND sq_contasapagar = 9601; DELETE FROM Nota_pagamento_empresa WHERE " + ug + " AND sq_contasapagar = 9601; " +
                     "DELETE FROM Anulacao_contas_apagar WHERE " + ug + " AND sq_anulacao = 9601; DELETE FROM Recibo_empresa WHERE " + ug + " AND sq_contasapagar = 9601; " +
                     "DELETE FROM Cheque_avulso WHERE " + ug + " AND nu_cheque = '9601'; DELETE FROM Item_conciliacao WHERE " + ug + " AND cd_contacontabil = '111110281'; " +
                     "DELETE FROM Documento_compensado WHERE " + ug + " AND nu_documento = '9601'; DELETE FROM Conta_corrente_autorizacao_repasse WHERE " + ug + " AND nu_autorizacaorepasse = 9601; " +
                     "DELETE FROM Credito_areceber WHERE " + ug + " AND sq_creditoareceber = 9601; DELETE FROM Item_credito_areceber WHERE " + ug + " AND sq_creditoareceber = 9601; " +
                     "DELETE FROM Item_netbanking WHERE " + ug + " AND sq_netbanking = 9601; DELETE FROM Netbanking WHERE " + ug + " AND sq_netbanking = 9601; " +
                     "REPLACE INTO Fornecedor_credor (nu_cnpj, nu_cnpjcpffornecredor, nm_fornecredor) VALUES ('" + CNPJ + "', '45997418000153', 'Papelaria Serigy Ltda'); " +
                     "INSERT INTO Movimentacao_bancaria (sq_movimentacao, nu_cnpj, dt_ano, nu_processo, dt_movimentacao, tp_operacao, ds_movimentacao, nu_cnpjcpffornecredor, dt_anomes) VALUES " +
                     "(9611, " + u + ", '9611001', '" + ANO + "-02-10', '3', 'Aporte inicial', NULL, '" + ANO + "02'), " +
                     "(9612, " + u + ", '9612001', '" + ANO + "-03-05', '3', 'Transferência para a Caixa', NULL, '" + ANO + "03'), " +
                     "(9613, " + u + ", '9613001', '" + ANO + "-03-10', '5', 'Duodécimo de março', '45997418000153', '" + ANO + "03'), " +
                     "(9614, " + u + ", '9614001', '" + ANO + "-03-12', '6', 'Repasse do FUNDEB', NULL, '" + ANO + "03'); " +
                     "INSERT INTO Item_movimentacao_bancaria (nu_cnpj, dt_ano, sq_movimentacao, sq_itemmovimentacao, fl_natureza, cd_contacontabil, vl_movimentacao, tp_docpagamento, nu_documento) VALUES " +
                     "(" + u + ", 9611, 1, 'D', '111110281', 10000, '05', '1'), (" + u + ", 9611, 2, 'C', '351110100', 10000, '05', '1'), " +
                     "(" + u + ", 9612, 1, 'D', '111110282', 1234.56, '05', '2'), (" + u + ", 9612, 2, 'C', '111110281', 1234.56, '05', '2'), " +
                     "(" + u + ", 9613, 1, 'D', '351110100', 777, '05', '3'), (" + u + ", 9613, 2, 'C', '111110281', 777, '05', '3'), " +
                     "(" + u + ", 9614, 1, 'D', '111110282', 555, '05', '4'), (" + u + ", 9614, 2, 'C', '351110100', 555, '05', '4'); " +
                     "INSERT INTO Contas_apagar (sq_contasapagar, nu_cnpj, dt_ano, nu_contasapagar, dt_emissao, nu_cnpjcpffornecredor, ds_historico, vl_contasapagar, dt_anomes) VALUES " +
                     "(9601, " + u + ", 9601, '" + ANO + "-03-02', '45997418000153', 'Material de expediente', 3210, '" + ANO + "03'); " +
                     "INSERT INTO Nota_pagamento_empresa (sq_notapagamento, nu_cnpj, dt_ano, dt_anocontasapagar, sq_contasapagar, nu_processo, tp_docpagamento, nu_documento, vl_documento, cd_banco, cd_agencia, nu_contacorrente, dt_pagamento, ds_historico, dt_anomes) VALUES " +
                     "(1, " + u + ", '" + ANO + "', 9601, 9601002, '05', '55', 1000, '001', '4521', '7788-1', '" + ANO + "-03-20', 'Primeira parcela', '" + ANO + "03'); " +
                     "INSERT INTO Netbanking (sq_netbanking, nu_cnpj, dt_ano, dt_emissao, cd_banco, cd_agencia, nu_contacorrente, dt_anomes) VALUES (9601, " + u + ", '" + ANO + "-03-20', '001', '4521', '7788-1', '" + ANO + "03'); " +
                     "INSERT INTO Item_netbanking (sq_netbanking, nu_cnpj, dt_ano, sq_itemnetbanking, tp_itempagamento, tp_status, sq_contasapagar, dt_anocontasapagar, cd_bancodestino, cd_agenciadestino, nu_contacorrentedestino, vl_pagamento) VALUES " +
                     "(9601, " + u + ", 1, 'CAP', '1', 9601, '" + ANO + "', '001', '3001', '55501', 1000); " +
                     "INSERT INTO Anulacao_contas_apagar (sq_anulacao, nu_cnpj, dt_ano, dt_anocontasapagar, sq_contasapagar, nu_processo, dt_anulacao, vl_anulacao, ds_motivo, dt_anomes) VALUES " +
                     "(9601, " + u + ", '" + ANO + "', 9601, 9601003, '" + ANO + "-03-25', 210, 'Item não entregue', '" + ANO + "03'); " +
                     "INSERT INTO Recibo_empresa (nu_cnpj, dt_ano, sq_contasapagar, sq_recibo, nu_recibo, dt_emissao, vl_recibo) VALUES (" + u + ", 9601, 1, 'R-9601', '" + ANO + "-03-20', 1000); " +
                     "INSERT INTO Cheque_avulso (nu_cnpj, dt_ano, cd_banco, cd_agencia, nu_contacorrente, nu_cheque, nu_cnpjcpffornecredor, vl_bruto, vl_iss, dt_cheque) VALUES (" + u + ", '001', '4521', '7788-1', '9601', '45997418000153', 450, 50, '" + ANO + "-03-15'); " +
                     "INSERT INTO Item_conciliacao (nu_cnpj, dt_ano, cd_contacontabil, dt_mesreferencia, sq_itemconciliacao, tp_docpagamento, nu_documento, ds_documento, dt_documento, tp_conciliacao, vl_documento) VALUES " +
                     "(" + u + ", '111110281', '03', 1, '05', '3', 'Repasse não debitado', '" + ANO + "-03-10', 'C', 777); " +
                     "INSERT INTO Documento_compensado (nu_cnpj, dt_ano, cd_banco, cd_agencia, nu_contacorrente, tp_docpagamento, nu_documento, dt_documento, vl_documento, dt_compensacao) VALUES (" + u + ", '001', '4521', '7788-1', '05', '9601', '" + ANO + "-03-15', 450, '" + ANO + "-03-18'); " +
                     "INSERT INTO Conta_corrente_autorizacao_repasse (nu_cnpj, dt_ano, cd_banco, cd_agencia, nu_contacorrente, nu_autorizacaorepasse, vl_repasse) VALUES (" + u + ", '001', '4521', '7788-1', 9601, 888); " +
                     "INSERT INTO Credito_areceber (sq_creditoareceber, nu_cnpj, dt_ano, nu_contrato, dt_contrato, vl_contrato, nu_cnpjcpffornecredor, ds_historico, dt_anomes) VALUES (9601, " + u + ", '96/" + ANO + "', '" + ANO + "-03-01', 2400, '45997418000153', 'Cessão de espaço', '" + ANO + "03'); " +
                     "INSERT INTO Item_credito_areceber (nu_cnpj, dt_ano, sq_creditoareceber, sq_itemcreditoareceber, nu_parcela, nu_documento, vl_documento, dt_vencimento) VALUES (" + u + ", 9601, 1, 1, 'P1', 1200, '" + ANO + "-04-10')");
        }

        /// <summary>
        /// Cada relatório da tela de relatórios financeiros (as duas abas) imprime do seu modelo com o movimento de março:
        /// o extrato com a transferência, a relação bancária com o saldo, as contas a pagar com o pago, o anulado e o saldo.
        /// </summary>
        [Fact]
        public void RelatoriosFinanceiros_CadaRelatorioImprimeDoSeuModelo()
        {
            // Seeding runs before the screen opens so the form sees the March rows when it loads.
            MovimentoFinanceiroDeMarco();
            // The global competence is saved, forced to "03" only while the form is built, and
            // restored right after it opens, so later tests see the previous value.
            string competencia = frmPrincipal.mesCompetencia;
            frmPrincipal.mesCompetencia = "03";
            frmRelatorioFinanceiro tela = AbrirPeloBotao<frmRelatorioFinanceiro>("btnRelFinanceiro_Click");
            frmPrincipal.mesCompetencia = competencia;
            try
            {
                // The tab control is needed because each report option lives on a tab page that
                // must be selected before it is used.
                System.Windows.Forms.TabControl abas = Controle<System.Windows.Forms.TabControl>(tela, "tabRelatorios");
                // Collects the printed text of each report, keyed by the report file name held in
                // the option's Tag.
                Dictionary<string, string> impressos = new Dictionary<string, string>();
                // Message boxes raised while printing are collected here; each report is expected
                // to raise none.
                using (Mensagens mensagens = new Mensagens())
                {
                    // Only radio buttons whose Tag is a string ending in ".frx" count as report
                    // options; a null or non-string Tag becomes "" and is skipped. ToList fixes
                    // the set before tabs and selections start changing.
                    foreach (RadioButton opcao in Todos(tela).OfType<RadioButton>().Where(r => (r.Tag as string ?? "").EndsWith(".frx")).ToList())
                    {
                        // The cast requires each option's direct parent to be a TabPage; any other
                        // parent would throw InvalidCastException.
                        abas.SelectedTab = (TabPage)opcao.Parent;
                        opcao.Checked = true;
                        ComboBox mes = Controle<ComboBox>(tela, "cbbMes");
                        // Selects the item equal to the month name for "03"; if no item matches,
                        // IndexOf returns -1, which clears the selection.
                        mes.SelectedIndex = mes.Items.IndexOf(_ixvivex.Tauro.Funcoes.MesExtenso("03"));
                        Clicar(tela, "btnImprimir");
                        // A later option with the same Tag would overwrite an earlier entry in the
                        // dictionary.
                        impressos[(string)opcao.Tag] = RelatorioAbertoEmSegundoPlano();
                        // The failure text names the report and joins every message that was read,
                        // so a failing report can be identified.
                        Assert.True(mensagens.Lidas.Count == 0, opcao.Tag + ": " + string.Join(" | ", mensagens.Lidas));
                    }
                }
                // Checked after the loop so every report is printed even when an earlier one
                // turned out empty.
                foreach (KeyValuePair<string, string> impresso in impressos)
                    Assert.True(!impresso.Value.Contains("Não há movimento"), impresso.Key + ": " + impresso.Value);
                // The extract line comes from movement 9612: date 05/03, process 9612001 and its
                // description.
                Assert.Contains("111110281 Banco do Brasil c/c 4521-7   05/03/" + ANO + "   9612001   Transferência   Transferência para a Caixa", impressos["relExtratoContaCorrente.frx"]);
                Assert.Contains("111110281 Banco do Brasil c/c 4521-7", impressos["relContaBanco.frx"]);
                // The four figures agree with the seeded 10000 debit, the 1234.56 + 777 = 2011.56
                // credits and the 7988.44 balance.
                Assert.Contains("10.000,00   0,00   2.011,56   7.988,44", impressos["relContaBanco.frx"]);
                // Payable 9601 row: 3210 total, 1000 paid, 210 annulled and 2000 left (3210 − 1000
                // − 210).
                Assert.Contains("9601   02/03/" + ANO + "   Papelaria Serigy Ltda      Material de expediente   3.210,00   1.000,00   210,00   2.000,00", impressos["relContasAPagar.frx"]);
                Assert.Contains("Papelaria Serigy Ltda", impressos["relNotaRepasseConcedido.frx"]);
                // Borderô row built from Netbanking 9601 and its single item: source account
                // 001/4521/7788-1, item type CAP, destination 001/3001/55501, with 1000 paid.
                Assert.Contains("9601   20/03/" + ANO + "   001/4521/7788-1   CAP   9601      Papelaria Serigy Ltda   001/3001/55501   1.000,00   0,00   1.000,00", impressos["relBordero.frx"]);
                Assert.Contains("Demonstrativo de Conta Bancária - Sintético", impressos["relRelacaoBancariaSintetica.frx"]);
            }
            finally { Fechar(tela); }
        }

        /// <summary>
        /// Com a competência no mês do ano encerrado (13), a emissão de recibos abre nesse mês, sem erro, e libera a
        /// lista dos meses quando a consulta dos cheques termina.
        /// </summary>
        [Fact]
        public void RecibosEmitidos_CompetenciaEncerrada_AbreNoMesEncerrado()
        {
            // The previous competence is kept so it can be restored once the form has opened.
            string competencia = frmPrincipal.mesCompetencia;
            frmPrincipal.mesCompetencia = "13";
            // Messages are collected from before the form opens, so errors raised during loading
            // also fail the test.
            using (Mensagens mensagens = new Mensagens())
            {
                frmEmissaoRecibo tela = AbrirPeloBotao<frmEmissaoRecibo>("btnEmissaoCheque_Click");
                // Restored right after opening, since only the form's start has to see month 13.
                frmPrincipal.mesCompetencia = competencia;
                try
                {
                    ComboBox mes = Controle<ComboBox>(tela, "cbbMes");
                    // Polls up to 100 rounds of Processar(100) until the month list is enabled; if
                    // it never is, the loop simply ends and the Enabled assertion fails.
                    for (int i = 0; i < 100 && !mes.Enabled; i++) Processar(100);
                    Assert.True(mensagens.Lidas.Count == 0, string.Join(" | ", mensagens.Lidas));
                    // The selected item must be the month name produced for "13", meaning the
                    // screen opened in the closed-year month.
                    Assert.Equal(_ixvivex.Tauro.Funcoes.MesExtenso("13"), mes.SelectedItem);
                    Assert.True(mes.Enabled);
                }
                finally { Fechar(tela); }
            }
        }

        #endregion
    }
}
