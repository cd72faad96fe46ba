/*
 * Saves and queries internal event type rows through stored procedures, using a clsAcessoDados
 * object that is either assigned through AcessoDados or created by each method. The setters trim
 * the key and name and turn null or empty strings into null. The write methods bind the instance
 * fields as procedure parameters. Inserir and both list overloads wrap their calls in
 * IniciarTransacao/FinalizarTransacao and close the connection in finally. The list overloads copy
 * each item into this instance before binding it, so afterwards the instance holds the last item's
 * values. Most methods rethrow any failure as a new Exception carrying only the original message.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using _ixvivex.Dados;
using System.Data;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules {
	public class TipoEventoInterno {
		#region Variaveis
		private string[] keysName = { "tp_interno" };
		/// <summary>
		/// When set, methods run on this access object instead of building a new one; Inserir and
		/// the list overloads still call FecharConexao on it in their finally blocks.
		/// </summary>
		private clsAcessoDados acessoDados = null;
		private string tpInterno = null;
		private string nmEventointerno = null;
		private DateTime? dtDesativacao = null;
		#endregion
		#region Events
		/// <summary>
		/// Raised after IniciarTransacao with the same access object, so a handler's statements run
		/// inside the insert's transaction; any parameters it leaves behind are dropped by the
		/// Clear that follows.
		/// </summary>
		public event AntesDeInserirEventHandler AntesDeInserir;
		public delegate void AntesDeInserirEventHandler(clsAcessoDados D, TipoEventoInterno t);

		/// <summary>
		/// Raised after the insert procedure but before FinalizarTransacao, so a handler that
		/// throws lands in the catch and the commit never runs.
		/// </summary>
		public event DepoisDeInserirEventHandler DepoisDeInserir;
		public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, TipoEventoInterno t);
		#endregion
		#region Propriedades
		public clsAcessoDados AcessoDados {
			get { return acessoDados; }
			set { acessoDados = value; }
		}
		[PrimaryKey]
		public string TpInterno {
			get { return tpInterno; }
			// Example: " A1 " is stored as "A1", and "" or null as null; "   " is not empty, so it
			// is trimmed to "" rather than null.
			set { tpInterno = String.IsNullOrEmpty(value) ? null : value.Trim(); }
		}
		public string NmEventointerno {
			get { return nmEventointerno; }
			set { nmEventointerno = String.IsNullOrEmpty(value) ? null : value.Trim(); }
		}
		public DateTime? DtDesativacao {
			get { return dtDesativacao; }
			set { dtDesativacao = value; }
		}
		#endregion
		#region Métodos Privados
		private void GravarLogEvento(Evento evento) {
			Log log = new Log(this);
			log.Gravar(evento);
		}
		#endregion
		#region Métodos Públicos
		/// <summary>
		/// The order is: open the transaction, raise AntesDeInserir, bind the three fields, run the
		/// insert procedure, raise DepoisDeInserir, commit, then log.
		/// </summary>
		public void Inserir() {
            clsAcessoDados cad = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao)); 
            try {
                cad.IniciarTransacao();
                if (AntesDeInserir != null)
                    AntesDeInserir(cad, this);
                cad.Parametros.Clear();
                cad._ixvivexAddParametro("@tp_interno", SqlDbType.Char, tpInterno);
                cad._ixvivexAddParametro("@nm_eventointerno", SqlDbType.VarChar, nmEventointerno);
                cad._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                cad._ixvivexExecProcedure("dbo.pi_Tipo_evento_interno");
                if (DepoisDeInserir != null)
                    DepoisDeInserir(cad, this);
                cad.FinalizarTransacao();
                // The log is written only after the commit. A failed insert is therefore never
                // logged, and if logging throws, the row is already committed while the caller
                // still gets an exception.
                GravarLogEvento(Evento.Insercao);
            }
            catch (Exception err) {
                throw new Exception(err.Message);
            }
            finally {
                cad.FecharConexao();
            }
		}
		/// <summary>
		/// Runs everything in one transaction, so a failure on any item skips the commit.
		/// AntesDeInserir and DepoisDeInserir are not raised here, and keysExclusao must not be
		/// null.
		/// </summary>
		public void Inserir(List<TipoEventoInterno> ListTipoEventoInterno, Hashtable keysExclusao) {
            clsAcessoDados cad = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try {
                cad.IniciarTransacao();
                // An empty Hashtable skips the delete step entirely.
                if (keysExclusao.Count > 0) {
                    foreach (object key in keysExclusao.Keys) {
                        // Each entry becomes a string parameter named "@" plus its key; for
                        // example, {"tp_interno": "A"} sends @tp_interno = "A" to the delete
                        // procedure.
                        cad._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    cad._ixvivexExecProcedure("dbo.pe_Tipo_evento_interno");
                }
                for (int i = 0; i < ListTipoEventoInterno.Count; i++) {
                    // Clearing at the start of each pass also removes the exclusion parameters
                    // before the first insert is bound.
                    cad.Parametros.Clear();
                    // Overwrites this instance's fields with the item's values, so the values
                    // bound below and the log entry refer to the current item.
                    this.tpInterno = ListTipoEventoInterno[i].TpInterno;
                    this.nmEventointerno = ListTipoEventoInterno[i].NmEventointerno;
                    this.dtDesativacao = ListTipoEventoInterno[i].DtDesativacao;
                    cad._ixvivexAddParametro("@tp_interno", SqlDbType.Char, tpInterno);
                    cad._ixvivexAddParametro("@nm_eventointerno", SqlDbType.VarChar, nmEventointerno);
                    cad._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                    cad._ixvivexExecProcedure("dbo.pi_Tipo_evento_interno");
                    // One log entry per item, written before the transaction commits.
                    GravarLogEvento(Evento.Insercao);
                }
                cad.FinalizarTransacao();
            }
            catch(Exception err) {
                throw new Exception(err.Message);
            }
            finally {
                cad.FecharConexao();
            }
		}
		/// <summary>
		/// Binds the three fields and runs the update procedure without starting a transaction,
		/// clearing parameters, or closing the connection here.
		/// </summary>
		public void Atualizar() {
			try {
				clsAcessoDados cad = acessoDados != null ? acessoDados : new clsAcessoDados();
				cad._ixvivexAddParametro("@tp_interno", SqlDbType.Char, tpInterno);
				cad._ixvivexAddParametro("@nm_eventointerno", SqlDbType.VarChar, nmEventointerno);
				cad._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
				cad._ixvivexExecProcedure("dbo.pa_Tipo_evento_interno");
				GravarLogEvento(Evento.Edicao);
			}
			catch (Exception err) {
				throw new Exception(err.Message);
			}
		}
		/// <summary>
		/// Deletes by tpInterno alone, with no transaction, and logs an Exclusao event.
		/// </summary>
		public void Excluir() {
			try {
				clsAcessoDados cad = acessoDados != null ? acessoDados : new clsAcessoDados();
				cad._ixvivexAddParametro("@tp_interno", SqlDbType.Char, tpInterno);
				cad._ixvivexExecProcedure("dbo.pe_Tipo_evento_interno");
				GravarLogEvento(Evento.Exclusao);
			}
			catch (Exception err) {
				throw new Exception(err.Message);
			}
		}
		/// <summary>
		/// Deletes every item in one transaction; only TpInterno is copied from each item into this
		/// instance.
		/// </summary>
		public void Excluir(List<TipoEventoInterno> ListTipoEventoInterno) {
            clsAcessoDados cad = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao)); 
            try {
                cad.IniciarTransacao();
                for (int i = 0; i < ListTipoEventoInterno.Count; i++) {
                    cad.Parametros.Clear();
                    this.tpInterno = ListTipoEventoInterno[i].TpInterno;
                    cad._ixvivexAddParametro("@tp_interno", SqlDbType.Char, tpInterno);
                    cad._ixvivexExecProcedure("dbo.pe_Tipo_evento_interno");
                    GravarLogEvento(Evento.Exclusao);
                }
                cad.FinalizarTransacao();
            }
            catch (Exception err) {
                throw new Exception(err.Message);
            }
            finally {
                cad.FecharConexao();
            }
		}
		/// <summary>
		/// An empty Hashtable returns false without touching the database. Otherwise the result is
		/// true only when the procedure's return value prints as "1". There is no catch here, so
		/// errors keep their original type.
		/// </summary>
		public static bool Existe(Hashtable keys) {
			bool Retorno = false;
			if (keys.Count > 0) {
				clsAcessoDados cad = new clsAcessoDados();
				foreach (object key in keys.Keys) {
					cad._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
				cad._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
				cad._ixvivexExecProcedure("dbo.pc_Tipo_evento_interno_Existe");
				Retorno = cad.Parametros["ReturnValue"].Value.ToString() == "1";
			}
			return Retorno;
		}
		public static DataTable Consultar(string busca) {
			try {
				clsAcessoDados cad = new clsAcessoDados();
				cad._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return cad._ixvivexGetDataTable("dbo.pc_Tipo_evento_interno");
			}
			catch (Exception err) {
				throw new Exception(err.Message);
			}
		}
		/// <summary>
		/// The keys must not be null, and each key name must match a parameter of the query
		/// procedure, since it is sent as "@" plus the key with a string value.
		/// </summary>
		public static DataTable Consultar(string busca, Hashtable keys) {
			try {
				clsAcessoDados cad = new clsAcessoDados();
				cad._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach (object key in keys.Keys) {
					cad._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
				return cad._ixvivexGetDataTable("dbo.pc_Tipo_evento_interno");
			}
			catch (Exception err) {
				throw new Exception(err.Message);
			}
		}
		/// <summary>
		/// Returns an open SqlDataReader, which the caller has to dispose once it has read the
		/// rows.
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca) {
			try {
				clsAcessoDados cad = new clsAcessoDados();
				cad._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return cad._ixvivexGetDataReader("dbo.pc_Tipo_evento_interno");
			}
			catch (Exception err) {
				throw new Exception(err.Message);
			}
		}
		public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca, Hashtable keys) {
			try {
				clsAcessoDados cad = new clsAcessoDados();
				cad._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach (object key in keys.Keys) {
					cad._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
				return cad._ixvivexGetDataReader("dbo.pc_Tipo_evento_interno");
			}
			catch (Exception err) {
				throw new Exception(err.Message);
			}
		}
		#endregion
	}
}
