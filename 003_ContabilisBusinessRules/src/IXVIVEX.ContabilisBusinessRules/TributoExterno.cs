/*
 * Persists one external tribute record, keyed by CNPJ and sequence number, and its table of
 * revenue-item rows through stored procedures called on a clsAcessoDados object. Instance methods
 * read the key fields set through the properties. Inserir and Atualizar write the header and then
 * its rows on one DB object between IniciarTransacao and FinalizarTransacao, and each write method
 * records an Evento through Log. getTributoExternoItemReceita stores the loaded rows in
 * CacheDataTable under "tributo_externo_item_receita". Atualizar compares that cached table with
 * the current TributoExternoItemReceita to choose which rows to delete, update or insert.
 */
using System;
using System.Data;
using System.Collections;
using _ixvivex.Dominus;
using _ixvivex.Dados;
using _ixvivex.Tauro;
using System.Data.SqlClient;

namespace _ixvivex.ContabilisBusinessRules
{
    public class TributoExterno
    {
        /// <summary>
        /// Both handler types receive the DB object the write runs on and the entity itself, so a
        /// subscriber can run its own procedures through that same DB object.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, TributoExterno t);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, TributoExterno t);

        public event AntesDeInserirEventHandler AntesDeInserir;
		public event DepoisDeInserirEventHandler DepoisDeInserir;
		
		/// <summary>
		/// Database column names of the two [PrimaryKey] properties, NuCnpj and SqTributoexterno.
		/// </summary>
		string [] keysName = {"nu_cnpj","sq_tributoExterno"};
		
		/// <summary>
		/// Optional shared data-access object; when it is null, each method builds its own
		/// clsAcessoDados.
		/// </summary>
		clsAcessoDados acessoDados = null;
        string nmTributoexterno = null;
        string nuCnpj = null;
        int sqTributoexterno;
        /// <summary>
        /// Child rows, each read by column name (dt_ano, cd_itemreceita and the three other cd_
        /// columns) when written; when null, Inserir and Atualizar write only the header.
        /// </summary>
        DataTable tributoexternoitemreceita;

        #region acessoDados

        public clsAcessoDados AcessoDados
        {
            set { acessoDados = value; }
            get { return acessoDados; }
        }

		#endregion
		
		#region NmTributoexterno

		public string NmTributoexterno
        {
            // Null or empty becomes null and anything else is trimmed: "  ABC " is stored as
            // "ABC", while "   " passes the IsNullOrEmpty test and is stored as an empty string.
            set { nmTributoexterno = string.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return nmTributoexterno; }
        }
		#endregion

		#region NuCnpj

		/// <summary>
		/// Together with SqTributoexterno this is the key sent to every procedure; the setter trims
		/// like NmTributoexterno, so a padded CNPJ is stored without its spaces.
		/// </summary>
		[PrimaryKey()]
		public string NuCnpj
        {
            set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return nuCnpj; }
        }
		#endregion

		#region SqTributoexterno

		[PrimaryKey()]
		public int SqTributoexterno
        {
            set { sqTributoexterno = value; }
            get { return sqTributoexterno; }
        }
		#endregion

