/*
 * Opens the manual event form through the RH tab's click handler, adds one event for the folha
 * employee in the current month and checks the saved item. The test-only event 9731 is recreated
 * first, so its code is known and its value comes only from the form. The stored item is read
 * through a join to its lançamento, which gives the matrícula, the type and the month it was filed
 * under.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using DevComponents.DotNetBar;
using _ixvivex.Tauro.Components;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// Incluir Evento Manualmente (frmIncluirEvento), aberta pelo botão da aba RH (Movimentação).
    /// </summary>
    public partial class RHTests
    {
        /// <summary>
        /// Um evento do funcionário incluído à mão no mês e tipo escolhidos entra como item do lançamento do mês.
        /// </summary>
        [Fact]
        public void IncluirEventoManual_EntraNoLancamentoDoMes()
        {
            PrepararFolha(true);
            // Deleting before inserting keeps exactly one event 9731 across runs.
            Executar("DELETE FROM Evento_financeiro WHERE nu_cnpj = '" + CNPJ + "' AND sq_evento = 9731");
            Executar("INSERT INTO Evento_financeiro (nu_cnpj, sq_evento, nm_evento, tp_evento, fl_fixo, fl_protegido, fl_base, tp_natureza, tp_calculo) VALUES ('" + CNPJ + "', 9731, 'GRATIFICAÇÃO', 'P', 0, 0, 0, 'V', 'VL')");
            frmPrincipal principal = Iniciar();
            try
            {
                // The RH ribbon tab is selected before the private click handler is invoked
                // through reflection; the form it opens is then taken from the open forms, and
                // Single fails if none or two are open.
                Campo<RibbonControl>(principal, "ribbonControlPrincipal").SelectedRibbonTabItem = Campo<RibbonTabItem>(principal, "ribbonTabRH");
                typeof(frmPrincipal).GetMethod("btnIncluirEvento_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(principal, new object[] { null, EventArgs.Empty });
                Processar(200);
                frmIncluirEvento tela = Application.OpenForms.OfType<frmIncluirEvento>().Single();

                DataList funcionario = Controle<DataList>(tela, "dlFuncionario");
                funcionario.SelectedValue = CPF_FOLHA;
                funcionario.AfterSelect();
                // The month combo is indexed so that index n is month n, which the dt_anomes
                // assertion below confirms.
                Controle<ComboBox>(tela, "cbbMes").SelectedIndex = DateTime.Today.Month;
                Controle<ComboBox>(tela, "cbbTipoLancamento").SelectedValue = "01";
                DataList evento = Controle<DataList>(tela, "dlEvento");
                evento.SelectedValue = "9731";
                evento.AfterSelect();
                Controle<MaskMoney>(tela, "txtValor").Text = "150,00";
                List<string> avisos = Responder(() => Controle<Button>(tela, "btnAdicionar").PerformClick());
                // The grid add and the save are separate clicks; the success message is looked for
                // among the messages of both.
                avisos.AddRange(Responder(() => Clicar(tela, "btnGravarEvento")));
                Assert.True(avisos.Any(m => m.Contains("Evento(s) inserido(s) com sucesso!")), string.Join(" | ", avisos));

                // The join on all five key columns ties the item to its own lançamento header.
                DataTable itens = Consultar("SELECT i.sq_evento, i.vl_itemlancamento, l.nu_matricula, l.tp_lancamento, l.dt_anomes FROM Item_lancamento i JOIN Lancamento l ON l.nu_cnpj = i.nu_cnpj AND l.dt_ano = i.dt_ano AND l.nu_cpffunc = i.nu_cpffunc AND l.nu_matricula = i.nu_matricula AND l.sq_lancamento = i.sq_lancamento WHERE i.nu_cnpj = '" + CNPJ + "' AND i.dt_ano = '" + ANO + "' AND i.nu_cpffunc = '" + CPF_FOLHA + "' AND i.sq_evento = 9731");
                Assert.Equal(1, itens.Rows.Count);
                Assert.Equal(150m, Convert.ToDecimal(itens.Rows[0]["vl_itemlancamento"]));
                Assert.Equal(MATRICULA_FOLHA, itens.Rows[0]["nu_matricula"]);
                Assert.Equal("01", itens.Rows[0]["tp_lancamento"]);
                Assert.Equal(ANO + DateTime.Today.Month.ToString("00"), itens.Rows[0]["dt_anomes"]);
            }
            finally
            {
                Terminar(principal);
            }
        }
    }
}
