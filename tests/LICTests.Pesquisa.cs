/*
 * One test seeds product 9901, finds it on the market-research form and types a price into the
 * grid cell without leaving the row. It then saves and checks the stored decimal, the formatted
 * cell, that only one message was raised, and that the printed output names the product. Research
 * rows and the product are removed in finally.
 */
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
        /// Pesquisa de mercado: o preço digitado na grade é gravado e impresso.
        /// </summary>
        [Fact]
        public void PesquisaMercado_PrecoDigitadoGravadoEImpresso()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                // Research rows go before the product, and setup leaves only the product, so the
                // count after saving sees only this run's row.
                Executar("DELETE FROM Pesquisa_mercado WHERE nu_cnpj = '" + CNPJ + "' AND sq_produto = 9901; DELETE FROM Produto WHERE nu_cnpj = '" + CNPJ + "' AND sq_produto = 9901;" +
                         "INSERT INTO Produto (sq_produto, nu_cnpj, nm_produto, sg_unidade) VALUES (9901, '" + CNPJ + "', 'Caneta esferográfica azul de teste', 'UN')");
                frmCadPesquisa tela = Abrir(new frmCadPesquisa());
                // The search text is part of the seeded product name, so the grid is expected to
                // show just that one row.
                Escrever(tela, "txtBuscar", "esferográfica azul de teste");
                ClicarBotao(tela, "btnBuscar");
                DataGridView grade = Controle<DataGridView>(tela, "gvProdutos");
                Assert.Equal(1, grade.Rows.Count);
                // o preço digitado na célula, gravado sem sair da linha
                grade.CurrentCell = grade.Rows[0].Cells["vl_itemPesquisa"];
                // BeginEdit(true) opens the cell editor. Setting EditingControl.Text leaves the
                // value uncommitted, so Gravar itself has to take the pending edit.
                grade.BeginEdit(true);
                grade.EditingControl.Text = "2,35";
                Clicar(tela, "btnGravar");

                DataTable pesquisa = Consultar("SELECT * FROM Pesquisa_mercado WHERE nu_cnpj = '" + CNPJ + "' AND sq_produto = 9901");
                Assert.True(pesquisa.Rows.Count == 1, string.Join(" | ", Avisos));
                Assert.True(Avisos.Count == 1, string.Join(" | ", Avisos)); // só a pergunta da gravação, sem erro depois dela
                // "2,35" typed with a comma must be stored as decimal 2.35 and shown back in the
                // cell as "2,35".
                Assert.Equal(2.35m, pesquisa.Rows[0]["vl_itempesquisa"]);
                Assert.Equal("2,35", grade.Rows[0].Cells["vl_itemPesquisa"].FormattedValue);

                Clicar(tela, "btnImprimir");
                // The check only needs the product name somewhere in what Impresso returns.
                Assert.Contains("Caneta esferográfica azul de teste", Impresso());
                FecharTela(tela);
            }
            finally
            {
                Executar("DELETE FROM Pesquisa_mercado WHERE nu_cnpj = '" + CNPJ + "' AND sq_produto = 9901; DELETE FROM Produto WHERE nu_cnpj = '" + CNPJ + "' AND sq_produto = 9901");
                Fechar(principal);
            }
        }
    }
}
