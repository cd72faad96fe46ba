/*
 * Reads and writes Logradouro records and their bairro_logradouro and quadra_logradouro child rows
 * by running dbo stored procedures through a clsAcessoDados object. That object is either the one
 * set in AcessoDados or a new one made for the call. Inserir and Atualizar each run the parent
 * procedure first and then the child procedures, all inside one transaction committed at the end.
 * The get methods store the tables they load in CacheDataTable under the child table names.
 * Atualizar compares the edited BairroLogradouro and QuadraLogradouro tables against those cached
 * tables to decide which child rows to delete, update or insert, so one of the get methods should
 * run before Atualizar. Every failure is rethrown as a plain Exception carrying only the original
 * message.
 */
using System;
using _ixvivex.Dados;
using System.Collections;
using _ixvivex.Tauro;
using System.Data.SqlClient;
using System.Data;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    public class Logradouro
    {
        private string[] keysName = new string[] { "sq_logradouro", "nu_cnpj" };

        /// <summary>
        /// Raised by Inserir after the transaction has begun and before the parent row is written,
        /// so a handler gets the same data access object and its commands join that transaction;
        /// Atualizar and Excluir never raise it.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Logradouro l);
        public event AntesDeInserirEventHandler AntesDeInserir = null;

        /// <summary>
        /// Raised by Inserir after the parent and all child rows are written but before the commit,
        /// so SqLogradouro already holds the new key and a throwing handler prevents
        /// FinalizarTransacao.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Logradouro l);
        public event DepoisDeInserirEventHandler DepoisDeInserir = null;

        /// <summary>
        /// Optional shared data access object; when null, each method builds its own
        /// clsAcessoDados.
        /// </summary>
        private clsAcessoDados acessoDados = null;

        public clsAcessoDados AcessoDados { get { return acessoDados; } set { acessoDados = value; } }

        private string nmLogradouro = null;
        /// <summary>
        /// The setters below trim values and store an empty string as null, but the emptiness check
        /// runs before trimming: " Rua " becomes "Rua", "" becomes null, and "  " becomes "" rather
        /// than null.
        /// </summary>
        public string NmLogradouro { get { return nmLogradouro; } set { nmLogradouro = String.IsNullOrEmpty(value) ? null : value.Trim(); } } 

        private int sqLogradouro;
        /// <summary>
        /// One of the two key values sent to every single-record procedure; Inserir overwrites it
        /// with the value the insert procedure returns.
        /// </summary>
        [PrimaryKey]
        public int SqLogradouro { get { return sqLogradouro; } set { sqLogradouro = value; } } 

        private string nuCnpj = null;
        [PrimaryKey]
        public string NuCnpj { get { return nuCnpj; } set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); } } 

        private string tpLogradouro = null;
        public string TpLogradouro { get { return tpLogradouro; } set { tpLogradouro = String.IsNullOrEmpty(value) ? null : value.Trim(); } } 

        private string nuLei = null;
        public string NuLei { get { return nuLei; } set { nuLei = String.IsNullOrEmpty(value) ? null : value.Trim(); } } 

        private string nmLogradouroanterior = null;
        public string NmLogradouroanterior { get { return nmLogradouroanterior; } set { nmLogradouroanterior = String.IsNullOrEmpty(value) ? null : value.Trim(); } } 

        private DataTable bairrologradouro = null;
        /// <summary>
        /// Child rows read by Inserir and Atualizar: each row needs sq_bairro, nu_cep,
        /// vl_metroconstruido and vl_metroterreno, and rows Atualizar deletes or updates also need
        /// sq_logradouro and nu_cnpj; a missing column makes the row indexer throw.
        /// </summary>
        [PrimaryKey(TableName="bairro_logradouro", CollectionKey=new string[] { "sq_logradouro", "sq_bairro", "nu_cnpj" })]
        public DataTable BairroLogradouro { get { return bairrologradouro; } set { bairrologradouro = value; } } 

        private DataTable quadralogradouro = null;
        /// <summary>
        /// Same role as BairroLogradouro for quadra_logradouro, with sq_quadra in place of
        /// sq_bairro and no nu_cep column.
        /// </summary>
        [PrimaryKey(TableName="quadra_logradouro", CollectionKey=new string[] { "sq_quadra", "sq_logradouro", "nu_cnpj" })]
        public DataTable QuadraLogradouro { get { return quadralogradouro; } set { quadralogradouro = value; } } 

        private int sqBairro;
        [PrimaryKey]
        public int SqBairro { get { return sqBairro; } set { sqBairro = value; } } 

        /// <summary>
        /// Builds a Log around this instance, so the log sees the field values as they are when the
        /// write finishes.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }

        public void Inserir()
        {
            // Connection.Padrao is passed only here and in Atualizar; the other methods use the
            // parameterless constructor.
            clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {
                // The transaction starts before AntesDeInserir so that the handler's work and the
                // inserts commit or fail together.
                D.IniciarTransacao();

                if (AntesDeInserir != null)
                    AntesDeInserir(D, this);

                // Clears anything left by the handler or by an earlier call on a shared
                // AcessoDados object, so that the procedure gets only the parameters below.
                D.Parametros.Clear();
                // The new key comes back through this output parameter; Size 4 matches the four
                // bytes of an int.
                D._ixvivexAddParametro("@sq_logradouro", SqlDbType.Int, ParameterDirection.Output);
                D.Parametros["@sq_logradouro"].Size = 4;
                D._ixvivexAddParametro("@nm_logradouro", SqlDbType.VarChar, nmLogradouro);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@tp_logradouro", SqlDbType.VarChar, tpLogradouro);
                D._ixvivexAddParametro("@nu_lei", SqlDbType.VarChar, nuLei);
                D._ixvivexAddParametro("@nm_logradouroanterior", SqlDbType.VarChar, nmLogradouroanterior);

                D._ixvivexExecProcedure("dbo.pi_Logradouro");
                // Read only after the procedure runs; if the output is DBNull its text is empty
                // and Convert.ToInt32 throws a FormatException, which the catch below rethrows.
                sqLogradouro = Convert.ToInt32(D.Parametros["@sq_logradouro"].Value.ToString());

                    // Each child row is linked with the freshly returned sqLogradouro and this
                    // record's nuCnpj, not with values from the row, so rows for a new record need
                    // no key columns of their own.
                    if (this.bairrologradouro != null)
                        for (int i = 0; i < this.bairrologradouro.Rows.Count; i++)
                        {
                            // Parameters are cleared per row because the same D runs every child
                            // procedure in turn.
                            D.Parametros.Clear();
                            D._ixvivexAddParametro("@sq_bairro", SqlDbType.Int, this.bairrologradouro.Rows[i]["sq_bairro"]);
                            D._ixvivexAddParametro("@sq_logradouro", SqlDbType.Int, sqLogradouro);
                            D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                            D._ixvivexAddParametro("@nu_cep", SqlDbType.VarChar, this.bairrologradouro.Rows[i]["nu_cep"]);
                            D._ixvivexAddParametro("@vl_metroconstruido", SqlDbType.Float, this.bairrologradouro.Rows[i]["vl_metroconstruido"]);
                            D._ixvivexAddParametro("@vl_metroterreno", SqlDbType.Float, this.bairrologradouro.Rows[i]["vl_metroterreno"]);
                            D._ixvivexExecProcedure("dbo.pi_logradouro_bairro_logradouro");
                        }

                    // The quadra links follow the same pattern after all bairro links are written;
                    // a null table skips the loop, while an empty table runs it zero times.
                    if (this.quadralogradouro != null)
                        for (int i = 0; i < this.quadralogradouro.Rows.Count; i++)
                        {
                            D.Parametros.Clear();
                            D._ixvivexAddParametro("@sq_logradouro", SqlDbType.Int, sqLogradouro);
                            D._ixvivexAddParametro("@sq_quadra", SqlDbType.Int, this.quadralogradouro.Rows[i]["sq_quadra"]);
                            D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                            D._ixvivexAddParametro("@vl_metroconstruido", SqlDbType.Float, this.quadralogradouro.Rows[i]["vl_metroconstruido"]);
                            D._ixvivexAddParametro("@vl_metroterreno", SqlDbType.Float, this.quadralogradouro.Rows[i]["vl_metroterreno"]);
                            D._ixvivexExecProcedure("dbo.pi_logradouro_quadra_logradouro");
                        }

                    if (DepoisDeInserir != null)
                        DepoisDeInserir(D, this);

                    // Reached only when every insert and both event handlers succeed; any
                    // exception jumps to the catch and skips the commit.
                    D.FinalizarTransacao();

                // Logging runs after the commit but still inside the try, so a logging failure is
                // reported as an error even though the rows are already stored.
                GravarLogEvento(Evento.Inclusão);
            }
            catch (Exception e)
            {
                // Only the message survives; the original exception type, inner exception and
                // stack trace are dropped.
                throw new Exception(e.Message);
            }
            finally
            {
                // Runs on success and failure alike, including when D is the caller's shared
                // AcessoDados object.
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Updates the parent row, then reconciles each child table against its cached copy, all in
        /// one transaction; unlike Inserir it raises no events.
        /// </summary>
        public void Atualizar()
        {
            clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {
                D.IniciarTransacao();
                // The parent row is identified by sqLogradouro and nuCnpj, which must already be
                // set, for example from an earlier Inserir or from a query result.
                D._ixvivexAddParametro("@nm_logradouro", SqlDbType.VarChar, nmLogradouro);
                D._ixvivexAddParametro("@sq_logradouro", SqlDbType.Int, sqLogradouro);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@tp_logradouro", SqlDbType.VarChar, tpLogradouro);
                D._ixvivexAddParametro("@nu_lei", SqlDbType.VarChar, nuLei);
                D._ixvivexAddParametro("@nm_logradouroanterior", SqlDbType.VarChar, nmLogradouroanterior);

                D._ixvivexExecProcedure("dbo.pa_Logradouro");

                // #########################  bairrologradouro  ###############################

                if (this.bairrologradouro != null)
                {
                    // The cached table is the one most recently stored under "bairro_logradouro"
                    // by a get method; the deletes, then the updates, then the inserts run in that
                    // fixed order over the rows this comparison reports.
                    DifferenceTable t = DifferenceTable.Compare<Logradouro>(_ixvivex.Tauro.CacheDataTable.Instance.getCacheTable("bairro_logradouro"), this.bairrologradouro);

                    // Deletes and updates take their key values from the reported rows themselves,
                    // so those rows must carry sq_logradouro and nu_cnpj columns.
                    for (int i = 0; i < t.RemovedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@sq_bairro", SqlDbType.Int, t.RemovedRows.Rows[i]["sq_bairro"]);
                        D._ixvivexAddParametro("@sq_logradouro", SqlDbType.Int, t.RemovedRows.Rows[i]["sq_logradouro"]);
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, t.RemovedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexExecProcedure("dbo.pe_logradouro_bairro_logradouro");
                    }

                    // Updates resend every non-key column of the row, not just the columns that
                    // changed.
                    for (int i = 0; i < t.ChangedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@sq_bairro", SqlDbType.Int, t.ChangedRows.Rows[i]["sq_bairro"]);
                        D._ixvivexAddParametro("@sq_logradouro", SqlDbType.Int, t.ChangedRows.Rows[i]["sq_logradouro"]);
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, t.ChangedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@nu_cep", SqlDbType.VarChar, t.ChangedRows.Rows[i]["nu_cep"]);
                        D._ixvivexAddParametro("@vl_metroconstruido", SqlDbType.Float, t.ChangedRows.Rows[i]["vl_metroconstruido"]);
                        D._ixvivexAddParametro("@vl_metroterreno", SqlDbType.Float, t.ChangedRows.Rows[i]["vl_metroterreno"]);
                        D._ixvivexExecProcedure("dbo.pa_logradouro_bairro_logradouro");
                    }

                    // New rows are keyed by this instance's sqLogradouro and nuCnpj, as in
                    // Inserir, so their own key columns are ignored.
                    for (int i = 0; i < t.InsertedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@sq_bairro", SqlDbType.Int, t.InsertedRows.Rows[i]["sq_bairro"]);
                        D._ixvivexAddParametro("@sq_logradouro", SqlDbType.Int, sqLogradouro);
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@nu_cep", SqlDbType.VarChar, t.InsertedRows.Rows[i]["nu_cep"]);
                        D._ixvivexAddParametro("@vl_metroconstruido", SqlDbType.Float, t.InsertedRows.Rows[i]["vl_metroconstruido"]);
                        D._ixvivexAddParametro("@vl_metroterreno", SqlDbType.Float, t.InsertedRows.Rows[i]["vl_metroterreno"]);
                        D._ixvivexExecProcedure("dbo.pi_logradouro_bairro_logradouro");
                    }
                }
                
                // #########################  quadralogradouro  ###############################

                if (this.quadralogradouro != null)
                {
                    // Same reconciliation for quadra links, compared against the table cached
                    // under "quadra_logradouro".
                    DifferenceTable t = DifferenceTable.Compare<Logradouro>(_ixvivex.Tauro.CacheDataTable.Instance.getCacheTable("quadra_logradouro"), this.quadralogradouro);

                    for (int i = 0; i < t.RemovedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@sq_logradouro", SqlDbType.Int, t.RemovedRows.Rows[i]["sq_logradouro"]);
                        D._ixvivexAddParametro("@sq_quadra", SqlDbType.Int, t.RemovedRows.Rows[i]["sq_quadra"]);
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, t.RemovedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexExecProcedure("dbo.pe_logradouro_quadra_logradouro");
                    }

                    for (int i = 0; i < t.ChangedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@sq_logradouro", SqlDbType.Int, t.ChangedRows.Rows[i]["sq_logradouro"]);
                        D._ixvivexAddParametro("@sq_quadra", SqlDbType.Int, t.ChangedRows.Rows[i]["sq_quadra"]);
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, t.ChangedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@vl_metroconstruido", SqlDbType.Float, t.ChangedRows.Rows[i]["vl_metroconstruido"]);
                        D._ixvivexAddParametro("@vl_metroterreno", SqlDbType.Float, t.ChangedRows.Rows[i]["vl_metroterreno"]);
                        D._ixvivexExecProcedure("dbo.pa_logradouro_quadra_logradouro");
                    }

                    for (int i = 0; i < t.InsertedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@sq_logradouro", SqlDbType.Int, sqLogradouro);
                        D._ixvivexAddParametro("@sq_quadra", SqlDbType.Int, t.InsertedRows.Rows[i]["sq_quadra"]);
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@vl_metroconstruido", SqlDbType.Float, t.InsertedRows.Rows[i]["vl_metroconstruido"]);
                        D._ixvivexAddParametro("@vl_metroterreno", SqlDbType.Float, t.InsertedRows.Rows[i]["vl_metroterreno"]);
                        D._ixvivexExecProcedure("dbo.pi_logradouro_quadra_logradouro");
                    }
                }

                // One commit covers the parent update and every child delete, update and insert
                // made above.
                D.FinalizarTransacao();
                
                GravarLogEvento(Evento.Alteração);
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


/// <summary>
/// Deletes the record identified by sqLogradouro and nuCnpj through a single procedure call; no
/// transaction is started here, and no child rows are deleted by this method itself.
/// </summary>
public void Excluir()
{
    try
    {
        clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados();
        D._ixvivexAddParametro("@sq_logradouro", SqlDbType.Int, sqLogradouro);
        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
        D._ixvivexExecProcedure("dbo.pe_Logradouro");
        
        // The deletion is logged only if the procedure returned without throwing.
        GravarLogEvento(Evento.Exclusão);
    }
    catch (Exception e)
    {
        throw new Exception(e.Message);
    }
}

        public static bool Existe(Hashtable keys)
        {
            bool _existe = false;
            if (keys.Count > 0)
            {
                clsAcessoDados D = new clsAcessoDados();
                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pc_Logradouro_Existe");
                // True only when the returned value's text is exactly "1"; any other text gives
                // false.
                _existe = (D.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false;
            }
            return _existe;
        }

        /// <summary>
        /// Free-text search through pc_Logradouro; the overload with keys and both ConsultarReader
        /// methods call the same procedure.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataTable("dbo.pc_Logradouro");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Each key table entry adds a filter parameter in the same "@" plus key form that Existe
        /// uses; a null table throws inside the try and is rethrown with its message only.
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                return D._ixvivexGetDataTable("dbo.pc_Logradouro");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Loads the bairro links of the current record and caches the result under
        /// "bairro_logradouro", the name Atualizar later reads as its comparison baseline.
        /// </summary>
        public DataTable getBairroLogradouro()
        {
            try
            {
                clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@sq_logradouro", SqlDbType.Int, sqLogradouro);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                DataTable table = D._ixvivexGetDataTable("dbo.pc_Logradouro_Bairro_logradouro");
                // The table name is set to match the cache key and the name of the child table.
                table.TableName = "bairro_logradouro";
                CacheDataTable.Instance.Add("bairro_logradouro", table);
                return table;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same as the parameterless form but filtered by busca; it writes to the same cache key,
        /// so whichever of these calls runs last sets what Atualizar compares against.
        /// </summary>
        public DataTable getBairroLogradouro(string busca)
        {
            try
            {
                clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                D._ixvivexAddParametro("@sq_logradouro", SqlDbType.Int, sqLogradouro);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                DataTable table = D._ixvivexGetDataTable("dbo.pc_Logradouro_Bairro_logradouro");
                table.TableName = "bairro_logradouro";
                CacheDataTable.Instance.Add("bairro_logradouro", table);
                return table;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Loads the quadra links of the current record and caches them under "quadra_logradouro"
        /// for Atualizar.
        /// </summary>
        public DataTable getQuadraLogradouro()
        {
            try
            {
                clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@sq_logradouro", SqlDbType.Int, sqLogradouro);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                DataTable table = D._ixvivexGetDataTable("dbo.pc_Logradouro_Quadra_logradouro");
                table.TableName = "quadra_logradouro";
                CacheDataTable.Instance.Add("quadra_logradouro", table);
                return table;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Filtered form of getQuadraLogradouro sharing the same cache key.
        /// </summary>
        public DataTable getQuadraLogradouro(string busca)
        {
            try
            {
                clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                D._ixvivexAddParametro("@sq_logradouro", SqlDbType.Int, sqLogradouro);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                DataTable table = D._ixvivexGetDataTable("dbo.pc_Logradouro_Quadra_logradouro");
                table.TableName = "quadra_logradouro";
                CacheDataTable.Instance.Add("quadra_logradouro", table);
                return table;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns the SqlDataReader unread; reading and disposing it are left to the caller.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataReader("dbo.pc_Logradouro");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Reader version of Consultar with key filters, built the same way.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                return D._ixvivexGetDataReader("dbo.pc_Logradouro");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same parameter pattern as Consultar with keys, but a different procedure is run.
        /// </summary>
        public static DataTable ConsultarPorBairro(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                return D._ixvivexGetDataTable("dbo.pd_Tributos_ObterLogradouroPorBairro");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Loads the bairro links through a different procedure, yet caches under the same
        /// "bairro_logradouro" key, so it also replaces Atualizar's baseline.
        /// </summary>
        public DataTable getBairroLogradouroCompleto()
        {
            try
            {
                clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@sq_logradouro", SqlDbType.Int, sqLogradouro);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                DataTable table = D._ixvivexGetDataTable("dbo.pd_Tributos_ObterLogradouroBairroLogradouro");
                table.TableName = "bairro_logradouro";
                CacheDataTable.Instance.Add("bairro_logradouro", table);
                return table;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Quadra counterpart of getBairroLogradouroCompleto; it replaces the "quadra_logradouro"
        /// cache entry in the same way.
        /// </summary>
        public DataTable getQuadraLogradouroCompleto()
        {
            try
            {
                clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@sq_logradouro", SqlDbType.Int, sqLogradouro);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                DataTable table = D._ixvivexGetDataTable("dbo.pd_Tributos_ObterLogradouroQuadraLogradouro");
                table.TableName = "quadra_logradouro";
                CacheDataTable.Instance.Add("quadra_logradouro", table);
                return table;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
    }
}
