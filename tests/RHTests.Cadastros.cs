/*
 * Each test first deletes the rows it will write, under fixed keys of the unit in CNPJ, so a rerun
 * starts from the same database state. It then opens the main window with Iniciar and a
 * registration form with Abrir, and drives the form by setting controls found by name and pressing
 * its buttons. Results are checked through database queries or a business-rule call. The collected
 * avisos are joined into the message of the first assertion, and Terminar sits in finally so it
 * runs even when an assertion fails.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using _ixvivex.Tauro.Components;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// Cadastros do RH escritos para a folha (feriados, setores, lotações): as telas abertas como os botões da aba RH
    /// as abrem.
    /// </summary>
    public partial class RHTests
    {
        /// <summary>
        /// O feriado gravado, achado na consulta do ano, alterado e excluído; enquanto existe, a data não é dia útil
        /// para a falta (Feriado.ExisteFeriado).
        /// </summary>
        [Fact]
        public void Feriado_GravaAlteraEExclui()
        {
            // Removing every holiday of the current year, not just 25 December, leaves the Natal
            // row as the only one the query at 332 and the second search can find.
            Executar("DELETE FROM Feriado WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'");
            frmPrincipal principal = Iniciar();
            try
            {
                frmCadFeriado tela = Abrir(principal, new frmCadFeriado());
                Clicar(tela, "btnIncluir");
                Controle<MaskDate>(tela, "txtDataFeriado").Text = "25/12/" + ANO;
                Controle<TextBox>(tela, "txtNome").Text = "Natal";
                List<string> avisos = Responder(() => Clicar(tela, "btnGravar"));
                // The same key (unit, year, 25 December of ANO) is checked twice: true after the
                // first save, false after the delete at 339.
                System.Collections.Hashtable chave = new System.Collections.Hashtable { { "nu_cnpj", CNPJ }, { "dt_ano", ANO }, { "dt_feriado", new DateTime(int.Parse(ANO), 12, 25) } };
                Assert.True(_ixvivex.ContabilisBusinessRules.Feriado.ExisteFeriado(chave), string.Join(" | ", avisos));

                // The search runs with no filter; Selecionar picks the Natal row, and Retornar
                // loads it back into the form, as the date check below confirms.
                Clicar(tela, "btnConsultar");
                Controle<Button>(tela, "btnBuscar").PerformClick();
                Selecionar(Controle<DataGridView>(tela, "gridConsulta"), "nm_feriado", "Natal");
                Controle<Button>(tela, "btnRetornar").PerformClick();
                Assert.Equal("25/12/" + ANO, Controle<MaskDate>(tela, "txtDataFeriado").Text);
                Controle<TextBox>(tela, "txtNome").Text = "Natal de Nosso Senhor";
                Controle<CheckBox>(tela, "chkPontoFacultativo").Checked = true;
                Responder(() => Clicar(tela, "btnGravar"));
                // Rows[0] is the renamed holiday, because the delete at 312 left no other holiday
                // in this year.
                DataRow gravado = Consultar("SELECT nm_feriado, fl_pontofacultativo FROM Feriado WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'").Rows[0];
                Assert.Equal("Natal de Nosso Senhor", gravado["nm_feriado"]);
                // A checked "ponto facultativo" box must be stored as 1.
                Assert.Equal(1, Convert.ToInt32(gravado["fl_pontofacultativo"]));

                // No row is picked before Retornar here; the grid holds only the renamed holiday,
                // so that is the one deleted.
                Clicar(tela, "btnConsultar");
                Controle<Button>(tela, "btnBuscar").PerformClick();
                Controle<Button>(tela, "btnRetornar").PerformClick();
                Responder(() => Clicar(tela, "btnExcluir"));
                Assert.False(_ixvivex.ContabilisBusinessRules.Feriado.ExisteFeriado(chave));
            }
            finally
            {
                Terminar(principal);
            }
        }

        /// <summary>
        /// O setor gravado com o responsável, achado na consulta e alterado; liberado na tela de liberação (passa da
        /// lista dos não liberados à dos liberados) e gravado.
        /// </summary>
        [Fact]
        public void Setor_GravaAlteraELibera()
        {
            PrepararFolha(true);
            // All released sectors of the unit are cleared, not just 9301, so the COUNT at 388 can
            // only see this test's release; finally clears them again.
            Executar("DELETE FROM Setor_liberado WHERE nu_cnpj = '" + CNPJ + "'");
            // Deleting sector 9301 first keeps the inclusion below from meeting a leftover row
            // with the same number.
            Executar("DELETE FROM Setor WHERE nu_cnpj = '" + CNPJ + "' AND nu_setor = 9301");
            frmPrincipal principal = Iniciar();
            try
            {
                frmCadSetor tela = Abrir(principal, new frmCadSetor());
                Clicar(tela, "btnIncluir");
                Controle<TextBox>(tela, "txtNumero").Text = "9301";
                Controle<TextBox>(tela, "txtNome").Text = "Departamento de Pessoal";
                DataList responsavel = Controle<DataList>(tela, "dlResponsavel");
                responsavel.SelectedValue = CPF_FOLHA;
                responsavel.AfterSelect();
                List<string> avisos = Responder(() => Clicar(tela, "btnGravar"));
                // sq_setor is kept from this row because Setor_liberado is counted by sq_setor,
                // while the form and grids use nu_setor.
                DataTable gravado = Consultar("SELECT sq_setor, nm_setor, nu_cpffunc, nu_matricula FROM Setor WHERE nu_cnpj = '" + CNPJ + "' AND nu_setor = 9301");
                Assert.True(gravado.Rows.Count == 1, string.Join(" | ", avisos));
                Assert.Equal(CPF_FOLHA, gravado.Rows[0]["nu_cpffunc"]);
                Assert.Equal(MATRICULA_FOLHA, gravado.Rows[0]["nu_matricula"]);

                Clicar(tela, "btnConsultar");
                // The filter "Pessoal" matches the saved name, and Retornar loads the found sector
                // without an explicit selection.
                Controle<TextBox>(tela, "txtBuscar").Text = "Pessoal";
                Controle<Button>(tela, "btnBuscar").PerformClick();
                Controle<Button>(tela, "btnRetornar").PerformClick();
                // Reloading the sector must restore the responsible employee in the DataList,
                // shown by name.
                Assert.Equal("MARIA DA FOLHA", responsavel.SelectedText);
                Controle<TextBox>(tela, "txtNome").Text = "Departamento de Pessoal e Folha";
                Responder(() => Clicar(tela, "btnGravar"));
                Assert.Equal("Departamento de Pessoal e Folha", Consultar("SELECT nm_setor FROM Setor WHERE nu_cnpj = '" + CNPJ + "' AND nu_setor = 9301").Rows[0][0]);

                frmLiberarSetor liberacao = Abrir(principal, new frmLiberarSetor());
                DataGridView naoLiberados = Controle<DataGridView>(liberacao, "gridNaoLiberados");
                Selecionar(naoLiberados, "nu_setor", "9301");
                Controle<Button>(liberacao, "btnLiberar").PerformClick();
                Responder(() => Controle<Button>(liberacao, "btnGravar").PerformClick());
                Assert.Equal("1", Consultar("SELECT COUNT(*) FROM Setor_liberado WHERE nu_cnpj = '" + CNPJ + "' AND sq_setor = " + gravado.Rows[0]["sq_setor"]).Rows[0][0].ToString());
                // Rows of the released grid are read through DataRowView, so the assertion expects
                // that grid to be bound to a data table or view.
                Assert.Contains(Controle<DataGridView>(liberacao, "gridLiberados").Rows.Cast<DataGridViewRow>(), r => ((DataRowView)r.DataBoundItem)["nu_setor"].ToString() == "9301");
            }
            finally
            {
                // The cleanup sits in finally so released sectors do not outlive a failing run.
                Executar("DELETE FROM Setor_liberado WHERE nu_cnpj = '" + CNPJ + "'");
                Terminar(principal);
            }
        }

        /// <summary>
        /// A lotação do usuário: a unidade orçamentária com acesso gravada para a funcionária; a tela principal a acha
        /// (pd_RH_ObterOrgaoUnidOrc); removida, deixa de existir.
        /// </summary>
        [Fact]
        public void LotacaoUsuario_GravaERemoveOAcesso()
        {
            PrepararFolha(true);
            // Only this employee's lotações are removed, so the procedure at 425 returns just the
            // row added here.
            Executar("DELETE FROM Lotacao WHERE nu_cnpj = '" + CNPJ + "' AND nu_cpffunc = '" + CPF_FOLHA + "'");
            frmPrincipal principal = Iniciar();
            try
            {
                frmCadLotacaoFuncionario tela = Abrir(principal, new frmCadLotacaoFuncionario());
                DataList funcionario = Controle<DataList>(tela, "dlFuncionario");
                funcionario.SelectedValue = CPF_FOLHA;
                funcionario.AfterSelect();
                DataList orgao = Controle<DataList>(tela, "dlOrgao");
                // The organ 93 is picked before the unit 93001, whose code begins with it.
                orgao.SelectedValue = "93";
                orgao.AfterSelect();
                DataList unidade = Controle<DataList>(tela, "dlUnidOrc");
                unidade.SelectedValue = "93001";
                unidade.AfterSelect();
                Controle<MaskDate>(tela, "mskDtInicio").Text = "01/01/" + ANO;
                // This box makes the employee the unit's responsible; the procedure at 428 must
                // then return her name.
                Controle<CheckBox>(tela, "chkResponsavelSD").Checked = true;
                // Adicionar only puts the lotação in the grid; Gravar then writes it.
                List<string> avisos = Responder(() => Controle<Button>(tela, "btnAdicionar").PerformClick());
                avisos.AddRange(Responder(() => Controle<Button>(tela, "btnGravar").PerformClick()));
                // The same call is reused at 435 to show that the access disappears after the
                // removal is saved.
                string acessos = "CALL pd_RH_ObterOrgaoUnidOrc('" + CNPJ + "', '" + ANO + "', '" + CPF_FOLHA + "')";
                DataTable unidades = Consultar(acessos);
                Assert.True(unidades.Rows.Count == 1, string.Join(" | ", avisos));
                Assert.Equal("93001", unidades.Rows[0]["cd_unidOrcamentaria"].ToString());
                Assert.Equal("MARIA DA FOLHA", Consultar("CALL pd_RH_ExisteResponsaveSD('" + CNPJ + "', '" + ANO + "', '93', '93001')").Rows[0][0].ToString());

                DataGridView grade = Controle<DataGridView>(tela, "gridLotacao");
                Assert.Equal(1, grade.Rows.Count);
                // Setting CurrentCell to the only row chooses what Remover takes out.
                grade.CurrentCell = grade.Rows[0].Cells[0];
                Controle<Button>(tela, "btnRemover").PerformClick();
                Responder(() => Controle<Button>(tela, "btnGravar").PerformClick());
                Assert.Equal(0, Consultar(acessos).Rows.Count);
            }
            finally
            {
                Terminar(principal);
            }
        }
    }
}
