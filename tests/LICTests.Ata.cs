/*
 * Runs frmCadItemAtaLicitacao through a full cycle for the licitação seeded by
 * CadastrarFornecedorELicitacao. An item is typed into the gvItens grid and saved, found again by
 * search, marked for deletion and saved again, with Item_ata_licitacao checked after each save.
 * Leftover items for the CNPJ are deleted before and after, and LimparEstrutura runs in finally.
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
        /// Itens da ata da concorrência nº 10: um item digitado na grade é gravado, achado de novo e excluído pela marca.
        /// </summary>
        [Fact]
        public void ItemAtaLicitacao_GravadoAchadoEExcluido()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                CadastrarFornecedorELicitacao();
                Executar("DELETE FROM Item_ata_licitacao WHERE nu_cnpj = '" + CNPJ + "'");
                frmCadItemAtaLicitacao tela = Abrir(new frmCadItemAtaLicitacao());
                Clicar(tela, "btnIncluir");
                // EscolherNaLista wraps the click that opens the selection list and picks entry 0,
                // which must fill mskLicitacao with number 10.
                EscolherNaLista(() => Controle<Button>(tela, "btnLicitacao").PerformClick(), 0);
                Assert.Equal("10", Controle<Control>(tela, "mskLicitacao").Text);
                DataGridView grade = Controle<DataGridView>(tela, "gvItens");
                // The row is added straight to the grid's bound DataTable. excluir is set to the
                // string False so the new row is not marked for deletion.
                DataTable itens = (DataTable)grade.DataSource;
                DataRow item = itens.NewRow();
                item["nm_sessao"] = "Abertura";
                item["nm_ata"] = "Ata 1";
                item["ds_item"] = "Abertura dos envelopes de habilitação";
                item["excluir"] = "False";
                itens.Rows.Add(item);
                Clicar(tela, "btnGravar");
                DataTable ata = Consultar("SELECT * FROM Item_ata_licitacao WHERE nu_cnpj = '" + CNPJ + "'");
                Assert.True(ata.Rows.Count == 1, string.Join(" | ", Avisos));
                // Number 10 on screen is stored as sq_licitacao 1.
                Assert.Equal(1, ata.Rows[0]["sq_licitacao"]);

                Assert.Equal(1, Buscar(tela, "envelopes"));
                // The count leaves out the blank new-row placeholder when AllowUserToAddRows is
                // on, so exactly one real item must be loaded.
                Assert.Equal(1, grade.Rows.Count - (grade.AllowUserToAddRows ? 1 : 0));
                grade.Rows[0].Cells["excluir"].Value = true;
                // EndEdit ends any cell edit, so the grid's data carries the mark when btnGravar
                // runs.
                grade.EndEdit();
                Clicar(tela, "btnGravar");
                // Saving with the mark set must delete the item rather than keep it.
                Assert.Equal(0, Consultar("SELECT * FROM Item_ata_licitacao WHERE nu_cnpj = '" + CNPJ + "'").Rows.Count);
                FecharTela(tela);
            }
            finally
            {
                Executar("DELETE FROM Item_ata_licitacao WHERE nu_cnpj = '" + CNPJ + "'");
                LimparEstrutura();
                Fechar(principal);
            }
        }
    }
}
