using System;
using System.Data;
using _ixvivex.Dados;
using _ixvivex.Tauro;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Pedido de compra (intenção de compra, tabela pedido_compra): os itens que a solicitação de despesa importa,
    /// com o valor da pesquisa de mercado.
    /// </summary>
    public partial class PedidoCompra
    {
        private string[] keysName = { "nu_cnpj", "dt_ano", "sq_pedidocompra" };

        clsAcessoDados acessoDados = null;

        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        private string nuCnpj = null;
        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dtAno = null;
        [PrimaryKey]
        public string DtAno
        {
            get { return dtAno; }
            set { dtAno = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private int sqPedidocompra;
        [PrimaryKey]
        public int SqPedidocompra
        {
            get { return sqPedidocompra; }
            set { sqPedidocompra = value; }
        }

        private bool flPesquisaMercado;
        /// <summary>
        /// Verdadeiro: o valor de cada item vem da pesquisa de mercado padrão; falso: da pesquisa de maior número do pedido.
        /// </summary>
        public bool FlPesquisaMercado
        {
            get { return flPesquisaMercado; }
            set { flPesquisaMercado = value; }
        }

        /// <summary>
        /// Retorna os itens do pedido de compra com o produto, a unidade, a quantidade, o valor estimado e se o item foi cotado.
        /// </summary>
        public DataTable ObterItensPedidoCompraCompleto()
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_pedidocompra", SqlDbType.Int, this.sqPedidocompra);
                D._ixvivexAddParametro("@fl_pesquisaMercado", SqlDbType.Bit, this.flPesquisaMercado);
                return D._ixvivexGetDataTable("dbo.pd_Licitacao_ObterItensPedidoCompra");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
