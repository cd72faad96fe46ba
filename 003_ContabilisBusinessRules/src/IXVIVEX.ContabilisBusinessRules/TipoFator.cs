/*
 * Persists a record keyed by nuCnpj and sqTipofator, together with two child DataTables, fator and
 * tipo_fator_imovel, through stored procedures. Inserir runs the parent insert, reads the
 * generated sqTipofator from an output parameter, and inserts every child row under it in one
 * transaction. The get methods load a child table and store it in CacheDataTable.Instance under
 * "fator" or "tipo_fator_imovel". Atualizar later compares that cached snapshot with the current
 * Fator and TipoFatorImovel tables through DifferenceTable, to decide which child rows to delete,
 * update and insert. A get call for the same record must therefore run before the child tables are
 * edited and saved. Static methods query by a search string plus Hashtable keys.
 */
using System;
using System.Collections;
using _ixvivex.Dados;
using System.Data;
using _ixvivex.Tauro;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules {
	public class TipoFator {
		#region Variaveis
		private string[] keysName = {"sq_tipoFator","nu_cnpj"};
		/// <summary>
		/// When set, methods run on this access object instead of building a new one; Inserir and
		/// Atualizar still call FecharConexao on it in their finally blocks.
		/// </summary>
		private clsAcessoDados acessoDados = null;
		private string nuCnpj = null;
		/// <summary>
		/// Stays 0 until a caller sets it or Inserir reads it back from the insert procedure's
		/// output parameter.
		/// </summary>
		private int sqTipofator;
		private string nmTipofator = null;
		private string flIncidenciatipofator = null;
		/// <summary>
		/// A null fator or tipofatorimovel means Inserir and Atualizar leave that child set
		/// untouched.
		/// </summary>
		private DataTable fator;
		private DataTable tipofatorimovel;
		#endregion
		#region Events
		/// <summary>
		/// Raised inside the transaction before the parameters are cleared, so a handler can use
		/// the same access object, but any parameters it adds are discarded.
		/// </summary>
		public event AntesDeInserirEventHandler AntesDeInserir;
		public delegate void AntesDeInserirEventHandler(clsAcessoDados D, TipoFator t);

		/// <summary>
		/// Raised after the parent and all child rows are written but before FinalizarTransacao, so
		/// a handler that throws prevents the commit.
		/// </summary>
		public event DepoisDeInserirEventHandler DepoisDeInserir;
		public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, TipoFator t);
		#endregion
		#region Propriedades
		public clsAcessoDados AcessoDados {
			get { return acessoDados; }
			set { acessoDados = value; }
		}
		[PrimaryKey]
		public string NuCnpj {
			get { return nuCnpj; }
			// Trims the value and turns null or "" into null; whitespace-only input becomes ""
			// rather than null.
			set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
		}
		[PrimaryKey]
		public int SqTipofator {
			get { return sqTipofator; }
			set { sqTipofator = value; }
		}
		public string NmTipofator {
			get { return nmTipofator; }
			set { nmTipofator = String.IsNullOrEmpty(value) ? null : value.Trim(); }
		}
		public string FlIncidenciatipofator {
			get { return flIncidenciatipofator; }
			set { flIncidenciatipofator = String.IsNullOrEmpty(value) ? null : value.Trim(); }
		}
		/// <summary>
		/// Inserir reads nm_fator and nu_aliquota from each row. Atualizar also reads nu_cnpj,
		/// sq_tipofator and sq_fator from removed and changed rows, so the table needs those
		/// columns too.
		/// </summary>
		[PrimaryKey(TableName = "fator", CollectionKey = new string[]{"sq_fator","nu_cnpj","sq_tipoFator"})]
		public DataTable Fator {
			get { return fator; }
			set { fator = value; }
		}
		/// <summary>
		/// Inserir reads sq_tipoimovel and dt_desativacao from each row. Atualizar also reads
		/// nu_cnpj and sq_tipofator from removed and changed rows.
		/// </summary>
		[PrimaryKey(TableName = "tipo_fator_imovel", CollectionKey = new string[]{"sq_tipoFator","nu_cnpj","sq_tipoImovel"})]
		public DataTable TipoFatorImovel {
			get { return tipofatorimovel; }
			set { tipofatorimovel = value; }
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
		/// Everything runs in one transaction, in this order: parent insert, fator rows,
		/// tipo_fator_imovel rows, DepoisDeInserir, commit, log. A failure at any point skips the
		/// commit and the log.
		/// </summary>
		public void Inserir() {
            clsAcessoDados cad = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try {
                cad.IniciarTransacao();
                if (AntesDeInserir != null)
                    AntesDeInserir(cad, this);
                cad.Parametros.Clear();
                // The key is an output parameter because the insert procedure produces it; Size 4
                // matches the byte width of an int.
                cad._ixvivexAddParametro("@sq_tipofator", SqlDbType.Int, ParameterDirection.Output);
                cad.Parametros["@sq_tipofator"].Size = 4;
                cad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                cad._ixvivexAddParametro("@nm_tipofator", SqlDbType.VarChar, nmTipofator);
                cad._ixvivexAddParametro("@fl_incidenciatipofator", SqlDbType.VarChar, flIncidenciatipofator);
                cad._ixvivexExecProcedure("dbo.pi_Tipo_fator");
                // Read after the procedure runs. For example, an output of 17 sets sqTipofator to
                // 17, and every child row below is inserted with 17, whatever sq_tipofator value
                // the row itself holds.
                sqTipofator = Convert.ToInt32(cad.Parametros["@sq_tipofator"].Value.ToString());
                if (fator != null) {
                    for (int i = 0; i < fator.Rows.Count; i++) {
                        // Cleared on each row so the previous row's parameters, and the parent's,
                        // are not resent.
                        cad.Parametros.Clear();
                        cad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        cad._ixvivexAddParametro("@sq_tipofator", SqlDbType.Int, sqTipofator);
                        // Row values are passed as stored, so a DBNull cell reaches the procedure
                        // as a database null.
                        cad._ixvivexAddParametro("@nm_fator", SqlDbType.VarChar, fator.Rows[i]["nm_fator"]);
                        cad._ixvivexAddParametro("@nu_aliquota", SqlDbType.Float, fator.Rows[i]["nu_aliquota"]);
                        cad._ixvivexExecProcedure("dbo.pi_tipo_fator_fator");
                    }
                }
                if (tipofatorimovel != null) {
                    for (int i = 0; i < tipofatorimovel.Rows.Count; i++) {
                        cad.Parametros.Clear();
                        cad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        cad._ixvivexAddParametro("@sq_tipofator", SqlDbType.Int, sqTipofator);
                        cad._ixvivexAddParametro("@sq_tipoimovel", SqlDbType.TinyInt, tipofatorimovel.Rows[i]["sq_tipoimovel"]);
                        cad._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, tipofatorimovel.Rows[i]["dt_desativacao"]);
                        cad._ixvivexExecProcedure("dbo.pi_tipo_fator_tipo_fator_imovel");
                    }
                }
                if (DepoisDeInserir != null)
                    DepoisDeInserir(cad, this);
                cad.FinalizarTransacao();
                GravarLogEvento(Evento.Insercao);
            }
            catch (Exception err) {
                // Only the message survives; the original exception type and stack trace are not
                // carried into the new Exception.
                throw new Exception(err.Message);
            }
            finally {
                cad.FecharConexao();
            }
		}
		/// <summary>
		/// Updates the parent first, then applies child differences in the order removed, changed,
		/// inserted, all inside one transaction, and logs an Edicao event only after the commit.
		/// </summary>
		public void Atualizar() {
            clsAcessoDados cad = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try {
                cad.IniciarTransacao();
                cad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                cad._ixvivexAddParametro("@sq_tipofator", SqlDbType.Int, sqTipofator);
                cad._ixvivexAddParametro("@nm_tipofator", SqlDbType.VarChar, nmTipofator);
                cad._ixvivexAddParametro("@fl_incidenciatipofator", SqlDbType.VarChar, flIncidenciatipofator);
                cad._ixvivexExecProcedure("dbo.pa_Tipo_fator");
                if (fator != null) {
                    // Compares the snapshot cached by getFator or getFatorCompleto against the
                    // current Fator table. That snapshot must belong to this same record, because
                    // the cache is keyed only by table name and a later load for another record
                    // replaces it.
                    DifferenceTable diffTable = DifferenceTable.Compare<TipoFator>(CacheDataTable.Instance.getCacheTable("fator"), fator);
                    for (int i = 0; i < diffTable.RemovedRows.Rows.Count; i++) {
                        cad.Parametros.Clear();
                        // Removed and changed rows take their keys from the row itself, not from
                        // this instance.
                        cad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diffTable.RemovedRows.Rows[i]["nu_cnpj"]);
                        cad._ixvivexAddParametro("@sq_tipofator", SqlDbType.Int, diffTable.RemovedRows.Rows[i]["sq_tipofator"]);
                        cad._ixvivexAddParametro("@sq_fator", SqlDbType.Int, diffTable.RemovedRows.Rows[i]["sq_fator"]);
                        cad._ixvivexExecProcedure("dbo.pe_tipo_fator_fator");
                    }
                    for (int i = 0; i < diffTable.ChangedRows.Rows.Count; i++) {
                        cad.Parametros.Clear();
                        cad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diffTable.ChangedRows.Rows[i]["nu_cnpj"]);
                        cad._ixvivexAddParametro("@sq_tipofator", SqlDbType.Int, diffTable.ChangedRows.Rows[i]["sq_tipofator"]);
                        cad._ixvivexAddParametro("@sq_fator", SqlDbType.Int, diffTable.ChangedRows.Rows[i]["sq_fator"]);
                        cad._ixvivexAddParametro("@nm_fator", SqlDbType.VarChar, diffTable.ChangedRows.Rows[i]["nm_fator"]);
                        cad._ixvivexAddParametro("@nu_aliquota", SqlDbType.Float, diffTable.ChangedRows.Rows[i]["nu_aliquota"]);
                        cad._ixvivexExecProcedure("dbo.pa_tipo_fator_fator");
                    }
                    for (int i = 0; i < diffTable.InsertedRows.Rows.Count; i++) {
                        cad.Parametros.Clear();
                        // New rows use this instance's keys; sq_fator is not sent for them.
                        cad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        cad._ixvivexAddParametro("@sq_tipofator", SqlDbType.Int, sqTipofator);
                        cad._ixvivexAddParametro("@nm_fator", SqlDbType.VarChar, diffTable.InsertedRows.Rows[i]["nm_fator"]);
                        cad._ixvivexAddParametro("@nu_aliquota", SqlDbType.Float, diffTable.InsertedRows.Rows[i]["nu_aliquota"]);
                        cad._ixvivexExecProcedure("dbo.pi_tipo_fator_fator");
                    }
                }
                if (tipofatorimovel != null) {
                    // Same comparison, against the snapshot left by getTipoFatorImovel, its busca
                    // overload, or getTipoFatorImovelCompleto.
                    DifferenceTable diffTable = DifferenceTable.Compare<TipoFator>(CacheDataTable.Instance.getCacheTable("tipo_fator_imovel"), tipofatorimovel);
                    for (int i = 0; i < diffTable.RemovedRows.Rows.Count; i++) {
                        cad.Parametros.Clear();
                        cad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diffTable.RemovedRows.Rows[i]["nu_cnpj"]);
                        cad._ixvivexAddParametro("@sq_tipofator", SqlDbType.Int, diffTable.RemovedRows.Rows[i]["sq_tipofator"]);
                        cad._ixvivexAddParametro("@sq_tipoimovel", SqlDbType.TinyInt, diffTable.RemovedRows.Rows[i]["sq_tipoimovel"]);
                        cad._ixvivexExecProcedure("dbo.pe_tipo_fator_tipo_fator_imovel");
                    }
                    for (int i = 0; i < diffTable.ChangedRows.Rows.Count; i++) {
                        cad.Parametros.Clear();
                        cad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diffTable.ChangedRows.Rows[i]["nu_cnpj"]);
                        cad._ixvivexAddParametro("@sq_tipofator", SqlDbType.Int, diffTable.ChangedRows.Rows[i]["sq_tipofator"]);
                        // For an existing link, only dt_desativacao is sent as a value to change;
                        // the other three parameters identify the row.
                        cad._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, diffTable.ChangedRows.Rows[i]["dt_desativacao"]);
                        cad._ixvivexAddParametro("@sq_tipoimovel", SqlDbType.TinyInt, diffTable.ChangedRows.Rows[i]["sq_tipoimovel"]);
                        cad._ixvivexExecProcedure("dbo.pa_tipo_fator_tipo_fator_imovel");
                    }
                    for (int i = 0; i < diffTable.InsertedRows.Rows.Count; i++) {
                        cad.Parametros.Clear();
                        // As with fator, inserted rows take nu_cnpj and sq_tipofator from this
                        // instance.
                        cad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        cad._ixvivexAddParametro("@sq_tipofator", SqlDbType.Int, sqTipofator);
                        cad._ixvivexAddParametro("@sq_tipoimovel", SqlDbType.TinyInt, diffTable.InsertedRows.Rows[i]["sq_tipoimovel"]);
                        cad._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, diffTable.InsertedRows.Rows[i]["dt_desativacao"]);
                        cad._ixvivexExecProcedure("dbo.pi_tipo_fator_tipo_fator_imovel");
                    }
                }
                cad.FinalizarTransacao();
                GravarLogEvento(Evento.Edicao);
            }
            catch (Exception err) {
                throw new Exception(err.Message);
            }
            finally {
                cad.FecharConexao();
            }
		}
		/// <summary>
		/// Deletes the parent by both keys without a transaction and logs an Exclusao event; no
		/// child rows are touched here.
		/// </summary>
		public void Excluir() {
			try {
				clsAcessoDados cad = acessoDados != null ? acessoDados : new clsAcessoDados();
				cad._ixvivexAddParametro("@sq_tipofator", SqlDbType.Int, sqTipofator);
				cad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				cad._ixvivexExecProcedure("dbo.pe_Tipo_fator");
				GravarLogEvento(Evento.Exclusao);
			}
			catch (Exception err) {
				throw new Exception(err.Message);
			}
		}
		/// <summary>
		/// Loads the fator rows for the current keys, names the table "fator", and caches it as the
		/// baseline Atualizar compares against. Call it before editing Fator.
		/// </summary>
		public DataTable getFator() {
			try {
				clsAcessoDados cad = acessoDados != null ? acessoDados : new clsAcessoDados();
				cad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				cad._ixvivexAddParametro("@sq_tipofator", SqlDbType.Int, sqTipofator);
				DataTable dados = cad._ixvivexGetDataTable("dbo.pc_Tipo_fator_Fator");
				dados.TableName = "fator";
				CacheDataTable.Instance.Add("fator", dados);
				return dados;
			}
			catch (Exception err) {
				throw new Exception(err.Message);
			}
		}
		public DataTable getFator(string busca) {
			try {
				clsAcessoDados cad = acessoDados != null ? acessoDados : new clsAcessoDados();
				cad._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				cad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				cad._ixvivexAddParametro("@sq_tipofator", SqlDbType.Int, sqTipofator);
				DataTable dados = cad._ixvivexGetDataTable("dbo.pc_Tipo_fator_Fator");
				dados.TableName = "fator";
				CacheDataTable.Instance.Add("fator", dados);
				return dados;
			}
			catch (Exception err) {
				throw new Exception(err.Message);
			}
		}
		/// <summary>
		/// Loads the tipo_fator_imovel rows for the current keys and caches them under
		/// "tipo_fator_imovel" as Atualizar's baseline.
		/// </summary>
		public DataTable getTipoFatorImovel() {
			try {
				clsAcessoDados cad = acessoDados != null ? acessoDados : new clsAcessoDados();
				cad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				cad._ixvivexAddParametro("@sq_tipofator", SqlDbType.Int, sqTipofator);
				DataTable dados = cad._ixvivexGetDataTable("dbo.pc_Tipo_fator_Tipo_fator_imovel");
				dados.TableName = "tipo_fator_imovel";
				CacheDataTable.Instance.Add("tipo_fator_imovel", dados);
				return dados;
			}
			catch (Exception err) {
				throw new Exception(err.Message);
			}
		}
		public DataTable getTipoFatorImovel(string busca) {
			try {
				clsAcessoDados cad = acessoDados != null ? acessoDados : new clsAcessoDados();
				cad._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				cad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				cad._ixvivexAddParametro("@sq_tipofator", SqlDbType.Int, sqTipofator);
				DataTable dados = cad._ixvivexGetDataTable("dbo.pc_Tipo_fator_Tipo_fator_imovel");
				dados.TableName = "tipo_fator_imovel";
				CacheDataTable.Instance.Add("tipo_fator_imovel", dados);
				return dados;
			}
			catch (Exception err) {
				throw new Exception(err.Message);
			}
		}
		/// <summary>
		/// An empty Hashtable returns false without a query. Otherwise it returns true only when
		/// the return value prints as "1". There is no catch, so errors keep their original type.
		/// </summary>
		public static bool Existe(Hashtable keys) {
			bool Retorno = false;
			if (keys.Count > 0) {
				clsAcessoDados cad = new clsAcessoDados();
				foreach (object key in keys.Keys) {
					cad._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
				cad._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
				cad._ixvivexExecProcedure("dbo.pc_Tipo_fator_Existe");
				Retorno = cad.Parametros["ReturnValue"].Value.ToString() == "1";
			}
			return Retorno;
		}
		public static DataTable Consultar(string busca) {
			try {
				clsAcessoDados cad = new clsAcessoDados();
				cad._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return cad._ixvivexGetDataTable("dbo.pc_Tipo_fator");
			}
			catch (Exception err) {
				throw new Exception(err.Message);
			}
		}
		public static DataTable Consultar(string busca, Hashtable keys) {
			try {
				clsAcessoDados cad = new clsAcessoDados();
				cad._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach (object key in keys.Keys) {
					cad._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
				return cad._ixvivexGetDataTable("dbo.pc_Tipo_fator");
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
				return cad._ixvivexGetDataReader("dbo.pc_Tipo_fator");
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
				return cad._ixvivexGetDataReader("dbo.pc_Tipo_fator");
			}
			catch (Exception err) {
				throw new Exception(err.Message);
			}
		}
		#region Métodos Especiais de Consultar
		/// <summary>
		/// Same parameter building as Consultar, but against a different procedure; nothing is
		/// cached.
		/// </summary>
		public static DataTable ConsultarTipofatorFator(string busca, Hashtable keys) {
			try {
				clsAcessoDados cad = new clsAcessoDados();
				cad._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach (object key in keys.Keys) {
					cad._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
				return cad._ixvivexGetDataTable("dbo.pd_Tributos_ObterTipofatorFator");
            }
            catch (Exception err) {
                throw new Exception(err.Message);
            }
        }
        /// <summary>
        /// Uses the same procedure and cache key as getFator, so it also replaces the baseline that
        /// Atualizar compares against.
        /// </summary>
        public DataTable getFatorCompleto() {
            try {
                clsAcessoDados cad = acessoDados != null ? acessoDados : new clsAcessoDados();
                cad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                cad._ixvivexAddParametro("@sq_tipoFator", SqlDbType.Int, sqTipofator);
                DataTable dados = cad._ixvivexGetDataTable("dbo.pc_Tipo_fator_Fator");
                dados.TableName = "fator";
                CacheDataTable.Instance.Add("fator", dados);
                return dados;
            }
            catch (Exception err) {
                throw new Exception(err.Message);
            }
        }
        /// <summary>
        /// Same parameter building as Consultar, run against its own procedure; nothing is cached.
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys) {
            try {
                clsAcessoDados cad = new clsAcessoDados();
                cad._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys) {
                    cad._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return cad._ixvivexGetDataTable("dbo.pd_Tributos_ObterTipoFator");
            }
            catch (Exception err) {
                throw new Exception(err.Message);
            }
        }
        /// <summary>
        /// Uses a different procedure from getTipoFatorImovel but caches under the same
        /// "tipo_fator_imovel" key, so whichever ran last is the baseline Atualizar uses.
        /// </summary>
        public DataTable getTipoFatorImovelCompleto() {
            try {
                clsAcessoDados cad = acessoDados != null ? acessoDados : new clsAcessoDados();
                cad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                cad._ixvivexAddParametro("@sq_tipofator", SqlDbType.Int, sqTipofator);
                DataTable dados = cad._ixvivexGetDataTable("dbo.pd_Tributos_ObterTipoFatorImovel");
                dados.TableName = "tipo_fator_imovel";
                CacheDataTable.Instance.Add("tipo_fator_imovel", dados);
                return dados;
            }
            catch (Exception err) {
                throw new Exception(err.Message);
            }
        }
        #endregion
        #endregion
    }
}
