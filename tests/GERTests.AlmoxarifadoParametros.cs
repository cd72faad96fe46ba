/*
 * These tests exercise the parameter dialogs that the main window's private ribbon handlers show
 * modally. The handler does not return until the dialog closes. Meanwhile, a WinForms Timer on the
 * same message loop polls for the visible dialog and runs the test's action, whose OK click closes
 * it. Each test then checks the stored Parametros row and the static flag the main window keeps,
 * and resets the table in finally.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// Os parâmetros do almoxarifado (frmParametrosAlmoxarifado) e do patrimônio (frmParametrosPatrimonio), pelo tratador
    /// do botão da faixa (o diálogo modal).
    /// </summary>
    public partial class GERTests
    {
        /// <summary>
        /// Abre o diálogo pelo tratador do botão e, quando ele aparece, faz o que acao manda.
        /// </summary>
        private static void NoDialogoParametrosAlmoxarifado(frmPrincipal principal, Action<frmParametrosAlmoxarifado> acao)
        {
            // A System.Windows.Forms.Timer raises Tick on the UI thread, so it keeps firing inside
            // the modal loop that the Invoke below enters.
            Timer espera = new Timer { Interval = 100 };
            espera.Tick += delegate
            {
                frmParametrosAlmoxarifado janela = Application.OpenForms.OfType<frmParametrosAlmoxarifado>().FirstOrDefault(f => f.Visible);
                // Ticks before the dialog is visible do nothing and wait for the next one.
                if (janela == null) return;
                // Stopped before the action so it runs once; otherwise later ticks would run it
                // again while the dialog is still visible.
                espera.Stop();
                acao(janela);
            };
            espera.Start();
            // The private handler is called by reflection with a null sender, and the call blocks
            // until the action closes the dialog.
            typeof(frmPrincipal).GetMethod("btnParametrosAlmoxarifado_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(principal, new object[] { null, EventArgs.Empty });
            espera.Dispose();
        }

        /// <summary>
        /// Marcados o empenho sem saldo e a requisição fracionada: gravados para a unidade, lidos pela janela principal e
        /// mostrados de novo ao reabrir; desmarcados, deixam de valer.
        /// </summary>
        [Fact]
        public void ParametrosAlmoxarifado_GravadosValemParaAJanelaPrincipal()
        {
            // No row exists for the CNPJ at the start, so the dialog's save must create exactly
            // one.
            Executar("DELETE FROM Parametros_almoxarifado WHERE nu_cnpj = '" + CNPJ + "'");
            frmPrincipal principal = AbrirJanelaPrincipal();
            // The main window keeps this setting in a private static field, read by reflection to
            // see the value it now uses.
            FieldInfo empenhoSemSaldo = typeof(frmPrincipal).GetField("flUtilizarEmpenhoSemSaldoDisponivel", BindingFlags.Static | BindingFlags.NonPublic);
            try
            {
                NoDialogoParametrosAlmoxarifado(principal, janela =>
                {
                    Controle<CheckBox>(janela, "chkEmpenhoSemSaldo").Checked = true;
                    Controle<CheckBox>(janela, "chkRequisicaoFracionada").Checked = true;
                    Controle<Button>(janela, "btnOK").PerformClick();
                });
                DataTable parametros = Consulta("SELECT * FROM Parametros_almoxarifado WHERE nu_cnpj = '" + CNPJ + "'");
                Assert.Equal(1, parametros.Rows.Count);
                Assert.True(Convert.ToBoolean(parametros.Rows[0]["fl_utilizarempenhosemsaldodisponivel"]));
                Assert.True(Convert.ToBoolean(parametros.Rows[0]["fl_requisicaofracionada"]));
                // The integration box was left unchecked, so it must be stored as false.
                Assert.False(Convert.ToBoolean(parametros.Rows[0]["fl_integracaoempenho"]));
                Assert.True((bool)empenhoSemSaldo.GetValue(null));

                // Assigned inside the second action, which runs during the handler call, and
                // checked after the dialog closes.
                bool mostrado = false;
                NoDialogoParametrosAlmoxarifado(principal, janela =>
                {
                    // Read before anything is changed, so it shows what the reopened dialog loaded
                    // from the saved row.
                    mostrado = Controle<CheckBox>(janela, "chkRequisicaoFracionada").Checked;
                    Controle<CheckBox>(janela, "chkEmpenhoSemSaldo").Checked = false;
                    Controle<Button>(janela, "btnOK").PerformClick();
                });
                Assert.True(mostrado);
                Assert.False(Convert.ToBoolean(Valor("SELECT fl_utilizarempenhosemsaldodisponivel FROM Parametros_almoxarifado WHERE nu_cnpj = '" + CNPJ + "'")));
                Assert.False((bool)empenhoSemSaldo.GetValue(null));
            }
            finally
            {
                Executar("DELETE FROM Parametros_almoxarifado WHERE nu_cnpj = '" + CNPJ + "'");
                Programa.Fechar(principal);
            }
        }

        /// <summary>
        /// Depreciar os bens marcado pelo diálogo do botão Parâmetros do Patrimônio: gravado para a unidade (o que a tela
        /// não mostra fica como estava) e lido pela janela principal.
        /// </summary>
        [Fact]
        public void ParametrosPatrimonio_DepreciacaoMarcadaValeParaAJanelaPrincipal()
        {
            // Presets the existing row with depreciation off, fl_datatombo 1 and nu_tomboinicial
            // 500. The dialog must leave the last two unchanged. Rows[0] below depends on this row
            // already existing for the CNPJ.
            Executar("UPDATE Parametros_patrimonio SET fl_depreciapatrimonio = 0, fl_datatombo = 1, nu_tomboinicial = 500 WHERE nu_cnpj = '" + CNPJ + "'");
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                // Same polling as NoDialogoParametrosAlmoxarifado, written out for the patrimônio
                // dialog.
                Timer espera = new Timer { Interval = 100 };
                espera.Tick += delegate
                {
                    frmParametrosPatrimonio janela = Application.OpenForms.OfType<frmParametrosPatrimonio>().FirstOrDefault(f => f.Visible);
                    if (janela == null) return;
                    espera.Stop();
                    Controle<CheckBox>(janela, "chkDepreciaPatrimonio").Checked = true;
                    Controle<Button>(janela, "btnOK").PerformClick();
                };
                espera.Start();
                typeof(frmPrincipal).GetMethod("btnParametrosPatrimonio_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(principal, new object[] { null, EventArgs.Empty });
                espera.Dispose();
                DataTable parametros = Consulta("SELECT * FROM Parametros_patrimonio WHERE nu_cnpj = '" + CNPJ + "'");
                Assert.True(Convert.ToBoolean(parametros.Rows[0]["fl_depreciapatrimonio"]));
                // Fields the dialog does not show keep the preset values after its save.
                Assert.True(Convert.ToBoolean(parametros.Rows[0]["fl_datatombo"]));
                Assert.Equal(500, Convert.ToInt32(parametros.Rows[0]["nu_tomboinicial"]));
                Assert.True(frmPrincipal.fl_depreciaPatrimonio);
            }
            finally
            {
                // Cleanup sets both flags to 0 and clears nu_tomboinicial.
                Executar("UPDATE Parametros_patrimonio SET fl_depreciapatrimonio = 0, fl_datatombo = 0, nu_tomboinicial = NULL WHERE nu_cnpj = '" + CNPJ + "'");
                Programa.Fechar(principal);
            }
        }
    }
}
