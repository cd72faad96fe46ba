/*
 * Persists and reads a signature record identified by NuCnpj, DtAno, NuCpffunc and NuMatricula,
 * together with a DataTable of item rows, by calling stored procedures through a clsAcessoDados
 * instance, either the one set in AcessoDados or a new one. Inserir, Atualizar and Salvar open a
 * transaction, send their procedure calls, commit, and close the connection in a finally block.
 * Atualizar diffs the current items against the table cached under "item_assinatura_relatorio",
 * which the getItemAssinaturaRelatorio methods fill. The static Existe and Consultar methods turn
 * Hashtable keys into parameter names. setAssinaturaRelatorio reads the main open form by
 * reflection, loads item and image tables into two static fields, and passes them to a
 * report-filling overload.
 */
using System;
using System.Collections;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Tauro;

namespace _ixvivex.ContabilisBusinessRules
{
    public partial class AssinaturaRelatorio
    {
        #region Delegates e Events
        /// <summary>
        /// Both handlers receive the same clsAcessoDados that Inserir uses, so work they do through
        /// it runs inside the insert's open transaction.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, AssinaturaRelatorio a);
        public event AntesDeInserirEventHandler AntesDeInserir;
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, AssinaturaRelatorio a);
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        #endregion Delegates e Events
        private string[] keysName = new string[] { "nu_cnpj" , "dt_ano" , "nu_cpfFunc" , "nu_matricula"  };
        /// <summary>
        /// Static, so these two tables are shared by every instance and hold whatever the last
        /// setAssinaturaRelatorio call loaded or read from the form.
        /// </summary>
        private static DataTable DtItemAssinaturaRelatorio = new DataTable();
        private static DataTable DtImagemAssinaturaRelatorio = new DataTable();
        /// <summary>
        /// Optional caller-supplied data access object; when null, each method creates its own
        /// clsAcessoDados, so calls made through different methods then share no connection or
        /// transaction.
        /// </summary>
        private clsAcessoDados acessoDados = null;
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

        private string nuCnpj = null;
        [PrimaryKeyAttribute]
        public string NuCnpj
        {
            get
            {
                return nuCnpj;
            }
            set
            {
                // Null or empty input is stored as null, other input is trimmed: " 0123 " becomes
                // "0123", while "   " becomes an empty string, not null.
                nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim();
            }

        }

        private string dtAno = null;
        [PrimaryKeyAttribute]
        public string DtAno
        {
            get
            {
                return dtAno;
            }
            set
            {
                dtAno = String.IsNullOrEmpty(value) ? null : value.Trim();
            }

        }

        private string nuCpffunc = null;
        [PrimaryKeyAttribute]
        public string NuCpffunc
        {
            get
            {
                return nuCpffunc;
            }
            set
            {
                nuCpffunc = String.IsNullOrEmpty(value) ? null : value.Trim();
            }

        }

        private string nuMatricula = null;
        [PrimaryKeyAttribute]
        public string NuMatricula
        {
            get
            {
                return nuMatricula;
            }
            set
            {
                nuMatricula = String.IsNullOrEmpty(value) ? null : value.Trim();
            }

        }

        /// <summary>
        /// Raw image bytes, passed unchanged as VarBinary by Inserir and Atualizar.
        /// </summary>
        private byte[] imAssinatura;
        public byte[] ImAssinatura
        {
            get
            {
                return imAssinatura;
            }
            set
            {
                imAssinatura = value;
            }

        }

        private string dsFuncao = null;
        public string DsFuncao
        {
            get
            {
                return dsFuncao;
            }
            set
            {
                dsFuncao = String.IsNullOrEmpty(value) ? null : value.Trim();
            }

        }

