/*
 * Persists and queries one annulment record and its item rows through stored procedures, using the
 * clsAcessoDados helper for parameters, transactions and connections. The header is keyed by
 * nu_cnpj, dt_ano and sq_anulacaoliq, and the item rows live in a DataTable that is written after
 * the header inside the same transaction. Inserir and InserirCompleto take the new sequence from
 * an output parameter and stamp it on every item row. Atualizar writes only the differences
 * against a table cached by getItemAnulacaoLiquidacao, so that getter must run before the rows are
 * edited. AtualizarCompleto deletes and rewrites all items, and the static methods build their
 * filter parameters from Hashtable entries.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Data;
using _ixvivex.Dados;
using _ixvivex.Web;
using _ixvivex.Tauro;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Holds the header fields as properties and writes them together with the item table. When
    /// AcessoDados is set, every write method except ObterResumoAnulacaoLiq and the static queries
    /// reuses that object, so a caller can run several records through one connection and
    /// transaction.
    /// </summary>
    public class AnulacaoLiquidacao
    {

        #region Variáveis
        /// <summary>
        /// Names the three header key columns, in the same order as the three properties marked
        /// PrimaryKey below.
        /// </summary>
        private string[] keysName = { "nu_cnpj", "dt_ano","sq_anulacaoLiq" };

        /// <summary>
        /// Null means each write creates its own clsAcessoDados. A supplied object is still closed
        /// in the finally blocks of the transactional methods.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        /// <summary>
        /// Zero until set by the caller or filled from the output parameter after an insert; the
        /// item procedures and Excluir rely on it.
        /// </summary>
        private int sqAnulacaoliq;
        private string nuCnpj = null;
        private string dtAno = null;
        private string nuProcesso = null;
        private Nullable<int> sqLiquidacao;
        private Nullable<DateTime> dtAnulacao;
        private Nullable<double> vlAnulacao;
        private string dsMotivo = null;
        private string dtAnomes = null;
        /// <summary>
        /// Item rows keyed by the columns listed on ItemAnulacaoLiquidacao; null means the write
        /// methods leave items untouched.
        /// </summary>
        private DataTable itemanulacaoliquidacao;
        #endregion

        #region Parâmetros
        /// <summary>
        /// Handlers receive the live data-access object, so database work they do runs inside the
        /// method's open transaction. AlterarProcesso also raises this event.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, AnulacaoLiquidacao a);
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Raised after the header and all items are written but before the transaction is
        /// finalized, so a handler's writes join the same unit of work.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, AnulacaoLiquidacao a);
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        [PrimaryKey()]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Null or empty input is stored as null, anything else is trimmed. For example, " 123
            // " becomes "123", and "   " becomes "" rather than null, because the emptiness check
            // runs before the trim.
            set { nuCnpj = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        [PrimaryKey()]
        public string DtAno
        {
            get { return dtAno; }
            // Same normalization as NuCnpj. The value goes to the procedures as VarChar, not as a
            // number.
            set { dtAno = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        [PrimaryKey()]
        public int SqAnulacaoliq
        {
            get { return sqAnulacaoliq; }
            // Identity of the record within nu_cnpj and dt_ano. Inserir overwrites whatever was
            // set here.
            set { sqAnulacaoliq = value; }
        }

        public string NuProcesso
        {
            get { return nuProcesso; }
            // InserirCompleto replaces this with a generated document number. AlterarProcesso
            // sends it as the previous number but does not change it.
            set { nuProcesso = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        public Nullable<int> SqLiquidacao
        {
            get { return sqLiquidacao; }
            set { sqLiquidacao = value; }
        }

        public Nullable<DateTime> DtAnulacao
        {
            get { return dtAnulacao; }
            // Also used by InserirCompleto as the movement date when it generates the document
            // number.
            set { dtAnulacao = value; }
        }

        public Nullable<double> VlAnulacao
        {
            get { return vlAnulacao; }
            // Header total. Each item row carries its own vl_anulacao, and nothing here checks
            // that the item values add up to this total.
            set { vlAnulacao = value; }
        }

        public string DsMotivo
        {
            get { return dsMotivo; }
            set { dsMotivo = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        public string DtAnomes
        {
            get { return dtAnomes; }
            set { dtAnomes = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        /// <summary>
        /// CollectionKey lists the columns that identify an item row. Of the item columns the
        /// procedures send, vl_anulacao is the only one outside this key. The table is expected to
        /// have cd_eventopcasp, cd_contadebitada, cd_contacreditada, cd_subeventopcasp and
        /// vl_anulacao columns, which are read by name in the write loops.
        /// </summary>
        [PrimaryKey(TableName = "item_anulacao_liquidacao", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_anulacaoLiq", "cd_eventoPcasp", "cd_contaDebitada", "cd_contaCreditada", "cd_subEventoPcasp" })]
        public DataTable ItemAnulacaoLiquidacao
        {
            get { return itemanulacaoliquidacao; }
            set { itemanulacaoliquidacao = value; }
        }
        #endregion
        #region Log

        /// <summary>
        /// Passes the whole instance to the log, so the state at call time is what gets recorded.
        /// Callers invoke this only after FinalizarTransacao, so a logging failure surfaces as an
        /// exception even though the data is already written.
        /// </summary>
        private void GravarLogEvento(_ixvivex.Dominus.Evento evento)
        {
            _ixvivex.Dominus.Log Log = new _ixvivex.Dominus.Log(this);
            Log.Gravar(evento);
        }
        #endregion

        #region Inserir
            /// <summary>
        /// Insere o objeto atual no Banco de Dados
        /// </summary>
        /// <exception cref="Exception"></exception>
        public void Inserir()
        {
            // cria o objeto de acesso a dados caso o mesmo não exista. Se ja existir, usa esse mesmo.
            clsAcessoDados acesso = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.TransacionalConnection));

            // Any failure is rethrown as a plain Exception that carries only the message, so the
            // original type and stack trace do not reach the caller.
            try
            {
                // The transaction starts before AntesDeInserir, so handler work and all procedure
                // calls below share it.
                acesso.IniciarTransacao();

                if (AntesDeInserir != null) AntesDeInserir(acesso, this);

                // Clearing here discards any parameters a handler added, so the insert procedure
                // sees only its own list.
                acesso.Parametros.Clear();
                // The database fills this output parameter with the new sequence; Size 4 matches
                // the byte width of an Int.
                acesso._ixvivexAddParametro("@sq_anulacaoliq", SqlDbType.Int, ParameterDirection.Output);
                acesso.Parametros["@sq_anulacaoliq"].Size = 4;
                acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                acesso._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, this.nuProcesso);
                acesso._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, this.sqLiquidacao);
                acesso._ixvivexAddParametro("@dt_anulacao", SqlDbType.DateTime, this.dtAnulacao);
                acesso._ixvivexAddParametro("@vl_anulacao", SqlDbType.Float, this.vlAnulacao);
                acesso._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, this.dsMotivo);
                acesso._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                acesso._ixvivexExecProcedure("dbo.pi_Anulacao_liquidacao");
                // If the procedure leaves the output as DBNull, ToString gives "" and
                // Convert.ToInt32 throws a FormatException. In that case no item is written, and
                // the exception leaves through the catch below.
                sqAnulacaoliq = Convert.ToInt32(acesso.Parametros["@sq_anulacaoliq"].Value.ToString());
                        // A null table skips the items, while an empty table simply runs the loop
                        // zero times.
                        if (this.itemanulacaoliquidacao != null)
                {
                    // Runs one procedure call per row. Parameters are cleared for each row so that
                    // the previous row's values do not accumulate.
                    for (int i = 0; i < this.itemanulacaoliquidacao.Rows.Count; i++)
                    {
                        acesso.Parametros.Clear();
                        // Key columns come from the header, including the sequence just returned,
                        // not from the row. Any nu_cnpj, dt_ano or sq_anulacaoliq already in the
                        // row is ignored.
                        acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        acesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        acesso._ixvivexAddParametro("@sq_anulacaoliq", SqlDbType.Int, this.sqAnulacaoliq);
                        acesso._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, this.itemanulacaoliquidacao.Rows[i]["cd_eventopcasp"]);
                        acesso._ixvivexAddParametro("@cd_contadebitada", SqlDbType.VarChar, this.itemanulacaoliquidacao.Rows[i]["cd_contadebitada"]);
                        acesso._ixvivexAddParametro("@cd_contacreditada", SqlDbType.VarChar, this.itemanulacaoliquidacao.Rows[i]["cd_contacreditada"]);
                        acesso._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, this.itemanulacaoliquidacao.Rows[i]["cd_subeventopcasp"]);
                        acesso._ixvivexAddParametro("@vl_anulacao", SqlDbType.Float, this.itemanulacaoliquidacao.Rows[i]["vl_anulacao"]);
                        acesso._ixvivexExecProcedure("dbo.pi_anulacao_liquidacao_item_anulacao_liquidacao");
                    }
                }
                // Fired only when every item succeeded. An exception earlier skips it.
                if (DepoisDeInserir != null) DepoisDeInserir(acesso, this);

                acesso.FinalizarTransacao();

                this.GravarLogEvento(_ixvivex.Dominus.Evento.Inserção);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and on failure, and closes the connection even when the caller
                // supplied AcessoDados.
                acesso.FecharConexao();
            }
        }
        #endregion

        #region Atualizar
            /// <summary>
        /// Atualiza os dados do objeto atual no Banco de Dados
        /// </summary>
        /// <exception cref="Exception"></exception>
        public void Atualizar()
        {
            // cria o objeto de acesso a dados caso o mesmo não exista. Se ja existir, usa esse mesmo.
            clsAcessoDados acesso = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.TransacionalConnection));

            // Same wrapping as Inserir: exceptions are rethrown as a new Exception holding only
            // the message.
            try
            {
                acesso.IniciarTransacao();
                // The header update sends all nine fields. The three key fields select the row,
                // and the other six overwrite it.
                acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                acesso._ixvivexAddParametro("@sq_anulacaoliq", SqlDbType.Int, this.sqAnulacaoliq);
                acesso._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, this.nuProcesso);
                acesso._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, this.sqLiquidacao);
                acesso._ixvivexAddParametro("@dt_anulacao", SqlDbType.DateTime, this.dtAnulacao);
                acesso._ixvivexAddParametro("@vl_anulacao", SqlDbType.Float, this.vlAnulacao);
                acesso._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, this.dsMotivo);
                acesso._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                acesso._ixvivexExecProcedure("dbo.pa_Anulacao_liquidacao");
                // With a null table the item rows in the database stay exactly as they are; only
                // the header is updated.
                if (this.itemanulacaoliquidacao != null)
                {
                    // pega o DataTable que esta no cache! Fique ligado que o NODE pode ser que não esta lá ainda, e vai vir um DataTable nulo!
                    DifferenceTable tb = DifferenceTable.Compare<AnulacaoLiquidacao>(_ixvivex.Tauro.CacheDataTable.Instance.getCacheTable("item_anulacao_liquidacao"), this.itemanulacaoliquidacao);
                    // Deletions are keyed by the columns stored in each removed row itself,
                    // because such rows exist only in the cached baseline. Deletes run before
                    // updates and inserts, so a key that was removed and then added again is free
                    // when the insert runs.
                    for (int i = 0; i < tb.RemovedRows.Rows.Count; i++)
                    {
                        acesso.Parametros.Clear();
                        acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, tb.RemovedRows.Rows[i]["nu_cnpj"]);
                        acesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, tb.RemovedRows.Rows[i]["dt_ano"]);
                        acesso._ixvivexAddParametro("@sq_anulacaoliq", SqlDbType.Int, tb.RemovedRows.Rows[i]["sq_anulacaoliq"]);
                        acesso._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, tb.RemovedRows.Rows[i]["cd_eventopcasp"]);
                        acesso._ixvivexAddParametro("@cd_contadebitada", SqlDbType.VarChar, tb.RemovedRows.Rows[i]["cd_contadebitada"]);
                        acesso._ixvivexAddParametro("@cd_contacreditada", SqlDbType.VarChar, tb.RemovedRows.Rows[i]["cd_contacreditada"]);
                        acesso._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, tb.RemovedRows.Rows[i]["cd_subeventopcasp"]);
                        acesso._ixvivexExecProcedure("dbo.pe_anulacao_liquidacao_item_anulacao_liquidacao");
                    }
                    // A changed row keeps its full key and is sent with its new vl_anulacao, so
                    // changes to the key columns appear as a removal plus an insertion rather than
                    // here.
                    for (int i = 0; i < tb.ChangedRows.Rows.Count; i++)
                    {
                        acesso.Parametros.Clear();
                        acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, tb.ChangedRows.Rows[i]["nu_cnpj"]);
                        acesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, tb.ChangedRows.Rows[i]["dt_ano"]);
                        acesso._ixvivexAddParametro("@sq_anulacaoliq", SqlDbType.Int, tb.ChangedRows.Rows[i]["sq_anulacaoliq"]);
                        acesso._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, tb.ChangedRows.Rows[i]["cd_eventopcasp"]);
                        acesso._ixvivexAddParametro("@cd_contadebitada", SqlDbType.VarChar, tb.ChangedRows.Rows[i]["cd_contadebitada"]);
                        acesso._ixvivexAddParametro("@cd_contacreditada", SqlDbType.VarChar, tb.ChangedRows.Rows[i]["cd_contacreditada"]);
                        acesso._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, tb.ChangedRows.Rows[i]["cd_subeventopcasp"]);
                        acesso._ixvivexAddParametro("@vl_anulacao", SqlDbType.Float, tb.ChangedRows.Rows[i]["vl_anulacao"]);
                        acesso._ixvivexExecProcedure("dbo.pa_anulacao_liquidacao_item_anulacao_liquidacao");
                    }
                    // New rows get the header key from the object rather than from the row, so
                    // rows added in the UI need no key columns filled in.
                    for (int i = 0; i < tb.InsertedRows.Rows.Count; i++)
                    {
                        acesso.Parametros.Clear();
                        acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        acesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        acesso._ixvivexAddParametro("@sq_anulacaoliq", SqlDbType.Int, this.sqAnulacaoliq);
                        acesso._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, tb.InsertedRows.Rows[i]["cd_eventopcasp"]);
                        acesso._ixvivexAddParametro("@cd_contadebitada", SqlDbType.VarChar, tb.InsertedRows.Rows[i]["cd_contadebitada"]);
                        acesso._ixvivexAddParametro("@cd_contacreditada", SqlDbType.VarChar, tb.InsertedRows.Rows[i]["cd_contacreditada"]);
                        acesso._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, tb.InsertedRows.Rows[i]["cd_subeventopcasp"]);
                        acesso._ixvivexAddParametro("@vl_anulacao", SqlDbType.Float, tb.InsertedRows.Rows[i]["vl_anulacao"]);
                        acesso._ixvivexExecProcedure("dbo.pi_anulacao_liquidacao_item_anulacao_liquidacao");
                    }
                }
                // The transaction ends only after the header and all three item loops succeed.
                acesso.FinalizarTransacao();

                this.GravarLogEvento(_ixvivex.Dominus.Evento.Atualização);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                acesso.FecharConexao();
            }
        }
        #endregion

        #region Excluir
            /// <summary>
        /// Exclui os dados do objeto atual do Banco de Dados
        /// </summary>
        /// <exception cref="Exception"></exception>
        public void Excluir()
        {
            // No transaction is started here, so the delete procedure runs on its own. Unlike the
            // transactional methods, there is no finally, and the connection is not closed by this
            // method.
            try
            {
                clsAcessoDados acesso = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados());
                acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                acesso._ixvivexAddParametro("@sq_anulacaoliq", SqlDbType.Int, this.sqAnulacaoliq);
                // Only the header key is sent. Whatever happens to the item rows is decided inside
                // the procedure.
                acesso._ixvivexExecProcedure("dbo.pe_Anulacao_liquidacao");
                this.GravarLogEvento(_ixvivex.Dominus.Evento.Exclusão);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region ObterDataTable's

        /// <summary>
        /// Loads the item rows for the current header key and returns them. The same table is also
        /// stored as the baseline that Atualizar compares against.
        /// </summary>
        public DataTable getItemAnulacaoLiquidacao()
        {
            try
            {
                clsAcessoDados acesso = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados());
                acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                acesso._ixvivexAddParametro("@sq_anulacaoliq", SqlDbType.Int, this.sqAnulacaoliq);
                // This is the same procedure the busca overload calls, so the two overloads differ
                // only in the extra @busca parameter.
                DataTable tb = acesso._ixvivexGetDataTable("dbo.pc_Anulacao_liquidacao_Item_anulacao_liquidacao");
                // The name matches the cache key and the TableName in the PrimaryKey attribute,
                // which the comparison in Atualizar works with.
                tb.TableName = "item_anulacao_liquidacao";
                // The cache entry is named only by the table name, not by the record key. Loading
                // items for another record puts its rows under the same entry that Atualizar
                // reads.
                _ixvivex.Tauro.CacheDataTable.Instance.Add("item_anulacao_liquidacao", tb);
                return tb;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same load and caching as the parameterless overload, with a search text added. Atualizar
        /// will then compare against this filtered set.
        /// </summary>
        public DataTable getItemAnulacaoLiquidacao(String busca)
        {
            try
            {
                clsAcessoDados acesso = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados());
                acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                acesso._ixvivexAddParametro("@sq_anulacaoliq", SqlDbType.Int, this.sqAnulacaoliq);
                DataTable tb = acesso._ixvivexGetDataTable("dbo.pc_Anulacao_liquidacao_Item_anulacao_liquidacao");
                tb.TableName = "item_anulacao_liquidacao";
                _ixvivex.Tauro.CacheDataTable.Instance.Add("item_anulacao_liquidacao", tb);
                return tb;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #endregion




        #region Métodos Staticos

        public static bool Existe(Hashtable keys)
        {
            bool Retorno = false;

            // An empty Hashtable returns false without contacting the database.
            if (keys.Count > 0)
            {
                clsAcessoDados acesso = new clsAcessoDados();
                foreach (object key in keys.Keys) acesso._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                // The procedure's RETURN value is read through this parameter, not through a
                // result set.
                acesso._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                acesso._ixvivexExecProcedure("dbo.pc_Anulacao_liquidacao_Existe");
                // The value is compared as text, so only a value whose ToString is "1" counts as
                // existing.
                Retorno = (acesso.Parametros["ReturnValue"].Value.ToString() == "1");
            }
            return Retorno;
        }

        /// <summary>
        /// Always opens a fresh data-access object and ignores any AcessoDados, because the method
        /// is static.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados acesso = new clsAcessoDados();
                acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acesso._ixvivexGetDataTable("dbo.pc_Anulacao_liquidacao");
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
                clsAcessoDados acesso = new clsAcessoDados();
                acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys) acesso._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return acesso._ixvivexGetDataTable("dbo.pc_Anulacao_liquidacao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Returns an open SqlDataReader, so the caller must read and close it.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados acesso = new clsAcessoDados();
                acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acesso._ixvivexGetDataReader("dbo.pc_Anulacao_liquidacao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Same filters as the keyed Consultar, returned as an open reader that the caller must
        /// close.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acesso = new clsAcessoDados();
                acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys) acesso._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return acesso._ixvivexGetDataReader("dbo.pc_Anulacao_liquidacao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same inputs as the keyed Consultar but calls a different procedure. The shape of the
        /// result is set by that procedure.
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acesso = new clsAcessoDados();
                acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys) acesso._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return acesso._ixvivexGetDataTable("dbo.pd_ConsAnulacao_liquidacao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Instance method filtered by the three header key fields. It always creates a new
        /// clsAcessoDados, so it runs outside any transaction held by AcessoDados.
        /// </summary>
        public DataTable ObterResumoAnulacaoLiq()
        {
            try
            {
                // The key parameter here is spelled @sq_anulacaoLiq, matching keysName, whereas
                // the write methods use @sq_anulacaoliq.
                clsAcessoDados acesso = new clsAcessoDados();
                acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                acesso._ixvivexAddParametro("@sq_anulacaoLiq", SqlDbType.Int, this.sqAnulacaoliq);
                return acesso._ixvivexGetDataTable("dbo.pd_ObterResumoAnulacaoLiq");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Filters only with the Hashtable entries; there is no search text.
        /// </summary>
        public static DataTable ConsultarListagem(Hashtable keys)
        {
            try
            {
                clsAcessoDados acesso = new clsAcessoDados();
                foreach (object key in keys.Keys) acesso._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return acesso._ixvivexGetDataTable("dbo.pd_ListAnularLiquidacao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Same parameter building as ConsultarListagem, sent to the summary procedure.
        /// </summary>
        public static DataTable ObterResumo(Hashtable keys)
        {
            try
            {
                clsAcessoDados acesso = new clsAcessoDados();
                foreach (object key in keys.Keys) acesso._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return acesso._ixvivexGetDataTable("dbo.pd_ObterResumoAnulLiq");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion
        #region Procedures Diferenciais

        /// <summary>
        /// Asks the database to swap the process number and returns whether it reports a change.
        /// The NuProcesso property keeps its old value afterwards, so the caller must update it if
        /// the object is reused.
        /// </summary>
        public bool AlterarProcesso(string nuProcessoNovo)
        {
            // cria o objeto de acesso a dados caso o mesmo não exista. Se ja existir, usa esse mesmo.
            clsAcessoDados acesso = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.TransacionalConnection));
            // Stays false if the procedure call fails, but an exception then propagates, so false
            // is only returned when the procedure itself reports no change.
            bool fl_alterado = false;
            try
            {
                acesso.IniciarTransacao();

                // Handlers subscribed for inserts also run here. Parameters are not cleared
                // afterwards, so anything a handler adds is sent along with the list below.
                if (AntesDeInserir != null) AntesDeInserir(acesso, this);

                acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                acesso._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, this.sqAnulacaoliq);
                acesso._ixvivexAddParametro("@fl_alterado", SqlDbType.Bit, ParameterDirection.Output);
                // The current number is sent as the previous one, so the object must hold the
                // number stored in the database for the swap to match.
                acesso._ixvivexAddParametro("@nu_processoAnterior", SqlDbType.VarChar, this.nuProcesso);
                acesso._ixvivexAddParametro("@nu_processoNovo", SqlDbType.VarChar, nuProcessoNovo);
                acesso._ixvivexAddParametro("@tp_processo", SqlDbType.VarChar, "AnulacaoLiquidacao");
                acesso._ixvivexExecProcedure("dbo.pd_AlterarProcesso");
                // A Bit output comes back as a bool whose ToString gives "True" or "False". A
                // DBNull gives "", which makes bool.Parse throw a FormatException.
                fl_alterado = bool.Parse(acesso.Parametros["@fl_alterado"].Value.ToString());

                acesso.FinalizarTransacao();

                this.GravarLogEvento(_ixvivex.Dominus.Evento.Atualização);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                acesso.FecharConexao();
            }
            
            // Reached only after the finally block has closed the connection.
            return fl_alterado;
        }

        /// <summary>
        /// Atualiza os dados do objeto atual no Banco de Dados
        /// </summary>
        /// <exception cref="Exception"></exception>
        public void AtualizarCompleto()
        {
            // cria o objeto de acesso a dados caso o mesmo não exista. Se ja existir, usa esse mesmo.
            clsAcessoDados acesso = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.TransacionalConnection));

            // Rewrites the header and then replaces every item row, so unlike Atualizar it does
            // not depend on a cached baseline.
            try
            {
                acesso.IniciarTransacao();

                acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                acesso._ixvivexAddParametro("@sq_anulacaoliq", SqlDbType.Int, this.sqAnulacaoliq);
                acesso._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, this.nuProcesso);
                acesso._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, this.sqLiquidacao);
                acesso._ixvivexAddParametro("@dt_anulacao", SqlDbType.DateTime, this.dtAnulacao);
                acesso._ixvivexAddParametro("@vl_anulacao", SqlDbType.Float, this.vlAnulacao);
                acesso._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, this.dsMotivo);
                acesso._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                acesso._ixvivexExecProcedure("dbo.pa_Anulacao_liquidacao");

                // A null table leaves the stored items alone. An empty table deletes them all and
                // inserts nothing.
                if (this.itemanulacaoliquidacao != null)
                {
                    // Clears the header parameters before the item delete, which takes only the
                    // three key fields.
                    acesso.Parametros.Clear();
                    acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    acesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    acesso._ixvivexAddParametro("@sq_anulacaoliq", SqlDbType.Int, this.sqAnulacaoliq);
                    // Called with only the header key, so it removes all items of this record
                    // before the loop re-inserts the current rows.
                    acesso._ixvivexExecProcedure("dbo.pe_anulacao_liquidacao_item_anulacao_liquidacao");

                    // Each row is re-inserted under the object's key. If the table held two rows
                    // with the same key columns, the second insert would meet the first.
                    for (int i = 0; i < this.itemanulacaoliquidacao.Rows.Count; i++)
                    {
                        acesso.Parametros.Clear();
                        acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        acesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        acesso._ixvivexAddParametro("@sq_anulacaoliq", SqlDbType.Int, this.sqAnulacaoliq);
                        acesso._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, this.itemanulacaoliquidacao.Rows[i]["cd_eventopcasp"]);
                        acesso._ixvivexAddParametro("@cd_contadebitada", SqlDbType.VarChar, this.itemanulacaoliquidacao.Rows[i]["cd_contadebitada"]);
                        acesso._ixvivexAddParametro("@cd_contacreditada", SqlDbType.VarChar, this.itemanulacaoliquidacao.Rows[i]["cd_contacreditada"]);
                        acesso._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, this.itemanulacaoliquidacao.Rows[i]["cd_subeventopcasp"]);
                        acesso._ixvivexAddParametro("@vl_anulacao", SqlDbType.Float, this.itemanulacaoliquidacao.Rows[i]["vl_anulacao"]);
                        acesso._ixvivexExecProcedure("dbo.pi_anulacao_liquidacao_item_anulacao_liquidacao");
                    }
                }

                acesso.FinalizarTransacao();

                this.GravarLogEvento(_ixvivex.Dominus.Evento.Atualização);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                acesso.FecharConexao();
            }
        }

        /// <summary>
        /// Insere o objeto atual no Banco de Dados
        /// </summary>
        /// <exception cref="Exception"></exception>
        public void InserirCompleto()
        {
            // cria o objeto de acesso a dados caso o mesmo não exista. Se ja existir, usa esse mesmo.
            clsAcessoDados acesso = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.TransacionalConnection));

            // Generates the document number, inserts the header, then inserts the items, all in
            // one transaction. The number depends on the annulment date and the type string.
            try
            {
                acesso.IniciarTransacao();

                // Runs before the document number is generated, so a handler can still change
                // DtAnulacao or the key fields that feed it.
                if (AntesDeInserir != null) AntesDeInserir(acesso, this);
                
                // Clears anything a handler added, so the numbering procedure sees only its four
                // parameters.
                acesso.Parametros.Clear();
                acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                acesso._ixvivexAddParametro("@dt_movimento", SqlDbType.DateTime, this.dtAnulacao);
                acesso._ixvivexAddParametro("@tp_processo", SqlDbType.VarChar, "AnulacaoLiquidacao");
                // Overwrites any NuProcesso set by the caller. A null single value would make
                // ToString throw a NullReferenceException and abort the whole insert.
                this.nuProcesso = acesso._ixvivexGetUnicoRegistro("dbo.pd_Contabilidade_GerarNumeroDocumento").ToString();

                // Starts a fresh list for the header insert so that the numbering parameters are
                // not sent again.
                acesso.Parametros.Clear();
                acesso._ixvivexAddParametro("@sq_anulacaoliq", SqlDbType.Int, ParameterDirection.Output);
                acesso.Parametros["@sq_anulacaoliq"].Size = 4;
                acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                acesso._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, this.nuProcesso);
                acesso._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, this.sqLiquidacao);
                acesso._ixvivexAddParametro("@dt_anulacao", SqlDbType.DateTime, this.dtAnulacao);
                acesso._ixvivexAddParametro("@vl_anulacao", SqlDbType.Float, this.vlAnulacao);
                acesso._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, this.dsMotivo);
                acesso._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                // Uses a different header procedure than Inserir but the same output parameter for
                // the new sequence.
                acesso._ixvivexExecProcedure("dbo.pd_Contabilidade_InserirAnulacaoLiquidacao");
                // The new sequence is stored before the item loop, so each item is tied to this
                // record.
                sqAnulacaoliq = Convert.ToInt32(acesso.Parametros["@sq_anulacaoliq"].Value.ToString());

                // Items follow the same per-row insert as Inserir, keyed by the header and the new
                // sequence.
                if (this.itemanulacaoliquidacao != null)
                {
                    for (int i = 0; i < this.itemanulacaoliquidacao.Rows.Count; i++)
                    {
                        acesso.Parametros.Clear();
                        acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        acesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        acesso._ixvivexAddParametro("@sq_anulacaoliq", SqlDbType.Int, this.sqAnulacaoliq);
                        acesso._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, this.itemanulacaoliquidacao.Rows[i]["cd_eventopcasp"]);
                        acesso._ixvivexAddParametro("@cd_contadebitada", SqlDbType.VarChar, this.itemanulacaoliquidacao.Rows[i]["cd_contadebitada"]);
                        acesso._ixvivexAddParametro("@cd_contacreditada", SqlDbType.VarChar, this.itemanulacaoliquidacao.Rows[i]["cd_contacreditada"]);
                        acesso._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, this.itemanulacaoliquidacao.Rows[i]["cd_subeventopcasp"]);
                        acesso._ixvivexAddParametro("@vl_anulacao", SqlDbType.Float, this.itemanulacaoliquidacao.Rows[i]["vl_anulacao"]);
                        acesso._ixvivexExecProcedure("dbo.pi_anulacao_liquidacao_item_anulacao_liquidacao");
                    }
                }

                // Fired after items and before the transaction ends, so the handler sees the
                // generated NuProcesso and SqAnulacaoliq.
                if (DepoisDeInserir != null) DepoisDeInserir(acesso, this);

                acesso.FinalizarTransacao();

                this.GravarLogEvento(_ixvivex.Dominus.Evento.Inserção);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                acesso.FecharConexao();
            }
        }

        /// <summary>
        /// Exclui os dados do objeto atual do Banco de Dados
        /// </summary>
        /// <exception cref="Exception"></exception>
        public void ExcluirCompleto()
        {
            // Sends only the header key to a single procedure, without a transaction or an
            // explicit connection close here.
            try
            {
                clsAcessoDados acesso = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados());

                acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                acesso._ixvivexAddParametro("@sq_anulacaoliq", SqlDbType.Int, this.sqAnulacaoliq);
                // Any exception is rewrapped with only its message, as in the other methods.
                acesso._ixvivexExecProcedure("dbo.pd_Contabilidade_ExcluirAnulacaoLiquidacao");

                this.GravarLogEvento(_ixvivex.Dominus.Evento.Exclusão);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion
    }
}
