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
    /// Solicitação de despesa (LIC-01 a LIC-04): a solicitação com os seus itens, a aprovação (e a devolução com uma
    /// ocorrência), o reforço e a anulação, pelas telas como a janela principal as abre.
    /// </summary>
    public partial class LICTests
    {
        private const string CPF_SOLICITANTE = "52998224725";

        /// <summary>
        /// Dotação 2001 / 33903000 / 1500000 de 100.000,00 na unidade 02001, o solicitante lotado nela como responsável
        /// por SD e o produto 1 (Papel A4, resma, pesquisa de mercado 25,50); sem solicitações.
        /// </summary>
        private static void CadastrarDotacaoESolicitante()
        {
            CadastrarEstrutura();
            Executar("DELETE FROM Solicitacao_despesa WHERE nu_cnpj = '" + CNPJ + "'; DELETE FROM Item_solicitacao_despesa WHERE nu_cnpj = '" + CNPJ + "';" +
                     "DELETE FROM Ocorrencia_solicitacao_despesa WHERE nu_cnpj = '" + CNPJ + "'; DELETE FROM Reforco_solicitacao_despesa WHERE nu_cnpj = '" + CNPJ + "';" +
                     "DELETE FROM Anulacao_solicitacao_despesa WHERE nu_cnpj = '" + CNPJ + "';" +
                     "DELETE FROM Acao WHERE nu_cnpj = '" + CNPJ + "' AND cd_acao = '2001'; DELETE FROM Dotacao WHERE nu_cnpj = '" + CNPJ + "' AND cd_acao = '2001';" +
                     "INSERT INTO Acao (nu_cnpj, dt_ano, cd_acao, nm_acao, cd_orgao, cd_unidorcamentaria) VALUES ('" + CNPJ + "', '" + ANO + "', '2001', 'Manutenção da Secretaria', '02', '02001');" +
                     "INSERT IGNORE INTO Item_despesa (nu_cnpj, dt_ano, cd_itemdespesa, nm_itemdespesa, sg_uf) VALUES ('" + CNPJ + "', '" + ANO + "', '33903000', 'Material de Consumo', 'SE');" +
                     "INSERT IGNORE INTO Fonte_recurso (sg_uf, cd_fonterecurso, nm_fonterecurso) VALUES ('SE', '1500000', 'Recursos não Vinculados de Impostos');" +
                     "INSERT INTO Dotacao (nu_cnpj, dt_ano, cd_acao, cd_itemdespesa, cd_fonterecurso, sg_uf, vl_saldoinicial, dt_anomes) VALUES ('" + CNPJ + "', '" + ANO + "', '2001', '33903000', '1500000', 'SE', 100000, '" + ANO + "01');" +
                     "DELETE FROM Funcionario WHERE nu_cnpj = '" + CNPJ + "' AND nu_cpffunc = '" + CPF_SOLICITANTE + "'; DELETE FROM Lotacao WHERE nu_cnpj = '" + CNPJ + "' AND nu_cpffunc = '" + CPF_SOLICITANTE + "';" +
                     "INSERT INTO Funcionario (nu_cnpj, nu_cpffunc, nu_matricula, nm_funcionario) VALUES ('" + CNPJ + "', '" + CPF_SOLICITANTE + "', '3030', 'Ana Solicitante');" +
                     "INSERT INTO Lotacao (nu_cnpj, dt_ano, sq_lotacao, cd_orgao, cd_unidorcamentaria, nu_cpffunc, nu_matricula, fl_responsavelsd) VALUES ('" + CNPJ + "', '" + ANO + "', 7, '02', '02001', '" + CPF_SOLICITANTE + "', '3030', 1);" +
                     "DELETE FROM Produto WHERE nu_cnpj = '" + CNPJ + "' AND sq_produto = 1; DELETE FROM Pesquisa_mercado WHERE nu_cnpj = '" + CNPJ + "';" +
                     "INSERT IGNORE INTO Unidade_medida (sq_unidade, nm_unidade, sg_unidade) VALUES (901, 'Resma', 'RESMA');" +
                     "INSERT INTO Produto (sq_produto, nu_cnpj, nm_produto, sq_unidade) VALUES (1, '" + CNPJ + "', 'Papel A4', 901);" +
                     "INSERT INTO Pesquisa_mercado (nu_cnpj, sq_produto, vl_itempesquisa) VALUES ('" + CNPJ + "', 1, 25.50);");
        }

        private static void LimparDotacaoESolicitante()
        {
            Executar("DELETE FROM Lotacao WHERE nu_cnpj = '" + CNPJ + "' AND nu_cpffunc = '" + CPF_SOLICITANTE + "';" +
                     "DELETE FROM Funcionario WHERE nu_cnpj = '" + CNPJ + "' AND nu_cpffunc = '" + CPF_SOLICITANTE + "';" +
                     "DELETE FROM Acao WHERE nu_cnpj = '" + CNPJ + "' AND cd_acao = '2001'; DELETE FROM Dotacao WHERE nu_cnpj = '" + CNPJ + "' AND cd_acao = '2001';" +
                     "DELETE FROM Produto WHERE nu_cnpj = '" + CNPJ + "' AND sq_produto = 1; DELETE FROM Pesquisa_mercado WHERE nu_cnpj = '" + CNPJ + "'");
            LimparEstrutura();
        }

        /// <summary>
        /// Preenche e grava pela tela uma solicitação com 10 resmas de papel (255,00), respondendo Sim à impressão.
        /// </summary>
        private static void IncluirSolicitacao(frmCadSolicitacaoDespesaPed tela, string objeto)
        {
            Clicar(tela, "btnIncluir");
            Escrever(tela, "mskData", DateTime.Today.ToString("dd/MM/yyyy"));
            Escolher(tela, "dlResponsavel", CPF_SOLICITANTE);
            Escrever(tela, "txtObjeto", objeto);
            Escrever(tela, "txtJustificativa", "Consumo do expediente");
            Escolher(tela, "dlAcao", "2001");
            Escolher(tela, "dlElemento", "33903000");
            Escolher(tela, "dlFonteRecurso", "1500000");
            Escolher(tela, "dlProduto", "1");
            Escrever(tela, "mskQtdItem", "10,00");
            ClicarBotao(tela, "btnAddPedido");
            Clicar(tela, "btnGravar");
        }

        [Fact]
        public void SolicitacaoDespesa_ComItensGravadaImpressaEAchada()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                CadastrarDotacaoESolicitante();
                frmCadSolicitacaoDespesaPed tela = Abrir(new frmCadSolicitacaoDespesaPed());
                IncluirSolicitacao(tela, "Papel para o expediente");
                string impresso = Impresso();

                DataTable sd = Consultar("SELECT * FROM Solicitacao_despesa WHERE nu_cnpj = '" + CNPJ + "'");
                Assert.True(sd.Rows.Count == 1, string.Join(" | ", Avisos));
                Assert.Equal("1", sd.Rows[0]["tp_situacao"]);
                Assert.Equal(255m, sd.Rows[0]["vl_solicitacao"]);
                Assert.Equal("2001", sd.Rows[0]["cd_acao"]);
                Assert.Equal(7, sd.Rows[0]["sq_lotacao"]);
                DataTable itens = Consultar("SELECT * FROM Item_solicitacao_despesa WHERE nu_cnpj = '" + CNPJ + "'");
                Assert.Equal(1, itens.Rows.Count);
                Assert.Equal("Papel A4", itens.Rows[0]["nm_itemsolicitacao"]);
                Assert.Equal(10m, itens.Rows[0]["qt_itemsolicitacao"]);
                Assert.Contains("Solicitação de Despesa nº 1", impresso);
                Assert.Contains("Papel A4", impresso);

                Assert.Equal(1, Buscar(tela, "expediente"));
                Assert.Equal("Papel para o expediente", Controle<Control>(tela, "txtObjeto").Text);
                Assert.Equal("Manutenção da Secretaria", Controle<DataList>(tela, "dlAcao").SelectedText);
                Assert.Equal(1, Controle<DataGridView>(tela, "gridViewItem").Rows.Count);
                Assert.Equal("255,00", Controle<Control>(tela, "mskValorEstimado").Text);
                FecharTela(tela);
            }
            finally
            {
                LimparDotacaoESolicitante();
                Fechar(principal);
            }
        }
    }
}