        private DataTable itemassinaturarelatorio;
        /// <summary>
        /// The attribute ties this table to item_assinatura_relatorio and lists the key columns,
        /// including sq_itemAssinatura, that identify one item row.
        /// </summary>
        [PrimaryKeyAttribute(TableName = "item_assinatura_relatorio",
            CollectionKey = new string[] { 
                      "nu_cnpj",
        "dt_ano",
        "nu_cpfFunc",
        "nu_matricula",
        "sq_itemAssinatura"
            })]
        public DataTable ItemAssinaturaRelatorio
        {
            get
            {
                return itemassinaturarelatorio;
            }
            set
            {
                itemassinaturarelatorio = value;
            }
        }
        /// <summary>
        /// Builds a Log around this instance and records the given event; callers invoke it only
        /// after the transaction has been finalized.
        /// </summary>
        private void GravarLogEvento(_ixvivex.Dominus.Evento evento)
        {
            _ixvivex.Dominus.Log log = new _ixvivex.Dominus.Log(this);
            log.Gravar(evento);
        }

        /// <summary>
        /// Inserts the header row and then every item row, all in one transaction, with the before
        /// and after handlers inside it.
        /// </summary>
        public void Inserir()
        {
            // The Contabilis connection is chosen only when no AcessoDados was supplied.
            clsAcessoDados D = acessoDados ?? new clsAcessoDados(clsAcessoDados.Conexao.Contabilis);

            try
            {
                // The transaction starts before AntesDeInserir so the handler's work commits or
                // fails together with the insert.
                D.IniciarTransacao();
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(D, this);
                }
                // Parameters accumulate on D, so they are cleared before each procedure call;
                // without this, the parameters left over from the handler or from the previous row
                // would be sent again.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                D._ixvivexAddParametro("@im_assinatura", SqlDbType.VarBinary, imAssinatura);
                D._ixvivexAddParametro("@ds_funcao", SqlDbType.VarChar, dsFuncao);
                // The header must exist before the item procedure runs for the same key values.
                D._ixvivexExecProcedure("dbo.pi_Assinatura_relatorio");
                // A null item table inserts the header only; an empty one does the same.
                if (itemassinaturarelatorio != null)
                {
                    for (int i = 0; i < itemassinaturarelatorio.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        // Key columns come from this object's properties, not from the row, so
                        // every item is attached to this header whatever key values the row holds;
                        // sq_itemAssinatura is not sent.
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                        D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                        D._ixvivexAddParametro("@sg_relatorio", SqlDbType.VarChar, itemassinaturarelatorio.Rows[i]["sg_relatorio"]);
                        D._ixvivexAddParametro("@nu_ordem", SqlDbType.SmallInt, itemassinaturarelatorio.Rows[i]["nu_ordem"]);
                        D._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, itemassinaturarelatorio.Rows[i]["dt_inicio"]);
                        D._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime, itemassinaturarelatorio.Rows[i]["dt_fim"]);
                        D._ixvivexExecProcedure("dbo.pi_assinatura_relatorio_item_assinatura_relatorio");
                    }
                }
                // Runs after all items are inserted but before the commit, so the handler still
                // sees the uncommitted data through D.
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(D, this);
                }
                // The log is written only after this returns, so a failed commit logs nothing.
                D.FinalizarTransacao();
                GravarLogEvento(_ixvivex.Dominus.Evento.Inclusao);
            }
            catch (Exception err)
            {
                // Callers receive a plain Exception carrying only the original message.
                throw new Exception(err.Message);
            }
            finally
            {
                // Runs on success and on failure, and also closes a connection supplied through
                // AcessoDados.
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Updates the header, then brings the item rows in line with the edited table by removing,
        /// changing and inserting rows in that order, inside one transaction.
        /// </summary>
        public void Atualizar()
        {
            clsAcessoDados D = acessoDados ?? new clsAcessoDados(clsAcessoDados.Conexao.Contabilis);

            try
            {
                D.IniciarTransacao();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                D._ixvivexAddParametro("@im_assinatura", SqlDbType.VarBinary, imAssinatura);
                D._ixvivexAddParametro("@ds_funcao", SqlDbType.VarChar, dsFuncao);
                // Parameters are added without a Clear here, so this call sends whatever D already
                // holds plus these six.
                D._ixvivexExecProcedure("dbo.pa_Assinatura_relatorio");
                
                // With a null item table only the header is updated and no item rows are touched.
                if (itemassinaturarelatorio != null)
                {
                    // Compares the table cached by getItemAssinaturaRelatorio with the edited
                    // table; the result splits rows into removed, changed and inserted sets.
                    DifferenceTable Alteracoes = DifferenceTable.Compare<AssinaturaRelatorio>(CacheDataTable.Instance.getCacheTable("item_assinatura_relatorio"), itemassinaturarelatorio);
                    // Removed and changed rows take their keys from the row's own columns,
                    // including sq_itemassinatura, so they match the existing item rows.
                    for (int i = 0; i < Alteracoes.RemovedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, Alteracoes.RemovedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, Alteracoes.RemovedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, Alteracoes.RemovedRows.Rows[i]["nu_cpffunc"]);
                        D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, Alteracoes.RemovedRows.Rows[i]["nu_matricula"]);
                        D._ixvivexAddParametro("@sq_itemassinatura", SqlDbType.Int, Alteracoes.RemovedRows.Rows[i]["sq_itemassinatura"]);
                        D._ixvivexExecProcedure("dbo.pe_assinatura_relatorio_item_assinatura_relatorio");
                    }
                    // Each changed row sends its keys plus every editable column, so the whole row
                    // is rewritten.
                    for (int i = 0; i < Alteracoes.ChangedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, Alteracoes.ChangedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, Alteracoes.ChangedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, Alteracoes.ChangedRows.Rows[i]["nu_cpffunc"]);
                        D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, Alteracoes.ChangedRows.Rows[i]["nu_matricula"]);
                        D._ixvivexAddParametro("@sq_itemassinatura", SqlDbType.Int, Alteracoes.ChangedRows.Rows[i]["sq_itemassinatura"]);
                        D._ixvivexAddParametro("@sg_relatorio", SqlDbType.VarChar, Alteracoes.ChangedRows.Rows[i]["sg_relatorio"]);
                        D._ixvivexAddParametro("@nu_ordem", SqlDbType.SmallInt, Alteracoes.ChangedRows.Rows[i]["nu_ordem"]);
                        D._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, Alteracoes.ChangedRows.Rows[i]["dt_inicio"]);
                        D._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime, Alteracoes.ChangedRows.Rows[i]["dt_fim"]);
                        D._ixvivexExecProcedure("dbo.pa_assinatura_relatorio_item_assinatura_relatorio");
                    }
                    // New rows take their keys from this object's properties, as in Inserir, and
                    // send no sequence number.
                    for (int i = 0; i < Alteracoes.InsertedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                        D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                        D._ixvivexAddParametro("@sg_relatorio", SqlDbType.VarChar, Alteracoes.InsertedRows.Rows[i]["sg_relatorio"]);
                        D._ixvivexAddParametro("@nu_ordem", SqlDbType.SmallInt, Alteracoes.InsertedRows.Rows[i]["nu_ordem"]);
                        D._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, Alteracoes.InsertedRows.Rows[i]["dt_inicio"]);
                        D._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime, Alteracoes.InsertedRows.Rows[i]["dt_fim"]);
                        D._ixvivexExecProcedure("dbo.pi_assinatura_relatorio_item_assinatura_relatorio");
                    }
                }
                // The commit comes after all three loops, so a failure in any item call leaves
                // none of the changes committed.
                D.FinalizarTransacao();
                GravarLogEvento(_ixvivex.Dominus.Evento.Alteracao);
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Deletes the header through a single procedure call, with no transaction and no explicit
        /// connection close, then logs an exclusion.
        /// </summary>
        public void Excluir()
        {
            try
            {
                // The parameterless constructor is used here rather than the Contabilis connection
                // chosen in Inserir.
                clsAcessoDados D = acessoDados ?? new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                D._ixvivexExecProcedure("dbo.pe_Assinatura_relatorio");
                GravarLogEvento(_ixvivex.Dominus.Evento.Exclusao);
            }
            catch (Exception err)
            {

                throw new Exception(err.Message);
            }

        }

        /// <summary>
        /// Loads the item rows for this object's four keys and stores them in the cache that
        /// Atualizar later diffs against.
        /// </summary>
        public DataTable getItemAssinaturaRelatorio()
        {
            try
            {
                clsAcessoDados D = acessoDados ?? new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                DataTable dt = D._ixvivexGetDataTable("dbo.pc_Assinatura_relatorio_Item_assinatura_relatorio");
                // The table name matches the cache key and the TableName given in the
                // ItemAssinaturaRelatorio attribute.
                dt.TableName = "item_assinatura_relatorio";
                // Each call adds this table under the same key, so Atualizar diffs against the
                // table from the most recent load.
                CacheDataTable.Instance.Add("item_assinatura_relatorio", dt);
                return dt;
            }
            catch (Exception err)
            {

                throw new Exception(err.Message);
            }
        }

        public DataTable getItemAssinaturaRelatorio(string busca)
        {
            try
            {
                clsAcessoDados D = acessoDados ?? new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);

                DataTable dt = D._ixvivexGetDataTable("dbo.pc_Assinatura_relatorio_Item_assinatura_relatorio");
                dt.TableName = "item_assinatura_relatorio";
                CacheDataTable.Instance.Add("item_assinatura_relatorio", dt);
                return dt;
            }
            catch (Exception err)
            {

                throw new Exception(err.Message);
            }
        }


        /// <summary>
        /// Returns true when the existence procedure's return value is 1; every Hashtable entry
        /// becomes a parameter named "@" plus its key.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool result = false;
            // An empty Hashtable returns false with no database call.
            if (keys.Count > 0)
            {
                clsAcessoDados D = new clsAcessoDados();
                foreach (var key in keys.Keys)
                {
                    // Values are sent as strings through ToString, so a null value throws here; a
                    // key "nu_cnpj" becomes parameter "@nu_cnpj".
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // Receives the procedure's return value; it is read back after execution.
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pc_Assinatura_relatorio_Existe");
                // Compared as text, so only a value whose string form is "1" gives true; 0 or null
                // gives false.
                result = ((D.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false);

            }
            return result;
        }
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataTable("dbo.pc_Assinatura_relatorio");
            }
            catch (Exception err)
            {

                throw new Exception(err.Message);
            }


        }

        /// <summary>
        /// Same search with extra filters; each Hashtable entry becomes a string parameter named
        /// "@" plus its key, as in Existe.
        /// </summary>
        public static DataTable Consultar(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (var key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return D._ixvivexGetDataTable("dbo.pc_Assinatura_relatorio");
            }
            catch (Exception err)
            {

                throw new Exception(err.Message);
            }


        }

        /// <summary>
        /// Same search as Consultar(string) but returns a SqlDataReader instead of a loaded
        /// DataTable.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataReader("dbo.pc_Assinatura_relatorio");
            }
            catch (Exception err)
            {

                throw new Exception(err.Message);
            }


        }
        /// <summary>
        /// Reader-returning variant of Consultar with Hashtable filters, built the same way.
        /// </summary>
        public static SqlDataReader ConsultarReader(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (var key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return D._ixvivexGetDataReader("dbo.pc_Assinatura_relatorio");
            }
            catch (Exception err)
            {

                throw new Exception(err.Message);
            }


        }  

        public bool? FlRetornarImagemAssinatura { get; set; }

        /// <summary>
        /// Método para Salvar as funcoes no itemAssinatura Relatorio
        /// </summary>
        public void Salvar()
        {
            // Unlike Inserir, only nu_cnpj and dt_ano come from this object; CPF, matricula, role
            // and image come from each row, so one call can save items for several employees.
            clsAcessoDados D = acessoDados ?? new clsAcessoDados(clsAcessoDados.Conexao.Contabilis);

            try
            {
                D.IniciarTransacao();

                // The item table must be set before calling; a null table throws here, the
                // exception surfaces as a plain Exception, and the finally block still closes the
                // connection.
                for (int i = 0; i < itemassinaturarelatorio.Rows.Count; i++)
                {
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    // Each row must have these columns, including tp_situacao, ds_funcao and
                    // im_assinatura, or reading the row throws and the whole transaction is left
                    // uncommitted.
                    D._ixvivexAddParametro("@nu_cpfFunc", SqlDbType.VarChar, itemassinaturarelatorio.Rows[i]["nu_cpfFunc"]);
                    D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, itemassinaturarelatorio.Rows[i]["nu_matricula"]);
                    D._ixvivexAddParametro("@sg_relatorio", SqlDbType.VarChar, itemassinaturarelatorio.Rows[i]["sg_relatorio"]);
                    D._ixvivexAddParametro("@nu_ordem", SqlDbType.SmallInt, itemassinaturarelatorio.Rows[i]["nu_ordem"]);
                    D._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, itemassinaturarelatorio.Rows[i]["dt_inicio"]);
                    D._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime, itemassinaturarelatorio.Rows[i]["dt_fim"]);
                    D._ixvivexAddParametro("@tp_situacao", SqlDbType.VarChar, itemassinaturarelatorio.Rows[i]["tp_situacao"]);
                    D._ixvivexAddParametro("@ds_funcao", SqlDbType.VarChar, itemassinaturarelatorio.Rows[i]["ds_funcao"]);
                    D._ixvivexAddParametro("@im_assinatura", SqlDbType.VarBinary, itemassinaturarelatorio.Rows[i]["im_assinatura"]);
                    D._ixvivexExecProcedure("dbo.pd_SalvarAssinaturaRelatorio");
                }

                // Commits once after every row is saved; no log event is written by this method.
                D.FinalizarTransacao();
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Loads item rows through a separate procedure, with the image flag, and does not cache
        /// them, so the result is not used as Atualizar's baseline.
        /// </summary>
        public DataTable getItemAssinaturaRelatorioCompleto()
        {
            try
            {
           
                clsAcessoDados D = acessoDados ?? new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                D._ixvivexAddParametro("@fl_RetornarImagemAssinatura", SqlDbType.Bit, FlRetornarImagemAssinatura);
                return D._ixvivexGetDataTable("dbo.pd_Obter_ItemAssinaturaRelatorio");
            }
            catch (Exception err)
            {

                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// Always opens a new clsAcessoDados, ignoring AcessoDados, and returns the image rows for
        /// the four keys.
        /// </summary>
        public DataTable getAssinaturaImagem()
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@nu_cpfFunc", SqlDbType.VarChar, nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                return D._ixvivexGetDataTable("dbo.pd_ObterAssinaturaImagem");
            }
            catch (Exception err)
            {

                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// Returns the role text from the single-value procedure, or an empty string when it
        /// returns null; DBNull also turns into an empty string through ToString.
        /// </summary>
        public String getFuncaoAssinatura()
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@nu_cpfFunc", SqlDbType.VarChar, nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                var resultado = D._ixvivexGetUnicoRegistro("dbo.pd_ObterFuncaoAssinatura");
                return resultado != null ? resultado.ToString() : "";
            }
            catch (Exception err)
            {

                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// Método para inserir as o item assinaturaRelatorio no Relatório.
        /// </summary>
        /// <param name="report"></param>
        /// <param name="dsRelatorio"></param>
        /// <param name="keys"></param>
        /// <param name="exibirAssinaturaDigital"></param>
        public static void setAssinaturaRelatorio(_ixvivex.Report.Relatorio report, ref DataSet dsRelatorio, Hashtable keys, bool exibirAssinaturaDigital)
        {

            // Single throws unless exactly one open form is named frmPrincipal.
            System.Windows.Forms.Form form = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Name == "frmPrincipal").Single();

            if (form != null)
            {

                // GetFields with no arguments returns only public fields of the form's type.
                System.Reflection.FieldInfo[] fields = form.GetType().GetFields();

                    if (fields != null)
                    {
                        // First throws if no public field named formulario exists.
                        System.Reflection.FieldInfo formulario = fields.Where(x => x.Name == ("formulario")).First();

                        if (formulario != null)
                        {

                            // GetValue(null) reads formulario as a static field.
                            _ixvivex.Dominus.Formulario f = (_ixvivex.Dominus.Formulario)(formulario.GetValue(null));


                            object variavel = null;
                            System.Type type = formulario.FieldType;
                            AssinaturaRelatorio objAssinaturaRelatorio = new AssinaturaRelatorio();

                            // With variavel set to false the test below holds, so the item table
                            // is loaded from the database.
                            variavel = false;

                            if ((variavel != null) && ((bool)variavel == false))
                            {
                                // NuCnpj and DtAno come from the form's public nu_cnpj and
                                // anoReferencia fields; NuCpffunc and NuMatricula stay null.
                                objAssinaturaRelatorio.NuCnpj = form.GetType().GetField("nu_cnpj").GetValue(form).ToString();
                                objAssinaturaRelatorio.DtAno = form.GetType().GetField("anoReferencia").GetValue(form).ToString();

                                // The result is kept in the shared static field and passed to the
                                // report overload below.
                                DtItemAssinaturaRelatorio = objAssinaturaRelatorio.getItemAssinaturaRelatorioCompleto();
                            }
                            else
                            {
                                // Reads a table the form already holds in a public field of the
                                // same name.
                                DtItemAssinaturaRelatorio = (DataTable)form.GetType().GetField("DtItemAssinaturaRelatorio").GetValue(form);
                            }

                            variavel = false;

                            if ((variavel != null) && ((bool)variavel == false))
                            {
                                objAssinaturaRelatorio.NuCnpj = form.GetType().GetField("nu_cnpj").GetValue(form).ToString();
                                objAssinaturaRelatorio.DtAno = form.GetType().GetField("anoReferencia").GetValue(form).ToString();

                                DtImagemAssinaturaRelatorio = objAssinaturaRelatorio.getAssinaturaImagem();
                            }
                            else
                            {
                                // Reads the image table the form already holds instead of querying
                                // it.
                                DtImagemAssinaturaRelatorio = (DataTable)form.GetType().GetField("DtImagemAssinaturaRelatorio").GetValue(form);
                            }
                        }
                    }
            }
            // Passes whichever two tables were set above; if the form block did not assign them,
            // the static fields keep their earlier values.
            setAssinaturaRelatorio(report, DtItemAssinaturaRelatorio, DtImagemAssinaturaRelatorio, ref dsRelatorio, keys, exibirAssinaturaDigital);
        }

        /// <summary>
        /// Método para inserir as o item assinaturaRelatorio no Relatório.
        /// </summary>
        /// <param name="report"></param>
        /// <param name="dsRelatorio"></param>
        /// <param name="keys"></param>
        public static void setAssinaturaRelatorio(_ixvivex.Report.Relatorio report, ref DataSet dsRelatorio, Hashtable keys)
        {
            // Passes two new empty tables and shows the digital signature, so no item or image
            // rows are supplied to the report.
            setAssinaturaRelatorio(report, new DataTable(), new DataTable(), ref dsRelatorio, keys, true);
        }

    }
}
