/*
 * Stores one cronograma reallocation header, keyed by nu_cnpj, dt_ano and sq_remanejamento, along
 * with a child DataTable of per-dotação changes, using stored procedures called through
 * clsAcessoDados. The write methods open a transaction and save the header first, so that its
 * sq_remanejamento can be stamped on each child row; they then commit and write an event log
 * entry. Updates compare the current child table with a snapshot that the loading methods place in
 * the shared CacheDataTable under "remanejamento_dotacao_cronograma", and that comparison decides
 * which rows are deleted, updated or inserted. The "Completo" variants also create dotação
 * cronograma rows and mark origin rows through DotacaoCronograma, inside the same transaction.
 * Static methods run lookups and existence checks on a new clsAcessoDados for each call.
 */
using System;
using System.Data;
using System.Collections;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using _ixvivex.Tauro;
using System.Data.SqlClient;

namespace _ixvivex.ContabilisBusinessRules
{


	/// <summary>
	/// Entity for a cronograma reallocation header. Instance methods read the private fields below
	/// as procedure parameters, and Inserir/InserirCompleto write the generated key back into
	/// sqRemanejamento (InserirCompleto also writes nuProcesso).
	/// </summary>
	public class RemanejamentoCronograma
	{
		private String[] keysName = { "nu_cnpj", "dt_ano","sq_remanejamento" };
		/// <summary>
		/// Connection supplied by the caller. When it is set, every instance method runs on it, so
		/// a caller can fold these writes into its own transaction. When it is null, each method
		/// builds its own clsAcessoDados.
		/// </summary>
		private clsAcessoDados acessoDados = null;

		
		/// <summary>
		/// Zero until a row is loaded or inserted. Inserir and InserirCompleto overwrite it with
		/// the value the insert procedure returns.
		/// </summary>
		private int sqRemanejamento;
		private string nuCnpj = null;
		private string dtAno = null;
		private DateTime? dtRemanejamento;
		private string dsRemanejamento = null;
		private string dtAnomes = null;
		private string nuProcesso = null;
		/// <summary>
		/// Child rows of this reallocation. Each row needs at least cd_acao, cd_itemdespesa, sg_uf,
		/// cd_fonterecurso, dt_anomes, tp_cronograma, tp_alteracao and vl_alteracao. The Completo
		/// methods also read fl_existeCronograma, nu_cnpj and dt_ano.
		/// </summary>
		private DataTable remanejamentodotacaocronograma;
	
		/// <summary>
		/// Both handlers receive the connection while its transaction is open, so any work they do
		/// commits or fails together with the save.
		/// </summary>
		public delegate void AntesDeInserirEventHandler(clsAcessoDados D, RemanejamentoCronograma r);
		public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, RemanejamentoCronograma r);
	
		/// <summary>
		/// Raised by Inserir, InserirCompleto and AlterarProcesso after the transaction starts and
		/// before any procedure runs.
		/// </summary>
		public event AntesDeInserirEventHandler AntesDeInserir;
		/// <summary>
		/// Raised by Inserir and InserirCompleto after all child rows are written and before the
		/// commit. The update methods raise neither event.
		/// </summary>
		public event DepoisDeInserirEventHandler DepoisDeInserir;

        /// <summary>
        /// Recebe e Fornece o Objeto de acessoDados != null contendo a Conexão do(a) objeto.
        /// </summary>
        public clsAcessoDados AcessoDados { get { return this.acessoDados; } set { this.acessoDados = value; } }

