/*
 * Keeps one "ModeloPeticao" record (code, name, binary body, optional deactivation date) and moves
 * it to and from the database through stored procedures. Every write method builds named
 * parameters on a clsAcessoDados and then runs a procedure; the single insert and the batch
 * methods wrap that work in a transaction and close the connection at the end. Static query
 * methods open their own clsAcessoDados, pass a search string and optional key/value pairs, and
 * return a DataTable or a SqlDataReader. Each successful write also records a Log entry for this
 * instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using _ixvivex.Dominus;
using _ixvivex.Dados;
using System.Data.SqlClient;

namespace _ixvivex.ContabilisBusinessRules
{ 
	public class ModeloPeticao
	{
		#region Eventos
		/// <summary>
		/// Raised inside the single-record Inserir once the transaction has begun, with the same
		/// clsAcessoDados, so a handler's database work joins that transaction.
		/// </summary>
		public delegate void AntesDeInserirEventHandler(clsAcessoDados D, ModeloPeticao m);
		public event AntesDeInserirEventHandler AntesDeInserir; 
		public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, ModeloPeticao m);
		public event DepoisDeInserirEventHandler DepoisDeInserir;
		#endregion
		
		private string[] keysName = new string[] {
			"cd_modeloPeticao"
		};
		/// <summary>
		/// When set, every instance method uses this shared clsAcessoDados; when null, each method
		/// creates its own.
		/// </summary>
		clsAcessoDados acessoDados = null;
		public clsAcessoDados AcessoDados
		{
			get { return acessoDados; }
			set { acessoDados = value; }
		}
		
		string cdModelopeticao = null;
		[PrimaryKeyAttribute]
		public string CdModelopeticao
		{
			get { return cdModelopeticao; }
			// Trims the value and turns null or "" into null; "  AB  " becomes "AB", but "   "
			// trims to "" and is stored as an empty string, not null.
			set { cdModelopeticao = ((string.IsNullOrEmpty(value)) ? null : value.Trim()); }
		}
		string nmModelopeticao = null;
		public string NmModelopeticao
		{
			get { return nmModelopeticao; }
			set { nmModelopeticao = ((string.IsNullOrEmpty(value)) ? null : value.Trim()); }
		}
		
		byte[] txModelopeticao;
		public byte[] TxModelopeticao
		{
			get { return txModelopeticao; }
			set { txModelopeticao = value; }
		}
		
		System.DateTime? dtDesativacao;
		public System.DateTime? DtDesativacao
		{
			get { return dtDesativacao; }
			set { dtDesativacao = value; }
		}
		
		//
		// Grava Log de eventos
		//
		private void GravarLogEvento(Evento evento)
 				{
			// Each write passes its event kind here after its procedure call; Log is given this
			// instance.
			Log m = new Log(this);
			m.Gravar(evento);
		}
		
		//
		// Método para inserir um registro
		//
		public void Inserir()
		{
			clsAcessoDados acessoDados = this.acessoDados == null ? new clsAcessoDados(clsAcessoDados.Conexao.Padrao) : this.acessoDados;
			try
			{
				acessoDados.IniciarTransacao();
				if (AntesDeInserir != null)
					AntesDeInserir(acessoDados, this);
				
				// Clearing after AntesDeInserir means any parameters a handler left on the shared
				// object are dropped before the insert parameters go in.
				acessoDados.Parametros.Clear();
				acessoDados._ixvivexAddParametro("@cd_modelopeticao", SqlDbType.VarChar, cdModelopeticao);
				acessoDados._ixvivexAddParametro("@nm_modelopeticao", SqlDbType.VarChar, nmModelopeticao);
				acessoDados._ixvivexAddParametro("@tx_modelopeticao", SqlDbType.VarBinary, txModelopeticao);
				acessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
				acessoDados._ixvivexExecProcedure("dbo.pi_Modelo_peticao");
				// Fired before FinalizarTransacao, so a handler's work is part of the same
				// transaction as the insert.
				if (DepoisDeInserir != null)
					DepoisDeInserir(acessoDados, this);
				acessoDados.FinalizarTransacao();
				
				// The log is written after FinalizarTransacao; if logging throws, the catch below
				// still rethrows it.
				GravarLogEvento(Evento.Incluir);
			}
			catch (Exception e)
			{
				// Only the message is carried into the new exception, so the original type and
				// stack trace are lost to callers.
				throw new Exception(e.Message);
			} 
			finally 
			{
				// Runs on success and on failure, and also closes a connection that came from the
				// shared AcessoDados property.
				acessoDados.FecharConexao();
			}
		}
		
		//
		// Método para inserir uma coleção definidas na entidade 
		//
		public void Inserir(List<ModeloPeticao> ListModeloPeticao, Hashtable keysExclusao)
		{
			clsAcessoDados acessoDados = this.acessoDados == null ? new clsAcessoDados(clsAcessoDados.Conexao.Padrao) : this.acessoDados;
			try
			{
				acessoDados.IniciarTransacao();
				
				//Exclui os registros baseado na chave informada.
				if (keysExclusao.Count > 0)
				{
					// Runs the delete procedure once with every key/value pair as a string
					// parameter named "@" plus the key; with an empty table no delete is run.
					foreach (object key in keysExclusao.Keys)
						acessoDados._ixvivexAddParametro("@"+key.ToString(), keysExclusao[key].ToString());
					
					acessoDados._ixvivexExecProcedure("dbo.pe_Modelo_peticao");
				}

				// Parameters are cleared at the top of each pass, so delete-key parameters never
				// reach the first insert.
				for (int i = 0; i < ListModeloPeticao.Count; i++) 
				{
					acessoDados.Parametros.Clear();
					// Each item's values are copied into this instance's own fields before the
					// insert, so after the loop this object holds the last item's values; an empty
					// list inserts nothing.
					cdModelopeticao = ListModeloPeticao[i].CdModelopeticao;
					nmModelopeticao = ListModeloPeticao[i].NmModelopeticao;
					txModelopeticao = ListModeloPeticao[i].TxModelopeticao;
					dtDesativacao = ListModeloPeticao[i].DtDesativacao;

					acessoDados._ixvivexAddParametro("@cd_modelopeticao", SqlDbType.VarChar, cdModelopeticao);
					acessoDados._ixvivexAddParametro("@nm_modelopeticao", SqlDbType.VarChar, nmModelopeticao);
					acessoDados._ixvivexAddParametro("@tx_modelopeticao", SqlDbType.VarBinary, txModelopeticao);
					acessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
					acessoDados._ixvivexExecProcedure("dbo.pi_Modelo_peticao");
					GravarLogEvento(Evento.Incluir);
				}
				
				// The deletes and all inserts commit together, and one log entry is written per
				// inserted item.
				acessoDados.FinalizarTransacao();
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
			
			finally 
			{
				acessoDados.FecharConexao();
			}
		}

		//
		// Método para atualizar um registro
		//
		public void Atualizar()
		{
			try
			{
				// Unlike Inserir, this path uses the parameterless clsAcessoDados constructor and
				// opens no transaction of its own.
				clsAcessoDados acessoDados = this.acessoDados == null ? new clsAcessoDados() : this.acessoDados;
				acessoDados._ixvivexAddParametro("@cd_modelopeticao", SqlDbType.VarChar, cdModelopeticao);
				acessoDados._ixvivexAddParametro("@nm_modelopeticao", SqlDbType.VarChar, nmModelopeticao);
				acessoDados._ixvivexAddParametro("@tx_modelopeticao", SqlDbType.VarBinary, txModelopeticao);
				acessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
				acessoDados._ixvivexExecProcedure("dbo.pa_Modelo_peticao");
				GravarLogEvento(Evento.Alterar);
			} 
			catch (Exception e)
			{
				throw new Exception(e.Message);
			} 
		}
		
		//
		// Método para excluir um registro
		//
		public void Excluir()
		{
			try
			{
				// Only the code is sent to the delete procedure; the other fields are not used.
				clsAcessoDados acessoDados = this.acessoDados == null ? new clsAcessoDados() : this.acessoDados;
				acessoDados._ixvivexAddParametro("@cd_modelopeticao", SqlDbType.VarChar, cdModelopeticao);
				acessoDados._ixvivexExecProcedure("dbo.pe_Modelo_peticao");
				GravarLogEvento(Evento.Deletar);
			} 
			catch (Exception e)
			{
				throw new Exception(e.Message);
			} 
		}
		
		//
		// Método para excluir uma coleção definidas na entidade 
		//
		public void Excluir(List<ModeloPeticao> ListModeloPeticao)
		{
			clsAcessoDados acessoDados = this.acessoDados == null ? new clsAcessoDados(clsAcessoDados.Conexao.Padrao) : this.acessoDados;
			try
			{
				acessoDados.IniciarTransacao();
				for (int i = 0; i < ListModeloPeticao.Count; i++) 
				{
					acessoDados.Parametros.Clear();
					// As in the batch insert, this instance's code field is overwritten for each
					// item and ends with the last item's code.
					cdModelopeticao = ListModeloPeticao[i].CdModelopeticao;
					acessoDados._ixvivexAddParametro("@cd_modelopeticao", SqlDbType.VarChar, cdModelopeticao);
					acessoDados._ixvivexExecProcedure("dbo.pe_Modelo_peticao");
					GravarLogEvento(Evento.Deletar);
				}
				acessoDados.FinalizarTransacao();
			} 
			catch (Exception e)
			{
				throw new Exception(e.Message);
			} 
			finally 
			{
				acessoDados.FecharConexao();
			}
		}

		//
		// Método para verificar se existe um registro
		//
		public static Boolean Existe(Hashtable keys)
		{
			Boolean retorno = false;
			
			// An empty key table returns false without calling the database.
			if (keys.Count > 0)
			{
				clsAcessoDados clsDados = new clsAcessoDados();
				foreach (object key in keys.Keys)
					clsDados._ixvivexAddParametro("@"+key.ToString(), keys[key].ToString());
				
				// Adds a bit parameter named "ReturnValue" in the ReturnValue direction, which
				// picks up the procedure's return code.
				clsDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
				clsDados._ixvivexExecProcedure("dbo.pc_Modelo_peticao_Existe");
				// True only when the return value's text is exactly "1"; any other value gives
				// false.
				retorno = clsDados.Parametros["ReturnValue"].Value.ToString() == "1";
			}
			
			return retorno;
		}

		//
		// Método para Consultar varios registros com a opção de busca e retorna um DataTable
		//
		public static DataTable Consultar(string busca)
		{
			try 
			{
				clsAcessoDados clsDados = new clsAcessoDados();
				// The search text is passed as is; Consultar, ConsultarReader and their key
				// overloads all call the same query procedure.
				clsDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return clsDados._ixvivexGetDataTable("dbo.pc_Modelo_peticao"); 
			} 
			catch (Exception e)
			{
				throw new Exception(e.Message);
			} 
		} 

		//
		// Método para consultar varios registros com opção de busca e chaves primárias e retorna um DataTable
		//
		public static DataTable Consultar(string busca, Hashtable keys)
		{
			try 
			{
				clsAcessoDados clsDados = new clsAcessoDados();
				clsDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				// This loop has no guard for an empty table, so the query then runs with only
				// "@busca"; a null value in the table throws on ToString.
				foreach (object key in keys.Keys)
					clsDados._ixvivexAddParametro("@"+key.ToString(), keys[key].ToString());
				
				return clsDados._ixvivexGetDataTable("dbo.pc_Modelo_peticao"); 
			} 
			catch (Exception e)
			{
				throw new Exception(e.Message);
			} 
		}

		//
		// Método para Consultar varios registros com a opção de busca e retorna um SqlDataReader
		//
		public static SqlDataReader ConsultarReader(string busca)
		{
			try 
			{
				clsAcessoDados clsDados = new clsAcessoDados();
				clsDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				// The reader is handed back still open; the clsAcessoDados that made it is not
				// closed here.
				return clsDados._ixvivexGetDataReader("dbo.pc_Modelo_peticao"); 
			} 
			catch (Exception e)
			{
				throw new Exception(e.Message);
			} 
		}

		//
		// Método para consultar varios registros com opção de busca e chaves primárias e retorna um SqlDataReader
		//
		public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
		{
			try 
			{
				clsAcessoDados clsDados = new clsAcessoDados();
				clsDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach (object key in keys.Keys)
					clsDados._ixvivexAddParametro("@"+key.ToString(), keys[key].ToString());
				
				return clsDados._ixvivexGetDataReader("dbo.pc_Modelo_peticao"); 
			} 
			catch (Exception e)
			{
				throw new Exception(e.Message);
			} 
		} 
	} 
} 
