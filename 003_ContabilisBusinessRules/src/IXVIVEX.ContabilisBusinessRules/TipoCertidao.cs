/*
 * Saves and looks up TipoCertidao rows through stored procedures called on clsAcessoDados. Each
 * row is keyed by sg_uf and a text tp_certidao that the caller supplies, so inserts send both keys
 * and read nothing back. Single and batch inserts and batch deletes run between IniciarTransacao
 * and FinalizarTransacao and close the connection in finally. Atualizar and Excluir run without a
 * transaction and keep the connection open. The batch methods copy each list item into this
 * instance's fields, leaving the last item's values behind. The static methods open their own
 * clsAcessoDados for existence checks and searches.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;
 

namespace _ixvivex.ContabilisBusinessRules
{
	public class TipoCertidao
	{
		private string[] keysName = { "sg_uf", "tp_certidao" };
		private clsAcessoDados acessoDados = null;
		private string sgUf = null;
		/// <summary>
		/// Caller-supplied key; it must be set before Inserir, Atualizar or Excluir.
		/// </summary>
		private string tpCertidao = null;
		private string nmTipocertidao = null;
		private DateTime? dtDesativacao = null;

		/// <summary>
		/// An injected accessor is shared by every CRUD call on this instance, and the
		/// transactional methods call FecharConexao on it when they finish.
		/// </summary>
		public clsAcessoDados AcessoDados { get { return acessoDados; } set { acessoDados = value; } }

		/// <summary>
		/// Null or empty input is stored as null, anything else trimmed; a whitespace-only string
		/// ends up as "", not null.
		/// </summary>
		[PrimaryKey()]
		public string SgUf { get { return sgUf; } set { sgUf = string.IsNullOrEmpty(value) ? null : value.Trim(); } }

		[PrimaryKey()]
		public string TpCertidao { get { return tpCertidao; } set { tpCertidao = string.IsNullOrEmpty(value) ? null : value.Trim(); } }

		public string NmTipocertidao { get { return nmTipocertidao; } set { nmTipocertidao = string.IsNullOrEmpty(value) ? null : value.Trim(); } }

		public DateTime? DtDesativacao { get { return dtDesativacao; } set { dtDesativacao = value; } }

		/// <summary>
		/// Raised after IniciarTransacao with the same accessor, so a handler's work joins the
		/// insert's transaction; the batch Inserir does not raise it.
		/// </summary>
		public delegate void AntesDeInserirEventHandler(clsAcessoDados D, TipoCertidao t);
		public event AntesDeInserirEventHandler AntesDeInserir;

		public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, TipoCertidao t);
		public event DepoisDeInserirEventHandler DepoisDeInserir;

		private void GravarLogEvento(Evento evento)
		{
			Log _Log = new Log(this);
			_Log.Gravar(evento);
		}

		public void Inserir()
		{
			// With no injected accessor, a new one is built from the default Conexao value.
			clsAcessoDados objAcessoDados = (this.acessoDados == null) ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : this.acessoDados;

			try
			{
				objAcessoDados.IniciarTransacao();

				if (this.AntesDeInserir != null)
				{
					this.AntesDeInserir(objAcessoDados, this);
				}

				// Clearing here removes any parameters an AntesDeInserir handler added, so
				// pi_Tipo_cargo sees only these four.
				objAcessoDados.Parametros.Clear();
				objAcessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
				objAcessoDados._ixvivexAddParametro("@tp_certidao", SqlDbType.VarChar, this.tpCertidao);
				objAcessoDados._ixvivexAddParametro("@nm_tipocertidao", SqlDbType.VarChar, this.nmTipocertidao);
				objAcessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);
				objAcessoDados._ixvivexExecProcedure("dbo.pi_Tipo_certidao");

				// Runs before FinalizarTransacao, so a handler that throws skips the finish and
				// the log entry.
				if (this.DepoisDeInserir != null)
				{
					this.DepoisDeInserir(objAcessoDados, this);
				}

				objAcessoDados.FinalizarTransacao();
				// Logged only after the transaction finishes without error.
				GravarLogEvento(Evento.Insert);
			}
			catch (Exception Erro)
			{
				// Rethrown with only the original message; its type and stack trace are lost.
				throw new Exception(Erro.Message);
			}
			finally
			{
				objAcessoDados.FecharConexao();
			}
		}

		public void Inserir(List<TipoCertidao> ListTipoCertidao, Hashtable keysExclusao)
		{
			clsAcessoDados objAcessoDados = (this.acessoDados == null) ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : this.acessoDados;

			try
			{
				objAcessoDados.IniciarTransacao();

				// Optional pre-delete: each entry becomes "@" plus the key with a string value,
				// e.g. tp_certidao becomes @tp_certidao, sent to pe_Tipo_certidao; an empty table
				// skips it.
				if (keysExclusao.Count > 0)
				{
					foreach (object key in keysExclusao.Keys)
						objAcessoDados._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());

					objAcessoDados._ixvivexExecProcedure("dbo.pe_Tipo_certidao");
				}

				// The Clear on each pass also drops the delete parameters before the first insert.
				for (int i = 0; i < ListTipoCertidao.Count; i++)
				{
					objAcessoDados.Parametros.Clear();
					this.sgUf = ListTipoCertidao[i].SgUf;
					this.tpCertidao = ListTipoCertidao[i].TpCertidao;
					this.nmTipocertidao = ListTipoCertidao[i].NmTipocertidao;
					this.dtDesativacao = ListTipoCertidao[i].DtDesativacao;
					objAcessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
					objAcessoDados._ixvivexAddParametro("@tp_certidao", SqlDbType.VarChar, this.tpCertidao);
					objAcessoDados._ixvivexAddParametro("@nm_tipocertidao", SqlDbType.VarChar, this.nmTipocertidao);
					objAcessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);
					objAcessoDados._ixvivexExecProcedure("dbo.pi_Tipo_certidao");

					// One log entry per row, written before FinalizarTransacao, so it is not tied
					// to the final outcome.
					GravarLogEvento(Evento.Insert);
				}

				// Reached only if every delete and insert succeeded; an empty list with an empty
				// table executes nothing.
				objAcessoDados.FinalizarTransacao();
			}
			catch (Exception Erro)
			{
				throw new Exception(Erro.Message);
			}
			finally
			{
				objAcessoDados.FecharConexao();
			}
		}

		public void Atualizar()
		{
			try
			{
				// Uses the parameterless constructor and no transaction, Clear or FecharConexao;
				// both keys identify the row for pa_Tipo_certidao.
				clsAcessoDados objAcessoDados = (this.acessoDados == null) ? new clsAcessoDados() : this.acessoDados;
				objAcessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
				objAcessoDados._ixvivexAddParametro("@tp_certidao", SqlDbType.VarChar, this.tpCertidao);
				objAcessoDados._ixvivexAddParametro("@nm_tipocertidao", SqlDbType.VarChar, this.nmTipocertidao);
				objAcessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);
				objAcessoDados._ixvivexExecProcedure("dbo.pa_Tipo_certidao");
				GravarLogEvento(Evento.Update);
			}
			catch (Exception Erro)
			{
				throw new Exception(Erro.Message);
			}
		}

		public void Excluir()
		{
			try
			{
				// Deletes by the two key fields alone through pe_Tipo_certidao.
				clsAcessoDados objAcessoDados = (this.acessoDados == null) ? new clsAcessoDados() : this.acessoDados;
				objAcessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
				objAcessoDados._ixvivexAddParametro("@tp_certidao", SqlDbType.VarChar, this.tpCertidao);
				objAcessoDados._ixvivexExecProcedure("dbo.pe_Tipo_certidao");
				GravarLogEvento(Evento.Delete);
			}
			catch (Exception Erro)
			{
				throw new Exception(Erro.Message);
			}
		}

		public void Excluir(List<TipoCertidao> ListTipoCertidao)
		{
			clsAcessoDados objAcessoDados = (this.acessoDados == null) ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : this.acessoDados;

			try
			{
				objAcessoDados.IniciarTransacao();

				// Keys of each item are copied into this instance before its delete, so it ends up
				// holding the last item's keys.
				for (int i = 0; i < ListTipoCertidao.Count; i++)
				{
					objAcessoDados.Parametros.Clear();
					this.sgUf = ListTipoCertidao[i].SgUf;
					this.tpCertidao = ListTipoCertidao[i].TpCertidao;
					objAcessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
					objAcessoDados._ixvivexAddParametro("@tp_certidao", SqlDbType.VarChar, this.tpCertidao);
					objAcessoDados._ixvivexExecProcedure("dbo.pe_Tipo_certidao");

					GravarLogEvento(Evento.Delete);
				}

				objAcessoDados.FinalizarTransacao();
			}
			catch (Exception Erro)
			{
				throw new Exception(Erro.Message);
			}
			finally
			{
				objAcessoDados.FecharConexao();
			}
		}

		public static bool Existe(Hashtable keys)
		{
			bool bExiste = false;
			// Returns false for an empty table without a database call; exceptions pass through
			// unwrapped since there is no try/catch.
			if (keys.Count > 0)
			{
				clsAcessoDados objAcessoDados = new clsAcessoDados();
				foreach (object key in keys.Keys)
					objAcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				// The return value is bound as a bit and counted as existing only when it renders
				// as "1".
				objAcessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
				objAcessoDados._ixvivexExecProcedure("dbo.pc_Tipo_certidao_Existe");
				bExiste = (objAcessoDados.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false;
			}

			return bExiste;
		}

		public static DataTable Consultar(string busca)
		{

			try
			{
				clsAcessoDados objAcessoDados = new clsAcessoDados();
				objAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return objAcessoDados._ixvivexGetDataTable("dbo.pc_Tipo_certidao");
			}
			catch (Exception Erro)
			{
				throw new Exception(Erro.Message);
			}
		}

		public static DataTable Consultar(string busca, Hashtable keys)
		{

			try
			{
				clsAcessoDados objAcessoDados = new clsAcessoDados();
				objAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				// Each extra filter is added next to @busca as "@" plus the key, with a string
				// value.
				foreach (object key in keys.Keys)
					objAcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				return objAcessoDados._ixvivexGetDataTable("dbo.pc_Tipo_certidao");
			}
			catch (Exception Erro)
			{
				throw new Exception(Erro.Message);
			}
		}

		public static SqlDataReader ConsultarReader(string busca)
		{

			try
			{
				clsAcessoDados objAcessoDados = new clsAcessoDados();
				objAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				// The caller receives the open reader and is responsible for reading and closing
				// it.
				return objAcessoDados._ixvivexGetDataReader("dbo.pc_Tipo_certidao");
			}
			catch (Exception Erro)
			{
				throw new Exception(Erro.Message);
			}
		}

		public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
		{

			try
			{
				clsAcessoDados objAcessoDados = new clsAcessoDados();
				objAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach (object key in keys.Keys)
					objAcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				return objAcessoDados._ixvivexGetDataReader("dbo.pc_Tipo_certidao");
			}
			catch (Exception Erro)
			{
				throw new Exception(Erro.Message);
			}
		}
	}
}
