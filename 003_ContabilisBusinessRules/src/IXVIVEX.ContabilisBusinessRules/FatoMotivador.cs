/*
 * Stores and queries fato motivador records (name, CNPJ, day count) through stored procedures run
 * by clsAcessoDados. Instance methods copy this object's fields into named SQL parameters, call
 * the insert, update or delete procedure, then write a Log entry. Static methods build parameters
 * from a search string and an optional Hashtable of column-to-value pairs and return a DataTable,
 * SqlDataReader or existence flag. Insert and batch methods use AcessoDados when it is set, else a
 * new instance, wrap their calls between IniciarTransacao and FinalizarTransacao, and close the
 * connection in finally.
 */
using _ixvivex.Dados;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
	public class FatoMotivador
	{
		#region Metodos Privados
		/// <summary>
		/// Builds a Log bound to this instance and writes the given event kind; each write method
		/// calls it after its procedure call.
		/// </summary>
		private void GravarLogEvento(Evento evento)
		{
			Log log = new Log(this);
			log.Gravar(evento);
		}
		#endregion
		#region Eventos
		/// <summary>
		/// Raised by the single-row Inserir after IniciarTransacao; any parameters a handler leaves
		/// behind are cleared before the insert adds its own.
		/// </summary>
		public delegate void AntesDeInserirEventHandler(clsAcessoDados D, FatoMotivador f);
		public event AntesDeInserirEventHandler AntesDeInserir;

		/// <summary>
		/// Raised after the new key is copied into SqFatomotivador and before FinalizarTransacao,
		/// so handlers see the generated key.
		/// </summary>
		public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, FatoMotivador f);
		public event DepoisDeInserirEventHandler DepoisDeInserir;
		#endregion
		#region Propriedades

		
		/// <summary>
		/// When null, each write method creates its own clsAcessoDados; set it to run the calls on
		/// a caller-supplied instance.
		/// </summary>
		private clsAcessoDados acessoDados = null;
		public clsAcessoDados AcessoDados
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

        private string[] keysName = { "sq_fatoMotivador", "nu_cnpj" };
		private int sqFatomotivador;
		/// <summary>
		/// Marked as key together with NuCnpj; single-row Inserir fills it from the procedure's
		/// output parameter.
		/// </summary>
		[PrimaryKey]
		public int SqFatomotivador
		{
			get
			{
				return this.sqFatomotivador;
			}
			set
			{
				this.sqFatomotivador = value;
			}
		}

		private string nmFatomotivador = null;
		public string NmFatomotivador
		{
			get
			{
				return this.nmFatomotivador;
			}
			set
			{
				// Null or empty input is stored as null, anything else trimmed, e.g. "  ABC "
				// becomes "ABC".
				this.nmFatomotivador = string.IsNullOrEmpty(value) ? null : value.Trim();
			}
		}

		private string nuCnpj = null;
		[PrimaryKey]
		public string NuCnpj
		{
			get
			{
				return this.nuCnpj;
			}
			set
			{
				// Same normalisation as the name: "" becomes null and surrounding spaces are
				// removed.
				this.nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim();
			}
		}

		private int qtDias;
		public int QtDias
		{
			get
			{
				return this.qtDias;
			}
			set
			{
				this.qtDias = value;
			}
		}


		#endregion
		#region Metodos Publicos

		public void Inserir()
		{
			// Uses the injected instance when present, otherwise a new one built with the default
			// Conexao value.
			clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
		
			try
			{
				acessoDados.IniciarTransacao();
				if (AntesDeInserir != null)
					AntesDeInserir(acessoDados, this);
				acessoDados.Parametros.Clear();
			// Output parameter of two bytes, matching SmallInt, that receives the key generated by
			// the procedure.
			acessoDados._ixvivexAddParametro("@sq_fatomotivador", SqlDbType.SmallInt, ParameterDirection.Output);
			acessoDados.Parametros["@sq_fatomotivador"].Size = 2;

			acessoDados._ixvivexAddParametro("@nm_fatomotivador", SqlDbType.VarChar , this.nmFatomotivador);
			acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar , this.nuCnpj);
			acessoDados._ixvivexAddParametro("@qt_dias", SqlDbType.SmallInt , this.qtDias);

			acessoDados._ixvivexExecProcedure("dbo.pi_Fato_motivador");
			// Copies the generated key back so DepoisDeInserir handlers and the caller can read
			// it.
			this.sqFatomotivador = Convert.ToInt32(acessoDados.Parametros["@sq_fatomotivador"].Value.ToString());
			
				if(DepoisDeInserir != null) 
					DepoisDeInserir(acessoDados, this);
				acessoDados.FinalizarTransacao();
				
				// Written only after FinalizarTransacao returns, so an earlier failure skips the
				// log entry.
				this.GravarLogEvento(Evento.Insercao);
			}
			catch (Exception e)
			{
				// Callers receive a plain Exception that carries the original message.
				throw new Exception(e.Message);
			}
			finally
			{
				acessoDados.FecharConexao();
			}
		}


		/// <summary>
		/// Optionally deletes first through pe_Fato_motivador using keysExclusao, then inserts each
		/// list item; afterwards this object's name, CNPJ and day fields hold the last item's
		/// values.
		/// </summary>
		public void Inserir(List<FatoMotivador> ListFatoMotivador, Hashtable keysExclusao)
		{
			clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));

			try
			{
				acessoDados.IniciarTransacao();
				if (keysExclusao.Count > 0)
				{
					foreach (string key in keysExclusao.Keys)
					{
						// Each entry becomes an @-prefixed parameter, e.g. key nu_cnpj with value
						// 5 gives @nu_cnpj = "5".
						acessoDados._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
					}

					acessoDados._ixvivexExecProcedure("dbo.pe_Fato_motivador");
				}
				for (int i = 0; i < ListFatoMotivador.Count; i++)
				{
					// Clearing per item drops the exclusion parameters and the previous row's
					// values before the next insert.
					acessoDados.Parametros.Clear();

			this.nmFatomotivador = ListFatoMotivador[i].NmFatomotivador;
			acessoDados._ixvivexAddParametro("@nm_fatomotivador", SqlDbType.VarChar , this.nmFatomotivador);
			this.nuCnpj = ListFatoMotivador[i].NuCnpj;
			acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar , this.nuCnpj);
			this.qtDias = ListFatoMotivador[i].QtDias;
			acessoDados._ixvivexAddParametro("@qt_dias", SqlDbType.SmallInt , this.qtDias);

			acessoDados._ixvivexExecProcedure("dbo.pi_Fato_motivador");

					// One log entry per inserted row, written before FinalizarTransacao.
					this.GravarLogEvento(Evento.Insercao);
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


			public void Atualizar()
		{
			try
			{
				// Uses the parameterless constructor when nothing is injected; this method makes
				// no transaction or FecharConexao call.
				clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

			acessoDados._ixvivexAddParametro("@sq_fatomotivador", SqlDbType.SmallInt , this.sqFatomotivador);
			acessoDados._ixvivexAddParametro("@nm_fatomotivador", SqlDbType.VarChar , this.nmFatomotivador);
			acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar , this.nuCnpj);
			acessoDados._ixvivexAddParametro("@qt_dias", SqlDbType.SmallInt , this.qtDias);

			acessoDados._ixvivexExecProcedure("dbo.pa_Fato_motivador");
				
				this.GravarLogEvento(Evento.Alteracao);
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Deletes by SqFatomotivador and NuCnpj, the two properties marked as key.
		/// </summary>
		public void Excluir()
		{
			try
			{
				clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

			acessoDados._ixvivexAddParametro("@sq_fatomotivador", SqlDbType.SmallInt , this.sqFatomotivador);
		acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar , this.nuCnpj);

				acessoDados._ixvivexExecProcedure("dbo.pe_Fato_motivador");
				this.GravarLogEvento(Evento.Exclusao);
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Deletes each item by its key pair inside one IniciarTransacao/FinalizarTransacao
		/// bracket, copying the item's key and name into this object first.
		/// </summary>
		public void Excluir(List<FatoMotivador> ListFatoMotivador)
		{
			clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));

			try
			{
				acessoDados.IniciarTransacao();

				for (int i = 0; i < ListFatoMotivador.Count; i++)
				{
					acessoDados.Parametros.Clear();

					this.sqFatomotivador = ListFatoMotivador[i].SqFatomotivador;
					this.nmFatomotivador = ListFatoMotivador[i].NmFatomotivador;
					this.nuCnpj = ListFatoMotivador[i].NuCnpj;
		acessoDados._ixvivexAddParametro("@sq_fatomotivador", SqlDbType.SmallInt , this.sqFatomotivador);
		acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar , this.nuCnpj);

					acessoDados._ixvivexExecProcedure("dbo.pe_Fato_motivador");
					this.GravarLogEvento(Evento.Exclusao);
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

		/// <summary>
		/// Returns false without a database call when keys is empty; otherwise sends each entry as
		/// an @-prefixed parameter and is true only when the procedure's bit return value reads
		/// "1".
		/// </summary>
		public static bool Existe(Hashtable keys)
		{

			bool result = false;
			if (keys.Count > 0)
			{
				clsAcessoDados acessoDadosKeys = new clsAcessoDados();
				foreach (string key in keys.Keys)
				{
					acessoDadosKeys._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
				acessoDadosKeys._ixvivexAddParametro("ReturnValue", SqlDbType.Bit , ParameterDirection.ReturnValue);
				acessoDadosKeys._ixvivexExecProcedure("dbo.pc_Fato_motivador_Existe");
				result = acessoDadosKeys.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
			}
			return result;
		}

		/// <summary>
		/// Passes the search text to pc_Fato_motivador and returns the resulting table.
		/// </summary>
		public static DataTable Consultar(string busca)
		{
			try
			{
			clsAcessoDados acessoDados = new clsAcessoDados();

			acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar , busca);
			return acessoDados._ixvivexGetDataTable("dbo.pc_Fato_motivador");
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Same query with extra @-prefixed filter parameters from keys, each value sent as a
		/// string.
		/// </summary>
		public static DataTable Consultar(string busca, Hashtable keys)
		{
			try
			{
			clsAcessoDados acessoDados = new clsAcessoDados();

			acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar , busca);
			foreach (string key in keys.Keys)
			{
				acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
			}
			return acessoDados._ixvivexGetDataTable("dbo.pc_Fato_motivador"); 
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

        /// <summary>
        /// Returns the same query's rows as a SqlDataReader instead of a DataTable.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
		{
			try
			{
			clsAcessoDados acessoDados = new clsAcessoDados();

			acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar , busca);
			return acessoDados._ixvivexGetDataReader("dbo.pc_Fato_motivador");
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Reader form of the filtered query, with keys added as @-prefixed string parameters.
		/// </summary>
		public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
		{
			try
			{
			clsAcessoDados acessoDados = new clsAcessoDados();

			acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar , busca);
			foreach (string key in keys.Keys)
			{
				acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
			}
			return acessoDados._ixvivexGetDataReader("dbo.pc_Fato_motivador"); 
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		#endregion
	}
}
