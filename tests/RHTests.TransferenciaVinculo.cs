/*
 * Transfers an employee's bond from the main unit to a subordinate unit through the employee
 * screen and checks the rows written in both units. The test first clears the rows of the CPF and
 * matricula it uses. It creates the subordinate unit with CNPJ as its superior and inserts the
 * employee with a cargo and a salary. A form timer answers the modal unit list that the transfer
 * button opens. The shared Responder answers the question and collects the messages. Controles
 * walks a control tree for controls of one type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// O funcionário levado a outra unidade gestora: a transferência do vínculo pela tela do cadastro.
    /// </summary>
    public partial class RHTests
    {
        /// <summary>
        /// CPF, matricula and unit CNPJ of this test; the deletes below use them to clear what a
        /// previous run left.
        /// </summary>
        private const string CPF_VINCULO = "73184620590";
        private const string MATRICULA_VINCULO = "9311";
        private const string UG_FUNDO = "44555666000172";

        /// <summary>
        /// O funcionário aberto no cadastro é transferido (Transferir vínculo, "Sim", a unidade inferior escolhida na
        /// lista): fica inativo na unidade e ativo no fundo, com o cargo e o salário, e o lançamento do mês sai lá.
        /// </summary>
        [Fact]
        public void TransferenciaVinculo_FuncionarioPassaAoFundoComOCargo()
        {
            PrepararFolha(false);
            // For the test CPF, rows are deleted from items and lancamentos up to Funcionario, in
            // this order.
            foreach (string tabela in new[] { "Item_lancamento", "Lancamento", "Cargo_funcionario", "Dependente", "Funcionario" })
                Executar("DELETE FROM " + tabela + " WHERE nu_cpffunc = '" + CPF_VINCULO + "'");
            // A row with the same matricula but another CPF, in either unit, is removed too.
            Executar("DELETE FROM Funcionario WHERE nu_cnpj IN ('" + CNPJ + "', '" + UG_FUNDO + "') AND nu_matricula = '" + MATRICULA_VINCULO + "'");
            // REPLACE makes the subordinate unit point at CNPJ as its superior even if it already
            // existed with other values.
            Executar("REPLACE INTO Unid_gestora (nu_cnpj, nm_unidgestora, nu_cnpjsuperior, tp_unidgestora) VALUES ('" + UG_FUNDO + "', 'Fundo Municipal de Saúde', '" + CNPJ + "', '003')");
            Executar("INSERT IGNORE INTO Unid_gestora_exercicio (nu_cnpj, dt_ano) VALUES ('" + UG_FUNDO + "', '" + ANO + "')");
            Executar("INSERT INTO Funcionario (nu_cnpj, nu_cpffunc, nu_matricula, nm_funcionario, tp_sexo, tp_vinculoempregado, cd_cargo, sq_nivel, dt_admissao, fl_situacao, fl_folha, fl_gerarlancamento, fl_pagamentocheque) VALUES ('" + CNPJ + "', '" + CPF_VINCULO + "', '" + MATRICULA_VINCULO + "', 'JOANA DO VINCULO', 'F', '1', '9301', 1, '" + ANO + "-01-01', 1, 1, 1, 1)");
            // The cargo row gets salary 2500, the value expected under the subordinate unit after
            // the transfer.
            Executar("CALL pi_funcionario_cargo_funcionario('" + CNPJ + "', '" + CPF_VINCULO + "', '" + MATRICULA_VINCULO + "', '9301', 1, NULL, NULL, '" + ANO + "-01-01', 2500, 200, NULL)");

            frmPrincipal principal = Iniciar();
            try
            {
                frmCadFuncionarioRH tela = Abrir(principal, new frmCadFuncionarioRH());
                Clicar(tela, "btnConsultar");
                Controle<TextBox>(tela, "txtBuscar").Text = "Joana do Vinculo";
                Controle<Button>(tela, "btnBuscar").PerformClick();
                Selecionar(Controle<DataGridView>(tela, "gridConsulta"), "nu_matricula", MATRICULA_VINCULO);
                Controle<Button>(tela, "btnRetornar").PerformClick();
                // Retornar is followed by a longer Processar before the loaded name is checked.
                Processar(300);
                Assert.Equal("JOANA DO VINCULO", Controle<TextBox>(tela, "txtNome").Text);

                // a lista das unidades inferiores que o botão abre: o usuário escolhe o fundo
                List<string> avisos;
                // The timer is started before the click because the list opens inside the click
                // and the click does not return while the list is open.
                using (Timer escolha = new Timer { Interval = 50 })
                {
                    escolha.Tick += delegate
                    {
                        Form lista = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "frmDataList" && f.Visible);
                        DataGridView grade = lista == null ? null : Controles<DataGridView>(lista).FirstOrDefault();
                        // Ticks return early until a visible frmDataList has a grid with rows, so
                        // a list still loading is left alone.
                        if (grade == null || grade.Rows.Count == 0) return;
                        // Stopping first keeps a later tick from acting on the same list a second
                        // time.
                        escolha.Stop();
                        // The subordinate unit's row is found by any cell equal to its CNPJ; First
                        // throws if the list does not offer it.
                        DataGridViewRow linha = grade.Rows.Cast<DataGridViewRow>().First(r => r.Cells.Cast<DataGridViewCell>().Any(c => Convert.ToString(c.Value) == UG_FUNDO));
                        grade.ClearSelection();
                        linha.Selected = true;
                        // CurrentCell must be a visible cell, since DataGridView refuses a current
                        // cell in a hidden column.
                        grade.CurrentCell = linha.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                        Controles<Button>(lista).Single(b => b.Text == "OK").PerformClick();
                    };
                    escolha.Start();
                    avisos = Responder(() => Clicar(tela, "btnTransferirVinculo"));
                    // Stopped again in case the list never appeared and the timer is still
                    // running.
                    escolha.Stop();
                }
                Assert.True(avisos.Any(a => a.Contains("Funcionário transferido")), string.Join(" | ", mensagens));

                // The subquery reads the salary of the cargo row under each unit; one employee row
                // per unit is expected, ordered by CNPJ.
                DataTable gravado = Consultar("SELECT f.nu_cnpj, f.fl_situacao, (SELECT c.vl_salario FROM Cargo_funcionario c WHERE c.nu_cnpj = f.nu_cnpj AND c.nu_cpffunc = f.nu_cpffunc AND c.nu_matricula = f.nu_matricula) AS vl_salario FROM Funcionario f WHERE f.nu_cpffunc = '" + CPF_VINCULO + "' ORDER BY f.nu_cnpj");
                Assert.Equal(2, gravado.Rows.Count);
                Assert.False(Convert.ToBoolean(gravado.Select("nu_cnpj = '" + CNPJ + "'")[0]["fl_situacao"]));
                DataRow fundo = gravado.Select("nu_cnpj = '" + UG_FUNDO + "'")[0];
                Assert.True(Convert.ToBoolean(fundo["fl_situacao"]));
                Assert.Equal(2500m, Convert.ToDecimal(fundo["vl_salario"]));
                DataTable folha = Consultar("SELECT COUNT(*) FROM Lancamento l WHERE l.nu_cnpj = '" + UG_FUNDO + "' AND l.nu_cpffunc = '" + CPF_VINCULO + "'");
                // At least one lancamento of the employee must exist under the subordinate unit.
                Assert.True(Convert.ToInt32(folha.Rows[0][0]) > 0);
                // Tag is set to Close before Close, as for the other screens the tests close.
                tela.Tag = "Close";
                tela.Close();
            }
            finally
            {
                Terminar(principal);
            }
        }

        /// <summary>
        /// Depth-first walk: a matching control is yielded before its own descendants, and matches
        /// are found at any depth.
        /// </summary>
        private static IEnumerable<T> Controles<T>(Control controle) where T : Control
        {
            foreach (Control filho in controle.Controls)
            {
                if (filho is T) yield return (T)filho;
                foreach (T neto in Controles<T>(filho)) yield return neto;
            }
        }
    }
}