        #region TributoExternoItemReceita
        /// <summary>
        /// The CollectionKey columns nu_cnpj, dt_ano and sq_tributoExterno are the same three
        /// values Atualizar passes to the child delete procedure.
        /// </summary>
        [PrimaryKey(TableName = "tributo_externo_item_receita", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_tributoExterno" })]
        public DataTable TributoExternoItemReceita
        {
            set { tributoexternoitemreceita = value; }
            get { return tributoexternoitemreceita; }
        }
        #endregion

        #region GravarLogEvento
        /// <summary>
        /// Builds a Log from this instance and records the event; callers run it only after their
        /// procedure calls succeed, so a failed write records nothing.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }
        #endregion 
		
		#region Inserir

		public void Inserir()
        {

            // A shared AcessoDados is used when set; otherwise a new object is built with
            // Conexao.Ccee. FecharConexao runs on DB in the finally block in both cases, including
            // when DB is the shared object.
            clsAcessoDados DB = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Ccee);
        
			try {
                DB.IniciarTransacao();

                // Handlers run after IniciarTransacao and before any insert, on the same DB
                // object.
                if (AntesDeInserir != null)
                    AntesDeInserir(DB, this);

                // Clears any parameters a handler left behind, so only the header's three values
                // reach pi_Tributo_externo.
                DB.Parametros.Clear();

				DB._ixvivexAddParametro("@nm_tributoexterno",SqlDbType.VarChar,nmTributoexterno);
				DB._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj);
				DB._ixvivexAddParametro("@sq_tributoexterno",SqlDbType.Int,sqTributoexterno);
				
				DB._ixvivexExecProcedure("dbo.pi_Tributo_externo");

                // Each child row is inserted with this object's nuCnpj and sqTributoexterno, not
                // the row's own key columns, so every row attaches to this header. A row missing
                // one of the five named columns makes the DataRow indexer throw, and the whole
                // call fails.
                if (tributoexternoitemreceita != null)
                {
                    for (int i = 0; i < tributoexternoitemreceita.Rows.Count; i++)
                    {
                        // Parameters are cleared for each row because the same collection is
                        // reused for every procedure call.
                        DB.Parametros.Clear();
                        DB._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        DB._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, tributoexternoitemreceita.Rows[i]["dt_ano"]);
                        DB._ixvivexAddParametro("@sq_tributoexterno", SqlDbType.Int, sqTributoexterno);
                        DB._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, tributoexternoitemreceita.Rows[i]["cd_itemreceita"]);
                        DB._ixvivexAddParametro("@cd_itemreceitadividaativa", SqlDbType.VarChar, tributoexternoitemreceita.Rows[i]["cd_itemreceitadividaativa"]);
                        DB._ixvivexAddParametro("@cd_itemreceitadividaativamultajuros", SqlDbType.VarChar, tributoexternoitemreceita.Rows[i]["cd_itemreceitadividaativamultajuros"]);
                        DB._ixvivexAddParametro("@cd_itemreceitamultajuros", SqlDbType.VarChar, tributoexternoitemreceita.Rows[i]["cd_itemreceitamultajuros"]);
                        DB._ixvivexExecProcedure("dbo.pi_tributo_externo_tributo_externo_item_receita");
                    }
                }

                // After-insert handlers run once the header and all child rows have been written,
                // before FinalizarTransacao.
                if (DepoisDeInserir != null)
                    DepoisDeInserir(DB, this);

                DB.FinalizarTransacao();

