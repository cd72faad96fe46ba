/*
 * Saves, loads and deletes one record keyed by sq_certidaoDividaAtiva, nu_cnpj and dt_ano,
 * together with a DataTable of child item rows, by calling stored procedures through
 * clsAcessoDados. The insert methods write the header, read the generated id from an output
 * parameter, and then insert each item row inside the same transaction. The update methods rewrite
 * the header, then compare the current item table with the copy cached by the item loaders and
 * send removals, changes and inserts in that order. The static methods query by search text and by
 * key hashtables, each on a newly created access object. The "Completo" variants use the Tributos
 * procedures and also carry vl_honorario per item.
 */
using System;
using System.Data.SqlClient;
using System.Collections;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using System.Data;
using _ixvivex.Tauro;

namespace _ixvivex.ContabilisBusinessRules
{
    public class CertidaoDividaAtiva
    {
        #region Eventos

        /// <summary>
        /// Handlers receive the access object while its transaction is open, so database work they
        /// do through it runs in the same transaction as the insert. Only Inserir and
        /// InserirCompleto raise these events; updates and deletes do not.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, CertidaoDividaAtiva c);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, CertidaoDividaAtiva c);

        public event AntesDeInserirEventHandler AntesDeInserir;
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        #endregion Eventos	

        /// <summary>
        /// Column names of the three key fields, in the same order as the [PrimaryKey] properties
        /// SqCertidaodividaativa, NuCnpj and DtAno.
        /// </summary>
        private string[] keysName =
            {
                "sq_certidaoDividaAtiva",  "nu_cnpj",  "dt_ano"
            };

