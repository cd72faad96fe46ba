/*
 * Checks that the Cancelar button of the publication-vehicle tab on the waiver screen is wired. A
 * vehicle row is added and brought back into the fields through the grid's Editar menu item.
 * Cancelling then hides the button, clears the field and keeps the row.
 */
using System;
using System.Windows.Forms;
using Xunit;
using _ixvivex.Tauro.Components;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// Os botões Cancelar das abas da dispensa, que a camada de layout não ligava.
    /// </summary>
    public partial class LICTests
    {
        [Fact]
        public void Dispensa_VeiculoDePublicacaoEmEdicao_CanceladoLimpaOsCampos()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmCadDispensa tela = Abrir(new frmCadDispensa());
                Clicar(tela, "btnIncluir");
                Processar(300);
                MostrarAba(Controle<Control>(tela, "dlVeiculoPub"));
                Escolher(tela, "dlVeiculoPub", "03");
                Escrever(tela, "mskDataPublicacao", DateTime.Today.ToString("dd/MM/yyyy"));
                ClicarBotao(tela, "btnAddVeiculoPub");
                DataGridView veiculos = Controle<DataGridView>(tela, "gvVeiculoPub");
                // On failure the message reports the chosen vehicle, the typed date and the boxes
                // seen, showing why no row was added.
                Assert.True(1 == veiculos.Rows.Count, Controle<DataList>(tela, "dlVeiculoPub").SelectedValue + " | " + Controle<Control>(tela, "mskDataPublicacao").Text + " | " + string.Join(" | ", Avisos));
                // Editar (o menu da grade) traz a linha aos campos e mostra Cancelar
                veiculos.CurrentCell = veiculos.Rows[0].Cells[1];
                // Proves the grid's menu is the form's own contextMenuStrip field, so its Editar
                // item is the one a right click on the grid offers.
                Assert.Same(Campo<ContextMenuStrip>(tela, "contextMenuStrip"), veiculos.ContextMenuStrip);
                // The menu item is clicked inside Responder, so any box raised while editing is
                // answered.
                Responder(() => Campo<ToolStripMenuItem>(tela, "toolStripMenuItemEditar").PerformClick());
                Assert.Equal("03", Controle<DataList>(tela, "dlVeiculoPub").SelectedValue);
                Button cancelar = Controle<Button>(tela, "btnCancelarVeiculoPub");
                Assert.True(cancelar.Visible);
                ClicarBotao(tela, "btnCancelarVeiculoPub");
                Assert.False(cancelar.Visible);
                // A null selection is read as empty, so a cleared list passes either way; the grid
                // keeps its one row.
                Assert.Equal("", Controle<DataList>(tela, "dlVeiculoPub").SelectedValue ?? "");
                Assert.Equal(1, veiculos.Rows.Count);
                FecharTela(tela);
            }
            finally
            {
                Fechar(principal);
            }
        }
    }
}
