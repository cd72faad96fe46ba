/*
 * Drives the fleet driver window end to end. It clears any earlier copy of the test employee,
 * opens the main window before the child window, and fills and saves a new driver. It then checks
 * the stored row and finds the driver again through the window's own search. The finally block
 * closes the child window before the main one, so both close even when an assertion fails.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// Condutores da frota (frmCadMotorista, o botão Condutores da aba Frota).
    /// </summary>
    public partial class GERTests
    {
        /// <summary>
        /// O condutor incluído fica na unidade como funcionário fora da folha, com a CNH, e a consulta dos condutores o acha.
        /// </summary>
        [Fact]
        public void Condutor_GravadoForaDaFolhaEAchadoNaConsulta()
        {
            // The delete matches the CPF or the CNPJ with registration 8801, so a rerun starts
            // with neither key in use and the later count of exactly one row can hold.
            Executar("DELETE FROM Funcionario WHERE nu_cpffunc = '27541863017' OR (nu_cnpj = '" + CNPJ + "' AND nu_matricula = '8801')");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadMotorista tela = Abrir(new frmCadMotorista());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "mskCpf", "27541863017");
                    Texto(tela, "mskMatricula", "8801");
                    Texto(tela, "txtNome", "Carlos Motorista");
                    // Index 1 is the second entry of the combo; the test never reads this value
                    // back.
                    Controle<ComboBox>(tela, "cbbSexoFun").SelectedIndex = 1;
                    Texto(tela, "mskCNH", "01234567890");
                    Controle<ComboBox>(tela, "cbbCategoriaCNH").SelectedItem = "B";
                    Clicar(tela, "btnGravar");

                    // The row is selected by CNPJ, CPF and registration together, the same keys
                    // the cleanup above removes.
                    DataTable condutor = Consulta("SELECT f.nm_funcionario, f.nu_cnh, f.tp_cnh, f.fl_folha FROM Funcionario f WHERE f.nu_cnpj = '" + CNPJ + "' AND f.nu_cpffunc = '27541863017' AND f.nu_matricula = '8801'");
                    // If the count is not one, the failure text carries the texts joined from
                    // mensagens.Lidas, which shows what the window reported when Gravar ran.
                    Assert.True(condutor.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    // The name typed in mixed case must come back in capitals. fl_folha must be
                    // false, so the driver is stored outside the payroll.
                    Assert.Equal("CARLOS MOTORISTA", condutor.Rows[0]["nm_funcionario"]);
                    Assert.Equal("01234567890", condutor.Rows[0]["nu_cnh"]);
                    Assert.Equal("B", condutor.Rows[0]["tp_cnh"]);
                    Assert.False(Convert.ToBoolean(condutor.Rows[0]["fl_folha"]));

                    // The search is by name, but the match is checked on the registration column,
                    // because the grid may also list other employees.
                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "Carlos Motorista");
                    Clicar(tela, "btnBuscar");
                    Assert.Contains(Controle<DataGridView>(tela, "gridConsulta").Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells["nu_matricula"].Value) == "8801");
                }
                finally
                {
                    // The child window is closed before the main window that was opened first.
                    Fechar(tela);
                    Programa.Fechar(principal);
                }
            }
        }
    }
}
