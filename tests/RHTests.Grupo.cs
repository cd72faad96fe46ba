/*
 * Drives the RH group routines through their screens with the shared helpers of RHTests. Each test
 * seeds rows with Executar, opens the main window with Iniciar and shows the screen with Abrir. It
 * then fills and clicks the screen's controls and reads back what was saved with Consultar.
 * Terminar runs in finally, so the main window, the message timer and the thread culture are
 * restored even when an assertion fails. Employees are marked by writing 1 into the chkItem column
 * of the bound DataRowView rather than by clicking a grid cell.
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
    /// Rotinas em grupo do RH (atualização de lotação, férias em grupo): as telas abertas como os botões da aba RH as abrem.
    /// </summary>
    public partial class RHTests
    {
        /// <summary>
        /// A funcionária lotada no Gabinete desde janeiro é listada na lotação atual de março, marcada e passada ao
        /// Almoxarifado a partir de março (o local de trabalho da lotação anterior fica); deixa de sair na lista do Gabinete.
        /// </summary>
        [Fact]
        public void AtualizacaoLotacao_PassaOsMarcadosANovaUnidade()
        {
            PrepararFolha(true);
            // INSERT IGNORE leaves an existing destination unit 93002 untouched, so running the
            // test again does not fail on the key.
            Executar("INSERT IGNORE INTO Unid_orcamentaria (nu_cnpj, dt_ano, cd_unidorcamentaria, cd_orgao, nm_unidorcamentaria) VALUES ('" + CNPJ + "', '" + ANO + "', '93002', '93', 'Almoxarifado Central')");
            // The January lotation in unit 93001 with workplace 77 is the row the March listing
            // must find; workplace 77 is later expected to be carried into the March row.
            Executar("INSERT INTO Lotacao_funcionario (nu_cnpj, nu_cpffunc, nu_matricula, dt_anomes, dt_ano, cd_mes, cd_orgao, cd_unidorcamentaria, cd_localtrabalho) VALUES ('" + CNPJ + "', '" + CPF_FOLHA + "', '" + MATRICULA_FOLHA + "', '" + ANO + "01', '" + ANO + "', '01', 93, '93001', '77')");
            frmPrincipal principal = Iniciar();
            try
            {
                frmAtualizacaoLotacao tela = Abrir(principal, new frmAtualizacaoLotacao());
                // SelectedIndex 2 is the third month of the list; the query after saving reads the
                // row whose dt_anomes is ANO followed by 03.
                Controle<ComboBox>(tela, "cbbMes").SelectedIndex = 2;
                Controle<ComboBox>(tela, "cbbOrigem").SelectedValue = "93001";
                Controle<Button>(tela, "btnListar").PerformClick();
                DataGridView grade = Controle<DataGridView>(tela, "gridFuncionarios");
                // Single throws unless exactly one listed row has the seeded CPF, so a duplicate
                // or a missing row fails here rather than at the save.
                DataRowView maria = grade.Rows.Cast<DataGridViewRow>().Select(r => (DataRowView)r.DataBoundItem).Single(r => r["nu_cpffunc"].ToString() == CPF_FOLHA);
                // The mark goes into the bound row's chkItem column, not into the grid cell.
                maria["chkItem"] = 1;
                Controle<ComboBox>(tela, "cbbDestino").SelectedValue = "93002";
                // The collected message texts are only used as the failure text of the next
                // assertion.
                List<string> avisos = Responder(() => Controle<Button>(tela, "btnGravar").PerformClick());

                DataTable lotacao = Consultar("SELECT cd_unidorcamentaria, cd_localtrabalho FROM Lotacao_funcionario WHERE nu_cnpj = '" + CNPJ + "' AND nu_cpffunc = '" + CPF_FOLHA + "' AND dt_anomes = '" + ANO + "03'");
                Assert.True(lotacao.Rows.Count == 1, string.Join(" | ", avisos));
                Assert.Equal("93002", lotacao.Rows[0]["cd_unidorcamentaria"]);
                Assert.Equal("77", lotacao.Rows[0]["cd_localtrabalho"]);
                // The same grid, without listing again, must no longer hold the employee once she
                // has moved to the other unit.
                Assert.DoesNotContain(grade.Rows.Cast<DataGridViewRow>(), r => ((DataRowView)r.DataBoundItem)["nu_cpffunc"].ToString() == CPF_FOLHA);
            }
            finally
            {
                Terminar(principal);
            }
        }

        /// <summary>
        /// Gravar antes de listar os funcionários pede que sejam marcados.
        /// </summary>
        [Fact]
        public void AtualizacaoLotacao_GravarSemListarPedeMarcar()
        {
            frmPrincipal principal = Iniciar();
            try
            {
                frmAtualizacaoLotacao tela = Abrir(principal, new frmAtualizacaoLotacao());
                // Nothing has been listed, so the grid holds no marked rows and the save must
                // answer with the request to mark employees.
                List<string> avisos = Responder(() => Controle<Button>(tela, "btnGravar").PerformClick());
                Assert.Contains(avisos, a => a.Contains("Marque os funcionários."));
            }
            finally
            {
                Terminar(principal);
            }
        }

        /// <summary>
        /// Férias em grupo: a funcionária admitida em março do ano passado sai com o período aquisitivo de março a
        /// fevereiro; marcada, recebe 30 dias de gozo a partir de 01/07 com 1/3; listada de novo, o próximo período começa
        /// depois do gozado.
        /// </summary>
        [Fact]
        public void FeriasCascata_GravaAsFeriasDosMarcados()
        {
            PrepararFolha(true);
            int anterior = int.Parse(ANO) - 1;
            // Old vacation rows of the employee are removed so the count after saving sees only
            // the row this save writes.
            Executar("DELETE FROM ferias WHERE nu_cnpj = '" + CNPJ + "' AND nu_cpffunc = '" + CPF_FOLHA + "'");
            // Admission is moved to the first of March of the previous year, which fixes the
            // acquisition period the listing computes.
            Executar("UPDATE Funcionario SET dt_admissao = '" + anterior + "-03-01' WHERE nu_cnpj = '" + CNPJ + "' AND nu_cpffunc = '" + CPF_FOLHA + "'");
            frmPrincipal principal = Iniciar();
            try
            {
                frmCadFeriasCascata tela = Abrir(principal, new frmCadFeriasCascata());
                Controle<Button>(tela, "btnListar").PerformClick();
                DataGridView grade = Controle<DataGridView>(tela, "gridFuncionarios");
                DataRowView maria = grade.Rows.Cast<DataGridViewRow>().Select(r => (DataRowView)r.DataBoundItem).Single(r => r["nu_cpffunc"].ToString() == CPF_FOLHA);
                // The expected period end is the last day of February of ANO: the 28th, plus one
                // day when ANO is a leap year (28 + 1 = 29).
                Assert.Equal(new DateTime(int.Parse(ANO), 2, 28).AddDays(DateTime.IsLeapYear(int.Parse(ANO)) ? 1 : 0), Convert.ToDateTime(maria["dt_fimaquisicao"]));
                maria["chkItem"] = 1;
                // Thirty days of leave starting on the first of July, counting the first day, end
                // on July 30, the value dt_fimgozo is checked against.
                Controle<_ixvivex.Tauro.Components.MaskDate>(tela, "mskInicioGozo").Text = "01/07/" + ANO;
                List<string> avisos = Responder(() => Controle<Button>(tela, "btnGravar").PerformClick());

                DataTable ferias = Consultar("SELECT dt_iniciogozo, dt_fimgozo, dt_inicioaquisicao, qt_diasgozo, fl_gerarterco, tp_situacao FROM ferias WHERE nu_cnpj = '" + CNPJ + "' AND nu_cpffunc = '" + CPF_FOLHA + "'");
                Assert.True(ferias.Rows.Count == 1, string.Join(" | ", avisos));
                Assert.Equal(new DateTime(int.Parse(ANO), 7, 30), Convert.ToDateTime(ferias.Rows[0]["dt_fimgozo"]));
                Assert.Equal(new DateTime(anterior, 3, 1), Convert.ToDateTime(ferias.Rows[0]["dt_inicioaquisicao"]));
                Assert.Equal(30, Convert.ToInt32(ferias.Rows[0]["qt_diasgozo"]));
                Assert.Equal(1, Convert.ToInt32(ferias.Rows[0]["fl_gerarterco"]));
                Assert.Equal("A", ferias.Rows[0]["tp_situacao"]);
                // The row is looked up again after the save; its acquisition period must now start
                // one year after the previous start, on the first of March of ANO.
                maria = grade.Rows.Cast<DataGridViewRow>().Select(r => (DataRowView)r.DataBoundItem).Single(r => r["nu_cpffunc"].ToString() == CPF_FOLHA);
                Assert.Equal(new DateTime(int.Parse(ANO), 3, 1), Convert.ToDateTime(maria["dt_inicioaquisicao"]));
            }
            finally
            {
                // Vacation rows written here are deleted again, so other tests on the same
                // employee start without them.
                Executar("DELETE FROM ferias WHERE nu_cnpj = '" + CNPJ + "' AND nu_cpffunc = '" + CPF_FOLHA + "'");
                Terminar(principal);
            }
        }
    }
}