        /// <summary>
        /// Optional caller-supplied access object. When it is null, each instance method creates
        /// its own; the static methods never read it and always create a new one.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }
        private int sqCertidaodividaativa;
        [PrimaryKey]
        public int SqCertidaodividaativa
        {
            get	{ return sqCertidaodividaativa; }
            set	{ sqCertidaodividaativa = value; }
        }
        private string nuCnpj = null;
        [PrimaryKey]
        public string NuCnpj
        {
            get	{ return nuCnpj; }
            // Null or empty input is stored as null and anything else is trimmed, so " 123 "
            // becomes "123". Whitespace-only input such as "  " passes the empty check and is
            // stored as "", not null. The same rule applies to every string property below.
            set	{ nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        private DateTime dtCertidao;
        public DateTime DtCertidao
        {
            get	{ return dtCertidao; }
            set	{ dtCertidao = value; }
        }
        private string dsObservacao = null;
        public string DsObservacao
        {
            get	{ return dsObservacao; }
            set	{ dsObservacao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        private string nuProcesso = null;
        public string NuProcesso
        {
            get	{ return nuProcesso; }
            set	{ nuProcesso = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        /// <summary>
        /// Kept as a string and sent as VarChar, so no year format is checked here.
        /// </summary>
        private string dtAnoprocesso = null;
        public string DtAnoprocesso
        {
            get	{ return dtAnoprocesso; }
            set	{ dtAnoprocesso = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        private int sqFundamento;
        public int SqFundamento
        {
            get	{ return sqFundamento; }
            set	{ sqFundamento = value; }
        }
        private string dtAno = null;
        [PrimaryKey]
        public string DtAno
        {
            get	{ return dtAno; }
            set	{ dtAno = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        private int sqContribuinte;
        public int SqContribuinte
        {
            get	{ return sqContribuinte; }
            set	{ sqContribuinte = value; }
        }
        private int? sqImovel;
        public int? SqImovel
        {
            get	{ return sqImovel; }
            set	{ sqImovel = value; }
        }
        #region Collections
        /// <summary>
        /// Child rows are read by column name. Inserts need dt_anoarrecadacao and sq_arrecadacao,
        /// plus vl_honorario for the Completo variants. Updates also read sq_certidaodividaativa,
        /// nu_cnpj, dt_ano and sq_itemcertidao from removed and changed rows. A missing column
        /// makes the DataRow indexer throw. When this property is null, insert and update leave
        /// items untouched.
        /// </summary>
        private DataTable itemcertidaodividaativa;
        [PrimaryKey(TableName = "item_certidao_divida_ativa",
            CollectionKey = new string[] { "nu_cnpj", "sq_certidaoDividaAtiva", "sq_itemCertidao", "dt_ano" })]
        public DataTable ItemCertidaoDividaAtiva
        {
            get	{ return itemcertidaodividaativa; }
            set { itemcertidaodividaativa = value; }
        }

        #endregion

        /// <summary>
        /// Builds a Log around this instance, so the log sees the current field values, including
        /// an id just filled in by an insert.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }

        public void Inserir()
        {
            // Uses the shared access object when one was assigned; otherwise it opens a new one on
            // the default connection.
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Default);
            try
            {
                // The transaction is opened before AntesDeInserir runs, so handler work and the
                // insert commit or fail together.
                D.IniciarTransacao();
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(D, this);
                }
                // Clears any parameters a handler or an earlier call left on the shared object, so
                // that only the header parameters reach the procedure.
                D.Parametros.Clear();
                // Output parameter that the procedure fills with the new id. Its size is set to 4,
                // the byte width of an int.
                D._ixvivexAddParametro("@sq_certidaodividaativa", SqlDbType.Int, ParameterDirection.Output);
                D.Parametros["@sq_certidaodividaativa"].Size = 4;
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_certidao", SqlDbType.DateTime, dtCertidao);
                D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dsObservacao);
                D._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, nuProcesso);
                D._ixvivexAddParametro("@dt_anoprocesso", SqlDbType.VarChar, dtAnoprocesso);
                D._ixvivexAddParametro("@sq_fundamento", SqlDbType.Int, sqFundamento);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_contribuinte", SqlDbType.Int, sqContribuinte);
                D._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, sqImovel);
                D._ixvivexExecProcedure("dbo.pi_Certidao_divida_ativa");
                // Reads the generated id back into the field. For example, an output value of 57
                // becomes 57. If the procedure leaves it DBNull, ToString gives "" and
                // Convert.ToInt32 throws a FormatException, which aborts the insert.
                sqCertidaodividaativa = Convert.ToInt32(D.Parametros["@sq_certidaodividaativa"].Value.ToString());
                // Items are written after the header because every item call needs the id that was
                // just read back.
                if (itemcertidaodividaativa != null)
                {
                    for (int i = 0; i < itemcertidaodividaativa.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        // Each item takes its key from this header's fields, not from columns in
                        // the row, so any key values already in the item rows are ignored.
                        D._ixvivexAddParametro("@sq_certidaodividaativa", SqlDbType.Int, sqCertidaodividaativa);
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        D._ixvivexAddParametro("@dt_anoarrecadacao", SqlDbType.VarChar, itemcertidaodividaativa.Rows[i]["dt_anoarrecadacao"]);
                        D._ixvivexAddParametro("@sq_arrecadacao", SqlDbType.Int, itemcertidaodividaativa.Rows[i]["sq_arrecadacao"]);
                        D._ixvivexExecProcedure("dbo.pi_certidao_divida_ativa_item_certidao_divida_ativa");
                    }
                }
                // Runs before FinalizarTransacao, so handlers see the new id and can still add
                // work to the open transaction.
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(D, this);
                }
                D.FinalizarTransacao();
                // The log is written only after FinalizarTransacao returns. A failure while
                // logging is still caught below, and the connection is still closed.
                GravarLogEvento(Evento.Inclusao);
            }
            catch (Exception e)
            {
                // Rethrows as a plain Exception that carries only the original message, so callers
                // can catch only the base Exception type, not SqlException.
                throw new Exception(e.Message);
            }
            finally
            {
                // Runs on success and on failure, and also closes an access object that was
                // assigned through AcessoDados.
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Rewrites the header row identified by the current sq_certidaodividaativa, nu_cnpj and
        /// dt_ano, then syncs the items. Unlike Inserir, it raises no events.
        /// </summary>
        public void Atualizar()
        {
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Default);
            try
            {
                D.IniciarTransacao();
                D.Parametros.Clear();
                D._ixvivexAddParametro("@sq_certidaodividaativa", SqlDbType.Int, sqCertidaodividaativa);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_certidao", SqlDbType.DateTime, dtCertidao);
                D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dsObservacao);
                D._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, nuProcesso);
                D._ixvivexAddParametro("@dt_anoprocesso", SqlDbType.VarChar, dtAnoprocesso);
                D._ixvivexAddParametro("@sq_fundamento", SqlDbType.Int, sqFundamento);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_contribuinte", SqlDbType.Int, sqContribuinte);
                D._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, sqImovel);
                D._ixvivexExecProcedure("dbo.pa_Certidao_divida_ativa");
                // A null item table means only the header is updated and the stored items stay as
                // they are.
                if (itemcertidaodividaativa != null)
                {
                    // The baseline is the table last cached under "item_certidao_divida_ativa" by
                    // getItemCertidaoDividaAtiva or getItemCertidaoDividaAtivaCompleto. One of
                    // those must run for this record before the update, or the diff compares
                    // against another record's rows.
                    DifferenceTable diff = DifferenceTable.Compare<CertidaoDividaAtiva>(CacheDataTable.Instance.getCacheTable("item_certidao_divida_ativa"), itemcertidaodividaativa);
                    // Removed rows are deleted by the key values stored in each row, including
                    // sq_itemcertidao, not by this header's fields.
                    for (int i = 0; i < diff.RemovedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@sq_certidaodividaativa", SqlDbType.Int, diff.RemovedRows.Rows[i]["sq_certidaodividaativa"]);
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.RemovedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diff.RemovedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_itemcertidao", SqlDbType.Int, diff.RemovedRows.Rows[i]["sq_itemcertidao"]);
                        D._ixvivexExecProcedure("dbo.pe_certidao_divida_ativa_item_certidao_divida_ativa");
                    }
                    // Changed rows carry their own full key (header key plus sq_itemcertidao), so
                    // the procedure can find the exact item to rewrite.
                    for (int i = 0; i < diff.ChangedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@sq_certidaodividaativa", SqlDbType.Int, diff.ChangedRows.Rows[i]["sq_certidaodividaativa"]);
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@dt_anoarrecadacao", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["dt_anoarrecadacao"]);
                        D._ixvivexAddParametro("@sq_itemcertidao", SqlDbType.Int, diff.ChangedRows.Rows[i]["sq_itemcertidao"]);
                        D._ixvivexAddParametro("@sq_arrecadacao", SqlDbType.Int, diff.ChangedRows.Rows[i]["sq_arrecadacao"]);
                        D._ixvivexExecProcedure("dbo.pa_certidao_divida_ativa_item_certidao_divida_ativa");
                    }
                    // New rows have no sq_itemcertidao yet; they take the header's key fields,
                    // just as in Inserir.
                    for (int i = 0; i < diff.InsertedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@sq_certidaodividaativa", SqlDbType.Int, sqCertidaodividaativa);
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        D._ixvivexAddParametro("@dt_anoarrecadacao", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["dt_anoarrecadacao"]);
                        D._ixvivexAddParametro("@sq_arrecadacao", SqlDbType.Int, diff.InsertedRows.Rows[i]["sq_arrecadacao"]);
                        D._ixvivexExecProcedure("dbo.pi_certidao_divida_ativa_item_certidao_divida_ativa");
                    }
                }
                // Removals, changes and inserts all commit together with the header update; a
                // failure in any of them skips this call.
                D.FinalizarTransacao();
                GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Runs without a transaction and sends only the three key values to the header delete
        /// procedure, then logs the deletion.
        /// </summary>
        public void Excluir()
        {
            try
            {
                // Uses the parameterless constructor, unlike the insert and update methods, which
                // ask for the default connection explicitly.
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@sq_certidaodividaativa", SqlDbType.Int, sqCertidaodividaativa);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexExecProcedure("dbo.pe_Certidao_divida_ativa");
                GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Loads this record's items by its three key fields, names the table
        /// "item_certidao_divida_ativa" and caches it as the baseline for a later update.
        /// </summary>
        public DataTable getItemCertidaoDividaAtiva()
        {
            try
            {
                var d = (acessoDados != null ? acessoDados : new _ixvivex.Dados.clsAcessoDados());
                d._ixvivexAddParametro("@sq_certidaodividaativa", SqlDbType.Int, sqCertidaodividaativa);
                d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                d._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                DataTable dt = d._ixvivexGetDataTable("dbo.pc_Certidao_divida_ativa_Item_certidao_divida_ativa");
                dt.TableName = "item_certidao_divida_ativa";
                // Replaces any earlier cache entry under the same key, so the most recent loader
                // call for any record sets the baseline used by Atualizar and AtualizarCompleto.
                CacheDataTable.Instance.Add("item_certidao_divida_ativa", dt);
                return dt;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public DataTable getItemCertidaoDividaAtiva(string busca)
        {
            try
            {
                var d = (acessoDados != null ? acessoDados : new _ixvivex.Dados.clsAcessoDados());
                d._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                d._ixvivexAddParametro("@sq_certidaodividaativa", SqlDbType.Int, sqCertidaodividaativa);
                d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                d._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                DataTable dt = d._ixvivexGetDataTable("dbo.pc_Certidao_divida_ativa_Item_certidao_divida_ativa");
                dt.TableName = "item_certidao_divida_ativa";
                CacheDataTable.Instance.Add("item_certidao_divida_ativa", dt);
                return dt;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns false without touching the database when keys is empty. Otherwise each entry
        /// becomes a parameter named "@" plus the key, and the procedure's return value decides the
        /// result.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool existe = false;
            if (keys.Count > 0)
            {
                _ixvivex.Dados.clsAcessoDados d = new _ixvivex.Dados.clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    // Values are sent as strings via ToString, so a null value in the hashtable
                    // throws NullReferenceException. Because this method has no try/catch, that
                    // exception reaches the caller unchanged.
                    d._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                d._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                d._ixvivexExecProcedure("dbo.pc_Certidao_divida_ativa_Existe");
                // Compared as text: only a return value whose string form is exactly "1" counts as
                // existing.
                existe = (d.Parametros["ReturnValue"].Value.ToString() == "1");
            }
            return existe;
        }

        /// <summary>
        /// Static search that always runs on a new access object, so it is not part of any
        /// transaction on AcessoDados.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados d = new _ixvivex.Dados.clsAcessoDados();
                d._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return d._ixvivexGetDataTable("dbo.pc_Certidao_divida_ativa");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados d = new _ixvivex.Dados.clsAcessoDados();
                d._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    d._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return d._ixvivexGetDataTable("dbo.pc_Certidao_divida_ativa");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns an open SqlDataReader; the caller owns it and should close or dispose it when
        /// finished reading.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados d = new _ixvivex.Dados.clsAcessoDados();
                d._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return d._ixvivexGetDataReader("dbo.pc_Certidao_divida_ativa");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Reader form of Consultar(busca, keys), built with the same parameters; the caller owns
        /// the returned reader.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados d = new _ixvivex.Dados.clsAcessoDados();
                d._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    d._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return d._ixvivexGetDataReader("dbo.pc_Certidao_divida_ativa");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Obtém uma Certidão para os cálculos dos Tributos 
        /// </summary>
        public static DataTable ConsultarCompleta(string busca, Hashtable keys)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados d = new _ixvivex.Dados.clsAcessoDados();
                d._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    d._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // Same parameter building as Consultar(busca, keys), but it calls the Tributos
                // procedure instead of the regular search procedure.
                return d._ixvivexGetDataTable("dbo.pd_Tributos_ObterCertidaoDividaAtiva");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Obtém os itens da certidão para os cáculos da DA
        /// </summary>
        public DataTable getItemCertidaoDividaAtivaCompleto()
        {
            try
            {
                var d = (acessoDados != null ? acessoDados : new _ixvivex.Dados.clsAcessoDados());
                d._ixvivexAddParametro("@sq_certidaodividaativa", SqlDbType.Int, sqCertidaodividaativa);
                d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                d._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                // Uses the Tributos item procedure but caches under the same
                // "item_certidao_divida_ativa" key as the plain loaders, so this result becomes
                // the baseline for whichever update runs next.
                DataTable dt = d._ixvivexGetDataTable("dbo.pd_Tributos_ObterCertidaoDividaAtivaItem");
                dt.TableName = "item_certidao_divida_ativa";
                CacheDataTable.Instance.Add("item_certidao_divida_ativa", dt);
                return dt;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Same flow as Inserir, including events, transaction, id read-back, logging and closing.
        /// Items, however, go to the Tributos insert procedure and include vl_honorario.
        /// </summary>
        public void InserirCompleto()
        {
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Default);
            try
            {
                D.IniciarTransacao();
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(D, this);
                }
                D.Parametros.Clear();
                D._ixvivexAddParametro("@sq_certidaodividaativa", SqlDbType.Int, ParameterDirection.Output);
                D.Parametros["@sq_certidaodividaativa"].Size = 4;
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_certidao", SqlDbType.DateTime, dtCertidao);
                D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dsObservacao);
                D._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, nuProcesso);
                D._ixvivexAddParametro("@dt_anoprocesso", SqlDbType.VarChar, dtAnoprocesso);
                D._ixvivexAddParametro("@sq_fundamento", SqlDbType.Int, sqFundamento);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_contribuinte", SqlDbType.Int, sqContribuinte);
                D._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, sqImovel);
                D._ixvivexExecProcedure("dbo.pi_Certidao_divida_ativa");
                sqCertidaodividaativa = Convert.ToInt32(D.Parametros["@sq_certidaodividaativa"].Value.ToString());
                if (itemcertidaodividaativa != null)
                {
                    for (int i = 0; i < itemcertidaodividaativa.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@sq_certidaodividaativa", SqlDbType.Int, sqCertidaodividaativa);
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        D._ixvivexAddParametro("@dt_anoarrecadacao", SqlDbType.VarChar, itemcertidaodividaativa.Rows[i]["dt_anoarrecadacao"]);
                        D._ixvivexAddParametro("@sq_arrecadacao", SqlDbType.Int, itemcertidaodividaativa.Rows[i]["sq_arrecadacao"]);
                        // Sent as Float, so the item table must have a vl_honorario column; the
                        // DataRow indexer throws if the column is missing.
                        D._ixvivexAddParametro("@vl_honorario", SqlDbType.Float, itemcertidaodividaativa.Rows[i]["vl_honorario"]);
                        D._ixvivexExecProcedure("dbo.pd_Tributos_InserirCertidaoDividaAtivaItem");
                    }
                }
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(D, this);
                }
                D.FinalizarTransacao();
                GravarLogEvento(Evento.Inclusao);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Same flow as Atualizar: header first, then removals, changes and inserts from the cached
        /// diff. Changes and inserts go to the Tributos procedures with vl_honorario, while
        /// removals use the same delete procedure as Atualizar.
        /// </summary>
        public void AtualizarCompleto()
        {
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Default);
            try
            {
                D.IniciarTransacao();
                D.Parametros.Clear();
                D._ixvivexAddParametro("@sq_certidaodividaativa", SqlDbType.Int, sqCertidaodividaativa);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_certidao", SqlDbType.DateTime, dtCertidao);
                D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dsObservacao);
                D._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, nuProcesso);
                D._ixvivexAddParametro("@dt_anoprocesso", SqlDbType.VarChar, dtAnoprocesso);
                D._ixvivexAddParametro("@sq_fundamento", SqlDbType.Int, sqFundamento);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_contribuinte", SqlDbType.Int, sqContribuinte);
                D._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, sqImovel);
                D._ixvivexExecProcedure("dbo.pa_Certidao_divida_ativa");
                if (itemcertidaodividaativa != null)
                {
                    // Best paired with getItemCertidaoDividaAtivaCompleto, so the cached baseline
                    // has the vl_honorario column that changed rows are read for.
                    DifferenceTable diff = DifferenceTable.Compare<CertidaoDividaAtiva>(CacheDataTable.Instance.getCacheTable("item_certidao_divida_ativa"), itemcertidaodividaativa);
                    for (int i = 0; i < diff.RemovedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@sq_certidaodividaativa", SqlDbType.Int, diff.RemovedRows.Rows[i]["sq_certidaodividaativa"]);
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.RemovedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diff.RemovedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_itemcertidao", SqlDbType.Int, diff.RemovedRows.Rows[i]["sq_itemcertidao"]);
                        D._ixvivexExecProcedure("dbo.pe_certidao_divida_ativa_item_certidao_divida_ativa");
                    }
                    for (int i = 0; i < diff.ChangedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@sq_certidaodividaativa", SqlDbType.Int, diff.ChangedRows.Rows[i]["sq_certidaodividaativa"]);
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@dt_anoarrecadacao", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["dt_anoarrecadacao"]);
                        D._ixvivexAddParametro("@sq_itemcertidao", SqlDbType.Int, diff.ChangedRows.Rows[i]["sq_itemcertidao"]);
                        D._ixvivexAddParametro("@sq_arrecadacao", SqlDbType.Int, diff.ChangedRows.Rows[i]["sq_arrecadacao"]);
                        D._ixvivexAddParametro("@vl_honorario", SqlDbType.Float, diff.ChangedRows.Rows[i]["vl_honorario"]);
                        // Each changed row is rewritten by its full key through the Tributos
                        // update procedure, including its vl_honorario.
                        D._ixvivexExecProcedure("dbo.pd_Tributos_AtualizaCertidaoDividaAtivaItem");

                    }
                    for (int i = 0; i < diff.InsertedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@sq_certidaodividaativa", SqlDbType.Int, sqCertidaodividaativa);
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        D._ixvivexAddParametro("@dt_anoarrecadacao", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["dt_anoarrecadacao"]);
                        D._ixvivexAddParametro("@sq_arrecadacao", SqlDbType.Int, diff.InsertedRows.Rows[i]["sq_arrecadacao"]);
                        D._ixvivexAddParametro("@vl_honorario", SqlDbType.Float, diff.InsertedRows.Rows[i]["vl_honorario"]);
                        // New rows take the header's key fields and use the same Tributos insert
                        // procedure as InserirCompleto.
                        D._ixvivexExecProcedure("dbo.pd_Tributos_InserirCertidaoDividaAtivaItem");
                    }
                }
                D.FinalizarTransacao();
                GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }
    }
}
