/*
 * Maps one vehicle record and its two child collections, accessories and sectors, onto stored
 * procedures keyed by nu_cnpj and sq_veiculo. Inserir and Atualizar run the vehicle procedure,
 * then one procedure call per child row, all between IniciarTransacao and FinalizarTransacao on a
 * single clsAcessoDados. That accessor is either the one set through AcessoDados or a new one. The
 * accessory and sector loaders store their results in CacheDataTable, and Atualizar later compares
 * the edited tables against those cached copies to decide what to delete, update and insert. The
 * static queries and the Completo/Basico methods always open their own accessor, and every write
 * ends with a Log entry for the matching Evento.
 */
using System;
using _ixvivex.Dados;
using System.Data.SqlClient;
using System.Data;
using _ixvivex.Dominus;
using _ixvivex.Tauro;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// An instance is filled through its properties and then passed to one write or query method.
    /// The only state between calls is the field values and the accessory and sector tables shared
    /// with CacheDataTable.
    /// </summary>
    public class Veiculo
    {
        #region Campos Privados

        private int sqVeiculo = 0;
        #endregion
        #region Variaveis Privadas
        private string[] keysName = new string[] { "nu_cnpj", "sq_veiculo" };
        /// <summary>
        /// When this is null, each instance method that checks it builds its own accessor. When it
        /// is set, Inserir and Atualizar run their transaction on it and call FecharConexao on it
        /// in their finally blocks, so the caller's accessor is closed after either call.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        private string nuCnpj = null;
        private string nuPlaca = null;
        private string nuRenavam = null;
        private string nuChassi = null;
        private string nmModelo = null;
        private string tpMarca = null;
        private DateTime? dtAquisicao = null;
        private int? kmInicial = null;
        private string nmCor = null;
        private string dtAnofabricacao = null;
        private string dtAnomodelo = null;
        private int? qtPortas = null;
        private string tpCombustivel = null;
        private DateTime? dtDesativacao = null;
        private string nuCnpjseguradora = null;
        private int? sqApolice = null;
        private int? qtLitros = null;
        private int? cdCentrocusto = null;
        private string tpVeiculo = null;
        private int? qtPassageiros = null;
        private int? sqEmpenho = null;
        private string dtAnoempenho = null;
        private DateTime? dtEmpenho = null;
        private string nuNotafiscal = null;
        private string nuSerie = null;
        private DateTime? dtEmissao = null;
        private string nuCnpjempenho = null;
        private string nuCnpjcpffornecredor = null;
        private bool flLocado = false;
        private double? vlAquisicao = null;
        private DataTable acessorioveiculo = null;
        private DataTable setorveiculo = null;

        #endregion


        #region Campos Publicos

        /// <summary>
        /// Only Inserir, Atualizar, Excluir and the four getAcessorioVeiculo/getSetorVeiculo
        /// overloads read this value. The Completo, Basico and static methods ignore it and always
        /// create a new clsAcessoDados, so they cannot join a caller's transaction.
        /// </summary>
        public clsAcessoDados AcessoDados { get { return acessoDados; } set { acessoDados = value; } }

        /// <summary>
        /// NuCnpj and SqVeiculo both carry PrimaryKey, and this pair is what every per-vehicle
        /// procedure below receives.
        /// </summary>
        [PrimaryKey()]
        public string NuCnpj { get { return nuCnpj; } set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); } }

        [PrimaryKey()]
        public int SqVeiculo { get { return sqVeiculo; } set { sqVeiculo = value; } }

        public string NuPlaca { get { return nuPlaca; } set { nuPlaca = string.IsNullOrEmpty(value) ? null : value.Trim(); } }

        public string NuRenavam { get { return nuRenavam; } set { nuRenavam = string.IsNullOrEmpty(value) ? null : value.Trim(); } }

        public string NuChassi { get { return nuChassi; } set { nuChassi = string.IsNullOrEmpty(value) ? null : value.Trim(); } }

        public string NmModelo { get { return nmModelo; } set { nmModelo = string.IsNullOrEmpty(value) ? null : value.Trim(); } }

        public string TpMarca { get { return tpMarca; } set { tpMarca = string.IsNullOrEmpty(value) ? null : value.Trim(); } }

        /// <summary>
        /// Nullable values are stored exactly as given and later handed to _ixvivexAddParametro. No
        /// range or date check happens in this class.
        /// </summary>
        public DateTime? DtAquisicao { get { return dtAquisicao; } set { dtAquisicao = value; } }

        public int? KmInicial { get { return kmInicial; } set { kmInicial = value; } }

        public string NmCor { get { return nmCor; } set { nmCor = string.IsNullOrEmpty(value) ? null : value.Trim(); } }

        /// <summary>
        /// Year fields are kept as strings and sent as VarChar rather than DateTime, so any format
        /// the caller supplies reaches the procedure unchanged apart from trimming.
        /// </summary>
        public string DtAnofabricacao { get { return dtAnofabricacao; } set { dtAnofabricacao = string.IsNullOrEmpty(value) ? null : value.Trim(); } }

        public string DtAnomodelo { get { return dtAnomodelo; } set { dtAnomodelo = string.IsNullOrEmpty(value) ? null : value.Trim(); } }

        public int? QtPortas { get { return qtPortas; } set { qtPortas = value; } }

        public string TpCombustivel { get { return tpCombustivel; } set { tpCombustivel = string.IsNullOrEmpty(value) ? null : value.Trim(); } }

        public DateTime? DtDesativacao { get { return dtDesativacao; } set { dtDesativacao = value; } }

        public string NuCnpjseguradora { get { return nuCnpjseguradora; } set { nuCnpjseguradora = string.IsNullOrEmpty(value) ? null : value.Trim(); } }

        public int? SqApolice { get { return sqApolice; } set { sqApolice = value; } }

        public int? QtLitros { get { return qtLitros; } set { qtLitros = value; } }

        public int? CdCentrocusto { get { return cdCentrocusto; } set { cdCentrocusto = value; } }

        public string TpVeiculo { get { return tpVeiculo; } set { tpVeiculo = string.IsNullOrEmpty(value) ? null : value.Trim(); } }

        public int? QtPassageiros { get { return qtPassageiros; } set { qtPassageiros = value; } }

        public int? SqEmpenho { get { return sqEmpenho; } set { sqEmpenho = value; } }

        public string DtAnoempenho { get { return dtAnoempenho; } set { dtAnoempenho = string.IsNullOrEmpty(value) ? null : value.Trim(); } }

        public DateTime? DtEmpenho { get { return dtEmpenho; } set { dtEmpenho = value; } }

        public string NuNotafiscal { get { return nuNotafiscal; } set { nuNotafiscal = string.IsNullOrEmpty(value) ? null : value.Trim(); } }

        public string NuSerie { get { return nuSerie; } set { nuSerie = string.IsNullOrEmpty(value) ? null : value.Trim(); } }

        public DateTime? DtEmissao { get { return dtEmissao; } set { dtEmissao = value; } }

        public string NuCnpjempenho { get { return nuCnpjempenho; } set { nuCnpjempenho = string.IsNullOrEmpty(value) ? null : value.Trim(); } }

        public string NuCnpjcpffornecredor { get { return nuCnpjcpffornecredor; } set { nuCnpjcpffornecredor = string.IsNullOrEmpty(value) ? null : value.Trim(); } }

        /// <summary>
        /// Unlike the other scalar fields, this is not nullable. It defaults to false and is always
        /// sent as a Bit, so an unset flag is saved as false rather than null.
        /// </summary>
        public bool FlLocado { get { return flLocado; } set { flLocado = value; } }

        public double? VlAquisicao { get { return vlAquisicao; } set { vlAquisicao = value; } }

        /// <summary>
        /// TableName matches both the cache key and the DataTable.TableName that the accessory
        /// loaders set. Atualizar passes Veiculo as the type argument when it compares the cached
        /// and current copies. For inserts, rows must carry sq_acessorio and dt_desativacao.
        /// Removed and changed rows must also carry nu_cnpj and sq_veiculo, because those are read
        /// from the row itself.
        /// </summary>
        [PrimaryKey(TableName = "acessorio_veiculo", CollectionKey = new string[] { "nu_cnpj", "sq_acessorio", "sq_veiculo" })]
        public DataTable AcessorioVeiculo { get { return acessorioveiculo; } set { acessorioveiculo = value; } }

        /// <summary>
        /// Its rows must carry dt_ano, cd_orgao, cd_unidorcamentaria, sq_setor and dt_desativacao.
        /// Removed and changed rows in Atualizar also need nu_cnpj and sq_veiculo. A null table
        /// makes both Inserir and Atualizar skip sector handling entirely.
        /// </summary>
        [PrimaryKey(TableName = "setor_veiculo", CollectionKey = new string[] { "nu_cnpj", "sq_setor", "dt_ano", "cd_orgao", "cd_unidOrcamentaria", "sq_veiculo" })]
        public DataTable SetorVeiculo { get { return setorveiculo; } set { setorveiculo = value; } }

        #endregion

        #region Delegates & Events

        /// <summary>
        /// Both handler types receive the accessor that holds the open transaction, together with
        /// this instance. Commands a handler runs through that accessor therefore execute inside
        /// the same transaction as the insert.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Veiculo v);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Veiculo v);

        /// <summary>
        /// Raised right after IniciarTransacao and before the parameter list is cleared. A handler
        /// can run its own commands, but any parameters it leaves on the accessor are discarded
        /// before pi_Veiculo runs.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        /// <summary>
        /// Raised after all child rows are written and before FinalizarTransacao, with SqVeiculo
        /// already holding the new key. A throw from a handler skips FinalizarTransacao and reaches
        /// the caller through the catch.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        #endregion


        /// <summary>
        /// Wraps this instance in a Log and writes the given event. Every caller invokes it only
        /// after its database calls have returned without error.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log l = new Log(this);
            l.Gravar(evento);
        }
    /// <summary>
    /// Inserts the vehicle through dbo.pi_Veiculo and reads back the generated sq_veiculo. It then
    /// inserts one accessory link and one sector link per row, all inside a single transaction on
    /// one accessor.
    /// </summary>
    public void Inserir()
    {
        // Uses the shared accessor when one was set; otherwise it builds a private one that the
        // finally block closes.
        clsAcessoDados tran = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
        // Any exception inside is rethrown as a plain Exception carrying only the original
        // message, so callers lose the original type and stack trace. The finally block calls
        // FecharConexao on both paths.
        try
        {
            // The transaction is opened before AntesDeInserir fires, so handler work and the
            // inserts share it.
            tran.IniciarTransacao();

            if (AntesDeInserir != null)
                AntesDeInserir(tran, this);

            // Clearing here drops whatever the AntesDeInserir handler added to the shared
            // accessor, so only the vehicle parameters reach pi_Veiculo.
            tran.Parametros.Clear();
            // Declared as an output parameter, so the procedure supplies the new key and the
            // current value of sqVeiculo is never sent.
            tran._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, ParameterDirection.Output);
            // Size 4 matches the four-byte width of SqlDbType.Int.
            tran.Parametros["@sq_veiculo"].Size = 4;
            tran._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
            tran._ixvivexAddParametro("@nu_placa", SqlDbType.VarChar, this.nuPlaca);
            tran._ixvivexAddParametro("@nu_renavam", SqlDbType.VarChar, this.nuRenavam);
            tran._ixvivexAddParametro("@nu_chassi", SqlDbType.VarChar, this.nuChassi);
            tran._ixvivexAddParametro("@nm_modelo", SqlDbType.VarChar, this.nmModelo);
            tran._ixvivexAddParametro("@tp_marca", SqlDbType.VarChar, this.tpMarca);
            tran._ixvivexAddParametro("@dt_aquisicao", SqlDbType.DateTime, this.dtAquisicao);
            tran._ixvivexAddParametro("@km_inicial", SqlDbType.Int, this.kmInicial);
            tran._ixvivexAddParametro("@nm_cor", SqlDbType.VarChar, this.nmCor);
            tran._ixvivexAddParametro("@dt_anofabricacao", SqlDbType.VarChar, this.dtAnofabricacao);
            tran._ixvivexAddParametro("@dt_anomodelo", SqlDbType.VarChar, this.dtAnomodelo);
            tran._ixvivexAddParametro("@qt_portas", SqlDbType.Int, this.qtPortas);
            tran._ixvivexAddParametro("@tp_combustivel", SqlDbType.Char, this.tpCombustivel);
            tran._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);
            tran._ixvivexAddParametro("@nu_cnpjseguradora", SqlDbType.VarChar, this.nuCnpjseguradora);
            tran._ixvivexAddParametro("@sq_apolice", SqlDbType.Int, this.sqApolice);
            tran._ixvivexAddParametro("@qt_litros", SqlDbType.Int, this.qtLitros);
            tran._ixvivexAddParametro("@cd_centrocusto", SqlDbType.Int, this.cdCentrocusto);
            tran._ixvivexAddParametro("@tp_veiculo", SqlDbType.Char, this.tpVeiculo);
            tran._ixvivexAddParametro("@qt_passageiros", SqlDbType.Int, this.qtPassageiros);
            tran._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, this.sqEmpenho);
            tran._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, this.dtAnoempenho);
            tran._ixvivexAddParametro("@dt_empenho", SqlDbType.DateTime, this.dtEmpenho);
            tran._ixvivexAddParametro("@nu_notafiscal", SqlDbType.VarChar, this.nuNotafiscal);
            tran._ixvivexAddParametro("@nu_serie", SqlDbType.VarChar, this.nuSerie);
            tran._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, this.dtEmissao);
            tran._ixvivexAddParametro("@nu_cnpjempenho", SqlDbType.VarChar, this.nuCnpjempenho);
            tran._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, this.nuCnpjcpffornecredor);
            tran._ixvivexAddParametro("@fl_locado", SqlDbType.Bit, this.flLocado);
            tran._ixvivexAddParametro("@vl_aquisicao", SqlDbType.Float, this.vlAquisicao);
            tran._ixvivexExecProcedure("dbo.pi_Veiculo");
            // If the procedure sets @sq_veiculo to 42, sqVeiculo becomes 42 and every child row
            // below is linked to 42. A DBNull output turns into an empty string, which
            // Convert.ToInt32 rejects with a FormatException; that happens before
            // FinalizarTransacao.
            sqVeiculo = Convert.ToInt32(tran.Parametros["@sq_veiculo"].Value.ToString());

            // A null table skips accessories entirely, and a table with no rows makes no calls.
            if (this.acessorioveiculo != null)
            {
                for (int i = 0; i < this.acessorioveiculo.Rows.Count; i++)
                {
                    // Each call needs a fresh parameter set on the shared accessor. Without the
                    // clear, the previous call's parameters would still be in the collection.
                    tran.Parametros.Clear();
                    tran._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    tran._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, this.sqVeiculo);
                    // Column values are passed straight from the DataRow with no conversion here.
                    // A missing column makes the indexer throw, which aborts the whole insert.
                    tran._ixvivexAddParametro("@sq_acessorio", SqlDbType.Int, this.acessorioveiculo.Rows[i]["sq_acessorio"]);
                    tran._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.acessorioveiculo.Rows[i]["dt_desativacao"]);
                    tran._ixvivexExecProcedure("dbo.pi_veiculo_acessorio_veiculo");
                }

            }


            // Sector links are written only after every accessory link has succeeded, still inside
            // the same transaction.
            if (this.setorveiculo != null)
            {
                for (int i = 0; i < this.setorveiculo.Rows.Count; i++)
                {
                    tran.Parametros.Clear();
                    tran._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    // Only the sector-specific columns come from the row. nu_cnpj and sq_veiculo
                    // come from this instance, so new sector rows do not need those two columns.
                    tran._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.setorveiculo.Rows[i]["dt_ano"]);
                    tran._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, this.setorveiculo.Rows[i]["cd_orgao"]);
                    tran._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, this.setorveiculo.Rows[i]["cd_unidorcamentaria"]);
                    tran._ixvivexAddParametro("@sq_setor", SqlDbType.Int, this.setorveiculo.Rows[i]["sq_setor"]);
                    tran._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, this.sqVeiculo);
                    tran._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.setorveiculo.Rows[i]["dt_desativacao"]);
                    tran._ixvivexExecProcedure("dbo.pi_veiculo_setor_veiculo");
                }
            }

            // Handlers see the final SqVeiculo and can add their own work before the transaction
            // is finalized.
            if (DepoisDeInserir != null)
                DepoisDeInserir(tran, this);

            // Reached only if every procedure call and both event handlers returned without
            // throwing.
            tran.FinalizarTransacao();
            // Logging runs after FinalizarTransacao. An exception from it still reaches the caller
            // through the catch, even though the database work was already finalized.
            GravarLogEvento(Evento.Inclusao);

        }
        catch (Exception err) { throw new Exception(err.Message); }
        finally { tran.FecharConexao(); }
    }

    /// <summary>
    /// Updates the vehicle through dbo.pa_Veiculo. For each child table that is not null, it
    /// compares the table against its cached copy and then deletes removed rows, updates changed
    /// rows and inserts new ones, all inside one transaction.
    /// </summary>
    public void Atualizar()
    {
        // Same accessor choice as Inserir: the shared accessor when set, otherwise a private one.
        // In both cases it is closed in finally.
        clsAcessoDados tran = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
        // As in Inserir, failures are rethrown as a plain Exception with only the message, and
        // FecharConexao runs on both paths.
        try
        {
            // No events are raised here. sq_veiculo is sent as an input, so the instance must
            // already hold the stored key from a load or a previous Inserir.
            tran.IniciarTransacao();
            tran._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
            tran._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, this.sqVeiculo);
            tran._ixvivexAddParametro("@nu_placa", SqlDbType.VarChar, this.nuPlaca);
            tran._ixvivexAddParametro("@nu_renavam", SqlDbType.VarChar, this.nuRenavam);
            tran._ixvivexAddParametro("@nu_chassi", SqlDbType.VarChar, this.nuChassi);
            tran._ixvivexAddParametro("@nm_modelo", SqlDbType.VarChar, this.nmModelo);
            tran._ixvivexAddParametro("@tp_marca", SqlDbType.VarChar, this.tpMarca);
            tran._ixvivexAddParametro("@dt_aquisicao", SqlDbType.DateTime, this.dtAquisicao);
            tran._ixvivexAddParametro("@km_inicial", SqlDbType.Int, this.kmInicial);
            tran._ixvivexAddParametro("@nm_cor", SqlDbType.VarChar, this.nmCor);
            tran._ixvivexAddParametro("@dt_anofabricacao", SqlDbType.VarChar, this.dtAnofabricacao);
            tran._ixvivexAddParametro("@dt_anomodelo", SqlDbType.VarChar, this.dtAnomodelo);
            tran._ixvivexAddParametro("@qt_portas", SqlDbType.Int, this.qtPortas);
            tran._ixvivexAddParametro("@tp_combustivel", SqlDbType.Char, this.tpCombustivel);
            tran._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);
            tran._ixvivexAddParametro("@nu_cnpjseguradora", SqlDbType.VarChar, this.nuCnpjseguradora);
            tran._ixvivexAddParametro("@sq_apolice", SqlDbType.Int, this.sqApolice);
            tran._ixvivexAddParametro("@qt_litros", SqlDbType.Int, this.qtLitros);
            tran._ixvivexAddParametro("@cd_centrocusto", SqlDbType.Int, this.cdCentrocusto);
            tran._ixvivexAddParametro("@tp_veiculo", SqlDbType.Char, this.tpVeiculo);
            tran._ixvivexAddParametro("@qt_passageiros", SqlDbType.Int, this.qtPassageiros);
            tran._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, this.sqEmpenho);
            tran._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, this.dtAnoempenho);
            tran._ixvivexAddParametro("@dt_empenho", SqlDbType.DateTime, this.dtEmpenho);
            tran._ixvivexAddParametro("@nu_notafiscal", SqlDbType.VarChar, this.nuNotafiscal);
            tran._ixvivexAddParametro("@nu_serie", SqlDbType.VarChar, this.nuSerie);
            tran._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, this.dtEmissao);
            tran._ixvivexAddParametro("@nu_cnpjempenho", SqlDbType.VarChar, this.nuCnpjempenho);
            tran._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, this.nuCnpjcpffornecredor);
            tran._ixvivexAddParametro("@fl_locado", SqlDbType.Bit, this.flLocado);
            tran._ixvivexAddParametro("@vl_aquisicao", SqlDbType.Float, this.vlAquisicao);
            // The vehicle row is updated before any child row, so a failure in a child call
            // happens after pa_Veiculo has already run inside the open transaction.
            tran._ixvivexExecProcedure("dbo.pa_Veiculo");


            if (this.acessorioveiculo != null)
            {
                // The baseline is whatever CacheDataTable holds under "acessorio_veiculo", stored
                // by getAcessorioVeiculo, getAcessoriosCompleto or getAcessoriosBasico. The edited
                // table should therefore come from a load of this same vehicle. The comparison
                // splits rows into RemovedRows, ChangedRows and InsertedRows.
                DifferenceTable difAcessorioveiculo = DifferenceTable.Compare<Veiculo>(CacheDataTable.Instance.getCacheTable("acessorio_veiculo"), this.acessorioveiculo);

                // For deleted links, the keys are read from the removed rows themselves, not from
                // this instance, so they target exactly the rows that were loaded.
                for (int i = 0; i < difAcessorioveiculo.RemovedRows.Rows.Count; i++)
                {
                    tran.Parametros.Clear();
                    tran._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, difAcessorioveiculo.RemovedRows.Rows[i]["nu_cnpj"]);
                    tran._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, difAcessorioveiculo.RemovedRows.Rows[i]["sq_veiculo"]);
                    tran._ixvivexAddParametro("@sq_acessorio", SqlDbType.Int, difAcessorioveiculo.RemovedRows.Rows[i]["sq_acessorio"]);
                    tran._ixvivexExecProcedure("dbo.pe_veiculo_acessorio_veiculo");
                }
                // Changed rows keep their own keys and send only dt_desativacao as the new value.
                for (int i = 0; i < difAcessorioveiculo.ChangedRows.Rows.Count; i++)
                {
                    tran.Parametros.Clear();
                    tran._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, difAcessorioveiculo.ChangedRows.Rows[i]["nu_cnpj"]);
                    tran._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, difAcessorioveiculo.ChangedRows.Rows[i]["sq_veiculo"]);
                    tran._ixvivexAddParametro("@sq_acessorio", SqlDbType.Int, difAcessorioveiculo.ChangedRows.Rows[i]["sq_acessorio"]);
                    tran._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, difAcessorioveiculo.ChangedRows.Rows[i]["dt_desativacao"]);
                    tran._ixvivexExecProcedure("dbo.pa_veiculo_acessorio_veiculo");
                }
                // New rows take nu_cnpj and sq_veiculo from this instance. Only sq_acessorio and
                // dt_desativacao must be filled in rows the caller adds.
                for (int i = 0; i < difAcessorioveiculo.InsertedRows.Rows.Count; i++)
                {
                    tran.Parametros.Clear();
                    tran._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    tran._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, this.sqVeiculo);
                    tran._ixvivexAddParametro("@sq_acessorio", SqlDbType.Int, difAcessorioveiculo.InsertedRows.Rows[i]["sq_acessorio"]);
                    tran._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, difAcessorioveiculo.InsertedRows.Rows[i]["dt_desativacao"]);
                    tran._ixvivexExecProcedure("dbo.pi_veiculo_acessorio_veiculo");
                }

            }

            // Sector links are processed only after every accessory call has succeeded, using the
            // same transaction.
            if (this.setorveiculo != null)
            {
                // The baseline is the cache entry "setor_veiculo", written by getSetorVeiculo and
                // getSetorVeiculoBasico. Whichever of these loaded the table last supplies the
                // rows used for the comparison.
                DifferenceTable difSetorVeiculo = DifferenceTable.Compare<Veiculo>(CacheDataTable.Instance.getCacheTable("setor_veiculo"), this.setorveiculo);

                // Removed sector links are deleted using all six key columns read from each
                // removed row.
                for (int i = 0; i < difSetorVeiculo.RemovedRows.Rows.Count; i++)
                {
                    tran.Parametros.Clear();
                    tran._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, difSetorVeiculo.RemovedRows.Rows[i]["nu_cnpj"]);
                    tran._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, difSetorVeiculo.RemovedRows.Rows[i]["dt_ano"]);
                    tran._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, difSetorVeiculo.RemovedRows.Rows[i]["cd_orgao"]);
                    tran._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, difSetorVeiculo.RemovedRows.Rows[i]["cd_unidorcamentaria"]);
                    tran._ixvivexAddParametro("@sq_setor", SqlDbType.Int, difSetorVeiculo.RemovedRows.Rows[i]["sq_setor"]);
                    tran._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, difSetorVeiculo.RemovedRows.Rows[i]["sq_veiculo"]);
                    tran._ixvivexExecProcedure("dbo.pe_veiculo_setor_veiculo");
                }
                // Changed sector rows send their own six key columns plus dt_desativacao to
                // pa_veiculo_setor_veiculo.
                for (int i = 0; i < difSetorVeiculo.ChangedRows.Rows.Count; i++)
                {
                    tran.Parametros.Clear();
                    tran._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, difSetorVeiculo.ChangedRows.Rows[i]["nu_cnpj"]);
                    tran._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, difSetorVeiculo.ChangedRows.Rows[i]["dt_ano"]);
                    tran._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, difSetorVeiculo.ChangedRows.Rows[i]["cd_orgao"]);
                    tran._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, difSetorVeiculo.ChangedRows.Rows[i]["cd_unidorcamentaria"]);
                    tran._ixvivexAddParametro("@sq_setor", SqlDbType.Int, difSetorVeiculo.ChangedRows.Rows[i]["sq_setor"]);
                    tran._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, difSetorVeiculo.ChangedRows.Rows[i]["sq_veiculo"]);
                    tran._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, difSetorVeiculo.ChangedRows.Rows[i]["dt_desativacao"]);
                    tran._ixvivexExecProcedure("dbo.pa_veiculo_setor_veiculo");
                }
                // Inserted sector rows take nu_cnpj and sq_veiculo from this instance and the
                // other columns from the row, just as Inserir does.
                for (int i = 0; i < difSetorVeiculo.InsertedRows.Rows.Count; i++)
                {
                    tran.Parametros.Clear();
                    tran._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    tran._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, difSetorVeiculo.InsertedRows.Rows[i]["dt_ano"]);
                    tran._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, difSetorVeiculo.InsertedRows.Rows[i]["cd_orgao"]);
                    tran._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, difSetorVeiculo.InsertedRows.Rows[i]["cd_unidorcamentaria"]);
                    tran._ixvivexAddParametro("@sq_setor", SqlDbType.Int, difSetorVeiculo.InsertedRows.Rows[i]["sq_setor"]);
                    tran._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, this.sqVeiculo);
                    tran._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, difSetorVeiculo.InsertedRows.Rows[i]["dt_desativacao"]);
                    tran._ixvivexExecProcedure("dbo.pi_veiculo_setor_veiculo");
                }

            }

            // Reached only when the vehicle update and every child call succeeded. Logging follows
            // and can still throw after this point.
            tran.FinalizarTransacao();
            GravarLogEvento(Evento.Alteracao);

        }
        catch (Exception err) { throw new Exception(err.Message); }
        finally { tran.FecharConexao(); }

    }

    /// <summary>
    /// Deletes the vehicle through dbo.pe_Veiculo using the two key values, then logs Exclusao. It
    /// opens no transaction of its own, so with a shared accessor it runs in whatever state that
    /// accessor is in.
    /// </summary>
    public void Excluir()
    {
        try
        {
            // Unlike Inserir and Atualizar, the fallback accessor here comes from the
            // parameterless constructor.
            clsAcessoDados tran = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
            tran._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
            tran._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, this.sqVeiculo);
            tran._ixvivexExecProcedure("dbo.pe_Veiculo");
            GravarLogEvento(Evento.Exclusao);
        }
        catch (Exception err) { throw new Exception(err.Message); }
    }
    /// <summary>
    /// Loads the accessory links for this vehicle, names the table "acessorio_veiculo" and caches
    /// it under that name. That cached copy is the baseline Atualizar compares against, so edit the
    /// returned table and assign it to AcessorioVeiculo before calling Atualizar.
    /// </summary>
    public DataTable getAcessorioVeiculo()
    {
        try
        {
            clsAcessoDados tran = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
            tran._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
            tran._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, this.sqVeiculo);
            DataTable dataTable = tran._ixvivexGetDataTable("dbo.pc_Veiculo_Acessorio_veiculo");
            dataTable.TableName = "acessorio_veiculo";
            CacheDataTable.Instance.Add("acessorio_veiculo", dataTable);
            return dataTable;

        }
        catch (Exception err) { throw new Exception(err.Message); }
    }

    public DataTable getAcessorioVeiculo(string busca)
    {
        try
        {
            clsAcessoDados tran = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
            tran._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
            tran._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
            tran._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, this.sqVeiculo);
            DataTable dataTable = tran._ixvivexGetDataTable("dbo.pc_Veiculo_Acessorio_veiculo");
            dataTable.TableName = "acessorio_veiculo";
            CacheDataTable.Instance.Add("acessorio_veiculo", dataTable);
            return dataTable;

        }
        catch (Exception err) { throw new Exception(err.Message); }
    }

    /// <summary>
    /// Loads the sector links for this vehicle and caches them as "setor_veiculo", which becomes
    /// the baseline for the sector part of Atualizar.
    /// </summary>
    public DataTable getSetorVeiculo()
    {
        try
        {
            clsAcessoDados tran = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
            tran._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
            tran._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, this.sqVeiculo);
            DataTable dataTable = tran._ixvivexGetDataTable("dbo.pc_Veiculo_Setor_veiculo");
            dataTable.TableName = "setor_veiculo";
            CacheDataTable.Instance.Add("setor_veiculo", dataTable);
            return dataTable;

        }
        catch (Exception err) { throw new Exception(err.Message); }
    }

    public DataTable getSetorVeiculo(string busca)
    {
        try
        {
            clsAcessoDados tran = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
            tran._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
            tran._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
            tran._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, this.sqVeiculo);
            DataTable dataTable = tran._ixvivexGetDataTable("dbo.pc_Veiculo_Setor_veiculo");
            dataTable.TableName = "setor_veiculo";
            CacheDataTable.Instance.Add("setor_veiculo", dataTable);
            return dataTable;

        }
        catch (Exception err) { throw new Exception(err.Message); }
    }

    public static bool Existe(System.Collections.Hashtable keys)
    {
        bool retorno = false;
        // An empty hashtable returns false without touching the database. A null hashtable throws
        // on Count.
        if (keys.Count > 0)
        {
            clsAcessoDados tran = new clsAcessoDados();

            foreach (object key in keys.Keys)
            {
                // Each key becomes a parameter name prefixed with "@", and each value is sent as
                // its ToString text. A null value throws a NullReferenceException here.
                tran._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
            }
            tran._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
            tran._ixvivexExecProcedure("dbo.pc_Veiculo_Existe");
            // Any return value other than "1", including 0, yields false.
            retorno = (tran.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
        }
        return retorno;
    }
    /// <summary>
    /// Searches vehicles by free text on a new accessor, ignoring AcessoDados and the instance
    /// fields.
    /// </summary>
    public static DataTable Consultar(string busca)
    {
        try
        {
            clsAcessoDados tran = new clsAcessoDados();
            tran._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
            return tran._ixvivexGetDataTable("dbo.pc_Veiculo");

        }
        catch (Exception err) { throw new Exception(err.Message); }
    }
    public static DataTable Consultar(string busca, System.Collections.Hashtable keys)
    {
        try
        {
            clsAcessoDados tran = new clsAcessoDados();
            tran._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
            foreach (object key in keys.Keys)
            {
                tran._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
            }
            return tran._ixvivexGetDataTable("dbo.pc_Veiculo");

        }
        catch (Exception err) { throw new Exception(err.Message); }
    }
    /// <summary>
    /// Returns the open reader from the accessor without calling FecharConexao here, so the caller
    /// has to read it to the end and dispose of it.
    /// </summary>
    public static SqlDataReader ConsultarReader(string busca)
    {
        try
        {
            clsAcessoDados tran = new clsAcessoDados();
            tran._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
            return tran._ixvivexGetDataReader("dbo.pc_Veiculo");

        }
        catch (Exception err) { throw new Exception(err.Message); }
    }
    /// <summary>
    /// Same key-to-parameter mapping as the Consultar overload with keys, but it returns a reader
    /// the caller must dispose.
    /// </summary>
    public static SqlDataReader ConsultarReader(string busca, System.Collections.Hashtable keys)
    {
        try
        {
            clsAcessoDados tran = new clsAcessoDados();
            tran._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
            foreach (object key in keys.Keys)
            {
                tran._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
            }
            return tran._ixvivexGetDataReader("dbo.pc_Veiculo");

        }
        catch (Exception err) { throw new Exception(err.Message); }
    }
    /// <summary>
    /// Uses a different procedure but caches under "setor_veiculo". A later Atualizar therefore
    /// compares sector edits against this result.
    /// </summary>
    public DataTable getSetorVeiculoBasico()
    {
        try
        {
            clsAcessoDados tran = new clsAcessoDados();
            tran._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
            tran._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, this.sqVeiculo);
            DataTable dataTable = tran._ixvivexGetDataTable("dbo.pd_Frota_ConsVeiculoSetorBasico");
            dataTable.TableName = "setor_veiculo";
            CacheDataTable.Instance.Add("setor_veiculo", dataTable);
            return dataTable;

        }
        catch (Exception err) { throw new Exception(err.Message); }
    }
    /// <summary>
    /// Returns the policy query for this vehicle without caching, so it plays no part in Atualizar.
    /// </summary>
    public DataTable getApoliceSeguroVeiculoCompleto()
    {
        try
        {
            clsAcessoDados tran = new clsAcessoDados();
            tran._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
            tran._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, this.sqVeiculo);
            return tran._ixvivexGetDataTable("dbo.pd_Frota_ConsApoliceSeguroVeiculo");

        }
        catch (Exception err) { throw new Exception(err.Message); }
    }
    public static DataTable ConsultarCompleto(string busca, System.Collections.Hashtable keys)
    {
        try
        {
            clsAcessoDados tran = new clsAcessoDados();
            tran._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
            foreach (object key in keys.Keys)
            {
                tran._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
            }
            return tran._ixvivexGetDataTable("dbo.pd_Frota_VeiculoCompleto");

        }
        catch (Exception err) { throw new Exception(err.Message); }
    }
    /// <summary>
    /// Same parameter mapping as ConsultarCompleto, sent to a different procedure.
    /// </summary>
    public static DataTable ConsultarVeiculosDisponibilidade(string busca, System.Collections.Hashtable keys)
    {
        try
        {
            clsAcessoDados tran = new clsAcessoDados();
            tran._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
            foreach (object key in keys.Keys)
            {
                tran._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
            }
            return tran._ixvivexGetDataTable("dbo.pd_Frota_ConsVeiculo");

        }
        catch (Exception err) { throw new Exception(err.Message); }
    }
    /// <summary>
    /// Deletes through dbo.pd_Frota_ExcluirVeiculo instead of pe_Veiculo, always on a new accessor,
    /// and logs Exclusao like Excluir.
    /// </summary>
    public void ExcluirCompleto()
    {
        try
        {
            clsAcessoDados tran = new clsAcessoDados();
            tran._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
            tran._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, this.sqVeiculo);
            tran._ixvivexExecProcedure("dbo.pd_Frota_ExcluirVeiculo");
            GravarLogEvento(Evento.Exclusao);
        }
        catch (Exception err) { throw new Exception(err.Message); }
    }
    /// <summary>
    /// This and the three queries below send the two key values, return the procedure's table
    /// without caching it, and always use a new accessor.
    /// </summary>
    public DataTable getPneuCompleto()
    {
        try
        {
            clsAcessoDados tran = new clsAcessoDados();
            tran._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
            tran._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, this.sqVeiculo);
            return tran._ixvivexGetDataTable("dbo.pd_Frota_ConsPneuVeiculo");

        }
        catch (Exception err) { throw new Exception(err.Message); }
    }
    public DataTable getManutencaoCompleto()
    {
        try
        {
            clsAcessoDados tran = new clsAcessoDados();
            tran._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
            tran._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, this.sqVeiculo);
            return tran._ixvivexGetDataTable("dbo.pd_Frota_ManutencaoVeiculoCompleto");

        }
        catch (Exception err) { throw new Exception(err.Message); }
    }
    public DataTable getInfracaoCompleto()
    {
        try
        {
            clsAcessoDados tran = new clsAcessoDados();
            tran._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
            tran._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, this.sqVeiculo);
            return tran._ixvivexGetDataTable("dbo.pd_Frota_InfracaoVeiculoCompleto");

        }
        catch (Exception err) { throw new Exception(err.Message); }
    }
    public DataTable getAbastecimentoCompleto()
    {
        try
        {
            clsAcessoDados tran = new clsAcessoDados();
            tran._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
            tran._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, this.sqVeiculo);
            return tran._ixvivexGetDataTable("dbo.pd_Frota_AbastecimentoVeiculoCompleto");

        }
        catch (Exception err) { throw new Exception(err.Message); }
    }
    /// <summary>
    /// Caches its result as "acessorio_veiculo", making it the baseline for the accessory part of
    /// Atualizar.
    /// </summary>
    public DataTable getAcessoriosCompleto()
    {
        try
        {
            clsAcessoDados tran = new clsAcessoDados();
            tran._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
            tran._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, this.sqVeiculo);
            DataTable dataTable = tran._ixvivexGetDataTable("dbo.pd_Frota_AcessorioVeiculoCompleto");
            dataTable.TableName = "acessorio_veiculo";
            CacheDataTable.Instance.Add("acessorio_veiculo", dataTable);
            return dataTable;
        }
        catch (Exception err) { throw new Exception(err.Message); }
    }
    /// <summary>
    /// Filters by nu_placa instead of sq_veiculo, so NuPlaca must be set. The result replaces the
    /// "acessorio_veiculo" baseline that Atualizar uses.
    /// </summary>
    public DataTable getAcessoriosBasico()
    {
        try
        {
            clsAcessoDados tran = new clsAcessoDados();
            tran._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
            tran._ixvivexAddParametro("@nu_placa", SqlDbType.VarChar, this.nuPlaca);
            DataTable dataTable = tran._ixvivexGetDataTable("dbo.pd_Frota_AcessorioVeiculoBasico");
            dataTable.TableName = "acessorio_veiculo";
            CacheDataTable.Instance.Add("acessorio_veiculo", dataTable);
            return dataTable;
        }
        catch (Exception err) { throw new Exception(err.Message); }
    }
    /// <summary>
    /// Same pattern as Existe: an empty hashtable returns false without a call, and only a return
    /// value of 1 yields true.
    /// </summary>
    public static bool ExistePlaca(System.Collections.Hashtable keys)
    {
        bool retorno = false;
        if (keys.Count > 0)
        {
            clsAcessoDados tran = new clsAcessoDados();

            foreach (object key in keys.Keys)
            {
                tran._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
            }
            tran._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
            tran._ixvivexExecProcedure("dbo.pd_Frota_ExistePlacaVeiculo");
            retorno = (tran.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
        }
        return retorno;
    }
    public static DataTable ConsultarAnosAquisicoes(System.Collections.Hashtable keys)
    {
        try
        {
            clsAcessoDados tran = new clsAcessoDados();
            foreach (object key in keys.Keys)
            {
                tran._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
            }
            return tran._ixvivexGetDataTable("dbo.pd_Frota_ConsAnosAquisicoes");

        }
        catch (Exception err) { throw new Exception(err.Message); }
    }
};
}
