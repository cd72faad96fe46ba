/*
 * Persists CNAE records through stored procedures on clsAcessoDados. It covers single and batch
 * insert, update, single and batch delete, an existence check, and searches that return a
 * DataTable or a SqlDataReader. Write methods use the connection in AcessoDados when one is set
 * and otherwise build their own. Every failure reaches the caller as a plain Exception carrying
 * only the original message, not the original exception type. The insert path opens a transaction,
 * raises AntesDeInserir, calls dbo.pi_Cnae, raises DepoisDeInserir, commits and then logs; update
 * and single delete each issue one procedure call without opening a transaction.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;

using _ixvivex.Dados;
using _ixvivex.Dominus;
using _ixvivex.Tauro;
using System.Collections.Generic;

namespace _ixvivex.ContabilisBusinessRules
{
	public class Cnae
	{
		/// <summary>
		/// Optional shared connection; when null, each write method builds its own. A supplied
		/// connection is still closed by the finally blocks of the transactional methods.
		/// </summary>
		private clsAcessoDados acessoDados = null;
		private String cdCnae = null;
		private String nmCnae = null;
		private DateTime? dtDesativacao = null;
		
		private String[] keysName = new String[]{"cd_cnae"};
		public event Cnae.AntesDeInserirEventHandler AntesDeInserir;
		public event Cnae.DepoisDeInserirEventHandler DepoisDeInserir;
		public clsAcessoDados AcessoDados
		{
			get
			{
				return acessoDados;
			}
			set
			{
				acessoDados = value;
			}
		}
		[PrimaryKey]
		public String CdCnae 
		{
			get
			{
				return this.cdCnae;
			}
			set
			{
				// Empty strings are stored as null and others are trimmed, so " X1 " becomes "X1"
				// and "" becomes null; this value is what gets sent as @cd_cnae, and NmCnae
				// follows the same rule.
				this.cdCnae = string.IsNullOrEmpty(value) ? null : value.Trim();
			}
		}
		public String NmCnae
		{
			get
			{
				return this.nmCnae;
			}
			set
			{
				this.nmCnae = string.IsNullOrEmpty(value) ? null : value.Trim();
			}
		}
		public DateTime? DtDesativacao
		{
			get
			{
				return this.dtDesativacao;
			}
			set
			{
				this.dtDesativacao = value;
			}
		}
		/// <summary>
		/// A new Log is built around this instance at the moment of the call, so it sees whatever
		/// field values the object holds then.
		/// </summary>
		private void GravarLogEvento(Evento evento)
		{
			Log log = new Log(this);
			log.Gravar(evento);
		}
		#region Inserir
		public void Inserir()
		{
			// Reuses AcessoDados if set; otherwise opens a connection on the USASTRD setting.
			clsAcessoDados conexao = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.USASTRD);
			try
			{
				
				conexao.IniciarTransacao();
				// Handlers get the connection after IniciarTransacao, so commands they run through
				// it happen before FinalizarTransacao on the same connection.
				if (AntesDeInserir != null)
				{
					AntesDeInserir(conexao, this);
				}

				// Removes any parameters a handler left on the shared connection before the insert
				// adds its own.
				conexao.Parametros.Clear();
				conexao._ixvivexAddParametro("@cd_cnae", SqlDbType.VarChar, cdCnae);
				conexao._ixvivexAddParametro("@nm_cnae", SqlDbType.VarChar, nmCnae);
				conexao._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
				
				conexao._ixvivexExecProcedure("dbo.pi_Cnae");
				if (DepoisDeInserir != null)
				{
					DepoisDeInserir(conexao, this);
				}
				// The log is written only after FinalizarTransacao returns; an exception before
				// that skips both, and the finally block still closes the connection.
				conexao.FinalizarTransacao();
				GravarLogEvento(_ixvivex.Dominus.Evento.Insercao);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
			finally
			{
				conexao.FecharConexao();
			}
		}
		
		/// <summary>
		/// Optionally deletes rows matching keysExclusao with dbo.pe_Cnae, then inserts every item
		/// of ListCnae, all on one transaction. keysExclusao must not be null, and an empty table
		/// skips the delete. No events are raised here.
		/// </summary>
		public void Inserir(List<Cnae> ListCnae, Hashtable keysExclusao)
		{
			clsAcessoDados conexao = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.USASTRD);
			try
			{
				conexao.IniciarTransacao();
				
				if (keysExclusao.Count > 0)
				{
					foreach (object item in keysExclusao.Keys)
					{
						// Each key becomes a parameter name with an @ prefix and its value is sent
						// as text, e.g. key "cd_cnae" with value 5 gives @cd_cnae = "5".
						conexao._ixvivexAddParametro("@" + item.ToString(), keysExclusao[item].ToString());
					}
					
					conexao._ixvivexExecProcedure("dbo.pe_Cnae");
				}

				for (int i = 0; i < ListCnae.Count; i++)
				{
					// Clearing per item keeps the exclusion parameters and the previous item's
					// values out of this insert.
					conexao.Parametros.Clear();
					// Copies the item into this instance, so each log entry describes that item,
					// and after the loop the instance holds the last item's values.
					this.cdCnae = ListCnae[i].CdCnae;
				  	this.nmCnae = ListCnae[i].NmCnae;
					this.dtDesativacao = ListCnae[i].DtDesativacao;
					
					conexao._ixvivexAddParametro("@cd_cnae", SqlDbType.VarChar, cdCnae);
					conexao._ixvivexAddParametro("@nm_cnae", SqlDbType.VarChar, nmCnae);
					conexao._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
					
					conexao._ixvivexExecProcedure("dbo.pi_Cnae");
					GravarLogEvento(_ixvivex.Dominus.Evento.Insercao);
				}
				conexao.FinalizarTransacao();
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
			finally
			{
				conexao.FecharConexao();
			}
		}
		#endregion
		
		#region Atualizar
		/// <summary>
		/// Updates the row identified by CdCnae through dbo.pa_Cnae in one call and then logs an
		/// Alteracao event.
		/// </summary>
		public void Atualizar()
		{
			try
			{
				clsAcessoDados conexao = acessoDados != null ? acessoDados : new clsAcessoDados();
				conexao.Parametros.Clear();
				
				conexao._ixvivexAddParametro("@cd_cnae", SqlDbType.VarChar, cdCnae);
				conexao._ixvivexAddParametro("@nm_cnae", SqlDbType.VarChar, nmCnae);
				conexao._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
				conexao._ixvivexExecProcedure("dbo.pa_Cnae");
				GravarLogEvento(_ixvivex.Dominus.Evento.Alteracao);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		#endregion
		#region Excluir
		
		/// <summary>
		/// Deletes the row for the current CdCnae through dbo.pe_Cnae and logs an Exclusao event.
		/// </summary>
		public void Excluir()
		{
			try
			{
				clsAcessoDados conexao = acessoDados != null ? acessoDados : new clsAcessoDados();
				conexao.Parametros.Clear();
				
				conexao._ixvivexAddParametro("@cd_cnae", SqlDbType.VarChar, cdCnae);
				conexao._ixvivexExecProcedure("dbo.pe_Cnae");
				GravarLogEvento(_ixvivex.Dominus.Evento.Exclusao);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		
		/// <summary>
		/// Deletes each listed item by its CdCnae inside one transaction; only the key of each item
		/// is copied into this instance before its log entry.
		/// </summary>
		public void Excluir(List<Cnae> ListCnae)
		{
			clsAcessoDados conexao = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.USASTRD);
			try
			{
				conexao.IniciarTransacao();
				for (int i = 0; i < ListCnae.Count; i++)
				{
					conexao.Parametros.Clear();
					this.cdCnae = ListCnae[i].CdCnae;
					conexao._ixvivexAddParametro("@cd_cnae", SqlDbType.VarChar, cdCnae);
					conexao._ixvivexExecProcedure("dbo.pe_Cnae");
					GravarLogEvento(_ixvivex.Dominus.Evento.Exclusao);
				}
				conexao.FinalizarTransacao();
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
			finally
			{
				conexao.FecharConexao();
			}
		}
		#endregion
		
		/// <summary>
		/// Returns false without touching the database when keys is empty. Otherwise each entry is
		/// sent as an @-prefixed text parameter, and the procedure's return value is read, where
		/// "1" means a match exists.
		/// </summary>
		public static bool Existe(Hashtable keys)
		{
			bool ret = false;
			if (keys.Count > 0)
			{
				clsAcessoDados conexao = new clsAcessoDados();
				foreach (object item in keys.Keys)
				{
					conexao._ixvivexAddParametro("@" + item.ToString(), keys[item].ToString());
				}
				conexao._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
				conexao._ixvivexExecProcedure("dbo.pc_Cnae_Existe");
				ret = conexao.Parametros["ReturnValue"].Value.ToString() == "1";
			}
			return ret;
		}
		
		#region Consultar
		
		public static DataTable Consultar(String busca)
		{
			try{
				clsAcessoDados conexao = new clsAcessoDados();
				// Searches dbo.pc_Cnae using only the search text.
				conexao._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return conexao._ixvivexGetDataTable("dbo.pc_Cnae");
				
			}catch(Exception ex){
				throw new Exception(ex.Message);
			}
		}
		
		public static DataTable Consultar(String busca, Hashtable keys)
		{
			try{
				clsAcessoDados conexao = new clsAcessoDados();
				conexao._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				// Same search, with each keys entry added as an extra @-prefixed text filter; keys
				// must not be null.
				foreach (object item in keys.Keys)
				{
					conexao._ixvivexAddParametro("@" + item.ToString(), keys[item].ToString());
				}
				return conexao._ixvivexGetDataTable("dbo.pc_Cnae");
			}catch(Exception ex){
				throw new Exception(ex.Message);
			}
		}
		
		public static SqlDataReader ConsultarReader(String busca)
		{
			try{
				clsAcessoDados conexao = new clsAcessoDados();
				conexao._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				// Returns a reader over dbo.pc_Cnae instead of a filled table, so the caller
				// consumes the rows as they are read.
				return conexao._ixvivexGetDataReader("dbo.pc_Cnae");
				
			}catch(Exception ex){
				throw new Exception(ex.Message);
			}
		}
		
		public static SqlDataReader ConsultarReader(String busca, Hashtable keys)
		{
			try{
				clsAcessoDados conexao = new clsAcessoDados();
				conexao._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach (object item in keys.Keys)
				{
					conexao._ixvivexAddParametro("@" + item.ToString(), keys[item].ToString());
				}
				return conexao._ixvivexGetDataReader("dbo.pc_Cnae");
			}catch(Exception ex){
				throw new Exception(ex.Message);
			}
		}
		
		#endregion
		
		#region Delegates
		/// <summary>
		/// Both events receive the active connection and the instance being inserted.
		/// </summary>
		public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Cnae c);
		public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Cnae c);
		#endregion
	}
}
