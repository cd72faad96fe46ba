/*
 * Maps one unit-of-measure record (name, abbreviation and divisible flag, keyed by SqUnidade) to
 * SQL Server stored procedures through clsAcessoDados. Instance methods insert, update and delete
 * the current object or a list of them. Static methods check existence and run searches. Each
 * instance method uses the AcessoDados object if one is set, or creates its own. The batch methods
 * copy each list item into this object's own fields before sending them, so afterwards the
 * instance holds the last item's values.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using System.Data.SqlClient;
using _ixvivex.Dados;
using System.Data;
using _ixvivex.Dominus;


namespace _ixvivex.ContabilisBusinessRules
{
	public class UnidadeMedida
	{
		/// <summary>
		/// Handlers receive the data access object after its transaction has started, so any
		/// commands they run share that transaction with the insert.
		/// </summary>
		public delegate void AntesDeInserirEventHandler(clsAcessoDados D, UnidadeMedida u);
		public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, UnidadeMedida u);

	
		private int sqUnidade;
		private string nmUnidade = null;
		private string sgUnidade = null;
		private bool flDivisivel;

		public event AntesDeInserirEventHandler AntesDeInserir;
		public event DepoisDeInserirEventHandler DepoisDeInserir;

		private string[] keysName = new string[] { "sq_unidade" };
		/// <summary>
		/// Inserir and both batch methods close this object's connection in their finally block,
		/// even when the caller supplied it.
		/// </summary>
		private clsAcessoDados acessoDados = null;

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
		public int SqUnidade
		{
			set
			{
				sqUnidade = value;
			}
			get
			{
				return sqUnidade;
			}
		}
		public string NmUnidade
		{
			set
			{
				// Null or empty input is stored as null, and anything else is trimmed. For
				// example, "  Quilo " becomes "Quilo", but "   " becomes "" rather than null,
				// since it is not empty before trimming.
				this.nmUnidade = string.IsNullOrEmpty(value) ? null : value.Trim();
			}
			get
			{
				return nmUnidade;
			}
		}
		public string SgUnidade
		{
			set
			{
				this.sgUnidade = string.IsNullOrEmpty(value) ? null : value.Trim();
			}
			get
			{
				return sgUnidade;
			}
		}
		public bool FlDivisivel
		{
			set
			{
				flDivisivel = value;
			}
			get
			{
				return flDivisivel;
			}
		}

		private void GravarLogEvento(Evento evento)
		{
			Log log = new Log(this);
			log.Gravar(evento);
		}

		public void Inserir()
		{
			clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
			try
			{
				D.IniciarTransacao();
				if (this.AntesDeInserir != null)
					this.AntesDeInserir(D, this);
				// Clearing here drops any parameters a handler or an earlier call left behind, so
				// the procedure gets only the four below.
				D.Parametros.Clear();
				// Output parameter through which pi_Unidade_medida returns the generated key; its
				// size of 4 matches the width of an Int.
				D._ixvivexAddParametro("@sq_unidade", SqlDbType.Int, ParameterDirection.Output);
				D.Parametros["@sq_unidade"].Size = 4;
				D._ixvivexAddParametro("@nm_unidade", SqlDbType.VarChar, this.nmUnidade);
				D._ixvivexAddParametro("@sg_unidade", SqlDbType.VarChar, this.sgUnidade);
				D._ixvivexAddParametro("@fl_divisivel", SqlDbType.Bit, this.flDivisivel);
				D._ixvivexExecProcedure("dbo.pi_Unidade_medida");
				// The key is read back before DepoisDeInserir runs, so that handler already sees
				// the new SqUnidade.
				this.sqUnidade = Convert.ToInt32(D.Parametros["@sq_unidade"].Value.ToString());
				if (this.DepoisDeInserir != null)
					this.DepoisDeInserir(D, this);
				// The commit comes before logging, so if the commit throws, no insert event is
				// logged.
				D.FinalizarTransacao();
				GravarLogEvento(Evento.Insert);
			}
			catch (Exception e)
			{
				// Callers receive a plain Exception that carries only the original message.
				throw new Exception(e.Message);
			}
			finally
			{
				D.FecharConexao();
			}
		}
		public void Inserir(List<UnidadeMedida> ListUnidadeMedida, Hashtable keysExclusao)
		{
			clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
			try
			{
				D.IniciarTransacao();
				// Each hashtable entry becomes a string parameter named "@" plus its key, and the
				// delete runs once before any inserts. An empty hashtable skips the delete
				// entirely.
				if (keysExclusao.Count > 0)
				{
					foreach (object key in keysExclusao.Keys)
						D._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
					D._ixvivexExecProcedure("dbo.pe_Unidade_medida");
				}
				for (int i = 0; i < ListUnidadeMedida.Count; i++)
				{
					D.Parametros.Clear();
					// Unlike the single Inserir, this loop reads no generated key back and raises
					// no events.
					this.nmUnidade = ListUnidadeMedida[i].NmUnidade;
					this.sgUnidade = ListUnidadeMedida[i].SgUnidade;
					this.flDivisivel = ListUnidadeMedida[i].FlDivisivel;
					D._ixvivexAddParametro("@nm_unidade", SqlDbType.VarChar, this.nmUnidade);
					D._ixvivexAddParametro("@sg_unidade", SqlDbType.VarChar, this.sgUnidade);
					D._ixvivexAddParametro("@fl_divisivel", SqlDbType.Bit, this.flDivisivel);
					D._ixvivexExecProcedure("dbo.pi_Unidade_medida");
					// Each item is logged inside the loop, before the whole batch commits.
					GravarLogEvento(Evento.Insert);
				}
				D.FinalizarTransacao();
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
			finally
			{
				D.FecharConexao();
			}
		}
		public void Atualizar()
		{
			try
			{
				// This method starts no transaction, closes no connection, and does not clear
				// parameters left on a supplied AcessoDados.
				clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
				
				D._ixvivexAddParametro("@sq_unidade", SqlDbType.Int, this.sqUnidade); 
				D._ixvivexAddParametro("@nm_unidade", SqlDbType.VarChar, this.nmUnidade); 
				D._ixvivexAddParametro("@sg_unidade", SqlDbType.VarChar, this.sgUnidade); 
				D._ixvivexAddParametro("@fl_divisivel", SqlDbType.Bit, this.flDivisivel); 
				D._ixvivexExecProcedure("dbo.pa_Unidade_medida");
				GravarLogEvento(Evento.Update);
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}
		public void Excluir()
		{		
			try
			{
				// Like Atualizar, this runs with no transaction and adds to whatever parameters
				// the data access object already holds.
				clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
				D._ixvivexAddParametro("@sq_unidade", SqlDbType.Int, this.sqUnidade); 
				D._ixvivexExecProcedure("dbo.pe_Unidade_medida");
				GravarLogEvento(Evento.Delete);
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}
		public void Excluir(List<UnidadeMedida> ListUnidadeMedida)
		{
			clsAcessoDados D =  acessoDados != null ? acessoDados : new clsAcessoDados();				
			try
			{
				D.IniciarTransacao();
				for (int i = 0; i < ListUnidadeMedida.Count; i++)
				{	D.Parametros.Clear();
					// Only the key of each item is used; this overwrites the instance's own
					// SqUnidade on each pass.
					this.sqUnidade = ListUnidadeMedida[i].SqUnidade;
					D._ixvivexAddParametro("@sq_unidade", SqlDbType.Int, this.sqUnidade); 
					D._ixvivexExecProcedure("dbo.pe_Unidade_medida");
					GravarLogEvento(Evento.Delete);
				}
				D.FinalizarTransacao();
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
			finally
			{
				D.FecharConexao();
			}
		}
		public static bool Existe(Hashtable keys)
		{
			bool existe = false;
			// An empty hashtable returns false without querying the database.
			if (keys.Count > 0)
			{
				clsAcessoDados D = new clsAcessoDados();
				foreach (object key in keys.Keys)
					D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				// The procedure's return value decides the result: only the text "1" counts as
				// existing.
				D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pc_Unidade_medida_Existe");
				existe = D.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
			}
			return existe;
		}
		public static DataTable Consultar(String busca)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				// Sends the search text as @busca and returns the rows as a DataTable.
				return D._ixvivexGetDataTable("dbo.pc_Unidade_medida");
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}
		public static DataTable Consultar(String busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				// Each key adds one extra string filter named "@" plus the key, alongside @busca.
				foreach (object key in keys.Keys)
					D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				return D._ixvivexGetDataTable("dbo.pc_Unidade_medida");
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}
		public static SqlDataReader ConsultarReader(String busca)
		{
			try
			{
				clsAcessoDados D =  new clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				// Runs the same search as Consultar(busca), but returns a SqlDataReader instead of
				// a DataTable.
				return D._ixvivexGetDataReader("dbo.pc_Unidade_medida");
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}
		public static SqlDataReader ConsultarReader(String busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados D =  new clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				// Extra filters are built the same way as in Consultar(busca, keys).
				foreach (object key in keys.Keys)
					D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				return D._ixvivexGetDataReader("dbo.pc_Unidade_medida");
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}
	}
}
