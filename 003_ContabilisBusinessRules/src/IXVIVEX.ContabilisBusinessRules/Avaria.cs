/*
 * Persists and queries damage records ("avaria") for a company, year and warehouse, together with
 * their item lines, through stored procedures called via clsAcessoDados. Inserir and
 * InserirCompleto write the header first and then one row per item, using the generated sq_avaria.
 * The getItemAvaria methods load the item lines and cache them under "item_avaria", and
 * Atualizar/AtualizarCompleto later diff that cached table against ItemAvaria to decide which
 * items to delete, update or insert, so a load must come before an update. Successful writes
 * record a log event, and static methods run lookups without needing an instance.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Data;
using System.Web;

using _ixvivex.Dados;
using _ixvivex.Web;
using _ixvivex.Tauro;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules {
	public class Avaria {
		// eventos do objeto
		public delegate void AntesDeInserirEventHandler(clsAcessoDados D,Avaria a);
		/// <summary>
		/// Raised inside Inserir's transaction, with the same data access object, so handler work
		/// joins that transaction.
		/// </summary>
		public event AntesDeInserirEventHandler AntesDeInserir;
		public delegate void DepoisDeInserirEventHandler(clsAcessoDados D,Avaria a);
		/// <summary>
		/// Raised after the items are written and before the commit, so handlers already see the
		/// generated SqAvaria.
		/// </summary>
		public event DepoisDeInserirEventHandler DepoisDeInserir;
		// propriedades
		string[] keysName = new string[] { "nu_cnpj","dt_ano","sq_almoxarifado","sq_avaria" };
		/// <summary>
		/// When set, the write and read methods reuse this connection instead of creating one;
		/// InserirCompleto and ExcluirCompleto always create their own.
		/// </summary>
		clsAcessoDados acessoDados = null;
		public clsAcessoDados AcessoDados {
			get {
				return acessoDados;
			}
			set {
				acessoDados = value;
			}
		} // Get e Set
		string nuCnpj = null;
		[PrimaryKey]
		public string NuCnpj {
			get {
				return nuCnpj;
			}
			set {
				// Empty or null becomes null and anything else is trimmed: "  12 " becomes "12",
				// but "   " becomes "" rather than null, since it is not empty before trimming.
				nuCnpj = (String.IsNullOrEmpty(value) ? null : value.Trim());
			}
		} // Get e Set
		string dtAno = null;
		[PrimaryKey]
		public string DtAno {
			get {
				return dtAno;
			}
			set {
				dtAno = (String.IsNullOrEmpty(value) ? null : value.Trim());
			}
		} // Get e Set
		int sqAlmoxarifado = 0;
		[PrimaryKey]
		public int SqAlmoxarifado {
			get {
				return sqAlmoxarifado;
			}
			set {
				sqAlmoxarifado = value;
			}
		} // Get e Set
		/// <summary>
		/// Generated by the database on insert and written back here from the output parameter; on
		/// update and delete it must already hold the stored value.
		/// </summary>
		int sqAvaria = 0;
		[PrimaryKey]
		public int SqAvaria {
			get {
				return sqAvaria;
			}
			set {
				sqAvaria = value;
			}
		} // Get e Set
		DateTime? dtAvaria = null;
		public DateTime? DtAvaria {
			get {
				return dtAvaria;
			}
			set {
				dtAvaria = value;
			}
		} // Get e Set
		string tpAvaria = null;
		public string TpAvaria {
			get {
				return tpAvaria;
			}
			set {
				tpAvaria = (String.IsNullOrEmpty(value) ? null : value.Trim());
			}
		} // Get e Set
		string dsMotivo = null;
		public string DsMotivo {
			get {
				return dsMotivo;
			}
			set {
				dsMotivo = (String.IsNullOrEmpty(value) ? null : value.Trim());
			}
		} // Get e Set
		string dtAnomes = null;
		public string DtAnomes {
			get {
				return dtAnomes;
			}
			set {
				dtAnomes = (String.IsNullOrEmpty(value) ? null : value.Trim());
			}
		} // Get e Set

		DataTable itemavaria = null;
		/// <summary>
		/// Names the child table and the six columns that identify an item row; the same six are
		/// sent when Atualizar deletes removed items.
		/// </summary>
		[PrimaryKey(TableName = "item_avaria", CollectionKey = new String[] { "nu_cnpj", "dt_ano", "sq_avaria", "sq_almoxarifado", "nu_lote", "sq_produto" })]
		public DataTable ItemAvaria {
			get {
				return itemavaria;
			}
			set {
				itemavaria = value;
			}
		} // Get e Set

		private void GravarLogEvento(Evento evento) {
			Log log = new Log(this);
			log.Gravar(evento);
		}

		/// <summary>
		/// Creates the header and all items in one transaction, firing AntesDeInserir before any
		/// write and DepoisDeInserir before the commit.
		/// </summary>
		public void Inserir() {
			clsAcessoDados _D = (acessoDados == null ? new clsAcessoDados(clsAcessoDados.Conexao.Contabilis) : acessoDados);
			try {
				_D.IniciarTransacao();

// bloco de código antes de gravar

				if (AntesDeInserir != null) {
					AntesDeInserir(_D,this);
				}

				// Clears after the handler runs, so any parameters it added are not sent to the
				// header procedure.
				_D.Parametros.Clear();


				// Output parameter with Size 4, the width of an int, which receives the new key
				// from the procedure.
				_D._ixvivexAddParametro("@sq_avaria",SqlDbType.Int,ParameterDirection.Output);
				_D.Parametros["@sq_avaria"].Size = 4;
				_D._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj);
				_D._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar,dtAno);
				_D._ixvivexAddParametro("@sq_almoxarifado",SqlDbType.Int,sqAlmoxarifado);
				_D._ixvivexAddParametro("@dt_avaria",SqlDbType.DateTime,dtAvaria);
				_D._ixvivexAddParametro("@tp_avaria",SqlDbType.Char,tpAvaria);
				_D._ixvivexAddParametro("@ds_motivo",SqlDbType.VarChar,dsMotivo);
				_D._ixvivexAddParametro("@dt_anomes",SqlDbType.VarChar,dtAnomes);
				_D._ixvivexExecProcedure("dbo.pi_Avaria");
				// Reads the generated key, for example 17 read as "17" and parsed to 17; a DBNull
				// value would turn into "" here and make Convert.ToInt32 throw a FormatException.
				sqAvaria = Convert.ToInt32(_D.Parametros["@sq_avaria"].Value.ToString());

				// Every item row is inserted under the header keys and the new sqAvaria, so the
				// rows in the table need not carry those key values themselves.
				if (itemavaria != null) {
					for (int i = 0; i < itemavaria.Rows.Count; i++) {
						// Clears before each row so parameters from the previous call are not sent
						// again.
						_D.Parametros.Clear();
						_D._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj);
						_D._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar,dtAno);
						_D._ixvivexAddParametro("@sq_avaria",SqlDbType.Int,sqAvaria);
						_D._ixvivexAddParametro("@sq_almoxarifado",SqlDbType.Int,sqAlmoxarifado);
						_D._ixvivexAddParametro("@nu_lote",SqlDbType.VarChar,itemavaria.Rows[i]["nu_lote"]);
						_D._ixvivexAddParametro("@sq_produto",SqlDbType.Int,itemavaria.Rows[i]["sq_produto"]);
						_D._ixvivexAddParametro("@qt_avaria",SqlDbType.Float,itemavaria.Rows[i]["qt_avaria"]);
						_D._ixvivexExecProcedure("dbo.pi_avaria_item_avaria");
					}
				}
				if (DepoisDeInserir != null) {
					DepoisDeInserir(_D,this);
				}
				// The commit happens only if every procedure and both handlers succeed; the log
				// event is recorded only after that.
				_D.FinalizarTransacao();
				GravarLogEvento(Evento.Inclusao);
			} catch (Exception e) {
				// Callers receive a plain Exception carrying only the original message, so they
				// cannot catch by the original exception type.
				throw new Exception(e.Message);
			} finally {
				// Runs on success and failure alike, including when an injected AcessoDados was
				// used.
				_D.FecharConexao();
			}
		}
		/// <summary>
		/// Updates the header, then applies item changes found by comparing the cached load with
		/// the current ItemAvaria table.
		/// </summary>
		public void Atualizar() {
			clsAcessoDados _D = (acessoDados == null ? new clsAcessoDados(clsAcessoDados.Conexao.Contabilis) : acessoDados);
			try {
				_D.IniciarTransacao();


				// Unlike Inserir, no Clear comes before these parameters, so the data access
				// object reaches this point with whatever parameters it already holds.
				_D._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj);
				_D._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar,dtAno);
				_D._ixvivexAddParametro("@sq_almoxarifado",SqlDbType.Int,sqAlmoxarifado);
				_D._ixvivexAddParametro("@sq_avaria",SqlDbType.Int,sqAvaria);
				_D._ixvivexAddParametro("@dt_avaria",SqlDbType.DateTime,dtAvaria);
				_D._ixvivexAddParametro("@tp_avaria",SqlDbType.Char,tpAvaria);
				_D._ixvivexAddParametro("@ds_motivo",SqlDbType.VarChar,dsMotivo);
				_D._ixvivexAddParametro("@dt_anomes",SqlDbType.VarChar,dtAnomes);
				_D._ixvivexExecProcedure("dbo.pa_Avaria");


				if (itemavaria != null) {
					// The baseline is the table most recently cached under "item_avaria" by
					// getItemAvaria or getItemAvariaCompleto; if no load happened first, this diff
					// has nothing to compare against.
					DifferenceTable diffTable = DifferenceTable.Compare<Avaria>(CacheDataTable.Instance.getCacheTable("item_avaria"),itemavaria);
					// Removed items are deleted using the key columns stored in each removed row
					// itself.
					for (int i = 0; i < diffTable.RemovedRows.Rows.Count; i++) {
						_D.Parametros.Clear();
						_D._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,diffTable.RemovedRows.Rows[i]["nu_cnpj"]);
						_D._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar,diffTable.RemovedRows.Rows[i]["dt_ano"]);
						_D._ixvivexAddParametro("@sq_avaria",SqlDbType.Int,diffTable.RemovedRows.Rows[i]["sq_avaria"]);
						_D._ixvivexAddParametro("@sq_almoxarifado",SqlDbType.Int,diffTable.RemovedRows.Rows[i]["sq_almoxarifado"]);
						_D._ixvivexAddParametro("@nu_lote",SqlDbType.VarChar,diffTable.RemovedRows.Rows[i]["nu_lote"]);
						_D._ixvivexAddParametro("@sq_produto",SqlDbType.Int,diffTable.RemovedRows.Rows[i]["sq_produto"]);
						_D._ixvivexExecProcedure("dbo.pe_avaria_item_avaria");
					}

					// Changed items keep the keys stored in their own rows, and only qt_avaria is
					// sent as the updated value.
					for (int i = 0; i < diffTable.ChangedRows.Rows.Count; i++) {
						_D.Parametros.Clear();
						_D._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,diffTable.ChangedRows.Rows[i]["nu_cnpj"]);
						_D._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar,diffTable.ChangedRows.Rows[i]["dt_ano"]);
						_D._ixvivexAddParametro("@sq_avaria",SqlDbType.Int,diffTable.ChangedRows.Rows[i]["sq_avaria"]);
						_D._ixvivexAddParametro("@sq_almoxarifado",SqlDbType.Int,diffTable.ChangedRows.Rows[i]["sq_almoxarifado"]);
						_D._ixvivexAddParametro("@nu_lote",SqlDbType.VarChar,diffTable.ChangedRows.Rows[i]["nu_lote"]);
						_D._ixvivexAddParametro("@sq_produto",SqlDbType.Int,diffTable.ChangedRows.Rows[i]["sq_produto"]);
						_D._ixvivexAddParametro("@qt_avaria",SqlDbType.Float,diffTable.ChangedRows.Rows[i]["qt_avaria"]);
						_D._ixvivexExecProcedure("dbo.pa_avaria_item_avaria");
					}

					// Inserted items take their header keys from this object, like Inserir, so new
					// rows need only nu_lote, sq_produto and qt_avaria.
					for (int i = 0; i < diffTable.InsertedRows.Rows.Count; i++) {
						_D.Parametros.Clear();
						_D._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj);
						_D._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar,dtAno);
						_D._ixvivexAddParametro("@sq_avaria",SqlDbType.Int,sqAvaria);
						_D._ixvivexAddParametro("@sq_almoxarifado",SqlDbType.Int,sqAlmoxarifado);
						_D._ixvivexAddParametro("@nu_lote",SqlDbType.VarChar,diffTable.InsertedRows.Rows[i]["nu_lote"]);
						_D._ixvivexAddParametro("@sq_produto",SqlDbType.Int,diffTable.InsertedRows.Rows[i]["sq_produto"]);
						_D._ixvivexAddParametro("@qt_avaria",SqlDbType.Float,diffTable.InsertedRows.Rows[i]["qt_avaria"]);
						_D._ixvivexExecProcedure("dbo.pi_avaria_item_avaria");
					}
				}

				_D.FinalizarTransacao();
				GravarLogEvento(Evento.Alteracao);
			} catch (Exception e) {
				throw new Exception(e.Message);
			} finally {
				_D.FecharConexao();
			}
		}
		/// <summary>
		/// Deletes the header by its four keys; unlike the other writes it starts no transaction,
		/// has no finally block, and builds its default clsAcessoDados without the Contabilis
		/// connection argument.
		/// </summary>
		public void Excluir() {
			try {
				clsAcessoDados _D = (acessoDados == null ? new clsAcessoDados() : acessoDados);
				_D._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj);
				_D._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar,dtAno);
				_D._ixvivexAddParametro("@sq_almoxarifado",SqlDbType.Int,sqAlmoxarifado);
				_D._ixvivexAddParametro("@sq_avaria",SqlDbType.Int,sqAvaria);
				_D._ixvivexExecProcedure("dbo.pe_Avaria");
				// The log event is recorded only if the procedure call did not throw.
				GravarLogEvento(Evento.Exclusao);
			} catch (Exception e) {
				throw new Exception(e.Message);
			}
		}
		/// <summary>
		/// Loads the item lines of the record identified by the four key properties and caches them
		/// as the baseline that Atualizar compares against.
		/// </summary>
		public DataTable getItemAvaria() {
			try {
				clsAcessoDados _D = (acessoDados == null ? new clsAcessoDados() : acessoDados);
				_D._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj);
				_D._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar,dtAno);
				_D._ixvivexAddParametro("@sq_almoxarifado",SqlDbType.Int,sqAlmoxarifado);
				_D._ixvivexAddParametro("@sq_avaria",SqlDbType.Int,sqAvaria);
				DataTable dtb = _D._ixvivexGetDataTable("dbo.pc_Avaria_Item_avaria");
				// The table name is set to the same key used in the cache, so both refer to
				// "item_avaria".
				dtb.TableName = "item_avaria";
				CacheDataTable.Instance.Add("item_avaria",dtb);
				return dtb;
			} catch (Exception e) {
				throw new Exception(e.Message);
			}
		}
		public DataTable getItemAvaria(string busca) {
			try {
				clsAcessoDados _D = (acessoDados == null ? new clsAcessoDados() : acessoDados);
				_D._ixvivexAddParametro("@busca",SqlDbType.VarChar,busca);
				_D._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj);
				_D._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar,dtAno);
				_D._ixvivexAddParametro("@sq_almoxarifado",SqlDbType.Int,sqAlmoxarifado);
				_D._ixvivexAddParametro("@sq_avaria",SqlDbType.Int,sqAvaria);
				DataTable dtb = _D._ixvivexGetDataTable("dbo.pc_Avaria_Item_avaria");
				dtb.TableName = "item_avaria";
				CacheDataTable.Instance.Add("item_avaria",dtb);
				return dtb;
			} catch (Exception e) {
				throw new Exception(e.Message);
			}
		}

		public static bool Existe(Hashtable keys) {
			bool iReturn = false;
			if (keys.Count > 0) {
				clsAcessoDados _D = new clsAcessoDados();
				foreach (object i in keys.Keys) {
					_D._ixvivexAddParametro("@" + i.ToString(),keys[i].ToString());
				}
				_D._ixvivexAddParametro("ReturnValue",SqlDbType.Bit,ParameterDirection.ReturnValue);
				_D._ixvivexExecProcedure("dbo.pc_Avaria_Existe");
				// The return value is read as text, so only "1" gives true and 0 or any other
				// value gives false.
				iReturn = (_D.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
			}
			return iReturn;
		}
		public static DataTable Consultar(string busca) {
			try {
				clsAcessoDados _D = new clsAcessoDados();
				_D._ixvivexAddParametro("@busca",SqlDbType.VarChar,busca);
				return _D._ixvivexGetDataTable("dbo.pc_Avaria");
			} catch (Exception e) {
				throw new Exception(e.Message);
			}
		}
		public static DataTable Consultar(string busca,Hashtable keys) {
			try {
				clsAcessoDados _D = new clsAcessoDados();
				_D._ixvivexAddParametro("@busca",SqlDbType.VarChar,busca);
				foreach (object i in keys.Keys) {
					_D._ixvivexAddParametro("@" + i.ToString(),keys[i].ToString());
				}
				return _D._ixvivexGetDataTable("dbo.pc_Avaria");
			} catch (Exception e) {
				throw new Exception(e.Message);
			}
		}
		/// <summary>
		/// Returns an open SqlDataReader, which the caller must close or dispose once it has read
		/// the rows.
		/// </summary>
		public static SqlDataReader ConsultarReader(string busca) {
			try {
				clsAcessoDados _D = new clsAcessoDados();
				_D._ixvivexAddParametro("@busca",SqlDbType.VarChar,busca);
				return _D._ixvivexGetDataReader("dbo.pc_Avaria");
			} catch (Exception e) {
				throw new Exception(e.Message);
			}
		}
		public static SqlDataReader ConsultarReader(string busca,Hashtable keys) {
			try {
				clsAcessoDados _D = new clsAcessoDados();
				_D._ixvivexAddParametro("@busca",SqlDbType.VarChar,busca);
				foreach (object i in keys.Keys) {
					_D._ixvivexAddParametro("@" + i.ToString(),keys[i].ToString());
				}
				return _D._ixvivexGetDataReader("dbo.pc_Avaria");
			} catch (Exception e) {
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Inserts like Inserir but always opens a new Contabilis connection, ignores AcessoDados,
		/// fires neither event, and normalizes the batch number of each item.
		/// </summary>
		public void InserirCompleto() {
			clsAcessoDados _D = new clsAcessoDados(Dados.clsAcessoDados.Conexao.Contabilis);
			try {
				_D.IniciarTransacao();
				// No Clear is needed before this, because the connection object was created just
				// above and holds no parameters yet.
				_D._ixvivexAddParametro("@sq_avaria",SqlDbType.Int,ParameterDirection.Output);
				_D.Parametros["@sq_avaria"].Size = 4;
				_D._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj);
				_D._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar,dtAno);
				_D._ixvivexAddParametro("@sq_almoxarifado",SqlDbType.Int,sqAlmoxarifado);
				_D._ixvivexAddParametro("@dt_avaria",SqlDbType.DateTime,dtAvaria);
				_D._ixvivexAddParametro("@tp_avaria",SqlDbType.Char,tpAvaria);
				_D._ixvivexAddParametro("@ds_motivo",SqlDbType.VarChar,dsMotivo);
				_D._ixvivexAddParametro("@dt_anomes",SqlDbType.VarChar,dtAnomes);
				_D._ixvivexExecProcedure("dbo.pi_Avaria");
				sqAvaria = Convert.ToInt32(_D.Parametros["@sq_avaria"].Value.ToString());
				if (itemavaria != null) {
					for (int i = 0; i < itemavaria.Rows.Count; i++) {
						_D.Parametros.Clear();
						_D._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj);
						_D._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar,dtAno);
						_D._ixvivexAddParametro("@sq_avaria",SqlDbType.Int,sqAvaria);
						_D._ixvivexAddParametro("@sq_almoxarifado",SqlDbType.Int,sqAlmoxarifado);
						_D._ixvivexAddParametro("@sq_produto",SqlDbType.Int,itemavaria.Rows[i]["sq_produto"]);
						_D._ixvivexAddParametro("@qt_avaria",SqlDbType.Float,itemavaria.Rows[i]["qt_avaria"]);
						// A missing or placeholder batch is sent as "0": DBNull or "" gives "" and
						// goes to "0", " (SEM LOTE) " trims to the placeholder and goes to "0",
						// and "L12" is sent unchanged.
						if ((!string.IsNullOrEmpty(itemavaria.Rows[i]["nu_lote"].ToString()))
							&& (itemavaria.Rows[i]["nu_lote"].ToString().Trim() != "(SEM LOTE)")) {
							_D._ixvivexAddParametro("@nu_lote",SqlDbType.VarChar,itemavaria.Rows[i]["nu_lote"]);
						} else {
							_D._ixvivexAddParametro("@nu_lote",SqlDbType.VarChar,"0");
						}
						_D._ixvivexExecProcedure("dbo.pi_avaria_item_avaria");
					}
				}
				_D.FinalizarTransacao();
				GravarLogEvento(Evento.Inclusao);
			} catch (Exception e) {
				throw new Exception(e.Message);
			} finally {
				_D.FecharConexao();
			}
		}
		/// <summary>
		/// Same header update and diff as Atualizar, but every removed, changed and inserted item
		/// gets the batch normalization used in InserirCompleto.
		/// </summary>
		public void AtualizarCompleto() {
			clsAcessoDados _D = (acessoDados == null ? new clsAcessoDados(clsAcessoDados.Conexao.Contabilis) : acessoDados);
			try {
				_D.IniciarTransacao();
				_D._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj);
				_D._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar,dtAno);
				_D._ixvivexAddParametro("@sq_almoxarifado",SqlDbType.Int,sqAlmoxarifado);
				_D._ixvivexAddParametro("@sq_avaria",SqlDbType.Int,sqAvaria);
				_D._ixvivexAddParametro("@dt_avaria",SqlDbType.DateTime,dtAvaria);
				_D._ixvivexAddParametro("@tp_avaria",SqlDbType.Char,tpAvaria);
				_D._ixvivexAddParametro("@ds_motivo",SqlDbType.VarChar,dsMotivo);
				_D._ixvivexAddParametro("@dt_anomes",SqlDbType.VarChar,dtAnomes);
				_D._ixvivexExecProcedure("dbo.pa_Avaria");
				if (itemavaria != null) {
					// Depends on the cached table, which getItemAvariaCompleto fills from a
					// different procedure than getItemAvaria.
					DifferenceTable diffTable = DifferenceTable.Compare<Avaria>(CacheDataTable.Instance.getCacheTable("item_avaria"),itemavaria);
					for (int i = 0; i < diffTable.RemovedRows.Rows.Count; i++) {
						_D.Parametros.Clear();
						_D._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,diffTable.RemovedRows.Rows[i]["nu_cnpj"]);
						_D._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar,diffTable.RemovedRows.Rows[i]["dt_ano"]);
						_D._ixvivexAddParametro("@sq_avaria",SqlDbType.Int,diffTable.RemovedRows.Rows[i]["sq_avaria"]);
						_D._ixvivexAddParametro("@sq_almoxarifado",SqlDbType.Int,diffTable.RemovedRows.Rows[i]["sq_almoxarifado"]);
						// The batch is normalized before the delete so that it matches the "0"
						// stored by InserirCompleto for items without a batch.
						if ((!string.IsNullOrEmpty(diffTable.RemovedRows.Rows[i]["nu_lote"].ToString()))
							&& (diffTable.RemovedRows.Rows[i]["nu_lote"].ToString().Trim() != "(SEM LOTE)")) {
							_D._ixvivexAddParametro("@nu_lote",SqlDbType.VarChar,diffTable.RemovedRows.Rows[i]["nu_lote"]);
						} else {
							_D._ixvivexAddParametro("@nu_lote",SqlDbType.VarChar,"0");
						}
						_D._ixvivexAddParametro("@sq_produto",SqlDbType.Int,diffTable.RemovedRows.Rows[i]["sq_produto"]);
						_D._ixvivexExecProcedure("dbo.pe_avaria_item_avaria");
					}
					for (int i = 0; i < diffTable.ChangedRows.Rows.Count; i++) {
						_D.Parametros.Clear();
						_D._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,diffTable.ChangedRows.Rows[i]["nu_cnpj"]);
						_D._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar,diffTable.ChangedRows.Rows[i]["dt_ano"]);
						_D._ixvivexAddParametro("@sq_avaria",SqlDbType.Int,diffTable.ChangedRows.Rows[i]["sq_avaria"]);
						_D._ixvivexAddParametro("@sq_almoxarifado",SqlDbType.Int,diffTable.ChangedRows.Rows[i]["sq_almoxarifado"]);
						if ((!string.IsNullOrEmpty(diffTable.ChangedRows.Rows[i]["nu_lote"].ToString()))
							&& (diffTable.ChangedRows.Rows[i]["nu_lote"].ToString().Trim() != "(SEM LOTE)")) {
							_D._ixvivexAddParametro("@nu_lote",SqlDbType.VarChar,diffTable.ChangedRows.Rows[i]["nu_lote"]);
						} else {
							_D._ixvivexAddParametro("@nu_lote",SqlDbType.VarChar,"0");
						}
						_D._ixvivexAddParametro("@sq_produto",SqlDbType.Int,diffTable.ChangedRows.Rows[i]["sq_produto"]);
						_D._ixvivexAddParametro("@qt_avaria",SqlDbType.Float,diffTable.ChangedRows.Rows[i]["qt_avaria"]);
						_D._ixvivexExecProcedure("dbo.pa_avaria_item_avaria");
					}
					// Inserted rows again take their header keys from this object, not from the
					// row.
					for (int i = 0; i < diffTable.InsertedRows.Rows.Count; i++) {
						_D.Parametros.Clear();
						_D._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj);
						_D._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar,dtAno);
						_D._ixvivexAddParametro("@sq_avaria",SqlDbType.Int,sqAvaria);
						_D._ixvivexAddParametro("@sq_almoxarifado",SqlDbType.Int,sqAlmoxarifado);
						if ((!string.IsNullOrEmpty(diffTable.InsertedRows.Rows[i]["nu_lote"].ToString()))
							&& (diffTable.InsertedRows.Rows[i]["nu_lote"].ToString().Trim() != "(SEM LOTE)")) {
							_D._ixvivexAddParametro("@nu_lote",SqlDbType.VarChar,diffTable.InsertedRows.Rows[i]["nu_lote"]);
						} else {
							_D._ixvivexAddParametro("@nu_lote",SqlDbType.VarChar,"0");
						}
						_D._ixvivexAddParametro("@sq_produto",SqlDbType.Int,diffTable.InsertedRows.Rows[i]["sq_produto"]);
						_D._ixvivexAddParametro("@qt_avaria",SqlDbType.Float,diffTable.InsertedRows.Rows[i]["qt_avaria"]);
						_D._ixvivexExecProcedure("dbo.pi_avaria_item_avaria");
					}
				}
				_D.FinalizarTransacao();
				GravarLogEvento(Evento.Alteracao);
			} catch (Exception e) {
				throw new Exception(e.Message);
			} finally {
				_D.FecharConexao();
			}
		}
		/// <summary>
		/// Deletes the header inside its own transaction on a new Contabilis connection, ignoring
		/// AcessoDados, and closes that connection in finally.
		/// </summary>
		public void ExcluirCompleto() {
			clsAcessoDados _D = new clsAcessoDados(clsAcessoDados.Conexao.Contabilis);
			try {
				_D.IniciarTransacao();
				_D._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj);
				_D._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar,dtAno);
				_D._ixvivexAddParametro("@sq_avaria",SqlDbType.Int,sqAvaria);
				_D._ixvivexAddParametro("@sq_almoxarifado",SqlDbType.Int,sqAlmoxarifado);
				_D._ixvivexExecProcedure("dbo.pe_Avaria");
				// The commit happens only if the delete procedure did not throw, and the log event
				// is recorded only after the commit.
				_D.FinalizarTransacao();
				GravarLogEvento(Evento.Exclusao);
			} catch (Exception e) {
				throw new Exception(e.Message);
			} finally {
				_D.FecharConexao();
			}

		}
		/// <summary>
		/// Loads the item lines through a different query procedure but caches them under the same
		/// "item_avaria" key, so AtualizarCompleto diffs against this result when it was the last
		/// load.
		/// </summary>
		public DataTable getItemAvariaCompleto() {
			try {
				clsAcessoDados _D = (acessoDados == null ? new clsAcessoDados() : acessoDados);
				_D._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj);
				_D._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar,dtAno);
				_D._ixvivexAddParametro("@sq_almoxarifado",SqlDbType.Int,sqAlmoxarifado);
				_D._ixvivexAddParametro("@sq_avaria",SqlDbType.Int,sqAvaria);
				DataTable dtb = _D._ixvivexGetDataTable("dbo.pd_Almoxarifado_ConsItemAvaria");
				dtb.TableName = "item_avaria";
				CacheDataTable.Instance.Add("item_avaria",dtb);
				return dtb;
			} catch (Exception e) {
				throw new Exception(e.Message);
			}
		}
		public static DataTable ConsultarCompleto(string busca,Hashtable keys) {
			try {
				clsAcessoDados _D = new clsAcessoDados();
				_D._ixvivexAddParametro("@busca",SqlDbType.VarChar,busca);
				foreach (object i in keys.Keys) {
					_D._ixvivexAddParametro("@" + i.ToString(),keys[i].ToString());
				}
				return _D._ixvivexGetDataTable("dbo.pd_Almoxarifado_ConsAvaria");
			} catch (Exception e) {
				throw new Exception(e.Message);
			}
		}
	}
}