		/// <summary>
		/// The string key setters turn an empty value into null and trim everything else, so " 123
		/// " is stored as "123" and "" is stored as null.
		/// </summary>
		[PrimaryKey]
		public String NuCnpj { get { return nuCnpj; } set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); } }

		[PrimaryKey]
		public String DtAno { get { return dtAno; } set { dtAno = String.IsNullOrEmpty(value) ? null : value.Trim(); } }

		[PrimaryKey]
		public int SqRemanejamento { get { return sqRemanejamento; } set { sqRemanejamento = value; } }

		public DateTime? DtRemanejamento { get { return dtRemanejamento; } set { dtRemanejamento = value; } }

		public String DsRemanejamento { get { return dsRemanejamento; } set { dsRemanejamento = String.IsNullOrEmpty(value) ? null : value.Trim(); } }

		public String DtAnomes { get { return dtAnomes; } set { dtAnomes = String.IsNullOrEmpty(value) ? null : value.Trim(); } }

		public String NuProcesso { get { return nuProcesso; } set { nuProcesso = String.IsNullOrEmpty(value) ? null : value.Trim(); } }

		/// <summary>
		/// The attribute names the child table and its ten key columns. DifferenceTable.Compare is
		/// given this class as its type argument when the update methods diff the child rows.
		/// </summary>
		[PrimaryKey(TableName="remanejamento_dotacao_cronograma",CollectionKey=new String[]{"nu_cnpj","dt_ano","cd_acao","cd_itemDespesa","sg_uf","cd_fonteRecurso","dt_anoMes","tp_cronograma","sq_remanejamento","tp_alteracao"})]
		public DataTable RemanejamentoDotacaoCronograma { get { return remanejamentodotacaocronograma; } set { remanejamentodotacaocronograma = value; } }

		/// <summary>
		/// Grava no Log de Eventos a operação.
		/// </summary>
		/// <method>private void GravarLogEvento(Evento evento)</method>
		/// <returns>void</returns>
		private void GravarLogEvento(Evento evento)
		{
			// The Log is built from this instance, so the entry is written with the field values
			// as they stand after the operation, including a newly generated sq_remanejamento.
			Log log = new Log(this);
			log.Gravar(evento);
		} 

		/// <summary>
		/// Inserts the header and then every child row as a single transaction. The header must go
		/// first, because its output key is what links the children to it.
		/// </summary>
		public void Inserir()
		{
			// A caller-supplied connection is reused. Otherwise a new SqlClient connection is
			// created just for this call.
			clsAcessoDados db = AcessoDados != null ? AcessoDados : new clsAcessoDados(clsAcessoDados.Conexao.SqlClient);
			try
			{
				// Beginning the transaction before the event is raised puts handler work under the
				// same commit.
				db.IniciarTransacao();


				if(this.AntesDeInserir != null)
				   this.AntesDeInserir(db,this);

				// The parameter collection persists on db between calls, so it is cleared before
				// each procedure receives its own set.
				db.Parametros.Clear();
				// Output parameter: the insert procedure fills it with the new sequence number.
				// Its size is set to 4 bytes to match an int.
				db._ixvivexAddParametro("@sq_remanejamento",SqlDbType.Int,ParameterDirection.Output);
				db.Parametros["@sq_remanejamento"].Size = 4;
				db._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj);
				db._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar,dtAno);
				db._ixvivexAddParametro("@dt_remanejamento",SqlDbType.DateTime,dtRemanejamento);
				db._ixvivexAddParametro("@ds_remanejamento",SqlDbType.VarChar,dsRemanejamento);
				db._ixvivexAddParametro("@dt_anomes",SqlDbType.VarChar,dtAnomes);
				db._ixvivexAddParametro("@nu_processo",SqlDbType.VarChar,nuProcesso);
				db._ixvivexExecProcedure("dbo.pi_Remanejamento_cronograma");

				// The generated key is read back through ToString. If the procedure left the value
				// empty, the conversion throws and the whole transaction stops before any child
				// row is written.
				sqRemanejamento = System.Convert.ToInt32( db.Parametros["@sq_remanejamento"].Value.ToString() );

				// A null child table means only the header is saved. An empty table runs no child
				// inserts.
				if(remanejamentodotacaocronograma != null)
				{
					for (int i = 0; i < remanejamentodotacaocronograma.Rows.Count; i++)
					{
						db.Parametros.Clear();
						// Company and year come from the header instead of the row, so every child
						// shares the header's key even if the row holds other values.
						db._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj);
						db._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar,dtAno);
						db._ixvivexAddParametro("@cd_acao",SqlDbType.VarChar,remanejamentodotacaocronograma.Rows[i]["cd_acao"]);
						db._ixvivexAddParametro("@cd_itemdespesa",SqlDbType.VarChar,remanejamentodotacaocronograma.Rows[i]["cd_itemdespesa"]);
						db._ixvivexAddParametro("@sg_uf",SqlDbType.VarChar,remanejamentodotacaocronograma.Rows[i]["sg_uf"]);
						db._ixvivexAddParametro("@cd_fonterecurso",SqlDbType.VarChar,remanejamentodotacaocronograma.Rows[i]["cd_fonterecurso"]);
						db._ixvivexAddParametro("@dt_anomes",SqlDbType.VarChar,remanejamentodotacaocronograma.Rows[i]["dt_anomes"]);
						db._ixvivexAddParametro("@tp_cronograma",SqlDbType.Char,remanejamentodotacaocronograma.Rows[i]["tp_cronograma"]);
						// Each child is linked to the key that was just generated, not to any
						// sq_remanejamento value the row might carry.
						db._ixvivexAddParametro("@sq_remanejamento",SqlDbType.Int,sqRemanejamento);
						db._ixvivexAddParametro("@tp_alteracao",SqlDbType.Char,remanejamentodotacaocronograma.Rows[i]["tp_alteracao"]);
						db._ixvivexAddParametro("@vl_alteracao",SqlDbType.Float,remanejamentodotacaocronograma.Rows[i]["vl_alteracao"]);
						db._ixvivexExecProcedure("dbo.pi_remanejamento_cronograma_remanejamento_dotacao_cronograma");

					}
				}

				if(this.DepoisDeInserir != null)
				   this.DepoisDeInserir(db,this);
				
				// Commit happens before logging, so a failure while writing the log still surfaces
				// as an exception even though the data is already saved.
				db.FinalizarTransacao();
				// Grava no Log de Eventos a operação (INCLUSAO)
				GravarLogEvento(Evento.INCLUSAO);
			}
			catch(Exception ex)
			{
				// Any failure is rethrown as a plain Exception that carries only the original
				// message.
				throw new Exception(ex.Message);
			}
			finally
			{
					// Runs on success and on failure alike, and closes the connection whether it
					// was created here or supplied through AcessoDados.
					db.FecharConexao();
			}
		}



		/// <summary>
		/// Updates the header and synchronises the child rows against the cached snapshot. The
		/// snapshot has to be loaded by getRemanejamentoDotacaoCronograma or ConsultarItens before
		/// this is called.
		/// </summary>
		public void Atualizar()
		{
			clsAcessoDados db = AcessoDados != null ? AcessoDados : new clsAcessoDados(clsAcessoDados.Conexao.SqlClient);
			try
			{
				db.IniciarTransacao();

				// Header update through pa_Remanejamento_cronograma, using the current
				// sqRemanejamento as part of the key.
				db._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj);
				db._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar,dtAno);
				db._ixvivexAddParametro("@sq_remanejamento",SqlDbType.Int,sqRemanejamento);
				db._ixvivexAddParametro("@dt_remanejamento",SqlDbType.DateTime,dtRemanejamento);
				db._ixvivexAddParametro("@ds_remanejamento",SqlDbType.VarChar,dsRemanejamento);
				db._ixvivexAddParametro("@dt_anomes",SqlDbType.VarChar,dtAnomes);
				db._ixvivexAddParametro("@nu_processo",SqlDbType.VarChar,nuProcesso);
				db._ixvivexExecProcedure("dbo.pa_Remanejamento_cronograma");

				// When the child table is null, only the header changes and the existing child
				// rows are left alone.
				if(remanejamentodotacaocronograma != null)
				{

						// Diffs the cached snapshot (old rows) with the current table (new rows)
						// into removed, changed and inserted sets. The cache holds a single table
						// under one fixed name, so whichever record was loaded most recently is
						// the baseline. For example, if the snapshot has rows A and B and the
						// current table has B (edited) and C, then A is deleted, B is updated and
						// C is inserted.
						DifferenceTable dif = DifferenceTable.Compare< RemanejamentoCronograma >(CacheDataTable.Instance.getCacheTable("remanejamento_dotacao_cronograma"),remanejamentodotacaocronograma);
						// Deletions run first and take all key values, including nu_cnpj, dt_ano
						// and sq_remanejamento, from the removed row itself. No value column is
						// sent.
						for (int i = 0; i < dif.RemovedRows.Rows.Count; i++)
						{
							db.Parametros.Clear();
							db._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,dif.RemovedRows.Rows[i]["nu_cnpj"]);
							db._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar,dif.RemovedRows.Rows[i]["dt_ano"]);
							db._ixvivexAddParametro("@cd_acao",SqlDbType.VarChar,dif.RemovedRows.Rows[i]["cd_acao"]);
							db._ixvivexAddParametro("@cd_itemdespesa",SqlDbType.VarChar,dif.RemovedRows.Rows[i]["cd_itemdespesa"]);
							db._ixvivexAddParametro("@sg_uf",SqlDbType.VarChar,dif.RemovedRows.Rows[i]["sg_uf"]);
							db._ixvivexAddParametro("@cd_fonterecurso",SqlDbType.VarChar,dif.RemovedRows.Rows[i]["cd_fonterecurso"]);
							db._ixvivexAddParametro("@dt_anomes",SqlDbType.VarChar,dif.RemovedRows.Rows[i]["dt_anomes"]);
							db._ixvivexAddParametro("@tp_cronograma",SqlDbType.Char,dif.RemovedRows.Rows[i]["tp_cronograma"]);
							db._ixvivexAddParametro("@sq_remanejamento",SqlDbType.Int,dif.RemovedRows.Rows[i]["sq_remanejamento"]);
							db._ixvivexAddParametro("@tp_alteracao",SqlDbType.Char,dif.RemovedRows.Rows[i]["tp_alteracao"]);
							db._ixvivexExecProcedure("dbo.pe_remanejamento_cronograma_remanejamento_dotacao_cronograma");

						}


						// Changed rows are updated in place, identified by the ten key columns
						// read from the row, and vl_alteracao carries the new amount.
						for (int i = 0; i < dif.ChangedRows.Rows.Count; i++)
						{
							db.Parametros.Clear();
							db._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,dif.ChangedRows.Rows[i]["nu_cnpj"]);
							db._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar,dif.ChangedRows.Rows[i]["dt_ano"]);
							db._ixvivexAddParametro("@cd_acao",SqlDbType.VarChar,dif.ChangedRows.Rows[i]["cd_acao"]);
							db._ixvivexAddParametro("@cd_itemdespesa",SqlDbType.VarChar,dif.ChangedRows.Rows[i]["cd_itemdespesa"]);
							db._ixvivexAddParametro("@sg_uf",SqlDbType.VarChar,dif.ChangedRows.Rows[i]["sg_uf"]);
							db._ixvivexAddParametro("@cd_fonterecurso",SqlDbType.VarChar,dif.ChangedRows.Rows[i]["cd_fonterecurso"]);
							db._ixvivexAddParametro("@dt_anomes",SqlDbType.VarChar,dif.ChangedRows.Rows[i]["dt_anomes"]);
							db._ixvivexAddParametro("@tp_cronograma",SqlDbType.Char,dif.ChangedRows.Rows[i]["tp_cronograma"]);
							db._ixvivexAddParametro("@sq_remanejamento",SqlDbType.Int,dif.ChangedRows.Rows[i]["sq_remanejamento"]);
							db._ixvivexAddParametro("@tp_alteracao",SqlDbType.Char,dif.ChangedRows.Rows[i]["tp_alteracao"]);
							db._ixvivexAddParametro("@vl_alteracao",SqlDbType.Float,dif.ChangedRows.Rows[i]["vl_alteracao"]);
							db._ixvivexExecProcedure("dbo.pa_remanejamento_cronograma_remanejamento_dotacao_cronograma");

						}


						// New rows take company, year and sequence from the header, as in Inserir,
						// so that they attach to this reallocation.
						for (int i = 0; i < dif.InsertedRows.Rows.Count; i++)
						{
							db.Parametros.Clear();
							db._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj);
							db._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar,dtAno);
							db._ixvivexAddParametro("@cd_acao",SqlDbType.VarChar,dif.InsertedRows.Rows[i]["cd_acao"]);
							db._ixvivexAddParametro("@cd_itemdespesa",SqlDbType.VarChar,dif.InsertedRows.Rows[i]["cd_itemdespesa"]);
							db._ixvivexAddParametro("@sg_uf",SqlDbType.VarChar,dif.InsertedRows.Rows[i]["sg_uf"]);
							db._ixvivexAddParametro("@cd_fonterecurso",SqlDbType.VarChar,dif.InsertedRows.Rows[i]["cd_fonterecurso"]);
							db._ixvivexAddParametro("@dt_anomes",SqlDbType.VarChar,dif.InsertedRows.Rows[i]["dt_anomes"]);
							db._ixvivexAddParametro("@tp_cronograma",SqlDbType.Char,dif.InsertedRows.Rows[i]["tp_cronograma"]);
							db._ixvivexAddParametro("@sq_remanejamento",SqlDbType.Int,sqRemanejamento);
							db._ixvivexAddParametro("@tp_alteracao",SqlDbType.Char,dif.InsertedRows.Rows[i]["tp_alteracao"]);
							db._ixvivexAddParametro("@vl_alteracao",SqlDbType.Float,dif.InsertedRows.Rows[i]["vl_alteracao"]);
							db._ixvivexExecProcedure("dbo.pi_remanejamento_cronograma_remanejamento_dotacao_cronograma");

						}

				}
				// Commit is followed by an ALTERACAO log entry. Neither insert event is raised on
				// this path.
				db.FinalizarTransacao();
				// Grava no Log de Eventos a operação (ALTERACAO)
				GravarLogEvento(Evento.ALTERACAO);
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);
			}
			finally
			{
					// As in Inserir, the connection is closed in every case, including a
					// connection supplied by the caller.
					db.FecharConexao();
			}
		}
		
		/// <summary>
		/// Exclui o registro.
		/// </summary>
		public void Excluir()
		{
			// Deletes the header by its three key fields as a single procedure call. No
			// transaction is started here.
			try
			{
				// The fallback connection is created with the default constructor, not with the
				// SqlClient option the transactional methods pass.
				clsAcessoDados db = AcessoDados != null ? AcessoDados : new clsAcessoDados();

				db._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj);
				db._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar,dtAno);
				db._ixvivexAddParametro("@sq_remanejamento",SqlDbType.Int,sqRemanejamento);
				db._ixvivexExecProcedure("dbo.pe_Remanejamento_cronograma");

				// Grava no Log de Eventos a operação (EXCLUSAO)
				GravarLogEvento(Evento.EXCLUSAO);
			}
			catch(Exception ex)
			{
				// Failures are rethrown with only the message, as in the other methods.
				throw new Exception(ex.Message);
			}
		}
		
		/// <summary>
		/// Obtém os registro(s) de acordo com a Consulta definida na procedure pc_Remanejamento_cronograma_Remanejamento_dotacao_cronograma
		/// </summary>
		/// <method>public  getRemanejamentoDotacaoCronograma</method>
		/// <param>nenhum</param>
		/// <returns>DataTable</returns>
		public DataTable getRemanejamentoDotacaoCronograma()
		{
			// Loads the child rows of the header identified by the current key fields and
			// dt_anomes.
			try
			{
				clsAcessoDados db = AcessoDados != null ? AcessoDados : new clsAcessoDados();

				db._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj);
				db._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar,dtAno);
				db._ixvivexAddParametro("@sq_remanejamento",SqlDbType.Int,sqRemanejamento);
				db._ixvivexAddParametro("@dt_anomes",SqlDbType.VarChar,dtAnomes);
				DataTable dt = db._ixvivexGetDataTable("dbo.pc_Remanejamento_cronograma_Remanejamento_dotacao_cronograma");
				// Renaming the table and caching it under the same name makes this result the
				// baseline that Atualizar and AtualizarCompleto later compare edits against. Each
				// call replaces the previous baseline.
				dt.TableName = "remanejamento_dotacao_cronograma";
				CacheDataTable.Instance.Add("remanejamento_dotacao_cronograma",dt);
				return dt;
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		
		/// <summary>
		/// Obtém os registro(s) de acordo com a Consulta definida na procedure pc_Remanejamento_cronograma_Remanejamento_dotacao_cronograma
		/// </summary>
		/// <method>public  getRemanejamentoDotacaoCronograma</method>
		/// <param>string busca </param>
		/// <returns>DataTable</returns>
		public DataTable getRemanejamentoDotacaoCronograma(string busca)
		{
			// Same load and caching as the overload without parameters, with an extra @busca
			// filter passed to the same procedure.
			try
			{
				clsAcessoDados db = AcessoDados != null ? AcessoDados : new clsAcessoDados();

				db._ixvivexAddParametro("@busca",SqlDbType.VarChar,busca);

				db._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj);
				db._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar,dtAno);
				db._ixvivexAddParametro("@sq_remanejamento",SqlDbType.Int,sqRemanejamento);
				db._ixvivexAddParametro("@dt_anomes",SqlDbType.VarChar,dtAnomes);
				DataTable dt = db._ixvivexGetDataTable("dbo.pc_Remanejamento_cronograma_Remanejamento_dotacao_cronograma");
				dt.TableName = "remanejamento_dotacao_cronograma";
				CacheDataTable.Instance.Add("remanejamento_dotacao_cronograma",dt);
				return dt;
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		

		/// <summary>
		/// Verifica se existe registro com a(s) chave(s) informada(s).
		/// </summary>
		/// <method>public static Existe</method>
		/// <param>Hashtable keys</param>
		/// <returns>bool</returns>
		public static bool Existe(Hashtable keys)
		{
			// An empty hashtable returns false without contacting the database.
			bool resultado = false;
			if(keys.Count > 0)
			{
				clsAcessoDados db = new clsAcessoDados();
				foreach(Object key in keys.Keys)
				{
					// Each entry becomes a parameter named "@" plus the key, with its value sent
					// as a string. A null value makes ToString throw.
					db._ixvivexAddParametro("@"+key.ToString(),keys[key].ToString()); 
				}
				db._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);

				db._ixvivexExecProcedure("dbo.pc_Remanejamento_cronograma_Existe");
				// True only when the return value's text equals "1". Any other text yields false.
				resultado = (db.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
			}
			return resultado;
		}
		
		/// <summary>
		/// Executa a consulta de acordo com a busca.
		/// </summary>
		/// <method>public static DataTable Consultar(string busca) </method>
		/// <param>string busca</param>
		/// <returns>DataTable</returns>
		public static DataTable Consultar(string busca)
		{
			try
			{
				// Runs pc_Remanejamento_cronograma with only the @busca filter on a new
				// clsAcessoDados.
				clsAcessoDados db = new clsAcessoDados();
				db._ixvivexAddParametro("@busca",SqlDbType.VarChar,busca);
				return db._ixvivexGetDataTable("dbo.pc_Remanejamento_cronograma");
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		
		/// <summary>
		/// Executa a consulta de acordo com a busca.
		/// </summary>
		/// <method>public static DataTable Consultar(string busca, Hashtable keys) </method>
		/// <param>string busca, Hashtable keys </param>
		/// <returns>DataTable</returns>
		public static DataTable Consultar(string busca, Hashtable keys)
		{
			try
			{
				// As in the single-argument overload, but each hashtable entry is also sent as a
				// string parameter named after its key.
				clsAcessoDados db = new clsAcessoDados();
				db._ixvivexAddParametro("@busca",SqlDbType.VarChar,busca);
				foreach(Object key in keys.Keys)
				{
					db._ixvivexAddParametro("@"+key.ToString(),keys[key].ToString()); 
				}
				return db._ixvivexGetDataTable("dbo.pc_Remanejamento_cronograma");
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		
		/// <summary>
		/// Executa a consulta de acordo com a busca.
		/// </summary>
		/// <method>public static SqlDataReader ConsultarReader(string busca)</method>
		/// <param>string busca</param>
		/// <returns>SqlDataReader</returns>
		public static SqlDataReader ConsultarReader(string busca)
		{
			try
			{
				// Returns a forward-only reader in place of a filled table, so rows are read by
				// the caller after this method returns.
				clsAcessoDados db = new clsAcessoDados();
				db._ixvivexAddParametro("@busca",SqlDbType.VarChar,busca);
				return db._ixvivexGetDataReader("dbo.pc_Remanejamento_cronograma");
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		
		/// <summary>
		/// Executa a consulta de acordo com a busca e parãmetros.
		/// </summary>
		/// <method>public static SqlDataReader ConsultarReader(string busca, Hashtable keys) </method>
		/// <param>string busca, Hashtable keys</param>
		/// <returns>SqlDataReader</returns>
		public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
		{
			try
			{
				// Reader variant of Consultar(busca, keys), using the same parameter building and
				// procedure.
				clsAcessoDados db = new clsAcessoDados();
				db._ixvivexAddParametro("@busca",SqlDbType.VarChar,busca);
				foreach(Object key in keys.Keys)
				{
					db._ixvivexAddParametro("@"+key.ToString(),keys[key].ToString()); 
				}
				return db._ixvivexGetDataReader("dbo.pc_Remanejamento_cronograma");
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Executa a consulta de acordo com a busca e parãmetros.
		/// </summary>
		/// <method>public static DataTable ConsultarCompleto(string busca, Hashtable keys) </method>
		/// <param>string busca, Hashtable keys</param>
		/// <returns>DataTable</returns>
		public static DataTable ConsultarCompleto(string busca, Hashtable keys)
		{
			try
			{
				// Uses a different procedure,
				// pd_Contabilidade_ConsultarRemanejamentoCronogramaCompleto, with @busca plus one
				// string parameter per hashtable entry.
				clsAcessoDados db = new clsAcessoDados();
				db._ixvivexAddParametro("@busca",SqlDbType.VarChar,busca);
				foreach(Object key in keys.Keys)
				{
					db._ixvivexAddParametro("@"+key.ToString(),keys[key].ToString()); 
				}
				return db._ixvivexGetDataTable("dbo.pd_Contabilidade_ConsultarRemanejamentoCronogramaCompleto");
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}



		/// <summary>
		/// Executa a consulta de acordo com a busca e parãmetros.
		/// </summary>
		/// <method>public static DataTable ConsultarItens(Hashtable keys) </method>
		/// <param>Hashtable keys</param>
		/// <returns>DataTable</returns>
		public static DataTable ConsultarItens(Hashtable keys)
		{
			try
			{
				// Loads the child items that match the given keys. It sets no @busca parameter.
				clsAcessoDados db = new clsAcessoDados();
				foreach(Object key in keys.Keys)
				{
					db._ixvivexAddParametro("@"+key.ToString(),keys[key].ToString()); 
				}
				DataTable x =  db._ixvivexGetDataTable("dbo.pd_Contabilidade_ConsultarItensRemanejamentoCronograma");
				// The result is cached under the child table's name, so like
				// getRemanejamentoDotacaoCronograma it becomes the snapshot AtualizarCompleto
				// diffs against.
				x.TableName = "remanejamento_dotacao_cronograma";
				CacheDataTable.Instance.Add("remanejamento_dotacao_cronograma",x);
				return x;
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}	

		/// <summary>
		/// Verifica se existe cronograma de despesa com a(s) chave(s) informada(s).
		/// </summary>
		/// <method>public static bool ExisteCronograma(Hashtable keys) </method>
		/// <param>Hashtable keys</param>
		/// <returns>bool</returns>
		public static bool ExisteCronograma(Hashtable keys)
		{
			// Same pattern as Existe, pointed at the despesa cronograma check. An empty hashtable
			// yields false with no database call.
			bool resultado = false;
			if(keys.Count > 0)
			{
				clsAcessoDados db = new clsAcessoDados();
				foreach(Object key in keys.Keys)
				{
					db._ixvivexAddParametro("@"+key.ToString(),keys[key].ToString()); 
				}
				db._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);

				db._ixvivexExecProcedure("dbo.pd_Contabilidade_ExisteCronogramaDespesa");
				resultado = (db.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
			}
			return resultado;	
		}

		/// <summary>
		/// Altera Processo 
		/// </summary>
		/// <param name="nuProcessoNovo"></param>
		/// <returns></returns>
		public bool AlterarProcesso(string nuProcessoNovo) 
		{
			// Moves this record from its current NuProcesso to a new process number within a
			// transaction, and returns whether the procedure reported a change.
			clsAcessoDados db = AcessoDados != null ? AcessoDados : new clsAcessoDados(clsAcessoDados.Conexao.SqlClient);
			bool resultado = false;
			try
			{
				db.IniciarTransacao();
				// AntesDeInserir is raised here as well, so its handlers also run before a process
				// change.
				if(this.AntesDeInserir != null)
					this.AntesDeInserir(db,this);

				db._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj);
				db._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar,dtAno);
				// Output bit set by pd_AlterarProcesso. Its text ("True"/"False") is parsed below,
				// and an empty value would make Boolean.Parse throw.
				db._ixvivexAddParametro("@fl_alterado",SqlDbType.Bit,ParameterDirection.Output);
				db._ixvivexAddParametro("@nu_processoAnterior",SqlDbType.VarChar,NuProcesso);
				db._ixvivexAddParametro("@nu_processoNovo",SqlDbType.VarChar,nuProcessoNovo);
				// The literal process type tells the shared procedure which kind of document the
				// number belongs to. InserirCompleto uses the same literal when it generates a
				// number.
				db._ixvivexAddParametro("@tp_processo",SqlDbType.VarChar,"RemanejamentoCronogramaDotacao");
				db._ixvivexExecProcedure("dbo.pd_AlterarProcesso");
				// The nuProcesso field is not updated here, so the object keeps the old number
				// after a successful change.
				resultado = Boolean.Parse(db.Parametros["@fl_alterado"].Value.ToString());

				db.FinalizarTransacao();
				// Grava no Log de Eventos a operação (ALTERACAO)
				GravarLogEvento(Evento.ALTERACAO);
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);
			}
			finally
			{
					// Unlike the other transactional methods, this one closes only a connection it
					// created itself and leaves a caller-supplied one open.
					if(db != AcessoDados)
						db.FecharConexao();
			}
			return resultado;
		}



		/// <summary>
		/// Full insert: it generates a document number, saves the header and children, creates
		/// dotação cronograma rows that do not exist yet, and marks origin rows, all inside one
		/// transaction.
		/// </summary>
		public void InserirCompleto()
		{
			clsAcessoDados db = AcessoDados != null ? AcessoDados : new clsAcessoDados(clsAcessoDados.Conexao.SqlClient);
			try
			{
				db.IniciarTransacao();


				if(this.AntesDeInserir != null)
				   this.AntesDeInserir(db,this);

				db.Parametros.Clear();

				// Parameters for document number generation: company, year, the reallocation date
				// as the movement date, and the process type.
				db._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj);
				db._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar,dtAno);
				db._ixvivexAddParametro("@dt_movimento",SqlDbType.DateTime,dtRemanejamento);
				db._ixvivexAddParametro("@tp_processo",SqlDbType.VarChar,"RemanejamentoCronogramaDotacao");

				// The generated number replaces any NuProcesso already set, and it is then sent
				// with the header insert below.
				nuProcesso = db._ixvivexGetUnicoRegistro("dbo.pd_Contabilidade_GerarNumeroDocumento").ToString();

				db.Parametros.Clear();

				// From this point the header insert works exactly as in Inserir, and the output
				// key is read back into sqRemanejamento.
				db._ixvivexAddParametro("@sq_remanejamento",SqlDbType.Int,ParameterDirection.Output);
				db.Parametros["@sq_remanejamento"].Size = 4;
				db._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj);
				db._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar,dtAno);
				db._ixvivexAddParametro("@dt_remanejamento",SqlDbType.DateTime,dtRemanejamento);
				db._ixvivexAddParametro("@ds_remanejamento",SqlDbType.VarChar,dsRemanejamento);
				db._ixvivexAddParametro("@dt_anomes",SqlDbType.VarChar,dtAnomes);
				db._ixvivexAddParametro("@nu_processo",SqlDbType.VarChar,nuProcesso);
				db._ixvivexExecProcedure("dbo.pi_Remanejamento_cronograma");

				sqRemanejamento = System.Convert.ToInt32( db.Parametros["@sq_remanejamento"].Value.ToString() );

				if(remanejamentodotacaocronograma != null)
				{
					// Each row first ensures that a matching dotação cronograma exists and then
					// records the change against it.
					for (int i = 0; i < remanejamentodotacaocronograma.Rows.Count; i++)
					{

						// só inclui cronograma se não existir um igual
						if(System.Convert.ToBoolean(remanejamentodotacaocronograma.Rows[i]["fl_existeCronograma"]) == false)
						{

							// fl_existeCronograma must be present and non-null in each row,
							// because converting a DBNull to Boolean throws. A false flag creates
							// the cronograma row with pi_Dotacao_cronograma.
							db.Parametros.Clear();
							db._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj);
							db._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar,dtAno);
							db._ixvivexAddParametro("@cd_acao",SqlDbType.VarChar,remanejamentodotacaocronograma.Rows[i]["cd_acao"]);
							db._ixvivexAddParametro("@cd_itemdespesa",SqlDbType.VarChar,remanejamentodotacaocronograma.Rows[i]["cd_itemdespesa"]);
							db._ixvivexAddParametro("@sg_uf",SqlDbType.VarChar,remanejamentodotacaocronograma.Rows[i]["sg_uf"]);
							db._ixvivexAddParametro("@cd_fonterecurso",SqlDbType.VarChar,remanejamentodotacaocronograma.Rows[i]["cd_fonterecurso"]);
							db._ixvivexAddParametro("@dt_anomes",SqlDbType.VarChar,remanejamentodotacaocronograma.Rows[i]["dt_anomes"]);
							db._ixvivexAddParametro("@tp_cronograma",SqlDbType.Char,remanejamentodotacaocronograma.Rows[i]["tp_cronograma"]);
							// The three amount parameters are added with only their type and
							// direction, and this method gives them no value.
							db._ixvivexAddParametro("@vl_previsto",SqlDbType.Float, ParameterDirection.Input);
							db._ixvivexAddParametro("@nu_percprevisto",SqlDbType.Float, ParameterDirection.Input);
							db._ixvivexAddParametro("@vl_utilizado",SqlDbType.Float, ParameterDirection.Input);
							db._ixvivexExecProcedure("dbo.pi_Dotacao_cronograma");
						}



						// The change row itself is inserted linked to the new sqRemanejamento, as
						// in Inserir.
						db.Parametros.Clear();
						db._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj);
						db._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar,dtAno);
						db._ixvivexAddParametro("@cd_acao",SqlDbType.VarChar,remanejamentodotacaocronograma.Rows[i]["cd_acao"]);
						db._ixvivexAddParametro("@cd_itemdespesa",SqlDbType.VarChar,remanejamentodotacaocronograma.Rows[i]["cd_itemdespesa"]);
						db._ixvivexAddParametro("@sg_uf",SqlDbType.VarChar,remanejamentodotacaocronograma.Rows[i]["sg_uf"]);
						db._ixvivexAddParametro("@cd_fonterecurso",SqlDbType.VarChar,remanejamentodotacaocronograma.Rows[i]["cd_fonterecurso"]);
						db._ixvivexAddParametro("@dt_anomes",SqlDbType.VarChar,remanejamentodotacaocronograma.Rows[i]["dt_anomes"]);
						db._ixvivexAddParametro("@tp_cronograma",SqlDbType.Char,remanejamentodotacaocronograma.Rows[i]["tp_cronograma"]);
						db._ixvivexAddParametro("@sq_remanejamento",SqlDbType.Int,sqRemanejamento);
						db._ixvivexAddParametro("@tp_alteracao",SqlDbType.Char,remanejamentodotacaocronograma.Rows[i]["tp_alteracao"]);
						db._ixvivexAddParametro("@vl_alteracao",SqlDbType.Float,remanejamentodotacaocronograma.Rows[i]["vl_alteracao"]);
						db._ixvivexExecProcedure("dbo.pi_remanejamento_cronograma_remanejamento_dotacao_cronograma");

					}


					// DotacaoCronograma shares this connection, so its updates run in the same
					// transaction and roll back with it.
					DotacaoCronograma dc = new DotacaoCronograma();
					dc.AcessoDados = db;


					// The filter stays on the table's DefaultView after this method returns, so
					// later users of that view see only rows with tp_alteracao = 1.
					remanejamentodotacaocronograma.DefaultView.RowFilter = " tp_alteracao = 1 "; // somente as ações remanejadas "origem"

					// ToTable copies the filtered rows into a new table. The loop reads nu_cnpj
					// and dt_ano from each row, so these columns must exist in the table.
					foreach (DataRow x in remanejamentodotacaocronograma.DefaultView.ToTable().Rows)
					{
						// The hashtable carries the seven key fields of the dotação cronograma.
						// dt_anomes is not included, so one call covers every month of that
						// cronograma.
						Hashtable hs = new Hashtable();
						hs["nu_cnpj"] = x["nu_cnpj"];
						hs["dt_ano"] = x["dt_ano"];
						hs["cd_acao"] = x["cd_acao"];
						hs["cd_itemdespesa"] = x["cd_itemdespesa"];
						hs["sg_uf"] = x["sg_uf"];
						hs["cd_fonterecurso"] = x["cd_fonterecurso"];
						hs["tp_cronograma"] = x["tp_cronograma"];
						dc.MarcarCronogramaValidar(hs);
					}




				}

				// The after-insert event runs before the commit, as in Inserir.
				if(this.DepoisDeInserir != null)
				   this.DepoisDeInserir(db,this);
				
				db.FinalizarTransacao();
				// Grava no Log de Eventos a operação (INCLUSAO)
				GravarLogEvento(Evento.INCLUSAO);
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);
			}
			finally
			{
					db.FecharConexao();
			}
		}



		/// <summary>
		/// Full update: it synchronises header and children the way Atualizar does, and it also
		/// creates missing dotação cronograma rows for new children and re-marks origin rows.
		/// </summary>
		public void AtualizarCompleto()
		{
			clsAcessoDados db = AcessoDados != null ? AcessoDados : new clsAcessoDados(clsAcessoDados.Conexao.SqlClient);
			try
			{
				db.IniciarTransacao();

				// The header update is identical to Atualizar, and the parameter collection is not
				// cleared first.
				db._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj);
				db._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar,dtAno);
				db._ixvivexAddParametro("@sq_remanejamento",SqlDbType.Int,sqRemanejamento);
				db._ixvivexAddParametro("@dt_remanejamento",SqlDbType.DateTime,dtRemanejamento);
				db._ixvivexAddParametro("@ds_remanejamento",SqlDbType.VarChar,dsRemanejamento);
				db._ixvivexAddParametro("@dt_anomes",SqlDbType.VarChar,dtAnomes);
				db._ixvivexAddParametro("@nu_processo",SqlDbType.VarChar,nuProcesso);
				db._ixvivexExecProcedure("dbo.pa_Remanejamento_cronograma");

				if(remanejamentodotacaocronograma != null)
				{

						// The baseline is the cached table loaded by ConsultarItens or
						// getRemanejamentoDotacaoCronograma. Removed and changed rows are handled
						// as in Atualizar.
						DifferenceTable dif = DifferenceTable.Compare< RemanejamentoCronograma >(CacheDataTable.Instance.getCacheTable("remanejamento_dotacao_cronograma"),remanejamentodotacaocronograma);
						for (int i = 0; i < dif.RemovedRows.Rows.Count; i++)
						{
							db.Parametros.Clear();
							db._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,dif.RemovedRows.Rows[i]["nu_cnpj"]);
							db._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar,dif.RemovedRows.Rows[i]["dt_ano"]);
							db._ixvivexAddParametro("@cd_acao",SqlDbType.VarChar,dif.RemovedRows.Rows[i]["cd_acao"]);
							db._ixvivexAddParametro("@cd_itemdespesa",SqlDbType.VarChar,dif.RemovedRows.Rows[i]["cd_itemdespesa"]);
							db._ixvivexAddParametro("@sg_uf",SqlDbType.VarChar,dif.RemovedRows.Rows[i]["sg_uf"]);
							db._ixvivexAddParametro("@cd_fonterecurso",SqlDbType.VarChar,dif.RemovedRows.Rows[i]["cd_fonterecurso"]);
							db._ixvivexAddParametro("@dt_anomes",SqlDbType.VarChar,dif.RemovedRows.Rows[i]["dt_anomes"]);
							db._ixvivexAddParametro("@tp_cronograma",SqlDbType.Char,dif.RemovedRows.Rows[i]["tp_cronograma"]);
							db._ixvivexAddParametro("@sq_remanejamento",SqlDbType.Int,dif.RemovedRows.Rows[i]["sq_remanejamento"]);
							db._ixvivexAddParametro("@tp_alteracao",SqlDbType.Char,dif.RemovedRows.Rows[i]["tp_alteracao"]);
							db._ixvivexExecProcedure("dbo.pe_remanejamento_cronograma_remanejamento_dotacao_cronograma");

						}


						for (int i = 0; i < dif.ChangedRows.Rows.Count; i++)
						{
							db.Parametros.Clear();
							db._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,dif.ChangedRows.Rows[i]["nu_cnpj"]);
							db._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar,dif.ChangedRows.Rows[i]["dt_ano"]);
							db._ixvivexAddParametro("@cd_acao",SqlDbType.VarChar,dif.ChangedRows.Rows[i]["cd_acao"]);
							db._ixvivexAddParametro("@cd_itemdespesa",SqlDbType.VarChar,dif.ChangedRows.Rows[i]["cd_itemdespesa"]);
							db._ixvivexAddParametro("@sg_uf",SqlDbType.VarChar,dif.ChangedRows.Rows[i]["sg_uf"]);
							db._ixvivexAddParametro("@cd_fonterecurso",SqlDbType.VarChar,dif.ChangedRows.Rows[i]["cd_fonterecurso"]);
							db._ixvivexAddParametro("@dt_anomes",SqlDbType.VarChar,dif.ChangedRows.Rows[i]["dt_anomes"]);
							db._ixvivexAddParametro("@tp_cronograma",SqlDbType.Char,dif.ChangedRows.Rows[i]["tp_cronograma"]);
							db._ixvivexAddParametro("@sq_remanejamento",SqlDbType.Int,dif.ChangedRows.Rows[i]["sq_remanejamento"]);
							db._ixvivexAddParametro("@tp_alteracao",SqlDbType.Char,dif.ChangedRows.Rows[i]["tp_alteracao"]);
							db._ixvivexAddParametro("@vl_alteracao",SqlDbType.Float,dif.ChangedRows.Rows[i]["vl_alteracao"]);
							db._ixvivexExecProcedure("dbo.pa_remanejamento_cronograma_remanejamento_dotacao_cronograma");

						}


						// Only rows the diff reports as new can trigger cronograma creation. Rows
						// already in the snapshot never reach pi_Dotacao_cronograma on this path.
						for (int i = 0; i < dif.InsertedRows.Rows.Count; i++)
						{

							// só inclui cronograma se não existir um igual
							if(System.Convert.ToBoolean(dif.InsertedRows.Rows[i]["fl_existeCronograma"]) == false)
							{
								db.Parametros.Clear();
								db._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj);
								db._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar,dtAno);
								db._ixvivexAddParametro("@cd_acao",SqlDbType.VarChar,dif.InsertedRows.Rows[i]["cd_acao"]);
								db._ixvivexAddParametro("@cd_itemdespesa",SqlDbType.VarChar,dif.InsertedRows.Rows[i]["cd_itemdespesa"]);
								db._ixvivexAddParametro("@sg_uf",SqlDbType.VarChar,dif.InsertedRows.Rows[i]["sg_uf"]);
								db._ixvivexAddParametro("@cd_fonterecurso",SqlDbType.VarChar,dif.InsertedRows.Rows[i]["cd_fonterecurso"]);
								db._ixvivexAddParametro("@dt_anomes",SqlDbType.VarChar,dif.InsertedRows.Rows[i]["dt_anomes"]);
								db._ixvivexAddParametro("@tp_cronograma",SqlDbType.Char,dif.InsertedRows.Rows[i]["tp_cronograma"]);
								db._ixvivexAddParametro("@vl_previsto",SqlDbType.Float, ParameterDirection.Input);
								db._ixvivexAddParametro("@nu_percprevisto",SqlDbType.Float, ParameterDirection.Input);
								db._ixvivexAddParametro("@vl_utilizado",SqlDbType.Float, ParameterDirection.Input);
								db._ixvivexExecProcedure("dbo.pi_Dotacao_cronograma");
							}


							// The new change row is linked to the existing sqRemanejamento, which
							// was loaded with the record rather than generated.
							db.Parametros.Clear();
							db._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj);
							db._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar,dtAno);
							db._ixvivexAddParametro("@cd_acao",SqlDbType.VarChar,dif.InsertedRows.Rows[i]["cd_acao"]);
							db._ixvivexAddParametro("@cd_itemdespesa",SqlDbType.VarChar,dif.InsertedRows.Rows[i]["cd_itemdespesa"]);
							db._ixvivexAddParametro("@sg_uf",SqlDbType.VarChar,dif.InsertedRows.Rows[i]["sg_uf"]);
							db._ixvivexAddParametro("@cd_fonterecurso",SqlDbType.VarChar,dif.InsertedRows.Rows[i]["cd_fonterecurso"]);
							db._ixvivexAddParametro("@dt_anomes",SqlDbType.VarChar,dif.InsertedRows.Rows[i]["dt_anomes"]);
							db._ixvivexAddParametro("@tp_cronograma",SqlDbType.Char,dif.InsertedRows.Rows[i]["tp_cronograma"]);
							db._ixvivexAddParametro("@sq_remanejamento",SqlDbType.Int,sqRemanejamento);
							db._ixvivexAddParametro("@tp_alteracao",SqlDbType.Char,dif.InsertedRows.Rows[i]["tp_alteracao"]);
							db._ixvivexAddParametro("@vl_alteracao",SqlDbType.Float,dif.InsertedRows.Rows[i]["vl_alteracao"]);
							db._ixvivexExecProcedure("dbo.pi_remanejamento_cronograma_remanejamento_dotacao_cronograma");

						}

					// Marking is applied to every origin row in the current table, unchanged ones
					// included, not only to rows the diff reported.
					DotacaoCronograma dc = new DotacaoCronograma();
					dc.AcessoDados = db;

					// As in InserirCompleto, the row filter remains on the table's DefaultView
					// after the update.
					remanejamentodotacaocronograma.DefaultView.RowFilter = " tp_alteracao = 1 "; // somente as ações remanejadas "origem"

					foreach (DataRow x in remanejamentodotacaocronograma.DefaultView.ToTable().Rows)
					{
						Hashtable hs = new Hashtable();
						hs["nu_cnpj"] = x["nu_cnpj"];
						hs["dt_ano"] = x["dt_ano"];
						hs["cd_acao"] = x["cd_acao"];
						hs["cd_itemdespesa"] = x["cd_itemdespesa"];
						hs["sg_uf"] = x["sg_uf"];
						hs["cd_fonterecurso"] = x["cd_fonterecurso"];
						hs["tp_cronograma"] = x["tp_cronograma"];
						dc.MarcarCronogramaValidar(hs);
					}


				}
				// Commit and ALTERACAO log entry. No insert events are raised on this path.
				db.FinalizarTransacao();
				// Grava no Log de Eventos a operação (ALTERACAO)
				GravarLogEvento(Evento.ALTERACAO);
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);
			}
			finally
			{
					// The connection is closed on both outcomes, including one supplied through
					// AcessoDados.
					db.FecharConexao();
			}
		}



	


	}
}
