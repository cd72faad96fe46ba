using System;
using System.Collections;
using System.Data;
using Xunit;
using _ixvivex.ContabilisBusinessRules;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// MovimentacaoProduto: os procedimentos genéricos (pi_/pa_/pe_/pc_Movimentacao_produto e pc_Movimentacao_produto_Existe)
    /// pelas chaves da classe, a data do movimento entre elas.
    /// </summary>
    public partial class GERTests
    {
        [Fact]
        public void MovimentacaoProduto_InsereConsultaAtualizaEExcluiPelasChaves()
        {
            string limpar = "DELETE FROM Movimentacao_produto WHERE nu_cnpj = '" + CNPJ + "' AND sq_produto = 9731";
            Consulta(limpar);
            try
            {
                MovimentacaoProduto m = new MovimentacaoProduto();
                m.NuCnpj = CNPJ; m.DtAno = ANO; m.SqAlmoxarifado = 1; m.NuLote = "L9"; m.SqProduto = 9731;
                m.DtMovimentacao = new DateTime(int.Parse(ANO), 3, 5);
                m.QtAquisicao = 8; m.VlAquisicao = 40; m.QtEstoque = 8; m.VlMedio = 5;
                m.Inserir();

                Hashtable chaves = new Hashtable();
                chaves.Add("nu_cnpj", CNPJ); chaves.Add("dt_ano", ANO); chaves.Add("sq_produto", 9731); chaves.Add("dt_movimentacao", m.DtMovimentacao);
                Assert.True(MovimentacaoProduto.Existe(chaves));
                DataTable achados = MovimentacaoProduto.Consultar("L9", chaves);
                Assert.Equal(1, achados.Rows.Count);
                Assert.Equal(8m, Convert.ToDecimal(achados.Rows[0]["qt_estoque"]));

                m.QtRequisicao = 3; m.QtEstoque = 5;
                m.Atualizar();
                Assert.Equal(5m, Convert.ToDecimal(Valor("SELECT qt_estoque FROM Movimentacao_produto WHERE nu_cnpj = '" + CNPJ + "' AND sq_produto = 9731")));

                m.Excluir();
                Assert.False(MovimentacaoProduto.Existe(chaves));
            }
            finally
            {
                Consulta(limpar);
            }
        }
    }
}
