/*
 * Checks through the empenho form that a new empenho starts with a category selected and that an
 * item ticked in gridViewItem is taken out by btnRemover.
 */
using System;
using System.Windows.Forms;
using Xunit;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// Contabilidade I pela mão do usuário: o empenho incluído fica na categoria da lista e o item marcado sai pelo
    /// Remover.
    /// </summary>
    public partial class CTBTests
    {
        [Fact]
        public void Empenho_IncluidoNaCategoriaDaListaEItemMarcadoRemovido()
        {
            MesAberto(3);
            // Gives the empenho a dotação of 10000 to draw on; it is removed in finally.
            DotacaoDeTeste(10000m);
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadEmpenho tela = AbrirPeloBotao<frmCadEmpenho>("btnNotaEmpenho_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    Assert.NotEqual("", Controle<ComboBox>(tela, "cbbCategoria").Text);
                    PreencherEmpenho(tela, "10", "25,50");
                    DataGridView itens = Controle<DataGridView>(tela, "gridViewItem");
                    Assert.Equal(1, itens.Rows.Count);
                    // Ticks the item by writing its chkItem cell directly before Remover runs.
                    itens.Rows[0].Cells["chkItem"].Value = true;
                    Clicar(tela, "btnRemover");
                    Assert.True(itens.Rows.Count == 0, string.Join(" | ", mensagens.Lidas));
                }
                finally { Fechar(tela); RemoverDotacaoDeTeste(); }
            }
        }
    }
}
