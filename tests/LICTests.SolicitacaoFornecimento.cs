/*
 * Drives the supply-request screen from start to finish against the database. Rows are seeded for
 * one commitment with a single item, and the screen is opened through the main window. A request
 * for part of that item is saved, read back by SQL, found again through the consultation tab and
 * deleted. Every seeded key comes from EMPENHO_SF or the shared CNPJ and ANO, so
 * LimparSolicitacaoFornecimento can remove what the test made both before it starts and in the
 * finally block.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using _ixvivex.Tauro.Components;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// Solicitação de fornecimento: sobre os itens de um empenho, gravada pela tela como a janela principal a abre,
    /// com a quantidade pedida de um item, achada de novo na consulta e excluída.
    /// </summary>
    public partial class LICTests
    {
        /// <summary>
        /// Serves at once as sq_empenho, nu_empenho, sector key and employee registration. The
        /// string literals '9725' and '97' in the SQL must stay in step with it if it changes.
        /// </summary>
        private const int EMPENHO_SF = 9725;

        /// <summary>
        /// Runs both before and after the test, so a run that failed halfway does not leave rows
        /// that change the counts. The supplier written with REPLACE INTO is not removed here.
        /// </summary>
        private static void LimparSolicitacaoFornecimento()
        {
            // Request items are deleted first through a join on their request header, because they
            // are found only through the header's sq_empenho. Deleting the headers first would
            // leave the items out of reach. Headers, commitment items and the commitment follow,
            // then the budget structure, sector and employee.
            Executar("DELETE i FROM Item_solicitacaofornecimento i JOIN Solicitacao_fornecimento s ON s.nu_cnpj = i.nu_cnpj AND s.dt_ano = i.dt_ano AND s.sq_fornecimento = i.sq_fornecimento" +
                     " WHERE s.nu_cnpj = '" + CNPJ + "' AND s.sq_empenho = " + EMPENHO_SF + ";" +
                     "DELETE FROM Solicitacao_fornecimento WHERE nu_cnpj = '" + CNPJ + "' AND sq_empenho = " + EMPENHO_SF + ";" +
                     "DELETE FROM Item_empenho WHERE nu_cnpj = '" + CNPJ + "' AND sq_empenho = " + EMPENHO_SF + ";" +
                     "DELETE FROM Empenho WHERE nu_cnpj = '" + CNPJ + "' AND sq_empenho = " + EMPENHO_SF + ";" +
                     "DELETE FROM Acao WHERE nu_cnpj = '" + CNPJ + "' AND cd_acao = '9725';" +
                     "DELETE FROM Orgao WHERE nu_cnpj = '" + CNPJ + "' AND cd_orgao = '97';" +
                     "DELETE FROM Unid_orcamentaria WHERE nu_cnpj = '" + CNPJ + "' AND cd_unidorcamentaria = '9725';" +
                     "DELETE FROM Setor WHERE nu_cnpj = '" + CNPJ + "' AND sq_setor = " + EMPENHO_SF + ";" +
                     "DELETE FROM Funcionario WHERE nu_cnpj = '" + CNPJ + "' AND nu_matricula = '" + EMPENHO_SF + "'");
        }

        /// <summary>
        /// Passes only if the saved request holds the typed quantity and value, the reloaded grid
        /// shows the remaining balance, and Excluir leaves no request for the commitment.
        /// </summary>
        [Fact]
        public void SolicitacaoFornecimento_GravadaComOItemPedidoAchadaEExcluida()
        {
            LimparSolicitacaoFornecimento();
            // REPLACE INTO lets the supplier row already exist from another test. The single
            // commitment item of 10 units at 20 is what the screen lists and what the balance is
            // computed from.
            Executar("REPLACE INTO Fornecedor_credor (nu_cnpj, nu_cnpjcpffornecredor, nm_fornecredor) VALUES ('" + CNPJ + "', '33444555000166', 'Papelaria Central Ltda');" +
                     "INSERT INTO Empenho (nu_cnpj, dt_ano, sq_empenho, nu_empenho, ds_empenho, vl_empenho, dt_emissao, dt_anomes, tp_empenho, nu_cnpjcpffornecredor, cd_acao, cd_itemdespesa, cd_fonterecurso) VALUES ('" +
                     CNPJ + "', '" + ANO + "', " + EMPENHO_SF + ", " + EMPENHO_SF + ", 'Papel', 200, '" + ANO + "-01-02', '" + ANO + "01', '1', '33444555000166', '9725', '33903000', '1500000');" +
                     "INSERT INTO Acao (nu_cnpj, dt_ano, cd_acao, cd_orgao, cd_unidorcamentaria) VALUES ('" + CNPJ + "', '" + ANO + "', '9725', '97', '9725');" +
                     "INSERT INTO Orgao (nu_cnpj, dt_ano, cd_orgao, nm_orgao) VALUES ('" + CNPJ + "', '" + ANO + "', '97', 'Secretaria da Solicitação');" +
                     "INSERT INTO Unid_orcamentaria (nu_cnpj, dt_ano, cd_orgao, cd_unidorcamentaria, nm_unidorcamentaria) VALUES ('" + CNPJ + "', '" + ANO + "', '97', '9725', 'Fundo da Solicitação');" +
                     "INSERT INTO Item_empenho (nu_cnpj, dt_ano, sq_empenho, sq_itemempenho, nm_produto, qt_itemempenho, vl_itemempenho) VALUES ('" + CNPJ + "', '" + ANO + "', " + EMPENHO_SF + ", 1, 'Resma de papel', 10, 20);" +
                     "INSERT INTO Funcionario (nu_cnpj, nu_cpffunc, nu_matricula, nm_funcionario) VALUES ('" + CNPJ + "', '00000000191', '" + EMPENHO_SF + "', 'Almoxarife da Solicitação');" +
                     "INSERT INTO Setor (nu_cnpj, sq_setor, nu_setor, nm_setor) VALUES ('" + CNPJ + "', " + EMPENHO_SF + ", " + EMPENHO_SF + ", 'Setor da Solicitação')");
            frmPrincipal principal = AbrirJanelaPrincipal();
            // Stays null until the screen opens, so the finally block closes only a screen that
            // exists.
            frmCadSolicitacaoFornecimento tela = null;
            try
            {
                tela = Abrir(new frmCadSolicitacaoFornecimento());
                // Incluir must come first, because the date and the lookups below fill a new
                // record.
                Clicar(tela, "btnIncluir");
                Controle<Control>(tela, "mskDataSolicitacao").Text = DateTime.Today.ToString("dd/MM/yyyy");
                // Choosing the commitment loads its items into gvItens; the employee and the
                // sector are then chosen by the seeded keys.
                Escolher(tela, "dlEmpenho", EMPENHO_SF.ToString());
                Escolher(tela, "dlResponsavel", "00000000191");
                Escolher(tela, "dlSetor", EMPENHO_SF.ToString());
                DataGridView grade = Controle<DataGridView>(tela, "gvItens");
                // Exactly one row is expected, the single seeded item; on failure the message
                // boxes seen so far are reported.
                Assert.True(grade.Rows.Count == 1, string.Join(" | ", Avisos));
                // o usuário digita a quantidade pedida do item (4 de 10, a 20,00)
                DataTable itens = (DataTable)grade.DataSource;
                // The grid is bound to a DataTable, so quantity and value are written to the bound
                // row as typing would: 4 units at the unit value of 20 gives 80.
                itens.Rows[0]["qt_itemsolicitacao"] = 4;
                itens.Rows[0]["vl_solicitacao"] = 80;
                // Saving raises a question that Clicar answers Yes, and a report viewer opens; the
                // loop below closes it so it does not stay open.
                Clicar(tela, "btnGravar");
                // a nota impressa (pergunta respondida com Sim) é fechada
                foreach (Form janela in Application.OpenForms.Cast<Form>().Where(f => f is _ixvivex.Report.frmRelatorio).ToList()) janela.Close();

                // Joins header and items on CNPJ, year and request key, giving one row per saved
                // item of this commitment.
                DataTable pedido = Consultar("SELECT s.sq_fornecimento, s.sq_setor, s.nu_matricula, i.sq_itemempenho, i.qt_itemsolicitacao, i.vl_solicitacao FROM Solicitacao_fornecimento s" +
                    " JOIN Item_solicitacaofornecimento i ON i.nu_cnpj = s.nu_cnpj AND i.dt_ano = s.dt_ano AND i.sq_fornecimento = s.sq_fornecimento WHERE s.nu_cnpj = '" + CNPJ + "' AND s.sq_empenho = " + EMPENHO_SF);
                Assert.True(pedido.Rows.Count == 1, string.Join(" | ", Avisos));
                Assert.Equal(4m, pedido.Rows[0]["qt_itemsolicitacao"]);
                Assert.Equal(80m, pedido.Rows[0]["vl_solicitacao"]);
                // The seeded sector key equals EMPENHO_SF, so this proves the sector picked in
                // dlSetor was stored.
                Assert.Equal(EMPENHO_SF, pedido.Rows[0]["sq_setor"]);

                // Searches by the saved request key and returns to the record, which reloads the
                // item grid.
                Assert.True(Buscar(tela, pedido.Rows[0]["sq_fornecimento"].ToString()) >= 1, string.Join(" | ", Avisos));
                // Waits at most 50 rounds of Processar(100) for the grid to be filled again.
                for (int i = 0; i < 50 && grade.Rows.Count == 0; i++) Processar(100);
                // The balance shown for the item is the committed quantity minus the requested
                // one: 10 − 4 = 6.
                Assert.Equal(6d, Convert.ToDouble(((DataTable)grade.DataSource).Rows[0]["qt_saldo"]));
                Clicar(tela, "btnExcluir");
                Assert.Equal(0, Consultar("SELECT * FROM Solicitacao_fornecimento WHERE nu_cnpj = '" + CNPJ + "' AND sq_empenho = " + EMPENHO_SF).Rows.Count);
            }
            finally
            {
                if (tela != null) FecharTela(tela);
                Fechar(principal);
                // Cleanup runs after the screens are closed, whether the test passed or not.
                LimparSolicitacaoFornecimento();
            }
        }
    }
}
