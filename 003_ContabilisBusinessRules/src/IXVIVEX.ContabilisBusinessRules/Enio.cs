/*
 * Stores one Enio record, keyed by nu_cnpj and sq_evento, through stored procedures, together with
 * its child rows in enio_evento_financeiro. Inserir and Atualizar open a transaction on a
 * clsAcessoDados, which is either the injected AcessoDados or a new one. They write the parent
 * first, then each child row, commit, and finally log the event. The getEnioEventoFinanceiro
 * methods load the child rows and keep a copy of them. Atualizar compares EnioEventoFinanceiro
 * against that copy, so a get method should run before the table is edited and saved. The static
 * methods query or test for records without needing an instance.
 */
using System;
using System.Collections;
using System.Data; // Foi adicionado para que possa reconhecer determinados tipos
using System.Data.SqlClient; //Foi adicionado para dar suporte ao SqlDbType
using _ixvivex.Dados;
using _ixvivex.Dominus;
using _ixvivex.Tauro;

namespace _ixvivex.ContabilisBusinessRules
{
	public class Enio
	{
		private string[] keysName    = new string[]{"nu_cnpj", "sq_evento"};
		/// <summary>
		/// When this is null, each method builds its own connection object. When it is set, every
		/// call reuses this one object, and Inserir and Atualizar still call FecharConexao on it
		/// when they finish.
		/// </summary>
		private clsAcessoDados acessoDados = null;

		///<summary>
		///Delegates para os eventos
		///</summary>
		public delegate void AntesDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, Enio e);
		/// <summary>
		/// Raised after IniciarTransacao, so handlers can run commands on the same access object
		/// inside the transaction. The parameters are cleared right after the handler returns, so
		/// any a handler added are not sent to pi_Enio.
		/// </summary>
		public event AntesDeInserirEventHandler AntesDeInserir;

