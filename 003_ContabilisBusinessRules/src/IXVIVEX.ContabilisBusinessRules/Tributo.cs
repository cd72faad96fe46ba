/*
 * Keeps one tax record, keyed by a sequence number and a CNPJ, in step with the database, together
 * with three child DataTables, by running stored procedures through clsAcessoDados. Inserir and
 * Atualizar open a transaction, write the main row, walk each non-null child table, and close the
 * connection in a finally block. Inserir reads the new sequence number from an output parameter
 * and reuses it for every child row. Atualizar needs the get methods to have cached a baseline
 * copy of each child table in CacheDataTable first; it then sends the removed, changed and
 * inserted rows that DifferenceTable finds. The static query methods always build their own
 * clsAcessoDados, while instance methods reuse the AcessoDados property when it is set, and each
 * catch block rethrows a plain Exception carrying only the original message.
 */
using _ixvivex.Dados;
using _ixvivex.Dominus;
using _ixvivex.Tauro;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Instance fields hold one record's column values and its child tables. Setting AcessoDados
    /// before calling the instance methods makes them all run on that one clsAcessoDados instead of
    /// a fresh one per call.
    /// </summary>
    public class Tributo
    {

        #region atributos
        private int sqTributo = 0;

        /// <summary>
        /// The string fields are written only through their setters, which store null for null or
        /// empty input and trim anything else.
        /// </summary>
        private String nmTributo = null;

        private String dsSigla = null;

        /// <summary>
        /// Sent as a TinyInt parameter, whose range is 0 to 255.
        /// </summary>
        private int tpTributo = 0;

        /// <summary>
        /// Second key column, sent with sqTributo to nearly every procedure. When child rows are
        /// inserted, this value is used instead of any nu_cnpj the row itself holds.
        /// </summary>
        private String nuCnpj = null;

        private String flTributo = null;

         /// <summary>
         /// Null makes Inserir and Atualizar skip this relation entirely. An empty table is still
         /// diffed by Atualizar against the cached baseline.
         /// </summary>
         private DataTable tributoagregado = null;

        /// <summary>
        /// TableName is the same key under which the get methods cache the table and under which
        /// Atualizar looks up its baseline. CollectionKey lists the relation's key columns.
        /// </summary>
        [PrimaryKey(TableName = "tributo_agregado", CollectionKey = new string[] { "nu_cnpj", "sq_tributo", "sq_tributoAgregado", "dt_ano" })]
        public DataTable TributoAgregado
        {
          get { return tributoagregado; }
          set { tributoagregado = value; }
        }

         /// <summary>
         /// Child rows for the item relation; null skips it in Inserir and Atualizar just as for
         /// the aggregate table.
         /// </summary>
         private DataTable tributoitem = null;

        /// <summary>
        /// Cached and looked up as "tributo_item"; the key combines the item's own sequence with
        /// the parent's two keys.
        /// </summary>
        [PrimaryKey(TableName = "tributo_item", CollectionKey = new string[] { "sq_tributoItem", "nu_cnpj", "sq_tributo" })]
        public DataTable TributoItem
        {
          get { return tributoitem; }
          set { tributoitem = value; }
        }

         /// <summary>
         /// Child rows for the item-receita relation. InserirItemReceita and AtualizarItemReceita
         /// read only the first row of this table.
         /// </summary>
         private DataTable tributoitemreceita = null;

        /// <summary>
        /// Cached and looked up as "tributo_itemreceita", which getTributoItemreceita, its overload
        /// and getTributoItemreceitaCompleto all write to.
        /// </summary>
        [PrimaryKey(TableName = "tributo_itemreceita", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_tributo" })]
        public DataTable TributoItemreceita
        {
          get { return tributoitemreceita; }
          set { tributoitemreceita = value; }
        }

        /// <summary>
        /// Year kept as text. Only the single-row item-receita methods and
        /// getTributoItemreceitaCompleto read it; the bulk insert and update paths take dt_ano from
        /// each child row instead.
        /// </summary>
        private String dtAno = null;

        /// <summary>
        /// The two key column names, the same pair marked PrimaryKey on SqTributo and NuCnpj.
        /// </summary>
        private String[] keysName = new String[] { "sq_tributo", "nu_cnpj"};
        #endregion atributos

        /// <summary>
        /// When null, each instance method creates its own clsAcessoDados for that call. When set,
        /// this object and its Parametros collection are reused by every call.
        /// </summary>
        private clsAcessoDados acessoDados = null;

        public clsAcessoDados AcessoDados 
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        } 

        /// <summary>
        /// One of the two key properties; NuCnpj is the other.
        /// </summary>
        [PrimaryKey]
        public int SqTributo
        {
          get { return sqTributo; }
          set { sqTributo = value; }
        }

        public String NmTributo
        {
          get { return nmTributo; }
          // Null or empty input becomes null and anything else is trimmed. For example, " AB " is
          // stored as "AB", while an all-space value trims to an empty string rather than null.
          set { nmTributo = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public String DsSigla
        {
          get { return dsSigla; }
          set { dsSigla = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public int TpTributo
        {
          get { return tpTributo; }
          set { tpTributo = value; }
        }

        /// <summary>
        /// Trimmed like the other strings. A CNPJ with surrounding spaces is therefore sent without
        /// them to every procedure.
        /// </summary>
        [PrimaryKey]
        public String NuCnpj
        {
          get { return nuCnpj; }
          set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public String FlTributo
        {
          get { return flTributo; }
          set { flTributo = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public String DtAno
        {
          get { return dtAno; }
          set { dtAno = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Both handler types receive the clsAcessoDados in use and this instance, so a handler can
        /// run its own procedures on the same object while the transaction is open.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Tributo t);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Tributo t);

        /// <summary>
        /// AntesDeInserir fires just after IniciarTransacao and before the main insert.
        /// DepoisDeInserir fires after all child rows are written but before FinalizarTransacao,
        /// when SqTributo already holds the new key.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        #region gravaLogEvento
        /// <summary>
        /// Wraps this instance in a Log and records the given event. The write methods call it only
        /// after their data calls have returned.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }
        #endregion gravaLogEvento

        #region Inserir
        /// <summary>
        /// Creates the main row and then every row of each non-null child table, all inside one
        /// IniciarTransacao/FinalizarTransacao pair on the same D. Child rows depend on the key
        /// produced by the first call, so the main insert must run first.
        /// </summary>
        public void Inserir()
        { 
            // When a caller supplied AcessoDados, the finally block below closes that shared
            // object's connection too.
            clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados()); 
            try
            {
                #region transacao
                D.IniciarTransacao();
                #endregion transacao
                // Handlers run inside the transaction; an exception from one skips every insert
                // and lands in the catch below.
                if (this.AntesDeInserir != null)
                {
                    AntesDeInserir(D, this);
                }
                
                #region Tabela Principal
                // Clearing first keeps parameters left on a reused AcessoDados, or added by an
                // AntesDeInserir handler, out of the main insert.
                D.Parametros.Clear();
                // The key is an output: the procedure generates it. Size 4 matches the four bytes
                // of an Int.
                D._ixvivexAddParametro("@sq_tributo", SqlDbType.Int, ParameterDirection.Output);
                D.Parametros["@sq_tributo"].Size = 4;
                D._ixvivexAddParametro("@nm_tributo", SqlDbType.VarChar, nmTributo);
                D._ixvivexAddParametro("@ds_sigla", SqlDbType.VarChar, dsSigla);
                D._ixvivexAddParametro("@tp_tributo", SqlDbType.TinyInt, tpTributo);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@fl_tributo", SqlDbType.VarChar, flTributo);
                D._ixvivexExecProcedure("dbo.pi_Tributo");
                // The output value passes through ToString before Convert.ToInt32. A DBNull output
                // becomes an empty string and throws a FormatException, which the catch rewraps.
                sqTributo = Convert.ToInt32(D.Parametros["@sq_tributo"].Value.ToString());

                #endregion Tabela Principal

                #region inserir deTributoAgregado
                // Inicia a inserção da relação nTn:nTn de TributoAgregado 
                if (tributoagregado != null)
                {
                    // Each aggregate row is sent with this record's new sqTributo and nuCnpj, not
                    // any key values the row may carry. Only dt_ano and dt_desativacao come from
                    // the row.
                    for (int i = 0; i < tributoagregado.Rows.Count; ++i)
                    {
                        // Parameters are cleared for every row because each procedure call reuses
                        // the same D.
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@sq_tributo", SqlDbType.Int, sqTributo);
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, tributoagregado.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, tributoagregado.Rows[i]["dt_desativacao"]);
                        D._ixvivexExecProcedure("dbo.pi_tributo_tributo_agregado");
                    }
                }
                #endregion Tabelas Associadas SqTributoAgregado
                #region inserir deTributoItem
                // Inicia a inserção da relação nTn:nTn de TributoItem 
                if (tributoitem != null)
                {
                    // Item rows follow the same pattern: the keys come from this instance and the
                    // five item columns come from the row.
                    for (int i = 0; i < tributoitem.Rows.Count; ++i)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@sq_tributo", SqlDbType.Int, sqTributo);
                        D._ixvivexAddParametro("@nm_item", SqlDbType.VarChar, tributoitem.Rows[i]["nm_item"]);
                        D._ixvivexAddParametro("@nm_unidade", SqlDbType.VarChar, tributoitem.Rows[i]["nm_unidade"]);
                        D._ixvivexAddParametro("@nm_segundaunidade", SqlDbType.VarChar, tributoitem.Rows[i]["nm_segundaunidade"]);
                        D._ixvivexAddParametro("@ds_formula", SqlDbType.VarChar, tributoitem.Rows[i]["ds_formula"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, tributoitem.Rows[i]["dt_ano"]);
                        D._ixvivexExecProcedure("dbo.pi_tributo_tributo_item");
                    }
                }
                #endregion Tabelas Associadas SqTributoItem
                #region inserir deTributoItemreceita
                // Inicia a inserção da relação nTn:nTn de TributoItemreceita 
                if (tributoitemreceita != null)
                {
                    // Each item-receita row sends sixteen parameters. A row lacking any named
                    // column throws an ArgumentException, and Inserir stops at that row.
                    for (int i = 0; i < tributoitemreceita.Rows.Count; ++i)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, tributoitemreceita.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_tributo", SqlDbType.Int, sqTributo);
                        D._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, tributoitemreceita.Rows[i]["cd_itemreceita"]);
                        D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, tributoitemreceita.Rows[i]["nu_contacorrente"]);
                        D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, tributoitemreceita.Rows[i]["cd_agencia"]);
                        D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, tributoitemreceita.Rows[i]["cd_banco"]);
                        // The rate and fee go as Float, and the days-until-due count as TinyInt,
                        // so that count must lie between 0 and 255.
                        D._ixvivexAddParametro("@nu_aliquota", SqlDbType.Float, tributoitemreceita.Rows[i]["nu_aliquota"]);
                        D._ixvivexAddParametro("@vl_taxaexpediente", SqlDbType.Float, tributoitemreceita.Rows[i]["vl_taxaexpediente"]);
                        D._ixvivexAddParametro("@qt_diasvencimentodam", SqlDbType.TinyInt, tributoitemreceita.Rows[i]["qt_diasvencimentodam"]);
                        D._ixvivexAddParametro("@tp_dam", SqlDbType.Int, tributoitemreceita.Rows[i]["tp_dam"]);
                        D._ixvivexAddParametro("@ds_instrucaopagamento", SqlDbType.VarChar, tributoitemreceita.Rows[i]["ds_instrucaopagamento"]);
                        D._ixvivexAddParametro("@ds_localpagamento", SqlDbType.VarChar, tributoitemreceita.Rows[i]["ds_localpagamento"]);
                        D._ixvivexAddParametro("@cd_itemreceitadividaativa", SqlDbType.VarChar, tributoitemreceita.Rows[i]["cd_itemreceitadividaativa"]);
                        D._ixvivexAddParametro("@cd_itemreceitamultajuros", SqlDbType.VarChar, tributoitemreceita.Rows[i]["cd_itemreceitamultajuros"]);
                        D._ixvivexAddParametro("@cd_itemreceitadividaativamultajuros", SqlDbType.VarChar, tributoitemreceita.Rows[i]["cd_itemreceitadividaativamultajuros"]);
                        D._ixvivexExecProcedure("dbo.pi_tributo_tributo_itemreceita");
                    }
                }
                #endregion Tabelas Associadas SqTributoItemreceita
                // Fired only after all three child loops finish, so a handler sees the final
                // sqTributo.
                if (this.DepoisDeInserir != null)
                {
                    DepoisDeInserir(D, this);
                }
                #region transacao
                // Reached only when every procedure and both event handlers have returned without
                // throwing.
                D.FinalizarTransacao();
                #endregion transacao
                // Logging comes after FinalizarTransacao, so an exception from the log is still
                // rewrapped by the catch even though every data call has already completed.
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception exception)
            {
                // Only the message survives. The original exception type, inner exception and
                // stack trace are not handed to the caller.
                throw new Exception(exception.Message);
            } 
            finally 
            {
                #region transacao
                // Runs on success and failure alike, closing D's connection even when D is the
                // shared AcessoDados object.
                D.FecharConexao();
                #endregion transacao
            }  
            
        }
        #endregion Inserir

        #region Atualizar
        /// <summary>
        /// Updates the main row, then brings each non-null child table in line with its cached
        /// baseline through delete, update and insert procedures, all in one transaction on D. The
        /// get methods must have been called for each child table beforehand, or there is no
        /// baseline to compare against.
        /// </summary>
        public void Atualizar()
        {
            clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados()); 
            try
            {
                #region transacao
                D.IniciarTransacao();
                #endregion transacao
                #region Tabela Principal
                // sqTributo and nuCnpj identify the row to change, so both must already name an
                // existing record, for example one loaded before editing.
                D._ixvivexAddParametro("@sq_tributo", SqlDbType.Int, sqTributo);
                D._ixvivexAddParametro("@nm_tributo", SqlDbType.VarChar, nmTributo);
                D._ixvivexAddParametro("@ds_sigla", SqlDbType.VarChar, dsSigla);
                D._ixvivexAddParametro("@tp_tributo", SqlDbType.TinyInt, tpTributo);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@fl_tributo", SqlDbType.VarChar, flTributo);
                D._ixvivexExecProcedure("dbo.pa_Tributo");
                #endregion Tabela Principal
                #region mexerTributoAgregado
                if (tributoagregado != null)
                {
                    // The baseline is whatever the most recent get call cached under
                    // "tributo_agregado". The current table is compared against it, and the result
                    // is split into RemovedRows, ChangedRows and InsertedRows.
                    DifferenceTable tTributoAgregado = DifferenceTable.Compare<Tributo>(CacheDataTable.Instance.getCacheTable("tributo_agregado"), tributoagregado);
                    // Removed rows take every key, including sq_tributo and nu_cnpj, from the row
                    // itself rather than from this instance.
                    for (int i = 0; i < tTributoAgregado.RemovedRows.Rows.Count; ++i)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@sq_tributo", SqlDbType.Int, tTributoAgregado.RemovedRows.Rows[i]["sq_tributo"]);
                        D._ixvivexAddParametro("@sq_tributoagregado", SqlDbType.Int, tTributoAgregado.RemovedRows.Rows[i]["sq_tributoagregado"]);
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, tTributoAgregado.RemovedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, tTributoAgregado.RemovedRows.Rows[i]["dt_ano"]);
                        D._ixvivexExecProcedure("dbo.pe_tributo_tributo_agregado");
                    }

                    // Changed rows also take their keys from the row, plus the new dt_desativacao
                    // and dt_ano values.
                    for (int i = 0; i < tTributoAgregado.ChangedRows.Rows.Count; ++i)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@sq_tributo", SqlDbType.Int, tTributoAgregado.ChangedRows.Rows[i]["sq_tributo"]);
                        D._ixvivexAddParametro("@sq_tributoagregado", SqlDbType.Int, tTributoAgregado.ChangedRows.Rows[i]["sq_tributoagregado"]);
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, tTributoAgregado.ChangedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, tTributoAgregado.ChangedRows.Rows[i]["dt_desativacao"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, tTributoAgregado.ChangedRows.Rows[i]["dt_ano"]);
                        D._ixvivexExecProcedure("dbo.pa_tributo_tributo_agregado");
                    }

                    // New rows instead get this instance's sqTributo and nuCnpj, as in Inserir, so
                    // rows added to the table need no key columns filled in.
                    for (int i = 0; i < tTributoAgregado.InsertedRows.Rows.Count; ++i)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@sq_tributo", SqlDbType.Int, sqTributo);
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, tTributoAgregado.InsertedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, tTributoAgregado.InsertedRows.Rows[i]["dt_desativacao"]);
                        D._ixvivexExecProcedure("dbo.pi_tributo_tributo_agregado");
                    }
                }
                #endregion

                #region mexerTributoItem
                if (tributoitem != null)
                {
                    // Item rows go through the same three passes against the "tributo_item"
                    // baseline. Removal sends only the three key columns.
                    DifferenceTable tTributoItem = DifferenceTable.Compare<Tributo>(CacheDataTable.Instance.getCacheTable("tributo_item"), tributoitem);
                    for (int i = 0; i < tTributoItem.RemovedRows.Rows.Count; ++i)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@sq_tributoitem", SqlDbType.Int, tTributoItem.RemovedRows.Rows[i]["sq_tributoitem"]);
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, tTributoItem.RemovedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@sq_tributo", SqlDbType.Int, tTributoItem.RemovedRows.Rows[i]["sq_tributo"]);
                        D._ixvivexExecProcedure("dbo.pe_tributo_tributo_item");
                    }

                    // An update sends the row's own keys along with all five item columns.
                    for (int i = 0; i < tTributoItem.ChangedRows.Rows.Count; ++i)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@sq_tributoitem", SqlDbType.Int, tTributoItem.ChangedRows.Rows[i]["sq_tributoitem"]);
                        D._ixvivexAddParametro("@nm_item", SqlDbType.VarChar, tTributoItem.ChangedRows.Rows[i]["nm_item"]);
                        D._ixvivexAddParametro("@nm_unidade", SqlDbType.VarChar, tTributoItem.ChangedRows.Rows[i]["nm_unidade"]);
                        D._ixvivexAddParametro("@nm_segundaunidade", SqlDbType.VarChar, tTributoItem.ChangedRows.Rows[i]["nm_segundaunidade"]);
                        D._ixvivexAddParametro("@ds_formula", SqlDbType.VarChar, tTributoItem.ChangedRows.Rows[i]["ds_formula"]);
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, tTributoItem.ChangedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, tTributoItem.ChangedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_tributo", SqlDbType.Int, tTributoItem.ChangedRows.Rows[i]["sq_tributo"]);
                        D._ixvivexExecProcedure("dbo.pa_tributo_tributo_item");
                    }

                    // Inserted items use this instance's keys, matching the insert loop in
                    // Inserir.
                    for (int i = 0; i < tTributoItem.InsertedRows.Rows.Count; ++i)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@sq_tributo", SqlDbType.Int, sqTributo);
                        D._ixvivexAddParametro("@nm_item", SqlDbType.VarChar, tTributoItem.InsertedRows.Rows[i]["nm_item"]);
                        D._ixvivexAddParametro("@nm_unidade", SqlDbType.VarChar, tTributoItem.InsertedRows.Rows[i]["nm_unidade"]);
                        D._ixvivexAddParametro("@nm_segundaunidade", SqlDbType.VarChar, tTributoItem.InsertedRows.Rows[i]["nm_segundaunidade"]);
                        D._ixvivexAddParametro("@ds_formula", SqlDbType.VarChar, tTributoItem.InsertedRows.Rows[i]["ds_formula"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, tTributoItem.InsertedRows.Rows[i]["dt_ano"]);
                        D._ixvivexExecProcedure("dbo.pi_tributo_tributo_item");
                    }
                }

                #endregion

                #region mexerTributoItemreceita
                if (tributoitemreceita != null)
                {
                    // Item-receita rows are diffed against the "tributo_itemreceita" baseline.
                    // Whichever of the three item-receita get methods ran last supplied that
                    // baseline.
                    DifferenceTable tTributoItemreceita = DifferenceTable.Compare<Tributo>(CacheDataTable.Instance.getCacheTable("tributo_itemreceita"), tributoitemreceita);
                    // Removal is keyed by CNPJ, year and sq_tributo, all read from the removed
                    // row.
                    for (int i = 0; i < tTributoItemreceita.RemovedRows.Rows.Count; ++i)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, tTributoItemreceita.RemovedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, tTributoItemreceita.RemovedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_tributo", SqlDbType.Int, tTributoItemreceita.RemovedRows.Rows[i]["sq_tributo"]);
                        D._ixvivexExecProcedure("dbo.pe_tributo_tributo_itemreceita");
                    }

                    for (int i = 0; i < tTributoItemreceita.ChangedRows.Rows.Count; ++i)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, tTributoItemreceita.ChangedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, tTributoItemreceita.ChangedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_tributo", SqlDbType.Int, tTributoItemreceita.ChangedRows.Rows[i]["sq_tributo"]);
                        D._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, tTributoItemreceita.ChangedRows.Rows[i]["cd_itemreceita"]);
                        D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, tTributoItemreceita.ChangedRows.Rows[i]["nu_contacorrente"]);
                        D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, tTributoItemreceita.ChangedRows.Rows[i]["cd_agencia"]);
                        D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, tTributoItemreceita.ChangedRows.Rows[i]["cd_banco"]);
                        D._ixvivexAddParametro("@nu_aliquota", SqlDbType.Float, tTributoItemreceita.ChangedRows.Rows[i]["nu_aliquota"]);
                        D._ixvivexAddParametro("@vl_taxaexpediente", SqlDbType.Float, tTributoItemreceita.ChangedRows.Rows[i]["vl_taxaexpediente"]);
                        D._ixvivexAddParametro("@qt_diasvencimentodam", SqlDbType.TinyInt, tTributoItemreceita.ChangedRows.Rows[i]["qt_diasvencimentodam"]);
                        D._ixvivexAddParametro("@tp_dam", SqlDbType.Int, tTributoItemreceita.ChangedRows.Rows[i]["tp_dam"]);
                        D._ixvivexAddParametro("@ds_instrucaopagamento", SqlDbType.VarChar, tTributoItemreceita.ChangedRows.Rows[i]["ds_instrucaopagamento"]);
                        D._ixvivexAddParametro("@ds_localpagamento", SqlDbType.VarChar, tTributoItemreceita.ChangedRows.Rows[i]["ds_localpagamento"]);
                        D._ixvivexAddParametro("@cd_itemreceitadividaativa", SqlDbType.VarChar, tTributoItemreceita.ChangedRows.Rows[i]["cd_itemreceitadividaativa"]);
                        D._ixvivexAddParametro("@cd_itemreceitamultajuros", SqlDbType.VarChar, tTributoItemreceita.ChangedRows.Rows[i]["cd_itemreceitamultajuros"]);
                        D._ixvivexAddParametro("@cd_itemreceitadividaativamultajuros", SqlDbType.VarChar, tTributoItemreceita.ChangedRows.Rows[i]["cd_itemreceitadividaativamultajuros"]);
                        D._ixvivexExecProcedure("dbo.pa_tributo_tributo_itemreceita");
                    }

                    // New item-receita rows take the year from the row but both keys from this
                    // instance.
                    for (int i = 0; i < tTributoItemreceita.InsertedRows.Rows.Count; ++i)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, tTributoItemreceita.InsertedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_tributo", SqlDbType.Int, sqTributo);
                        D._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, tTributoItemreceita.InsertedRows.Rows[i]["cd_itemreceita"]);
                        D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, tTributoItemreceita.InsertedRows.Rows[i]["nu_contacorrente"]);
                        D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, tTributoItemreceita.InsertedRows.Rows[i]["cd_agencia"]);
                        D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, tTributoItemreceita.InsertedRows.Rows[i]["cd_banco"]);
                        D._ixvivexAddParametro("@nu_aliquota", SqlDbType.Float, tTributoItemreceita.InsertedRows.Rows[i]["nu_aliquota"]);
                        D._ixvivexAddParametro("@vl_taxaexpediente", SqlDbType.Float, tTributoItemreceita.InsertedRows.Rows[i]["vl_taxaexpediente"]);
                        D._ixvivexAddParametro("@qt_diasvencimentodam", SqlDbType.TinyInt, tTributoItemreceita.InsertedRows.Rows[i]["qt_diasvencimentodam"]);
                        D._ixvivexAddParametro("@tp_dam", SqlDbType.Int, tTributoItemreceita.InsertedRows.Rows[i]["tp_dam"]);
                        D._ixvivexAddParametro("@ds_instrucaopagamento", SqlDbType.VarChar, tTributoItemreceita.InsertedRows.Rows[i]["ds_instrucaopagamento"]);
                        D._ixvivexAddParametro("@ds_localpagamento", SqlDbType.VarChar, tTributoItemreceita.InsertedRows.Rows[i]["ds_localpagamento"]);
                        D._ixvivexAddParametro("@cd_itemreceitadividaativa", SqlDbType.VarChar, tTributoItemreceita.InsertedRows.Rows[i]["cd_itemreceitadividaativa"]);
                        D._ixvivexAddParametro("@cd_itemreceitamultajuros", SqlDbType.VarChar, tTributoItemreceita.InsertedRows.Rows[i]["cd_itemreceitamultajuros"]);
                        D._ixvivexAddParametro("@cd_itemreceitadividaativamultajuros", SqlDbType.VarChar, tTributoItemreceita.InsertedRows.Rows[i]["cd_itemreceitadividaativamultajuros"]);
                        D._ixvivexExecProcedure("dbo.pi_tributo_tributo_itemreceita");
                    }
                }

                #endregion

                #region transacao
                // Reached only after all three child tables have been processed without an
                // exception.
                D.FinalizarTransacao();
                #endregion transacao
                // Records the update only on the success path. A failure earlier in the try never
                // reaches this line.
                GravarLogEvento(Evento.Atualizar);
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
            finally
            {
                #region transacao
                // As in Inserir, D's connection is closed whether or not the update succeeded.
                D.FecharConexao();
                #endregion transacao
            }  
            
        }
        #endregion Atualizar

      #region Excluir
        /// <summary>
        /// Deletes the main row identified by sqTributo and nuCnpj in a single procedure call.
        /// Unlike Inserir and Atualizar, it neither opens a transaction nor calls FecharConexao.
        /// </summary>
        public void Excluir()
        {
          try
          {
            clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());
            D._ixvivexAddParametro("@sq_tributo", SqlDbType.Int, sqTributo);
            D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
            D._ixvivexExecProcedure("dbo.pe_Tributo");
            GravarLogEvento(Evento.Excluir);
          }
          catch (Exception exception)
          {
            throw new Exception(exception.Message);
          }
        }
      #endregion Excluir

        #region getTributoAgregado
        /// <summary>
        /// Loads the aggregate rows for sqTributo and nuCnpj, names the table "tributo_agregado",
        /// and caches it under that name. That cached copy becomes Atualizar's baseline, so the
        /// returned table is the one to edit and pass back through TributoAgregado.
        /// </summary>
        public DataTable getTributoAgregado()
        {
            try
            {
                clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());
                D._ixvivexAddParametro("@sq_tributo", SqlDbType.Int, sqTributo);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                DataTable dt = D._ixvivexGetDataTable("dbo.pc_Tributo_Tributo_agregado");
                // Naming the table to match the cache key and the PrimaryKey TableName keeps the
                // baseline and the edited copy identifiable as the same relation.
                dt.TableName = "tributo_agregado";
                CacheDataTable.Instance.Add("tributo_agregado", dt);
                return dt;
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }
        #endregion getTributoAgregado

      #region getTributoAgregado
      public DataTable getTributoAgregado(String busca)
      {
        try
        {
          clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());
          D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
          D._ixvivexAddParametro("@sq_tributo", SqlDbType.Int, sqTributo);
          D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
          DataTable dt = D._ixvivexGetDataTable("dbo.pc_Tributo_Tributo_agregado");
          dt.TableName = "tributo_agregado";
          CacheDataTable.Instance.Add("tributo_agregado", dt);
          return dt;
        }
        catch (Exception exception)
        {
          throw new Exception(exception.Message);
        }
      }
      #endregion getTributoAgregado

      #region getTributoItem
      /// <summary>
      /// Loads the item rows for this record and caches them as "tributo_item" for a later
      /// Atualizar.
      /// </summary>
      public DataTable getTributoItem()
        {
            try
            {
                clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());
                D._ixvivexAddParametro("@sq_tributo", SqlDbType.Int, sqTributo);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                DataTable dt = D._ixvivexGetDataTable("dbo.pc_Tributo_Tributo_item");
                dt.TableName = "tributo_item";
                CacheDataTable.Instance.Add("tributo_item", dt);
                return dt;
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }
        #endregion getTributoItem

      #region getTributoItem
      /// <summary>
      /// Filtered variant of getTributoItem that writes the same cache key, so it replaces the
      /// unfiltered baseline used by Atualizar.
      /// </summary>
      public DataTable getTributoItem(String busca)
        {
            try
            {
                clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                D._ixvivexAddParametro("@sq_tributo", SqlDbType.Int, sqTributo);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                DataTable dt = D._ixvivexGetDataTable("dbo.pc_Tributo_Tributo_item");
                dt.TableName = "tributo_item";
                CacheDataTable.Instance.Add("tributo_item", dt);
                return dt;
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }
        #endregion getTributoItem
      #region getTributoItemreceita
      /// <summary>
      /// Loads the item-receita rows for this record and caches them as "tributo_itemreceita".
      /// </summary>
      public DataTable getTributoItemreceita()
        {
            try
            {
                clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());
                D._ixvivexAddParametro("@sq_tributo", SqlDbType.Int, sqTributo);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                DataTable dt = D._ixvivexGetDataTable("dbo.pc_Tributo_Tributo_itemreceita");
                dt.TableName = "tributo_itemreceita";
                CacheDataTable.Instance.Add("tributo_itemreceita", dt);
                return dt;
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }
        #endregion getTributoItemreceita

      #region getTributoItemreceita
      /// <summary>
      /// Filtered variant that also writes "tributo_itemreceita", so the last of the item-receita
      /// loads wins as the baseline.
      /// </summary>
      public DataTable getTributoItemreceita(String busca)
        {
            try
            {
                clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                D._ixvivexAddParametro("@sq_tributo", SqlDbType.Int, sqTributo);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                DataTable dt = D._ixvivexGetDataTable("dbo.pc_Tributo_Tributo_itemreceita");
                dt.TableName = "tributo_itemreceita";
                CacheDataTable.Instance.Add("tributo_itemreceita", dt);
                return dt;
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }
        #endregion getTributoItemreceita

        #region Existe
        /// <summary>
        /// Runs the existence check with one parameter per hashtable entry. The result is the
        /// procedure's return value, read as a bit where "1" means true. There is no try/catch
        /// here, so database errors reach the caller unwrapped.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool existe = false;
            // An empty hashtable returns false without touching the database. A null hashtable
            // throws a NullReferenceException at this check.
            if (keys.Count > 0)
            {
                clsAcessoDados D = new clsAcessoDados();
                foreach (Object key in keys.Keys)
                {
                    // Each entry becomes a parameter named "@" plus the key, with the value's
                    // string form. For example, {"sq_tributo": 5} becomes @sq_tributo = "5". A
                    // null value throws at ToString, and the parameter order follows Hashtable
                    // enumeration, not insertion order.
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // The ReturnValue parameter captures the procedure's RETURN code rather than a
                // result set.
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pc_Tributo_Existe");
                // Any return value other than "1", including zero, yields false.
                existe = D.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }
            return existe;
        }
        #endregion Existe
        #region Consultar
        /// <summary>
        /// Searches main records by free text on a fresh clsAcessoDados, so the AcessoDados
        /// property plays no part.
        /// </summary>
        public static DataTable Consultar(String busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataTable("dbo.pc_Tributo");
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }
        #endregion Consultar

        #region Consultar
        /// <summary>
        /// Same search with extra filters: each hashtable entry becomes an "@"-prefixed string
        /// parameter, as in Existe. A null hashtable throws, and the catch rewraps the error.
        /// </summary>
        public static DataTable Consultar(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return D._ixvivexGetDataTable("dbo.pc_Tributo");
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }
        #endregion Consultar

      #region ConsultarReader
      /// <summary>
      /// Returns an open SqlDataReader instead of a DataTable. The reader stays tied to its
      /// connection until the caller closes or disposes it.
      /// </summary>
      public static SqlDataReader ConsultarReader(String busca)
      {
          try
          {
            clsAcessoDados D = new clsAcessoDados();
            D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
            return D._ixvivexGetDataReader("dbo.pc_Tributo");
          }
          catch (Exception exception)
          {
            throw new Exception(exception.Message);
          }
      }
      #endregion ConsultarReader

        #region ConsultarReader
        /// <summary>
        /// Reader form of the filtered Consultar, with the same "@" plus key parameter naming.
        /// </summary>
        public static SqlDataReader ConsultarReader(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return D._ixvivexGetDataReader("dbo.pc_Tributo");
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }
        #endregion ConsultarReader

        public static System.Data.DataTable ConsultarCompleto(string busca, System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return D._ixvivexGetDataTable("dbo.pd_Tributos_ObterTributo");
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }

      /// <summary>
      /// Same parameter building as ConsultarCompleto, against the procedure that lists records by
      /// contributor.
      /// </summary>
      public static System.Data.DataTable ConsultarPorContribuinte(string busca, System.Collections.Hashtable keys)
      {
        try
        {
          clsAcessoDados D = new clsAcessoDados();
          D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
          foreach (Object key in keys.Keys)
          {
            D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
          }
          return D._ixvivexGetDataTable("dbo.pd_Tributos_ObterTributoPorContribuinte");
        }
        catch (Exception exception)
        {
          throw new Exception(exception.Message);
        }
      }

        #region getTributoItemreceitaCompleto
        /// <summary>
        /// Loads the detailed item-receita rows for this record and year and caches them under the
        /// same "tributo_itemreceita" key as getTributoItemreceita, making this result the baseline
        /// for Atualizar.
        /// </summary>
        public DataTable getTributoItemreceitaCompleto()
        {
            try
            {
                clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());
                D._ixvivexAddParametro("@sq_tributo", SqlDbType.Int, sqTributo);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                // dtAno is the year string from the DtAno property, sent here with an Int
                // parameter type.
                D._ixvivexAddParametro("@dt_ano", SqlDbType.Int, dtAno);
                DataTable dt = D._ixvivexGetDataTable("dbo.pd_Tributos_ObterTributoItemreceita");
                dt.TableName = "tributo_itemreceita";
                CacheDataTable.Instance.Add("tributo_itemreceita", dt);
                return dt;
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }
        #endregion getTributoItemreceita

        /// <summary>
        /// Takes no parameters and returns the item/formula listing from a fresh clsAcessoDados.
        /// </summary>
        public static System.Data.DataTable ConsultarItemFormula()
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                return D._ixvivexGetDataTable("dbo.pd_Tributos_ObterItemFormula");
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }

        #region getTributoAgregadoCompleto
        /// <summary>
        /// Detailed aggregate load that caches under "tributo_agregado", replacing whatever
        /// getTributoAgregado stored there.
        /// </summary>
        public DataTable getTributoAgregadoCompleto()
        {
            try
            {
                clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());
                D._ixvivexAddParametro("@sq_tributo", SqlDbType.Int, sqTributo);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                DataTable dt = D._ixvivexGetDataTable("dbo.pd_Tributos_ObterTributoAgregado");
                dt.TableName = "tributo_agregado";
                CacheDataTable.Instance.Add("tributo_agregado", dt);
                return dt;
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }
        #endregion getTributoAgregado

        public static System.Data.DataTable ObterItemReceitaTributoCompleto(string busca, System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                DataTable dt = D._ixvivexGetDataTable("dbo.pd_Tributos_ObterTributoItemReceitaCompleto");
                return dt;
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }
        /// <summary>
        /// Inserts one item-receita link using this instance's keys and DtAno plus the four revenue
        /// codes from the first row of TributoItemreceita. That table must be set and hold at least
        /// one row, or the exception is rewrapped with its message only.
        /// </summary>
        public void InserirItemReceita()
        {
            try
            {
                clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados()); 
                // Clearing matters when AcessoDados is shared, since an earlier call may have left
                // parameters on it.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_tributo", SqlDbType.Int, sqTributo);
                // Only Rows[0] is read; any further rows in the table are ignored by this method.
                D._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, tributoitemreceita.Rows[0]["cd_itemreceita"]);
                D._ixvivexAddParametro("@cd_itemreceitadividaativa", SqlDbType.VarChar, tributoitemreceita.Rows[0]["cd_itemreceitadividaativa"]);
                D._ixvivexAddParametro("@cd_itemreceitamultajuros", SqlDbType.VarChar, tributoitemreceita.Rows[0]["cd_itemreceitamultajuros"]);
                D._ixvivexAddParametro("@cd_itemreceitadividaativamultajuros", SqlDbType.VarChar, tributoitemreceita.Rows[0]["cd_itemreceitadividaativamultajuros"]);
                D._ixvivexExecProcedure("dbo.pd_Tributos_InserirItemReceita");
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }
        /// <summary>
        /// Same parameters as InserirItemReceita, taken from the same first row, but sent to the
        /// update procedure. It runs outside any transaction opened here and does not log an event.
        /// </summary>
        public void AtualizarItemReceita()
        {
            try
            {
                clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_tributo", SqlDbType.Int, sqTributo);
                D._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, tributoitemreceita.Rows[0]["cd_itemreceita"]);
                D._ixvivexAddParametro("@cd_itemreceitadividaativa", SqlDbType.VarChar, tributoitemreceita.Rows[0]["cd_itemreceitadividaativa"]);
                D._ixvivexAddParametro("@cd_itemreceitamultajuros", SqlDbType.VarChar, tributoitemreceita.Rows[0]["cd_itemreceitamultajuros"]);
                D._ixvivexAddParametro("@cd_itemreceitadividaativamultajuros", SqlDbType.VarChar, tributoitemreceita.Rows[0]["cd_itemreceitadividaativamultajuros"]);
                D._ixvivexExecProcedure("dbo.pd_Tributos_AtualizarItemReceita");
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }
  }
  }
