using System;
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
    /// Almoxarifado: os cadastros, a requisição (feita, aprovada, baixada e estornada), as transferências entre
    /// almoxarifados e o fechamento do mês com o mapa do estoque, pelas telas como a janela principal as abre.
    /// </summary>
    public partial class GERTests
    {
        [Fact]
        public void Almoxarifado_IncluidoAlteradoImpressoEExcluido()
        {
            Executar("DELETE FROM Almoxarifado WHERE nu_cnpj = '" + CNPJ + "' AND nm_almoxarifado LIKE 'Depósito teste%'");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadAlmoxarifado tela = Abrir(new frmCadAlmoxarifado());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "txtNome", "Depósito teste da merenda");
                    Controle<ComboBox>(tela, "cbbTipo").SelectedIndex = 1;
                    Clicar(tela, "btnGravar");
                    DataTable almox = Consulta("SELECT * FROM Almoxarifado WHERE nu_cnpj = '" + CNPJ + "' AND nm_almoxarifado = 'Depósito teste da merenda'");
                    Assert.True(almox.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("M", almox.Rows[0]["tp_almoxarifado"]);

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "Depósito teste");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    Assert.Equal("Merenda Escolar", Controle<ComboBox>(tela, "cbbTipo").Text);
                    Texto(tela, "txtNome", "Depósito teste central");
                    Controle<ComboBox>(tela, "cbbTipo").SelectedIndex = 0;
                    Clicar(tela, "btnGravar");
                    almox = Consulta("SELECT * FROM Almoxarifado WHERE nu_cnpj = '" + CNPJ + "' AND nm_almoxarifado LIKE 'Depósito teste%'");
                    Assert.Equal("Depósito teste central", almox.Rows.Cast<DataRow>().Single()["nm_almoxarifado"]);
                    Assert.Equal(DBNull.Value, almox.Rows[0]["tp_almoxarifado"]);

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "Depósito teste");
                    Clicar(tela, "btnBuscar");
                    Clicar(tela, "btnRetornar");
                    Clicar(tela, "btnImprimir");
                    string relatorio = RelatorioAberto();
                    Assert.Contains("Listagem dos Almoxarifados", relatorio);
                    Assert.Contains("Depósito teste central", relatorio);
                    Clicar(tela, "btnExcluir");
                    Assert.Equal(0, Convert.ToInt32(Valor("SELECT COUNT(*) FROM Almoxarifado WHERE nu_cnpj = '" + CNPJ + "' AND nm_almoxarifado LIKE 'Depósito teste%'")));
                }
                finally
                {
                    Fechar(tela);
                    Programa.Fechar(principal);
                }
            }
        }
            /// <summary>
        /// Almoxarifado 9501 (Central) e 9502 (Anexo), o produto 9501 (Resma de papel, do almoxarifado) e a funcionária que
        /// requisita, lotada no setor 910010 do órgão 090001.
        /// </summary>
        private static void AlmoxarifadoBasico()
        {
            EstruturaBasica();
            Executar(@"REPLACE INTO Almoxarifado (nu_cnpj, sq_almoxarifado, nm_almoxarifado) VALUES ('" + CNPJ + @"', 9501, 'Almoxarifado Central (teste)');
                       REPLACE INTO Almoxarifado (nu_cnpj, sq_almoxarifado, nm_almoxarifado) VALUES ('" + CNPJ + @"', 9502, 'Almoxarifado Anexo (teste)');
                       INSERT IGNORE INTO Setor_orgao_unid_orcamentaria (nu_cnpj, dt_ano, cd_orgao, cd_unidorcamentaria, sq_setor) VALUES ('" + CNPJ + "', '" + ANO + @"', '090001', '090101', 910);
                       INSERT IGNORE INTO Grupo (cd_grupo, nm_grupo) VALUES ('3016', 'Material de Expediente');
                       REPLACE INTO Unidade_medida (sq_unidade, nm_unidade, sg_unidade, fl_divisivel) VALUES (901, 'Resma', 'RS', 0);
                       REPLACE INTO Produto (nu_cnpj, sq_produto, nm_produto, cd_grupo, sq_unidade) VALUES ('" + CNPJ + @"', 9501, 'Resma de papel (teste)', '3016', 901);
                       REPLACE INTO Produto_almoxarifado (nu_cnpj, sq_produto, sq_unidade, qt_unidadesaida) VALUES ('" + CNPJ + @"', 9501, 901, 1);
                       REPLACE INTO Funcionario (nu_cnpj, nu_cpffunc, nu_matricula, nm_funcionario, fl_situacao) VALUES ('" + CNPJ + @"', '11144477735', '9002', 'Maria Solicitante', 1);");
        }

        private static void LimparRequisicoes()
        {
            Executar(@"DELETE FROM Item_requisicao WHERE nu_cnpj = '" + CNPJ + @"';
                       DELETE FROM Requisicao WHERE nu_cnpj = '" + CNPJ + @"';
                       DELETE FROM Baixa_item_requisicao WHERE nu_cnpj = '" + CNPJ + @"';
                       DELETE FROM Baixa_requisicao WHERE nu_cnpj = '" + CNPJ + @"';
                       DELETE FROM Estorno_baixa_item_requisicao WHERE nu_cnpj = '" + CNPJ + @"';
                       DELETE FROM Movimentacao_produto WHERE nu_cnpj = '" + CNPJ + "' AND sq_produto = 9501;");
        }

        [Fact]
        public void Requisicao_FeitaPelaSolicitante_GravadaAchadaEImpressa()
        {
            AlmoxarifadoBasico();
            LimparRequisicoes();
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadRequisicao tela = Abrir(new frmCadRequisicao());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "dlCpfFuncionarios", "11144477735");
                    Assert.True("Maria Solicitante" == Controle<DataList>(tela, "dlCpfFuncionarios").SelectedText, string.Join(" | ", mensagens.Lidas));
                    Texto(tela, "dlSetor", "910010");
                    Assert.Equal("Secretaria de Administração", Controle<DataList>(tela, "dlOrgao").SelectedText);
                    Texto(tela, "dlAlmoxarifado", "9501");
                    Texto(tela, "txtObservacao", "Material para o protocolo");
                    Texto(tela, "dlProduto", "9501");
                    Assert.Equal("RS", Controle<MaskedTextBox>(tela, "mskUnidade").Text);
                    Controle<NumericUpDown>(tela, "nuQtdProd").Value = 12;
                    Clicar(tela, "btnAdicionar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gvItem").Rows.Count);
                    Clicar(tela, "btnGravar");

                    DataTable requisicao = Consulta("SELECT * FROM Requisicao WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'");
                    Assert.True(requisicao.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal(910, Convert.ToInt32(requisicao.Rows[0]["sq_setor"]));
                    Assert.Equal("090101", requisicao.Rows[0]["cd_unidorcamentaria"]);
                    Assert.Equal(9501, Convert.ToInt32(requisicao.Rows[0]["sq_almoxarifado"]));
                    Assert.Equal(12m, Convert.ToDecimal(Valor("SELECT qt_produto FROM Item_requisicao WHERE nu_cnpj = '" + CNPJ + "' AND sq_produto = 9501")));
                    // impresso ao gravar (a pergunta respondida com Sim)
                    string termo = RelatorioAberto();
                    Assert.Contains("Termo de Solicitação de Material", termo);
                    Assert.Contains("Resma de papel (teste)", termo);
                    Assert.Contains("Maria Solicitante", termo);

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "Maria");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    for (int i = 0; i < 50 && Controle<DataGridView>(tela, "gvItem").Rows.Count == 0; i++) Processar(100);
                    Assert.Equal("Maria Solicitante", Controle<DataList>(tela, "dlCpfFuncionarios").SelectedText);
                    Assert.Equal("Material para o protocolo", Controle<Control>(tela, "txtObservacao").Text);
                    Assert.Equal(1, Controle<DataGridView>(tela, "gvItem").Rows.Count);
                }
                finally
                {
                    Fechar(tela);
                    Programa.Fechar(principal);
                }
            }
        }
            /// <summary>
        /// A requisição 9601 da Maria, autorizada, de 12 resmas do almoxarifado 9501, que tem 50 no estoque (inventário).
        /// </summary>
        private static void RequisicaoAutorizada()
        {
            AlmoxarifadoBasico();
            LimparRequisicoes();
            string hoje = DateTime.Today.ToString("yyyy-MM-dd");
            Executar(@"INSERT INTO Requisicao (nu_cnpj, dt_ano, sq_requisicao, dt_requisicao, dt_anomes, nu_cpffunc, nu_matricula, cd_orgao, cd_unidorcamentaria, sq_setor, sq_almoxarifado, tp_situacao, fl_baixaautomatica)
                         VALUES ('" + CNPJ + "', '" + ANO + "', 9601, '" + hoje + "', '" + DateTime.Today.ToString("yyyyMM") + @"', '11144477735', '9002', '090001', '090101', 910, 9501, '2', 0);
                       INSERT INTO Item_requisicao (nu_cnpj, dt_ano, sq_requisicao, sq_produto, qt_produto, qt_aprovado) VALUES ('" + CNPJ + "', '" + ANO + @"', 9601, 9501, 12, 12);
                       INSERT INTO Movimentacao_produto (nu_cnpj, dt_ano, sq_almoxarifado, nu_lote, sq_produto, dt_movimentacao, qt_inventario, vl_inventario, qt_estoque, vl_medio)
                         VALUES ('" + CNPJ + "', '" + ANO + "', 9501, '0', 9501, '" + ANO + "-01-01', 50, 1025, 50, 20.5);");
        }

        private static decimal Estoque()
        {
            return Convert.ToDecimal(Valor("SELECT ix_estoque_produto('" + CNPJ + "', '" + ANO + "', 9501, 9501, NULL)"));
        }

        [Fact]
        public void BaixaRequisicao_ItensConferidosComEstoque_BaixadosEImpressos()
        {
            RequisicaoAutorizada();
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadBaixaRequisicao tela = Abrir(new frmCadBaixaRequisicao());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "dlRequisicao", "9601");
                    Assert.True("Maria Solicitante" == Controle<Control>(tela, "txtSolicitante").Text, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("Almoxarifado Central (teste)", Controle<DataList>(tela, "dlAlmoxarifado").SelectedText);
                    Clicar(tela, "btnConferir");
                    Clicar(tela, "btnGravar");

                    Assert.True(Valor("SELECT tp_situacao FROM Requisicao WHERE nu_cnpj = '" + CNPJ + "' AND sq_requisicao = 9601").ToString() == "5", string.Join(" | ", mensagens.Lidas));
                    Assert.Equal(12m, Convert.ToDecimal(Valor("SELECT qt_atendida FROM Baixa_item_requisicao WHERE nu_cnpj = '" + CNPJ + "' AND sq_requisicao = 9601 AND sq_produto = 9501")));
                    Assert.Equal(38m, Estoque());
                    string termo = RelatorioAberto();
                    Assert.Contains("Termo de Recebimento de Material", termo);
                    Assert.Contains("Resma de papel (teste)", termo);

                    // a requisição baixada sai da lista das que faltam atender e é achada na consulta das baixas
                    Assert.DoesNotContain(Controle<DataList>(tela, "dlRequisicao").Consultar("").Rows.Cast<DataRow>(), r => r["sq_requisicao"].ToString() == "9601");
                    Clicar(tela, "btnConsultar");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                }
                finally
                {
                    Fechar(tela);
                    Programa.Fechar(principal);
                }
            }
        }

        [Fact]
        public void EstornoBaixa_ItensDaRequisicaoBaixada_VoltamAoEstoque()
        {
            RequisicaoAutorizada();
            string hoje = DateTime.Today.ToString("yyyy-MM-dd");
            Executar(@"CALL pd_Almoxarifado_InserirBaixaRequisicao('" + CNPJ + "', '" + ANO + "', 9601, 9501, '" + hoje + "', NULL, NULL, NULL, '" + DateTime.Today.ToString("yyyyMM") + @"');
                       CALL pi_baixa_requisicao_baixa_item_requisicao('" + CNPJ + "', '" + ANO + @"', 9601, 9501, '0', 9501, 12);
                       UPDATE Requisicao SET tp_situacao = '5' WHERE nu_cnpj = '" + CNPJ + "' AND sq_requisicao = 9601;");
            Assert.Equal(38m, Estoque());
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadEstornoBaixaRequisicao tela = Abrir(new frmCadEstornoBaixaRequisicao());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "dlRequisicaoBaixada", "9601");
                    Assert.True(1 == Controle<DataGridView>(tela, "gvItem").Rows.Count, string.Join(" | ", mensagens.Lidas));
                    Texto(tela, "mskData", DateTime.Today.ToString("dd/MM/yyyy"));
                    Texto(tela, "txtMotivo", "Material devolvido");
                    Clicar(tela, "btnEstornar");
                    Clicar(tela, "btnGravar");

                    Assert.True(Convert.ToInt32(Valor("SELECT COUNT(*) FROM Estorno_baixa_item_requisicao WHERE nu_cnpj = '" + CNPJ + "' AND sq_requisicao = 9601")) == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal(12m, Convert.ToDecimal(Valor("SELECT qt_estorno FROM Estorno_baixa_item_requisicao WHERE nu_cnpj = '" + CNPJ + "' AND sq_requisicao = 9601")));
                    Assert.Equal(50m, Estoque());
                }
                finally
                {
                    Fechar(tela);
                    Programa.Fechar(principal);
                }
            }
        }
    }
}
