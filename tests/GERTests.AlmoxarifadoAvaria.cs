/*
 * Drives the avaria screen the way a user would, using the Programa helpers (Clicar, Texto,
 * Controle) against seeded rows, and checks the database after each step. The steps are: include
 * an avaria of 5 units, save it, find it by its motive, print it, then delete it. Every message
 * the program shows is captured by Mensagens and joined into the assertion texts, so a failed step
 * explains itself.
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
    /// A avaria de produtos do almoxarifado (frmCadAvaria), pela tela como o botão da faixa a abre.
    /// </summary>
    public partial class GERTests
    {
        /// <summary>
        /// 5 resmas avariadas das 50 do almoxarifado: a avaria gravada tira as 5 do estoque, é achada na consulta e
        /// impressa; excluída, as 5 voltam.
        /// </summary>
        [Fact]
        public void Avaria_ResmasDeterioradas_SaemDoEstoqueEExcluidaVoltam()
        {
            // These helpers run before the seed below, which refers to almoxarifado 9501 and
            // produto 9501.
            AlmoxarifadoBasico();
            LimparRequisicoes();
            // Items are deleted before their Avaria headers. The seeded movement starts stock at
            // 50 units with vl_inventario 1025 = 50 × 20.5, the vl_medio.
            Executar(@"DELETE FROM Item_avaria WHERE nu_cnpj = '" + CNPJ + @"'; DELETE FROM Avaria WHERE nu_cnpj = '" + CNPJ + @"';
                       INSERT INTO Movimentacao_produto (nu_cnpj, dt_ano, sq_almoxarifado, nu_lote, sq_produto, dt_movimentacao, qt_inventario, vl_inventario, qt_estoque, vl_medio)
                         VALUES ('" + CNPJ + "', '" + ANO + "', 9501, '0', 9501, '" + ANO + "-01-01', 50, 1025, 50, 20.5);");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadAvaria tela = Abrir(new frmCadAvaria());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "mskData", DateTime.Today.ToString("dd/MM/yyyy"));
                    // Index 1 is the second entry of cbbTipoPerda, so the combo must hold at least
                    // two items.
                    Controle<ComboBox>(tela, "cbbTipoPerda").SelectedIndex = 1;
                    Texto(tela, "txtMotivoPerda", "Umidade no depósito");
                    Texto(tela, "dlAlmoxarifado", "9501");
                    Texto(tela, "dlProduto", "9501");
                    Texto(tela, "dlLote", "(SEM LOTE)");
                    Texto(tela, "mskQtdAvaria", "5");
                    Clicar(tela, "btnAddItem");
                    // Exactly one grid row proves btnAddItem accepted the item before saving.
                    Assert.True(1 == Controle<DataGridView>(tela, "gvItem").Rows.Count, string.Join(" | ", mensagens.Lidas));
                    Clicar(tela, "btnGravar");

                    DataTable avaria = Consulta("SELECT * FROM Avaria WHERE nu_cnpj = '" + CNPJ + "'");
                    Assert.True(avaria.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal(5m, Convert.ToDecimal(Valor("SELECT qt_avaria FROM Item_avaria WHERE nu_cnpj = '" + CNPJ + "'")));
                    // Saving subtracts the avaria from stock: 50 − 5 = 45.
                    Assert.Equal(45m, Estoque());

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "Umidade");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    // Returning from the search reloads the saved avaria, so its single item
                    // reappears in gvItem.
                    Assert.Equal(1, Controle<DataGridView>(tela, "gvItem").Rows.Count);
                    Clicar(tela, "btnImprimir");
                    // Waits for the report form, for at most 60 passes of Processar(50), and stops
                    // as soon as frmRelatorio is open.
                    for (int i = 0; i < 60 && !Application.OpenForms.Cast<Form>().Any(f => f is _ixvivex.Report.frmRelatorio); i++) Processar(50);
                    string relatorio = RelatorioAberto();
                    Assert.Contains("Resma de papel (teste)", relatorio);
                    Assert.Contains("Umidade no depósito", relatorio);

                    Clicar(tela, "btnExcluir");
                    Assert.Equal(0L, Convert.ToInt64(Valor("SELECT COUNT(*) FROM Avaria WHERE nu_cnpj = '" + CNPJ + "'")));
                    // Deleting gives the 5 units back: 45 + 5 = 50.
                    Assert.Equal(50m, Estoque());
                }
                finally
                {
                    // Runs even after a failed assertion; the avaria screen closes before the main
                    // window.
                    Fechar(tela);
                    Programa.Fechar(principal);
                }
            }
        }
    }
}
