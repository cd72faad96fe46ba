/*
 * Saves, changes, deletes and queries one header record keyed by CNPJ, year and sequence number,
 * together with a child table of rows that each carry an sq_patrimonio, all through stored
 * procedures called on a clsAcessoDados object. Inserting opens a transaction, raises
 * AntesDeInserir, runs the header procedure, reads back the generated sequence number from an
 * output parameter, inserts one child call per row with that number, raises DepoisDeInserir,
 * commits and writes a log entry. Updating compares the child table held in the singleton
 * CacheDataTable under "item_baixa_patrimonio" with the current ItemBaixaPatrimonio table, then
 * deletes, updates and inserts child rows in that order. That cache entry is filled only by the
 * getItemBaixaPatrimonio methods, so one of them must run before an update for the comparison to
 * have a baseline. The static methods open their own clsAcessoDados and touch no instance state;
 * the "Completo" methods repeat the same flows against a second set of procedures.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using _ixvivex.Tauro;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Holds the header columns as properties plus the child rows as a DataTable; instance methods
    /// read these fields to build procedure parameters, and Inserir writes the generated key back
    /// into SqBaixa.
    /// </summary>
    public class BaixaPatrimonio
    {
        // Propriedades

        // Declaração das propriedades: delegates e variáveis auxiliares
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, BaixaPatrimonio b);
        /// <summary>
        /// Raised inside the transaction right after IniciarTransacao and before any parameter is
        /// built, with the same clsAcessoDados the insert uses. This lets a handler run its own
        /// commands in the same transaction. An exception from a handler lands in the catch block,
        /// so neither FinalizarTransacao nor the log step runs.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, BaixaPatrimonio b);
        /// <summary>
        /// Raised after the header and every child row have been inserted and before
        /// FinalizarTransacao. By then SqBaixa already holds the generated value, so handlers can
        /// use the new key.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        // Propriedades de banco de dados
        private string[] keysName = { "nu_cnpj", "dt_ano", "sq_baixa" };
        /// <summary>
        /// When left null, each method creates its own clsAcessoDados. When set, the methods use
        /// this shared object instead, so parameters and transaction state live on the caller's
        /// instance.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        /// <summary>
        /// Inserir, Atualizar and their Completo versions call FecharConexao in finally on
        /// whichever object they used. An object assigned here is therefore closed when those calls
        /// end.
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            get
            {
                return acessoDados;
            }
            set
            {
                acessoDados = value;
            }
        }

        // Propriedades da classe
        private string nuCnpj = null;
        /// <summary>
        /// The setter stores null for a null or empty value and trims anything else. For example "
        /// 123 " becomes "123", "" becomes null, and "   " becomes "" because it is not empty
        /// before trimming. The value is sent to the procedures as VarChar.
        /// </summary>
        [PrimaryKey]
        public string NuCnpj
        {
            get
            {
                return nuCnpj;
            }
            set
            {
                nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        private string dtAno = null;
        /// <summary>
        /// Uses the same null/trim rule as NuCnpj. It is the second key part and is passed as
        /// VarChar, so no date parsing happens here.
        /// </summary>
        [PrimaryKey]
        public string DtAno
        {
            get
            {
                return dtAno;
            }
            set
            {
                dtAno = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        private int sqBaixa;
        /// <summary>
        /// Identifies the header row for update, delete and child queries. On insert, any value set
        /// beforehand is not sent; it is overwritten by the procedure's output parameter.
        /// </summary>
        [PrimaryKey]
        public int SqBaixa
        {
            get
            {
                return sqBaixa;
            }
            set
            {
                sqBaixa = value;
            }
        }

        private DateTime? dtBaixa;
        /// <summary>
        /// Nullable; the value, null included, is handed to _ixvivexAddParametro as a DateTime
        /// parameter on insert and update.
        /// </summary>
        public DateTime? DtBaixa
        {
            get
            {
                return dtBaixa;
            }
            set
            {
                dtBaixa = value;
            }
        }

        private string tpBaixa = null;
        /// <summary>
        /// Trimmed like the other strings but sent with SqlDbType.Char instead of VarChar.
        /// </summary>
        public string TpBaixa
        {
            get
            {
                return tpBaixa;
            }
            set
            {
                tpBaixa = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        private string dsMotivo = null;
        /// <summary>
        /// Free text sent as VarChar on insert and update; empty input is stored as null.
        /// </summary>
        public string DsMotivo
        {
            get
            {
                return dsMotivo;
            }
            set
            {
                dsMotivo = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        private byte [] imDocumento;
        /// <summary>
        /// Holds the array reference as given and passes it as VarBinary. Later changes the caller
        /// makes to the same array are seen by the next save.
        /// </summary>
        public byte [] ImDocumento
        {
            get
            {
                return imDocumento;
            }
            set
            {
                imDocumento = value;
            }
        }

        private string sgExtensaodoc = null;
        /// <summary>
        /// Uses the same null/trim rule and is saved next to ImDocumento in the same procedure
        /// call.
        /// </summary>
        public string SgExtensaodoc
        {
            get
            {
                return sgExtensaodoc;
            }
            set
            {
                sgExtensaodoc = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        private string dtAnomes = null;
        /// <summary>
        /// A string kept apart from DtAno and sent as its own VarChar parameter.
        /// </summary>
        public string DtAnomes
        {
            get
            {
                return dtAnomes;
            }
            set
            {
                dtAnomes = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        // Propriedades de coleções
        private DataTable itembaixapatrimonio;
        /// <summary>
        /// The attribute names the child table and a four-column key. The save loops read columns
        /// from this table by name: "sq_patrimonio" on insert, and nu_cnpj, dt_ano, sq_baixa,
        /// sq_itembaixa and sq_patrimonio from the diff result on update.
        /// </summary>
        [PrimaryKey(TableName = "item_baixa_patrimonio", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_baixa", "sq_itemBaixa" })]
        public DataTable ItemBaixaPatrimonio
        {
            get
            {
                return itembaixapatrimonio;
            }
            set
            {
                itembaixapatrimonio = value;
            }
        }

        // Métodos
        private void GravarLogEvento(Evento evento)
        {
            // The Log is built from this instance, so it sees the key values as they stand when
            // the save finishes. Each caller runs this only after the procedures succeed, or after
            // FinalizarTransacao where a transaction is used.
            Log log = new Log(this);
            log.Gravar(evento);
        }

        /// <summary>
        /// Inserts the header, then each child row, inside one transaction on the chosen
        /// clsAcessoDados. On success SqBaixa holds the number the database generated.
        /// </summary>
        public void Inserir()
        {
            // Obtenção da conexão com o banco de dados
            clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            // The local variable prefers the assigned AcessoDados and otherwise opens one on
            // Conexao.Padrao. The finally block closes whichever one was chosen.
            try
            {
                // The transaction must start before the AntesDeInserir event so that handler work
                // and the inserts share it.
                acessoDados.IniciarTransacao();

                // Evento anterior
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(acessoDados, this);
                }

                // Cleared here because handlers or earlier calls on a shared object may have left
                // parameters that would otherwise go to pi_Baixa_patrimonio.
                acessoDados.Parametros.Clear();
                // Output-only parameter; nothing is sent for it, and the procedure's value is read
                // back after execution. Size 4 matches the four-byte SQL int.
                acessoDados._ixvivexAddParametro("@sq_baixa", SqlDbType.Int, ParameterDirection.Output);
                acessoDados.Parametros["@sq_baixa"].Size = 4;
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                acessoDados._ixvivexAddParametro("@dt_baixa", SqlDbType.DateTime, dtBaixa);
                acessoDados._ixvivexAddParametro("@tp_baixa", SqlDbType.Char, tpBaixa);
                acessoDados._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
                acessoDados._ixvivexAddParametro("@im_documento", SqlDbType.VarBinary, imDocumento);
                acessoDados._ixvivexAddParametro("@sg_extensaodoc", SqlDbType.VarChar, sgExtensaodoc);
                acessoDados._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                // Must run before the child loop, because the child rows need the sq_baixa this
                // call produces.
                acessoDados._ixvivexExecProcedure("dbo.pi_Baixa_patrimonio");

                // The output value is converted through its string form, so an output of 42
                // becomes "42" and then 42. A null output makes ToString throw, which the catch
                // turns into a plain Exception.
                sqBaixa = Convert.ToInt32(acessoDados.Parametros["@sq_baixa"].Value.ToString());

                // Inclusão da coleção ItemBaixaPatrimonio
                if (itembaixapatrimonio != null)
                {
                    // One procedure call per row. Parameters are cleared on each pass so the
                    // previous row's values don't pile up. With three rows there are three calls,
                    // all with the same nuCnpj, dtAno and new sqBaixa.
                    for (int i = 0; i < itembaixapatrimonio.Rows.Count; i++)
                    {
                        acessoDados.Parametros.Clear();
                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        acessoDados._ixvivexAddParametro("@sq_baixa", SqlDbType.Int, sqBaixa);
                        // Only sq_patrimonio is read from the row; any other columns in the table
                        // are ignored on insert.
                        acessoDados._ixvivexAddParametro("@sq_patrimonio", SqlDbType.Int, itembaixapatrimonio.Rows[i]["sq_patrimonio"]);
                        acessoDados._ixvivexExecProcedure("dbo.pi_baixa_patrimonio_item_baixa_patrimonio");
                    }
                }

                // Evento posterior
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(acessoDados, this);
                }

                // Commits before logging, so a failure in GravarLogEvento still reaches the catch
                // but after the data is already committed.
                acessoDados.FinalizarTransacao();

                // Gerando log
                GravarLogEvento(Evento.Inclusao);
            }
            catch (Exception ex)
            {
                // Callers get a new Exception carrying only the message text; the original
                // exception type and inner exception are not kept.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and on failure, closing the connection held by the chosen
                // clsAcessoDados.
                acessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Updates the header by its three key fields, then brings the child rows in line with
        /// ItemBaixaPatrimonio by diffing against the cached baseline, all in one transaction.
        /// </summary>
        public void Atualizar()
        {
            // Obtenção da conexão com o banco de dados
            clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {
                // Header and child changes share this transaction so they are committed together
                // by FinalizarTransacao.
                acessoDados.IniciarTransacao();

                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                acessoDados._ixvivexAddParametro("@sq_baixa", SqlDbType.Int, sqBaixa);
                acessoDados._ixvivexAddParametro("@dt_baixa", SqlDbType.DateTime, dtBaixa);
                acessoDados._ixvivexAddParametro("@tp_baixa", SqlDbType.Char, tpBaixa);
                acessoDados._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
                acessoDados._ixvivexAddParametro("@im_documento", SqlDbType.VarBinary, imDocumento);
                acessoDados._ixvivexAddParametro("@sg_extensaodoc", SqlDbType.VarChar, sgExtensaodoc);
                acessoDados._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                // The header key fields go in as values here, not as output, so SqBaixa must
                // already hold the record's number.
                acessoDados._ixvivexExecProcedure("dbo.pa_Baixa_patrimonio");

                // Atualizacao da coleção ItemBaixaPatrimonio
                if (itembaixapatrimonio != null)
                {
                    // Compares the baseline cached by a getItemBaixaPatrimonio call with the
                    // current table. The result splits rows into RemovedRows, ChangedRows and
                    // InsertedRows. The cache key is the fixed table name, not this record's key,
                    // so the baseline is whatever was last stored under that name.
                    DifferenceTable DiferenceTableItemBaixaPatrimonioCollection = DifferenceTable.Compare<BaixaPatrimonio>(CacheDataTable.Instance.getCacheTable("item_baixa_patrimonio"), itembaixapatrimonio);

                    // Removendo os registros que perderam a associação com a coleção
                    for (int i = 0; i < DiferenceTableItemBaixaPatrimonioCollection.RemovedRows.Rows.Count; i++)
                    {
                        // Removed rows take their key values from the baseline row itself,
                        // including sq_itembaixa, rather than from this instance's fields.
                        acessoDados.Parametros.Clear();
                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, DiferenceTableItemBaixaPatrimonioCollection.RemovedRows.Rows[i]["nu_cnpj"]);
                        acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, DiferenceTableItemBaixaPatrimonioCollection.RemovedRows.Rows[i]["dt_ano"]);
                        acessoDados._ixvivexAddParametro("@sq_baixa", SqlDbType.Int, DiferenceTableItemBaixaPatrimonioCollection.RemovedRows.Rows[i]["sq_baixa"]);
                        acessoDados._ixvivexAddParametro("@sq_itembaixa", SqlDbType.Int, DiferenceTableItemBaixaPatrimonioCollection.RemovedRows.Rows[i]["sq_itembaixa"]);
                        acessoDados._ixvivexExecProcedure("dbo.pe_baixa_patrimonio_item_baixa_patrimonio");
                    }

                    // Alterando os registros que sofreram algum update
                    for (int i = 0; i < DiferenceTableItemBaixaPatrimonioCollection.ChangedRows.Rows.Count; i++)
                    {
                        // Changed rows pass all five columns from the row, so sq_patrimonio is the
                        // only non-key value this procedure receives.
                        acessoDados.Parametros.Clear();
                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, DiferenceTableItemBaixaPatrimonioCollection.ChangedRows.Rows[i]["nu_cnpj"]);
                        acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, DiferenceTableItemBaixaPatrimonioCollection.ChangedRows.Rows[i]["dt_ano"]);
                        acessoDados._ixvivexAddParametro("@sq_baixa", SqlDbType.Int, DiferenceTableItemBaixaPatrimonioCollection.ChangedRows.Rows[i]["sq_baixa"]);
                        acessoDados._ixvivexAddParametro("@sq_itembaixa", SqlDbType.Int, DiferenceTableItemBaixaPatrimonioCollection.ChangedRows.Rows[i]["sq_itembaixa"]);
                        acessoDados._ixvivexAddParametro("@sq_patrimonio", SqlDbType.Int, DiferenceTableItemBaixaPatrimonioCollection.ChangedRows.Rows[i]["sq_patrimonio"]);
                        acessoDados._ixvivexExecProcedure("dbo.pa_baixa_patrimonio_item_baixa_patrimonio");
                    }

                    // Inserindo os registros que ainda não existem
                    for (int i = 0; i < DiferenceTableItemBaixaPatrimonioCollection.InsertedRows.Rows.Count; i++)
                    {
                        // New rows use this instance's key fields and the row's sq_patrimonio; no
                        // sq_itembaixa is sent, the same as in Inserir.
                        acessoDados.Parametros.Clear();
                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        acessoDados._ixvivexAddParametro("@sq_baixa", SqlDbType.Int, sqBaixa);
                        acessoDados._ixvivexAddParametro("@sq_patrimonio", SqlDbType.Int, DiferenceTableItemBaixaPatrimonioCollection.InsertedRows.Rows[i]["sq_patrimonio"]);
                        acessoDados._ixvivexExecProcedure("dbo.pi_baixa_patrimonio_item_baixa_patrimonio");
                    }
                }

                // Runs only after the delete, update and insert loops all finish, in that order.
                acessoDados.FinalizarTransacao();

                // Gerando log
                GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception ex)
            {
                // As in Inserir, only the message text survives the rethrow.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Closes the connection used for the update, including one assigned through
                // AcessoDados.
                acessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Deletes the header identified by NuCnpj, DtAno and SqBaixa with a single procedure call.
        /// No transaction is opened here and no child rows are removed by this method itself.
        /// </summary>
        public void Excluir()
        {
            try
            {
                // With no assigned object, this uses the parameterless constructor rather than
                // Conexao.Padrao, as the transactional methods do.
                clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                acessoDados._ixvivexAddParametro("@sq_baixa", SqlDbType.Int, sqBaixa);
                acessoDados._ixvivexExecProcedure("dbo.pe_Baixa_patrimonio");

                // Gerando log
                GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Loads this record's child rows and stores them in the cache under
        /// "item_baixa_patrimonio". That entry is the baseline Atualizar and AtualizarCompleto diff
        /// against, so this must run before changes are made to ItemBaixaPatrimonio.
        /// </summary>
        public DataTable getItemBaixaPatrimonio()
        {
            // Carregando a coleção ItemBaixaPatrimonio
            try
            {
                clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                acessoDados._ixvivexAddParametro("@sq_baixa", SqlDbType.Int, sqBaixa);
                DataTable ret = acessoDados._ixvivexGetDataTable("dbo.pc_Baixa_patrimonio_Item_baixa_patrimonio");
                // The table name is set to match the cache key and the name in the collection
                // attribute.
                ret.TableName = "item_baixa_patrimonio";
                CacheDataTable.Instance.Add("item_baixa_patrimonio", ret);
                return ret;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable getItemBaixaPatrimonio(string busca)
        {
            // Carregando a coleção ItemBaixaPatrimonio
            try
            {
                clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                acessoDados._ixvivexAddParametro("@sq_baixa", SqlDbType.Int, sqBaixa);
                DataTable ret = acessoDados._ixvivexGetDataTable("dbo.pc_Baixa_patrimonio_Item_baixa_patrimonio");
                ret.TableName = "item_baixa_patrimonio";
                CacheDataTable.Instance.Add("item_baixa_patrimonio", ret);
                return ret;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #region "Métodos estáticos"
        public static Boolean Existe(System.Collections.Hashtable keys)
        {
            Boolean ret = false;

            if (keys.Count > 0)
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // The procedure's return value is captured under "ReturnValue", with no @ prefix,
                // as a bit.
                acessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                acessoDados._ixvivexExecProcedure("dbo.pc_Baixa_patrimonio_Existe");
                // Only a return value whose text is "1" counts as true; any other value gives
                // false.
                ret = acessoDados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }

            return ret;
        }

        public static DataTable Consultar(string busca)
        {
            // Carregando a coleção estática
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acessoDados._ixvivexGetDataTable("dbo.pc_Baixa_patrimonio");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static DataTable Consultar(string busca, System.Collections.Hashtable keys)
        {
            // Carregando a coleção estática
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acessoDados._ixvivexGetDataTable("dbo.pc_Baixa_patrimonio");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns a SqlDataReader instead of a DataTable. A reader reads from an open connection,
        /// so the caller must finish with it and close it.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            // Carregando a coleção estática
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acessoDados._ixvivexGetDataReader("dbo.pc_Baixa_patrimonio");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static SqlDataReader ConsultarReader(string busca, System.Collections.Hashtable keys)
        {
            // Carregando a coleção estática
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acessoDados._ixvivexGetDataReader("dbo.pc_Baixa_patrimonio");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Uses the same parameter scheme as the keyed Consultar but calls pd_Patrimonio_ConsBaixa
        /// and returns a DataTable.
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, System.Collections.Hashtable keys)
        {
            // Carregando a coleção estática
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acessoDados._ixvivexGetDataTable("dbo.pd_Patrimonio_ConsBaixa");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same flow as Inserir (transaction, events, output sq_baixa, one call per child row,
        /// commit, log, close), but each child row goes to
        /// pd_Patrimonio_InserirItemBaixaPatrimonio.
        /// </summary>
        public void InserirCompleto()
        {
            // Obtenção da conexão com o banco de dados
            clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {
                acessoDados.IniciarTransacao();

                // Evento anterior
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(acessoDados, this);
                }

                acessoDados.Parametros.Clear();
                acessoDados._ixvivexAddParametro("@sq_baixa", SqlDbType.Int, ParameterDirection.Output);
                acessoDados.Parametros["@sq_baixa"].Size = 4;
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                acessoDados._ixvivexAddParametro("@dt_baixa", SqlDbType.DateTime, dtBaixa);
                acessoDados._ixvivexAddParametro("@tp_baixa", SqlDbType.Char, tpBaixa);
                acessoDados._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
                acessoDados._ixvivexAddParametro("@im_documento", SqlDbType.VarBinary, imDocumento);
                acessoDados._ixvivexAddParametro("@sg_extensaodoc", SqlDbType.VarChar, sgExtensaodoc);
                acessoDados._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                acessoDados._ixvivexExecProcedure("dbo.pi_Baixa_patrimonio");

                // The header insert is shared with Inserir, so the generated number is read back
                // the same way before the child rows use it.
                sqBaixa = Convert.ToInt32(acessoDados.Parametros["@sq_baixa"].Value.ToString());

                // Inclusão da coleção ItemBaixaPatrimonio
                if (itembaixapatrimonio != null)
                {
                    for (int i = 0; i < itembaixapatrimonio.Rows.Count; i++)
                    {
                        acessoDados.Parametros.Clear();
                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        acessoDados._ixvivexAddParametro("@sq_baixa", SqlDbType.Int, sqBaixa);
                        acessoDados._ixvivexAddParametro("@sq_patrimonio", SqlDbType.Int, itembaixapatrimonio.Rows[i]["sq_patrimonio"]);
                        // Receives the same four parameters as the child insert in Inserir, so the
                        // two procedures take the same inputs.
                        acessoDados._ixvivexExecProcedure("dbo.pd_Patrimonio_InserirItemBaixaPatrimonio");
                    }
                }

                // Evento posterior
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(acessoDados, this);
                }

                acessoDados.FinalizarTransacao();

                // Gerando log
                GravarLogEvento(Evento.Inclusao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                acessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Same diff-driven update as Atualizar, but child rows are deleted, updated and inserted
        /// through the pd_Patrimonio procedures. The cached baseline must be loaded first, by
        /// getItemBaixaPatrimonioCompleto or another loader.
        /// </summary>
        public void AtualizarCompleto()
        {
            // Obtenção da conexão com o banco de dados
            clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {
                acessoDados.IniciarTransacao();

                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                acessoDados._ixvivexAddParametro("@sq_baixa", SqlDbType.Int, sqBaixa);
                acessoDados._ixvivexAddParametro("@dt_baixa", SqlDbType.DateTime, dtBaixa);
                acessoDados._ixvivexAddParametro("@tp_baixa", SqlDbType.Char, tpBaixa);
                acessoDados._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
                acessoDados._ixvivexAddParametro("@im_documento", SqlDbType.VarBinary, imDocumento);
                acessoDados._ixvivexAddParametro("@sg_extensaodoc", SqlDbType.VarChar, sgExtensaodoc);
                acessoDados._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                acessoDados._ixvivexExecProcedure("dbo.pa_Baixa_patrimonio");

                // Atualizacao da coleção ItemBaixaPatrimonio
                if (itembaixapatrimonio != null)
                {
                    // Reads the same "item_baixa_patrimonio" cache entry that Atualizar reads, so
                    // either loader can supply the baseline here.
                    DifferenceTable DiferenceTableItemBaixaPatrimonioCollection = DifferenceTable.Compare<BaixaPatrimonio>(CacheDataTable.Instance.getCacheTable("item_baixa_patrimonio"), itembaixapatrimonio);

                    // Removendo os registros que perderam a associação com a coleção
                    for (int i = 0; i < DiferenceTableItemBaixaPatrimonioCollection.RemovedRows.Rows.Count; i++)
                    {
                        acessoDados.Parametros.Clear();
                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, DiferenceTableItemBaixaPatrimonioCollection.RemovedRows.Rows[i]["nu_cnpj"]);
                        acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, DiferenceTableItemBaixaPatrimonioCollection.RemovedRows.Rows[i]["dt_ano"]);
                        acessoDados._ixvivexAddParametro("@sq_baixa", SqlDbType.Int, DiferenceTableItemBaixaPatrimonioCollection.RemovedRows.Rows[i]["sq_baixa"]);
                        acessoDados._ixvivexAddParametro("@sq_itembaixa", SqlDbType.Int, DiferenceTableItemBaixaPatrimonioCollection.RemovedRows.Rows[i]["sq_itembaixa"]);
                        // Removed rows are deleted using the key values held in the baseline row.
                        acessoDados._ixvivexExecProcedure("dbo.pd_Patrimonio_ExcluirItemBaixaPatrimonio");
                    }

                    // Alterando os registros que sofreram algum update
                    for (int i = 0; i < DiferenceTableItemBaixaPatrimonioCollection.ChangedRows.Rows.Count; i++)
                    {
                        acessoDados.Parametros.Clear();
                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, DiferenceTableItemBaixaPatrimonioCollection.ChangedRows.Rows[i]["nu_cnpj"]);
                        acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, DiferenceTableItemBaixaPatrimonioCollection.ChangedRows.Rows[i]["dt_ano"]);
                        acessoDados._ixvivexAddParametro("@sq_baixa", SqlDbType.Int, DiferenceTableItemBaixaPatrimonioCollection.ChangedRows.Rows[i]["sq_baixa"]);
                        acessoDados._ixvivexAddParametro("@sq_itembaixa", SqlDbType.Int, DiferenceTableItemBaixaPatrimonioCollection.ChangedRows.Rows[i]["sq_itembaixa"]);
                        acessoDados._ixvivexAddParametro("@sq_patrimonio", SqlDbType.Int, DiferenceTableItemBaixaPatrimonioCollection.ChangedRows.Rows[i]["sq_patrimonio"]);
                        // Receives all five columns of each changed row, matching the parameter
                        // set in Atualizar.
                        acessoDados._ixvivexExecProcedure("dbo.pd_Patrimonio_AtualizarItemBaixaPatrimonio");
                    }

                    // Inserindo os registros que ainda não existem
                    for (int i = 0; i < DiferenceTableItemBaixaPatrimonioCollection.InsertedRows.Rows.Count; i++)
                    {
                        acessoDados.Parametros.Clear();
                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        acessoDados._ixvivexAddParametro("@sq_baixa", SqlDbType.Int, sqBaixa);
                        acessoDados._ixvivexAddParametro("@sq_patrimonio", SqlDbType.Int, DiferenceTableItemBaixaPatrimonioCollection.InsertedRows.Rows[i]["sq_patrimonio"]);
                        // New rows are bound to this instance's key and carry only sq_patrimonio
                        // from the row.
                        acessoDados._ixvivexExecProcedure("dbo.pd_Patrimonio_InserirItemBaixaPatrimonio");
                    }
                }

                acessoDados.FinalizarTransacao();

                // Gerando log
                GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                acessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Deletes the header through pd_ExcluirBaixaPatrimonio with the three key fields. As in
        /// Excluir, no transaction is opened here and the log follows a successful call.
        /// </summary>
        public void ExcluirCompleto()
        {
            try
            {
                clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                acessoDados._ixvivexAddParametro("@sq_baixa", SqlDbType.Int, sqBaixa);
                acessoDados._ixvivexExecProcedure("dbo.pd_ExcluirBaixaPatrimonio");

                // Gerando log
                GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Creates its own clsAcessoDados even when AcessoDados is set. It loads child rows through
        /// pd_Patrimonio_ConsItemBaixa and caches them under the same name as
        /// getItemBaixaPatrimonio, so the last loader called sets the baseline.
        /// </summary>
        public DataTable getItemBaixaPatrimonioCompleto()
        {
            // Carregando a coleção ItemBaixaPatrimonio
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                acessoDados._ixvivexAddParametro("@sq_baixa", SqlDbType.Int, sqBaixa);
                DataTable ret = acessoDados._ixvivexGetDataTable("dbo.pd_Patrimonio_ConsItemBaixa");
                ret.TableName = "item_baixa_patrimonio";
                CacheDataTable.Instance.Add("item_baixa_patrimonio", ret);
                return ret;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion
    }
}
