using System.Collections.Generic;
using System.Data;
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
            Executar("DELETE FROM Evento_financeiro WHERE nu_cnpj = '" + CNPJ + "' AND nm_evento = 'ADICIONAL SOBRE O VALOR'");
            frmPrincipal principal = Iniciar();
            try
            {
                frmCadEvento tela = Abrir(principal, new frmCadEvento());
                Clicar(tela, "btnIncluir");
                Controle<TextBox>(tela, "txtNome").Text = "Adicional sobre o valor";
                Controle<ComboBox>(tela, "cbbTipoEvento").SelectedIndex = 1;
                Controle<RadioButton>(tela, "rbtFormula").Checked = true;
                Controle<RadioButton>(tela, "rbtNatValor").Checked = true;
                Controle<Button>(tela, "btnValor").PerformClick();
                Assert.Equal("{V}", Controle<RichTextBox>(tela, "rtxtFormula").Text);
                List<string> avisos = Responder(() => Clicar(tela, "btnGravar"));
                DataTable evento = Consultar("SELECT tp_calculo, tp_natureza, ds_formula FROM Evento_financeiro WHERE nu_cnpj = '" + CNPJ + "' AND nm_evento = 'ADICIONAL SOBRE O VALOR'");
                Assert.True(evento.Rows.Count == 1, string.Join(" | ", avisos));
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
    }
}
