/*
 * Models one storeroom record, keyed by CNPJ and sequence number, and moves it to and from the
 * database through stored procedures. Inserir and Atualizar write the record and its group rows
 * from AlmoxarifadoGrupo on one data-access object that opens a transaction first and finishes it
 * last. Each getAlmoxarifadoGrupo reader hands its result to a shared cache under
 * "almoxarifado_grupo", and Atualizar compares that cached table with the edited one, so the
 * comparison base is whatever was read last. The static methods query by search text and optional
 * key/value pairs.
 */
using System;
using System.Data;
using _ixvivex.Dados;
using _ixvivex.Tauro;
using System.Collections;

namespace _ixvivex.ContabilisBusinessRules
{
    public class Almoxarifado
    {
        /// <summary>
        /// Raised inside Inserir after the transaction starts and before any insert, with the same
        /// data-access object, so a handler can run its own calls on it.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Almoxarifado a);
        /// <summary>
        /// Raised after the record and every group row are written, before FinalizarTransacao, so
        /// SqAlmoxarifado already holds the generated key.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Almoxarifado a);
        public event AntesDeInserirEventHandler AntesDeInserir;
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        /// <summary>
        /// Optional shared data-access object. When it is null, each method builds its own. When it
        /// is set, Inserir and Atualizar still close its connection in their finally blocks.
        /// </summary>
        private clsAcessoDados acessoDados = null;   
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }
        
        private string[] keysName = new string[2] { "nu_cnpj", "sq_almoxarifado" };

