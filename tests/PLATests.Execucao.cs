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
    /// Planejamento, execução e rotinas do orçamento: bloqueio de dotação, abertura do exercício, importações, análises
    /// e os cadastros que faltavam.
    /// </summary>
    public partial class PLATests
    {
        /// <summary>
        /// Bloqueio de dotação: 800,00 da dotação de 1.000,00 da ação 2911 são bloqueados e o saldo cai a 200,00; um
        /// segundo bloqueio maior que o saldo é recusado; achado de novo e excluído, o saldo volta a 1.000,00.
        /// </summary>
        [Fact]
        public void BloqueioDotacao_BloqueioBaixaOSaldoERecusaOQuePassaDele()
        {
            PrepararCredito();
            Executar("DELETE FROM Bloqueio_dotacao WHERE cd_acao = '2911' OR nu_bloqueio IN (5501, 5502)");
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmBloqueioDotacao tela = Abrir(new frmBloqueioDotacao());
                Clicar(tela, "btnIncluir");
                Controle<MaskedTextBox>(tela, "mskBloqueio").Text = "5501";
                Controle<Control>(tela, "mskData").Text = DiaUtilDezembro(3);
                Digitar(tela, "dlAcao", "2911");
                Assert.Equal("29000", Controle<MaskedTextBox>(tela, "mskOrgao").Text.Trim());
                Digitar(tela, "dlElemento", "33903900");
                Digitar(tela, "dlFonte", "1500000");
                Assert.Equal("1.000,00", Controle<Control>(tela, "mskSaldoDotacao").Text);
                Controle<Control>(tela, "mskValor").Text = "800,00";
                Controle<TextBox>(tela, "txtMotivo").Text = "Contingenciamento";
                List<string> avisos = Clicar(tela, "btnGravar");
                Assert.True(200m == SaldoDotacao("2911", "33903900", "1500000"), string.Join(" / ", avisos));

                Clicar(tela, "btnIncluir");
                Controle<MaskedTextBox>(tela, "mskBloqueio").Text = "5502";
                Controle<Control>(tela, "mskData").Text = DiaUtilDezembro(3);
                Digitar(tela, "dlAcao", "2911");
                Digitar(tela, "dlElemento", "33903900");
                Digitar(tela, "dlFonte", "1500000");
                Assert.Equal("200,00", Controle<Control>(tela, "mskSaldoDotacao").Text);
                Controle<Control>(tela, "mskValor").Text = "300,00";
                avisos = Clicar(tela, "btnGravar");
                Assert.Contains(avisos, a => a.Contains("maior que o saldo"));
                Assert.Equal(0, Consultar("SELECT 1 FROM Bloqueio_dotacao WHERE nu_cnpj = '" + CNPJ + "' AND nu_bloqueio = 5502").Rows.Count);
                Clicar(tela, "btnCancelar");

                Buscar(tela, "Contingenciamento");
                Retornar(tela);
                Assert.Equal("5501", Controle<MaskedTextBox>(tela, "mskBloqueio").Text.Trim());
                Assert.Equal("800,00", Controle<Control>(tela, "mskValor").Text);
                Assert.Equal("1500000", Controle<DataList>(tela, "dlFonte").SelectedValue);
                avisos = Clicar(tela, "btnExcluir");
                Assert.True(1000m == SaldoDotacao("2911", "33903900", "1500000"), string.Join(" / ", avisos));
                Fechar(tela);
            }
            finally
            {
                Programa.Fechar(principal);
                Executar("DELETE FROM Bloqueio_dotacao WHERE cd_acao = '2911'");
                LimparCredito();
            }
        }

        /// <summary>
        /// Abertura do exercício: o exercício seguinte é aberto com os parâmetros do atual (orçamento em elaboração, mês
        /// 14) e a estrutura do orçamento (o órgão 29000); abri-lo de novo é recusado.
        /// </summary>
        [Fact]
        public void AberturaExercicio_AbreOSeguinteComParametrosEEstruturaERecusaRepetir()
        {
            PrepararClassificacao();
            string novo = (int.Parse(ANO) + 1).ToString();
            string limpar = "";
            foreach (string tabela in new[] { "Unid_gestora_exercicio", "Parametros", "Parametros_processo", "Parametros_rh", "Orgao", "Unid_orcamentaria", "Programa", "Item_despesa", "Item_receita" })
                limpar += "DELETE FROM " + tabela + " WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + novo + "';";
            Executar(limpar);
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmAberturaExercicio tela = Abrir(new frmAberturaExercicio());
                Assert.Equal(novo, Controle<TextBox>(tela, "txtExercicioNovo").Text);
                List<string> avisos = Responder(() => Controle<Button>(tela, "btnAbrir").PerformClick());
                Assert.True(Consultar("SELECT 1 FROM Unid_gestora_exercicio WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + novo + "'").Rows.Count == 1, string.Join(" / ", avisos));
                Assert.Equal("14", Consultar("SELECT dt_mesreferencia FROM Parametros WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + novo + "'").Rows[0][0]);
                Assert.Equal(1, Consultar("SELECT 1 FROM Orgao WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + novo + "' AND cd_orgao = '29000'").Rows.Count);
                avisos = Responder(() => Controle<Button>(tela, "btnAbrir").PerformClick());
                Assert.Contains(avisos, a => a.Contains("já está aberto"));
                Fechar(tela);
            }
            finally
            {
                Programa.Fechar(principal);
                Executar(limpar);
            }
        }

        /// <summary>
        /// Atualização da receita prevista: 5% sobre a previsão de 10.000,00 em março dão 500,00 gravados no mês; o valor
        /// digitado depois (250,00) dá o percentual (2,5%) e troca o gravado.
        /// </summary>
        [Fact]
        public void AtualizacaoReceita_PercentualDaOValorDoMesEOValorDaOPercentual()
        {
            string ug = "nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_itemreceita = '1112990101'";
            Executar("DELETE FROM Receita_atualizada WHERE " + ug + "; DELETE FROM Receita_orcamentaria WHERE " + ug + ";" +
                     "INSERT INTO Receita_orcamentaria (nu_cnpj, dt_ano, cd_itemreceita, sg_uf, cd_fonterecurso, vl_previsto, dt_anomes) VALUES ('" +
                     CNPJ + "', '" + ANO + "', '1112990101', 'SE', '1500000', 10000, '" + ANO + "01')");
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmAtualizacaoReceita tela = Abrir(new frmAtualizacaoReceita());
                Campo<ToolStripComboBox>(tela, "cboMes").SelectedIndex = 2;
                Campo<ToolStripTextBox>(tela, "txtPercentual").Text = "5";
                Responder(() => Campo<ToolStripButton>(tela, "btnAplicar").PerformClick());
                List<string> avisos = Clicar(tela, "btnGravar");
                DataTable gravado = Consultar("SELECT vl_atualizado, nu_percatualizacao FROM Receita_atualizada WHERE " + ug + " AND dt_anomes = '" + ANO + "03'");
                Assert.True(gravado.Rows.Count == 1, string.Join(" / ", avisos));
                Assert.Equal(500m, Convert.ToDecimal(gravado.Rows[0]["vl_atualizado"]));

                DataGridView grade = Controle<DataGridView>(tela, "gridItens");
                DataGridViewRow linha = grade.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["cd_itemreceita"].Value.ToString() == "1112990101");
                grade.CurrentCell = linha.Cells["vl_atualizado"];
                grade.BeginEdit(true);
                grade.EditingControl.Text = "250,00";
                grade.EndEdit();
                Assert.Equal(2.5m, Convert.ToDecimal(linha.Cells["nu_percatualizacao"].Value));
                Clicar(tela, "btnGravar");
                Assert.Equal(250m, Convert.ToDecimal(Consultar("SELECT vl_atualizado FROM Receita_atualizada WHERE " + ug + " AND dt_anomes = '" + ANO + "03'").Rows[0][0]));
                Fechar(tela);
            }
            finally
            {
                Programa.Fechar(principal);
                Executar("DELETE FROM Receita_atualizada WHERE " + ug + "; DELETE FROM Receita_orcamentaria WHERE " + ug);
            }
        }

        /// <summary>
        /// Análises do orçamento: o QDD fixado do órgão 29000 mostra as duas dotações da ação 2911 (1.500,00 no total) e a
        /// análise da receita prevista mostra, na fonte 1501000 sem receita, a despesa fixada (os 500,00 da ação entre ela) a descoberto.
        /// </summary>
        [Fact]
        public void Analises_QDDFixadoDoOrgaoEReceitaPrevistaPorFonte()
        {
            PrepararCredito();
            Executar("DELETE FROM Receita_orcamentaria WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_fonterecurso = '1501000'");
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmAnaliseQDDFixado qdd = Abrir(new frmAnaliseQDDFixado());
                Campo<ToolStripTextBox>(qdd, "txtOrgao").Text = "29000";
                Responder(() => Campo<ToolStripButton>(qdd, "btnConsultar").PerformClick());
                DataTable itens = (DataTable)Controle<DataGridView>(qdd, "gridItens").DataSource;
                Assert.Equal(2, itens.Select("cd_acao = '2911'").Length);
                Assert.True(itens.Select("cd_orgao <> '29000'").Length == 0);
                Assert.Contains("Total fixado", Campo<ToolStripStatusLabel>(qdd, "tsMensagem").Text);
                Fechar(qdd);

                frmAnaliseReceitaPrevista receita = Abrir(new frmAnaliseReceitaPrevista());
                DataRow fonte = ((DataTable)Controle<DataGridView>(receita, "gridItens").DataSource).Select("cd_fonterecurso = '1501000'").Single();
                decimal fixado = Convert.ToDecimal(Consultar("SELECT SUM(vl_saldoinicial) FROM Dotacao WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_fonterecurso = '1501000'").Rows[0][0]);
                Assert.True(fixado >= 500m);
                Assert.Equal(fixado, Convert.ToDecimal(fonte["vl_fixado"]));
                Assert.Equal(-fixado, Convert.ToDecimal(fonte["vl_diferenca"]));
                Fechar(receita);
            }
            finally
            {
                Programa.Fechar(principal);
                LimparCredito();
            }
        }

        /// <summary>
        /// Atualização da receita do PPA: 10% aplicados às previsões dos quatro anos (1.000,00 a 4.000,00) da fonte do PPA
        /// escolhido são gravados (1.100,00 a 4.400,00).
        /// </summary>
        [Fact]
        public void PPAAtualizacaoReceita_PercentualCorrigeOsQuatroAnos()
        {
            string ppa = "nu_cnpj = '" + CNPJ + "' AND dt_anoppa = '2091'";
            Executar("DELETE FROM Ppa_receita_orcamentaria WHERE " + ppa + "; DELETE FROM Ppa WHERE " + ppa + ";" +
                     "INSERT INTO Ppa (nu_cnpj, dt_anoppa, nm_ppa, dt_anofim) VALUES ('" + CNPJ + "', '2091', 'PPA de teste', '2094');" +
                     "INSERT INTO Ppa_receita_orcamentaria (nu_cnpj, dt_anoppa, cd_itemreceita, sg_uf, cd_fonterecurso, vl_previsto1, vl_previsto2, vl_previsto3, vl_previsto4) VALUES ('" +
                     CNPJ + "', '2091', '1112990101', 'SE', '1500000', 1000, 2000, 3000, 4000)");
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmPPAAtualizacaoReceita tela = Abrir(new frmPPAAtualizacaoReceita());
                ToolStripComboBox ppas = Campo<ToolStripComboBox>(tela, "cboPPA");
                ppas.SelectedIndex = ppas.Items.Cast<object>().ToList().FindIndex(p => p.ToString().StartsWith("2091"));
                Campo<ToolStripTextBox>(tela, "txtPercentual").Text = "10";
                Responder(() => Campo<ToolStripButton>(tela, "btnAplicar").PerformClick());
                List<string> avisos = Clicar(tela, "btnGravar");
                DataTable gravado = Consultar("SELECT vl_previsto1, vl_previsto4 FROM Ppa_receita_orcamentaria WHERE " + ppa);
                Assert.True(1100m == Convert.ToDecimal(gravado.Rows[0]["vl_previsto1"]), string.Join(" / ", avisos));
                Assert.Equal(4400m, Convert.ToDecimal(gravado.Rows[0]["vl_previsto4"]));
                Fechar(tela);
            }
            finally
            {
                Programa.Fechar(principal);
                Executar("DELETE FROM Ppa_receita_orcamentaria WHERE " + ppa + "; DELETE FROM Ppa WHERE " + ppa);
            }
        }

        /// <summary>
        /// Importação do orçamento da UG superior: o órgão 29700 da UG superior, com a sua ação 2971 e a dotação de
        /// 700,00, passa para a entidade; a UG superior fica como estava.
        /// </summary>
        [Fact]
        public void ImportarOrcSuperior_OrgaoDaEntidadePassaComAcoesEDotacoes()
        {
            const string superior = "55444333000122";
            string limpar = "";
            foreach (string tabela in new[] { "Dotacao", "Acao", "Unid_orcamentaria", "Orgao" })
                limpar += "DELETE FROM " + tabela + " WHERE nu_cnpj IN ('" + CNPJ + "', '" + superior + "') AND dt_ano = '" + ANO + "' AND " +
                          (tabela == "Dotacao" ? "cd_acao = '2971'" : "cd_orgao = '29700'") + ";";
            Executar(limpar + "INSERT INTO Orgao (nu_cnpj, dt_ano, cd_orgao, nm_orgao) VALUES ('" + superior + "', '" + ANO + "', '29700', 'Fundo Municipal');" +
                     "INSERT INTO Unid_orcamentaria (nu_cnpj, dt_ano, cd_unidorcamentaria, cd_orgao, nm_unidorcamentaria) VALUES ('" + superior + "', '" + ANO + "', '297001', '29700', 'Fundo');" +
                     "INSERT INTO Acao (nu_cnpj, dt_ano, cd_acao, nm_acao, cd_orgao, cd_unidorcamentaria) VALUES ('" + superior + "', '" + ANO + "', '2971', 'Manutenção do Fundo', '29700', '297001');" +
                     "INSERT INTO Dotacao (nu_cnpj, dt_ano, cd_acao, cd_itemdespesa, cd_fonterecurso, sg_uf, vl_saldoinicial) VALUES ('" + superior + "', '" + ANO + "', '2971', '33903900', '1500000', 'SE', 700)");
            frmPrincipal principal = AbrirJanelaPrincipal();
            string anterior = frmPrincipal.nu_cnpjSuperior;
            try
            {
                frmPrincipal.nu_cnpjSuperior = superior;
                frmImportarOrcSuperior tela = Abrir(new frmImportarOrcSuperior());
                Controle<ComboBox>(tela, "cboOrgao").SelectedValue = "29700";
                List<string> avisos = Responder(() => Controle<Button>(tela, "btnImportar").PerformClick());
                Assert.True(avisos.Any(a => a.Contains("1 ação(ões) e 1 dotação(ões)")), string.Join(" / ", avisos));
                Assert.Equal(700m, Convert.ToDecimal(Consultar("SELECT vl_saldoinicial FROM Dotacao WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_acao = '2971'").Rows[0][0]));
                Assert.Equal(1, Consultar("SELECT 1 FROM Dotacao WHERE nu_cnpj = '" + superior + "' AND cd_acao = '2971'").Rows.Count);
                Fechar(tela);
            }
            finally
            {
                frmPrincipal.nu_cnpjSuperior = anterior;
                Programa.Fechar(principal);
                Executar(limpar);
            }
        }

        /// <summary>
        /// Abertura do PPA: o PPA 2095 é aberto do PPA 2091 (o ano inicial vem proposto), com a previsão da receita; abri-lo
        /// de novo é recusado.
        /// </summary>
        [Fact]
        public void PPAImportacao_NovoPPAComAReceitaDoDeOrigemERecusaRepetir()
        {
            string ppas = "nu_cnpj = '" + CNPJ + "' AND dt_anoppa IN ('2091', '2095')";
            string limpar = "DELETE FROM Ppa_receita_orcamentaria WHERE " + ppas + "; DELETE FROM Ppa WHERE " + ppas + ";";
            Executar(limpar + "INSERT INTO Ppa (nu_cnpj, dt_anoppa, nm_ppa, dt_anofim) VALUES ('" + CNPJ + "', '2091', 'PPA de teste', '2094');" +
                     "INSERT INTO Ppa_receita_orcamentaria (nu_cnpj, dt_anoppa, cd_itemreceita, sg_uf, cd_fonterecurso, vl_previsto1) VALUES ('" +
                     CNPJ + "', '2091', '1112990101', 'SE', '1500000', 1000)");
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmPPAImportacao tela = Abrir(new frmPPAImportacao());
                Controle<ComboBox>(tela, "cboPPAOrigem").SelectedValue = "2091";
                Assert.Equal("2095", Controle<TextBox>(tela, "txtAnoPPA").Text);
                Controle<TextBox>(tela, "txtNome").Text = "PPA 2095-2098";
                List<string> avisos = Responder(() => Controle<Button>(tela, "btnImportar").PerformClick());
                Assert.True(Consultar("SELECT dt_anofim FROM Ppa WHERE nu_cnpj = '" + CNPJ + "' AND dt_anoppa = '2095'").Rows.Count == 1, string.Join(" / ", avisos));
                Assert.Equal(1000m, Convert.ToDecimal(Consultar("SELECT vl_previsto1 FROM Ppa_receita_orcamentaria WHERE nu_cnpj = '" + CNPJ + "' AND dt_anoppa = '2095'").Rows[0][0]));
                avisos = Responder(() => Controle<Button>(tela, "btnImportar").PerformClick());
                Assert.Contains(avisos, a => a.Contains("já está aberto"));
                Fechar(tela);
            }
            finally
            {
                Programa.Fechar(principal);
                Executar(limpar);
            }
        }

        /// <summary>
        /// Peças orçamentárias: a LOA (número, publicação e arquivo) é gravada, achada ao reabrir a tela, alterada e excluída.
        /// </summary>
        [Fact]
        public void PecasOrcamentaria_GravadaAchadaAlteradaEExcluida()
        {
            string peca = "nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'";
            Executar("DELETE FROM Peca_orcamentaria WHERE " + peca);
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmCadPecasOrcamentaria tela = Abrir(new frmCadPecasOrcamentaria());
                Controle<TextBox>(tela, "txtNuLOA").Text = "1234";
                Controle<MaskedTextBox>(tela, "mskPubLOA").Text = "20/12/" + (int.Parse(ANO) - 1);
                Controle<TextBox>(tela, "txtArqLOA").Text = "loa.pdf";
                List<string> avisos = Clicar(tela, "btnGravar");
                Fechar(tela);
                tela = Abrir(new frmCadPecasOrcamentaria());
                Assert.True("1234" == Controle<TextBox>(tela, "txtNuLOA").Text, string.Join(" / ", avisos));
                Assert.Equal("20/12/" + (int.Parse(ANO) - 1), Controle<MaskedTextBox>(tela, "mskPubLOA").Text);
                Controle<TextBox>(tela, "txtNuLDO").Text = "1200";
                Clicar(tela, "btnGravar");
                Assert.Equal("1200", Consultar("SELECT nu_ldo FROM Peca_orcamentaria WHERE " + peca).Rows[0][0]);
                Clicar(tela, "btnExcluir");
                Assert.Equal(0, Consultar("SELECT 1 FROM Peca_orcamentaria WHERE " + peca).Rows.Count);
                Fechar(tela);
            }
            finally
            {
                Programa.Fechar(principal);
                Executar("DELETE FROM Peca_orcamentaria WHERE " + peca);
            }
        }

        /// <summary>
        /// Renumerar ações: a ação 2911 passa a 2919 com as suas duas dotações; renumerar de novo a 2911, que não existe
        /// mais, é recusado.
        /// </summary>
        [Fact]
        public void RenumerarAcoes_AcaoEDotacoesPassamAoNovoCodigo()
        {
            PrepararCredito();
            string limpar = "DELETE FROM Dotacao WHERE cd_acao = '2919'; DELETE FROM Acao WHERE cd_acao = '2919'";
            Executar(limpar);
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmRenumerarAcoes tela = Abrir(new frmRenumerarAcoes());
                Controle<TextBox>(tela, "txtAcao").Text = "2911";
                Controle<TextBox>(tela, "txtAcaoNova").Text = "2919";
                List<string> avisos = Responder(() => Controle<Button>(tela, "btnRenumerar").PerformClick());
                string ug = "nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'";
                Assert.True(Consultar("SELECT 1 FROM Dotacao WHERE " + ug + " AND cd_acao = '2919'").Rows.Count == 2, string.Join(" / ", avisos));
                Assert.Equal(0, Consultar("SELECT 1 FROM Acao WHERE " + ug + " AND cd_acao = '2911'").Rows.Count);
                Controle<TextBox>(tela, "txtAcao").Text = "2911";
                Controle<TextBox>(tela, "txtAcaoNova").Text = "2918";
                avisos = Responder(() => Controle<Button>(tela, "btnRenumerar").PerformClick());
                Assert.Contains(avisos, a => a.Contains("não existe"));
                Fechar(tela);
            }
            finally
            {
                Programa.Fechar(principal);
                Executar(limpar);
                LimparCredito();
            }
        }

        /// <summary>
        /// Relatórios da LDO: o demonstrativo da evolução da receita e da despesa da LDO 2093 é impresso do seu modelo.
        /// </summary>
        [Fact]
        public void RelatorioLDO_DemonstrativoDaEvolucaoImpresso()
        {
            string ldo = "nu_cnpj = '" + CNPJ + "' AND dt_anoldo = '2093'";
            Executar("DELETE FROM Ldo WHERE " + ldo + "; INSERT INTO Ldo (nu_cnpj, dt_anoldo, nm_ldo) VALUES ('" + CNPJ + "', '2093', 'LDO de teste')");
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmRelatorioLDO tela = Abrir(new frmRelatorioLDO());
                Controle<ComboBox>(tela, "cbbAno").SelectedValue = "2093";
                Controle<RadioButton>(tela, "rdEvolucao").Checked = true;
                List<string> avisos = Responder(() => Controle<Button>(tela, "btnImprimir").PerformClick());
                string impresso = Impresso();
                Assert.True(impresso.Contains("Despesas das Ações da LDO"), string.Join(" / ", avisos) + " | " + impresso);
                Assert.Contains("LDO 2093", impresso);
                Fechar(tela);
            }
            finally
            {
                Programa.Fechar(principal);
                Executar("DELETE FROM Ldo WHERE " + ldo);
            }
        }
    }
}
