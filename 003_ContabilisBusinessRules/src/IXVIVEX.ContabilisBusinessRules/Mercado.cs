/*
 * Maps a market record, keyed by CNPJ plus sequence number, and its child list of streets (via) to
 * stored procedures. Insert creates the market, reads back its generated key, then inserts one
 * street per row of the Via table in the same transaction. getVia loads the streets and records a
 * baseline for the returned table. Update later compares Via against that baseline to issue
 * delete, update and insert calls. Any failure is rethrown as a plain Exception carrying only the
 * message.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Tauro;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
	public class Mercado
	{
		/// <summary>
		/// Handlers get the shared data-access object, so their commands join the insert's
		/// transaction.
		/// </summary>
		public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Mercado m);
		public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Mercado m);
		#region Eventos da Classe

		public event AntesDeInserirEventHandler AntesDeInserir;
		public event DepoisDeInserirEventHandler DepoisDeInserir;

		#endregion
		
		private string[] keysName = { "sq_mercado", "nu_cnpj" };

		#region Objeto de Acesso a Dados

		private clsAcessoDados acessoDados = null;
		public clsAcessoDados AcessoDados
		{
			get { return this.acessoDados; }
			set { this.acessoDados = value; }
		}
		
		#endregion
		
		#region Atributos
		
		private string nuCnpj = null;
		[PrimaryKeyAttribute]
		public string NuCnpj
		{ 
			get { return this.nuCnpj; }
			set { this.nuCnpj = string.IsNullOrEmpty( value) ? null : value.Trim  (  );}
		}
		
		private int sqMercado;
		[PrimaryKeyAttribute]
		public int SqMercado
		{ 
			get { return this.sqMercado; }
			set { this.sqMercado = value; }
		}
		
		private string nmMercado = null;
		public string NmMercado
		{ 
			get { return this.nmMercado; }
			set { this.nmMercado = string.IsNullOrEmpty( value) ? null : value.Trim  (  );}
		}

		private DataTable via;
		/// <summary>
		/// The attribute names sq_via, sq_mercado and nu_cnpj as the key columns of the street
		/// rows, under table name "via".
		/// </summary>
		[PrimaryKeyAttribute(TableName = "via",CollectionKey = new String[]{"sq_via","sq_mercado","nu_cnpj"})]
		public DataTable Via
		{ 
			get { return this.via; }
			set { this.via = value; }
		}

		/// <summary>
		/// Maps each DataTable returned by getVia to the baseline snapshot taken when it was
		/// loaded. The key is the table instance, so Update finds a baseline only if Via is that
		/// same object.
		/// </summary>
		private Hashtable viaOriginais = new Hashtable();
		#endregion
		
		/// <summary>
		/// Gravar log das alterações.
		/// </summary>
		private void GravarLogEvento(_ixvivex.Dominus.Evento evento)
		{
			Log log = new Log(this);
			log.Gravar(evento);
		}

		/// <summary>
		/// Inserir
		/// </summary>
		public void Inserir()
		{
			// Without an injected object, a new one is built on the PADRAO connection.
			clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.PADRAO);
			try			
			{
				D.IniciarTransacao();

				if( AntesDeInserir != null)
				{
					AntesDeInserir( D, this);
				}

				// Clears first, so parameters left by AntesDeInserir handlers are not sent.
				D.Parametros.Clear();
				// The generated market key comes back as a TinyInt output parameter, so it stays
				// within 0–255.
				D._ixvivexAddParametro("@sq_mercado", SqlDbType.TinyInt, ParameterDirection.Output);
				D.Parametros["@sq_mercado"].Size = 1;
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
				D._ixvivexAddParametro("@nm_mercado", SqlDbType.VarChar, this.nmMercado);
				D._ixvivexExecProcedure("dbo.pi_Mercado");
				
				// The new key must be set before the street loop, because every street row is
				// inserted with it.
				this.sqMercado = Convert.ToInt32( D.Parametros["@sq_mercado"].Value.ToString());
				
			//VIA
				if( this.via != null)
				{
					// Each row needs an nm_via column. The market's CNPJ and new key are supplied
					// from this instance, not from the row.
					for( int i = 0; this.via.Rows.Count > i; i ++)
					{
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
						D._ixvivexAddParametro("@sq_mercado", SqlDbType.TinyInt, this.sqMercado);
						D._ixvivexAddParametro("@nm_via", SqlDbType.VarChar, this.via.Rows[i]["nm_via"]);
						D._ixvivexExecProcedure( "dbo.pi_mercado_via");
					}
				}
			//VIA

				if( DepoisDeInserir != null)
				{
					DepoisDeInserir( D, this);
				}

				D.FinalizarTransacao();		 
				GravarLogEvento(Evento.INSERIR);
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);
			}
			finally {
				D.FecharConexao();
			}
		}
		
		/// <summary>
		/// Atualizar
		/// </summary>
		public void Atualizar()
		{
			// Updates the market's name, then syncs its street list, all in one transaction.
			clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.PADRAO);
			try			
			{
				D.IniciarTransacao();
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
				D._ixvivexAddParametro("@sq_mercado", SqlDbType.TinyInt, this.sqMercado);
				D._ixvivexAddParametro("@nm_mercado", SqlDbType.VarChar, this.nmMercado);
				D._ixvivexExecProcedure("dbo.pa_Mercado");
				
			//VIA
				if (this.via != null)
				{
					// Looks up the baseline stored by getVia for this exact table instance.
					DataTable viaOriginal = this.viaOriginais[this.via] as DataTable;
					if (viaOriginal == null)
					{
						// Falls back to the shared cache entry "via" when Via was not obtained
						// from getVia on this instance.
						viaOriginal = CacheDataTable.Instance.getCacheTable("via");
					}
					// Splits the differences into removed, changed and inserted row sets. The
					// three loops below consume them in that order: deletes, then updates, then
					// inserts.
					DifferenceTable DT = DifferenceTable.Compare<Mercado>(viaOriginal, this.via);
				
					// Removed rows are deleted using the keys carried in each row itself.
					for(int i = 0; DT.RemovedRows.Rows.Count > i ; i++)
					{
						D.Parametros.Clear();					
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, DT.RemovedRows.Rows[i]["nu_cnpj"]);
						D._ixvivexAddParametro("@sq_via", SqlDbType.SmallInt, DT.RemovedRows.Rows[i]["sq_via"]);
						D._ixvivexAddParametro("@sq_mercado", SqlDbType.TinyInt, DT.RemovedRows.Rows[i]["sq_mercado"]);
						D._ixvivexExecProcedure("dbo.pe_mercado_via");
					}
				
					// Changed rows carry their own keys and send the new nm_via.
					for(int i = 0; DT.ChangedRows.Rows.Count > i; i++)
					{
						D.Parametros.Clear();					
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, DT.ChangedRows.Rows[i]["nu_cnpj"]);
						D._ixvivexAddParametro("@sq_via", SqlDbType.SmallInt, DT.ChangedRows.Rows[i]["sq_via"]);
						D._ixvivexAddParametro("@nm_via", SqlDbType.VarChar, DT.ChangedRows.Rows[i]["nm_via"]);
						D._ixvivexAddParametro("@sq_mercado", SqlDbType.TinyInt, DT.ChangedRows.Rows[i]["sq_mercado"]);
						D._ixvivexExecProcedure("dbo.pa_mercado_via");
					}
				
					// Inserted rows take CNPJ and market key from this instance, and only nm_via
					// from the row.
					for (int i = 0; DT.InsertedRows.Rows.Count > i; i++)
					{
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
						D._ixvivexAddParametro("@sq_mercado", SqlDbType.TinyInt, this.sqMercado);
						D._ixvivexAddParametro("@nm_via", SqlDbType.VarChar, DT.InsertedRows.Rows[i]["nm_via"]);
						D._ixvivexExecProcedure( "dbo.pi_mercado_via");
					}
				}
			//VIA

				D.FinalizarTransacao();
				// Logged only after the commit call returns without throwing.
				GravarLogEvento(Evento.ALTERAR);
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);
			}
			finally {
				D.FecharConexao();
			}
		}
		
		/// <summary>
		/// Excluir
		/// </summary>
		public void Excluir()
		{
			try
			{
				// No transaction is opened here. The delete uses the parameterless-constructor
				// fallback.
				clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
				D._ixvivexAddParametro("@sq_mercado", SqlDbType.TinyInt, this.sqMercado);
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
				D._ixvivexExecProcedure("dbo.pe_Mercado");
				GravarLogEvento(Evento.EXCLUIR);
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		
		/// <summary>
		/// Consultar via
		/// </summary>
		public DataTable getVia()
		{
			try
			{
				clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
				D._ixvivexAddParametro("@sq_mercado", SqlDbType.TinyInt, this.sqMercado);
				// Loads the streets of this market, filtered by its CNPJ and sequence number.
				DataTable table = D._ixvivexGetDataTable("dbo.pc_Mercado_Via");
				// Names the table "via" to match the attribute's TableName and the cache key used
				// below.
				table.TableName = "via";
				// Every call adds under the same cache key "via", regardless of which market was
				// loaded.
				CacheDataTable.Instance.Add( "via", table);
				// Stores the cached "via" table as this table's baseline, so Update can compare
				// edits against it.
				this.viaOriginais[table] = CacheDataTable.Instance.getCacheTable("via");
				return table;
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		
		public DataTable getVia(string busca)
		{
			try
			{
				clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
				// Same as getVia() plus a @busca text filter. The filtered result also becomes the
				// cached "via" entry and the baseline.
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
				D._ixvivexAddParametro("@sq_mercado", SqlDbType.TinyInt, this.sqMercado);
				DataTable table = D._ixvivexGetDataTable("dbo.pc_Mercado_Via");
				table.TableName = "via";
				CacheDataTable.Instance.Add( "via", table);
				this.viaOriginais[table] = CacheDataTable.Instance.getCacheTable("via");
				return table;
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Existe na base a chave informada.
		/// </summary>
		/// <param name="keys">Hashtable de chave e valores</param>
		/// <returns></returns>
		public static bool Existe(Hashtable keys)
		{
			bool status = false;

			// Returns false without calling the database when no keys are supplied.
			if (keys.Count > 0)
			{
				clsAcessoDados D = new clsAcessoDados();
			
				foreach (Object key in keys.Keys)
				{
					D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
				
				D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
				D._ixvivexExecProcedure("dbo.pc_Mercado_Existe");
				// The result is true only when the procedure's return value renders as "1".
				status = D.Parametros["ReturnValue"].Value.ToString() == "1";
			}
			
			return status;
		}
		
		/// <summary>
		/// Consultar
		/// </summary>
		public static DataTable Consultar(string busca)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return D._ixvivexGetDataTable("dbo.pc_Mercado");
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		
		/// <summary>
		/// Consultar
		/// </summary>
		public static DataTable Consultar(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				
				foreach (Object key in keys.Keys)
				{
					D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
				
				return D._ixvivexGetDataTable("dbo.pc_Mercado");
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		
		/// <summary>
		/// Consultar
		/// </summary>
		public static SqlDataReader ConsultarReader(string busca)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return D._ixvivexGetDataReader("dbo.pc_Mercado");
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		
		/// <summary>
		/// Consultar
		/// </summary>
		public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				
				foreach (Object key in keys.Keys)
				{
					D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
				
				// Returns the reader without reading it, so the caller must consume it.
				return D._ixvivexGetDataReader("dbo.pc_Mercado");
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
	}
}
