/*
 * Saves one expense process, identified by CNPJ, year and process sequence, together with its
 * DataTable of expense items. All work goes through stored procedures called on a clsAcessoDados
 * instance; most instance methods use the injected AcessoDados when one is set and otherwise
 * create their own. Inserir, Atualizar and their Completo variants run inside a transaction. The
 * two insert methods raise AntesDeInserir and DepoisDeInserir, and all four write a log entry once
 * the transaction is finished. Item updates work by diffing: getItemDespesaProcesso stores the
 * loaded table in Tauro.CacheDataTable under "item_despesa_processo", and the update methods
 * compare that cached copy with the edited ItemDespesaProcesso to issue deletes, updates and
 * inserts, then reload. The static methods query or test existence with a new clsAcessoDados on
 * every call.
 */
using System;
using System.Collections;
using System.Data;
using _ixvivex.Dados;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// The key fields and the item table are read when each persistence method runs, not when it is
    /// built, so they must be set before calling Inserir, Atualizar, Excluir or the load methods.
    /// </summary>
    public class DespesaProcesso
    {
        /// <summary>
        /// Raised by Inserir and InserirCompleto after the transaction has started and before any
        /// parameter is read. A handler receives the same AcessoDados, so any command it runs
        /// belongs to the transaction, and it can still change the key properties or the item table
        /// before they are written.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, DespesaProcesso d);
        public event AntesDeInserirEventHandler AntesDeInserir;
        /// <summary>
        /// Raised after every item row is written but before FinalizarTransacao, again with the
        /// transaction's AcessoDados. An exception from a handler skips the finish of the
        /// transaction and reaches the caller through the catch block.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, DespesaProcesso d);
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        private string[] keysName = { "nu_cnpj", "dt_ano", "sq_processo" };
        /// <summary>
        /// Optional shared access object; when it is null each method creates its own. Inserir,
        /// Atualizar and their Completo variants close it in their finally block even when it was
        /// supplied from outside, so a caller sharing it cannot count on it staying open.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        /// <summary>
        /// The setter stores null for null or empty input and otherwise the trimmed text: ""
        /// becomes null and " 123 " becomes "123". "   " becomes "" rather than null, because the
        /// emptiness test runs before trimming.
        /// </summary>
        private string nuCnpj = null;
        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            set { nuCnpj = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }

        /// <summary>
        /// Normalised the same way as NuCnpj, kept as a string and sent as a VarChar parameter.
        /// </summary>
        private string dtAno = null;
        [PrimaryKey]
        public string DtAno
        {
            get { return dtAno; }
            set { dtAno = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }

        private int sqProcesso = 0;
        [PrimaryKey]
        public int SqProcesso
        {
            get { return sqProcesso; }
            set { sqProcesso = value; }
        }

        private DateTime? dtDesativacao = null;
        public DateTime? DtDesativacao
        {
            get { return dtDesativacao; }
            set { dtDesativacao = value; }
        }

        /// <summary>
        /// Item rows. The insert paths read dt_despesa, vl_despesa, nm_despesa and ds_despesa from
        /// each row. When this is null, the insert and update methods leave the items alone.
        /// </summary>
        DataTable itemdespesaprocesso;
        /// <summary>
        /// The attribute gives the database table name and the four columns that together identify
        /// one item row.
        /// </summary>
        [PrimaryKey(TableName = "item_despesa_processo", CollectionKey = new string[] {"nu_cnpj", "dt_ano", "sq_processo", "sq_itemDespesa"})]
        public DataTable ItemDespesaProcesso
        {
            get { return itemdespesaprocesso; }
            set { itemdespesaprocesso = value; }
        }

        #region log
        /// <summary>
        /// Wraps this instance in a Dominus.Log and records the given event. It is only called
        /// after the database calls have returned without error.
        /// </summary>
        private void GravarLogEvento(_ixvivex.Dominus.Evento evento) {
            _ixvivex.Dominus.Log log = new _ixvivex.Dominus.Log(this);
            log.Gravar(evento);
        }
        #endregion

        /// <summary>
        /// Método para inserção da classe e suas coleções em banco de dados
        /// </summary>
        public void Inserir()
        {
            // Declared outside the try block so the finally block can close it. Without an
            // injected object, a new one is created on the Conexao.Comum connection.
            clsAcessoDados AcessoDados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Comum);
            // Any failure, including one from a handler or from logging, is rethrown as a new
            // plain Exception that carries only the message, so callers lose the original type and
            // stack trace. The finally block closes the connection either way.
            try
            {
                // Every write from here to FinalizarTransacao, including any made by event
                // handlers, runs in this transaction.
                AcessoDados.IniciarTransacao();

                #region Evento AntesDeInserir
                /* --------------------------------------------------------- *
                   Chamada do evento AntesDeInserir, parametrizado para      
                   receber o acessoDados como parâmetro.                     
                 * --------------------------------------------------------- */
                if (this.AntesDeInserir != null)
                {
                    // If this handler throws, control jumps to the catch block, so no row is
                    // written and FinalizarTransacao is not reached.
                    this.AntesDeInserir(AcessoDados, this);
                }
                #endregion

                #region Inserindo a tabela principal
                /* --------------------------------------------------------- *
                 *  Inserindo a tabela com a chave primária.
                 * --------------------------------------------------------- */
                AcessoDados.Parametros.Clear();
                // Parametros is cleared just before this because a handler or an earlier call on a
                // shared object may have left parameters in the collection.
                AcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                AcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                AcessoDados._ixvivexAddParametro("@sq_processo", SqlDbType.Int, sqProcesso);
                AcessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                // Writes the header row. The item rows below reuse the three key values from this
                // object's fields, not from the item rows.
                AcessoDados._ixvivexExecProcedure("dbo.pi_Despesa_processo");
                #endregion

                #region Inserindo colecao itemdespesaprocesso
                /* --------------------------------------------------------- *
                 *  Inserindo a tabela protegida contra exceção.
                 * --------------------------------------------------------- */
                if (this.itemdespesaprocesso != null)
                {                    
                    // Makes one procedure call per row, in row order; an empty table makes no
                    // calls. No sq_itemdespesa is sent for these rows.
                    for (int i = 0; i < this.itemdespesaprocesso.Rows.Count; i++)
                    {
                        // Cleared on every pass. Otherwise the previous row's parameters would
                        // remain in the collection next to the new ones.
                        AcessoDados.Parametros.Clear();
                        AcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        AcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        AcessoDados._ixvivexAddParametro("@sq_processo", SqlDbType.Int, this.sqProcesso);
                        // Cells are read by column name, so a table missing one of these columns
                        // makes DataRow throw an ArgumentException, which the catch block turns
                        // into a plain Exception.
                        AcessoDados._ixvivexAddParametro("@dt_despesa", SqlDbType.DateTime, this.itemdespesaprocesso.Rows[i]["dt_despesa"]);
                        AcessoDados._ixvivexAddParametro("@vl_despesa", SqlDbType.Float, this.itemdespesaprocesso.Rows[i]["vl_despesa"]);
                        AcessoDados._ixvivexAddParametro("@nm_despesa", SqlDbType.VarChar, this.itemdespesaprocesso.Rows[i]["nm_despesa"]);
                        AcessoDados._ixvivexAddParametro("@ds_despesa", SqlDbType.VarChar, this.itemdespesaprocesso.Rows[i]["ds_despesa"]);
                        // Sends one item row to the insert procedure.
                        AcessoDados._ixvivexExecProcedure("dbo.pi_despesa_processo_item_despesa_processo");
                    }                    
                }
                #endregion

                #region Evento DepoisDeInserir
                /* --------------------------------------------------------- *
                   Chamada do evento DepoisDeInserir, parametrizado para      
                   receber o acessoDados como parâmetro.                     
                 * --------------------------------------------------------- */
                if (this.DepoisDeInserir != null)
                {
                    // Runs before the transaction is finished, so work done by the handler is part
                    // of it.
                    this.DepoisDeInserir(AcessoDados, this);
                }
                #endregion

                /* --------------------------------------------------------- *
                 * Finalizando a transação com sucesso.
                 * --------------------------------------------------------- */
                AcessoDados.FinalizarTransacao();

                /* GRAVA LOG DE INCLUSÃO */
                this.GravarLogEvento(_ixvivex.Dominus.Evento.incluir);
            }
            /* --------------------------------------------------------- *
                 * Lançando a exceção para a camada superior.
                 * --------------------------------------------------------- */
             catch (Exception e) { throw new Exception(e.Message); }
            finally
            {
                /* --------------------------------------------------------- *
                 * Fechando a conexão.
                 * --------------------------------------------------------- */
                AcessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Método para atualização da classe e suas coleções em banco de dados
        /// </summary>
        public void Atualizar()
        {
            // The access object is chosen the same way as in Inserir. No event is raised on
            // update.
            clsAcessoDados AcessoDados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Comum);
            try
            {
                AcessoDados.IniciarTransacao();
                #region Atualizando a tabela principal
                /* --------------------------------------------------------- *
                 *  Atualizando a tabela com a chave primária.
                 * --------------------------------------------------------- */
                AcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                AcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                AcessoDados._ixvivexAddParametro("@sq_processo", SqlDbType.Int, sqProcesso);
                AcessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                // Updates the header row using the three key fields and the deactivation date.
                AcessoDados._ixvivexExecProcedure("dbo.pa_Despesa_processo");
                #endregion

                #region Atualizando as tabelas protegidas contra exceção
                /* --------------------------------------------------------- *
                 *  Atualizando a tabela itemdespesaprocesso.
                 * --------------------------------------------------------- */
                if (this.itemdespesaprocesso != null)
                {
                    // Compares the table cached by the most recent getItemDespesaProcesso call
                    // with the edited one and splits the differences into RemovedRows, ChangedRows
                    // and InsertedRows. If the cache was last filled for another process or by a
                    // filtered load, the diff is taken against that table instead.
                    Tauro.DifferenceTable tabelaAlterada = Tauro.DifferenceTable.Compare<DespesaProcesso>(Tauro.CacheDataTable.Instance.getCacheTable("item_despesa_processo"), this.itemdespesaprocesso);
                    //Excluindo
                    for (int i = 0; i < tabelaAlterada.RemovedRows.Rows.Count; i++)
                    {
                        // Deletes run first, then updates, then inserts. Each delete and update
                        // takes the key from its own row in the diff table.
                        AcessoDados.Parametros.Clear();
                        AcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, tabelaAlterada.RemovedRows.Rows[i]["nu_cnpj"]);
                        AcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, tabelaAlterada.RemovedRows.Rows[i]["dt_ano"]);
                        AcessoDados._ixvivexAddParametro("@sq_processo", SqlDbType.Int, tabelaAlterada.RemovedRows.Rows[i]["sq_processo"]);
                        // sq_itemdespesa picks the item within the process. A delete sends only
                        // the four key columns.
                        AcessoDados._ixvivexAddParametro("@sq_itemdespesa", SqlDbType.Int, tabelaAlterada.RemovedRows.Rows[i]["sq_itemdespesa"]);
                        AcessoDados._ixvivexExecProcedure("dbo.pe_despesa_processo_item_despesa_processo");
                    }
                    //Atualizando
                    for (int i = 0; i < tabelaAlterada.ChangedRows.Rows.Count; i++)
                    {
                        // An update sends the row's own four-column key plus every data column, so
                        // the whole row is rewritten.
                        AcessoDados.Parametros.Clear();
                        AcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, tabelaAlterada.ChangedRows.Rows[i]["nu_cnpj"]);
                        AcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, tabelaAlterada.ChangedRows.Rows[i]["dt_ano"]);
                        AcessoDados._ixvivexAddParametro("@sq_processo", SqlDbType.Int, tabelaAlterada.ChangedRows.Rows[i]["sq_processo"]);
                        AcessoDados._ixvivexAddParametro("@sq_itemdespesa", SqlDbType.Int, tabelaAlterada.ChangedRows.Rows[i]["sq_itemdespesa"]);
                        AcessoDados._ixvivexAddParametro("@dt_despesa", SqlDbType.DateTime, tabelaAlterada.ChangedRows.Rows[i]["dt_despesa"]);
                        AcessoDados._ixvivexAddParametro("@vl_despesa", SqlDbType.Float, tabelaAlterada.ChangedRows.Rows[i]["vl_despesa"]);
                        AcessoDados._ixvivexAddParametro("@nm_despesa", SqlDbType.VarChar, tabelaAlterada.ChangedRows.Rows[i]["nm_despesa"]);
                        AcessoDados._ixvivexAddParametro("@ds_despesa", SqlDbType.VarChar, tabelaAlterada.ChangedRows.Rows[i]["ds_despesa"]);
                        AcessoDados._ixvivexExecProcedure("dbo.pa_despesa_processo_item_despesa_processo");
                    }
                    //Inserindo
                    for (int i = 0; i < tabelaAlterada.InsertedRows.Rows.Count; i++)
                    {
                        // New rows take their key from this object's fields rather than from the
                        // row, and no sq_itemdespesa is sent, as in Inserir.
                        AcessoDados.Parametros.Clear();
                        AcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        AcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        AcessoDados._ixvivexAddParametro("@sq_processo", SqlDbType.Int, this.sqProcesso);
                        AcessoDados._ixvivexAddParametro("@dt_despesa", SqlDbType.DateTime, tabelaAlterada.InsertedRows.Rows[i]["dt_despesa"]);
                        AcessoDados._ixvivexAddParametro("@vl_despesa", SqlDbType.Float, tabelaAlterada.InsertedRows.Rows[i]["vl_despesa"]);
                        AcessoDados._ixvivexAddParametro("@nm_despesa", SqlDbType.VarChar, tabelaAlterada.InsertedRows.Rows[i]["nm_despesa"]);
                        AcessoDados._ixvivexAddParametro("@ds_despesa", SqlDbType.VarChar, tabelaAlterada.InsertedRows.Rows[i]["ds_despesa"]);
                        // Sends one new item row to the same insert procedure that Inserir uses.
                        AcessoDados._ixvivexExecProcedure("dbo.pi_despesa_processo_item_despesa_processo");
                    }
                }
                #endregion
                // The transaction is finished before the reload below.
                AcessoDados.FinalizarTransacao();
                // Reloads only when the items took part in this call. The reload replaces
                // ItemDespesaProcesso and re-registers the cached table, so a later update diffs
                // against the saved rows rather than against the old baseline.
                if (this.itemdespesaprocesso != null)
                {
                    // Clears the parameters left by the last item call so that
                    // getItemDespesaProcesso starts from its own three.
                    AcessoDados.Parametros.Clear();
                    this.itemdespesaprocesso = this.getItemDespesaProcesso();
                }

                /* GRAVA LOG DE ATUALIZAÇÃO */
                this.GravarLogEvento(_ixvivex.Dominus.Evento.atualizar);
            }
            catch (Exception e) { throw new Exception(e.Message); }
            finally
            {
                // Closes the access object, including an injected one.
                AcessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Método para exclusão da classe e suas coleções em banco de dados
        /// </summary>
        public void Excluir()
        {
            // Excluir opens no transaction and does not close the access object. Without an
            // injected object it uses the parameterless clsAcessoDados constructor rather than
            // Conexao.Comum.
            try
            {
                #region Excluindo a tabela Principal
                /* --------------------------------------------------------- *
                 *  Excluindo a tabela com a chave primária.
                 * --------------------------------------------------------- */
                clsAcessoDados AcessoDados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
                // Only the three key values are sent; this method does not touch the item rows or
                // the item cache.
                AcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                AcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                AcessoDados._ixvivexAddParametro("@sq_processo", SqlDbType.Int, sqProcesso);
                // The log entry is written only if this procedure call returns without error.
                AcessoDados._ixvivexExecProcedure("dbo.pe_Despesa_processo");
                #endregion

                /* GRAVA LOG DE EXCLUSÃO */
                this.GravarLogEvento(_ixvivex.Dominus.Evento.excluir);
            }
            catch (Exception e) { throw new Exception(e.Message); }
        }

        /// <summary>
        /// Método que carrega coleção itemdespesaprocesso associada
        /// </summary>
        public DataTable getItemDespesaProcesso()
        {
            try
            {
                // Loads every item of this process by the three key fields, so those fields must
                // be set first.
                clsAcessoDados AcessoDados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
                AcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                AcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                AcessoDados._ixvivexAddParametro("@sq_processo", SqlDbType.Int, this.sqProcesso);
                DataTable itemdespesaprocesso = AcessoDados._ixvivexGetDataTable("dbo.pc_Despesa_processo_Item_despesa_processo");
                // The table is named and stored in the cache under "item_despesa_processo". That
                // cached table is the baseline the two update methods diff against, so it is the
                // load to use for items that will be edited and saved.
                itemdespesaprocesso.TableName = "item_despesa_processo";
                Tauro.CacheDataTable.Instance.Add("item_despesa_processo", itemdespesaprocesso);
                return itemdespesaprocesso;
            }
            catch (Exception e) { throw new Exception(e.Message); }
        }

        /// <summary>
        /// Método que carrega coleção itemdespesaprocesso associada de acordo com a busca
        /// </summary>
        public DataTable getItemDespesaProcesso(string busca)
        {
            try
            {
            clsAcessoDados AcessoDados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
            // Calls the same procedure with an extra @busca filter. The filtered result is also
            // stored as the cache baseline, so a later update diffs against only these rows.
            AcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
            AcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
            AcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
            AcessoDados._ixvivexAddParametro("@sq_processo", SqlDbType.Int, this.sqProcesso);
            DataTable itemdespesaprocesso = AcessoDados._ixvivexGetDataTable("dbo.pc_Despesa_processo_Item_despesa_processo");
            itemdespesaprocesso.TableName = "item_despesa_processo";
            Tauro.CacheDataTable.Instance.Add("item_despesa_processo", itemdespesaprocesso);
            return itemdespesaprocesso;
            }
            catch (Exception e) { throw new Exception(e.Message); }
        }

        /// <summary>
        /// Método que retorna se a chave primária da classe existe em banco de dados
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            // Stays false, without touching the database, when keys is empty.
            bool retorno = false;

            if (keys.Count > 0)
            {
                clsAcessoDados AcessoDados = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    // Each entry becomes a parameter named "@" plus the key's text, with the
                    // value's ToString(). For example, key "sq_processo" with value 5 becomes
                    // @sq_processo = "5". A null value makes the ToString call throw a
                    // NullReferenceException.
                    AcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // Adds a return-value parameter that is read back after the call.
                AcessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                AcessoDados._ixvivexExecProcedure("dbo.pc_Despesa_processo_Existe");
                // True only when the text of the return value is exactly "1".
                retorno = (AcessoDados.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false;
            }
            return retorno;
        }

        /// <summary>
        /// Lists processes that match busca, using a new access object on every call.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados AcessoDados = new clsAcessoDados();
                AcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return AcessoDados._ixvivexGetDataTable("dbo.pc_Despesa_processo");
            }
            catch (Exception e) { throw new Exception(e.Message); }
        }

        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados AcessoDados = new clsAcessoDados();
                AcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Extra filters from the hashtable follow the same "@" plus key naming as Existe,
                // with every value sent as a string.
                foreach (object key in keys.Keys)
                {
                    AcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return AcessoDados._ixvivexGetDataTable("dbo.pc_Despesa_processo");
            }
            catch (Exception e) { throw new Exception(e.Message); }
        }

        /// <summary>
        /// Returns a live SqlDataReader, which the caller must read and close.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados AcessoDados = new clsAcessoDados();
                AcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Uses the same listing procedure as Consultar.
                return AcessoDados._ixvivexGetDataReader("dbo.pc_Despesa_processo");
            }
            catch (Exception e) { throw new Exception(e.Message); }
        }

        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados AcessoDados = new clsAcessoDados();
                AcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    AcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return AcessoDados._ixvivexGetDataReader("dbo.pc_Despesa_processo");
            }
            catch (Exception e) { throw new Exception(e.Message); }
        }
        #region Metodo ConsultarCompleto, Inserir completo e atualizar completo

        
        /// <summary>
        /// Queries pd_ConsDespesaProcesso by CNPJ and year only; sq_processo is not sent. It always
        /// creates a new access object and ignores AcessoDados.
        /// </summary>
        public System.Data.DataTable ConsultarCompleto()
        {
            try
            {
                clsAcessoDados AcessoDados = new clsAcessoDados();
                AcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                AcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                return AcessoDados._ixvivexGetDataTable("dbo.pd_ConsDespesaProcesso");
            }
            catch (Exception e) { throw new Exception(e.Message); }
        }
        public System.Data.DataTable getItemDespesaProcesso(int UltimoItemdespesa)
        {
            try
            {
                clsAcessoDados AcessoDados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
                AcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                AcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                AcessoDados._ixvivexAddParametro("@sq_processo", SqlDbType.Int, this.sqProcesso);
                if (UltimoItemdespesa > 0)
                {
                    AcessoDados._ixvivexAddParametro("@UltimoItemdespesa", SqlDbType.Int, UltimoItemdespesa);
                }
                return AcessoDados._ixvivexGetDataTable("dbo.pd_processo_CustasProcessuais");
            }
            catch (Exception e) { throw new Exception(e.Message); }
        }

        /// <summary>
        /// Método para inserção da classe e suas coleções em banco de dados
        /// </summary>
        public void InserirCompleto()
        {
            // Follows the same steps as Inserir, but each item goes through
            // pd_despesa_processo_item_despesa_processo with an output parameter that returns the
            // item's sq_itemdespesa.
            clsAcessoDados AcessoDados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Comum);
            try
            {
                AcessoDados.IniciarTransacao();

                #region Evento AntesDeInserir
                /* --------------------------------------------------------- *
                   Chamada do evento AntesDeInserir, parametrizado para      
                   receber o acessoDados como parâmetro.                     
                 * --------------------------------------------------------- */
                if (this.AntesDeInserir != null)
                {
                    this.AntesDeInserir(AcessoDados, this);
                }
                #endregion

                #region Inserindo a tabela principal
                /* --------------------------------------------------------- *
                 *  Inserindo a tabela com a chave primária.
                 * --------------------------------------------------------- */
                AcessoDados.Parametros.Clear();
                AcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                AcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                AcessoDados._ixvivexAddParametro("@sq_processo", SqlDbType.Int, sqProcesso);
                AcessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                AcessoDados._ixvivexExecProcedure("dbo.pi_Despesa_processo");
                #endregion

                #region Inserindo colecao itemdespesaprocesso
                /* --------------------------------------------------------- *
                 *  Inserindo a tabela protegida contra exceção.
                 * --------------------------------------------------------- */
                if (this.itemdespesaprocesso != null)
                {
                    for (int i = 0; i < this.itemdespesaprocesso.Rows.Count; i++)
                    {
                        AcessoDados.Parametros.Clear();
                        AcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        AcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        AcessoDados._ixvivexAddParametro("@sq_processo", SqlDbType.Int, this.sqProcesso);
                        AcessoDados._ixvivexAddParametro("@dt_despesa", SqlDbType.DateTime, this.itemdespesaprocesso.Rows[i]["dt_despesa"]);
                        AcessoDados._ixvivexAddParametro("@vl_despesa", SqlDbType.Float, this.itemdespesaprocesso.Rows[i]["vl_despesa"]);
                        AcessoDados._ixvivexAddParametro("@nm_despesa", SqlDbType.VarChar, this.itemdespesaprocesso.Rows[i]["nm_despesa"]);
                        AcessoDados._ixvivexAddParametro("@ds_despesa", SqlDbType.VarChar, this.itemdespesaprocesso.Rows[i]["ds_despesa"]);
                        // Output Int parameter. Size 4 matches the four bytes of an Int.
                        AcessoDados._ixvivexAddParametro("@sq_itemdespesa", SqlDbType.Int, ParameterDirection.Output);
                        AcessoDados.Parametros["@sq_itemdespesa"].Size = 4;
                        AcessoDados._ixvivexExecProcedure("dbo.pd_despesa_processo_item_despesa_processo");
                        // The returned value is written into the row through its text form, so the
                        // table needs an sq_itemdespesa column. A DBNull output gives "", and
                        // Convert.ToInt32("") throws a FormatException.
                        this.itemdespesaprocesso.Rows[i]["sq_itemdespesa"] = Convert.ToInt32(AcessoDados.Parametros["@sq_itemdespesa"].Value.ToString());
                    }
                    // Marks every row Unchanged once the ids are filled in. The cached baseline is
                    // not touched here.
                    this.itemdespesaprocesso.AcceptChanges();
                }
                #endregion

                #region Evento DepoisDeInserir
                /* --------------------------------------------------------- *
                   Chamada do evento DepoisDeInserir, parametrizado para      
                   receber o acessoDados como parâmetro.                     
                 * --------------------------------------------------------- */
                if (this.DepoisDeInserir != null)
                {
                    this.DepoisDeInserir(AcessoDados, this);
                }
                #endregion

                /* --------------------------------------------------------- *
                 * Finalizando a transação com sucesso.
                 * --------------------------------------------------------- */
                AcessoDados.FinalizarTransacao();

                /* GRAVA LOG DE INCLUSÃO */
                this.GravarLogEvento(_ixvivex.Dominus.Evento.incluir);
            }
            /* --------------------------------------------------------- *
                 * Lançando a exceção para a camada superior.
                 * --------------------------------------------------------- */
            catch (Exception e) { throw new Exception(e.Message); }
            finally
            {
                /* --------------------------------------------------------- *
                 * Fechando a conexão.
                 * --------------------------------------------------------- */
                AcessoDados.FecharConexao();
            }
        }
        /// <summary>
        /// Método para atualização da classe e suas coleções em banco de dados
        /// </summary>
        public void AtualizarCompleto()
        {
            // Same as Atualizar, except that inserted items go through the output-parameter
            // procedure and receive their new sq_itemdespesa.
            clsAcessoDados AcessoDados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Comum);
            try
            {
                AcessoDados.IniciarTransacao();
                #region Atualizando a tabela principal
                /* --------------------------------------------------------- *
                 *  Atualizando a tabela com a chave primária.
                 * --------------------------------------------------------- */
                AcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                AcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                AcessoDados._ixvivexAddParametro("@sq_processo", SqlDbType.Int, sqProcesso);
                AcessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                AcessoDados._ixvivexExecProcedure("dbo.pa_Despesa_processo");
                #endregion

                #region Atualizando as tabelas protegidas contra exceção
                /* --------------------------------------------------------- *
                 *  Atualizando a tabela itemdespesaprocesso.
                 * --------------------------------------------------------- */
                if (this.itemdespesaprocesso != null)
                {
                    // Takes the same diff against the cached baseline as Atualizar.
                    Tauro.DifferenceTable tabelaAlterada = Tauro.DifferenceTable.Compare<DespesaProcesso>(Tauro.CacheDataTable.Instance.getCacheTable("item_despesa_processo"), this.itemdespesaprocesso);
                    //Excluindo
                    for (int i = 0; i < tabelaAlterada.RemovedRows.Rows.Count; i++)
                    {
                        AcessoDados.Parametros.Clear();
                        AcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, tabelaAlterada.RemovedRows.Rows[i]["nu_cnpj"]);
                        AcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, tabelaAlterada.RemovedRows.Rows[i]["dt_ano"]);
                        AcessoDados._ixvivexAddParametro("@sq_processo", SqlDbType.Int, tabelaAlterada.RemovedRows.Rows[i]["sq_processo"]);
                        AcessoDados._ixvivexAddParametro("@sq_itemdespesa", SqlDbType.Int, tabelaAlterada.RemovedRows.Rows[i]["sq_itemdespesa"]);
                        // Deletes run first, using each removed row's own four-column key.
                        AcessoDados._ixvivexExecProcedure("dbo.pe_despesa_processo_item_despesa_processo");
                    }
                    //Atualizando
                    for (int i = 0; i < tabelaAlterada.ChangedRows.Rows.Count; i++)
                    {
                        AcessoDados.Parametros.Clear();
                        AcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, tabelaAlterada.ChangedRows.Rows[i]["nu_cnpj"]);
                        AcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, tabelaAlterada.ChangedRows.Rows[i]["dt_ano"]);
                        AcessoDados._ixvivexAddParametro("@sq_processo", SqlDbType.Int, tabelaAlterada.ChangedRows.Rows[i]["sq_processo"]);
                        AcessoDados._ixvivexAddParametro("@sq_itemdespesa", SqlDbType.Int, tabelaAlterada.ChangedRows.Rows[i]["sq_itemdespesa"]);
                        AcessoDados._ixvivexAddParametro("@dt_despesa", SqlDbType.DateTime, tabelaAlterada.ChangedRows.Rows[i]["dt_despesa"]);
                        AcessoDados._ixvivexAddParametro("@vl_despesa", SqlDbType.Float, tabelaAlterada.ChangedRows.Rows[i]["vl_despesa"]);
                        AcessoDados._ixvivexAddParametro("@nm_despesa", SqlDbType.VarChar, tabelaAlterada.ChangedRows.Rows[i]["nm_despesa"]);
                        AcessoDados._ixvivexAddParametro("@ds_despesa", SqlDbType.VarChar, tabelaAlterada.ChangedRows.Rows[i]["ds_despesa"]);
                        // Each changed row is rewritten whole under its own key.
                        AcessoDados._ixvivexExecProcedure("dbo.pa_despesa_processo_item_despesa_processo");
                    }
                    //Inserindo
                    for (int i = 0; i < tabelaAlterada.InsertedRows.Rows.Count; i++)
                    {
                        AcessoDados.Parametros.Clear();
                        AcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        AcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        AcessoDados._ixvivexAddParametro("@sq_processo", SqlDbType.Int, this.sqProcesso);
                        AcessoDados._ixvivexAddParametro("@dt_despesa", SqlDbType.DateTime, tabelaAlterada.InsertedRows.Rows[i]["dt_despesa"]);
                        AcessoDados._ixvivexAddParametro("@vl_despesa", SqlDbType.Float, tabelaAlterada.InsertedRows.Rows[i]["vl_despesa"]);
                        AcessoDados._ixvivexAddParametro("@nm_despesa", SqlDbType.VarChar, tabelaAlterada.InsertedRows.Rows[i]["nm_despesa"]);
                        AcessoDados._ixvivexAddParametro("@ds_despesa", SqlDbType.VarChar, tabelaAlterada.InsertedRows.Rows[i]["ds_despesa"]);
                        // Output parameter that receives the id the procedure creates for this
                        // item.
                        AcessoDados._ixvivexAddParametro("@sq_itemdespesa", SqlDbType.Int, ParameterDirection.Output);
                        AcessoDados.Parametros["@sq_itemdespesa"].Size = 4;
                        AcessoDados._ixvivexExecProcedure("dbo.pd_despesa_processo_item_despesa_processo");
                        // The id is written into the diff table's row, not into
                        // ItemDespesaProcesso. The reload after the transaction is what brings the
                        // new ids into ItemDespesaProcesso.
                        tabelaAlterada.InsertedRows.Rows[i]["sq_itemdespesa"] = Convert.ToInt32(AcessoDados.Parametros["@sq_itemdespesa"].Value.ToString());
                    }
                    // Marks the inserted rows of the diff table as Unchanged.
                    tabelaAlterada.InsertedRows.AcceptChanges();
                }
                #endregion
                // Finishes the transaction before the reload below.
                AcessoDados.FinalizarTransacao();
                if (this.itemdespesaprocesso != null)
                {
                    AcessoDados.Parametros.Clear();
                    // Replaces the item table and the cached baseline with the saved rows.
                    this.itemdespesaprocesso = this.getItemDespesaProcesso();
                }

                /* GRAVA LOG DE ATUALIZAÇÃO */
                this.GravarLogEvento(_ixvivex.Dominus.Evento.atualizar);
            }
            catch (Exception e) { throw new Exception(e.Message); }
            finally
            {
                // Closes the access object, including an injected one.
                AcessoDados.FecharConexao();
            }
        }
        #endregion
    }
}
