/*
 * Reads and writes transfer rows identified by six key fields through stored procedures, sending
 * each property as a named parameter via clsAcessoDados. Single insert, batch insert and batch
 * delete run inside a transaction on a data access object that is either the one assigned to
 * AcessoDados or a new one, and close its connection when done. Update, single delete and the
 * static queries run without a transaction. The batch methods copy each list item into this
 * instance's own fields before sending them, so the instance ends up holding the last item's
 * values. Query methods turn Hashtable entries into extra parameters by putting "@" before each
 * key.
 */
using System;
using System.Collections.Generic;
using _ixvivex.Dados;
using System.Data.SqlClient;
using System.Data;
using _ixvivex.Dominus;
using System.Collections;
namespace _ixvivex.ContabilisBusinessRules
{
	public class RepasseConvenio
	{
		// classes de acesso a dados 
		private string[] keysName ={ "nu_cnpj", "dt_ano", "tp_convenio", "sg_uf", "sq_convenio", "sq_repasse" };
		/// <summary>
		/// When null, each instance method builds its own data access object. When set, that object
		/// is used instead, so its transaction and parameter collection are shared with the caller.
		/// The batch methods and single insert close its connection in their finally blocks.
		/// </summary>
		private clsAcessoDados acessoDados = null;
		private string nuCnpj = null;
		private string dtAno = null;
		private string tpConvenio = null;
		private string sgUf = null;
		private int sqConvenio = 0;
		private int sqRepasse = 0;
		private DateTime? dtRepasse = null;
		private double? vlRepasse = null;
		private string dsRepasse = null;
		private string dtAnomes = null;
		public delegate void AntesDeInserirEventHandler(clsAcessoDados D, RepasseConvenio r);
		public event AntesDeInserirEventHandler AntesDeInserir;
		public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, RepasseConvenio r);
		public event DepoisDeInserirEventHandler DepoisDeInserir;

