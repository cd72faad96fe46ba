/*
 * Covers saving again a bidding process that already has a proposal. The process, its item,
 * request link, publication and proposal 91 are inserted directly in SQL. The process is then
 * found on screen, its object is changed and it is saved. The test checks the new object, that the
 * item keeps order 1, and that the proposal survives the update. All inserted rows are deleted in
 * finally.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Xunit;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    public partial class LICTests
    {
        /// <summary>
        /// Licitação que já tem proposta, achada, alterada e gravada de novo: os itens vão pela atualização da licitação
        /// com propostas (a ordem, a reserva e a referência) e ficam, com a proposta.
        /// </summary>
        [Fact]
        public void Licitacao_ComPropostaAlteradaEGravadaDeNovo()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                CadastrarSDAprovadaEFornecedor();
                // Inserts process 1, number 10, with one item worth 150000 and order 1, a link to
                // request 1, a publication and proposal 91 at 140000 from the test supplier.
                Executar("DELETE FROM Proposta WHERE nu_cnpj = '" + CNPJ + "';" +
                         "INSERT INTO Licitacao (sq_licitacao, nu_cnpj, dt_ano, nu_licitacao, cd_baselegal, ds_objeto, tp_modalidade, dt_anomes, dt_autorizacao, tp_julgamento, dt_abertura) VALUES " +
                         "(1, '" + CNPJ + "', '" + ANO + "', '10', '1', 'Reforma da escola municipal', '6', '" + ANO + "01', '" + ANO + "-01-10', '2', '" + ANO + "-02-10 09:00:00');" +
                         "INSERT INTO Item_licitacao (nu_cnpj, dt_ano, sq_licitacao, sq_itemlicitacao, nm_itemlicitacao, qt_itemlicitacao, vl_estimado, nu_ordem) VALUES " +
                         "('" + CNPJ + "', '" + ANO + "', 1, 1, 'Reforma', 1, 150000, 1);" +
                         "INSERT INTO Solicitacao_despesa_licitacao (nu_cnpj, dt_ano, sq_licitacao, nu_cnpjsd, cd_solicitacao) VALUES ('" + CNPJ + "', '" + ANO + "', 1, '" + CNPJ + "', 1);" +
                         "INSERT INTO Veiculo_publicacao_licitacao (nu_cnpj, dt_ano, sq_licitacao, dt_publicacao, sq_veiculo) VALUES ('" + CNPJ + "', '" + ANO + "', 1, '" + ANO + "-01-15', 3);" +
                         "INSERT INTO Proposta (sq_proposta, nu_cnpj, dt_ano, sq_licitacao, sq_itemlicitacao, nu_cnpjcpffornecredor, vl_unitario, fl_reservadoeppme) VALUES " +
                         "(91, '" + CNPJ + "', '" + ANO + "', 1, 1, '33444555000166', 140000, 0)");
                frmCadLicitacao tela = Abrir(new frmCadLicitacao());
                // Searching for escola must find the inserted process and load its single item
                // into the grid.
                Assert.Equal(1, Buscar(tela, "escola"));
                Assert.Equal(1, Controle<DataGridView>(tela, "gvItem").Rows.Count);
                Escrever(tela, "txtObjeto", "Reforma e pintura da escola municipal");
                Clicar(tela, "btnGravar");

                // The object changed on screen must reach the database, checked through the saved
                // text; the warnings form the failure message.
                Assert.True("Reforma e pintura da escola municipal".Equals(Consultar("SELECT ds_objeto FROM Licitacao WHERE nu_cnpj = '" + CNPJ + "' AND sq_licitacao = 1").Rows[0][0]),
                            string.Join(" | ", Avisos));
                DataTable item = Consultar("SELECT * FROM Item_licitacao WHERE nu_cnpj = '" + CNPJ + "' AND sq_licitacao = 1");
                Assert.Equal(1, item.Rows.Count);
                // The item must still be the only one and keep order 1 after the update, and the
                // proposal must still exist.
                Assert.Equal(1, item.Rows[0]["nu_ordem"]);
                Assert.Equal(1, Consultar("SELECT * FROM Proposta WHERE nu_cnpj = '" + CNPJ + "' AND sq_licitacao = 1").Rows.Count);
                FecharTela(tela);
            }
            finally
            {
                // Deletes every row this test inserted directly, since no screen created them.
                Executar("DELETE FROM Proposta WHERE nu_cnpj = '" + CNPJ + "'; DELETE FROM Licitacao WHERE nu_cnpj = '" + CNPJ + "';" +
                         "DELETE FROM Item_licitacao WHERE nu_cnpj = '" + CNPJ + "'; DELETE FROM Solicitacao_despesa_licitacao WHERE nu_cnpj = '" + CNPJ + "';" +
                         "DELETE FROM Veiculo_publicacao_licitacao WHERE nu_cnpj = '" + CNPJ + "'");
                LimparDotacaoESolicitante();
                Fechar(principal);
            }
        }
    }
}
