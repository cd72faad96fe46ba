/*
 * Saves, updates, deletes and queries a liquidation header and its three child tables (documents,
 * accounting events and retentions), all through stored procedures. Inserir, Atualizar,
 * InserirCompleto and AtualizarCompleto use one clsAcessoDados per call: they open a transaction,
 * run the header procedure, run one procedure per child row, finalize, log an audit event and call
 * FecharConexao in finally. Atualizar reconciles child rows against snapshots the getDocumento and
 * getEvento methods place in CacheDataTable, so those getters must run first. AtualizarCompleto
 * instead deletes and reinserts each child set it receives, and the static methods always build
 * their own access object.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Tauro;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// An instance carries the six header key fields, the header data and the child DataTables; the
    /// instance methods read these fields as procedure parameters, so the key properties must be
    /// set before any write or get call.
    /// </summary>
    public class LiquidacaoRestosApagar
    {
        #region Events

        /// <summary>
        /// Raised in Inserir and InserirCompleto after the transaction opens and before any insert
        /// runs. The handler gets the same clsAcessoDados, so commands it executes join that
        /// transaction. Parameters it leaves behind are cleared before the header insert.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, LiquidacaoRestosApagar l);
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Raised after all child rows are inserted and before FinalizarTransacao, so whatever a
        /// handler does with the passed access object is finalized together with the liquidation.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, LiquidacaoRestosApagar l);
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        #endregion

        #region Métodos

        /// <summary>
        /// Writes an audit entry through Log with this instance. Each write method calls it only
        /// after its procedures returned, and after FinalizarTransacao where a transaction is used,
        /// so a failed save produces no entry.
        /// </summary>
        private void GravarLogEvento(_ixvivex.Dominus.Evento evento)
        {
            _ixvivex.Dominus.Log log = new _ixvivex.Dominus.Log(this);
            log.Gravar(evento);
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Inserts the header with the liquidation number already in NuLiquidacao, then every row
        /// of DocumentoLiquidacaoRestosApagar and EventoLiquidacaoRestosApagar, inside one
        /// transaction. RetencaoRestosApagar is written only by InserirCompleto and
        /// AtualizarCompleto. A null child table is skipped, and an empty one runs no child
        /// procedure.
        /// </summary>
        public void Inserir()
        {
            // An object set through AcessoDados is reused so the caller's connection is shared;
            // otherwise a new one is created on the default connection.
            clsAcessoDados Dados = acessoDados != null ? 
                acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {

                // The transaction starts before AntesDeInserir so that handler work and all
                // inserts are finalized as one unit.
                Dados.IniciarTransacao(null);
                # region Before Insert
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(Dados, this);
                }
                #endregion
                // Removes parameters left by the handler or by an earlier call on a shared access
                // object, so the header procedure receives exactly the list below.
                Dados.Parametros.Clear();
                Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                Dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                // The type field is sent as SqlDbType.Char in every method that uses it.
                Dados._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, this.tpRestosapagar);
                Dados._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, this.nuEmpenho);
                Dados._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, this.dtAnoempenho);
                Dados._ixvivexAddParametro("@nu_liquidacao", SqlDbType.Int, this.nuLiquidacao);
                Dados._ixvivexAddParametro("@tp_documento", SqlDbType.VarChar, this.tpDocumento);
                Dados._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, this.nuDocumento);
                // Nullable dates and amounts are passed as they are; a null DtDocumento or
                // DtLiquidacao is left for the helper and the procedure to handle.
                Dados._ixvivexAddParametro("@dt_documento", SqlDbType.DateTime, this.dtDocumento);
                Dados._ixvivexAddParametro("@ds_historico", SqlDbType.VarChar, this.dsHistorico);
                Dados._ixvivexAddParametro("@dt_liquidacao", SqlDbType.DateTime, this.dtLiquidacao);
                Dados._ixvivexAddParametro("@vl_liquidacao", SqlDbType.Float, this.vlLiquidacao);
                Dados._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, this.cdEventopcasp);
                Dados._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, this.cdSubeventopcasp);
                Dados._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                Dados._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, this.cdContacontabil);
                Dados._ixvivexExecProcedure("dbo.pi_Liquidacao_restos_apagar");
                // Child rows take their six key values from this object's fields, not from the
                // row, so a new grid row needs only its own data columns.
                if (documentoliquidacaorestosapagar != null)
                {
                    for (int i = 0; i < documentoliquidacaorestosapagar.Rows.Count; i++)
                    {
                        // Cleared on each pass because the parameter collection is shared; without
                        // this, the second row would add duplicate parameter names.
                        Dados.Parametros.Clear();
                        Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        Dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        Dados._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, tpRestosapagar);
                        Dados._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, nuEmpenho);
                        Dados._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, dtAnoempenho);
                        Dados._ixvivexAddParametro("@nu_liquidacao", SqlDbType.Int, nuLiquidacao);
                        // Values come straight from the row cells. If a listed column is missing
                        // from the table, the DataRow indexer throws ArgumentException and the
                        // save stops before FinalizarTransacao.
                        Dados._ixvivexAddParametro("@tp_documento", SqlDbType.VarChar, documentoliquidacaorestosapagar.Rows[i]["tp_documento"]);
                        Dados._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, documentoliquidacaorestosapagar.Rows[i]["nu_documento"]);
                        Dados._ixvivexAddParametro("@dt_documento", SqlDbType.DateTime, documentoliquidacaorestosapagar.Rows[i]["dt_documento"]);
                        Dados._ixvivexAddParametro("@vl_documento", SqlDbType.Float, documentoliquidacaorestosapagar.Rows[i]["vl_documento"]);
                        Dados._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, documentoliquidacaorestosapagar.Rows[i]["cd_banco"]);
                        Dados._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, documentoliquidacaorestosapagar.Rows[i]["cd_agencia"]);
                        Dados._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, documentoliquidacaorestosapagar.Rows[i]["nu_contacorrente"]);
                        Dados._ixvivexAddParametro("@nm_beneficiario", SqlDbType.VarChar, documentoliquidacaorestosapagar.Rows[i]["nm_beneficiario"]);
                        Dados._ixvivexAddParametro("@nm_destinoviagem", SqlDbType.VarChar, documentoliquidacaorestosapagar.Rows[i]["nm_destinoviagem"]);
                        Dados._ixvivexAddParametro("@nm_documento", SqlDbType.VarChar, documentoliquidacaorestosapagar.Rows[i]["nm_documento"]);
                        Dados._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, documentoliquidacaorestosapagar.Rows[i]["nu_matricula"]);
                        Dados._ixvivexAddParametro("@dt_saida", SqlDbType.DateTime, documentoliquidacaorestosapagar.Rows[i]["dt_saida"]);
                        Dados._ixvivexAddParametro("@dt_chegada", SqlDbType.DateTime, documentoliquidacaorestosapagar.Rows[i]["dt_chegada"]);
                        // The daily quantity is sent as Real, while every amount column is sent as
                        // Float.
                        Dados._ixvivexAddParametro("@qt_diaria", SqlDbType.Real, documentoliquidacaorestosapagar.Rows[i]["qt_diaria"]);
                        Dados._ixvivexAddParametro("@vl_diaria", SqlDbType.Float, documentoliquidacaorestosapagar.Rows[i]["vl_diaria"]);
                        Dados._ixvivexAddParametro("@nu_serie", SqlDbType.VarChar, documentoliquidacaorestosapagar.Rows[i]["nu_serie"]);
                        Dados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, documentoliquidacaorestosapagar.Rows[i]["sg_uf"]);
                        Dados._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, documentoliquidacaorestosapagar.Rows[i]["dt_validade"]);
                        Dados._ixvivexAddParametro("@nu_cpfbeneficiario", SqlDbType.VarChar, documentoliquidacaorestosapagar.Rows[i]["nu_cpfbeneficiario"]);
                        Dados._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, documentoliquidacaorestosapagar.Rows[i]["nu_cpffunc"]);
                        Dados._ixvivexExecProcedure("dbo.pi_liquidacao_restos_apagar_documento_liquidacao_restos_apagar");
                    }

                }
                // Each event row supplies cd_eventopcasp, cd_subeventopcasp, the debit and credit
                // accounts and vl_evento. No sq_eventoliq is sent on insert, while Atualizar
                // identifies existing events by that column.
                if (eventoliquidacaorestosapagar != null)
                {
                    for (int i = 0; i < eventoliquidacaorestosapagar.Rows.Count; i++)
                    {
                        Dados.Parametros.Clear();
                        Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        Dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        Dados._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, tpRestosapagar);
                        Dados._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, nuEmpenho);
                        Dados._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, dtAnoempenho);
                        Dados._ixvivexAddParametro("@nu_liquidacao", SqlDbType.Int, nuLiquidacao);
                        Dados._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, eventoliquidacaorestosapagar.Rows[i]["cd_eventopcasp"]);
                        Dados._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, eventoliquidacaorestosapagar.Rows[i]["cd_subeventopcasp"]);
                        Dados._ixvivexAddParametro("@cd_contadebitada", SqlDbType.VarChar, eventoliquidacaorestosapagar.Rows[i]["cd_contadebitada"]);
                        Dados._ixvivexAddParametro("@cd_contacreditada", SqlDbType.VarChar, eventoliquidacaorestosapagar.Rows[i]["cd_contacreditada"]);
                        Dados._ixvivexAddParametro("@vl_evento", SqlDbType.Float, eventoliquidacaorestosapagar.Rows[i]["vl_evento"]);
                        Dados._ixvivexExecProcedure("dbo.pi_liquidacao_restos_apagar_evento_liquidacao_restos_apagar");
                    }

                }
                #region After Insert
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(Dados, this);
                }
                #endregion
			
                // FinalizarTransacao runs before the log write, so an exception thrown by logging
                // reaches the caller after the data has already been finalized.
                Dados.FinalizarTransacao(null);
                GravarLogEvento(_ixvivex.Dominus.Evento.Inserir);
            }
            catch (Exception ex)
            {
                // Every failure is rethrown as a plain Exception that keeps only the message, so
                // callers cannot tell database errors apart by type.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on both success and failure, including for an object supplied through
                // AcessoDados, so a shared access object comes back after FecharConexao has been
                // called on it.
                Dados.FecharConexao();
            }
        }

        /// <summary>
        /// Updates the header, then reconciles documents and events row by row against the cached
        /// snapshots: removed rows are deleted, changed rows updated and new rows inserted, all in
        /// one transaction. The cache is keyed only by table name, so the getter call for this same
        /// liquidation must be the last one made before saving.
        /// </summary>
        public void Atualizar()
        {
            clsAcessoDados Dados = acessoDados != null ? 
                acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {
                // The transaction opens before the header update so the header and all child
                // changes are finalized together.
                Dados.IniciarTransacao(null);
                Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                Dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                Dados._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, tpRestosapagar);
                Dados._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, nuEmpenho);
                Dados._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, dtAnoempenho);
                Dados._ixvivexAddParametro("@nu_liquidacao", SqlDbType.Int, nuLiquidacao);
                Dados._ixvivexAddParametro("@tp_documento", SqlDbType.VarChar, tpDocumento);
                Dados._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, nuDocumento);
                Dados._ixvivexAddParametro("@dt_documento", SqlDbType.DateTime, dtDocumento);
                Dados._ixvivexAddParametro("@ds_historico", SqlDbType.VarChar, dsHistorico);
                Dados._ixvivexAddParametro("@dt_liquidacao", SqlDbType.DateTime, dtLiquidacao);
                Dados._ixvivexAddParametro("@vl_liquidacao", SqlDbType.Float, vlLiquidacao);
                Dados._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, cdEventopcasp);
                Dados._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, cdSubeventopcasp);
                Dados._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                Dados._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, cdContacontabil);

                // Header update by the six key fields, with the same column set as Inserir.
                Dados._ixvivexExecProcedure("dbo.pa_Liquidacao_restos_apagar");

                // A null document table skips reconciliation entirely and leaves stored documents
                // as they are.
                if (documentoliquidacaorestosapagar != null)
                {
                    // Comparar tabelas cache com os registros atuais da tabela 
                    DifferenceTable diff = DifferenceTable.Compare<LiquidacaoRestosApagar>(CacheDataTable.Instance.getCacheTable("documento_liquidacao_restos_apagar"), documentoliquidacaorestosapagar);
                    
                    // Removed rows come from the cached snapshot, so each carries its own parent
                    // key columns; the eight key columns, including tp_documento and nu_documento,
                    // identify the document to delete.
                    for (int i = 0; i < diff.RemovedRows.Rows.Count; i++)
                    {
                        Dados.Parametros.Clear();
                        Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.RemovedRows.Rows[i]["nu_cnpj"]);
                        Dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diff.RemovedRows.Rows[i]["dt_ano"]);
                        Dados._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, diff.RemovedRows.Rows[i]["tp_restosapagar"]);
                        Dados._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, diff.RemovedRows.Rows[i]["nu_empenho"]);
                        Dados._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, diff.RemovedRows.Rows[i]["dt_anoempenho"]);
                        Dados._ixvivexAddParametro("@nu_liquidacao", SqlDbType.Int, diff.RemovedRows.Rows[i]["nu_liquidacao"]);
                        Dados._ixvivexAddParametro("@tp_documento", SqlDbType.VarChar, diff.RemovedRows.Rows[i]["tp_documento"]);
                        Dados._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, diff.RemovedRows.Rows[i]["nu_documento"]);
                        Dados._ixvivexExecProcedure("dbo.pe_liquidacao_restos_apagar_documento_liquidacao_restos_apagar");
                    }

                    // Changed rows also take every key value from the row itself. All data columns
                    // are resent, whichever ones differ.
                    for (int i = 0; i < diff.ChangedRows.Rows.Count; i++)
                    {
                        Dados.Parametros.Clear();
                        Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["nu_cnpj"]);
                        Dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["dt_ano"]);
                        Dados._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, diff.ChangedRows.Rows[i]["tp_restosapagar"]);
                        Dados._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, diff.ChangedRows.Rows[i]["nu_empenho"]);
                        Dados._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["dt_anoempenho"]);
                        Dados._ixvivexAddParametro("@nu_liquidacao", SqlDbType.Int, diff.ChangedRows.Rows[i]["nu_liquidacao"]);
                        Dados._ixvivexAddParametro("@tp_documento", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["tp_documento"]);
                        Dados._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["nu_documento"]);
                        Dados._ixvivexAddParametro("@dt_documento", SqlDbType.DateTime, diff.ChangedRows.Rows[i]["dt_documento"]);
                        Dados._ixvivexAddParametro("@vl_documento", SqlDbType.Float, diff.ChangedRows.Rows[i]["vl_documento"]);
                        Dados._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["cd_banco"]);
                        Dados._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["cd_agencia"]);
                        Dados._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["nu_contacorrente"]);
                        Dados._ixvivexAddParametro("@nm_beneficiario", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["nm_beneficiario"]);
                        Dados._ixvivexAddParametro("@nm_destinoviagem", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["nm_destinoviagem"]);
                        Dados._ixvivexAddParametro("@nm_documento", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["nm_documento"]);
                        Dados._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["nu_matricula"]);
                        Dados._ixvivexAddParametro("@dt_saida", SqlDbType.DateTime, diff.ChangedRows.Rows[i]["dt_saida"]);
                        Dados._ixvivexAddParametro("@dt_chegada", SqlDbType.DateTime, diff.ChangedRows.Rows[i]["dt_chegada"]);
                        Dados._ixvivexAddParametro("@qt_diaria", SqlDbType.Real, diff.ChangedRows.Rows[i]["qt_diaria"]);
                        Dados._ixvivexAddParametro("@vl_diaria", SqlDbType.Float, diff.ChangedRows.Rows[i]["vl_diaria"]);
                        Dados._ixvivexAddParametro("@nu_serie", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["nu_serie"]);
                        Dados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["sg_uf"]);
                        Dados._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, diff.ChangedRows.Rows[i]["dt_validade"]);
                        Dados._ixvivexAddParametro("@nu_cpfbeneficiario", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["nu_cpfbeneficiario"]);
                        Dados._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["nu_cpffunc"]);
                        Dados._ixvivexExecProcedure("dbo.pa_liquidacao_restos_apagar_documento_liquidacao_restos_apagar");
                    }

                    // Inserted rows take the parent key from this object's fields, the same way as
                    // in Inserir, so a newly added row needs no parent key columns.
                    for (int i = 0; i < diff.InsertedRows.Rows.Count; i++)
                    {
                        Dados.Parametros.Clear();
                        Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        Dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        Dados._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, tpRestosapagar);
                        Dados._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, nuEmpenho);
                        Dados._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, dtAnoempenho);
                        Dados._ixvivexAddParametro("@nu_liquidacao", SqlDbType.Int, nuLiquidacao);
                        Dados._ixvivexAddParametro("@tp_documento", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["tp_documento"]);
                        Dados._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["nu_documento"]);
                        Dados._ixvivexAddParametro("@dt_documento", SqlDbType.DateTime, diff.InsertedRows.Rows[i]["dt_documento"]);
                        Dados._ixvivexAddParametro("@vl_documento", SqlDbType.Float, diff.InsertedRows.Rows[i]["vl_documento"]);
                        Dados._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["cd_banco"]);
                        Dados._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["cd_agencia"]);
                        Dados._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["nu_contacorrente"]);
                        Dados._ixvivexAddParametro("@nm_beneficiario", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["nm_beneficiario"]);
                        Dados._ixvivexAddParametro("@nm_destinoviagem", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["nm_destinoviagem"]);
                        Dados._ixvivexAddParametro("@nm_documento", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["nm_documento"]);
                        Dados._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["nu_matricula"]);
                        Dados._ixvivexAddParametro("@dt_saida", SqlDbType.DateTime, diff.InsertedRows.Rows[i]["dt_saida"]);
                        Dados._ixvivexAddParametro("@dt_chegada", SqlDbType.DateTime, diff.InsertedRows.Rows[i]["dt_chegada"]);
                        Dados._ixvivexAddParametro("@qt_diaria", SqlDbType.Real, diff.InsertedRows.Rows[i]["qt_diaria"]);
                        Dados._ixvivexAddParametro("@vl_diaria", SqlDbType.Float, diff.InsertedRows.Rows[i]["vl_diaria"]);
                        Dados._ixvivexAddParametro("@nu_serie", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["nu_serie"]);
                        Dados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["sg_uf"]);
                        Dados._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, diff.InsertedRows.Rows[i]["dt_validade"]);
                        Dados._ixvivexAddParametro("@nu_cpfbeneficiario", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["nu_cpfbeneficiario"]);
                        Dados._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["nu_cpffunc"]);
                        Dados._ixvivexExecProcedure("dbo.pi_liquidacao_restos_apagar_documento_liquidacao_restos_apagar");
                    }
                }
                // A null event table skips event reconciliation.
                if (eventoliquidacaorestosapagar != null)
                {
                    // Comparar tabelas cache com os registros atuais da tabela 
                    DifferenceTable diff = DifferenceTable.Compare<LiquidacaoRestosApagar>(CacheDataTable.Instance.getCacheTable("evento_liquidacao_restos_apagar"), eventoliquidacaorestosapagar);
                    
                    // Event rows are identified by sq_eventoliq within the parent key, so cached
                    // rows used here must contain that column.
                    for (int i = 0; i < diff.RemovedRows.Rows.Count; i++)
                    {
                        Dados.Parametros.Clear();
                        Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.RemovedRows.Rows[i]["nu_cnpj"]);
                        Dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diff.RemovedRows.Rows[i]["dt_ano"]);
                        Dados._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, diff.RemovedRows.Rows[i]["tp_restosapagar"]);
                        Dados._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, diff.RemovedRows.Rows[i]["nu_empenho"]);
                        Dados._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, diff.RemovedRows.Rows[i]["dt_anoempenho"]);
                        Dados._ixvivexAddParametro("@nu_liquidacao", SqlDbType.Int, diff.RemovedRows.Rows[i]["nu_liquidacao"]);
                        Dados._ixvivexAddParametro("@sq_eventoliq", SqlDbType.Int, diff.RemovedRows.Rows[i]["sq_eventoliq"]);
                        Dados._ixvivexExecProcedure("dbo.pe_liquidacao_restos_apagar_evento_liquidacao_restos_apagar");
                    }

                    // Updates resend the codes, accounts and amount for each event that differs
                    // from the snapshot, addressed by sq_eventoliq.
                    for (int i = 0; i < diff.ChangedRows.Rows.Count; i++)
                    {
                        Dados.Parametros.Clear();
                        Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["nu_cnpj"]);
                        Dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["dt_ano"]);
                        Dados._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, diff.ChangedRows.Rows[i]["tp_restosapagar"]);
                        Dados._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, diff.ChangedRows.Rows[i]["nu_empenho"]);
                        Dados._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["dt_anoempenho"]);
                        Dados._ixvivexAddParametro("@nu_liquidacao", SqlDbType.Int, diff.ChangedRows.Rows[i]["nu_liquidacao"]);
                        Dados._ixvivexAddParametro("@sq_eventoliq", SqlDbType.Int, diff.ChangedRows.Rows[i]["sq_eventoliq"]);
                        Dados._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, diff.ChangedRows.Rows[i]["cd_eventopcasp"]);
                        Dados._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, diff.ChangedRows.Rows[i]["cd_subeventopcasp"]);
                        Dados._ixvivexAddParametro("@cd_contadebitada", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["cd_contadebitada"]);
                        Dados._ixvivexAddParametro("@cd_contacreditada", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["cd_contacreditada"]);
                        Dados._ixvivexAddParametro("@vl_evento", SqlDbType.Float, diff.ChangedRows.Rows[i]["vl_evento"]);
                        Dados._ixvivexExecProcedure("dbo.pa_liquidacao_restos_apagar_evento_liquidacao_restos_apagar");
                    }

                    // New event rows carry no sq_eventoliq; only their codes, accounts and amount
                    // are sent, with the parent key from this object.
                    for (int i = 0; i < diff.InsertedRows.Rows.Count; i++)
                    {
                        Dados.Parametros.Clear();
                        Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        Dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        Dados._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, tpRestosapagar);
                        Dados._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, nuEmpenho);
                        Dados._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, dtAnoempenho);
                        Dados._ixvivexAddParametro("@nu_liquidacao", SqlDbType.Int, nuLiquidacao);
                        Dados._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, diff.InsertedRows.Rows[i]["cd_eventopcasp"]);
                        Dados._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, diff.InsertedRows.Rows[i]["cd_subeventopcasp"]);
                        Dados._ixvivexAddParametro("@cd_contadebitada", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["cd_contadebitada"]);
                        Dados._ixvivexAddParametro("@cd_contacreditada", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["cd_contacreditada"]);
                        Dados._ixvivexAddParametro("@vl_evento", SqlDbType.Float, diff.InsertedRows.Rows[i]["vl_evento"]);
                        Dados._ixvivexExecProcedure("dbo.pi_liquidacao_restos_apagar_evento_liquidacao_restos_apagar");
                    }
                }
                // Finalizes only after all three reconciliation passes have succeeded; an
                // exception in any pass skips this line.
                Dados.FinalizarTransacao(null);
                GravarLogEvento(_ixvivex.Dominus.Evento.Atualizar);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                Dados.FecharConexao();
            }
        }

        /// <summary>
        /// Deletes through pe_Liquidacao_restos_apagar with the six key fields only; it opens no
        /// transaction of its own and does not call FecharConexao. ExcluirCompleto also removes
        /// events and retentions.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados Dados = acessoDados != null ?
                    acessoDados : new clsAcessoDados();
                Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                Dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                Dados._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, tpRestosapagar);
                Dados._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, nuEmpenho);
                Dados._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, dtAnoempenho);
                Dados._ixvivexAddParametro("@nu_liquidacao", SqlDbType.Int, nuLiquidacao);
                Dados._ixvivexExecProcedure("dbo.pe_Liquidacao_restos_apagar");
                GravarLogEvento(_ixvivex.Dominus.Evento.Excluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Loads the documents of this liquidation and stores the table in CacheDataTable under
        /// documento_liquidacao_restos_apagar, which Atualizar later reads as the baseline for its
        /// comparison.
        /// </summary>
        public DataTable getDocumentoLiquidacaoRestosApagar()
        {
            try
            {
                clsAcessoDados Dados = acessoDados != null ?
                    acessoDados : new clsAcessoDados();
                Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                Dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                Dados._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, tpRestosapagar);
                Dados._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, nuEmpenho);
                Dados._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, dtAnoempenho);
                Dados._ixvivexAddParametro("@nu_liquidacao", SqlDbType.Int, nuLiquidacao);
                Dados._ixvivexAddParametro("@tp_documento", SqlDbType.VarChar, tpDocumento);
                Dados._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, nuDocumento);
                
                DataTable dt = Dados._ixvivexGetDataTable("dbo.pc_Liquidacao_restos_apagar_Documento_liquidacao_restos_apagar");

                // The table name matches the cache key here, the name read back in Atualizar and
                // the TableName in the attribute on DocumentoLiquidacaoRestosApagar; keep all four
                // in step.
                dt.TableName = "documento_liquidacao_restos_apagar";
                CacheDataTable.Instance.Add("documento_liquidacao_restos_apagar", dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable getDocumentoLiquidacaoRestosApagar(string busca)
        {
            try
            {
                clsAcessoDados Dados = acessoDados != null ?
                    acessoDados : new clsAcessoDados();
                Dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                Dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                Dados._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, tpRestosapagar);
                Dados._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, nuEmpenho);
                Dados._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, dtAnoempenho);
                Dados._ixvivexAddParametro("@nu_liquidacao", SqlDbType.Int, nuLiquidacao);
                Dados._ixvivexAddParametro("@tp_documento", SqlDbType.VarChar, tpDocumento);
                Dados._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, nuDocumento);

                DataTable dt = Dados._ixvivexGetDataTable("dbo.pc_Liquidacao_restos_apagar_Documento_liquidacao_restos_apagar");

                dt.TableName = "documento_liquidacao_restos_apagar";
                CacheDataTable.Instance.Add("documento_liquidacao_restos_apagar", dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Loads the events of this liquidation by the six key fields and caches them under
        /// evento_liquidacao_restos_apagar as Atualizar's baseline for events.
        /// </summary>
        public DataTable getEventoLiquidacaoRestosApagar()
        {
            try
            {
                clsAcessoDados Dados = acessoDados != null ?
                    acessoDados : new clsAcessoDados();
                Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                Dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                Dados._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, tpRestosapagar);
                Dados._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, nuEmpenho);
                Dados._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, dtAnoempenho);
                Dados._ixvivexAddParametro("@nu_liquidacao", SqlDbType.Int, nuLiquidacao);

                DataTable dt = Dados._ixvivexGetDataTable("dbo.pc_Liquidacao_restos_apagar_Evento_liquidacao_restos_apagar");

                dt.TableName = "evento_liquidacao_restos_apagar";
                CacheDataTable.Instance.Add("evento_liquidacao_restos_apagar", dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable getEventoLiquidacaoRestosApagar(string busca)
        {
            try
            {
                clsAcessoDados Dados = acessoDados != null ?
                    acessoDados : new clsAcessoDados();
                Dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                Dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                Dados._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, tpRestosapagar);
                Dados._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, nuEmpenho);
                Dados._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, dtAnoempenho);
                Dados._ixvivexAddParametro("@nu_liquidacao", SqlDbType.Int, nuLiquidacao);

                DataTable dt = Dados._ixvivexGetDataTable("dbo.pc_Liquidacao_restos_apagar_Evento_liquidacao_restos_apagar");

                dt.TableName = "evento_liquidacao_restos_apagar";
                CacheDataTable.Instance.Add("evento_liquidacao_restos_apagar", dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static bool Existe(Hashtable keys)
        {
            bool existe = false;
            if (keys.Count > 0)
            {

                clsAcessoDados Dados = new clsAcessoDados();
                foreach (Object key in keys.Keys)
                {
                    Dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // The procedure's return value is read through a ReturnValue parameter rather than
                // a result set.
                Dados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                Dados._ixvivexExecProcedure("dbo.pc_Liquidacao_restos_apagar_Existe");
                // True only when the returned value's string form is exactly "1".
                existe = Dados.Parametros["ReturnValue"].Value.ToString() == "1";
            }
            return existe;
        }

        /// <summary>
        /// Static, so any AcessoDados setting does not apply; a new access object is used for each
        /// call.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados Dados = new clsAcessoDados();
                Dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return Dados._ixvivexGetDataTable("dbo.pc_Liquidacao_restos_apagar");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same procedure as Consultar(busca), with filter parameters built from keys as in Existe;
        /// a null Hashtable or value throws and is rethrown as a plain Exception.
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados Dados = new clsAcessoDados();
                Dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                {
                    Dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return Dados._ixvivexGetDataTable("dbo.pc_Liquidacao_restos_apagar");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns a SqlDataReader instead of a DataTable; the caller owns the reader and should
        /// dispose of it after reading.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados Dados = new clsAcessoDados();
                Dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return Dados._ixvivexGetDataReader("dbo.pc_Liquidacao_restos_apagar");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reader form of Consultar(busca, keys), with the same filter parameters.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados Dados = new clsAcessoDados();
                Dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                {
                    Dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return Dados._ixvivexGetDataReader("dbo.pc_Liquidacao_restos_apagar");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same parameter layout as Consultar(busca, keys) but runs pd_ConsLiquidacaoRestosApagar.
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados Dados = new clsAcessoDados();
                Dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                {
                    Dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return Dados._ixvivexGetDataTable("dbo.pd_ConsLiquidacaoRestosApagar");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        
        
        /// <summary>
        /// Queries pd_ObterLiqRestosApagar with the six key fields. Like the other query methods
        /// after it, this one always creates its own access object and caches nothing, so it does
        /// not affect Atualizar's baseline.
        /// </summary>
        public DataTable ObterLiqRestosApagar()
        {
            try
            {
                clsAcessoDados Dados = new clsAcessoDados();
                Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                Dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                Dados._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, tpRestosapagar);
                Dados._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, dtAnoempenho);
                Dados._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, nuEmpenho);
                Dados._ixvivexAddParametro("@nu_liquidacao", SqlDbType.Int, nuLiquidacao);
                return Dados._ixvivexGetDataTable("dbo.pd_ObterLiqRestosApagar");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        
        /// <summary>
        /// Reads retentions for this liquidation by the six key fields; the result is not cached.
        /// </summary>
        public DataTable getRetencaoRestosApagarCompleto()
        {
            try
            {
                clsAcessoDados Dados = new clsAcessoDados();
                Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                Dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                Dados._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, tpRestosapagar);
                Dados._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, dtAnoempenho);
                Dados._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, nuEmpenho);
                Dados._ixvivexAddParametro("@nu_liquidacao", SqlDbType.Int, nuLiquidacao);
                return Dados._ixvivexGetDataTable("dbo.pd_ConsRestos_apagar_Retencao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        
        /// <summary>
        /// Reads documents through pd_ConsRestos_apagar_Documentos. Unlike
        /// getDocumentoLiquidacaoRestosApagar, it leaves the cache untouched.
        /// </summary>
        public DataTable getDocumentosRestosApagarCompleto()
        {
            try
            {
                clsAcessoDados Dados = new clsAcessoDados();
                Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                Dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                Dados._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, tpRestosapagar);
                Dados._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, dtAnoempenho);
                Dados._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, nuEmpenho);
                Dados._ixvivexAddParametro("@nu_liquidacao", SqlDbType.Int, nuLiquidacao);
                return Dados._ixvivexGetDataTable("dbo.pd_ConsRestos_apagar_Documentos");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        /// <summary>
        /// Inserts the header through pd_InsLiquidacaoRestosApagar, which returns the new
        /// liquidation number, then every event, retention and document row under that number, in
        /// one transaction. Unlike Inserir, NuLiquidacao need not be set beforehand, and retentions
        /// are written.
        /// </summary>
        public void InserirCompleto()
        {
            clsAcessoDados Dados = acessoDados != null ? 
                acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {

                // Opened before AntesDeInserir so handler work belongs to the same transaction.
                Dados.IniciarTransacao(null);
                # region Before Insert
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(Dados, this);
                }
                #endregion
                // Clears parameters the handler may have added before the header list is built.
                Dados.Parametros.Clear();
                Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                Dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                Dados._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, tpRestosapagar);
                Dados._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, nuEmpenho);
                Dados._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, dtAnoempenho);
                // Declared as output instead of sending nuLiquidacao; the header procedure fills
                // it in.
                Dados._ixvivexAddParametro("@nu_liquidacao", SqlDbType.Int, ParameterDirection.Output);
                Dados._ixvivexAddParametro("@tp_documento", SqlDbType.VarChar, tpDocumento);
                Dados._ixvivexAddParametro("@dt_liquidacao", SqlDbType.DateTime, dtLiquidacao);
                Dados._ixvivexAddParametro("@vl_liquidacao", SqlDbType.Float, vlLiquidacao);
                Dados._ixvivexAddParametro("@ds_historico", SqlDbType.VarChar, dsHistorico);
                Dados._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, cdEventopcasp);
                Dados._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, cdSubeventopcasp);
                // These two names use different casing from Inserir (@cd_contaContabil,
                // @dt_anoMes) because this is a different procedure.
                Dados._ixvivexAddParametro("@cd_contaContabil", SqlDbType.VarChar, cdContacontabil);
                Dados._ixvivexAddParametro("@dt_anoMes", SqlDbType.VarChar, dtAnomes);
                
                Dados._ixvivexExecProcedure("dbo.pd_InsLiquidacaoRestosApagar");
                // Copied back before the child loops because each child row is keyed by it; for
                // example, an output of 3 makes every child below use @nu_liquidacao = 3. A DBNull
                // output makes ToString return "" and Convert.ToInt32 throw FormatException, which
                // aborts the save.
                this.nuLiquidacao = Convert.ToInt32(Dados.Parametros["@nu_liquidacao"].Value.ToString());

                // Events are inserted first, then retentions, then documents.
                if (eventoliquidacaorestosapagar != null)
                {
                    for (int i = 0; i < eventoliquidacaorestosapagar.Rows.Count; i++)
                    {
                        Dados.Parametros.Clear();
                        Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        Dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        Dados._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, tpRestosapagar);
                        Dados._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, nuEmpenho);
                        Dados._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, dtAnoempenho);
                        Dados._ixvivexAddParametro("@nu_liquidacao", SqlDbType.Int, nuLiquidacao);
                        Dados._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, eventoliquidacaorestosapagar.Rows[i]["cd_eventopcasp"]);
                        Dados._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, eventoliquidacaorestosapagar.Rows[i]["cd_subeventopcasp"]);
                        Dados._ixvivexAddParametro("@cd_contadebitada", SqlDbType.VarChar, eventoliquidacaorestosapagar.Rows[i]["cd_contadebitada"]);
                        Dados._ixvivexAddParametro("@cd_contacreditada", SqlDbType.VarChar, eventoliquidacaorestosapagar.Rows[i]["cd_contacreditada"]);
                        Dados._ixvivexAddParametro("@vl_evento", SqlDbType.Float, eventoliquidacaorestosapagar.Rows[i]["vl_evento"]);
                        Dados._ixvivexExecProcedure("dbo.pi_liquidacao_restos_apagar_evento_liquidacao_restos_apagar");
                    }

                }
                
                // Each retention row supplies cd_contacontabil and vl_retencao; the parent key
                // again comes from this object's fields.
                if (retencaorestosapagar != null)
                {
                    for (int i = 0; i < retencaorestosapagar.Rows.Count; i++)
                    {
                        Dados.Parametros.Clear();
                        Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        Dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        Dados._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, tpRestosapagar);
                        Dados._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, nuEmpenho);
                        Dados._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, dtAnoempenho);
                        Dados._ixvivexAddParametro("@nu_liquidacao", SqlDbType.Int, nuLiquidacao);
                        Dados._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, retencaorestosapagar.Rows[i]["cd_contacontabil"]);
                        Dados._ixvivexAddParametro("@vl_retencao", SqlDbType.Float, retencaorestosapagar.Rows[i]["vl_retencao"]);
                        Dados._ixvivexExecProcedure("dbo.pi_restos_apagar_retencao_restos_apagar");                
                    }
                }
                
                // Document rows send the same columns as in Inserir, listed in a different order.
                if (documentoliquidacaorestosapagar != null)
                {
                    for (int i = 0; i < documentoliquidacaorestosapagar.Rows.Count; i++)
                    {
                        Dados.Parametros.Clear();
                        Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        Dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        Dados._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, tpRestosapagar);
                        Dados._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, nuEmpenho);
                        Dados._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, dtAnoempenho);
                        Dados._ixvivexAddParametro("@nu_liquidacao", SqlDbType.Int, nuLiquidacao);
                        Dados._ixvivexAddParametro("@tp_documento", SqlDbType.VarChar, documentoliquidacaorestosapagar.Rows[i]["tp_documento"]);
                        Dados._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, documentoliquidacaorestosapagar.Rows[i]["nu_documento"]);
                        Dados._ixvivexAddParametro("@dt_documento", SqlDbType.DateTime, documentoliquidacaorestosapagar.Rows[i]["dt_documento"]);
                        Dados._ixvivexAddParametro("@vl_documento", SqlDbType.Float, documentoliquidacaorestosapagar.Rows[i]["vl_documento"]);
                        Dados._ixvivexAddParametro("@nu_serie", SqlDbType.VarChar, documentoliquidacaorestosapagar.Rows[i]["nu_serie"]);
                        Dados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, documentoliquidacaorestosapagar.Rows[i]["sg_uf"]);
                        Dados._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, documentoliquidacaorestosapagar.Rows[i]["dt_validade"]);
                        Dados._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, documentoliquidacaorestosapagar.Rows[i]["cd_banco"]);
                        Dados._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, documentoliquidacaorestosapagar.Rows[i]["cd_agencia"]);
                        Dados._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, documentoliquidacaorestosapagar.Rows[i]["nu_contacorrente"]);
                        Dados._ixvivexAddParametro("@nu_cpfbeneficiario", SqlDbType.VarChar, documentoliquidacaorestosapagar.Rows[i]["nu_cpfbeneficiario"]);
                        Dados._ixvivexAddParametro("@nm_beneficiario", SqlDbType.VarChar, documentoliquidacaorestosapagar.Rows[i]["nm_beneficiario"]);
                        Dados._ixvivexAddParametro("@nm_destinoviagem", SqlDbType.VarChar, documentoliquidacaorestosapagar.Rows[i]["nm_destinoviagem"]);
                        Dados._ixvivexAddParametro("@nm_documento", SqlDbType.VarChar, documentoliquidacaorestosapagar.Rows[i]["nm_documento"]);
                        Dados._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, documentoliquidacaorestosapagar.Rows[i]["nu_cpffunc"]);
                        Dados._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, documentoliquidacaorestosapagar.Rows[i]["nu_matricula"]);
                        Dados._ixvivexAddParametro("@dt_saida", SqlDbType.DateTime, documentoliquidacaorestosapagar.Rows[i]["dt_saida"]);
                        Dados._ixvivexAddParametro("@dt_chegada", SqlDbType.DateTime, documentoliquidacaorestosapagar.Rows[i]["dt_chegada"]);
                        Dados._ixvivexAddParametro("@qt_diaria", SqlDbType.Real, documentoliquidacaorestosapagar.Rows[i]["qt_diaria"]);
                        Dados._ixvivexAddParametro("@vl_diaria", SqlDbType.Float, documentoliquidacaorestosapagar.Rows[i]["vl_diaria"]);
                        Dados._ixvivexExecProcedure("dbo.pi_liquidacao_restos_apagar_documento_liquidacao_restos_apagar");
                    }
                }

                #region After Insert
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(Dados, this);
                }
                #endregion
			
                // Finalized only after all three child sets and the DepoisDeInserir handler have
                // run.
                Dados.FinalizarTransacao(null);
                GravarLogEvento(_ixvivex.Dominus.Evento.Inserir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                Dados.FecharConexao();
            }
        }
        
        
        /// <summary>
        /// Updates the header, then replaces each child set that is not null: it deletes all stored
        /// rows of that kind for this liquidation and reinserts every row of the table. An empty
        /// table therefore clears the set, and a null one leaves stored rows unchanged. Finally it
        /// runs pd_Contabilidade_RecalcularPagamentoResto, all in one transaction, and needs no
        /// cached snapshot.
        /// </summary>
        public void AtualizarCompleto()
        {
            clsAcessoDados Dados = acessoDados != null ? 
                acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {
                Dados.IniciarTransacao(null);
                Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                Dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                Dados._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, tpRestosapagar);
                Dados._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, nuEmpenho);
                Dados._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, dtAnoempenho);
                Dados._ixvivexAddParametro("@nu_liquidacao", SqlDbType.Int, nuLiquidacao);
                Dados._ixvivexAddParametro("@tp_documento", SqlDbType.VarChar, tpDocumento);
                Dados._ixvivexAddParametro("@dt_liquidacao", SqlDbType.DateTime, dtLiquidacao);
                Dados._ixvivexAddParametro("@vl_liquidacao", SqlDbType.Float, vlLiquidacao);
                Dados._ixvivexAddParametro("@ds_historico", SqlDbType.VarChar, dsHistorico);
                Dados._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, cdEventopcasp);
                Dados._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, cdSubeventopcasp);
                Dados._ixvivexAddParametro("@cd_contaContabil", SqlDbType.VarChar, cdContacontabil);
                Dados._ixvivexAddParametro("@dt_anoMes", SqlDbType.VarChar, dtAnomes);
                
                // Same update procedure as Atualizar, but this parameter list has no @nu_documento
                // or @dt_documento and uses the casing @cd_contaContabil and @dt_anoMes.
                Dados._ixvivexExecProcedure("dbo.pa_Liquidacao_restos_apagar");
                
                    if (eventoliquidacaorestosapagar != null)
                    {
	                    Dados.Parametros.Clear();
	                    Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
	                    Dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
	                    Dados._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, tpRestosapagar);
	                    Dados._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, nuEmpenho);
	                    Dados._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, dtAnoempenho);
	                    Dados._ixvivexAddParametro("@nu_liquidacao", SqlDbType.Int, nuLiquidacao);
	                    // Deletes every event of this liquidation by sending only the parent key,
	                    // with no sq_eventoliq, before the loop reinserts the current rows.
	                    Dados._ixvivexExecProcedure("dbo.pe_liquidacao_restos_apagar_evento_liquidacao_restos_apagar");

                    	for (int i = 0; i < eventoliquidacaorestosapagar.Rows.Count; i++)
                    	{
	                        Dados.Parametros.Clear();
	                        Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
	                        Dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
	                        Dados._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, tpRestosapagar);
	                        Dados._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, nuEmpenho);
	                        Dados._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, dtAnoempenho);
	                        Dados._ixvivexAddParametro("@nu_liquidacao", SqlDbType.Int, nuLiquidacao);
	                        Dados._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, eventoliquidacaorestosapagar.Rows[i]["cd_eventopcasp"]);
	                        Dados._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, eventoliquidacaorestosapagar.Rows[i]["cd_subeventopcasp"]);
	                        Dados._ixvivexAddParametro("@cd_contadebitada", SqlDbType.VarChar, eventoliquidacaorestosapagar.Rows[i]["cd_contadebitada"]);
	                        Dados._ixvivexAddParametro("@cd_contacreditada", SqlDbType.VarChar, eventoliquidacaorestosapagar.Rows[i]["cd_contacreditada"]);
	                        Dados._ixvivexAddParametro("@vl_evento", SqlDbType.Float, eventoliquidacaorestosapagar.Rows[i]["vl_evento"]);
	                        Dados._ixvivexExecProcedure("dbo.pi_liquidacao_restos_apagar_evento_liquidacao_restos_apagar");
                    	}
			
                    }
                    
                    if (retencaorestosapagar != null)
                    {
	                    Dados.Parametros.Clear();
	                    Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
	                    Dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
	                    Dados._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, tpRestosapagar);
	                    Dados._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, nuEmpenho);
	                    Dados._ixvivexAddParametro("@nu_liquidacao", SqlDbType.Int, nuLiquidacao);
	                    Dados._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, dtAnoempenho);	
	                    // Removes all retentions of this liquidation so the loop below can write
	                    // the current set from scratch.
	                    Dados._ixvivexExecProcedure("dbo.pd_ExcluirRetencaoRestosApagar");

                    	for (int i = 0; i < retencaorestosapagar.Rows.Count; i++)
                    	{
	                        Dados.Parametros.Clear();
	                        Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
	                        Dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
	                        Dados._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, tpRestosapagar);
	                        Dados._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, nuEmpenho);
	                        Dados._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, dtAnoempenho);
	                        Dados._ixvivexAddParametro("@nu_liquidacao", SqlDbType.Int, nuLiquidacao);
	                        Dados._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, retencaorestosapagar.Rows[i]["cd_contacontabil"]);
	                        Dados._ixvivexAddParametro("@vl_retencao", SqlDbType.Float, retencaorestosapagar.Rows[i]["vl_retencao"]);
	                        Dados._ixvivexExecProcedure("dbo.pi_restos_apagar_retencao_restos_apagar");
                    	}
                    }
                    
                    if (documentoliquidacaorestosapagar != null)
                    {
	                    Dados.Parametros.Clear();
	                    Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
	                    Dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
	                    Dados._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, tpRestosapagar);
	                    Dados._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, nuEmpenho);
	                    Dados._ixvivexAddParametro("@nu_liquidacao", SqlDbType.Int, nuLiquidacao);
	                    Dados._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, dtAnoempenho);
	                    // Removes all documents of this liquidation by parent key only; the loop
	                    // then inserts every row of the table.
	                    Dados._ixvivexExecProcedure("dbo.pe_liquidacao_restos_apagar_documento_liquidacao_restos_apagar");

                    	for (int i = 0; i < documentoliquidacaorestosapagar.Rows.Count; i++)
                    	{
	                        Dados.Parametros.Clear();
	                        Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
	                        Dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
	                        Dados._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, tpRestosapagar);
	                        Dados._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, nuEmpenho);
	                        Dados._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, dtAnoempenho);
	                        Dados._ixvivexAddParametro("@nu_liquidacao", SqlDbType.Int, nuLiquidacao);
	                        Dados._ixvivexAddParametro("@tp_documento", SqlDbType.VarChar, documentoliquidacaorestosapagar.Rows[i]["tp_documento"]);
	                        Dados._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, documentoliquidacaorestosapagar.Rows[i]["nu_documento"]);
	                        Dados._ixvivexAddParametro("@dt_documento", SqlDbType.DateTime, documentoliquidacaorestosapagar.Rows[i]["dt_documento"]);
	                        Dados._ixvivexAddParametro("@vl_documento", SqlDbType.Float, documentoliquidacaorestosapagar.Rows[i]["vl_documento"]);
	                        Dados._ixvivexAddParametro("@nu_serie", SqlDbType.VarChar, documentoliquidacaorestosapagar.Rows[i]["nu_serie"]);
	                        Dados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, documentoliquidacaorestosapagar.Rows[i]["sg_uf"]);
	                        Dados._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, documentoliquidacaorestosapagar.Rows[i]["dt_validade"]);
	                        Dados._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, documentoliquidacaorestosapagar.Rows[i]["cd_banco"]);
	                        Dados._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, documentoliquidacaorestosapagar.Rows[i]["cd_agencia"]);
	                        Dados._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, documentoliquidacaorestosapagar.Rows[i]["nu_contacorrente"]);
	                        Dados._ixvivexAddParametro("@nu_cpfbeneficiario", SqlDbType.VarChar, documentoliquidacaorestosapagar.Rows[i]["nu_cpfbeneficiario"]);
	                        Dados._ixvivexAddParametro("@nm_beneficiario", SqlDbType.VarChar, documentoliquidacaorestosapagar.Rows[i]["nm_beneficiario"]);
	                        Dados._ixvivexAddParametro("@nm_destinoviagem", SqlDbType.VarChar, documentoliquidacaorestosapagar.Rows[i]["nm_destinoviagem"]);
	                        Dados._ixvivexAddParametro("@nm_documento", SqlDbType.VarChar, documentoliquidacaorestosapagar.Rows[i]["nm_documento"]);
	                        Dados._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, documentoliquidacaorestosapagar.Rows[i]["nu_cpffunc"]);
	                        Dados._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, documentoliquidacaorestosapagar.Rows[i]["nu_matricula"]);
	                        Dados._ixvivexAddParametro("@dt_saida", SqlDbType.DateTime, documentoliquidacaorestosapagar.Rows[i]["dt_saida"]);
	                        Dados._ixvivexAddParametro("@dt_chegada", SqlDbType.DateTime, documentoliquidacaorestosapagar.Rows[i]["dt_chegada"]);
	                        Dados._ixvivexAddParametro("@qt_diaria", SqlDbType.Real, documentoliquidacaorestosapagar.Rows[i]["qt_diaria"]);
	                        Dados._ixvivexAddParametro("@vl_diaria", SqlDbType.Float, documentoliquidacaorestosapagar.Rows[i]["vl_diaria"]);
	                        Dados._ixvivexExecProcedure("dbo.pi_liquidacao_restos_apagar_documento_liquidacao_restos_apagar");
                    	}
                    }
				// Runs after all child sets are rewritten and before FinalizarTransacao, so the
				// recalculation is part of the same transaction. It gets the five commitment
				// fields and no @nu_liquidacao.
				Dados.Parametros.Clear();
                        Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        Dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        Dados._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, tpRestosapagar);
                        Dados._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, nuEmpenho);
                        Dados._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, dtAnoempenho);
                        Dados._ixvivexExecProcedure("dbo.pd_Contabilidade_RecalcularPagamentoResto");
                Dados.FinalizarTransacao(null);
                // Logged as Atualizar, the same event that Atualizar uses.
                GravarLogEvento(_ixvivex.Dominus.Evento.Atualizar);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                Dados.FecharConexao();
            }
        }
        
        
        public DataTable getEventoLiquidacaoCompleto()
        {
            try
            {
                clsAcessoDados Dados = new clsAcessoDados();
                Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                Dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                Dados._ixvivexAddParametro("@dt_anoEmpenho", SqlDbType.VarChar, dtAnoempenho);
                Dados._ixvivexAddParametro("@nu_empenho", SqlDbType.VarChar, nuEmpenho);
                Dados._ixvivexAddParametro("@tp_restosAPagar", SqlDbType.VarChar, tpRestosapagar);
                Dados._ixvivexAddParametro("@nu_liquidacao", SqlDbType.Int, nuLiquidacao);
                return Dados._ixvivexGetDataTable("dbo.pd_ConsEventoLiquidacaoRP");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        
        /// <summary>
        /// Runs three procedures with the same six key parameters, which stay in Parametros between
        /// calls: events first, then retentions, then the header, so child rows are removed before
        /// their header. It opens no transaction of its own, unlike InserirCompleto and
        /// AtualizarCompleto.
        /// </summary>
        public void ExcluirCompleto()
        {
            try
            {
                clsAcessoDados Dados = acessoDados != null ?
                    acessoDados : new clsAcessoDados();
                Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                Dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                Dados._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, tpRestosapagar);
                Dados._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, nuEmpenho);
                Dados._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, dtAnoempenho);
                Dados._ixvivexAddParametro("@nu_liquidacao", SqlDbType.Int, nuLiquidacao);
                Dados._ixvivexExecProcedure("dbo.pe_liquidacao_restos_apagar_evento_liquidacao_restos_apagar");
                Dados._ixvivexExecProcedure("dbo.pd_ExcluirRetencaoRestosApagar");
                Dados._ixvivexExecProcedure("dbo.pe_Liquidacao_restos_apagar");
                GravarLogEvento(_ixvivex.Dominus.Evento.Excluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        #endregion Public Methods
        # region props


        /// <summary>
        /// Define, ou retorna, o clsAcessoDados a ser utilizado na conexão.
        /// Caso a propriedade não seja definida, a classe usa a Enum padrão do componente para conectar.
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            get { return this.acessoDados; }
            set { this.acessoDados = value; }
        }

        /// <summary>
        /// Column names of the six header key parts, in the order of the [PrimaryKey] properties
        /// below; the casing here (tp_restosApagar, dt_anoEmpenho) differs from the parameter names
        /// the methods send.
        /// </summary>
        private string[] keysName ={"nu_cnpj","dt_ano","tp_restosApagar","nu_empenho","dt_anoEmpenho","nu_liquidacao"};
        /// <summary>
        /// Null by default, and then each instance method creates its own access object; static
        /// methods never use it.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        
        private string nuCnpj = null;       
        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Every string setter in this class stores null for null or empty input and trims
            // anything else, so "  A1 " becomes "A1". A blank "   " becomes an empty string rather
            // than null, because the check runs before Trim.
            set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        
        private string dtAno = null;       
        [PrimaryKey]
        public string DtAno
        {
            get { return dtAno; }
            set { dtAno = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        
        private string tpRestosapagar = null;       
        [PrimaryKey]
        public string TpRestosapagar
        {
            get { return tpRestosapagar; }
            set { tpRestosapagar = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        
        /// <summary>
        /// Not nullable, so an unset commitment number reaches the procedures as 0 rather than
        /// null.
        /// </summary>
        private int nuEmpenho;       
        [PrimaryKey]
        public int NuEmpenho
        {
            get { return nuEmpenho; }
            set { nuEmpenho = value; }
        }
        
        private string dtAnoempenho = null;       
        [PrimaryKey]
        public string DtAnoempenho
        {
            get { return dtAnoempenho; }
            set { dtAnoempenho = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        
        /// <summary>
        /// Also defaults to 0; InserirCompleto overwrites it with the number returned by the
        /// database, while Inserir sends whatever is set here.
        /// </summary>
        private int nuLiquidacao;       
        [PrimaryKey]
        public int NuLiquidacao
        {
            get { return nuLiquidacao; }
            set { nuLiquidacao = value; }
        }
        
        private string tpDocumento = null;      
        public string TpDocumento
        {
            get { return tpDocumento; }
            set { tpDocumento = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        
        private string nuDocumento = null;      
        public string NuDocumento
        {
            get { return nuDocumento; }
            set { nuDocumento = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        
        /// <summary>
        /// Sent only by Inserir and Atualizar; the Completo methods do not send a header document
        /// date.
        /// </summary>
        private DateTime? dtDocumento;       
        public DateTime? DtDocumento
        {
            get { return dtDocumento; }
            set { dtDocumento = value; }
        }
        
        private string dsHistorico = null;      
        public string DsHistorico
        {
            get { return dsHistorico; }
            set { dsHistorico = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        
        private DateTime? dtLiquidacao;       
        public DateTime? DtLiquidacao
        {
            get { return dtLiquidacao; }
            set { dtLiquidacao = value; }
        }
        
        /// <summary>
        /// Nullable; sent as Float to every header procedure.
        /// </summary>
        private double? vlLiquidacao;      
        public double? VlLiquidacao
        {
            get { return vlLiquidacao; }
            set { vlLiquidacao = value; }
        }
        
        private int? cdEventopcasp;       
        public int? CdEventopcasp
        {
            get { return cdEventopcasp; }
            set { cdEventopcasp = value; }
        }
        
        private int? cdSubeventopcasp;       
        public int? CdSubeventopcasp
        {
            get { return cdSubeventopcasp; }
            set { cdSubeventopcasp = value; }
        }
        
        private string dtAnomes = null;      
        public string DtAnomes
        {
            get { return dtAnomes; }
            set { dtAnomes = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        
        private string cdContacontabil = null;      
        public string CdContacontabil
        {
            get { return cdContacontabil; }
            set { cdContacontabil = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        
        /// <summary>
        /// Rows need the columns the insert and update loops read: tp_documento, nu_documento,
        /// dates, amounts, bank, beneficiary, travel and tax fields. Rows compared in Atualizar
        /// also need the parent key columns, and the attribute's TableName equals the cache key
        /// used by the getters.
        /// </summary>
        private DataTable documentoliquidacaorestosapagar;      
        [PrimaryKey(TableName = "documento_liquidacao_restos_apagar", CollectionKey = new string[] 
		{		"nu_cnpj",		"dt_ano",		"tp_restosApagar",		"nu_empenho",		"dt_anoEmpenho",		"nu_liquidacao",		"tp_documento",		"nu_documento" 		})]
        public DataTable DocumentoLiquidacaoRestosApagar
        {
            get { return documentoliquidacaorestosapagar; }
            set { documentoliquidacaorestosapagar = value; }
        }
        
        /// <summary>
        /// Rows need cd_eventopcasp, cd_subeventopcasp, cd_contadebitada, cd_contacreditada and
        /// vl_evento; rows compared in Atualizar also need sq_eventoliq.
        /// </summary>
        private DataTable eventoliquidacaorestosapagar;      
        [PrimaryKey(TableName = "evento_liquidacao_restos_apagar", CollectionKey = new string[] 
		{		"nu_cnpj",		"dt_ano",		"tp_restosApagar",		"nu_empenho",		"dt_anoEmpenho",		"nu_liquidacao",		"sq_eventoLiq" 		})]
        public DataTable EventoLiquidacaoRestosApagar
        {
            get { return eventoliquidacaorestosapagar; }
            set { eventoliquidacaorestosapagar = value; }
        }
        
        /// <summary>
        /// No PrimaryKey attribute and no cached snapshot. Only InserirCompleto and
        /// AtualizarCompleto write it, each row needing cd_contacontabil and vl_retencao, and a
        /// null value leaves stored retentions alone in AtualizarCompleto.
        /// </summary>
        private DataTable retencaorestosapagar;      
        public DataTable RetencaoRestosApagar
        {
            get { return retencaorestosapagar; }
            set { retencaorestosapagar = value; }
        }
        #endregion
    }
}
