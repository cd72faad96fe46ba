/*
 * Persists a Nivel record, keyed by CNPJ, cargo code and sequence, together with its cargo_salario
 * rows, by calling stored procedures through clsAcessoDados. Inserir runs the Nivel insert and
 * then one insert per salary row inside one transaction, reading the generated sequence back
 * before the rows need it. Atualizar updates the Nivel and then reconciles salary rows against the
 * table that getCargoSalario last stored in CacheDataTable, so that read has to come first.
 * Excluir deletes by the three keys. The static members check existence or query by a search text
 * plus optional key parameters, and each write ends by logging the event.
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
    public class Nivel
    {
        /// <summary>
        /// Raised inside Inserir after the transaction has begun and before any procedure runs,
        /// with the same access object, so a handler can issue its own calls on the connection
        /// Inserir is using.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Nivel n);
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Raised after the Nivel and all salary rows have been inserted and before the transaction
        /// is finished; sqNivel already holds the generated value at this point.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Nivel n);
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        string[] keysName = new string[] { "nu_cnpj", "cd_cargo", "sq_nivel" };
        /// <summary>
        /// Optional shared access object; when it is null, each method creates its own. Inserir and
        /// Atualizar close it in their finally blocks even when it was supplied here.
        /// </summary>
        clsAcessoDados acessoDados = null;
        string nuCnpj = null;
        string cdCargo = null;
        int sqNivel;
        string nmNivel = null;

        /// <summary>
        /// Salary rows tied to this level. When it is null, Inserir and Atualizar skip all salary
        /// work, and Atualizar treats it as the edited copy of the cached table.
        /// </summary>
        private DataTable cargosalario;

        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Null or empty becomes null and other text is trimmed: " 123 " gives "123", while "
            // " gives an empty string, because only the empty check maps to null.
            set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        [PrimaryKey]
        public string CdCargo
        {
            get { return cdCargo; }
            set { cdCargo = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        [PrimaryKey]
        public int SqNivel
        {
            get { return sqNivel; }
            set { sqNivel = value; }
        }

        public string NmNivel
        {
            get { return nmNivel; }
            set { nmNivel = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// The attribute names the child table cargo_salario and the four key columns of its rows.
        /// </summary>
        [PrimaryKey(TableName = "cargo_salario", CollectionKey = new string[] { 
            "nu_cnpj", "cd_cargo", "sq_nivel", "sq_cargoSalario" })]
        public DataTable CargoSalario
        {
            get { return cargosalario; }
            set { cargosalario = value; }
        }

        private void GravarLogEvento(Evento evento)
        {
            // Log is built from this instance, so it sees the field values at the moment of the
            // call, including the sqNivel that Inserir has just set.
            Log log = new Log(this);
            log.Gravar(evento);
        }

        public void Inserir()
        {
            // Falls back to a SqlConnection-mode access object when none was supplied; a
            // transaction is opened on it right away.
            clsAcessoDados conn = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.SqlConnection);
            try
            {
                conn.IniciarTransacao();
                if (AntesDeInserir != null) { AntesDeInserir(conn, this); }
                // Clears the parameter list, including anything an AntesDeInserir handler left in
                // it, before building the insert call.
                conn.Parametros.Clear();
                // Output parameter of 4 bytes (an Int) that pi_Nivel fills with the new sequence
                // number.
                conn._ixvivexAddParametro("@sq_nivel", SqlDbType.Int, ParameterDirection.Output);
                conn.Parametros["@sq_nivel"].Size = 4;
                conn._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                conn._ixvivexAddParametro("@cd_cargo", SqlDbType.VarChar, cdCargo);
                conn._ixvivexAddParametro("@nm_nivel", SqlDbType.VarChar, nmNivel);
                conn._ixvivexExecProcedure("dbo.pi_Nivel");
                // Reads the generated sequence into sqNivel; every salary row below is written
                // with it, so this has to run before the loop.
                sqNivel = Convert.ToInt32(conn.Parametros["@sq_nivel"].Value.ToString());

                if (cargosalario != null)
                {
                    // Each row gets fresh parameters. The three keys come from this object rather
                    // than the row, and no sq_cargoSalario is sent on insert.
                    for (int i = 0; i < cargosalario.Rows.Count; i++)
                    {
                        conn.Parametros.Clear();
                        conn._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        conn._ixvivexAddParametro("@cd_cargo", SqlDbType.VarChar, cdCargo);
                        conn._ixvivexAddParametro("@sq_nivel", SqlDbType.Int, sqNivel);
                        conn._ixvivexAddParametro("@vl_salario", SqlDbType.Float, cargosalario.Rows[i]["vl_salario"]);
                        conn._ixvivexAddParametro("@nu_percaumento", SqlDbType.Float, cargosalario.Rows[i]["nu_percaumento"]);
                        conn._ixvivexAddParametro("@dt_ajuste", SqlDbType.DateTime, cargosalario.Rows[i]["dt_ajuste"]);
                        conn._ixvivexAddParametro("@fl_situacao", SqlDbType.Bit, cargosalario.Rows[i]["fl_situacao"]);
                        conn._ixvivexExecProcedure("dbo.pi_nivel_cargo_salario");
                    }
                }
                if (DepoisDeInserir != null) { DepoisDeInserir(conn, this); }
                // Reached only when every call succeeded; an exception jumps to catch and skips
                // both this step and the log entry.
                conn.FinalizarTransacao();

                // Logging happens after FinalizarTransacao has already run, so an exception thrown
                // here still reaches the catch below.
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception ex)
            {
                // Callers get a plain Exception that carries only the original message; the
                // original type and stack trace are not kept.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and on failure alike, for whichever access object was used.
                conn.FecharConexao();
            }

        }

        public void Atualizar()
        {
            clsAcessoDados conn = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.SqlConnection);
            try
            {
                conn.IniciarTransacao();
                conn._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                conn._ixvivexAddParametro("@cd_cargo", SqlDbType.VarChar, cdCargo);
                conn._ixvivexAddParametro("@sq_nivel", SqlDbType.Int, sqNivel);
                conn._ixvivexAddParametro("@nm_nivel", SqlDbType.VarChar, nmNivel);
                conn._ixvivexExecProcedure("dbo.pa_Nivel");

                if (cargosalario != null)
                {
                    // Compares the cargo_salario table cached by the last getCargoSalario call
                    // with the current CargoSalario table and splits the rows into removed,
                    // changed and inserted sets; the comparison relies on that earlier read.
                    DifferenceTable diff = DifferenceTable.Compare<Nivel>(CacheDataTable.Instance.getCacheTable("cargo_salario"), cargosalario);
                    // Removed rows are deleted first, each addressed by its own four key columns,
                    // including sq_cargosalario.
                    for (int i = 0; i < diff.RemovedRows.Rows.Count; i++)
                    {
                        conn.Parametros.Clear();
                        conn._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.RemovedRows.Rows[i]["nu_cnpj"]);
                        conn._ixvivexAddParametro("@cd_cargo", SqlDbType.VarChar, diff.RemovedRows.Rows[i]["cd_cargo"]);
                        conn._ixvivexAddParametro("@sq_nivel", SqlDbType.Int, diff.RemovedRows.Rows[i]["sq_nivel"]);
                        conn._ixvivexAddParametro("@sq_cargosalario", SqlDbType.Int, diff.RemovedRows.Rows[i]["sq_cargosalario"]);
                        conn._ixvivexExecProcedure("dbo.pe_nivel_cargo_salario");
                    }
                    // Changed rows are updated with all four value columns and addressed by the
                    // row's own keys.
                    for (int i = 0; i < diff.ChangedRows.Rows.Count; i++)
                    {
                        conn.Parametros.Clear();
                        conn._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["nu_cnpj"]);
                        conn._ixvivexAddParametro("@cd_cargo", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["cd_cargo"]);
                        conn._ixvivexAddParametro("@sq_nivel", SqlDbType.Int, diff.ChangedRows.Rows[i]["sq_nivel"]);
                        conn._ixvivexAddParametro("@sq_cargosalario", SqlDbType.Int, diff.ChangedRows.Rows[i]["sq_cargosalario"]);
                        conn._ixvivexAddParametro("@vl_salario", SqlDbType.Float, diff.ChangedRows.Rows[i]["vl_salario"]);
                        conn._ixvivexAddParametro("@nu_percaumento", SqlDbType.Float, diff.ChangedRows.Rows[i]["nu_percaumento"]);
                        conn._ixvivexAddParametro("@dt_ajuste", SqlDbType.DateTime, diff.ChangedRows.Rows[i]["dt_ajuste"]);
                        conn._ixvivexAddParametro("@fl_situacao", SqlDbType.Bit, diff.ChangedRows.Rows[i]["fl_situacao"]);
                        conn._ixvivexExecProcedure("dbo.pa_nivel_cargo_salario");
                    }
                    // New rows take the three keys from this object, and no sq_cargosalario is
                    // passed, the same as in Inserir.
                    for (int i = 0; i < diff.InsertedRows.Rows.Count; i++)
                    {
                        conn.Parametros.Clear();
                        conn._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        conn._ixvivexAddParametro("@cd_cargo", SqlDbType.VarChar, cdCargo);
                        conn._ixvivexAddParametro("@sq_nivel", SqlDbType.Int, sqNivel);
                        conn._ixvivexAddParametro("@vl_salario", SqlDbType.Float, diff.InsertedRows.Rows[i]["vl_salario"]);
                        conn._ixvivexAddParametro("@nu_percaumento", SqlDbType.Float, diff.InsertedRows.Rows[i]["nu_percaumento"]);
                        conn._ixvivexAddParametro("@dt_ajuste", SqlDbType.DateTime, diff.InsertedRows.Rows[i]["dt_ajuste"]);
                        conn._ixvivexAddParametro("@fl_situacao", SqlDbType.Bit, diff.InsertedRows.Rows[i]["fl_situacao"]);
                        conn._ixvivexExecProcedure("dbo.pi_nivel_cargo_salario");
                    }
                }

                conn.FinalizarTransacao();

                GravarLogEvento(Evento.Atualizar);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.FecharConexao();
            }
        }

        public void Excluir()
        {
            try
            {
                // Runs a single procedure without a transaction, using the default constructor
                // rather than the SqlConnection mode that the write methods above use.
                clsAcessoDados conn = acessoDados != null ? acessoDados : new clsAcessoDados();
                conn._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                conn._ixvivexAddParametro("@cd_cargo", SqlDbType.VarChar, cdCargo);
                conn._ixvivexAddParametro("@sq_nivel", SqlDbType.Int, sqNivel);
                conn._ixvivexExecProcedure("dbo.pe_Nivel");
                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Loads the salary rows for the current three keys, names the table cargo_salario and
        /// stores it in CacheDataTable under that name; Atualizar later reads that cached table as
        /// the baseline for its comparison.
        /// </summary>
        public DataTable getCargoSalario()
        {
            try
            {
                clsAcessoDados conn = acessoDados != null ? acessoDados : new clsAcessoDados();
                conn._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                conn._ixvivexAddParametro("@cd_cargo", SqlDbType.VarChar, cdCargo);
                conn._ixvivexAddParametro("@sq_nivel", SqlDbType.Int, sqNivel);
                DataTable dt = conn._ixvivexGetDataTable("dbo.pc_Nivel_Cargo_salario");
                dt.TableName = "cargo_salario";
                CacheDataTable.Instance.Add("cargo_salario", dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable getCargoSalario(string busca)
        {
            try
            {
                clsAcessoDados conn = acessoDados != null ? acessoDados : new clsAcessoDados();
                conn._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                conn._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                conn._ixvivexAddParametro("@cd_cargo", SqlDbType.VarChar, cdCargo);
                conn._ixvivexAddParametro("@sq_nivel", SqlDbType.Int, sqNivel);
                DataTable dt = conn._ixvivexGetDataTable("dbo.pc_Nivel_Cargo_salario");
                dt.TableName = "cargo_salario";
                CacheDataTable.Instance.Add("cargo_salario", dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static bool Existe(Hashtable keys)
        {
            bool result = false;
            if (keys.Count > 0)
            {
                clsAcessoDados conn = new clsAcessoDados();
                foreach (object key in keys.Keys) { conn._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString()); }
                conn._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                conn._ixvivexExecProcedure("dbo.pc_Nivel_Existe");
                result = conn.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }
            return result;
        }

        /// <summary>
        /// Returns the rows matching the search text as a DataTable, on a fresh access object.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados conn = new clsAcessoDados();
                conn._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return conn._ixvivexGetDataTable("dbo.pc_Nivel");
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
                clsAcessoDados conn = new clsAcessoDados();
                conn._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys) { conn._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString()); }
                return conn._ixvivexGetDataTable("dbo.pc_Nivel");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the reader produced for pc_Nivel; reading and disposing it are left to the
        /// caller.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados conn = new clsAcessoDados();
                conn._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return conn._ixvivexGetDataReader("dbo.pc_Nivel");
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
                clsAcessoDados conn = new clsAcessoDados();
                conn._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys) { conn._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString()); }
                return conn._ixvivexGetDataReader("dbo.pc_Nivel");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