                // Logged only after FinalizarTransacao returns; an exception from the log still
                // reaches the catch and is rethrown.
                GravarLogEvento(Evento.Incluir);

            } catch (Exception ex) {
                // Any failure, from the database, a handler or the log, is rethrown as a plain
                // Exception that carries only the original message.
                throw new Exception(ex.Message);
            } finally {
                DB.FecharConexao();
            }
		}

		#endregion

		#region Atualizar

		/// <summary>
		/// Updates the header with pa_Tributo_externo and then applies the difference between the
		/// cached child table and the current one, all between IniciarTransacao and
		/// FinalizarTransacao on one DB object.
		/// </summary>
		public void Atualizar()
        {
            clsAcessoDados DB = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Ccee);
        
			try {
                DB.IniciarTransacao();

				DB._ixvivexAddParametro("@nm_tributoexterno",SqlDbType.VarChar,nmTributoexterno);
				DB._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj);
				DB._ixvivexAddParametro("@sq_tributoexterno",SqlDbType.Int,sqTributoexterno);
				
				DB._ixvivexExecProcedure("dbo.pa_Tributo_externo");

                if (tributoexternoitemreceita != null)
                {
                    // The baseline is whatever getTributoExternoItemReceita last stored under
                    // "tributo_externo_item_receita"; both overloads overwrite that entry, so the
                    // comparison is against the most recent load. RemovedRows go to the delete
                    // procedure, ChangedRows to the update procedure and InsertedRows to the
                    // insert procedure.
                    DifferenceTable differenceTable = DifferenceTable.Compare<TributoExterno>(CacheDataTable.Instance.getCacheTable("tributo_externo_item_receita"), tributoexternoitemreceita);

                    // Deletions run first and use the key columns stored in each removed row, so a
                    // key that was removed and then re-added is deleted before its insert below.
                    for (int i = 0; i < differenceTable.RemovedRows.Rows.Count; i++)
                    {
                        DB.Parametros.Clear();
                        DB._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, differenceTable.RemovedRows.Rows[i]["nu_cnpj"]);
                        DB._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, differenceTable.RemovedRows.Rows[i]["dt_ano"]);
                        DB._ixvivexAddParametro("@sq_tributoexterno", SqlDbType.Int, differenceTable.RemovedRows.Rows[i]["sq_tributoexterno"]);
                        DB._ixvivexExecProcedure("dbo.pe_tributo_externo_tributo_externo_item_receita");
                    }

                    // Updated rows pass every column from the row itself, including its own
                    // nu_cnpj and sq_tributoexterno.
                    for (int i = 0; i < differenceTable.ChangedRows.Rows.Count; i++)
                    {
                        DB.Parametros.Clear();
                        DB._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, differenceTable.ChangedRows.Rows[i]["cd_itemreceita"]);
                        DB._ixvivexAddParametro("@cd_itemreceitadividaativa", SqlDbType.VarChar, differenceTable.ChangedRows.Rows[i]["cd_itemreceitadividaativa"]);
                        DB._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, differenceTable.ChangedRows.Rows[i]["nu_cnpj"]);
                        DB._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, differenceTable.ChangedRows.Rows[i]["dt_ano"]);
                        DB._ixvivexAddParametro("@cd_itemreceitadividaativamultajuros", SqlDbType.VarChar, differenceTable.ChangedRows.Rows[i]["cd_itemreceitadividaativamultajuros"]);
                        DB._ixvivexAddParametro("@cd_itemreceitamultajuros", SqlDbType.VarChar, differenceTable.ChangedRows.Rows[i]["cd_itemreceitamultajuros"]);
                        DB._ixvivexAddParametro("@sq_tributoexterno", SqlDbType.Int, differenceTable.ChangedRows.Rows[i]["sq_tributoexterno"]);
                        DB._ixvivexExecProcedure("dbo.pa_tributo_externo_tributo_externo_item_receita");
                    }

                    // New rows take nu_cnpj and sq_tributoexterno from this object's fields, as in
                    // Inserir, so they attach to this header whatever the row holds in those
                    // columns.
                    for (int i = 0; i < differenceTable.InsertedRows.Rows.Count; i++)
                    {
                        DB.Parametros.Clear();
                        DB._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        DB._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, differenceTable.InsertedRows.Rows[i]["dt_ano"]);
                        DB._ixvivexAddParametro("@sq_tributoexterno", SqlDbType.Int, sqTributoexterno);
                        DB._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, differenceTable.InsertedRows.Rows[i]["cd_itemreceita"]);
                        DB._ixvivexAddParametro("@cd_itemreceitadividaativa", SqlDbType.VarChar, differenceTable.InsertedRows.Rows[i]["cd_itemreceitadividaativa"]);
                        DB._ixvivexAddParametro("@cd_itemreceitadividaativamultajuros", SqlDbType.VarChar, differenceTable.InsertedRows.Rows[i]["cd_itemreceitadividaativamultajuros"]);
                        DB._ixvivexAddParametro("@cd_itemreceitamultajuros", SqlDbType.VarChar, differenceTable.InsertedRows.Rows[i]["cd_itemreceitamultajuros"]);
                        DB._ixvivexExecProcedure("dbo.pi_tributo_externo_tributo_externo_item_receita");
                    }
                }

                DB.FinalizarTransacao();

                GravarLogEvento(Evento.Alterar);
					
			} catch (Exception ex) {
                throw new Exception(ex.Message);
			} finally {
                DB.FecharConexao();
            }
		}

		#endregion

		#region Excluir

		/// <summary>
		/// Deletes the header by nuCnpj and sqTributoexterno through pe_Tributo_externo. Unlike
		/// Inserir, it opens no transaction, uses the parameterless clsAcessoDados constructor and
		/// has no finally block, and it leaves the cached rows alone.
		/// </summary>
		public void Excluir()
        {
			try {
                clsAcessoDados DB = (acessoDados != null) ? acessoDados : new clsAcessoDados();

				DB._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj);
				DB._ixvivexAddParametro("@sq_tributoexterno",SqlDbType.Int,sqTributoexterno);
				
				DB._ixvivexExecProcedure("dbo.pe_Tributo_externo");

                GravarLogEvento(Evento.Excluir);
					
			} catch (Exception ex) {
                throw new Exception(ex.Message);
			}

		}

		#endregion
		
        #region ConsultarTributoExternoItemReceita

        /// <summary>
        /// Loads the child rows for this header's key, names the table and stores it in
        /// CacheDataTable, replacing the baseline that Atualizar compares against.
        /// </summary>
        public DataTable getTributoExternoItemReceita()
        {
            try
            {
                clsAcessoDados DB = (acessoDados != null) ? acessoDados : new clsAcessoDados();

                DB._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                DB._ixvivexAddParametro("@sq_tributoexterno", SqlDbType.Int, sqTributoexterno);

                DataTable dataTable = DB._ixvivexGetDataTable("dbo.pc_Tributo_externo_Tributo_externo_item_receita");
                // Setando o nome na tabela
                dataTable.TableName = "tributo_externo_item_receita";

                // Adicionando no cache
                CacheDataTable.Instance.Add("tributo_externo_item_receita", dataTable);
                
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable getTributoExternoItemReceita(string busca)
        {
            try
            {
                clsAcessoDados DB = (acessoDados != null) ? acessoDados : new clsAcessoDados();

                DB._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                DB._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                DB._ixvivexAddParametro("@sq_tributoexterno", SqlDbType.Int, sqTributoexterno);

                DataTable dataTable = DB._ixvivexGetDataTable("dbo.pc_Tributo_externo_Tributo_externo_item_receita");
                // Setando o nome na tabela
                dataTable.TableName = "tributo_externo_item_receita";

                // Adicionando no cache
                CacheDataTable.Instance.Add("tributo_externo_item_receita", dataTable);

                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

		#region Existe

		public static bool Existe(Hashtable keys)
        {
			bool dataExiste = false;

			if (keys.Count > 0) {
				clsAcessoDados DB = new clsAcessoDados();
				
				foreach(object SingleKeys in keys.Keys) {
					DB._ixvivexAddParametro("@"+SingleKeys.ToString(),keys[SingleKeys].ToString());
				}
				
				DB._ixvivexAddParametro("ReturnValue",SqlDbType.Bit,ParameterDirection.ReturnValue);
				DB._ixvivexExecProcedure("dbo.pc_Tributo_externo_Existe");
				
				dataExiste = (DB.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false;
			}
			
			return dataExiste;			
		}

		#endregion

        #region Consultar

        /// <summary>
        /// Returns pc_Tributo_externo's rows for the search text as a DataTable, from a new
        /// clsAcessoDados rather than any instance's AcessoDados.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados DB = new clsAcessoDados();

                DB._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return DB._ixvivexGetDataTable("dbo.pc_Tributo_externo");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados DB = new clsAcessoDados();

                DB._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach(object SingleKeys in keys.Keys) {
                    DB._ixvivexAddParametro("@"+SingleKeys.ToString(),keys[SingleKeys].ToString());
                }

                return DB._ixvivexGetDataTable("dbo.pc_Tributo_externo");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the SqlDataReader open; the caller reads and closes it.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados DB = new clsAcessoDados();

                DB._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return DB._ixvivexGetDataReader("dbo.pc_Tributo_externo");                    
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados DB = new clsAcessoDados();

                DB._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach(object SingleKeys in keys.Keys) {
                    DB._ixvivexAddParametro("@"+SingleKeys.ToString(),keys[SingleKeys].ToString());
                }

                return DB._ixvivexGetDataReader("dbo.pc_Tributo_externo");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion
        #region inserir multiplos itemreceita
        
        /// <summary>
        /// Inserts every row of TributoExternoItemReceita under this object's nuCnpj and
        /// sqTributoexterno without writing the header row. It logs Incluir once per row inside the
        /// transaction, before FinalizarTransacao. A null table throws inside the try and is
        /// rethrown like any other failure.
        /// </summary>
        public void InserirItemReceita()
        { 
            clsAcessoDados DB = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Ccee);
        
			try {
                DB.IniciarTransacao();

                foreach (DataRow linha in TributoExternoItemReceita.Rows)
                {
                    DB.Parametros.Clear();
                    DB._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    DB._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, linha["dt_ano"]);
                    DB._ixvivexAddParametro("@sq_tributoexterno", SqlDbType.Int, sqTributoexterno);
                    DB._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, linha["cd_itemreceita"]);
                    DB._ixvivexAddParametro("@cd_itemreceitadividaativamultajuros", SqlDbType.VarChar, linha["cd_itemreceitadividaativamultajuros"]);
                    DB._ixvivexAddParametro("@cd_itemreceitamultajuros", SqlDbType.VarChar, linha["cd_itemreceitamultajuros"]);

                    DB._ixvivexAddParametro("@cd_itemreceitadividaativa", SqlDbType.VarChar, linha["cd_itemreceitadividaativa"]);

                    DB._ixvivexExecProcedure("dbo.pi_tributo_externo_tributo_externo_item_receita");

                    GravarLogEvento(Evento.Incluir);
                }

                DB.FinalizarTransacao();
            } 
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            } 
            finally 
            {
                DB.FecharConexao();
            }
		}

        #endregion
        #region atualizar multiplos itemreceita
        /// <summary>
        /// Sends every row to the update procedure under this object's key, with no comparison
        /// against the cache, and logs Alterar once per row. Rows absent from the database are only
        /// passed to pa_, never to an insert procedure.
        /// </summary>
        public void AtualizarItemReceita()
        {
            clsAcessoDados DB = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Ccee);

            try
            {
                DB.IniciarTransacao();

                foreach (DataRow linha in TributoExternoItemReceita.Rows)
                {
                    DB.Parametros.Clear();
                    DB._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    DB._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, linha["dt_ano"]);
                    DB._ixvivexAddParametro("@sq_tributoexterno", SqlDbType.Int, sqTributoexterno);
                    DB._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, linha["cd_itemreceita"]);
                    DB._ixvivexAddParametro("@cd_itemreceitadividaativamultajuros", SqlDbType.VarChar, linha["cd_itemreceitadividaativamultajuros"]);
                    DB._ixvivexAddParametro("@cd_itemreceitamultajuros", SqlDbType.VarChar, linha["cd_itemreceitamultajuros"]);

                    DB._ixvivexAddParametro("@cd_itemreceitadividaativa", SqlDbType.VarChar, linha["cd_itemreceitadividaativa"]);

                    DB._ixvivexExecProcedure("dbo.pa_tributo_externo_tributo_externo_item_receita");

                    GravarLogEvento(Evento.Alterar);
                }

                DB.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                DB.FecharConexao();
            }
        }

        #endregion
        #region getTributoExternoItemReceitaCompleto

        /// <summary>
        /// Loads the rows for one year through pd_TributoExterno_ConsultarItemReceita and caches
        /// them under a separate key, so the baseline Atualizar reads is left as it was. Parameters
        /// are cleared first because a shared AcessoDados keeps its collection between calls.
        /// </summary>
        public DataTable getTributoExternoItemReceitaCompleto(string dtAno)
        {
            try
            {
                clsAcessoDados DB = (acessoDados != null) ? acessoDados : new clsAcessoDados();

                DB.Parametros.Clear();
                DB._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                DB._ixvivexAddParametro("@sq_tributoexterno", SqlDbType.Int, sqTributoexterno);
                DB._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);

                DataTable dataTable = DB._ixvivexGetDataTable("dbo.pd_TributoExterno_ConsultarItemReceita");
                // Setando o nome na tabela
                dataTable.TableName = "tributo_externo_item_receita_completo";

                // Adicionando no cache
                CacheDataTable.Instance.Add("tributo_externo_item_receita_completo", dataTable);

                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion
    }
}
