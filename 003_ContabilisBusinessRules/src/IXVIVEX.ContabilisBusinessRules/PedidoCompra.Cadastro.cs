/*
 * Saves a purchase order header and its item rows through stored procedures on a clsAcessoDados
 * object, and reads them back. Inserir and Atualizar open a transaction and write the header. They
 * then pass the same data access object to GravarItens, which runs a key-only item call and then
 * one insert per live row of ItemPedidoCompra. After that they finalize the transaction and log
 * the event. The key fields nuCnpj, dtAno and sqPedidocompra are shared by every call, and Inserir
 * fills sqPedidocompra from an output parameter before any item is written. Excluir and the read
 * methods run a single procedure with no transaction.
 */
using System;
using System.Collections;
using System.Data;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Cadastro do pedido de compra (frmCadPedidoCompra): data, descrição e itens (produto, quantidade, valor estimado).
    /// </summary>
    public partial class PedidoCompra
    {
        private DateTime? dtPedidocompra;
        public DateTime? DtPedidocompra
        {
            get { return dtPedidocompra; }
            set { dtPedidocompra = value; }
        }

        private string dsPedidocompra = null;
        public string DsPedidocompra
        {
            get { return dsPedidocompra; }
            // Null or empty input is stored as null; anything else is trimmed, so " x " becomes
            // "x", while a value of only spaces passes the empty check and is stored as an empty
            // string.
            set { dsPedidocompra = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// GravarItens reads every row by the column names sq_produto, qt_item and vl_estimado, so
        /// a table lacking one of them makes the DataRow indexer throw ArgumentException inside the
        /// caller's transaction.
        /// </summary>
        private DataTable itempedidocompra = null;
        /// <summary>
        /// Itens do pedido (colunas sq_produto, qt_item, vl_estimado).
        /// </summary>
        public DataTable ItemPedidoCompra
        {
            get { return itempedidocompra; }
            set { itempedidocompra = value; }
        }

        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }

        /// <summary>
        /// Uses the caller's data access object so that every item call joins the transaction the
        /// caller opened. It has no try block of its own, so any failure surfaces in the caller's
        /// catch.
        /// </summary>
        private void GravarItens(clsAcessoDados localAcessoDados)
        {
            localAcessoDados.Parametros.Clear();
            localAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
            localAcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
            localAcessoDados._ixvivexAddParametro("@sq_pedidocompra", SqlDbType.Int, sqPedidocompra);
            localAcessoDados._ixvivexExecProcedure("dbo.pe_pedido_compra_item_pedido_compra");
            // The key-only procedure above runs before this null check, so it executes even when
            // no item table was assigned.
            if (itempedidocompra == null) return;
            for (int i = 0; i < itempedidocompra.Rows.Count; i++)
            {
                // Reading a Deleted row's current values would throw, so such rows are skipped;
                // for example, three rows with one marked deleted produce two insert calls.
                if (itempedidocompra.Rows[i].RowState == DataRowState.Deleted) continue;
                // Parameters are rebuilt for each row so no value from the previous row or from
                // the key-only call carries over.
                localAcessoDados.Parametros.Clear();
                localAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                localAcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                localAcessoDados._ixvivexAddParametro("@sq_pedidocompra", SqlDbType.Int, sqPedidocompra);
                localAcessoDados._ixvivexAddParametro("@sq_produto", SqlDbType.Int, itempedidocompra.Rows[i]["sq_produto"]);
                localAcessoDados._ixvivexAddParametro("@qt_item", SqlDbType.Decimal, itempedidocompra.Rows[i]["qt_item"]);
                localAcessoDados._ixvivexAddParametro("@vl_estimado", SqlDbType.Decimal, itempedidocompra.Rows[i]["vl_estimado"]);
                localAcessoDados._ixvivexExecProcedure("dbo.pi_pedido_compra_item_pedido_compra");
            }
        }

        public void Inserir()
        {
            clsAcessoDados localAcessoDados = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.SQLServer);
            try
            {
                localAcessoDados.IniciarTransacao();
                localAcessoDados.Parametros.Clear();
                // The new order number comes back through this output parameter; a Size of 4
                // matches the four-byte int.
                localAcessoDados._ixvivexAddParametro("@sq_pedidocompra", SqlDbType.Int, ParameterDirection.Output);
                localAcessoDados.Parametros["@sq_pedidocompra"].Size = 4;
                localAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                localAcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                localAcessoDados._ixvivexAddParametro("@dt_pedidocompra", SqlDbType.DateTime, dtPedidocompra);
                localAcessoDados._ixvivexAddParametro("@ds_pedidocompra", SqlDbType.VarChar, dsPedidocompra);
                localAcessoDados._ixvivexExecProcedure("dbo.pi_Pedido_compra");
                // Must run before GravarItens, because every item call sends sqPedidocompra as
                // part of the order key; the output value is converted to int through its string
                // form.
                sqPedidocompra = Convert.ToInt32(localAcessoDados.Parametros["@sq_pedidocompra"].Value.ToString());
                GravarItens(localAcessoDados);
                localAcessoDados.FinalizarTransacao();
                // The log is written after FinalizarTransacao, so an exception raised while
                // logging still reaches the caller even though the data was already finalized.
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception error)
            {
                // Callers receive a plain Exception that carries only the original message, not
                // the original type or stack trace.
                throw new Exception(error.Message);
            }
            finally
            {
                // Runs on success and failure alike, and closes the connection even when the
                // object came from the AcessoDados property.
                localAcessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Unlike Inserir, sqPedidocompra is an input here, so it must already identify a saved
        /// order, such as one set by Inserir or by loading.
        /// </summary>
        public void Atualizar()
        {
            clsAcessoDados localAcessoDados = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.SQLServer);
            try
            {
                localAcessoDados.IniciarTransacao();
                localAcessoDados.Parametros.Clear();
                localAcessoDados._ixvivexAddParametro("@sq_pedidocompra", SqlDbType.Int, sqPedidocompra);
                localAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                localAcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                localAcessoDados._ixvivexAddParametro("@dt_pedidocompra", SqlDbType.DateTime, dtPedidocompra);
                localAcessoDados._ixvivexAddParametro("@ds_pedidocompra", SqlDbType.VarChar, dsPedidocompra);
                localAcessoDados._ixvivexExecProcedure("dbo.pa_Pedido_compra");
                // Items are rewritten by the same steps as in Inserir, inside the same transaction
                // as the header update.
                GravarItens(localAcessoDados);
                localAcessoDados.FinalizarTransacao();
                GravarLogEvento(Evento.Alterar);
            }
            catch (Exception error)
            {
                throw new Exception(error.Message);
            }
            finally
            {
                localAcessoDados.FecharConexao();
            }
        }

        public void Excluir()
        {
            try
            {
                // Builds a default clsAcessoDados when none was supplied, whereas Inserir and
                // Atualizar pass Conexao.SQLServer.
                clsAcessoDados localAcessoDados = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                localAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                localAcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                localAcessoDados._ixvivexAddParametro("@sq_pedidocompra", SqlDbType.Int, sqPedidocompra);
                localAcessoDados._ixvivexExecProcedure("dbo.pe_Pedido_compra");
                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception error)
            {
                throw new Exception(error.Message);
            }
        }

        /// <summary>
        /// Itens gravados do pedido, com o nome e a unidade do produto.
        /// </summary>
        public DataTable getItemPedidoCompra()
        {
            try
            {
                // Reads by the three key fields, so sqPedidocompra must hold a saved order number.
                clsAcessoDados localAcessoDados = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                localAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                localAcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                localAcessoDados._ixvivexAddParametro("@sq_pedidocompra", SqlDbType.Int, sqPedidocompra);
                DataTable tabela = localAcessoDados._ixvivexGetDataTable("dbo.pc_Pedido_compra_Item_pedido_compra");
                tabela.TableName = "item_pedido_compra";
                return tabela;
            }
            catch (Exception error)
            {
                throw new Exception(error.Message);
            }
        }

        /// <summary>
        /// Obtém um DataTable pela procedure pc_Pedido_compra (pedidos da unidade e do ano das chaves).
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                // Static, so it cannot use an AcessoDados instance and always creates its own
                // clsAcessoDados.
                clsAcessoDados localAcessoDados = new clsAcessoDados();
                localAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    // Each Hashtable entry becomes a string parameter named after its key, so an
                    // entry dt_ano maps to @dt_ano. A null value throws on ToString before the
                    // query runs.
                    localAcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return localAcessoDados._ixvivexGetDataTable("dbo.pc_Pedido_compra");
            }
            catch (Exception error)
            {
                throw new Exception(error.Message);
            }
        }
    }
}
