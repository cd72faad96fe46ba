/*
 * Checks the proposal management screen against proposals inserted straight into the database. Two
 * suppliers bid on item 1 of the first bidding process, and a third proposal belongs to another
 * process. The screen must list only the first two and show one winner. Opening the selected row
 * must show that supplier's proposal in the proposal registration form. Deleting must remove only
 * the selected process's proposals. The extra supplier and all proposals are removed in the
 * finally block.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    public partial class LICTests
    {
        /// <summary>
        /// Gerenciamento de Proposta na concorrência nº 10 com as propostas de dois fornecedores: a lista traz as duas e a
        /// vencedora do item; a proposta da linha abre no cadastro de propostas; excluídas as propostas da licitação, as da
        /// outra licitação ficam.
        /// </summary>
        [Fact]
        public void GerenciamentoProposta_PropostasListadasAbertasEExcluidasDaLicitacao()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                CadastrarFornecedorELicitacao();
                // Inserts a second supplier and three proposals: 140000 and 145000 on process 1,
                // item 1, and 25 on process 2, so the deletion below can be shown to spare process
                // 2.
                Executar("DELETE FROM Proposta WHERE nu_cnpj = '" + CNPJ + "';" +
                         "INSERT INTO Fornecedor_credor (nu_cnpj, nu_cnpjcpffornecredor, nm_fornecredor) VALUES ('" + CNPJ + "', '44555666000177', 'Outra Construtora Ltda');" +
                         "INSERT INTO Proposta (sq_proposta, nu_cnpj, dt_ano, sq_licitacao, sq_itemlicitacao, nu_cnpjcpffornecredor, vl_unitario, fl_reservadoeppme) VALUES " +
                         "(1, '" + CNPJ + "', '" + ANO + "', 1, 1, '33444555000166', 140000, 0), (2, '" + CNPJ + "', '" + ANO + "', 1, 1, '44555666000177', 145000, 0)," +
                         "(1, '" + CNPJ + "', '" + ANO + "', 2, 1, '44555666000177', 25, 0)");
                frmProposta tela = Abrir(new frmProposta());
                // Picks the first row of the list opened by the process button; the chosen process
                // must show number 10.
                EscolherNaLista(() => Controle<Button>(tela, "btnLicitacao").PerformClick(), 0);
                Assert.Equal("10", Controle<Control>(tela, "mskLicitacao").Text);
                DataGridView propostas = Controle<DataGridView>(tela, "gridPropostas");
                Assert.True(2 == propostas.Rows.Count, string.Join(" | ", Avisos));
                DataGridView vencedoras = Controle<DataGridView>(tela, "gridVencedoras");
                // Exactly one winner row is expected, showing Construtora Exemplo Ltda rather than
                // the supplier inserted here at 145000.
                Assert.Equal("Construtora Exemplo Ltda", vencedoras.Rows.Cast<DataGridViewRow>().Single().Cells["colv_nm_forneCredor"].Value);

                // a proposta da linha no cadastro de propostas
                propostas.CurrentCell = propostas.Rows.Cast<DataGridViewRow>().First(r => r.Cells["col_nm_forneCredor"].Value.ToString() == "Outra Construtora Ltda").Cells["col_nm_forneCredor"];
                Clicar(tela, "btnAbrir");
                frmCadProposta cadastro = Application.OpenForms.OfType<frmCadProposta>().Single();
                Assert.Equal("44555666000177", Controle<_ixvivex.Tauro.Components.DataList>(cadastro, "dlFornecedor").SelectedValue);
                // The unit value 145000 is shown with four decimal places as 145.000,0000.
                Assert.Equal("145.000,0000", Controle<DataGridView>(cadastro, "gvItens").Rows[0].Cells["vl_unitario"].FormattedValue);
                FecharTela(cadastro);

                Clicar(tela, "btnExcluir");
                // Only process 1's proposals go; the one on process 2 stays, and the grid empties.
                Assert.Equal(0, Consultar("SELECT * FROM Proposta WHERE nu_cnpj = '" + CNPJ + "' AND sq_licitacao = 1").Rows.Count);
                Assert.Equal(1, Consultar("SELECT * FROM Proposta WHERE nu_cnpj = '" + CNPJ + "' AND sq_licitacao = 2").Rows.Count);
                Assert.Equal(0, propostas.Rows.Count);
                FecharTela(tela);
            }
            finally
            {
                // Removes the supplier this test inserted, keyed by its document number, along
                // with every proposal of the CNPJ.
                Executar("DELETE FROM Proposta WHERE nu_cnpj = '" + CNPJ + "'; DELETE FROM Fornecedor_credor WHERE nu_cnpj = '" + CNPJ + "' AND nu_cnpjcpffornecredor = '44555666000177'");
                LimparEstrutura();
                Fechar(principal);
            }
        }
    }
}
