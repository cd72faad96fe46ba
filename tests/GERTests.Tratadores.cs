using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// O "Todos" e a contagem da grade de CNAE do fornecedor encontrado, que a camada de layout não ligava.
    /// </summary>
    public partial class GERTests
    {
        [Fact]
        public void Fornecedor_CNAEsMarcadosPorTodos_RemovidosEContados()
        {
            // REPLACE refreshes the CNAE names and the supplier. The supplier's links are deleted
            // before the two are inserted, so the grid starts with exactly two rows.
            Executar("REPLACE INTO Cnae (cd_cnae, nm_cnae) VALUES ('4761003', 'Comércio varejista de artigos de papelaria'), ('4751201', 'Comércio varejista de equipamentos de informática'); " +
                     "REPLACE INTO Fornecedor_credor (nu_cnpj, nu_cnpjcpffornecredor, nm_fornecredor) VALUES ('" + CNPJ + "', '11222333000181', 'Papelaria Estrela Ltda'); " +
                     "DELETE FROM Cnae_fornecedor WHERE nu_cnpj = '" + CNPJ + "' AND nu_cnpjcpffornecredor = '11222333000181'; " +
                     "INSERT INTO Cnae_fornecedor (nu_cnpj, nu_cnpjcpffornecredor, cd_cnae) VALUES ('" + CNPJ + "', '11222333000181', '4761003'), ('" + CNPJ + "', '11222333000181', '4751201')");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                // The screen is opened inside the main window the same way the menu would open it.
                frmCadFornecedor tela = Abrir(new frmCadFornecedor());
                try
                {
                    // The supplier is reached by the screen's own search: consult mode, search
                    // text, then Retornar to load the found record.
                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "Estrela");
                    Clicar(tela, "btnBuscar");
                    Clicar(tela, "btnRetornar");
                    Processar(300);
                    // The CNAE grid is only checked after its tab is selected and events are
                    // pumped.
                    Controle<TabControl>(tela, "paginasItem").SelectedTab = Controle<TabPage>(tela, "tabCNAE");
                    Processar(50);
                    DataGridView cnaes = Controle<DataGridView>(tela, "gridCNAE");
                    // If the count is wrong, the failure text shows the actual count and the
                    // recorded messages.
                    Assert.True(2 == cnaes.Rows.Count, cnaes.Rows.Count + " | " + string.Join(" | ", mensagens.Lidas));
                    // Todos marca as duas linhas, e Remover tira as marcadas; a contagem acompanha
                    Controle<CheckBox>(tela, "chkTodos").Checked = true;
                    Processar(50);
                    Assert.Equal(new object[] { true, true }, cnaes.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value).ToArray());
                    // The confirmation box is answered Yes by Mensagens, which lets the removal go
                    // ahead.
                    Clicar(tela, "btnRemoverCNAE");
                    Assert.Contains(mensagens.Lidas, m => m.Contains("Deseja realmente remover o Item?"));
                    Assert.Equal(0, cnaes.Rows.Count);
                    // The label shows "Registro(s): " followed by the current row count, here 0.
                    Assert.Equal("Registro(s): 0", Controle<Label>(tela, "lblTotalRegistroCNAE").Text);
                }
                finally
                {
                    // The screen and main window are closed before the rows are deleted, so the
                    // screen does not work on rows that are already gone.
                    Fechar(tela);
                    Programa.Fechar(principal);
                    Executar("DELETE FROM Cnae_fornecedor WHERE nu_cnpj = '" + CNPJ + "' AND nu_cnpjcpffornecredor = '11222333000181'; " +
                             "DELETE FROM Fornecedor_credor WHERE nu_cnpj = '" + CNPJ + "' AND nu_cnpjcpffornecredor = '11222333000181'");
                }
            }
        }
    }
}
