/*
 * Stores one Ldo record, keyed by a CNPJ and a year, together with two child tables of indices and
 * parameters, by calling stored procedures through clsAcessoDados. Inserir writes the header row
 * and then one row per child-table entry, all inside one transaction. Atualizar compares each
 * child table with the copy cached by the get methods and runs delete, update and insert
 * procedures for the differences. For that comparison to work, getLdoIndices and getLdoParametros
 * (or getLdoParametrosCompleto) must load the current data before the caller edits the tables. The
 * static query methods build their own access object, and every caught exception is rethrown as a
 * plain Exception that carries only the message.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

using _ixvivex.Dados;
using _ixvivex.Tauro;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    public class Ldo
    {
        /// <summary>
        /// Database column names of the two key fields held by NuCnpj and DtAnoldo.
        /// </summary>
        private string [] keysName = new string[] { "nu_cnpj", "dt_anoLdo" };

        /// <summary>
        /// Raised by Inserir after the transaction starts and before the header insert. The handler
        /// gets the same access object, so any procedure it runs belongs to the same transaction.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Ldo l);
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Raised by Inserir after all child rows are written and before FinalizarTransacao. If the
        /// handler throws, the commit call and the log entry are skipped.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Ldo l);
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        /// <summary>
        /// Optional shared access object. When set, the instance methods use it instead of creating
        /// their own. Inserir and Atualizar still call FecharConexao on it in their finally blocks.
        /// </summary>
        private clsAcessoDados acessoDados = null;


        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        private string nuCnpj = null;
        private string dtAnoldo = null;
        private string nmLdo = null;
        private string nuLei = null;
        private DateTime? dtPublicacao = null;

        [PrimaryKey()]
        public string NuCnpj
        {
            get { return nuCnpj; }
            set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        [PrimaryKey()]
        public string DtAnoldo
        {
            get { return dtAnoldo; }
            set { dtAnoldo = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string NmLdo
        {
            get { return nmLdo; }
            set { nmLdo = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string NuLei
        {
            get { return nuLei; }
            set { nuLei = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Stored as given, with no trimming or null mapping. A null value is passed straight to
        /// the DateTime parameter.
        /// </summary>
        public DateTime? DtPublicacao
        {
            get { return dtPublicacao; }
            set { dtPublicacao = value; }
        }

        private DataTable ldoindices;
        /// <summary>
        /// The attribute names table ldo_indices and a three-column key. Inserir and Atualizar read
        /// these columns from each row: sg_indice, tp_indice, vl_realizado1 to 3 and vl_previsto1
        /// to 4. Rows that Atualizar removes or changes must also carry nu_cnpj and dt_anoldo.
        /// </summary>
        [PrimaryKey(CollectionKey = new[] { "nu_cnpj", "dt_anoLdo", "sg_indice" }, TableName = "ldo_indices")]
        public DataTable LdoIndices
        {
            get { return ldoindices; }
            set { ldoindices = value; }
        }

        private DataTable ldoparametros;
        /// <summary>
        /// The attribute names table ldo_parametros with tp_parametro as the third key column. Each
        /// row must supply tp_parametro (sent as SmallInt) and the same seven value columns as the
        /// indices.
        /// </summary>
        [PrimaryKey(CollectionKey = new[] { "nu_cnpj", "dt_anoLdo", "tp_parametro" }, TableName = "ldo_parametros")]
        public DataTable LdoParametros
        {
            get { return ldoparametros; }
            set { ldoparametros = value; }
        }

        /// <summary>
        /// Creates a Log over this instance and records the event. Inserir and Atualizar call this
        /// only after FinalizarTransacao, and Excluir calls it after its procedure runs.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }

        /// <summary>
        /// Writes the header through dbo.pi_Ldo, then one dbo.pi_ldo_ldo_indices call per
        /// LdoIndices row and one dbo.pi_ldo_ldo_parametros call per LdoParametros row. All of
        /// these share one transaction, with the events raised at both ends.
        /// </summary>
        public void Inserir()
        {
            // Reuses AcessoDados if it is set; otherwise opens a new access object on the
            // ContabilisBase connection.
            clsAcessoDados myAcessoDados = (AcessoDados != null) ? AcessoDados : new clsAcessoDados(clsAcessoDados.Conexao.ContabilisBase);

            try
            {
                // The transaction starts before AntesDeInserir so that work done by the handler
                // falls inside it.
                myAcessoDados.IniciarTransacao();

                if (AntesDeInserir != null)
                    AntesDeInserir(myAcessoDados, this);

                // Clears anything left in the shared parameter collection, such as parameters
                // added by a handler or a previous call, so only the header values are sent.
                myAcessoDados.Parametros.Clear();

                myAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                myAcessoDados._ixvivexAddParametro("@dt_anoldo", SqlDbType.VarChar, DtAnoldo);
                myAcessoDados._ixvivexAddParametro("@nm_ldo", SqlDbType.VarChar, NmLdo);
                myAcessoDados._ixvivexAddParametro("@nu_lei", SqlDbType.VarChar, NuLei);
                myAcessoDados._ixvivexAddParametro("@dt_publicacao", SqlDbType.DateTime, DtPublicacao);

                // The header goes first, before any child row that refers to it.
                myAcessoDados._ixvivexExecProcedure("dbo.pi_Ldo");

                //Salvando ldo indices
                if (ldoindices != null)
                {
                    // A null table is skipped and an empty one makes no calls. The key values come
                    // from NuCnpj and DtAnoldo, not from the row, so every child row is saved
                    // under this record's key.
                    for (int i = 0; i < ldoindices.Rows.Count; ++i)
                    {
                        // The parameter collection is shared across calls, so it is cleared for
                        // each row. Otherwise the previous row's parameters would be sent again.
                        myAcessoDados.Parametros.Clear();
                        myAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                        myAcessoDados._ixvivexAddParametro("@dt_anoldo", SqlDbType.VarChar, DtAnoldo);
                        myAcessoDados._ixvivexAddParametro("@sg_indice", SqlDbType.VarChar, ldoindices.Rows[i]["sg_indice"]);
                        myAcessoDados._ixvivexAddParametro("@tp_indice", SqlDbType.Char, ldoindices.Rows[i]["tp_indice"]);
                        myAcessoDados._ixvivexAddParametro("@vl_realizado1", SqlDbType.Float, ldoindices.Rows[i]["vl_realizado1"]);
                        myAcessoDados._ixvivexAddParametro("@vl_realizado2", SqlDbType.Float, ldoindices.Rows[i]["vl_realizado2"]);
                        myAcessoDados._ixvivexAddParametro("@vl_realizado3", SqlDbType.Float, ldoindices.Rows[i]["vl_realizado3"]);
                        myAcessoDados._ixvivexAddParametro("@vl_previsto1", SqlDbType.Float, ldoindices.Rows[i]["vl_previsto1"]);
                        myAcessoDados._ixvivexAddParametro("@vl_previsto2", SqlDbType.Float, ldoindices.Rows[i]["vl_previsto2"]);
                        myAcessoDados._ixvivexAddParametro("@vl_previsto3", SqlDbType.Float, ldoindices.Rows[i]["vl_previsto3"]);
                        myAcessoDados._ixvivexAddParametro("@vl_previsto4", SqlDbType.Float, ldoindices.Rows[i]["vl_previsto4"]);
                        myAcessoDados._ixvivexExecProcedure("dbo.pi_ldo_ldo_indices");
                    }
                }

                //Salva ldo parametros
                if (ldoparametros != null)
                {
                    // Same pattern as the indices loop, keyed by tp_parametro instead of
                    // sg_indice.
                    for (int i = 0; i < ldoparametros.Rows.Count; ++i)
                    {
                        myAcessoDados.Parametros.Clear();
                        myAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                        myAcessoDados._ixvivexAddParametro("@dt_anoldo", SqlDbType.VarChar, DtAnoldo);
                        myAcessoDados._ixvivexAddParametro("@tp_parametro", SqlDbType.SmallInt, ldoparametros.Rows[i]["tp_parametro"]);
                        myAcessoDados._ixvivexAddParametro("@vl_realizado1", SqlDbType.Float, ldoparametros.Rows[i]["vl_realizado1"]);
                        myAcessoDados._ixvivexAddParametro("@vl_realizado2", SqlDbType.Float, ldoparametros.Rows[i]["vl_realizado2"]);
                        myAcessoDados._ixvivexAddParametro("@vl_realizado3", SqlDbType.Float, ldoparametros.Rows[i]["vl_realizado3"]);
                        myAcessoDados._ixvivexAddParametro("@vl_previsto1", SqlDbType.Float, ldoparametros.Rows[i]["vl_previsto1"]);
                        myAcessoDados._ixvivexAddParametro("@vl_previsto2", SqlDbType.Float, ldoparametros.Rows[i]["vl_previsto2"]);
                        myAcessoDados._ixvivexAddParametro("@vl_previsto3", SqlDbType.Float, ldoparametros.Rows[i]["vl_previsto3"]);
                        myAcessoDados._ixvivexAddParametro("@vl_previsto4", SqlDbType.Float, ldoparametros.Rows[i]["vl_previsto4"]);
                        myAcessoDados._ixvivexExecProcedure("dbo.pi_ldo_ldo_parametros");
                    }
                }


                if (DepoisDeInserir != null)
                    DepoisDeInserir(myAcessoDados, this);
                // The log entry is written only after this call. If an earlier step fails, control
                // jumps to catch and no log is written.
                myAcessoDados.FinalizarTransacao();
                GravarLogEvento(Evento.INSERIR);
            }
            catch (Exception e)
            {
                // Only the message survives; the original exception type, inner exception and
                // stack trace are lost.
                throw new Exception(e.Message);
            }
            finally
            {
                // Runs on success and on failure, and it also closes a caller-supplied
                // AcessoDados.
                myAcessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Updates the header through dbo.pa_Ldo, then brings each non-null child table in line
        /// with its cached baseline. The work runs in one transaction and is logged as ALTERAR
        /// after it commits.
        /// </summary>
        public void Atualizar()
        {
            clsAcessoDados myAcessoDados = (AcessoDados != null) ? AcessoDados : new clsAcessoDados(clsAcessoDados.Conexao.ContabilisBase);

            try
            {
                myAcessoDados.IniciarTransacao();
                myAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                myAcessoDados._ixvivexAddParametro("@dt_anoldo", SqlDbType.VarChar, DtAnoldo);
                myAcessoDados._ixvivexAddParametro("@nm_ldo", SqlDbType.VarChar, NmLdo);
                myAcessoDados._ixvivexAddParametro("@nu_lei", SqlDbType.VarChar, NuLei);
                myAcessoDados._ixvivexAddParametro("@dt_publicacao", SqlDbType.DateTime, DtPublicacao);

                // The header update runs before the child-table sync. No events are raised by this
                // method.
                myAcessoDados._ixvivexExecProcedure("dbo.pa_Ldo");

                if (ldoindices != null)
                {
                    // The baseline is whatever the shared cache last stored under "ldo_indices",
                    // normally filled by getLdoIndices. If another instance loaded that key in
                    // between, the comparison runs against that instance's rows.
                    DifferenceTable myDif = Tauro.DifferenceTable.Compare<Ldo>(Tauro.CacheDataTable.Instance.getCacheTable("ldo_indices"), ldoindices);

                    // Processing runs in a fixed order: rows reported as removed are deleted, then
                    // changed rows are updated, then new rows are inserted. Deletions use the key
                    // columns stored in each removed row.
                    for (int i = 0; i < myDif.RemovedRows.Rows.Count; ++i)
                    {
                        myAcessoDados.Parametros.Clear();
                        myAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, myDif.RemovedRows.Rows[i]["nu_cnpj"]);
                        myAcessoDados._ixvivexAddParametro("@dt_anoldo", SqlDbType.VarChar, myDif.RemovedRows.Rows[i]["dt_anoldo"]);
                        myAcessoDados._ixvivexAddParametro("@sg_indice", SqlDbType.VarChar, myDif.RemovedRows.Rows[i]["sg_indice"]);
                        myAcessoDados._ixvivexExecProcedure("dbo.pe_ldo_ldo_indices");
                    }

                    // Changed rows take their key from the row's own nu_cnpj and dt_anoldo
                    // columns, plus sg_indice, and are sent through dbo.pa_ldo_ldo_indices with
                    // all seven values.
                    for (int i = 0; i < myDif.ChangedRows.Rows.Count; ++i)
                    {
                        myAcessoDados.Parametros.Clear();
                        myAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, myDif.ChangedRows.Rows[i]["nu_cnpj"]);
                        myAcessoDados._ixvivexAddParametro("@dt_anoldo", SqlDbType.VarChar, myDif.ChangedRows.Rows[i]["dt_anoldo"]);
                        myAcessoDados._ixvivexAddParametro("@sg_indice", SqlDbType.VarChar, myDif.ChangedRows.Rows[i]["sg_indice"]);
                        myAcessoDados._ixvivexAddParametro("@tp_indice", SqlDbType.Char, myDif.ChangedRows.Rows[i]["tp_indice"]);
                        myAcessoDados._ixvivexAddParametro("@vl_realizado1", SqlDbType.Float, myDif.ChangedRows.Rows[i]["vl_realizado1"]);
                        myAcessoDados._ixvivexAddParametro("@vl_realizado2", SqlDbType.Float, myDif.ChangedRows.Rows[i]["vl_realizado2"]);
                        myAcessoDados._ixvivexAddParametro("@vl_realizado3", SqlDbType.Float, myDif.ChangedRows.Rows[i]["vl_realizado3"]);
                        myAcessoDados._ixvivexAddParametro("@vl_previsto1", SqlDbType.Float, myDif.ChangedRows.Rows[i]["vl_previsto1"]);
                        myAcessoDados._ixvivexAddParametro("@vl_previsto2", SqlDbType.Float, myDif.ChangedRows.Rows[i]["vl_previsto2"]);
                        myAcessoDados._ixvivexAddParametro("@vl_previsto3", SqlDbType.Float, myDif.ChangedRows.Rows[i]["vl_previsto3"]);
                        myAcessoDados._ixvivexAddParametro("@vl_previsto4", SqlDbType.Float, myDif.ChangedRows.Rows[i]["vl_previsto4"]);
                        myAcessoDados._ixvivexExecProcedure("dbo.pa_ldo_ldo_indices");
                    }

                    // Unlike removed and changed rows, new rows take their key from the
                    // properties, as in Inserir. Rows added by the caller therefore need no
                    // nu_cnpj or dt_anoldo values.
                    for (int i = 0; i < myDif.InsertedRows.Rows.Count; ++i)
                    {
                        myAcessoDados.Parametros.Clear();
                        myAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                        myAcessoDados._ixvivexAddParametro("@dt_anoldo", SqlDbType.VarChar, DtAnoldo);
                        myAcessoDados._ixvivexAddParametro("@sg_indice", SqlDbType.VarChar, myDif.InsertedRows.Rows[i]["sg_indice"]);
                        myAcessoDados._ixvivexAddParametro("@tp_indice", SqlDbType.Char, myDif.InsertedRows.Rows[i]["tp_indice"]);
                        myAcessoDados._ixvivexAddParametro("@vl_realizado1", SqlDbType.Float, myDif.InsertedRows.Rows[i]["vl_realizado1"]);
                        myAcessoDados._ixvivexAddParametro("@vl_realizado2", SqlDbType.Float, myDif.InsertedRows.Rows[i]["vl_realizado2"]);
                        myAcessoDados._ixvivexAddParametro("@vl_realizado3", SqlDbType.Float, myDif.InsertedRows.Rows[i]["vl_realizado3"]);
                        myAcessoDados._ixvivexAddParametro("@vl_previsto1", SqlDbType.Float, myDif.InsertedRows.Rows[i]["vl_previsto1"]);
                        myAcessoDados._ixvivexAddParametro("@vl_previsto2", SqlDbType.Float, myDif.InsertedRows.Rows[i]["vl_previsto2"]);
                        myAcessoDados._ixvivexAddParametro("@vl_previsto3", SqlDbType.Float, myDif.InsertedRows.Rows[i]["vl_previsto3"]);
                        myAcessoDados._ixvivexAddParametro("@vl_previsto4", SqlDbType.Float, myDif.InsertedRows.Rows[i]["vl_previsto4"]);
                        myAcessoDados._ixvivexExecProcedure("dbo.pi_ldo_ldo_indices");
                    }
                }

                if (ldoparametros != null)
                {
                    // The baseline is the cache entry "ldo_parametros". Both getLdoParametros and
                    // getLdoParametrosCompleto write to this entry, so whichever ran last is the
                    // one compared.
                    DifferenceTable myDif = Tauro.DifferenceTable.Compare<Ldo>(Tauro.CacheDataTable.Instance.getCacheTable("ldo_parametros"), ldoparametros);

                    // Deletions use nu_cnpj, dt_anoldo and tp_parametro read from each removed
                    // row.
                    for (int i = 0; i < myDif.RemovedRows.Rows.Count; ++i)
                    {
                        myAcessoDados.Parametros.Clear();
                        myAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, myDif.RemovedRows.Rows[i]["nu_cnpj"]);
                        myAcessoDados._ixvivexAddParametro("@dt_anoldo", SqlDbType.VarChar, myDif.RemovedRows.Rows[i]["dt_anoldo"]);
                        myAcessoDados._ixvivexAddParametro("@tp_parametro", SqlDbType.SmallInt, myDif.RemovedRows.Rows[i]["tp_parametro"]);
                        myAcessoDados._ixvivexExecProcedure("dbo.pe_ldo_ldo_parametros");
                    }

                    for (int i = 0; i < myDif.ChangedRows.Rows.Count; ++i)
                    {
                        myAcessoDados.Parametros.Clear();
                        myAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, myDif.ChangedRows.Rows[i]["nu_cnpj"]);
                        myAcessoDados._ixvivexAddParametro("@dt_anoldo", SqlDbType.VarChar, myDif.ChangedRows.Rows[i]["dt_anoldo"]);
                        myAcessoDados._ixvivexAddParametro("@tp_parametro", SqlDbType.SmallInt, myDif.ChangedRows.Rows[i]["tp_parametro"]);
                        myAcessoDados._ixvivexAddParametro("@vl_realizado1", SqlDbType.Float, myDif.ChangedRows.Rows[i]["vl_realizado1"]);
                        myAcessoDados._ixvivexAddParametro("@vl_realizado2", SqlDbType.Float, myDif.ChangedRows.Rows[i]["vl_realizado2"]);
                        myAcessoDados._ixvivexAddParametro("@vl_realizado3", SqlDbType.Float, myDif.ChangedRows.Rows[i]["vl_realizado3"]);
                        myAcessoDados._ixvivexAddParametro("@vl_previsto1", SqlDbType.Float, myDif.ChangedRows.Rows[i]["vl_previsto1"]);
                        myAcessoDados._ixvivexAddParametro("@vl_previsto2", SqlDbType.Float, myDif.ChangedRows.Rows[i]["vl_previsto2"]);
                        myAcessoDados._ixvivexAddParametro("@vl_previsto3", SqlDbType.Float, myDif.ChangedRows.Rows[i]["vl_previsto3"]);
                        myAcessoDados._ixvivexAddParametro("@vl_previsto4", SqlDbType.Float, myDif.ChangedRows.Rows[i]["vl_previsto4"]);
                        myAcessoDados._ixvivexExecProcedure("dbo.pa_ldo_ldo_parametros");
                    }

                    // New parameter rows are keyed by the properties plus the row's tp_parametro.
                    for (int i = 0; i < myDif.InsertedRows.Rows.Count; ++i)
                    {
                        myAcessoDados.Parametros.Clear();
                        myAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                        myAcessoDados._ixvivexAddParametro("@dt_anoldo", SqlDbType.VarChar, DtAnoldo);
                        myAcessoDados._ixvivexAddParametro("@tp_parametro", SqlDbType.SmallInt, myDif.InsertedRows.Rows[i]["tp_parametro"]);
                        myAcessoDados._ixvivexAddParametro("@vl_realizado1", SqlDbType.Float, myDif.InsertedRows.Rows[i]["vl_realizado1"]);
                        myAcessoDados._ixvivexAddParametro("@vl_realizado2", SqlDbType.Float, myDif.InsertedRows.Rows[i]["vl_realizado2"]);
                        myAcessoDados._ixvivexAddParametro("@vl_realizado3", SqlDbType.Float, myDif.InsertedRows.Rows[i]["vl_realizado3"]);
                        myAcessoDados._ixvivexAddParametro("@vl_previsto1", SqlDbType.Float, myDif.InsertedRows.Rows[i]["vl_previsto1"]);
                        myAcessoDados._ixvivexAddParametro("@vl_previsto2", SqlDbType.Float, myDif.InsertedRows.Rows[i]["vl_previsto2"]);
                        myAcessoDados._ixvivexAddParametro("@vl_previsto3", SqlDbType.Float, myDif.InsertedRows.Rows[i]["vl_previsto3"]);
                        myAcessoDados._ixvivexAddParametro("@vl_previsto4", SqlDbType.Float, myDif.InsertedRows.Rows[i]["vl_previsto4"]);
                        myAcessoDados._ixvivexExecProcedure("dbo.pi_ldo_ldo_parametros");
                    }

                }

                // The log entry follows the commit, so a failure in any procedure above skips
                // both.
                myAcessoDados.FinalizarTransacao();
                GravarLogEvento(Evento.ALTERAR);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                myAcessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Deletes through dbo.pe_Ldo with the two key values only. There is no transaction or
        /// finally block here, and without AcessoDados it uses the parameterless clsAcessoDados
        /// constructor instead of ContabilisBase.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados myAcessoDados = (AcessoDados != null) ? AcessoDados : new clsAcessoDados();
                myAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                myAcessoDados._ixvivexAddParametro("@dt_anoldo", SqlDbType.VarChar, DtAnoldo);
                myAcessoDados._ixvivexExecProcedure("dbo.pe_Ldo");
                GravarLogEvento(Evento.EXCLUIR);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Loads this record's indices with dbo.pc_Ldo_Ldo_indices and renames the result
        /// "ldo_indices". It then stores the result in the shared cache, where Atualizar later
        /// reads it as the baseline.
        /// </summary>
        public DataTable getLdoIndices()
        {
            try
            {
                clsAcessoDados myAcessoDados = AcessoDados == null ? new clsAcessoDados() : AcessoDados;
                myAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                myAcessoDados._ixvivexAddParametro("@dt_anoldo", SqlDbType.VarChar, DtAnoldo);
                DataTable result = myAcessoDados._ixvivexGetDataTable("dbo.pc_Ldo_Ldo_indices");
                result.TableName = "ldo_indices";
                CacheDataTable.Instance.Add("ldo_indices", result);
                return result;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public DataTable getLdoIndices(string busca)
        {
            try
            {
                clsAcessoDados myAcessoDados = AcessoDados == null ? new clsAcessoDados() : AcessoDados;
                myAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                myAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                myAcessoDados._ixvivexAddParametro("@dt_anoldo", SqlDbType.VarChar, DtAnoldo);
                DataTable result = myAcessoDados._ixvivexGetDataTable("dbo.pc_Ldo_Ldo_indices");
                result.TableName = "ldo_indices";
                CacheDataTable.Instance.Add("ldo_indices", result);
                return result;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Loads the parameter rows with dbo.pc_Ldo_Ldo_parametros and caches them under
        /// "ldo_parametros" for Atualizar.
        /// </summary>
        public DataTable getLdoParametros()
        {
            try
            {
                clsAcessoDados myAcessoDados = AcessoDados == null ? new clsAcessoDados() : AcessoDados;
                myAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                myAcessoDados._ixvivexAddParametro("@dt_anoldo", SqlDbType.VarChar, DtAnoldo);
                DataTable result = myAcessoDados._ixvivexGetDataTable("dbo.pc_Ldo_Ldo_parametros");
                result.TableName = "ldo_parametros";
                CacheDataTable.Instance.Add("ldo_parametros", result);
                return result;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public DataTable getLdoParametros(string busca)
        {
            try
            {
                clsAcessoDados myAcessoDados = AcessoDados == null ? new clsAcessoDados() : AcessoDados;
                myAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                myAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                myAcessoDados._ixvivexAddParametro("@dt_anoldo", SqlDbType.VarChar, DtAnoldo);
                DataTable result = myAcessoDados._ixvivexGetDataTable("dbo.pc_Ldo_Ldo_parametros");
                result.TableName = "ldo_parametros";
                CacheDataTable.Instance.Add("ldo_parametros", result);
                return result;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public static Boolean Existe(Hashtable keys)
        {
            //Realizando consulta
            Boolean result = false;
            if (keys.Count > 0)
            {
                clsAcessoDados myAcessoDados = new clsAcessoDados();
                foreach (Object myKey in keys.Keys)
                {
                    myAcessoDados._ixvivexAddParametro("@" + myKey.ToString(), keys[myKey].ToString());
                }

                // The procedure's return value is read through a Bit parameter, and the result is
                // true only when its text is exactly "1".
                myAcessoDados._ixvivexAddParametro("ReturnValue",
                    SqlDbType.Bit,
                    ParameterDirection.ReturnValue);
                myAcessoDados._ixvivexExecProcedure("dbo.pc_Ldo_Existe");
                result = (myAcessoDados.Parametros["ReturnValue"].Value.ToString() == "1");
            }

            return result;

        }

        public static DataTable Consultar(String busca)
        {
            try
            {
                clsAcessoDados myAcessoDados = new clsAcessoDados();
                myAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return myAcessoDados._ixvivexGetDataTable("dbo.pc_Ldo");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public static DataTable Consultar(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados myAcessoDados = new clsAcessoDados();
                myAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object myKey in keys.Keys)
                {
                    myAcessoDados._ixvivexAddParametro("@" + myKey.ToString(), keys[myKey].ToString());
                }
                return myAcessoDados._ixvivexGetDataTable("dbo.pc_Ldo");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns a live SqlDataReader. Nothing here closes the reader or the access object, so
        /// the caller owns the reader and must close it.
        /// </summary>
        public static SqlDataReader ConsultarReader(String busca)
        {
            try
            {
                clsAcessoDados myAcessoDados = new clsAcessoDados();
                myAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return myAcessoDados._ixvivexGetDataReader("dbo.pc_Ldo");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Reader variant of the keyed search, with parameters built as in Consultar(busca, keys).
        /// </summary>
        public static SqlDataReader ConsultarReader(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados myAcessoDados = new clsAcessoDados();
                myAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object myKey in keys.Keys)
                {
                    myAcessoDados._ixvivexAddParametro("@" + myKey.ToString(), keys[myKey].ToString());
                }
                return myAcessoDados._ixvivexGetDataReader("dbo.pc_Ldo");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Uses dbo.pd_contabilidade_obterLdoParametros but gives the result the same name and
        /// cache key as getLdoParametros, so it overwrites that baseline for Atualizar.
        /// </summary>
        public DataTable getLdoParametrosCompleto()
        {
            try
            {
                clsAcessoDados myAcessoDados = AcessoDados == null ? new clsAcessoDados() : AcessoDados;
                myAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                myAcessoDados._ixvivexAddParametro("@dt_anoldo", SqlDbType.VarChar, DtAnoldo);
                DataTable result = myAcessoDados._ixvivexGetDataTable("dbo.pd_contabilidade_obterLdoParametros");
                result.TableName = "ldo_parametros";
                CacheDataTable.Instance.Add("ldo_parametros", result);
                return result;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Runs dbo.pd_contabilidade_inicializaLdoPelaLoa for this record's key and the given
        /// import type inside one transaction. It always opens a new ContabilisBase access object,
        /// ignores AcessoDados, writes no log entry and raises no events.
        /// </summary>
        public void Importar(string tpImportacao)
        {
            clsAcessoDados myAcessoDados = new clsAcessoDados(clsAcessoDados.Conexao.ContabilisBase);

            try
            {
                myAcessoDados.IniciarTransacao();

                myAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                // The parameter name here is @dt_anoLdo, not @dt_anoldo as in the other calls.
                myAcessoDados._ixvivexAddParametro("@dt_anoLdo", SqlDbType.VarChar, DtAnoldo);
                myAcessoDados._ixvivexAddParametro("@tp_importacao", SqlDbType.VarChar, tpImportacao);
                myAcessoDados._ixvivexExecProcedure("dbo.pd_contabilidade_inicializaLdoPelaLoa");


                myAcessoDados.FinalizarTransacao();

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                myAcessoDados.FecharConexao();
            }
        }


    }
}
