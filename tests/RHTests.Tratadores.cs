/*
 * Checks two screen handlers: the {V} button of the event formula box and the check-all box of the
 * payslip list in the export wizard. Both tests use the shared helpers, close their screen, and
 * end with Terminar in finally.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    public partial class RHTests
    {
        /// <summary>
        /// O botão {V} do quadro da fórmula põe o valor do evento na fórmula; o evento de natureza Valor gravado com ela.
        /// </summary>
        [Fact]
        public void Evento_ValorDoEventoNaFormulaPeloBotao()
        {
            // The delete uses the upper-case name, the form the query after saving expects
            // although the name is typed in mixed case.
            Executar("DELETE FROM Evento_financeiro WHERE nu_cnpj = '" + CNPJ + "' AND nm_evento = 'ADICIONAL SOBRE O VALOR'");
            frmPrincipal principal = Iniciar();
            try
            {
                frmCadEvento tela = Abrir(principal, new frmCadEvento());
                Clicar(tela, "btnIncluir");
                Controle<TextBox>(tela, "txtNome").Text = "Adicional sobre o valor";
                // Index 1 of the event type list is chosen; of the saved values only tp_calculo
                // and ds_formula are checked.
                Controle<ComboBox>(tela, "cbbTipoEvento").SelectedIndex = 1;
                Controle<RadioButton>(tela, "rbtFormula").Checked = true;
                Controle<RadioButton>(tela, "rbtNatValor").Checked = true;
                // The button must leave exactly the text {V} in rtxtFormula.
                Controle<Button>(tela, "btnValor").PerformClick();
                Assert.Equal("{V}", Controle<RichTextBox>(tela, "rtxtFormula").Text);
                List<string> avisos = Responder(() => Clicar(tela, "btnGravar"));
                DataTable evento = Consultar("SELECT tp_calculo, tp_natureza, ds_formula FROM Evento_financeiro WHERE nu_cnpj = '" + CNPJ + "' AND nm_evento = 'ADICIONAL SOBRE O VALOR'");
                Assert.True(evento.Rows.Count == 1, string.Join(" | ", avisos));
                // With rbtFormula checked the event must be stored with tp_calculo FO and the
                // formula as typed by the button.
                Assert.Equal("FO", evento.Rows[0]["tp_calculo"]);
                Assert.Equal("{V}", evento.Rows[0]["ds_formula"]);
                tela.Tag = "Close";
                tela.Close();
            }
            finally
            {
                Terminar(principal);
            }
        }

        /// <summary>
        /// O assistente de exportação no contracheque: "Marcar todos" marca cada item da lista do contracheque.
        /// </summary>
        [Fact]
        public void ExportacaoRH_ContrachequeMarcarTodos()
        {
            frmPrincipal principal = Iniciar();
            try
            {
                frmExportacaoRH tela = Abrir(principal, new frmExportacaoRH());
                DataGridView arquivos = Controle<DataGridView>(tela, "gvArquivos");
                // The export item is chosen by its bound tp_campo value, not by position; First
                // throws if tbContracheque is not listed.
                arquivos.CurrentCell = arquivos.Rows.Cast<DataGridViewRow>().First(r => ((DataRowView)r.DataBoundItem)["tp_campo"].ToString() == "tbContracheque").Cells[0];
                // btnNext is looked up with Campo, as the toolbar buttons are.
                List<string> avisos = Responder(() => Campo<Button>(tela, "btnNext").PerformClick());
                CheckedListBox lista = Controle<CheckedListBox>(tela, "chkListContraCheque");
                Assert.True(lista.Items.Count > 0, "itens: " + lista.Items.Count + "; " + string.Join(" | ", avisos));
                Controle<CheckBox>(tela, "chkTodosCc").Checked = true;
                // Checking chkTodosCc must check every item, so CheckedItems.Count equals
                // Items.Count; unchecking it must leave none checked.
                Assert.Equal(lista.Items.Count, lista.CheckedItems.Count);
                Controle<CheckBox>(tela, "chkTodosCc").Checked = false;
                Assert.Equal(0, lista.CheckedItems.Count);
                tela.Close();
            }
            finally
            {
                Terminar(principal);
            }
        }
    }
}