		public clsAcessoDados AcessoDados
		{
			get { return this.acessoDados; }
			set { this.acessoDados = value; }
		}
		[PrimaryKey]
		public string NuCnpj
		{
			get { return this.nuCnpj; }
			// Null or empty becomes null, and anything else is trimmed: "  BA " is stored as "BA".
			// A whitespace-only value such as "   " is not empty, so it passes the check and is
			// stored as "" rather than null.
			set { this.nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
		}
		[PrimaryKey]
		public string DtAno
		{
			get { return this.dtAno; }
			set { this.dtAno = string.IsNullOrEmpty(value) ? null : value.Trim(); }
		}
		[PrimaryKey]
		public string TpConvenio
		{
			get { return this.tpConvenio; }
			set { this.tpConvenio = string.IsNullOrEmpty(value) ? null : value.Trim(); }
		}
		[PrimaryKey]
		public string SgUf
		{
			get { return this.sgUf; }
			set { this.sgUf = string.IsNullOrEmpty(value) ? null : value.Trim(); }
		}
		[PrimaryKey]
		public int SqConvenio
		{
			get { return this.sqConvenio; }
			set { this.sqConvenio = value; }
		}
		[PrimaryKey]
		public int SqRepasse
		{
			get { return this.sqRepasse; }
			set { this.sqRepasse = value; }
		}
		public DateTime? DtRepasse
		{
			get { return this.dtRepasse; }
			set { this.dtRepasse = value; }
		}
		public double? VlRepasse
		{
			get { return this.vlRepasse; }
			set { this.vlRepasse = value; }
		}
		public string DsRepasse
		{
			get { return this.dsRepasse; }
			set { this.dsRepasse = string.IsNullOrEmpty(value) ? null : value.Trim(); }
		}
		public string DtAnomes
		{
			get { return this.dtAnomes; }
			set { this.dtAnomes = string.IsNullOrEmpty(value) ? null : value.Trim(); }
		}
		/// <summary>
		/// The log is built from this instance, so it records whatever field values the instance
		/// holds at that moment. In the batch loops, that is the item just copied in.
		/// </summary>
		private void GravarLogEvento(Evento evento)
		{
			Log log = new Log(this);
			log.Gravar(evento);
		}
		public void Inserir()
		{
			// The connection is opened with default(clsAcessoDados.Conexao), while Atualizar and
			// Excluir() use the parameterless constructor.
			var acessoDados = this.acessoDados == null ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : this.acessoDados;
			try
			{
				// The transaction starts before AntesDeInserir so a handler can do its own work on
				// the passed data access object inside the same transaction.
				acessoDados.IniciarTransacao();

				if (AntesDeInserir != null)
					AntesDeInserir(acessoDados, this);

				// Clearing here drops any parameters a handler, or an earlier call on a shared
				// object, left in the collection, so only the insert's parameters reach the
				// procedure.
				acessoDados.Parametros.Clear();
				// The procedure fills this output parameter with the new sequence number; Size 4
				// matches an int.
				acessoDados._ixvivexAddParametro("@sq_repasse", System.Data.SqlDbType.Int, ParameterDirection.Output);
				acessoDados.Parametros["@sq_repasse"].Size = 4;
				acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				acessoDados._ixvivexAddParametro("@tp_convenio", SqlDbType.VarChar, tpConvenio);
				acessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
				acessoDados._ixvivexAddParametro("@sq_convenio", SqlDbType.Int, sqConvenio);
				acessoDados._ixvivexAddParametro("@dt_repasse", SqlDbType.DateTime, dtRepasse);
				acessoDados._ixvivexAddParametro("@vl_repasse", SqlDbType.Float, vlRepasse);
				acessoDados._ixvivexAddParametro("@ds_repasse", SqlDbType.VarChar, dsRepasse);
				acessoDados._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
				acessoDados._ixvivexExecProcedure("dbo.pi_Repasse_convenio");

				// The generated key is stored before DepoisDeInserir runs, so handlers see the new
				// SqRepasse. The value is read through ToString, so a DBNull output becomes ""
				// before conversion.
				this.sqRepasse = Convert.ToInt32(acessoDados.Parametros["@sq_repasse"].Value.ToString());
				if (DepoisDeInserir != null)
					DepoisDeInserir(acessoDados, this);

				// The commit comes before logging. If writing the log throws, the row is already
				// committed and the caller still receives an exception.
				acessoDados.FinalizarTransacao();
				this.GravarLogEvento(Evento.Insercao);
			}
			catch (Exception erro)
			{
				// Only the message is kept, so callers get a plain Exception without the original
				// type or stack trace.
				throw new Exception(erro.Message);
			}
			finally
			{
				acessoDados.FecharConexao();
			}
		}

		/// <summary>
		/// Inserir em Lote, antes excluindo a chave passada na collection "keysExclusao"
		/// </summary>
		/// <param name="ListRepasseConvenio">List com os registros a serem gravados. As chaves devem ser gravadas dentro da list. Exemplo: nuCnpj = "0001"; dtAno = "2010"; sqConvenio ="10"; sgUf = "BA"; .... ; this.ListRepasse.Add(this.repasse);</param>
		/// <param name="keysExclusao">Chaves para exclusao antes de inserir a list nova. Exemplo: keysExclusao.Add("@nu_cnpj", "0001"); keysExclusao.Add("@dt_ano", "2010");</param>
		public void Inserir(List<RepasseConvenio> ListRepasseConvenio, Hashtable keysExclusao)
		{
			var acessoDados = this.acessoDados == null ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : this.acessoDados;
			try
			{
				acessoDados.IniciarTransacao();

				// With an empty Hashtable no delete runs and the list is simply inserted. Each key
				// gets "@" put in front, so key "dt_ano" becomes parameter "@dt_ano", and every
				// value is sent as its ToString text.
				if (keysExclusao.Count > 0)
				{
					foreach (var item in keysExclusao.Keys)
					{
						acessoDados._ixvivexAddParametro("@" + item.ToString(), keysExclusao[item].ToString());
					}
					// The delete procedure used by Excluir is called with only the given keys.
					// This lets one call clear a whole group of rows, such as every row for one
					// CNPJ and year, before the new list is written.
					acessoDados._ixvivexExecProcedure("dbo.pe_Repasse_convenio");
				}

				for (int i = 0; i < ListRepasseConvenio.Count; i++)
				{
					// Clearing on each pass removes the delete keys and the previous item's
					// parameters; without it the names would repeat.
					acessoDados.Parametros.Clear();

					// SqRepasse is neither copied nor added as an output parameter here, so
					// generated sequence numbers are not read back. AntesDeInserir and
					// DepoisDeInserir are also not raised in this loop.
					this.nuCnpj = ListRepasseConvenio[i].NuCnpj;
					this.dtAno = ListRepasseConvenio[i].DtAno;
					this.tpConvenio = ListRepasseConvenio[i].TpConvenio;
					this.sgUf = ListRepasseConvenio[i].SgUf;
					this.sqConvenio = ListRepasseConvenio[i].SqConvenio;
					this.dtRepasse = ListRepasseConvenio[i].DtRepasse;
					this.vlRepasse = ListRepasseConvenio[i].VlRepasse;
					this.dsRepasse = ListRepasseConvenio[i].DsRepasse;
					this.dtAnomes = ListRepasseConvenio[i].DtAnomes;

					acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
					acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
					acessoDados._ixvivexAddParametro("@tp_convenio", SqlDbType.VarChar, tpConvenio);
					acessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
					acessoDados._ixvivexAddParametro("@sq_convenio", SqlDbType.Int, sqConvenio);
					acessoDados._ixvivexAddParametro("@dt_repasse", SqlDbType.DateTime, dtRepasse);
					acessoDados._ixvivexAddParametro("@vl_repasse", SqlDbType.Float, vlRepasse);
					acessoDados._ixvivexAddParametro("@ds_repasse", SqlDbType.VarChar, dsRepasse);
					acessoDados._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
					acessoDados._ixvivexExecProcedure("dbo.pi_Repasse_convenio");

					// One log entry is written per item, inside the open transaction and before
					// the commit.
					this.GravarLogEvento(Evento.Insercao);
				}
				// The commit happens only after every item is inserted. An exception on any item
				// jumps to the catch, so the commit is never reached.
				acessoDados.FinalizarTransacao();
			}
			catch (Exception erro)
			{
				throw new Exception(erro.Message);
			}
			finally
			{
				acessoDados.FecharConexao();
			}
		}

		/// <summary>
		/// Runs without a transaction and without clearing parameters, so parameters are appended
		/// to whatever collection a caller-supplied object already holds. All six key fields,
		/// including SqRepasse, identify the row to change.
		/// </summary>
		public void Atualizar()
		{
			try
			{
				var acessoDados = this.acessoDados == null ? new clsAcessoDados() : this.acessoDados;
				acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				acessoDados._ixvivexAddParametro("@tp_convenio", SqlDbType.VarChar, tpConvenio);
				acessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
				acessoDados._ixvivexAddParametro("@sq_convenio", SqlDbType.Int, sqConvenio);
				acessoDados._ixvivexAddParametro("@sq_repasse", SqlDbType.Int, sqRepasse);
				acessoDados._ixvivexAddParametro("@dt_repasse", SqlDbType.DateTime, dtRepasse);
				acessoDados._ixvivexAddParametro("@vl_repasse", SqlDbType.Float, vlRepasse);
				acessoDados._ixvivexAddParametro("@ds_repasse", SqlDbType.VarChar, dsRepasse);
				acessoDados._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
				acessoDados._ixvivexExecProcedure("dbo.pa_Repasse_convenio");
				this.GravarLogEvento(Evento.Alteracao);
			}
			catch (Exception erro)
			{
				throw new Exception(erro.Message);
			}
		}
		/// <summary>
		/// Sends only the six key fields, so the row to delete must have SqRepasse set, for example
		/// from an earlier Inserir.
		/// </summary>
		public void Excluir()
		{
			try
			{
				var acessoDados = this.acessoDados == null ? new clsAcessoDados() : this.acessoDados;
				acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				acessoDados._ixvivexAddParametro("@tp_convenio", SqlDbType.VarChar, tpConvenio);
				acessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
				acessoDados._ixvivexAddParametro("@sq_convenio", SqlDbType.Int, sqConvenio);
				acessoDados._ixvivexAddParametro("@sq_repasse", SqlDbType.Int, sqRepasse);
				acessoDados._ixvivexExecProcedure("dbo.pe_Repasse_convenio");
				this.GravarLogEvento(Evento.Exclusao);
			}
			catch (Exception erro)
			{
				throw new Exception(erro.Message);
			}
		}
		/// <summary>
		/// Each item's six keys are copied into this instance and deleted one by one under a single
		/// transaction. One failure leaves the commit unreached, and an empty list commits without
		/// deleting anything.
		/// </summary>
		public void Excluir(List<RepasseConvenio> ListRepasseConvenio)
		{
			var acessoDados = this.acessoDados == null ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : this.acessoDados;
			try
			{
				acessoDados.IniciarTransacao();

				for (int i = 0; i < ListRepasseConvenio.Count; i++)
				{
					acessoDados.Parametros.Clear();

					this.nuCnpj = ListRepasseConvenio[i].NuCnpj;
					this.dtAno = ListRepasseConvenio[i].DtAno;
					this.tpConvenio = ListRepasseConvenio[i].TpConvenio;
					this.sgUf = ListRepasseConvenio[i].SgUf;
					this.sqConvenio = ListRepasseConvenio[i].SqConvenio;
					this.sqRepasse = ListRepasseConvenio[i].SqRepasse;

					acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
					acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
					acessoDados._ixvivexAddParametro("@tp_convenio", SqlDbType.VarChar, tpConvenio);
					acessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
					acessoDados._ixvivexAddParametro("@sq_convenio", SqlDbType.Int, sqConvenio);
					acessoDados._ixvivexAddParametro("@sq_repasse", SqlDbType.Int, sqRepasse);
					acessoDados._ixvivexExecProcedure("dbo.pe_Repasse_convenio");

					this.GravarLogEvento(Evento.Exclusao);
				}
				acessoDados.FinalizarTransacao();
			}
			catch (Exception erro)
			{
				throw new Exception(erro.Message);
			}
			finally
			{
				acessoDados.FecharConexao();
			}
		}

		public static bool Existe(Hashtable keys)
		{
			bool retorno = false;
			// An empty Hashtable returns false without contacting the database.
			if (keys.Count > 0)
			{
				var acessoDados = new clsAcessoDados();
				foreach (var item in keys.Keys)
				{
					acessoDados._ixvivexAddParametro("@" + item.ToString(), keys[item].ToString());
				}
				acessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
				acessoDados._ixvivexExecProcedure("dbo.pc_Repasse_convenio_Existe");
				// The procedure's return value is read as a bit and compared as text, so only "1"
				// gives true.
				retorno = acessoDados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
			}
			return retorno;
		}
		public static DataTable Consultar(string busca)
		{
			try
			{
				var acessoDados = new clsAcessoDados();
				acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return acessoDados._ixvivexGetDataTable("dbo.pc_Repasse_convenio");
			}
			catch (Exception erro)
			{
				throw new Exception(erro.Message);
			}
		}
		public static DataTable Consultar(string busca, Hashtable keys)
		{
			try
			{
				var acessoDados = new clsAcessoDados();
				acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach (var item in keys.Keys)
				{
					acessoDados._ixvivexAddParametro("@" + item.ToString(), keys[item].ToString());
				}
				return acessoDados._ixvivexGetDataTable("dbo.pc_Repasse_convenio");
			}
			catch (Exception erro)
			{
				throw new Exception(erro.Message);
			}
		}
		/// <summary>
		/// The reader is returned exactly as the data access object produces it. The try covers
		/// only running the procedure, not later reads by the caller.
		/// </summary>
		public static SqlDataReader ConsultarReader(string busca)
		{
			try
			{
				var acessoDados = new clsAcessoDados();
				acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return acessoDados._ixvivexGetDataReader("dbo.pc_Repasse_convenio");
			}
			catch (Exception erro)
			{
				throw new Exception(erro.Message);
			}
		}
		public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
		{
			try
			{
				var acessoDados = new clsAcessoDados();
				acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach (var item in keys.Keys)
				{
					acessoDados._ixvivexAddParametro("@" + item.ToString(), keys[item].ToString());
				}
				return acessoDados._ixvivexGetDataReader("dbo.pc_Repasse_convenio");
			}
			catch (Exception erro)
			{
				throw new Exception(erro.Message);
			}
		}
		/// <summary>
		/// Takes the same parameters as Consultar(string, Hashtable) but calls the procedure
		/// pd_ObterRepasseConvenio instead.
		/// </summary>
		public static DataTable ConsultarCompleto(string busca, Hashtable keys)
		{
			try
			{
				var acessoDados = new clsAcessoDados();
				acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach (var item in keys.Keys)
				{
					acessoDados._ixvivexAddParametro("@" + item.ToString(), keys[item].ToString());
				}
				return acessoDados._ixvivexGetDataTable("dbo.pd_ObterRepasseConvenio");
			}
			catch (Exception erro)
			{
				throw new Exception(erro.Message);
			}
		}
	}
}
