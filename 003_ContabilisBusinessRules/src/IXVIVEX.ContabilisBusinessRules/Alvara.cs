/*
 * Writes one Alvara record and its two child row sets, construcao and habitese, through stored
 * procedures on a clsAcessoDados object, and reads them back. Inserir and InserirComAutenticidade
 * first write the parent and read the generated sq_alvara from an output parameter. They then
 * write each child row under that key, all on one data-access object between IniciarTransacao and
 * FinalizarTransacao. Atualizar updates the parent and then diffs each child table against a table
 * stored in CacheDataTable by the child readers under the names "construcao" and "habitese", so a
 * reader call has to come before the edits Atualizar saves. The static methods query or test
 * existence using a search string and a Hashtable of parameter names, and three instance methods
 * return values computed by procedures.
 */
namespace _ixvivex.ContabilisBusinessRules
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    using _ixvivex.Dados;
    using _ixvivex.Dominus;
    using _ixvivex.Tauro;
    /// <summary>
    /// An instance holds field values until a method runs. The key fields sq_alvara, nu_cnpj and
    /// dt_ano identify a stored record and need to be set before Excluir, Atualizar or any child
    /// reader is called.
    /// </summary>
    public class Alvara
    {
        #region Atributos

        private int sqTipoalvara;
        private int sqAlvara;
        private DateTime dtEmissao;
        private DateTime dtIniciovalidade;
        private DateTime dtTerminovalidade;
        private string nuCnpj = null;
        /// <summary>
        /// These four are nullable so they can be left without a value. The int, double and
        /// DateTime fields have no such option and are always sent as they stand, so an unassigned
        /// int goes out as 0.
        /// </summary>
        private int? sqContribuinte;
        private int? sqEconomico;
        private int? sqImovel;
        private int? sqVeiculo;
        /// <summary>
        /// dtAno is kept as a string and sent as VarChar, not as a date. Together with sqAlvara and
        /// nuCnpj it forms the key sent by Excluir, the child readers and the child delete
        /// procedures.
        /// </summary>
        private string dtAno = null;
        private string nuAutenticacao = null;
        /// <summary>
        /// Nullable, unlike the three other DateTime fields, so a record can be written with no
        /// cancellation date.
        /// </summary>
        private DateTime? dtCancelamento;
        private string dsObservacao = null;
        private double vlAlvara;
        private int nuAlvara;
        private string nuProcesso = null;
        private string dtAnoprocesso = null;
        /// <summary>
        /// These are the child row sets. When one is null, every write method skips that child kind
        /// entirely. When it is set, each row must have every column the write methods read by
        /// name, because DataRow lookup of a column the table lacks throws ArgumentException.
        /// </summary>
        private DataTable construcao;
        private DataTable habitese;
        private string[] keysName = { "sq_alvara", "nu_cnpj", "dt_ano" };
        /// <summary>
        /// This is an optional data-access object shared by all instance methods; when it is null,
        /// each method creates its own. Inserir, Atualizar and InserirComAutenticidade call
        /// FecharConexao on whichever object they used in their finally blocks, including one
        /// supplied through AcessoDados.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        #endregion

        #region Propriedades

        /// <summary>
        /// Setting this makes every instance method add its parameters to, and run its procedures
        /// on, the caller's object instead of a new one.
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }
        public int SqTipoalvara
        {
            get { return sqTipoalvara; }
            set { sqTipoalvara = value; }
        }

        /// <summary>
        /// SqAlvara, NuCnpj and DtAno carry PrimaryKey and are the three values sent as the record
        /// key by Excluir and the child readers. Inserir and InserirComAutenticidade overwrite
        /// SqAlvara with the value returned by the insert procedure.
        /// </summary>
        [PrimaryKey()]
        public int SqAlvara
        {
            get { return sqAlvara; }
            set { sqAlvara = value; }
        }

        public DateTime DtEmissao
        {
            get { return dtEmissao; }
            set { dtEmissao = value; }
        }

        public DateTime DtIniciovalidade
        {
            get { return dtIniciovalidade; }
            set { dtIniciovalidade = value; }
        }

        public DateTime DtTerminovalidade
        {
            get { return dtTerminovalidade; }
            set { dtTerminovalidade = value; }
        }

        [PrimaryKey()]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Null or empty input is stored as null, and anything else is trimmed. So "  123 "
            // becomes "123", while a whitespace-only "  " passes the IsNullOrEmpty test and is
            // stored as an empty string. The other string setters below apply the same rule.
            set { nuCnpj = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        public int? SqContribuinte
        {
            get { return sqContribuinte; }
            set { sqContribuinte = value; }
        }

        public int? SqEconomico
        {
            get { return sqEconomico; }
            set { sqEconomico = value; }
        }

        public int? SqImovel
        {
            get { return sqImovel; }
            set { sqImovel = value; }
        }

        public int? SqVeiculo
        {
            get { return sqVeiculo; }
            set { sqVeiculo = value; }
        }

        [PrimaryKey()]
        public string DtAno
        {
            get { return dtAno; }
            set { dtAno = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        public string NuAutenticacao
        {
            get { return nuAutenticacao; }
            set { nuAutenticacao = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        public DateTime? DtCancelamento
        {
            get { return dtCancelamento; }
            set { dtCancelamento = value; }
        }

        public string DsObservacao
        {
            get { return dsObservacao; }
            set { dsObservacao = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        public double VlAlvara
        {
            get { return vlAlvara; }
            set { vlAlvara = value; }
        }

        public int NuAlvara
        {
            get { return nuAlvara; }
            set { nuAlvara = value; }
        }

        public string NuProcesso
        {
            get { return nuProcesso; }
            set { nuProcesso = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        public string DtAnoprocesso
        {
            get { return dtAnoprocesso; }
            set { dtAnoprocesso = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        /// <summary>
        /// TableName matches both the name getConstrucao gives its result and the CacheDataTable
        /// key that Atualizar reads back. CollectionKey lists nu_cnpj, sq_construcao, dt_ano and
        /// sq_alvara, the same four columns Atualizar sends to dbo.pe_alvara_construcao for a
        /// removed row. Atualizar passes Alvara as the type argument to DifferenceTable.Compare.
        /// </summary>
        [PrimaryKey(TableName = "construcao",
         CollectionKey=new string[] { "nu_cnpj",
        "sq_construcao",
        "dt_ano",
        "sq_alvara" })]
        public DataTable Construcao
        {
            get { return construcao; }
            set { construcao = value; }
        }
        
        /// <summary>
        /// This is the habitese counterpart. Its four CollectionKey columns are exactly those
        /// Atualizar sends to dbo.pe_alvara_habitese for a removed row, and its TableName is the
        /// cache key used there.
        /// </summary>
        [PrimaryKey(TableName = "habitese",
        CollectionKey = new string[] { "nu_cnpj",
        "sq_habitese",
        "sq_alvara",
        "dt_ano" })]
        public DataTable Habitese
        {
            get { return habitese; }
            set { habitese = value; }
        }

        public int? sqArrecadacaoTLF = null;
        public int? SqArrecadacaoTLF
        {
            get { return sqArrecadacaoTLF; }
            set { sqArrecadacaoTLF = value; }
        }
        #endregion

        #region Eventos

        /// <summary>
        /// Builds a Log over this instance and records the event. Inserir, Atualizar and
        /// InserirComAutenticidade call it only after FinalizarTransacao, and Excluir only after
        /// its procedure returns, so a write that throws leaves no entry from here.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }

        /// <summary>
        /// Handlers receive the same data-access object the insert uses, after IniciarTransacao has
        /// run. Anything they execute on it therefore runs inside the same bracket as the Alvara
        /// rows, and an exception they throw aborts the insert before any parameter is added.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Alvara a);
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Raised once the parent and every child row are written and SqAlvara holds the returned
        /// key, but before FinalizarTransacao. An exception from a handler therefore skips
        /// FinalizarTransacao and the log entry.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Alvara a);
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        #endregion

        #region Métodos

        /// <summary>
        /// Writes the parent through dbo.pi_Alvara, then makes one dbo.pi_alvara_construcao or
        /// dbo.pi_alvara_habitese call per child row. When AcessoDados is null, the fallback object
        /// is built with Conexao.Padrao.
        /// </summary>
        public void Inserir()
        {
            clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao));
            try
            {
                // The bracket opens before the AntesDeInserir handlers run, so their work joins
                // it.
                D.IniciarTransacao();
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(D, this);
                }
                // Drops parameters left on the object by handlers or by an earlier call on a
                // shared AcessoDados, so dbo.pi_Alvara receives only the list below.
                D.Parametros.Clear();
                // This is the output slot for the generated key; its Size of 4 matches the 4-byte
                // int type.
                D._ixvivexAddParametro("@sq_alvara", SqlDbType.Int, ParameterDirection.Output);
                D.Parametros["@sq_alvara"].Size = 4;
                D._ixvivexAddParametro("@sq_tipoalvara", SqlDbType.Int, this.sqTipoalvara);
                D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, this.dtEmissao);
                D._ixvivexAddParametro("@dt_iniciovalidade", SqlDbType.DateTime, this.dtIniciovalidade);
                D._ixvivexAddParametro("@dt_terminovalidade", SqlDbType.DateTime, this.dtTerminovalidade);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@sq_contribuinte", SqlDbType.Int, this.sqContribuinte);
                D._ixvivexAddParametro("@sq_economico", SqlDbType.Int, this.sqEconomico);
                D._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, this.sqImovel);
                D._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, this.sqVeiculo);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                // Sent as Char here; InserirComAutenticidade sends the same field as VarChar.
                D._ixvivexAddParametro("@nu_autenticacao", SqlDbType.Char, this.nuAutenticacao);
                D._ixvivexAddParametro("@dt_cancelamento", SqlDbType.DateTime, this.dtCancelamento);
                D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
                D._ixvivexAddParametro("@vl_alvara", SqlDbType.Float, this.vlAlvara);
                // @nu_alvara is sent on this path; InserirComAutenticidade sends @sq_arrecadacao
                // in its place.
                D._ixvivexAddParametro("@nu_alvara", SqlDbType.Int, this.nuAlvara);
                D._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, this.nuProcesso);
                D._ixvivexAddParametro("@dt_anoprocesso", SqlDbType.VarChar, this.dtAnoprocesso);

                D._ixvivexExecProcedure("dbo.pi_Alvara");
                // The key has to be read back before the child loops, because every child row is
                // written with this.sqAlvara. A DBNull output turns into an empty string, which
                // Convert.ToInt32 rejects with a FormatException that the catch below rewraps.
                this.sqAlvara = Convert.ToInt32(D.Parametros["@sq_alvara"].Value.ToString());

                // Each child row takes nu_cnpj, sq_alvara and dt_ano from this object, so any key
                // values the row holds are ignored. An empty table makes no calls.
                // qt_irregularidadeconstrucao is not sent on this path, so the table does not need
                // that column here.
                if (construcao != null)
                {
                    for (int i = 0; i < construcao.Rows.Count; i++)
                    {
                        // Cleared on every pass, because each row's call needs a fresh parameter
                        // list without the previous row's values.
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@sq_alvara", SqlDbType.Int, this.sqAlvara);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@tp_vinculo", SqlDbType.TinyInt, construcao.Rows[i]["tp_vinculo"]);
                        D._ixvivexAddParametro("@sq_contribuinteconstrutora", SqlDbType.Int, construcao.Rows[i]["sq_contribuinteconstrutora"]);
                        D._ixvivexAddParametro("@nm_construcao", SqlDbType.VarChar, construcao.Rows[i]["nm_construcao"]);
                        D._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, construcao.Rows[i]["dt_inicio"]);
                        D._ixvivexAddParametro("@dt_termino", SqlDbType.DateTime, construcao.Rows[i]["dt_termino"]);
                        D._ixvivexAddParametro("@nu_pavimento", SqlDbType.Int, construcao.Rows[i]["nu_pavimento"]);
                        D._ixvivexAddParametro("@nu_unidade", SqlDbType.Int, construcao.Rows[i]["nu_unidade"]);
                        D._ixvivexAddParametro("@qt_metroareaconstrucao", SqlDbType.Float, construcao.Rows[i]["qt_metroareaconstrucao"]);
                        D._ixvivexAddParametro("@qt_metroareademolicao", SqlDbType.Float, construcao.Rows[i]["qt_metroareademolicao"]);
                        D._ixvivexAddParametro("@qt_metroareaexistente", SqlDbType.Float, construcao.Rows[i]["qt_metroareaexistente"]);
                        D._ixvivexAddParametro("@qt_metroareaacrescimo", SqlDbType.Float, construcao.Rows[i]["qt_metroareaacrescimo"]);
                        D._ixvivexAddParametro("@qt_metroareareforma", SqlDbType.Float, construcao.Rows[i]["qt_metroareareforma"]);
                        D._ixvivexAddParametro("@tp_ocupacaoconstrucao", SqlDbType.TinyInt, construcao.Rows[i]["tp_ocupacaoconstrucao"]);
                        D._ixvivexAddParametro("@tp_construcao", SqlDbType.TinyInt, construcao.Rows[i]["tp_construcao"]);
                        D._ixvivexAddParametro("@tp_ocupacaodemolicao", SqlDbType.TinyInt, construcao.Rows[i]["tp_ocupacaodemolicao"]);
                        D._ixvivexAddParametro("@tp_demolicao", SqlDbType.TinyInt, construcao.Rows[i]["tp_demolicao"]);
                        D._ixvivexAddParametro("@tp_ocupacaoacrescimo", SqlDbType.TinyInt, construcao.Rows[i]["tp_ocupacaoacrescimo"]);
                        D._ixvivexAddParametro("@tp_acrescimo", SqlDbType.TinyInt, construcao.Rows[i]["tp_acrescimo"]);
                        D._ixvivexAddParametro("@tp_ocupacaoreforma", SqlDbType.TinyInt, construcao.Rows[i]["tp_ocupacaoreforma"]);
                        D._ixvivexAddParametro("@tp_reforma", SqlDbType.TinyInt, construcao.Rows[i]["tp_reforma"]);
                        D._ixvivexAddParametro("@nu_art", SqlDbType.VarChar, construcao.Rows[i]["nu_art"]);
                        D._ixvivexAddParametro("@sq_contribuintetecnico", SqlDbType.Int, construcao.Rows[i]["sq_contribuintetecnico"]);
                        D._ixvivexAddParametro("@tp_situacao", SqlDbType.Int, construcao.Rows[i]["tp_situacao"]);
                        D._ixvivexExecProcedure("dbo.pi_alvara_construcao");
                    }
                }

                // Same pattern for habitese rows: one dbo.pi_alvara_habitese call per row, keyed
                // by this object's three fields and the just-read sqAlvara.
                if (habitese != null)
                {
                    for (int i = 0; i < habitese.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@sq_alvara", SqlDbType.Int, this.sqAlvara);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@nu_habitese", SqlDbType.VarChar, habitese.Rows[i]["nu_habitese"]);
                        D._ixvivexAddParametro("@qt_area", SqlDbType.Float, habitese.Rows[i]["qt_area"]);
                        D._ixvivexAddParametro("@tp_habitese", SqlDbType.Char, habitese.Rows[i]["tp_habitese"]);
                        D._ixvivexAddParametro("@nu_art", SqlDbType.VarChar, habitese.Rows[i]["nu_art"]);
                        D._ixvivexAddParametro("@sq_contribuintetecnico", SqlDbType.Int, habitese.Rows[i]["sq_contribuintetecnico"]);
                        D._ixvivexAddParametro("@tp_situacao", SqlDbType.Int, habitese.Rows[i]["tp_situacao"]);
                        D._ixvivexExecProcedure("dbo.pi_alvara_habitese");
                    }
                }
                // Handlers see SqAlvara already set and can issue further calls on D before the
                // bracket closes.
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(D, this);
                }
                // Reached only when every call above succeeded. If anything threw, control goes
                // straight to the catch, and neither this nor the log call runs.
                D.FinalizarTransacao();
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception ex)
            {
                // Rethrows as a plain Exception with the same message. The original type, stack
                // trace and inner exception are not carried, so callers can inspect only the text.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and failure alike, including on a caller-supplied AcessoDados.
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Updates the parent through dbo.pa_Alvara, then reconciles each non-null child table with
        /// the table stored in CacheDataTable under its name. Neither AntesDeInserir nor
        /// DepoisDeInserir is raised here. All calls share one data-access object and end with
        /// FecharConexao in finally.
        /// </summary>
        public void Atualizar()
        {
            clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao));
            try
            {
                D.IniciarTransacao();

                D._ixvivexAddParametro("@sq_tipoalvara", SqlDbType.Int, this.sqTipoalvara);
                // @sq_alvara is an input here, sent from the object, so SqAlvara must already hold
                // the stored key from Inserir or from the caller.
                D._ixvivexAddParametro("@sq_alvara", SqlDbType.Int, this.sqAlvara);
                D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, this.dtEmissao);
                D._ixvivexAddParametro("@dt_iniciovalidade", SqlDbType.DateTime, this.dtIniciovalidade);
                D._ixvivexAddParametro("@dt_terminovalidade", SqlDbType.DateTime, this.dtTerminovalidade);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@sq_contribuinte", SqlDbType.Int, this.sqContribuinte);
                D._ixvivexAddParametro("@sq_economico", SqlDbType.Int, this.sqEconomico);
                D._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, this.sqImovel);
                D._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, this.sqVeiculo);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@nu_autenticacao", SqlDbType.Char, this.nuAutenticacao);
                D._ixvivexAddParametro("@dt_cancelamento", SqlDbType.DateTime, this.dtCancelamento);
                D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
                D._ixvivexAddParametro("@vl_alvara", SqlDbType.Float, this.vlAlvara);
                D._ixvivexAddParametro("@nu_alvara", SqlDbType.Int, this.nuAlvara);
                D._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, this.nuProcesso);
                D._ixvivexAddParametro("@dt_anoprocesso", SqlDbType.VarChar, this.dtAnoprocesso);

                D._ixvivexExecProcedure("dbo.pa_Alvara");

                if (construcao != null)
                {
                    // Compare receives the cached table first and the current one second, and it
                    // yields three tables: RemovedRows, ChangedRows and InsertedRows. The cache
                    // key is only the table name, with none of this Alvara's keys, so the stored
                    // table is whatever a construcao reader last handed to CacheDataTable.Add.
                    DifferenceTable ChangedTable = DifferenceTable.Compare<Alvara>(CacheDataTable.Instance.getCacheTable("construcao"), construcao);

                    // Removed rows are deleted first, one dbo.pe_alvara_construcao call each,
                    // using the four key columns held in the row itself.
                    for (int i = 0; i < ChangedTable.RemovedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, ChangedTable.RemovedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@sq_alvara", SqlDbType.Int, ChangedTable.RemovedRows.Rows[i]["sq_alvara"]);
                        D._ixvivexAddParametro("@sq_construcao", SqlDbType.Int, ChangedTable.RemovedRows.Rows[i]["sq_construcao"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, ChangedTable.RemovedRows.Rows[i]["dt_ano"]);
                        D._ixvivexExecProcedure("dbo.pe_alvara_construcao");
                    }

                    // Changed rows are sent with their own key columns, sq_construcao included, to
                    // dbo.pa_alvara_construcao. This path also sends qt_irregularidadeConstrucao,
                    // so the edited table must have that column.
                    for (int i = 0; i < ChangedTable.ChangedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, ChangedTable.ChangedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@sq_alvara", SqlDbType.Int, ChangedTable.ChangedRows.Rows[i]["sq_alvara"]);
                        D._ixvivexAddParametro("@sq_construcao", SqlDbType.Int, ChangedTable.ChangedRows.Rows[i]["sq_construcao"]);
                        D._ixvivexAddParametro("@tp_vinculo", SqlDbType.TinyInt, ChangedTable.ChangedRows.Rows[i]["tp_vinculo"]);
                        D._ixvivexAddParametro("@sq_contribuinteconstrutora", SqlDbType.Int, ChangedTable.ChangedRows.Rows[i]["sq_contribuinteconstrutora"]);
                        D._ixvivexAddParametro("@nm_construcao", SqlDbType.VarChar, ChangedTable.ChangedRows.Rows[i]["nm_construcao"]);
                        D._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, ChangedTable.ChangedRows.Rows[i]["dt_inicio"]);
                        D._ixvivexAddParametro("@dt_termino", SqlDbType.DateTime, ChangedTable.ChangedRows.Rows[i]["dt_termino"]);
                        D._ixvivexAddParametro("@nu_pavimento", SqlDbType.Int, ChangedTable.ChangedRows.Rows[i]["nu_pavimento"]);
                        D._ixvivexAddParametro("@nu_unidade", SqlDbType.Int, ChangedTable.ChangedRows.Rows[i]["nu_unidade"]);
                        D._ixvivexAddParametro("@qt_metroareaconstrucao", SqlDbType.Float, ChangedTable.ChangedRows.Rows[i]["qt_metroareaconstrucao"]);
                        D._ixvivexAddParametro("@qt_metroareademolicao", SqlDbType.Float, ChangedTable.ChangedRows.Rows[i]["qt_metroareademolicao"]);
                        D._ixvivexAddParametro("@qt_metroareaexistente", SqlDbType.Float, ChangedTable.ChangedRows.Rows[i]["qt_metroareaexistente"]);
                        D._ixvivexAddParametro("@qt_metroareaacrescimo", SqlDbType.Float, ChangedTable.ChangedRows.Rows[i]["qt_metroareaacrescimo"]);
                        D._ixvivexAddParametro("@qt_metroareareforma", SqlDbType.Float, ChangedTable.ChangedRows.Rows[i]["qt_metroareareforma"]);
                        D._ixvivexAddParametro("@tp_ocupacaoconstrucao", SqlDbType.TinyInt, ChangedTable.ChangedRows.Rows[i]["tp_ocupacaoconstrucao"]);
                        D._ixvivexAddParametro("@tp_construcao", SqlDbType.TinyInt, ChangedTable.ChangedRows.Rows[i]["tp_construcao"]);
                        D._ixvivexAddParametro("@tp_ocupacaodemolicao", SqlDbType.TinyInt, ChangedTable.ChangedRows.Rows[i]["tp_ocupacaodemolicao"]);
                        D._ixvivexAddParametro("@tp_demolicao", SqlDbType.TinyInt, ChangedTable.ChangedRows.Rows[i]["tp_demolicao"]);
                        D._ixvivexAddParametro("@tp_ocupacaoacrescimo", SqlDbType.TinyInt, ChangedTable.ChangedRows.Rows[i]["tp_ocupacaoacrescimo"]);
                        D._ixvivexAddParametro("@tp_acrescimo", SqlDbType.TinyInt, ChangedTable.ChangedRows.Rows[i]["tp_acrescimo"]);
                        D._ixvivexAddParametro("@tp_ocupacaoreforma", SqlDbType.TinyInt, ChangedTable.ChangedRows.Rows[i]["tp_ocupacaoreforma"]);
                        D._ixvivexAddParametro("@tp_reforma", SqlDbType.TinyInt, ChangedTable.ChangedRows.Rows[i]["tp_reforma"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, ChangedTable.ChangedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@nu_art", SqlDbType.VarChar, ChangedTable.ChangedRows.Rows[i]["nu_art"]);
                        D._ixvivexAddParametro("@sq_contribuintetecnico", SqlDbType.Int, ChangedTable.ChangedRows.Rows[i]["sq_contribuintetecnico"]);
                        D._ixvivexAddParametro("@tp_situacao", SqlDbType.Int, ChangedTable.ChangedRows.Rows[i]["tp_situacao"]);
                        D._ixvivexAddParametro("@qt_irregularidadeConstrucao", SqlDbType.Int, ChangedTable.ChangedRows.Rows[i]["qt_irregularidadeConstrucao"]);
                        D._ixvivexExecProcedure("dbo.pa_alvara_construcao");
                    }

                    // Inserted rows go to dbo.pi_alvara_construcao with their key taken from this
                    // object, not the row. Like the rows in InserirComAutenticidade, they also
                    // carry qt_irregularidadeConstrucao.
                    for (int i = 0; i < ChangedTable.InsertedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@sq_alvara", SqlDbType.Int, this.sqAlvara);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@tp_vinculo", SqlDbType.TinyInt, ChangedTable.InsertedRows.Rows[i]["tp_vinculo"]);
                        D._ixvivexAddParametro("@sq_contribuinteconstrutora", SqlDbType.Int, ChangedTable.InsertedRows.Rows[i]["sq_contribuinteconstrutora"]);
                        D._ixvivexAddParametro("@nm_construcao", SqlDbType.VarChar, ChangedTable.InsertedRows.Rows[i]["nm_construcao"]);
                        D._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, ChangedTable.InsertedRows.Rows[i]["dt_inicio"]);
                        D._ixvivexAddParametro("@dt_termino", SqlDbType.DateTime, ChangedTable.InsertedRows.Rows[i]["dt_termino"]);
                        D._ixvivexAddParametro("@nu_pavimento", SqlDbType.Int, ChangedTable.InsertedRows.Rows[i]["nu_pavimento"]);
                        D._ixvivexAddParametro("@nu_unidade", SqlDbType.Int, ChangedTable.InsertedRows.Rows[i]["nu_unidade"]);
                        D._ixvivexAddParametro("@qt_metroareaconstrucao", SqlDbType.Float, ChangedTable.InsertedRows.Rows[i]["qt_metroareaconstrucao"]);
                        D._ixvivexAddParametro("@qt_metroareademolicao", SqlDbType.Float, ChangedTable.InsertedRows.Rows[i]["qt_metroareademolicao"]);
                        D._ixvivexAddParametro("@qt_metroareaexistente", SqlDbType.Float, ChangedTable.InsertedRows.Rows[i]["qt_metroareaexistente"]);
                        D._ixvivexAddParametro("@qt_metroareaacrescimo", SqlDbType.Float, ChangedTable.InsertedRows.Rows[i]["qt_metroareaacrescimo"]);
                        D._ixvivexAddParametro("@qt_metroareareforma", SqlDbType.Float, ChangedTable.InsertedRows.Rows[i]["qt_metroareareforma"]);
                        D._ixvivexAddParametro("@tp_ocupacaoconstrucao", SqlDbType.TinyInt, ChangedTable.InsertedRows.Rows[i]["tp_ocupacaoconstrucao"]);
                        D._ixvivexAddParametro("@tp_construcao", SqlDbType.TinyInt, ChangedTable.InsertedRows.Rows[i]["tp_construcao"]);
                        D._ixvivexAddParametro("@tp_ocupacaodemolicao", SqlDbType.TinyInt, ChangedTable.InsertedRows.Rows[i]["tp_ocupacaodemolicao"]);
                        D._ixvivexAddParametro("@tp_demolicao", SqlDbType.TinyInt, ChangedTable.InsertedRows.Rows[i]["tp_demolicao"]);
                        D._ixvivexAddParametro("@tp_ocupacaoacrescimo", SqlDbType.TinyInt, ChangedTable.InsertedRows.Rows[i]["tp_ocupacaoacrescimo"]);
                        D._ixvivexAddParametro("@tp_acrescimo", SqlDbType.TinyInt, ChangedTable.InsertedRows.Rows[i]["tp_acrescimo"]);
                        D._ixvivexAddParametro("@tp_ocupacaoreforma", SqlDbType.TinyInt, ChangedTable.InsertedRows.Rows[i]["tp_ocupacaoreforma"]);
                        D._ixvivexAddParametro("@tp_reforma", SqlDbType.TinyInt, ChangedTable.InsertedRows.Rows[i]["tp_reforma"]);
                        D._ixvivexAddParametro("@nu_art", SqlDbType.VarChar, ChangedTable.InsertedRows.Rows[i]["nu_art"]);
                        D._ixvivexAddParametro("@sq_contribuintetecnico", SqlDbType.Int, ChangedTable.InsertedRows.Rows[i]["sq_contribuintetecnico"]);
                        D._ixvivexAddParametro("@tp_situacao", SqlDbType.Int, ChangedTable.InsertedRows.Rows[i]["tp_situacao"]);
                        D._ixvivexAddParametro("@qt_irregularidadeConstrucao", SqlDbType.Int, ChangedTable.InsertedRows.Rows[i]["qt_irregularidadeConstrucao"]);
                        D._ixvivexExecProcedure("dbo.pi_alvara_construcao");
                    }
                }

                // Same three-step reconciliation against the "habitese" cache entry. Removed rows
                // are deleted through dbo.pe_alvara_habitese by nu_cnpj, sq_habitese, sq_alvara
                // and dt_ano taken from the row.
                if (habitese != null)
                {
                    DifferenceTable ChangedTable = DifferenceTable.Compare<Alvara>(CacheDataTable.Instance.getCacheTable("habitese"), habitese);

                    for (int i = 0; i < ChangedTable.RemovedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, ChangedTable.RemovedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@sq_habitese", SqlDbType.Int, ChangedTable.RemovedRows.Rows[i]["sq_habitese"]);
                        D._ixvivexAddParametro("@sq_alvara", SqlDbType.Int, ChangedTable.RemovedRows.Rows[i]["sq_alvara"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, ChangedTable.RemovedRows.Rows[i]["dt_ano"]);
                        D._ixvivexExecProcedure("dbo.pe_alvara_habitese");
                    }

                    // Changed habitese rows keep their own key columns and also send
                    // qt_irregularidadehabitese, so the table must have that column.
                    for (int i = 0; i < ChangedTable.ChangedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, ChangedTable.ChangedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@sq_habitese", SqlDbType.Int, ChangedTable.ChangedRows.Rows[i]["sq_habitese"]);
                        D._ixvivexAddParametro("@nu_habitese", SqlDbType.VarChar, ChangedTable.ChangedRows.Rows[i]["nu_habitese"]);
                        D._ixvivexAddParametro("@qt_area", SqlDbType.Float, ChangedTable.ChangedRows.Rows[i]["qt_area"]);
                        D._ixvivexAddParametro("@tp_habitese", SqlDbType.Char, ChangedTable.ChangedRows.Rows[i]["tp_habitese"]);
                        D._ixvivexAddParametro("@sq_alvara", SqlDbType.Int, ChangedTable.ChangedRows.Rows[i]["sq_alvara"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, ChangedTable.ChangedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@nu_art", SqlDbType.VarChar, ChangedTable.ChangedRows.Rows[i]["nu_art"]);
                        D._ixvivexAddParametro("@sq_contribuintetecnico", SqlDbType.Int, ChangedTable.ChangedRows.Rows[i]["sq_contribuintetecnico"]);
                        D._ixvivexAddParametro("@tp_situacao", SqlDbType.Int, ChangedTable.ChangedRows.Rows[i]["tp_situacao"]);
                        D._ixvivexAddParametro("@qt_irregularidadehabitese", SqlDbType.Int, ChangedTable.ChangedRows.Rows[i]["qt_irregularidadehabitese"]);
                        D._ixvivexExecProcedure("dbo.pa_alvara_habitese");
                    }

                    // New habitese rows take nu_cnpj, sq_alvara and dt_ano from this object, as in
                    // Inserir, and add the qt_irregularidadehabitese column.
                    for (int i = 0; i < ChangedTable.InsertedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@sq_alvara", SqlDbType.Int, this.sqAlvara);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@nu_habitese", SqlDbType.VarChar, ChangedTable.InsertedRows.Rows[i]["nu_habitese"]);
                        D._ixvivexAddParametro("@qt_area", SqlDbType.Float, ChangedTable.InsertedRows.Rows[i]["qt_area"]);
                        D._ixvivexAddParametro("@tp_habitese", SqlDbType.Char, ChangedTable.InsertedRows.Rows[i]["tp_habitese"]);
                        D._ixvivexAddParametro("@nu_art", SqlDbType.VarChar, ChangedTable.InsertedRows.Rows[i]["nu_art"]);
                        D._ixvivexAddParametro("@sq_contribuintetecnico", SqlDbType.Int, ChangedTable.InsertedRows.Rows[i]["sq_contribuintetecnico"]);
                        D._ixvivexAddParametro("@tp_situacao", SqlDbType.Int, ChangedTable.InsertedRows.Rows[i]["tp_situacao"]);
                        D._ixvivexAddParametro("@qt_irregularidadehabitese", SqlDbType.Int, ChangedTable.InsertedRows.Rows[i]["qt_irregularidadehabitese"]);
                        D._ixvivexExecProcedure("dbo.pi_alvara_habitese");
                    }
                }

                // The parent and both child kinds share this single FinalizarTransacao. A failure
                // in any loop skips it, and skips the log entry too.
                D.FinalizarTransacao();
                GravarLogEvento(Evento.Atualizar);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Deletes the record identified by the three key fields through one dbo.pe_Alvara call,
        /// then logs Excluir. The fallback data-access object comes from the parameterless
        /// constructor, not from Conexao.Padrao.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());

                D._ixvivexAddParametro("@sq_alvara", SqlDbType.Int, this.sqAlvara);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);

                D._ixvivexExecProcedure("dbo.pe_Alvara");

                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Loads the construcao rows for the three key fields, names the table "construcao" and
        /// passes it to CacheDataTable.Add under that name before returning it. That cached table
        /// is what Atualizar diffs against, so this call or another construcao reader should come
        /// before the edits Atualizar will save.
        /// </summary>
        public DataTable getConstrucao()
        {
            try
            {
                clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());
                D._ixvivexAddParametro("@sq_alvara", SqlDbType.Int, this.sqAlvara);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                DataTable tbl = D._ixvivexGetDataTable("dbo.pc_Alvara_Construcao");
                tbl.TableName = "construcao";
                CacheDataTable.Instance.Add("construcao", tbl);
                return tbl;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable getConstrucao(string busca)
        {
            try
            {
                clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                D._ixvivexAddParametro("@sq_alvara", SqlDbType.Int, this.sqAlvara);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                DataTable tbl = D._ixvivexGetDataTable("dbo.pc_Alvara_Construcao");
                tbl.TableName = "construcao";
                CacheDataTable.Instance.Add("construcao", tbl);
                return tbl;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Habitese counterpart of getConstrucao. It reads dbo.pc_Alvara_Habitese and hands the
        /// result to the cache under "habitese" for Atualizar.
        /// </summary>
        public DataTable getHabitese()
        {
            try
            {
                clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());
                D._ixvivexAddParametro("@sq_alvara", SqlDbType.Int, this.sqAlvara);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                DataTable tbl = D._ixvivexGetDataTable("dbo.pc_Alvara_Habitese");
                tbl.TableName = "habitese";
                CacheDataTable.Instance.Add("habitese", tbl);
                return tbl;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Filtered habitese load. Like the filtered construcao overload, it also passes its result
        /// to the cache under "habitese".
        /// </summary>
        public DataTable getHabitese(string busca)
        {
            try
            {
                clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                D._ixvivexAddParametro("@sq_alvara", SqlDbType.Int, this.sqAlvara);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                DataTable tbl = D._ixvivexGetDataTable("dbo.pc_Alvara_Habitese");
                tbl.TableName = "habitese";
                CacheDataTable.Instance.Add("habitese", tbl);
                return tbl;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static Boolean Existe(Hashtable keys)
        {
            Boolean option = false;

            if (keys.Count > 0)
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pc_Alvara_Existe");

                // True only when the return value's text is exactly "1"; any other text yields
                // false.
                option = (D.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
            }

            return option;
        }

        /// <summary>
        /// Runs dbo.pc_Alvara with only the search text, on a new data-access object. Being static,
        /// it never uses an instance's AcessoDados.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataTable("dbo.pc_Alvara");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static DataTable Consultar(string busca, System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pc_Alvara");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the SqlDataReader for dbo.pc_Alvara. The caller owns it and must read and close
        /// it, since an ADO.NET reader keeps its connection busy while open.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataReader("dbo.pc_Alvara");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        /// <summary>
        /// Same parameter building as the keyed Consultar, but the result comes back as a reader,
        /// which the caller must close.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return D._ixvivexGetDataReader("dbo.pc_Alvara");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same parameters as the keyed Consultar, but runs dbo.pd_Tributos_ObterAlvara instead of
        /// dbo.pc_Alvara.
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pd_Tributos_ObterAlvara");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public void InserirComAutenticidade()
        {
            clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao));
            try
            {
                D.IniciarTransacao();
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(D, this);
                }
                D.Parametros.Clear();
                D._ixvivexAddParametro("@sq_alvara", SqlDbType.Int, ParameterDirection.Output);
                D.Parametros["@sq_alvara"].Size = 4;
                D._ixvivexAddParametro("@sq_tipoalvara", SqlDbType.Int, this.sqTipoalvara);
                D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, this.dtEmissao);
                D._ixvivexAddParametro("@dt_iniciovalidade", SqlDbType.DateTime, this.dtIniciovalidade);
                D._ixvivexAddParametro("@dt_terminovalidade", SqlDbType.DateTime, this.dtTerminovalidade);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@sq_contribuinte", SqlDbType.Int, this.sqContribuinte);
                D._ixvivexAddParametro("@sq_economico", SqlDbType.Int, this.sqEconomico);
                D._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, this.sqImovel);
                D._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, this.sqVeiculo);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@nu_autenticacao", SqlDbType.VarChar, this.nuAutenticacao);
                D._ixvivexAddParametro("@dt_cancelamento", SqlDbType.DateTime, this.dtCancelamento);
                D._ixvivexAddParametro("@ds_observacao", SqlDbType.NVarChar, this.dsObservacao);
                D._ixvivexAddParametro("@vl_alvara", SqlDbType.Float, this.vlAlvara);
                D._ixvivexAddParametro("@sq_arrecadacao", SqlDbType.Int, this.sqArrecadacaoTLF);
                D._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, this.nuProcesso);
                D._ixvivexAddParametro("@dt_anoprocesso", SqlDbType.VarChar, this.dtAnoprocesso);

                D._ixvivexExecProcedure("dbo.pd_Tributos_InserirAlvara");
                // Same key read-back as Inserir; every child row below is written with it.
                this.sqAlvara = Convert.ToInt32(D.Parametros["@sq_alvara"].Value.ToString());

                if (construcao != null)
                {
                    for (int i = 0; i < construcao.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@sq_alvara", SqlDbType.Int, this.sqAlvara);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@tp_vinculo", SqlDbType.TinyInt, construcao.Rows[i]["tp_vinculo"]);
                        D._ixvivexAddParametro("@sq_contribuinteconstrutora", SqlDbType.Int, construcao.Rows[i]["sq_contribuinteconstrutora"]);
                        D._ixvivexAddParametro("@nm_construcao", SqlDbType.VarChar, construcao.Rows[i]["nm_construcao"]);
                        D._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, construcao.Rows[i]["dt_inicio"]);
                        D._ixvivexAddParametro("@dt_termino", SqlDbType.DateTime, construcao.Rows[i]["dt_termino"]);
                        D._ixvivexAddParametro("@nu_pavimento", SqlDbType.Int, construcao.Rows[i]["nu_pavimento"]);
                        D._ixvivexAddParametro("@nu_unidade", SqlDbType.Int, construcao.Rows[i]["nu_unidade"]);
                        D._ixvivexAddParametro("@qt_metroareaconstrucao", SqlDbType.Float, construcao.Rows[i]["qt_metroareaconstrucao"]);
                        D._ixvivexAddParametro("@qt_metroareademolicao", SqlDbType.Float, construcao.Rows[i]["qt_metroareademolicao"]);
                        D._ixvivexAddParametro("@qt_metroareaexistente", SqlDbType.Float, construcao.Rows[i]["qt_metroareaexistente"]);
                        D._ixvivexAddParametro("@qt_metroareaacrescimo", SqlDbType.Float, construcao.Rows[i]["qt_metroareaacrescimo"]);
                        D._ixvivexAddParametro("@qt_metroareareforma", SqlDbType.Float, construcao.Rows[i]["qt_metroareareforma"]);
                        D._ixvivexAddParametro("@tp_ocupacaoconstrucao", SqlDbType.TinyInt, construcao.Rows[i]["tp_ocupacaoconstrucao"]);
                        D._ixvivexAddParametro("@tp_construcao", SqlDbType.TinyInt, construcao.Rows[i]["tp_construcao"]);
                        D._ixvivexAddParametro("@tp_ocupacaodemolicao", SqlDbType.TinyInt, construcao.Rows[i]["tp_ocupacaodemolicao"]);
                        D._ixvivexAddParametro("@tp_demolicao", SqlDbType.TinyInt, construcao.Rows[i]["tp_demolicao"]);
                        D._ixvivexAddParametro("@tp_ocupacaoacrescimo", SqlDbType.TinyInt, construcao.Rows[i]["tp_ocupacaoacrescimo"]);
                        D._ixvivexAddParametro("@tp_acrescimo", SqlDbType.TinyInt, construcao.Rows[i]["tp_acrescimo"]);
                        D._ixvivexAddParametro("@tp_ocupacaoreforma", SqlDbType.TinyInt, construcao.Rows[i]["tp_ocupacaoreforma"]);
                        D._ixvivexAddParametro("@tp_reforma", SqlDbType.TinyInt, construcao.Rows[i]["tp_reforma"]);
                        // DataTable column lookup by name falls back to a case-insensitive match.
                        // So "sq_contribuinteTecnico" finds a column named sq_contribuintetecnico,
                        // provided no second column differs from it only by case.
                        D._ixvivexAddParametro("@sq_contribuintetecnico", SqlDbType.Int, construcao.Rows[i]["sq_contribuinteTecnico"]);
                        D._ixvivexAddParametro("@nu_art", SqlDbType.VarChar, construcao.Rows[i]["nu_art"]);
                        D._ixvivexAddParametro("@tp_situacao", SqlDbType.Int, construcao.Rows[i]["tp_situacao"]);
                        // Unlike Inserir, each construcao row here must also have a
                        // qt_irregularidadeconstrucao column, or the lookup throws
                        // ArgumentException.
                        D._ixvivexAddParametro("@qt_irregularidadeconstrucao", SqlDbType.Int, construcao.Rows[i]["qt_irregularidadeconstrucao"]);
                        D._ixvivexExecProcedure("dbo.pi_alvara_construcao");
                    }
                }

                if (habitese != null)
                {
                    for (int i = 0; i < habitese.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@sq_alvara", SqlDbType.Int, this.sqAlvara);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@nu_habitese", SqlDbType.VarChar, habitese.Rows[i]["nu_habitese"]);
                        D._ixvivexAddParametro("@qt_area", SqlDbType.Float, habitese.Rows[i]["qt_area"]);
                        D._ixvivexAddParametro("@tp_habitese", SqlDbType.Char, habitese.Rows[i]["tp_habitese"]);
                        D._ixvivexAddParametro("@sq_contribuintetecnico", SqlDbType.Int, habitese.Rows[i]["sq_contribuinteTecnico"]);
                        D._ixvivexAddParametro("@nu_art", SqlDbType.VarChar, habitese.Rows[i]["nu_art"]);
                        D._ixvivexAddParametro("@tp_situacao", SqlDbType.Int, habitese.Rows[i]["tp_situacao"]);
                        // Habitese rows on this path likewise need a qt_irregularidadehabitese
                        // column.
                        D._ixvivexAddParametro("@qt_irregularidadehabitese", SqlDbType.Int, habitese.Rows[i]["qt_irregularidadehabitese"]);
                        D._ixvivexExecProcedure("dbo.pi_alvara_habitese");
                    }
                }
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(D, this);
                }
                D.FinalizarTransacao();
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        public double getCalcularValorAlvara(System.Collections.Hashtable keys)
        {
            clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());
            try
            {
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                foreach (object key in keys.Keys)
                {
                    // Keys beginning with "qtMetro" are typed Float; for example,
                    // qtMetroConstrucao = 120.5 goes as @qtMetroConstrucao, Float, with text
                    // "120.5". Every other key goes through the untyped overload with its value's
                    // ToString text.
                    if (key.ToString().StartsWith("qtMetro"))
                    {
                        D._ixvivexAddParametro("@" + key.ToString(), SqlDbType.Float, keys[key].ToString());
                    }
                    else
                    {
                        D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                    }
                }

                DataTable tbl = D._ixvivexGetDataTable("dbo.pd_Tributos_ObterValorAlvara");

                // DefaultView[0] throws when the procedure returns no rows, and double.Parse reads
                // the trimmed text with the current culture's number format. Either failure
                // reaches the caller as the rewrapped Exception.
                return double.Parse(tbl.DefaultView[0].Row["valor"].ToString().Trim());
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public double getCalcularValorAlvaraFormula(System.Collections.Hashtable keys)
        {
            clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());
            try
            {
                // @vl_final is declared as a Float output with Size 4 before any input is added.
                // After the call, its value is read back and parsed, so a DBNull result becomes
                // empty text and double.Parse throws FormatException.
                D._ixvivexAddParametro("@vl_final", SqlDbType.Float, ParameterDirection.Output);
                D.Parametros["@vl_final"].Size = 4;
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                // Keys are typed by prefix, checked in order: "qt" gives Float, then "situacao" or
                // "sq_" gives Int, and anything else is sent untyped. So qt_area is Float,
                // sq_tipoalvara is Int and tp_uso is untyped, and a key starting with "qt" never
                // reaches the Int test. Values always travel as their ToString text.
                foreach (object key in keys.Keys)
                {
                    if (key.ToString().StartsWith("qt"))
                    {
                        D._ixvivexAddParametro("@" + key.ToString(), SqlDbType.Float, keys[key].ToString());
                    }
                    else if (key.ToString().StartsWith("situacao")||key.ToString().StartsWith("sq_"))
                    {
                        D._ixvivexAddParametro("@" + key.ToString(), SqlDbType.Int, keys[key].ToString());
                    }
                    else
                    {
                        D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                    }
                }

                D._ixvivexExecProcedure("dbo.pd_Tributos_ObterValorAlvaraFormula");
                return double.Parse(D.Parametros["@vl_final"].Value.ToString());
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Loads construcao rows from dbo.pd_Tributos_ObterAlvaraConstrucao for the three key
        /// fields. It passes them to CacheDataTable.Add under the same "construcao" name that
        /// getConstrucao uses and Atualizar reads.
        /// </summary>
        public DataTable getConstrucaoCompleto()
        {
            try
            {
                clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());
                D._ixvivexAddParametro("@sq_alvara", SqlDbType.Int, this.sqAlvara);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                DataTable tbl = D._ixvivexGetDataTable("dbo.pd_Tributos_ObterAlvaraConstrucao");
                tbl.TableName = "construcao";
                CacheDataTable.Instance.Add("construcao", tbl);
                return tbl;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Habitese counterpart: reads dbo.pd_Tributos_ObterAlvaraHabitese and hands the table to
        /// the cache under "habitese".
        /// </summary>
        public DataTable getHabiteseCompleto()
        {
            try
            {
                clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());
                D._ixvivexAddParametro("@sq_alvara", SqlDbType.Int, this.sqAlvara);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                DataTable tbl = D._ixvivexGetDataTable("dbo.pd_Tributos_ObterAlvaraHabitese");
                tbl.TableName = "habitese";
                CacheDataTable.Instance.Add("habitese", tbl);
                return tbl;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends only the Hashtable entries, with no fields from the object, and reads the first
        /// row's "valor". After Trim, Boolean.Parse accepts only "True" or "False" in any letter
        /// case, so a value such as "1" throws FormatException. An empty result throws at
        /// DefaultView[0]. Both are rewrapped like every other failure here.
        /// </summary>
        public Boolean getSituacaoPagamentoAlvara(Hashtable keys)
        {
            clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());
            try
            {
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                DataTable tbl = D._ixvivexGetDataTable("dbo.pd_Tributos_ObterSituacaoPagamentoAlvara");

                return Boolean.Parse(tbl.DefaultView[0].Row["valor"].ToString().Trim());
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

    }
}