        private string nuCnpj = null;
        [_ixvivex.Dados.PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Empty input becomes null and other input is trimmed, so " 12 " stores "12" and ""
            // stores null, which then reaches the procedure as null.
            set { nuCnpj = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        private int sqAlmoxarifado;
        [_ixvivex.Dados.PrimaryKey]
        public int SqAlmoxarifado
        {
            get { return sqAlmoxarifado; }
            set { sqAlmoxarifado = value; }
        }

        private string nmAlmoxarifado = null;
        public string NmAlmoxarifado
        {
            get { return nmAlmoxarifado; }
            set { nmAlmoxarifado = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        private DateTime? dtDesativacao;
        public DateTime? DtDesativacao
        {
            get { return dtDesativacao; }
            set { dtDesativacao = value; }
        }

        private string tpAlmoxarifado = null;
        public string TpAlmoxarifado
        {
            get { return tpAlmoxarifado; }
            set { tpAlmoxarifado = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }        
       
        /// <summary>
        /// Group rows of this record. Inserir reads cd_grupo and dt_desativacao from each row.
        /// Atualizar also reads sq_almoxarifado and nu_cnpj from removed and changed rows. The
        /// attribute carries the table name and the three columns that identify a row.
        /// </summary>
        private DataTable almoxarifadogrupo;
        [PrimaryKey(TableName="almoxarifado_grupo" ,
            CollectionKey = new string[3] { "nu_cnpj", "sq_almoxarifado", "cd_grupo" })] 
        public DataTable AlmoxarifadoGrupo
        {
            get { return almoxarifadogrupo; }
            set { almoxarifadogrupo = value; }
        }

        #region Insert, Update e Delete
        
        /// <summary>
        /// Builds a log entry for this instance with the given event kind. Each write method calls
        /// it only after its database calls return without an exception.
        /// </summary>
        private void GravarLogEvento(_ixvivex.Dominus.Evento evento)
        {
            _ixvivex.Dominus.Log log = new Dominus.Log(this);
            log.Gravar(evento);
        }

        /// <summary>
        /// Inserir os dados no banco de dados.
        /// </summary>
        public void Inserir()
        {
            // Uses the injected object when present, otherwise one bound to the
            // ContabilisBusinessRule connection.
            clsAcessoDados D = (acessoDados != null ? acessoDados :
                new clsAcessoDados(clsAcessoDados.Conexao.ContabilisBusinessRule));

            try
            {
                D.IniciarTransacao(null);

                if (this.AntesDeInserir != null)
                {
                    this.AntesDeInserir(D, this);
                }

                // Clears any parameters left on a reused object, including ones a handler added,
                // before the insert call is built.
                D.Parametros.Clear();
                // Output-only integer parameter, sized 4 bytes. It is read back after
                // pi_Almoxarifado runs.
                D._ixvivexAddParametro("@sq_almoxarifado", SqlDbType.Int, ParameterDirection.Output);
                D.Parametros["@sq_almoxarifado"].Size = 4;
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@nm_almoxarifado", SqlDbType.VarChar, nmAlmoxarifado);
                D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                D._ixvivexAddParametro("@tp_almoxarifado", SqlDbType.Char, tpAlmoxarifado);
                D._ixvivexExecProcedure("dbo.pi_Almoxarifado");
                // Copies the generated key into SqAlmoxarifado so the group inserts below and
                // DepoisDeInserir use it. If the procedure returns 7, every group row is inserted
                // with sq_almoxarifado 7.
                this.SqAlmoxarifado = Convert.ToInt32(D.Parametros["@sq_almoxarifado"].Value.ToString());

                // A null table skips group inserts entirely. An empty table runs the loop zero
                // times.
                if (almoxarifadogrupo != null)
                {
                    // One pi_almoxarifado_almoxarifado_grupo call per row. The keys come from this
                    // record, so only cd_grupo and dt_desativacao are taken from the row.
                    for (int i = 0; i < this.almoxarifadogrupo.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@sq_almoxarifado", SqlDbType.Int, SqAlmoxarifado);
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                        D._ixvivexAddParametro("@cd_grupo", SqlDbType.VarChar, this.almoxarifadogrupo.Rows[i]["cd_grupo"]);
                        D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.almoxarifadogrupo.Rows[i]["dt_desativacao"]);
                        D._ixvivexExecProcedure("dbo.pi_almoxarifado_almoxarifado_grupo");
                    }
                }
                

                if (this.DepoisDeInserir != null)
                {
                    this.DepoisDeInserir(D, this);
                }

                // Reached only when every call above succeeded. Any exception jumps to the catch,
                // so neither this line nor the log write runs.
                D.FinalizarTransacao(null);
                
                this.GravarLogEvento(Dominus.Evento.Inclusao);
            }
            catch (Exception vErro)
            {
                // Callers receive a plain Exception that carries only the inner message text.
                throw(new Exception(vErro.Message));
            }
            finally
            {
                // Runs on success and on failure, so an injected object's connection is closed
                // here too.
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Atualizar os dados no banco de dados 
        /// </summary>
        public void Atualizar()
        {
            clsAcessoDados D = (acessoDados != null ? acessoDados :
                new clsAcessoDados(clsAcessoDados.Conexao.ContabilisBusinessRule));

            try
            {
                D.IniciarTransacao(null);

                // Updates the header fields, located by both key parts, so NuCnpj and
                // SqAlmoxarifado must identify an existing record.
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@sq_almoxarifado", SqlDbType.Int, sqAlmoxarifado);
                D._ixvivexAddParametro("@nm_almoxarifado", SqlDbType.VarChar, nmAlmoxarifado);
                D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                D._ixvivexAddParametro("@tp_almoxarifado", SqlDbType.Char, tpAlmoxarifado);
                D._ixvivexExecProcedure("dbo.pa_Almoxarifado");

                if (almoxarifadogrupo != null)
                {
                    // Compares the cached group table with the edited one. The cached side comes
                    // from the last getAlmoxarifadoGrupo or getAlmoxarifadoGrupoCompleto call that
                    // stored it. The three result sets are applied below as deletes, updates and
                    // inserts, in that order.
                    DifferenceTable differenceTable =
                    DifferenceTable.Compare<Almoxarifado>(CacheDataTable.Instance.getCacheTable("almoxarifado_grupo"), almoxarifadogrupo);

                    // Each removed row is deleted by the three key columns stored in that row.
                    for (int i = 0; i < differenceTable.RemovedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@sq_almoxarifado", SqlDbType.Int, differenceTable.RemovedRows.Rows[i]["sq_almoxarifado"]);
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, differenceTable.RemovedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@cd_grupo", SqlDbType.VarChar, differenceTable.RemovedRows.Rows[i]["cd_grupo"]);

                        D._ixvivexExecProcedure("dbo.pe_almoxarifado_almoxarifado_grupo");
                    }

                    // Each changed row is updated by its own three key columns, with
                    // dt_desativacao as the only other value sent.
                    for (int i = 0; i < differenceTable.ChangedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@sq_almoxarifado", SqlDbType.Int, differenceTable.ChangedRows.Rows[i]["sq_almoxarifado"]);
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, differenceTable.ChangedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@cd_grupo", SqlDbType.VarChar, differenceTable.ChangedRows.Rows[i]["cd_grupo"]);
                        D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, differenceTable.ChangedRows.Rows[i]["dt_desativacao"]);

                        D._ixvivexExecProcedure("dbo.pa_almoxarifado_almoxarifado_grupo");
                    }

                    // Inserted rows take sq_almoxarifado and nu_cnpj from this record rather than
                    // from the row, so new rows need only cd_grupo and dt_desativacao.
                    for (int i = 0; i < differenceTable.InsertedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@sq_almoxarifado", SqlDbType.Int, SqAlmoxarifado);
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                        D._ixvivexAddParametro("@cd_grupo", SqlDbType.VarChar, differenceTable.InsertedRows.Rows[i]["cd_grupo"]);
                        D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, differenceTable.InsertedRows.Rows[i]["dt_desativacao"]);

                        D._ixvivexExecProcedure("dbo.pi_almoxarifado_almoxarifado_grupo");
                    }
                }

                                
                // Finishes the transaction only after the header and all group changes succeeded.
                D.FinalizarTransacao(null);
                
                // The change is logged only after the transaction finished.
                this.GravarLogEvento(Dominus.Evento.Alteracao);
            }
            catch (Exception vErro)
            {
                throw(new Exception(vErro.Message));
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Excluir do banco de dados 
        /// </summary>
        public void Excluir()
        {
            // Deletes the record by its two key parts in a single procedure call. No group-row
            // procedures are called here, and no transaction calls are made.
            try
            {
                // The fallback object is built with the parameterless constructor, unlike the
                // Conexao-specific one used by Inserir and Atualizar.
                clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());
                
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@sq_almoxarifado", SqlDbType.Int, sqAlmoxarifado);
                D._ixvivexExecProcedure("dbo.pe_Almoxarifado");
                this.GravarLogEvento(Dominus.Evento.Exclusao);
            }
            catch (Exception Erro)
            {
                throw (new Exception(Erro.Message));
            }
        }
            #endregion

        /// <summary>Lê os dados do banco de dados</summary>
       public DataTable getAlmoxarifadoGrupo()
        {
            try
            {
                // Reads this record's group rows by both key parts, names the table
                // "almoxarifado_grupo" and hands it to the shared cache. That cached table later
                // becomes the base Atualizar compares against.
                _ixvivex.Dados.clsAcessoDados _ixvivexDadosAcessoDados = (acessoDados != null ? acessoDados : new clsAcessoDados());

                _ixvivexDadosAcessoDados._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, NuCnpj);
                _ixvivexDadosAcessoDados._ixvivexAddParametro("@sq_almoxarifado", System.Data.SqlDbType.Int, SqAlmoxarifado);


                DataTable dtgrupo = _ixvivexDadosAcessoDados._ixvivexGetDataTable("dbo.pc_Almoxarifado_Almoxarifado_grupo");
                dtgrupo.TableName = "almoxarifado_grupo";
                CacheDataTable.Instance.Add("almoxarifado_grupo", dtgrupo);
                return dtgrupo;
            }
            catch (Exception Erro)
            {
                throw (new Exception(Erro.Message));
            }
        }

        public DataTable getAlmoxarifadoGrupo(string busca)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados _ixvivexDadosAcessoDados = (acessoDados != null ? acessoDados : new clsAcessoDados());

                _ixvivexDadosAcessoDados._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                _ixvivexDadosAcessoDados._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, NuCnpj);
                _ixvivexDadosAcessoDados._ixvivexAddParametro("@sq_almoxarifado", System.Data.SqlDbType.Int, SqAlmoxarifado);


                DataTable dtgrupo = _ixvivexDadosAcessoDados._ixvivexGetDataTable("dbo.pc_Almoxarifado_Almoxarifado_grupo");
                dtgrupo.TableName = "almoxarifado_grupo";
                CacheDataTable.Instance.Add("almoxarifado_grupo", dtgrupo);
                return dtgrupo;
            }
            catch (Exception Erro)
            {
                throw (new Exception(Erro.Message));
            }
        }

        public static Boolean Existe(Hashtable keys)
        {
            Boolean existe = false;

            if (keys.Count > 0)
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (Object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pc_Almoxarifado_Existe");
                // True only when the procedure's return value prints as "1". Any other value gives
                // false.
                existe = (D.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
            }

            return existe;
        }

        /// <summary>
        /// Runs pc_Almoxarifado with only the search text and returns the filled table.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return D._ixvivexGetDataTable("dbo.pc_Almoxarifado");
            }
            catch (Exception Erro)
            {
                throw (new Exception(Erro.Message));
            }
        }

