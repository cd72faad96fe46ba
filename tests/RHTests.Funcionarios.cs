/*
 * Drives two RH registration screens through their controls and checks the results in the database
 * with SQL. Each test first deletes any leftover row for its CPF, starts the main form, opens the
 * screen, fills fields and presses buttons. The main form is closed in finally even when an
 * assertion fails. The strings returned by Responder around each button press go into the
 * row-count assertion's failure text, so a failed save shows what was reported.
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
    /// O cadastro de funcionários fora da folha e a digital do usuário (em Cadastros da aba RH).
    /// </summary>
    public partial class RHTests
    {
        /// <summary>
        /// Shared by the cleanup, insert, search and delete steps. Because the cleanup at the start
        /// keys on it, a run that stopped midway leaves no row that blocks the next one.
        /// </summary>
        private const string CPF_GLOBAL = "52998224725";

        /// <summary>
        /// O funcionário gravado com CPF, matrícula, nome, sexo e estado civil fica fora da folha e sem lançamento; achado
        /// na consulta, é alterado e excluído.
        /// </summary>
        [Fact]
        public void FuncionarioGlobal_GravaAlteraEExclui()
        {
            Executar("DELETE FROM Funcionario WHERE nu_cnpj = '" + CNPJ + "' AND nu_cpffunc = '" + CPF_GLOBAL + "'");
            frmPrincipal principal = Iniciar();
            try
            {
                frmCadFuncionarioGlobal tela = Abrir(principal, new frmCadFuncionarioGlobal());
                Clicar(tela, "btnIncluir");
                Controle<MaskedTextBox>(tela, "mskCpf").Text = CPF_GLOBAL;
                Controle<TextBox>(tela, "txtMatricula").Text = "7701";
                Controle<TextBox>(tela, "txtNome").Text = "Joao Condutor";
                Controle<ComboBox>(tela, "cbbSexo").SelectedIndex = 1;
                Controle<ComboBox>(tela, "cbbEstadoCivil").SelectedItem = "Casado";
                // If no row is saved, the strings returned here become the message of the
                // assertion below.
                List<string> avisos = Responder(() => Clicar(tela, "btnGravar"));
                // Kept in a variable because the same query, which also filters by matrícula 7701,
                // checks the deletion at the end.
                string sql = "SELECT nm_funcionario, tp_sexo, tp_estadocivil, fl_folha, fl_gerarlancamento FROM Funcionario WHERE nu_cnpj = '" + CNPJ + "' AND nu_cpffunc = '" + CPF_GLOBAL + "' AND nu_matricula = '7701'";
                DataTable gravado = Consultar(sql);
                Assert.True(gravado.Rows.Count == 1, string.Join(" | ", avisos));
                // The name typed in mixed case is expected in upper case, as the bairro is later.
                Assert.Equal("JOAO CONDUTOR", gravado.Rows[0]["nm_funcionario"]);
                // Per these assertions, sex index 1 is stored as "M" and the item "Casado" as "C".
                Assert.Equal("M", gravado.Rows[0]["tp_sexo"]);
                Assert.Equal("C", gravado.Rows[0]["tp_estadocivil"]);
                // Both flags are expected to be 0 for a funcionário saved on this screen.
                Assert.Equal(0, Convert.ToInt32(gravado.Rows[0]["fl_folha"]));
                Assert.Equal(0, Convert.ToInt32(gravado.Rows[0]["fl_gerarlancamento"]));

                // The screen searches by part of the name and picks the grid row by nu_cpffunc.
                // Pressing return loads the record back into the form, and the estado civil check
                // confirms it.
                Clicar(tela, "btnConsultar");
                Controle<TextBox>(tela, "txtBuscar").Text = "CONDUTOR";
                Controle<Button>(tela, "btnBuscar").PerformClick();
                Selecionar(Controle<DataGridView>(tela, "gridConsulta"), "nu_cpffunc", CPF_GLOBAL);
                Controle<Button>(tela, "btnRetornar").PerformClick();
                Assert.Equal("Casado", Controle<ComboBox>(tela, "cbbEstadoCivil").Text);
                Controle<TextBox>(tela, "txtBairro").Text = "Centro";
                Responder(() => Clicar(tela, "btnGravar"));
                // Rows[0] throws if the row is gone, which also fails the test.
                Assert.Equal("CENTRO", Consultar("SELECT nm_bairro FROM Funcionario WHERE nu_cnpj = '" + CNPJ + "' AND nu_cpffunc = '" + CPF_GLOBAL + "'").Rows[0][0]);

                // The same search, select and return steps load the record again before btnExcluir
                // is pressed.
                Clicar(tela, "btnConsultar");
                Controle<TextBox>(tela, "txtBuscar").Text = "CONDUTOR";
                Controle<Button>(tela, "btnBuscar").PerformClick();
                Selecionar(Controle<DataGridView>(tela, "gridConsulta"), "nu_cpffunc", CPF_GLOBAL);
                Controle<Button>(tela, "btnRetornar").PerformClick();
                Responder(() => Clicar(tela, "btnExcluir"));
                Assert.Equal(0, Consultar(sql).Rows.Count);
            }
            finally
            {
                Terminar(principal);
            }
        }

        /// <summary>
        /// A digital do indicador direito lida no leitor (o substituto do aparelho) é gravada para o usuário e listada;
        /// excluída, sai da lista.
        /// </summary>
        [Fact]
        public void Digital_GravaEExcluiADoUsuario()
        {
            const string cpf = "00000000191";
            Executar("DELETE FROM Usuario_digital WHERE nu_cpf = '" + cpf + "'");
            frmPrincipal principal = Iniciar();
            try
            {
                frmCadDigital tela = new frmCadDigital();
                // The user is given through sqGrupoEmpresa and nuCpf, which are set before the
                // screen is opened.
                tela.sqGrupoEmpresa = 1;
                tela.nuCpf = cpf;
                Abrir(principal, tela);
                // Per the assertions below, finger index 1 is stored as tp_dedo 2 and listed as
                // "Indicador direito".
                Controle<ComboBox>(tela, "cbbDedo").SelectedIndex = 1;
                // Capture runs before saving. The stored ds_digital is only checked for being
                // non-empty.
                Controle<Button>(tela, "btnCapturar").PerformClick();
                List<string> avisos = Responder(() => Controle<Button>(tela, "btnGravar").PerformClick());
                DataTable gravada = Consultar("SELECT tp_dedo, ds_digital FROM Usuario_digital WHERE nu_cpf = '" + cpf + "'");
                Assert.True(gravada.Rows.Count == 1, string.Join(" | ", avisos));
                Assert.Equal(2, Convert.ToInt32(gravada.Rows[0]["tp_dedo"]));
                Assert.NotEmpty(gravada.Rows[0]["ds_digital"].ToString());
                DataGridView grade = Controle<DataGridView>(tela, "gridDigitais");
                // The grid's rows are DataRowViews whose nm_dedo column holds the finger's name.
                Assert.Equal("Indicador direito", ((DataRowView)grade.Rows[0].DataBoundItem)["nm_dedo"]);

                // Setting the current cell selects the first row, and that row is the one the
                // deletion check expects to be removed.
                grade.CurrentCell = grade.Rows[0].Cells[0];
                Responder(() => Controle<Button>(tela, "btnExcluir").PerformClick());
                Assert.Equal(0, Consultar("SELECT * FROM Usuario_digital WHERE nu_cpf = '" + cpf + "'").Rows.Count);
            }
            finally
            {
                Terminar(principal);
            }
        }
    }
}
