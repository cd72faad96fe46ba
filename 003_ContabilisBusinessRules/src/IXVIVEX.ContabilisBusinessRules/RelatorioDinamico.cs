/*
 * Stores a report record, keyed by a CNPJ and a sequence number, along with its item rows held in
 * a DataTable, by calling stored procedures through clsAcessoDados. Each instance method uses the
 * data-access object set in AcessoDados if there is one, otherwise a new one. Inserir, Atualizar
 * and AtualizarCompleto run in a transaction and close the connection in a finally block. Inserir
 * writes the header first, reads the generated sequence number from an output parameter and then
 * inserts the items under it. Atualizar applies a row-by-row difference between stored and
 * in-memory items, while AtualizarCompleto deletes every stored item and reinserts the table.
 * Static methods query and test existence with a new data-access object on each call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using _ixvivex.Tauro;
using _ixvivex.Web;
using _ixvivex.ContabilisBusinessRules;

namespace _ixvivex.ContabilisBusinessRules
{
	public class RelatorioDinamico
	{
        /// <summary>
        /// Filled by Inserir from the procedure's output parameter; every item call passes it as
        /// the report key.
        /// </summary>
        private int sqRelatorio;
        /// <summary>
        /// Item rows to persist; when null, all three write methods leave the stored items
        /// untouched and only touch the header.
        /// </summary>
        private DataTable itemrelatoriodinamico;

		private string[] keysName = new string[]{"nu_cnpj", "sq_relatorio"};

        public delegate void AntesDeInserirEventHandler (clsAcessoDados D, RelatorioDinamico r);
		/// <summary>
		/// Raised inside the transaction and before the parameters are cleared, with the same
		/// data-access object, so a handler's calls run in the transaction of the insert.
		/// </summary>
		public event AntesDeInserirEventHandler AntesDeInserir;

		public delegate void DepoisDeInserirEventHandler (clsAcessoDados D, RelatorioDinamico r);
		/// <summary>
		/// Raised after the header and all items are inserted but before the commit, so sqRelatorio
		/// already holds the generated key.
		/// </summary>
		public event DepoisDeInserirEventHandler DepoisDeInserir;

		clsAcessoDados acessoDados = null;
		/// <summary>
		/// When set, the instance methods share this object and its transaction instead of creating
		/// their own; Inserir, Atualizar and AtualizarCompleto still close its connection when they
		/// finish.
		/// </summary>
		public clsAcessoDados AcessoDados
		{
			get { return acessoDados; }
			set { acessoDados = value; }
		}

        string nuCnpj = null;
        [PrimaryKey]
        public string NuCnpj
        {
		    get { return nuCnpj; }
    		// Empty input becomes null and other input is trimmed, so "  123 " is stored as "123".
    		set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        [PrimaryKey]
        public int SqRelatorio
        {
		    get { return sqRelatorio; }
		    set { sqRelatorio = value; }
        }
        string nmRelatorio = null;
        public string NmRelatorio
        {
		    get { return nmRelatorio; }
    		set { nmRelatorio = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

		/// <summary>
		/// This table name matches the TableName that Atualizar gives the stored items before
		/// comparing them, and the three names are the columns that identify one item.
		/// </summary>
		[PrimaryKey(TableName="item_relatorio_dinamico", CollectionKey = new string[]{"nu_cnpj", "sq_relatorio", "sq_itemRelatorio"})]
		public DataTable ItemRelatorioDinamico
		{
			get { return itemrelatoriodinamico; }
			set { itemrelatoriodinamico = value; }
		}

		/// <summary>
		/// Each call builds a new Log over this instance; the write methods call it only after
		/// their work succeeds, so a failed write is not logged.
		/// </summary>
		private void GravarLogEvento(Evento evento)
		{
			Log log = new Log(this);
			log.Gravar(evento);
		}
		
		public void Inserir ()
		{
            clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados ();

			try
			{
				// The transaction starts before AntesDeInserir so that handler calls, the header
				// insert and the item inserts all share it.
				acessoDados.IniciarTransacao();

				if (AntesDeInserir != null)
				{
					AntesDeInserir(acessoDados, this);
				}

				// Discards any parameters a handler left behind before the header parameters are
				// built.
				acessoDados.Parametros.Clear();
				// The generated key comes back through this output parameter; Size 4 matches the
				// four bytes of an Int.
				acessoDados._ixvivexAddParametro("@sq_relatorio", SqlDbType.Int, ParameterDirection.Output);
					acessoDados.Parametros["@sq_relatorio"].Size = 4;
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@nm_relatorio", SqlDbType.VarChar, nmRelatorio);
				acessoDados._ixvivexExecProcedure("dbo.pi_Relatorio_dinamico");
                // The items below need this key, so it must be read before the loop. A null
                // database value here makes the conversion throw, and the failure ends in the
                // catch block.
                sqRelatorio = Convert.ToInt32 (acessoDados.Parametros["@sq_relatorio"].Value.ToString ());
				
				if (itemrelatoriodinamico != null)
				{
						// One procedure call per row, each sending only sg_relatorio and nm_classe
						// under the header key; a table with 3 rows means 3 calls, and an empty
						// table means none.
						for (int i = 0; i < itemrelatoriodinamico.Rows.Count; i++)
						{
							acessoDados.Parametros.Clear();
                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        acessoDados._ixvivexAddParametro("@sq_relatorio", SqlDbType.Int, sqRelatorio);
							acessoDados._ixvivexAddParametro("@sg_relatorio", SqlDbType.VarChar, itemrelatoriodinamico.Rows[i]["sg_relatorio"]);
							acessoDados._ixvivexAddParametro("@nm_classe", SqlDbType.VarChar, itemrelatoriodinamico.Rows[i]["nm_classe"]);
							acessoDados._ixvivexExecProcedure("dbo.pi_relatorio_dinamico_item_relatorio_dinamico");
						}
					}
				
				if (DepoisDeInserir != null)
				{
					DepoisDeInserir (acessoDados, this);
				}
				
				// Commits after DepoisDeInserir, so work done by both handlers is part of the same
				// commit.
				acessoDados.FinalizarTransacao();

				GravarLogEvento(Evento.Inclusao);
			}
			catch (Exception ex) 
			{
				// Callers receive a plain Exception that carries only the original message.
				throw new Exception (ex.Message);
			}
            finally
            {
                // Runs on success and on failure, and also when the object came from AcessoDados.
                acessoDados.FecharConexao();
            }
		}
		
		public void Atualizar ()
		{
            clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados ();

			try
			{
				// The header update runs first. When the item table is null, it is the only change
				// made.
				acessoDados.IniciarTransacao();
				acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@sq_relatorio", SqlDbType.Int, sqRelatorio);
				acessoDados._ixvivexAddParametro("@nm_relatorio", SqlDbType.VarChar, nmRelatorio);

				acessoDados._ixvivexExecProcedure("dbo.pa_Relatorio_dinamico");
				
				if (itemrelatoriodinamico != null)
				{
                    acessoDados.Parametros.Clear();
                    acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    acessoDados._ixvivexAddParametro("@sq_relatorio", SqlDbType.Int, sqRelatorio);
                    // Reloads the items stored for this report so they can be compared with the
                    // in-memory table.
                    DataTable itensGravados = acessoDados._ixvivexGetDataTable("dbo.pc_Relatorio_dinamico_Item_relatorio_dinamico");
                    itensGravados.TableName = "item_relatorio_dinamico";

					// The comparison result is handled as three tables: removed rows are deleted,
					// changed rows are updated and inserted rows are added, in that order, all
					// within the transaction.
					DifferenceTable differenceTable 
                        = DifferenceTable.Compare<RelatorioDinamico>(itensGravados,
                            itemrelatoriodinamico);

					// Deletes use the three key columns read from each removed row, not this
					// instance's fields.
					for (int i = 0; i < differenceTable.RemovedRows.Rows.Count; i++)
					{
                        acessoDados.Parametros.Clear();
                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, differenceTable.RemovedRows.Rows[i]["nu_cnpj"]);
                        acessoDados._ixvivexAddParametro("@sq_relatorio", SqlDbType.Int, differenceTable.RemovedRows.Rows[i]["sq_relatorio"]);
                        acessoDados._ixvivexAddParametro("@sq_itemrelatorio", SqlDbType.Int, differenceTable.RemovedRows.Rows[i]["sq_itemrelatorio"]);
                        acessoDados._ixvivexExecProcedure("dbo.pe_relatorio_dinamico_item_relatorio_dinamico");
					}
					
					// Updates send the row's own key columns together with its sg_relatorio and
					// nm_classe values.
					for (int i = 0; i < differenceTable.ChangedRows.Rows.Count; i++)
					{
                        acessoDados.Parametros.Clear();
                            acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, differenceTable.ChangedRows.Rows[i]["nu_cnpj"]);
                            acessoDados._ixvivexAddParametro("@sq_relatorio", SqlDbType.Int, differenceTable.ChangedRows.Rows[i]["sq_relatorio"]);
                            acessoDados._ixvivexAddParametro("@sq_itemrelatorio", SqlDbType.Int, differenceTable.ChangedRows.Rows[i]["sq_itemrelatorio"]);
							acessoDados._ixvivexAddParametro("@sg_relatorio", SqlDbType.VarChar, differenceTable.ChangedRows.Rows[i]["sg_relatorio"]);
							acessoDados._ixvivexAddParametro("@nm_classe", SqlDbType.VarChar, differenceTable.ChangedRows.Rows[i]["nm_classe"]);
						acessoDados._ixvivexExecProcedure("dbo.pa_relatorio_dinamico_item_relatorio_dinamico");
					}
					
					// New rows take the report key from this instance's fields, so rows added in
					// memory need only sg_relatorio and nm_classe.
					for (int i = 0; i < differenceTable.InsertedRows.Rows.Count; i++)
					{
                        acessoDados.Parametros.Clear();
                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        acessoDados._ixvivexAddParametro("@sq_relatorio", SqlDbType.Int, sqRelatorio);
						acessoDados._ixvivexAddParametro("@sg_relatorio", SqlDbType.VarChar, differenceTable.InsertedRows.Rows[i]["sg_relatorio"]);
						acessoDados._ixvivexAddParametro("@nm_classe", SqlDbType.VarChar, differenceTable.InsertedRows.Rows[i]["nm_classe"]);
						acessoDados._ixvivexExecProcedure("dbo.pi_relatorio_dinamico_item_relatorio_dinamico");
					}
				}

				acessoDados.FinalizarTransacao();

				GravarLogEvento(Evento.Alteracao);
			}
			catch (Exception ex) 
			{
				throw new Exception (ex.Message);
			}
			finally
			{
				acessoDados.FecharConexao();
            }
		}

		/// <summary>
		/// Deletes the header by nu_cnpj and sq_relatorio in a single call, with no transaction of
		/// its own and no connection close here; the event is logged only if the call returns.
		/// </summary>
		public void Excluir ()
		{
		    try 
		    {
                clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados ();
				acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@sq_relatorio", SqlDbType.Int, sqRelatorio);
				acessoDados._ixvivexExecProcedure("dbo.pe_Relatorio_dinamico");
				GravarLogEvento(Evento.Exclusao);
		    }
		    catch (Exception ex)
		    {
		        throw new Exception(ex.Message);
		    }
		}

		/// <summary>
		/// Loads the items stored for the current nu_cnpj and sq_relatorio. It names the table to
		/// match the item attribute and adds it to CacheDataTable under that name before returning
		/// it.
		/// </summary>
		public DataTable getItemRelatorioDinamico ()
		{
		    try
		    {
                clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados ();
				acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
			    acessoDados._ixvivexAddParametro("@sq_relatorio", SqlDbType.Int, this.sqRelatorio);

                DataTable dataTable = acessoDados._ixvivexGetDataTable("dbo.pc_Relatorio_dinamico_Item_relatorio_dinamico");
				dataTable.TableName = "item_relatorio_dinamico";

				CacheDataTable.Instance.Add("item_relatorio_dinamico", dataTable);
					
				return dataTable;
		   }
		    catch (Exception ex) 
		    {
		        throw new Exception(ex.Message);
		    }
		}

		public DataTable getItemRelatorioDinamico (string busca)
		{
		    try 
		    {
                clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados ();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
			    acessoDados._ixvivexAddParametro("@sq_relatorio", SqlDbType.Int, this.sqRelatorio);

                DataTable dataTable = acessoDados._ixvivexGetDataTable("dbo.pc_Relatorio_dinamico_Item_relatorio_dinamico");
				dataTable.TableName = "item_relatorio_dinamico";

				CacheDataTable.Instance.Add("item_relatorio_dinamico", dataTable);
					
				return dataTable;
		   }
		    catch (Exception ex) 
		    {
		        throw new Exception(ex.Message);
		    }
		}

		public static bool Existe(Hashtable keys)
		{
			bool existe = false;

            if (keys.Count > 0)
			{
				clsAcessoDados acessoDados = new clsAcessoDados ();

				foreach (object key in keys.Keys)
					acessoDados._ixvivexAddParametro("@"+key.ToString(), keys[key].ToString());			

				acessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);	
				acessoDados._ixvivexExecProcedure("dbo.pc_Relatorio_dinamico_Existe");			

				existe = (acessoDados.Parametros["ReturnValue"].Value.ToString () == "1" ? true : false);
			}

			return existe;
		}
		
		/// <summary>
		/// Uses a new data-access object on each call, so it never joins an instance's transaction.
		/// </summary>
		public static DataTable Consultar(string busca)
		{
            try 
            {
                clsAcessoDados acessoDados = new clsAcessoDados();

			    acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acessoDados._ixvivexGetDataTable("dbo.pc_Relatorio_dinamico");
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
                clsAcessoDados acessoDados = new clsAcessoDados();
			    acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

			    foreach (object key in keys.Keys)
					acessoDados._ixvivexAddParametro("@"+key.ToString(), keys[key].ToString());			
					
                return acessoDados._ixvivexGetDataTable("dbo.pc_Relatorio_dinamico");
		    }
		    catch (Exception ex)
		    {
		        throw new Exception(ex.Message);
		    }
		}

		/// <summary>
		/// Returns the reader from the report query for the caller to consume, instead of a filled
		/// DataTable.
		/// </summary>
		public static SqlDataReader ConsultarReader(string busca)
		{
		    try
		    {
                clsAcessoDados acessoDados = new clsAcessoDados();
			    acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acessoDados._ixvivexGetDataReader("dbo.pc_Relatorio_dinamico");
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
                clsAcessoDados acessoDados = new clsAcessoDados();
			    acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

			    foreach (object key in keys.Keys)
					acessoDados._ixvivexAddParametro("@"+key.ToString(), keys[key].ToString());			
					
                return acessoDados._ixvivexGetDataReader("dbo.pc_Relatorio_dinamico");
            } 
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
		}

		/// <summary>
		/// Replaces the items instead of comparing them: after the header update, one delete call
		/// removes every stored item of the report and each in-memory row is inserted again. With 5
		/// stored items and 2 rows in memory, that is 1 delete and 2 inserts, and an empty table
		/// leaves the report with no items.
		/// </summary>
		public void AtualizarCompleto ()
		{
            clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados ();

			try
			{
				acessoDados.IniciarTransacao();
				acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@sq_relatorio", SqlDbType.Int, sqRelatorio);
				acessoDados._ixvivexAddParametro("@nm_relatorio", SqlDbType.VarChar, nmRelatorio);

				acessoDados._ixvivexExecProcedure("dbo.pa_Relatorio_dinamico");

				if (itemrelatoriodinamico != null)
				{
                    acessoDados.Parametros.Clear();
                    acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    acessoDados._ixvivexAddParametro("@sq_relatorio", SqlDbType.Int, sqRelatorio);

                    // Only nu_cnpj and sq_relatorio are sent, so this call covers the report's
                    // items as a whole rather than a single item.
                    acessoDados._ixvivexExecProcedure("dbo.pe_relatorio_dinamico_item_relatorio_dinamico");

					for (int i = 0; i < itemrelatoriodinamico.Rows.Count; i++)
					{
						acessoDados.Parametros.Clear();
                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        acessoDados._ixvivexAddParametro("@sq_relatorio", SqlDbType.Int, sqRelatorio);
						acessoDados._ixvivexAddParametro("@sg_relatorio", SqlDbType.VarChar, itemrelatoriodinamico.Rows[i]["sg_relatorio"]);
						acessoDados._ixvivexAddParametro("@nm_classe", SqlDbType.VarChar, itemrelatoriodinamico.Rows[i]["nm_classe"]);
							
						acessoDados._ixvivexExecProcedure("dbo.pi_relatorio_dinamico_item_relatorio_dinamico");
					}
				}

				acessoDados.FinalizarTransacao();

				GravarLogEvento(Evento.Alteracao);
			}
			catch (Exception ex) 
			{
				throw new Exception (ex.Message);
			}
			finally
			{
 				acessoDados.FecharConexao();
           }
		}
	}
}