        /// <summary>
        /// Same procedure as the one-argument Consultar. Each key/value pair is added as an extra
        /// "@"-prefixed string parameter.
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (Object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return D._ixvivexGetDataTable("dbo.pc_Almoxarifado");
            }
            catch (Exception Erro)
            {
                throw (new Exception(Erro.Message));
            }
        }

        /// <summary>
        /// Returns a reader from pc_Almoxarifado instead of a filled table. The caller reads rows
        /// from it.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return D._ixvivexGetDataReader("dbo.pc_Almoxarifado");
            }
            catch (Exception Erro)
            {
                throw (new Exception(Erro.Message));
            }
        }

        /// <summary>
        /// Reader variant with extra key parameters built the same way as in Consultar.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (Object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return D._ixvivexGetDataReader("dbo.pc_Almoxarifado");
            }
            catch (Exception Erro)
            {
                throw (new Exception(Erro.Message));
            }
        }

        /// <summary>
        /// Uses pd_ConsAlmoxarifadoCompleto in place of pc_Almoxarifado, with the same search-text
        /// and key parameters.
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (Object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return D._ixvivexGetDataTable("dbo.pd_ConsAlmoxarifadoCompleto");
            }
            catch (Exception Erro)
            {
                throw (new Exception(Erro.Message));
            }
        }

        /// <summary>
        /// Reads group rows through pd_Almoxarifado_ConsAlmoxarifadoGrupoCompleto by both key
        /// parts. It also hands the result to the shared cache under "almoxarifado_grupo", so
        /// Atualizar can compare against this table too.
        /// </summary>
        public DataTable getAlmoxarifadoGrupoCompleto()
        {
            try
            {
                clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());

                D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, NuCnpj);
                D._ixvivexAddParametro("@sq_almoxarifado", System.Data.SqlDbType.Int, SqAlmoxarifado);


                DataTable dtgrupo = D._ixvivexGetDataTable("dbo.pd_Almoxarifado_ConsAlmoxarifadoGrupoCompleto");
                dtgrupo.TableName = "almoxarifado_grupo";
                CacheDataTable.Instance.Add("almoxarifado_grupo", dtgrupo);
                return dtgrupo;
            }
            catch (Exception Erro)
            {
                throw (new Exception(Erro.Message));
            }
        }

    }
}
