/*
 * Covers two ribbon entries of the main form. One is the ordinary-commitment block dialog: setting
 * the date must store it in Parametros and on a static field of the main form, and clearing it
 * must reset both. The other is the payment-informing screen, which must write the entered payment
 * date onto a marked payroll row. Ribbon clicks go through a reflection call to the item's
 * non-public click method. Modal dialogs are answered by a timer, because the click blocks until
 * the dialog closes.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// Rotinas da contabilidade: o bloqueio do empenho ordinário e o informe de pagamento.
    /// </summary>
    public partial class CTBTests
    {
        /// <summary>
        /// Clica a entrada da faixa de opções, como o usuário.
        /// </summary>
        private void ClicarEntrada(string botao)
        {
            // Calls the ribbon item's non-public RaiseClick through reflection. The item is taken
            // from the main form's field of the given name. Processar then lets the handlers that
            // were queued run.
            typeof(DevComponents.DotNetBar.BaseItem).GetMethod("RaiseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Campo<DevComponents.DotNetBar.BaseItem>(principal, botao), null);
            Processar(100);
        }

        [Fact]
        public void BloqueioEmpOrdinario_DataGravadaNosParametrosERetirada()
        {
            string ug = "nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'";
            // The static block date is saved so the finally block can restore it after both rounds
            // change it.
            DateTime? anterior = frmPrincipal.dtBloqueioEmpOrdinario;
            // Next answer for the dialog: true sets a date, false clears it, and null means
            // already answered, so ticks leave the form alone.
            bool? bloquear = true;
            // Every dialog the timer handled, kept so the finally block can close any that are
            // still open.
            System.Collections.Generic.List<Form> abertas = new System.Collections.Generic.List<Form>();
            Timer dialogo = new Timer { Interval = 50 };
            dialogo.Tick += delegate
            {
                frmBloqueioEmpOrdinario tela = Application.OpenForms.OfType<frmBloqueioEmpOrdinario>().FirstOrDefault(f => f.Visible);
                if (tela == null || bloquear == null) return;
                abertas.Add(tela);
                Controle<CheckBox>(tela, "chkBloquear").Checked = bloquear.Value;
                if (bloquear.Value) Controle<MaskedTextBox>(tela, "mskData").Text = "10/03/" + ANO;
                // Reset before the confirm click. Ticks that fire while confirming therefore
                // cannot fill in the form again.
                bloquear = null;
                ((IButtonControl)Controle<Button>(tela, "btnConfirmar")).PerformClick();
            };
            // Started before any click, because ClicarEntrada does not return until the modal
            // dialog has been answered.
            dialogo.Start();
            using (Mensagens mensagens = new Mensagens())
            {
                try
                {
                    ClicarEntrada("btnBloqueioEmpOrdinario");
                    // Valor returns a boxed value, so DateTime.Equals compares it with 10 March of
                    // the test year.
                    Assert.True(new DateTime(int.Parse(ANO), 3, 10).Equals(Valor("SELECT dt_bloqueioempordinario FROM Parametros WHERE " + ug)), string.Join(" | ", mensagens.Lidas));
                    Assert.Equal(new DateTime(int.Parse(ANO), 3, 10), frmPrincipal.dtBloqueioEmpOrdinario);

                    // Second round: the dialog is confirmed with the box unchecked and no date
                    // typed.
                    bloquear = false;
                    ClicarEntrada("btnBloqueioEmpOrdinario");
                    // Clearing the block must leave the column NULL, read back as DBNull, and the
                    // static field null.
                    Assert.Equal(DBNull.Value, Valor("SELECT dt_bloqueioempordinario FROM Parametros WHERE " + ug));
                    Assert.Null(frmPrincipal.dtBloqueioEmpOrdinario);
                }
                finally
                {
                    dialogo.Stop();
                    dialogo.Dispose();
                    // Union drops duplicates, so no form is closed twice.
                    foreach (Form f in abertas.Union(Application.OpenForms.OfType<frmBloqueioEmpOrdinario>()).ToList()) Fechar(f);
                    frmPrincipal.dtBloqueioEmpOrdinario = anterior;
                }
            }
        }
    
        [Fact]
        public void InformePagamento_LancamentoDaFolhaMarcadoRecebeADataDoPagamento()
        {
            string ug = "nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'";
            // A single payroll row for April of the test year, with no payment date yet. It is
            // deleted first so reruns start from the same state.
            Executar("DELETE FROM Folha WHERE " + ug + " AND nu_cpffunc = '98765432100'; " +
                     "INSERT INTO Folha (nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, sq_lancamento, dt_pagamento, dt_anomes) VALUES " +
                     "('" + CNPJ + "', '" + ANO + "', '98765432100', 'IP-001', 1, NULL, '" + ANO + "04')");
            using (Mensagens mensagens = new Mensagens())
            {
                ClicarEntrada("btnFolhaPagamento");
                // Single throws unless exactly one payment-informing form is open after the click.
                frmInformePagamento tela = Application.OpenForms.OfType<frmInformePagamento>().Single();
                try
                {
                    // Index 3 must select the month of the seeded row, stored as ANO + "04".
                    Controle<ComboBox>(tela, "cbbMes").SelectedIndex = 3;
                    Clicar(tela, "btnConsultar");
                    DataGridView grade = Controle<DataGridView>(tela, "gridFolha");
                    // Finds the seeded employee's row. Single throws if the query returned it zero
                    // times or more than once.
                    DataGridViewRow linha = grade.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["nu_cpffunc"].Value.ToString() == "98765432100");
                    ((DataRowView)linha.DataBoundItem)["chk"] = true;
                    Texto(tela, "mskDataPagamento", "30/04/" + ANO);
                    Clicar(tela, "btnInformar");
                    // After Informar, the marked row must carry 30 April of the test year as its
                    // payment date.
                    Assert.True(new DateTime(int.Parse(ANO), 4, 30).Equals(Valor("SELECT dt_pagamento FROM Folha WHERE " + ug + " AND nu_cpffunc = '98765432100'")), string.Join(" | ", mensagens.Lidas));
                }
                finally
                {
                    Fechar(tela);
                    Executar("DELETE FROM Folha WHERE " + ug + " AND nu_cpffunc = '98765432100'");
                }
            }
        }
    }
}
