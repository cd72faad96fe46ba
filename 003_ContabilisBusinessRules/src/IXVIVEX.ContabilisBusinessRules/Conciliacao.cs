/*
 * Stores one reconciliation header, identified by CNPJ, year, accounting account and reference
 * month, together with its item rows held in a DataTable, by calling stored procedures through
 * clsAcessoDados. Inserir, Atualizar and AtualizarCompleto follow the same path: they open a
 * transaction on the injected AcessoDados or on a new VISUAL connection, write the header, write
 * the items, commit, log an event, and close the connection in finally. They differ in how items
 * are written. Inserir inserts each row, Atualizar diffs the rows against the stored ones with
 * DifferenceTable, and AtualizarCompleto clears the stored rows before inserting them all again.
 * The static methods turn a Hashtable of column names and values into "@name" parameters and run
 * query or import procedures. The instance methods read the backing fields directly, so callers
 * must set the key properties first.
 */
namespace _ixvivex.ContabilisBusinessRules
{
    using _ixvivex.Dados;
    using _ixvivex.Dominus;
    using _ixvivex.Tauro;
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    /// <summary>
    /// Entity whose four [PrimaryKey] properties form the header key; ItemConciliacao carries the
    /// child rows that the write methods send one procedure call at a time.
    /// </summary>
    public class Conciliacao
    {
        /// <summary>
        /// Handlers receive the access object that owns the open transaction, so any work they do
        /// on it is committed or lost together with the insert.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Conciliacao c);

        /// <summary>
        /// Same signature as the before-insert handler; the access object passed in is still inside
        /// the open transaction.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Conciliacao c);

        /// <summary>
        /// Raised only by Inserir, right after the transaction starts and before any parameter is
        /// added. Parametros is cleared after it runs, so parameters a handler leaves behind are
        /// not sent with the header.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Raised only by Inserir, after every item row has been sent and before
        /// FinalizarTransacao, so handler work shares the same commit.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        /// <summary>
        /// Database column names of the four key properties, in the same order as the first four
        /// entries of the item CollectionKey.
        /// </summary>
        private string[] keysName = new string[] { "nu_cnpj", "dt_ano", "cd_contaContabil", "dt_mesReferencia" };

        /// <summary>
        /// When set, every instance method uses this object instead of opening its own connection.
        /// The write methods still call FecharConexao on it in finally.
        /// </summary>
        private clsAcessoDados acessoDados = null;

        private string nuCnpj = null;

        private string dtAno = null;
        private string cdContacontabil = null;
        private string dtMesreferencia = null;
        private DateTime? dtSaldoextrato = null;
        private string dtAnomes = null;
        private System.Data.DataTable itemconciliacao = null;

        /// <summary>
        /// Lets a caller share one access object, and so one connection, between this entity and
        /// other work.
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            get
            {
                return this.acessoDados;
            }
            set
            {
                this.acessoDados = value;
            }
        }

