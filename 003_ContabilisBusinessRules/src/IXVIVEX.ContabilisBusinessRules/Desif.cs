/*
 * Reads and writes one Desif record, with its child rows of the item_desif table, through stored
 * procedures on a clsAcessoDados connection. Inserir and Atualizar each run their header write and
 * item writes in one transaction, then record a log event. The item loaders put the fetched rows
 * in a shared cache and keep a private copy in itemdesifCarregado. Atualizar compares the current
 * ItemDesif table with that copy, or with the cached table if this instance never loaded one, to
 * decide which items to delete, update or insert. So load items through one of the loaders before
 * editing and saving them. The static query methods ignore instance state and always open their
 * own connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using _ixvivex.Dados;
using _ixvivex.Tauro;
using _ixvivex.Dominus;
using _ixvivex.Report;

namespace _ixvivex.ContabilisBusinessRules
{
	public class Desif
	{
		#region " Campos "
		private string[] keysName = new string[] {"sq_desif","nu_cnpj","dt_ano"};
		private int sqContribuinte;
		private int sqDesif;
		/// <summary>
		/// Nullable, and passed as is to pi_Desif and pa_Desif, so an unset value reaches them as
		/// whatever the parameter helper makes of null.
		/// </summary>
		private int? sqDesifretificada;
		private DateTime dtEmissao;
		private int tpDesif;
		private double vlBasedesif;
		private double vlTotaliss;
		private int nuMesreferencia;
		private int nuAnoreferencia;
		private DateTime? dtCancelamento;
		/// <summary>
		/// Current item rows. Inserir reads vl_base, vl_iss and sq_servicocosif from each row. Rows
		/// that Atualizar finds removed or changed must also carry nu_cnpj, sq_desif, sq_itemdesif
		/// and dt_ano.
		/// </summary>
		private DataTable itemdesif;
		/// <summary>
		/// Snapshot of the item rows as last loaded, kept as a copy so that edits to the table
		/// returned by a loader do not alter it. It is the baseline Atualizar compares against.
		/// </summary>
		private DataTable itemdesifCarregado;
		#endregion

		#region "Accessors"
		/// <summary>
		/// When set, every instance method uses this connection instead of creating one. Inserir
		/// and Atualizar also start a transaction on it and close it in their finally blocks, so a
		/// supplied connection is closed when they return.
		/// </summary>
		private clsAcessoDados acessoDados = null;

		public _ixvivex.Dados.clsAcessoDados AcessoDados
		{
			get
			{
				return this.acessoDados;
			}
			set
			{
				this.acessoDados = value;
			}
		}
		
		string nuCnpj = null;

		[PrimaryKey]
		public string NuCnpj
		{
			get
			{
				return this.nuCnpj;
			}
			set
			{
				// Normalises the key part: null or "" is stored as null and other values are
				// trimmed, so " 123 " becomes "123". A string of spaces is not equal to
				// String.Empty and so ends up as "" rather than null.
				this.nuCnpj = (value == null || value == String.Empty) ? null : value.Trim();
			}
		}
		
		public int SqContribuinte
		{
			get
			{
				return this.sqContribuinte;
			}
			set
			{
				this.sqContribuinte = value;
			}
		}
		
		[PrimaryKey]
		public int SqDesif
		{
			get
			{
				return this.sqDesif;
			}
			set
			{
				this.sqDesif = value;
			}
		}
		
		public int? SqDesifretificada
		{
			get
			{
				return this.sqDesifretificada;
			}
			set
			{
				this.sqDesifretificada = value;
			}
		}
		
		public DateTime DtEmissao
		{
			get
			{
				return this.dtEmissao;
			}
			set
			{
				this.dtEmissao = value;
			}
		}
		
		public int TpDesif
		{
			get
			{
				return this.tpDesif;
			}
			set
			{
				this.tpDesif = value;
			}
		}
		
		public double VlBasedesif
		{
			get
			{
				return this.vlBasedesif;
			}
			set
			{
				this.vlBasedesif = value;
			}
		}
		
		public double VlTotaliss
		{
			get
			{
				return this.vlTotaliss;
			}
			set
			{
				this.vlTotaliss = value;
			}
		}
		
		string gdBalancete = null;

		public string GdBalancete
		{
			get
			{
				return this.gdBalancete;
			}
			set
			{
				this.gdBalancete = (value == null || value == String.Empty) ? null : value.Trim();
			}
		}
		
		public int NuMesreferencia
		{
			get
			{
				return this.nuMesreferencia;
			}
			set
			{
				this.nuMesreferencia = value;
			}
		}
		
		public int NuAnoreferencia
		{
			get
			{
				return this.nuAnoreferencia;
			}
			set
			{
				this.nuAnoreferencia = value;
			}
		}
		
		string dtAno = null;

		[PrimaryKey]
		public string DtAno
		{
			get
			{
				return this.dtAno;
			}
			set
			{
				// Same normalisation as NuCnpj. DtAno is kept as a string and is sent to every
				// procedure as VarChar.
				this.dtAno = (value == null || value == String.Empty) ? null : value.Trim();
			}
		}
		
		string dtAnodesifretificada = null;

		public string DtAnodesifretificada
		{
			get
			{
				return this.dtAnodesifretificada;
			}
			set
			{
				this.dtAnodesifretificada = (value == null || value == String.Empty) ? null : value.Trim();
			}
		}
		
		public DateTime? DtCancelamento
		{
			get
			{
				return this.dtCancelamento;
			}
			set
			{
				this.dtCancelamento = value;
			}
		}
		
		/// <summary>
		/// The attribute names the child table and the four columns that identify an item row.
		/// Atualizar reads these same columns from the rows it removes and changes.
		/// </summary>
		[PrimaryKey(TableName="item_desif", CollectionKey=new[] {"sq_itemDesif","sq_desif","dt_ano","nu_cnpj"})]
		public DataTable ItemDesif
		{
			get
			{
				return this.itemdesif;
			}
			set
			{
				this.itemdesif = value;
			}
		}
		
		#endregion
		
		#region " Eventos "
		/// <summary>
		/// Both events are raised inside Inserir's open transaction and receive its connection, so
		/// commands a handler runs there commit or fail with the insert. An exception from a
		/// handler ends the insert through the catch.
		/// </summary>
		public delegate void AntesDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, Desif d);
		public event AntesDeInserirEventHandler AntesDeInserir;
		public delegate void DepoisDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, Desif d);
		public event DepoisDeInserirEventHandler DepoisDeInserir;
		#endregion
		
		#region " Métodos "
		/// <summary>
		/// Called only after the write succeeds: after FinalizarTransacao in Inserir and Atualizar,
		/// and after pe_Desif in Excluir.
		/// </summary>
		private void GravarLogEvento(Evento evento)
		{
			Log l = new Log(this);
			l.Gravar(evento);
    	}
		
		/// <summary>
		/// Este método insere um Desif no banco de dados.
		/// </summary>
		public void Inserir()
		{
			clsAcessoDados banco = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Normal);
			
			try
			{
				// The transaction starts before AntesDeInserir so that work done by the handler
				// belongs to the same transaction.
				banco.IniciarTransacao();
				
				if (this.AntesDeInserir != null)
					this.AntesDeInserir(banco, this);
				
				// Clears parameters left on a shared connection by earlier calls or by the
				// handler, so only this list reaches pi_Desif.
				banco.Parametros.Clear();
				
				// Output parameter that receives the new key. Its size is set to 4 bytes, the size
				// of an Int.
				banco._ixvivexAddParametro("@sq_desif", System.Data.SqlDbType.Int, System.Data.ParameterDirection.Output);
				banco.Parametros["@sq_desif"].Size = 4;
				banco._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, this.nuCnpj);
				banco._ixvivexAddParametro("@sq_contribuinte", System.Data.SqlDbType.Int, this.sqContribuinte);
				banco._ixvivexAddParametro("@sq_desifretificada", System.Data.SqlDbType.Int, this.sqDesifretificada);
				banco._ixvivexAddParametro("@dt_emissao", System.Data.SqlDbType.DateTime, this.dtEmissao);
				banco._ixvivexAddParametro("@tp_desif", System.Data.SqlDbType.TinyInt, this.tpDesif);
				banco._ixvivexAddParametro("@vl_basedesif", System.Data.SqlDbType.Float, this.vlBasedesif);
				banco._ixvivexAddParametro("@vl_totaliss", System.Data.SqlDbType.Float, this.vlTotaliss);
				banco._ixvivexAddParametro("@gd_balancete", System.Data.SqlDbType.VarChar, this.gdBalancete);
				banco._ixvivexAddParametro("@nu_mesreferencia", System.Data.SqlDbType.TinyInt, this.nuMesreferencia);
				banco._ixvivexAddParametro("@nu_anoreferencia", System.Data.SqlDbType.SmallInt, this.nuAnoreferencia);
				banco._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, this.dtAno);
				banco._ixvivexAddParametro("@dt_anodesifretificada", System.Data.SqlDbType.VarChar, this.dtAnodesifretificada);
				banco._ixvivexAddParametro("@dt_cancelamento", System.Data.SqlDbType.DateTime, this.dtCancelamento);


				banco._ixvivexExecProcedure("dbo.pi_Desif");
				// The generated key is read back before the child inserts, because each item row
				// is written with this sq_desif.
				this.sqDesif = Convert.ToInt32(banco.Parametros["@sq_desif"].Value.ToString());
				
				//insere tabelas filhas
				if(this.itemdesif != null)
				{
					// A null ItemDesif skips the loop and an empty table runs it zero times, so in
					// both cases only the header is written.
					for(int i=0;i < this.itemdesif.Rows.Count;i++)
					{
						// The parameter collection is reused for every row, so it is cleared each
						// pass. Otherwise a second @nu_cnpj would be added.
						banco.Parametros.Clear();
						banco._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, this.nuCnpj);
						banco._ixvivexAddParametro("@sq_desif", System.Data.SqlDbType.Int, this.sqDesif);
						banco._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, this.dtAno);
						banco._ixvivexAddParametro("@vl_base", System.Data.SqlDbType.Float, this.itemdesif.Rows[i]["vl_base"]);
						banco._ixvivexAddParametro("@vl_iss", System.Data.SqlDbType.Float, this.itemdesif.Rows[i]["vl_iss"]);
						banco._ixvivexAddParametro("@sq_servicocosif", System.Data.SqlDbType.Int, this.itemdesif.Rows[i]["sq_servicocosif"]);
						banco._ixvivexExecProcedure("dbo.pi_desif_item_desif");
					}
				}
				
				// Raised after the header and all items are written, with SqDesif already set, but
				// before the commit.
				if (this.DepoisDeInserir != null)
					this.DepoisDeInserir(banco, this);
				
				banco.FinalizarTransacao();
				this.GravarLogEvento(Evento.Inclusao);
			}
			catch(Exception x)
			{
				// Only the message is carried into the new exception; the original type and stack
				// trace are not kept.
				throw new Exception(x.Message);
			}
			finally
			{
				// Runs on success and on failure alike, closing the connection even when the
				// caller supplied it through AcessoDados.
				banco.FecharConexao();
			}
		}
		
		/// <summary>
		/// Este método atualiza um Desif no banco de dados, identificado pelas respectivas chaves.
		/// </summary>
		public void Atualizar()
		{
			clsAcessoDados banco = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Normal);

			try
			{
				banco.IniciarTransacao();
				
				// Parameters are added without clearing first, so the connection's parameter
				// collection must be empty on entry. sq_desif is sent as input here because the
				// key already exists.
				banco._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, this.nuCnpj);
				banco._ixvivexAddParametro("@sq_contribuinte", System.Data.SqlDbType.Int, this.sqContribuinte);
				banco._ixvivexAddParametro("@sq_desif", System.Data.SqlDbType.Int, this.sqDesif);
				banco._ixvivexAddParametro("@sq_desifretificada", System.Data.SqlDbType.Int, this.sqDesifretificada);
				banco._ixvivexAddParametro("@dt_emissao", System.Data.SqlDbType.DateTime, this.dtEmissao);
				banco._ixvivexAddParametro("@tp_desif", System.Data.SqlDbType.TinyInt, this.tpDesif);
				banco._ixvivexAddParametro("@vl_basedesif", System.Data.SqlDbType.Float, this.vlBasedesif);
				banco._ixvivexAddParametro("@vl_totaliss", System.Data.SqlDbType.Float, this.vlTotaliss);
				banco._ixvivexAddParametro("@gd_balancete", System.Data.SqlDbType.VarChar, this.gdBalancete);
				banco._ixvivexAddParametro("@nu_mesreferencia", System.Data.SqlDbType.TinyInt, this.nuMesreferencia);
				banco._ixvivexAddParametro("@nu_anoreferencia", System.Data.SqlDbType.SmallInt, this.nuAnoreferencia);
				banco._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, this.dtAno);
				banco._ixvivexAddParametro("@dt_anodesifretificada", System.Data.SqlDbType.VarChar, this.dtAnodesifretificada);
				banco._ixvivexAddParametro("@dt_cancelamento", System.Data.SqlDbType.DateTime, this.dtCancelamento);


				banco._ixvivexExecProcedure("dbo.pa_Desif");
				
				//atualiza tabelas filhas
				if(this.itemdesif != null)
				{
					// The baseline is this instance's own snapshot when a loader ran on it.
					// Otherwise it is whatever table was last cached under "item_desif", which may
					// belong to another Desif. The comparison yields three tables, and they are
					// processed as deletions, then updates, then inserts.
					DifferenceTable difference = DifferenceTable.Compare<Desif>(this.itemdesifCarregado ?? CacheDataTable.Instance.getCacheTable("item_desif"), this.itemdesif);
					
					for(int i=0;i < difference.RemovedRows.Rows.Count;i++)
					{
						banco.Parametros.Clear();
						// Removed rows supply their own key columns rather than this object's
						// fields, so each removed row must still hold all four key values.
						banco._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, difference.RemovedRows.Rows[i]["nu_cnpj"]);
						banco._ixvivexAddParametro("@sq_desif", System.Data.SqlDbType.Int, difference.RemovedRows.Rows[i]["sq_desif"]);
						banco._ixvivexAddParametro("@sq_itemdesif", System.Data.SqlDbType.Int, difference.RemovedRows.Rows[i]["sq_itemdesif"]);
						banco._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, difference.RemovedRows.Rows[i]["dt_ano"]);
						banco._ixvivexExecProcedure("dbo.pe_desif_item_desif");
					}
					
					for(int j=0;j < difference.ChangedRows.Rows.Count;j++)
					{
						banco.Parametros.Clear();
						// Changed rows are also identified by their own column values, including
						// dt_ano, so their key columns must be intact.
						banco._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, difference.ChangedRows.Rows[j]["nu_cnpj"]);
						banco._ixvivexAddParametro("@sq_desif", System.Data.SqlDbType.Int, difference.ChangedRows.Rows[j]["sq_desif"]);
						banco._ixvivexAddParametro("@sq_itemdesif", System.Data.SqlDbType.Int, difference.ChangedRows.Rows[j]["sq_itemdesif"]);
						banco._ixvivexAddParametro("@vl_base", System.Data.SqlDbType.Float, difference.ChangedRows.Rows[j]["vl_base"]);
						banco._ixvivexAddParametro("@vl_iss", System.Data.SqlDbType.Float, difference.ChangedRows.Rows[j]["vl_iss"]);
						banco._ixvivexAddParametro("@sq_servicocosif", System.Data.SqlDbType.Int, difference.ChangedRows.Rows[j]["sq_servicocosif"]);
						banco._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, difference.ChangedRows.Rows[j]["dt_ano"]);
						banco._ixvivexExecProcedure("dbo.pa_desif_item_desif");
					}
					
					for(int i=0;i < difference.InsertedRows.Rows.Count;i++)
					{
						banco.Parametros.Clear();
						// Inserted rows take nu_cnpj, sq_desif and dt_ano from this object, not
						// from the row. A new row therefore needs only vl_base, vl_iss and
						// sq_servicocosif.
						banco._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, this.nuCnpj);
						banco._ixvivexAddParametro("@sq_desif", System.Data.SqlDbType.Int, this.sqDesif);
						banco._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, this.dtAno);
						banco._ixvivexAddParametro("@vl_base", System.Data.SqlDbType.Float, difference.InsertedRows.Rows[i]["vl_base"]);
						banco._ixvivexAddParametro("@vl_iss", System.Data.SqlDbType.Float, difference.InsertedRows.Rows[i]["vl_iss"]);
						banco._ixvivexAddParametro("@sq_servicocosif", System.Data.SqlDbType.Int, difference.InsertedRows.Rows[i]["sq_servicocosif"]);
						banco._ixvivexExecProcedure("dbo.pi_desif_item_desif");
					}
				}

				// Commits the header and all three kinds of item change together. The log entry is
				// written only after the commit.
				banco.FinalizarTransacao();
				this.GravarLogEvento(Evento.Atualizacao);
			}
			catch(Exception x)
			{
				throw new Exception(x.Message);
			}
			finally
			{
				banco.FecharConexao();
			}
		}
		
		/// <summary>
		/// Este método apaga um Desif no banco de dados, identificado pelas respectivas chaves.
		/// </summary>
		public void Excluir()
		{
			try
			{
				// Unlike Inserir and Atualizar, this opens no transaction and does not close the
				// connection. The three key properties must be set first.
				clsAcessoDados banco = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

				banco._ixvivexAddParametro("@sq_desif", System.Data.SqlDbType.Int, this.sqDesif);
				banco._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, this.nuCnpj);
				banco._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, this.dtAno);
				banco._ixvivexExecProcedure("dbo.pe_Desif");

				this.GravarLogEvento(Evento.Exclusao);
			}
			catch(Exception x)
			{
				throw new Exception(x.Message);
			}
		}

		
		
		/// <summary>
		/// Este método obtém os itens de um Desif.
		/// </summary>
		public System.Data.DataTable getItemDesif()
		{
			try
			{
				// Requires NuCnpj, SqDesif and DtAno to be set, since they select the items.
				clsAcessoDados banco = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

				banco._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, this.nuCnpj);
				banco._ixvivexAddParametro("@sq_desif", System.Data.SqlDbType.Int, this.sqDesif);
				banco._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, this.dtAno);

				DataTable table = banco._ixvivexGetDataTable("dbo.pc_Desif_Item_desif");
				table.TableName = "item_desif";
				// Every loader registers its result under the single name "item_desif". That
				// shared entry is what Atualizar falls back on when an instance has no snapshot.
				CacheDataTable.Instance.Add("item_desif", table);
				// Keeps an independent copy as the baseline, so edits made by the caller to the
				// returned table show up as differences on save.
				this.itemdesifCarregado = table.Copy();
				return table;
			}
			catch(Exception x)
			{
				throw new Exception(x.Message);
			}
		}
		
		/// <summary>
		/// Este método obtém os itens de um Desif.
		/// </summary>
		public System.Data.DataTable getItemDesif(string busca)
		{
			try
			{
				clsAcessoDados banco = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

				// Same procedure with an extra @busca filter. The baseline then holds only the
				// rows that matched the filter.
				banco._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
				banco._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, this.nuCnpj);
				banco._ixvivexAddParametro("@sq_desif", System.Data.SqlDbType.Int, this.sqDesif);
				banco._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, this.dtAno);

				DataTable table = banco._ixvivexGetDataTable("dbo.pc_Desif_Item_desif");
				table.TableName = "item_desif";
				CacheDataTable.Instance.Add("item_desif", table);
				this.itemdesifCarregado = table.Copy();
				return table;
			}
			catch(Exception x)
			{
				throw new Exception(x.Message);
			}
		}
		
		/// <summary>
		/// Este método verifica se os Desifs passados existem ou não.
		/// </summary>
		public static bool Existe(Hashtable keys)
		{
			bool Existe = false;

			// An empty Hashtable returns false without touching the database. A null one throws
			// here.
			if(keys.Count > 0)
			{
				clsAcessoDados banco = new clsAcessoDados();

				foreach(object o in keys.Keys)
				{
					// Each entry becomes a parameter named "@" plus the key, with the value
					// converted to a string. For example, {"sq_desif": 5} becomes @sq_desif = "5".
					// Key names must match the procedure's parameters.
					banco._ixvivexAddParametro("@" + o.ToString(), keys[o].ToString());
				}
				
				banco._ixvivexAddParametro("ReturnValue", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.ReturnValue);
				banco._ixvivexExecProcedure("dbo.pc_Desif_Existe");
				// Reads the procedure's return code and treats only "1" as existing.
				Existe = banco.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
			}
			
			return Existe;
		}
		
		/// <summary>
		/// Este método obtém vários Desifs, de acordo com a busca.
		/// </summary>
		public static System.Data.DataTable Consultar(string busca)
		{
			try
			{
				// Always uses a new connection and never AcessoDados, because the method is
				// static.
				clsAcessoDados banco = new clsAcessoDados();

				banco._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
				return banco._ixvivexGetDataTable("dbo.pc_Desif");
			}
			catch(Exception x)
			{
				throw new Exception(x.Message);
			}
		}
		
		/// <summary>
		/// Este método obtém vários Desifs, de acordo com a busca.
		/// </summary>
		public static System.Data.DataTable Consultar(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados banco = new clsAcessoDados();

				banco._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);

				// Key entries are appended after @busca in the same way as in Existe. A null
				// Hashtable throws, and the exception is rewrapped by the catch.
				foreach(object o in keys.Keys)
				{
					banco._ixvivexAddParametro("@" + o.ToString(), keys[o].ToString());
				}

				return banco._ixvivexGetDataTable("dbo.pc_Desif");
			}
			catch(Exception x)
			{
				throw new Exception(x.Message);
			}
		}
		
		/// <summary>
		/// Este método obtém IDataReader com vários Desifs, de acordo com a busca.
		/// </summary>
		public static SqlDataReader ConsultarReader(string busca)
		{
			try
			{
				clsAcessoDados banco = new clsAcessoDados();

				banco._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
				// The open reader is handed back and nothing is closed here, so the caller owns it
				// and must dispose of it.
				return banco._ixvivexGetDataReader("dbo.pc_Desif");
			}
			catch(Exception x)
			{
				throw new Exception(x.Message);
			}
		}

		/// <summary>
		/// Este método obtém IDataReader com vários Desifs, de acordo com a busca.
		/// </summary>
		public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados banco = new clsAcessoDados();

				banco._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);

				foreach(object o in keys.Keys)
				{
					banco._ixvivexAddParametro("@" + o.ToString(), keys[o].ToString());
				}

				return banco._ixvivexGetDataReader("dbo.pc_Desif");
			}
			catch(Exception x)
			{
				throw new Exception(x.Message);
			}
		}
		
		/// <summary>
		/// Takes the same busca and key parameters as Consultar but runs pd_Tributos_ObterDesif,
		/// returning that procedure's result set instead.
		/// </summary>
		public static System.Data.DataTable ConsultarCompleto(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados banco = new clsAcessoDados();

				banco._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);

				foreach(object o in keys.Keys)
				{
					banco._ixvivexAddParametro("@" + o.ToString(), keys[o].ToString());
				}

				return banco._ixvivexGetDataTable("dbo.pd_Tributos_ObterDesif");
			}
			catch(Exception x)
			{
				throw new Exception(x.Message);
			}
		}
		
		/// <summary>
		/// Loads items from pd_Tributos_ObterItemDesif, caching the table and setting the baseline
		/// exactly as getItemDesif does. A later Atualizar then compares against that procedure's
		/// rows and columns.
		/// </summary>
		public System.Data.DataTable getItemDesifCompleto()
		{
			try
			{
				clsAcessoDados banco = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

				banco._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, this.nuCnpj);
				banco._ixvivexAddParametro("@sq_desif", System.Data.SqlDbType.Int, this.sqDesif);
				banco._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, this.dtAno);

				DataTable table = banco._ixvivexGetDataTable("dbo.pd_Tributos_ObterItemDesif");
				table.TableName = "item_desif";
				CacheDataTable.Instance.Add("item_desif", table);
				this.itemdesifCarregado = table.Copy();
				return table;
			}
			catch(Exception x)
			{
				throw new Exception(x.Message);
			}
		}
		#endregion
	}
}
