/*
 * Loads and saves one purchase-order consolidation record and its child item rows through
 * clsAcessoDados stored-procedure calls. The record is keyed by CNPJ, year and a sequence number.
 * Inserir creates the header inside a transaction and reads back the generated sequence from an
 * output parameter. It then inserts every item row under that sequence, and AntesDeInserir and
 * DepoisDeInserir fire inside the transaction. Atualizar updates the header, then compares the
 * item table with the copy held in CacheDataTable under "item_consolidacao_pedido_compra", which
 * getItemConsolidacaoPedidoCompra and getPedidoCompleto put there. So one of those should run
 * before the items are edited and saved. The static queries turn each Hashtable key into an "@key"
 * parameter.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;

using _ixvivex.Dados;
using _ixvivex.Tauro;
using _ixvivex.Dominus;
using _ixvivex.ContabilisBusinessRules;

namespace _ixvivex.ContabilisBusinessRules
{
    public class ConsolidacaoPedidoCompra
    {
               /// <summary>
               /// Column names of the three key parts, in the same order Excluir sends its key
               /// parameters.
               /// </summary>
               string[] keysName = new string[] {"nu_cnpj",
"dt_ano",
"sq_consolidacao"};
        /// <summary>
        /// Optional data access object supplied by the caller; when it is null, each method builds
        /// its own. Inserir and Atualizar call FecharConexao on whichever object they used,
        /// including a supplied one.
        /// </summary>
        clsAcessoDados acessoDados = null;
        string nuCnpj = null;

        string dtAno = null;

        /// <summary>
        /// Stays 0 until Inserir reads the generated value back from the database, or a caller sets
        /// it to load an existing record.
        /// </summary>
        int sqConsolidacao;

        /// <summary>
        /// Child item rows. Inserir reads only nu_cnpjentidade and sq_pedidocompra from each row.
        /// Atualizar also reads sq_itemconsolidacao, nu_cnpj, dt_ano and sq_consolidacao from
        /// removed and changed rows.
        /// </summary>
        DataTable itemconsolidacaopedidocompra = null;

        /// <summary>
        /// Handlers receive the data access object after IniciarTransacao has been called, together
        /// with the record being inserted.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, ConsolidacaoPedidoCompra c);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, ConsolidacaoPedidoCompra c);

        public event AntesDeInserirEventHandler AntesDeInserir;
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        [PrimaryKey]
        public int SqConsolidacao
        {
            get { return sqConsolidacao; }
            set { sqConsolidacao = value; }
        }

        [PrimaryKey]
        public string NuCnpj
        {
            get
            {
                return nuCnpj;
            }
            set
            {
                // Null or empty input is stored as null; anything else is trimmed, so " 12345 " is
                // stored as "12345".
                if (string.IsNullOrEmpty(value))
                    nuCnpj = null;
                else
                    nuCnpj = value.Trim();
            }
        }
        [PrimaryKey]
        public string DtAno
        {
            get
            {
                return dtAno;
            }
            set
            {
                // Same normalisation as NuCnpj: null or empty becomes null, other values are
                // trimmed.
                if (string.IsNullOrEmpty(value))
                    dtAno = null;
                else
                    dtAno = value.Trim();
            }
        }

		/// <summary>
        /// Acesso ao DataTable item_consolidacao_pedido_compra
		/// </summary>
        [PrimaryKey(TableName = "item_consolidacao_pedido_compra",
                    CollectionKey = new string[] {"nu_cnpj", "dt_ano", "sq_consolidacao", "sq_itemConsolidacao"})]
        public DataTable ItemConsolidacaoPedidoCompra
        {
            get
            {
                return itemconsolidacaopedidocompra;
            }
            // Stores the reference as given. Inserir and Atualizar read its rows directly at save
            // time, so rows added after assignment are still picked up.
            set
            {
                itemconsolidacaopedidocompra = value;
            }
        }

        /// <summary>
        /// Builds a Log around this record. Callers invoke it only after FinalizarTransacao, so a
        /// write that throws earlier is never logged.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }

        public void Inserir()
        {
            // Uses the shared data access object when one is set; otherwise opens a new SQL Server
            // one just for this call.
            clsAcessoDados localAcessoDados =
                (acessoDados != null)
                ? acessoDados
                : new clsAcessoDados(clsAcessoDados.Conexao.SQLServer);
            try
            {
                // The transaction starts before AntesDeInserir fires, so handlers get the object
                // with the transaction already begun.
                localAcessoDados.IniciarTransacao();
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(localAcessoDados, this);
                }
                
                // Clearing removes any parameters left on a shared object, including ones added by
                // AntesDeInserir handlers, before the header parameters are built.
                localAcessoDados.Parametros.Clear();
                // Output parameter of 4 bytes, the size of an Int, through which the insert
                // procedure returns the new sequence number.
                localAcessoDados._ixvivexAddParametro("@sq_consolidacao", SqlDbType.Int, ParameterDirection.Output);
                localAcessoDados.Parametros["@sq_consolidacao"].Size = 4;
                
                localAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                localAcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                
                localAcessoDados._ixvivexExecProcedure("dbo.pi_Consolidacao_pedido_compra");
                
                // Reads the generated key through ToString and Convert.ToInt32. A DBNull output
                // gives an empty string, so the conversion throws and the insert stops before any
                // item row is written.
                sqConsolidacao = Convert.ToInt32(localAcessoDados.Parametros["@sq_consolidacao"].Value.ToString());
                if (itemconsolidacaopedidocompra != null)
                {
                // Each item row is inserted under the header key just obtained, not under any key
                // columns in the row. If the header came back as 7, every item goes in with
                // @sq_consolidacao = 7.
                for (int i = 0; i < itemconsolidacaopedidocompra.Rows.Count; i++)
                {
                    // Parameters are cleared on every pass so each item call carries only its own
                    // five values.
                    localAcessoDados.Parametros.Clear();
localAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
localAcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
localAcessoDados._ixvivexAddParametro("@sq_consolidacao", SqlDbType.Int, sqConsolidacao);
localAcessoDados._ixvivexAddParametro("@nu_cnpjentidade", SqlDbType.VarChar, itemconsolidacaopedidocompra.Rows[i]["nu_cnpjentidade"]);
localAcessoDados._ixvivexAddParametro("@sq_pedidocompra", SqlDbType.Int, itemconsolidacaopedidocompra.Rows[i]["sq_pedidocompra"]);
localAcessoDados._ixvivexExecProcedure("dbo.pi_consolidacao_pedido_compra_item_consolidacao_pedido_compra");
                }
                }
                
                // DepoisDeInserir runs after all items are written but before FinalizarTransacao,
                // so handlers still act within the open transaction.
                if (DepoisDeInserir  != null)
                {
                    DepoisDeInserir(localAcessoDados, this);
                }
                localAcessoDados.FinalizarTransacao();
                // Logged as an insert only after the transaction has been finalized.
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception error)
            {
                // Callers receive a plain Exception carrying only the original message; the
                // original exception type and stack trace are not kept.
                throw new Exception(error.Message);
            }
            finally
            {
                // Runs on success and on failure alike, closing the connection whether it was
                // created here or supplied by the caller.
                localAcessoDados.FecharConexao();
            }
        }

        public void Atualizar()
        {
            clsAcessoDados localAcessoDados =
                (acessoDados != null)
                ? acessoDados
                : new clsAcessoDados(clsAcessoDados.Conexao.SQLServer);

            try
            {
                // The header update is sent with the record's three key fields.
                localAcessoDados.IniciarTransacao();
                localAcessoDados._ixvivexAddParametro("@sq_consolidacao", SqlDbType.Int, sqConsolidacao);
localAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
localAcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
// Item changes are applied only when an item table is set. DifferenceTable.Compare takes the
// cached table as the old state and the current table as the new state.
localAcessoDados._ixvivexExecProcedure("dbo.pa_Consolidacao_pedido_compra");  if(itemconsolidacaopedidocompra != null)
                {DifferenceTable differenceTable = DifferenceTable.Compare<ConsolidacaoPedidoCompra>(
                        CacheDataTable.Instance.getCacheTable("item_consolidacao_pedido_compra"),itemconsolidacaopedidocompra);
                
                // Removed rows are deleted first, using the key values stored in each removed row
                // rather than this record's fields.
                for (int i = 0; i < differenceTable.RemovedRows.Rows.Count; i++)
                {
                    localAcessoDados.Parametros.Clear();
                    localAcessoDados._ixvivexAddParametro("@sq_itemconsolidacao", SqlDbType.Int, differenceTable.RemovedRows.Rows[i]["sq_itemconsolidacao"]);
localAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, differenceTable.RemovedRows.Rows[i]["nu_cnpj"]);
localAcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, differenceTable.RemovedRows.Rows[i]["dt_ano"]);
localAcessoDados._ixvivexAddParametro("@sq_consolidacao", SqlDbType.Int, differenceTable.RemovedRows.Rows[i]["sq_consolidacao"]);
localAcessoDados._ixvivexExecProcedure("dbo.pe_consolidacao_pedido_compra_item_consolidacao_pedido_compra");
                }
                // Changed rows are sent with every column from the row itself, including its own
                // header key columns and sq_itemconsolidacao.
                for (int i = 0; i < differenceTable.ChangedRows.Rows.Count; i++)
                {
                    localAcessoDados.Parametros.Clear();
                    localAcessoDados._ixvivexAddParametro("@sq_itemconsolidacao", SqlDbType.Int, differenceTable.ChangedRows.Rows[i]["sq_itemconsolidacao"]);
localAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, differenceTable.ChangedRows.Rows[i]["nu_cnpj"]);
localAcessoDados._ixvivexAddParametro("@nu_cnpjentidade", SqlDbType.VarChar, differenceTable.ChangedRows.Rows[i]["nu_cnpjentidade"]);
localAcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, differenceTable.ChangedRows.Rows[i]["dt_ano"]);
localAcessoDados._ixvivexAddParametro("@sq_pedidocompra", SqlDbType.Int, differenceTable.ChangedRows.Rows[i]["sq_pedidocompra"]);
localAcessoDados._ixvivexAddParametro("@sq_consolidacao", SqlDbType.Int, differenceTable.ChangedRows.Rows[i]["sq_consolidacao"]);
localAcessoDados._ixvivexExecProcedure("dbo.pa_consolidacao_pedido_compra_item_consolidacao_pedido_compra");
                }
                // New rows are inserted last, under this record's key fields as in Inserir; no
                // sq_itemconsolidacao is sent for them.
                for (int i = 0; i < differenceTable.InsertedRows.Rows.Count; i++)
                {
                    localAcessoDados.Parametros.Clear();
                    localAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
localAcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
localAcessoDados._ixvivexAddParametro("@sq_consolidacao", SqlDbType.Int, sqConsolidacao);
localAcessoDados._ixvivexAddParametro("@nu_cnpjentidade", SqlDbType.VarChar, differenceTable.InsertedRows.Rows[i]["nu_cnpjentidade"]);
localAcessoDados._ixvivexAddParametro("@sq_pedidocompra", SqlDbType.Int, differenceTable.InsertedRows.Rows[i]["sq_pedidocompra"]);
localAcessoDados._ixvivexExecProcedure("dbo.pi_consolidacao_pedido_compra_item_consolidacao_pedido_compra");
                }    }    localAcessoDados.FinalizarTransacao();
                // Logged as an alteration only after FinalizarTransacao returns.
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

        /// <summary>
        /// Deletes the header with a single procedure call on its three key fields, without opening
        /// a transaction or closing the connection. The log entry is written only if the call
        /// returns.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados localAcessoDados =
                    (acessoDados != null) ? acessoDados : new clsAcessoDados();
                localAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
localAcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
localAcessoDados._ixvivexAddParametro("@sq_consolidacao", SqlDbType.Int, sqConsolidacao);
localAcessoDados._ixvivexExecProcedure("dbo.pe_Consolidacao_pedido_compra");GravarLogEvento(Evento.Excluir); }
            catch (Exception error)
            {
                throw new Exception(error.Message);
            }
        }
/// <summary>
/// Obtém um Data Table com todos os registros da tabela subordinada não filtrada
/// </summary>
	public DataTable getItemConsolidacaoPedidoCompra()
		{
            // Reads the item rows of this record and stores the result in the shared cache. That
            // cached table is the baseline a later Atualizar compares against.
            try
            {
                clsAcessoDados localAcessoDados =
                    (acessoDados != null) ? acessoDados : new clsAcessoDados();
                localAcessoDados._ixvivexAddParametro("@sq_consolidacao", SqlDbType.Int, sqConsolidacao);
localAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
localAcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                DataTable tabela = localAcessoDados._ixvivexGetDataTable("dbo.pc_Consolidacao_pedido_compra_Item_consolidacao_pedido_compra");
                // The table name matches both the cache key and the TableName given in the
                // ItemConsolidacaoPedidoCompra attribute.
                tabela.TableName = "item_consolidacao_pedido_compra";
				CacheDataTable.Instance.Add("item_consolidacao_pedido_compra", tabela);
                return tabela;
            }
            catch (Exception error)
            {
                throw new Exception(error.Message);
            }
        }
/// <summary>
/// Obtém um Data Table com os registros da tabela subordinada filtrada pelo parâmetro.
/// </summary>
/// <param name="busca">Texto a ser procurado no campo filtro da procedure da tabela relacionada</param>
	public DataTable getItemConsolidacaoPedidoCompra(string busca)
		{
            // Same procedure as the unfiltered overload, plus the @busca text. The filtered result
            // is cached under the same name, so it becomes the baseline for Atualizar.
            try
            {
                clsAcessoDados localAcessoDados =
                    (acessoDados != null) ? acessoDados : new clsAcessoDados();
                localAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                localAcessoDados._ixvivexAddParametro("@sq_consolidacao", SqlDbType.Int, sqConsolidacao);
localAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
localAcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                DataTable tabela = localAcessoDados._ixvivexGetDataTable("dbo.pc_Consolidacao_pedido_compra_Item_consolidacao_pedido_compra");
                tabela.TableName = "item_consolidacao_pedido_compra";
                CacheDataTable.Instance.Add("item_consolidacao_pedido_compra", tabela);
                return tabela;
            }
            catch (Exception error)
            {
                throw new Exception(error.Message);
            }
        }
	/// <summary>
        /// Indica se a Consolidacao_pedido_compra existe ou não.
	/// </summary>
	/// <param name="keys">Hashtable contendo as PK para a pesquisa.</param>
       	public static bool Existe(Hashtable keys)
	{
            // An empty Hashtable returns false without touching the database.
            bool existe = false;
            if (keys.Count > 0)
            {
                clsAcessoDados localAcessoDados = new clsAcessoDados();
                foreach (object key in  keys.Keys)
                {
                    // Each entry becomes a parameter named "@" plus the key, with its value
                    // converted by ToString. For example, key "nu_cnpj" with value 123 becomes
                    // @nu_cnpj = "123". A null value throws here.
                    localAcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                localAcessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                localAcessoDados._ixvivexExecProcedure("dbo.pc_Consolidacao_pedido_compra_Existe");
                // The procedure's bit return value is compared as text, so only "1" counts as
                // existing. Unlike the other methods, failures here propagate with their original
                // type.
                existe = localAcessoDados.Parametros["ReturnValue"].Value.ToString() == "1";
            }
            return existe;
        }
	/// <summary>
        /// Obtém um DataTable pelo método Consultar da procedure pc_Consolidacao_pedido_compra
	/// </summary>
	/// <param name="busca">Critério de filtro da consulta</param>
	/// <returns>DataTable com o resultado da consulta.</returns>
        public static DataTable Consultar(string busca)
	{
            // Passes the search text as the only parameter.
            try
            {
                clsAcessoDados localAcessoDados = new clsAcessoDados();
                localAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return localAcessoDados._ixvivexGetDataTable("dbo.pc_Consolidacao_pedido_compra");
            }
            catch (Exception error)
            {
                throw new Exception(error.Message);
            }
        }
	/// <summary>
        /// Obtém um DataTable pelo método Consultar da procedure pc_Consolidacao_pedido_compra
	/// </summary>
	/// <param name="busca">Critério de filtro passado para a procedure.</param>
	/// <param name="keys">Hashtable contendo os parâmetros de filtro da consulta.</param>
	/// <returns>DataTable com os registros selecionados.</returns>
	public static DataTable Consultar(string busca, Hashtable keys)
	{
            // Sends @busca, then one "@key" parameter per Hashtable entry. A null Hashtable or a
            // null value throws and is rewrapped as a plain Exception.
            try
            {
                clsAcessoDados localAcessoDados = new clsAcessoDados();
                localAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in  keys.Keys)
                {
                    localAcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return localAcessoDados._ixvivexGetDataTable("dbo.pc_Consolidacao_pedido_compra");
            }
            catch (Exception error)
            {
                throw new Exception(error.Message);
            }
        }
	/// <summary>
        /// Obtém um DataReader pelo método Consultar da procedure pc_Consolidacao_pedido_compra
	/// </summary>
	/// <param name="busca">Critério de filtro da consulta</param>
	/// <returns>SqlDataReader com o resultado da consulta.</returns>
        public static SqlDataReader ConsultarReader(string busca)
	{
            // Returns the reader straight from the data access layer; this method closes nothing,
            // so closing the reader is left to the caller.
            try
            {
                clsAcessoDados localAcessoDados = new clsAcessoDados();
                localAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return localAcessoDados._ixvivexGetDataReader("dbo.pc_Consolidacao_pedido_compra");
            }
            catch (Exception error)
            {
                throw new Exception(error.Message);
            }
        }
	/// <summary>
        /// Obtém um DataReader pelo método Consultar da procedure pc_Consolidacao_pedido_compra
	/// </summary>
	/// <param name="busca">Critério de filtro passado para a procedure.</param>
	/// <param name="keys">Hashtable contendo os parâmetros de filtro da consulta.</param>
	/// <returns>SqlDataReader com os registros selecionados.</returns>
	public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
	{
            // Same parameters as Consultar(busca, keys), but returns a reader that this method
            // does not close.
            try
            {
                clsAcessoDados localAcessoDados = new clsAcessoDados();
                localAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in  keys.Keys)
                {
                    localAcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return localAcessoDados._ixvivexGetDataReader("dbo.pc_Consolidacao_pedido_compra");
            }
            catch (Exception error)
            {
                throw new Exception(error.Message);
            }
        }

        /// <summary>
        /// Uses the public properties as key values and a different procedure. Its result is still
        /// cached as "item_consolidacao_pedido_compra", so it can serve as the baseline for
        /// Atualizar.
        /// </summary>
        public DataTable getPedidoCompleto()
        {
            try
            {
                clsAcessoDados localAcessoDados = new clsAcessoDados();

                localAcessoDados._ixvivexAddParametro("@nu_cnpj", NuCnpj);
                localAcessoDados._ixvivexAddParametro("@dt_ano", DtAno);
                localAcessoDados._ixvivexAddParametro("@sq_consolidacao", SqConsolidacao);
                DataTable tabela = localAcessoDados._ixvivexGetDataTable("dbo.pd_Licitacao_ObterPedidoConsolidacao");
                // Renamed to the cache key so later lookups and comparisons find this table under
                // the item table name.
                tabela.TableName = "item_consolidacao_pedido_compra";
                CacheDataTable.Instance.Add("item_consolidacao_pedido_compra", tabela);
                return tabela;
            }
            catch(Exception error)
            {
                throw new Exception(error.Message);
            }
        }

        /// <summary>
        /// Reads with the same three key values as getPedidoCompleto, but the result is not cached,
        /// so it does not change the baseline Atualizar uses.
        /// </summary>
        public DataTable getItemCompleto()
        {
            try
            {
                clsAcessoDados localAcessoDados = new clsAcessoDados();

                localAcessoDados._ixvivexAddParametro("@nu_cnpj", NuCnpj);
                localAcessoDados._ixvivexAddParametro("@dt_ano", DtAno);
                localAcessoDados._ixvivexAddParametro("@sq_consolidacao",SqConsolidacao);
                return localAcessoDados._ixvivexGetDataTable("dbo.pd_Licitacao_ObterItensConsolidacaoPedido");
            }
            catch(Exception error)
            {
                throw new Exception(error.Message);
            }
        }

        public static DataTable ConsultarCompleto(object p, Hashtable keys)
        {
            try
            {
                clsAcessoDados localAcessoDados = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    localAcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return localAcessoDados._ixvivexGetDataTable("dbo.pd_Licitacao_ConsPedidoCompra");
            }
            catch (Exception error)
            {
                throw new Exception(error.Message);
            }
        }
        public static DataTable ConsultarConsolidacaoPedidoCompleto(string text, Hashtable keys)
        {
            try
            {
                clsAcessoDados localAcessoDados = new clsAcessoDados();
                
                foreach (object key in keys.Keys)
                {
                    localAcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                
                return localAcessoDados._ixvivexGetDataTable("dbo.pd_Licitacao_ObterConsolidacaoPedido");
            }
            catch (Exception error)
            {
                throw new Exception(error.Message);
            }
        }
 }
}
