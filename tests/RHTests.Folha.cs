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
        private const string CPF_FOLHA = "24681357928";
        private const string MATRICULA_FOLHA = "9301";

        /// <summary>
        /// O cargo, o órgão e a unidade orçamentária do ano, o parentesco e o funcionário admitido antes do mês, com o
        /// salário do cargo (os dados das telas de cadastro que a folha usa).
        /// </summary>
        private static void PrepararFolha(bool comFuncionario)
        {
            Executar("DELETE FROM Item_lancamento WHERE nu_cnpj = '" + CNPJ + "' AND nu_cpffunc = '" + CPF_FOLHA + "'");
            Executar("DELETE FROM Lancamento WHERE nu_cnpj = '" + CNPJ + "' AND nu_cpffunc = '" + CPF_FOLHA + "'");
            foreach (string tabela in new[] { "Cargo_funcionario", "Lotacao_funcionario", "Dependente", "Funcionario" })
                Executar("DELETE FROM " + tabela + " WHERE nu_cnpj = '" + CNPJ + "' AND nu_cpffunc = '" + CPF_FOLHA + "'");
            Executar("INSERT IGNORE INTO Cargo (nu_cnpj, cd_cargo, nm_cargo, qt_vagas, sq_evento, qt_horasmensal) VALUES ('" + CNPJ + "', '9301', 'Agente Administrativo', 5, 1, 200)");
            Executar("INSERT IGNORE INTO Nivel (nu_cnpj, cd_cargo, sq_nivel, nm_nivel) VALUES ('" + CNPJ + "', '9301', 1, 'Nível I')");
            Executar("INSERT IGNORE INTO Orgao (nu_cnpj, dt_ano, cd_orgao, nm_orgao) VALUES ('" + CNPJ + "', '" + ANO + "', '93', 'Secretaria de Administração')");
            Executar("INSERT IGNORE INTO Unid_orcamentaria (nu_cnpj, dt_ano, cd_unidorcamentaria, cd_orgao, nm_unidorcamentaria) VALUES ('" + CNPJ + "', '" + ANO + "', '93001', '93', 'Gabinete')");
            Executar("INSERT IGNORE INTO Parentesco (cd_parentesco, nm_parentesco) VALUES ('93', 'Filho(a)')");
            if (comFuncionario)
            {
                Executar("INSERT INTO Funcionario (nu_cnpj, nu_cpffunc, nu_matricula, nm_funcionario, tp_sexo, tp_vinculoempregado, fl_situacao, fl_folha, fl_gerarlancamento, fl_pagamentocheque) VALUES ('" + CNPJ + "', '" + CPF_FOLHA + "', '" + MATRICULA_FOLHA + "', 'MARIA DA FOLHA', 'F', '1', 1, 1, 1, 1)");
                Executar("CALL pi_funcionario_cargo_funcionario('" + CNPJ + "', '" + CPF_FOLHA + "', '" + MATRICULA_FOLHA + "', '9301', 1, NULL, NULL, '" + ANO + "-01-01', 3000, 200, NULL)");
            }
        }

        /// <summary>
        /// Mostra a aba da tela, como o usuário clica nela.
        /// </summary>
        private static void Aba(Form tela, string nome)
        {
            TabPage aba = Controle<TabPage>(tela, nome);
            ((TabControl)aba.Parent).SelectedTab = aba;
            Processar(50);
        }

        /// <summary>
        /// RH-01: o funcionário admitido com o cargo e o salário, a lotação do mês e um dependente de IRRF; gravado, é achado
        /// de novo na consulta com os dados, e o lançamento do mês sai com o salário do cargo.
        /// </summary>
        [Fact]
        public void Funcionario_AdmitidoComLotacaoDependenteECargo()
        {
            PrepararFolha(false);
            frmPrincipal principal = Iniciar();
            try
            {
                frmCadFuncionarioRH tela = Abrir(principal, new frmCadFuncionarioRH());
                Processar(500);
                Clicar(tela, "btnIncluir");
                Controle<MaskedTextBox>(tela, "mskCpf").Text = CPF_FOLHA;
                Controle<MaskedTextBox>(tela, "mskMatricula").Text = MATRICULA_FOLHA;
                Controle<TextBox>(tela, "txtNome").Text = "Maria da Folha";
                Controle<MaskDate>(tela, "txtDataNascimento").Text = "10/05/1985";
                Controle<ComboBox>(tela, "cbbSexoFun").SelectedIndex = 2;
                Controle<CheckBox>(tela, "chkNaoPossuiConta").Checked = true;

                // cargo e salário
                Aba(tela, "tabFuncional");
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

                List<string> avisos = Responder(() => Clicar(tela, "btnGravar"));
                Assert.True(avisos.Count == 1, string.Join(" | ", mensagens));
                DataTable gravado = Consultar("SELECT f.nm_funcionario, f.cd_cargo, f.dt_admissao, (SELECT COUNT(*) FROM Dependente d WHERE d.nu_cpffunc = f.nu_cpffunc) AS qt_dependentes, (SELECT l.cd_unidorcamentaria FROM Lotacao_funcionario l WHERE l.nu_cpffunc = f.nu_cpffunc) AS cd_unidade FROM Funcionario f WHERE f.nu_cnpj = '" + CNPJ + "' AND f.nu_cpffunc = '" + CPF_FOLHA + "'");
                Assert.Equal("MARIA DA FOLHA", gravado.Rows[0]["nm_funcionario"]);
                Assert.Equal("9301", gravado.Rows[0]["cd_cargo"]);
                Assert.Equal(1, Convert.ToInt32(gravado.Rows[0]["qt_dependentes"]));
                Assert.Equal("93001", gravado.Rows[0]["cd_unidade"]);

                // o lançamento do mês com o salário do cargo
                DataTable folha = Consultar("SELECT i.sq_evento, i.vl_itemlancamento FROM Item_lancamento i JOIN Lancamento l ON l.nu_cnpj = i.nu_cnpj AND l.dt_ano = i.dt_ano AND l.nu_cpffunc = i.nu_cpffunc AND l.nu_matricula = i.nu_matricula AND l.sq_lancamento = i.sq_lancamento WHERE i.nu_cnpj = '" + CNPJ + "' AND i.nu_cpffunc = '" + CPF_FOLHA + "' AND l.tp_lancamento = '01' ORDER BY i.sq_evento");
                Assert.Equal(3000m, Convert.ToDecimal(folha.Select("sq_evento = 1")[0]["vl_itemlancamento"]));

                Clicar(tela, "btnConsultar");
                Controle<TextBox>(tela, "txtBuscar").Text = "Maria da Folha";
                Controle<Button>(tela, "btnBuscar").PerformClick();
                Selecionar(Controle<DataGridView>(tela, "gridConsulta"), "nu_matricula", MATRICULA_FOLHA);
                Controle<Button>(tela, "btnRetornar").PerformClick();
                Processar(300);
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
        /// RH-11: o evento de fórmula (20% do salário) com incidência no INSS e no IRRF; gravado, é achado na consulta, e no
        /// lançamento do mês da funcionária vale 20% do salário e entra na base do INSS.
        /// </summary>
        [Fact]
        public void Evento_ComFormulaEIncidencias()
        {
            PrepararFolha(true);
            Executar("DELETE FROM Evento_financeiro WHERE nu_cnpj = '" + CNPJ + "' AND nm_evento = 'GRATIFICAÇÃO DE FUNÇÃO'");
            frmPrincipal principal = Iniciar();
            try
            {
                frmCadEvento tela = Abrir(principal, new frmCadEvento());
                Clicar(tela, "btnIncluir");
                Controle<TextBox>(tela, "txtNome").Text = "Gratificação de função";
                Controle<ComboBox>(tela, "cbbTipoEvento").SelectedIndex = 1;
                Controle<RadioButton>(tela, "rbtFormula").Checked = true;
                Controle<RichTextBox>(tela, "rtxtFormula").Text = "{1}*20%";
                Controle<Button>(tela, "btnInss").PerformClick();
                Controle<Button>(tela, "btnIrrf").PerformClick();
                List<string> avisos = Responder(() => Clicar(tela, "btnGravar"));
                DataTable evento = Consultar("SELECT sq_evento, tp_calculo, ds_formula, tp_incinss, tp_incirrf, tp_incfgts FROM Evento_financeiro WHERE nu_cnpj = '" + CNPJ + "' AND nm_evento = 'GRATIFICAÇÃO DE FUNÇÃO'");
                Assert.True(evento.Rows.Count == 1, string.Join(" | ", avisos));
                Assert.Equal("FO", evento.Rows[0]["tp_calculo"]);
                Assert.Equal("P", evento.Rows[0]["tp_incinss"]);
                Assert.Equal("P", evento.Rows[0]["tp_incirrf"]);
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
                Executar("CALL pd_GerarLancamentoFixo('" + CNPJ + "', '" + ANO + "', '" + CPF_FOLHA + "', NULL, '" + anoMes + "', NULL, '0', '01', NULL, NULL, NULL)");
                Executar("CALL pi_lancamento_item_lancamento('" + CNPJ + "', '" + ANO + "', '" + CPF_FOLHA + "', '" + MATRICULA_FOLHA + "', 1, " + codigo + ", NULL, 0, NULL, NULL, NULL, 0)");
                Executar("CALL pd_GerarLancamentoFixo('" + CNPJ + "', '" + ANO + "', '" + CPF_FOLHA + "', NULL, '" + anoMes + "', NULL, '0', '01', NULL, NULL, NULL)");
                DataTable itens = Consultar("SELECT sq_evento, vl_itemlancamento FROM Item_lancamento WHERE nu_cnpj = '" + CNPJ + "' AND nu_cpffunc = '" + CPF_FOLHA + "'");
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
        /// RH-06: o lançamento do mês da funcionária achado na consulta; um evento de valor acrescentado e gravado fica no
        /// lançamento, que tem os impostos refeitos.
        /// </summary>
        [Fact]
        public void Lancamento_EventoAcrescentadoNoMes()
        {
            PrepararFolha(true);
            Executar("INSERT IGNORE INTO Evento_financeiro (nu_cnpj, sq_evento, nm_evento, tp_evento, fl_fixo, fl_protegido, tp_incinss, tp_incirrf, tp_calculo, tp_natureza, vl_fixo) VALUES ('" + CNPJ + "', 9711, 'HORAS EXTRAS', 'P', 0, 0, 'P', 'P', 'VL', 'V', 100)");
            string anoMes = ANO + DateTime.Today.Month.ToString("00");
            Executar("CALL pd_GerarLancamentoFixo('" + CNPJ + "', '" + ANO + "', '" + CPF_FOLHA + "', NULL, '" + anoMes + "', NULL, '0', '01', NULL, NULL, NULL)");
            frmPrincipal principal = Iniciar();
            try
            {
                frmCadLancamento tela = Abrir(principal, new frmCadLancamento());
                Clicar(tela, "btnConsultar");
                Controle<TextBox>(tela, "txtBuscar").Text = "Maria da Folha";
                Controle<Button>(tela, "btnBuscar").PerformClick();
                DataGridView consulta = Controle<DataGridView>(tela, "gridConsulta");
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
    }
}