        [PrimaryKey]
        public string NuCnpj
        {
            get
            {
                return this.nuCnpj;
            }
            set
            {
                // Null or "" becomes null; any other value is trimmed, so "  " is stored as ""
                // rather than null, and " 123 " becomes "123".
                this.nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        [PrimaryKey]
        public string DtAno
        {
            get
            {
                return this.dtAno;
            }
            set
            {
                // Same normalisation as NuCnpj; the value is sent as VarChar, not as a number.
                this.dtAno = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        [PrimaryKey]
        public string CdContacontabil
        {
            get
            {
                return this.cdContacontabil;
            }
            set
            {
                // Same normalisation; the trimmed value is sent as @cd_contacontabil.
                this.cdContacontabil = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        [PrimaryKey]
        public string DtMesreferencia
        {
            get
            {
                return this.dtMesreferencia;
            }
            set
            {
                // Same normalisation; sent as VarChar @dt_mesreferencia.
                this.dtMesreferencia = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        /// <summary>
        /// Nullable; sent as a DateTime parameter to the header insert and update procedures only.
        /// </summary>
        public DateTime? DtSaldoextrato
        {
            get
            {
                return this.dtSaldoextrato;
            }
            set
            {
                this.dtSaldoextrato = value;
            }
        }

        public string DtAnomes
        {
            get
            {
                return this.dtAnomes;
            }
            set
            {
                // Same trim and null rule as the key properties; written only with the header.
                this.dtAnomes = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        /// <summary>
        /// The item rows are identified by the header keys plus sq_itemConciliacao. The write
        /// methods take the rows' values by column name, so the table must have those columns.
        /// </summary>
        [PrimaryKey(TableName = "item_conciliacao", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "cd_contaContabil", "dt_mesReferencia", "sq_itemConciliacao" })]
        public System.Data.DataTable ItemConciliacao
        {
            get
            {
                return this.itemconciliacao;
            }
            set
            {
                this.itemconciliacao = value;
            }
        }

        /// <summary>
        /// Builds a Log around this entity and records the event. It is called after
        /// FinalizarTransacao, so if logging throws, the caller gets an exception even though the
        /// data is already committed.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }

        public void Inserir()
        {
            // A caller-supplied access object wins; otherwise a new VISUAL connection is created
            // just for this call.
            clsAcessoDados dataAccessLayer = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.VISUAL);
            try
            {
                // The handler, the header and all items run inside this one transaction.
                dataAccessLayer.IniciarTransacao(null);

                if (this.AntesDeInserir != null)
                {
                    this.AntesDeInserir(dataAccessLayer, this);
                }

                // Leaves the parameter list empty before the header parameters, so nothing added
                // earlier on a shared access object or by the handler reaches the procedure.
                dataAccessLayer.Parametros.Clear();


                // Only the six header values are sent; the item table is written separately below.
                dataAccessLayer._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                dataAccessLayer._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                dataAccessLayer._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, this.cdContacontabil);
                dataAccessLayer._ixvivexAddParametro("@dt_mesreferencia", SqlDbType.VarChar, this.dtMesreferencia);
                dataAccessLayer._ixvivexAddParametro("@dt_saldoextrato", SqlDbType.DateTime, this.dtSaldoextrato);
                dataAccessLayer._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                // The header row is written before any item, so items are inserted under a header
                // that already exists in this transaction.
                dataAccessLayer._ixvivexExecProcedure("dbo.pi_Conciliacao");

                // A null table skips item writing. An empty table does too, because the loop runs
                // zero times.
                if (this.itemconciliacao != null)
                {
                    // Each row gets a fresh parameter list. The key values come from this object,
                    // not from the row's own columns, and no sq_itemconciliacao is sent, so any
                    // sequence values in the rows are ignored here.
                    for (int i = 0; i < this.itemconciliacao.Rows.Count; i++)
                    {
                        dataAccessLayer.Parametros.Clear();

                        dataAccessLayer._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        dataAccessLayer._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        dataAccessLayer._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, this.cdContacontabil);
                        dataAccessLayer._ixvivexAddParametro("@dt_mesreferencia", SqlDbType.VarChar, this.dtMesreferencia);
                        // Row values are read by column name. A missing column throws and ends up
                        // as the generic Exception below, with the transaction still uncommitted.
                        dataAccessLayer._ixvivexAddParametro("@tp_docpagamento", SqlDbType.VarChar, this.itemconciliacao.Rows[i]["tp_docpagamento"]);
                        dataAccessLayer._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, this.itemconciliacao.Rows[i]["nu_documento"]);
                        dataAccessLayer._ixvivexAddParametro("@ds_documento", SqlDbType.VarChar, this.itemconciliacao.Rows[i]["ds_documento"]);
                        dataAccessLayer._ixvivexAddParametro("@dt_documento", SqlDbType.DateTime, this.itemconciliacao.Rows[i]["dt_documento"]);
                        dataAccessLayer._ixvivexAddParametro("@tp_conciliacao", SqlDbType.VarChar, this.itemconciliacao.Rows[i]["tp_conciliacao"]);
                        // vl_documento is sent as Float, so amounts go to the procedure as
                        // floating-point values.
                        dataAccessLayer._ixvivexAddParametro("@vl_documento", SqlDbType.Float, this.itemconciliacao.Rows[i]["vl_documento"]);
                        dataAccessLayer._ixvivexExecProcedure("dbo.pi_conciliacao_item_conciliacao");
                    }

                }
                if (this.DepoisDeInserir != null)
                {
                    this.DepoisDeInserir(dataAccessLayer, this);
                }
                // Commit happens only after the after-insert handler returns without throwing.
                dataAccessLayer.FinalizarTransacao();

                GravarLogEvento(Evento.Incluir);
            }
            catch (Exception exception)
            {
                // The caller receives a plain Exception that carries only the message; the
                // original exception type and stack are not kept.
                throw new Exception(exception.Message);
            }
            finally
            {
                // Runs on success and on failure, including for an injected access object, so that
                // object's connection is closed too.
                dataAccessLayer.FecharConexao();
            }
        }

        public void Atualizar()
        {
            // Same choice of connection as Inserir: the injected object, or a new VISUAL one.
            clsAcessoDados dataAccessLayer = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.VISUAL);
            try
            {
                // Header parameters are added without clearing Parametros first, so this assumes
                // the access object has no parameters pending.
                dataAccessLayer.IniciarTransacao();
                dataAccessLayer._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                dataAccessLayer._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                dataAccessLayer._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, this.cdContacontabil);
                dataAccessLayer._ixvivexAddParametro("@dt_mesreferencia", SqlDbType.VarChar, this.dtMesreferencia);
                dataAccessLayer._ixvivexAddParametro("@dt_saldoextrato", SqlDbType.DateTime, this.dtSaldoextrato);
                dataAccessLayer._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                // Updates the header before touching any item row.
                dataAccessLayer._ixvivexExecProcedure("dbo.pa_Conciliacao");

                // With a null item table only the header is updated and the stored items stay as
                // they are.
                if (this.itemconciliacao != null)
                {
                    // Clears the header parameters so the item query receives only the four key
                    // values.
                    dataAccessLayer.Parametros.Clear();
                    dataAccessLayer._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    dataAccessLayer._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    dataAccessLayer._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, this.cdContacontabil);
                    dataAccessLayer._ixvivexAddParametro("@dt_mesreferencia", SqlDbType.VarChar, this.dtMesreferencia);
                    // Loads the items currently stored for this key, inside the same transaction,
                    // as the baseline for the comparison.
                    DataTable itensAtuais = dataAccessLayer._ixvivexGetDataTable("dbo.pc_Conciliacao_Item_conciliacao");
                    // Names the fetched table to match the TableName given on ItemConciliacao
                    // before the two tables are compared.
                    itensAtuais.TableName = "item_conciliacao";

                    // Splits the differences between stored and edited rows into removed, changed
                    // and inserted row tables, which the next three loops handle in that order.
                    DifferenceTable differences = DifferenceTable.Compare<Conciliacao>(itensAtuais, this.itemconciliacao);

                    // Removals run first, each identified by the key columns and
                    // sq_itemconciliacao read from the removed row itself.
                    for (int i = 0; i < differences.RemovedRows.Rows.Count; i++)
                    {
                        dataAccessLayer.Parametros.Clear();

                        dataAccessLayer._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, differences.RemovedRows.Rows[i]["nu_cnpj"]);
                        dataAccessLayer._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, differences.RemovedRows.Rows[i]["dt_ano"]);
                        dataAccessLayer._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, differences.RemovedRows.Rows[i]["cd_contacontabil"]);
                        dataAccessLayer._ixvivexAddParametro("@dt_mesreferencia", SqlDbType.VarChar, differences.RemovedRows.Rows[i]["dt_mesreferencia"]);
                        dataAccessLayer._ixvivexAddParametro("@sq_itemconciliacao", SqlDbType.Int, differences.RemovedRows.Rows[i]["sq_itemconciliacao"]);
                        dataAccessLayer._ixvivexExecProcedure("dbo.pe_conciliacao_item_conciliacao");
                    }
                    // Changed rows send their full contents, including their own key columns and
                    // sq_itemconciliacao, so the update targets exactly that stored item.
                    for (int i = 0; i < differences.ChangedRows.Rows.Count; i++)
                    {
                        dataAccessLayer.Parametros.Clear();

                        dataAccessLayer._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, differences.ChangedRows.Rows[i]["nu_cnpj"]);
                        dataAccessLayer._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, differences.ChangedRows.Rows[i]["dt_ano"]);
                        dataAccessLayer._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, differences.ChangedRows.Rows[i]["cd_contacontabil"]);
                        dataAccessLayer._ixvivexAddParametro("@dt_mesreferencia", SqlDbType.VarChar, differences.ChangedRows.Rows[i]["dt_mesreferencia"]);
                        dataAccessLayer._ixvivexAddParametro("@sq_itemconciliacao", SqlDbType.Int, differences.ChangedRows.Rows[i]["sq_itemconciliacao"]);
                        dataAccessLayer._ixvivexAddParametro("@tp_docpagamento", SqlDbType.VarChar, differences.ChangedRows.Rows[i]["tp_docpagamento"]);
                        dataAccessLayer._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, differences.ChangedRows.Rows[i]["nu_documento"]);
                        dataAccessLayer._ixvivexAddParametro("@ds_documento", SqlDbType.VarChar, differences.ChangedRows.Rows[i]["ds_documento"]);
                        dataAccessLayer._ixvivexAddParametro("@dt_documento", SqlDbType.DateTime, differences.ChangedRows.Rows[i]["dt_documento"]);
                        dataAccessLayer._ixvivexAddParametro("@tp_conciliacao", SqlDbType.VarChar, differences.ChangedRows.Rows[i]["tp_conciliacao"]);
                        dataAccessLayer._ixvivexAddParametro("@vl_documento", SqlDbType.Float, differences.ChangedRows.Rows[i]["vl_documento"]);
                        dataAccessLayer._ixvivexExecProcedure("dbo.pa_conciliacao_item_conciliacao");
                    }
                    // Inserted rows take their header keys from this object and send no sequence
                    // number, the same as in Inserir.
                    for (int i = 0; i < differences.InsertedRows.Rows.Count; i++)
                    {
                        dataAccessLayer.Parametros.Clear();

                        dataAccessLayer._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        dataAccessLayer._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        dataAccessLayer._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, this.cdContacontabil);
                        dataAccessLayer._ixvivexAddParametro("@dt_mesreferencia", SqlDbType.VarChar, this.dtMesreferencia);
                        dataAccessLayer._ixvivexAddParametro("@tp_docpagamento", SqlDbType.VarChar, differences.InsertedRows.Rows[i]["tp_docpagamento"]);
                        dataAccessLayer._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, differences.InsertedRows.Rows[i]["nu_documento"]);
                        dataAccessLayer._ixvivexAddParametro("@ds_documento", SqlDbType.VarChar, differences.InsertedRows.Rows[i]["ds_documento"]);
                        dataAccessLayer._ixvivexAddParametro("@dt_documento", SqlDbType.DateTime, differences.InsertedRows.Rows[i]["dt_documento"]);
                        dataAccessLayer._ixvivexAddParametro("@tp_conciliacao", SqlDbType.VarChar, differences.InsertedRows.Rows[i]["tp_conciliacao"]);
                        dataAccessLayer._ixvivexAddParametro("@vl_documento", SqlDbType.Float, differences.InsertedRows.Rows[i]["vl_documento"]);
                        dataAccessLayer._ixvivexExecProcedure("dbo.pi_conciliacao_item_conciliacao");
                    }

                }
                // All header and item changes are committed together; logging follows, as in
                // Inserir.
                dataAccessLayer.FinalizarTransacao();

                GravarLogEvento(Evento.Alterar);
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
            finally
            {
                dataAccessLayer.FecharConexao();
            }
        }

        /// <summary>
        /// Unlike the insert and update methods, this starts no transaction, raises no event and
        /// does not close the connection, and it sends only the four header keys.
        /// </summary>
        public void Excluir()
        {
            try
            {
                // The fallback uses the parameterless constructor, not the VISUAL connection used
                // by the write methods.
                clsAcessoDados dataAccessLayer = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                dataAccessLayer._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                dataAccessLayer._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                dataAccessLayer._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, this.cdContacontabil);
                dataAccessLayer._ixvivexAddParametro("@dt_mesreferencia", SqlDbType.VarChar, this.dtMesreferencia);

                // Only the header procedure is called here; no item procedure is run by this
                // method.
                dataAccessLayer._ixvivexExecProcedure("dbo.pe_Conciliacao");

                // Logged only if the procedure call returned without throwing.
                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }

        /// <summary>
        /// Loads the stored items for the current key, names the table and puts it in
        /// CacheDataTable. The result is not assigned to ItemConciliacao; a caller that wants
        /// Atualizar to diff against it must set that property itself.
        /// </summary>
        public System.Data.DataTable getItemConciliacao()
        {
            try
            {
                clsAcessoDados dataAccessLayer = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                dataAccessLayer._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                dataAccessLayer._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                dataAccessLayer._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, this.cdContacontabil);
                dataAccessLayer._ixvivexAddParametro("@dt_mesreferencia", SqlDbType.VarChar, this.dtMesreferencia);
                DataTable table = dataAccessLayer._ixvivexGetDataTable("dbo.pc_Conciliacao_Item_conciliacao");
                table.TableName = "item_conciliacao";
                // Every call adds the fetched table under the same fixed key "item_conciliacao",
                // whatever the header key was.
                CacheDataTable.Instance.Add("item_conciliacao", table);
                return table;
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }


        public System.Data.DataTable getItemConciliacao(string busca)
        {
            try
            {
                clsAcessoDados dataAccessLayer = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                dataAccessLayer._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                dataAccessLayer._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                dataAccessLayer._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                dataAccessLayer._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, this.cdContacontabil);
                dataAccessLayer._ixvivexAddParametro("@dt_mesreferencia", SqlDbType.VarChar, this.dtMesreferencia);
                DataTable table = dataAccessLayer._ixvivexGetDataTable("dbo.pc_Conciliacao_Item_conciliacao");
                table.TableName = "item_conciliacao";
                CacheDataTable.Instance.Add("item_conciliacao", table);
                return table;
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }

        public static bool Existe(Hashtable keys)
        {
            bool flag = false;
            if (keys.Count > 0)
            {
                clsAcessoDados dataAccessLayer = new clsAcessoDados();
                foreach (object obj2 in keys.Keys)
                {
                    dataAccessLayer._ixvivexAddParametro("@" + obj2.ToString(), keys[obj2].ToString());
                }
                // The procedure's return value is read through this Bit parameter once the call
                // has run.
                dataAccessLayer._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                dataAccessLayer._ixvivexExecProcedure("dbo.pc_Conciliacao_Existe");
                // Compares the text form of the return value, so only a value printing as "1"
                // counts as existing; "0" and an empty result both give false.
                flag = dataAccessLayer.Parametros["ReturnValue"].Value.ToString() == "1";
            }
            return flag;
        }


        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados dataAccessLayer = new clsAcessoDados();
                dataAccessLayer._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return dataAccessLayer._ixvivexGetDataTable("dbo.pc_Conciliacao");
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }

        /// <summary>
        /// Same procedure as Consultar(busca), with one extra "@"+name parameter per Hashtable
        /// entry. Parameters are matched by name, so the Hashtable's enumeration order does not
        /// matter. A null keys or value throws inside the try and is rethrown as a generic
        /// Exception.
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados dataAccessLayer = new clsAcessoDados();
                dataAccessLayer._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object obj2 in keys.Keys)
                {
                    dataAccessLayer._ixvivexAddParametro("@" + obj2.ToString(), keys[obj2].ToString());
                }
                return dataAccessLayer._ixvivexGetDataTable("dbo.pc_Conciliacao");
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }

        /// <summary>
        /// Returns an open SqlDataReader; this method does not close it, so the caller must close
        /// it when done.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados dataAccessLayer = new clsAcessoDados();
                dataAccessLayer._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return dataAccessLayer._ixvivexGetDataReader("dbo.pc_Conciliacao");
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }

        /// <summary>
        /// Reader version of Consultar(busca, keys), built with the same parameters.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados dataAccessLayer = new clsAcessoDados();
                dataAccessLayer._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object obj2 in keys.Keys)
                {
                    dataAccessLayer._ixvivexAddParametro("@" + obj2.ToString(), keys[obj2].ToString());
                }

                return dataAccessLayer._ixvivexGetDataReader("dbo.pc_Conciliacao");
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }

        /// <summary>
        /// Updates the header, then replaces all items instead of diffing them, so the stored items
        /// end up matching this table row for row.
        /// </summary>
        public void AtualizarCompleto()
        {
            clsAcessoDados dataAccessLayer = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.VISUAL);
            try
            {
                dataAccessLayer.IniciarTransacao();
                dataAccessLayer._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                dataAccessLayer._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                dataAccessLayer._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, this.cdContacontabil);
                dataAccessLayer._ixvivexAddParametro("@dt_mesreferencia", SqlDbType.VarChar, this.dtMesreferencia);
                dataAccessLayer._ixvivexAddParametro("@dt_saldoextrato", SqlDbType.DateTime, this.dtSaldoextrato);
                dataAccessLayer._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                // Same header update procedure as Atualizar.
                dataAccessLayer._ixvivexExecProcedure("dbo.pa_Conciliacao");

                if (this.itemconciliacao != null)
                {
                    dataAccessLayer.Parametros.Clear();
                    dataAccessLayer._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    dataAccessLayer._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    dataAccessLayer._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, this.cdContacontabil);
                    dataAccessLayer._ixvivexAddParametro("@dt_mesreferencia", SqlDbType.VarChar, this.dtMesreferencia);
                    // Calls the item procedure that Atualizar uses for removed rows, but here with
                    // only the four header keys and no @sq_itemconciliacao, before the rows are
                    // inserted again.
                    dataAccessLayer._ixvivexExecProcedure("dbo.pe_conciliacao_item_conciliacao");

                    // Every row is inserted as new, keyed by this object's fields, the same way
                    // Inserir does it; rows with identical contents are each inserted.
                    for (int i = 0; i < this.itemconciliacao.Rows.Count; i++)
                    {
                        dataAccessLayer.Parametros.Clear();

                        dataAccessLayer._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        dataAccessLayer._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        dataAccessLayer._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, this.cdContacontabil);
                        dataAccessLayer._ixvivexAddParametro("@dt_mesreferencia", SqlDbType.VarChar, this.dtMesreferencia);
                        dataAccessLayer._ixvivexAddParametro("@tp_docpagamento", SqlDbType.VarChar, this.itemconciliacao.Rows[i]["tp_docpagamento"]);
                        dataAccessLayer._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, this.itemconciliacao.Rows[i]["nu_documento"]);
                        dataAccessLayer._ixvivexAddParametro("@ds_documento", SqlDbType.VarChar, this.itemconciliacao.Rows[i]["ds_documento"]);
                        dataAccessLayer._ixvivexAddParametro("@dt_documento", SqlDbType.DateTime, this.itemconciliacao.Rows[i]["dt_documento"]);
                        dataAccessLayer._ixvivexAddParametro("@tp_conciliacao", SqlDbType.VarChar, this.itemconciliacao.Rows[i]["tp_conciliacao"]);
                        dataAccessLayer._ixvivexAddParametro("@vl_documento", SqlDbType.Float, this.itemconciliacao.Rows[i]["vl_documento"]);
                        dataAccessLayer._ixvivexExecProcedure("dbo.pi_conciliacao_item_conciliacao");
                    }

                }
                dataAccessLayer.FinalizarTransacao();

                // Logged as an update, the same as Atualizar.
                GravarLogEvento(Evento.Alterar);
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
            finally
            {
                dataAccessLayer.FecharConexao();
            }
        }

        /// <summary>
        /// Same parameter building as Consultar(busca, keys), but it queries a different procedure.
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados dataAccessLayer = new clsAcessoDados();
                dataAccessLayer._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object obj2 in keys.Keys)
                {
                    dataAccessLayer._ixvivexAddParametro("@" + obj2.ToString(), keys[obj2].ToString());
                }
                return dataAccessLayer._ixvivexGetDataTable("dbo.pd_ConsConciliacao");
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }

        public static DataTable ConsDocumentoAConciliar(Hashtable keys)
        {
            try
            {
                clsAcessoDados dataAccessLayer = new clsAcessoDados();
                

                foreach (object obj2 in keys.Keys)
                {

                    dataAccessLayer._ixvivexAddParametro("@" + obj2.ToString(), keys[obj2].ToString());
                }
                return dataAccessLayer._ixvivexGetDataTable("dbo.pd_ConsDocumentoAConciliar");
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }

        /// <summary>
        /// Always opens a new access object and ignores AcessoDados. The returned table is neither
        /// renamed nor cached, unlike getItemConciliacao.
        /// </summary>
        public System.Data.DataTable getItem_conciliacaoCompleto()
        {
            try
            {
                clsAcessoDados dataAccessLayer = new clsAcessoDados();
                dataAccessLayer._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                dataAccessLayer._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, this.cdContacontabil);
                dataAccessLayer._ixvivexAddParametro("@dt_mesreferencia", SqlDbType.VarChar, this.dtMesreferencia);
                dataAccessLayer._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                return dataAccessLayer._ixvivexGetDataTable("dbo.pd_ConsConciliacao_Item_conciliacao");
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }

        /// <summary>
        /// Same Hashtable-to-parameter building as ConsDocumentoAConciliar, run against a different
        /// query procedure.
        /// </summary>
        public static DataTable DocumentosConciliados(Hashtable keys)
        {
            try
            {
                clsAcessoDados dataAccessLayer = new clsAcessoDados();

                foreach (object obj2 in keys.Keys)
                {

                    dataAccessLayer._ixvivexAddParametro("@" + obj2.ToString(), keys[obj2].ToString());
                }
                return dataAccessLayer._ixvivexGetDataTable("dbo.pd_ConsDocumentoConciliado");
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }

        /// <summary>
        /// Runs the import procedure with one parameter per Hashtable entry. It returns nothing and
        /// opens no transaction here, and failures arrive as a generic Exception with only the
        /// message.
        /// </summary>
        public static void ImportarConciliacoes(Hashtable keys)
        {
            try
            {
                clsAcessoDados dataAccessLayer = new clsAcessoDados();
                foreach (object obj2 in keys.Keys)
                {
                    dataAccessLayer._ixvivexAddParametro("@" + obj2.ToString(), keys[obj2].ToString());
                }
                dataAccessLayer._ixvivexExecProcedure("dbo.pd_Contabilidade_ImportarConciliacao");
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }

    }

}
