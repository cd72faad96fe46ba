/*
 * Saves and looks up TipoCargo rows through stored procedures called on clsAcessoDados. Each row
 * is keyed by sg_uf plus a numeric tp_cargo, and the insert procedure generates tp_cargo. Instance
 * methods pass the object's own fields as parameters. The batch overloads copy each list item into
 * those same fields before each call, so afterwards the instance holds the last item's values.
 * Inserts and batch deletes run between IniciarTransacao and FinalizarTransacao and close the
 * connection in finally; Atualizar and Excluir do neither. Static queries each build their own
 * clsAcessoDados.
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
	public class TipoCargo
	{
		private string[] keysName = { "sg_uf", "tp_cargo" };
		private clsAcessoDados acessoDados = null;
		private string sgUf = null;
		private int tpCargo = new int();
		private string nmTipocargo = null;
		private string tpRegime = null;
		private DateTime? dtDesativacao = null;

		/// <summary>
		/// When set, each CRUD method uses this object instead of creating one, so the calls share
		/// its state; the transactional methods still call FecharConexao on it in finally.
		/// </summary>
		public clsAcessoDados AcessoDados { get { return acessoDados; } set { acessoDados = value; } }

		/// <summary>
		/// Text setters store null for null or empty input and otherwise the trimmed value; "  " is
		/// not empty, so it is stored as "" rather than null.
		/// </summary>
		[PrimaryKey()]
		public string SgUf { get { return sgUf; } set { sgUf = string.IsNullOrEmpty(value) ? null : value.Trim(); } }

		[PrimaryKey()]
		public int TpCargo { get { return tpCargo; } set { tpCargo = value; } }

		public string NmTipocargo { get { return nmTipocargo; } set { nmTipocargo = string.IsNullOrEmpty(value) ? null : value.Trim(); } }

		public string TpRegime { get { return tpRegime; } set { tpRegime = string.IsNullOrEmpty(value) ? null : value.Trim(); } }

		public DateTime? DtDesativacao { get { return dtDesativacao; } set { dtDesativacao = value; } }

		/// <summary>
		/// Raised after IniciarTransacao and with the same clsAcessoDados, so a handler's database
		/// work runs inside the insert's transaction; only the single-row Inserir raises these
		/// events.
		/// </summary>
		public delegate void AntesDeInserirEventHandler(clsAcessoDados D, TipoCargo t);
		public event AntesDeInserirEventHandler AntesDeInserir;

		/// <summary>
		/// Raised after the generated key has been copied into tpCargo, so handlers can read
		/// TpCargo.
		/// </summary>
		public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, TipoCargo t);
		public event DepoisDeInserirEventHandler DepoisDeInserir;

		private void GravarLogEvento(Evento evento)
		{
			Log _Log = new Log(this);
			_Log.Gravar(evento);
		}

		public void Inserir()
		{
			// Without an injected accessor, a new one is built from the default Conexao value.
			clsAcessoDados objAcessoDados = (this.acessoDados == null) ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : this.acessoDados;

			try
			{
				objAcessoDados.IniciarTransacao();

				if (this.AntesDeInserir != null)
				{
					this.AntesDeInserir(objAcessoDados, this);
				}

				// Clearing after AntesDeInserir drops any parameters a handler left behind, so
				// only the insert's own parameters reach pi_Tipo_cargo.
				objAcessoDados.Parametros.Clear();
				// Output-only: the procedure assigns the key, which is why no TpCargo value is
				// sent.
				objAcessoDados._ixvivexAddParametro("@tp_cargo", SqlDbType.Int, ParameterDirection.Output); objAcessoDados.Parametros["@tp_cargo"].Size = 4;
				objAcessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
				objAcessoDados._ixvivexAddParametro("@nm_tipocargo", SqlDbType.VarChar, this.nmTipocargo);
				objAcessoDados._ixvivexAddParametro("@tp_regime", SqlDbType.Char, this.tpRegime);
				objAcessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);
				objAcessoDados._ixvivexExecProcedure("dbo.pi_Tipo_cargo");

				// Converted through its string form; a DBNull output gives "", which makes
				// Convert.ToInt32 throw into the catch below.
				this.tpCargo = Convert.ToInt32((objAcessoDados.Parametros["@tp_cargo"]).Value.ToString());

				if (this.DepoisDeInserir != null)
				{
					this.DepoisDeInserir(objAcessoDados, this);
				}

				objAcessoDados.FinalizarTransacao();
				// Logged only after FinalizarTransacao returns, so a failed insert writes no log
				// entry.
				GravarLogEvento(Evento.Insert);
			}
			catch (Exception Erro)
			{
				// Only the message is kept; the original exception type, inner exception and stack
				// trace are not attached.
				throw new Exception(Erro.Message);
			}
			finally
			{
				objAcessoDados.FecharConexao();
			}
		}

		public void Inserir(List<TipoCargo> ListTipoCargo, Hashtable keysExclusao)
		{
			clsAcessoDados objAcessoDados = (this.acessoDados == null) ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : this.acessoDados;

			try
			{
				objAcessoDados.IniciarTransacao();

				// Rows matching keysExclusao are deleted first, each key becoming a parameter
				// named "@" plus the key, e.g. sg_uf becomes @sg_uf with its value as a string; an
				// empty table skips the delete.
				if (keysExclusao.Count > 0)
				{
					foreach (object key in keysExclusao.Keys)
						objAcessoDados._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());

					objAcessoDados._ixvivexExecProcedure("dbo.pe_Tipo_cargo");
				}

				// The first Clear also discards the delete parameters; the insert events are not
				// raised in this loop.
				for (int i = 0; i < ListTipoCargo.Count; i++)
				{
					objAcessoDados.Parametros.Clear();
					this.sgUf = ListTipoCargo[i].SgUf;
					this.nmTipocargo = ListTipoCargo[i].NmTipocargo;
					objAcessoDados._ixvivexAddParametro("@tp_cargo", SqlDbType.Int, ParameterDirection.Output); objAcessoDados.Parametros["@tp_cargo"].Size = 4;
					this.tpRegime = ListTipoCargo[i].TpRegime;
					this.dtDesativacao = ListTipoCargo[i].DtDesativacao;
					objAcessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
					objAcessoDados._ixvivexAddParametro("@nm_tipocargo", SqlDbType.VarChar, this.nmTipocargo);
					objAcessoDados._ixvivexAddParametro("@tp_regime", SqlDbType.Char, this.tpRegime);
					objAcessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);
					objAcessoDados._ixvivexExecProcedure("dbo.pi_Tipo_cargo");

					this.tpCargo = Convert.ToInt32((objAcessoDados.Parametros["@tp_cargo"]).Value.ToString());

					// Logged per row before FinalizarTransacao, so entries for earlier rows are
					// written even if a later row fails.
					GravarLogEvento(Evento.Insert);
				}

				// Reached only when every delete and insert succeeded; with an empty list and
				// table, nothing runs between start and finish.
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
				// Runs without IniciarTransacao, Parametros.Clear or FecharConexao, and uses the
				// parameterless constructor; tp_cargo goes in as input so pa_Tipo_cargo can find
				// the row by both keys.
				clsAcessoDados objAcessoDados = (this.acessoDados == null) ? new clsAcessoDados() : this.acessoDados;
				objAcessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
				objAcessoDados._ixvivexAddParametro("@tp_cargo", SqlDbType.Int, this.tpCargo);
				objAcessoDados._ixvivexAddParametro("@nm_tipocargo", SqlDbType.VarChar, this.nmTipocargo);
				objAcessoDados._ixvivexAddParametro("@tp_regime", SqlDbType.Char, this.tpRegime);
				objAcessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);
				objAcessoDados._ixvivexExecProcedure("dbo.pa_Tipo_cargo");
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
				// Only the two key fields are sent to pe_Tipo_cargo.
				clsAcessoDados objAcessoDados = (this.acessoDados == null) ? new clsAcessoDados() : this.acessoDados;
				objAcessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
				objAcessoDados._ixvivexAddParametro("@tp_cargo", SqlDbType.Int, this.tpCargo);
				objAcessoDados._ixvivexExecProcedure("dbo.pe_Tipo_cargo");
				GravarLogEvento(Evento.Delete);
			}
			catch (Exception Erro)
			{
				throw new Exception(Erro.Message);
			}
		}

		public void Excluir(List<TipoCargo> ListTipoCargo)
		{
			clsAcessoDados objAcessoDados = (this.acessoDados == null) ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : this.acessoDados;

			try
			{
				objAcessoDados.IniciarTransacao();

				// Each item's keys are copied into this instance before its delete, so SgUf and
				// TpCargo end up holding the last item's keys.
				for (int i = 0; i < ListTipoCargo.Count; i++)
				{
					objAcessoDados.Parametros.Clear();
					this.sgUf = ListTipoCargo[i].SgUf;
					this.tpCargo = ListTipoCargo[i].TpCargo;
					objAcessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
					objAcessoDados._ixvivexAddParametro("@tp_cargo", SqlDbType.Int, this.tpCargo);
					objAcessoDados._ixvivexExecProcedure("dbo.pe_Tipo_cargo");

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
			// An empty table returns false without touching the database; there is no try/catch,
			// so errors reach the caller unwrapped.
			if (keys.Count > 0)
			{
				clsAcessoDados objAcessoDados = new clsAcessoDados();
				foreach (object key in keys.Keys)
					objAcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				// The procedure's return value is bound as a bit, and the result is true only when
				// it renders as "1".
				objAcessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
				objAcessoDados._ixvivexExecProcedure("dbo.pc_Tipo_cargo_Existe");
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
				return objAcessoDados._ixvivexGetDataTable("dbo.pc_Tipo_cargo");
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
				// Extra filters are added beside @busca as "@" plus the key, with string values,
				// on the same pc_Tipo_cargo call as the single-argument overload.
				foreach (object key in keys.Keys)
					objAcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				return objAcessoDados._ixvivexGetDataTable("dbo.pc_Tipo_cargo");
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
				// The open SqlDataReader is handed to the caller, who must read and close it.
				return objAcessoDados._ixvivexGetDataReader("dbo.pc_Tipo_cargo");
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
				return objAcessoDados._ixvivexGetDataReader("dbo.pc_Tipo_cargo");
			}
			catch (Exception Erro)
			{
				throw new Exception(Erro.Message);
			}
		}

		public static DataTable ConsultarCompleto(string busca, Hashtable keys)
		{

			try
			{
				clsAcessoDados objAcessoDados = new clsAcessoDados();
				objAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach (object key in keys.Keys)
					objAcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				// Takes the same parameters as Consultar(busca, keys) but calls pd_ConsTipoCargo.
				return objAcessoDados._ixvivexGetDataTable("dbo.pd_ConsTipoCargo");
			}
			catch (Exception Erro)
			{
				throw new Exception(Erro.Message);
			}
		}
	}
}
