/*
 * Tests the RH payroll flow through its forms: the employee register, events, lançamentos, the
 * monthly payroll, group entries, month closing and termination. PrepararFolha is the shared
 * setup: it deletes Maria's rows child tables first, reinserts the reference data with INSERT
 * IGNORE and, when asked, inserts Maria with cargo 9301 and a 3.000,00 salary from the first day
 * of ANO. Most tests then generate the current month's lançamento with pd_GerarLancamentoFixo,
 * work on a form opened from a started main window, and read the outcome back with SQL. Item
 * checks read event 1 as the salary and event 2 as the INSS.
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
    /// Funcionário, eventos, lançamentos e a folha do mês: as telas abertas como os botões da aba RH as abrem.
    /// </summary>
    public partial class RHTests
    {
        /// <summary>
        /// Maria's CPF and matrícula are shared by every file of the partial class; PrepararFolha
        /// clears all rows under both before seeding.
        /// </summary>
        private const string CPF_FOLHA = "24681357928";
        private const string MATRICULA_FOLHA = "9301";

        /// <summary>
        /// O cargo, o órgão e a unidade orçamentária do ano, o parentesco e o funcionário admitido antes do mês, com o
        /// salário do cargo (os dados das telas de cadastro que a folha usa).
        /// </summary>
        private static void PrepararFolha(bool comFuncionario)
        {
            // Items are deleted before their lançamentos, and the link tables before Funcionario,
            // so child rows go first.
            Executar("DELETE FROM Item_lancamento WHERE nu_cnpj = '" + CNPJ + "' AND nu_cpffunc = '" + CPF_FOLHA + "'");
            Executar("DELETE FROM Lancamento WHERE nu_cnpj = '" + CNPJ + "' AND nu_cpffunc = '" + CPF_FOLHA + "'");
            foreach (string tabela in new[] { "Cargo_funcionario", "Lotacao_funcionario", "Dependente", "Funcionario" })
                Executar("DELETE FROM " + tabela + " WHERE nu_cnpj = '" + CNPJ + "' AND nu_cpffunc = '" + CPF_FOLHA + "'");
            // a matrícula é única na unidade: outro funcionário que um teste de outro módulo tenha deixado com ela sai
            Executar("DELETE FROM Funcionario WHERE nu_cnpj = '" + CNPJ + "' AND nu_matricula = '" + MATRICULA_FOLHA + "'");
            // INSERT IGNORE keeps reference rows that already exist, so repeated runs do not fail
            // on duplicate keys; cargo 9301 is linked to event 1, the event later read as the
            // salary.
            Executar("INSERT IGNORE INTO Cargo (nu_cnpj, cd_cargo, nm_cargo, qt_vagas, sq_evento, qt_horasmensal) VALUES ('" + CNPJ + "', '9301', 'Agente Administrativo', 5, 1, 200)");
            Executar("INSERT IGNORE INTO Nivel (nu_cnpj, cd_cargo, sq_nivel, nm_nivel) VALUES ('" + CNPJ + "', '9301', 1, 'Nível I')");
            Executar("INSERT IGNORE INTO Orgao (nu_cnpj, dt_ano, cd_orgao, nm_orgao) VALUES ('" + CNPJ + "', '" + ANO + "', '93', 'Secretaria de Administração')");
            Executar("INSERT IGNORE INTO Unid_orcamentaria (nu_cnpj, dt_ano, cd_unidorcamentaria, cd_orgao, nm_unidorcamentaria) VALUES ('" + CNPJ + "', '" + ANO + "', '93001', '93', 'Gabinete')");
            Executar("INSERT IGNORE INTO Parentesco (cd_parentesco, nm_parentesco) VALUES ('93', 'Filho(a)')");
            // With false only the reference data exists, so the register test can create Maria
            // through the form.
            if (comFuncionario)
            {
                Executar("INSERT INTO Funcionario (nu_cnpj, nu_cpffunc, nu_matricula, nm_funcionario, tp_sexo, tp_vinculoempregado, fl_situacao, fl_folha, fl_gerarlancamento, fl_pagamentocheque) VALUES ('" + CNPJ + "', '" + CPF_FOLHA + "', '" + MATRICULA_FOLHA + "', 'MARIA DA FOLHA', 'F', '1', 1, 1, 1, 1)");
                // Links Maria to cargo 9301, level 1, from the first day of ANO with salary 3000
                // and 200 monthly hours; the termination test's proportional values count on this
                // January admission.
                Executar("CALL pi_funcionario_cargo_funcionario('" + CNPJ + "', '" + CPF_FOLHA + "', '" + MATRICULA_FOLHA + "', '9301', 1, NULL, NULL, '" + ANO + "-01-01', 3000, 200, NULL)");
            }
        }

        /// <summary>
        /// Mostra a aba da tela, como o usuário clica nela.
        /// </summary>
        private static void Aba(Form tela, string nome)
        {
            // The page is found by name and its Parent is cast to TabControl, so a page outside a
            // TabControl throws.
            TabPage aba = Controle<TabPage>(tela, nome);
            ((TabControl)aba.Parent).SelectedTab = aba;
            Processar(50);
        }

        /// <summary>
        /// O funcionário admitido com o cargo e o salário, a lotação do mês e um dependente de IRRF; gravado, é achado
        /// de novo na consulta com os dados, e o lançamento do mês sai com o salário do cargo.
        /// </summary>
        [Fact]
        public void Funcionario_AdmitidoComLotacaoDependenteECargo()
        {
            PrepararFolha(false);
            frmPrincipal principal = Iniciar();
            try
            {
                // After opening, the loop below waits up to 100 rounds of Processar(100) for the
                // parentesco combo's DataSource, which the dependent step needs to accept value
                // "93".
                frmCadFuncionarioRH tela = Abrir(principal, new frmCadFuncionarioRH());
                // as listas (o parentesco entre elas) carregam em tarefas ao abrir
                for (int i = 0; i < 100 && Controle<ComboBox>(tela, "cbbParentesco").DataSource == null; i++) Processar(100);
                Clicar(tela, "btnIncluir");
                Controle<MaskedTextBox>(tela, "mskCpf").Text = CPF_FOLHA;
                Controle<MaskedTextBox>(tela, "mskMatricula").Text = MATRICULA_FOLHA;
                Controle<TextBox>(tela, "txtNome").Text = "Maria da Folha";
                Controle<MaskDate>(tela, "txtDataNascimento").Text = "10/05/1985";
                // Sex index 2 is checked again after the record is reloaded from the search.
                Controle<ComboBox>(tela, "cbbSexoFun").SelectedIndex = 2;
                Controle<CheckBox>(tela, "chkNaoPossuiConta").Checked = true;

                // cargo e salário
                Aba(tela, "tabFuncional");
                // Both the value and the text of the cargo list are set in code, without
                // AfterSelect.
                Controle<DataList>(tela, "dlCargo").SelectedValue = "9301";
                Controle<DataList>(tela, "dlCargo").SelectedText = "Agente Administrativo";
                Controle<MaskDate>(tela, "txtDataAdmissao").Text = "01/01/" + ANO;
                Controle<MaskedTextBox>(tela, "mskNivel").Text = "1";
                Controle<MaskMoney>(tela, "txtSalario").Text = "3.000,00";
                Controle<TextBox>(tela, "txtHorasMensal").Text = "200";
                List<string> avisosCargo = Responder(() => Controle<Button>(tela, "btnAddCargo").PerformClick());
                Assert.True(Controle<DataGridView>(tela, "gridCargos").Rows.Count == 1, string.Join(" | ", avisosCargo));

                // lotação do mês
                Aba(tela, "tabLotacao");
                // The month combo index equals the month number.
                Controle<ComboBox>(tela, "cbbMeses").SelectedIndex = DateTime.Today.Month;
                Controle<DataList>(tela, "dlOrgao").SelectedValue = "93";
                Controle<DataList>(tela, "dlUnidOrc").SelectedValue = "93001";
                List<string> avisosLotacao = Responder(() => Controle<Button>(tela, "btnLotacaoAdicionar").PerformClick());
                Assert.True(Controle<DataGridView>(tela, "gridLotacaoFuncionario").Rows.Count == 1, string.Join(" | ", avisosLotacao));

                // dependente de IRRF
                Aba(tela, "tabDependente");
                Controle<TextBox>(tela, "txtNomeDependente").Text = "João da Folha";
                Controle<MaskDate>(tela, "txtDataNasctoDependente").Text = "02/03/2015";
                Controle<ComboBox>(tela, "cbbParentesco").SelectedValue = "93";
                Controle<ComboBox>(tela, "cbbSexoDependente").SelectedIndex = 1;
                Controle<CheckBox>(tela, "chkIRRF").Checked = true;
                List<string> avisosDependente = Responder(() => Controle<Button>(tela, "btnAddDependente").PerformClick());
                Assert.True(Controle<DataGridView>(tela, "gridDependentes").Rows.Count == 1, string.Join(" | ", avisosDependente));

                // Saving must raise exactly one message.
                List<string> avisos = Responder(() => Clicar(tela, "btnGravar"));
                Assert.True(avisos.Count == 1, string.Join(" | ", mensagens));
                // Subqueries count the dependents and read the lotação's unit; the lotação
                // subquery returns a single value only while Maria has one lotação row.
                DataTable gravado = Consultar("SELECT f.nm_funcionario, f.cd_cargo, f.dt_admissao, (SELECT COUNT(*) FROM Dependente d WHERE d.nu_cpffunc = f.nu_cpffunc) AS qt_dependentes, (SELECT l.cd_unidorcamentaria FROM Lotacao_funcionario l WHERE l.nu_cpffunc = f.nu_cpffunc) AS cd_unidade FROM Funcionario f WHERE f.nu_cnpj = '" + CNPJ + "' AND f.nu_cpffunc = '" + CPF_FOLHA + "'");
                Assert.Equal("MARIA DA FOLHA", gravado.Rows[0]["nm_funcionario"]);
                Assert.Equal("9301", gravado.Rows[0]["cd_cargo"]);
                Assert.Equal(1, Convert.ToInt32(gravado.Rows[0]["qt_dependentes"]));
                Assert.Equal("93001", gravado.Rows[0]["cd_unidade"]);

                // o lançamento do mês com o salário do cargo
                DataTable folha = Consultar("SELECT i.sq_evento, i.vl_itemlancamento FROM Item_lancamento i JOIN Lancamento l ON l.nu_cnpj = i.nu_cnpj AND l.dt_ano = i.dt_ano AND l.nu_cpffunc = i.nu_cpffunc AND l.nu_matricula = i.nu_matricula AND l.sq_lancamento = i.sq_lancamento WHERE i.nu_cnpj = '" + CNPJ + "' AND i.nu_cpffunc = '" + CPF_FOLHA + "' AND l.tp_lancamento = '01' ORDER BY i.sq_evento");
                // DataTable.Select finds event 1 in the result; [0] fails if the save did not
                // generate the salary item.
                Assert.Equal(3000m, Convert.ToDecimal(folha.Select("sq_evento = 1")[0]["vl_itemlancamento"]));

                Clicar(tela, "btnConsultar");
                Controle<TextBox>(tela, "txtBuscar").Text = "Maria da Folha";
                Controle<Button>(tela, "btnBuscar").PerformClick();
                // The search row is matched by matrícula; after Retornar each tab grid must show
                // its one row again.
                Selecionar(Controle<DataGridView>(tela, "gridConsulta"), "nu_matricula", MATRICULA_FOLHA);
                Controle<Button>(tela, "btnRetornar").PerformClick();
                Processar(300);
                // The reload gives back the name in upper case and the same sex index.
                Assert.Equal("MARIA DA FOLHA", Controle<TextBox>(tela, "txtNome").Text);
                Assert.Equal(2, Controle<ComboBox>(tela, "cbbSexoFun").SelectedIndex);
                Assert.Equal(1, Controle<DataGridView>(tela, "gridCargos").Rows.Count);
                Assert.Equal(1, Controle<DataGridView>(tela, "gridDependentes").Rows.Count);
                Assert.Equal(1, Controle<DataGridView>(tela, "gridLotacaoFuncionario").Rows.Count);
                tela.Tag = "Close";
                tela.Close();
            }
            finally
            {
                Terminar(principal);
            }
        }

        /// <summary>
        /// O evento de fórmula (20% do salário) com incidência no INSS e no IRRF; gravado, é achado na consulta, e no
        /// lançamento do mês da funcionária vale 20% do salário e entra na base do INSS.
        /// </summary>
        [Fact]
        public void Evento_ComFormulaEIncidencias()
        {
            PrepararFolha(true);
            // The event is looked up by name, so an older one with the same name is deleted first
            // to keep the count at one.
            Executar("DELETE FROM Evento_financeiro WHERE nu_cnpj = '" + CNPJ + "' AND nm_evento = 'GRATIFICAÇÃO DE FUNÇÃO'");
            frmPrincipal principal = Iniciar();
            try
            {
                frmCadEvento tela = Abrir(principal, new frmCadEvento());
                Clicar(tela, "btnIncluir");
                Controle<TextBox>(tela, "txtNome").Text = "Gratificação de função";
                Controle<ComboBox>(tela, "cbbTipoEvento").SelectedIndex = 1;
                Controle<RadioButton>(tela, "rbtFormula").Checked = true;
                // The formula applies 20% to event 1, the salary: 3.000,00 x 20% = 600,00.
                Controle<RichTextBox>(tela, "rtxtFormula").Text = "{1}*20%";
                // Clicking the INSS and IRRF buttons must store "P" in both incidence columns; the
                // INSS button's Tag reads "P" again after the reload.
                Controle<Button>(tela, "btnInss").PerformClick();
                Controle<Button>(tela, "btnIrrf").PerformClick();
                List<string> avisos = Responder(() => Clicar(tela, "btnGravar"));
                DataTable evento = Consultar("SELECT sq_evento, tp_calculo, ds_formula, tp_incinss, tp_incirrf, tp_incfgts FROM Evento_financeiro WHERE nu_cnpj = '" + CNPJ + "' AND nm_evento = 'GRATIFICAÇÃO DE FUNÇÃO'");
                Assert.True(evento.Rows.Count == 1, string.Join(" | ", avisos));
                Assert.Equal("FO", evento.Rows[0]["tp_calculo"]);
                Assert.Equal("P", evento.Rows[0]["tp_incinss"]);
                Assert.Equal("P", evento.Rows[0]["tp_incirrf"]);
                // The generated code is kept to find the event in the search and to add it to the
                // lançamento.
                string codigo = evento.Rows[0]["sq_evento"].ToString();

                Clicar(tela, "btnConsultar");
                Controle<TextBox>(tela, "txtBuscar").Text = "Gratificação";
                Controle<Button>(tela, "btnBuscar").PerformClick();
                Selecionar(Controle<DataGridView>(tela, "gridConsulta"), "sq_evento", codigo);
                Controle<Button>(tela, "btnRetornar").PerformClick();
                Assert.Equal("GRATIFICAÇÃO DE FUNÇÃO", Controle<TextBox>(tela, "txtNome").Text);
                Assert.True(Controle<RadioButton>(tela, "rbtFormula").Checked);
                Assert.Equal("P", Controle<Button>(tela, "btnInss").Tag);
                tela.Tag = "Close";
                tela.Close();

                // o evento no lançamento do mês: a fórmula dá 20% do salário, que entra na base do INSS
                string anoMes = ANO + DateTime.Today.Month.ToString("00");
                // Generating the month first makes lançamento 1 exist before the item is added to
                // it.
                Executar("CALL pd_GerarLancamentoFixo('" + CNPJ + "', '" + ANO + "', '" + CPF_FOLHA + "', NULL, '" + anoMes + "', NULL, '0', '01', NULL, NULL, NULL, NULL)");
                // The event enters lançamento 1 with value 0; the month is generated again after
                // it, and the assertions that follow expect the formula value and the recomputed
                // INSS.
                Executar("CALL pi_lancamento_item_lancamento('" + CNPJ + "', '" + ANO + "', '" + CPF_FOLHA + "', '" + MATRICULA_FOLHA + "', 1, " + codigo + ", NULL, 0, NULL, NULL, NULL, 0)");
                Executar("CALL pd_GerarLancamentoFixo('" + CNPJ + "', '" + ANO + "', '" + CPF_FOLHA + "', NULL, '" + anoMes + "', NULL, '0', '01', NULL, NULL, NULL, NULL)");
                DataTable itens = Consultar("SELECT sq_evento, vl_itemlancamento FROM Item_lancamento WHERE nu_cnpj = '" + CNPJ + "' AND nu_cpffunc = '" + CPF_FOLHA + "'");
                // With the 600,00 item the INSS rises by 72,00 over the plain-salary 253,41, since
                // the whole amount falls in the 12% band: 253,41 + 72,00 = 325,41.
                Assert.Equal(600m, Convert.ToDecimal(itens.Select("sq_evento = " + codigo)[0]["vl_itemlancamento"]));
                // INSS 2025 sobre 3.600,00: 1.518,00 x 7,5% + 1.275,88 x 9% + 806,12 x 12%
                Assert.Equal(325.41m, Convert.ToDecimal(itens.Select("sq_evento = 2")[0]["vl_itemlancamento"]));
            }
            finally
            {
                Terminar(principal);
            }
        }

        /// <summary>
        /// O lançamento do mês da funcionária achado na consulta; um evento de valor acrescentado e gravado fica no
        /// lançamento, que tem os impostos refeitos.
        /// </summary>
        [Fact]
        public void Lancamento_EventoAcrescentadoNoMes()
        {
            PrepararFolha(true);
            // Event 9711 is inserted only if missing; its "P" incidence on INSS and IRRF puts the
            // typed value into the INSS base.
            Executar("INSERT IGNORE INTO Evento_financeiro (nu_cnpj, sq_evento, nm_evento, tp_evento, fl_fixo, fl_protegido, tp_incinss, tp_incirrf, tp_calculo, tp_natureza, vl_fixo) VALUES ('" + CNPJ + "', 9711, 'HORAS EXTRAS', 'P', 0, 0, 'P', 'P', 'VL', 'V', 100)");
            string anoMes = ANO + DateTime.Today.Month.ToString("00");
            Executar("CALL pd_GerarLancamentoFixo('" + CNPJ + "', '" + ANO + "', '" + CPF_FOLHA + "', NULL, '" + anoMes + "', NULL, '0', '01', NULL, NULL, NULL, NULL)");
            frmPrincipal principal = Iniciar();
            try
            {
                frmCadLancamento tela = Abrir(principal, new frmCadLancamento());
                Clicar(tela, "btnConsultar");
                Controle<TextBox>(tela, "txtBuscar").Text = "Maria da Folha";
                Controle<Button>(tela, "btnBuscar").PerformClick();
                DataGridView consulta = Controle<DataGridView>(tela, "gridConsulta");
                // Exactly one lançamento is found for Maria, the one generated above; Retornar
                // then loads its events.
                Assert.Equal(1, consulta.Rows.Count);
                List<string> avisos = Responder(() => Controle<Button>(tela, "btnRetornar").PerformClick());
                Assert.True(Controle<DataGridView>(tela, "gridEventos").Rows.Count > 0, string.Join(" | ", avisos));

                DataList evento = Controle<DataList>(tela, "dlEvento");
                evento.SelectedValue = "9711";
                evento.AfterSelect();
                Controle<MaskMoney>(tela, "txtValor").Text = "450,00";
                avisos = Responder(() => Controle<Button>(tela, "btnAdicionar").PerformClick());
                avisos.AddRange(Responder(() => Clicar(tela, "btnGravar")));
                DataTable itens = Consultar("SELECT sq_evento, vl_itemlancamento FROM Item_lancamento WHERE nu_cnpj = '" + CNPJ + "' AND nu_cpffunc = '" + CPF_FOLHA + "'");
                Assert.True(itens.Select("sq_evento = 9711").Length == 1, string.Join(" | ", avisos));
                // The new item is stored once at 450,00 while the salary stays at 3.000,00; the
                // INSS checked below becomes 253,41 + 12% of 450,00 (54,00) = 307,41.
                Assert.Equal(450m, Convert.ToDecimal(itens.Select("sq_evento = 9711")[0]["vl_itemlancamento"]));
                Assert.Equal(3000m, Convert.ToDecimal(itens.Select("sq_evento = 1")[0]["vl_itemlancamento"]));
                // INSS sobre 3.450,00
                Assert.Equal(307.41m, Convert.ToDecimal(itens.Select("sq_evento = 2")[0]["vl_itemlancamento"]));
            }
            finally
            {
                Terminar(principal);
            }
        }

        /// <summary>
        /// Marca a linha da grade (a coluna de marcar da linha cujo campo tem o valor), como o clique na caixa.
        /// </summary>
        private static void Marcar(DataGridView grid, string coluna, string valor)
        {
            // First throws if no bound row has that value; the mark is written to the bound
            // DataRowView column chkItem, not to the grid cell.
            DataGridViewRow linha = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(((DataRowView)r.DataBoundItem)[coluna]) == valor);
            ((DataRowView)linha.DataBoundItem)["chkItem"] = 1;
        }

        /// <summary>
        /// A folha do mês (Folha Mensal): calculada para os funcionários ativos, a funcionária com o salário do cargo, o
        /// INSS e o líquido; paga na data; o contracheque e o resumo impressos; o empenho informado nos eventos dela
        /// (Empenho da Folha).
        /// </summary>
        [Fact]
        public void Folha_CalculadaPagaImpressaEEmpenhada()
        {
            PrepararFolha(true);
            // Payroll rows and the test empenho 9301 are removed first, so the later counts only
            // see this run.
            Executar("DELETE FROM Item_folha WHERE nu_cnpj = '" + CNPJ + "' AND nu_cpffunc = '" + CPF_FOLHA + "'");
            Executar("DELETE FROM Folha WHERE nu_cnpj = '" + CNPJ + "' AND nu_cpffunc = '" + CPF_FOLHA + "'");
            Executar("DELETE FROM Empenho WHERE nu_cnpj = '" + CNPJ + "' AND sq_empenho = 9301");
            // Empenho 9301 of 50.000,00 in ANO, the one later picked in the empenho combo.
            Executar("INSERT INTO Empenho (nu_cnpj, dt_ano, sq_empenho, nu_empenho, ds_empenho, vl_empenho, dt_emissao, tp_empenho) VALUES ('" + CNPJ + "', '" + ANO + "', 9301, 9301, 'FOLHA DE PESSOAL', 50000, '" + ANO + "-01-02', '2')");
            frmPrincipal principal = Iniciar();
            try
            {
                frmCadFolhaPagamento tela = Abrir(principal, new frmCadFolhaPagamento());
                // Calculating fills gridFolha; Maria's row is found by matrícula, and null means
                // she was not calculated.
                List<string> avisos = Responder(() => Controle<Button>(tela, "btnCalcular").PerformClick());
                DataGridView grid = Controle<DataGridView>(tela, "gridFolha");
                DataRowView maria = grid.Rows.Cast<DataGridViewRow>().Select(r => (DataRowView)r.DataBoundItem)
                    .FirstOrDefault(r => r["nu_matricula"].ToString() == MATRICULA_FOLHA);
                Assert.True(maria != null, string.Join(" | ", avisos));
                Assert.Equal(3000m, Convert.ToDecimal(maria["vl_provento"]));
                decimal inss = Convert.ToDecimal(Consultar("SELECT i.vl_itemlancamento FROM Item_lancamento i WHERE i.nu_cnpj = '" + CNPJ + "' AND i.nu_cpffunc = '" + CPF_FOLHA + "' AND i.sq_evento = 2").Rows[0][0]);
                // 253,41 is the INSS on 3.000,00 that the other tests use as their baseline.
                Assert.Equal(253.41m, inss);
                // The net must equal proventos minus discounts, 3.000,00 - vl_desconto.
                Assert.Equal(3000m - Convert.ToDecimal(maria["vl_desconto"]), Convert.ToDecimal(maria["vl_liquido"]));

                // paga na data informada
                Marcar(grid, "nu_matricula", MATRICULA_FOLHA);
                // The payment date is day 5 of the current month in ANO.
                Controle<MaskDate>(tela, "txtDataPagamento").Text = "05/" + DateTime.Today.Month.ToString("00") + "/" + ANO;
                avisos = Responder(() => Controle<Button>(tela, "btnPagar").PerformClick());
                // The subquery counts Maria's Item_folha rows; the payment must write the Folha
                // row with that date and at least two items.
                DataTable folha = Consultar("SELECT o.dt_pagamento, (SELECT COUNT(*) FROM Item_folha x WHERE x.nu_cnpj = o.nu_cnpj AND x.nu_cpffunc = o.nu_cpffunc) AS qt FROM Folha o WHERE o.nu_cnpj = '" + CNPJ + "' AND o.nu_cpffunc = '" + CPF_FOLHA + "'");
                Assert.True(folha.Rows.Count == 1, string.Join(" | ", avisos));
                Assert.Equal(5, Convert.ToDateTime(folha.Rows[0]["dt_pagamento"]).Day);
                Assert.True(Convert.ToInt32(folha.Rows[0]["qt"]) >= 2);

                // o contracheque da funcionária marcada e o resumo da folha
                Marcar(grid, "nu_matricula", MATRICULA_FOLHA);
                Controle<Button>(tela, "btnContraCheque").PerformClick();
                // The printed text is read after each button: the contracheque must hold Maria's
                // name, the salary line and 3.000,00, and the summary its title and net total.
                string pagina = TextoImpresso();
                Assert.Contains("MARIA DA FOLHA", pagina);
                Assert.Contains("VENCIMENTO", pagina);
                Assert.Contains("3.000,00", pagina);
                Controle<Button>(tela, "btnResumo").PerformClick();
                pagina = TextoImpresso();
                Assert.Contains("Resumo da Folha de Pagamento", pagina);
                Assert.Contains("Líquido:", pagina);

                // o empenho informado no vencimento da funcionária
                frmInformeFolhaEmpenho informe = Abrir(principal, new frmInformeFolhaEmpenho());
                // The combo value is the int 9301, not a string.
                Controle<ComboBox>(informe, "cbbEmpenho").SelectedValue = 9301;
                DataGridView eventos = Controle<DataGridView>(informe, "gridEventos");
                Marcar(eventos, "nu_matricula", MATRICULA_FOLHA);
                // Aplicar assigns the empenho to the marked events and Gravar writes it; the query
                // then expects 9301 on event 1's Item_folha row.
                Controle<Button>(informe, "btnAplicar").PerformClick();
                avisos = Responder(() => Controle<Button>(informe, "btnGravar").PerformClick());
                DataTable empenho = Consultar("SELECT x.sq_empenho FROM Item_folha x WHERE x.nu_cnpj = '" + CNPJ + "' AND x.nu_cpffunc = '" + CPF_FOLHA + "' AND x.sq_evento = '1'");
                Assert.True(empenho.Rows.Count == 1, string.Join(" | ", avisos));
                Assert.Equal(9301, Convert.ToInt32(empenho.Rows[0][0]));
            }
            finally
            {
                Terminar(principal);
            }
        }

        /// <summary>
        /// O lançamento em grupo põe o evento no lançamento do mês de cada funcionário escolhido (o INSS refeito) e,
        /// na exclusão, o tira de novo.
        /// </summary>
        [Fact]
        public void LancamentoEmGrupo_IncluiEExcluiOEvento()
        {
            PrepararFolha(true);
            Executar("INSERT IGNORE INTO Evento_financeiro (nu_cnpj, sq_evento, nm_evento, tp_evento, fl_fixo, fl_protegido, tp_incinss, tp_incirrf, tp_calculo, tp_natureza, vl_fixo) VALUES ('" + CNPJ + "', 9711, 'HORAS EXTRAS', 'P', 0, 0, 'P', 'P', 'VL', 'V', 100)");
            string anoMes = ANO + DateTime.Today.Month.ToString("00");
            Executar("CALL pd_GerarLancamentoFixo('" + CNPJ + "', '" + ANO + "', '" + CPF_FOLHA + "', NULL, '" + anoMes + "', NULL, '0', '01', NULL, NULL, NULL, NULL)");
            frmPrincipal principal = Iniciar();
            try
            {
                frmCadLancamentoCascata tela = Abrir(principal, new frmCadLancamentoCascata());
                // One whole group action: type "01", action index 1 for "incluir" and 2 for
                // anything else, Maria added to the list, event 9711 chosen, then add and save;
                // the value and the observation are filled only when including.
                Func<string, List<string>> aplicar = acao =>
                {
                    Controle<ComboBox>(tela, "cbbTipoLancamento").SelectedValue = "01";
                    Controle<ComboBox>(tela, "cbbTipoAcao").SelectedIndex = acao == "incluir" ? 1 : 2;
                    DataList funcionario = Controle<DataList>(tela, "dlFuncionario");
                    funcionario.SelectedValue = CPF_FOLHA;
                    funcionario.AfterSelect();
                    List<string> mensagens = Responder(() => Controle<Button>(tela, "btnAddFuncionario").PerformClick());
                    DataList evento = Controle<DataList>(tela, "dlEvento");
                    evento.SelectedValue = "9711";
                    evento.AfterSelect();
                    if (acao == "incluir")
                        Controle<MaskMoney>(tela, "txtValor").Text = "200,00";
                    if (acao == "incluir")
                        Controle<TextBox>(tela, "txtObservacaoCC").Text = "Horas extras do plantão";
                    mensagens.AddRange(Responder(() => Controle<Button>(tela, "btnAdicionar").PerformClick()));
                    mensagens.AddRange(Responder(() => Campo<ToolStripButton>(tela, "btnGravarLancamento").PerformClick()));
                    // Waits up to 100 rounds for a message containing "gravado", stopping as soon
                    // as one appears.
                    for (int i = 0; i < 100 && !mensagens.Any(m => m.Contains("gravado")); i++)
                        mensagens.AddRange(Responder(() => { }));
                    return mensagens;
                };
                List<string> avisos = aplicar("incluir");
                string filtro = "nu_cnpj = '" + CNPJ + "' AND nu_cpffunc = '" + CPF_FOLHA + "'";
                DataTable itens = Consultar("SELECT sq_evento, vl_itemlancamento FROM Item_lancamento WHERE " + filtro);
                Assert.True(itens.Select("sq_evento = 9711").Length == 1, string.Join(" | ", avisos));
                // The 200,00 item raises the INSS checked below by 12% of 200,00 = 24,00: 253,41 +
                // 24,00 = 277,41.
                Assert.Equal(200m, Convert.ToDecimal(itens.Select("sq_evento = 9711")[0]["vl_itemlancamento"]));
                // INSS sobre 3.200,00
                Assert.Equal(277.41m, Convert.ToDecimal(itens.Select("sq_evento = 2")[0]["vl_itemlancamento"]));
                // a observação do contracheque no lançamento do mês
                Assert.True(Consultar("SELECT 1 FROM Lancamento WHERE " + filtro + " AND ds_observacao = 'Horas extras do plantão'").Rows.Count == 1, string.Join(" | ", avisos));

                // The form is closed and opened again, so the exclusion starts from fresh fields
                // and lists.
                tela.Close();
                tela = Abrir(principal, new frmCadLancamentoCascata());
                avisos = aplicar("excluir");
                itens = Consultar("SELECT sq_evento, vl_itemlancamento FROM Item_lancamento WHERE " + filtro);
                Assert.True(itens.Select("sq_evento = 9711").Length == 0, string.Join(" | ", avisos));
                // After the exclusion the INSS is back to the plain-salary 253,41, so removal
                // recomputes it too.
                Assert.Equal(253.41m, Convert.ToDecimal(itens.Select("sq_evento = 2")[0]["vl_itemlancamento"]));
            }
            finally
            {
                Terminar(principal);
            }
        }

        /// <summary>
        /// O encerramento do mês do RH: com o mês já encerrado o check list falha e nada muda; com o mês anterior
        /// encerrado, o mês é encerrado (dt_mesrh) e, se não é dezembro, o lançamento do mês seguinte sai com o salário.
        /// </summary>
        [Fact]
        public void EncerramentoMesRH_ChecaEEncerraOMes()
        {
            PrepararFolha(true);
            // mes drives both runs: dt_mesrh is set to it for the failing check and to mes - 1 for
            // the passing one; in January mes - 1 formats as "00".
            int mes = DateTime.Today.Month;
            string anoMes = ANO + mes.ToString("00");
            Executar("CALL pd_GerarLancamentoFixo('" + CNPJ + "', '" + ANO + "', '" + CPF_FOLHA + "', NULL, '" + anoMes + "', NULL, '0', '01', NULL, NULL, NULL, NULL)");
            string parametros = "FROM Parametros WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'";
            // The original dt_mesrh and dt_mescompetenciarh are saved and written back in finally,
            // since both runs change Parametros.
            DataRow antes = Consultar("SELECT dt_mesrh, dt_mescompetenciarh " + parametros).Rows[0];
            frmPrincipal principal = Iniciar();
            try
            {
                // o mês já encerrado: o check list falha e o encerramento não passa
                Executar("UPDATE Parametros SET dt_mesrh = '" + mes.ToString("00") + "' WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'");
                frmEncerramentoMesRH tela = Abrir(principal, new frmEncerramentoMesRH());
                Controle<Button>(tela, "btnCheckList").PerformClick();
                DataTable lista = (DataTable)Controle<DataGridView>(tela, "gridCheckList").DataSource;
                // The check list row whose acao starts with "Meses anteriores" must be Falha while
                // dt_mesrh already equals the month.
                Assert.Equal("Falha", lista.Select("acao LIKE 'Meses anteriores%'")[0]["Status"].ToString());
                List<string> avisos = Responder(() => Controle<Button>(tela, "btnConfirmar").PerformClick());
                // Confirming with a failed check list must answer with a message that mentions an
                // inconsistência.
                Assert.Contains(avisos, a => a.Contains("inconsistência"));
                tela.Close();

                // o mês anterior encerrado: o mês se encerra
                Executar("UPDATE Parametros SET dt_mesrh = '" + (mes - 1).ToString("00") + "' WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'");
                tela = Abrir(principal, new frmEncerramentoMesRH());
                Controle<Button>(tela, "btnCheckList").PerformClick();
                lista = (DataTable)Controle<DataGridView>(tela, "gridCheckList").DataSource;
                // With no row in Falha, confirming must close the form with OK and set dt_mesrh to
                // the current month.
                Assert.Equal(0, lista.Select("Status = 'Falha'").Length);
                avisos = Responder(() => Controle<Button>(tela, "btnConfirmar").PerformClick());
                Assert.Equal(DialogResult.OK, tela.DialogResult);
                Assert.Equal(mes.ToString("00"), Consultar("SELECT dt_mesrh " + parametros).Rows[0][0].ToString());
                // In December there is no next month within ANO to check.
                if (mes < 12)
                {
                    // The next month's lançamento must carry the salary, event 1 at 3.000,00.
                    DataTable seguinte = Consultar("SELECT i.vl_itemlancamento FROM Lancamento l JOIN Item_lancamento i ON i.nu_cnpj = l.nu_cnpj AND i.dt_ano = l.dt_ano AND i.nu_cpffunc = l.nu_cpffunc AND i.nu_matricula = l.nu_matricula AND i.sq_lancamento = l.sq_lancamento WHERE l.nu_cnpj = '" + CNPJ + "' AND l.nu_cpffunc = '" + CPF_FOLHA + "' AND l.dt_anomes = '" + ANO + (mes + 1).ToString("00") + "' AND i.sq_evento = 1");
                    Assert.Equal(3000m, Convert.ToDecimal(seguinte.Rows[0][0]));
                }
            }
            finally
            {
                Executar("UPDATE Parametros SET dt_mesrh = '" + antes["dt_mesrh"] + "', dt_mescompetenciarh = '" + antes["dt_mescompetenciarh"] + "' WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'");
                Terminar(principal);
            }
        }

        /// <summary>
        /// A rescisão no lançamento (folha 07): os dados da rescisão informados na janela que a tela abre, os eventos
        /// calculados pelos eventos internos da unidade (saldo de salário, 13º e férias proporcionais com 1/3, INSS),
        /// gravados; o funcionário fica com a data de rescisão.
        /// </summary>
        [Fact]
        public void Rescisao_CalculadaEGravadaNoLancamento()
        {
            PrepararFolha(true);
            // Events 9702, 9703 and 9705 are inserted only if missing, with tp_interno 02, 03 and
            // 05; only 9702 has INSS and IRRF incidence.
            Executar("INSERT IGNORE INTO Evento_financeiro (nu_cnpj, sq_evento, nm_evento, tp_evento, fl_fixo, fl_protegido, tp_incinss, tp_incirrf, tp_calculo, tp_natureza, tp_interno) VALUES " +
                     "('" + CNPJ + "', 9702, '13º SALÁRIO PROPORCIONAL', 'P', 0, 0, 'P', 'P', 'VL', 'V', '02'), ('" + CNPJ + "', 9703, 'FÉRIAS PROPORCIONAIS', 'P', 0, 0, '', '', 'VL', 'V', '03'), " +
                     "('" + CNPJ + "', 9705, '1/3 DE FÉRIAS', 'P', 0, 0, '', '', 'VL', 'V', '05')");
            // Day 20 of the current month, so the salary balance covers 20 days: 3.000,00 / 30 x
            // 20 = 2.000,00.
            DateTime rescisao = new DateTime(int.Parse(ANO), DateTime.Today.Month, 20);
            // The rescission form opens while the lançamento type is being set, so a timer fills
            // it: each tick looks for a visible frmDadosRescisao, stops the timer at once so the
            // form is filled only one time, sets the date and options, and clicks Ok.
            Timer dialogo = new Timer { Interval = 100 };
            dialogo.Tick += delegate
            {
                frmDadosRescisao dados = Application.OpenForms.OfType<frmDadosRescisao>().FirstOrDefault(f => f.Visible);
                if (dados == null) return;
                dialogo.Stop();
                Controle<MaskDate>(dados, "txtDataRescisaoContrato").Text = rescisao.ToString("dd/MM/yyyy");
                Controle<CheckBox>(dados, "chkPagarSaldo").Checked = true;
                Controle<ComboBox>(dados, "cbbFeriasVencidas").SelectedIndex = 2;
                Controle<ComboBox>(dados, "cbbFeriasEmDobro").SelectedIndex = 2;
                Controle<ComboBox>(dados, "cbbTipoAviso").SelectedIndex = 1;
                Controle<Button>(dados, "btnOk").PerformClick();
            };
            frmPrincipal principal = Iniciar();
            try
            {
                frmCadLancamento tela = Abrir(principal, new frmCadLancamento());
                Clicar(tela, "btnIncluir");
                DataList funcionario = Controle<DataList>(tela, "dlFuncionario");
                funcionario.SelectedValue = CPF_FOLHA;
                funcionario.AfterSelect();
                DataList matricula = Controle<DataList>(tela, "dlMatricula");
                // The matrícula list is set only when the employee pick did not already select
                // Maria's matrícula.
                if (matricula.SelectedValue != MATRICULA_FOLHA)
                {
                    matricula.SelectedValue = MATRICULA_FOLHA;
                    matricula.AfterSelect();
                }
                // The timer starts just before type 07 is chosen, the change that opens the
                // rescission form.
                dialogo.Start();
                List<string> avisos = Responder(() => Controle<ComboBox>(tela, "cbbTipoLancamento").SelectedValue = "07");
                DataGridView eventos = Controle<DataGridView>(tela, "gridEventos");
                Assert.True(eventos.Rows.Count > 0, string.Join(" | ", avisos));
                avisos = Responder(() => Clicar(tela, "btnGravar"));
                DataTable itens = Consultar("SELECT i.sq_evento, i.vl_itemlancamento FROM Lancamento l JOIN Item_lancamento i ON i.nu_cnpj = l.nu_cnpj AND i.dt_ano = l.dt_ano AND i.nu_cpffunc = l.nu_cpffunc AND i.nu_matricula = l.nu_matricula AND i.sq_lancamento = l.sq_lancamento WHERE l.nu_cnpj = '" + CNPJ + "' AND l.nu_cpffunc = '" + CPF_FOLHA + "' AND l.tp_lancamento = '07'");
                Assert.True(itens.Rows.Count > 0, string.Join(" | ", avisos));
                // saldo de 20 dias, 13º e férias pelos meses do ano (admitida em janeiro)
                Assert.Equal(2000m, Convert.ToDecimal(itens.Select("sq_evento = 1")[0]["vl_itemlancamento"]));
                // Admitted on the first of January, so the months counted equal the month number:
                // in June 3.000,00 x 6 / 12 = 1.500,00.
                int avos = DateTime.Today.Month;
                Assert.Equal(Math.Round(3000m * avos / 12, 2), Convert.ToDecimal(itens.Select("sq_evento = 9702")[0]["vl_itemlancamento"]));
                Assert.Equal(1, itens.Select("sq_evento = 2").Length);
                // The termination date set in the dialog must be stored on Funcionario.
                Assert.Equal(rescisao, Convert.ToDateTime(Consultar("SELECT dt_rescisao FROM Funcionario WHERE nu_cnpj = '" + CNPJ + "' AND nu_cpffunc = '" + CPF_FOLHA + "'").Rows[0][0]));
            }
            finally
            {
                // The timer is disposed in finally so it cannot fire after the test.
                dialogo.Dispose();
                Terminar(principal);
            }
        }
    }
}
