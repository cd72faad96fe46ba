/*
 * Maps one credit-receivable record to SQL Server stored procedures, keyed by year, sequence
 * number and CNPJ, and carries its installment items as a DataTable. Inserir and Atualizar work
 * inside one clsAcessoDados between IniciarTransacao and FinalizarTransacao. The header procedure
 * runs first, then one procedure call per item, and a log event is written only after
 * FinalizarTransacao returns. Atualizar decides which items to delete, update or insert by diffing
 * the current item table against the table stored in CacheDataTable under "item_credito_areceber".
 * That baseline is whatever table the most recent cache-filling loader stored. The static methods
 * query by a search string and a Hashtable of key filters.
 */
using _ixvivex.Dados;
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Data;
using _ixvivex.Dominus;
using _ixvivex.Tauro;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// An instance is tied to a connection only when AcessoDados is set. Most instance methods fall
    /// back to a new clsAcessoDados when acessoDados is null. BaixaCreditoAReceberParcela,
    /// getVlRecebido and every static method always create their own.
    /// </summary>
    public class CreditoAreceber
    {
        /// <summary>
        /// Raised by Inserir after IniciarTransacao and before the header parameters are added.
        /// Handlers receive the same clsAcessoDados, so work they do through it happens before
        /// FinalizarTransacao. The parameter list is cleared right after they return.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, CreditoAreceber c);
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Raised by Inserir after the header and every item are written and SqCreditoareceber
        /// holds the generated key, but before FinalizarTransacao. An exception from a handler
        /// skips FinalizarTransacao and the log. Atualizar raises neither event.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, CreditoAreceber c);
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        /// <summary>
        /// Database column names of the three [PrimaryKey] properties, in DtAno, SqCreditoareceber,
        /// NuCnpj order.
        /// </summary>
        private string[] keysName = { "dt_ano", "sq_creditoAreceber", "nu_cnpj" };
        /// <summary>
        /// Optional shared data-access object. Inserir and Atualizar call FecharConexao on it in
        /// their finally blocks, so a caller that sets it gets its connection closed after either
        /// call.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }



        private string dtAno = null;
        [PrimaryKey]
        public string DtAno
        {
            get { return this.dtAno; }
            // Null or empty input is stored as null, and any other input is trimmed. A
            // whitespace-only value such as "  " is not empty, so it trims to "" rather than null.
            // Every string property below follows the same rule.
            set { this.dtAno = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        private int sqCreditoareceber;
        [PrimaryKey]
        public int SqCreditoareceber
        {
            get { return this.sqCreditoareceber; }
            // Not used as input on insert. Inserir sends this key as an output parameter and
            // overwrites the field with the value the procedure returns.
            set { this.sqCreditoareceber = value; }
        }

        private string nuCnpj = null;
        [PrimaryKey]
        public string NuCnpj
        {
            get { return this.nuCnpj; }
            set { this.nuCnpj = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        private string nuContrato = null;
        public string NuContrato
        {
            get { return this.nuContrato; }
            set { this.nuContrato = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        private DateTime? dtContrato;
        public DateTime? DtContrato
        {
            get { return this.dtContrato; }
            set { this.dtContrato = value; }
        }

        private double? vlContrato;
        public double? VlContrato
        {
            get { return this.vlContrato; }
            set { this.vlContrato = value; }
        }

        private string nuCnpjcpffornecredor = null;
        public string NuCnpjcpffornecredor
        {
            get { return this.nuCnpjcpffornecredor; }
            set { this.nuCnpjcpffornecredor = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        private int? cdCentrocusto;
        public int? CdCentrocusto
        {
            get { return this.cdCentrocusto; }
            set { this.cdCentrocusto = value; }
        }

        private string dsHistorico = null;
        public string DsHistorico
        {
            get { return this.dsHistorico; }
            set { this.dsHistorico = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        private string cdContacontabil = null;
        public string CdContacontabil
        {
            get { return this.cdContacontabil; }
            set { this.cdContacontabil = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        private string dtAnocontaatual = null;
        public string DtAnocontaatual
        {
            get { return this.dtAnocontaatual; }
            set { this.dtAnocontaatual = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        private string cdContaatual = null;
        public string CdContaatual
        {
            get { return this.cdContaatual; }
            set { this.cdContaatual = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        private DateTime? dtLancamento;
        public DateTime? DtLancamento
        {
            get { return this.dtLancamento; }
            set { this.dtLancamento = value; }
        }

        private string dtAnomes = null;
        public string DtAnomes
        {
            get { return this.dtAnomes; }
            set { this.dtAnomes = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        /// <summary>
        /// Null makes Inserir and Atualizar skip item handling entirely. When set, each row must
        /// hold the nine data columns the loops read, and Atualizar's changed and removed rows also
        /// need nu_cnpj, dt_ano, sq_creditoareceber and sq_itemcreditoareceber. A missing column
        /// makes the DataRow indexer throw ArgumentException.
        /// </summary>
        private DataTable itemcreditoareceber = null;

        /// <summary>
        /// The attribute names the child table and its four-column key. Atualizar passes
        /// CreditoAreceber as the type argument of DifferenceTable.Compare together with this
        /// table.
        /// </summary>
        [PrimaryKey(TableName = "item_credito_areceber", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_creditoAreceber", "sq_itemCreditoAreceber" })]
        public DataTable ItemCreditoAreceber
        {
            get { return itemcreditoareceber; }
            set { itemcreditoareceber = value; }
        }

        private int sqItemCreditoareceber;
        public int SqItemCreditoareceber
        {
            get { return this.sqItemCreditoareceber; }
            set { this.sqItemCreditoareceber = value; }
        }


        private int fl_administracaoDireta;
        public int Fl_administracaoDireta
        {
            get { return this.fl_administracaoDireta; }
            set { this.fl_administracaoDireta = value; }
        }

        public double VlRecebido
        {
            // Not cached. Every read runs a stored procedure on a new clsAcessoDados, so reading
            // it inside a loop costs one database round trip per read.
            get { return getVlRecebido(); }
        }

        private void GravarLogEvento(Evento evento)
        {
            // Log is built from this instance, so it sees the field values as they are at the time
            // of the call. After Inserir these include the newly assigned key.
            Log log = new Log(this);
            log.Gravar(evento);            
        }
        
        public void Inserir()
        {
            // With no shared AcessoDados, a new object is created for the ConsultaPrefeitura
            // connection.
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.ConsultaPrefeitura);
            try
            {
                // The transaction starts before AntesDeInserir runs, so handler work and the
                // inserts below fall between the same IniciarTransacao and FinalizarTransacao.
                D.IniciarTransacao();
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(D, this);
                }
                // Clears whatever is already in the list, including parameters an AntesDeInserir
                // handler may have added, so the header call sends only the parameters below.
                D.Parametros.Clear();
                // The generated key comes back through this output parameter. Size 4 is the byte
                // width of an SQL int.
                D._ixvivexAddParametro("@sq_creditoareceber", SqlDbType.Int, ParameterDirection.Output);
                D.Parametros["@sq_creditoareceber"].Size = 4;
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@nu_contrato", SqlDbType.VarChar, this.nuContrato);
                D._ixvivexAddParametro("@dt_contrato", SqlDbType.DateTime, this.dtContrato);
                D._ixvivexAddParametro("@vl_contrato", SqlDbType.Float, this.vlContrato);
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, this.nuCnpjcpffornecredor);
                D._ixvivexAddParametro("@cd_centrocusto", SqlDbType.Int, this.cdCentrocusto);
                D._ixvivexAddParametro("@ds_historico", SqlDbType.VarChar, this.dsHistorico);
                D._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, this.cdContacontabil);
                D._ixvivexAddParametro("@dt_anocontaatual", SqlDbType.VarChar, this.dtAnocontaatual);
                D._ixvivexAddParametro("@cd_contaatual", SqlDbType.VarChar, this.cdContaatual);
                D._ixvivexAddParametro("@dt_lancamento", SqlDbType.DateTime, this.dtLancamento);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                D._ixvivexExecProcedure("dbo.pi_Credito_areceber");
                // Reads the key the procedure assigned: an output of 57 makes SqCreditoareceber
                // 57. Every item below is linked to the header with this value, so this line must
                // run before the loop.
                this.sqCreditoareceber = Convert.ToInt32(D.Parametros["@sq_creditoareceber"].Value.ToString());
                #region Insert Item Credito Areceber
                if (itemcreditoareceber != null)
                {
                    for (int i = 0; i < itemcreditoareceber.Rows.Count; i++)
                    {
                        // Cleared on each pass so the previous row's parameters do not accumulate.
                        // With three rows the item procedure runs three times, each time with
                        // exactly twelve parameters.
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        // Uses the key returned above, not any sq_creditoareceber value held in
                        // the row.
                        D._ixvivexAddParametro("@sq_creditoareceber", SqlDbType.Int, this.sqCreditoareceber);
                        D._ixvivexAddParametro("@nu_parcela", SqlDbType.Int, itemcreditoareceber.Rows[i]["nu_parcela"]);
                        D._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, itemcreditoareceber.Rows[i]["nu_documento"]);
                        D._ixvivexAddParametro("@vl_documento", SqlDbType.Float, itemcreditoareceber.Rows[i]["vl_documento"]);
                        D._ixvivexAddParametro("@dt_vencimento", SqlDbType.DateTime, itemcreditoareceber.Rows[i]["dt_vencimento"]);
                        D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, itemcreditoareceber.Rows[i]["cd_banco"]);
                        D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, itemcreditoareceber.Rows[i]["cd_agencia"]);
                        D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, itemcreditoareceber.Rows[i]["nu_contacorrente"]);
                        D._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, itemcreditoareceber.Rows[i]["cd_itemreceita"]);
                        D._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, itemcreditoareceber.Rows[i]["cd_contacontabil"]);
                        D._ixvivexExecProcedure("dbo.pi_credito_areceber_item_credito_areceber");
                    }
                }
                #endregion
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(D, this);
                }
                // The log is written only after FinalizarTransacao. If logging throws, the
                // exception still reaches the caller even though the data steps have finished.
                D.FinalizarTransacao();
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception carrying only the message. The original
                // exception type and stack trace are not attached, and every catch block in this
                // class behaves the same way.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and failure alike. It closes a shared AcessoDados as well as a
                // locally created one.
                D.FecharConexao();
            }
        }
        
        public void Atualizar()
        {
            // Same connection choice as Inserir. No AntesDeInserir or DepoisDeInserir events are
            // raised on update.
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.ConsultaPrefeitura);
            try
            {
                D.IniciarTransacao();
                // Sends every header field. The three key fields identify the row to update; no
                // output parameter is used, so the key is never changed here.
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_creditoareceber", SqlDbType.Int, this.sqCreditoareceber);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@nu_contrato", SqlDbType.VarChar, this.nuContrato);
                D._ixvivexAddParametro("@dt_contrato", SqlDbType.DateTime, this.dtContrato);
                D._ixvivexAddParametro("@vl_contrato", SqlDbType.Float, this.vlContrato);
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, this.nuCnpjcpffornecredor);
                D._ixvivexAddParametro("@cd_centrocusto", SqlDbType.Int, this.cdCentrocusto);
                D._ixvivexAddParametro("@ds_historico", SqlDbType.VarChar, this.dsHistorico);
                D._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, this.cdContacontabil);
                D._ixvivexAddParametro("@dt_anocontaatual", SqlDbType.VarChar, this.dtAnocontaatual);
                D._ixvivexAddParametro("@cd_contaatual", SqlDbType.VarChar, this.cdContaatual);
                D._ixvivexAddParametro("@dt_lancamento", SqlDbType.DateTime, this.dtLancamento);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                D._ixvivexExecProcedure("dbo.pa_Credito_areceber");
                #region Update Item Credito Areceber
                // Items are synchronised only when a table is set. A null table leaves the stored
                // items as they are.
                if (itemcreditoareceber != null)
                {
                    // The baseline is whatever CacheDataTable holds under "item_credito_areceber".
                    // That is the table most recently returned by either getItemCreditoAreceber
                    // overload, the instance getCreditoAreceberParcelasCompleto or the static
                    // overload. Loading another record's items in between replaces this baseline.
                    DifferenceTable table = DifferenceTable.Compare<CreditoAreceber>(CacheDataTable.Instance.getCacheTable("item_credito_areceber"), itemcreditoareceber);
                    //Apagando os itens removidos
                    for (int i = 0; i < table.RemovedRows.Rows.Count; i++)
                    {
                        // Deletions run first, then updates, then inserts. Removed rows are
                        // identified by the key columns stored in the row itself.
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, table.RemovedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, table.RemovedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_creditoareceber", SqlDbType.Int, table.RemovedRows.Rows[i]["sq_creditoareceber"]);
                        D._ixvivexAddParametro("@sq_itemcreditoareceber", SqlDbType.Int, table.RemovedRows.Rows[i]["sq_itemcreditoareceber"]);
                        D._ixvivexExecProcedure("dbo.pe_credito_areceber_item_credito_areceber");
                    }
                    //Atualizando os itens alterados
                    for (int i = 0; i < table.ChangedRows.Rows.Count; i++)
                    {
                        // Each changed row is updated by its own four key columns plus all nine
                        // data columns, so its key cells must still hold the stored values.
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, table.ChangedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, table.ChangedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_creditoareceber", SqlDbType.Int, table.ChangedRows.Rows[i]["sq_creditoareceber"]);
                        D._ixvivexAddParametro("@sq_itemcreditoareceber", SqlDbType.Int, table.ChangedRows.Rows[i]["sq_itemcreditoareceber"]);
                        D._ixvivexAddParametro("@nu_parcela", SqlDbType.Int, table.ChangedRows.Rows[i]["nu_parcela"]);
                        D._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, table.ChangedRows.Rows[i]["nu_documento"]);
                        D._ixvivexAddParametro("@vl_documento", SqlDbType.Float, table.ChangedRows.Rows[i]["vl_documento"]);
                        D._ixvivexAddParametro("@dt_vencimento", SqlDbType.DateTime, table.ChangedRows.Rows[i]["dt_vencimento"]);
                        D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, table.ChangedRows.Rows[i]["cd_banco"]);
                        D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, table.ChangedRows.Rows[i]["cd_agencia"]);
                        D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, table.ChangedRows.Rows[i]["nu_contacorrente"]);
                        D._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, table.ChangedRows.Rows[i]["cd_itemreceita"]);
                        D._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, table.ChangedRows.Rows[i]["cd_contacontabil"]);
                        D._ixvivexExecProcedure("dbo.pa_credito_areceber_item_credito_areceber");
                    }
                    //Inserindo os itens adicionados
                    for (int i = 0; i < table.InsertedRows.Rows.Count; i++)
                    {
                        // Inserted rows take the header key from this instance rather than from
                        // the row, and no item sequence number is sent. A new row added while
                        // SqCreditoareceber is 57 is attached to record 57 even if its own key
                        // cells are empty.
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@sq_creditoareceber", SqlDbType.Int, this.sqCreditoareceber);
                        D._ixvivexAddParametro("@nu_parcela", SqlDbType.Int, table.InsertedRows.Rows[i]["nu_parcela"]);
                        D._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, table.InsertedRows.Rows[i]["nu_documento"]);
                        D._ixvivexAddParametro("@vl_documento", SqlDbType.Float, table.InsertedRows.Rows[i]["vl_documento"]);
                        D._ixvivexAddParametro("@dt_vencimento", SqlDbType.DateTime, table.InsertedRows.Rows[i]["dt_vencimento"]);
                        D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, table.InsertedRows.Rows[i]["cd_banco"]);
                        D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, table.InsertedRows.Rows[i]["cd_agencia"]);
                        D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, table.InsertedRows.Rows[i]["nu_contacorrente"]);
                        D._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, table.InsertedRows.Rows[i]["cd_itemreceita"]);
                        D._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, table.InsertedRows.Rows[i]["cd_contacontabil"]);
                        D._ixvivexExecProcedure("dbo.pi_credito_areceber_item_credito_areceber");
                    }
                }
                #endregion
                // Reached only if the header and every item call succeeded. An exception anywhere
                // above skips it and the log.
                D.FinalizarTransacao();
                GravarLogEvento(Evento.Editar);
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
       
        public void Excluir()
        {
            try
            {
                // No transaction is started and only the header procedure is called, using the
                // three key fields. Item rows are not touched by this method.
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_creditoareceber", SqlDbType.Int, this.sqCreditoareceber);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexExecProcedure("dbo.pe_Credito_areceber");
                GravarLogEvento(Evento.Remover);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        public DataTable getItemCreditoAreceber()
        {
            try
            {
                // Loads the items of the record identified by the three key fields. The result is
                // stored as the baseline that Atualizar later diffs against.
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_creditoareceber", SqlDbType.Int, this.sqCreditoareceber);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                DataTable table = D._ixvivexGetDataTable("dbo.pc_Credito_areceber_Item_credito_areceber");
                // The name is set to match the cache key and the TableName given in the PrimaryKey
                // attribute.
                table.TableName = "item_credito_areceber";
                CacheDataTable.Instance.Add("item_credito_areceber", table);
                return (table);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        public DataTable getItemCreditoAreceber(string busca)
        {
            try
            {
                // Same procedure and caching as the parameterless overload, plus an @busca filter.
                // Both overloads replace the same cache entry.
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_creditoareceber", SqlDbType.Int, this.sqCreditoareceber);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                DataTable table = D._ixvivexGetDataTable("dbo.pc_Credito_areceber_Item_credito_areceber");
                table.TableName = "item_credito_areceber";
                CacheDataTable.Instance.Add("item_credito_areceber", table);
                return (table);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        public static bool Existe(Hashtable keys)
        {
            // An empty Hashtable returns false without touching the database.
            bool ret = false;
            if (keys.Count > 0)
            {
                clsAcessoDados D = new clsAcessoDados();
                foreach (Object key in keys.Keys)
                {
                    // Each entry becomes a parameter named "@" plus its key, so {dt_ano: …} sends
                    // @dt_ano. The value is converted with ToString, so a null value throws before
                    // the procedure runs.
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pc_Credito_areceber_Existe");
                // Only a return value whose text is "1" counts as existing; any other value yields
                // false.
                ret = (D.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false;
            }
            return ret;
        }
        
        public static DataTable Consultar(string busca)
        {
            try
            {
                // Searches headers by the free-text @busca only. The overload below adds key
                // filters.
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataTable("dbo.pc_Credito_areceber");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Each key becomes a procedure parameter. A key that is not a parameter of the
                // stored procedure makes SQL Server reject the call.
                foreach (Object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return D._ixvivexGetDataTable("dbo.pc_Credito_areceber");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                // Returns an open SqlDataReader. The caller owns it and should close it when done.
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataReader("dbo.pc_Credito_areceber");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                // Same parameters as Consultar(busca, keys), but returns a reader the caller must
                // close.
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return D._ixvivexGetDataReader("dbo.pc_Credito_areceber");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                // Same parameters as Consultar(busca, keys), sent to a different procedure.
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return D._ixvivexGetDataTable("dbo.pd_ConsCreditoAreceber");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static DataTable ConsultarParcela(string busca, Hashtable keys)
        {
            try
            {
                // Only the key entries become parameters; no @busca parameter is added.
                clsAcessoDados D = new clsAcessoDados();
                foreach (Object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return D._ixvivexGetDataTable("dbo.pd_ConsCreditoAreceberParcela");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable getCreditoAreceberParcelasCompleto()
        {
            try
            {
                // Loads this record's items together with the administration flag. Like
                // getItemCreditoAreceber, it replaces the cache entry Atualizar diffs against.
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_Creditoareceber", SqlDbType.Int, sqCreditoareceber);
                D._ixvivexAddParametro("@fl_administracaoDireta", SqlDbType.Int, fl_administracaoDireta);
                DataTable table = D._ixvivexGetDataTable("dbo.pd_ConsItemCreditoAreceber");
                table.TableName = "item_credito_areceber";
                CacheDataTable.Instance.Add("item_credito_areceber", table);
                return (table);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable getBaixasCreditoAreceberCompleto()
        {
            try
            {
                // Returns the receipts for this record. Unlike the loaders above, its result is
                // not cached, so calling it does not change Atualizar's baseline.
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_Creditoareceber", SqlDbType.Int, sqCreditoareceber);
                D._ixvivexAddParametro("@fl_administracaoDireta", SqlDbType.Int, fl_administracaoDireta);
                DataTable table = D._ixvivexGetDataTable("dbo.pd_Contabilidade_ObterBaixaCreditoAreceber");
                return (table);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static DataTable getCreditoAreceberParcelasCompleto(Hashtable keys)
        {
            try
            {
                // Filters by whatever keys are given, without any instance. It still replaces the
                // shared cache entry, so a later Atualizar on any instance diffs against this
                // table.
                clsAcessoDados D = new clsAcessoDados();
                foreach (Object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                DataTable table = D._ixvivexGetDataTable("dbo.pd_consParcelaCreditoAvencer");
                table.TableName = "item_credito_areceber";
                CacheDataTable.Instance.Add("item_credito_areceber", table);
                return (table);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public void BaixaCreditoAReceberParcela(System.Data.DataRow row)
        {
            try
            {
                // Records a receipt for one installment from the given row, which must hold the
                // eleven columns read below. It always uses a new clsAcessoDados, ignores
                // AcessoDados and starts no transaction. The log is built from this instance's
                // fields, not from the row.
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, row["nu_cnpj"]);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, row["dt_ano"]);
                D._ixvivexAddParametro("@sq_creditoareceber", SqlDbType.VarChar, row["sq_creditoareceber"]);
                D._ixvivexAddParametro("@sq_itemcreditoareceber", SqlDbType.VarChar, row["sq_itemcreditoareceber"]);
                D._ixvivexAddParametro("@dt_recebimento", SqlDbType.DateTime, row["dt_recebimento"]);
                // Fine, interest and discount are sent as SQL money. The remaining values keep the
                // types shown, including the two sequence numbers sent as VarChar.
                D._ixvivexAddParametro("@vl_multa", SqlDbType.Money, row["vl_multa"]);
                D._ixvivexAddParametro("@vl_juros", SqlDbType.Money, row["vl_juros"]);
                D._ixvivexAddParametro("@vl_desconto", SqlDbType.Money, row["vl_desconto"]);
                D._ixvivexAddParametro("@tp_docpagamento", SqlDbType.VarChar, row["tp_docpagamento"]);
                D._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, row["nu_documento"]);
                D._ixvivexAddParametro("@ds_historico", SqlDbType.VarChar, row["ds_historico"]);
                D._ixvivexExecProcedure("dbo.pd_BaixarItemCreditoAReceber");
                GravarLogEvento(Evento.Editar);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        private double getVlRecebido()
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_creditoAreceber", SqlDbType.VarChar, sqCreditoareceber);
                // DBNull.Value.ToString() is "", which becomes "0", so a record with no receipts
                // yields 0.0.
                String s = D._ixvivexGetUnicoRegistro("dbo.pd_ObterValorRecebidoCreditoAReceber").ToString();                 
                return Convert.ToDouble(String.IsNullOrEmpty(s) ? "0" : s);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

    }
}