		public delegate void DepoisDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, Enio e);
		/// <summary>
		/// Raised after the parent and all child rows are written but before FinalizarTransacao, so
		/// handler work commits or fails together with the insert.
		/// </summary>
		public event DepoisDeInserirEventHandler DepoisDeInserir;

		#region	ATRIBUTOS (get, set)
		private string nuCnpj    = null;
		private int sqEvento    = 0;
		private int? qtMaxenio    = null;
		private double? nuPercenio    = null;
		private double? vlMaxenio    = null;
		private int? nuAnoajuste    = null;
		private DateTime? dtLancamento    = null;
		private int? qtAnosminimo    = null;
		private int? qtCarencia    = null;
		private bool flIgnorardatacontribuicao    = false;
		private DateTime? dtFim    = null;
		private DataTable enioeventofinanceiro = null;
		/// <summary>
		/// Holds a copy of the child table as last loaded by a get method and is the baseline for
		/// the diff in Atualizar. It is null until one of those methods runs.
		/// </summary>
		private DataTable enioeventofinanceiroCarregada;
		

		/// Objeto de Acesso a Dados
		public clsAcessoDados AcessoDados
		{
			get { return acessoDados; }
			set { acessoDados = value; }
		}

		/// Chave da tabela
		[PrimaryKey]
		public string NuCnpj
		{
			get { return nuCnpj; }
			// Null or "" is stored as null, and other values are trimmed, so " 123 " becomes
			// "123". A whitespace-only value such as "  " is not empty, so it is trimmed to ""
			// rather than becoming null.
			set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
		}

		/// Chave da tabela
		[PrimaryKey]
		public int SqEvento
		{
			get { return sqEvento; }
			set { sqEvento = value; }
		}

		
		public int? QtMaxenio
		{
			get { return qtMaxenio; }
			set { qtMaxenio = value; }
		}

		
		public double? NuPercenio
		{
			get { return nuPercenio; }
			set { nuPercenio = value; }
		}

		
		public double? VlMaxenio
		{
			get { return vlMaxenio; }
			set { vlMaxenio = value; }
		}

		
		public int? NuAnoajuste
		{
			get { return nuAnoajuste; }
			set { nuAnoajuste = value; }
		}

		
		public DateTime? DtLancamento
		{
			get { return dtLancamento; }
			set { dtLancamento = value; }
		}

		
		public int? QtAnosminimo
		{
			get { return qtAnosminimo; }
			set { qtAnosminimo = value; }
		}

		
		public int? QtCarencia
		{
			get { return qtCarencia; }
			set { qtCarencia = value; }
		}

		
		public bool FlIgnorardatacontribuicao
		{
			get { return flIgnorardatacontribuicao; }
			set { flIgnorardatacontribuicao = value; }
		}

		
		public DateTime? DtFim
		{
			get { return dtFim; }
			set { dtFim = value; }
		}
		
		/// <summary>
		/// Inserir and Atualizar read the columns sq_eventofinanceiro and dt_desativacao from this
		/// table. When it is left null, both methods skip every child-row write and only the parent
		/// is saved.
		/// </summary>
		[PrimaryKey(TableName = "enio_evento_financeiro",
					CollectionKey = new string[] {"nu_cnpj", "sq_evento", "sq_eventoFinanceiro"}
					)]
		public DataTable EnioEventoFinanceiro
		{
			get {return enioeventofinanceiro;}
			set {enioeventofinanceiro = value;}
		}

		#endregion

		#region Métodos Privados
		private void GravarLogEvento(Evento evento)
		{
			// The log entry is built from this instance and is written only after the transaction
			// has committed.
			Log L = new Log(this);
			L.Gravar(evento);
		}
		#endregion
		
		#region Métodos Públicos
		public void Inserir()
		{
			// The SQL_SERVER connection kind is passed only when a new object is created here, and
			// Atualizar does the same.
			clsAcessoDados AD = (acessoDados == null) ? new clsAcessoDados(clsAcessoDados.Conexao.SQL_SERVER) : acessoDados;
			try
			{
				AD.IniciarTransacao();
				if (AntesDeInserir != null)
				{
					AntesDeInserir(AD, this);
				}
				// Clearing here drops parameters left by an earlier call on a shared access object
				// or by the AntesDeInserir handler.
				AD.Parametros.Clear();
				AD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				AD._ixvivexAddParametro("@sq_evento", SqlDbType.Int, sqEvento);
				AD._ixvivexAddParametro("@qt_maxenio", SqlDbType.Int, qtMaxenio);
				AD._ixvivexAddParametro("@nu_percenio", SqlDbType.Float, nuPercenio);
				AD._ixvivexAddParametro("@vl_maxenio", SqlDbType.Float, vlMaxenio);
				AD._ixvivexAddParametro("@nu_anoajuste", SqlDbType.Int, nuAnoajuste);
				AD._ixvivexAddParametro("@dt_lancamento", SqlDbType.DateTime, dtLancamento);
				AD._ixvivexAddParametro("@qt_anosminimo", SqlDbType.Int, qtAnosminimo);
				AD._ixvivexAddParametro("@qt_carencia", SqlDbType.Int, qtCarencia);
				AD._ixvivexAddParametro("@fl_ignorardatacontribuicao", SqlDbType.Bit, flIgnorardatacontribuicao);
				AD._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime, dtFim);
				AD._ixvivexExecProcedure("dbo.pi_Enio");
				// Each child row is sent with this entity's nuCnpj and sqEvento, so any key
				// columns stored in the row itself are ignored on insert.
				if (enioeventofinanceiro != null)
				{
					for(int i=0;i<enioeventofinanceiro.Rows.Count; i++)
					{
						AD.Parametros.Clear();
						AD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
						// Row values are passed as object, so a DBNull in dt_desativacao or
						// sq_eventofinanceiro is handed to the parameter as it is.
						AD._ixvivexAddParametro("@sq_eventofinanceiro", SqlDbType.Int, enioeventofinanceiro.Rows[i]["sq_eventofinanceiro"]);
						AD._ixvivexAddParametro("@sq_evento", SqlDbType.Int, sqEvento);
						AD._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, enioeventofinanceiro.Rows[i]["dt_desativacao"]);
						AD._ixvivexExecProcedure("dbo.pi_enio_enio_evento_financeiro");			
					}					
				}
				if (DepoisDeInserir != null)
				{
					DepoisDeInserir(AD, this);
				}
				// The commit happens only after the parent, every child row and the
				// DepoisDeInserir handler have all succeeded. An exception before this point
				// reaches the catch block without committing.
				AD.FinalizarTransacao();
				// Logging runs after the commit, so an exception from Log still surfaces as an
				// exception even though the data is already saved.
				GravarLogEvento(Evento.Inserir);
			}
			catch(Exception Err)
			{
				// Callers receive a plain Exception that carries only the original message text.
				throw new Exception(Err.Message);
			}
			finally
			{
				// The close runs on success and on failure alike, including for an injected
				// AcessoDados.
				AD.FecharConexao();
			}
		}

		/// <summary>
		/// Unlike Inserir, this raises no events, and it rewrites only the child rows that differ
		/// from the loaded baseline.
		/// </summary>
		public void Atualizar()
		{
			clsAcessoDados AD = (acessoDados == null) ? new clsAcessoDados(clsAcessoDados.Conexao.SQL_SERVER) : acessoDados;
            try
			{
				AD.IniciarTransacao();
				AD.Parametros.Clear();
				AD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				AD._ixvivexAddParametro("@sq_evento", SqlDbType.Int, sqEvento);
				AD._ixvivexAddParametro("@qt_maxenio", SqlDbType.Int, qtMaxenio);
				AD._ixvivexAddParametro("@nu_percenio", SqlDbType.Float, nuPercenio);
				AD._ixvivexAddParametro("@vl_maxenio", SqlDbType.Float, vlMaxenio);
				AD._ixvivexAddParametro("@nu_anoajuste", SqlDbType.Int, nuAnoajuste);
				AD._ixvivexAddParametro("@dt_lancamento", SqlDbType.DateTime, dtLancamento);
				AD._ixvivexAddParametro("@qt_anosminimo", SqlDbType.Int, qtAnosminimo);
				AD._ixvivexAddParametro("@qt_carencia", SqlDbType.Int, qtCarencia);
				AD._ixvivexAddParametro("@fl_ignorardatacontribuicao", SqlDbType.Bit, flIgnorardatacontribuicao);
				AD._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime, dtFim);
				AD._ixvivexExecProcedure("dbo.pa_Enio");
				if (enioeventofinanceiro != null)
				{
					//Remover as linhas excluidas
					DifferenceTable diffReg = DifferenceTable.Compare<Enio>(enioeventofinanceiroCarregada ?? CacheDataTable.Instance.getCacheTable("enio_evento_financeiro"), enioeventofinanceiro);
					for(int i=0;i<diffReg.RemovedRows.Rows.Count; i++)
					{
						AD.Parametros.Clear();
						// Deleted rows take nu_cnpj and sq_evento from the baseline row itself,
						// not from this entity's fields.
						AD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diffReg.RemovedRows.Rows[i]["nu_cnpj"]);
						AD._ixvivexAddParametro("@sq_eventofinanceiro", SqlDbType.Int, diffReg.RemovedRows.Rows[i]["sq_eventofinanceiro"]);
						AD._ixvivexAddParametro("@sq_evento", SqlDbType.Int, diffReg.RemovedRows.Rows[i]["sq_evento"]);
						AD._ixvivexExecProcedure("dbo.pe_enio_enio_evento_financeiro");
					}
					//Altera as linhas modificadas
					for(int i=0;i<diffReg.ChangedRows.Rows.Count; i++)
					{
						AD.Parametros.Clear();
						// Changed rows likewise take all three keys from the row, and only
						// dt_desativacao is sent as data.
						AD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diffReg.ChangedRows.Rows[i]["nu_cnpj"]);
						AD._ixvivexAddParametro("@sq_eventofinanceiro", SqlDbType.Int, diffReg.ChangedRows.Rows[i]["sq_eventofinanceiro"]);
						AD._ixvivexAddParametro("@sq_evento", SqlDbType.Int, diffReg.ChangedRows.Rows[i]["sq_evento"]);
						AD._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, diffReg.ChangedRows.Rows[i]["dt_desativacao"]);
						AD._ixvivexExecProcedure("dbo.pa_enio_enio_evento_financeiro");
					}
					//Insere as novas linhas
					for(int i=0;i<diffReg.InsertedRows.Rows.Count; i++)
					{
						AD.Parametros.Clear();
						// New rows are bound to this entity's nuCnpj and sqEvento, matching how
						// Inserir writes child rows.
						AD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
						AD._ixvivexAddParametro("@sq_eventofinanceiro", SqlDbType.Int, diffReg.InsertedRows.Rows[i]["sq_eventofinanceiro"]);
						AD._ixvivexAddParametro("@sq_evento", SqlDbType.Int, sqEvento);
						AD._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, diffReg.InsertedRows.Rows[i]["dt_desativacao"]);
						AD._ixvivexExecProcedure("dbo.pi_enio_enio_evento_financeiro");
					}
				}
				AD.FinalizarTransacao();
				// As in Inserir, the log entry is written only after the commit.
				GravarLogEvento(Evento.Atualizar);
				}
			catch(Exception Err)
			{
				throw new Exception(Err.Message);
			}
			finally
			{
				AD.FecharConexao();
			}
		}
		/// <summary>
		/// This sends only the two key parameters to pe_Enio. It opens no transaction here, closes
		/// no connection, and does not touch child rows itself.
		/// </summary>
		public void Excluir()
		{
			try
			{
				clsAcessoDados AD = (acessoDados == null) ? new clsAcessoDados() : acessoDados;
					AD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
					AD._ixvivexAddParametro("@sq_evento", SqlDbType.Int, sqEvento);
					AD._ixvivexExecProcedure("dbo.pe_Enio");
				GravarLogEvento(Evento.Excluir);
			}
			catch(Exception Err)
			{
				throw new Exception(Err.Message);
			}
		}
		/// <summary>
		/// The result is stored in the shared cache under the table name. A separate Copy becomes
		/// the baseline, so edits made to the returned table do not alter what Atualizar compares
		/// against.
		/// </summary>
		public DataTable getEnioEventoFinanceiro()
		{
			try
			{
				clsAcessoDados AD = (acessoDados == null) ? new clsAcessoDados() : acessoDados;
				AD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				AD._ixvivexAddParametro("@sq_evento", SqlDbType.Int, sqEvento);
				DataTable dtResult = AD._ixvivexGetDataTable("dbo.pc_Enio_Enio_evento_financeiro");
				dtResult.TableName = "enio_evento_financeiro";
				CacheDataTable.Instance.Add("enio_evento_financeiro", dtResult);
				enioeventofinanceiroCarregada = dtResult.Copy();
				return dtResult;
			}
			catch(Exception Err)
			{
				throw new Exception(Err.Message);
			}
		}
		public DataTable getEnioEventoFinanceiro(string busca)
		{
			try
			{
				clsAcessoDados AD = (acessoDados == null) ? new clsAcessoDados() : acessoDados;
				AD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				AD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				AD._ixvivexAddParametro("@sq_evento", SqlDbType.Int, sqEvento);
				DataTable dtResult = AD._ixvivexGetDataTable("dbo.pc_Enio_Enio_evento_financeiro");
				dtResult.TableName = "enio_evento_financeiro";
				CacheDataTable.Instance.Add("enio_evento_financeiro", dtResult);
				enioeventofinanceiroCarregada = dtResult.Copy();
				return dtResult;
			}
			catch(Exception Err)
			{
				throw new Exception(Err.Message);
			}
		}
		#endregion

		#region	Métodos Estáticos
		public static bool Existe(Hashtable keys)
		{
			bool retorno = false;
			if (keys.Count > 0)
			{
				clsAcessoDados AD = new clsAcessoDados();
				foreach(object key in keys.Keys)
					AD._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				AD._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
				AD._ixvivexExecProcedure("dbo.pc_Enio_Existe");
				// Only a return value that prints as "1" counts as existing; anything else gives
				// false.
				retorno = AD.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
			}
			return retorno;
		}
		
		/// <summary>
		/// A fresh access object is created on every call, so AcessoDados is never used by the
		/// static methods.
		/// </summary>
		public static DataTable Consultar(string busca)
		{
			try
			{
				clsAcessoDados AD = new clsAcessoDados();
				AD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return AD._ixvivexGetDataTable("dbo.pc_Enio");
			}
			catch(Exception Err)
			{
				throw new Exception(Err.Message);
			}
		}
		
		public static DataTable Consultar(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados AD = new clsAcessoDados();
				AD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				// Key filters are added after @busca, with the same "@" + key naming and string
				// conversion as Existe.
				foreach(object key in keys.Keys)
					AD._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				return AD._ixvivexGetDataTable("dbo.pc_Enio");
			}
			catch(Exception Err)
			{
				throw new Exception(Err.Message);
			}
		}

		/// <summary>
		/// Returns the reader from pc_Enio as given by the access layer, and the caller must read
		/// it and dispose of it.
		/// </summary>
		public static SqlDataReader ConsultarReader(string busca)
		{
			try
			{
				clsAcessoDados AD = new clsAcessoDados();
				AD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return AD._ixvivexGetDataReader("dbo.pc_Enio");
			}
			catch(Exception ErrLnq)
			{
				throw new Exception(ErrLnq.Message);
			}
		}

		public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados AD = new clsAcessoDados();
				AD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach(object key in keys.Keys)
					AD._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				return AD._ixvivexGetDataReader("dbo.pc_Enio");
			}
			catch(Exception Err)
			{
				throw new Exception(Err.Message);
			}
		}
		
		/// <summary>
		/// Takes the same inputs as Consultar(busca, keys) but reads from pd_ConsEnio instead of
		/// pc_Enio.
		/// </summary>
		public static DataTable ConsultarCompleto(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados AD = new clsAcessoDados();
				AD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach(object key in keys.Keys)
					AD._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				return AD._ixvivexGetDataTable("dbo.pd_ConsEnio");
			}
			catch(Exception Err)
			{
				throw new Exception(Err.Message);
			}
		}
		
		/// <summary>
		/// Loads from pd_Enio_Enio_evento_financeiro but caches the result and takes the baseline
		/// copy exactly as the other get methods do, so a later Atualizar diffs against this
		/// result.
		/// </summary>
		public DataTable getEnioEventoFinanceiroCompleto()
		{
			try
			{
				clsAcessoDados AD = (acessoDados == null) ? new clsAcessoDados() : acessoDados;
				AD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				AD._ixvivexAddParametro("@sq_evento", SqlDbType.Int, sqEvento);
				DataTable dtResult = AD._ixvivexGetDataTable("dbo.pd_Enio_Enio_evento_financeiro");
				dtResult.TableName = "enio_evento_financeiro";
				CacheDataTable.Instance.Add("enio_evento_financeiro", dtResult);
				enioeventofinanceiroCarregada = dtResult.Copy();
				return dtResult;
			}
			catch(Exception Err)
			{
				throw new Exception(Err.Message);
			}
		}
		#endregion
		}
}
