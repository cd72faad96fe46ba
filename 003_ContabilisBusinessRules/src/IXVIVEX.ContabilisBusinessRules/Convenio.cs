/*
 * Maps one agreement record (convenio) and its three child sets of locations, participants and
 * category types onto stored procedures, using a clsAcessoDados object. The five [PrimaryKey]
 * properties identify the record. Inserir writes the parent, reads back the generated sequence and
 * then writes every child row. Atualizar writes the parent and reconciles each child DataTable
 * against the copy that the matching get method left in the CacheDataTable singleton, keyed only
 * by child table name. An injected AcessoDados lets the insert handlers and several calls share
 * one access object, and the static Existe and Consultar methods query without an instance.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using _ixvivex.Tauro;


namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Description: Classe de acesso a tabela convenio
    /// </summary>
    public class Convenio
    {
        /// <summary>
        /// Handlers receive the same access object the insert is using, so any database work they
        /// do goes through it between IniciarTransacao and FinalizarTransacao.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Convenio c);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Convenio c);

        /// <summary>
        /// Raised inside Inserir after IniciarTransacao and before the parameters are cleared and
        /// the parent row is written, so a handler can still change this instance's fields and the
        /// insert will send the changed values.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        /// <summary>
        /// Raised after the parent and all child rows have been written, still before
        /// FinalizarTransacao; Atualizar and Excluir raise no events.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        /// <summary>
        /// The five key column names, in the same order as the [PrimaryKey] scalar properties
        /// NuCnpj, DtAno, TpConvenio, SgUf and SqConvenio.
        /// </summary>
        string[] keysName = new string[] { "nu_cnpj","dt_ano","tp_convenio","sg_uf","sq_convenio" };
        /// <summary>
        /// When null, each instance method builds its own clsAcessoDados. When set, Inserir,
        /// Atualizar, Excluir, the get methods and getTipoCategoriaConvenioCompleto all use this
        /// object; getParticipanteCompleto always builds a new one.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        public clsAcessoDados AcessoDados
		{
			get { return acessoDados; }
			set { acessoDados = value; }
		}
		private string nuCnpj = null;
		private string dtAno = null;
		private string tpConvenio = null;
		private string sgUf = null;
		private int sqConvenio = 0;
		private string nuConvenio = null;
		private string dsObjeto = null;
		private bool flExecucaoobra = false;
		private double? vlTotal = null;
		private DateTime? dtConvenio = null;
		private DateTime? dtInicio = null;
		private DateTime? dtFim = null;
		private string nuParecer = null;
		private DateTime? dtParecer = null;
		private string nmRespparecer = null;
		private DateTime? dtPublicacao = null;
		private string tpPublicacao = null;
		private string dtAnomes = null;
		private string cdBanco = null;
		private string cdAgencia = null;
		private string nuContacorrente = null;
		private string dtAnoreferencia = null;
		private string dtAnovinculado = null;
		private string tpConveniovinculado = null;
		private int? sqConveniovinculado = null;
		/// <summary>
		/// The three child tables start as null. Inserir and Atualizar skip a null table entirely
		/// and only process a non-null one row by row, so leaving one unset leaves that child set
		/// untouched in the database.
		/// </summary>
		private DataTable localizacaoconvenio = null;
		private DataTable participanteconvenio = null;
		private DataTable tipocategoriaconvenio = null;


		/// <summary>
		/// The string key setters, like the other string setters, turn null or empty into null and
		/// trim anything else.
		/// </summary>
		[PrimaryKey]
		public string NuCnpj
		{
			get { return nuCnpj; }
			// For example, " 123 " is stored as "123". A whitespace-only value such as "  " is not
			// empty, so it trims to "" and is stored and sent as an empty string rather than null.
			set { nuCnpj = string.IsNullOrEmpty(value)?null:value.Trim(); }
		}

		[PrimaryKey]
		public string DtAno
		{
			get { return dtAno; }
			set { dtAno = string.IsNullOrEmpty(value)?null:value.Trim(); }
		}

		[PrimaryKey]
		public string TpConvenio
		{
			get { return tpConvenio; }
			set { tpConvenio = string.IsNullOrEmpty(value)?null:value.Trim(); }
		}

		[PrimaryKey]
		public string SgUf
		{
			get { return sgUf; }
			set { sgUf = string.IsNullOrEmpty(value)?null:value.Trim(); }
		}

		/// <summary>
		/// The numeric key has no normalization; 0 is a legal value here and is what an instance
		/// holds before Inserir runs.
		/// </summary>
		[PrimaryKey]
		public int SqConvenio
		{
			get { return sqConvenio; }
			set { sqConvenio = value; }
		}

		public string NuConvenio
		{
			get { return nuConvenio; }
			set { nuConvenio = string.IsNullOrEmpty(value)?null:value.Trim(); }
		}

		public string DsObjeto
		{
			get { return dsObjeto; }
			set { dsObjeto = string.IsNullOrEmpty(value)?null:value.Trim(); }
		}

		/// <summary>
		/// A plain bool, so it is always sent as a bit and defaults to false when never set.
		/// </summary>
		public bool FlExecucaoobra
		{
			get { return flExecucaoobra; }
			set { flExecucaoobra = value; }
		}

		/// <summary>
		/// Nullable, unlike FlExecucaoobra, so an unset total stays distinguishable from 0.
		/// </summary>
		public double? VlTotal
		{
			get { return vlTotal; }
			set { vlTotal = value; }
		}

		public DateTime? DtConvenio
		{
			get { return dtConvenio; }
			set { dtConvenio = value; }
		}

		public DateTime? DtInicio
		{
			get { return dtInicio; }
			set { dtInicio = value; }
		}

		public DateTime? DtFim
		{
			get { return dtFim; }
			set { dtFim = value; }
		}

		public string NuParecer
		{
			get { return nuParecer; }
			set { nuParecer = string.IsNullOrEmpty(value)?null:value.Trim(); }
		}

		public DateTime? DtParecer
		{
			get { return dtParecer; }
			set { dtParecer = value; }
		}

		public string NmRespparecer
		{
			get { return nmRespparecer; }
			set { nmRespparecer = string.IsNullOrEmpty(value)?null:value.Trim(); }
		}

		public DateTime? DtPublicacao
		{
			get { return dtPublicacao; }
			set { dtPublicacao = value; }
		}

		public string TpPublicacao
		{
			get { return tpPublicacao; }
			set { tpPublicacao = string.IsNullOrEmpty(value)?null:value.Trim(); }
		}

		public string DtAnomes
		{
			get { return dtAnomes; }
			set { dtAnomes = string.IsNullOrEmpty(value)?null:value.Trim(); }
		}

		public string CdBanco
		{
			get { return cdBanco; }
			set { cdBanco = string.IsNullOrEmpty(value)?null:value.Trim(); }
		}

		public string CdAgencia
		{
			get { return cdAgencia; }
			set { cdAgencia = string.IsNullOrEmpty(value)?null:value.Trim(); }
		}

		public string NuContacorrente
		{
			get { return nuContacorrente; }
			set { nuContacorrente = string.IsNullOrEmpty(value)?null:value.Trim(); }
		}

		public string DtAnoreferencia
		{
			get { return dtAnoreferencia; }
			set { dtAnoreferencia = string.IsNullOrEmpty(value)?null:value.Trim(); }
		}

		public string DtAnovinculado
		{
			get { return dtAnovinculado; }
			set { dtAnovinculado = string.IsNullOrEmpty(value)?null:value.Trim(); }
		}

		public string TpConveniovinculado
		{
			get { return tpConveniovinculado; }
			set { tpConveniovinculado = string.IsNullOrEmpty(value)?null:value.Trim(); }
		}

		public int? SqConveniovinculado
		{
			get { return sqConveniovinculado; }
			set { sqConveniovinculado = value; }
		}

		/// <summary>
		/// TableName matches the cache key and the DataTable name set by getLocalizacaoConvenio.
		/// CollectionKey lists the five parent key columns plus sq_localizacao, which are the same
		/// columns sent to pe_convenio_localizacao_convenio when a row is removed.
		/// </summary>
		[PrimaryKey(TableName="localizacao_convenio", CollectionKey=new string[] { "nu_cnpj","dt_ano","tp_convenio","sg_uf","sq_convenio","sq_localizacao" })]
		public DataTable LocalizacaoConvenio
		{
			get { return localizacaoconvenio; }
			set { localizacaoconvenio = value; }
		}

		/// <summary>
		/// CollectionKey adds the participant document and tp_participante to the parent key, which
		/// are the columns Atualizar sends to pe_convenio_participante_convenio for removed rows.
		/// </summary>
		[PrimaryKey(TableName="participante_convenio", CollectionKey=new string[] { "nu_cnpj","dt_ano","tp_convenio","sg_uf","sq_convenio","nu_cnpjCpfForneCredor","tp_participante" })]
		public DataTable ParticipanteConvenio
		{
			get { return participanteconvenio; }
			set { participanteconvenio = value; }
		}

		/// <summary>
		/// CollectionKey adds tp_categoria to the parent key, which is the column set Atualizar
		/// uses to remove a category row.
		/// </summary>
		[PrimaryKey(TableName="tipo_categoria_convenio", CollectionKey=new string[] { "nu_cnpj","dt_ano","tp_convenio","sg_uf","sq_convenio","tp_categoria" })]
		public DataTable TipoCategoriaConvenio
		{
			get { return tipocategoriaconvenio; }
			set { tipocategoriaconvenio = value; }
		}


        /// <summary>
        /// Builds a Log around this instance and records the event. Inserir, Atualizar and Excluir
        /// call it only after their database work completes without throwing, so a failed operation
        /// writes no log entry.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log l = new Log(this);
            l.Gravar(evento);
        }

        /// <summary>
        /// Runs the whole insert inside one IniciarTransacao/FinalizarTransacao pair. The parent
        /// row goes first, because its generated sequence is needed by every child row; then come
        /// all location rows, all participant rows and all category rows, in that order.
        /// </summary>
        public void Inserir()
        {
            // Unlike the other instance methods, the fallback object here is built with the
            // default Conexao value rather than the parameterless constructor.
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                D.IniciarTransacao();
				if (AntesDeInserir != null) AntesDeInserir(D, this);
                // Clearing after AntesDeInserir discards any parameters a handler left on the
                // shared object, so pi_Convenio receives only the list built below.
                D.Parametros.Clear();
				// Declared as output with no input value, so whatever SqConvenio held before is
				// ignored and pi_Convenio supplies the sequence; Size 4 matches the four bytes of
				// an int.
				D._ixvivexAddParametro("@sq_convenio", SqlDbType.Int, ParameterDirection.Output);
				D.Parametros["@sq_convenio"].Size = 4;
				D._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro("@tp_convenio",SqlDbType.VarChar, tpConvenio);
				D._ixvivexAddParametro("@sg_uf",SqlDbType.VarChar, sgUf);
				D._ixvivexAddParametro("@nu_convenio",SqlDbType.VarChar, nuConvenio);
				D._ixvivexAddParametro("@ds_objeto",SqlDbType.VarChar, dsObjeto);
				D._ixvivexAddParametro("@fl_execucaoobra",SqlDbType.Bit, flExecucaoobra);
				D._ixvivexAddParametro("@vl_total",SqlDbType.Float, vlTotal);
				D._ixvivexAddParametro("@dt_convenio",SqlDbType.DateTime, dtConvenio);
				D._ixvivexAddParametro("@dt_inicio",SqlDbType.DateTime, dtInicio);
				D._ixvivexAddParametro("@dt_fim",SqlDbType.DateTime, dtFim);
				D._ixvivexAddParametro("@nu_parecer",SqlDbType.VarChar, nuParecer);
				D._ixvivexAddParametro("@dt_parecer",SqlDbType.DateTime, dtParecer);
				D._ixvivexAddParametro("@nm_respparecer",SqlDbType.VarChar, nmRespparecer);
				D._ixvivexAddParametro("@dt_publicacao",SqlDbType.DateTime, dtPublicacao);
				D._ixvivexAddParametro("@tp_publicacao",SqlDbType.VarChar, tpPublicacao);
				D._ixvivexAddParametro("@dt_anomes",SqlDbType.VarChar, dtAnomes);
				D._ixvivexAddParametro("@cd_banco",SqlDbType.VarChar, cdBanco);
				D._ixvivexAddParametro("@cd_agencia",SqlDbType.VarChar, cdAgencia);
				D._ixvivexAddParametro("@nu_contacorrente",SqlDbType.VarChar, nuContacorrente);
				D._ixvivexAddParametro("@dt_anoreferencia",SqlDbType.VarChar, dtAnoreferencia);
				D._ixvivexAddParametro("@dt_anovinculado",SqlDbType.VarChar, dtAnovinculado);
				D._ixvivexAddParametro("@tp_conveniovinculado",SqlDbType.VarChar, tpConveniovinculado);
				D._ixvivexAddParametro("@sq_conveniovinculado",SqlDbType.Int, sqConveniovinculado);
				D._ixvivexExecProcedure("dbo.pi_Convenio");
				// Read back right after the parent insert and before any child loop, because every
				// child row's @sq_convenio comes from this field. The value passes through
				// ToString, so a DBNull output (which gives "") makes Convert.ToInt32 throw
				// FormatException and the insert fails.
				this.sqConvenio = Convert.ToInt32(D.Parametros["@sq_convenio"].Value.ToString());
				if (localizacaoconvenio != null)
				{
					for(int i = 0; i < localizacaoconvenio.Rows.Count; i++)
					{
						// Cleared per row so each procedure call carries only the five parent keys
						// and this row's own columns.
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar, nuCnpj);
						D._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar, dtAno);
						D._ixvivexAddParametro("@tp_convenio",SqlDbType.VarChar, tpConvenio);
						D._ixvivexAddParametro("@sg_uf",SqlDbType.VarChar, sgUf);
						D._ixvivexAddParametro("@sq_convenio",SqlDbType.Int, sqConvenio);
						// Each location row supplies only nm_localizacao; no sq_localizacao is
						// sent on insert.
						D._ixvivexAddParametro("@nm_localizacao",SqlDbType.VarChar, localizacaoconvenio.Rows[i]["nm_localizacao"]);
						D._ixvivexExecProcedure("dbo.pi_convenio_localizacao_convenio");
					}
				}
				if (participanteconvenio != null)
				{
					for(int i = 0; i < participanteconvenio.Rows.Count; i++)
					{
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar, nuCnpj);
						D._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar, dtAno);
						D._ixvivexAddParametro("@tp_convenio",SqlDbType.VarChar, tpConvenio);
						D._ixvivexAddParametro("@sg_uf",SqlDbType.VarChar, sgUf);
						D._ixvivexAddParametro("@sq_convenio",SqlDbType.Int, sqConvenio);
						// Row values are read by column name, so a table without
						// nu_cnpjcpffornecredor, tp_participante or vl_participacao throws
						// ArgumentException from the DataRow indexer and the insert fails.
						D._ixvivexAddParametro("@nu_cnpjcpffornecredor",SqlDbType.VarChar, participanteconvenio.Rows[i]["nu_cnpjcpffornecredor"]);
						D._ixvivexAddParametro("@tp_participante",SqlDbType.Int, participanteconvenio.Rows[i]["tp_participante"]);
						D._ixvivexAddParametro("@vl_participacao",SqlDbType.Float, participanteconvenio.Rows[i]["vl_participacao"]);
						D._ixvivexExecProcedure("dbo.pi_convenio_participante_convenio");
					}
				}
				if (tipocategoriaconvenio != null)
				{
					for(int i = 0; i < tipocategoriaconvenio.Rows.Count; i++)
					{
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar, nuCnpj);
						D._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar, dtAno);
						D._ixvivexAddParametro("@tp_convenio",SqlDbType.VarChar, tpConvenio);
						D._ixvivexAddParametro("@sg_uf",SqlDbType.VarChar, sgUf);
						D._ixvivexAddParametro("@sq_convenio",SqlDbType.Int, sqConvenio);
						D._ixvivexAddParametro("@tp_categoria",SqlDbType.Int, tipocategoriaconvenio.Rows[i]["tp_categoria"]);
						// The raw cell object is passed, so a row with no deactivation date sends
						// DBNull.Value.
						D._ixvivexAddParametro("@dt_desativacao",SqlDbType.DateTime, tipocategoriaconvenio.Rows[i]["dt_desativacao"]);
						D._ixvivexExecProcedure("dbo.pi_convenio_tipo_categoria_convenio");
					}
				}
				if (DepoisDeInserir != null) DepoisDeInserir(D, this);

                // Reached only if every procedure call and both event handlers finished without
                // throwing. On any failure control jumps to the catch and this call is skipped.
                D.FinalizarTransacao();
                // Logging comes after FinalizarTransacao, so a failure inside Log surfaces as an
                // insert error even though the data has already been written.
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception exc)
            {
                // Only the message is kept. The original exception type, stack trace and inner
                // exception are replaced by a plain Exception, and the same rethrow pattern
                // appears in every try block in this class.
                throw new Exception(exc.Message);
            }
            finally
            {
                // Runs on success and on failure alike, and also closes an injected AcessoDados,
                // so a shared object is closed after every Inserir and Atualizar.
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Updates the parent row with all its current fields, then reconciles each non-null child
        /// table in the order locations, participants, categories. For each table it runs removals
        /// first, then changes, then inserts, all inside one transaction, and logs Evento.Alterar
        /// only after FinalizarTransacao.
        /// </summary>
        public void Atualizar()
        {
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                D.IniciarTransacao();
				// Unlike Inserir, parameters are not cleared first, so on an injected AcessoDados
				// these are added to whatever that object already holds.
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar,nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar,dtAno);
				D._ixvivexAddParametro("@tp_convenio", SqlDbType.VarChar,tpConvenio);
				D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar,sgUf);
				// Sent as input here, so SqConvenio must already hold the stored sequence, either
				// from Inserir or from being assigned.
				D._ixvivexAddParametro("@sq_convenio", SqlDbType.Int,sqConvenio);
				D._ixvivexAddParametro("@nu_convenio", SqlDbType.VarChar,nuConvenio);
				D._ixvivexAddParametro("@ds_objeto", SqlDbType.VarChar,dsObjeto);
				D._ixvivexAddParametro("@fl_execucaoobra", SqlDbType.Bit,flExecucaoobra);
				D._ixvivexAddParametro("@vl_total", SqlDbType.Float,vlTotal);
				D._ixvivexAddParametro("@dt_convenio", SqlDbType.DateTime,dtConvenio);
				D._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime,dtInicio);
				D._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime,dtFim);
				D._ixvivexAddParametro("@nu_parecer", SqlDbType.VarChar,nuParecer);
				D._ixvivexAddParametro("@dt_parecer", SqlDbType.DateTime,dtParecer);
				D._ixvivexAddParametro("@nm_respparecer", SqlDbType.VarChar,nmRespparecer);
				D._ixvivexAddParametro("@dt_publicacao", SqlDbType.DateTime,dtPublicacao);
				D._ixvivexAddParametro("@tp_publicacao", SqlDbType.VarChar,tpPublicacao);
				D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar,dtAnomes);
				D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar,cdBanco);
				D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar,cdAgencia);
				D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar,nuContacorrente);
				D._ixvivexAddParametro("@dt_anoreferencia", SqlDbType.VarChar,dtAnoreferencia);
				D._ixvivexAddParametro("@dt_anovinculado", SqlDbType.VarChar,dtAnovinculado);
				D._ixvivexAddParametro("@tp_conveniovinculado", SqlDbType.VarChar,tpConveniovinculado);
				D._ixvivexAddParametro("@sq_conveniovinculado", SqlDbType.Int,sqConveniovinculado);
				D._ixvivexExecProcedure("dbo.pa_Convenio");
				if (localizacaoconvenio != null)
				{
					// The baseline is whatever getLocalizacaoConvenio (either overload) last put
					// under "localizacao_convenio". That entry is keyed only by table name, not by
					// this agreement's key values, so a load for another agreement replaces it.
					DifferenceTable diffLocalizacaoconvenio = DifferenceTable.Compare<Convenio>(CacheDataTable.Instance.getCacheTable("localizacao_convenio"), localizacaoconvenio);
					// Removed rows take their key values from the diff row itself rather than from
					// this instance, so the delete targets the row exactly as it was cached.
					for(int i = 0; i < diffLocalizacaoconvenio.RemovedRows.Rows.Count; i++)
					{
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diffLocalizacaoconvenio.RemovedRows.Rows[i]["nu_cnpj"]);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diffLocalizacaoconvenio.RemovedRows.Rows[i]["dt_ano"]);
						D._ixvivexAddParametro("@tp_convenio", SqlDbType.VarChar, diffLocalizacaoconvenio.RemovedRows.Rows[i]["tp_convenio"]);
						D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, diffLocalizacaoconvenio.RemovedRows.Rows[i]["sg_uf"]);
						D._ixvivexAddParametro("@sq_convenio", SqlDbType.Int, diffLocalizacaoconvenio.RemovedRows.Rows[i]["sq_convenio"]);
						D._ixvivexAddParametro("@sq_localizacao", SqlDbType.Int, diffLocalizacaoconvenio.RemovedRows.Rows[i]["sq_localizacao"]);
						D._ixvivexExecProcedure("dbo.pe_convenio_localizacao_convenio");
					}
					// Changed rows send their full key, including sq_localizacao, plus the new
					// nm_localizacao. For example, one removed row, one changed row and two
					// inserted rows produce one pe call, one pa call and then two pi calls, in
					// that order.
					for(int i = 0; i < diffLocalizacaoconvenio.ChangedRows.Rows.Count; i++)
					{
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diffLocalizacaoconvenio.ChangedRows.Rows[i]["nu_cnpj"]);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diffLocalizacaoconvenio.ChangedRows.Rows[i]["dt_ano"]);
						D._ixvivexAddParametro("@tp_convenio", SqlDbType.VarChar, diffLocalizacaoconvenio.ChangedRows.Rows[i]["tp_convenio"]);
						D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, diffLocalizacaoconvenio.ChangedRows.Rows[i]["sg_uf"]);
						D._ixvivexAddParametro("@sq_convenio", SqlDbType.Int, diffLocalizacaoconvenio.ChangedRows.Rows[i]["sq_convenio"]);
						D._ixvivexAddParametro("@sq_localizacao", SqlDbType.Int, diffLocalizacaoconvenio.ChangedRows.Rows[i]["sq_localizacao"]);
						D._ixvivexAddParametro("@nm_localizacao", SqlDbType.VarChar, diffLocalizacaoconvenio.ChangedRows.Rows[i]["nm_localizacao"]);
						D._ixvivexExecProcedure("dbo.pa_convenio_localizacao_convenio");
					}
					// Inserted rows use this instance's key fields and sqConvenio, exactly as
					// Inserir does, and send only nm_localizacao.
					for(int i = 0; i < diffLocalizacaoconvenio.InsertedRows.Rows.Count; i++)
					{
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar, nuCnpj);
						D._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar, dtAno);
						D._ixvivexAddParametro("@tp_convenio",SqlDbType.VarChar, tpConvenio);
						D._ixvivexAddParametro("@sg_uf",SqlDbType.VarChar, sgUf);
						D._ixvivexAddParametro("@sq_convenio",SqlDbType.Int, sqConvenio);
						D._ixvivexAddParametro("@nm_localizacao",SqlDbType.VarChar, diffLocalizacaoconvenio.InsertedRows.Rows[i]["nm_localizacao"]);
						D._ixvivexExecProcedure("dbo.pi_convenio_localizacao_convenio");
					}
				}
				if (participanteconvenio != null)
				{
					// Diffs against the "participante_convenio" cache entry, which
					// getParticipanteConvenio and getParticipanteCompleto both write, so whichever
					// of them ran last supplies the baseline.
					DifferenceTable diffParticipanteconvenio = DifferenceTable.Compare<Convenio>(CacheDataTable.Instance.getCacheTable("participante_convenio"), participanteconvenio);
					// Deletion needs only the five parent keys plus the participant document and
					// tp_participante; vl_participacao is not sent.
					for(int i = 0; i < diffParticipanteconvenio.RemovedRows.Rows.Count; i++)
					{
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diffParticipanteconvenio.RemovedRows.Rows[i]["nu_cnpj"]);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diffParticipanteconvenio.RemovedRows.Rows[i]["dt_ano"]);
						D._ixvivexAddParametro("@tp_convenio", SqlDbType.VarChar, diffParticipanteconvenio.RemovedRows.Rows[i]["tp_convenio"]);
						D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, diffParticipanteconvenio.RemovedRows.Rows[i]["sg_uf"]);
						D._ixvivexAddParametro("@sq_convenio", SqlDbType.Int, diffParticipanteconvenio.RemovedRows.Rows[i]["sq_convenio"]);
						D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, diffParticipanteconvenio.RemovedRows.Rows[i]["nu_cnpjcpffornecredor"]);
						D._ixvivexAddParametro("@tp_participante", SqlDbType.Int, diffParticipanteconvenio.RemovedRows.Rows[i]["tp_participante"]);
						D._ixvivexExecProcedure("dbo.pe_convenio_participante_convenio");
					}
					// Changed participant rows send the participation value along with the full
					// row key taken from the diff row.
					for(int i = 0; i < diffParticipanteconvenio.ChangedRows.Rows.Count; i++)
					{
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diffParticipanteconvenio.ChangedRows.Rows[i]["nu_cnpj"]);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diffParticipanteconvenio.ChangedRows.Rows[i]["dt_ano"]);
						D._ixvivexAddParametro("@tp_convenio", SqlDbType.VarChar, diffParticipanteconvenio.ChangedRows.Rows[i]["tp_convenio"]);
						D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, diffParticipanteconvenio.ChangedRows.Rows[i]["sg_uf"]);
						D._ixvivexAddParametro("@sq_convenio", SqlDbType.Int, diffParticipanteconvenio.ChangedRows.Rows[i]["sq_convenio"]);
						D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, diffParticipanteconvenio.ChangedRows.Rows[i]["nu_cnpjcpffornecredor"]);
						D._ixvivexAddParametro("@vl_participacao", SqlDbType.Float, diffParticipanteconvenio.ChangedRows.Rows[i]["vl_participacao"]);
						D._ixvivexAddParametro("@tp_participante", SqlDbType.Int, diffParticipanteconvenio.ChangedRows.Rows[i]["tp_participante"]);
						D._ixvivexExecProcedure("dbo.pa_convenio_participante_convenio");
					}
					// New participants are attached to this instance's key values, with the
					// document, type and value taken from the inserted row.
					for(int i = 0; i < diffParticipanteconvenio.InsertedRows.Rows.Count; i++)
					{
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar, nuCnpj);
						D._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar, dtAno);
						D._ixvivexAddParametro("@tp_convenio",SqlDbType.VarChar, tpConvenio);
						D._ixvivexAddParametro("@sg_uf",SqlDbType.VarChar, sgUf);
						D._ixvivexAddParametro("@sq_convenio",SqlDbType.Int, sqConvenio);
						D._ixvivexAddParametro("@nu_cnpjcpffornecredor",SqlDbType.VarChar, diffParticipanteconvenio.InsertedRows.Rows[i]["nu_cnpjcpffornecredor"]);
						D._ixvivexAddParametro("@tp_participante",SqlDbType.Int, diffParticipanteconvenio.InsertedRows.Rows[i]["tp_participante"]);
						D._ixvivexAddParametro("@vl_participacao",SqlDbType.Float, diffParticipanteconvenio.InsertedRows.Rows[i]["vl_participacao"]);
						D._ixvivexExecProcedure("dbo.pi_convenio_participante_convenio");
					}
				}
				if (tipocategoriaconvenio != null)
				{
					// Diffs against the "tipo_categoria_convenio" cache entry, which
					// getTipoCategoriaConvenio and getTipoCategoriaConvenioCompleto both write.
					DifferenceTable diffTipocategoriaconvenio = DifferenceTable.Compare<Convenio>(CacheDataTable.Instance.getCacheTable("tipo_categoria_convenio"), tipocategoriaconvenio);
					// A category row is removed by the parent keys plus tp_categoria alone.
					for(int i = 0; i < diffTipocategoriaconvenio.RemovedRows.Rows.Count; i++)
					{
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diffTipocategoriaconvenio.RemovedRows.Rows[i]["nu_cnpj"]);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diffTipocategoriaconvenio.RemovedRows.Rows[i]["dt_ano"]);
						D._ixvivexAddParametro("@tp_convenio", SqlDbType.VarChar, diffTipocategoriaconvenio.RemovedRows.Rows[i]["tp_convenio"]);
						D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, diffTipocategoriaconvenio.RemovedRows.Rows[i]["sg_uf"]);
						D._ixvivexAddParametro("@sq_convenio", SqlDbType.Int, diffTipocategoriaconvenio.RemovedRows.Rows[i]["sq_convenio"]);
						D._ixvivexAddParametro("@tp_categoria", SqlDbType.Int, diffTipocategoriaconvenio.RemovedRows.Rows[i]["tp_categoria"]);
						D._ixvivexExecProcedure("dbo.pe_convenio_tipo_categoria_convenio");
					}
					// A changed category row can only alter dt_desativacao, because tp_categoria
					// is part of its key.
					for(int i = 0; i < diffTipocategoriaconvenio.ChangedRows.Rows.Count; i++)
					{
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diffTipocategoriaconvenio.ChangedRows.Rows[i]["nu_cnpj"]);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diffTipocategoriaconvenio.ChangedRows.Rows[i]["dt_ano"]);
						D._ixvivexAddParametro("@tp_convenio", SqlDbType.VarChar, diffTipocategoriaconvenio.ChangedRows.Rows[i]["tp_convenio"]);
						D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, diffTipocategoriaconvenio.ChangedRows.Rows[i]["sg_uf"]);
						D._ixvivexAddParametro("@sq_convenio", SqlDbType.Int, diffTipocategoriaconvenio.ChangedRows.Rows[i]["sq_convenio"]);
						D._ixvivexAddParametro("@tp_categoria", SqlDbType.Int, diffTipocategoriaconvenio.ChangedRows.Rows[i]["tp_categoria"]);
						D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, diffTipocategoriaconvenio.ChangedRows.Rows[i]["dt_desativacao"]);
						D._ixvivexExecProcedure("dbo.pa_convenio_tipo_categoria_convenio");
					}
					// New category rows go to the same insert procedure Inserir uses, keyed by
					// this instance.
					for(int i = 0; i < diffTipocategoriaconvenio.InsertedRows.Rows.Count; i++)
					{
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar, nuCnpj);
						D._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar, dtAno);
						D._ixvivexAddParametro("@tp_convenio",SqlDbType.VarChar, tpConvenio);
						D._ixvivexAddParametro("@sg_uf",SqlDbType.VarChar, sgUf);
						D._ixvivexAddParametro("@sq_convenio",SqlDbType.Int, sqConvenio);
						D._ixvivexAddParametro("@tp_categoria",SqlDbType.Int, diffTipocategoriaconvenio.InsertedRows.Rows[i]["tp_categoria"]);
						D._ixvivexAddParametro("@dt_desativacao",SqlDbType.DateTime, diffTipocategoriaconvenio.InsertedRows.Rows[i]["dt_desativacao"]);
						D._ixvivexExecProcedure("dbo.pi_convenio_tipo_categoria_convenio");
					}
				}

                D.FinalizarTransacao();
                GravarLogEvento(Evento.Alterar);
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Deletes the parent row by its five key values through pe_Convenio. Unlike Inserir and
        /// Atualizar, it does not start a transaction, touch the child tables or call
        /// FecharConexao, and it logs Evento.Excluir only when the procedure call did not throw.
        /// </summary>
        public void Excluir()
        {
            try
            {
                 clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar,nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar,dtAno);
				D._ixvivexAddParametro("@tp_convenio", SqlDbType.VarChar,tpConvenio);
				D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar,sgUf);
				D._ixvivexAddParametro("@sq_convenio", SqlDbType.Int,sqConvenio);
                D._ixvivexExecProcedure("dbo.pe_Convenio");
                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

		/// <summary>
		/// Loads this agreement's locations by the five key values, names the table
		/// "localizacao_convenio" and stores it in the cache as Atualizar's baseline. The result is
		/// not assigned to LocalizacaoConvenio; the caller decides what to put there.
		/// </summary>
		public DataTable getLocalizacaoConvenio()
		{
			try
			{
				clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
				D._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro("@tp_convenio",SqlDbType.VarChar, tpConvenio);
				D._ixvivexAddParametro("@sg_uf",SqlDbType.VarChar, sgUf);
				D._ixvivexAddParametro("@sq_convenio",SqlDbType.Int, sqConvenio);
				DataTable retorno = D._ixvivexGetDataTable("dbo.pc_Convenio_Localizacao_convenio");
				retorno.TableName = "localizacao_convenio";
				CacheDataTable.Instance.Add("localizacao_convenio", retorno);
				return retorno;
			}
			catch (Exception exc)
			{
				throw new Exception(exc.Message);
			}
		}

		public  DataTable getLocalizacaoConvenio(string busca)
		{
			try
			{
				clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
				D._ixvivexAddParametro("@busca",SqlDbType.VarChar, busca);
				D._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro("@tp_convenio",SqlDbType.VarChar, tpConvenio);
				D._ixvivexAddParametro("@sg_uf",SqlDbType.VarChar, sgUf);
				D._ixvivexAddParametro("@sq_convenio",SqlDbType.Int, sqConvenio);
				DataTable retorno = D._ixvivexGetDataTable("dbo.pc_Convenio_Localizacao_convenio");
				retorno.TableName = "localizacao_convenio";
				CacheDataTable.Instance.Add("localizacao_convenio", retorno);
				return retorno;
			}
			catch (Exception exc)
			{
				throw new Exception(exc.Message);
			}
		}
		/// <summary>
		/// Loads participants by the five key values and replaces the "participante_convenio"
		/// baseline used by Atualizar.
		/// </summary>
		public DataTable getParticipanteConvenio()
		{
			try
			{
				clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
				D._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro("@tp_convenio",SqlDbType.VarChar, tpConvenio);
				D._ixvivexAddParametro("@sg_uf",SqlDbType.VarChar, sgUf);
				D._ixvivexAddParametro("@sq_convenio",SqlDbType.Int, sqConvenio);
				DataTable retorno = D._ixvivexGetDataTable("dbo.pc_Convenio_Participante_convenio");
				retorno.TableName = "participante_convenio";
				CacheDataTable.Instance.Add("participante_convenio", retorno);
				return retorno;
			}
			catch (Exception exc)
			{
				throw new Exception(exc.Message);
			}
		}

		/// <summary>
		/// Filtered participant load. It writes the same cache entry, so it also becomes
		/// Atualizar's baseline.
		/// </summary>
		public  DataTable getParticipanteConvenio(string busca)
		{
			try
			{
				clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
				D._ixvivexAddParametro("@busca",SqlDbType.VarChar, busca);
				D._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro("@tp_convenio",SqlDbType.VarChar, tpConvenio);
				D._ixvivexAddParametro("@sg_uf",SqlDbType.VarChar, sgUf);
				D._ixvivexAddParametro("@sq_convenio",SqlDbType.Int, sqConvenio);
				DataTable retorno = D._ixvivexGetDataTable("dbo.pc_Convenio_Participante_convenio");
				retorno.TableName = "participante_convenio";
				CacheDataTable.Instance.Add("participante_convenio", retorno);
				return retorno;
			}
			catch (Exception exc)
			{
				throw new Exception(exc.Message);
			}
		}
		/// <summary>
		/// Loads category rows by the five key values and caches them under
		/// "tipo_categoria_convenio" for Atualizar.
		/// </summary>
		public DataTable getTipoCategoriaConvenio()
		{
			try
			{
				clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
				D._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro("@tp_convenio",SqlDbType.VarChar, tpConvenio);
				D._ixvivexAddParametro("@sg_uf",SqlDbType.VarChar, sgUf);
				D._ixvivexAddParametro("@sq_convenio",SqlDbType.Int, sqConvenio);
				DataTable retorno = D._ixvivexGetDataTable("dbo.pc_Convenio_Tipo_categoria_convenio");
				retorno.TableName = "tipo_categoria_convenio";
				CacheDataTable.Instance.Add("tipo_categoria_convenio", retorno);
				return retorno;
			}
			catch (Exception exc)
			{
				throw new Exception(exc.Message);
			}
		}

		/// <summary>
		/// Filtered category load using the same procedure and cache entry as the parameterless
		/// overload.
		/// </summary>
		public  DataTable getTipoCategoriaConvenio(string busca)
		{
			try
			{
				clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
				D._ixvivexAddParametro("@busca",SqlDbType.VarChar, busca);
				D._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro("@tp_convenio",SqlDbType.VarChar, tpConvenio);
				D._ixvivexAddParametro("@sg_uf",SqlDbType.VarChar, sgUf);
				D._ixvivexAddParametro("@sq_convenio",SqlDbType.Int, sqConvenio);
				DataTable retorno = D._ixvivexGetDataTable("dbo.pc_Convenio_Tipo_categoria_convenio");
				retorno.TableName = "tipo_categoria_convenio";
				CacheDataTable.Instance.Add("tipo_categoria_convenio", retorno);
				return retorno;
			}
			catch (Exception exc)
			{
				throw new Exception(exc.Message);
			}
		}

        public static bool Existe(Hashtable keys)
        {
            bool retorno = false;
            if (keys.Count > 0)
            {
                // Static, so it always uses a fresh access object and never the instance's
                // AcessoDados.
                clsAcessoDados D = new clsAcessoDados();
                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pc_Convenio_Existe");
                // Only a return value whose text is "1" counts as true; "0" or any other text
                // yields false.
                retorno = D.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }
            return retorno;
        }

        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar,busca);
                return D._ixvivexGetDataTable("dbo.pc_Convenio");
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar,busca);
                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                return D._ixvivexGetDataTable("dbo.pc_Convenio");
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Returns a live SqlDataReader instead of a DataTable; the caller owns the reader and
        /// should dispose it once done reading.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar,busca);
                return D._ixvivexGetDataReader("dbo.pc_Convenio");
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Reader form of the keyed search, with the same parameter building as Consultar(busca,
        /// keys).
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar,busca);
                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                return D._ixvivexGetDataReader("dbo.pc_Convenio");
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }


		/// <summary>
		/// Loads participants through a different procedure than getParticipanteConvenio but caches
		/// the result under the same "participante_convenio" name, so calling it replaces
		/// Atualizar's participant baseline. It always builds a new access object, even when
		/// AcessoDados is set.
		/// </summary>
		public  DataTable getParticipanteCompleto()
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro("@sg_uf",SqlDbType.VarChar, sgUf);
				D._ixvivexAddParametro("@tp_convenio",SqlDbType.VarChar, tpConvenio);
				D._ixvivexAddParametro("@sq_convenio",SqlDbType.Int, sqConvenio);
				DataTable retorno = D._ixvivexGetDataTable("dbo.pd_ObterParticipanteConvenio");
				retorno.TableName = "participante_convenio";
				CacheDataTable.Instance.Add("participante_convenio", retorno);
				return retorno;
			}
			catch (Exception exc)
			{
				throw new Exception(exc.Message);
			}
		}


        /// <summary>
        /// Keyed search through pd_convenio_ObterConvenio, with parameters built exactly as in
        /// Consultar(busca, keys).
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar,busca);
                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                return D._ixvivexGetDataTable("dbo.pd_convenio_ObterConvenio");
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }
		/// <summary>
		/// Category load through its own procedure that also overwrites the
		/// "tipo_categoria_convenio" baseline, and that uses the injected AcessoDados when one is
		/// set.
		/// </summary>
		public  DataTable getTipoCategoriaConvenioCompleto()
		{
			try
			{
				clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
				D._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro("@tp_convenio",SqlDbType.VarChar, tpConvenio);
				D._ixvivexAddParametro("@sg_uf",SqlDbType.VarChar, sgUf);
				D._ixvivexAddParametro("@sq_convenio",SqlDbType.Int, sqConvenio);
				DataTable retorno = D._ixvivexGetDataTable("dbo.pd_Convenio_ObterTipoCategoriaConvenioCompleto");
				retorno.TableName = "tipo_categoria_convenio";
				CacheDataTable.Instance.Add("tipo_categoria_convenio", retorno);
				return retorno;
			}
			catch (Exception exc)
			{
				throw new Exception(exc.Message);
			}
		}
   }
}
