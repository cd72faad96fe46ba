/*
 * Wraps one education-level record (code, name, optional deactivation date) and maps it onto
 * stored procedures through clsAcessoDados. The instance methods insert, update and delete: single
 * inserts and the list methods run inside a transaction, raise hooks where provided and write a
 * log entry per affected row. Static methods check existence and query by a search text plus
 * optional extra key parameters. Either a shared clsAcessoDados set through AcessoDados is used or
 * a new one is created per call, so callers can batch several entities on one connection.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data; // Foi adicionado para que possa reconhecer determinados tipos
using System.Data.SqlClient; //Foi adicionado para dar suporte ao SqlDbType
using _ixvivex.Dados;

namespace _ixvivex.ContabilisBusinessRules
{
	public class Escolaridade
	{
		#region	Variáveis locais
		private string[] keysName    = new string[]{"cd_escolaridade"};
		private clsAcessoDados acessoDados = null;
		#endregion

		#region	Métodos e Delegates para Eventos
		///<summary>
		///Delegates para os eventos
		///</summary>
		public delegate void AntesDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, Escolaridade e);
		/// <summary>
		/// Raised inside the open transaction with the same data-access object, so a handler's own
		/// commands share the insert's transaction.
		/// </summary>
		public event AntesDeInserirEventHandler AntesDeInserir;

		public delegate void DepoisDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, Escolaridade e);
		public event DepoisDeInserirEventHandler DepoisDeInserir;

		private string cdEscolaridade    = null;
		private string nmEscolaridade    = null;
		private DateTime? dtDesativacao    = null;
		#endregion
		


		/// Objeto de Acesso a Dados
		public clsAcessoDados AcessoDados
		{
			get { return acessoDados; }
			set { acessoDados = value; }
		}

		/// Chave da tabela
		[PrimaryKey]
		public string CdEscolaridade
		{
			get { return cdEscolaridade; }
			// Empty or null input is stored as null; other input is trimmed, so "  01 " becomes
			// "01" while "   " becomes an empty string, not null.
			set { cdEscolaridade = string.IsNullOrEmpty(value) ? null : value.Trim(); }
		}

		
		public string NmEscolaridade
		{
			get { return nmEscolaridade; }
			set { nmEscolaridade = string.IsNullOrEmpty(value) ? null : value.Trim(); }
		}

		
		public DateTime? DtDesativacao
		{
			get { return dtDesativacao; }
			set { dtDesativacao = value; }
		}

		#region Métodos Privados
		private void GravarLogEvento(_ixvivex.Dominus.Evento evento)
		{
			//Gerar log
			_ixvivex.Dominus.Log L = new _ixvivex.Dominus.Log(this);
			L.Gravar(evento);
		}
		#endregion
		
		#region Métodos Públicos
		/// <summary>
		/// Only the single-record insert raises AntesDeInserir and DepoisDeInserir; the list
		/// overload does not.
		/// </summary>
		public void Inserir()
		{
			clsAcessoDados AD = (acessoDados == null) ? new clsAcessoDados(clsAcessoDados.Conexao.SQL_SERVER) : acessoDados;
			try
			{
				AD.IniciarTransacao();
				if (AntesDeInserir != null)
				{
					AntesDeInserir(AD, this);
				}
				AD.Parametros.Clear();
				AD._ixvivexAddParametro("@cd_escolaridade", SqlDbType.VarChar, cdEscolaridade);
				AD._ixvivexAddParametro("@nm_escolaridade", SqlDbType.VarChar, nmEscolaridade);
				AD._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
				// pi_Escolaridade receives all three fields; a null DtDesativacao is passed as a
				// null parameter.
				AD._ixvivexExecProcedure("dbo.pi_Escolaridade");
				if (DepoisDeInserir != null)
				{
					DepoisDeInserir(AD, this);
				}
				AD.FinalizarTransacao();
				// The log is written after FinalizarTransacao, so a logging failure surfaces as an
				// error even though the row is already committed.
				GravarLogEvento(_ixvivex.Dominus.Evento.Inserir);
			}
			catch(Exception Err)
			{
				// Callers receive a plain Exception carrying only the message; the original
				// exception type and stack trace are not kept.
				throw new Exception(Err.Message);
			}
			finally
			{
				// Runs on success and failure alike, and also closes a shared AcessoDados object
				// supplied by the caller.
				AD.FecharConexao();
			}
		}
		/// <summary>
		/// Replaces a set of rows in one transaction: first deletes by keysExclusao, then inserts
		/// each list item; a null hashtable fails at Count and is rethrown as a plain Exception.
		/// </summary>
		public void Inserir(List<Escolaridade> ListEscolaridade, Hashtable keysExclusao)
		{
			clsAcessoDados AD = (acessoDados == null) ? new clsAcessoDados(clsAcessoDados.Conexao.SQL_SERVER) : acessoDados;
			
			try
			{
				AD.IniciarTransacao();
				
				//excluir registros antes de inserir a nova lista
				if (keysExclusao.Count > 0)
				{
					AD.Parametros.Clear();
					foreach(object key in keysExclusao.Keys)
						AD._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
					AD._ixvivexExecProcedure("dbo.pe_Escolaridade");
				}
				
				for(int i = 0; i < ListEscolaridade.Count; i++)
				{
					AD.Parametros.Clear();
					// The item's values are copied into this instance's fields, so after the call
					// this object holds the last item's data.
					cdEscolaridade = ListEscolaridade[i].CdEscolaridade;
					nmEscolaridade = ListEscolaridade[i].NmEscolaridade;
					dtDesativacao = ListEscolaridade[i].DtDesativacao;
				
					AD._ixvivexAddParametro("@cd_escolaridade", SqlDbType.VarChar, cdEscolaridade);
					AD._ixvivexAddParametro("@nm_escolaridade", SqlDbType.VarChar, nmEscolaridade);
					AD._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
					AD._ixvivexExecProcedure("dbo.pi_Escolaridade");
					// Logged per row before the commit, so an error on a later item leaves log
					// entries for rows the transaction never kept.
					GravarLogEvento(_ixvivex.Dominus.Evento.Inserir);
				}
				AD.FinalizarTransacao();			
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
		/// Unlike the insert, no transaction is started and the connection is not closed here.
		/// </summary>
		public void Atualizar()
		{
			try
			{
				// The fallback uses the parameterless constructor, not the SQL_SERVER one used by
				// the inserts.
				clsAcessoDados AD = (acessoDados == null) ? new clsAcessoDados() : acessoDados;
				AD.Parametros.Clear();
				AD._ixvivexAddParametro("@cd_escolaridade", SqlDbType.VarChar, cdEscolaridade);
				AD._ixvivexAddParametro("@nm_escolaridade", SqlDbType.VarChar, nmEscolaridade);
				AD._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
				AD._ixvivexExecProcedure("dbo.pa_Escolaridade");
				GravarLogEvento(_ixvivex.Dominus.Evento.Atualizar);
			}
			catch(Exception Err)
			{
				throw new Exception(Err.Message);
			}
		}
		public void Excluir()
		{
			try
			{
				clsAcessoDados AD = (acessoDados == null) ? new clsAcessoDados() : acessoDados;
				AD._ixvivexAddParametro("@cd_escolaridade", SqlDbType.VarChar, cdEscolaridade);
				AD._ixvivexExecProcedure("dbo.pe_Escolaridade");
				GravarLogEvento(_ixvivex.Dominus.Evento.Excluir);
			}
			catch(Exception Err)
			{
				throw new Exception(Err.Message);
			}
		}

		/// <summary>
		/// Deletes each listed code in one transaction; only CdEscolaridade is read from each item,
		/// and this instance's code ends up as the last one.
		/// </summary>
		public void Excluir(List<Escolaridade> ListEscolaridade)
		{
			clsAcessoDados AD = (acessoDados == null) ? new clsAcessoDados(clsAcessoDados.Conexao.SQL_SERVER) : acessoDados;
            try
			{
				AD.IniciarTransacao();
				for(int i = 0; i < ListEscolaridade.Count; i++)
				{
					AD.Parametros.Clear();
					cdEscolaridade = ListEscolaridade[i].CdEscolaridade;
					AD._ixvivexAddParametro("@cd_escolaridade", SqlDbType.VarChar, cdEscolaridade);
					AD._ixvivexExecProcedure("dbo.pe_Escolaridade");
					GravarLogEvento(_ixvivex.Dominus.Evento.Excluir);
				}
				AD.FinalizarTransacao();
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

		#endregion

		#region	Métodos Estáticos
		/// <summary>
		/// An empty hashtable returns false without touching the database.
		/// </summary>
		public static bool Existe(Hashtable keys)
		{
			bool retorno = false;
			if (keys.Count > 0)
			{
				clsAcessoDados AD = new clsAcessoDados();
				foreach(object key in keys.Keys)
					AD._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				AD._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
				AD._ixvivexExecProcedure("dbo.pc_Escolaridade_Existe");
				// True only when the procedure's return value converts to the string "1"; any
				// other value gives false.
				retorno = AD.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
			}
			return retorno;
		}
		
		public static DataTable Consultar(string busca = null)
		{
			try
			{
				clsAcessoDados AD = new clsAcessoDados();
				AD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return AD._ixvivexGetDataTable("dbo.pc_Escolaridade");
			}
			catch(Exception Err)
			{
				throw new Exception(Err.Message);
			}
		}
		
		/// <summary>
		/// Same procedure as the one-argument overload, with each hashtable entry added as an extra
		/// "@"-prefixed string parameter.
		/// </summary>
		public static DataTable Consultar(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados AD = new clsAcessoDados();
				AD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach(object key in keys.Keys)
					AD._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				return AD._ixvivexGetDataTable("dbo.pc_Escolaridade");
			}
			catch(Exception Err)
			{
				throw new Exception(Err.Message);
			}
		}

		/// <summary>
		/// Same query as Consultar, but the rows come back as a data reader instead of a filled
		/// DataTable.
		/// </summary>
		public static SqlDataReader ConsultarReader(string busca)
		{
			try
			{
				clsAcessoDados AD = new clsAcessoDados();
				AD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return AD._ixvivexGetDataReader("dbo.pc_Escolaridade");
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
				return AD._ixvivexGetDataReader("dbo.pc_Escolaridade");
			}
			catch(Exception Err)
			{
				throw new Exception(Err.Message);
			}
		}

		#endregion
		}
}
