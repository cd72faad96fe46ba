using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// Contabilidade (CRP): o repasse financeiro pedido pela unidade inferior e autorizado pela superior, e as notas
    /// impressas da guia de recolhimento, da anulação da guia, da anulação do pagamento da empresa e da entrega de
    /// documentos.
    /// </summary>
    public partial class CTBTests
    {
        private const string UG_INFERIOR = "44555666000172";

        #region Repasse financeiro

        [Fact]
        public void RepasseFinanceiro_PedidoPelaInferiorAutorizadoPelaSuperiorComAContaPagadora()
        {
            string inf = "nu_cnpj = '" + UG_INFERIOR + "' AND dt_ano = '" + ANO + "'";
            Executar("REPLACE INTO Unid_gestora (nu_cnpj, nm_unidgestora, nu_cnpjsuperior, tp_unidgestora) VALUES ('" + UG_INFERIOR + "', 'Fundo Municipal de Saúde', '" + CNPJ + "', '003');" +
                     "DELETE FROM Item_netbanking WHERE " + inf + "; DELETE FROM Netbanking WHERE " + inf + ";" +
                     "DELETE FROM Conta_corrente_autorizacao_repasse WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "';" +
                     "INSERT INTO Netbanking (nu_cnpj, dt_ano, sq_netbanking, dt_emissao, cd_banco, cd_agencia, nu_contacorrente, ds_netbanking, dt_anomes) VALUES " +
                     "('" + UG_INFERIOR + "', '" + ANO + "', 71, '" + ANO + "-03-10', '001', '3344', '77001-2', 'Folha dos agentes de saúde', '" + ANO + "03');" +
                     "INSERT INTO Item_netbanking (nu_cnpj, dt_ano, sq_netbanking, sq_itemnetbanking, tp_itempagamento, tp_status, vl_pagamento) VALUES " +
                     "('" + UG_INFERIOR + "', '" + ANO + "', 71, 1, '1', '1', 1200), ('" + UG_INFERIOR + "', '" + ANO + "', 71, 2, '1', '1', 300);" +
                     "REPLACE INTO Banco (cd_banco, nm_banco) VALUES ('001', 'Banco do Brasil');" +
                     "REPLACE INTO Agencia (nu_cnpj, cd_banco, cd_agencia, nm_agencia) VALUES ('" + CNPJ + "', '001', '3344', 'Centro');" +
                     "REPLACE INTO Conta_corrente (nu_cnpj, cd_banco, cd_agencia, nu_contacorrente, nm_conta) VALUES ('" + CNPJ + "', '001', '3344', '55001-9', 'Repasses à Saúde')");
            string cnpj = frmPrincipal.nu_cnpj, superior = frmPrincipal.nu_cnpjSuperior;
            using (Mensagens mensagens = new Mensagens())
            {
                // a unidade inferior pede o repasse da ordem bancária
                frmPrincipal.nu_cnpj = UG_INFERIOR;
                frmPrincipal.nu_cnpjSuperior = CNPJ;
                try
                {
                    frmNetBankingPedidoRepasse pedido = AbrirPeloBotao<frmNetBankingPedidoRepasse>("btnSolicitarRepasse_Click");
                    try
                    {
                        Clicar(pedido, "btnIncluir");
                        Texto(pedido, "dlNetbanking", "71");
                        Assert.True(1 == Controle<DataGridView>(pedido, "gvItem").Rows.Count, string.Join(" | ", mensagens.Lidas));
                        Clicar(pedido, "btnGravar");
                        Assert.Contains("Solicitacao de Repasse", RelatorioAberto());
                        Assert.Equal(1, Valor("SELECT nu_solicitacao FROM Netbanking WHERE " + inf + " AND sq_netbanking = 71"));

                        Clicar(pedido, "btnConsultar");
                        Clicar(pedido, "btnBuscar");
                        Assert.Equal(1, Controle<DataGridView>(pedido, "gridConsulta").Rows.Count);
                        Clicar(pedido, "btnRetornar");
                        Assert.True("1" == Controle<Control>(pedido, "mskNuSolicitacao").Text, string.Join(" | ", mensagens.Lidas));
                        Assert.Equal(1, Controle<DataGridView>(pedido, "gvItem").Rows.Count);
                    }
                    finally { Fechar(pedido); }
                }
                finally
                {
                    frmPrincipal.nu_cnpj = cnpj;
                    frmPrincipal.nu_cnpjSuperior = superior;
                }

                // a superior aceita os pagamentos e informa a conta de que sai o repasse
                frmNetbankingAprovacaoRepasse aprovacao = AbrirPeloBotao<frmNetbankingAprovacaoRepasse>("btnAutorizarRepasse_Click");
                try
                {
                    Clicar(aprovacao, "btnIncluir");
                    Texto(aprovacao, "dlOrgao", UG_INFERIOR);
                    Texto(aprovacao, "dlSolicitacao", "1");
                    Assert.True(2 == Controle<DataGridView>(aprovacao, "gvItem").Rows.Count, string.Join(" | ", mensagens.Lidas));
                    Controle<CheckBox>(aprovacao, "chkTodos").Checked = true;
                    Clicar(aprovacao, "btnAceitar");
                    DataTable movimento = (DataTable)Controle<DataGridView>(aprovacao, "gvItem").DataSource;
                    Assert.True("1.500,00" == Controle<Control>(aprovacao, "mskValorAceito").Text, string.Join(" | ", mensagens.Lidas) + " // " + string.Join(";", movimento.Rows.Cast<DataRow>().Select(r => r["chk"] + "/" + r["fl_autorizadoSolicitacao"])));
                    Controle<TabControl>(aprovacao, "paginasItem").SelectedTab = Controle<TabPage>(aprovacao, "tabContaOrigemRepasse");
                    Texto(aprovacao, "dlContaOrigem", "55001-9");
                    Texto(aprovacao, "mskValor", "1.500,00");
                    Clicar(aprovacao, "btnAdicionar");
                    Assert.True(1 == Controle<DataGridView>(aprovacao, "gridViewItem").Rows.Count, string.Join(" | ", mensagens.Lidas));
                    Clicar(aprovacao, "btnGravar");
                    Assert.Contains("Autorização", RelatorioAberto());
                }
                finally { Fechar(aprovacao); }
                Assert.Equal(2L, Valor("SELECT COUNT(*) FROM Item_netbanking WHERE " + inf + " AND fl_autorizadosolicitacao = 1"));
                Assert.Equal(1500m, Valor("SELECT vl_repasse FROM Conta_corrente_autorizacao_repasse WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND nu_contacorrente = '55001-9'"));
                Assert.Equal(1, Valor("SELECT nu_autorizacaorepasse FROM Netbanking WHERE " + inf + " AND sq_netbanking = 71"));
            }
        }

        #endregion
    }
}
