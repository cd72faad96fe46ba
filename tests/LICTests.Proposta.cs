/*
 * Drives the bid-entry screen from start to finish. It seeds a dearer competing bid from a second
 * supplier on item 1 of licitação 1, then enters the fixture supplier's bid through the screen. It
 * checks the stored row, and after reopening the bid through the search it checks the formatted
 * price and the winner flag in the item grid. The finally block deletes the entity's bids and the
 * second supplier, then the shared structure.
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
        /// Proposta de um fornecedor na concorrência nº 10: o preço do item gravado pela tela; com outra proposta mais cara
        /// no mesmo item, a do fornecedor é a vencedora.
        /// </summary>
        [Fact]
        public void Proposta_PrecoDoItemGravadoEVencedorAchado()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                CadastrarFornecedorELicitacao();
                // Old bids of this entity are deleted first so the later check for exactly one row
                // per supplier holds after an aborted run. The competitor's unit price of 145000
                // is above the 140000 typed below, and that is what makes this supplier the
                // winner.
                Executar("DELETE FROM Proposta WHERE nu_cnpj = '" + CNPJ + "';" +
                         "INSERT INTO Fornecedor_credor (nu_cnpj, nu_cnpjcpffornecredor, nm_fornecredor) VALUES ('" + CNPJ + "', '44555666000177', 'Outra Construtora Ltda');" +
                         "INSERT INTO Proposta (sq_proposta, nu_cnpj, dt_ano, sq_licitacao, sq_itemlicitacao, nu_cnpjcpffornecredor, vl_unitario, fl_reservadoeppme) VALUES " +
                         "(90, '" + CNPJ + "', '" + ANO + "', 1, 1, '44555666000177', 145000, 0)");
                frmCadProposta tela = Abrir(new frmCadProposta());
                Clicar(tela, "btnIncluir");
                // The first row of the lookup list opened by the button is picked, and the
                // assertion pins that this row is process number 10.
                EscolherNaLista(() => Controle<Button>(tela, "btnLicitacao").PerformClick(), 0);
                Assert.Equal("10", Controle<Control>(tela, "mskLicitacao").Text);
                Escolher(tela, "dlFornecedor", "33444555000166");
                Escrever(tela, "mskDataProposta", "12/02/" + ANO);
                DataGridView grade = Controle<DataGridView>(tela, "gvItens");
                // The item grid is filled from the chosen process, so one row means the process
                // has the single item the seeded competing bid also points at. The collected
                // warnings serve as the failure message.
                Assert.True(1 == grade.Rows.Count, string.Join(" | ", Avisos));
                // o preço e a marca digitados nas células do item
                ((DataTable)grade.DataSource).Rows[0]["vl_unitario"] = 140000;
                ((DataTable)grade.DataSource).Rows[0]["ds_marca"] = "Própria";
                Clicar(tela, "btnGravar");

                // The stored price comes back as a decimal, hence the 140000m comparison.
                DataTable proposta = Consultar("SELECT * FROM Proposta WHERE nu_cnpj = '" + CNPJ + "' AND nu_cnpjcpffornecredor = '33444555000166'");
                Assert.True(proposta.Rows.Count == 1, string.Join(" | ", Avisos));
                Assert.Equal(140000m, proposta.Rows[0]["vl_unitario"]);
                Assert.Equal("Própria", proposta.Rows[0]["ds_marca"]);

                // "Construtora" matches both suppliers, so two hits are expected. The grid order
                // is not relied on: the supplier's row is found by name and then opened by its
                // index.
                Assert.Equal(2, Buscar(tela, "Construtora"));
                DataGridView consulta = Controle<DataGridView>(tela, "gridConsulta");
                int linha = consulta.Rows.Cast<DataGridViewRow>().First(r => r.Cells["col_nm_forneCredor"].Value.ToString() == "Construtora Exemplo Ltda").Index;
                Assert.Equal(2, Buscar(tela, "Construtora", linha));
                // The price is shown in pt-BR form with four decimals, so 140000 reads
                // "140.000,0000". The winner flag is true because 140000 is below the competitor's
                // 145000.
                Assert.Equal("140.000,0000", grade.Rows[0].Cells["vl_unitario"].FormattedValue);
                Assert.Equal("True", grade.Rows[0].Cells["fl_vencedora"].Value.ToString());
                FecharTela(tela);
            }
            finally
            {
                Executar("DELETE FROM Proposta WHERE nu_cnpj = '" + CNPJ + "'; DELETE FROM Fornecedor_credor WHERE nu_cnpj = '" + CNPJ + "' AND nu_cnpjcpffornecredor = '44555666000177'");
                LimparEstrutura();
                Fechar(principal);
            }
        }
    }
}
