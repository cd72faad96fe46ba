/*
 * Persists and queries a requisition write-off ("baixa de requisição") record together with its
 * item rows, all through stored procedures. The four PrimaryKey properties identify the header,
 * and BaixaItemRequisicao holds the item rows in a DataTable. Inserir and InserirCompleto write
 * the header and items inside one transaction on a clsAcessoDados, with events before and after
 * the writes. Atualizar compares the current item table with the snapshot that
 * getBaixaItemRequisicao stored in CacheDataTable, and turns the difference into delete, update
 * and insert calls. The static methods open their own access object and query by a search string
 * or a Hashtable of key columns.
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
    /// Each instance carries one header's column values. Every write method reads the private
    /// fields directly, so all key properties must be set before calling Inserir, Atualizar,
    /// InserirCompleto or Excluir.
    /// </summary>
    public class BaixaRequisicao
    {
        /// <summary>
        /// Handlers get the access object the insert is using, so any command they run on it shares
        /// the open transaction.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, BaixaRequisicao b);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, BaixaRequisicao b);

        /// <summary>
        /// Raised by Inserir and InserirCompleto right after IniciarTransacao and before any
        /// procedure runs. Atualizar and Excluir raise no events.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        /// <summary>
        /// Raised after every header and item procedure has run but before FinalizarTransacao. A
        /// handler that throws reaches the catch block, so the transaction is never finalized and
        /// no log entry is written.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        /// <summary>
        /// When this is left null, each instance method creates its own clsAcessoDados. When set,
        /// the caller's object is reused, and Inserir, Atualizar and InserirCompleto still call
        /// FecharConexao on it in their finally blocks.
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Like the other string setters, this turns null or "" into null and trims anything
            // else. For example, " 123 " is stored as "123", while "   " becomes "" rather than
            // null.
            set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        [PrimaryKey]
        public string DtAno
        {
            get { return dtAno; }
            set { dtAno = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        [PrimaryKey]
        public int SqRequisicao
        {
            get { return sqRequisicao; }
            set { sqRequisicao = value; }
        }
        [PrimaryKey()]
        public int SqAlmoxarifado
        {
            get { return sqAlmoxarifado; }
            set { sqAlmoxarifado = value; }
        }

        public DateTime? DtBaixa
        {
            get { return dtBaixa; }
            set { dtBaixa = value; }
        }

        public string DsObservacao
        {
            get { return dsObservacao; }
            set { dsObservacao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string NuCpfusuariobaixa
        {
            get { return nuCpfusuariobaixa; }
            set { nuCpfusuariobaixa = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public Int32? SqGrupoempresabaixa
        {
            get { return sqGrupoempresabaixa; }
            set { sqGrupoempresabaixa = value; }
        }

        public string DtAnomes
        {
            get { return dtAnomes; }
            set { dtAnomes = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// CollectionKey extends the four header keys with nu_lote and sq_produto, so one item row
        /// is identified by its header plus lot and product. The DataTable is expected to hold the
        /// columns read by name below: nu_lote, sq_produto and qt_atendida, plus sq_almoxarifado
        /// for InserirCompleto.
        /// </summary>
        [PrimaryKey(TableName = "baixa_item_requisicao", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_requisicao", "sq_almoxarifado", "nu_lote", "sq_produto" })]
        public DataTable BaixaItemRequisicao
        {
            get { return baixaitemrequisicao; }
            set { baixaitemrequisicao = value; }
        }

        /// <summary>
        /// Lists the same four column names as the PrimaryKey properties, in the same order.
        /// </summary>
        private string[] keysName = {
            "nu_cnpj",
            "dt_ano",
            "sq_requisicao",
            "sq_almoxarifado"
        };

        clsAcessoDados acessoDados = null;
        string nuCnpj = null;
        string dtAno = null;
        /// <summary>
        /// The int keys default to 0 rather than null, so an unset requisition or warehouse number
        /// is sent to the database as 0.
        /// </summary>
        int sqRequisicao;
        int sqAlmoxarifado;
        DateTime? dtBaixa = null;
        string dsObservacao = null;
        string nuCpfusuariobaixa = null;
        Int32? sqGrupoempresabaixa = null;
        string dtAnomes = null;
        /// <summary>
        /// Holds item rows supplied by the caller, or the table returned by getBaixaItemRequisicao.
        /// Null means the item steps are skipped entirely.
        /// </summary>
        DataTable baixaitemrequisicao;

        /// <summary>
        /// Builds a Log around the current instance and records one event for it. Every caller runs
        /// it only after its database work has succeeded, so failed operations log nothing.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log Log = new Log(this);
            Log.Gravar(evento);
        }

        /// <summary>
        /// Runs one header insert plus one item insert per row, in that order, so the header exists
        /// before its items. For example, with two item rows, dbo.pi_Baixa_requisicao runs once and
        /// dbo.pi_baixa_requisicao_baixa_item_requisicao runs twice.
        /// </summary>
        public void Inserir()
        {
            clsAcessoDados db = (acessoDados != null) ? acessoDados : new clsAcessoDados();
            try
            {
                db.IniciarTransacao();
                if (AntesDeInserir != null) AntesDeInserir(db, this);

                // Clearing here drops any parameters left on a shared access object by earlier
                // work or by the AntesDeInserir handlers.
                db.Parametros.Clear();
                db._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                db._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                db._ixvivexAddParametro("@sq_requisicao", SqlDbType.Int, this.sqRequisicao);
                db._ixvivexAddParametro("@sq_almoxarifado", SqlDbType.Int, this.sqAlmoxarifado);
                db._ixvivexAddParametro("@dt_baixa", SqlDbType.DateTime, this.dtBaixa);
                db._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
                db._ixvivexAddParametro("@nu_cpfusuariobaixa", SqlDbType.VarChar, this.nuCpfusuariobaixa);
                db._ixvivexAddParametro("@sq_grupoempresabaixa", SqlDbType.Int, this.sqGrupoempresabaixa);
                db._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                db._ixvivexExecProcedure("dbo.pi_Baixa_requisicao");

                if (baixaitemrequisicao != null)
                {
                    // Each item takes its keys from this object, not from the row, so the row's
                    // own key columns, if present, are ignored.
                    for (int i = 0; i < baixaitemrequisicao.Rows.Count; i++)
                    {
                        // Parameters must be cleared for each row, because the header's nine
                        // parameters or the previous row's seven would otherwise be sent again.
                        db.Parametros.Clear();
                        db._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        db._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        db._ixvivexAddParametro("@sq_requisicao", SqlDbType.Int, this.sqRequisicao);
                        db._ixvivexAddParametro("@sq_almoxarifado", SqlDbType.Int, this.sqAlmoxarifado);
                        db._ixvivexAddParametro("@nu_lote", SqlDbType.VarChar, baixaitemrequisicao.Rows[i]["nu_lote"]);
                        db._ixvivexAddParametro("@sq_produto", SqlDbType.Int, baixaitemrequisicao.Rows[i]["sq_produto"]);
                        db._ixvivexAddParametro("@qt_atendida", SqlDbType.Float, baixaitemrequisicao.Rows[i]["qt_atendida"]);
                        db._ixvivexExecProcedure("dbo.pi_baixa_requisicao_baixa_item_requisicao");
                    }
                }

                if (DepoisDeInserir != null) DepoisDeInserir(db, this);
                db.FinalizarTransacao();
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception e)
            {
                // Any failure is rethrown as a plain Exception carrying only the original message.
                // Callers therefore cannot catch SqlException or inspect the inner error.
                throw new Exception(e.Message);
            }
            finally
            {
                db.FecharConexao();
            }
        }

        /// <summary>
        /// Updates the header, then syncs the items against the cached snapshot in a fixed order:
        /// removed rows first, then changed rows, then new rows. Deletes run before inserts, so a
        /// row whose lot and product key was removed and re-added can be written again.
        /// </summary>
        public void Atualizar()
        {
            clsAcessoDados db = (acessoDados != null) ? acessoDados : new clsAcessoDados();
            try
            {
                db.IniciarTransacao();

                // Unlike Inserir, no Parametros.Clear() runs before these header parameters.
                db._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                db._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                db._ixvivexAddParametro("@sq_requisicao", SqlDbType.Int, this.sqRequisicao);
                db._ixvivexAddParametro("@sq_almoxarifado", SqlDbType.Int, this.sqAlmoxarifado);
                db._ixvivexAddParametro("@dt_baixa", SqlDbType.DateTime, this.dtBaixa);
                db._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
                db._ixvivexAddParametro("@nu_cpfusuariobaixa", SqlDbType.VarChar, this.nuCpfusuariobaixa);
                db._ixvivexAddParametro("@sq_grupoempresabaixa", SqlDbType.Int, this.sqGrupoempresabaixa);
                db._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                db._ixvivexExecProcedure("dbo.pa_Baixa_requisicao");

                // With a null item table, only the header is updated and the stored items stay as
                // they are.
                if (baixaitemrequisicao != null)
                {
                    // The baseline is the table cached under "baixa_item_requisicao", which in
                    // this class only getBaixaItemRequisicao stores. Loading items for one header
                    // and then calling Atualizar on another would compare against the wrong
                    // snapshot.
                    DifferenceTable difTable = DifferenceTable.Compare<BaixaRequisicao>(CacheDataTable.Instance.getCacheTable("baixa_item_requisicao"), baixaitemrequisicao);

                    // Removed and changed rows take every key from the row itself, because they
                    // describe rows that already exist in the database.
                    for (int i = 0; i < difTable.RemovedRows.Rows.Count; i++)
                    {
                        db.Parametros.Clear();
                        db._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, difTable.RemovedRows.Rows[i]["nu_cnpj"]);
                        db._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, difTable.RemovedRows.Rows[i]["dt_ano"]);
                        db._ixvivexAddParametro("@sq_requisicao", SqlDbType.Int, difTable.RemovedRows.Rows[i]["sq_requisicao"]);
                        db._ixvivexAddParametro("@sq_almoxarifado", SqlDbType.Int, difTable.RemovedRows.Rows[i]["sq_almoxarifado"]);
                        db._ixvivexAddParametro("@nu_lote", SqlDbType.VarChar, difTable.RemovedRows.Rows[i]["nu_lote"]);
                        db._ixvivexAddParametro("@sq_produto", SqlDbType.Int, difTable.RemovedRows.Rows[i]["sq_produto"]);

                        // Delete calls pass only the six key columns. qt_atendida is not needed to
                        // identify the row.
                        db._ixvivexExecProcedure("dbo.pe_baixa_requisicao_baixa_item_requisicao");
                    }

                    for (int i = 0; i < difTable.ChangedRows.Rows.Count; i++)
                    {
                        db.Parametros.Clear();
                        db._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, difTable.ChangedRows.Rows[i]["nu_cnpj"]);
                        db._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, difTable.ChangedRows.Rows[i]["dt_ano"]);
                        db._ixvivexAddParametro("@sq_requisicao", SqlDbType.Int, difTable.ChangedRows.Rows[i]["sq_requisicao"]);
                        db._ixvivexAddParametro("@sq_almoxarifado", SqlDbType.Int, difTable.ChangedRows.Rows[i]["sq_almoxarifado"]);
                        db._ixvivexAddParametro("@nu_lote", SqlDbType.VarChar, difTable.ChangedRows.Rows[i]["nu_lote"]);
                        db._ixvivexAddParametro("@sq_produto", SqlDbType.Int, difTable.ChangedRows.Rows[i]["sq_produto"]);
                        db._ixvivexAddParametro("@qt_atendida", SqlDbType.Float, difTable.ChangedRows.Rows[i]["qt_atendida"]);

                        db._ixvivexExecProcedure("dbo.pa_baixa_requisicao_baixa_item_requisicao");
                    }

                    // New rows take the four header keys from this object, as in Inserir, so items
                    // added to the table need only nu_lote, sq_produto and qt_atendida.
                    for (int i = 0; i < difTable.InsertedRows.Rows.Count; i++)
                    {
                        db.Parametros.Clear();
                        db._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        db._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        db._ixvivexAddParametro("@sq_requisicao", SqlDbType.Int, this.sqRequisicao);
                        db._ixvivexAddParametro("@sq_almoxarifado", SqlDbType.Int, this.sqAlmoxarifado);
                        db._ixvivexAddParametro("@nu_lote", SqlDbType.VarChar, difTable.InsertedRows.Rows[i]["nu_lote"]);
                        db._ixvivexAddParametro("@sq_produto", SqlDbType.Int, difTable.InsertedRows.Rows[i]["sq_produto"]);
                        db._ixvivexAddParametro("@qt_atendida", SqlDbType.Float, difTable.InsertedRows.Rows[i]["qt_atendida"]);

                        db._ixvivexExecProcedure("dbo.pi_baixa_requisicao_baixa_item_requisicao");
                    }

                }

                // Finalizing only after all three loops means a failure in any item call ends in
                // the catch block without reaching FinalizarTransacao.
                db.FinalizarTransacao();
                GravarLogEvento(Evento.Alterar);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                db.FecharConexao();
            }
        }

        /// <summary>
        /// Deletes the header by its four keys with one procedure call. No transaction or events
        /// are involved, and nothing here touches the item rows directly.
        /// </summary>
        public void Excluir()
        {
            try
            {
                // The access object is created inside the try block, so a failure while
                // constructing it is also rewrapped.
                clsAcessoDados db = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                db._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                db._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                db._ixvivexAddParametro("@sq_requisicao", SqlDbType.Int, this.sqRequisicao);
                db._ixvivexAddParametro("@sq_almoxarifado", SqlDbType.Int, this.sqAlmoxarifado);

                db._ixvivexExecProcedure("dbo.pe_Baixa_requisicao");

                GravarLogEvento(Evento.Deletar);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Loads this header's items and stores the result in the shared cache under
        /// "baixa_item_requisicao". That cached copy is the snapshot Atualizar later diffs against,
        /// so call this before editing the rows when an update will follow.
        /// </summary>
        public DataTable getBaixaItemRequisicao()
        {
            try
            {
                clsAcessoDados db = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                db._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                db._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                db._ixvivexAddParametro("@sq_requisicao", SqlDbType.Int, this.sqRequisicao);
                db._ixvivexAddParametro("@sq_almoxarifado", SqlDbType.Int, this.sqAlmoxarifado);

                DataTable dt = db._ixvivexGetDataTable("dbo.pc_Baixa_requisicao_Baixa_item_requisicao");
                // The table name is set so that the cached table and the attribute's TableName use
                // the same identifier.
                dt.TableName = "baixa_item_requisicao";
                CacheDataTable.Instance.Add("baixa_item_requisicao", dt);

                return dt;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public DataTable getBaixaItemRequisicao(string busca)
        {
            try
            {
                clsAcessoDados db = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                db._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                db._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                db._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                db._ixvivexAddParametro("@sq_requisicao", SqlDbType.Int, this.sqRequisicao);
                db._ixvivexAddParametro("@sq_almoxarifado", SqlDbType.Int, this.sqAlmoxarifado);

                DataTable dt = db._ixvivexGetDataTable("dbo.pc_Baixa_requisicao_Baixa_item_requisicao");
                dt.TableName = "baixa_item_requisicao";
                CacheDataTable.Instance.Add("baixa_item_requisicao", dt);

                return dt;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns false without touching the database when keys is empty. A null keys argument
        /// throws at keys.Count.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool existe = false;
            if (keys.Count > 0)
            {
                clsAcessoDados db = new clsAcessoDados();
                // Each Hashtable key becomes a parameter name with "@" prepended, so pass bare
                // column names. For example, "nu_cnpj" becomes "@nu_cnpj". Values are sent as
                // their ToString() text, and a null value throws here.
                foreach (object key in keys.Keys)
                {
                    db._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                db._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                db._ixvivexExecProcedure("dbo.pc_Baixa_requisicao_Existe");
                // The procedure's return value is compared as text to "1". Any other value,
                // including 0, gives false.
                existe = (db.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false;
            }
            return existe;
        }

        /// <summary>
        /// Static queries always build a fresh access object, so they ignore any AcessoDados set on
        /// an instance.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados db = new clsAcessoDados();
                db._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return db._ixvivexGetDataTable("dbo.pc_Baixa_requisicao");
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
                clsAcessoDados db = new clsAcessoDados();
                db._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    db._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return db._ixvivexGetDataTable("dbo.pc_Baixa_requisicao");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns a live SqlDataReader instead of a filled table. The caller owns the reader and
        /// should dispose it once it has read the rows.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados db = new clsAcessoDados();
                db._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return db._ixvivexGetDataReader("dbo.pc_Baixa_requisicao");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Reader counterpart of Consultar(busca, keys), with the same "@"-prefixed key parameters.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados db = new clsAcessoDados();
                db._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    db._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return db._ixvivexGetDataReader("dbo.pc_Baixa_requisicao");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Queries a separate procedure, dbo.pd_Almoxarifado_ConsBaixaRequisicao, passing only the
        /// Hashtable entries as parameters. The busca argument is not sent.
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados db = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    db._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                var dt = db._ixvivexGetDataTable("dbo.pd_Almoxarifado_ConsBaixaRequisicao");
                return dt;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Writes a header per item row, then the item itself, then marks the parent requisition
        /// with status code "5", all before FinalizarTransacao. For example, with three item rows,
        /// six procedure calls run, followed by one AtualizarSituacaoRequisicao.
        /// </summary>
        public void InserirCompleto()
        {
            clsAcessoDados db = (acessoDados != null) ? acessoDados : new clsAcessoDados();
            try
            {
                db.IniciarTransacao();
                if (AntesDeInserir != null) AntesDeInserir(db, this);

                if (baixaitemrequisicao != null)
                {
                    // Items are required for any header to be written here. A null item table
                    // still reaches the requisition status update.
                    for (int i = 0; i < baixaitemrequisicao.Rows.Count; i++)
                    {
                        db.Parametros.Clear();
                        db._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        db._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        db._ixvivexAddParametro("@sq_requisicao", SqlDbType.Int, this.sqRequisicao);
                        // The warehouse number comes from each row, not from this object's
                        // SqAlmoxarifado, so items from different warehouses produce header calls
                        // with different keys. The same value is reused in the item call below.
                        db._ixvivexAddParametro("@sq_almoxarifado", SqlDbType.Int, baixaitemrequisicao.Rows[i]["sq_almoxarifado"]);
                        db._ixvivexAddParametro("@dt_baixa", SqlDbType.DateTime, this.dtBaixa);
                        db._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
                        db._ixvivexAddParametro("@nu_cpfusuariobaixa", SqlDbType.VarChar, this.nuCpfusuariobaixa);
                        db._ixvivexAddParametro("@sq_grupoempresabaixa", SqlDbType.Int, this.sqGrupoempresabaixa);
                        db._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                        
                        db._ixvivexExecProcedure("dbo.pd_Almoxarifado_InserirBaixaRequisicao");
                        
                        // Cleared again because the item procedure takes a different parameter set
                        // than the header procedure that just ran.
                        db.Parametros.Clear();
                        db._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        db._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        db._ixvivexAddParametro("@sq_requisicao", SqlDbType.Int, this.sqRequisicao);
                        db._ixvivexAddParametro("@sq_almoxarifado", SqlDbType.Int, baixaitemrequisicao.Rows[i]["sq_almoxarifado"]);
                        db._ixvivexAddParametro("@nu_lote", SqlDbType.VarChar, baixaitemrequisicao.Rows[i]["nu_lote"]);
                        db._ixvivexAddParametro("@sq_produto", SqlDbType.Int, baixaitemrequisicao.Rows[i]["sq_produto"]);
                        db._ixvivexAddParametro("@qt_atendida", SqlDbType.Float, baixaitemrequisicao.Rows[i]["qt_atendida"]);
                        
                        db._ixvivexExecProcedure("dbo.pi_baixa_requisicao_baixa_item_requisicao");
                    }
                }
                
                // Clearing before the Requisicao call leaves the shared access object empty for
                // the parameters that call builds.
                db.Parametros.Clear();

                // The Requisicao is given the same clsAcessoDados, so its status update runs on
                // the access object that this method later finalizes. Only the three requisition
                // keys and the status are set. The warehouse is not part of that update.
                var req = new Requisicao();
                req.AcessoDados = db;
                req.NuCnpj = this.nuCnpj;
                req.DtAno = this.dtAno;
                req.SqRequisicao = this.sqRequisicao;
                req.TpSituacao = "5";
                
                req.AtualizarSituacaoRequisicao();

                if (DepoisDeInserir != null) DepoisDeInserir(db, this);
                db.FinalizarTransacao();

                // Logged as a normal insert event, the same as Inserir.
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                db.FecharConexao();
            }
        }

    }
}
