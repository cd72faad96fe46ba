/*
 * Seeds bank current account 98777, the accounting account 111110177 linked to it, and two
 * movements dated in the current competence month. It then drives the reconciliation form to pick
 * the uncompensated cheque and save. The saved item is read back by SQL, the reconciliation is
 * found through the search grid by account code, and the stored procedure that lists documents to
 * reconcile is called to confirm the cheque is gone. The movements and the month selection both
 * come from mesCompetencia, read once into mes, so they match.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// Contabilidade II: a conciliação bancária do mês, como o usuário a faz a partir da aba Contabilidade.
    /// </summary>
    public partial class CTBTests
    {
        /// <summary>
        /// Na conta bancária com um depósito de 10.000,00 e um cheque de 1.500,00 no mês, o cheque ainda não compensado é
        /// escolhido entre os documentos a conciliar e gravado; a consulta acha a conciliação com o saldo do livro (8.500,00)
        /// e o do extrato (10.000,00), e o cheque não é mais oferecido.
        /// </summary>
        [Fact]
        public void ConciliacaoBancaria_ChequeNaoCompensadoEscolhidoGravadoEAchado()
        {
            string mes = frmPrincipal.mesCompetencia, anoMes = ANO + mes, uf = frmPrincipal.sg_uf;
            // The reconciliation tables share this WHERE clause, which is keyed by the test
            // account rather than by a sequence number.
            string chave = " WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_contacontabil = '111110177'";
            // Reconciliations and movements 9701 and 9702 from earlier runs are removed first, and
            // REPLACE makes the account rows valid whether or not they exist. Movement 9701 holds
            // the 10,000.00 item with nature D; movement 9702 holds the 1,500.00 item with nature
            // C, document type 01 and number 850001.
            Executar("DELETE FROM Item_conciliacao" + chave + "; DELETE FROM Conciliacao" + chave + "; " +
                     "DELETE FROM Item_movimentacao_bancaria WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_movimentacao IN (9701, 9702); " +
                     "DELETE FROM Movimentacao_bancaria WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_movimentacao IN (9701, 9702); " +
                     "REPLACE INTO Conta_corrente (nu_cnpj, cd_banco, cd_agencia, nu_contacorrente, nm_conta, tp_conta) VALUES ('" + CNPJ + "', '001', '3001', '98777', 'Movimento Conciliado', '0'); " +
                     "REPLACE INTO Conta_contabil (cd_contacontabil, nu_cnpj, dt_ano, nm_contacontabil, fl_recebelanc, sg_uf, cd_banco, cd_agencia, nu_contacorrente) VALUES " +
                     "('111110177', '" + CNPJ + "', '" + ANO + "', 'BB - Movimento Conciliado', 'S', '" + uf + "', '001', '3001', '98777'); " +
                     "INSERT INTO Movimentacao_bancaria (sq_movimentacao, nu_cnpj, dt_ano, dt_movimentacao, tp_operacao, dt_anomes) VALUES " +
                     "(9701, '" + CNPJ + "', '" + ANO + "', '" + ANO + "-" + mes + "-01', '1', '" + anoMes + "'), (9702, '" + CNPJ + "', '" + ANO + "', '" + ANO + "-" + mes + "-02', '2', '" + anoMes + "'); " +
                     "INSERT INTO Item_movimentacao_bancaria (nu_cnpj, dt_ano, sq_movimentacao, sq_itemmovimentacao, fl_natureza, cd_contacontabil, tp_docpagamento, nu_documento, vl_movimentacao) VALUES " +
                     "('" + CNPJ + "', '" + ANO + "', 9701, 1, 'D', '111110177', '08', 'GR-9701', 10000), ('" + CNPJ + "', '" + ANO + "', 9702, 1, 'C', '111110177', '01', '850001', 1500)");
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadConciliacao tela = AbrirPeloBotao<frmCadConciliacao>("btnConciliacaoLanc_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    Controle<ComboBox>(tela, "cbbMes").SelectedItem = _ixvivex.Tauro.Funcoes.MesExtenso(mes);
                    Texto(tela, "mskCContabil", "111110177");
                    // Typing the accounting account must fill in the linked current account taken
                    // from the seeded Conta_contabil row.
                    Assert.Equal("98777", Controle<Control>(tela, "mskCCorrente").Text.Trim());
                    // Book balance: the 10,000.00 deposit minus the 1,500.00 cheque gives
                    // 8,500.00.
                    Assert.True(8500d == double.Parse(Controle<Control>(tela, "mskSaldoLivro").Text), string.Join(" | ", mensagens.Lidas));

                    Controle<ComboBox>(tela, "cbbTipoDoc").SelectedValue = "01";
                    // The EscolhaNaListagem scope covers only the btnDocumento click. The next
                    // assertion checks that document 850001 landed in mskNumeroDoc.
                    using (new EscolhaNaListagem("nu_documento=850001"))
                        Clicar(tela, "btnDocumento");
                    Assert.Equal("850001", Controle<Control>(tela, "mskNumeroDoc").Text.Trim());
                    Clicar(tela, "btnAdicionar");
                    // Adding the uncompensated cheque back to the book balance gives the statement
                    // balance: 8,500.00 + 1,500.00 = 10,000.00.
                    Assert.Equal(10000d, double.Parse(Controle<Control>(tela, "mskSaldoExtrato").Text));
                    Clicar(tela, "btnGravar");

                    DataTable itens = Consulta("SELECT tp_conciliacao, tp_docpagamento, nu_documento, vl_documento FROM Item_conciliacao" + chave);
                    Assert.True(itens.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    // The single stored item must carry type 05 along with the cheque's number and
                    // value.
                    Assert.Equal("05", itens.Rows[0]["tp_conciliacao"]);
                    Assert.Equal("850001", itens.Rows[0]["nu_documento"]);
                    Assert.Equal(1500m, itens.Rows[0]["vl_documento"]);

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "111110177");
                    Clicar(tela, "btnBuscar");
                    DataGridView grade = Controle<DataGridView>(tela, "gridConsulta");
                    Assert.Equal(1, grade.Rows.Count);
                    // The grid row is bound to a DataRowView, so the saved balances are read
                    // straight from its columns.
                    DataRowView achada = (DataRowView)grade.Rows[0].DataBoundItem;
                    Assert.Equal(8500m, achada["vl_saldoLivro"]);
                    Assert.Equal(10000m, achada["vl_saldoExtrato"]);
                    Clicar(tela, "btnRetornar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridViewItem").Rows.Count);
                    // Called with the current account, document type 01 and the year-month, the
                    // procedure must return no row once the cheque is reconciled.
                    Assert.Equal(0, Consulta("CALL pd_ConsDocumentoAConciliar('" + CNPJ + "', '" + ANO + "', '98777', '01', '" + anoMes + "')").Rows.Count);
                }
                finally { Fechar(tela); }
            }
        }
    }
}
