/*
 * Drives the DIRF screen the way a user does and checks what reaches the database. Each test seeds
 * the folha employee with PrepararFolha and generates her current-month lançamento with
 * pd_GerarLancamentoFixo. It then opens the form from a started main window, sets the reference
 * year to ANO + 1 and the calendar year to ANO, refreshes, and picks beneficiaries by the CPF held
 * in each tree node's DataKey. The first test saves the declaration; the other two add a
 * health-plan dependent and check that it is tied to the selected beneficiary only. Every test
 * ends the main window in finally, and the plan tests also delete the rows they seeded.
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
    /// A DIRF (DIRF, em Rotinas da aba RH): o declarante e os beneficiários do ano-calendário.
    /// </summary>
    public partial class RHTests
    {
        /// <summary>
        /// A funcionária com a folha do mês sai entre os beneficiários do ano-calendário com o rendimento do mês (3.000,00);
        /// marcada como portadora de moléstia, a declaração é gravada com o responsável e a natureza, e o beneficiário com a
        /// moléstia em todos os meses.
        /// </summary>
        [Fact]
        public void Dirf_GravaDeclaranteEBeneficiario()
        {
            PrepararFolha(true);
            // Year-month key of the current month: ANO followed by the month padded to two digits,
            // so in March it is ANO + "03". The generated lançamento and the later per-month
            // checks use this same key.
            string anoMes = ANO + DateTime.Today.Month.ToString("00");
            // Generates the fixed lançamento of that month for the folha employee, which is where
            // the 3.000,00 income checked at the end comes from.
            Executar("CALL pd_GerarLancamentoFixo('" + CNPJ + "', '" + ANO + "', '" + CPF_FOLHA + "', NULL, '" + anoMes + "', NULL, '0', '01', NULL, NULL, NULL, NULL)");
            // Both deletes clear rows left by earlier runs, so the later counts (one Dirf row,
            // twelve beneficiary rows) only see what this save writes.
            Executar("DELETE FROM Dirf WHERE nu_cnpj = '" + CNPJ + "' AND dt_anocalendario = '" + ANO + "'");
            Executar("DELETE FROM Beneficiario_tributacao WHERE nu_cnpj = '" + CNPJ + "' AND nu_cpffunc = '" + CPF_FOLHA + "'");
            // The main window is ended in finally, so a failed assertion does not leave it open
            // for the next test.
            frmPrincipal principal = Iniciar();
            try
            {
                frmCadDirf tela = Abrir(principal, new frmCadDirf());
                Processar(300);
                // The reference year is one past the calendar year; the DIRF export test expects
                // the same pair in its header line.
                Controle<NumericUpDown>(tela, "nudAnoReferencia").Value = int.Parse(ANO) + 1;
                Controle<NumericUpDown>(tela, "nudAnoCalendario").Value = int.Parse(ANO);
                Campo<ToolStripButton>(tela, "tsbAtualizar").PerformClick();
                Processar(300);
                DevComponents.AdvTree.AdvTree arvore = Controle<DevComponents.AdvTree.AdvTree>(tela, "advtBeneficiarios");
                // Single fails the test when the tree holds no node, or more than one, whose
                // DataKey equals CPF_FOLHA, so a missing or repeated beneficiary is caught here.
                DevComponents.AdvTree.Node maria = arvore.Nodes.Cast<DevComponents.AdvTree.Node>().Single(n => n.DataKey.ToString() == CPF_FOLHA);
                arvore.SelectedNode = maria;
                Processar(100);
                // The name label confirms Maria is the selected beneficiary before her molestia
                // flag is changed.
                Assert.Equal("MARIA DA FOLHA", Controle<Label>(tela, "lblNomeFuncionario").Text.Trim());
                Controle<CheckBox>(tela, "chkPortadorMolestia").Checked = true;

                // Maria's own CPF is given as the responsible person and the natureza combo is set
                // to index 3, which the save must store as tp_natureza "2".
                Controle<MaskedTextBox>(tela, "mskCpfDeclarante").Text = CPF_FOLHA;
                Controle<ComboBox>(tela, "cbbNatureza").SelectedIndex = 3;
                // Messages raised while saving are kept and used as the failure text of the next
                // assertion, so a rejected save shows its reason.
                List<string> avisos = Responder(() => Campo<ToolStripButton>(tela, "btnGravarDirf").PerformClick());

                DataTable dirf = Consultar("SELECT nu_cpfresponsavel, tp_natureza FROM Dirf WHERE nu_cnpj = '" + CNPJ + "' AND dt_anocalendario = '" + ANO + "'");
                Assert.True(dirf.Rows.Count == 1, string.Join(" | ", avisos));
                Assert.Equal(CPF_FOLHA, dirf.Rows[0]["nu_cpfresponsavel"]);
                Assert.Equal("2", dirf.Rows[0]["tp_natureza"].ToString());
                // Rows are ordered by dt_mes so that row index n - 1 holds month n.
                DataTable beneficiario = Consultar("SELECT dt_mes, fl_portadormolestia, vl_rendimentos FROM Beneficiario_tributacao WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND nu_cpffunc = '" + CPF_FOLHA + "' ORDER BY dt_mes");
                // Twelve rows, one per month, even though only the current month has a lançamento;
                // each of them must carry the molestia flag.
                Assert.Equal(12, beneficiario.Rows.Count);
                Assert.True(beneficiario.Rows.Cast<DataRow>().All(r => Convert.ToInt32(r["fl_portadormolestia"]) == 1));
                // Month - 1 turns the month into a zero-based row index: in March the income is
                // read from row 2.
                Assert.Equal(3000m, Convert.ToDecimal(beneficiario.Rows[DateTime.Today.Month - 1]["vl_rendimentos"]));
            }
            finally
            {
                Terminar(principal);
            }
        }

        /// <summary>
        /// Ana (a primeira da árvore) tem o filho João no plano de saúde; Maria, sem plano, recebe o primeiro dependente,
        /// Pedro: ele fica só na planilha de Maria, e a de Ana continua só com João.
        /// </summary>
        [Fact]
        public void Dirf_PrimeiroDependenteDoBeneficiarioSemPlano_FicaNaPlanilhaDele()
        {
            // Ana's CPF exists only inside this test.
            const string CPF_ANA = "97531864282";
            // The cleanup removes Ana's rows and the plan rows of both women; it runs before
            // seeding and again in finally, so reruns start from the same state.
            string apagarAna = "DELETE FROM Beneficiario_plano WHERE nu_cnpj = '" + CNPJ + "' AND nu_cpffunc IN ('" + CPF_ANA + "', '" + CPF_FOLHA + "'); " +
                "DELETE FROM Lancamento WHERE nu_cnpj = '" + CNPJ + "' AND nu_cpffunc = '" + CPF_ANA + "'; DELETE FROM Funcionario WHERE nu_cnpj = '" + CNPJ + "' AND nu_cpffunc = '" + CPF_ANA + "'";
            PrepararFolha(true);
            string anoMes = ANO + DateTime.Today.Month.ToString("00");
            Executar("CALL pd_GerarLancamentoFixo('" + CNPJ + "', '" + ANO + "', '" + CPF_FOLHA + "', NULL, '" + anoMes + "', NULL, '0', '01', NULL, NULL, NULL, NULL)");
            // Seeds the plan provider with REPLACE, so an existing row is overwritten, then Ana as
            // a folha employee with a lançamento in the current month, and João as her dependent
            // in that provider's plan with 1200 paid in the year.
            Executar(apagarAna + "; REPLACE INTO Fornecedor_credor (nu_cnpj, nu_cnpjcpffornecredor, nm_fornecredor) VALUES ('" + CNPJ + "', '33444555000166', 'Plano de Saúde Vida');" +
                "INSERT INTO Funcionario (nu_cnpj, nu_cpffunc, nu_matricula, nm_funcionario, tp_sexo, tp_vinculoempregado, fl_situacao, fl_folha) VALUES ('" + CNPJ + "', '" + CPF_ANA + "', '9302', 'ANA DO PLANO', 'F', '1', 1, 1);" +
                "INSERT INTO Lancamento (sq_lancamento, nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, dt_anomes) VALUES (1, '" + CNPJ + "', '" + ANO + "', '" + CPF_ANA + "', '9302', '" + anoMes + "');" +
                "INSERT INTO Beneficiario_plano (sq_beneficiarioplano, nu_cnpj, dt_ano, nu_cpffunc, tp_tributacao, dt_mes, nu_cnpjplano, nu_cpf, nm_beneficiario, dt_nascimento, tp_parentesco, vl_pagoanual) " +
                "VALUES (1, '" + CNPJ + "', '" + ANO + "', '" + CPF_ANA + "', '1', '01', '33444555000166', '13579246828', 'JOAO DO PLANO', '2012-03-04', '04', 1200)");
            frmPrincipal principal = Iniciar();
            try
            {
                frmCadDirf tela = Abrir(principal, new frmCadDirf());
                Processar(300);
                Controle<NumericUpDown>(tela, "nudAnoReferencia").Value = int.Parse(ANO) + 1;
                Controle<NumericUpDown>(tela, "nudAnoCalendario").Value = int.Parse(ANO);
                Campo<ToolStripButton>(tela, "tsbAtualizar").PerformClick();
                Processar(300);
                DevComponents.AdvTree.AdvTree arvore = Controle<DevComponents.AdvTree.AdvTree>(tela, "advtBeneficiarios");
                // Both nodes are found before any selection; Single fails if either woman is
                // missing or listed twice.
                DevComponents.AdvTree.Node ana = arvore.Nodes.Cast<DevComponents.AdvTree.Node>().Single(n => n.DataKey.ToString() == CPF_ANA);
                DevComponents.AdvTree.Node maria = arvore.Nodes.Cast<DevComponents.AdvTree.Node>().Single(n => n.DataKey.ToString() == CPF_FOLHA);
                DataGridView dependentes = Controle<DataGridView>(tela, "gridDependente");
                // Going from Maria to Ana before anything is added checks that, after a switch,
                // the dependent grid shows Ana's own plan: exactly one row.
                arvore.SelectedNode = maria;
                Processar(100);
                arvore.SelectedNode = ana;
                Processar(100);
                Assert.Equal(1, dependentes.Rows.Count);
                arvore.SelectedNode = maria;
                Processar(100);
                Assert.Equal("MARIA DA FOLHA", Controle<Label>(tela, "lblNomeFuncionario").Text.Trim());

                // as abas Beneficiários e Assistência à Saúde
                Campo<DevComponents.DotNetBar.TabControl>(tela, "tabControl2").SelectedTab = Campo<DevComponents.DotNetBar.TabItem>(tela, "tabItem3");
                Campo<DevComponents.DotNetBar.TabControl>(tela, "tabControlRendimentos").SelectedTab = Campo<DevComponents.DotNetBar.TabItem>(tela, "tabAssistenciaSaude");
                Processar(50);
                _ixvivex.Tauro.Components.DataList plano = Controle<_ixvivex.Tauro.Components.DataList>(tela, "dlCnpjPlano");
                // The provider is set by CNPJ in code and AfterSelect is then called, so the form
                // handles the pick as it would a choice from the list.
                plano.SelectedValue = "33444555000166";
                plano.AfterSelect();
                // The name is typed in mixed case and is expected back in upper case from the grid
                // row.
                Controle<MaskedTextBox>(tela, "mskCpfDependente").Text = "86420975310";
                Controle<TextBox>(tela, "txtNomeDependente").Text = "Pedro da Folha";
                Controle<Control>(tela, "txtDataNasctoDependente").Text = "10/05/2015";
                Controle<Control>(tela, "txtValorPago").Text = "900,00";
                Controle<ComboBox>(tela, "cbbParentesco").SelectedValue = "04";
                List<string> avisos = Responder(() => Controle<Button>(tela, "btnAddDependente").PerformClick());

                // An empty message list means the add raised no warning; otherwise the messages
                // become the failure text.
                Assert.True(avisos.Count == 0, string.Join(" | ", avisos));
                // Maria had no plan rows, so exactly one row here means Pedro went to her and
                // nothing else appeared.
                Assert.Equal(1, dependentes.Rows.Count);
                Assert.Equal("PEDRO DA FOLHA", ((DataRowView)dependentes.Rows[0].DataBoundItem)["nm_beneficiario"]);
                // Back on Ana, the grid must again hold only João, which shows Pedro was not added
                // to the first beneficiary of the tree.
                arvore.SelectedNode = ana;
                Processar(100);
                Assert.Equal(1, dependentes.Rows.Count);
                Assert.Equal("JOAO DO PLANO", ((DataRowView)dependentes.Rows[0].DataBoundItem)["nm_beneficiario"]);
            }
            finally
            {
                Terminar(principal);
                // Runs after the window is ended, so the seeded rows do not reach other tests.
                Executar(apagarAna);
            }
        }

        /// <summary>
        /// Maria recebe o dependente Pedro no plano de saúde e nada mais muda: gravada a DIRF, Pedro está no plano dela.
        /// </summary>
        [Fact]
        public void Dirf_DependenteAdicionado_GravadoNoPlanoDoBeneficiario()
        {
            // Only Maria's plan rows are removed, before seeding and again in finally.
            string apagarPlano = "DELETE FROM Beneficiario_plano WHERE nu_cnpj = '" + CNPJ + "' AND nu_cpffunc = '" + CPF_FOLHA + "'";
            PrepararFolha(true);
            string anoMes = ANO + DateTime.Today.Month.ToString("00");
            Executar("CALL pd_GerarLancamentoFixo('" + CNPJ + "', '" + ANO + "', '" + CPF_FOLHA + "', NULL, '" + anoMes + "', NULL, '0', '01', NULL, NULL, NULL, NULL)");
            // Seeds only the provider; Maria starts with no plan rows.
            Executar(apagarPlano + "; REPLACE INTO Fornecedor_credor (nu_cnpj, nu_cnpjcpffornecredor, nm_fornecredor) VALUES ('" + CNPJ + "', '33444555000166', 'Plano de Saúde Vida')");
            frmPrincipal principal = Iniciar();
            try
            {
                frmCadDirf tela = Abrir(principal, new frmCadDirf());
                Processar(300);
                Controle<NumericUpDown>(tela, "nudAnoReferencia").Value = int.Parse(ANO) + 1;
                Controle<NumericUpDown>(tela, "nudAnoCalendario").Value = int.Parse(ANO);
                Campo<ToolStripButton>(tela, "tsbAtualizar").PerformClick();
                Processar(300);
                DevComponents.AdvTree.AdvTree arvore = Controle<DevComponents.AdvTree.AdvTree>(tela, "advtBeneficiarios");
                // Clearing the selection first makes the next assignment a real change of node,
                // even if Maria was already selected.
                arvore.SelectedNode = null;
                Processar(50);
                arvore.SelectedNode = arvore.Nodes.Cast<DevComponents.AdvTree.Node>().Single(n => n.DataKey.ToString() == CPF_FOLHA);
                Processar(100);
                Assert.Equal("MARIA DA FOLHA", Controle<Label>(tela, "lblNomeFuncionario").Text.Trim());

                // as abas Beneficiários e Assistência à Saúde
                Campo<DevComponents.DotNetBar.TabControl>(tela, "tabControl2").SelectedTab = Campo<DevComponents.DotNetBar.TabItem>(tela, "tabItem3");
                Campo<DevComponents.DotNetBar.TabControl>(tela, "tabControlRendimentos").SelectedTab = Campo<DevComponents.DotNetBar.TabItem>(tela, "tabAssistenciaSaude");
                Processar(50);
                _ixvivex.Tauro.Components.DataList plano = Controle<_ixvivex.Tauro.Components.DataList>(tela, "dlCnpjPlano");
                plano.SelectedValue = "33444555000166";
                plano.AfterSelect();
                Controle<MaskedTextBox>(tela, "mskCpfDependente").Text = "86420975310";
                Controle<TextBox>(tela, "txtNomeDependente").Text = "Pedro da Folha";
                Controle<Control>(tela, "txtDataNasctoDependente").Text = "10/05/2015";
                Controle<Control>(tela, "txtValorPago").Text = "900,00";
                Controle<ComboBox>(tela, "cbbParentesco").SelectedValue = "04";
                List<string> avisos = Responder(() => Controle<Button>(tela, "btnAddDependente").PerformClick());
                // One row in the grid before saving; the save must then persist it.
                Assert.Equal(1, Controle<DataGridView>(tela, "gridDependente").Rows.Count);

                Controle<MaskedTextBox>(tela, "mskCpfDeclarante").Text = CPF_FOLHA;
                Controle<ComboBox>(tela, "cbbNatureza").SelectedIndex = 3;
                // Messages from the add and from the save are gathered in one list, so a missing
                // plan row reports both.
                avisos.AddRange(Responder(() => Campo<ToolStripButton>(tela, "btnGravarDirf").PerformClick()));
                // The plan row is read back by employer, year and Maria's CPF: one row, Pedro's
                // name in upper case, the chosen provider and 900 as the yearly amount typed as
                // "900,00".
                DataTable dependente = Consultar("SELECT nm_beneficiario, nu_cnpjplano, vl_pagoanual FROM Beneficiario_plano WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND nu_cpffunc = '" + CPF_FOLHA + "'");
                Assert.True(dependente.Rows.Count == 1, string.Join(" | ", avisos));
                Assert.Equal("PEDRO DA FOLHA", dependente.Rows[0]["nm_beneficiario"]);
                Assert.Equal("33444555000166", dependente.Rows[0]["nu_cnpjplano"]);
                Assert.Equal(900m, Convert.ToDecimal(dependente.Rows[0]["vl_pagoanual"]));
            }
            finally
            {
                Terminar(principal);
                Executar(apagarPlano);
            }
        }
    }
}
